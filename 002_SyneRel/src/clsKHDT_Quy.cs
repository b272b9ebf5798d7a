/*
 * Maps a row of the KHDT_Quy table onto a record object: an integer ID key plus the Nam integer,
 * the Quy byte, the NguoiTao string, the NgayTao date and the TrangThai integer. The object reads
 * and writes data only through stored procedures. Callers fill the properties, then call Insert to
 * store a row and get its new key back, or set iID and call Update, Delete or SelectOne. The
 * inherited connection fields decide whether each call opens its own connection or joins the
 * provider's open connection and pending transaction. A non-zero @iErrorCode from any procedure
 * becomes an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
	public class clsKHDT_Quy: FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Creation date, sent as DateTime; like the other data fields it may be NULL.
		/// </summary>
		private SqlDateTime m_daNgayTao;
		/// <summary>
		/// Sent as Int and loaded back as NULL when the column is empty.
		/// </summary>
		private SqlInt32 m_iTrangThai;
		private SqlInt32 m_iID;
		private SqlInt32 m_iNam;
		private SqlString m_sNguoiTao;
		/// <summary>
		/// Sent as TinyInt, so it ranges 0 to 255, matching the SqlByte it is stored in.
		/// </summary>
		private SqlByte m_byQuy;
		#region "Constructor"
		public clsKHDT_Quy()
		{
		}
		#endregion
		#region "Public functions"
		public override bool Insert()
		{
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText = "dbo.[pr_KHDT_Quy_Insert]";
			cmdInsert.CommandType = CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;
			try
			{
				cmdInsert.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iNam));
				cmdInsert.Parameters.Add(new SqlParameter("@byQuy", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_byQuy));
				// Declared with size 50, so SqlClient sends at most 50 characters of a longer
				// name.
				cmdInsert.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_sNguoiTao));
				cmdInsert.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_daNgayTao));
				cmdInsert.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iTrangThai));
				// An output parameter, so whatever m_iID held before is replaced by the key the
				// procedure reports.
				cmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iID));
				cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				// Parameters are added before the connection is touched, so a failure while
				// building them still reaches finally. Closing a connection that was never opened
				// there does no harm.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdInsert.ExecuteNonQuery();
				m_iID = (SqlInt32)cmdInsert.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;
				// As in the other methods, a NULL code compares as SqlBoolean.Null and does not
				// throw; only a real non-zero code does.
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_KHDT_Quy_Insert' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				return true;
			}
			catch (Exception objException)
			{
				// The error-code exception above lands here too and becomes the InnerException of
				// this wrapper.
				throw (new Exception("clsKHDT_Quy::Insert::Error occured.", objException));
			}
			finally
			{
				// A shared connection stays open because the provider owns it, and disposing the
				// command does not close it.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdInsert.Dispose();
			}
		}
		/// <summary>
		/// Sends the key and all five data fields in one call. Any field still NULL in the object
		/// goes to the procedure as NULL, so calling SelectOne first keeps the stored values for
		/// fields that are not being changed.
		/// </summary>
		public override bool Update()
		{
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText = "dbo.[pr_KHDT_Quy_Update]";
			cmdUpdate.CommandType = CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;
			try
			{
				cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iID));
				cmdUpdate.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iNam));
				cmdUpdate.Parameters.Add(new SqlParameter("@byQuy", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_byQuy));
				cmdUpdate.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_sNguoiTao));
				cmdUpdate.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_daNgayTao));
				cmdUpdate.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iTrangThai));
				cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdUpdate.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;
				// A non-zero code throws here and is wrapped by the catch below, so the method
				// never reports failure by returning false.
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_KHDT_Quy_Update' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				return true;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsKHDT_Quy::Update::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdUpdate.Dispose();
			}
		}
		/// <summary>
		/// Sends only m_iID and reads back the error code; the object's fields are left as they
		/// were.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText = "dbo.[pr_KHDT_Quy_Delete]";
			cmdDelete.CommandType = CommandType.StoredProcedure;
			cmdDelete.Connection = m_scoMainConnection;
			try
			{
				cmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iID));
				cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdDelete.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_KHDT_Quy_Delete' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				return true;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsKHDT_Quy::Delete::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdDelete.Dispose();
			}
		}
		/// <summary>
		/// Loads the row for m_iID into a table and copies its first row into the fields. Every
		/// column except ID is checked for DBNull and mapped to its SqlType Null. For example, a
		/// row with Nam 7 and an empty Quy sets iNam to 7 and byQuy to SqlByte.Null. With no rows
		/// the fields stay unchanged.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand cmdSelectOne = new SqlCommand();
			cmdSelectOne.CommandText = "dbo.[pr_KHDT_Quy_SelectOne]";
			cmdSelectOne.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("KHDT_Quy");
			SqlDataAdapter sadData = new SqlDataAdapter(cmdSelectOne);
			cmdSelectOne.Connection = m_scoMainConnection;
			try
			{
				cmdSelectOne.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iID));
				cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// If a provider connection is not open, Fill opens and closes it by itself. Output
				// parameters are read only after Fill has finished with the reader.
				sadData.Fill(dtbData);
				m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_KHDT_Quy_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				if (dtbData.Rows.Count > 0)
				{
					m_iID = (SqlInt32)(int)dtbData.Rows[0]["ID"];
					// The (int) unboxing needs the column to arrive as exactly int; any other
					// numeric type throws InvalidCastException, which the catch below wraps.
					m_iNam = (dtbData.Rows[0]["Nam"] != System.DBNull.Value) ? (SqlInt32)(int)dtbData.Rows[0]["Nam"] : SqlInt32.Null;
					// Quy must likewise arrive as a byte (tinyint column) for this unboxing to
					// succeed.
					m_byQuy = (dtbData.Rows[0]["Quy"] != System.DBNull.Value) ? (SqlByte)(byte)dtbData.Rows[0]["Quy"] : SqlByte.Null;
					m_sNguoiTao = (dtbData.Rows[0]["NguoiTao"] != System.DBNull.Value) ? (SqlString)(string)dtbData.Rows[0]["NguoiTao"] : SqlString.Null;
					// The DateTime read from the row is converted to SqlDateTime, which only
					// accepts the range SQL Server's datetime type can hold.
					m_daNgayTao = (dtbData.Rows[0]["NgayTao"] != System.DBNull.Value) ? (SqlDateTime)(DateTime)dtbData.Rows[0]["NgayTao"] : SqlDateTime.Null;
					m_iTrangThai = (dtbData.Rows[0]["TrangThai"] != System.DBNull.Value) ? (SqlInt32)(int)dtbData.Rows[0]["TrangThai"] : SqlInt32.Null;
				}
				return dtbData;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsKHDT_Quy::SelectOne::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSelectOne.Dispose();
				sadData.Dispose();
			}
		}
		/// <summary>
		/// Returns every row the procedure yields without touching the record's data fields; only
		/// m_iErrorCode is updated.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand cmdSelectAll = new SqlCommand();
			cmdSelectAll.CommandText = "dbo.[pr_KHDT_Quy_SelectAll]";
			cmdSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("KHDT_Quy");
			SqlDataAdapter sadData = new SqlDataAdapter(cmdSelectAll);
			cmdSelectAll.Connection = m_scoMainConnection;
			try
			{
				cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// The table is named KHDT_Quy, and its columns follow whatever the procedure
				// returns.
				sadData.Fill(dtbData);
				m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_KHDT_Quy_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}

				return dtbData;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsKHDT_Quy::SelectAll::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSelectAll.Dispose();
				sadData.Dispose();
			}
		}
		#endregion
		#region "Public properties"
		/// <summary>
		/// Only the key refuses NULL; the other setters store SqlType Null as given, so a record
		/// can pass empty columns to Insert and Update.
		/// </summary>
		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				if (value.IsNull)
				{
					throw (new ArgumentOutOfRangeException("iID", "iID can't be NULL"));
				}
				m_iID = value;
			}
		}
		/// <summary>
		/// Accepts NULL, which Insert and Update pass to the procedure as NULL.
		/// </summary>
		public SqlInt32 iNam
		{
			get
			{
				return m_iNam;
			}
			set
			{
				m_iNam = value;
			}
		}
		public SqlByte byQuy
		{
			get
			{
				return m_byQuy;
			}
			set
			{
				m_byQuy = value;
			}
		}
		public SqlString sNguoiTao
		{
			get
			{
				return m_sNguoiTao;
			}
			set
			{
				m_sNguoiTao = value;
			}
		}
		/// <summary>
		/// No range check here; any SqlDateTime, including NULL, is stored as given.
		/// </summary>
		public SqlDateTime daNgayTao
		{
			get
			{
				return m_daNgayTao;
			}
			set
			{
				m_daNgayTao = value;
			}
		}
		public SqlInt32 iTrangThai
		{
			get
			{
				return m_iTrangThai;
			}
			set
			{
				m_iTrangThai = value;
			}
		}
		#endregion
	}
}
