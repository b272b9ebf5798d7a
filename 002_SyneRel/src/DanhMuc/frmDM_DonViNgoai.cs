using System.Data;

namespace SyneRel.DanhMuc
{
    /// <summary>Outside units (lenders, renters, repairers): name, address and note.</summary>
    public class frmDM_DonViNgoai : frmDanhMucChung_Base
    {
        public frmDM_DonViNgoai()
        {
            Text = "Danh mục đơn vị ngoài";
            ThemCot("ID_DonViNgoai", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("Ten_DonViNgoai", "Tên đơn vị", 250);
            ThemCot("DiaChi", "Địa chỉ", 250);
            ThemCot("GhiChu", "Ghi chú", 200);
            sCotTen = "Ten_DonViNgoai";
            CotBatBuoc = new[] { "Ten_DonViNgoai" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_DonViNgoai().SelectAll(); }

        protected override void LuuDong(int row)
        {
            clsDM_DonViNgoai dv = new clsDM_DonViNgoai();
            dv.sTen_DonViNgoai = Chuoi(row, "Ten_DonViNgoai");
            dv.sDiaChi = Chuoi(row, "DiaChi");
            dv.sGhiChu = Chuoi(row, "GhiChu");
            if (DongMoi(row)) { dv.Insert(); return; }
            dv.iID_DonViNgoai = fg.GetIntValue(row, "ID_DonViNgoai");
            dv.Update();
        }

        protected override void XoaDong(int row)
        {
            clsDM_DonViNgoai dv = new clsDM_DonViNgoai();
            dv.iID_DonViNgoai = fg.GetIntValue(row, "ID_DonViNgoai");
            dv.Delete();
        }
    }
}
