using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel.DanhMuc
{
    /// <summary>Asset types: name and whether the type is still offered in the lists.</summary>
    public class frmDM_LoaiTaiSan : frmDanhMucChung_Base
    {
        public frmDM_LoaiTaiSan()
        {
            Text = "Loại tài sản";
            ThemCot("ID_LoaiTaiSan", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("TenLoai", "Tên loại tài sản", 300);
            ThemCot("TonTai", "Sử dụng", 70, typeof(bool));
            sCotTen = "TenLoai";
            CotBatBuoc = new[] { "TenLoai" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_LoaiTaiSan().SelectAll(); }

        protected override void MacDinh(int row) { fg[row, "TonTai"] = true; }

        protected override void LuuDong(int row)
        {
            ChayLenh("pr_DM_LoaiTaiSan_ThemSua", new SqlParameter("@ID_LoaiTaiSan", fg.GetIntValue(row, "ID_LoaiTaiSan")),
                new SqlParameter("@TenLoai", Chuoi(row, "TenLoai")), new SqlParameter("@TonTai", fg.GetBoolValue(row, "TonTai")));
        }

        protected override void XoaDong(int row)
        {
            ChayLenh("pr_DM_LoaiTaiSan_Xoa", new SqlParameter("@ID_LoaiTaiSan", fg.GetIntValue(row, "ID_LoaiTaiSan")));
        }

        private static void ChayLenh(string proc, params SqlParameter[] prms)
        {
            new clsDB_Helper().ExcuteStoreNonQuery(proc, new List<SqlParameter>(prms));
        }
    }
}
