/*
 * Runs a stored procedure on the connection held by the clsDBInteractionTaiSan base and returns
 * the result set as a named DataTable. Both methods follow the same order: build the command, add
 * an @iErrorCode output parameter, open the connection only when this object owns it (otherwise
 * join any pending transaction), fill, then check the code. A nonzero code is thrown and then
 * rewrapped by the method's own catch, so callers get the method-level message with the procedure
 * message inside. The finally block closes only an owned connection and disposes the command and
 * adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
    public class clsXDKH_DM_ChungLoaiSanPham : clsDBInteractionTaiSan
    {
        public DataTable GetDM_ChungLoaiSanPham()
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_DM_ChungLoaiSanPham_SelectAll]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable toReturn = new DataTable("DM_ChungLoaiSanPham");
            SqlDataAdapter adapter = new SqlDataAdapter(cmdToExecute);
            // The adapter already holds this command, so setting the connection after building the
            // adapter still applies to the fill.
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                // The output parameter starts with the current m_iErrorCode value; the procedure
                // is expected to overwrite it.
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // For a shared connection, the command joins the provider's open transaction,
                    // if there is one, so it can run inside that transaction.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                adapter.Fill(toReturn);
                // Output values are read only after Fill has consumed the whole result set, so
                // this read has to come after the fill.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != (SqlInt32)0)
                {
                    // This throw is caught by the catch below and wrapped again, so the
                    // procedure's error code ends up in the InnerException message.
                    throw new Exception("Stored Procedure 'pr_DM_ChungLoaiSanPham_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return toReturn;
            }
            catch (Exception ex)
            {
                throw new Exception("clsXDKH_DM_ChungLoaiSanPham::SelectAll::Error occured.", ex);
            }
            finally
            {
                // A shared connection is left open for its provider; closing it here would break
                // the caller's later commands and transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
                adapter.Dispose();
            }
        }

        public DataTable GetDSChuyen(string nam)
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_DinhMucTS_GetDSChuyen]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable toReturn = new DataTable("DinhMucTS");
            SqlDataAdapter adapter = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                // With Size 10 on an NVarChar input, a longer year string is cut to its first 10
                // characters before it is sent.
                cmdToExecute.Parameters.Add(new SqlParameter("@iNam", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                adapter.Fill(toReturn);
                // The field keeps this code after the call returns, and the next call seeds its
                // output parameter with it.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != (SqlInt32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DinhMucTS_GetDSChuyen' reported the ErrorCode: " + m_iErrorCode);
                }

                return toReturn;
            }
            catch (Exception ex)
            {
                throw new Exception("clsXDKH_DM_ChungLoaiSanPham::GetDSChuyen::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
                adapter.Dispose();
            }
        }
    }
}
