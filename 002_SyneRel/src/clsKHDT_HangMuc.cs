using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// Data access for one category row, held in Sql* fields that double as stored-procedure
    /// parameters. Insert, Update, Delete and SelectOne all act on the current field values, so set
    /// the properties first. Every stored-procedure error code other than zero becomes an
    /// exception.
    /// </summary>
    public class clsKHDT_HangMuc : clsDBInteractionTaiSan
    {
        /// <summary>
        /// These fields start as the Sql* null values, so a field never set is sent to the database
        /// as NULL.
        /// </summary>
        private SqlBoolean m_bIsTaiSan;
        private SqlDateTime m_daNgayTao;
        private SqlDateTime m_daNgaySua;
        private SqlDouble m_fSoNamKhauHao;
        private SqlInt32 m_iID;
        private SqlString m_sTenHangMuc;
        private SqlString m_sNguoiTao;
        private SqlString m_sNguoiSua;
        /// <summary>
        /// Held as SqlByte to match the TinyInt parameter, so the sort order must lie in 0 to 255.
        /// </summary>
        private SqlByte m_byThuTu;

        public clsKHDT_HangMuc() { }

        /// <summary>
        /// Insert a KHDT_HangMuc record into the database.
        /// </summary>
        /// <returns>Returns true if record inserted successfully.</returns>
        public override Boolean Insert()
        {
            // Declare local variables.
            SqlCommand objSqlCommand = new SqlCommand();
            
            // Configure the SqlCommand and SqlParameter objects.
            objSqlCommand.CommandText = "dbo.[pr_KHDT_HangMuc_Insert]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;
            // The value is read from the field at this point, so a property changed after the
            // parameters are built is not sent.
            objSqlCommand.Parameters.Add(new SqlParameter("@sTenHangMuc", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenHangMuc));
            // Size 1 and precision 3 match TinyInt; a value above 255 cannot be held by SqlByte at
            // all.
            objSqlCommand.Parameters.Add(new SqlParameter("@byThuTu", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byThuTu));
            objSqlCommand.Parameters.Add(new SqlParameter("@bIsTaiSan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsTaiSan));
            objSqlCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
            objSqlCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
            objSqlCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
            objSqlCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
            // Float here is SQL float, an 8-byte double, so fractional years such as 2.5 pass
            // through unchanged.
            objSqlCommand.Parameters.Add(new SqlParameter("@fSoNamKhauHao", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoNamKhauHao));
            // The initial value of an Output parameter is not sent; the procedure supplies the new
            // key.
            objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
            // The procedure reports failure through this code and not always by raising a SQL
            // error, so it must be checked after execution.
            objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

            //Configure connection
            if (m_bMainConnectionIsCreatedLocal)
            {
              // A connection made by this object is opened and closed on each call. A shared
              // connection is left to the provider, which must already have opened it.
              m_scoMainConnection.Open();
            }
            else if (m_cpMainConnectionProvider.bIsTransactionPending)
            {
              // With a shared connection and no open transaction, the command runs on that
              // connection outside any transaction.
              objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            try
            {
                // Execute the stored procedure.
                objSqlCommand.ExecuteNonQuery();

                // Retrieve OUT and/or INOUT parameter values and store in the corresponding properties.
                m_iID = (SqlInt32)objSqlCommand.Parameters["@iID"].Value;
                // Output values are only filled in after the command has run. The casts assume the
                // procedure always sets both; a DBNull here would throw on the cast.
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
                // Evaluate Stored Procedure error code, and throw an error if it reported one.
                if (m_iErrorCode != SqlInt32.Zero)
                    throw new Exception("Stored Procedure 'pr_KHDT_HangMuc_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());

                // On success the method returns true. On failure it throws and never returns
                // false, so callers should catch exceptions rather than test the result.
                return true;
            }
            catch (Exception objException)
            {
                // Every failure is wrapped, including the error-code exception just thrown, so the
                // error code sits in the InnerException message.
                throw new Exception("clsKHDT_HangMuc::Insert::Error occured.", objException);
            }
            finally
            {
              // The same flag as the open step, so only a connection this object opened gets
              // closed; a shared connection stays open for the next call in the batch.
              if (m_bMainConnectionIsCreatedLocal)
              {
                m_scoMainConnection.Close();                
              }
              objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Updates a record into table KHDT_HangMuc
        /// </summary>
        /// <returns>Returns true if record updated successfully.</returns>
        public override Boolean Update()
        {
            // Declare local variables.
            SqlCommand objSqlCommand = new SqlCommand();

            // Configure the SqlCommand and SqlParameter objects.
            objSqlCommand.CommandText = "dbo.[pr_KHDT_HangMuc_Update]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;
            // Update sends every column, audit fields included, so a row must be fully loaded (for
            // example through SelectOne) before a partial change, or the unset fields are written
            // as NULL.
            objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
            objSqlCommand.Parameters.Add(new SqlParameter("@sTenHangMuc", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenHangMuc));
            objSqlCommand.Parameters.Add(new SqlParameter("@byThuTu", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byThuTu));
            objSqlCommand.Parameters.Add(new SqlParameter("@bIsTaiSan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsTaiSan));
            objSqlCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
            objSqlCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
            objSqlCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
            objSqlCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
            objSqlCommand.Parameters.Add(new SqlParameter("@fSoNamKhauHao", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoNamKhauHao));
            // Update has no @iID output; the key comes only from the field.
            objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
            
            //Configure connection
            if (m_bMainConnectionIsCreatedLocal)
            {
              // Open a new connection (for normal calls)
              m_scoMainConnection.Open();
            }
            else if (m_cpMainConnectionProvider.bIsTransactionPending)
            {
              // Join the pending transaction (for batch calls)
               objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            try
            {
                // Execute the stored procedure.
                objSqlCommand.ExecuteNonQuery();

                // Retrieve OUT and/or INOUT parameter values and store in the corresponding properties.
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
                // Evaluate Stored Procedure error code, and throw an error if it reported one.
                if (m_iErrorCode != SqlInt32.Zero)
                    throw new Exception("Stored Procedure 'pr_KHDT_HangMuc_Update' reported the ErrorCode: " + m_iErrorCode.ToString());

                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKHDT_HangMuc::Update::Error occured.", objException);
            }
            finally
            {
              if (m_bMainConnectionIsCreatedLocal)
              {
                // Close the connection if it was opened in this method scope
                m_scoMainConnection.Close();
              }
              objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Deletes a record from table KHDT_HangMuc
        /// </summary>
        /// <returns>Returns true if record deleted successfully.</returns>
        public override Boolean Delete()
        {
            // Declare local variables.
            SqlCommand objSqlCommand = new SqlCommand();

            // Configure the SqlCommand and SqlParameter objects.
            objSqlCommand.CommandText = "dbo.[pr_KHDT_HangMuc_Delete]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            objSqlCommand.Connection = m_scoMainConnection;
            // Only the key is sent; the other fields play no part in Delete.
            objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
            objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

            //Configure connection
            if (m_bMainConnectionIsCreatedLocal)
            {
              // Open a new connection (for normal calls)
              m_scoMainConnection.Open();
            }
            else if (m_cpMainConnectionProvider.bIsTransactionPending)
            {
              // Join the pending transaction (for batch calls)
               objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            try
            {
                // Execute the stored procedure.
                objSqlCommand.ExecuteNonQuery();

                // Retrieve OUT and/or INOUT parameter values and store in the corresponding properties.
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
                // Evaluate Stored Procedure error code, and throw an error if it reported one.
                if (m_iErrorCode != SqlInt32.Zero)
                    throw new Exception("Stored Procedure 'pr_KHDT_HangMuc_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());

                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKHDT_HangMuc::Delete::Error occured.", objException);
            }
            finally
            {
              if (m_bMainConnectionIsCreatedLocal)
              {
                // Close the connection if it was opened in this method scope
                m_scoMainConnection.Close();
              }
              objSqlCommand.Dispose();
            }
        }
        
        /// <summary>
        /// Selects a single record from the KHDT_HangMuc table.
        /// </summary>
        /// <returns>A DataTable containing the results.</returns>
         public override DataTable SelectOne()
        {
            //Declare local variables.
            SqlCommand objSqlCommand = new SqlCommand();
            // The table name only labels the result and has no effect on the query.
            DataTable objDataTable = new DataTable("KHDT_HangMuc");
            // The adapter gets the command now and sees the settings applied below, since it keeps
            // a reference to the same object.
            SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
			
            // Configure the SqlCommand and SqlParameter objects.
            objSqlCommand.CommandText = "dbo.[pr_KHDT_HangMuc_SelectOne]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            //Configure command to use the connection object
            objSqlCommand.Connection = m_scoMainConnection;
			// m_iID must be set before the call, or NULL is sent as the key.
			objSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int,4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
            objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
            
            //Configure connection
            if (m_bMainConnectionIsCreatedLocal)
            {
              // Open a new connection (for normal calls)
              m_scoMainConnection.Open();
            }
            else if (m_cpMainConnectionProvider.bIsTransactionPending)
            {
              // Join the pending transaction (for batch calls)
               objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            // Fill opens and closes a closed connection by itself; here the connection is already
            // open, so its state is left as it is.
            try
            {
                // Execute the stored procedure.
                objSqlDataAdapter.Fill(objDataTable);

                // Retrieve OUT and/or INOUT parameter values and store in the corresponding properties.
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
                // Evaluate Stored Procedure error code, and throw an error if it reported one.
                if (m_iErrorCode != SqlInt32.Zero)
                    throw new Exception("Stored Procedure 'pr_KHDT_HangMuc_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
                                
                // Retrieve the record values into local properties.
                if (objDataTable.Rows.Count > 0)
                {
                    // The row is copied into the fields only if found. With no row the fields keep
                    // their old values and the returned table is empty. ID, TenHangMuc, ThuTu and
                    // IsTaiSan are cast directly and must not be NULL in the database.
                    m_iID = (Int32)objDataTable.Rows[0]["ID"];
                    m_sTenHangMuc = (String)objDataTable.Rows[0]["TenHangMuc"];
                    m_byThuTu = (Byte)objDataTable.Rows[0]["ThuTu"];
                    m_bIsTaiSan = (Boolean)objDataTable.Rows[0]["IsTaiSan"];
                    // Nullable columns become the Sql* null value, not DBNull, so they can be
                    // written back unchanged by Update.
                    m_sNguoiTao = objDataTable.Rows[0]["NguoiTao"]== System.DBNull.Value ? SqlString.Null : (String)objDataTable.Rows[0]["NguoiTao"];
                    m_daNgayTao = objDataTable.Rows[0]["NgayTao"]== System.DBNull.Value ? SqlDateTime.Null : (DateTime)objDataTable.Rows[0]["NgayTao"];
                    m_sNguoiSua = objDataTable.Rows[0]["NguoiSua"]== System.DBNull.Value ? SqlString.Null : (String)objDataTable.Rows[0]["NguoiSua"];
                    m_daNgaySua = objDataTable.Rows[0]["NgaySua"]== System.DBNull.Value ? SqlDateTime.Null : (DateTime)objDataTable.Rows[0]["NgaySua"];
                    m_fSoNamKhauHao = objDataTable.Rows[0]["SoNamKhauHao"]== System.DBNull.Value ? SqlDouble.Null : (Double)objDataTable.Rows[0]["SoNamKhauHao"];
                 }
                 // The table is returned as well, so callers can bind it directly even though the
                 // fields were already filled.
                 return objDataTable;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKHDT_HangMuc::SelectOne::Error occured.", objException);
            }
            finally
            {
              if (m_bMainConnectionIsCreatedLocal)
              {
                // Close the connection if it was opened in this method scope
                m_scoMainConnection.Close();
              }
              objSqlCommand.Dispose();
              objSqlDataAdapter.Dispose();
            }
        }
        
        /// <summary>
        /// Selects all records from the KHDT_HangMuc table.
        /// </summary>
        /// <returns>A DataTable containing the results.</returns>
        public override DataTable SelectAll()
        {
            // Declare local variables.
            SqlCommand objSqlCommand = new SqlCommand();
            DataTable objDataTable = new DataTable("KHDT_HangMuc");
            SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);

            // Configure the SqlCommand and SqlParameter objects.
            objSqlCommand.CommandText = "dbo.[pr_KHDT_HangMuc_SelectAll]";
            objSqlCommand.CommandType = CommandType.StoredProcedure;
            //Configure command to use the connection object
            objSqlCommand.Connection = m_scoMainConnection;
            // SelectAll takes no filter and leaves the fields untouched; only m_iErrorCode
            // changes.
            objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
            
            //Configure connection
            if (m_bMainConnectionIsCreatedLocal)
            {
              // Open a new connection (for normal calls)
              m_scoMainConnection.Open();
            }
            else if (m_cpMainConnectionProvider.bIsTransactionPending)
            {
              // Join the pending transaction (for batch calls)
               objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }
            
            try
            {
                // Execute the stored procedure.
                objSqlDataAdapter.Fill(objDataTable);

                // Retrieve OUT and/or INOUT parameter values and store in the corresponding properties.
                m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
                // Evaluate Stored Procedure error code, and throw an error if it reported one.
                if (m_iErrorCode != SqlInt32.Zero)
                    throw new Exception("Stored Procedure 'pr_KHDT_HangMuc_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());

				return objDataTable;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKHDT_HangMuc::SelectAll::Error occured.", objException);
            }
            finally
            {
              if (m_bMainConnectionIsCreatedLocal)
              {
                // Close the connection if it was opened in this method scope
                m_scoMainConnection.Close();
              }
              objSqlCommand.Dispose();
              objSqlDataAdapter.Dispose();
            }
        }

        # region Public Properties
        
        /// <summary>
        /// Setters for key and required columns reject NULL, which keeps the values Insert and
        /// Update send within the NOT NULL columns.
        /// </summary>
        public SqlInt32 iID
        {
            set
            {
              if(((SqlInt32)value).IsNull)
              {
                 // ArgumentOutOfRangeException is used for the null case; callers catching
                 // ArgumentNullException will not see it.
                 throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
              }
              m_iID = value; 
            }
            get { return m_iID; }
        }
        
        public SqlString sTenHangMuc
        {
            set
            {
              if(((SqlString)value).IsNull)
              {
                 throw new ArgumentOutOfRangeException("sTenHangMuc", "sTenHangMuc can't be NULL");
              }
              m_sTenHangMuc = value; 
            }
            get { return m_sTenHangMuc; }
        }
        
        public SqlByte byThuTu
        {
            set
            {
              if(((SqlByte)value).IsNull)
              {
                 throw new ArgumentOutOfRangeException("byThuTu", "byThuTu can't be NULL");
              }
              m_byThuTu = value; 
            }
            get { return m_byThuTu; }
        }
        
        public SqlBoolean bIsTaiSan
        {
            set
            {
              if(((SqlBoolean)value).IsNull)
              {
                 throw new ArgumentOutOfRangeException("bIsTaiSan", "bIsTaiSan can't be NULL");
              }
              m_bIsTaiSan = value; 
            }
            get { return m_bIsTaiSan; }
        }
        
        /// <summary>
        /// Audit fields and depreciation years accept NULL and are sent as NULL.
        /// </summary>
        public SqlString sNguoiTao
        {
            set { m_sNguoiTao = value; }
            get { return m_sNguoiTao; }
        }
        
        public SqlDateTime daNgayTao
        {
            set { m_daNgayTao = value; }
            get { return m_daNgayTao; }
        }
        
        public SqlString sNguoiSua
        {
            set { m_sNguoiSua = value; }
            get { return m_sNguoiSua; }
        }

        public SqlDateTime daNgaySua
        {
            set { m_daNgaySua = value; }
            get { return m_daNgaySua; }
        }
	    public SqlDouble fSoNamKhauHao
        {
            set { m_fSoNamKhauHao = value; }
            get { return m_fSoNamKhauHao; }
        }
		#endregion
    }
}
