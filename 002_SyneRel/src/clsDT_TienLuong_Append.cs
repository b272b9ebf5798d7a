/*
 * Reads and deletes tender-related rows through stored procedures, mapping each argument to a
 * named SQL parameter. The list query hands only a procedure name and a parameter list to a new
 * helper object. The delete instead runs its own command on the connection inherited from the base
 * class, and it joins that connection's pending transaction when one exists. Both methods rethrow
 * any failure wrapped in a new exception, with the original kept as InnerException.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel
{
    class clsDT_TienLuong_Append : clsDBInteractionTaiSan
    {
        
        #region DANH SACH
        public DataTable DanhSach(int idGoiThau)
        {
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@idGoiThau",
                    Value = idGoiThau
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_DT_TienLuong_DanhSach", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DT_TienLuong_DanhSach::Error occured.", ex);
            }
        }
        #endregion       
        #region Delete_WidGoiThau_idChungLoaiTaiSan

        /// <summary>
        /// Returns true once the procedure has run. Any failure, in opening or in executing,
        /// surfaces as the wrapped exception, so false is never returned.
        /// </summary>
        public Boolean Delete_WidGoiThau_idChungLoaiTaiSan(Int32 iGoiThau, Int32 iChungLoai)
        {
            SqlCommand cmSQLCommand = new SqlCommand();

            cmSQLCommand.CommandText = "dbo.[pr_DT_TienLuong_Delete_WidGoiThau_idChungLoaiTaiSan]";
            cmSQLCommand.CommandType = CommandType.StoredProcedure;
            cmSQLCommand.Connection = m_scoMainConnection;

            try
            {
                // These names carry an extra i compared with the list query's @idGoiThau, and each
                // must match the procedure's own parameter name. Size 4, precision 10 and scale 0
                // describe a 32-bit int.
                cmSQLCommand.Parameters.Add(new SqlParameter("@iidGoiThau", SqlDbType.Int, 4, ParameterDirection.Input, false, ((Byte)(10)), ((Byte)(0)), "", DataRowVersion.Proposed, iGoiThau));
                cmSQLCommand.Parameters.Add(new SqlParameter("@iidChungLoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((Byte)(10)), ((Byte)(0)), "", DataRowVersion.Proposed, iChungLoai));

                // A connection created locally is opened here and closed in finally. A supplied
                // connection is expected to be open already and only gets its pending transaction
                // attached, because SqlClient refuses to run a command on a connection with an
                // open local transaction unless the command is enlisted in it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmSQLCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDT_TienLuong_Append::Delete_WidGoiThau_idChungLoaiTaiSan::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                // The command is disposed on every path. The connection, though, is closed only
                // when this object created it.
                cmSQLCommand.Dispose();
            }
        }
        #endregion
    }
}
