/*
 * Runs pr_PQ_QuanLyKho_GetAll for one iidKho and smaNhanVien and returns the helper's DataTable
 * unchanged. Parameter types are inferred from the int and string values, and any failure is
 * rethrown wrapped, with the procedure name in its message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using FENRIDOR;

namespace SyneRel
{
    public class clsPQ_QuanLyKho_Append : clsDBInteractionTaiSan
    {

        #region Contructor
        public clsPQ_QuanLyKho_Append()
            : base() { }
        #endregion
        #region Custom Methods
        public DataTable PQKho_GetAll(int iidKho, string smaNhanVien)
        {
            try
            {
                List<SqlParameter> listParam = new List<SqlParameter>();
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@iidKho",
                    Value = iidKho
                });
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@smaNhanVien",
                    Value = smaNhanVien
                });

                // A new helper is made on each call rather than kept in a field.
                clsDB_Helper helper = new clsDB_Helper();
                DataTable result = helper.ExcuteStore("pr_PQ_QuanLyKho_GetAll", listParam);
                return result;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_PQ_QuanLyKho_GetAll::Error occured.", Ex);
            }
        }

        #endregion
    }
}
