using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.ToTrinh
{
    /// <summary>
    /// "Thêm tờ trình": header of a buy/rent/borrow proposal of one branch and asset type, and its lines (asset kind,
    /// quantity, unit price, supplier; rental period for order types 14 and 340). A new proposal starts at status 71
    /// (đang lập). frmToTrinh_Sua reuses it on an existing proposal.
    /// </summary>
    public partial class frmToTrinh_Them : Form
    {
        public int idLoaiTS = 0;
        public int idLoaiDonHang = 13;
        public string sMaChiNhanh = "";
        protected int idToTrinh = 0;
        private readonly List<int> dsXoa = new List<int>();

        public frmToTrinh_Them()
        {
            InitializeComponent();
        }

        private void frmToTrinh_Them_Load(object sender, EventArgs e)
        {
            dtpNgayLap.Value = Global.NgayLV();
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
            cbbLoaiDonHang.Properties.DataSource = new clsDanhMucChung().DanhSachTheoNhom("Loai_DonHang");
            cbbLoaiTaiSan.Properties.DataSource = new clsDM_LoaiTaiSan().DanhSach();
            cbbNCC.Properties.DataSource = new clsDM_NhaCungCap().DanhSach();
            if (idToTrinh > 0)
            {
                DataTable dt = new clsToTrinh().ToTrinh_SelectOne(idToTrinh);
                if (dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                sMaChiNhanh = r["MaChiNhanh_Gui"].ToString();
                idLoaiDonHang = Convert.ToInt32(r["iddmLoaiDonHang"]);
                idLoaiTS = Convert.ToInt32(r["ID_LoaiTaiSan"]);
                txtSoToTrinh.Text = r["SoToTrinh"].ToString();
                txtTenToTrinh.Text = r["TenToTrinh"].ToString();
                txtNoiDung.Text = r["NoiDung"].ToString();
                txtCanCu.Text = r["CanCu"].ToString();
                dtpNgayLap.Value = (DateTime)r["NgayLap"];
                cbbChiNhanh.Properties.ReadOnly = cbbLoaiDonHang.Properties.ReadOnly = cbbLoaiTaiSan.Properties.ReadOnly = true;
                txtSoToTrinh.ReadOnly = true;
            }
            cbbChiNhanh.EditValue = sMaChiNhanh;
            cbbLoaiDonHang.EditValue = idLoaiDonHang;
            cbbLoaiTaiSan.EditValue = idLoaiTS;
            if (idToTrinh > 0)
                fg.SetDataSource(new clsToTrinh().Select_WID_ToTrinh(idToTrinh), true);
        }

        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            int idLoai = Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0);
            cbbChungLoai.Properties.DataSource = idLoai > 0 ? new clsDM_ChungLoaiTS().DanhSachTheoNhom(idLoai, 0) : null;
            cbbChungLoai.EditValue = null;
        }

        private void cbbLoaiDonHang_EditValueChanged(object sender, EventArgs e)
        {
            // Rent (14) and borrow (340) proposals carry the rental length and the expected hire and return dates.
            int id = Convert.ToInt32(cbbLoaiDonHang.EditValue ?? 0);
            fg.Cols["ThoiGianThue"].Visible = fg.Cols["NgayThueDuKien"].Visible = fg.Cols["NgayTraDuKien"].Visible = id == 14 || id == 340;
        }

        private void btnThemDong_Click(object sender, EventArgs e)
        {
            if (cbbChungLoai.EditValue == null || cbbChungLoai.Text == "")
            {
                MessageBox.Show("Hãy chọn tài sản cần thêm", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRowView cl = (DataRowView)cbbChungLoai.GetSelectedDataRow();
            int r = fg.Rows.Add().Index;
            fg[r, "ID"] = 0;
            fg[r, "ID_ChungLoai"] = cl["ID_ChungLoaiTS"];
            fg[r, "KyHieu"] = cl["KyHieu"];
            fg[r, "TenTaiSan"] = cl["TenTaiSan"];
            fg[r, "DonViTinh"] = cl["DonViTinh"];
            fg[r, "SoLuong"] = (double)numSoLuong.Value;
            fg[r, "DonGia"] = (double)numDonGia.Value;
            fg[r, "ThanhTien"] = (double)(numSoLuong.Value * numDonGia.Value);
            if (cbbNCC.EditValue != null && cbbNCC.Text != "")
            {
                fg[r, "ID_NhaCC"] = cbbNCC.EditValue;
                fg[r, "TenNCC"] = cbbNCC.Text;
            }
            fg[r, "ThoiGianThue"] = 1;
            fg[r, "NgayThueDuKien"] = dtpNgayLap.Value.Date;
            fg[r, "NgayTraDuKien"] = dtpNgayLap.Value.Date.AddMonths(1);
            fg.SetSTT();
        }

        private void btnXoaDong_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed) return;
            int id = fg.GetIntValue(fg.Row, "ID");
            if (id > 0) dsXoa.Add(id);
            fg.Rows.Remove(fg.Row);
            fg.SetSTT();
        }

        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            double sl = Convert.ToDouble(fg.GetData(e.Row, "SoLuong") ?? 0), dg = Convert.ToDouble(fg.GetData(e.Row, "DonGia") ?? 0);
            fg[e.Row, "ThanhTien"] = sl * dg;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            string thieu = cbbChiNhanh.EditValue == null || cbbChiNhanh.EditValue.ToString() == "" ? "Chi nhánh"
                : Convert.ToInt32(cbbLoaiDonHang.EditValue ?? 0) == 0 ? "Loại đơn hàng"
                : Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0) == 0 ? "Loại tài sản"
                : txtSoToTrinh.Text.Trim() == "" ? "Số tờ trình" : txtTenToTrinh.Text.Trim() == "" ? "Tên tờ trình" : "";
            if (thieu != "")
            {
                MessageBox.Show("Thiếu thông tin: " + thieu, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (fg.Rows.Count == fg.Rows.Fixed)
            {
                MessageBox.Show("Tờ trình chưa có tài sản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsToTrinh tt = new clsToTrinh();
            if (idToTrinh > 0)
                tt.ToTrinh_Update(idToTrinh, txtTenToTrinh.Text.Trim(), dtpNgayLap.Value.Date, txtNoiDung.Text, Global.glbUName, DateTime.Now);
            else
            {
                tt.iIddmLoaiDonHang = Convert.ToInt32(cbbLoaiDonHang.EditValue);
                tt.iID_LoaiTaiSan = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
                tt.sSoToTrinh = txtSoToTrinh.Text.Trim();
                tt.sTenToTrinh = txtTenToTrinh.Text.Trim();
                tt.daNgayLap = dtpNgayLap.Value.Date;
                tt.sMaChiNhanh_Gui = cbbChiNhanh.EditValue.ToString();
                tt.sNguoiTao = Global.glbUName;
                tt.daNgayTao = DateTime.Now;
                tt.iIddmTrangThai = 71;
                tt.sNoiDung = txtNoiDung.Text;
                tt.bTonTai = true;
                tt.sCanCu = txtCanCu.Text;
                tt.Insert();
                idToTrinh = tt.iID_ToTrinh.Value;
            }
            foreach (int id in dsXoa)
                new clsToTrinh_ChiTiet { iID = id }.Delete();
            bool thue = fg.Cols["ThoiGianThue"].Visible;
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                clsToTrinh_ChiTiet ct = new clsToTrinh_ChiTiet();
                ct.iID = fg.GetIntValue(r, "ID");
                ct.iID_ToTrinh = idToTrinh;
                ct.iID_ChungLoai = fg.GetIntValue(r, "ID_ChungLoai");
                ct.iID_HangMuc = 0;
                ct.fSoLuong = Convert.ToDouble(fg.GetData(r, "SoLuong") ?? 0);
                ct.fDonGia = Convert.ToDouble(fg.GetData(r, "DonGia") ?? 0);
                ct.sGhiChu = Convert.ToString(fg.GetData(r, "GhiChu"));
                ct.iID_NhaCC = fg.GetIntValue(r, "ID_NhaCC");
                ct.iID_DMLoaiDonGia = 1;
                if (thue)
                {
                    ct.iThoiGianThue = fg.GetIntValue(r, "ThoiGianThue");
                    ct.daNgayThueDuKien = Convert.ToDateTime(fg.GetData(r, "NgayThueDuKien"));
                    ct.daNgayTraDuKien = Convert.ToDateTime(fg.GetData(r, "NgayTraDuKien"));
                }
                if (ct.iID.Value > 0) ct.Update(); else ct.Insert();
            }
            new Alert().ShowSuccess("Lưu tờ trình thành công");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
