/*
 * Maps one row of the DM_NhomChungLoai table, an integer ID plus a name of up to 100 characters,
 * onto a record object that reads and writes data only through stored procedures. Callers set iID
 * and sTenNhom, then call Insert, Update, Delete or SelectOne. Insert writes the new key back into
 * the object, and SelectOne refreshes both fields from the first returned row. Every method uses
 * the connection, provider and error-code fields inherited from the base class. Each one opens and
 * closes the connection itself only when it was created locally, and otherwise joins the
 * provider's pending transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
	public class clsDM_NhomChungLoai: FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Primary key. Insert sets it from the procedure's output, and Update, Delete and
		/// SelectOne send it as the key; as a default SqlInt32 it is NULL until assigned.
		/// </summary>
		private SqlInt32 m_iID;
		/// <summary>
		/// Group name, sent as NVarChar of size 100; like the key it starts as NULL and can only be
		/// replaced with a non-NULL value through its property.
		/// </summary>
		private SqlString m_sTenNhom;
		#region "Constructor"
		public clsDM_NhomChungLoai()
		{}
		#endregion
		#region "Public functions"
		public override bool Insert()
		{
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText = "dbo.[pr_DM_NhomChungLoai_Insert]";
			cmdInsert.CommandType = CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;
			try
			{
				cmdInsert.Parameters.Add(new SqlParameter("@sTenNhom", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_sTenNhom));
				cmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iID));
				cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				// A locally created connection is opened here and closed in finally. A provider
				// connection is used as the caller left it, so it must already be open for
				// ExecuteNonQuery. The command must carry the provider's transaction when one is
				// pending, because SqlClient rejects a command on a connection with an open
				// transaction that does not carry it.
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
				// Output parameters are filled only after the call completes, so they are read
				// here and not earlier.
				m_iID = (SqlInt32)cmdInsert.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;
				// A NULL error code compares as SqlBoolean.Null, which the if treats as false, so
				// only a real non-zero code throws.
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DM_NhomChungLoai_Insert' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				return true;
			}
			catch (Exception objException)
			{
				// Every failure, including the error-code exception raised just above, is wrapped
				// once more, so callers find the procedure's message in InnerException.
				throw (new Exception("clsDM_NhomChungLoai::Insert::Error occured.", objException));
			}
			finally
			{
				// Only a locally created connection is closed, so a shared connection stays open
				// for the caller's further work and transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdInsert.Dispose();
			}
		}
		public override bool Update()
		{
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText = "dbo.[pr_DM_NhomChungLoai_Update]";
			cmdUpdate.CommandType = CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;
			try
			{
				cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_iID));
				cmdUpdate.Parameters.Add(new SqlParameter("@sTenNhom", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, m_sTenNhom));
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
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DM_NhomChungLoai_Update' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				return true;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsDM_NhomChungLoai::Update::Error occured.", objException));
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
		/// Sends only m_iID; the object's fields keep their values after the call.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText = "dbo.[pr_DM_NhomChungLoai_Delete]";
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
					throw (new Exception("Stored Procedure 'pr_DM_NhomChungLoai_Delete' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				return true;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsDM_NhomChungLoai::Delete::Error occured.", objException));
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
		/// Fills a DataTable from the procedure for m_iID and returns it. When at least one row
		/// comes back, the first row's ID and TenNhom overwrite the fields; with no rows the fields
		/// keep their previous values and an empty table is returned.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand cmdSelectOne = new SqlCommand();
			cmdSelectOne.CommandText = "dbo.[pr_DM_NhomChungLoai_SelectOne]";
			cmdSelectOne.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("DM_NhomChungLoai");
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
				// Fill reads the whole result set and closes its reader, which is why @iErrorCode
				// can be read right after it. If a provider connection is closed, Fill opens and
				// closes it by itself.
				sadData.Fill(dtbData);
				m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DM_NhomChungLoai_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}
				// Only row 0 feeds the fields; any further rows appear only in the returned table.
				if ((dtbData.Rows.Count > 0))
				{
					m_iID = (SqlInt32)(int)dtbData.Rows[0]["ID"];
					m_sTenNhom = (SqlString)(string)dtbData.Rows[0]["TenNhom"];
				}
				return dtbData;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsDM_NhomChungLoai::SelectOne::Error occured.", objException));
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
		/// Returns the procedure's rows as a table without touching m_iID or m_sTenNhom; only
		/// m_iErrorCode changes.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand cmdSelectAll = new SqlCommand();
			cmdSelectAll.CommandText = "dbo.[pr_DM_NhomChungLoai_SelectAll]";
			cmdSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("DM_NhomChungLoai");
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
				sadData.Fill(dtbData);
				m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DM_NhomChungLoai_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString()));
				}

				return dtbData;
			}
			catch (Exception objException)
			{
				throw (new Exception("clsDM_NhomChungLoai::SelectAll::Error occured.", objException));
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
		/// Rejecting NULL keeps an assigned key a real value; passing SqlInt32.Null throws
		/// ArgumentOutOfRangeException instead of storing it.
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
					throw (new ArgumentOutOfRangeException("iID", "iID can't be NULL"));
				m_iID = value;
			}
		}
		/// <summary>
		/// Same NULL rule as iID. An empty string is still accepted, because only SqlString.Null is
		/// refused.
		/// </summary>
		public SqlString sTenNhom
		{
			get
			{
				return m_sTenNhom;
			}
			set
			{
				if (value.IsNull)
					throw (new ArgumentOutOfRangeException("sTenNhom", "sTenNhom can't be NULL"));
				m_sTenNhom = value;
			}
		}
		#endregion
	}
}
