/*
 * Maps one HD_SuDung record to an object whose ID and TenChucNang fields are sent to stored
 * procedures by Insert, Update, Delete and SelectOne, and SelectOne writes the first returned row
 * back into those fields. These four methods and SelectAll each build a SqlCommand on the
 * inherited main connection. They open and close that connection only when it was created locally,
 * and otherwise join the provider's pending transaction. A non-zero @iErrorCode output becomes an
 * exception, and every failure is rethrown wrapped with the method's name. ChucNangCon and MoTa
 * instead pass one integer to a helper that runs a named procedure and returns its table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel
{
	/// <summary>
	/// Relies on the base class for m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
	/// m_cpMainConnectionProvider and m_iErrorCode, which every command-building method below reads
	/// or writes.
	/// </summary>
	public class clsHD_SuDung : FENRIDOR.clsDBInteractionTaiSan
	{
		// Private members
		private SqlInt32	m_iID;
		/// <summary>
		/// Can hold SqlString.Null, because its setter accepts null and SelectOne stores null when
		/// the column is DBNull.
		/// </summary>
		private SqlString	m_sTenChucNang;


        // Construction and Destructors
        public clsHD_SuDung() {}
		
		
		// Public methods
		public override bool Insert()
		{
			// Used only as the prefix of the wrapping exception message, so a failure shows which
			// class and method it came from.
			const string METHOD_NAME = "clsHD_SuDung::Insert";
			
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText = "dbo.[pr_HD_SuDung_Insert]";
			cmdInsert.CommandType = CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;
			
			try
			{
				cmdInsert.Parameters.Add(new SqlParameter("@sTenChucNang", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenChucNang));
				// Declared as Output, so the current m_iID is only an initial value; the procedure
				// supplies the new ID, which is read back after execution.
				cmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
				// A locally created connection is owned by this call and opened here. A shared one
				// is not opened here, so the provider must already have opened it before
				// ExecuteNonQuery runs.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// SqlClient refuses to run a command on a connection with a pending local
					// transaction unless the command is enlisted in it, so the shared transaction
					// is attached here.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;	// Tham gia vào Transaction đang có
					}
				}
				
				cmdInsert.ExecuteNonQuery();
				
				// Read before the error-code check, so m_iID already holds whatever the procedure
				// returned even when the insert then throws.
				m_iID = (SqlInt32)cmdInsert.Parameters["@iID"].Value;
				
				m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;
				// For example, an @iErrorCode of 3 throws "...reported the ErrorCode: 3", which
				// the catch below wraps again.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_HD_SuDung_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return true;
			}
			catch (Exception objException)
			{
                // Every exception, including the error-code one above, ends up as the inner
                // exception of a message such as "clsHD_SuDung::Insert::Error occured.".
                throw new Exception(METHOD_NAME + "::Error occured.",  objException);
			}
			finally
			{
				// Only an owned connection is closed; a shared one stays open for the provider's
				// other commands and its transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				
				cmdInsert.Dispose();
			}
		}
		
		/// <summary>
		/// Sends m_iID as the key and m_sTenChucNang as the new value, with the same connection,
		/// transaction and error handling as Insert; no field changes except m_iErrorCode.
		/// </summary>
		public override bool Update()
		{
			const string METHOD_NAME = "clsHD_SuDung::Update";
			
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText = "dbo.[pr_HD_SuDung_Update]";
			cmdUpdate.CommandType = CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;
			
			try
			{
				cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				cmdUpdate.Parameters.Add(new SqlParameter("@sTenChucNang", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenChucNang));
				cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;	// Tham gia vào Transaction đang có
					}
				}
				
				cmdUpdate.ExecuteNonQuery();
				
				m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_HD_SuDung_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return true;
			}
			catch (Exception objException)
			{
                throw new Exception(METHOD_NAME + "::Error occured.",  objException);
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
		/// Sends only m_iID, and leaves the object's fields as they were after the row is deleted.
		/// </summary>
		public override bool Delete()
		{
			const string METHOD_NAME = "clsHD_SuDung::Delete";
			
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText = "dbo.[pr_HD_SuDung_Delete]";
			cmdDelete.CommandType = CommandType.StoredProcedure;
			cmdDelete.Connection = m_scoMainConnection;
			
			try
			{
				cmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;	// Tham gia vào Transaction đang có
					}
				}
				
				cmdDelete.ExecuteNonQuery();
				
				m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_HD_SuDung_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return true;
			}
			catch (Exception objException)
			{
                throw new Exception(METHOD_NAME + "::Error occured.",  objException);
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
		/// Loads the row whose key is m_iID and returns the whole table, also copying its first row
		/// into the fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			const string METHOD_NAME = "clsHD_SuDung::SelectOne";
			
			SqlCommand cmdSelect = new SqlCommand();
			
			cmdSelect.CommandText = "dbo.[pr_HD_SuDung_SelectOne]";
			cmdSelect.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbData = new DataTable("HD_SuDung");
			SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
			
			cmdSelect.Connection = m_scoMainConnection;
			try
			{
				cmdSelect.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;	// Tham gia vào Transaction đang có
					}
				}
				
				// Fill reads the entire result set, which is what makes the @iErrorCode output
				// readable on the next line.
				adapter.Fill(dtbData);
				
				m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_HD_SuDung_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				
				// An empty result returns an empty table and leaves m_iID and m_sTenChucNang
				// unchanged.
				if (dtbData.Rows.Count > 0)
				{
					m_iID = (int)dtbData.Rows[0]["ID"];
					this.m_sTenChucNang	= (dtbData.Rows[0]["TenChucNang"] != System.DBNull.Value) ? (SqlString)((string)dtbData.Rows[0]["TenChucNang"]) : SqlString.Null;
				}
				
				return dtbData;
			}
			catch (Exception objException)
			{
                throw new Exception(METHOD_NAME + "::Error occured.",  objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSelect.Dispose();
				adapter.Dispose();
			}
		}
		
		/// <summary>
		/// Returns every row the procedure yields without touching m_iID or m_sTenChucNang.
		/// </summary>
		public override DataTable SelectAll()
		{
			const string METHOD_NAME = "clsHD_SuDung::SelectAll";
			
			SqlCommand cmdSelect = new SqlCommand();
			
			cmdSelect.CommandText = "dbo.[pr_HD_SuDung_SelectAll]";
			cmdSelect.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbData = new DataTable("HD_SuDung");
			SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
			
			cmdSelect.Connection = m_scoMainConnection;
			try
			{
				cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;	// Tham gia vào Transaction đang có
					}
				}
				
				adapter.Fill(dtbData);
				
				m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_HD_SuDung_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return dtbData;
			}
			catch (Exception objException)
			{
                throw new Exception(METHOD_NAME + "::Error occured.",  objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSelect.Dispose();
				adapter.Dispose();
			}
		}
		

		// Public properties
		public SqlInt32 iID
		{
			get { return m_iID; }
			set
			{
				// Rejects SqlInt32.Null with ArgumentOutOfRangeException, so the key can be set
				// only to a real number.
				if(((SqlInt32)(value)).IsNull)
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				m_iID = value; 
			}
		}
		
		public SqlString sTenChucNang
		{
			get { return m_sTenChucNang; }
			set { m_sTenChucNang = value; }
		}
		/// <summary>
		/// Does not use this object's connection, fields or m_iErrorCode; a new helper runs the
		/// procedure with the given id, and any failure is wrapped under the procedure's name.
		/// </summary>
		public DataTable ChucNangCon(int idChucNang)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                p.Add(new SqlParameter { ParameterName = "@idChucNang", Value = idChucNang });

                DataTable tblData = new clsDB_Helper().ExcuteStore("pr_HD_SuDung_ChiTiet_ChucNangCon", p);
                return tblData;
            }
            catch (Exception objException)
            {
                throw new Exception("pr_HD_SuDung_ChiTiet_ChucNangCon::Error occured.", objException);
            }
        }
        public DataTable MoTa(int idchucnang)
         {
             try
             {
                 List<SqlParameter> p = new List<SqlParameter>();
                 p.Add(new SqlParameter { ParameterName = "@idchucnang", Value = idchucnang });

                 DataTable tblData = new clsDB_Helper().ExcuteStore("pr_HD_SuDung_MoTa", p);
                 return tblData;
             }
             catch (Exception objException)
             {
                 throw new Exception("pr_HD_SuDung_MoTa::Error occured.", objException);
             }
         }

    }
}
