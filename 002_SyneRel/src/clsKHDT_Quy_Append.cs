/*
 * Each method wraps one stored procedure: it builds a list of named SqlParameters from its
 * arguments, passes the procedure name and list to a new clsDB_Helper through ExcuteStore, and
 * returns the resulting DataTable. CapNhatTrangThai is the exception and returns nothing. No state
 * is kept between calls, so methods can be called in any order. Any failure is rethrown as a plain
 * Exception whose message starts with the procedure name, with the original exception kept as
 * InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// None of the inherited connection members are used here; every call creates its own
    /// clsDB_Helper.
    /// </summary>
    public class clsKHDT_Quy_Append : clsDBInteractionTaiSan
    {
        public void CapNhatTrangThai(int id, int idTrangThai)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                parameters.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                parameters.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
                new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_CapNhatTrangThai", parameters);
            }
            catch (Exception ex)
            {
                // The procedure name in the message tells which call failed; the underlying
                // database error stays available as InnerException.
                throw new Exception("pr_KHDT_Quy_CapNhatTrangThai::Error occured.", ex);
            }
        }

        public DataTable GetAll(int iNam)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                parameters.Add(new SqlParameter() { ParameterName = "@iNam", Value = iNam });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_GetAll", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_Quy_GetAll::Error occured.", ex);
            }
        }

        public DataTable GetChiTiet(int iNam, byte byQuy)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                parameters.Add(new SqlParameter() { ParameterName = "@iNam", Value = iNam });
                parameters.Add(new SqlParameter() { ParameterName = "@byQuy", Value = byQuy });
                DataTable dt = new clsDB_Helper().ExcuteStore("spKHDT_Quy_TongHop_GetChiTiet", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spKHDT_Quy_TongHop_GetChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same three values as HanMuc in the same order; the two methods differ only in
        /// the procedure they call.
        /// </summary>
        public DataTable ChiTietQuy_TheoChiNhanh(string machinhanh, int nam, int quy)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                parameters.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                parameters.Add(new SqlParameter() { ParameterName = "@quy", Value = quy });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_NamCT_ThucHien_ChiTietQuy_TheoChiNhanh", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KH_DauTu_NamCT_ThucHien_ChiTietQuy_TheoChiNhanh::Error occured.", ex);
            }
        }
        public DataTable ChiTietQuy_TheoChiNhanh_Nam(string machinhanh, int nam)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                parameters.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_NamCT_ThucHien_ChiTietQuy_TheoChiNhanh_Nam", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KH_DauTu_NamCT_ThucHien_ChiTietQuy_TheoChiNhanh_Nam::Error occured.", ex);
            }
        }
        public DataTable DanhSachQuy()
        {
            try
            {
                // The list stays empty but is still passed, because ExcuteStore takes a list
                // rather than null.
                List<SqlParameter> parameters = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachQuy", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachQuy::Error occured.", ex);
            }
        }

        public DataTable HanMuc(string machinhanh, int nam, int quy)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                parameters.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                parameters.Add(new SqlParameter() { ParameterName = "@quy", Value = quy });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_NamCT_ThucHien_ChiTietQuy_TheoChiNhanh_HanMuc", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KH_DauTu_NamCT_ThucHien_ChiTietQuy_TheoChiNhanh_HanMuc::Error occured.", ex);
            }
        }
    }
}
