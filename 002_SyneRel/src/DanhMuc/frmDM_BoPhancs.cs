using System;
using System.Data;
using BELDEREX.Base.Controls;
using SyneRel.Classes;

namespace SyneRel.DanhMuc
{
    /// <summary>Departments of the branch chosen above: code, name and whether it is still in use.</summary>
    public class frmDM_BoPhancs : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbChiNhanh;

        public frmDM_BoPhancs()
        {
            Text = "Danh mục bộ phận";
            cbbChiNhanh = ThemLocChiNhanh();
            ThemCot("MaBoPhan", "Mã bộ phận", 90);
            ThemCot("TenBoPhan", "Tên bộ phận", 300);
            ThemCot("TonTai", "Sử dụng", 70, typeof(bool));
            sCotMa = "MaBoPhan";
            sCotTen = "TenBoPhan";
            CotBatBuoc = new[] { "MaBoPhan", "TenBoPhan" };
        }

        protected override DataTable LayDanhSach()
        {
            return new clsDM_BoPhan_Append().DanhSachBoPhan_TheoChiNhanh(Convert.ToString(cbbChiNhanh.EditValue));
        }

        protected override void MacDinh(int row) { fg[row, "TonTai"] = true; }

        protected override void LuuDong(int row)
        {
            new clsDM_BoPhan_Append().ThemSua(Chuoi(row, "MaBoPhan"), Convert.ToString(cbbChiNhanh.EditValue), Chuoi(row, "TenBoPhan"),
                fg.GetBoolValue(row, "TonTai"));
        }

        protected override void XoaDong(int row) { new clsDM_BoPhan_Append().Xoa(Chuoi(row, "MaBoPhan")); }
    }
}
