/*
 * Reads and writes rows of a configuration table, each keyed by a code and holding a name and a
 * value, by running one stored procedure per operation. Callers set the fields through the
 * properties and then call an operation, which sends those fields as parameters. SelectOne also
 * copies the first returned row back into the fields. Every operation follows the same sequence:
 * bind the inherited connection, open it only when it was created locally, otherwise join the
 * provider's pending transaction, run the procedure, read the @iErrorCode output, and throw on a
 * nonzero code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace SyneRel
{
    /// <summary>
    /// The connection fields used below (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
    /// m_cpMainConnectionProvider) and m_iErrorCode come from the base class, and these overrides
    /// supply the table-specific procedures.
    /// </summary>
    public class clsCauHinh : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// Each SqlString field starts as SqlString.Null, so any column not set through its
        /// property reaches the procedures as a database NULL.
        /// </summary>
        private SqlString m_sGiaTri;
        private SqlString m_sTenCauHinh;
        private SqlString m_sMaCauHinh;
        public clsCauHinh() { }
        public override bool Insert()
        {
            // The command borrows the inherited connection and does not own it, so finally
            // disposes only the command.
            SqlCommand cmInsert = new SqlCommand();
            cmInsert.CommandText = "dbo.[pr_CauHinh_Insert]";
            cmInsert.CommandType = CommandType.StoredProcedure;
            cmInsert.Connection = m_scoMainConnection;
            try
            {
                // The value argument is the current field, so the procedure receives whatever the
                // properties last held. The false nullable flag and the Proposed row version
                // matter only to DataAdapter updates, not to this direct call.
                cmInsert.Parameters.Add(new SqlParameter("@sMaCauHinh", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaCauHinh));
                cmInsert.Parameters.Add(new SqlParameter("@sTenCauHinh", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenCauHinh));
                cmInsert.Parameters.Add(new SqlParameter("@sGiaTri", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGiaTri));
                // @iErrorCode is an output parameter, and its initial value is simply the last
                // stored code, which the procedure's result replaces.
                cmInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // A locally created connection is opened here and closed in finally. A provider
                // connection is not opened here, and if the provider has a transaction pending the
                // command is enlisted in it, since SqlClient refuses to run a command without that
                // Transaction on such a connection.
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                cmInsert.ExecuteNonQuery();
                // Output parameter values exist only after execution, so the code can be read no
                // earlier than this.
                m_iErrorCode = (SqlInt32)cmInsert.Parameters["@iErrorCode"].Value;
                // A nonzero code becomes an exception that the catch below wraps. For code 5 the
                // caller sees "clsCauHinh::Insert::Error occured." with an inner message ending
                // "ErrorCode: 5". The method therefore returns true or throws, never false.
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_CauHinh_Insert' reported the ErrorCode: " + m_iErrorCode);

                return (true);
            }
            catch (Exception ex)
            {
                // SQL errors and the nonzero-code throw both reach the caller as this wrapper,
                // with the cause kept in InnerException.
                throw new Exception("clsCauHinh::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs on success and failure alike, so a locally created connection is not left
                // open after the call.
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmInsert.Dispose();
            }
        }
        /// <summary>
        /// Same sequence as Insert, sending the same three fields to the update procedure.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmUpdate = new SqlCommand();
            cmUpdate.CommandText = "dbo.[pr_CauHinh_Update]";
            cmUpdate.CommandType = CommandType.StoredProcedure;
            cmUpdate.Connection = m_scoMainConnection;
            try
            {
                cmUpdate.Parameters.Add(new SqlParameter("@sMaCauHinh", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaCauHinh));
                cmUpdate.Parameters.Add(new SqlParameter("@sTenCauHinh", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenCauHinh));
                cmUpdate.Parameters.Add(new SqlParameter("@sGiaTri", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGiaTri));
                cmUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                cmUpdate.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_CauHinh_Update' reported the ErrorCode: " + m_iErrorCode);

                return (true);
            }
            catch (Exception ex)
            {
                throw new Exception("clsCauHinh::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmUpdate.Dispose();
            }
        }
        /// <summary>
        /// Only the key is sent, and the name and value fields stay unchanged in this object.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmDelete = new SqlCommand();
            cmDelete.CommandText = "dbo.[pr_CauHinh_Delete]";
            cmDelete.CommandType = CommandType.StoredProcedure;
            cmDelete.Connection = m_scoMainConnection;
            try
            {
                cmDelete.Parameters.Add(new SqlParameter("@sMaCauHinh", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaCauHinh));
                cmDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                cmDelete.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmDelete.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_CauHinh_Delete' reported the ErrorCode: " + m_iErrorCode);

                return (true);
            }
            catch (Exception ex)
            {
                throw new Exception("clsCauHinh::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmDelete.Dispose();
            }
        }
        /// <summary>
        /// Returns the whole result table and, as a side effect, loads its first row into the
        /// fields. With no rows the table is empty and the fields keep their previous values.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmSelect = new SqlCommand();
            cmSelect.CommandText = "dbo.[pr_CauHinh_SelectOne]";
            cmSelect.CommandType = CommandType.StoredProcedure;
            DataTable tbData = new DataTable("CauHinh");
            // The adapter wraps this same command, so the parameters added below and the
            // connection set next apply to Fill.
            SqlDataAdapter dap = new SqlDataAdapter(cmSelect);
            cmSelect.Connection = m_scoMainConnection;
            try
            {
                cmSelect.Parameters.Add(new SqlParameter("@sMaCauHinh", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaCauHinh));
                cmSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                // Fill leaves an already open connection open, so the local open above still pairs
                // with the close in finally. The output code is read only after Fill has consumed
                // the result set.
                dap.Fill(tbData);
                m_iErrorCode = (SqlInt32)cmSelect.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_CauHinh_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                if (tbData.Rows.Count > 0)
                {
                    // MaCauHinh is read with a direct cast. The other two columns map DBNull to
                    // SqlString.Null, so a NULL in the table stays distinct from an empty string.
                    m_sMaCauHinh = (string)tbData.Rows[0]["MaCauHinh"];
                    m_sTenCauHinh = tbData.Rows[0]["TenCauHinh"] != System.DBNull.Value ? (string)tbData.Rows[0]["TenCauHinh"] : SqlString.Null;
                    m_sGiaTri = tbData.Rows[0]["GiaTri"] != System.DBNull.Value ? (string)tbData.Rows[0]["GiaTri"] : SqlString.Null;
                }
                return tbData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsCauHinh::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmSelect.Dispose();
                dap.Dispose();
            }
        }
        /// <summary>
        /// Sends only the error-code parameter and leaves the fields untouched, and every returned
        /// row ends up in the table.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmSelect = new SqlCommand();
            cmSelect.CommandText = "dbo.[pr_CauHinh_SelectAll]";
            cmSelect.CommandType = CommandType.StoredProcedure;
            DataTable tbData = new DataTable("CauHinh");
            SqlDataAdapter dap = new SqlDataAdapter(cmSelect);
            cmSelect.Connection = m_scoMainConnection;
            try
            {
                cmSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                dap.Fill(tbData);
                m_iErrorCode = (SqlInt32)cmSelect.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_CauHinh_SelectAll' reported the ErrorCode: " + m_iErrorCode);

                return (tbData);
            }
            catch (Exception ex)
            {
                throw new Exception("clsCauHinh::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmSelect.Dispose();
                dap.Dispose();
            }
        }
        /// <summary>
        /// Rejects SqlString.Null with ArgumentOutOfRangeException before storing, while an empty
        /// string is accepted.
        /// </summary>
        public SqlString sMaCauHinh
        {
            get { return m_sMaCauHinh; }
            set
            {
                SqlString sMaCauHinhTemp = value;
                if (sMaCauHinhTemp.IsNull)
                    throw new ArgumentOutOfRangeException("sMaCauHinh", "sMaCauHinh can't be NULL");

                m_sMaCauHinh = value;
            }
        }
        /// <summary>
        /// Unlike the key, name and value accept Null, which is passed on to the procedures as
        /// NULL.
        /// </summary>
        public SqlString sTenCauHinh
        {
            get { return m_sTenCauHinh; }
            set { m_sTenCauHinh = value; }
        }
        public SqlString sGiaTri
        {
            get { return m_sGiaTri; }
            set { m_sGiaTri = value; }
        }
    }
}
