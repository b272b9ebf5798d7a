using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using GlobalModuls;

namespace SyneRel.QuanLyKho.DanhSachTaiSan.DSTheTaiSan
{
    /// <summary>
    /// "QL Thẻ tài sản": the asset cards a branch manages; the card fields are edited in the grid and saved with Lưu,
    /// a card is removed with Xóa, and Chi tiết (or a double-click) shows one card.
    /// </summary>
    public partial class frmDanhSachTheTaiSan_new : Form
    {
        private DataTable dtTaiSan;

        public frmDanhSachTheTaiSan_new()
        {
            InitializeComponent();
        }

        private void frmDanhSachTheTaiSan_new_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow dr = dt.NewRow();
            dr["ID_LoaiTaiSan"] = 0;
            dr["TenLoai"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbbLoaiTS.Properties.DataSource = dt;
            cbbLoaiTS.EditValue = 0;
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbLoaiTS.EditValue == null) return;
            dtTaiSan = new clsTaiSan().DanhSachTaiSan_TheoChiNhanh_v3(Convert.ToString(cbbChiNhanh.EditValue), "", Convert.ToInt32(cbbLoaiTS.EditValue), 0, 0);
            fg.SetDataSource(dtTaiSan, true);
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            string col = fg.Cols[e.Col].Name;
            e.Cancel = col != "SoMay" && col != "NamSanXuat" && col != "CongSuat" && col != "KhoiLuong" && col != "KichThuoc"
                && col != "NienHanSuDung";
        }

        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            fg[e.Row, "Sua"] = true;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            clsTaiSan ts = new clsTaiSan();
            int dem = 0;
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (!fg.GetBoolValue(i, "Sua")) continue;
                if (Convert.ToString(fg.GetData(i, "SoMay")).Trim() == "")
                {
                    MessageBox.Show("Thiếu thông tin: Số máy (thẻ " + fg.GetData(i, "SoThe_TaiSan") + ")", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fg.Row = i;
                    return;
                }
                DataRow r = dtTaiSan.Select("ID_TaiSan = " + fg.GetIntValue(i, "ID_TaiSan"))[0];
                ts.Update_v3(fg.GetIntValue(i, "ID_TaiSan"), Convert.ToInt32(r["ID_ChungLoaiTS"]), So(r["ID_NhaCC"]), Convert.ToString(fg.GetData(i, "SoMay")).Trim(),
                    fg.GetIntValue(i, "NamSanXuat"), fg.GetDecimalValue(i, "CongSuat"), fg.GetDecimalValue(i, "KhoiLuong"), Convert.ToString(fg.GetData(i, "KichThuoc")),
                    fg.GetIntValue(i, "NienHanSuDung"), So(r["iddmNguonGoc"]), So(r["iddmTinhTrang"]), So(r["iddmTrangThai"]), So(r["ID_DonViNgoai_QL"]),
                    Convert.ToString(r["MaChiNhanh_QL"]), Convert.ToString(r["MaChiNhanh_TT"]), Global.glbUName, DateTime.Now, So(r["NamSuDung"]), So(r["ID_DonViNgoai_TT"]));
                fg[i, "Sua"] = false;
                dem++;
            }
            if (dem == 0)
            {
                MessageBox.Show("Chưa có thẻ tài sản nào được sửa", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new Alert().ShowSuccess("Lưu thành công!!!");
            btnTaiDuLieu_Click(sender, e);
        }

        private static int So(object o)
        {
            return o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn thẻ tài sản cần xóa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá thẻ tài sản " + fg.GetData(fg.Row, "SoThe_TaiSan") + "?", "Cảnh báo",
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            new clsTaiSan().UpDateTonTai_v2(fg.GetIntValue(fg.Row, "ID_TaiSan"), Global.glbUName, DateTime.Now);
            new Alert().ShowSuccess("Xóa thành công!!!");
            btnTaiDuLieu_Click(sender, e);
        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn thẻ tài sản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmSoMayTrongKho_ChiTietChungLoai frm = new frmSoMayTrongKho_ChiTietChungLoai();
            frm.idtaisan = fg.GetIntValue(fg.Row, "ID_TaiSan");
            frm.ShowDialog();
        }
    }
}
