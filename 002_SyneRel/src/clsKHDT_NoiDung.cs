/*
 * Maps one row of the KHDT_NoiDung table onto SqlTypes fields and moves it to and from the
 * database through five stored procedures. Callers set the properties and then call Insert, Update
 * or Delete, or set iID and call SelectOne to load the first returned row back into the fields,
 * while SelectAll only returns a table. Every method builds its own SqlCommand on the shared
 * m_scoMainConnection, opening and closing that connection itself only when
 * m_bMainConnectionIsCreatedLocal is set, and otherwise attaching the provider's transaction when
 * one is pending. Each method reads @iErrorCode back into m_iErrorCode, throws when it is
 * non-zero, and wraps every failure in an Exception naming the class and method.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// The CRUD methods override members of clsDBInteractionTaiSan, which also supplies the
    /// connection, provider and m_iErrorCode fields used below, since this class declares none of
    /// them.
    /// </summary>
    public class clsKHDT_NoiDung : clsDBInteractionTaiSan
    {
        #region Private Data Member

        ///<Summary>
        /// Indicates if the record exists in the repository or not.
        ///</Summary>
        private System.Data.SqlTypes.SqlBoolean m_bIsTonTai;

        private System.Data.SqlTypes.SqlInt32 m_iID;

        private System.Data.SqlTypes.SqlString m_sNoiDung;

        private System.Data.SqlTypes.SqlString m_sDonViTinh;

        #endregion;

        #region Constructors

        /// <summary>
        /// Leaves every field at its default, so callers must set the properties before any CRUD
        /// call.
        /// </summary>
        public clsKHDT_NoiDung()
        {
        }

        #endregion;

        #region CRUD methods

        /// <summary>
        /// Inserts the Existing Record into KHDT_NoiDung Table
        /// </summary>
        public override bool Insert()
        {

            // A new command is made on each call and disposed in finally, while the connection
            // itself is shared with the other methods.
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_KHDT_NoiDung_Insert]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;

            try
            {

                objSqlCommand.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 250, ParameterDirection.Input,
                    false, 0, 0, "", DataRowVersion.Proposed, QueryConstants.IsNullCheck(m_sNoiDung, DBNull.Value)));
                objSqlCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input,
                    false, 0, 0, "", DataRowVersion.Proposed, QueryConstants.IsNullCheck(m_sDonViTinh, DBNull.Value)));
                // m_bIsTonTai goes in directly, not through QueryConstants.IsNullCheck like the
                // two strings above.
                objSqlCommand.Parameters.Add(new SqlParameter("@bisTonTai", SqlDbType.Bit, 1, ParameterDirection.Input,
                    false, 0, 0, "", DataRowVersion.Proposed, m_bIsTonTai));
                // @iID is output-only and starts as QueryConstants.NullInt32; whatever the
                // procedure puts in it is read into m_iID after execution.
                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, "", DataRowVersion.Proposed, QueryConstants.NullInt32));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // A locally created connection is opened here and closed in finally. A provider
                // connection is neither opened nor closed by this method; the command is only
                // attached to the provider's transaction when one is pending.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // The output parameters are read only after ExecuteNonQuery returns, because
                // before execution they still hold their initial values.
                objSqlCommand.ExecuteNonQuery();
                m_iID = (SqlInt32)objSqlCommand.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

                // A non-zero code throws inside the try, so the catch below wraps it again: the
                // outer message names Insert, and the procedure's code stays in the inner
                // exception.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_NoiDung_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, including cast and connection errors, leaves here as a new
                // Exception with the original as InnerException.
                throw new Exception("clsKHDT_NoiDung::Insert::Error occured.", ex);
            }
            finally
            {
                // This runs on success and on failure alike, so this method does not leave a
                // locally created connection open.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                objSqlCommand.Dispose();

            }//end of try-catch-finally
        }//end of Insert Method

        /// <summary>
        /// Update a record in the KHDT_NoiDung Table
        /// </summary>
        public override bool Update()
        {

            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_KHDT_NoiDung_Update]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;

            try
            {

                // m_iID must already identify the row, because it is sent as input and not read
                // back.
                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                objSqlCommand.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 250, ParameterDirection.Input,
                    false, 0, 0, "", DataRowVersion.Proposed, QueryConstants.IsNullCheck(m_sNoiDung, DBNull.Value)));
                objSqlCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input,
                    false, 0, 0, "", DataRowVersion.Proposed, QueryConstants.IsNullCheck(m_sDonViTinh, DBNull.Value)));
                objSqlCommand.Parameters.Add(new SqlParameter("@bisTonTai", SqlDbType.Bit, 1, ParameterDirection.Input,
                    false, 0, 0, "", DataRowVersion.Proposed, m_bIsTonTai));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                objSqlCommand.ExecuteNonQuery();
                // Update reads back only the error code, and the field values are not refreshed
                // from the database.
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_NoiDung_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_NoiDung::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                objSqlCommand.Dispose();

            }//end of try-catch-finally
        }//end of Update Method

        /// <summary>
        /// Deletes a record from the KHDT_NoiDung Table
        /// </summary>
        public override bool Delete()
        {

            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_KHDT_NoiDung_Delete]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;

            try
            {

                // Only the key and the error code are sent, and the other fields stay set on the
                // object after the row is deleted.
                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                objSqlCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_NoiDung_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_NoiDung::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                objSqlCommand.Dispose();

            }//end of try-catch-finally
        }//end of Delete Method

        /// <summary>
        /// Selects a record from the KHDT_NoiDung Table
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_KHDT_NoiDung_SelectOne]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            // The table is named KHDT_NoiDung and is returned to the caller even when it has no
            // rows.
            DataTable objDataTable = new DataTable("KHDT_NoiDung");
            SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {

                objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill runs the procedure and reads every result row before @iErrorCode is read,
                // since output values are set only once the results have been consumed.
                objSqlDataAdapter.Fill(objDataTable);
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_NoiDung_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                else
                {

                    // Only the first row is copied into the fields, and with no rows the fields
                    // keep their earlier values. For example, a row with ID 7, NoiDung DBNull and
                    // isTonTai true sets m_iID to 7, m_sNoiDung to SqlString.Null and m_bIsTonTai
                    // to true.
                    if (objDataTable.Rows.Count > 0)
                    {
                        // ID is cast straight to int with no DBNull check, so that column must be
                        // non-null, whereas the other three columns map DBNull to their SqlTypes
                        // Null.
                        m_iID = (SqlInt32)((int)objDataTable.Rows[0]["ID"]);
                        m_sNoiDung = (objDataTable.Rows[0]["NoiDung"] != DBNull.Value)
                            ? (SqlString)((string)objDataTable.Rows[0]["NoiDung"])
                            : SqlString.Null;
                        m_sDonViTinh = (objDataTable.Rows[0]["DonViTinh"] != DBNull.Value)
                            ? (SqlString)((string)objDataTable.Rows[0]["DonViTinh"])
                            : SqlString.Null;
                        m_bIsTonTai = (objDataTable.Rows[0]["isTonTai"] != DBNull.Value)
                            ? (SqlBoolean)((bool)objDataTable.Rows[0]["isTonTai"])
                            : SqlBoolean.Null;
                    }
                }
                return objDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_NoiDung::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                objSqlCommand.Dispose();

                // The adapter was built around the command, so both are disposed here, after the
                // connection has been dealt with.
                objSqlDataAdapter.Dispose();
            }//end of try-catch-finally	
        }//end of SelectOne Method

        /// <summary>
        /// Selects all records from the KHDT_NoiDung Table
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand objSqlCommand = new SqlCommand();
            objSqlCommand.CommandText = "dbo.[pr_KHDT_NoiDung_SelectAll]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable objDataTable = new DataTable("KHDT_NoiDung");
            SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
            objSqlCommand.Connection = m_scoMainConnection;
            try
            {

                // No key is sent, so every row the procedure returns is filled into the table and
                // none of the fields change.
                objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                objSqlDataAdapter.Fill(objDataTable);
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_NoiDung_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                // The caller owns the returned table, and this method keeps no reference to it.
                return objDataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_NoiDung::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                objSqlCommand.Dispose();

                objSqlDataAdapter.Dispose();
            }//end of try-catch-finally	
        }//end of SelectAll Method

        #endregion;

        #region Public properties

        public SqlInt32 iID
        {
            get { return m_iID; }
            set
            {
                // A Null SqlInt32 is rejected with ArgumentOutOfRangeException, so a key set
                // through this property always has a value.
                if (((SqlInt32)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                m_iID = value;
            }

        }//Property ID	

        public SqlString sNoiDung
        {
            get { return m_sNoiDung; }
            // There is no check here, so SqlString.Null is accepted and is passed through
            // QueryConstants.IsNullCheck before being sent.
            set { m_sNoiDung = value; }
        }//Property sNoiDung	

        public SqlString sDonViTinh
        {
            get { return m_sDonViTinh; }
            set { m_sDonViTinh = value; }
        }//Property sDonViTinh	

        #endregion;
        #region Public Property

        /// <summary>
        /// Indicates if the record exists in the repository or not.
        /// </summary>
        public SqlBoolean bIsTonTai
        {
            // Insert and Update send this as @bisTonTai, and SelectOne loads it from the isTonTai
            // column.
            get { return m_bIsTonTai; }
            set { m_bIsTonTai = value; }
        }//Property bIsTonTai	
        #endregion;

    }//end of class clsKHDT_NoiDung

}//end of namespace SyneRel
