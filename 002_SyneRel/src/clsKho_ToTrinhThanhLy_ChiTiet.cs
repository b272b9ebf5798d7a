/*
 * Reads and writes detail rows through stored procedures, one row at a time, with the row's column
 * values held in private fields. Callers set the fields through the properties, then call one of
 * the data methods. Each method builds a command for its procedure, binds the fields as parameters
 * and runs it on the connection held by the base class. It then reads the @iErrorCode output and
 * throws if it is nonzero. Insert writes the new key back into the key field, and SelectOne copies
 * the first returned row into the fields, so later calls on the same object use those values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// The clsKho_ToTrinhThanhLy_ChiTiet Class.
	/// </summary>
	public class clsKho_ToTrinhThanhLy_ChiTiet : clsDBInteractionTaiSan
	{
		#region Private Variables (members)
		
		/// <summary>
		/// Each field holds one column of the current row and is passed to the procedures by
		/// parameter name. The Sql types let a value be Null, and a field that was never set holds
		/// the type's default, which is Null.
		/// </summary>
		private SqlDouble m_fSoLuong;
		private SqlInt32 m_iIdChungLoai;
		/// <summary>
		/// Input key for Update, Delete and SelectOne. Insert overwrites it with the key the
		/// procedure returns.
		/// </summary>
		private SqlInt32 m_iID;
		private SqlInt32 m_iIdToTrinh;
		/// <summary>
		/// Read only by UpdateAllWidToTrinhLogic. SelectOne never fills it, so a caller must set it
		/// through the property before that call.
		/// </summary>
		private SqlInt32 m_iIdToTrinhOld;
		private SqlString m_sGhiChu;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public clsKho_ToTrinhThanhLy_ChiTiet()
		{
			// Nothing to do here.
		}
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Defines the Stored Procedure Name to call in the Database.
		/// This function call 1 Stored Procedures only.
		/// </summary>
 		/// <returns>bool value</returns>
		public override bool Insert()
		{
			// Creates a row from the current field values; the key field is not sent as input but
			// is filled from the procedure's output.
			SqlCommand cmdSQLHelper = new SqlCommand();
			
			cmdSQLHelper.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_ChiTiet_Insert]";
			cmdSQLHelper.CommandType = CommandType.StoredProcedure;
			cmdSQLHelper.Connection = m_scoMainConnection;
			
			try
			{
				// Arguments are name, type, size, direction, nullable flag, precision, scale,
				// source column, row version and value. Only name, type, size, direction and value
				// matter here, because the command is not used for DataRow updates.
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iidToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdToTrinh));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChungLoai));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
				// With a size of 200, a longer note is cut to its first 200 characters before it
				// is sent, so a 250-character note is stored with 200.
				cmdSQLHelper.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				// When the object owns its connection, it opens it here and closes it in the
				// finally block. Otherwise the caller must have opened the shared connection
				// already, because ExecuteNonQuery fails on a closed one.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending) 
				{
					// A command on a connection with an open transaction must be given that
					// transaction, or SqlClient refuses to run it. This lets several calls commit
					// or roll back together.
					cmdSQLHelper.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				cmdSQLHelper.ExecuteNonQuery();
				// Output parameter values are only available after the command has run, so both
				// reads must follow ExecuteNonQuery.
				m_iID = ((SqlInt32)cmdSQLHelper.Parameters["@iID"].Value);
				m_iErrorCode = ((SqlInt32)cmdSQLHelper.Parameters["@iErrorCode"].Value);
				// The procedure reports its own failures through this code rather than by raising
				// a SQL error. Any nonzero value is turned into an exception so the caller never
				// sees a false success.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				// The method returns true on every path that returns at all. Failure is signalled
				// only by an exception, never by false.
				return true;
			}
			catch (Exception objExcep)
			{
				// Every failure, including the error-code exception just above, is rethrown with
				// the method name. The original exception is kept as the inner exception.
				throw new Exception("clsKho_ToTrinhThanhLy_ChiTiet::Insert::Error occured.", objExcep);
			}
			finally
			{
				// Runs on success and on failure, so a locally owned connection is never left open
				// and the command is always disposed.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSQLHelper.Dispose();
			}
		}
		
		/// <summary>
		/// Defines the Stored Procedure Name to call in the Database.
		/// This function call 1 Stored Procedures only.
		/// </summary>
		/// <returns>bool value</returns>
		public override bool Update()
		{
			SqlCommand cmdSQLHelper = new SqlCommand();
			
			cmdSQLHelper.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_ChiTiet_Update]";
			cmdSQLHelper.CommandType = CommandType.StoredProcedure;
			cmdSQLHelper.Connection = m_scoMainConnection;
			
			try
			{
				// The key selects which row to change. The remaining fields overwrite that row's
				// columns, including Null values for the nullable ones.
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));				
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iidToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdToTrinh));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChungLoai));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending) 
				{
					cmdSQLHelper.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				cmdSQLHelper.ExecuteNonQuery();
				m_iErrorCode = ((SqlInt32)cmdSQLHelper.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception objExcep)
			{
				throw new Exception("clsKho_ToTrinhThanhLy_ChiTiet::Update::Error occured.", objExcep);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSQLHelper.Dispose();
			}
		}
		
		/// <summary>
		/// Runs a single procedure with both proposal-key fields as input. Which rows it changes is
		/// decided inside the procedure. Both iIdToTrinh and iIdToTrinhOld must be set first, as
		/// nothing here loads them.
		/// </summary>
		public bool UpdateAllWidToTrinhLogic()
		{
			SqlCommand cmdSQLHelper = new SqlCommand();
			
			cmdSQLHelper.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_ChiTiet_UpdateAllWidToTrinhLogic]";
			cmdSQLHelper.CommandType = CommandType.StoredProcedure;
			cmdSQLHelper.Connection = m_scoMainConnection;
			
			try
			{
				// Both values go to the procedure as they stand; a field that was never set is
				// sent as Null.
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iidToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdToTrinh));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iidToTrinhOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdToTrinhOld));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending) 
				{
					cmdSQLHelper.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				cmdSQLHelper.ExecuteNonQuery();
				m_iErrorCode = ((SqlInt32)cmdSQLHelper.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_ChiTiet_UpdateAllWidToTrinhLogic' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception objExcep)
			{
				throw new Exception("clsKho_ToTrinhThanhLy_ChiTiet::UpdateAllWidToTrinhLogic::Error occured.", objExcep);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSQLHelper.Dispose();
			}
		}
		
		/// <summary>
		/// Defines the Stored Procedure Name to call in the Database.
		/// This function call 1 Stored Procedures only.
		/// </summary>
		/// <returns>bool value</returns>
		public override bool Delete()
		{
			SqlCommand cmdSQLHelper = new SqlCommand();
			
			cmdSQLHelper.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_ChiTiet_Delete]";
			cmdSQLHelper.CommandType = CommandType.StoredProcedure;
			cmdSQLHelper.Connection = m_scoMainConnection;
			
			try
			{
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending) 
				{
					cmdSQLHelper.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				cmdSQLHelper.ExecuteNonQuery();
				m_iErrorCode = ((SqlInt32)cmdSQLHelper.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception objExcep)
			{
				throw new Exception("clsKho_ToTrinhThanhLy_ChiTiet::Delete::Error occured.", objExcep);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSQLHelper.Dispose();
			}
		}
		
		/// <summary>
		/// Defines the Stored Procedure Name to call in the Database.
		/// This function call 1 Stored Procedures only.
		/// </summary>
		/// <returns>Datatable</returns>
		public override DataTable SelectOne()
		{
			SqlCommand cmdSQLHelper = new SqlCommand();
			
			cmdSQLHelper.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_ChiTiet_SelectOne]";
			cmdSQLHelper.CommandType = CommandType.StoredProcedure;
			// The table is named after the database table, and SelectAll and
			// SelectAllWidToTrinhLogic use the same name for their results.
			DataTable dtbInfo = new DataTable("Kho_ToTrinhThanhLy_ChiTiet");
			SqlDataAdapter sdaInfo = new SqlDataAdapter(cmdSQLHelper);
			cmdSQLHelper.Connection = m_scoMainConnection;
			
			try
			{
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending) 
				{
					cmdSQLHelper.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				// Fill runs the procedure and reads every result row into the table. The output
				// parameter can only be read after this, once the reader has been closed.
				sdaInfo.Fill(dtbInfo);
				m_iErrorCode = ((SqlInt32)cmdSQLHelper.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				// The error code is checked before this copy, so on failure the fields keep their
				// earlier values. With zero rows, the fields are also left unchanged and an empty
				// table is still returned.
				if (dtbInfo.Rows.Count > 0)
				{
					// These two columns are cast directly, so a DBNull in either would throw an
					// invalid-cast exception, which is then wrapped by the catch below.
					m_iID = (int)dtbInfo.Rows[0]["ID"];
					m_iIdToTrinh = (int)dtbInfo.Rows[0]["idToTrinh"];
					// Nullable columns are mapped from DBNull to the Sql type's Null, matching the
					// properties, which accept Null for these three fields.
					m_iIdChungLoai = (dtbInfo.Rows[0]["idChungLoai"] != DBNull.Value) ? ((int)dtbInfo.Rows[0]["idChungLoai"]) : SqlInt32.Null;
					m_fSoLuong = (dtbInfo.Rows[0]["SoLuong"] != DBNull.Value) ? ((double)dtbInfo.Rows[0]["SoLuong"]) : SqlDouble.Null;
					m_sGhiChu = (dtbInfo.Rows[0]["GhiChu"] != DBNull.Value) ? ((string)dtbInfo.Rows[0]["GhiChu"]) : SqlString.Null;
				}

				// The caller gets the full table as well as the loaded fields. Only row 0 was
				// copied into the fields.
				return dtbInfo;
			}
			catch (Exception objExcep)
			{
				throw new Exception("clsKho_ToTrinhThanhLy_ChiTiet::SelectOne::Error occured.", objExcep);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSQLHelper.Dispose();
				sdaInfo.Dispose();
			}
		}

		public override DataTable SelectAll()
		{
			SqlCommand cmdSQLHelper = new SqlCommand();
			
			cmdSQLHelper.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_ChiTiet_SelectAll]";
			cmdSQLHelper.CommandType = CommandType.StoredProcedure;
			DataTable dtbInfo = new DataTable("Kho_ToTrinhThanhLy_ChiTiet");
			SqlDataAdapter sdaInfo = new SqlDataAdapter(cmdSQLHelper);
			cmdSQLHelper.Connection = m_scoMainConnection;
			
			try
			{				
				// The only parameter is the error-code output, so the result does not depend on
				// any field value.
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending) 
				{
					cmdSQLHelper.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				sdaInfo.Fill(dtbInfo);
				m_iErrorCode = ((SqlInt32)cmdSQLHelper.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return dtbInfo;
			}
			catch (Exception objExcep)
			{
				throw new Exception("clsKho_ToTrinhThanhLy_ChiTiet::SelectAll::Error occured.", objExcep);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSQLHelper.Dispose();
				sdaInfo.Dispose();
			}
		}

		/// <summary>
		/// Returns the rows that the procedure selects for the current iIdToTrinh value. Unlike
		/// SelectOne, it copies nothing into the fields.
		/// </summary>
		public DataTable SelectAllWidToTrinhLogic()
		{
			SqlCommand cmdSQLHelper = new SqlCommand();
			
			cmdSQLHelper.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_ChiTiet_SelectAllWidToTrinhLogic]";
			cmdSQLHelper.CommandType = CommandType.StoredProcedure;
			DataTable dtbInfo = new DataTable("Kho_ToTrinhThanhLy_ChiTiet");
			SqlDataAdapter sdaInfo = new SqlDataAdapter(cmdSQLHelper);
			cmdSQLHelper.Connection = m_scoMainConnection;
			
			try
			{
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iidToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdToTrinh));
				cmdSQLHelper.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending) 
				{
					cmdSQLHelper.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				sdaInfo.Fill(dtbInfo);
				m_iErrorCode = ((SqlInt32)cmdSQLHelper.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_ChiTiet_SelectAllWidToTrinhLogic' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				// The table is handed to the caller as is; the adapter is disposed in the finally
				// block, but the filled table is not.
				return dtbInfo;
			}
			catch (Exception objExcep)
			{
				throw new Exception("clsKho_ToTrinhThanhLy_ChiTiet::SelectAllWidToTrinhLogic::Error occured.", objExcep);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSQLHelper.Dispose();
				sdaInfo.Dispose();
			}
		}
		#endregion
		
		#region Public Properties
		
		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				// The key cannot be set to Null here, though Insert and SelectOne can still assign
				// the field directly.
				if (((SqlInt32)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}

				m_iID = value;
			}
		}
		
		public SqlInt32 iIdToTrinh
		{
			get
			{
				return m_iIdToTrinh;
			}
			set
			{
				if (((SqlInt32)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iIdToTrinh", "iIdToTrinh can't be NULL");
				}

				m_iIdToTrinh = value;
			}
		}
		
		public SqlInt32 iIdToTrinhOld
		{
			get
			{
				return m_iIdToTrinhOld;
			}
			set
			{
				if (((SqlInt32)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iIdToTrinhOld", "iIdToTrinhOld can't be NULL");
				}

				m_iIdToTrinhOld = value;
			}
		}
		
		/// <summary>
		/// No Null check is made, because Null is a valid value for this column, as the DBNull
		/// handling in SelectOne shows.
		/// </summary>
		public SqlInt32 iIdChungLoai
		{
			get
			{
				return m_iIdChungLoai;
			}
			set
			{
				m_iIdChungLoai = value;
			}
		}
		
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
		
		/// <summary>
		/// Null is accepted. Any length can be assigned, but only the first 200 characters reach
		/// the database through Insert or Update.
		/// </summary>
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
