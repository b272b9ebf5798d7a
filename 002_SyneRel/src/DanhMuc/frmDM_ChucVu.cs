using System.Data;
using SyneRel.Classes;

namespace SyneRel.DanhMuc
{
    /// <summary>Job titles: code, name and whether the title is still in use.</summary>
    public class frmDM_ChucVu : frmDanhMucChung_Base
    {
        public frmDM_ChucVu()
        {
            Text = "Danh mục chức vụ";
            ThemCot("MaChucVu", "Mã chức vụ", 90);
            ThemCot("TenChucVu", "Tên chức vụ", 300);
            ThemCot("TonTai", "Sử dụng", 70, typeof(bool));
            sCotMa = "MaChucVu";
            sCotTen = "TenChucVu";
            CotBatBuoc = new[] { "MaChucVu", "TenChucVu" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_ChucVu_Append().DanhSach(); }

        protected override void MacDinh(int row) { fg[row, "TonTai"] = true; }

        protected override void LuuDong(int row)
        {
            new clsDM_ChucVu_Append().ThemSua(Chuoi(row, "MaChucVu"), Chuoi(row, "TenChucVu"), fg.GetBoolValue(row, "TonTai"));
        }

        protected override void XoaDong(int row) { new clsDM_ChucVu_Append().Xoa(Chuoi(row, "MaChucVu")); }
    }
}
