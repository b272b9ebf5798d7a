/*
 * Runs stored procedures against one table keyed by an ID_TaiSan and ID_ViTri pair, using the four
 * private fields as the row buffer. Callers set the properties first; each method then builds a
 * SqlCommand, binds the needed fields as input parameters plus an @iErrorCode output, and executes
 * it on the inherited m_scoMainConnection. A connection created locally is opened and closed
 * around each call, while a shared one is left open and joined to the provider's pending
 * transaction if there is one. A nonzero @iErrorCode becomes an exception, and SelectOne copies
 * the first returned row back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// Each instance holds one row at a time: the fields are read by every command and overwritten
	/// only by SelectOne, so one object can be reused by resetting properties between calls.
	/// </summary>
	public class clsViTri_TaiSan : clsDBInteractionTaiSan
	{
		/// <summary>
		/// The SqlTypes fields start as their Null values until set, so a command run before the
		/// properties are assigned sends DB NULL for that parameter.
		/// </summary>
		private SqlDateTime  m_daThoiGianCapNhat;
		private SqlInt32  m_iID_ViTri;
		private SqlInt32  m_iID_TaiSan;
		private SqlString  m_sNhanVienCapNhat;
		
		public clsViTri_TaiSan() : base()
		{
		}


		public override bool  Insert()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_Insert]";
			stCommand.CommandType = CommandType.StoredProcedure;
			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				// The long SqlParameter constructor fixes type, size, direction and precision; a
				// SqlInt32 holding Null is sent as DB NULL rather than zero.
				stCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));
				stCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				stCommand.Parameters.Add(new SqlParameter("@daThoiGianCapNhat", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianCapNhat));
				// An explicit Size of 50 means a longer m_sNhanVienCapNhat is cut to 50 characters
				// when sent, with no error raised.
				stCommand.Parameters.Add(new SqlParameter("@sNhanVienCapNhat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienCapNhat));
				// The value given for the output parameter is only a placeholder; the procedure's
				// result replaces it after execution.
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				// The inherited flag decides ownership: a local connection is opened here and
				// closed in finally, while a shared one must already be open because nothing in
				// this method opens it.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// Enlisting in the provider's transaction is needed because SqlClient rejects
					// a command on a connection with an active transaction unless the command
					// carries that transaction.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stCommand.ExecuteNonQuery();
				// The error code is read only after execution completes, since output parameters
				// are filled once the procedure has finished.
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					// This exception is caught by the catch below and wrapped, so callers get
					// "clsViTri_TaiSan::Insert::Error occured." with this message as the inner
					// exception; for a code of 5 the inner text ends "reported the ErrorCode: 5".
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return(true);
			}
			catch (Exception ex)
			{
				// Wrapping also catches connection and cast failures, so the outer message names
				// the class and method whatever went wrong, and the cause is kept in
				// InnerException.
				throw new Exception("clsViTri_TaiSan::Insert::Error occured.", ex);
			}
			finally
			{
				// Runs on success and failure alike: only a locally created connection is closed,
				// so a shared connection stays open for the provider's later commands, and the
				// command is always disposed.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Sends the same four inputs as Insert, so which row is matched and which columns change
		/// is decided inside pr_ViTri_TaiSan_Update, not here.
		/// </summary>
		public override bool  Update()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_Update]";
			stCommand.CommandType = CommandType.StoredProcedure;
			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));
				stCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				stCommand.Parameters.Add(new SqlParameter("@daThoiGianCapNhat", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianCapNhat));
				stCommand.Parameters.Add(new SqlParameter("@sNhanVienCapNhat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienCapNhat));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_Update' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return(true);
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::Update::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Identifies the row by both IDs only; the two other fields are not sent.
		/// </summary>
		public override bool  Delete()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_Delete]";
			stCommand.CommandType = CommandType.StoredProcedure;
			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));
				stCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return(true);
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::Delete::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Sends only m_iID_TaiSan, so m_iID_ViTri is ignored and any matching by location is left
		/// to the procedure.
		/// </summary>
		public bool  DeleteWID_TaiSanLogic()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_DeleteWID_TaiSanLogic]";
			stCommand.CommandType = CommandType.StoredProcedure;
			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_DeleteWID_TaiSanLogic' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return(true);
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::DeleteWID_TaiSanLogic::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Mirror of DeleteWID_TaiSanLogic keyed on m_iID_ViTri alone; m_iID_TaiSan is not sent.
		/// </summary>
		public bool  DeleteWID_ViTriLogic()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_DeleteWID_ViTriLogic]";
			stCommand.CommandType = CommandType.StoredProcedure;
			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_DeleteWID_ViTriLogic' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return(true);
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::DeleteWID_ViTriLogic::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Looks up by both IDs, returns the filled table and, when it has rows, loads the first
		/// one back into the fields so the properties reflect the database.
		/// </summary>
		public override DataTable  SelectOne()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_SelectOne]";
			stCommand.CommandType = CommandType.StoredProcedure;

			DataTable dtbTable = new DataTable("ViTri_TaiSan");
			// The adapter keeps a reference to the command, so assigning the connection and
			// parameters after this line still affects what Fill runs.
			SqlDataAdapter stAdapter = new SqlDataAdapter(stCommand);

			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));
				stCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill reads the whole result set and closes its reader, which is what makes
				// @iErrorCode readable on the next line.
				stAdapter.Fill(dtbTable);
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				// On an empty result the fields keep their previous values and the empty table is
				// still returned, so callers should check Rows.Count rather than rely on the
				// properties.
				if (dtbTable.Rows.Count > 0)
				{
					// The ID columns are cast directly to int, so a DBNull in either one would
					// throw here and surface as the wrapped SelectOne exception.
					m_iID_TaiSan = (int)dtbTable.Rows[0]["ID_TaiSan"];
					m_iID_ViTri = (int)dtbTable.Rows[0]["ID_ViTri"];
					// Nullable columns map DBNull to the SqlTypes Null values; a DateTime converts
					// implicitly to SqlDateTime.
					m_daThoiGianCapNhat = (dtbTable.Rows[0]["ThoiGianCapNhat"] != System.DBNull.Value) ? (DateTime)dtbTable.Rows[0]["ThoiGianCapNhat"] : SqlDateTime.Null;
					m_sNhanVienCapNhat = (dtbTable.Rows[0]["NhanVienCapNhat"] != System.DBNull.Value) ? (string)dtbTable.Rows[0]["NhanVienCapNhat"] : SqlString.Null;
				}
                
				return dtbTable;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
				// The adapter is disposed alongside the command in every path.
				stAdapter.Dispose();
			}
		}

		/// <summary>
		/// Takes no input fields and never writes to them; only the returned table carries data.
		/// </summary>
		public override DataTable  SelectAll()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_SelectAll]";
			stCommand.CommandType = CommandType.StoredProcedure;

			DataTable dtbTable = new DataTable("ViTri_TaiSan");
			SqlDataAdapter stAdapter = new SqlDataAdapter(stCommand);

			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stAdapter.Fill(dtbTable);
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return dtbTable;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
				stAdapter.Dispose();
			}
		}

		/// <summary>
		/// Same flow as SelectAll but filtered by m_iID_TaiSan alone; the fields are not updated
		/// from the result.
		/// </summary>
		public DataTable  SelectAllWID_TaiSanLogic()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_SelectAllWID_TaiSanLogic]";
			stCommand.CommandType = CommandType.StoredProcedure;

			DataTable dtbTable = new DataTable("ViTri_TaiSan");
			SqlDataAdapter stAdapter = new SqlDataAdapter(stCommand);

			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stAdapter.Fill(dtbTable);
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_SelectAllWID_TaiSanLogic' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return dtbTable;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::SelectAllWID_TaiSanLogic::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
				stAdapter.Dispose();
			}
		}

		/// <summary>
		/// Filters by m_iID_ViTri alone and, like the other list methods, leaves the fields
		/// unchanged.
		/// </summary>
		public DataTable  SelectAllWID_ViTriLogic()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_ViTri_TaiSan_SelectAllWID_ViTriLogic]";
			stCommand.CommandType = CommandType.StoredProcedure;

			DataTable dtbTable = new DataTable("ViTri_TaiSan");
			SqlDataAdapter stAdapter = new SqlDataAdapter(stCommand);

			stCommand.Connection = m_scoMainConnection;
    
			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				stAdapter.Fill(dtbTable);
				m_iErrorCode = (SqlInt32) stCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_ViTri_TaiSan_SelectAllWID_ViTriLogic' reported the ErrorCode: " + m_iErrorCode);
				}
                
				return dtbTable;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_TaiSan::SelectAllWID_ViTriLogic::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				stCommand.Dispose();
				stAdapter.Dispose();
			}
		}

		/// <summary>
		/// The new modifier hides a same-named base member, so code holding a base-class reference
		/// reaches that member and not this one.
		/// </summary>
		public new SqlInt32 iID_TaiSan
		{
			get
			{
				return m_iID_TaiSan;
			}
			set
			{
				// Rejects SqlInt32.Null so a key cannot be cleared through the property; the field
				// can still be Null before the first assignment.
				if (((SqlInt32) value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_TaiSan", "iID_TaiSan can't be NULL");
				}
				m_iID_TaiSan = value;
			}
		}

		public new SqlInt32 iID_ViTri
		{
			get
			{
				return m_iID_ViTri;
			}
			set
			{
				if (((SqlInt32) value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_ViTri", "iID_ViTri can't be NULL");
				}
				m_iID_ViTri = value;
			}
		}

		/// <summary>
		/// No null check here: SqlDateTime.Null is accepted and sent to the procedures as DB NULL.
		/// </summary>
		public new SqlDateTime daThoiGianCapNhat
		{
			get
			{
				return m_daThoiGianCapNhat;
			}
			set
			{
				m_daThoiGianCapNhat = value;
			}
		}

		public new SqlString sNhanVienCapNhat
		{
			get
			{
				return m_sNhanVienCapNhat;
			}
			set
			{
				m_sNhanVienCapNhat = value;
			}
		}
	}
}
