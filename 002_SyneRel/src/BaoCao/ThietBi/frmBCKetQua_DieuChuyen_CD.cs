using System;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// "Báo cáo kết quả điều chuyển cân đối": per branch, the transfers it sent (plan decrease) and received (plan increase)
    /// in a period; double-click a sent column for frmBCKetQua_DieuChuyen_CDChiTiet, a received one for
    /// frmBCKetQua_DieuChuyen_CDKHTang.
    /// </summary>
    public partial class frmBCKetQua_DieuChuyen_CD : Form
    {
        public frmBCKetQua_DieuChuyen_CD()
        {
            InitializeComponent();
        }

        private void frmBCKetQua_DieuChuyen_CD_Load(object sender, EventArgs e)
        {
            DateTime ngay = Global.NgayLV().Date;
            dtpTuNgay.Value = new DateTime(ngay.Year, ngay.Month, 1);
            dtpDenNgay.Value = ngay;
            Load_fg();
        }

        private void Load_fg()
        {
            fg.SetDataSource(new clsBaoCaoThietBi().BaoCao_KQ_DieuChuyen_CanDoi(0, dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
            fg.AddSummaryRowAuto();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed || fg.Rows[fg.Row].IsNode)
            {
                MessageBox.Show("Hãy chọn chi nhánh cần xem");
                return;
            }
            string ma = fg.GetDataDisplay(fg.Row, "MaChiNhanh");
            if (fg.Cols[fg.Col].Name.EndsWith("_Tang"))
                new frmBCKetQua_DieuChuyen_CDKHTang { tungay = dtpTuNgay.Value.Date, denngay = dtpDenNgay.Value.Date, machinhanh = ma }.Show();
            else
                new frmBCKetQua_DieuChuyen_CDChiTiet { tungay = dtpTuNgay.Value.Date, denngay = dtpDenNgay.Value.Date, machinhanh = ma }.Show();
        }
    }
}
