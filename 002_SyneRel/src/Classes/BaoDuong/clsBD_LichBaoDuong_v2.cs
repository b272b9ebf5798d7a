/*
 * Deletes one record by calling the stored procedure pr_BD_LichBaoDuong_Delete with iID as its
 * single parameter, and returns the DataTable that clsDB_Helper.ExcuteStore produces.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SyneRel.Classes.BaoDuong
{
    class clsBD_LichBaoDuong_v2
    {
        #region Lịch bảo dưỡng - Xóa
        public DataTable BD_LichBaoDuong_Delete(int iID)
        {
            try
            {
                List<SqlParameter> paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter()
                {
                    ParameterName = "@iID",
                    Value = iID
                });

                // A new helper is created for this one call, so this class keeps no connection or
                // state between deletes.
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_Delete", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that names the procedure, with the
                // original kept as InnerException, so callers catching SqlException directly will
                // not match it.
                throw new Exception("pr_BD_LichBaoDuong_Delete::Error occured.", ex);
            }
        }
        #endregion
    }
}
