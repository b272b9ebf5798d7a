/*
 * Reads and writes one annual plan row, held in SQL-nullable fields, through stored procedures,
 * and also wraps many further procedures for yearly plans, categories, content items, branch plans
 * and reports. Insert, Update, Delete, SelectOne, SelectAll and the hand-built Get and Delete
 * methods run a SqlCommand on the inherited m_scoMainConnection, read the @iErrorCode output into
 * the shared m_iErrorCode and throw when it is non-zero. SelectOne also copies the first returned
 * row into the fields that the properties expose, and Insert stores the new key there. Most other
 * methods pass a list of name-and-value parameters to clsDB_Helper.ExcuteStore and return its
 * DataTable unchanged. Each database method wraps any failure in a new Exception that names the
 * method or the procedure.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;




namespace SyneRel.Classes
{
	/// <summary>
	/// The base class supplies m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
	/// m_cpMainConnectionProvider and m_iErrorCode. The five overridden members work on this
	/// object's own fields. The other public methods take their inputs as arguments and leave the
	/// row fields alone.
	/// </summary>
	public class clsKH_DauTu_Nam:FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// These are SqlTypes structs, whose default value is Null. A newly built object therefore
		/// sends NULL for every field that has not been set before Insert or Update runs.
		/// </summary>
		private SqlDateTime			m_daNgaySua;
		private SqlDateTime			m_daNgayTao;
		private SqlInt32			m_iID;
		private SqlInt32			m_iNam;
		/// <summary>
		/// Sent as NVarChar(50). With daNgaySua, this is one of the two fields that may stay Null:
		/// SelectOne maps DBNull to SqlString.Null, and the setter accepts Null.
		/// </summary>
		private SqlString			m_sNguoiSua;
		/// <summary>
		/// Sent as NVarChar(50). Its setter rejects Null, so it is Null only before it is first
		/// set.
		/// </summary>
		private SqlString			m_sNguoiTao;
		/// <summary>
		/// Sent as NVarChar with size 80 in both Insert and Update.
		/// </summary>
		private SqlString			m_sSoKeHoach;
		/// <summary>
		/// Sent as TinyInt, so values run from 0 to 255. SelectOne unboxes the TrangThai column
		/// with (Byte), so that column must come back as tinyint.
		/// </summary>
		private SqlByte				m_byTrangThai;


		/// <summary>
		/// Only the base class's parameterless constructor runs, and every row field keeps its Null
		/// default.
		/// </summary>
		public clsKH_DauTu_Nam()
	        {
		}


		public override bool Insert()
		{
			// A new command is built on each call and disposed in finally, so no parameters or
			// transaction carry over between calls.
			SqlCommand                      cmdStoredProcedure = new SqlCommand();

			// The bracketed procedure name is resolved in the dbo schema.
			// CommandType.StoredProcedure makes SqlClient call it by name and bind the parameters
			// by their @ names.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Insert]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;
			cmdStoredProcedure.Connection  = m_scoMainConnection;


			try
			{
				// Each parameter is given its type, size, direction, nullability, precision,
				// scale, source column and row version. The value is the SqlInt32 or SqlString
				// field itself, so a Null field reaches the procedure as a database NULL.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
				// A size of 80 matches the NVarChar size used for @sSoKeHoach in Update.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sSoKeHoach", SqlDbType.NVarChar, 80, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoKeHoach));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
				// @iID is an Output parameter. The procedure's new key is read from it after the
				// command has run.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// @iErrorCode carries the procedure's status back to the caller. The current
				// m_iErrorCode only serves as its starting value.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
		
				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// When the base class created the connection itself, this method owns its
					// lifetime: it opens the connection here and closes it in finally. Calling
					// this again while the connection is already open would make Open throw.
					m_scoMainConnection.Open();
				}
				else
				{
					// A connection that came from m_cpMainConnectionProvider is not opened here.
					// If that provider has a transaction pending, the command must join it,
					// because SqlClient refuses to run a command on a connection with an open
					// transaction unless the command's Transaction is set.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// execute Stored Procedure ...
				cmdStoredProcedure.ExecuteNonQuery();

				// fill Properties
				m_iID = (SqlInt32)cmdStoredProcedure.Parameters["@iID"].Value;
				// m_iID has already been replaced by the @iID output at this point, so it holds
				// whatever the procedure returned even when the error check below throws.
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// The comparison yields a SqlBoolean. A Null error code compares as
				// SqlBoolean.Null, which the if treats as false, so only a non-null, non-zero code
				// raises.
				if ( m_iErrorCode != 0 )
				{
					// This exception is caught by the catch below and wrapped again. Callers
					// therefore find the error code in the message of the InnerException.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch ( System.Exception e )
			{
				// Wraps every failure, including connection errors and the error-code exception,
				// under the method's own name.
				throw new System.Exception("clsKH_DauTu_Nam::Insert::Error occured.", e );
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// Only a connection the base class created is closed here. A provider's
					// connection stays open so later commands can share its transaction.
					m_scoMainConnection.Close();
				}

				// Disposal runs on both success and failure. Commands built by earlier calls are
				// not affected.
				cmdStoredProcedure.Dispose();
			}
		}

		/// <summary>
		/// Writes the row identified by m_iID through pr_KH_DauTu_Nam_Update. Set m_iID first, for
		/// example by calling SelectOne or Insert. Every other field is sent as it stands, so a
		/// field still Null at its default reaches the procedure as NULL.
		/// </summary>
		public override bool Update()
		{
			// The command is built fresh on each call, in the same way as in Insert.
			SqlCommand                      cmdStoredProcedure = new SqlCommand();

			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Update]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;
			cmdStoredProcedure.Connection  = m_scoMainConnection;


			try
			{
				// Here @iID is an Input parameter. The key selects the row and is not read back.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sSoKeHoach", SqlDbType.NVarChar, 80, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoKeHoach));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				// Precision 3 matches the TinyInt range of 0 to 255.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
				// The only Output parameter in Update. Nothing else is copied back into the
				// fields.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
		
				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// The connection is opened here only when the base class owns it, matching the
					// close in finally.
					m_scoMainConnection.Open();
				}
				else
				{
					// Joining a pending provider transaction lets this update be committed or
					// rolled back together with the other commands in that transaction.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// execute Stored Procedure ...
				cmdStoredProcedure.ExecuteNonQuery();

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// The SqlBoolean rule from Insert applies here too: a Null code passes and a
				// non-zero code throws.
				if ( m_iErrorCode != 0 )
				{
					// Raised inside try, so the caller receives it as the InnerException of the
					// wrapper below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch ( System.Exception e )
			{
				// The wrapped message names Update. The procedure's own message, if any, is in the
				// inner chain.
				throw new System.Exception("clsKH_DauTu_Nam::Update::Error occured.", e );
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// Provider connections stay open after this call.
					m_scoMainConnection.Close();
				}

				// Disposed whether the update succeeded or failed.
				cmdStoredProcedure.Dispose();
			}
		}

		/// <summary>
		/// Removes the row whose key is m_iID through pr_KH_DauTu_Nam_Delete. No other field is
		/// sent, and the fields keep their values afterwards.
		/// </summary>
		public override bool Delete()
		{
			// The command is created per call and disposed in finally.
			SqlCommand                      cmdStoredProcedure = new SqlCommand();

			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Delete]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;
			cmdStoredProcedure.Connection  = m_scoMainConnection;


			try
			{
				// The key is the only input, so m_iID must be set before this call.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// Reports the procedure's status after the delete.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
		
				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// The connection is opened only when the base class owns it.
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Makes the delete part of the provider's open transaction.
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// execute Stored Procedure ...
				cmdStoredProcedure.ExecuteNonQuery();

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status becomes an exception, and a Null status does not.
				if ( m_iErrorCode != 0 )
				{
					// Wrapped by the catch below, like the other error-code exceptions.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Delete' reported the ErrorCode: " + m_iErrorCode);
				}

				// Reached only when the status is zero or Null.
				return true;
			}
			catch ( System.Exception e )
			{
				// The error-code exception and any SqlException share this wrapper.
				throw new System.Exception("clsKH_DauTu_Nam::Delete::Error occured.", e );
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A provider connection is left open.
					m_scoMainConnection.Close();
				}

				// The command is disposed on every path.
				cmdStoredProcedure.Dispose();
			}
		}

		/// <summary>
		/// Loads the row keyed by m_iID through pr_KH_DauTu_Nam_SelectOne, copies the first
		/// returned row into the fields and returns the whole table. This is the one method that
		/// fills the object from the database.
		/// </summary>
		public override DataTable SelectOne()
		{
			// The adapter below wraps this command, so the two are disposed together in finally.
			SqlCommand                      cmdStoredProcedure = new SqlCommand();

			// The procedure receives only the key and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_SelectOne]";
			// Fill will run this command as a stored procedure call.
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table is named KH_DauTu_Nam. Its columns come from the result set that Fill
			// reads.
			DataTable                       dtblResult         = new DataTable("KH_DauTu_Nam");
			// The adapter holds a reference to the command object, so setting the connection on
			// the next line still takes effect for Fill.
			SqlDataAdapter                  daAdapter          = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is assigned after the adapter is built. This works because the
			// adapter uses the same command instance.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The only input is the key from m_iID.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// Read after Fill has consumed the result set, because output values arrive after
				// the rows.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
		
				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// When the connection is already open, SqlDataAdapter.Fill uses it and leaves
					// it open. The close in finally then applies.
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Rows read inside a pending provider transaction include that
						// transaction's uncommitted changes made on the same connection.
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}	
				}

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// The status is checked after the rows are already in dtblResult. A failure
				// throws, and the filled table is then never returned.
				if ( m_iErrorCode != 0 )
				{
					// Wrapped by the catch below with the method name.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// Only the first row is used. With zero rows the fields keep their previous values
				// and an empty table is returned, so callers should check Rows.Count before
				// trusting the properties.
				if ( dtblResult.Rows.Count > 0 )
				{
					// These are direct unboxing casts. A DBNull in ID, Nam, SoKeHoach, NgayTao,
					// TrangThai or NguoiTao, or a column of another CLR type, throws
					// InvalidCastException, which the catch wraps.
					m_iID = (SqlInt32)(int)dtblResult.Rows[0]["ID"];
					m_iNam = (SqlInt32)(int)dtblResult.Rows[0]["Nam"];
					m_sSoKeHoach = (SqlString)(string)dtblResult.Rows[0]["SoKeHoach"];
					m_daNgayTao = (SqlDateTime)(DateTime)dtblResult.Rows[0]["NgayTao"];
					// (Byte) unboxing succeeds only when the column is tinyint. A smallint or int
					// column would throw here.
					m_byTrangThai = (SqlByte)(Byte)dtblResult.Rows[0]["TrangThai"];
					m_sNguoiTao = (SqlString)(string)dtblResult.Rows[0]["NguoiTao"];
					// NguoiSua and NgaySua are checked for DBNull and mapped to the SqlTypes Null
					// values, which mirrors the two setters that accept Null.
					m_sNguoiSua = ( dtblResult.Rows[0]["NguoiSua"] != System.DBNull.Value ) ? (SqlString)(string)dtblResult.Rows[0]["NguoiSua"] : SqlString.Null;
					m_daNgaySua = ( dtblResult.Rows[0]["NgaySua"] != System.DBNull.Value ) ? (SqlDateTime)(DateTime)dtblResult.Rows[0]["NgaySua"] : SqlDateTime.Null;
				}

				// The table goes back to the caller undisposed, and the caller owns it.
				return dtblResult;
			}
			catch ( System.Exception e )
			{
				// Any cast failure from the column copy also ends here.
				throw new System.Exception("clsKH_DauTu_Nam::SelectOne::Error occured.", e );
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A provider connection stays open.
					m_scoMainConnection.Close();
				}

				// The command and adapter are disposed, and the returned table stays usable.
				cmdStoredProcedure.Dispose();
				// Disposing the adapter does not affect dtblResult.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Returns every row from pr_KH_DauTu_Nam_SelectAll. The row fields are not touched, and
		/// only m_iErrorCode is updated.
		/// </summary>
		public override DataTable SelectAll()
		{
			// A new command is built per call.
			SqlCommand                      cmdStoredProcedure = new SqlCommand();

			// The procedure takes no input, only the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_SelectAll]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// Named KH_DauTu_Nam, the same name SelectOne uses.
			DataTable                       dtblResult         = new DataTable("KH_DauTu_Nam");
			// The adapter runs the command through Fill.
			SqlDataAdapter                  daAdapter          = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built, which works because the adapter
			// uses the same command.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The status output is the only parameter.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
		
				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// Opened only when the base class owns the connection.
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Reads inside a pending provider transaction.
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}	
				}

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// As in SelectOne, the status is read after the rows are filled.
				if ( m_iErrorCode != 0 )
				{
					// Wrapped with the method name by the catch below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the returned table.
				return dtblResult;
			}
			catch ( System.Exception e )
			{
				// Wraps every failure with SelectAll's name.
				throw new System.Exception("clsKH_DauTu_Nam::SelectAll::Error occured.", e );
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A provider connection is left open.
					m_scoMainConnection.Close();
				}

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// Disposing the adapter does not affect the returned table.
				daAdapter.Dispose();
			}
		}



		/// <summary>
		/// These six properties all follow the same pattern: the getter returns the field, and the
		/// setter throws ArgumentOutOfRangeException on a Null value. Such a field can be Null only
		/// in its initial default state.
		/// </summary>
		public SqlInt32 iID
		{
			get
			{
				// Returns the key last set, inserted or loaded.
				return m_iID;
			}
			set
			{
				// A Null key is rejected before any database call, so it can never reach Update,
				// Delete or SelectOne through this setter.
				if ( value.IsNull )
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");

				m_iID = value;
			}
		}

		/// <summary>
		/// Guards m_iNam the same way: a Null value throws and nothing is assigned.
		/// </summary>
		public SqlInt32 iNam
		{
			get
			{
				return m_iNam;
			}
			set
			{
				// Rejects Null before m_iNam is changed.
				if ( value.IsNull )
					throw new ArgumentOutOfRangeException("iNam", "iNam can't be NULL");

				m_iNam = value;
			}
		}

		/// <summary>
		/// The setter does not check length, although Insert and Update send the value as
		/// NVarChar(80).
		/// </summary>
		public SqlString sSoKeHoach
		{
			get
			{
				return m_sSoKeHoach;
			}
			set
			{
				// Only a Null value is rejected, so an empty string is accepted.
				if ( value.IsNull )
					throw new ArgumentOutOfRangeException("sSoKeHoach", "sSoKeHoach can't be NULL");

				m_sSoKeHoach = value;
			}
		}

		/// <summary>
		/// SqlDateTime itself limits the range to the years 1753 through 9999.
		/// </summary>
		public SqlDateTime daNgayTao
		{
			get
			{
				return m_daNgayTao;
			}
			set
			{
				// Null is rejected here, while SelectOne can still load NgayTao from a non-null
				// column.
				if ( value.IsNull )
					throw new ArgumentOutOfRangeException("daNgayTao", "daNgayTao can't be NULL");

				m_daNgayTao = value;
			}
		}

		/// <summary>
		/// Any byte value from 0 to 255 is accepted.
		/// </summary>
		public SqlByte byTrangThai
		{
			get
			{
				return m_byTrangThai;
			}
			set
			{
				// Only Null is checked.
				if ( value.IsNull )
					throw new ArgumentOutOfRangeException("byTrangThai", "byTrangThai can't be NULL");

				m_byTrangThai = value;
			}
		}

		/// <summary>
		/// The creator name is required here, just as SelectOne requires a non-null NguoiTao
		/// column.
		/// </summary>
		public SqlString sNguoiTao
		{
			get
			{
				return m_sNguoiTao;
			}
			set
			{
				// A Null value throws before m_sNguoiTao changes.
				if ( value.IsNull )
					throw new ArgumentOutOfRangeException("sNguoiTao", "sNguoiTao can't be NULL");

				m_sNguoiTao = value;
			}
		}

		/// <summary>
		/// Unlike the properties above, the setter accepts Null, so the value can be cleared and
		/// then sent as NULL.
		/// </summary>
		public SqlString sNguoiSua
		{
			get
			{
				return m_sNguoiSua;
			}
			set
			{
				// No check is made, and SqlString.Null is stored as given.
				m_sNguoiSua = value;
			}
		}

		/// <summary>
		/// Also accepts Null, matching SelectOne's DBNull mapping for NgaySua.
		/// </summary>
		public SqlDateTime daNgaySua
		{
			get
			{
				return m_daNgaySua;
			}
			set
			{
				// No check is made, and SqlDateTime.Null is stored as given.
				m_daNgaySua = value;
			}
		}


		//Get chi nhanh-chi tiet
		public DataTable KHDT_ChiNhanh_ChiTiet(int id)
		{
			// This is the helper pattern used by most methods below. A list of SqlParameter with
			// only a name and a value is handed to clsDB_Helper.ExcuteStore, and its DataTable is
			// returned unchanged. The inherited connection, transaction and m_iErrorCode play no
			// part.
			try
			{
				// No SqlDbType or size is set, so the SQL type comes from SqlParameter's inference
				// from the CLR value unless ExcuteStore sets one.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});

				// A new helper instance is made per call, so nothing is shared between calls at
				// this level.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiNhanh_ChiTiet", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// The message names the stored procedure rather than the method. The original
				// exception is kept as InnerException.
				throw new System.Exception("spKHDT_ChiNhanh_ChiTiet::Error occured.", ex);
			}
		}

		//Tong hop ke hoach nam
		public DataTable TongHopKeHoachNam(int nam, int loaiKeHoach)
		{
			// Sends the year and the plan type, both as ints, to spTongHopKeHoachNam.
			try
			{
				// The parameters are added in the same order as their names appear in the
				// signature.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});

				prm.Add(new SqlParameter()
				{
					ParameterName = "@loaiKeHoach",
					Value = loaiKeHoach
				});

				// The result table comes straight from ExcuteStore.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spTongHopKeHoachNam", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Failures are reported under the procedure's name.
				throw new System.Exception("spTongHopKeHoachNam::Error occured.", ex);
			}
		}
		/// <summary>
		/// Takes the same inputs as TongHopKeHoachNam but runs spTongHopKeHoachNam2.
		/// </summary>
		public DataTable TongHopKeHoachNam2(int nam, int loaiKeHoach)
		{
			try
			{
				// The names @nam and @loaiKeHoach are the same as in TongHopKeHoachNam.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});

				prm.Add(new SqlParameter()
				{
					ParameterName = "@loaiKeHoach",
					Value = loaiKeHoach
				});

				// Delegates to ExcuteStore with the procedure name ending in 2.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spTongHopKeHoachNam2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// The message names spTongHopKeHoachNam2, so failures can be told apart from the
				// other two variants.
				throw new System.Exception("spTongHopKeHoachNam2::Error occured.", ex);
			}
		}



		/// <summary>
		/// Keyed by the yearly plan's id instead of the year, together with the plan type.
		/// </summary>
		public DataTable TongHopKeHoachNam3(int idKehoachNam, int loaiKeHoach)
		{
			try
			{
				// The parameter is named @idKehoachNam, with this exact casing.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKehoachNam",
					Value = idKehoachNam
				});

				prm.Add(new SqlParameter()
				{
					ParameterName = "@loaiKeHoach",
					Value = loaiKeHoach
				});

				// Runs spTongHopKeHoachNam3.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spTongHopKeHoachNam3", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spTongHopKeHoachNam3::Error occured.", ex);
			}
		}

		//Dong bo ke hoach nam - chi nhanh
		public DataTable DongBoKeHoachNamChiNhanh(int nam)
		{
			// Sends only the year to spDongBoKeHoachNamChiNhanh.
			try
			{
				// The list holds the single @nam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});

				// The result table is returned as is.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spDongBoKeHoachNamChiNhanh", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spDongBoKeHoachNamChiNhanh::Error occured.", ex);
			}
		}

		//Ke hoach nam: Chi tiet: Dieu chinh bo sung
		public DataTable ChiTiet_KhNam_BoSung(int nam)
		{
			// Sends the year to spChiTiet_KhNam_BoSung.
			try
			{
				// The list holds the single @nam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});

				// The helper runs the procedure and returns its table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spChiTiet_KhNam_BoSung", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spChiTiet_KhNam_BoSung::Error occured.", ex);
			}
		}
		/// <summary>
		/// Sends the year, the isDT flag and the lan number, all as ints, to
		/// spChiTiet_KhNam_BoSung_V2. The method name leaves out the ChiTiet prefix that the
		/// procedure name carries.
		/// </summary>
		public DataTable KhNam_BoSung_V2(int nam, int isDT, int lan)
		{
			try
			{
				// isDT is an int here, not a bool, so it is sent as an integer.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@isDT",
					Value = isDT
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@lan",
					Value = lan
				});




				// Runs spChiTiet_KhNam_BoSung_V2.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spChiTiet_KhNam_BoSung_V2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// The message uses the procedure name, not KhNam_BoSung_V2.
				throw new System.Exception("spChiTiet_KhNam_BoSung_V2::Error occured.", ex);
			}
		}
		/// <summary>
		/// Keyed by the yearly plan id instead of the year, together with isDT as an int.
		/// </summary>
		public DataTable KhNam_BoSung_V3(int idKeHoachNam, int isDT)
		{
			try
			{
				// This is a two-entry list, with no lan value.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@isDT",
					Value = isDT
				});


				// Runs spChiTiet_KhNam_BoSung_V3.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spChiTiet_KhNam_BoSung_V3", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spChiTiet_KhNam_BoSung_V3::Error occured.", ex);
			}
		}



		//Bao cao: bao cao tong hop ke hoach nam theo noi dung
		public DataTable KeHoachNamTheoNoiDung(int nam, int lan)
		{
			// Sends the year and the lan number to spBC_KeHoachNamTheoNoiDung.
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});

				prm.Add(new SqlParameter()
				{
					ParameterName = "@lan",
					Value = lan
				});

				// The helper returns the table for the caller to use.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spBC_KeHoachNamTheoNoiDung", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spBC_KeHoachNamTheoNoiDung::Error occured.", ex);
			}
		}

		/// <summary>
		/// Keyed by the yearly plan id in place of the year and lan pair.
		/// </summary>
		public DataTable KeHoachNamTheoNoiDung_v2(int idKeHoachNam)
		{
			try
			{
				// The list holds the single @idKeHoachNam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});

				// Runs spBC_KeHoachNamTheoNoiDung_v2.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spBC_KeHoachNamTheoNoiDung_v2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spBC_KeHoachNamTheoNoiDung_v2::Error occured.", ex);
			}
		}

		//Bao cao: bao cao tong hop ke hoach nam theo chi nhanh
		public DataTable KeHoachNamTheoChiNhanh(int idKehoachnam)
		{
			// Sends the yearly plan id to spBC_KeHoachNamTheoChiNhanh.
			try
			{
				// The parameter is named @idKehoachnam, with this exact casing.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKehoachnam",
					Value = idKehoachnam
				});


				// The table comes straight back from the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spBC_KeHoachNamTheoChiNhanh", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spBC_KeHoachNamTheoChiNhanh::Error occured.", ex);
			}
		}

		/// <summary>
		/// Sends the year and the lan number to spKHDT_TongHopTheoDuAn.
		/// </summary>
		public DataTable TongHopTheoDuAn(int nam, int lan)
		{
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@lan",
					Value = lan
				});


				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_TongHopTheoDuAn", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_TongHopTheoDuAn::Error occured.", ex);
			}
		}

		/// <summary>
		/// Keyed by the yearly plan id instead of the year and lan.
		/// </summary>
		public DataTable TongHopTheoDuAn_v2(int idKeHoachNam)
		{
			try
			{
				// The list holds the single @idKeHoachNam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});

				// Runs spKHDT_TongHopTheoDuAn_v2.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_TongHopTheoDuAn_v2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_TongHopTheoDuAn_v2::Error occured.", ex);
			}
		}

		// Quan ly lap ke hoach nam

		public DataTable KeHoachNam_DanhSachKeHoach()
		{
			// An empty list is passed, so pr_KHDT_KeHoachNam_DanhSachKeHoach receives no
			// arguments.
			try
			{
				// The list is created but left empty.
				List<SqlParameter> prm = new List<SqlParameter>();

				// The helper returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_DanhSachKeHoach", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_DanhSachKeHoach::Error occured.", ex);
			}
		}
		public DataTable KeHoachNam_DanhSach(int Nam)
		{
			try
			{
				// This is a one-entry list.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@Nam",
					Value = Nam
				});

				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_DanhSach", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_DanhSach::Error occured.", ex);
			}
		}
		/// <summary>
		/// Creates a yearly plan through pr_KHDT_KeHoachNam_ThemMoi with eleven named inputs and
		/// returns whatever table the procedure produces. The row fields of this object are not
		/// used.
		/// </summary>
		public DataTable KeHoachNam_ThemMoi(string TenKeHoach, int Nam, int Lan, string SoKeHoach, DateTime NgayTao, int TrangThai, string NguoiTao, DateTime TuNgay, DateTime NgayHoanThanh, bool TonTai, int idHanMuc)
		{
			try
			{
				// The parameters are matched by name, so the order of these entries is not
				// significant for a stored procedure call.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TenKeHoach",
					Value = TenKeHoach
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@Nam",
					Value = Nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@Lan",
					Value = Lan
				});
				// A null string is not turned into DBNull here. What reaches the procedure depends
				// on how ExcuteStore hands the list to SqlClient.
				prm.Add(new SqlParameter()
				{
					ParameterName = "@SoKeHoach",
					Value = SoKeHoach
				});
				// A DateTime value is inferred as the DateTime SQL type, which holds the years
				// 1753 through 9999. DateTime.MinValue falls outside that range.
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NgayTao",
					Value = NgayTao
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TrangThai",
					Value = TrangThai
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NguoiTao",
					Value = NguoiTao
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TuNgay",
					Value = TuNgay
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NgayHoanThanh",
					Value = NgayHoanThanh
				});

				// The bool is inferred as Bit.
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TonTai",
					Value = TonTai
				});
				// The last of the eleven inputs.
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idHanMuc",
					Value = idHanMuc
				});



				// The helper runs the insert and returns its table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_ThemMoi", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_ThemMoi::Error occured.", ex);
			}
		}
		/// <summary>
		/// Changes a yearly plan's name, year, lan, dates and idHanMuc through
		/// pr_KHDT_KeHoachNam_Update, keyed by ID. NgayTao, TrangThai, NguoiTao and TonTai are not
		/// sent.
		/// </summary>
		public DataTable KeHoachNam_Update(int ID, int nam, int Lan, string TenKeHoach, DateTime TuNgay, DateTime NgayHoanThanh, int idHanMuc)
		{
			try
			{
				// The list holds seven entries, with @ID first.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@ID",
					Value = ID
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@Lan",
					Value = Lan
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TenKeHoach",
					Value = TenKeHoach
				});
				// Both dates are sent as DateTime values.
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TuNgay",
					Value = TuNgay
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NgayHoanThanh",
					Value = NgayHoanThanh
				});

				prm.Add(new SqlParameter()
				{
					ParameterName = "@idHanMuc",
					Value = idHanMuc
				});
				
				// The helper runs the update.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_Update", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_Update::Error occured.", ex);
			}
		}
		/// <summary>
		/// Calls pr_KHDT_KeHoachNam_Xoa with the plan ID and the TonTai flag as a Bit.
		/// </summary>
		public DataTable KeHoachNam_Xoa(int ID, bool TonTai)
		{
			try
			{
				// This is a two-entry list.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@ID",
					Value = ID
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TonTai",
					Value = TonTai
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_Xoa", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_Xoa::Error occured.", ex);
			}
		}
		/// <summary>
		/// Fetches one yearly plan by id through pr_KHDT_KeHoachNam_SelectOne. Unlike SelectOne
		/// above, it does not fill this object's fields.
		/// </summary>
		public DataTable KeHoachNam_SelectOne(int id)
		{
			try
			{
				// The list holds the single @id entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});

				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_SelectOne", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_SelectOne::Error occured.", ex);
			}

		}

		/// <summary>
		/// Sends the yearly plan id to pr_LapKeHoachNam_ChiTiet.
		/// </summary>
		public DataTable KeHoachNam_ChiTiet(int idKeHoachNam)
		{
			try
			{
				// The list holds the single @idKeHoachNam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});

				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_LapKeHoachNam_ChiTiet", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_LapKeHoachNam_ChiTiet::Error occured.", ex);
			}
		}
		/// <summary>
		/// Sets the TrangThai of the plan with the given id through
		/// pr_KHDT_KeHoachNam_CapNhatTinhTrang.
		/// </summary>
		public DataTable KeHoachNam_CapNhatTinhTrang(int id, int TrangThai)
		{
			try
			{
				// TrangThai is an int here, while the row field m_byTrangThai is a byte.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TrangThai",
					Value = TrangThai
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_CapNhatTinhTrang", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_CapNhatTinhTrang::Error occured.", ex);
			}
		}
		/// <summary>
		/// Passes a target plan id (_Moi) and a source plan id (_Cu) to pr_CopyKeHoachNam. Swapping
		/// the two arguments swaps their roles in the procedure.
		/// </summary>
		public DataTable CopyKeHoachNam(int idKeHoachNam_Moi, int idKeHoachNam_Cu)
		{
			try
			{
				// Both ids are ints and are matched by parameter name.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam_Moi",
					Value = idKeHoachNam_Moi
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam_Cu",
					Value = idKeHoachNam_Cu
				});
				// The helper runs the copy.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_CopyKeHoachNam", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_CopyKeHoachNam::Error occured.", ex);
			}
		}
		/// <summary>
		/// Sends the year to pr_KHDT_KeHoachNam_MaxLan and returns its table. Any value has to be
		/// read from the table by the caller.
		/// </summary>
		public DataTable KeHoachNam_MaxLan(int nam)
		{
			try
			{
				// The list holds the single @nam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_KeHoachNam_MaxLan", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_KeHoachNam_MaxLan::Error occured.", ex);
			}
		}


		/// <summary>
		/// Runs pr_KH_DauTu_Nam_Get_HangMuc_wNam for a year on m_scoMainConnection. Unlike the
		/// overrides above, it opens and closes that connection on every call without checking
		/// m_bMainConnectionIsCreatedLocal, and it never attaches a pending transaction. The
		/// connection must be closed when this is called, because SqlConnection.Open throws on an
		/// already open connection, and it is closed on exit whoever owns it.
		/// </summary>
		public DataTable GetHangMuc_wNam(int nam)
		{
			// The command is created per call and disposed in finally.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Get_HangMuc_wNam]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table name is the method name rather than a database table name.
			DataTable dtblResult = new DataTable("GetHangMuc_wNam");
			// The adapter uses this same command for Fill.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built, which works because both share one
			// command object.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The int argument is passed directly as the value, with an explicit
				// SqlDbType.Int.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status is read back into the shared m_iErrorCode after Fill.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A Null status passes and a non-zero one throws, as in the overrides.
				if (m_iErrorCode != 0)
				{
					// Wrapped by the catch below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Get_HangMuc_wNam' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the returned table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::GetHangMuc_wNam::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed after the unconditional Close.
				cmdStoredProcedure.Dispose();
				// The returned table stays usable.
				daAdapter.Dispose();
			}
		}
		/// <summary>
		/// Runs pr_KH_DauTu_Nam_Delete_HangMuc_wNam for a year. It follows the same
		/// local-or-provider connection pattern as Delete, so it can take part in a pending
		/// provider transaction.
		/// </summary>
		public bool DeleteangMuc_wNam(int nam)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes the year and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Delete_HangMuc_wNam]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;
			// The connection is assigned directly because there is no adapter here.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is the only input.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The procedure's status comes back here.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// Opened only when the base class owns the connection.
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Joins the provider's pending transaction so the delete is committed or
						// rolled back with it.
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// execute Stored Procedure ...
				cmdStoredProcedure.ExecuteNonQuery();

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped with the method name below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Delete_HangMuc_wNam' reported the ErrorCode: " + m_iErrorCode);
				}

				// Reached only on a zero or Null status.
				return true;
			}
			catch (System.Exception e)
			{
				// The message uses the method's name exactly as it is spelled.
				throw new System.Exception("clsKH_DauTu_Nam::DeleteangMuc_wNam::Error occured.", e);
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A provider connection is left open.
					m_scoMainConnection.Close();
				}

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
			}
		}

		/// <summary>
		/// Creates a category (HangMuc) under a yearly plan through pr_KHDT_HangMuc_ThemMoi with
		/// eight named inputs, and returns the procedure's table.
		/// </summary>
		public DataTable HangMuc_ThemMoi(int idKeHoachNam, string TenHangMuc, int ThuTu, bool IsTaiSan, string NguoiTao, DateTime NgayTao, int SoNamKhauHao, int idPhanLoai)
		{
			try
			{
				// These are name-and-value parameters; the SQL types are inferred from int,
				// string, bool and DateTime.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TenHangMuc",
					Value = TenHangMuc
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@ThuTu",
					Value = ThuTu
				});
				// IsTaiSan is a bool and is inferred as Bit.
				prm.Add(new SqlParameter()
				{
					ParameterName = "@IsTaiSan",
					Value = IsTaiSan
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NguoiTao",
					Value = NguoiTao
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NgayTao",
					Value = NgayTao
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@SoNamKhauHao",
					Value = SoNamKhauHao
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idPhanLoai",
					Value = idPhanLoai
				});

				// The helper runs the insert.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_HangMuc_ThemMoi", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_HangMuc_ThemMoi::Error occured.", ex);
			}
		}


		/// <summary>
		/// Updates a category by id through pr_KHDT_HangMuc_CapNhat. NguoiTao, NgayTao and
		/// idKeHoachNam are not sent, so this call cannot change them.
		/// </summary>
		public DataTable HangMuc_CapNhat(int id, string TenHangMuc, int ThuTu, bool IsTaiSan, int SoNamKhauHao, int idPhanLoai)
		{
			try
			{
				// The list holds six entries, with @id first.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@TenHangMuc",
					Value = TenHangMuc
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@ThuTu",
					Value = ThuTu
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@IsTaiSan",
					Value = IsTaiSan
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@SoNamKhauHao",
					Value = SoNamKhauHao
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idPhanLoai",
					Value = idPhanLoai
				});

				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_HangMuc_CapNhat", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_HangMuc_CapNhat::Error occured.", ex);
			}
		}

		/// <summary>
		/// Runs pr_KH_DauTu_Nam_Get_NoiDungKhac for a year. Like GetHangMuc_wNam, it opens and
		/// closes m_scoMainConnection unconditionally, so the connection must be closed on entry.
		/// </summary>
		public DataTable GetNoiDung_wNam(int nam)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure name differs from the method name.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Get_NoiDungKhac]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table takes the method's name.
			DataTable dtblResult = new DataTable("GetNoiDung_wNam");
			// The adapter and the command are disposed together.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is sent as Int.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status comes back into m_iErrorCode.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws after the rows are filled.
				if (m_iErrorCode != 0)
				{
					// Wrapped by the catch below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Get_NoiDungKhac' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::GetNoiDung_wNam::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed after the unconditional Close.
				cmdStoredProcedure.Dispose();
				// The returned table stays usable.
				daAdapter.Dispose();
			}
		}
		/// <summary>
		/// Runs pr_KH_DauTu_Nam_GetDanhSach for a year with the same unconditional open and close,
		/// so the connection must be closed on entry.
		/// </summary>
		public DataTable GetDanhSach(int nam)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes the year and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_GetDanhSach]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table is named GetDanhSach.
			DataTable dtblResult = new DataTable("GetDanhSach");
			// The adapter runs the command in Fill.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is the only input.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status is written back to the shared m_iErrorCode.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A Null status passes and a non-zero one throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped by the catch below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_GetDanhSach' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::GetDanhSach::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Same flow as GetDanhSach against pr_KH_DauTu_Nam_GetDanhSach_SoLieu, also opening and
		/// closing the connection unconditionally.
		/// </summary>
		public DataTable GetDanhSach_SoLieu(int nam)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes the year and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_GetDanhSach_SoLieu]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table is named GetDanhSach_SoLieu.
			DataTable dtblResult = new DataTable("GetDanhSach_SoLieu");
			// The adapter shares the command.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is sent as Int.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status comes back into m_iErrorCode.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_GetDanhSach_SoLieu' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::GetDanhSach_SoLieu::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Runs pr_KH_DauTu_Nam_Get_DonGia_TuDong for a year, with the unconditional open and close
		/// used by the Get methods above.
		/// </summary>
		public DataTable Get_DonGia_TuDong(int nam)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes the year and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Get_DonGia_TuDong]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table takes the method's name.
			DataTable dtblResult = new DataTable("Get_DonGia_TuDong");
			// The adapter shares the command.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is the only input.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status is read after Fill.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Get_DonGia_TuDong' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::Get_DonGia_TuDong::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Runs pr_KH_DauTu_Nam_Delete_ChiTiet for a year, a type (loai), a branch code and a
		/// section code. It follows the local-or-provider connection pattern, so it can run inside
		/// a provider transaction.
		/// </summary>
		public bool Delete_ChiTietKH(int nam, string maCN, string maBp, int loai)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes four inputs and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_Delete_ChiTiet]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;
			// The connection is assigned directly because there is no adapter.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// loai is sent as Int with precision 10.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iLoai", SqlDbType.Int  , 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, loai));
				// The branch code is declared VarChar with size 2, and the section code on the
				// next line with size 4. These are the same sizes Insert_ChiTietKH_TS uses.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maCN));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sMaBoPhan", SqlDbType.VarChar, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maBp));
				// The procedure's status comes back here.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// Opened only when the base class owns the connection.
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Joins a pending provider transaction.
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// execute Stored Procedure ...
				cmdStoredProcedure.ExecuteNonQuery();

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below with the method name.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_Delete_ChiTiet' reported the ErrorCode: " + m_iErrorCode);
				}

				// Reached only on a zero or Null status.
				return true;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::Delete_ChiTietKH::Error occured.", e);
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A provider connection is left open.
					m_scoMainConnection.Close();
				}

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
			}
		}

		public bool Insert_ChiTietKH_TS(int nam, int idHangMuc, int idNoiDung, int idChungLoai, string maCN)
		{
			String MaBoPhan;
			// This runs before try, so a null maCN throws NullReferenceException directly, without
			// the wrapper.
			if (maCN.Length > 2)
				MaBoPhan = maCN;
			else
				MaBoPhan = "";

			// A code of 0 or 1 characters fails both tests, and both parameters are then sent as
			// empty strings.
			String MaChiNhanh;
			if (maCN.Length == 2)
				MaChiNhanh = maCN;
			else
				MaChiNhanh = "";


			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure name ends in Insert_Append.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_ChiTietTS_Insert_Append]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;
			// The connection is assigned directly because there is no adapter.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year and the three ids are sent as Int.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, idHangMuc));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, idNoiDung));
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iID_ChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, idChungLoai));
				// VarChar with size 2, matching the length test that chose MaChiNhanh.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MaChiNhanh));
				// VarChar with size 4, while the length test only requires more than 2 characters.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sMaBoPhan", SqlDbType.VarChar, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MaBoPhan));
				// The procedure's status comes back here.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// Opened only when the base class owns the connection.
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Joins a pending provider transaction, so several appends can be
						// committed together.
						cmdStoredProcedure.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// execute Stored Procedure ...
				cmdStoredProcedure.ExecuteNonQuery();

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_ChiTietTS_Insert_Append' reported the ErrorCode: " + m_iErrorCode);
				}

				// Reached only on a zero or Null status.
				return true;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::Insert_ChiTietKH_TS::Error occured.", e);
			}
			finally
			{
				// close connection
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A provider connection is left open.
					m_scoMainConnection.Close();
				}

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
			}
		}

		/// <summary>
		/// Sends the plan id and a status id to pr_KH_DauTu_Nam_CapNhatTrangThai through the
		/// helper.
		/// </summary>
		public DataTable CapNhatTrangThai_KH_CongTy(int id, int idTrangThai)
		{
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idTrangThai",
					Value = idTrangThai
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_CapNhatTrangThai", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_CapNhatTrangThai::Error occured.", ex);
			}
		}
		
		public DataTable SelectOne_append_cty(int inam)
		{
			try
			{
				// The list holds the single @inam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@inam",
					Value = inam
				});
				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_SelectOne_append", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_SelectOne_append::Error occured.", ex);
			}
		}




		//noi dung

		public DataTable NoiDung_Danhsach(int idKeHoachNam)
		{
			// Lists content items (NoiDung) for a yearly plan through pr_KHDT_NoiDung_Danhsach.
			try
			{
				// The list holds the single @idKeHoachNam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_NoiDung_Danhsach", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_NoiDung_Danhsach::Error occured.", ex);
			}
		}

		public DataTable NoiDung_DanhsachTheoHanMucChiNhanh(int idKeHoachNam, string machinhanh)
		{
			try
			{
				// This is a two-entry list.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@machinhanh",
					Value = machinhanh
				});
				// Runs pr_KHDT_NoiDung_DanhsachTheoHanMucChiNhanh.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_NoiDung_DanhsachTheoHanMucChiNhanh", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_NoiDung_DanhsachTheoHanMucChiNhanh::Error occured.", ex);
			}
		}

		/// <summary>
		/// Moves the content item with the given id to category idHangMuc through
		/// pr_KHDT_NoiDung_UpdateHangMuc.
		/// </summary>
		public DataTable NoiDung_UpdateHangMuc(int id,int idHangMuc)
		{
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idHangMuc",
					Value = idHangMuc
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_NoiDung_UpdateHangMuc", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_NoiDung_UpdateHangMuc::Error occured.", ex);
			}
		}
		/// <summary>
		/// Creates a content item under a category through pr_KHDT_NoiDung_ThemMoi. isTonTai is
		/// sent as Bit.
		/// </summary>
		public DataTable NoiDung_ThemMoi(int idHangMuc, string NoiDung, string DonViTinh, bool isTonTai)
		{
			try
			{
				// The list holds four name-and-value entries.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idHangMuc",
					Value = idHangMuc
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NoiDung",
					Value = NoiDung
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@DonViTinh",
					Value = DonViTinh
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@isTonTai",
					Value = isTonTai
				});
			
				// The helper runs the insert.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_NoiDung_ThemMoi", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_NoiDung_ThemMoi::Error occured.", ex);
			}
		}
		/// <summary>
		/// Updates a content item by id, including its category, through pr_KHDT_NoiDung_CapNhat.
		/// </summary>
		public DataTable NoiDung_CapNhat(int id, int idHangMuc, string NoiDung, string DonViTinh, bool isTonTai)
		{
			try
			{
				// The list holds five entries, with @id first.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idHangMuc",
					Value = idHangMuc
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@NoiDung",
					Value = NoiDung
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@DonViTinh",
					Value = DonViTinh
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@isTonTai",
					Value = isTonTai
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_NoiDung_CapNhat", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_NoiDung_CapNhat::Error occured.", ex);
			}
		}

		/// <summary>
		/// Sends a yearly plan id and an idDinhMuc to pr_KHDT_NoiDung_dongBoNoiDungTuHanMuc.
		/// </summary>
		public DataTable dongBoNoiDungTuHanMuc(int idKeHoachNam, int idDinhMuc)
		{
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idDinhMuc",
					Value = idDinhMuc
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_NoiDung_dongBoNoiDungTuHanMuc", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_NoiDung_dongBoNoiDungTuHanMuc::Error occured.", ex);
			}
		}






		// Ke hoach giao nhiem vu cho chi nhanh
		public DataTable DanhSachKHDT_ChiNhanh(int nam, int lan)
		{
			// Sends the year and the lan number to spKHDT_DanhSach_V2. The method name does not
			// carry the V2 suffix.
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@lan",
					Value = lan
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_DanhSach_V2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_DanhSach_V2::Error occured.", ex);
			}
		}

		/// <summary>
		/// Keyed by the yearly plan id and runs spKHDT_DanhSach_V3.
		/// </summary>
		public DataTable DanhSachKHDT_ChiNhanh_V3(int idKeHoachNam)
		{
			try
			{
				// The list holds the single @idKeHoachNam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});


				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_DanhSach_V3", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_DanhSach_V3::Error occured.", ex);
			}
		}



		public DataTable ChiTiet_KeHoachDauTuChiNhanh(int idKeHoach)
		{
			try
			{
				// The list holds a single entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach",
					Value = idKeHoach
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiTiet", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_ChiTiet::Error occured.", ex);
			}
		}
		
		
		/// <summary>
		/// Lists the categories of a yearly plan through pr_KHDT_HangMuc_DanhSachHangMuc.
		/// </summary>
		public DataTable DanhSachHangMuc(int idKeHoachNam)
		{
			try
			{
				// The list holds the single @idKeHoachNam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_HangMuc_DanhSachHangMuc", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_HangMuc_DanhSachHangMuc::Error occured.", ex);
			}
		}

		/// <summary>
		/// Same input as ChiTiet_KeHoachDauTuChiNhanh, run against spKHDT_ChiTiet2.
		/// </summary>
		public DataTable KHDT_ChiTiet(int idKeHoach)
		{
			try
			{
				// The list holds the single @idKeHoach entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach",
					Value = idKeHoach
				});
				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiTiet2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_ChiTiet2::Error occured.", ex);
			}
		}

		/// <summary>
		/// Sends the year, a branch code and a yearly plan id to
		/// spKHDT_ChiTiet_ChiNhanh_TheoNam_v2.
		/// </summary>
		public DataTable KHDT_ChiTiet_ChiNhanh_TheoNam_v2(int nam, string maChiNhanh, int idKeHoachNam)
		{
			try
			{
				// The branch code's size is not fixed here, unlike the VarChar(2) used in the
				// hand-built methods.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@maChiNhanh",
					Value = maChiNhanh
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiTiet_ChiNhanh_TheoNam_v2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_ChiTiet_ChiNhanh_TheoNam_v2::Error occured.", ex);
			}
		}
		
		
		/// <summary>
		/// Sends a plan id to spKHDT_CapNhat_ChiTiet and returns its table.
		/// </summary>
		public DataTable CapNhat_ChiTiet(int idKeHoach)
		{
			try
			{
				// The list holds the single @idKeHoach entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach",
					Value = idKeHoach
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_CapNhat_ChiTiet", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_CapNhat_ChiTiet::Error occured.", ex);
			}
		}


		public DataTable ChiNhanhCT_ChiTiet_v2(int idKeHoach_CN)
		{
			try
			{
				// The list holds a single entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach_CN",
					Value = idKeHoach_CN
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_ChiNhanhCT_ChiTiet_v2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_ChiNhanhCT_ChiTiet_v2::Error occured.", ex);
			}

		}
		/// <summary>
		/// Same input as ChiNhanhCT_ChiTiet_v2, run against the _v3 procedure.
		/// </summary>
		public DataTable ChiNhanhCT_ChiTiet_v3(int idKeHoach_CN)
		{
			try
			{
				// The list holds a single entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach_CN",
					Value = idKeHoach_CN
				});
				// Runs pr_KHDT_ChiNhanhCT_ChiTiet_v3.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_ChiNhanhCT_ChiTiet_v3", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_ChiNhanhCT_ChiTiet_v3::Error occured.", ex);
			}

		}

		/// <summary>
		/// Sends a plan id to spKHDT_ChiTiet_CongTy2.
		/// </summary>
		public DataTable KHDT_ChiTiet_CongTy2(int idKeHoach)
		{
			try
			{
				// The list holds the single @idKeHoach entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach",
					Value = idKeHoach
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiTiet_CongTy2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_ChiTiet_CongTy2::Error occured.", ex);
			}
		}

		/// <summary>
		/// Sends a plan id to spKHDT_ChiTiet_PCCC_ATLD.
		/// </summary>
		public DataTable KH_PCCC_ATLD(int idKeHoach)
		{
			try
			{
				// The list holds the single @idKeHoach entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach",
					Value = idKeHoach
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiTiet_PCCC_ATLD", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_ChiTiet_PCCC_ATLD::Error occured.", ex);
			}
		}

		/// <summary>
		/// Takes the same three inputs as KHDT_ChiTiet_ChiNhanh_TheoNam_v2 but runs
		/// spKHDT_ChiTiet_CongTy_TheoNam_v2.
		/// </summary>
		public DataTable KHDT_ChiTiet_CongTy_TheoNam_v2(int nam, string maChiNhanh, int idKeHoachNam)
		{
			try
			{
				// The year, the branch code and the yearly plan id are sent by name.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@maChiNhanh",
					Value = maChiNhanh
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiTiet_CongTy_TheoNam_v2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_ChiTiet_CongTy_TheoNam_v2::Error occured.", ex);
			}
		}

		/// <summary>
		/// Runs pr_HeThong_Get_DanhSachChiNhanh, which takes no input. It opens and closes
		/// m_scoMainConnection unconditionally, so the connection must be closed on entry.
		/// </summary>
		public DataTable GetChiNhanh_KeHoach()
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// This procedure name does not carry the KH_DauTu_Nam prefix.
			cmdStoredProcedure.CommandText = @"dbo.[pr_HeThong_Get_DanhSachChiNhanh]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table takes the method's name.
			DataTable dtblResult = new DataTable("GetChiNhanh_KeHoach");
			// The adapter shares the command.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The status output is the only parameter.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_HeThong_Get_DanhSachChiNhanh' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::GetChiNhanh_KeHoach::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Runs pr_KH_DauTu_Nam_ChiNhanh_GetDanhSach for a year and a branch code, with an
		/// unconditional open and close.
		/// </summary>
		public DataTable KH_ChiNhanh_GetDanhSach(int nam, string maChiNhanh)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes two inputs and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_ChiNhanh_GetDanhSach]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table takes the method's name.
			DataTable dtblResult = new DataTable("KH_ChiNhanh_GetDanhSach");
			// The adapter shares the command.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The branch code is declared VarChar with size 2.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maChiNhanh));
				// The status comes back into m_iErrorCode.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_ChiNhanh_GetDanhSach' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::KH_ChiNhanh_GetDanhSach::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Same inputs as CapNhatTrangThai_KH_CongTy, run against the branch procedure
		/// pr_KH_DauTu_Nam_ChiNhanh_CapNhatTrangThai.
		/// </summary>
		public DataTable CapNhatTrangThai_KH_chiNhanh(int id, int idTrangThai)
		{
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idTrangThai",
					Value = idTrangThai
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_ChiNhanh_CapNhatTrangThai", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_ChiNhanh_CapNhatTrangThai::Error occured.", ex);
			}
		}

		/// <summary>
		/// Sends the year and a branch code to pr_KH_DauTu_Nam_ChiNhanh_SelectOne. Despite its
		/// name, it does not fill this object's fields.
		/// </summary>
		public DataTable SelectOne_Append(int inam, string smachinhanh)
		{
			try
			{
				// This is a two-entry list.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@inam",
					Value = inam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@smachinhanh",
					Value = smachinhanh
				});
				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_ChiNhanh_SelectOne", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_ChiNhanh_SelectOne::Error occured.", ex);
			}
		}




		//Tong hop so lieu KH
		public DataTable Get_List_ChiNhanh_TH(int nam)
		{
			// Runs pr_KH_DauTu_Nam_GetList_ChiNhanh for a year with an unconditional open and
			// close. Both the result table and the error message use the name Get_List_ChiNhanh,
			// without the _TH suffix.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes the year and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_GetList_ChiNhanh]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table is named Get_List_ChiNhanh.
			DataTable dtblResult = new DataTable("Get_List_ChiNhanh");
			// The adapter shares the command.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is sent as Int.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status comes back into m_iErrorCode.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_GetList_ChiNhanh' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// The message says Get_List_ChiNhanh, so look for that text when tracing this
				// method's failures.
				throw new System.Exception("clsKH_DauTu_Nam::Get_List_ChiNhanh::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Runs pr_KH_DauTu_Nam_TH_Get_NoiDung for a year with an unconditional open and close. Its
		/// table and error message use the name Get_NoiDung.
		/// </summary>
		public DataTable Get_NoiDung_TH(int nam)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes the year and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_TH_Get_NoiDung]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table is named Get_NoiDung.
			DataTable dtblResult = new DataTable("Get_NoiDung");
			// The adapter shares the command.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is the only input.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status comes back into m_iErrorCode.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_TH_Get_NoiDung' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// The message says Get_NoiDung rather than Get_NoiDung_TH.
				throw new System.Exception("clsKH_DauTu_Nam::Get_NoiDung::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Runs pr_KH_DauTu_Nam_TH_Get_SoLieu for a year with an unconditional open and close. The
		/// connection must be closed on entry.
		/// </summary>
		public DataTable Get_SoLieu_TH(int nam)
		{
			// The command is built per call.
			SqlCommand cmdStoredProcedure = new SqlCommand();

			// The procedure takes the year and the error-code output.
			cmdStoredProcedure.CommandText = @"dbo.[pr_KH_DauTu_Nam_TH_Get_SoLieu]";
			cmdStoredProcedure.CommandType = CommandType.StoredProcedure;

			// The table takes the method's name.
			DataTable dtblResult = new DataTable("Get_SoLieu_TH");
			// The adapter shares the command.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmdStoredProcedure);

			// The connection is set after the adapter is built.
			cmdStoredProcedure.Connection = m_scoMainConnection;


			try
			{
				// The year is sent as Int.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
				// The status comes back into m_iErrorCode.
				cmdStoredProcedure.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// open connection
				m_scoMainConnection.Open();

				// execute Stored Procedure ...
				daAdapter.Fill(dtblResult);

				// fill Properties
				m_iErrorCode = (SqlInt32)cmdStoredProcedure.Parameters["@iErrorCode"].Value;

				// A non-zero status throws.
				if (m_iErrorCode != 0)
				{
					// Wrapped below.
					throw new System.Exception("Stored Procedure 'pr_KH_DauTu_Nam_TH_Get_SoLieu' reported the ErrorCode: " + m_iErrorCode);
				}

				// The caller owns the table.
				return dtblResult;
			}
			catch (System.Exception e)
			{
				// Wrapped under the method name.
				throw new System.Exception("clsKH_DauTu_Nam::Get_SoLieu_TH::Error occured.", e);
			}
			finally
			{
				// close connection
				m_scoMainConnection.Close();

				// Disposed on every path.
				cmdStoredProcedure.Dispose();
				// The adapter is released as well.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Sends the year to pr_KH_DauTu_Nam_Select_ID_TheoNam. The caller reads any id from the
		/// returned table, and m_iID is not set.
		/// </summary>
		public DataTable Select_ID_TheoNam(int nam)
		{
			try
			{
				// The list holds the single @nam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_Select_ID_TheoNam", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_Select_ID_TheoNam::Error occured.", ex);
			}
		}




		/// <summary>
		/// Sends a plan id to spKHDT_ChiTiet_CongTy, the procedure that KHDT_ChiTiet_CongTy2 calls
		/// with a 2 suffix.
		/// </summary>
		public DataTable KHDT_ChiTiet_CongTy(int idKeHoach)
		{
			try
			{
				// The list holds the single @idKeHoach entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoach",
					Value = idKeHoach
				});
				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("spKHDT_ChiTiet_CongTy", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("spKHDT_ChiTiet_CongTy::Error occured.", ex);
			}
		}

		public DataTable ChiTiet(int idkehoach)
		{
			try
			{
				// The list holds a single entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idkehoach",
					Value = idkehoach
				});

				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KHDT_ChiNhanhCT_ChiTiet", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KHDT_ChiNhanhCT_ChiTiet::Error occured.", ex);
			}
		}



		//Bosung
		public DataTable Update_IsDauTu(bool isDauTu, int id)
		{
			// Sets the isDauTu flag, sent as Bit, on the row with the given id through
			// pr_KH_DauTu_Nam_BoSung_Update_IsDauTu. The flag comes first in the argument list.
			try
			{
				// The parameters are matched by name, so their order does not affect the call.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@isDauTu",
					Value = isDauTu
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});

				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_BoSung_Update_IsDauTu", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_BoSung_Update_IsDauTu::Error occured.", ex);
			}
		}
		
		/// <summary>
		/// Writes a note (ghichu) for the given id through pr_KH_DauTu_Nam_BoSung_Update_GhiChu.
		/// </summary>
		public DataTable Update_GhiChu(int id, string ghichu)
		{
			try
			{
				// This is a two-entry list, with the id first.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@id",
					Value = id
				});

				prm.Add(new SqlParameter()
				{
					ParameterName = "@ghichu",
					Value = ghichu
				});

				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_BoSung_Update_GhiChu", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_BoSung_Update_GhiChu::Error occured.", ex);
			}
		}
		/// <summary>
		/// Calls pr_KH_DauTu_Nam_BoSung_TenLoaiDauTu with an empty parameter list.
		/// </summary>
		public DataTable TenLoaiDauTu()
		{
			try
			{
				// No parameters are added.
				List<SqlParameter> prm = new List<SqlParameter>();

				// The table is returned unchanged.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_KH_DauTu_Nam_BoSung_TenLoaiDauTu", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_KH_DauTu_Nam_BoSung_TenLoaiDauTu::Error occured.", ex);
			}
		}
		
		//Check duyet
		public DataTable CheckDuyet_KDDT_Nam(int nam, int lan)
		{
			// Sends the year and the lan number to sqCheckDuyet_KDDT_Nam. The result is a table,
			// and the caller decides how to read it.
			try
			{
				// Both values are ints.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@nam",
					Value = nam
				});
				prm.Add(new SqlParameter()
				{
					ParameterName = "@lan",
					Value = lan
				});

				// Runs the procedure through the helper.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("sqCheckDuyet_KDDT_Nam", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("sqCheckDuyet_KDDT_Nam::Error occured.", ex);
			}
		}


		/// <summary>
		/// Same input as KeHoachNam_ChiTiet, run against pr_LapKeHoachNam_ChiTiet_v2.
		/// </summary>
		public DataTable LapKeHoachNam_ChiTiet_v2(int idKeHoachNam)
		{
			try
			{
				// The list holds the single @idKeHoachNam entry.
				List<SqlParameter> prm = new List<SqlParameter>();
				prm.Add(new SqlParameter()
				{
					ParameterName = "@idKeHoachNam",
					Value = idKeHoachNam
				});

				// Returns the procedure's table.
				clsDB_Helper clsHepler = new clsDB_Helper();
				DataTable dtbResult = clsHepler.ExcuteStore("pr_LapKeHoachNam_ChiTiet_v2", prm);
				return dtbResult;
			}
			catch (System.Exception ex)
			{
				// Wrapped under the procedure name.
				throw new System.Exception("pr_LapKeHoachNam_ChiTiet_v2::Error occured.", ex);
			}
		}



	}
}
