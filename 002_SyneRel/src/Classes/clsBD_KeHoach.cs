/*
 * Wraps stored procedures that return maintenance plan data and a branch's full name. Each method
 * builds named SqlParameters, runs one procedure through a new clsDB_Helper with ExcuteStore, and
 * returns the resulting DataTable. Any exception is thrown again as a plain Exception whose
 * message names the procedure and whose InnerException holds the original error. Parameter names
 * must match those the procedure declares, and they differ between versions, such as @daTuNgay
 * against @tuNgay and @idLoaiTS against @idLoaiTaiSan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using FENRIDOR;
namespace SyneRel.Classes
{
    /// <summary>
    /// Derives from clsDBInteractionTaiSan, yet every method here makes its own clsDB_Helper
    /// instead of using inherited members.
    /// </summary>
    public class clsBD_KeHoach : clsDBInteractionTaiSan
    {
        public clsBD_KeHoach()
        {
        }

        public DataTable BaoDuong_KeHoach(string maChiNhanh, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // A null string is stored as a null Value, not DBNull.Value, so ADO.NET treats the
                // parameter as not supplied.
                parameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                // The dates are passed with their time of day, so the caller decides whether the
                // range bounds fall at midnight.
                parameters.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                DataTable tbl = new clsDB_Helper().ExcuteStore("pr_BaoDuong_KeHoach", parameters);
                return tbl;
            }
            catch (Exception ex)
            {
                // Callers need InnerException to see the database error; the outer message only
                // names the procedure.
                throw new Exception("pr_BaoDuong_KeHoach::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes no viewing-employee argument, so a caller that switches from BaoDuong_KeHoach
        /// loses that filter.
        /// </summary>
        public DataTable BaoDuong_KeHoach_v2(string maChiNhanh, int idLoaiTaiSan, DateTime tuNgay, DateTime denNgay)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                parameters.Add(new SqlParameter() { ParameterName = "@tuNgay", Value = tuNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@denNgay", Value = denNgay });
                DataTable tbl = new clsDB_Helper().ExcuteStore("pr_BaoDuong_KeHoach_v2", parameters);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_KeHoach_v2::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the asset-type ID first, unlike the other methods. Swapped arguments fail to
        /// compile because the types differ.
        /// </summary>
        public DataTable BaoDuong_KeHoach_v3(int idLoaiTS, string MaChiNhanh, DateTime tuNgay, DateTime denNgay, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                parameters.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@tuNgay", Value = tuNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@denNgay", Value = denNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                DataTable tbl = new clsDB_Helper().ExcuteStore("pr_BaoDuong_KeHoach_v3", parameters);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_KeHoach_v3::Error occured.", ex);
            }
        }

        /// <summary>
        /// Has no date range, so the procedure alone decides which period it returns.
        /// </summary>
        public DataTable BaoDuong_KeHoach_2608(string maChiNhanh, int idLoaiTaiSan, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                parameters.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                DataTable tbl = new clsDB_Helper().ExcuteStore("pr_BaoDuong_KeHoach_2608", parameters);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_KeHoach_2608::Error occured.", ex);
            }
        }

        /// <summary>
        /// Returns a table instead of a string, so callers read the name from its rows and must
        /// handle an empty result.
        /// </summary>
        public DataTable TenDayDu_ChiNhanh(string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                DataTable tbl = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_TenDayDu_ChiNhanh", parameters);
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Get_TenDayDu_ChiNhanh::Error occured.", ex);
            }
        }
    }
}
