using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes.BaoCao;

namespace SyneRel.QuanLyKho.DanhSachTaiSan
{
    /// <summary>
    /// "Tổng hợp công suất máy": number of machines and total capacity per branch, the machines of the selected branch,
    /// and a double-click shows one machine's details (frmSoMayTrongKho_ChiTietChungLoai).
    /// </summary>
    public partial class frmTongHopCongSuatMay : Form
    {
        private bool dangTai;

        public frmTongHopCongSuatMay()
        {
            InitializeComponent();
        }

        private void frmTongHopCongSuatMay_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow dr = dt.NewRow();
            dr["ID_LoaiTaiSan"] = 0;
            dr["TenLoai"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbbLoaiTS.Properties.DataSource = dt;
            cbbLoaiTS.EditValue = 0;
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            dangTai = true;
            fg.SetDataSource(new clsBaoCaoThietBi().BaoCaoTongHopCongSuatMay(Convert.ToInt32(cbbLoaiTS.EditValue)), true);
            dangTai = false;
            fg.AddSummaryRowAuto();
            Load_fgCT();
        }

        private void Load_fgCT()
        {
            string maChiNhanh = fg.Row >= fg.Rows.Fixed && !fg.Rows[fg.Row].IsNode ? Convert.ToString(fg.GetData(fg.Row, "MaChiNhanh")) : "-";
            fgCT.SetDataSource(new clsBaoCaoThietBi().BaoCaoTongHopCongSuatMay_ChiTiet(maChiNhanh, Convert.ToInt32(cbbLoaiTS.EditValue)), true);
        }

        private void fg_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (!dangTai && e.NewRange.r1 != e.OldRange.r1) Load_fgCT();
        }

        private void fgCT_DoubleClick(object sender, EventArgs e)
        {
            if (fgCT.Row < fgCT.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn máy muốn xem", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmSoMayTrongKho_ChiTietChungLoai frm = new frmSoMayTrongKho_ChiTietChungLoai();
            frm.idtaisan = fgCT.GetIntValue(fgCT.Row, "ID_TaiSan");
            frm.ShowDialog();
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
