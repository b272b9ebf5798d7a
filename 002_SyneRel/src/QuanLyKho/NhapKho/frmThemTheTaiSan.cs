/*
 * Creates asset cards one at a time for a single goods-receipt detail line. The caller sets the
 * public fields before showing the form, because Load reads them. Load binds the branch and
 * supplier lookups and fills the read-only boxes from the category. It also picks the original
 * branch from the warehouse and turns off saving when enough cards already exist. Each save
 * validates the input, rejects a duplicate category and serial pair, and inserts the asset. It
 * then links the asset to the detail line and repeats the card-count check.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.NhapKho
{
    public partial class frmThemTheTaiSan : Form
    {
        /// <summary>
        /// These six fields are inputs from the caller; nothing in this form assigns them, so they
        /// must be set before Load runs.
        /// </summary>
        public int idchungloai;
        public int idkho;
        public int idphieunhap_chitiet;
        public int idLoaiPhieuNhapKho;
        public int idDonVi;
        public int SL_ThietBi;

        public frmThemTheTaiSan()
        {
            InitializeComponent();
        }

        private void frmThemTheTaiSan_Load(object sender, EventArgs e)
        {
            clsDM_ChiNhanh_Append cl = new clsDM_ChiNhanh_Append();
            DataTable dt2 = cl.DanhSach();
            cbbChiNhanh_Goc.Properties.DataSource = dt2;

            clsDM_NhaCungCap cls = new clsDM_NhaCungCap();
            cbbDonViChoMuon.Properties.DataSource = cls.DanhSach();

            Load_ThongTinChungLoai();
            // Saving is turned off at open when the existing card count already matches, for
            // example SL_ThietBi 3 with three cards listed.
            if (CheckSoLuongThe() == true)
            {
                btnLuu.Enabled = false;
            }
        }

        /// <summary>
        /// Only the first row of each query is used. With no category row the text boxes stay empty
        /// and the lender controls keep their designer visibility.
        /// </summary>
        void Load_ThongTinChungLoai()
        {
            clsTaiSan cl = new clsTaiSan();
            DataTable dt = cl.LoadThongTinTheTaiSan(idchungloai);
            if (dt.Rows.Count > 0)
            {
                txtLoaiTS.Text      = dt.Rows[0]["TenLoai"].ToString();
                txtNhomTS.Text      = dt.Rows[0]["TenNhomTS"].ToString();
                txtChungLoai.Text   = dt.Rows[0]["TenTaiSan"].ToString();
                txtKyHieu.Text      = dt.Rows[0]["KyHieu"].ToString();
                txtDVT.Text         = dt.Rows[0]["DonViTinh"].ToString();
                txtHangSx.Text      = dt.Rows[0]["TenHangSX"].ToString();

                // Receipt types 42 and 41 show the lender lookup and its two labels and preselect
                // idDonVi; every other type hides them.
                if (idLoaiPhieuNhapKho == 42 || idLoaiPhieuNhapKho == 41)
                {
                    cbbDonViChoMuon.Visible = ucLabel17.Visible = ucLabel19.Visible = true;

                    cbbDonViChoMuon.EditValue = idDonVi;
                }
                else
                {
                    cbbDonViChoMuon.Visible = ucLabel17.Visible = ucLabel19.Visible = false;
                }
            }

            // With no row for idkho, the branch lookup stays null and the save step later refuses
            // with a warning.
            DataTable dtMaChiNhanh = cl.MaChiNhanh(idkho);
            if (dtMaChiNhanh.Rows.Count > 0)
            {
                cbbChiNhanh_Goc.EditValue = dtMaChiNhanh.Rows[0]["MaChiNhanh"];
            }
        }

        /// <summary>
        /// Returns true only when the listed card count equals SL_ThietBi exactly. No rows gives
        /// false even if SL_ThietBi is 0, and a count above SL_ThietBi also gives false.
        /// </summary>
        bool CheckSoLuongThe()
        {
            bool check = false;
            clsKho_PhieuNhap_TaiSan cls3 = new clsKho_PhieuNhap_TaiSan();
            DataTable dtSoLuongThe = cls3.DanhSachTheTaiSan(idphieunhap_chitiet);
            if (dtSoLuongThe.Rows.Count > 0)
            {
                int count = dtSoLuongThe.Rows.Count;
                if (SL_ThietBi == count)
                {
                    check = true;
                }
            }

            return check;
        }

        #region[Click]
        private void btnHuy_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsTaiSan cl = new SyneRel.Classes.clsTaiSan();
            // Checks run in this order: serial number, lender (types 41 and 42 only), power,
            // weight, branch, then duplicates. The first failure shows a warning, focuses the
            // field and stops.
            if (string.IsNullOrEmpty(txtSoMay.Text) == true)
            {
                MessageBox.Show("Thiếu thông tin: Số máy", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSoMay.Focus();
                return;
            }
            if (idLoaiPhieuNhapKho == 42 || idLoaiPhieuNhapKho == 41)
            {
                if (string.IsNullOrEmpty(cbbDonViChoMuon.Text) == true)
                {
                    MessageBox.Show("Thiếu thông tin: Đơn vị ngoài", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbbDonViChoMuon.Focus();
                    return;
                }
            }
            int ID_Kho = idkho;
            string SoKhung = txtSoKhung.Text;
            string SoMay = txtSoMay.Text;
            // The year pickers use the custom format "yyyy", so their Text is a four-digit year
            // string that converts directly to an int.
            int NamSanXuat = Convert.ToInt32(dtpNamSX.Text);
            // An empty power or weight is saved as 0, as the card list does; only text that is not
            // a number is refused.
            decimal CongSuat = 0;
            if (txtCongSuat.Text.Trim() != "" && !decimal.TryParse(txtCongSuat.Text, out CongSuat))
            {
                MessageBox.Show("Sai thông tin: Công suất", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCongSuat.Focus();
                return;
            }
            decimal khoiluong = 0;
            if (txtKhoiLuong.Text.Trim() != "" && !decimal.TryParse(txtKhoiLuong.Text, out khoiluong))
            {
                MessageBox.Show("Sai thông tin: Khối lượng", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKhoiLuong.Focus();
                return;
            }
            string kichthuoc = txtKichThuoc.Text;
            int TinhTrang = 0;
            int ID_DBHC = 113;
            int ID_DBKT = 116;
            // For other receipt types the hidden lookup is still read. A null EditValue converts
            // to 0 here.
            int ID_DonViChoMuon = Convert.ToInt32(cbbDonViChoMuon.EditValue);
            if (cbbChiNhanh_Goc.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Chi nhánh", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbbChiNhanh_Goc.Focus();
                return;
            }
            // Both branch arguments receive the same lookup value.
            string ChiNhanh = cbbChiNhanh_Goc.EditValue.ToString();
            string ChiNhanh_Goc = cbbChiNhanh_Goc.EditValue.ToString();
            string CreatedBy = GlobalModuls.Global.glbUName;
            DateTime CreatedDate = DateTime.Now;
            bool IsDeleted = false;
            int NamSuDung = Convert.ToInt32(dtpNamSD.Text);
            // An existing asset with this category and serial number blocks the insert and saves
            // nothing.
            DataTable check = cl.CheckTrung_IDChungLoai_SoMay(idchungloai, SoMay);
            if (check.Rows.Count > 0)
            {
                MessageBox.Show("Đã có tài sản!!!");
                return;
            }
            else
            {
                // The insert's first row carries New_ID, which is then given a card number and
                // linked to the detail line. If no row comes back, nothing further happens.
                DataTable dt = cl.TaiSan_Insert(ID_Kho, idchungloai, SoKhung, SoMay, NamSanXuat, CongSuat, khoiluong, kichthuoc, TinhTrang, ID_DBHC, ID_DBKT, ID_DonViChoMuon, ChiNhanh, ChiNhanh_Goc, CreatedBy, CreatedDate, IsDeleted, NamSuDung);
                if (dt.Rows.Count > 0)
                {
                    int ID_New = Convert.ToInt32(dt.Rows[0]["New_ID"]);
                    cl.UpdateSoTheTaiSan(ID_New);
                    clsKho_PhieuNhap cl2 = new clsKho_PhieuNhap();
                    cl2.ThemMoiChiTiet2(idphieunhap_chitiet, ID_New, "");
                    // Only the serial number is cleared, so the next card can reuse the other
                    // inputs. The count check then disables saving after the last card, for
                    // example the third of three.
                    txtSoMay.Text = "";
                    new Alert().ShowSuccess("Lưu thành công!!!");
                    if (CheckSoLuongThe() == true)
                    {
                        btnLuu.Enabled = false;
                        new Alert().ShowSuccess("Đã đủ số lượng thẻ tài sản");
                    }
                }

            }
        }
        #endregion
    }
}
