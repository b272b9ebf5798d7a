using System.Data;
using SyneRel.Classes;

namespace SyneRel.DanhMuc
{
    /// <summary>Makers: name, short name and country of origin.</summary>
    public class frmHangSanXuat : frmDanhMucChung_Base
    {
        public frmHangSanXuat()
        {
            Text = "Hãng sản xuất";
            ThemCot("ID_HangSanXuat", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("TenHangSX", "Tên hãng sản xuất", 250);
            ThemCot("TenVietTat", "Tên viết tắt", 120);
            ThemCot("XuatXu", "Xuất xứ", 150);
            sCotTen = "TenHangSX";
            CotBatBuoc = new[] { "TenHangSX" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_HangSanXuat().DanhSach(); }

        protected override void LuuDong(int row)
        {
            new clsDM_HangSanXuat().ThemSua(fg.GetIntValue(row, "ID_HangSanXuat"), Chuoi(row, "TenHangSX"), Chuoi(row, "TenVietTat"),
                Chuoi(row, "XuatXu"));
        }

        protected override void XoaDong(int row) { new clsDM_HangSanXuat().Xoa(fg.GetIntValue(row, "ID_HangSanXuat")); }
    }
}
