using System;
using System.Data;
using BELDEREX.Base.Controls;

namespace SyneRel.DanhMuc
{
    /// <summary>Warehouses of the branch chosen above: name and whether the warehouse is still in use.</summary>
    public class frmDanhMucKhoTaiSan : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbChiNhanh;

        public frmDanhMucKhoTaiSan()
        {
            Text = "Danh mục kho";
            cbbChiNhanh = ThemLocChiNhanh();
            ThemCot("ID_DMKhoTS", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("TenKho", "Tên kho", 300);
            ThemCot("TonTai", "Sử dụng", 70, typeof(bool));
            sCotTen = "TenKho";
            CotBatBuoc = new[] { "TenKho" };
        }

        protected override DataTable LayDanhSach()
        {
            return new clsDM_KhoTaiSan().DanhSachKhoTaiSan(Convert.ToString(cbbChiNhanh.EditValue));
        }

        protected override void MacDinh(int row) { fg[row, "TonTai"] = true; }

        protected override void LuuDong(int row)
        {
            new clsDM_KhoTaiSan().ThemSua(fg.GetIntValue(row, "ID_DMKhoTS"), Chuoi(row, "TenKho"), Convert.ToString(cbbChiNhanh.EditValue),
                fg.GetBoolValue(row, "TonTai"));
        }

        protected override void XoaDong(int row)
        {
            clsDM_KhoTaiSan kho = new clsDM_KhoTaiSan();
            kho.iID_DMKhoTS = fg.GetIntValue(row, "ID_DMKhoTS");
            kho.Delete();
        }
    }
}
