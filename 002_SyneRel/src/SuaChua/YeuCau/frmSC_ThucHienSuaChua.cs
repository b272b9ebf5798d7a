using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using BELDEREX.Base.Utils;
using GlobalModuls;

namespace SyneRel.SuaChua.YeuCau
{
    /// <summary>
    /// "Thực hiện sửa chữa": the repair requests of a branch in a period; Cập nhật takes the repairer and the start and
    /// finish of each repair (clsSC_YeuCau.SC_YeuCau_UpdateNgayHoanThanh, which closes the request). On the right, the repair
    /// contents (clsSC_NoiDung_SC_Append) and the spare parts given (clsSC_CapPhuTung) of the chosen request.
    /// </summary>
    public class frmSC_ThucHienSuaChua : frmSuaChua_Base
    {
        private ucSearchLookupEdit cbbTrangThai, cbbNoiDung, cbbPhuTung;
        private DevExpress.XtraEditors.SpinEdit nudSoLuong;
        private ucFlexGrid fgNoiDung, fgPhuTung;

        public frmSC_ThucHienSuaChua()
        {
            Text = "Thực hiện sửa chữa";
            bThemDong = bXoa = false;
            ThemLocChiNhanhPQ(false);
            ThemLocThoiGian();
            DataTable tt = new DataTable();
            tt.Columns.Add("ID", typeof(int)); tt.Columns.Add("Ten");
            tt.Rows.Add(0, "Tất cả"); tt.Rows.Add(1, "Chờ sửa chữa"); tt.Rows.Add(2, "Đang sửa chữa"); tt.Rows.Add(3, "Đã sửa chữa");
            cbbTrangThai = ThemBoLoc("Trạng thái", new ucSearchLookupEdit { Name = "cbbTrangThai" }, 110);
            cbbTrangThai.Properties.DisplayMember = "Ten";
            cbbTrangThai.Properties.ValueMember = "ID";
            cbbTrangThai.Properties.DataSource = tt;
            cbbTrangThai.EditValue = 0;
            cbbChiNhanh.EditValueChanged += (s, e) => { NapDanhMuc(); LoadDanhSach(); };
            ThemCot("ID", "Số YC", 55, typeof(long), false);
            ThemCot("SoThe_TaiSan", "Số thẻ", 85, null, false);
            ThemCot("TenTaiSan", "Thiết bị", 150, null, false);
            ThemCot("TenViTri", "Vị trí", 110, null, false);
            ThemCot("ThoiGianYeuCau", "Yêu cầu lúc", 110, typeof(DateTime), false).Format = "dd/MM/yyyy HH:mm";
            ThemCot("MoTaLoi", "Mô tả lỗi", 180, null, false);
            ThemCot("TH_NhanVien", "Nhân viên sửa", 130);
            ThemCot("TH_ThoiGianBatDau", "Bắt đầu sửa", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot("TH_ThoiGianHoanThanh", "Hoàn thành", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot("TenTrangThai", "Trạng thái", 95, null, false);
            sCotTen = "MoTaLoi";
            CotBatBuoc = new[] { "TH_NhanVien", "TH_ThoiGianBatDau", "TH_ThoiGianHoanThanh" };
            TaoKhungPhai();
            fg.AfterRowColChange += (s, e) => { if (e.OldRange.r1 != e.NewRange.r1) NapChiTiet(); };
            NapDanhMuc();
        }

        private void TaoKhungPhai()
        {
            Panel pn = new Panel { Name = "pnChiTiet", Dock = DockStyle.Right, Width = 430 };
            GroupBox gbND = new GroupBox { Text = "Nội dung sửa chữa", Dock = DockStyle.Top, Height = 230 };
            GroupBox gbPT = new GroupBox { Text = "Phụ tùng thay thế", Dock = DockStyle.Fill };
            cbbNoiDung = new ucSearchLookupEdit { Name = "cbbNoiDung", Location = new Point(6, 18), Width = 230 };
            cbbNoiDung.Properties.DisplayMember = "TenCongViec";
            cbbNoiDung.Properties.ValueMember = "ID";
            cbbNoiDung.Properties.DataSource = new clsSC_DanhMucNoiDung_Append().GetAll(true);
            cbbPhuTung = new ucSearchLookupEdit { Name = "cbbPhuTung", Location = new Point(6, 18), Width = 190 };
            cbbPhuTung.Properties.DisplayMember = "TenPhuTung";
            cbbPhuTung.Properties.ValueMember = "ID_ChungLoaiTS";
            nudSoLuong = new DevExpress.XtraEditors.SpinEdit { Name = "nudSoLuong", Location = new Point(200, 18), Width = 55, DecimalPlaces = 1, Maximum = 100000, Value = 1 };
            fgNoiDung = LuoiNho("fgNoiDung");
            ThemCot(fgNoiDung, "ID_NoiDung", "", 0).Visible = false;
            ThemCot(fgNoiDung, "TenCongViec", "Nội dung", 200);
            ThemCot(fgNoiDung, "MoTa", "Mô tả", 180);
            fgPhuTung = LuoiNho("fgPhuTung");
            ThemCot(fgPhuTung, "ID", "", 0).Visible = false;
            ThemCot(fgPhuTung, "TenTaiSan", "Phụ tùng", 150);
            ThemCot(fgPhuTung, "KyHieu", "Ký hiệu", 70);
            ThemCot(fgPhuTung, "DonViTinh", "ĐVT", 40);
            ThemCot(fgPhuTung, "SoLuong", "SL", 45, typeof(double));
            ThemCot(fgPhuTung, "IsChotSo", "Chốt sổ", 50, typeof(bool));
            gbND.Controls.Add(fgNoiDung);
            gbND.Controls.AddRange(new Control[] { cbbNoiDung, NutNho("btnThemND", "Thêm", 240, btnThemND_Click), NutNho("btnXoaND", "Xóa", 320, btnXoaND_Click) });
            gbPT.Controls.Add(fgPhuTung);
            gbPT.Controls.AddRange(new Control[] { cbbPhuTung, nudSoLuong, NutNho("btnCapPT", "Cấp", 260, btnCapPT_Click), NutNho("btnXoaPT", "Xóa", 340, btnXoaPT_Click) });
            pn.Controls.Add(gbPT);
            pn.Controls.Add(gbND);
            Controls.Add(pn);
            Controls.SetChildIndex(pn, 1);
        }

        private static ucFlexGrid LuoiNho(string name)
        {
            ucFlexGrid g = new ucFlexGrid { Name = name, AllowEditing = false, Location = new Point(4, 44), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            g.Size = new Size(420, 170);
            g.Rows.Count = 1;
            g.Cols[0].Width = 20;
            g.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            return g;
        }

        private ucButton NutNho(string name, string text, int x, EventHandler click)
        {
            ucButton b = NewButton(name, text, null, x, click);
            b.Location = new Point(x, 17);
            b.Width = 75;
            return b;
        }

        private void NapDanhMuc()
        {
            fg.LoadDataMap("TH_NhanVien", new clsDM_NhanSuCoDien().DanhSachCoDien_TheoChiNhanh(MaChiNhanh, Global.glbUName), "MaNS", "HoTen", true);
            cbbPhuTung.Properties.DataSource = new clsSC_YeuCau().DanhSachPhuTung(MaChiNhanh, 0);
        }

        protected override DataTable LayDanhSach()
        {
            return new clsSC_YeuCau().ThucHienSuaChua_PhanQuyen_MaNS(TuNgay, DenNgay, MaChiNhanh, Convert.ToInt32(cbbTrangThai.EditValue ?? 0), Global.glbUName);
        }

        protected override void LuuDong(int row)
        {
            new clsSC_YeuCau().SC_YeuCau_UpdateNgayHoanThanh(fg.GetIntValue(row, "ID"), Convert.ToDateTime(fg[row, "TH_ThoiGianBatDau"]),
                Convert.ToDateTime(fg[row, "TH_ThoiGianHoanThanh"]), Chuoi(row, "TH_NhanVien") == "" ? "" : Convert.ToString(fg[row, "TH_NhanVien"]));
        }

        private long IdYeuCau { get { return fg.Row >= fg.Rows.Fixed && fg.Row < fg.Rows.Count ? (long)fg.GetDecimalValue(fg.Row, "ID") : 0; } }

        private void NapChiTiet()
        {
            long id = IdYeuCau;
            if (id == 0) { fgNoiDung.Rows.Count = fgPhuTung.Rows.Count = 1; return; }
            fgNoiDung.SetDataSource(new clsSC_NoiDung_SC_Append().SelectAll_By_idYC(id));
            fgPhuTung.SetDataSource(new clsSC_CapPhuTung().DanhSachTheoIDYeuCau(id));
        }

        /// <summary>Runs a change on the chosen request, shows the database's refusal if any, then reloads the request.</summary>
        private void ThucHien(string chonGi, object chon, Action<long> viec)
        {
            if (IdYeuCau == 0) { CanhBao("Hãy chọn yêu cầu sửa chữa!"); return; }
            if (chon == null || Convert.ToString(chon) == "") { CanhBao(chonGi); return; }
            long id = IdYeuCau;
            try { viec(id); }
            catch (Exception ex) { BaseMessages.ShowErrorMessage(ThongBaoLoi(ex)); return; }
            LoadDanhSach();
            int r = fg.FindRow(id.ToString(), fg.Rows.Fixed, fg.Cols["ID"].Index, false);
            if (r >= 0) fg.Row = r;
            NapChiTiet();
        }

        private void btnThemND_Click(object sender, EventArgs e)
        {
            ThucHien("Hãy chọn nội dung sửa chữa!", cbbNoiDung.EditValue,
                id => new clsSC_NoiDung_SC_Append().SC_NoiDung_SC_Insert(id, Convert.ToInt64(cbbNoiDung.EditValue)));
        }

        private void btnXoaND_Click(object sender, EventArgs e)
        {
            object nd = fgNoiDung.Row >= fgNoiDung.Rows.Fixed ? fgNoiDung[fgNoiDung.Row, "ID_NoiDung"] : null;
            ThucHien("Hãy chọn nội dung cần xóa!", nd, id => new clsSC_NoiDung_SC_Append().NoiDungSC_Delete(id, Convert.ToInt64(nd)));
        }

        private void btnCapPT_Click(object sender, EventArgs e)
        {
            ThucHien("Hãy chọn phụ tùng cần cấp!", cbbPhuTung.EditValue, id => new clsSC_CapPhuTung().SC_CapPhuTung_Insert(id,
                Convert.ToInt32(cbbPhuTung.EditValue), "", (double)nudSoLuong.Value, Global.NgayLV()));
        }

        private void btnXoaPT_Click(object sender, EventArgs e)
        {
            object pt = fgPhuTung.Row >= fgPhuTung.Rows.Fixed ? fgPhuTung[fgPhuTung.Row, "ID"] : null;
            ThucHien("Hãy chọn phụ tùng cần xóa!", pt, id => new clsSC_CapPhuTung().SC_CapPhuTung_Delete(Convert.ToInt64(pt)));
        }
    }
}
