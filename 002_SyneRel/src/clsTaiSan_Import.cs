/*
 * Holds the six string columns and the id of one TaiSan_Import record, and moves them to and from
 * SQL Server through five stored procedures, one per operation. Each operation builds a SqlCommand
 * on the inherited main connection and binds the current field values as parameters. It opens the
 * connection itself only when it was created locally, and otherwise joins the provider's pending
 * transaction. It then runs the procedure and checks the @iErrorCode output. Insert fills m_iID
 * from the procedure, and Update, Delete and SelectOne pick the row by m_iID, so iID must be set,
 * or Insert run, before them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using FENRIDOR;


namespace SyneRel
{
    /// <summary>
    /// Overrides the data members of FENRIDOR.clsDBInteractionTaiSan. The connection, connection
    /// provider, local-connection flag and m_iErrorCode used here are not declared in this class,
    /// so they are inherited from that base.
    /// </summary>
    public class clsTaiSan_Import : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// Adds a record from the six string fields. On any failure it throws instead of returning
        /// false, so the false starting value of bReturn never reaches a caller.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand scmWworker = new SqlCommand();
            scmWworker.CommandText = "dbo.[pr_TaiSan_Import_Insert]";
            scmWworker.CommandType = CommandType.StoredProcedure;
            scmWworker.Connection = m_scoMainConnection;
            bool bReturn = false;

            try
            {
                // A field holding SqlString.Null is sent as a database NULL. The sizes 50 and 200
                // are the declared NVarChar lengths of each parameter.
                scmWworker.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sMaChiNhanh));
                scmWworker.Parameters.Add(new SqlParameter("@sTenTaiSan", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sTenTaiSan));
                scmWworker.Parameters.Add(new SqlParameter("@sSoMay", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sSoMay));
                scmWworker.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sKyHieu));
                scmWworker.Parameters.Add(new SqlParameter("@sSoThe", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sSoThe));
                scmWworker.Parameters.Add(new SqlParameter("@sCCDC", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sCCDC));

                // @iID is an output parameter, so the m_iID passed here is not sent as input; the
                // procedure supplies the new id, which is read back after execution.
                scmWworker.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                scmWworker.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                //	If the connection is created localy, we need to open it 
                //	before any command could be executed

                if (m_bMainConnectionIsCreatedLocal)
                {

                    // A locally created connection is opened here and closed again in finally, so
                    // each call makes its own open and close.
                    m_scoMainConnection.Open();
                }
                else
                {
                    //	If the connection was not created localy, 
                    //	it may be in the transaction state and
                    //	cmd object needs to know that

                    //	Connection will explicitly added for cmd objects only if there is a pending transaction
                    //	Otherwise default constructor connection is used

                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        // With a shared connection the caller is expected to have opened it
                        // already. When a transaction is pending, the command has to be enlisted
                        // in it, because SqlClient refuses to run a command on a connection with
                        // an open local transaction unless Transaction is set.
                        scmWworker.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                scmWworker.ExecuteNonQuery();

                // Output values exist only once ExecuteNonQuery has returned. The new id replaces
                // whatever m_iID held before, and it is assigned to the field directly, so it
                // skips the null check in the iID setter.
                m_iID = (SqlInt32)scmWworker.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)scmWworker.Parameters["@iErrorCode"].Value;

                // A nonzero code becomes an exception. It is raised inside try, so the catch below
                // wraps it. A caller then sees "clsTaiSan_Import::Insert::Error occured." with the
                // code in the inner message; for example, a returned 5 gives an inner message
                // ending "ErrorCode: 5".
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Import_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
                }
                bReturn = true;
            }
            catch (Exception e)
            {
                throw new Exception("clsTaiSan_Import::Insert::Error occured.", e);
            }
            finally
            {
                // Only a connection this object created is closed; a shared one stays open for its
                // owner and its transaction. This runs after success and after failure, before the
                // command is disposed.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                scmWworker.Dispose();
            }

            return bReturn;
        }

        public override bool Update()
        {
            SqlCommand scmWworker = new SqlCommand();
            scmWworker.CommandText = "dbo.[pr_TaiSan_Import_Update]";
            scmWworker.CommandType = CommandType.StoredProcedure;
            scmWworker.Connection = m_scoMainConnection;

            bool bReturn = false;

            try
            {
                scmWworker.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                scmWworker.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sMaChiNhanh));
                scmWworker.Parameters.Add(new SqlParameter("@sTenTaiSan", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sTenTaiSan));
                scmWworker.Parameters.Add(new SqlParameter("@sSoMay", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sSoMay));
                scmWworker.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sKyHieu));
                scmWworker.Parameters.Add(new SqlParameter("@sSoThe", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sSoThe));
                scmWworker.Parameters.Add(new SqlParameter("@sCCDC", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sCCDC));

                scmWworker.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                //	If the connection is created localy, we need to open it 
                //	before any command could be executed

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    //	If the connection was not created localy, 
                    //	it may be in the transaction state and
                    //	cmd object needs to know that

                    //	Connection will explicitly added for cmd objects only if there is a pending transaction
                    //	Otherwise default constructor connection is used

                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scmWworker.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                scmWworker.ExecuteNonQuery();

                // A nonzero code is turned into an exception and wrapped by the catch below, in
                // the same way as in Insert.
                m_iErrorCode = (SqlInt32)scmWworker.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Import_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
                }
                bReturn = true;
            }
            catch (Exception e)
            {
                throw new Exception("clsTaiSan_Import::Update::Error occured.", e);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                scmWworker.Dispose();
            }

            return bReturn;
        }

        /// <summary>
        /// Removes the record identified by m_iID. The other fields are neither sent nor cleared,
        /// so the object still holds the removed record's values afterwards.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand scmWworker = new SqlCommand();
            scmWworker.CommandText = "dbo.[pr_TaiSan_Import_Delete]";
            scmWworker.CommandType = CommandType.StoredProcedure;
            scmWworker.Connection = m_scoMainConnection;

            bool bReturn = false;

            try
            {
                scmWworker.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));

                scmWworker.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                //	If the connection is created localy, we need to open it 
                //	before any command could be executed

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    //	If the connection was not created localy, 
                    //	it may be in the transaction state and
                    //	cmd object needs to know that

                    //	Connection will explicitly added for cmd objects only if there is a pending transaction
                    //	Otherwise default constructor connection is used

                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scmWworker.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                scmWworker.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)scmWworker.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Import_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
                }
                bReturn = true;
            }
            catch (Exception e)
            {
                throw new Exception("clsTaiSan_Import::Delete::Error occured.", e);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                scmWworker.Dispose();
            }

            return bReturn;
        }

        /// <summary>
        /// Loads the record with id m_iID, copies its first row into the fields, and also returns
        /// the whole table to the caller.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand scmWworker = new SqlCommand();
            scmWworker.CommandText = "dbo.[pr_TaiSan_Import_SelectOne]";
            scmWworker.CommandType = CommandType.StoredProcedure;

            DataTable dtbWtable = new DataTable("TaiSan_Import");
            // The adapter holds a reference to this same command object, so the connection,
            // parameters and transaction set on scmWworker after this line are the ones Fill uses.
            SqlDataAdapter scaWadapter = new SqlDataAdapter(scmWworker);
            scmWworker.Connection = m_scoMainConnection;

            try
            {
                scmWworker.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));

                scmWworker.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                //	If the connection is created localy, we need to open it 
                //	before any command could be executed

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    //	If the connection was not created localy, 
                    //	it may be in the transaction state and
                    //	cmd object needs to know that

                    //	Connection will explicitly added for cmd objects only if there is a pending transaction
                    //	Otherwise default constructor connection is used

                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scmWworker.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Fill reads the result set to its end and closes its reader. That is what allows
                // the @iErrorCode output to be read on the next line, because output values are
                // not set while a reader is still open.
                scaWadapter.Fill(dtbWtable);

                m_iErrorCode = (SqlInt32)scmWworker.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Import_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
                }
                // With no matching row the fields keep their earlier values and an empty table is
                // returned, so callers should check Rows.Count rather than the fields.
                if (((dtbWtable.Rows.Count > 0)))
                {
                    // ID is cast straight to int, so a non-null ID column is expected. The string
                    // columns below map DBNull to SqlString.Null, so a missing value is sent back
                    // as NULL by a later Update.
                    m_iID = (int)dtbWtable.Rows[0]["ID"];
                    m_sMaChiNhanh = (dtbWtable.Rows[0]["MaChiNhanh"] != System.DBNull.Value) ? ((string)dtbWtable.Rows[0]["MaChiNhanh"]) : SqlString.Null;
                    m_sTenTaiSan = (dtbWtable.Rows[0]["TenTaiSan"] != System.DBNull.Value) ? ((string)dtbWtable.Rows[0]["TenTaiSan"]) : SqlString.Null;
                    m_sSoMay = (dtbWtable.Rows[0]["SoMay"] != System.DBNull.Value) ? ((string)dtbWtable.Rows[0]["SoMay"]) : SqlString.Null;
                    m_sKyHieu = (dtbWtable.Rows[0]["KyHieu"] != System.DBNull.Value) ? ((string)dtbWtable.Rows[0]["KyHieu"]) : SqlString.Null;
                    m_sSoThe = (dtbWtable.Rows[0]["SoThe"] != System.DBNull.Value) ? ((string)dtbWtable.Rows[0]["SoThe"]) : SqlString.Null;
                    m_sCCDC = (dtbWtable.Rows[0]["CCDC"] != System.DBNull.Value) ? ((string)dtbWtable.Rows[0]["CCDC"]) : SqlString.Null;
                    
                }
                // Returning inside try still runs finally, so the local connection is closed and
                // the command and adapter are disposed before the caller receives the table.
                return dtbWtable;
            }
            catch (Exception e)
            {
                throw new Exception("clsTaiSan_Import::SelectOne::Error occured.", e);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                scmWworker.Dispose();
                scaWadapter.Dispose();
            }
        }

        public override DataTable SelectAll()
        {
            SqlCommand scmWworker = new SqlCommand ();
            scmWworker.CommandText = "dbo.[pr_TaiSan_Import_SelectAll]";
            scmWworker.CommandType = CommandType.StoredProcedure;

            DataTable dtbWtable = new DataTable ("TaiSan_Import");
            SqlDataAdapter scaWadapter = new SqlDataAdapter (scmWworker);
            scmWworker.Connection = m_scoMainConnection;

			try
			{
				scmWworker.Parameters.Add (new SqlParameter ("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "",DataRowVersion.Proposed, m_iErrorCode));

				//	If the connection is created localy, we need to open it 
				//	before any command could be executed

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open ();
				}
				else
				{
					//	If the connection was not created localy, 
					//	it may be in the transaction state and
					//	cmd object needs to know that

					//	Connection will explicitly added for cmd objects only if there is a pending transaction
					//	Otherwise default constructor connection is used

					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scmWworker.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; 
					}
				}
				// Fill opens no reader that outlives this line, so the output value below is
				// already set when it is read.
				scaWadapter.Fill (dtbWtable);

				m_iErrorCode = (SqlInt32)scmWworker.Parameters["@iErrorCode"].Value;

				if ((m_iErrorCode != 0))
				{
					// The same wrapping as in the other methods applies: this message becomes the
					// InnerException of the one thrown by the catch.
					throw new Exception ("Stored Procedure 'pr_TaiSan_Import_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return dtbWtable;
			}
			catch (Exception e)
			{
				throw new Exception ("clsTaiSan_Import::SelectAll::Error occured.", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close ();
				}
				scmWworker.Dispose ();
				scaWadapter.Dispose ();
			}
		}

        /// <summary>
        /// Record id. Insert and SelectOne set it, and Update, Delete and SelectOne use it as the
        /// key.
        /// </summary>
        private SqlInt32 m_iID;

        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }
            set
            {
                SqlInt32 iID = value;
                // The setter refuses SqlInt32.Null with ArgumentOutOfRangeException. The string
                // properties below accept Null, which the procedures receive as a database NULL.
                if ((iID.IsNull)) throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                m_iID = value;
            }
        }


        /// <summary>
        /// The six string fields are sent by Insert and Update and filled by SelectOne. A field
        /// that was never assigned keeps the default SqlString, which is Null.
        /// </summary>
        private SqlString m_sMaChiNhanh;

        public SqlString sMaChiNhanh
        {
            get
            {
                return m_sMaChiNhanh;
            }
            set
            {
                m_sMaChiNhanh = value;
            }
        }


        private SqlString m_sTenTaiSan;

        public SqlString sTenTaiSan
        {
            get
            {
                return m_sTenTaiSan;
            }
            set
            {
                m_sTenTaiSan = value;
            }
        }


        private SqlString m_sSoMay;

        public SqlString sSoMay
        {
            get
            {
                return m_sSoMay;
            }
            set
            {
                m_sSoMay = value;
            }
        }


        private SqlString m_sKyHieu;

        public SqlString sKyHieu
        {
            get
            {
                return m_sKyHieu;
            }
            set
            {
                m_sKyHieu = value;
            }
        }


        private SqlString m_sSoThe;

        public SqlString sSoThe
        {
            get
            {
                return m_sSoThe;
            }
            set
            {
                m_sSoThe = value;
            }
        }


        private SqlString m_sCCDC;

        public SqlString sCCDC
        {
            get
            {
                return m_sCCDC;
            }
            set
            {
                m_sCCDC = value;
            }
        }
    }
}
