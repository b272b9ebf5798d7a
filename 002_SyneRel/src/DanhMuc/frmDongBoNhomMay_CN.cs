using System.Data;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;

namespace SyneRel.DanhMuc
{
    /// <summary>Links each asset group in use to its technology machine group, so balancing counts assets by machine group.</summary>
    public class frmDongBoNhomMay_CN : frmDanhMucChung_Base
    {
        public frmDongBoNhomMay_CN()
        {
            Text = "Đồng bộ nhóm máy công nghệ";
            bThemDong = bXoa = false;
            ThemCot("ID_NhomTaiSan", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("TenLoai", "Loại tài sản", 150, null, false);
            ThemCot("TenNhomTS", "Nhóm tài sản", 250, null, false);
            ThemCot("ID_LoaiMayCN", "Nhóm máy công nghệ", 220);
            fg.LoadDataMap("ID_LoaiMayCN", new clsNhomMayCN().DanhSachNhomMayCN(), "ID_NhomMay", "TenNhomMay", true);
            sCotTen = "TenNhomTS";
        }

        protected override DataTable LayDanhSach() { return new clsDM_NhomTaiSan().DM_LoaiMayCN_DongBo(); }

        protected override void LuuDong(int row)
        {
            new clsDM_NhomTaiSan().DM_LoaiMayCN_CapNhat(fg.GetIntValue(row, "ID_LoaiMayCN"), fg.GetIntValue(row, "ID_NhomTaiSan"));
        }
    }
}
