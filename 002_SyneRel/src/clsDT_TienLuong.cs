/*
 * Wraps one table's rows, addressed by a 64-bit ID, in a single object whose fields mirror the
 * row's columns. Each operation calls one stored procedure with those fields as parameters. Each
 * operation then opens its own connection or joins the provider's pending transaction, runs the
 * command, and reads back an output error code. Any nonzero code or failure is rethrown wrapped in
 * an exception naming the method. SelectOne and Insert write results back into the fields, so a
 * typical sequence is to set or load the fields, then call Update or Delete on the same object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
	/// <summary>
	/// Relies on members inherited from the base class: the connection, the flag saying whether
	/// that connection belongs to this object, the connection provider with its transaction state,
	/// and m_iErrorCode. Every method repeats the same open, execute, check and close pattern, so a
	/// change to that pattern must be made in all seven places.
	/// </summary>
	public class clsDT_TienLuong: FENRIDOR.clsDBInteractionTaiSan
	{	
		//member variables
		private System.Data.SqlTypes.SqlInt64		m_lID;
        /// <summary>
        /// A field that is never assigned keeps the default value of its SqlTypes struct, which is
        /// the null value, so it reaches the stored procedure as database NULL.
        /// </summary>
        private System.Data.SqlTypes.SqlDouble		m_fSoLuong;
        private System.Data.SqlTypes.SqlInt32		m_iIdChungLoaiTaiSan;
        private System.Data.SqlTypes.SqlInt32       m_iIdGoiThau;
        /// <summary>
        /// Used only by UpdateAllWidGoiThauLogic. It is never loaded by SelectOne and never sent by
        /// Update, so the caller must set it before that call.
        /// </summary>
        private System.Data.SqlTypes.SqlInt32		m_iIdGoiThauOld;
        private System.Data.SqlTypes.SqlString		m_sGhiChu;
	
		
		public clsDT_TienLuong()
		{
		}
		
		/// <summary>
		/// Returns true on success and never returns false; every failure, including a nonzero
		/// procedure error code, surfaces as an exception. On success m_lID holds the key produced
		/// by the procedure, so a later Update, Delete or SelectOne on this object targets the new
		/// row.
		/// </summary>
		public override Boolean Insert()
		{
			//all stored procedures used here has one output parameter that is error code
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.CommandText = "dbo.[pr_DT_TienLuong_Insert]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.Connection = m_scoMainConnection;

			try
			{			   
				//input parameters
                sqlCmd.Parameters.Add(new SqlParameter("@iidGoiThau", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdGoiThau));
				sqlCmd.Parameters.Add(new SqlParameter("@iidChungLoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChungLoaiTaiSan));
				sqlCmd.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
                // Size 500 caps how much of the string SqlClient transmits for this
                // variable-length parameter; longer text is cut at 500 characters.
                sqlCmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));              

				//output parameter
                sqlCmd.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Output, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
                // Passing m_iErrorCode only supplies an initial value; the real code is read back
                // from the parameter after execution.
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // A locally owned connection is opened here and closed in finally. A shared
                // connection is assumed to be open already and is only joined to its transaction.
                // SqlClient refuses to execute a command on a connection with a pending local
                // transaction unless the command carries that transaction, which is why it is
                // attached.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //open local connection
                    m_scoMainConnection.Open();                
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        //Join the global connection
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
            
				//execute the command
                sqlCmd.ExecuteNonQuery();

                //get the primary key
                m_lID = (SqlInt64)sqlCmd.Parameters["@lID"].Value;

				//check to see if an error occured  	            
			    m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
			    // The procedure signals failure through this output value rather than by raising a
			    // database error, so the check must come after ExecuteNonQuery.
			    if(m_iErrorCode != 0)
			    {					
				    // This exception is thrown inside the try, so the catch below wraps it again.
				    // Callers see the outer method message, with the error code text in
				    // InnerException.
				    throw(new System.Exception("Stored Procedure '" + "pr_DT_TienLuong_Insert" + " reported the ErrorCode: " + m_iErrorCode));
			    }
            
                return true;
            }
			catch(System.Exception myException)
			{				
				// Wrapping keeps the original exception as InnerException, whether it is a
				// SqlException, an invalid cast, or the error code exception above.
				throw(new System.Exception("clsDT_TienLuong::Insert::Error occured.", myException));
			}
			finally
			{
                // Only a connection this object created is closed. A provider connection stays
                // open so other objects can keep using it within the same transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //close local connection
                    m_scoMainConnection.Close();
                }
                // Disposal sits in finally so the command is released on both the success and the
                // exception path.
                sqlCmd.Dispose();
			}
		}

		/// <summary>
		/// Sends the ID plus all four value fields, so every column is overwritten with whatever
		/// the fields hold now. A field never set or loaded goes as NULL. Loading with SelectOne
		/// first and then changing only the wanted properties avoids clearing other columns.
		/// </summary>
		public override Boolean Update()
		{
			//all stored procedures used here has one output parameter that is error code
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.CommandText = "dbo.[pr_DT_TienLuong_Update]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.Connection = m_scoMainConnection;

			try
			{			   
                //input parameter
                sqlCmd.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
                // m_iIdGoiThauOld is not sent here; only UpdateAllWidGoiThauLogic uses it.
                sqlCmd.Parameters.Add(new SqlParameter("@iidGoiThau", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdGoiThau));
				sqlCmd.Parameters.Add(new SqlParameter("@iidChungLoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChungLoaiTaiSan));
				sqlCmd.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
                sqlCmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));        
              
				//output parameter
				sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));         

                // Same ownership rule as in Insert: open a local connection, or attach the
                // provider's pending transaction to a shared one.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //open local connection
                    m_scoMainConnection.Open();                
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        //Join the global connection
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
            
				//execute the command
                sqlCmd.ExecuteNonQuery();

				//check to see if an error occured  	            
				m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
				// A nonzero code is turned into an exception that the catch below wraps once more.
				if(m_iErrorCode != 0)
				{					
					throw(new System.Exception("Stored Procedure '" + "pr_DT_TienLuong_Update" + " reported the ErrorCode: " + m_iErrorCode));
				}
            
                // As with Insert, false is never returned; success is true and failure is an
                // exception.
                return true;
            }
			catch(System.Exception myException)
			{				
				throw(new System.Exception("clsDT_TienLuong::Update::Error occured.", myException));
			}
			finally
			{
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //close local connection
                    m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
			}
        }

        /// <summary>
        /// Sends only the current and old package ids and no row fields or ID, so it acts on
        /// whatever rows the procedure selects by those two values. Both iIdGoiThau and
        /// iIdGoiThauOld should be set beforehand; unset ones are sent as NULL.
        /// </summary>
        public Boolean UpdateAllWidGoiThauLogic()
        {
            //all stored procedures used here has one output parameter that is error code
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_DT_TienLuong_UpdateAllWidGoiThauLogic]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;

            try
            {
                //input parameter
                sqlCmd.Parameters.Add(new SqlParameter("@iidGoiThau", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdGoiThau));
                // The two ids are passed side by side. For example, with iIdGoiThau = 7 and
                // iIdGoiThauOld = 3, the procedure receives @iidGoiThau = 7 and @iidGoiThauOld =
                // 3.
                sqlCmd.Parameters.Add(new SqlParameter("@iidGoiThauOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdGoiThauOld));                
         

                //output parameter
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //open local connection
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        //Join the global connection
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                //execute the command
                sqlCmd.ExecuteNonQuery();

                //check to see if an error occured  	            
                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw (new System.Exception("Stored Procedure '" + "pr_DT_TienLuong_UpdateAllWidGoiThauLogic" + " reported the ErrorCode: " + m_iErrorCode));
                }

                return true;
            }
            catch (System.Exception myException)
            {
                throw (new System.Exception("clsDT_TienLuong::UpdateAllWidGoiThauLogic::Error occured.", myException));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //close local connection
                    m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
            }
        }

		/// <summary>
		/// Only m_lID identifies the row, so it must be set through lID or by an earlier Insert or
		/// SelectOne. The other fields are left unchanged on this object after the delete.
		/// </summary>
		public override Boolean Delete()
		{
			//all stored procedures used here has one output parameter that is error code
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.CommandText = "dbo.[pr_DT_TienLuong_Delete]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
			sqlCmd.Connection = m_scoMainConnection;
			
			try
			{			   
				//input parameter
				sqlCmd.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
               
				//output parameter
				sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));    

                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //open local connection
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        //Join the global connection
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
            
				//execute the command
                sqlCmd.ExecuteNonQuery();

				//check to see if an error occured  	            
				m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
				if(m_iErrorCode != 0)
				{					
					throw(new System.Exception("Stored Procedure '" + "pr_DT_TienLuong_Delete" + " reported the ErrorCode: " + m_iErrorCode));
				}
            
                return true;
            }
			catch(System.Exception myException)
			{				
				throw(new System.Exception("clsDT_TienLuong::Delete::Error occured.", myException));
			}
			finally
			{
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //close local connection
                    m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
			}

		}

		/// <summary>
		/// Returns the filled table and also copies the first row into the fields. If no row comes
		/// back, the fields keep their previous values and an empty table is returned, so callers
		/// should check the row count rather than rely on the fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			//all stored procedures used here has one output parameter that is error code
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.CommandText = "dbo.[pr_DT_TienLuong_SelectOne]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable oDataTable = new DataTable("DT_TienLuong");
			// The adapter keeps a reference to this command object, so setting the connection and
			// parameters afterwards still applies when Fill runs.
			SqlDataAdapter oDataAdapter = new SqlDataAdapter(sqlCmd);
			sqlCmd.Connection = m_scoMainConnection;
			
			try
			{
                //input paramter
				sqlCmd.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
				 
				//output parameter
				sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //open local connection
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        //Join the global connection
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
				//fill the datatable
                oDataAdapter.Fill(oDataTable);

				//check to see if an error occured  	            
				m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
				if(m_iErrorCode != 0)
				{					
					throw(new System.Exception("Stored Procedure '" + "pr_DT_TienLuong_SelectOne" + " reported the ErrorCode: " + m_iErrorCode));
				}

                // Output parameter values are only available after the result reader is closed.
                // Fill closes it, so the error code read above is valid at this point.
                if (oDataTable.Rows.Count > 0)
                {
                    // ID, idGoiThau and idChungLoaiTaiSan are converted without a DBNull check. A
                    // NULL in any of them makes Convert throw, and that error is wrapped by the
                    // catch below.
                    m_lID		= (SqlInt64)System.Convert.ToInt64(oDataTable.Rows[0]["ID"]);
					m_iIdGoiThau	= (SqlInt32)System.Convert.ToInt32(oDataTable.Rows[0]["idGoiThau"]);
                    m_iIdChungLoaiTaiSan = (SqlInt32)System.Convert.ToInt32(oDataTable.Rows[0]["idChungLoaiTaiSan"]);
                    
					// SoLuong and GhiChu may be NULL in the row, so they map to SqlDouble.Null and
					// SqlString.Null instead of being converted. This matches the fSoLuong and
					// sGhiChu properties, which accept null.
					if(oDataTable.Rows[0]["SoLuong"]!= System.DBNull.Value)
						m_fSoLuong		    = (SqlDouble)System.Convert.ToDouble(oDataTable.Rows[0]["SoLuong"]);
					else
						m_fSoLuong	        = SqlDouble.Null;

					if(oDataTable.Rows[0]["GhiChu"]!= System.DBNull.Value)
						m_sGhiChu		    = (SqlString)System.Convert.ToString(oDataTable.Rows[0]["GhiChu"]);
					else
						m_sGhiChu	        = SqlString.Null;
                
                }

				// The returned table holds every row the procedure produced, but only row 0 was
				// copied into the fields.
				return oDataTable;
             
            }
			catch(System.Exception myException)
			{				
				throw(new System.Exception("clsDT_TienLuong::SelectOne::Error occured.", myException));
			}
			finally
			{
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //close local connection
                    m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
				oDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Takes no input parameters and does not touch the fields apart from m_iErrorCode. The
		/// result is only the returned table.
		/// </summary>
		public override DataTable SelectAll()
		{
			//all stored procedures used here has one output parameter that is error code
			SqlCommand sqlCmd = new SqlCommand();
			sqlCmd.CommandText = "dbo.[pr_DT_TienLuong_SelectAll]";
			sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable oDataTable = new DataTable("DT_TienLuong");
			SqlDataAdapter oDataAdapter = new SqlDataAdapter(sqlCmd);
			sqlCmd.Connection = m_scoMainConnection;
			
			try
			{			 
				//output parameter
				sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //open local connection
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        //Join the global connection
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
				//fill the datatable
                oDataAdapter.Fill(oDataTable);

				//check to see if an error occured  	            
				m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
				if(m_iErrorCode != 0)
				{					
					throw(new System.Exception("Stored Procedure '" + "pr_DT_TienLuong_SelectAll" + " reported the ErrorCode: " + m_iErrorCode));
				}
				
				// An empty result is returned as an empty table named DT_TienLuong, not as null.
				return oDataTable;        
            }
			catch(System.Exception myException)
			{				
				throw(new System.Exception("clsDT_TienLuong::SelectAll::Error occured.", myException));
			}
			finally
			{
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //close local connection
                    m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
				oDataAdapter.Dispose();
			}
		}

        /// <summary>
        /// Returns only the rows the procedure selects for the current iIdGoiThau. Like SelectAll,
        /// it leaves the row fields unchanged.
        /// </summary>
        public DataTable SelectAllWidGoiThauLogic()
        {
            //all stored procedures used here has one output parameter that is error code
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_DT_TienLuong_SelectAllWidGoiThauLogic]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable oDataTable = new DataTable("DT_TienLuong");
            SqlDataAdapter oDataAdapter = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = m_scoMainConnection;

            try
            {
                // This is the only filter sent. If iIdGoiThau was never set it goes as NULL, and
                // the rows returned depend entirely on how the procedure treats that.
                sqlCmd.Parameters.Add(new SqlParameter("@iidGoiThau", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdGoiThau));

                //output parameter
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //open local connection
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        //Join the global connection
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                //fill the datatable
                oDataAdapter.Fill(oDataTable);

                //check to see if an error occured  	            
                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw (new System.Exception("Stored Procedure '" + "pr_DT_TienLuong_SelectAllWidGoiThauLogic" + " reported the ErrorCode: " + m_iErrorCode));
                }

                // Reached only after the error code check passes, so any returned table comes from
                // a procedure that reported code 0.
                return oDataTable;
            }
            catch (System.Exception myException)
            {
                throw (new System.Exception("clsDT_TienLuong::SelectAllWidGoiThauLogic::Error occured.", myException));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    //if the database interaction object  used local connection
                    //close local connection
                    m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
                oDataAdapter.Dispose();
            }
        }

        #region $Properties
        /// <summary>
        /// Setting null raises ArgumentOutOfRangeException, so a row key can only be cleared by
        /// leaving the field at its default, never through this property.
        /// </summary>
        public SqlInt64 lID 
		{
			get
			{
				return m_lID;
			}
			set
			{ 
				// The check uses SqlInt64.IsNull, so any non-null value passes, including 0 and
				// negative numbers.
				if(value.IsNull)
					throw(new ArgumentOutOfRangeException("lID","lID can't be NULL"));
				m_lID = value;
			}
		}

        public SqlInt32 iIdGoiThau
        {
            get
            {
                return m_iIdGoiThau;
            }
            set
            {
                if (value.IsNull)
                    throw (new ArgumentOutOfRangeException("iIdGoiThau", "iIdGoiThau can't be NULL"));
                m_iIdGoiThau = value;
            }
        }

        /// <summary>
        /// Same non-null rule as iIdGoiThau. Its value matters only to UpdateAllWidGoiThauLogic.
        /// </summary>
        public SqlInt32 iIdGoiThauOld
        {
            get
            {
                return m_iIdGoiThauOld;
            }
            set
            {
                if (value.IsNull)
                    throw (new ArgumentOutOfRangeException("iIdGoiThauOld", "iIdGoiThauOld can't be NULL"));
                m_iIdGoiThauOld = value;
            }
        }

        public SqlInt32 iIdChungLoaiTaiSan 
		{
			get
			{
                return m_iIdChungLoaiTaiSan;
			}
			set
			{ 
				if(value.IsNull)
					throw(new ArgumentOutOfRangeException("iIdChungLoaiTaiSan","iIdChungLoaiTaiSan can't be NULL"));
				m_iIdChungLoaiTaiSan = value;
			}
		}

        /// <summary>
        /// Unlike the id properties, this accepts SqlDouble.Null, which Insert and Update then send
        /// as a NULL quantity.
        /// </summary>
        public SqlDouble fSoLuong
		{
			get
			{
				return m_fSoLuong;
			}
			set
			{
				m_fSoLuong = value;
			}
		}

        public SqlString sGhiChu
        {
            get
            {
                return m_sGhiChu;
            }
            set
            {
                m_sGhiChu = value;
            }
        }

        #endregion
    }
}
