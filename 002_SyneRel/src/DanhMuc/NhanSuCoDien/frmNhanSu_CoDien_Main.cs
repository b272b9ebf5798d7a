using System;
using System.Data;
using BELDEREX.Base.Controls;
using GlobalModuls;

namespace SyneRel.DanhMuc.NhanSuCoDien
{
    /// <summary>Maintenance (electro-mechanical) staff of the branch chosen above: code, name, phone and whether active.</summary>
    public class frmNhanSu_CoDien_Main : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbChiNhanh;

        public frmNhanSu_CoDien_Main()
        {
            Text = "Danh mục nhân sự cơ điện";
            cbbChiNhanh = ThemLocChiNhanh();
            ThemCot("ID", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("MaNS", "Mã nhân sự", 90);
            ThemCot("HoTen", "Họ tên", 220);
            ThemCot("SDT", "Điện thoại", 110);
            ThemCot("IsHoatDong", "Hoạt động", 70, typeof(bool));
            sCotMa = "MaNS";
            sCotTen = "HoTen";
            CotBatBuoc = new[] { "MaNS", "HoTen" };
        }

        protected override DataTable LayDanhSach()
        {
            return new clsDM_NhanSuCoDien().DanhSachCoDien_TheoChiNhanh(Convert.ToString(cbbChiNhanh.EditValue), Global.glbUName);
        }

        protected override void MacDinh(int row) { fg[row, "IsHoatDong"] = true; }

        protected override void LuuDong(int row)
        {
            clsDM_NhanSuCoDien ns = new clsDM_NhanSuCoDien();
            string cn = Convert.ToString(cbbChiNhanh.EditValue);
            if (DongMoi(row))
                ns.DM_NhanSuCoDien_Insert(Chuoi(row, "MaNS"), Chuoi(row, "HoTen"), cn, Chuoi(row, "SDT"), fg.GetBoolValue(row, "IsHoatDong"));
            else
                ns.DM_NhanSuCoDien_Update(fg.GetIntValue(row, "ID"), Chuoi(row, "MaNS"), Chuoi(row, "HoTen"), cn, Chuoi(row, "SDT"),
                    fg.GetBoolValue(row, "IsHoatDong"));
        }

        protected override void XoaDong(int row) { new clsDM_NhanSuCoDien().DM_NhanSuCoDien_Delete(fg.GetIntValue(row, "ID")); }
    }
}
