using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.SuaChua;

namespace SyneRel.BaoDuong
{
    /// <summary>
    /// "Báo cáo bảo dưỡng": per branch, the machines planned and maintained in a month and in the year up to it
    /// (clsBD_BaoCaoThucHienBaoDuong.BaoCao_SoLuong_TheoNam); Xem chi tiết lists the machines of the chosen branch.
    /// </summary>
    public class frmBaoCaoThongKeThietBiBaoDuong : frmSuaChua_Base
    {
        private DateTimePicker dtpThang;
        private ucFlexGrid fgChiTiet;

        public frmBaoCaoThongKeThietBiBaoDuong()
        {
            Text = "Báo cáo thống kê thiết bị bảo dưỡng";
            LuonSua();
            dtpThang = ThemBoLoc("Tháng", NewDate("dtpThang", Global.NgayLV()), 80);
            dtpThang.CustomFormat = "MM/yyyy";
            fgChiTiet = ThemLuoiPhu("fgChiTiet", DockStyle.Bottom, 220);
            ThemCot(fgChiTiet, "SoThe_TaiSan", "Số thẻ", 90);
            ThemCot(fgChiTiet, "TenTaiSan", "Tên thiết bị", 170);
            ThemCot(fgChiTiet, "KyHieu", "Ký hiệu", 80);
            ThemCot(fgChiTiet, "SoMay", "Số máy", 80);
            ThemCot(fgChiTiet, "TenNhomTS", "Nhóm tài sản", 120);
            ThemCot(fgChiTiet, "NgayKeHoach", "Ngày kế hoạch", 85, typeof(DateTime)).Format = "dd/MM/yyyy";
            ThemCot(fgChiTiet, "ThoiGianHoanThanh", "Hoàn thành", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot(fgChiTiet, "KetQuaThucHien", "Kết quả thực hiện", 200);
            ThemCot(fgChiTiet, "NhanVienThucHien", "Người thực hiện", 100);
            ThemCot(fgChiTiet, "TrangThai", "Trạng thái", 100);
            ThemCot("MaChiNhanh", "", 0, null, false).Visible = false;
            ThemCot("TenChiNhanh", "Chi nhánh", 160, null, false);
            ThemCot("SL_KeHoach", "Kế hoạch tháng", 80, typeof(int), false);
            ThemCot("SL_DaBaoDuong", "Đã bảo dưỡng", 80, typeof(int), false);
            ThemCot("SL_ChuaBaoDuong", "Chưa bảo dưỡng", 80, typeof(int), false);
            ThemCot("TyLe", "Tỷ lệ (%)", 70, typeof(double), false).Format = "N2";
            ThemCot("SL_KeHoach_Nam", "Kế hoạch lũy kế năm", 90, typeof(int), false);
            ThemCot("SL_DaBaoDuong_Nam", "Đã bảo dưỡng lũy kế", 90, typeof(int), false);
            ThemCot("TyLe_Nam", "Tỷ lệ năm (%)", 80, typeof(double), false).Format = "N2";
            ThemNut("btnXemChiTiet", "Xem &chi tiết", btnXemChiTiet_Click);
            fg.DoubleClick += btnXemChiTiet_Click;
        }

        protected override DataTable LayDanhSach()
        {
            fgChiTiet.Rows.Count = fgChiTiet.Rows.Fixed;
            return new clsBD_BaoCaoThucHienBaoDuong().BaoCao_SoLuong_TheoNam(dtpThang.Value.Month, dtpThang.Value.Year);
        }

        private void btnXemChiTiet_Click(object sender, EventArgs e)
        {
            if (ChuaChon(fg, "Hãy chọn chi nhánh cần xem chi tiết!")) return;
            fgChiTiet.SetDataSource(new clsBD_BaoCaoThucHienBaoDuong().BaoCao_SoLuong_TheoNam_ChiTiet(dtpThang.Value.Month, dtpThang.Value.Year,
                Chuoi(fg.Row, "MaChiNhanh")));
        }
    }
}
