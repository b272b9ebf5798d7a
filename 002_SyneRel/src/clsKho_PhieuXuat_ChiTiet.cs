/*
 * Each instance holds one row of the Kho_PhieuXuat_ChiTiet table in SqlTypes fields and moves it
 * to and from SQL Server through stored procedures named after that table. A caller sets the key
 * or value properties and then calls one of the operation methods. Every method follows the same
 * path: build a SqlCommand, bind parameters from the fields, open the connection it owns or join
 * the provider's pending transaction, execute, read @iErrorCode, and throw on any nonzero code.
 * The connection, the ownership flag, the provider and m_iErrorCode come from the base class and
 * are shared by all calls on one instance.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace  SyneRel
{
	/// <summary>
	/// Inherits m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider
	/// and m_iErrorCode, which every method below depends on.
	/// </summary>
	public class clsKho_PhieuXuat_ChiTiet : clsDBInteractionTaiSan
	{
		/// <summary>
		/// The SqlTypes structs can hold a database NULL, and an unset one defaults to Null, so a
		/// field that was never assigned is sent to the procedures as NULL.
		/// </summary>
		SqlDouble m_fSoLuong;
		SqlDouble m_fThueVAT;
		SqlDouble m_fDonGia;
		SqlInt32 m_iID;
		SqlInt32 m_iID_ChungLoaiTS;
		SqlInt32 m_iID_PhieuXuat;
		/// <summary>
		/// Only UpdateAllWID_PhieuXuatLogic reads this field, and SelectOne never fills it, so it
		/// must be set through its property before that call.
		/// </summary>
		SqlInt32 m_iID_PhieuXuatOld;
		SqlString m_sGhiChu;


		#region Constructor
        public clsKho_PhieuXuat_ChiTiet() { }
		
		#endregion

		/// <summary>
		/// Adds a row from the current fields and writes the new key the procedure returns back
		/// into m_iID, so a later Update or Delete on the same instance targets that row.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand _stmInsertCommand = new SqlCommand();
			_stmInsertCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_ChiTiet_Insert]";
			_stmInsertCommand.CommandType = CommandType.StoredProcedure;
			_stmInsertCommand.Connection = m_scoMainConnection; // set the connection

			try
			{
				// Parameters are bound by name for a stored procedure, so their order here need
				// not match the procedure's parameter order.
				_stmInsertCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				_stmInsertCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				_stmInsertCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGia));
				_stmInsertCommand.Parameters.Add(new SqlParameter("@fThueVAT", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fThueVAT));
				_stmInsertCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				_stmInsertCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
				// Declared as Output, so the current m_iID is not sent as input, and the
				// procedure's value is read back after execution.
				_stmInsertCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				_stmInsertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// A locally owned connection is opened here and closed in finally. A shared
				// connection is assumed to be open already, and the pending transaction must be
				// attached, because SqlClient rejects a command on a connection that has a local
				// transaction unless the command carries it.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();	//open connection
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_stmInsertCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				_stmInsertCommand.ExecuteNonQuery();


				// m_iID is overwritten before the error code is checked, so the field changes even
				// when the call then throws.
				m_iID = (SqlInt32)_stmInsertCommand.Parameters["@iID"].Value;

				m_iErrorCode = (SqlInt32)_stmInsertCommand.Parameters["@iErrorCode"].Value;
				// A nonzero code is thrown here, caught by the catch below and wrapped again, so
				// callers see the method-level message with this one as the inner exception.
				if ( (m_iErrorCode != 0) == true)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuXuat_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception _exc)
			{
				// Wraps every failure, whether a SQL error, a cast error or the error-code
				// exception, so the caller always gets a plain Exception whose InnerException
				// holds the cause.
				throw new Exception("clsKho_PhieuXuat_ChiTiet::Insert::Error occured.", _exc);
			}
			finally
			{
				// Only a connection this object created is closed; a provider's connection stays
				// open for the caller's next command or commit.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				_stmInsertCommand.Dispose();
			}
		} //end of Insert



		/// <summary>
		/// Rewrites the row identified by m_iID with all the current field values, so fields left
		/// Null are written as NULL, and only the error code comes back.
		/// </summary>
		public override bool Update()
		{
			SqlCommand _stmUpdateCommand = new SqlCommand();
			_stmUpdateCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_ChiTiet_Update]";
			_stmUpdateCommand.CommandType = CommandType.StoredProcedure;
			_stmUpdateCommand.Connection = m_scoMainConnection; // set the connection

			try
			{
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGia));
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@fThueVAT", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fThueVAT));
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
				_stmUpdateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();	//open connection
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_stmUpdateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}


				_stmUpdateCommand.ExecuteNonQuery();


				m_iErrorCode = (SqlInt32)_stmUpdateCommand.Parameters["@iErrorCode"].Value;
				if ( (m_iErrorCode != 0) == true)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuXuat_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw new Exception("clsKho_PhieuXuat_ChiTiet::Update::Error occured.", _exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				_stmUpdateCommand.Dispose();
			}
		} //end of Update
		

		/// <summary>
		/// Passes just the new and old values of ID_PhieuXuat to the procedure, so both
		/// m_iID_PhieuXuat and m_iID_PhieuXuatOld must be set first. With the old value still at
		/// its default, NULL is sent.
		/// </summary>
		public bool UpdateAllWID_PhieuXuatLogic()
		{
			SqlCommand _stmUpdateAllWID_PhieuXuatLogicCommand = new SqlCommand();
			_stmUpdateAllWID_PhieuXuatLogicCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_ChiTiet_UpdateAllWID_PhieuXuatLogic]";
			_stmUpdateAllWID_PhieuXuatLogicCommand.CommandType = CommandType.StoredProcedure;
			_stmUpdateAllWID_PhieuXuatLogicCommand.Connection = m_scoMainConnection; // set the connection

			try
			{
				_stmUpdateAllWID_PhieuXuatLogicCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				_stmUpdateAllWID_PhieuXuatLogicCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuatOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuatOld));
				_stmUpdateAllWID_PhieuXuatLogicCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();	//open connection
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_stmUpdateAllWID_PhieuXuatLogicCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}


				_stmUpdateAllWID_PhieuXuatLogicCommand.ExecuteNonQuery();


				m_iErrorCode = (SqlInt32)_stmUpdateAllWID_PhieuXuatLogicCommand.Parameters["@iErrorCode"].Value;
				if ( (m_iErrorCode != 0) == true)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuXuat_ChiTiet_UpdateAllWID_PhieuXuatLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw new Exception("clsKho_PhieuXuat_ChiTiet::UpdateAllWID_PhieuXuatLogic::Error occured.", _exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				_stmUpdateAllWID_PhieuXuatLogicCommand.Dispose();
			}
		} //end of UpdateAllWID_PhieuXuatLogic

		
		/// <summary>
		/// Identifies the row only by m_iID; the other fields are neither sent nor cleared
		/// afterwards.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand _stmDeleteCommand = new SqlCommand();
			_stmDeleteCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_ChiTiet_Delete]";
			_stmDeleteCommand.CommandType = CommandType.StoredProcedure;
			_stmDeleteCommand.Connection = m_scoMainConnection; // set the connection

			try
			{
				_stmDeleteCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				_stmDeleteCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();	//open connection
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_stmDeleteCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				_stmDeleteCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)_stmDeleteCommand.Parameters["@iErrorCode"].Value;
				if ( (m_iErrorCode != 0) == true)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuXuat_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;

			}
			catch (Exception _exc)
			{
				throw new Exception("clsKho_PhieuXuat_ChiTiet::Delete::Error occured.", _exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				_stmDeleteCommand.Dispose();
			}
		} //end of Delete


        /// <summary>
        /// Fetches the row for m_iID and also copies its columns into the fields, so the instance
        /// can be edited and then passed to Update.
        /// </summary>
        public override System.Data.DataTable SelectOne()
		{
			SqlCommand _stmSelectCommand = new SqlCommand();
			_stmSelectCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_ChiTiet_SelectOne]";
			_stmSelectCommand.CommandType = CommandType.StoredProcedure;

			// The table name only labels the returned DataTable; the columns come from whatever
			// result set the procedure returns.
			DataTable _dtbResult = new DataTable("Kho_PhieuXuat_ChiTiet");

			// If the connection is closed when Fill runs, Fill opens and closes it itself. When
			// this method opened it, the connection is left open and closed in finally.
			SqlDataAdapter _sdaSqlDataAdapter = new SqlDataAdapter(_stmSelectCommand);
			_stmSelectCommand.Connection = m_scoMainConnection; // set the connection

			try
			{


				_stmSelectCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				_stmSelectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
	
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();	//open connection
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_stmSelectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// The output error code is only readable after the reader behind Fill is closed,
				// which is why it is read after Fill and not before.
				_sdaSqlDataAdapter.Fill(_dtbResult);

				m_iErrorCode = (SqlInt32)_stmSelectCommand.Parameters["@iErrorCode"].Value;
				if ( (m_iErrorCode != 0) == true)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuXuat_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// With zero rows, the fields keep their previous values and an empty table is
				// returned. With several rows, only the first is copied.
				if (_dtbResult.Rows.Count  > 0 ) //this should have exactly 1 row
				{
					// ID, ID_PhieuXuat and SoLuong are cast without a DBNull check, so a NULL in
					// one of them raises an InvalidCastException that is wrapped by the catch
					// below.
					m_iID = (Int32)_dtbResult.Rows[0]["ID"];
					m_iID_PhieuXuat = (Int32)_dtbResult.Rows[0]["ID_PhieuXuat"];
					// Optional columns map DBNull to the SqlTypes Null value. For example, a NULL
					// DonGia leaves m_fDonGia.IsNull true rather than 0.
					m_iID_ChungLoaiTS = _dtbResult.Rows[0]["ID_ChungLoaiTS"] != System.DBNull.Value ? (SqlInt32)(Int32)_dtbResult.Rows[0]["ID_ChungLoaiTS"] : SqlInt32.Null;
					m_fDonGia = _dtbResult.Rows[0]["DonGia"] != System.DBNull.Value ? (SqlDouble)(Double)_dtbResult.Rows[0]["DonGia"] : SqlDouble.Null;
					m_fThueVAT = _dtbResult.Rows[0]["ThueVAT"] != System.DBNull.Value ? (SqlDouble)(Double)_dtbResult.Rows[0]["ThueVAT"] : SqlDouble.Null;
					m_sGhiChu = _dtbResult.Rows[0]["GhiChu"] != System.DBNull.Value ? (SqlString)(String)_dtbResult.Rows[0]["GhiChu"] : SqlString.Null;
					// The double converts implicitly to SqlDouble; the setter's null check is
					// bypassed because the field is assigned directly.
					m_fSoLuong = (Double)_dtbResult.Rows[0]["SoLuong"];
						
				}
				return _dtbResult;

			}
			catch (Exception _exc)
			{
				throw new Exception("clsKho_PhieuXuat_ChiTiet::SelectOne::Error occured.", _exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				_stmSelectCommand.Dispose();
				_sdaSqlDataAdapter.Dispose();
			}
		} //end of SelectOne


        /// <summary>
        /// Returns every row without reading or changing any field except m_iErrorCode.
        /// </summary>
        public override System.Data.DataTable SelectAll()
		{
			SqlCommand _stmSelectAllCommand = new SqlCommand();
			_stmSelectAllCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_ChiTiet_SelectAll]";
			_stmSelectAllCommand.CommandType = CommandType.StoredProcedure;
		
			DataTable _dtbResult = new DataTable("Kho_PhieuXuat_ChiTiet");

			SqlDataAdapter _sdaSqlDataAdapter = new SqlDataAdapter(_stmSelectAllCommand);
			_stmSelectAllCommand.Connection = m_scoMainConnection; // set the connection

			try
			{



				_stmSelectAllCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
	
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();	//open connection
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_stmSelectAllCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				_sdaSqlDataAdapter.Fill(_dtbResult);

				m_iErrorCode = (SqlInt32)_stmSelectAllCommand.Parameters["@iErrorCode"].Value;
				if ( (m_iErrorCode != 0) == true)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuXuat_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

				return _dtbResult;

			}
			catch (Exception _exc)
			{
				throw new Exception("clsKho_PhieuXuat_ChiTiet::SelectAll::Error occured.", _exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				_stmSelectAllCommand.Dispose();
				_sdaSqlDataAdapter.Dispose();
			}

		} //end of SelectAll

		/// <summary>
		/// Returns the rows whose ID_PhieuXuat matches m_iID_PhieuXuat; it does not touch the other
		/// fields.
		/// </summary>
		public System.Data.DataTable SelectAllWID_PhieuXuatLogic()
		{
			SqlCommand _stmSelectAllWID_PhieuXuatLogicCommand = new SqlCommand();
			_stmSelectAllWID_PhieuXuatLogicCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_ChiTiet_SelectAllWID_PhieuXuatLogic]";
			_stmSelectAllWID_PhieuXuatLogicCommand.CommandType = CommandType.StoredProcedure;
		
			// Uses the same table name as the other selects, so results from different methods can
			// be merged or swapped without renaming.
			DataTable _dtbResult = new DataTable("Kho_PhieuXuat_ChiTiet");

			SqlDataAdapter _sdaSqlDataAdapter = new SqlDataAdapter(_stmSelectAllWID_PhieuXuatLogicCommand);
			_stmSelectAllWID_PhieuXuatLogicCommand.Connection = m_scoMainConnection; // set the connection

			try
			{

				_stmSelectAllWID_PhieuXuatLogicCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				_stmSelectAllWID_PhieuXuatLogicCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
	
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();	//open connection
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_stmSelectAllWID_PhieuXuatLogicCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				_sdaSqlDataAdapter.Fill(_dtbResult);

				m_iErrorCode = (SqlInt32)_stmSelectAllWID_PhieuXuatLogicCommand.Parameters["@iErrorCode"].Value;
				if ( (m_iErrorCode != 0) == true)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuXuat_ChiTiet_SelectAllWID_PhieuXuatLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return _dtbResult;

			}
			catch (Exception _exc)
			{
				throw new Exception("clsKho_PhieuXuat_ChiTiet::SelectAllWID_PhieuXuatLogic::Error occured.", _exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				_stmSelectAllWID_PhieuXuatLogicCommand.Dispose();
				_sdaSqlDataAdapter.Dispose();
			}

		} //end of SelectAllWID_PhieuXuatLogic



		//declaration of public properties

		/// <summary>
		/// Property for SQL Database field Kho_PhieuXuat_ChiTiet.ID
		/// Type: Int. IsRequired: True.
		/// <summary>
		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				// Required columns reject Null with ArgumentOutOfRangeException. A field that was
				// never set is still Null, though, and is sent that way.
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}
				else
				{
					m_iID = value;
				}
			}
		}

		/// <summary>
		/// Property for SQL Database field Kho_PhieuXuat_ChiTiet.ID_PhieuXuat
		/// Type: Int. IsRequired: True.
		/// <summary>
		public SqlInt32 iID_PhieuXuat
		{
			get
			{
				return m_iID_PhieuXuat;
			}
			set
			{
				// Same rule as iID: the setter refuses Null, but it does not check that the value
				// exists in any other table.
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID_PhieuXuat", "iID_PhieuXuat can't be NULL");
				}
				else
				{
					m_iID_PhieuXuat = value;
				}
			}
		}

		public SqlInt32 iID_PhieuXuatOld
		{
			get
			{
				return m_iID_PhieuXuatOld;
			}
			set
			{
				// Refuses Null, so the only way for NULL to reach the procedure is by leaving this
				// property unset.
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID_PhieuXuatOld", "iID_PhieuXuatOld can't be NULL");
				}
				else
				{
					m_iID_PhieuXuatOld = value;
				}
			}
		}

		/// <summary>
		/// Property for SQL Database field Kho_PhieuXuat_ChiTiet.ID_ChungLoaiTS
		/// Type: Int. IsRequired: False.
		/// <summary>
		public SqlInt32 iID_ChungLoaiTS
		{
			get
			{
				return m_iID_ChungLoaiTS;
			}
			set
			{
				// Optional column: Null is accepted here and sent as a database NULL by Insert and
				// Update.
				m_iID_ChungLoaiTS = value;
			}
		}

		/// <summary>
		/// Property for SQL Database field Kho_PhieuXuat_ChiTiet.DonGia
		/// Type: Float. IsRequired: False.
		/// <summary>
		public SqlDouble fDonGia
		{
			get
			{
				return m_fDonGia;
			}
			set
			{
				// Accepts Null, which SelectOne also produces for a NULL DonGia, so callers must
				// check IsNull before reading Value.
				m_fDonGia = value;
			}
		}

		/// <summary>
		/// Property for SQL Database field Kho_PhieuXuat_ChiTiet.ThueVAT
		/// Type: Float. IsRequired: False.
		/// <summary>
		public SqlDouble fThueVAT
		{
			get
			{
				return m_fThueVAT;
			}
			set
			{
				// Accepts Null and any double; no range check is done here on the tax value.
				m_fThueVAT = value;
			}
		}

		/// <summary>
		/// Property for SQL Database field Kho_PhieuXuat_ChiTiet.GhiChu
		/// Type: NVarChar. IsRequired: False.
		/// <summary>
		public SqlString sGhiChu
		{
			get
			{
				return m_sGhiChu;
			}
			set
			{
				// Accepts Null, and no length check is done here, although the parameter is
				// declared with a size of 250.
				m_sGhiChu = value;
			}
		}

		/// <summary>
		/// Property for SQL Database field Kho_PhieuXuat_ChiTiet.SoLuong
		/// Type: Float. IsRequired: True.
		/// <summary>
		public SqlDouble fSoLuong
		{
			get
			{
				return m_fSoLuong;
			}
			set
			{
				// Required: Null is rejected, so a quantity can only be cleared by leaving the
				// property unset on a new instance.
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("fSoLuong", "fSoLuong can't be NULL");
				}
				else
				{
					m_fSoLuong = value;
				}
			}
		}
	}
}
