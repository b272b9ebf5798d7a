using System;
using System.Data;
using System.Linq;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DanhMuc
{
    /// <summary>Suppliers: names, tax and registration numbers, contacts and bank account. Delete hides a supplier.</summary>
    public class frmNhaCungCap : frmDanhMucChung_Base
    {
        private static readonly string[] Cot = { "MaSo", "TenDayDu", "TenVietTat", "TenTiengAnh", "MaSoThue", "SoDangKyKinhDoanh",
            "SoDienThoai", "Email", "DiaChi", "Website", "NguoiDaiDien", "SoTaiKhoan", "NganHang" };
        private static readonly string[] TieuDe = { "Mã số", "Tên đầy đủ", "Tên viết tắt", "Tên tiếng Anh", "Mã số thuế", "Số ĐKKD",
            "Điện thoại", "Email", "Địa chỉ", "Website", "Người đại diện", "Số tài khoản", "Ngân hàng" };

        public frmNhaCungCap()
        {
            Text = "Nhà cung cấp";
            ThemCot("ID_NhaCC", "ID", 0, typeof(int), false).Visible = false;
            for (int i = 0; i < Cot.Length; i++) ThemCot(Cot[i], TieuDe[i], i == 1 || i == 8 ? 220 : 100);
            sCotTen = "TenDayDu";
            CotBatBuoc = new[] { "TenDayDu" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_NhaCungCap().DanhSach(); }

        protected override void LuuDong(int row)
        {
            string[] v = Cot.Select(c => Chuoi(row, c)).ToArray();
            clsDM_NhaCungCap ncc = new clsDM_NhaCungCap();
            if (DongMoi(row))
                ncc.ThemMoi(v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], Global.glbUName, DateTime.Now);
            else
                ncc.CapNhat(fg.GetIntValue(row, "ID_NhaCC"), v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12],
                    Global.glbUName, DateTime.Now);
        }

        protected override void XoaDong(int row) { new clsDM_NhaCungCap().Xoa(fg.GetIntValue(row, "ID_NhaCC")); }
    }
}
