/*
 * Fills a read-only detail form for one asset. When the form loads, it asks clsTaiSan.GettAll for
 * rows matching idtaisan and, if exactly one row comes back, copies its columns into the text box,
 * labels and check box. The caller must set idtaisan before the form is shown, because Load reads
 * it only once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.DanhSachTaiSan
{
    public partial class frmSoMayTrongKho_ChiTietChungLoai : System.Windows.Forms.Form
    {
        public frmSoMayTrongKho_ChiTietChungLoai()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before showing the form. Zero or a negative value skips loading, so
        /// the labels stay empty and ckSuDung keeps its designer default of checked.
        /// </summary>
        public int idtaisan = 0;
        private void frmSoMayTrongKho_ChiTietChungLoai_Load(object sender, EventArgs e)
        {
            LoadTaiSan();
        }

        private void LoadTaiSan()
        {
            // Without a positive id no lookup is made, and the form opens showing only its
            // captions.
            if (idtaisan > 0)
            {
                clsTaiSan taisan = new clsTaiSan();
                DataTable dt = taisan.GettAll(idtaisan);
                if (dt != null)
                {
                    // Only a single matching row fills the form; zero or several rows leave every
                    // field at its default.
                    if (dt.Rows.Count == 1)
                    {
                        this.txtSoThe.Text = dt.Rows[0]["SoThe_TaiSan"].ToString();
                        this.lblLoaiTS.Text = dt.Rows[0]["TenLoai"].ToString();
                        this.lblNhomTS.Text = dt.Rows[0]["TenNhomTS"].ToString();
                        this.lblKyHieu.Text = dt.Rows[0]["KyHieu"].ToString();
                        this.lblChungLoai.Text = dt.Rows[0]["TenTaiSan"].ToString();
                        this.lblCN_Goc.Text = dt.Rows[0]["TenChiNhanh"].ToString();
                        this.lblCN_TT.Text = dt.Rows[0]["TenChiNhanhSD"].ToString();
                        this.lblKho.Text = dt.Rows[0]["TenKho"].ToString();
                        this.lblTinhTrang.Text = dt.Rows[0]["TenTinhTrang"].ToString();
                        this.lblTrangThai.Text = dt.Rows[0]["TenTrangThai"].ToString();
                        this.lblNguonGoc.Text = dt.Rows[0]["TenNguonGoc"].ToString();
                        this.ckSuDung.Checked = Convert.ToBoolean(dt.Rows[0]["TonTai"]);

                        if (dt.Rows[0]["CongSuat"] != DBNull.Value)
                        {
                            this.lblCongSuat.Text = Convert.ToDouble(dt.Rows[0]["CongSuat"]).ToString();
                        }

                        if (dt.Rows[0]["KhoiLuong"] != DBNull.Value)
                        {
                            this.lblKhoiLuong.Text = Convert.ToDouble(dt.Rows[0]["KhoiLuong"]).ToString();
                        }

                        // From here, the values are shown through ToString without numeric
                        // conversion.
                        if (dt.Rows[0]["KichThuoc"] != DBNull.Value)
                        {
                            this.lblKichThuoc.Text = dt.Rows[0]["KichThuoc"].ToString();
                        }

                        if (dt.Rows[0]["SoMay"] != DBNull.Value)
                        {
                            this.lblSoMay.Text = dt.Rows[0]["SoMay"].ToString();
                        }

                        if (dt.Rows[0]["NamSanXuat"] != DBNull.Value)
                        {
                            this.lblNamSX.Text = dt.Rows[0]["NamSanXuat"].ToString();
                        }

                        if (dt.Rows[0]["HanBaoHanh"] != DBNull.Value)
                        {
                            this.lblHanBH.Text = dt.Rows[0]["HanBaoHanh"].ToString();
                        }

                        if (dt.Rows[0]["NienHanSuDung"] != DBNull.Value)
                        {
                            this.lblNienHan.Text = dt.Rows[0]["NienHanSuDung"].ToString();
                        }
                    }
                }



            }
        }



    }
}
