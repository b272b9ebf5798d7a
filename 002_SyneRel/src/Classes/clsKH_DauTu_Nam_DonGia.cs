/*
 * Maps one row of KH_DauTu_Nam_DonGia onto fields and sends each operation to a matching stored
 * procedure. A row has four integer columns (Nam, ID_HangMuc, ID_NhomTaiSan, ID_NoiDung) and one
 * decimal DonGia. Callers set the properties, then call Insert, Update, Delete, SelectOne,
 * SelectAll or one of the single-column deletes, and each method reads the fields at the moment of
 * the call. Every method opens the inherited m_scoMainConnection, runs one procedure, copies the
 * @iErrorCode output into the inherited m_iErrorCode and closes the connection in finally.
 * SelectOne also writes the row it finds back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
namespace SyneRel.Classes
{
	public class clsKH_DauTu_Nam_DonGia : clsDBInteractionTaiSan
	{
		/// <summary>
		/// Each of these five fields starts as SQL NULL, because a default SqlDecimal or SqlInt32
		/// is null. The setters reject NULL, but nothing forces a caller to use them, so a field
		/// that was never set reaches the procedures as NULL.
		/// </summary>
		private SqlDecimal m_dcDonGia;
		private SqlInt32 m_iID_NoiDung;
		private SqlInt32 m_iNam;
		private SqlInt32 m_iID_HangMuc;
		private SqlInt32 m_iID_NhomTaiSan;
		
		public clsKH_DauTu_Nam_DonGia()
		{
		}
		/// <summary>
		/// Sends all five fields. Returns true on success, and every failure path throws instead,
		/// so false is never returned.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_Insert]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				// The isNullable argument of false does not stop a NULL field from being sent. The
				// empty source column and DataRowVersion.Proposed only matter when a DataAdapter
				// updates from a DataTable, not for this direct call.
				sqlCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_HangMuc));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NoiDung));
				// Declared as precision 18, scale 5, so the value fits a decimal(18,5) column: up
				// to 13 digits before the point and 5 after it.
				sqlCommand.Parameters.Add(new SqlParameter("@dcDonGia", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, "", DataRowVersion.Proposed, this.m_dcDonGia));
				// For an output parameter the current m_iErrorCode passed here is not sent; it is
				// replaced by what the procedure returns.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				// Open throws if the shared connection is already open, so calls on objects that
				// share this connection must not overlap.
				this.m_scoMainConnection.Open();
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				// If the procedure leaves the code as NULL, the comparison gives SqlBoolean.Null,
				// which the if treats as false, so a NULL code counts as success.
				if (this.m_iErrorCode != 0)
				{
					// This exception is raised inside the try, so the catch below wraps it again.
					// The caller sees the method-level message, with the procedure's error code in
					// the inner exception.
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_Insert' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				// Wraps every failure (open, execute, cast or non-zero code) and keeps the cause
				// as the inner exception.
				throw new Exception("clsKH_DauTu_Nam_DonGia::Insert::Error occured.", ex);
			}
			finally
			{
				// Runs on success and on failure alike. Closing a connection that never opened
				// does not throw, so this is also safe to reach after a failed Open.
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Sends the same five parameters as Insert. Which row gets changed is decided inside the
		/// procedure from the four key values.
		/// </summary>
		public override bool Update()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_Update]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_HangMuc));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NoiDung));
				sqlCommand.Parameters.Add(new SqlParameter("@dcDonGia", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, "", DataRowVersion.Proposed, this.m_dcDonGia));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_Update' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::Update::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Sends only the four key values; DonGia is not passed and does not need to be set.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_Delete]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_HangMuc));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NoiDung));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_Delete' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::Delete::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Passes only m_iNam, so the other fields are ignored and need not be set before the call.
		/// </summary>
		public bool DeleteWNamLogic()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_DeleteWNamLogic]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_DeleteWNamLogic' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::DeleteWNamLogic::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Passes only m_iID_HangMuc; the other fields are ignored for this call.
		/// </summary>
		public bool DeleteWID_HangMucLogic()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_DeleteWID_HangMucLogic]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_HangMuc));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_DeleteWID_HangMucLogic' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::DeleteWID_HangMucLogic::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Passes only m_iID_NhomTaiSan; the other fields are ignored for this call.
		/// </summary>
		public bool DeleteWID_NhomTaiSanLogic()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_DeleteWID_NhomTaiSanLogic]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_DeleteWID_NhomTaiSanLogic' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::DeleteWID_NhomTaiSanLogic::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Passes only m_iID_NoiDung; the other fields are ignored for this call.
		/// </summary>
		public bool DeleteWID_NoiDungLogic()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_DeleteWID_NoiDungLogic]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NoiDung));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_DeleteWID_NoiDungLogic' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::DeleteWID_NoiDungLogic::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Looks up a row by the four key values and returns the filled table. When a row comes
		/// back, its values also overwrite the object's fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_SelectOne]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dataTable = new DataTable("KH_DauTu_Nam_DonGia");
			// The adapter runs the command given here. The connection is assigned afterwards,
			// which still works because the adapter only uses the command when Fill runs.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_HangMuc));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NoiDung));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				// Fill sees the connection already open and leaves it open, so the finally block
				// still closes it. The output parameter can be read only after Fill has finished
				// reading the result set.
				sqlDataAdapter.Fill(dataTable);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
				}
				// On an empty result the fields keep the values the caller set, and an empty table
				// is returned without an error. For example, asking for a missing key still
				// returns a table with zero rows.
				if (dataTable.Rows.Count > 0)
				{
					// Only the first row is copied. A DBNull in any of these columns makes the
					// cast throw InvalidCastException, which the catch wraps.
					this.m_iNam = (int)dataTable.Rows[0]["Nam"];
					this.m_iID_HangMuc = (int)dataTable.Rows[0]["ID_HangMuc"];
					this.m_iID_NhomTaiSan = (int)dataTable.Rows[0]["ID_NhomTaiSan"];
					this.m_iID_NoiDung = (int)dataTable.Rows[0]["ID_NoiDung"];
					this.m_dcDonGia = (decimal)dataTable.Rows[0]["DonGia"];
				}
				result = dataTable;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::SelectOne::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Takes no key and returns every row the procedure yields; the object's fields are left
		/// unchanged.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_KH_DauTu_Nam_DonGia_SelectAll]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dataTable = new DataTable("KH_DauTu_Nam_DonGia");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				sqlDataAdapter.Fill(dataTable);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_DonGia_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
				}
				result = dataTable;
			}
			catch (Exception ex)
			{
				throw new Exception("clsKH_DauTu_Nam_DonGia::SelectAll::Error occured.", ex);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result;
		}
		/// <summary>
		/// Each setter rejects NULL with ArgumentOutOfRangeException, but the getter can still
		/// return NULL before the first assignment. This is the year value sent by Insert, Update,
		/// Delete, SelectOne and DeleteWNamLogic.
		/// </summary>
		public SqlInt32 iNam
		{
			get
			{
				return this.m_iNam;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iNam", "iNam can't be NULL");
				}
				this.m_iNam = value;
			}
		}
		/// <summary>
		/// Sent by Insert, Update, Delete, SelectOne and DeleteWID_HangMucLogic; SelectOne
		/// overwrites it from the found row.
		/// </summary>
		public SqlInt32 iID_HangMuc
		{
			get
			{
				return this.m_iID_HangMuc;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_HangMuc", "iID_HangMuc can't be NULL");
				}
				this.m_iID_HangMuc = value;
			}
		}
		/// <summary>
		/// Sent by Insert, Update, Delete, SelectOne and DeleteWID_NhomTaiSanLogic; SelectOne
		/// overwrites it from the found row.
		/// </summary>
		public SqlInt32 iID_NhomTaiSan
		{
			get
			{
				return this.m_iID_NhomTaiSan;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_NhomTaiSan", "iID_NhomTaiSan can't be NULL");
				}
				this.m_iID_NhomTaiSan = value;
			}
		}
		/// <summary>
		/// Sent by Insert, Update, Delete, SelectOne and DeleteWID_NoiDungLogic; SelectOne
		/// overwrites it from the found row.
		/// </summary>
		public SqlInt32 iID_NoiDung
		{
			get
			{
				return this.m_iID_NoiDung;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_NoiDung", "iID_NoiDung can't be NULL");
				}
				this.m_iID_NoiDung = value;
			}
		}
		/// <summary>
		/// Sent only by Insert and Update, as decimal(18,5); SelectOne fills it from the DonGia
		/// column.
		/// </summary>
		public SqlDecimal dcDonGia
		{
			get
			{
				return this.m_dcDonGia;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("dcDonGia", "dcDonGia can't be NULL");
				}
				this.m_dcDonGia = value;
			}
		}
	}
}
