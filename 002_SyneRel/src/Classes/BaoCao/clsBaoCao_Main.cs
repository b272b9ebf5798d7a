/*
 * Runs the stored procedure pr_DanhSachChoDuyet with an approval flag, a date and a staff code,
 * and returns the table it produces.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SyneRel.Classes.BaoCao
{
    public class clsBaoCao_Main : FENRIDOR.clsDBInteractionTaiSan
    {
        #region Constructor

        public clsBaoCao_Main()
        {

        }

        #endregion
        #region DanhSachChoDuyet

        public DataTable DanhSachChoDuyet(bool isDaDuyet,DateTime ngay,string manhanvien)
        {
            try
            {
                // No SqlDbType is set, so ADO.NET infers each parameter's type from its value:
                // bool gives Bit, DateTime gives DateTime and string gives NVarChar.
                List<SqlParameter> ps = new List<SqlParameter>();
                ps.Add(new SqlParameter { ParameterName = "@isDaDuyet", Value = isDaDuyet });
                ps.Add(new SqlParameter { ParameterName = "@ngay", Value = ngay });
                ps.Add(new SqlParameter { ParameterName = "@manhanvien", Value = manhanvien });
                clsDB_Helper dbhelper = new clsDB_Helper();
                // Any exception, here or in the helper, is rethrown with the procedure name, and
                // the original is kept as InnerException.
                DataTable dt = dbhelper.ExcuteStore("pr_DanhSachChoDuyet",ps);
                return dt;
            }
            catch (Exception ex)
            { throw new Exception("pr_DanhSachChoDuyet::Error occured.", ex); }
        }
        #endregion
    }
}
