/*
 * Reads and writes one row of a grouping category through five stored procedures: insert, update,
 * delete, select one and select all. Each method follows the same path: it builds a
 * stored-procedure SqlCommand on the inherited connection, opens that connection only when it was
 * created locally, and otherwise joins the provider's pending transaction. After execution it
 * reads the @iErrorCode output and throws if it is nonzero, wraps any exception with a method tag,
 * and in finally closes a local connection and disposes the command. Callers set the properties
 * first; Insert writes the new ID back, and SelectOne loads the first returned row into the
 * fields.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data;

namespace SyneRel.Classes
{
    public class clsDM_PhanLoaiNhom : FENRIDOR.clsDBInteractionTaiSan
    {
        #region private data

        /// <summary>
        /// A default SqlInt32 is SQL null, so until it is assigned, or filled by Insert or
        /// SelectOne, this sends null to the procedures.
        /// </summary>
        private SqlInt32 m_iID_PhanLoaiNhom;
        private SqlString m_sTenPhanLoaiNhom;

        #endregion!--private data--

        #region constructors

        public clsDM_PhanLoaiNhom()
        {
        }

        #endregion!--constructors--

        #region public methods

        /// <summary>
        /// Sends only the name and receives the new key through an output parameter, so any ID set
        /// beforehand is ignored and then overwritten.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_DM_PhanLoaiNhom_Insert]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                #region parameters

                // The declared size of 100 limits what is sent, so a longer name is cut to 100
                // characters on input.
                sqlCmd.Parameters.Add(new SqlParameter("@sTenPhanLoaiNhom", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenPhanLoaiNhom));
                // Marked Output, so the current field value is only a starting value; the
                // procedure's result replaces it after execution.
                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhanLoaiNhom", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhanLoaiNhom));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                #endregion!--parameters--
                // A locally created connection is opened here and closed in finally; a shared one
                // is expected to be open already, and the command must be given the pending
                // transaction, because SqlClient refuses to run a command without it while a
                // transaction is active on the connection.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sqlCmd.ExecuteNonQuery();

                #region re-transfer output params
                // Output values are read only after ExecuteNonQuery; the casts depend on the
                // parameters having been seeded with SqlInt32 values.
                m_iID_PhanLoaiNhom = (SqlInt32)sqlCmd.Parameters["@iID_PhanLoaiNhom"].Value;
                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                #endregion!--re-transfer output params--

                // Thrown inside the try block, so the catch wraps it again: the outer message
                // names the method and the inner one carries the code.
                if (m_iErrorCode != (SqlInt32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanLoaiNhom_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                // The only non-throwing exit, so the method never returns false, and callers
                // detect failure by exception only.
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, including the error-code check above, leaves as a plain Exception
                // holding the original as InnerException.
                throw new Exception("clsDM_PhanLoaiNhom::Insert::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Identifies the row by m_iID_PhanLoaiNhom and replaces its name, so the ID must be set
        /// first, either directly or through Insert or SelectOne.
        /// </summary>
        public override bool Update()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_DM_PhanLoaiNhom_Update]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                #region parameters

                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhanLoaiNhom", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhanLoaiNhom));
                sqlCmd.Parameters.Add(new SqlParameter("@sTenPhanLoaiNhom", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenPhanLoaiNhom));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                #endregion!--parameters--
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sqlCmd.ExecuteNonQuery();

                #region re-transfer output params

                // Only the error code comes back; a missing row shows up here only if the
                // procedure reports it through this code.
                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                #endregion!--re-transfer output params--

                if (m_iErrorCode != (SqlInt32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanLoaiNhom_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_PhanLoaiNhom::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Deletes by ID alone; the name field is not sent and stays unchanged in memory.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_DM_PhanLoaiNhom_Delete]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                #region parameters

                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhanLoaiNhom", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhanLoaiNhom));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                #endregion!--parameters--
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sqlCmd.ExecuteNonQuery();

                #region re-transfer output params

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                #endregion!--re-transfer output params--

                if (m_iErrorCode != (SqlInt32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanLoaiNhom_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_PhanLoaiNhom::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Returns the table filled by the procedure and also copies its first row into this
        /// object's fields, so the returned table and the properties agree after a successful call.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_DM_PhanLoaiNhom_SelectOne]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable dtbResult = new DataTable("DM_PhanLoaiNhom");
            SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                #region parameters

                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhanLoaiNhom", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhanLoaiNhom));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                #endregion!--parameters--
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill finishes reading the result set before returning, which is why @iErrorCode
                // can be read on the next line.
                sqlAdapter.Fill(dtbResult);

                #region re-transfer output params

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                #endregion!--re-transfer output params--

                if (m_iErrorCode != (SqlInt32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanLoaiNhom_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // On an empty result the fields keep their earlier values and an empty table is
                // returned; a DBNull in either column makes the casts throw, and that surfaces as
                // the wrapped exception.
                if (dtbResult.Rows.Count > 0)
                {
                    m_iID_PhanLoaiNhom = (SqlInt32)(int)dtbResult.Rows[0]["ID_PhanLoaiNhom"];
                    m_sTenPhanLoaiNhom = (SqlString)(string)dtbResult.Rows[0]["TenPhanLoaiNhom"];
                }

                return dtbResult;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_PhanLoaiNhom::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCmd.Dispose();
                // The adapter is disposed along with the command, even when an error is being
                // rethrown.
                sqlAdapter.Dispose();
            }
        }

        /// <summary>
        /// Takes no key and leaves the fields untouched; it only fills and returns the table, or
        /// throws on a nonzero error code.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_DM_PhanLoaiNhom_SelectAll]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable dtbResult = new DataTable("DM_PhanLoaiNhom");
            SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                #region parameters

                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                #endregion!--parameters--
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlAdapter.Fill(dtbResult);

                #region re-transfer output params

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                #endregion!--re-transfer output params--

                if (m_iErrorCode != (SqlInt32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanLoaiNhom_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dtbResult;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_PhanLoaiNhom::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCmd.Dispose();
                sqlAdapter.Dispose();
            }
        }

        #endregion!--public methods--
    	#region public properties

        /// <summary>
        /// The setter rejects SqlInt32.Null, but the field still starts as null, so the getter can
        /// return null before any assignment.
        /// </summary>
        public SqlInt32 iID_PhanLoaiNhom
        {
            set
            {
                if (((SqlInt32)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_PhanLoaiNhom", "iID_PhanLoaiNhom can't be NULL");
                }
                m_iID_PhanLoaiNhom = value;
            }
            get
            {
                return m_iID_PhanLoaiNhom;
            }
        }
        /// <summary>
        /// Only SQL null is rejected; an empty string passes, and length is limited only by the
        /// 100-character parameter when the value is sent.
        /// </summary>
        public SqlString sTenPhanLoaiNhom
        {
            set
            {
                if (((SqlString)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("sTenPhanLoaiNhom", "sTenPhanLoaiNhom can't be NULL");
                }
                m_sTenPhanLoaiNhom = value;
            }
            get
            {
                return m_sTenPhanLoaiNhom;
            }
        }
        #endregion!--public properties--
    }
}
