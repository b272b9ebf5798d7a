using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.SuaChua;

namespace SyneRel.BaoDuong
{
    /// <summary>
    /// "Danh sách tài sản bảo dưỡng": the machines under a maintenance norm with their last and next maintenance
    /// (clsBaoDuong_Append.Get_DanhSachTaiSan_PhanQuyen); Lịch sử lists the finished maintenance of the chosen machine.
    /// </summary>
    public class frmDanhSachTaiSanBaoDuong : frmSuaChua_Base
    {
        private TextBox txtSoThe;
        private ucFlexGrid fgLichSu;

        public frmDanhSachTaiSanBaoDuong()
        {
            Text = "Danh sách tài sản bảo dưỡng";
            LuonSua();
            ThemLocChiNhanhPQ(true);
            ThemLocLoaiTS(3);
            txtSoThe = ThemBoLoc("Số thẻ", new TextBox { Name = "txtSoThe" }, 100);
            fgLichSu = ThemLuoiPhu("fgLichSu", DockStyle.Bottom, 200);
            ThemCot(fgLichSu, "NgayKeHoach", "Ngày kế hoạch", 85, typeof(DateTime)).Format = "dd/MM/yyyy";
            ThemCot(fgLichSu, "ThoiGianBatDau", "Bắt đầu", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot(fgLichSu, "ThoiGianHoanThanh", "Hoàn thành", 110, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot(fgLichSu, "KetQuaThucHien", "Kết quả thực hiện", 250);
            ThemCot(fgLichSu, "NhanVienThucHien", "Người thực hiện", 110);
            ThemCot(fgLichSu, "DanhGia", "Đánh giá", 80);
            ThemCot("ID_TaiSan", "", 0, null, false).Visible = false;
            ThemCot("TenChiNhanh", "Chi nhánh", 110, null, false);
            ThemCot("SoThe_TaiSan", "Số thẻ", 90, null, false);
            ThemCot("TenTaiSan", "Tên thiết bị", 180, null, false);
            ThemCot("KyHieu", "Ký hiệu", 80, null, false);
            ThemCot("SoMay", "Số máy", 80, null, false);
            ThemCot("TenNhomTS", "Nhóm tài sản", 120, null, false);
            ThemCot("DinhMuc", "Chu kỳ", 80, null, false);
            ThemCot("ThoiGianBaoDuongCuoi", "Bảo dưỡng gần nhất", 90, null, false);
            ThemCot("ThoiGianBaoDuongTiepTheo", "Hạn bảo dưỡng", 90, null, false);
            ThemCot("SoNgayDenHanBD", "Số ngày đến hạn", 70, typeof(int), false);
            ThemNut("btnLichSu", "Lịch &sử", btnLichSu_Click);
            fg.DoubleClick += btnLichSu_Click;
        }

        protected override DataTable LayDanhSach()
        {
            fgLichSu.Rows.Count = fgLichSu.Rows.Fixed;
            return new Classes.clsBaoDuong_Append().Get_DanhSachTaiSan_PhanQuyen(MaChiNhanh, IdLoaiTS, 0, txtSoThe.Text.Trim(), Global.glbUName);
        }

        private void btnLichSu_Click(object sender, EventArgs e)
        {
            if (ChuaChon(fg, "Hãy chọn thiết bị cần xem lịch sử bảo dưỡng!")) return;
            fgLichSu.SetDataSource(new clsBD_LichBaoDuong_ChiTiet().LichSuBaoDuong(fg.GetIntValue(fg.Row, "ID_TaiSan")));
        }
    }
}
