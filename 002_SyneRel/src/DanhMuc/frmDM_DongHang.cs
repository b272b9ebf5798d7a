using System.Data;
using SyneRel.Classes.DanhMuc;

namespace SyneRel.DanhMuc
{
    /// <summary>Product lines: name, the structure group it is classed under (PhanLoai) and whether it is in use.</summary>
    public class frmDM_DongHang : frmDanhMucChung_Base
    {
        public frmDM_DongHang()
        {
            Text = "Dòng hàng";
            ThemCot("ID_DongHang", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("Ten_DongHang", "Tên dòng hàng", 250);
            ThemCot("PhanLoai", "Cơ cấu dòng hàng", 200);
            ThemCot("IsSuDung", "Sử dụng", 70, typeof(bool));
            fg.LoadDataMap("PhanLoai", new clsDM_CoCauDongHang().SelectAll(), "ID", "Ten_DongHang", true);
            sCotTen = "Ten_DongHang";
            CotBatBuoc = new[] { "Ten_DongHang" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_DongHang().DongHang_DanhSach(); }

        protected override void MacDinh(int row) { fg[row, "IsSuDung"] = true; }

        protected override void LuuDong(int row)
        {
            new clsDM_DongHang().DongHang_ThemSua(fg.GetIntValue(row, "ID_DongHang"), Chuoi(row, "Ten_DongHang"), fg.GetBoolValue(row, "IsSuDung"),
                fg.GetIntValue(row, "PhanLoai"));
        }

        protected override void XoaDong(int row) { new clsDM_DongHang().DongHang_Delete(fg.GetIntValue(row, "ID_DongHang")); }
    }
}
