using System;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.BaoCao.ThietBi.BC_TheoDoiDieuChuyen
{
    /// <summary>
    /// "Theo dõi điều chuyển": for a branch and year, the internal loans it received (issues "cho mượn nội bộ" to it) and the
    /// equipment it borrowed or rented from outside units, with how many cards it still holds; click a voucher for its cards.
    /// </summary>
    public partial class frmTheoDoiDieuChuyen : Form
    {
        public frmTheoDoiDieuChuyen()
        {
            InitializeComponent();
        }

        private void frmTheoDoiDieuChuyen_Load(object sender, EventArgs e)
        {
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
            numNam.Value = Global.NgayLV().Year;
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.EditValue.ToString() == "")
            {
                MessageBox.Show("Hãy chọn chi nhánh");
                return;
            }
            clsKho_PhieuXuat px = new clsKho_PhieuXuat();
            fgNoiBo.SetDataSource(px.TheoDoiDieuChuyenNoiBo(cbbChiNhanh.EditValue.ToString(), (int)numNam.Value), true);
            fgNoiBo.AddSummaryRowAuto();
            fgNgoai.SetDataSource(px.TheoDoiDieuChuyenMuonNgoai(cbbChiNhanh.EditValue.ToString(), (int)numNam.Value), true);
            fgNgoai.AddSummaryRowAuto();
            Functions.Fg_ClearAll(fgNoiBoCT);
            Functions.Fg_ClearAll(fgNgoaiCT);
        }

        private void fgNoiBo_Click(object sender, EventArgs e)
        {
            if (fgNoiBo.Row < fgNoiBo.Rows.Fixed || fgNoiBo.Rows[fgNoiBo.Row].IsNode) return;
            fgNoiBoCT.SetDataSource(new clsKho_PhieuXuat().TheoDoiDieuChuyenNoiBo_chiTiet(fgNoiBo.GetIntValue(fgNoiBo.Row, "ID_PhieuXuat")), true);
        }

        private void fgNgoai_Click(object sender, EventArgs e)
        {
            if (fgNgoai.Row < fgNgoai.Rows.Fixed || fgNgoai.Rows[fgNgoai.Row].IsNode) return;
            fgNgoaiCT.SetDataSource(new clsKho_PhieuXuat().TheoDoiDieuChuyenMuonNgoai_ChiTiet(fgNgoai.GetIntValue(fgNgoai.Row, "ID_PhieuNhap")), true);
        }
    }
}
