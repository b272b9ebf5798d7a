/*
 * Maps one row of a MAC-address record to a data-access object and runs stored procedures for it
 * over a connection it gets from its base class. The private fields hold the record, and the
 * properties guard them against SQL Null. Insert, Update, Delete and SelectOne read those fields
 * into parameters or write results back into them. Each method builds a command with an output
 * @iErrorCode, then opens the connection itself or joins the provider's pending transaction. It
 * executes, turns a nonzero error code into an exception and releases what it created in finally.
 * Select_wTenDangNhap, Select_CountMAC and SelectAll return tables without touching the record
 * fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.SqlClient;
namespace FENRIDOR
{
	/// <summary>
	/// Every method relies on m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
	/// m_cpMainConnectionProvider and m_iErrorCode from the base class. So an instance must be
	/// wired to a connection, its own or a provider's, before any call.
	/// </summary>
	public class clsTK_MACAddress: clsDBInteractionSYSDB
	{
		#region Members
		/// <summary>
		/// These SqlTypes fields start as SQL Null. They stay Null until a property setter or
		/// SelectOne fills them, and a Null sent as a parameter reaches the procedure as a database
		/// null.
		/// </summary>
		private SqlBoolean m_bSuDung;
		private SqlBoolean m_bTonTai;
		private SqlInt32 m_iID_MACAddress;
		private SqlString m_sTenDangNhap;
		private SqlString m_sComputerName;
		private SqlString m_sMAC_Address;
		private SqlString m_sComputerSN;
		#endregion

		#region Contructors
		public clsTK_MACAddress(): base()
	    {
	    }
		#endregion
		
		#region Methods
		/// <summary>
		/// Returns the rows the procedure yields for the login name currently in sTenDangNhap. Set
		/// that property first, because the getter's value is bound as the parameter when the
		/// command is built.
		/// </summary>
		public DataTable Select_wTenDangNhap()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "spTK_MACAddress_Select_wTenDangNhap";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("TABLE");
			SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
			// The adapter was given this command object itself, so assigning the connection
			// afterwards still affects the Fill below.
			objSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDangNhap));
				objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				// When the connection belongs to this object it is opened here and closed in
				// finally. Otherwise it is left as the provider hands it over, and this object
				// never opens or closes a shared connection.
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// SqlClient rejects a command on a connection that has an open transaction
						// unless the command is enlisted in it. This line lets the call run inside
						// the provider's transaction.
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				objSqlDataAdapter.Fill(dtbData);
				// The output value is read only after Fill has consumed the result set. Output
				// parameters of a stored procedure are filled in once its results have been read.
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
				if((bool)(m_iErrorCode != 0))
				{
					// This exception is thrown inside the try, so the catch below wraps it.
					// Callers see the outer message, and the "SqlBeforeExecuteError: n" text is in
					// InnerException.
					throw new Exception("SqlBeforeExecuteError: " + m_iErrorCode);
				}
				return dtbData;
			}
			catch (Exception ex)
			{
				// Any failure is rethrown under one fixed message with the original kept as
				// InnerException. That includes a failed Open, a SqlException or the error-code
				// check above.
				throw new Exception("SelectError", ex);
			}
			finally
			{
				// Runs on both success and failure, so a locally owned connection is closed even
				// after an exception. A provider's connection stays open for its other callers.
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Close();
				}
				objSqlCommand.Dispose();
				objSqlDataAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// Takes no record fields and returns whatever table the procedure produces. Only the error
		/// code comes back as a separate value.
		/// </summary>
		public DataTable Select_CountMAC()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "spTK_MACAddress_Select_CountMAC";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("TABLE");
			SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
			objSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				objSqlDataAdapter.Fill(dtbData);
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
				if((bool)(m_iErrorCode != 0))
				{
					throw new Exception("SqlBeforeExecuteError: " + m_iErrorCode);
				}
				return dtbData;
			}
			catch (Exception ex)
			{
				throw new Exception("SelectOneError", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Close();
				}
				objSqlCommand.Dispose();
				objSqlDataAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// Sends every record field to the insert procedure, then stores the new key the procedure
		/// returns in m_iID_MACAddress. Returns true on success; a nonzero error code or any
		/// failure ends in an exception instead of false.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "spTK_MACAddress_Insert";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			objSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDangNhap));
				// Parameter sizes are fixed at 50, 30 and 100 characters. SqlClient truncates
				// longer input to the declared size, so a 35-character sMAC_Address value is sent
				// as its first 30 characters.
				objSqlCommand.Parameters.Add(new SqlParameter("@sMAC_Address", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMAC_Address));
				objSqlCommand.Parameters.Add(new SqlParameter("@sComputerName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sComputerName));
				objSqlCommand.Parameters.Add(new SqlParameter("@sComputerSN", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sComputerSN));
				objSqlCommand.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bSuDung));
				objSqlCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bTonTai));
				// Declared as Output, so the current iID_MACAddress value is only a placeholder
				// and the procedure supplies the real key.
				objSqlCommand.Parameters.Add(new SqlParameter("@iID_MACAddress", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_MACAddress));
				objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
				{	
					// ExecuteNonQuery needs an open connection. In the shared-connection case the
					// provider must already have opened it.
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				objSqlCommand.ExecuteNonQuery();
				// Assigned to the field directly, which bypasses the null check in the
				// iID_MACAddress setter.
				m_iID_MACAddress = (SqlInt32)objSqlCommand.Parameters["@iID_MACAddress"].Value;
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
				if((bool)(m_iErrorCode != 0))
				{
					throw new Exception("SqlBeforeExecuteError: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("InsertError", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Close();
				}
				objSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Sends every field, including iID_MACAddress as an input key, so the record should be
		/// loaded or fully set first. Fields left unset go to the procedure as Null. Success is
		/// reported only through true; the code does not check whether a row was affected.
		/// </summary>
		public override bool Update()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "spTK_MACAddress_Update";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			objSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@iID_MACAddress", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_MACAddress));
				objSqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDangNhap));
				objSqlCommand.Parameters.Add(new SqlParameter("@sMAC_Address", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMAC_Address));
				objSqlCommand.Parameters.Add(new SqlParameter("@sComputerName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sComputerName));
				objSqlCommand.Parameters.Add(new SqlParameter("@sComputerSN", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sComputerSN));
				objSqlCommand.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bSuDung));
				objSqlCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bTonTai));
				objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				objSqlCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
				if((bool)(m_iErrorCode != 0))
				{
					throw new Exception("SqlBeforeExecuteError: " + m_iErrorCode);
				}				
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("UpdateError", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Close();
				}
				objSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Needs only iID_MACAddress; the other fields are neither sent nor cleared after the call.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "spTK_MACAddress_Delete";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			objSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@iID_MACAddress", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_MACAddress));
				objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				objSqlCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
				if((bool)(m_iErrorCode != 0))
				{
					throw new Exception("SqlBeforeExecuteError: " + m_iErrorCode);
				}				
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("DeleteError", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Close();
				}
				objSqlCommand.Dispose();
			}
		}
		
		/// <summary>
		/// Loads the record for iID_MACAddress into the fields and also returns the raw table.
		/// Afterwards the property getters reflect the stored row.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "spTK_MACAddress_SelectOne";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("TABLE");
			SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
			objSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@iID_MACAddress", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_MACAddress));
				objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				objSqlDataAdapter.Fill(dtbData);
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
				if((bool)(m_iErrorCode != 0))
				{
					throw new Exception("SqlBeforeExecuteError: " + m_iErrorCode);
				}
				// With zero rows the table is returned empty and every field keeps its earlier
				// value. Callers must check the row count to know the key was not found.
				if(dtbData.Rows.Count > 0)
				{
					// Direct casts expect these columns to be non-null. A DBNull here raises
					// InvalidCastException, which surfaces as SelectOneError.
					m_iID_MACAddress = (int)dtbData.Rows[0]["iID_MACAddress"];
					m_sTenDangNhap = (string)dtbData.Rows[0]["sTenDangNhap"];
					m_sMAC_Address = (string)dtbData.Rows[0]["sMAC_Address"];
					m_sComputerName = (string)dtbData.Rows[0]["sComputerName"];
					// Of all the columns, only sComputerSN may be database null. It maps to
					// SqlString.Null, matching its setter, which accepts Null.
					m_sComputerSN = dtbData.Rows[0]["sComputerSN"] == DBNull.Value ? SqlString.Null : (string)dtbData.Rows[0]["sComputerSN"];
					m_bSuDung = (bool)dtbData.Rows[0]["bSuDung"];
					m_bTonTai = (bool)dtbData.Rows[0]["bTonTai"];
				}
				return dtbData;
			}
			catch (Exception ex)
			{
				throw new Exception("SelectOneError", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Close();
				}
				objSqlCommand.Dispose();
				objSqlDataAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// Returns the full table from the procedure. It has no filter parameters and does not
		/// change the record fields.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "spTK_MACAddress_SelectAll";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("TABLE");
			SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand);
			objSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				objSqlDataAdapter.Fill(dtbData);
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;
				if((bool)(m_iErrorCode != 0))
				{
					throw new Exception("SqlBeforeExecuteError: " + m_iErrorCode);
				}
				return dtbData;
			}
			catch (Exception ex)
			{
				throw new Exception("SelectAllError", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{	
					m_scoMainConnection.Close();
				}
				objSqlCommand.Dispose();
				objSqlDataAdapter.Dispose();
			}
		}
		#endregion
			
		#region Properties
		/// <summary>
		/// Setting SqlInt32.Null throws ArgumentOutOfRangeException; the getter can still return
		/// Null before any value is set or loaded.
		/// </summary>
		public SqlInt32 iID_MACAddress
		{
			set
			{
				SqlInt32 sqlinTmp = value;
				if (sqlinTmp.IsNull)
				{
					throw new ArgumentOutOfRangeException("ID", "Null");
				}
				m_iID_MACAddress = value;
			}
			get
			{
				return m_iID_MACAddress;
			}
		}
		/// <summary>
		/// Like the other guarded setters, it rejects SqlString.Null. It does not check for empty
		/// text or length, which is capped only when sent as a 50-character parameter.
		/// </summary>
		public SqlString sTenDangNhap
		{
			set
			{
				SqlString sqlstrTmp = value;
				if (sqlstrTmp.IsNull)
				{
					throw new ArgumentOutOfRangeException("sTenDangNhap", "Null");
				}
				m_sTenDangNhap = value;
			}
			get
			{
				return m_sTenDangNhap;
			}
		}
		public SqlString sMAC_Address
		{
			set
			{
				SqlString sqlstrTmp = value;
				if (sqlstrTmp.IsNull)
				{
					throw new ArgumentOutOfRangeException("sMAC_Address", "Null");
				}
				m_sMAC_Address = value;
			}
			get
			{
				return m_sMAC_Address;
			}
		}
		public SqlString sComputerName
		{
			set
			{
				SqlString sqlstrTmp = value;
				if (sqlstrTmp.IsNull)
				{
					throw new ArgumentOutOfRangeException("sComputerName", "Null");
				}
				m_sComputerName = value;
			}
			get
			{
				return m_sComputerName;
			}
		}
		/// <summary>
		/// The only setter without a Null check, so a missing serial number can be stored and sent
		/// as a database null.
		/// </summary>
		public SqlString sComputerSN
		{
			set
			{
				m_sComputerSN = value;
			}
			get
			{
				return m_sComputerSN;
			}
		}
		/// <summary>
		/// Rejects SqlBoolean.Null, so once set the value is always true or false.
		/// </summary>
		public SqlBoolean bSuDung
		{
			set
			{
				SqlBoolean sqlintTmp = value;
				if (sqlintTmp.IsNull)
				{
					throw new ArgumentOutOfRangeException("bSuDung", "Null");
				}
				m_bSuDung = value;
			}
			get
			{
				return m_bSuDung;
			}
		}
		/// <summary>
		/// Same Null guard as bSuDung, and both values are sent as bit parameters by Insert and
		/// Update.
		/// </summary>
		public SqlBoolean bTonTai
		{
			set
			{
				SqlBoolean sqlintTmp = value;
				if (sqlintTmp.IsNull)
				{
					throw new ArgumentOutOfRangeException("bTonTai", "Null");
				}
				m_bTonTai = value;
			}
			get
			{
				return m_bTonTai;
			}
		}
		#endregion
	}
}
