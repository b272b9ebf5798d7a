/*
 * Holds app-wide static state for the logged-in session: the user's branch, department and name, a
 * unit table, and shared colours and enums. GetInfo_byUser fills the user fields from the first
 * row returned for the global user name, and GetDVT_TheoThoiGian replaces the unit table. Until
 * these run, the strings are empty and the table has no columns, so callers must load them before
 * reading.
 */
using HeThong;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

using System.Data;
using System.Drawing;
namespace SyneRel.Classes
{
    public static class Common
    {
        #region Lay thong tin tu user
        public static string MaChiNhanh_DangNhap="";
        public static string MaBoPhan_DangNhap="";
        public static string TenChiNhanh="";
        public static string TenPhongBan="";
        public static string HoTen="";
        public static bool isPQLTB = false;
        /// <summary>
        /// Only the first row is read; an empty result leaves every field with its earlier value.
        /// </summary>
        public static void GetInfo_byUser()
        {
            clsHeThong_Append app = new clsHeThong_Append();
            DataTable dt = app.GetThongTinDangNhap(GlobalModuls.Global.glbUName);
            foreach (DataRow r in dt.Rows)
            {
                MaChiNhanh_DangNhap = r["MaChiNhanh"].ToString();
                MaBoPhan_DangNhap = r["MaBoPhan"].ToString();
                TenChiNhanh = r["TenChiNhanh"].ToString();
                TenPhongBan = r["TenBoPhan"].ToString();
                HoTen = r["HoTen"].ToString();
                // isPQLTB is only ever set to true here, so a later call with other codes leaves
                // it as it was.
                if (MaChiNhanh_DangNhap == "17" && MaBoPhan_DangNhap == "1702")
                {
                    isPQLTB = true;
                }

                break;
            }
        }

        #endregion
        #region Lay thong tin DVT
        public static DataTable dtDVTThoiGian = new DataTable();
        public static void GetDVT_TheoThoiGian()
        {
            clsHeThong_Append app = new clsHeThong_Append();
            // The field is replaced, so code holding the earlier table reference keeps the old
            // data.
            dtDVTThoiGian = app.GetDVT_ThoiGian();
        }

        #endregion
      
        #region Cac gia tri chung
        public enum ChucNang
        {
            DM_ChungLoaiTaiSan,
            ToTrinh
        }
        /// <summary>
        /// Back and fore colours come in pairs, one pair per document state.
        /// </summary>
        public static Color Back_DangLap = Color.White;
        public static Color Fore_DangLap = Color.Black;
        public static Color Back_TrinhDuyet = Color.Orange;
        public static Color Fore_TrinhDuyet = Color.Black;
        public static Color Back_DaDuyet = Color.PaleTurquoise;
        public static Color Fore_DaDuyet = Color.Black;
        public static Color Back_HuyDuyet = Color.Red;
        public static Color Fore_HuyDuyet = Color.White;
        public enum LoaiToTrinh
        {
            BoSung,
            Muon,
            Thue,
            Tra,
            ThanhLy
        }
        public enum LoaiTaiLieu
        {
            AllFile,
            VanBan,
            PDF,
            Video,
            Images
        }
        /// <summary>
        /// Values run from 0 in declaration order (DangLap = 0, HuyDuyetALL = 10), so inserting or
        /// reordering members changes any number stored from them.
        /// </summary>
        public enum TrangThai
        {
        DangLap,
        TrinhDuyet,
        PheDuyet1,
        HuyDuyet1,
        PheDuyet2,
        HuyDuyet2,
        PheDuyet3,
        HuyDuyet3,
        PheDuyet4,
        HuyDuyet4,
        HuyDuyetALL
        }
        public enum TrangThai_TS
        {
            TrongKho,
            DangHoatDong,
            DangBaoDuong,
            Hong,
            DangSuaChua
        }

        public enum LoaiNhapKho
        {
            NhapMuaMoi,
            NhapMuon,
            NhapThue,
            NhapTra,
            NhapBaoHanh,
            NhapNgungSuDung
        }
        #endregion
    }
}
