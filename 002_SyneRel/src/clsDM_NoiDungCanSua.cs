/*
 * Maps one row of DM_NoiDungCanSua onto private Sql-typed fields and moves it to and from the
 * database through stored procedures. Each data method builds a SqlCommand, binds fields as
 * parameters, and then either opens the inherited main connection itself or enlists in the
 * provider's pending transaction. It runs the procedure, reads the @iErrorCode output, and turns a
 * non-zero code into an exception wrapped with the class and method name. Update, Delete and
 * SelectOne key on m_iID, so it must be set through iID, Insert or an earlier SelectOne before
 * calling them. Insert writes the generated key back, and SelectOne copies the first returned row
 * into every field.
 */
using System;
using System.Data;
using FENRIDOR;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
	/// <summary>
	/// Represents a record of the 'DM_NoiDungCanSua' table.
	/// Class inherits from clsDBInteractionTaiSan class.
	/// </summary>
	public class clsDM_NoiDungCanSua : FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Record key: it is the output of Insert, the input of Update, Delete and SelectOne, and
		/// it is overwritten by SelectOne from the first row.
		/// </summary>
		private SqlInt32 m_iID;
		/// <summary>
		/// Sent as NVarChar of size 200 by Insert and Update.
		/// </summary>
		private SqlString m_sLoaiNoiDung;
		/// <summary>
		/// Unlike the other two strings, sent as VarChar, not NVarChar, with size 200.
		/// </summary>
		private SqlString m_sTenBangLuuTru;
		/// <summary>
		/// Sent as NVarChar with size 500, the widest string column here.
		/// </summary>
		private SqlString m_sGhiChu;
		/// <summary>
		/// Sent as Bit; it can also hold SqlBoolean.Null, which SelectOne sets when the column is
		/// DBNull.
		/// </summary>
		private SqlBoolean m_bSuaNguoiTao;
		private SqlBoolean m_bSuaNgayTao;
		private SqlBoolean m_bSuaTrangThai;
		
		/// <summary>
		/// Class constructor.
		/// </summary>
		public clsDM_NoiDungCanSua()
		{
		}
		
		/// <summary>
		/// Performs an Insert on a 'DM_NoiDungCanSua' table.
		/// </summary>
		/// <returns>Returns True if the Insert is succesfull, if not an Exception will be thrown.</returns>
		public override Boolean Insert()
		{
			// Created before the try so that the finally block can always dispose it, even if
			// parameter setup throws.
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_DM_NoiDungCanSua_Insert]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@sLoaiNoiDung", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLoaiNoiDung));
				myCommand.Parameters.Add(new SqlParameter("@sTenBangLuuTru", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenBangLuuTru));
				myCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				myCommand.Parameters.Add(new SqlParameter("@bSuaNguoiTao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuaNguoiTao));
				myCommand.Parameters.Add(new SqlParameter("@bSuaNgayTao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuaNgayTao));
				myCommand.Parameters.Add(new SqlParameter("@bSuaTrangThai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuaTrangThai));
				// Direction is Output, so the current m_iID is not sent; the procedure assigns the
				// new key, which is read back after execution.
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// Every procedure in this class reports its status through this output; zero means
				// success.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					// Opened here only when the flag is false; the matching Close in finally uses
					// the same test, so a connection opened here is also closed here.
					m_scoMainConnection.Open();
				}
				else
				{
					// When the connection is not opened here, it is left as it is, and the command
					// must join the provider's pending transaction, because SqlClient refuses to
					// run a command on a connection with an active transaction unless
					// Command.Transaction is set.
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myCommand.ExecuteNonQuery();
				//retrieve output parameters
				m_iID = (SqlInt32) myCommand.Parameters["@iID"].Value;
				// Read after ExecuteNonQuery returns; before execution the output parameters hold
				// no result.
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				// A null error code makes this comparison SqlBoolean.Null, which the if treats as
				// not true, so a null code counts as success.
				if (m_iErrorCode != 0)
				{
					// The message carries the numeric code; the exception is caught just below and
					// wrapped, so callers see it as the InnerException.
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_DM_NoiDungCanSua_Insert' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				return true;
			}
			catch(Exception ex)
			{
				// Every failure is rewrapped, including connection errors, parameter errors and
				// the error-code exception above, so callers must look at InnerException for the
				// real cause.
				string strError = "clsDM_NoiDungCanSua::Insert::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				// Closes only a connection this method opened; a provider-owned connection stays
				// open for the rest of its transaction.
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				// Disposing the command does not close the connection, which is why the Close
				// above is separate.
				myCommand.Dispose();
			}
		}
		
		/// <summary>
		/// Performs an Update on a 'DM_NoiDungCanSua' table.
		/// </summary>
		/// <returns>Returns True if the Update is succesfull, if not an Exception will be thrown.</returns>
		public override Boolean Update()
		{
			// Same flow as Insert, but m_iID is an input that selects the row to change, and the
			// error code is the only output.
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_DM_NoiDungCanSua_Update]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// All columns are sent, so a field still holding Null is written as NULL rather
				// than left unchanged.
				myCommand.Parameters.Add(new SqlParameter("@sLoaiNoiDung", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLoaiNoiDung));
				myCommand.Parameters.Add(new SqlParameter("@sTenBangLuuTru", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenBangLuuTru));
				myCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				myCommand.Parameters.Add(new SqlParameter("@bSuaNguoiTao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuaNguoiTao));
				myCommand.Parameters.Add(new SqlParameter("@bSuaNgayTao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuaNgayTao));
				myCommand.Parameters.Add(new SqlParameter("@bSuaTrangThai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bSuaTrangThai));
				// Passes the current m_iErrorCode as a starting value, but it is overwritten from
				// the procedure's output after execution.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myCommand.ExecuteNonQuery();
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				// A null code passes as success here, as in Insert.
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_DM_NoiDungCanSua_Update' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				return true;
			}
			catch(Exception ex)
			{
				string strError = "clsDM_NoiDungCanSua::Update::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}
		
		/// <summary>
		/// Performs an Delete on a 'DM_NoiDungCanSua' table.
		/// </summary>
		/// <returns>Returns True if the Delete is succesfull, if not an Exception will be thrown.</returns>
		public override Boolean Delete()
		{
			// Only m_iID is sent; the object's other fields keep their values after the row is
			// deleted.
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_DM_NoiDungCanSua_Delete]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// Deleting a key that has no row is reported only through this code, not through
				// an affected-row count.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myCommand.ExecuteNonQuery();
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_DM_NoiDungCanSua_Delete' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				return true;
			}
			catch(Exception ex)
			{
				string strError = "clsDM_NoiDungCanSua::Delete::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}
		
		/// <summary>
		/// Reads a record from the 'DM_NoiDungCanSua' table.
		/// </summary>
		/// <returns>Returns the 'DM_NoiDungCanSua' values from the table on the database in a DataTable dataset.</returns>
		public override DataTable SelectOne()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_DM_NoiDungCanSua_SelectOne]";
			myCommand.CommandType = CommandType.StoredProcedure;
			// Table name is fixed, so the returned table is named after the database table
			// whatever the procedure returns.
			DataTable myDataTable = new DataTable("DM_NoiDungCanSua");
			// The adapter wraps this same command object, so the connection, parameters and
			// transaction set later all apply to Fill.
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// Fill reads every result row and closes its reader, and output parameters are
				// only populated after that, so this value is read after Fill.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Joining the pending transaction here lets Fill read rows written earlier
						// in the same transaction.
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myAdapter.Fill(myDataTable);
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				// Checked after Fill, so rows may already be in the table when this throws; the
				// caller receives the exception and not the table.
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_DM_NoiDungCanSua_SelectOne' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				// With zero rows, no exception is raised: every field keeps its earlier value, and
				// an empty table is returned.
				if (myDataTable.Rows.Count > 0)
				{
					// The ID is cast without a DBNull check, unlike the columns below; a null ID
					// raises an InvalidCastException, which is wrapped like any other error.
					m_iID = (SqlInt32) (int) myDataTable.Rows[0]["ID"];
					// DBNull maps to SqlString.Null, so a null column stays null on a later Update
					// instead of becoming an empty string.
					m_sLoaiNoiDung = (myDataTable.Rows[0]["LoaiNoiDung"] != DBNull.Value) ? (SqlString) (string) myDataTable.Rows[0]["LoaiNoiDung"] : SqlString.Null;
					m_sTenBangLuuTru = (myDataTable.Rows[0]["TenBangLuuTru"] != DBNull.Value) ? (SqlString) (string) myDataTable.Rows[0]["TenBangLuuTru"] : SqlString.Null;
					m_sGhiChu = (myDataTable.Rows[0]["GhiChu"] != DBNull.Value) ? (SqlString) (string) myDataTable.Rows[0]["GhiChu"] : SqlString.Null;
					// Same null mapping for the Bit columns: for example, a DBNull SuaNguoiTao
					// gives SqlBoolean.Null, not false.
					m_bSuaNguoiTao = (myDataTable.Rows[0]["SuaNguoiTao"] != DBNull.Value) ? (SqlBoolean) (bool) myDataTable.Rows[0]["SuaNguoiTao"] : SqlBoolean.Null;
					m_bSuaNgayTao = (myDataTable.Rows[0]["SuaNgayTao"] != DBNull.Value) ? (SqlBoolean) (bool) myDataTable.Rows[0]["SuaNgayTao"] : SqlBoolean.Null;
					m_bSuaTrangThai = (myDataTable.Rows[0]["SuaTrangThai"] != DBNull.Value) ? (SqlBoolean) (bool) myDataTable.Rows[0]["SuaTrangThai"] : SqlBoolean.Null;
				}
				
				// The whole table is returned, but if several rows come back, only the first is
				// copied into the fields.
				return myDataTable;
			}
			catch(Exception ex)
			{
				string strError = "clsDM_NoiDungCanSua::SelectOne::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				// The adapter is disposed as well, because it was created outside the try block
				// alongside the command.
				myAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// Reads all records from the 'DM_NoiDungCanSua' table.
		/// </summary>
		/// <returns>Returns all records from the 'DM_NoiDungCanSua' table in a DataTable dataset.</returns>
		public override DataTable SelectAll()
		{
			// Reads rows only; no record field is changed except m_iErrorCode.
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_DM_NoiDungCanSua_SelectAll]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myDataTable = new DataTable("DM_NoiDungCanSua");
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					// The same open-or-enlist rule as the other methods applies, even though no
					// input parameters are bound.
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myAdapter.Fill(myDataTable);
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_DM_NoiDungCanSua_SelectAll' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				// The table may be empty; no rows is not treated as an error.
				return myDataTable;
			}
			catch(Exception ex)
			{
				string strError = "clsDM_NoiDungCanSua::SelectAll::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myAdapter.Dispose();
			}
		}
		
		
		/// <summary>
		/// Public property for 'iID'.
		/// This property does not allow NULL values to be passed to it.
		/// If a null value is passed to this property, an ArgumentOutOfRangeException will be thrown.
		/// An SqlInt32 value.
		/// </summary>
		public SqlInt32 iID
		{
			get { return m_iID; }
			set { 
					// Of the properties in this class, only iID rejects SqlInt32.Null, with
					// ArgumentOutOfRangeException; this keeps a null key from reaching Update,
					// Delete or SelectOne through this setter.
					if (value.IsNull == true)
					{
						throw new System.ArgumentOutOfRangeException("iID", "iID can't be NULL");
					}
					m_iID = value; 
				}
		}
		
		/// <summary>
		/// Public property for 'sLoaiNoiDung'.
		/// A SqlString value.
		/// </summary>
		public SqlString sLoaiNoiDung
		{
			get { return m_sLoaiNoiDung; }
			// No length check here; values longer than the parameter size are passed on to
			// SqlClient unchecked.
			set { m_sLoaiNoiDung = value; }
		}
		
		/// <summary>
		/// Public property for 'sTenBangLuuTru'.
		/// A SqlString value.
		/// </summary>
		public SqlString sTenBangLuuTru
		{
			get { return m_sTenBangLuuTru; }
			set { m_sTenBangLuuTru = value; }
		}
		
		/// <summary>
		/// Public property for 'sGhiChu'.
		/// A SqlString value.
		/// </summary>
		public SqlString sGhiChu
		{
			get { return m_sGhiChu; }
			set { m_sGhiChu = value; }
		}
		
		/// <summary>
		/// Public property for 'bSuaNguoiTao'.
		/// A SqlBoolean value.
		/// </summary>
		public SqlBoolean bSuaNguoiTao
		{
			// Accepts SqlBoolean.Null, which Insert and Update pass to the procedure unchanged.
			get { return m_bSuaNguoiTao; }
			set { m_bSuaNguoiTao = value; }
		}
		
		/// <summary>
		/// Public property for 'bSuaNgayTao'.
		/// A SqlBoolean value.
		/// </summary>
		public SqlBoolean bSuaNgayTao
		{
			get { return m_bSuaNgayTao; }
			set { m_bSuaNgayTao = value; }
		}
		
		/// <summary>
		/// Public property for 'bSuaTrangThai'.
		/// A SqlBoolean value.
		/// </summary>
		public SqlBoolean bSuaTrangThai
		{
			get { return m_bSuaTrangThai; }
			set { m_bSuaTrangThai = value; }
		}
	}
}
