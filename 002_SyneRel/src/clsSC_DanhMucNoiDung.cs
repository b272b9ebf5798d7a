/*
 * Maps one SC_DanhMucNoiDung record, made up of a 64-bit ID, a task name, a description, a used
 * flag and a display order, onto private fields. Update, Delete and SelectOne send these fields to
 * stored procedures over the inherited main connection, and SelectOne copies the first returned
 * row back into them. Insert works differently: it takes its values as arguments and runs its
 * procedure through a separate helper. The command-building methods open and close the connection
 * only when it was created locally, and otherwise join the provider's pending transaction. A
 * non-zero @iErrorCode throws, and every exception is rethrown wrapped with the method's name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel
{
	/// <summary>
	/// Uses the base class's connection, connection provider and m_iErrorCode in every method
	/// except Insert.
	/// </summary>
	public class clsSC_DanhMucNoiDung : FENRIDOR.clsDBInteractionTaiSan
	{
		// Private members
		private SqlInt64	m_lID;
		/// <summary>
		/// These fields are filled by SelectOne or the property setters and are read by Update;
		/// Insert ignores them.
		/// </summary>
		private SqlBoolean	m_bSuDung;
		private SqlInt32	m_iThuTuHienThi;
		private SqlString	m_sMoTa;
		private SqlString	m_sTenCongViec;

        // Construction and Destructors
        public clsSC_DanhMucNoiDung() {}

        /// <summary>
        /// Does not read or set any field, so m_lID is not updated here; the row the procedure
        /// returns, if any, is only available in the returned table.
        /// </summary>
        public DataTable Insert(string sTenCongViec, string sMoTa, bool bSuDung, int iThuTuHienThi)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                p.Add(new SqlParameter { ParameterName = "@sTenCongViec", Value = sTenCongViec });
                p.Add(new SqlParameter { ParameterName = "@sMoTa", Value = sMoTa });
                p.Add(new SqlParameter { ParameterName = "@bSuDung", Value = bSuDung });
                p.Add(new SqlParameter { ParameterName = "@iThuTuHienThi", Value = iThuTuHienThi });

                DataTable tblData = new clsDB_Helper().ExcuteStore("pr_SC_DanhMucNoiDung_Insert", p);
                return tblData;
            }
            catch (Exception objException)
            {
                throw new Exception("pr_SC_DanhMucNoiDung_Insert::Error occured.", objException);
            }
        }


        /// <summary>
        /// Sends all five fields with the key m_lID. Null Sql values pass through as they are,
        /// because only the lID setter rejects null.
        /// </summary>
        public override bool Update()
		{
			const string METHOD_NAME = "clsSC_DanhMucNoiDung::Update";
			
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText = "dbo.[pr_SC_DanhMucNoiDung_Update]";
			cmdUpdate.CommandType = CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;
			
			try
			{
				// BigInt with precision 19 matches the SqlInt64 key, unlike the Int key used by
				// the other class.
				cmdUpdate.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, string.Empty, DataRowVersion.Proposed, m_lID));
				cmdUpdate.Parameters.Add(new SqlParameter("@sTenCongViec", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenCongViec));
				cmdUpdate.Parameters.Add(new SqlParameter("@sMoTa", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMoTa));
				cmdUpdate.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bSuDung));
				cmdUpdate.Parameters.Add(new SqlParameter("@iThuTuHienThi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iThuTuHienThi));
				cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// SqlClient requires a command on a connection with a pending local
					// transaction to be enlisted in it, so the shared transaction is attached.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;	// Tham gia vào Transaction đang có
					}
				}
				
				cmdUpdate.ExecuteNonQuery();
				
				// For example, a returned code of 2 throws "Stored Procedure
				// 'pr_SC_DanhMucNoiDung_Update' reported the ErrorCode: 2", which the catch then
				// wraps with METHOD_NAME.
				m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_SC_DanhMucNoiDung_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return true;
			}
			catch (Exception objException)
			{
                throw new Exception(METHOD_NAME + "::Error occured.",  objException);
			}
			finally
			{
				// Closes only a connection this object owns; a shared one stays open for the
				// provider.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				
				cmdUpdate.Dispose();
			}
		}
		
		/// <summary>
		/// Removes the row keyed by m_lID; the fields keep their values afterwards.
		/// </summary>
		public override bool Delete()
		{
			const string METHOD_NAME = "clsSC_DanhMucNoiDung::Delete";
			
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText = "dbo.[pr_SC_DanhMucNoiDung_Delete]";
			cmdDelete.CommandType = CommandType.StoredProcedure;
			cmdDelete.Connection = m_scoMainConnection;
			
			try
			{
				cmdDelete.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, string.Empty, DataRowVersion.Proposed, m_lID));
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
					throw new Exception("Stored Procedure 'pr_SC_DanhMucNoiDung_Delete' reported the ErrorCode: " + m_iErrorCode);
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
		/// Returns the table for m_lID and copies its first row into all five fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			const string METHOD_NAME = "clsSC_DanhMucNoiDung::SelectOne";
			
			SqlCommand cmdSelect = new SqlCommand();
			
			cmdSelect.CommandText = "dbo.[pr_SC_DanhMucNoiDung_SelectOne]";
			cmdSelect.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbData = new DataTable("SC_DanhMucNoiDung");
			SqlDataAdapter adapter = new SqlDataAdapter(cmdSelect);
			
			cmdSelect.Connection = m_scoMainConnection;
			try
			{
				cmdSelect.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, string.Empty, DataRowVersion.Proposed, m_lID));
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
				
				// Fill consumes the full result set, so the @iErrorCode output can be read
				// afterwards.
				adapter.Fill(dtbData);
				
				m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_SC_DanhMucNoiDung_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				
				// With no rows, the fields keep their previous values and the empty table is
				// returned.
				if (dtbData.Rows.Count > 0)
				{
					// Unboxes straight to long, so the ID column must arrive as bigint. The other
					// columns go through DBNull checks that turn missing values into Sql nulls.
					m_lID = (long)dtbData.Rows[0]["ID"];
					this.m_sTenCongViec	= (dtbData.Rows[0]["TenCongViec"] != System.DBNull.Value) ? (SqlString)((string)dtbData.Rows[0]["TenCongViec"]) : SqlString.Null;
					this.m_sMoTa = (dtbData.Rows[0]["MoTa"] != System.DBNull.Value) ? (SqlString)((string)dtbData.Rows[0]["MoTa"]) : SqlString.Null;
					this.m_bSuDung = (dtbData.Rows[0]["SuDung"] != System.DBNull.Value) ? (SqlBoolean)((bool)dtbData.Rows[0]["SuDung"]) : SqlBoolean.Null;
					this.m_iThuTuHienThi = (dtbData.Rows[0]["ThuTuHienThi"] != System.DBNull.Value) ? (SqlInt32)((int)dtbData.Rows[0]["ThuTuHienThi"]) : SqlInt32.Null;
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
		/// Returns all rows from the procedure; only m_iErrorCode changes.
		/// </summary>
		public override DataTable SelectAll()
		{
			const string METHOD_NAME = "clsSC_DanhMucNoiDung::SelectAll";
			
			SqlCommand cmdSelect = new SqlCommand();
			
			cmdSelect.CommandText = "dbo.[pr_SC_DanhMucNoiDung_SelectAll]";
			cmdSelect.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbData = new DataTable("SC_DanhMucNoiDung");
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
					throw new Exception("Stored Procedure 'pr_SC_DanhMucNoiDung_SelectAll' reported the ErrorCode: " + m_iErrorCode);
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
		public SqlInt64 lID
		{
			get { return m_lID; }
			set
			{
				// Rejects SqlInt64.Null, so the key used by Update, Delete and SelectOne cannot be
				// set to null through this property.
				if(((SqlInt64)(value)).IsNull)
					throw new ArgumentOutOfRangeException("lID", "lID can't be NULL");
				m_lID = value; 
			}
		}
		/// <summary>
		/// This setter and the three below take any value, including Sql nulls, which Update sends
		/// unchanged.
		/// </summary>
		public SqlString sTenCongViec
		{
			get { return m_sTenCongViec; }
			set { m_sTenCongViec = value; }
		}
		public SqlString sMoTa
		{
			get { return m_sMoTa; }
			set { m_sMoTa = value; }
		}
		public SqlBoolean bSuDung
		{
			get { return m_bSuDung; }
			set { m_bSuDung = value; }
		}
		public SqlInt32 iThuTuHienThi
		{
			get { return m_iThuTuHienThi; }
			set { m_iThuTuHienThi = value; }
		}
	}
}
