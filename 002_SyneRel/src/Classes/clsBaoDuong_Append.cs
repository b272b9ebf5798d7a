/*
 * Fetches TaiSan lists for BaoDuong through three stored procedures called via clsDB_Helper,
 * returning each result as a DataTable. The class derives from clsDBInteractionTaiSan, but none of
 * the methods here use the inherited connection or fields. Each call builds its own parameters and
 * helper, so calls are independent. Errors are rethrown with the procedure name, and the original
 * exception is kept inside.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
using System.Collections.Generic;

namespace SyneRel.Classes
{
    public class clsBaoDuong_Append : clsDBInteractionTaiSan
    {
        #region BaoDuong
        /// <summary>
        /// maChiNhanh is the only filter. It is passed as given, without the null-to-DBNull.Value
        /// conversion that the report methods apply.
        /// </summary>
        public DataTable DanhSachTaiSan(string maChiNhanh)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_BaoDuong_DanhSachTaiSan", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_DanhSachTaiSan::Error occured.", ex);
            }
        }
        /// <summary>
        /// All four filters are always sent together. Any special meaning for values such as 0 for
        /// idLoaiTaiSan or an empty sothe_TaiSan belongs to pr_BaoDuong_Get_DanhSachTaiSan.
        /// </summary>
        public DataTable Get_DanhSachTaiSan(string maChiNhanh, int idLoaiTaiSan, int idNguonGoc, string sothe_TaiSan)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                plstParameters.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                plstParameters.Add(new SqlParameter() { ParameterName = "@idNguonGoc", Value = idNguonGoc });
                plstParameters.Add(new SqlParameter() { ParameterName = "@sothe_TaiSan", Value = sothe_TaiSan });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_BaoDuong_Get_DanhSachTaiSan", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_Get_DanhSachTaiSan::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes the same four filters as Get_DanhSachTaiSan plus nhanVienXem and sends them to a
        /// separate procedure. The list returned can therefore depend on nhanVienXem, and both
        /// parameter sets must stay in step with their procedures.
        /// </summary>
        public DataTable Get_DanhSachTaiSan_PhanQuyen(string maChiNhanh, int idLoaiTaiSan, int idNguonGoc, string sothe_TaiSan, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                plstParameters.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                plstParameters.Add(new SqlParameter() { ParameterName = "@idNguonGoc", Value = idNguonGoc });
                plstParameters.Add(new SqlParameter() { ParameterName = "@sothe_TaiSan", Value = sothe_TaiSan });
                plstParameters.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_BaoDuong_Get_DanhSachTaiSan_PhanQuyen", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_Get_DanhSachTaiSan_PhanQuyen::Error occured.", ex);
            }
        }
        #endregion
    }
}
