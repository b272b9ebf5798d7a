using System.Data;
using SyneRel.DanhMuc;

namespace SyneRel.BaoDuong
{
    /// <summary>Maintenance contents (tasks) with their description, kept by clsBD_NoiDungBaoDuong.</summary>
    public class frmNoiDungBaoDuong : frmDanhMucChung_Base
    {
        public frmNoiDungBaoDuong()
        {
            Text = "Nội dung bảo dưỡng";
            ThemCot("ID", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("TenCongViec", "Nội dung công việc", 300);
            ThemCot("MoTa", "Mô tả", 350);
            sCotTen = "TenCongViec";
            CotBatBuoc = new[] { "TenCongViec" };
        }

        protected override DataTable LayDanhSach() { return new clsBD_NoiDungBaoDuong().SelectAll(); }

        protected override void LuuDong(int row)
        {
            if (DongMoi(row)) new clsBD_NoiDungBaoDuong().Insert(Chuoi(row, "TenCongViec"), Chuoi(row, "MoTa"));
            else new clsBD_NoiDungBaoDuong().Update(fg.GetIntValue(row, "ID"), Chuoi(row, "TenCongViec"), Chuoi(row, "MoTa"));
        }

        protected override void XoaDong(int row) { new clsBD_NoiDungBaoDuong().Delete(fg.GetIntValue(row, "ID")); }
    }
}
