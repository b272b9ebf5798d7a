using System.Data;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;

namespace SyneRel.DanhMuc
{
    /// <summary>Technology machine groups: order, name and unit.</summary>
    public class frmDM_NhomMayCN : frmDanhMucChung_Base
    {
        public frmDM_NhomMayCN()
        {
            Text = "Nhóm máy công nghệ";
            ThemCot("ID_NhomMay", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("STT", "STT", 50, typeof(int));
            ThemCot("TenNhomMay", "Tên nhóm máy", 300);
            ThemCot("DVT", "Đơn vị tính", 90);
            sCotTen = "TenNhomMay";
            CotBatBuoc = new[] { "TenNhomMay" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_Append().LoadDS_NhomMayCN(); }

        protected override void LuuDong(int row)
        {
            new clsDM_NhomTaiSan().ThemMoiHoacCapNhatNhomMayCN(fg.GetIntValue(row, "ID_NhomMay"), Chuoi(row, "TenNhomMay"),
                fg.GetIntValue(row, "STT"), Chuoi(row, "DVT"));
        }

        protected override void XoaDong(int row) { new clsDM_NhomTaiSan().NhomMayCN_Xoa(fg.GetIntValue(row, "ID_NhomMay")); }
    }
}
