using System.Data;

namespace SyneRel.DanhMuc
{
    /// <summary>Product-line structure groups: name and whether the group is in use.</summary>
    public class frmDM_CoCauDongHang : frmDanhMucChung_Base
    {
        public frmDM_CoCauDongHang()
        {
            Text = "Cơ cấu dòng hàng";
            ThemCot("ID", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("Ten_DongHang", "Tên cơ cấu dòng hàng", 300);
            ThemCot("IsSuDung", "Sử dụng", 70, typeof(bool));
            sCotTen = "Ten_DongHang";
            CotBatBuoc = new[] { "Ten_DongHang" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_CoCauDongHang().SelectAll(); }

        protected override void MacDinh(int row) { fg[row, "IsSuDung"] = true; }

        protected override void LuuDong(int row)
        {
            clsDM_CoCauDongHang cc = new clsDM_CoCauDongHang();
            cc.sTen_DongHang = Chuoi(row, "Ten_DongHang");
            cc.bIsSuDung = fg.GetBoolValue(row, "IsSuDung");
            if (DongMoi(row)) { cc.Insert(); return; }
            cc.iID = fg.GetIntValue(row, "ID");
            cc.Update();
        }

        protected override void XoaDong(int row)
        {
            clsDM_CoCauDongHang cc = new clsDM_CoCauDongHang();
            cc.iID = fg.GetIntValue(row, "ID");
            cc.Delete();
        }
    }
}
