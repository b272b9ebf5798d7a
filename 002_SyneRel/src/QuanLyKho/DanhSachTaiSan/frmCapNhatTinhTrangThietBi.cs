using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using GlobalModuls;

namespace SyneRel.QuanLyKho.DanhSachTaiSan
{
    /// <summary>
    /// "Cập nhật tình trạng thiết bị": the equipment of a branch by asset type; the condition is picked in the grid and
    /// saved at once.
    /// </summary>
    public partial class frmCapNhatTinhTrangThietBi : Form
    {
        public frmCapNhatTinhTrangThietBi()
        {
            InitializeComponent();
        }

        private void frmCapNhatTinhTrangThietBi_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow dr = dt.NewRow();
            dr["ID_LoaiTaiSan"] = 0;
            dr["TenLoai"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbbLoaiTS.Properties.DataSource = dt;
            cbbLoaiTS.EditValue = 0;
            fg.LoadDataMap("iddmTinhTrang", new clsDanhMucChung().DanhSachTheoNhom("TinhTrang_TaiSan"), "ID", "TenDanhMuc", false);
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbLoaiTS.EditValue == null) return;
            fg.SetDataSource(new clsTaiSan().CapNhatTinhTrangTBi(Convert.ToInt32(cbbLoaiTS.EditValue), Convert.ToString(cbbChiNhanh.EditValue), 0,
                Global.glbUName, 0), true);
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = fg.Cols[e.Col].Name != "iddmTinhTrang";
        }

        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            int idTinhTrang = fg.GetIntValue(e.Row, "iddmTinhTrang");
            if (idTinhTrang <= 0)
            {
                MessageBox.Show("Hãy chọn tình trạng", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new clsTaiSan().Update_TinhTrang(idTinhTrang, fg.GetIntValue(e.Row, "ID_TaiSan"));
            new Alert().ShowSuccess("Cập nhật thành công!!!");
        }
    }
}
