/*
 * Holds one row of the TL_BienBanTiepNhanCT table in fields and runs its insert, update, delete,
 * select-one and select-all stored procedures. Callers set the properties and then call a method.
 * Update, Delete and SelectOne identify the row by iID, and Insert fills iID from the procedure's
 * output. Every method handles the connection the same way through base-class state: a connection
 * this object created is opened and closed around the call, while a provider's connection is used
 * as is and joined to any pending transaction. A non-zero error code from a procedure is raised as
 * an exception and then wrapped with the class and method name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;


namespace SyneRel
{
	/// <summary>
	/// Provides direct access to the stored procedures and tables in the database.
	/// </summary>
	public class clsTL_BienBanTiepNhanCT : FENRIDOR.clsDBInteractionTaiSan
	{
		#region Private attributes
		/// <summary>
		/// Fields use SqlTypes so a NULL column can be held, and default(SqlInt32) is itself Null
		/// until a value is assigned.
		/// </summary>
		private SqlInt32 m_iIdTaiSan;
		private SqlInt32 m_iIdBienBan;
		/// <summary>
		/// Written by Insert from the output parameter and by SelectOne from the row, and read as
		/// the key by Update, Delete and SelectOne.
		/// </summary>
		private SqlInt32 m_iID;
		private SqlString m_sGhiChu;
		#endregion

		#region Constructors
		public clsTL_BienBanTiepNhanCT()
		{}
		#endregion

		#region Override methods
		/// <summary>
		/// Inserts a new row in the TL_BienBanTiepNhanCT table.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert()
		{
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText = "dbo.[pr_TL_BienBanTiepNhanCT_Insert]";
			cmdInsert.CommandType = CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;


			try
			{
				// Int parameters use size 4, precision 10 and scale 0, and the empty source column
				// means the DataRowVersion argument has no effect outside adapter updates.
				cmdInsert.Parameters.Add(new SqlParameter("@iidBienBan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_iIdBienBan));
				cmdInsert.Parameters.Add(new SqlParameter("@iidTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_iIdTaiSan));
				// Size 500 sets the length sent for GhiChu, and a Null SqlString is sent as
				// database NULL.
				cmdInsert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_sGhiChu));
				// For an output parameter the value passed in is not sent, and the procedure
				// writes the new row's ID into it.
				cmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_iID));
				cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				// A connection this object created must be opened here and is closed in finally. A
				// shared connection is expected to be open already, and it must be given the
				// provider's pending transaction, because SqlClient refuses to run a command
				// without that transaction on a connection that has one open.
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdInsert.ExecuteNonQuery();
				// Outputs are readable only after execution. For example, @iID = 57 with
				// @iErrorCode = 0 sets m_iID to 57 and returns true.
				m_iID = (SqlInt32)cmdInsert.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;
				// The procedure reports failure through this code. A code of 5, for example,
				// throws here, and the catch below wraps it, so callers see the method name with
				// the code message as InnerException.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhanCT_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("clsTL_BienBanTiepNhanCT::Insert::Error occured.", exc);
			}
			finally
			{
				// This runs after success or failure, so a connection opened here is always
				// closed, while a shared connection is left open for its provider.
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				cmdInsert.Dispose();
			}
		}


		/// <summary>
		/// Updates a row in the TL_BienBanTiepNhanCT table.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update()
		{
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText = "dbo.[pr_TL_BienBanTiepNhanCT_Update]";
			cmdUpdate.CommandType = CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;


			try
			{
                // All four columns are sent and m_iID picks the row, so iID must first be set
                // through the property, Insert or SelectOne.
                cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
				cmdUpdate.Parameters.Add(new SqlParameter("@iidBienBan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_iIdBienBan));
				cmdUpdate.Parameters.Add(new SqlParameter("@iidTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_iIdTaiSan));
				cmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
				cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdUpdate.ExecuteNonQuery();
				// Unlike Insert, no ID comes back, and only the error code is read.
				m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhanCT_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("clsTL_BienBanTiepNhanCT::Update::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				cmdUpdate.Dispose();
			}
		}


		/// <summary>
		/// Deletes a row in the TL_BienBanTiepNhanCT table.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete()
		{
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText = "dbo.[pr_TL_BienBanTiepNhanCT_Delete]";
			cmdDelete.CommandType = CommandType.StoredProcedure;
			cmdDelete.Connection = m_scoMainConnection;


			try
			{
				// Only the key is sent, and this object's fields keep their values after the row
				// is removed.
				cmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_iID));
				cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdDelete.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhanCT_Delete' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("clsTL_BienBanTiepNhanCT::Delete::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				cmdDelete.Dispose();
			}
		}



		/// <summary>
		/// Select one record from the TL_BienBanTiepNhanCT table by its primary key.
		/// </summary>
		/// <returns>DataTable containing the results.</returns>
		public override DataTable SelectOne()
		{
            SqlCommand cmdSelect = new SqlCommand();
			cmdSelect.CommandText = "dbo.[pr_TL_BienBanTiepNhanCT_SelectOne]";
            cmdSelect.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("TL_BienBanTiepNhanCT");
            // The adapter wraps this same command, so Fill runs the procedure with whatever
            // connection and transaction are set on it below.
            SqlDataAdapter sda = new SqlDataAdapter(cmdSelect);
			cmdSelect.Connection = m_scoMainConnection;


			try
			{
				cmdSelect.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed,m_iID));
				cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
                sda.Fill(dt);
				
				// SqlClient fills output parameters only after the result set has been read, which
				// is why the error code is read after Fill and not before.
				m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhanCT_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// With no matching row the fields keep their old values and an empty table is
				// returned. With a row, ID and idBienBan are cast directly, while a DBNull in
				// idTaiSan or GhiChu becomes the SqlTypes Null.
				if (dt.Rows.Count > 0)
				{
					m_iID = (int)dt.Rows[0]["ID"];
					m_iIdBienBan = (int)dt.Rows[0]["idBienBan"];
					if (!dt.Rows[0]["idTaiSan"].Equals(DBNull.Value))
						m_iIdTaiSan = (int)dt.Rows[0]["idTaiSan"];
					else
                        m_iIdTaiSan = SqlInt32.Null;
					if (!dt.Rows[0]["GhiChu"].Equals(DBNull.Value))
						m_sGhiChu = (string)dt.Rows[0]["GhiChu"];
					else
                        m_sGhiChu = SqlString.Null;
				}
                // The table is returned as well, so a caller gets the raw row while the fields
                // hold the same values.
                return dt;
			}
			catch (Exception exc)
			{
				throw new Exception("clsTL_BienBanTiepNhanCT::SelectOne::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				cmdSelect.Dispose();
                // The adapter is disposed with the command, but dt is not, since it is handed to
                // the caller.
                sda.Dispose();
			}
		}


	 
		/// <summary>
		/// Selects all records from the TL_BienBanTiepNhanCT table.
		/// </summary>
		/// <returns>DataTable containing the results.</returns>
		public override DataTable SelectAll()
		{
            SqlCommand cmdSelect = new SqlCommand();
			cmdSelect.CommandText = "dbo.[pr_TL_BienBanTiepNhanCT_SelectAll]";
            cmdSelect.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("TL_BienBanTiepNhanCT");
            SqlDataAdapter sda = new SqlDataAdapter(cmdSelect);
			cmdSelect.Connection = m_scoMainConnection;


			try
			{
				// Only the error code parameter is added, and this object's fields are neither
				// read nor changed by SelectAll.
				cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
                sda.Fill(dt);
				m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhanCT_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

                return dt;
			}
			catch (Exception exc)
			{
				throw new Exception("clsTL_BienBanTiepNhanCT::SelectAll::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				cmdSelect.Dispose();
                sda.Dispose();
			}
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Represents the [ID] column 
		/// </summary>
		public SqlInt32 iID
		{
			get { return m_iID; }
			set
			{
				// Assigning Null throws, which keeps the key sent by Update, Delete and SelectOne
				// non-NULL once it has been set.
				if (((SqlInt32)value).IsNull)
				{
					throw(new System.ArgumentOutOfRangeException("iID", "iID can't be NULL"));
				}
				else
				{
					m_iID = value;
				}
			}
		}


		/// <summary>
		/// Represents the [idBienBan] column 
		/// </summary>
		public SqlInt32 iIdBienBan
		{
			get { return m_iIdBienBan; }
			set
			{
				// Same rule as iID, and it matches SelectOne reading idBienBan with a direct cast
				// and no DBNull check.
				if (((SqlInt32)value).IsNull)
				{
					throw(new System.ArgumentOutOfRangeException("iIdBienBan", "iIdBienBan can't be NULL"));
				}
				else
				{
					m_iIdBienBan = value;
				}
			}
		}


		/// <summary>
		/// Represents the [idTaiSan] column 
		/// </summary>
		public SqlInt32 iIdTaiSan
		{
			get { return m_iIdTaiSan; }
			// There is no check here, so Null is accepted and later sent to the procedures as
			// database NULL.
			set { m_iIdTaiSan = value; }
		}


		/// <summary>
		/// Represents the [GhiChu] column 
		/// </summary>
		public SqlString sGhiChu
		{
			get { return m_sGhiChu; }
			// Null is accepted as well, and SelectOne sets it when the GhiChu column is DBNull.
			set { m_sGhiChu = value; }
		}

		#endregion
	}
}
