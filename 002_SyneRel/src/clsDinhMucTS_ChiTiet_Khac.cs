/*
 * Wraps one record for stored-procedure access. The six private fields hold a record's values, and
 * the property setters fill them, rejecting Null for all but iSTT_HT. Each public method builds a
 * SqlCommand for one dbo procedure, binds some of those fields as inputs plus an @iErrorCode
 * output, and runs it on the inherited main connection. Every method follows the same path: open
 * the connection only when it was created locally, otherwise join the provider's pending
 * transaction, then execute, read @iErrorCode, throw if it is non-zero, and close and dispose in
 * finally. SelectOne is the only method that writes back into the fields, so callers set the key
 * properties, call SelectOne, then read the properties.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// Uses m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
	/// m_iErrorCode, which are not declared here and so come from clsDBInteractionTaiSan; the
	/// methods marked override replace its Insert, Update, Delete, SelectOne and SelectAll.
	/// </summary>
	public class clsDinhMucTS_ChiTiet_Khac :clsDBInteractionTaiSan
	{
		#region MEMBER VARIABLES

		/// <summary>
		/// Both decimal fields are sent as Decimal with precision 4 and scale 2, a type that holds
		/// values up to 99.99, such as 12.50; a field never assigned keeps the default SqlDecimal,
		/// which is Null.
		/// </summary>
		private SqlDecimal	m_dcSL_DinhMuc;
		private SqlDecimal	m_dcSL_DuPhong;
		/// <summary>
		/// The only field whose property accepts Null; SelectOne also sets it to SqlInt32.Null when
		/// the STT_HT column is DBNull.
		/// </summary>
		private SqlInt32	m_iSTT_HT;
		/// <summary>
		/// ID_DinhMuc, ID_LoaiChuyen and NoiDungKhac together are the inputs of Delete and
		/// SelectOne; the other delete methods send one or two of them.
		/// </summary>
		private SqlInt32 m_iID_DinhMuc;
		private SqlInt32 m_iID_LoaiChuyen;
		/// <summary>
		/// Sent as NVarChar with size 150 in every procedure that takes it.
		/// </summary>
		private SqlString	m_sNoiDungKhac;

		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Leaves every field at its Sql type default, which is Null, so any field not set through
		/// its property reaches the procedures as a Null parameter.
		/// </summary>
		public clsDinhMucTS_ChiTiet_Khac()
		{
		}
		#endregion

		#region PUBLIC METHODS

		public override Boolean Insert()
		{
			SqlCommand _myCommand = new SqlCommand();
			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_Insert]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			// The connection is only attached here; whether this method opens it depends on
			// m_bMainConnectionIsCreatedLocal below.
			_myCommand.Connection = m_scoMainConnection;
			try
			{
				//INPUT
				_myCommand.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DinhMuc));
				_myCommand.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiChuyen));
				_myCommand.Parameters.Add(new SqlParameter("@sNoiDungKhac", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDungKhac));
				// In this constructor, 5 is the size and the later 4 and 2 are precision and
				// scale.
				_myCommand.Parameters.Add(new SqlParameter("@dcSL_DinhMuc", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, m_dcSL_DinhMuc));
				_myCommand.Parameters.Add(new SqlParameter("@dcSL_DuPhong", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, m_dcSL_DuPhong));
				// iSTT_HT may be Null here, since its setter has no check.
				_myCommand.Parameters.Add(new SqlParameter("@iSTT_HT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iSTT_HT));

				//OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				//EXECUTING
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A locally created connection is opened just for this call and closed again
					// in finally.
					m_scoMainConnection.Open();
				}
				else
				{
					// A shared connection is not opened by this method. The command joins the
					// provider's current transaction only when one is pending; otherwise no
					// transaction is set on it.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// This must happen before execution, because SqlClient refuses to run a
						// command on a connection that has an open transaction unless the command
						// carries that transaction.
						_myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// The output @iErrorCode can only be read after execution has completed.
				_myCommand.ExecuteNonQuery();

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				// This throw happens inside the try, so the catch below wraps it again; callers
				// see the outer message, with this one as its InnerException.
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_Insert' reported the ErrorCode: " + m_iErrorCode));
				}

				return true;
			}
			catch (Exception _exc)
			{
				// Wraps every failure, including a SqlException from the server, in a plain
				// Exception that names the class and method; the original is kept as
				// InnerException.
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::Insert::Error occured.", _exc));
			}
			finally
			{
				// Runs on success and failure alike, so this method never leaves a locally created
				// connection open; a shared connection is left as the provider had it.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				// Only the command is disposed; the connection belongs to the base class and
				// outlives the call.
				_myCommand.Dispose();
			}
		}

		/// <summary>
		/// Same six parameters, order, connection handling and error wrapping as Insert; only the
		/// procedure name and the wrapped message differ.
		/// </summary>
		public override Boolean Update()
		{
			SqlCommand _myCommand = new SqlCommand();
			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_Update]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			_myCommand.Connection = m_scoMainConnection;
			try
			{
				//INPUT
				_myCommand.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DinhMuc));
				_myCommand.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiChuyen));
				_myCommand.Parameters.Add(new SqlParameter("@sNoiDungKhac", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDungKhac));
				// Declared as Decimal(4,2), as in Insert, so a change to this type has to be made
				// in both methods.
				_myCommand.Parameters.Add(new SqlParameter("@dcSL_DinhMuc", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, m_dcSL_DinhMuc));
				_myCommand.Parameters.Add(new SqlParameter("@dcSL_DuPhong", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, m_dcSL_DuPhong));
				_myCommand.Parameters.Add(new SqlParameter("@iSTT_HT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iSTT_HT));

				//OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				//EXECUTING
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// Joins a pending transaction only on a shared connection, as in Insert.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				_myCommand.ExecuteNonQuery();

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				// A non-zero code is rethrown and then wrapped by the catch below.
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_Update' reported the ErrorCode: " + m_iErrorCode));
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::Update::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				_myCommand.Dispose();
			}
		}

		/// <summary>
		/// Sends only ID_DinhMuc, ID_LoaiChuyen and NoiDungKhac; the quantity fields and iSTT_HT
		/// are not passed, so their values have no effect on this call.
		/// </summary>
		public override Boolean Delete()
		{
			SqlCommand _myCommand = new SqlCommand();

			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_Delete]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			_myCommand.Connection = m_scoMainConnection;
			try
			{
				//INPUT
				_myCommand.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DinhMuc));
				_myCommand.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiChuyen));
				_myCommand.Parameters.Add(new SqlParameter("@sNoiDungKhac", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDungKhac));

				//OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				//EXECUTING
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// On a shared connection with a pending transaction, the delete runs inside
					// that transaction.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				_myCommand.ExecuteNonQuery();

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				// Success is shown only by a zero code; the method does not read how many rows the
				// procedure affected.
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_Delete' reported the ErrorCode: " + m_iErrorCode));
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::Delete::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				_myCommand.Dispose();
			}
		}

		/// <summary>
		/// Passes ID_DinhMuc alone, so only that property needs to be set before calling; the other
		/// fields are ignored.
		/// </summary>
		public Boolean DeleteWID_DinhMucLogic()
		{
			SqlCommand _myCommand = new SqlCommand();

			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_DeleteWID_DinhMucLogic]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			_myCommand.Connection = m_scoMainConnection;
			try
			{
				//INPUT
				_myCommand.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DinhMuc));

				//OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				//EXECUTING
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// Same enlistment rule as the other methods: transaction only when the
					// connection is shared and one is pending.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				_myCommand.ExecuteNonQuery();

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_DeleteWID_DinhMucLogic' reported the ErrorCode: " + m_iErrorCode));
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::DeleteWID_DinhMucLogic::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				_myCommand.Dispose();
			}
		}

		/// <summary>
		/// Same as DeleteWID_DinhMucLogic, except that it is keyed on ID_LoaiChuyen alone.
		/// </summary>
		public Boolean DeleteWID_LoaiChuyenLogic()
		{
			SqlCommand _myCommand = new SqlCommand();

			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_DeleteWID_LoaiChuyenLogic]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			_myCommand.Connection = m_scoMainConnection;
			try
			{
				//INPUT
				_myCommand.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiChuyen));

				//OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				//EXECUTING
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				_myCommand.ExecuteNonQuery();

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				// A non-zero code ends in an exception whose inner message names this procedure.
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_DeleteWID_LoaiChuyenLogic' reported the ErrorCode: " + m_iErrorCode));
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::DeleteWID_LoaiChuyenLogic::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				_myCommand.Dispose();
			}
		}

		/// <summary>
		/// Passes NoiDungKhac alone, so it is sent as NVarChar(150) with no other input.
		/// </summary>
		public Boolean DeleteWNoiDungKhacLogic()
		{
			SqlCommand _myCommand = new SqlCommand();

			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_DeleteWNoiDungKhacLogic]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			_myCommand.Connection = m_scoMainConnection;
			try
			{
				//INPUT
				_myCommand.Parameters.Add(new SqlParameter("@sNoiDungKhac", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDungKhac));

				//OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 150, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				//EXECUTING
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				_myCommand.ExecuteNonQuery();

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				// A zero code is the only path to the true return below.
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_DeleteWNoiDungKhacLogic' reported the ErrorCode: " + m_iErrorCode));
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::DeleteWNoiDungKhacLogic::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				_myCommand.Dispose();
			}
		}

		/// <summary>
		/// Runs the select procedure with the three key fields and returns the filled table. When
		/// at least one row comes back, it overwrites all six fields from the first row; with zero
		/// rows the fields keep their earlier values and an empty table is returned.
		/// </summary>
		public override System.Data.DataTable SelectOne()
		{
			SqlCommand _myCommand = new SqlCommand();
			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_SelectOne]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			DataTable _dtbData = new DataTable("DinhMucTS_ChiTiet_Khac");
			// The adapter wraps _myCommand, so Fill uses the parameters and transaction that are
			// added to the command below.
			SqlDataAdapter _sdaDataAdapter = new SqlDataAdapter(_myCommand);
			_myCommand.Connection = m_scoMainConnection;
			try
			{
              //INPUT
				_myCommand.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DinhMuc));
				_myCommand.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiChuyen));
				_myCommand.Parameters.Add(new SqlParameter("@sNoiDungKhac", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDungKhac));

              //OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

              //EXECUTING
              if (m_bMainConnectionIsCreatedLocal)
              {
                 m_scoMainConnection.Open();
              }
              else
              {
                 if (m_cpMainConnectionProvider.bIsTransactionPending)
                 {
                    _myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                 }
              }
				// Fill reads every result row and closes its reader before returning, which is
				// what lets the output @iErrorCode be read next.
				_sdaDataAdapter.Fill(_dtbData);

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				if(m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_SelectOne' reported the ErrorCode: " + m_iErrorCode));
				}

				// Only row 0 is copied back; any further rows appear only in the returned table.
				if(_dtbData.Rows.Count > 0)
				{
					// Each of these columns must come back non-null, because its value is cast
					// directly; STT_HT is the one column checked for DBNull.
					m_iID_DinhMuc= (Int32)_dtbData.Rows[0]["ID_DinhMuc"];
					m_iID_LoaiChuyen= (Int32)_dtbData.Rows[0]["ID_LoaiChuyen"];
					m_sNoiDungKhac= (String)_dtbData.Rows[0]["NoiDungKhac"];

					// The column value is unboxed as Decimal and then converted implicitly to
					// SqlDecimal.
					m_dcSL_DinhMuc = (Decimal)_dtbData.Rows[0]["SL_DinhMuc"];
					m_dcSL_DuPhong = (Decimal)_dtbData.Rows[0]["SL_DuPhong"];
					// DBNull maps to SqlInt32.Null, which matches the iSTT_HT setter, since that
					// setter also allows Null.
					m_iSTT_HT = (_dtbData.Rows[0]["STT_HT"] != System.DBNull.Value) ? (Int32)_dtbData.Rows[0]["STT_HT"] : System.Data.SqlTypes.SqlInt32.Null;
				}

				return (_dtbData);
			}
			catch(Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::SelectOne::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				// The command and the adapter built on it are disposed, but the table is not,
				// because it is returned to the caller.
				_myCommand.Dispose();
				_sdaDataAdapter.Dispose();
				
			}
		}
		

		/// <summary>
		/// Takes no input parameters and returns every row the procedure yields, without touching
		/// any field; the table is empty when no rows come back.
		/// </summary>
		public override System.Data.DataTable SelectAll()
		{
			SqlCommand _myCommand = new SqlCommand();
			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_SelectAll]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			DataTable _dtbData = new DataTable("DinhMucTS_ChiTiet_Khac");
			SqlDataAdapter _sdaDataAdapter = new SqlDataAdapter(_myCommand);
			_myCommand.Connection = m_scoMainConnection;
			try
			{
              //OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

              //EXECUTING
              if (m_bMainConnectionIsCreatedLocal)
              {
                 m_scoMainConnection.Open();
              }
              else
              {
                 if (m_cpMainConnectionProvider.bIsTransactionPending)
                 {
                    _myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                 }
              }
				// @iErrorCode is checked only after all rows have been read, so on a non-zero code
				// the filled table is discarded and an exception is thrown instead.
				_sdaDataAdapter.Fill(_dtbData);

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_SelectAll' reported the ErrorCode: " + m_iErrorCode));
				}

				return (_dtbData);
			}
			catch(Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::SelectAll::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				_myCommand.Dispose();
				_sdaDataAdapter.Dispose();
				
			}
		}
              
		#endregion

        
		#region PROPERTY ACCESS METHODS

		/// <summary>
		/// Rejects Null with ArgumentOutOfRangeException, so once this property is set the field
		/// holds a value; the same check guards iID_LoaiChuyen, sNoiDungKhac and both decimal
		/// properties.
		/// </summary>
		public SqlInt32 iID_DinhMuc
		{
			get { return (m_iID_DinhMuc); }
			set 
            {
               if (((SqlInt32)value).IsNull)
               {
					throw(new System.ArgumentOutOfRangeException("iID_DinhMuc", "iID_DinhMuc can't be NULL"));
               }
               else
               {
					m_iID_DinhMuc = (SqlInt32)value; 
               }
            }
		}

		/// <summary>
		/// A failed set leaves the previous value in place, because the field is assigned only in
		/// the else branch.
		/// </summary>
		public SqlInt32 iID_LoaiChuyen
		{
			get { return (m_iID_LoaiChuyen); }
			set 
            {
               if (((SqlInt32)value).IsNull)
               {
					throw(new System.ArgumentOutOfRangeException("iID_LoaiChuyen", "iID_LoaiChuyen can't be NULL"));
               }
               else
               {
					m_iID_LoaiChuyen = (SqlInt32)value; 
               }
            }
		}

		/// <summary>
		/// An empty string is not Null, so it passes this check and is stored.
		/// </summary>
		public SqlString sNoiDungKhac
		{
			get { return (m_sNoiDungKhac); }
			set 
            {
               if (((SqlString)value).IsNull)
               {
					throw(new System.ArgumentOutOfRangeException("sNoiDungKhac", "sNoiDungKhac can't be NULL"));
               }
               else
               {
					m_sNoiDungKhac = (SqlString)value; 
               }
            }
		}

		/// <summary>
		/// Only Null is rejected here; range and scale against Decimal(4,2) are not checked.
		/// </summary>
		public SqlDecimal dcSL_DinhMuc
		{
			get { return (m_dcSL_DinhMuc); }
			set 
            {
               if (((SqlDecimal)value).IsNull)
               {
					throw(new System.ArgumentOutOfRangeException("dcSL_DinhMuc", "dcSL_DinhMuc can't be NULL"));
               }
               else
               {
					m_dcSL_DinhMuc = (SqlDecimal)value; 
               }
            }
		}

		/// <summary>
		/// Same Null-only check as dcSL_DinhMuc.
		/// </summary>
		public SqlDecimal dcSL_DuPhong
		{
			get { return (m_dcSL_DuPhong); }
			set 
            {
               if (((SqlDecimal)value).IsNull)
               {
					throw(new System.ArgumentOutOfRangeException("dcSL_DuPhong", "dcSL_DuPhong can't be NULL"));
               }
               else
               {
					m_dcSL_DuPhong = (SqlDecimal)value; 
               }
            }
		}

		/// <summary>
		/// With no Null check, SqlInt32.Null can be assigned here and is then passed to Insert and
		/// Update as a Null parameter.
		/// </summary>
		public SqlInt32 iSTT_HT
		{
			get { return (m_iSTT_HT); }
			set 
            {
					m_iSTT_HT = (SqlInt32)value; 
            }
		}

		#endregion

		/// <summary>
		/// Passes ID_DinhMuc and NoiDungKhac together and leaves ID_LoaiChuyen out, unlike Delete,
		/// which sends all three keys.
		/// </summary>
		public Boolean Delete_WID_DinhMuc_And_NoiDungKhac()
		{
			SqlCommand _myCommand = new SqlCommand();

			_myCommand.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Khac_Delete_WID_DinhMuc_And_NoiDungKhac]";
			_myCommand.CommandType = CommandType.StoredProcedure;
			_myCommand.Connection = m_scoMainConnection;
			try
			{
				//INPUT
				_myCommand.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DinhMuc));
				_myCommand.Parameters.Add(new SqlParameter("@sNoiDungKhac", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDungKhac));

				//OUTPUT
				_myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				//EXECUTING
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// Enlists in the provider's pending transaction only when the connection is
					// shared, as in the other methods.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						_myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				_myCommand.ExecuteNonQuery();

				//Output Param..
				m_iErrorCode = (SqlInt32)_myCommand.Parameters["@iErrorCode"].Value;

				// A non-zero code is rethrown here and then wrapped by the catch with this
				// method's name.
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Stored Procedure 'pr_DinhMucTS_ChiTiet_Khac_Delete_WID_DinhMuc_And_NoiDungKhac' reported the ErrorCode: " + m_iErrorCode));
				}

				return true;
			}
			catch (Exception _exc)
			{
				throw(new Exception("clsDinhMucTS_ChiTiet_Khac::Delete_WID_DinhMuc_And_NoiDungKhac::Error occured.", _exc));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				_myCommand.Dispose();
			}
		}
	}
}
