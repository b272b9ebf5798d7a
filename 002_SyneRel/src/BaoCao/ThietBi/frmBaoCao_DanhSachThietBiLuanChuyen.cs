/*
 * Shows equipment lent or transferred between two branches: the one being viewed and one other.
 * Both branch codes must be set through the two properties before the form loads. Load then reads
 * both branch names into the window title and tab captions, and fills four grids from two report
 * queries, each called once per direction. The reload button refreshes only the two lending grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;
using BELDEREX.Base;
using BELDEREX.Base.Controls;
using DevExpress.XtraPrinting;
namespace SyneRel.BaoCao.ThietBi
{
    public partial class frmBaoCao_DanhSachThietBiLuanChuyen : Form
    {
        public frmBaoCao_DanhSachThietBiLuanChuyen()
        {
            InitializeComponent();
        }

        private void frmBaoCao_DanhSachThietBiLuanChuyen_Load(object sender, EventArgs e)
        {
            clsHeThong_Append heThong_Append = new clsHeThong_Append();
            DataTable dtChiNhanhXem = heThong_Append.Select_WMaChiNhanh(maChiNhanhXem);
            // Appends the viewed branch's name to the designer title, which ends in "Chi nhánh ".
            // Rows[0] is read, so each code must match a branch row.
            Text += dtChiNhanhXem.Rows[0]["TenChiNhanh"].ToString();

            DataTable dtChiNhanhDieuChuyenToi = heThong_Append.Select_WMaChiNhanh(maChiNhanhDieuChuyen);

            // With viewed branch A and other branch B, this caption reads "1. B mượn A"; the next
            // caption reverses the two names.
            tabChoMuon.Text = "1. " + dtChiNhanhDieuChuyenToi.Rows[0]["TenChiNhanh"].ToString() + " mượn " +  dtChiNhanhXem.Rows[0]["TenChiNhanh"].ToString();
            tabDaMuon.Text = "2. " + dtChiNhanhXem.Rows[0]["TenChiNhanh"].ToString() + " mượn " + dtChiNhanhDieuChuyenToi.Rows[0]["TenChiNhanh"].ToString();
            tabXuat.Text = "3. " + dtChiNhanhXem.Rows[0]["TenChiNhanh"].ToString() + " xuất điều chuyển " + dtChiNhanhDieuChuyenToi.Rows[0]["TenChiNhanh"].ToString();
            tabNhan.Text = "4. " + dtChiNhanhDieuChuyenToi.Rows[0]["TenChiNhanh"].ToString() + " nhận điều chuyển " + dtChiNhanhXem.Rows[0]["TenChiNhanh"].ToString();
            clsBaoCaoThietBi objBaoCao = new clsBaoCaoThietBi();
            DataTable dtChoMuon = objBaoCao.spThietBiChoMuon(maChiNhanhXem, maChiNhanhDieuChuyen);
            fgChoMuon.SetDataSource(dtChoMuon);

            // The same query with the arguments swapped gives the opposite lending direction.
            DataTable dtDaMuon = objBaoCao.spThietBiChoMuon(maChiNhanhDieuChuyen, maChiNhanhXem);
            fgDaMuon.SetDataSource(dtDaMuon);


            DataTable dtTBinhDCDonViXuat = objBaoCao.ThietBiDieuChuyen_DonVi_QL(maChiNhanhXem, maChiNhanhDieuChuyen);
            fg_Xuat.SetDataSource(dtTBinhDCDonViXuat);

            // The swapped arguments give the receiving side of the transfer.
            DataTable dtTBinhDCDonViNhan = objBaoCao.ThietBiDieuChuyen_DonVi_QL(maChiNhanhDieuChuyen,maChiNhanhXem);
            fg_nhan.SetDataSource(dtTBinhDCDonViNhan);

        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the two lending grids are requeried; the transfer grids and captions keep what Load
        /// set.
        /// </summary>
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            clsBaoCaoThietBi objBaoCao = new clsBaoCaoThietBi();
            DataTable dtChoMuon = objBaoCao.spThietBiChoMuon(maChiNhanhXem, maChiNhanhDieuChuyen);
            fgChoMuon.SetDataSource(dtChoMuon);

            DataTable dtDaMuon = objBaoCao.spThietBiChoMuon(maChiNhanhDieuChuyen, maChiNhanhXem);
            fgDaMuon.SetDataSource(dtDaMuon);
        }

        /// <summary>
        /// Read by Load and the reload button, so set it before the form is shown.
        /// </summary>
        public string maChiNhanhXem { get; set; }
        public string maChiNhanhDieuChuyen { get; set; }
    }
}
