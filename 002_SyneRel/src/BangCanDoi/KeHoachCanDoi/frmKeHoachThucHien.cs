using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.KeHoachCanDoi
{
    /// <summary>
    /// "Kế hoạch thực hiện cân đối": the rent / buy / borrow orders of the demand table (frmCanDoiNhuCau) that a branch
    /// carries out in a period, with their execution state, which is chosen per row and saved.
    /// </summary>
    public partial class frmKeHoachThucHien : Form
    {
        public frmKeHoachThucHien()
        {
            InitializeComponent();
        }

        private void frmKeHoachThucHien_Load(object sender, EventArgs e)
        {
            DataTable dtCN = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            DataRow row = dtCN.NewRow();
            row[0] = "";
            row[1] = "Tất cả";
            dtCN.Rows.InsertAt(row, 0);
            cbbChiNhanh.Properties.DataSource = dtCN;
            cbbChiNhanh.EditValue = "";
            fg.LoadDataMap("ID_TrangThaiTH", new clsNhomMayCN().DSTrangThaiThucHien(), "ID", "TenTrangThai", false);
            DateTime now = Global.NgayLV();
            dtpTuNgay.Value = new DateTime(now.Year, now.Month, 1);
            dtpDenNgay.Value = dtpTuNgay.Value.AddMonths(1).AddDays(-1);
            LoadDanhSach();
        }

        private void LoadDanhSach()
        {
            fg.SetDataSource(new clsNhomMayCN().DSKeHoachThucHienCanDoi(Convert.ToString(cbbChiNhanh.EditValue), dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (dtpTuNgay.Value.Date > dtpDenNgay.Value.Date)
            {
                MessageBox.Show("Từ ngày phải trước đến ngày!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            LoadDanhSach();
        }

        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            fg[e.Row, "Is_Edit"] = true;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            int n = 0;
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (!fg.GetBoolValue(i, "Is_Edit") || fg.GetDataDisplay(i, "ID_TrangThaiTH") == "") continue;
                new clsNhomMayCN().CapNhatTrangThaiTH_BangCanDoi_DieuChuyen(fg.GetIntValue(i, "ID"), Convert.ToInt32(fg.GetData(i, "ID_TrangThaiTH")));
                n++;
            }
            if (n == 0)
            {
                MessageBox.Show("Không có trạng thái nào được thay đổi!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new Alert().ShowSuccess("Lưu trạng thái thực hiện thành công!");
            LoadDanhSach();
        }
    }
}
