/*
 * Wraps calls to procedures named pr_KHDT_LanDonGia_* and the DonGiaNhomTaiSan procedures: each
 * method turns its arguments into named SqlParameter objects, hands the procedure name and that
 * list to clsDB_Helper.ExcuteStore, and returns the DataTable it gives back. The methods share no
 * state, because every call builds its own parameter list and its own clsDB_Helper, so they need
 * no particular call order. Any exception raised while building or making a call is rethrown as a
 * plain Exception whose message starts with the procedure name and whose InnerException holds the
 * original.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
namespace SyneRel.Classes
{
    public class clsKHDT_LanDonGia_Append : FENRIDOR.clsDBInteractionTaiSan
    {
        #region Lập kế hoạch
        public DataTable DanhSachLan(int nam)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                pList.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_LanDonGia_DanhSachLan", pList);
                return dt;
            }
            catch (Exception ex)
            {
                // Wrapping hides the original exception type at the catch site, so a caller that
                // needs SqlException details must read InnerException; every method below uses the
                // same pattern.
                throw new Exception("pr_KHDT_LanDonGia_DanhSachLan::Error occured.", ex);
            }
        }

        public DataTable LanDonGia_DanhSach()
        {
            try
            {
                // An empty list is passed rather than null, so the helper receives zero parameters
                // for this call.
                List<SqlParameter> pList = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_LanDonGia_DanhSach", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_LanDonGia_DanhSach::Error occured.", ex);
            }
        }
        public DataTable ChiTiet_DonGiaNhomTaiSan(int idLanDonGia)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                pList.Add(new SqlParameter { ParameterName = "@idLanDonGia", Value = idLanDonGia });
                // This is the only procedure name here that starts with sp rather than pr_; the
                // catch message repeats the same text, so errors still point to it.
                DataTable dt = new clsDB_Helper().ExcuteStore("spKHDT_DonGiaNhomTaiSan", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spKHDT_DonGiaNhomTaiSan::Error occured.", ex);
            }
        }

        /// <summary>
        /// All eight parameters are added every time; idLanDonGiaTruoc is a non-nullable int, so
        /// this call cannot send NULL for it, and whatever value the caller picks, including 0, is
        /// sent as it is.
        /// </summary>
        public DataTable LanDonGia_ThemMoi(int idKeHoachNam, int Nam, string TenLanDonGia, string NguoiLap, DateTime NgayLap, int iddTrangThai, bool TonTai, int idLanDonGiaTruoc)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                pList.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
                pList.Add(new SqlParameter { ParameterName = "@Nam", Value = Nam });
                // If TenLanDonGia or NguoiLap is null, the parameter's Value is null rather than
                // DBNull.Value, which ADO.NET treats as the parameter not being supplied.
                pList.Add(new SqlParameter { ParameterName = "@TenLanDonGia", Value = TenLanDonGia });
                pList.Add(new SqlParameter { ParameterName = "@NguoiLap", Value = NguoiLap });
                // NgayLap and TonTai get DateTime and Bit types inferred from their values, and
                // NgayLap is sent with its time of day.
                pList.Add(new SqlParameter { ParameterName = "@NgayLap", Value = NgayLap });
                pList.Add(new SqlParameter { ParameterName = "@iddTrangThai", Value = iddTrangThai });
                pList.Add(new SqlParameter { ParameterName = "@TonTai", Value = TonTai });
                pList.Add(new SqlParameter { ParameterName = "@idLanDonGiaTruoc", Value = idLanDonGiaTruoc });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_LanDonGia_ThemMoi", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_LanDonGia_ThemMoi::Error occured.", ex);
            }
        }

        public DataTable LanDonGia_UpdateTonTai(int id)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                // Only @id is sent; no TonTai value is passed from here.
                pList.Add(new SqlParameter { ParameterName = "@id", Value = id });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_LanDonGia_UpdateTonTai", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_LanDonGia_UpdateTonTai::Error occured.", ex);
            }
        }
        public DataTable LanDonGia_SelectOne(int id)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                pList.Add(new SqlParameter { ParameterName = "@id", Value = id });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_LanDonGia_SelectOne", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_LanDonGia_SelectOne::Error occured.", ex);
            }
        }

        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                pList.Add(new SqlParameter { ParameterName = "@id", Value = id });
                // The argument goes out as @idTrangThai, while LanDonGia_ThemMoi sends a similar
                // value as @iddTrangThai; names are sent exactly as written, so each must match
                // its own procedure.
                pList.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_LanDonGia_CapNhatTrangThai", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_LanDonGia_CapNhatTrangThai::Error occured.", ex);
            }
        }

        public DataTable Select_idKeHoachNam(int idKeHoachNam, int nam)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                pList.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
                // The lower-case @nam here and the capitalised @Nam in the insert methods are
                // separate names, each passed exactly as written.
                pList.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_LanDonGia_Select_idKeHoachNam", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_LanDonGia_Select_idKeHoachNam::Error occured.", ex);
            }
        }

        public DataTable DonGiaNhomTaiSan_ThemMoi(int idLanDonGia, int ID_HangMuc, int Nam, int idNhomTaiSan, int idChungLoai, double DonGia, int idLoaiDonGia, string GhiChu)
        {
            try
            {
                List<SqlParameter> pList = new List<SqlParameter>();
                pList.Add(new SqlParameter { ParameterName = "@idLanDonGia", Value = idLanDonGia });
                pList.Add(new SqlParameter { ParameterName = "@ID_HangMuc", Value = ID_HangMuc });
                pList.Add(new SqlParameter { ParameterName = "@Nam", Value = Nam });
                pList.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                pList.Add(new SqlParameter { ParameterName = "@idChungLoai", Value = idChungLoai });
                // DonGia is a double, so the parameter is inferred as SQL float; a price such as
                // 1234.5 is sent as a binary floating value, not as a fixed decimal.
                pList.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                pList.Add(new SqlParameter { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
                // A null GhiChu gives this parameter a null Value rather than DBNull.Value, so
                // ADO.NET treats it as not supplied.
                pList.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_ThemMoi", pList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_DonGiaNhomTaiSan_ThemMoi::Error occured.", ex);
            }
        }
         #endregion
    }
}
