using System;
using System.Data;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DanhMuc.TaiKhoan
{
    /// <summary>
    /// Login accounts of the branch chosen above: login name, full name, staff code, department, job title,
    /// contacts and whether the account is active. A new account needs a password, stored hashed.
    /// </summary>
    public class frmTaiKhoan_Main : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbChiNhanh;

        public frmTaiKhoan_Main()
        {
            Text = "Danh sách tài khoản";
            cbbChiNhanh = ThemLocChiNhanh();
            cbbChiNhanh.EditValueChanged += (s, e) => NapBoPhan();
            ThemCot("TenDangNhap", "Tên đăng nhập", 110);
            ThemCot("MatKhau", "Mật khẩu (tài khoản mới)", 160);
            ThemCot("TenDayDu", "Họ tên", 180);
            ThemCot("MaNhanVien", "Mã nhân viên", 90);
            ThemCot("MaBoPhan", "Bộ phận", 150);
            ThemCot("MaChucVu", "Chức vụ", 130);
            ThemCot("DienThoai", "Điện thoại", 100);
            ThemCot("Email", "Email", 150);
            ThemCot("TonTai", "Hoạt động", 70, typeof(bool));
            fg.LoadDataMap("MaChucVu", new clsDM_ChucVu_Append().DanhSach(), "MaChucVu", "TenChucVu", true);
            NapBoPhan();
            sCotMa = "TenDangNhap";
            CotChiDongMoi = new[] { "MatKhau" };
            sCotTen = "TenDangNhap";
            CotBatBuoc = new[] { "TenDangNhap", "TenDayDu", "MaBoPhan" };
        }

        private string MaChiNhanh { get { return Convert.ToString(cbbChiNhanh.EditValue); } }

        private void NapBoPhan()
        {
            fg.LoadDataMap("MaBoPhan", new clsDM_BoPhan_Append().DanhSachBoPhan_TheoChiNhanh(MaChiNhanh), "MaBoPhan", "TenBoPhan", true);
        }

        protected override DataTable LayDanhSach() { return new clsTaiKhoan().DanhSach(MaChiNhanh, ""); }

        protected override void MacDinh(int row) { fg[row, "TonTai"] = true; }

        protected override void LuuDong(int row)
        {
            string ten = Chuoi(row, "TenDangNhap"), boPhan = Convert.ToString(fg[row, "MaBoPhan"]), chucVu = Convert.ToString(fg[row, "MaChucVu"]);
            if (DongMoi(row))
            {
                if (Chuoi(row, "MatKhau") == "") throw new Exception("Mời nhập mật khẩu cho tài khoản mới \"" + ten + "\"!");
                new clsTaiKhoan().Them(ten, Global.getMd5Hash(Chuoi(row, "MatKhau")), Chuoi(row, "MaNhanVien"), Chuoi(row, "TenDayDu"), MaChiNhanh,
                    cbbChiNhanh.Text, boPhan, Chuoi(row, "MaBoPhan"), chucVu, Chuoi(row, "MaChucVu"), Chuoi(row, "DienThoai"), Chuoi(row, "Email"),
                    Global.glbUName, DateTime.Now, fg.GetBoolValue(row, "TonTai"));
            }
            else
                new clsTaiKhoan().CapNhat(ten, Chuoi(row, "MaNhanVien"), Chuoi(row, "TenDayDu"), MaChiNhanh, cbbChiNhanh.Text, boPhan,
                    Chuoi(row, "MaBoPhan"), chucVu, Chuoi(row, "MaChucVu"), Chuoi(row, "DienThoai"), Chuoi(row, "Email"), fg.GetBoolValue(row, "TonTai"));
        }

        protected override void XoaDong(int row) { new clsTaiKhoan().Xoa(Chuoi(row, "TenDangNhap")); }
    }
}
