using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using BELDEREX.Base.Utils;
using GlobalModuls;
using SyneRel.SuaChua;

namespace SyneRel.BaoDuong.KeHoach
{
    /// <summary>
    /// "Kế hoạch thực hiện": the maintenance plans of the period (made on frmKeHoachBaoDuong) above, the machines of the
    /// chosen plan below; Cập nhật lets the start, finish, result, worker and rating of each machine be entered
    /// (clsBD_LichBaoDuong_ChiTiet.Update). Xem/In prints the results of the branch in the period (rptTongHop_KH).
    /// </summary>
    public class frmKeHoachThucHienBaoDuong : frmSuaChua_Base
    {
        private ucFlexGrid fgKeHoach;
        private bool dangNap;

        public frmKeHoachThucHienBaoDuong()
        {
            Text = "Kế hoạch thực hiện bảo dưỡng";
            bThemDong = bXoa = false;
            fgKeHoach = ThemLuoiPhu("fgKeHoach", DockStyle.Top, 180);
            ThemCot(fgKeHoach, "ID", "Số KH", 50);
            ThemCot(fgKeHoach, "TenChiNhanh", "Chi nhánh", 130);
            ThemCot(fgKeHoach, "NgayBatDau", "Từ ngày", 80, typeof(DateTime)).Format = "dd/MM/yyyy";
            ThemCot(fgKeHoach, "NgayKetThuc", "Đến ngày", 80, typeof(DateTime)).Format = "dd/MM/yyyy";
            ThemCot(fgKeHoach, "SoLuong", "Số thiết bị", 70, typeof(int));
            ThemCot(fgKeHoach, "SoLuongHoanThanh", "Đã bảo dưỡng", 80, typeof(int));
            ThemCot(fgKeHoach, "TrangThai", "Trạng thái", 100);
            ThemCot(fgKeHoach, "NguoiTao", "Người lập", 90);
            ThemCot(fgKeHoach, "NgayTao", "Ngày lập", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            fgKeHoach.AfterRowColChange += (s, e) => { if (!dangNap && e.OldRange.r1 != e.NewRange.r1) { LockEdit(true); LoadDanhSach(); } };
            ThemLocChiNhanhPQ(true);
            ThemLocThoiGian();
            foreach (string c in new[] { "ID", "ID_LichBaoDuong", "ID_TaiSan", "ID_ThoiGianDinhMuc" }) ThemCot(c, c, 0, typeof(int), false).Visible = false;
            ThemCot("SoThe_TaiSan", "Số thẻ", 90, null, false);
            ThemCot("TenTaiSan", "Tên thiết bị", 170, null, false);
            ThemCot("KyHieu", "Ký hiệu", 80, null, false);
            ThemCot("SoMay", "Số máy", 80, null, false);
            ThemCot("NgayKeHoach", "Ngày kế hoạch", 85, typeof(DateTime), false).Format = "dd/MM/yyyy";
            ThemCot("ThoiGianBatDau", "Bắt đầu", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot("ThoiGianHoanThanh", "Hoàn thành", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot("KetQuaThucHien", "Kết quả thực hiện", 220);
            ThemCot("NhanVienThucHien", "Người thực hiện", 110);
            ThemCot("DanhGia", "Đánh giá", 80);
            DataTable dg = new DataTable();
            dg.Columns.Add("ID"); dg.Columns.Add("Ten");
            dg.Rows.Add("1", "Đạt"); dg.Rows.Add("0", "Không đạt");
            fg.LoadDataMap("DanhGia", dg, "ID", "Ten", true);
            ThemNut("btnXoaKeHoach", "Xóa &kế hoạch", btnXoaKeHoach_Click);
            ThemNut("btnXemIn", "&Xem/In", btnXemIn_Click);
        }

        private int IdKeHoach { get { return fgKeHoach.Row >= fgKeHoach.Rows.Fixed ? fgKeHoach.GetIntValue(fgKeHoach.Row, "ID") : 0; } }

        /// <summary>Plans of the period (kept on the same plan when reloaded), then the machines of the chosen one.</summary>
        protected override DataTable LayDanhSach()
        {
            int id = IdKeHoach;
            dangNap = true;
            fgKeHoach.SetDataSource(new clsBD_LichBaoDuong().DanhSachLichBaoDuong_v2(MaChiNhanh, Global.glbUName, TuNgay, DenNgay));
            int r = fgKeHoach.FindRow(id.ToString(), fgKeHoach.Rows.Fixed, fgKeHoach.Cols["ID"].Index, false);
            fgKeHoach.Row = r >= 0 ? r : (fgKeHoach.Rows.Count > fgKeHoach.Rows.Fixed ? fgKeHoach.Rows.Fixed : -1);
            dangNap = false;
            return IdKeHoach > 0 ? new clsBD_LichBaoDuong().LichBaoDuongChiTiet(IdKeHoach) : null;
        }

        private static SqlDateTime Ngay(object v) { return v is DateTime d ? d : SqlDateTime.Null; }

        protected override void LuuDong(int row)
        {
            string dg = Chuoi(row, "DanhGia");
            clsBD_LichBaoDuong_ChiTiet ct = new clsBD_LichBaoDuong_ChiTiet();
            ct.iID = fg.GetIntValue(row, "ID");
            ct.iID_LichBaoDuong = fg.GetIntValue(row, "ID_LichBaoDuong");
            ct.iID_TaiSan = fg.GetIntValue(row, "ID_TaiSan");
            ct.iID_ThoiGianDinhMuc = fg.GetIntValue(row, "ID_ThoiGianDinhMuc") == 0 ? SqlInt32.Null : fg.GetIntValue(row, "ID_ThoiGianDinhMuc");
            ct.daNgayKeHoach = Ngay(fg[row, "NgayKeHoach"]);
            ct.daThoiGianBatDau = Ngay(fg[row, "ThoiGianBatDau"]);
            ct.daThoiGianHoanThanh = Ngay(fg[row, "ThoiGianHoanThanh"]);
            ct.sKetQuaThucHien = Chuoi(row, "KetQuaThucHien");
            ct.sNhanVienThucHien = Chuoi(row, "NhanVienThucHien");
            ct.iDanhGia = Convert.ToString(fg[row, "DanhGia"]) == "" ? SqlInt32.Null : Convert.ToInt32(fg[row, "DanhGia"]);
            ct.Update();
        }

        private void btnXoaKeHoach_Click(object sender, EventArgs e)
        {
            if (ChuaChon(fgKeHoach, "Hãy chọn kế hoạch cần xóa!")) return;
            if (MessageBox.Show("Xác nhận xóa kế hoạch số " + IdKeHoach + "?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            try
            {
                new Classes.BaoDuong.clsBD_LichBaoDuong_v2().BD_LichBaoDuong_Delete(IdKeHoach);
            }
            catch (Exception ex)
            {
                BaseMessages.ShowErrorMessage(ThongBaoLoi(ex));
                return;
            }
            LoadDanhSach();
            new Alert().ShowSuccess("Đã xóa kế hoạch bảo dưỡng.");
        }

        private void btnXemIn_Click(object sender, EventArgs e)
        {
            XemIn(new rptTongHop_KH(MaChiNhanh, TuNgay, DenNgay));
        }
    }
}
