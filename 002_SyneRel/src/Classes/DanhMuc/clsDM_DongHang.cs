/*
 * Lists, deletes and adds-or-edits DongHang rows through three stored procedures called via
 * clsDB_Helper. Each method returns whatever table its procedure yields, and no state is kept
 * between calls. Errors are rethrown with the procedure name, and the original is kept as
 * InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
using System.Collections.Generic;
namespace SyneRel.Classes.DanhMuc
{
    internal class clsDM_DongHang
    {
        #region DongHang
        /// <summary>
        /// Passes an empty parameter list, so pr_DongHang_DanhSach is called with no arguments.
        /// </summary>
        public DataTable DongHang_DanhSach()
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_DongHang_DanhSach", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DongHang_DanhSach::Error occured.", ex);
            }
        }
        /// <summary>
        /// Returns a DataTable even for a delete; whatever result set pr_DongHang_Delete produces
        /// is handed back unchanged and not checked here.
        /// </summary>
        public DataTable DongHang_Delete(int ID_DongHang)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@ID_DongHang", Value = ID_DongHang });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_DongHang_Delete", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DongHang_Delete::Error occured.", ex);
            }
        }
        /// <summary>
        /// One method serves both adding and editing. Which case applies for a given ID_DongHang is
        /// decided inside pr_DongHang_ThemSua, not here. Ten_DongHang is sent exactly as given.
        /// </summary>
        public DataTable DongHang_ThemSua(int ID_DongHang, string Ten_DongHang, bool IsSuDung, int PhanLoai)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@ID_DongHang", Value = ID_DongHang });
                plstParameters.Add(new SqlParameter() { ParameterName = "@Ten_DongHang", Value = Ten_DongHang });
                plstParameters.Add(new SqlParameter() { ParameterName = "@IsSuDung", Value = IsSuDung });
                plstParameters.Add(new SqlParameter() { ParameterName = "@PhanLoai", Value = PhanLoai });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_DongHang_ThemSua", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DongHang_ThemSua::Error occured.", ex);
            }
        }
        #endregion
    }
}
