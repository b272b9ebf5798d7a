using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.LapDonDatHang
{
    /// <summary>
    /// "Lựa chọn tờ trình": a new purchase order from the lines of a fully approved proposal (status 76), for the
    /// quantities not ordered yet; the order starts at status 82 (mới tạo).
    /// </summary>
    public partial class frmLuaChonToTrinh : Form
    {
        public frmLuaChonToTrinh()
        {
            InitializeComponent();
        }

        private void frmLuaChonToTrinh_Load(object sender, EventArgs e)
        {
            numNam.Value = Global.NgayLV().Year;
            dtpNgayDatHang.Value = Global.NgayLV();
            cbbNCC.Properties.DataSource = new clsDM_NhaCungCap().DanhSach();
            DataTable dtLoai = new clsDanhMucChung().DanhSachTheoNhom("Loai_DonHang");
            DataRow dr = dtLoai.NewRow();
            dr["ID"] = 0;
            dr["TenDanhMuc"] = "Tất cả";
            dtLoai.Rows.InsertAt(dr, 0);
            cbbLoaiDonHang.Properties.DataSource = dtLoai;
            cbbLoaiDonHang.EditValue = 0;
        }

        private void LoadToTrinh(object sender, EventArgs e)
        {
            if (cbbLoaiDonHang.EditValue == null) return;
            fgToTrinh.SetDataSource(new clsDonDatHang().DanhSachToTrinh((int)numNam.Value, (int)numThang.Value, 0,
                Convert.ToInt32(cbbLoaiDonHang.EditValue)), true);
            fgChiTiet.ClearRows();
        }

        private void fgToTrinh_Click(object sender, EventArgs e)
        {
            if (fgToTrinh.Row < fgToTrinh.Rows.Fixed) return;
            DataTable dt = new clsDonDatHang().BaoGiaChiTietToTrinh(fgToTrinh.GetIntValue(fgToTrinh.Row, "ID_ToTrinh"));
            dt.Columns.Add("Chon", typeof(bool));
            dt.Columns.Add("SoLuongConLai", typeof(double));
            foreach (DataRow r in dt.Rows) { r["Chon"] = Convert.ToDouble(r["SoLuong"]) > 0; r["SoLuongConLai"] = r["SoLuong"]; }
            fgChiTiet.SetDataSource(dt, true);
            if (txtTenDonHang.Text == "") txtTenDonHang.Text = "Đặt hàng theo tờ trình " + fgToTrinh.GetDataDisplay(fgToTrinh.Row, "SoToTrinh");
            if (dt.Rows.Count > 0 && dt.Rows[0]["ID_NhaCC"] != DBNull.Value) cbbNCC.EditValue = dt.Rows[0]["ID_NhaCC"];
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fgChiTiet.FinishEditing();
            if (fgToTrinh.Row < fgToTrinh.Rows.Fixed || fgChiTiet.Rows.Count == fgChiTiet.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn tờ trình cần đặt hàng", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string thieu = txtTenDonHang.Text.Trim() == "" ? "Tên đơn hàng" : cbbNCC.EditValue == null || cbbNCC.Text == "" ? "Nhà cung cấp" : "";
            if (thieu != "")
            {
                MessageBox.Show("Thiếu thông tin: " + thieu, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int soChon = 0;
            for (int r = fgChiTiet.Rows.Fixed; r < fgChiTiet.Rows.Count; r++)
            {
                if (!fgChiTiet.GetBoolValue(r, "Chon")) continue;
                double sl = Convert.ToDouble(fgChiTiet.GetData(r, "SoLuong") ?? 0);
                if (sl <= 0 || sl > Convert.ToDouble(fgChiTiet.GetData(r, "SoLuongConLai") ?? 0))
                {
                    MessageBox.Show("Số lượng đặt của " + fgChiTiet.GetDataDisplay(r, "TenTaiSan") + " phải lớn hơn 0 và không vượt số lượng còn lại của tờ trình",
                        "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                soChon++;
            }
            if (soChon == 0)
            {
                MessageBox.Show("Hãy chọn tài sản cần đặt hàng", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsDonDatHang dh = new clsDonDatHang();
            dh.sTenDonHang = txtTenDonHang.Text.Trim();
            dh.daNgayDatHang = dtpNgayDatHang.Value.Date;
            dh.iID_NhaCC = Convert.ToInt32(cbbNCC.EditValue);
            dh.sNguoiTao = Global.glbUName;
            dh.daNgayTao = DateTime.Now;
            dh.iIddmTrangThai = 82;
            dh.bTonTai = true;
            dh.iIddmLoaiDonHang = fgToTrinh.GetIntValue(fgToTrinh.Row, "idLoaiDonHang");
            dh.iID_LoaiTaiSan = fgToTrinh.GetIntValue(fgToTrinh.Row, "ID_LoaiTaiSan");
            dh.Insert();
            for (int r = fgChiTiet.Rows.Fixed; r < fgChiTiet.Rows.Count; r++)
            {
                if (!fgChiTiet.GetBoolValue(r, "Chon")) continue;
                clsDonDatHang_ChiTiet ct = new clsDonDatHang_ChiTiet();
                ct.iID_DonDatHang = dh.iID_DonDatHang;
                ct.iID_ToTrinhCT = fgChiTiet.GetIntValue(r, "ID_ToTrinhCT");
                ct.iID_ChungLoaiTS = fgChiTiet.GetIntValue(r, "ID_ChungLoaiTS");
                ct.sTenTaiSan = fgChiTiet.GetDataDisplay(r, "TenTaiSan");
                ct.sDonViTinh = fgChiTiet.GetDataDisplay(r, "DonViTinh");
                ct.fSoLuong = Convert.ToDouble(fgChiTiet.GetData(r, "SoLuong"));
                ct.fDonGia = Convert.ToDouble(fgChiTiet.GetData(r, "DonGia") ?? 0);
                ct.sGhiChu = fgChiTiet.GetDataDisplay(r, "GhiChu");
                if (fgChiTiet.GetData(r, "ThoiGianThue") != null) ct.iThoiGianThue = fgChiTiet.GetIntValue(r, "ThoiGianThue");
                if (fgChiTiet.GetData(r, "NgayTraDuKien") != null) ct.daNgayTraDuKien = Convert.ToDateTime(fgChiTiet.GetData(r, "NgayTraDuKien"));
                ct.Insert();
            }
            new Alert().ShowSuccess("Tạo đơn hàng thành công");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
