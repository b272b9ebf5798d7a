/*
 * Maps one row of a table to an object and reads and writes it only through stored procedures,
 * using the connection, transaction provider and error-code field the class uses but does not
 * declare here. Each data method follows the same steps: build a command for one procedure, bind
 * the matching fields as parameters, open the connection or join a pending transaction, execute,
 * read back @iErrorCode, and throw if it is nonzero. Callers set the properties first. Delete and
 * SelectOne need iID, Insert needs iID_ChucNang and sMoTa, Update needs all three, and
 * UpdateAllWID_ChucNangLogic needs iID_ChucNang and iID_ChucNangOld. Insert and SelectOne write
 * results back into the fields.
 */
namespace SyneRel
{
    using System;
    using System.Data;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using FENRIDOR;

    public class clsHD_SuDung_MoTa : clsDBInteractionTaiSan
    {
        /// <summary>
        /// Every field starts as a Sql null, so a value the caller never set reaches the procedure
        /// as a database NULL rather than as 0 or an empty string.
        /// </summary>
        private SqlInt32 m_iID = SqlInt32.Null;
        private SqlInt32 m_iID_ChucNang = SqlInt32.Null;
        /// <summary>
        /// Read only by UpdateAllWID_ChucNangLogic, which sends it next to m_iID_ChucNang; no other
        /// method sends it or loads it.
        /// </summary>
        private SqlInt32 m_iID_ChucNangOld = SqlInt32.Null;
        private SqlString m_sMoTa = SqlString.Null;

        public clsHD_SuDung_MoTa()
        {
        }

        /// <summary>
        /// Sends only m_iID, so iID must be set, directly or by SelectOne or Insert, before
        /// calling; with the initial Null the procedure receives NULL as its key.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_HD_SuDung_MoTa_Delete]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {
                // The arguments after the direction (not nullable, precision 10, scale 0, empty
                // source column, Proposed) only matter when a data adapter maps columns; here the
                // value is given directly.
                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // A connection this object created is opened here and closed in finally, so each
                // call is self-contained; a provider-owned connection is expected to be open
                // already.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // SqlClient rejects a command on a connection with an open transaction unless
                    // the command is enlisted in it, so the provider's transaction is attached
                    // whenever one is pending.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                objSqlCommand.ExecuteNonQuery();
                // The output parameter is only filled once ExecuteNonQuery returns. If the
                // procedure leaves it NULL, the comparison below yields SqlBoolean.Null and the
                // bool cast throws, which the catch wraps like any other failure.
                m_iErrorCode = (SqlInt32) objSqlCommand.Parameters["@iErrorCode"].Value;
                if ((bool) (m_iErrorCode != 0))
                {
                    // Example: a procedure error code of 5 gives the message "...reported the
                    // ErrorCode: 5", and that exception then becomes the inner exception of the
                    // wrapper thrown by the catch.
                    throw new Exception("Stored Procedure 'pr_HD_SuDung_MoTa_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                // Every failure, whether from SQL, the connection or the error-code check, leaves
                // as a plain Exception with this method's name in its message and the cause kept
                // as InnerException.
                throw new Exception("clsHD_SuDung_MoTa::Delete::Error occured.", exception);
            }
            finally
            {
                // Only a locally created connection is closed; a provider's connection stays open
                // so later calls in the same transaction can reuse it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                objSqlCommand.Dispose();
            }
        }

        public override bool Insert()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_HD_SuDung_MoTa_Insert]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@iID_ChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChucNang));
                // Size -1 with NVarChar declares nvarchar(max), so the description is not cut to a
                // fixed length.
                objSqlCommand.Parameters.Add(new SqlParameter("@sMoTa", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMoTa));
                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                objSqlCommand.ExecuteNonQuery();
                // m_iID is overwritten before the error code is checked, so it changes even when
                // the call then throws.
                m_iID = (SqlInt32) objSqlCommand.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32) objSqlCommand.Parameters["@iErrorCode"].Value;
                if ((bool) (m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_HD_SuDung_MoTa_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                throw new Exception("clsHD_SuDung_MoTa::Insert::Error occured.", exception);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends the current and previous ChucNang values and no row ID, so the result does not
        /// depend on m_iID; m_iID_ChucNangOld must be set through iID_ChucNangOld first, or NULL is
        /// sent.
        /// </summary>
        public bool UpdateAllWID_ChucNangLogic()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_HD_SuDung_MoTa_UpdateAllWID_ChucNangLogic]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@iID_ChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChucNang));
                objSqlCommand.Parameters.Add(new SqlParameter("@iID_ChucNangOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChucNangOld));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                objSqlCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32) objSqlCommand.Parameters["@iErrorCode"].Value;
                if ((bool) (m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_HD_SuDung_MoTa_UpdateAllWID_ChucNangLogic' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                throw new Exception("clsHD_SuDung_MoTa::UpdateAllWID_ChucNangLogic::Error occured.", exception);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends the key and both data fields together, so a field left Null is sent as NULL rather
        /// than being skipped.
        /// </summary>
        public override bool Update()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_HD_SuDung_MoTa_Update]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                objSqlCommand.Parameters.Add(new SqlParameter("@iID_ChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChucNang));
                objSqlCommand.Parameters.Add(new SqlParameter("@sMoTa", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMoTa));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                objSqlCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32) objSqlCommand.Parameters["@iErrorCode"].Value;
                if ((bool) (m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_HD_SuDung_MoTa_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                throw new Exception("clsHD_SuDung_MoTa::Update::Error occured.", exception);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields in a table named HD_SuDung_MoTa; the fields of
        /// this object are neither read as input nor changed.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_HD_SuDung_MoTa_SelectAll]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable = new DataTable("HD_SuDung_MoTa");
            // The adapter wraps the command, so the connection and transaction assigned to the
            // command below are the ones Fill uses.
            SqlDataAdapter adapter = new SqlDataAdapter(objSqlCommand);
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Fill reads and closes the result set; SqlClient only fills output parameters
                // after the reader closes, so @iErrorCode can be read only after this line.
                adapter.Fill(dataTable);
                m_iErrorCode = (SqlInt32) objSqlCommand.Parameters["@iErrorCode"].Value;
                if ((bool) (m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_HD_SuDung_MoTa_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dataTable;
            }
            catch (Exception exception)
            {
                throw new Exception("clsHD_SuDung_MoTa::SelectAll::Error occured.", exception);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                objSqlCommand.Dispose();
                // The adapter is disposed as well as the command, because both were created in
                // this method.
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Same flow as SelectAll but sends m_iID_ChucNang as the only input, so the caller sets
        /// iID_ChucNang first; a Null value reaches the procedure as NULL.
        /// </summary>
        public DataTable SelectAllWID_ChucNangLogic()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_HD_SuDung_MoTa_SelectAllWID_ChucNangLogic]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable = new DataTable("HD_SuDung_MoTa");
            SqlDataAdapter adapter = new SqlDataAdapter(objSqlCommand);
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@iID_ChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChucNang));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                adapter.Fill(dataTable);
                m_iErrorCode = (SqlInt32) objSqlCommand.Parameters["@iErrorCode"].Value;
                if ((bool) (m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_HD_SuDung_MoTa_SelectAllWID_ChucNangLogic' reported the ErrorCode: " + m_iErrorCode);
                }
                return dataTable;
            }
            catch (Exception exception)
            {
                throw new Exception("clsHD_SuDung_MoTa::SelectAllWID_ChucNangLogic::Error occured.", exception);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                objSqlCommand.Dispose();
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Returns the procedure's result and also copies its first row into the fields, so the
        /// object can be loaded by ID and then changed and saved with Update.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_HD_SuDung_MoTa_SelectOne]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable = new DataTable("HD_SuDung_MoTa");
            SqlDataAdapter adapter = new SqlDataAdapter(objSqlCommand);
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                adapter.Fill(dataTable);
                m_iErrorCode = (SqlInt32) objSqlCommand.Parameters["@iErrorCode"].Value;
                if ((bool) (m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_HD_SuDung_MoTa_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                // With no rows the fields keep their earlier values and an empty table is
                // returned, so callers must check the row count to detect a missing ID.
                if ((bool) (dataTable.Rows.Count > 0))
                {
                    // ID is cast straight to int with no DBNull check, while the other two columns
                    // are checked. Example: a row with ID 7, ID_ChucNang NULL and MoTa "abc" sets
                    // m_iID to 7, m_iID_ChucNang to Null and m_sMoTa to "abc".
                    m_iID = (SqlInt32) ((int) dataTable.Rows[0]["ID"]);
                    this.m_iID_ChucNang = (dataTable.Rows[0]["ID_ChucNang"] != DBNull.Value) ? ((SqlInt32) ((int) dataTable.Rows[0]["ID_ChucNang"])) : SqlInt32.Null;
                    this.m_sMoTa = (dataTable.Rows[0]["MoTa"] != DBNull.Value) ? ((SqlString) ((string) dataTable.Rows[0]["MoTa"])) : SqlString.Null;
                }
                return dataTable;
            }
            catch (Exception exception)
            {
                throw new Exception("clsHD_SuDung_MoTa::SelectOne::Error occured.", exception);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                objSqlCommand.Dispose();
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Reading before Insert, SelectOne or a set returns SqlInt32.Null, the field's initial
        /// value.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return this.m_iID;
            }
            set
            {
                // Assigning Null throws ArgumentOutOfRangeException, but Insert and SelectOne
                // write the field directly, so this check only guards callers.
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                this.m_iID = value;
            }
        }

        /// <summary>
        /// Unlike iID, any value including Null is accepted and passed on as a database NULL.
        /// </summary>
        public SqlInt32 iID_ChucNang
        {
            get
            {
                return this.m_iID_ChucNang;
            }
            set
            {
                this.m_iID_ChucNang = value;
            }
        }

        /// <summary>
        /// Only sent by UpdateAllWID_ChucNangLogic; no method loads it from the database, so it
        /// holds whatever the caller last set.
        /// </summary>
        public SqlInt32 iID_ChucNangOld
        {
            get
            {
                return this.m_iID_ChucNangOld;
            }
            set
            {
                this.m_iID_ChucNangOld = value;
            }
        }

        /// <summary>
        /// A Null value reaches Insert and Update as a database NULL; SelectOne sets it to Null
        /// when the MoTa column is NULL.
        /// </summary>
        public SqlString sMoTa
        {
            get
            {
                return this.m_sMoTa;
            }
            set
            {
                this.m_sMoTa = value;
            }
        }
    }
}
