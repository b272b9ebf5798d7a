/*
 * Holds one row of BD_DoiTacThucHien in SqlInt32 and SqlString fields, and runs that table's
 * insert, update, delete and select stored procedures. Every method except DanhSachDoiTac follows
 * the same path. It builds a SqlCommand on the inherited m_scoMainConnection and fills parameters
 * from the fields. If the base class created the connection locally, it opens it and closes it in
 * finally; otherwise it enlists the command in the provider's pending transaction. It then reads
 * @iErrorCode, throws on any nonzero value and wraps every failure. Callers set properties first;
 * Insert writes back the new ID, and SelectOne loads the fields from the first row returned.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SyneRel
{
	/// <summary>
	/// m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
	/// m_iErrorCode are not declared here and come from FENRIDOR.clsDBInteractionTaiSan.
	/// </summary>
	public class  clsBD_DoiTacThucHien : FENRIDOR.clsDBInteractionTaiSan
	{
		#region Constructor

		public clsBD_DoiTacThucHien()
		{
			
		}

		#endregion

		#region Insert Method

		public override bool Insert()
		{
			SqlCommand scmInsert = new SqlCommand();
			scmInsert.CommandText = "dbo.[pr_BD_DoiTacThucHien_Insert]";
			scmInsert.CommandType = CommandType.StoredProcedure;
			scmInsert.Connection = m_scoMainConnection;
			try
			{
				scmInsert.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				// The string parameters are declared as NVarChar with size 50, which caps how much
				// of each value is sent, although the properties accept strings of any length.
				scmInsert.Parameters.Add(new SqlParameter("@sTenDoiTac", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDoiTac));
				scmInsert.Parameters.Add(new SqlParameter("@sNguoiDaiDien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiDaiDien));
				scmInsert.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucVu));
				scmInsert.Parameters.Add(new SqlParameter("@sCongViec", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sCongViec));
				scmInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				scmInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				// A local connection is opened here and closed in finally. A provider's connection
				// is not opened, so it must already be open. When that connection has an active
				// transaction, ADO.NET rejects a command that is not given it, so the command must
				// be tagged.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();				
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scmInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				scmInsert.ExecuteNonQuery();
				// The output values are copied into the fields before the error code is checked,
				// so a failed insert can still overwrite m_iID.
				m_iID = (SqlInt32)scmInsert.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)scmInsert.Parameters["@iErrorCode"].Value;
				// This exception is caught by the catch below and wrapped again, so callers see
				// the class message, with the procedure's error code in InnerException.
				if (m_iErrorCode != 0)
				{
				throw new Exception("Stored Procedure 'pr_BD_DoiTacThucHien_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				// The method returns true on success and throws on every failure; it never returns
				// false.
				return true;
			}
			catch (Exception ex)
			{
			   throw new Exception("clsBD_DoiTacThucHien::Insert::Error occured.", ex);
			}
			finally
			{
				// Only a locally created connection is closed; a provider's connection stays open
				// for later calls in the same transaction.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				scmInsert.Dispose();
			}
		}


		#endregion


		#region Update Method

		/// <summary>
		/// The row is matched on m_iID and all other fields are overwritten, so the key must be set
		/// by the iID property, Insert or SelectOne before calling this.
		/// </summary>
		public override bool Update()
		{
			SqlCommand scmUpdate = new SqlCommand();
			scmUpdate.CommandText = "dbo.[pr_BD_DoiTacThucHien_Update]";
			scmUpdate.CommandType = CommandType.StoredProcedure;
			scmUpdate.Connection = m_scoMainConnection;
			try
			{
				scmUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				scmUpdate.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				scmUpdate.Parameters.Add(new SqlParameter("@sTenDoiTac", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDoiTac));
				scmUpdate.Parameters.Add(new SqlParameter("@sNguoiDaiDien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiDaiDien));
				scmUpdate.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucVu));
				scmUpdate.Parameters.Add(new SqlParameter("@sCongViec", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sCongViec));
				scmUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				//if local connection -> open it
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();				
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						//tag with transaction
						scmUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
									
				}				
				scmUpdate.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)scmUpdate.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BD_DoiTacThucHien_Update' reported the ErrorCode: " + m_iErrorCode);
				}			
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsBD_DoiTacThucHien::Update::Error occured.", ex);
			}
			finally
			{
				//if local connection provider -> close its connection after execution
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				scmUpdate.Dispose();
			}
		}


		#endregion


		#region UpdateAll_WID_LichBaoDuong_ChiTietLogic Method

		/// <summary>
		/// Sends both m_iID_LichBaoDuong_ChiTiet and m_iID_LichBaoDuong_ChiTietOld; the Old value
		/// is used by no other method, so both properties must be set just before this call.
		/// </summary>
		public bool UpdateAllWID_LichBaoDuong_ChiTietLogic()
		{
			SqlCommand scmUpdate = new SqlCommand();
			scmUpdate.CommandText = "dbo.[pr_BD_DoiTacThucHien_UpdateAllWID_LichBaoDuong_ChiTietLogic]";
			scmUpdate.CommandType = CommandType.StoredProcedure;
			scmUpdate.Connection = m_scoMainConnection;
			try
			{
				scmUpdate.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				scmUpdate.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTietOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTietOld));
				scmUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				//if local connection -> open it
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();				
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						//tag with transaction
						scmUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
									
				}				
				scmUpdate.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)scmUpdate.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BD_DoiTacThucHien_UpdateAllWID_LichBaoDuong_ChiTietLogic' reported the ErrorCode: " + m_iErrorCode);
				}			
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsBD_DoiTacThucHien::UpdateAllWID_LichBaoDuong_ChiTietLogic::Error occured.", ex);
			}
			finally
			{
				//if local connection provider -> close its connection after execution
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				scmUpdate.Dispose();
			}
		}


		#endregion


		#region Delete Method

		/// <summary>
		/// Only m_iID identifies the row to remove; the other fields are not sent.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand scmDelete = new SqlCommand();
			scmDelete.CommandText = "dbo.[pr_BD_DoiTacThucHien_Delete]";
			scmDelete.CommandType = CommandType.StoredProcedure;
			scmDelete.Connection = m_scoMainConnection;
			try
			{
				scmDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				scmDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				//if we have a local connection -> open it
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();				
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						//tag with transaction
						scmDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
									
				}	
			
				scmDelete.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)scmDelete.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BD_DoiTacThucHien_Delete' reported the ErrorCode: " + m_iErrorCode);
				}			
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsBD_DoiTacThucHien::Delete::Error occured.", ex);
			}
			finally
			{
				//if local connection provider -> close its connection after execution
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				scmDelete.Dispose();
			}
		}


		#endregion


		#region SelectOne Method

		/// <summary>
		/// The adapter runs the command through Fill. The table is named BD_DoiTacThucHien, and the
		/// same object is returned to the caller after the fields are loaded.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand scmSelectOne = new SqlCommand();
			scmSelectOne.CommandText = "dbo.[pr_BD_DoiTacThucHien_SelectOne]";
			scmSelectOne.CommandType = CommandType.StoredProcedure;
			DataTable dtbOutput = new DataTable("BD_DoiTacThucHien");
			SqlDataAdapter sdaSelectOne = new SqlDataAdapter(scmSelectOne);
			scmSelectOne.Connection = m_scoMainConnection;
			try
			{
				scmSelectOne.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				scmSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				//if local connection was created -> open it
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();				
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						//tag with transaction
						scmSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
									
				}	
			
				sdaSelectOne.Fill(dtbOutput);			
				// The output parameter is read only after Fill has consumed the result set, which
				// is when SQL Server makes output values available.
				m_iErrorCode = (SqlInt32)scmSelectOne.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BD_DoiTacThucHien_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}			
				// When no row matches, the fields keep their earlier values and an empty table is
				// returned. For example, if m_iID is 7 and no row 7 exists, m_iID stays 7 and the
				// strings stay unchanged, so callers should check Rows.Count.
				if (dtbOutput.Rows.Count > 0 )
				{
					DataRow row = dtbOutput.Rows[0];
					// The two ID columns are cast straight to int, so a DBNull there would throw;
					// the string columns instead map DBNull to SqlString.Null.
					m_iID	= (int)row["ID"];
					m_iID_LichBaoDuong_ChiTiet	= (int)row["ID_LichBaoDuong_ChiTiet"];
					m_sTenDoiTac	= row["TenDoiTac"] != System.DBNull.Value ? (string)row["TenDoiTac"] : SqlString.Null;
					m_sNguoiDaiDien	= row["NguoiDaiDien"] != System.DBNull.Value ? (string)row["NguoiDaiDien"] : SqlString.Null;
					m_sChucVu	= row["ChucVu"] != System.DBNull.Value ? (string)row["ChucVu"] : SqlString.Null;
					m_sCongViec	= row["CongViec"] != System.DBNull.Value ? (string)row["CongViec"] : SqlString.Null;
				}						
				return dtbOutput;
			}
			catch (Exception ex)
			{
				throw new Exception("clsBD_DoiTacThucHien::SelectOne::Error occured.", ex);
			}
			finally
			{
				//if local connection provider -> close its connection after execution
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				scmSelectOne.Dispose();
				sdaSelectOne.Dispose();
			}
		}


		#endregion


		#region SelectAll Method

		/// <summary>
		/// Takes no input key and does not change any field; it only returns every row the
		/// procedure yields.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand scmSelectAll = new SqlCommand();
			scmSelectAll.CommandText = "dbo.[pr_BD_DoiTacThucHien_SelectAll]";
			scmSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbOutput = new DataTable("BD_DoiTacThucHien");
			SqlDataAdapter sdaSelectAll = new SqlDataAdapter(scmSelectAll);
			scmSelectAll.Connection = m_scoMainConnection;
			try
			{
				scmSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				// if local connection was created -> open it
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();				
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						//tag with transaction
						scmSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
									
				}		
		
				sdaSelectAll.Fill(dtbOutput);			
				m_iErrorCode = (SqlInt32)scmSelectAll.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BD_DoiTacThucHien_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}			
				return dtbOutput;
			}
			catch (Exception ex)
			{
				throw new Exception("clsBD_DoiTacThucHien::SelectAll::Error occured.", ex);
			}
			finally
			{
				//if local connection provider -> close its connection after execution
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				scmSelectAll.Dispose();
				sdaSelectAll.Dispose();
			}
		}


		#endregion


		#region SelectAll_WID_LichBaoDuong_ChiTietLogic

		/// <summary>
		/// Filters on the field m_iID_LichBaoDuong_ChiTiet, so set that property first; the result
		/// is returned without loading any field.
		/// </summary>
		public DataTable SelectAllWID_LichBaoDuong_ChiTietLogic()
		{
			SqlCommand scmSelectAll = new SqlCommand();
			scmSelectAll.CommandText = "dbo.[pr_BD_DoiTacThucHien_SelectAllWID_LichBaoDuong_ChiTietLogic]";
			scmSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbOutput = new DataTable("BD_DoiTacThucHien");
			SqlDataAdapter sdaSelectAll = new SqlDataAdapter(scmSelectAll);
			scmSelectAll.Connection = m_scoMainConnection;
			try
			{
				scmSelectAll.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				scmSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				//if local connection was created -> open it
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();				
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						//tag with transaction
						scmSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
									
				}		
		
				sdaSelectAll.Fill(dtbOutput);			
				m_iErrorCode = (SqlInt32)scmSelectAll.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BD_DoiTacThucHien_SelectAllWID_LichBaoDuong_ChiTietLogic' reported the ErrorCode: " + m_iErrorCode);
				}			
				return dtbOutput;
			}
			catch (Exception ex)
			{
				throw new Exception("clsBD_DoiTacThucHien::SelectAllWID_LichBaoDuong_ChiTietLogic::Error occured.", ex);
			}
			finally
			{
				//if local connection provider -> close its connection after execution
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				scmSelectAll.Dispose();
				sdaSelectAll.Dispose();
			}
		}


		#endregion


		#region Public Properties


		/// <summary>
		/// The three ID setters reject SqlInt32.Null with ArgumentOutOfRangeException, so a key can
		/// go back to Null only if Insert writes a Null back.
		/// </summary>
		public SqlInt32 iID
		{
			get { return m_iID; }
			set 
			{
				if (((SqlInt32) value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}
				else
				{
					m_iID = value;
				}
			}
		}	
		

		public SqlInt32 iID_LichBaoDuong_ChiTiet
		{
			get { return m_iID_LichBaoDuong_ChiTiet; }
			set 
			{
				if (((SqlInt32) value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_LichBaoDuong_ChiTiet", "iID_LichBaoDuong_ChiTiet can't be NULL");
				}
				else
				{
					m_iID_LichBaoDuong_ChiTiet = value;
				}
			}
		}	
		
		
		public SqlInt32 iID_LichBaoDuong_ChiTietOld
		{
			get { return m_iID_LichBaoDuong_ChiTietOld; }
			set 
			{
				if (((SqlInt32) value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_LichBaoDuong_ChiTietOld", "iID_LichBaoDuong_ChiTietOld can't be NULL");
				}
				else
				{
					m_iID_LichBaoDuong_ChiTietOld = value;
				}
			}
		}	
		
		
		/// <summary>
		/// The string properties accept SqlString.Null, which reaches the procedures as a database
		/// NULL.
		/// </summary>
		public SqlString sTenDoiTac
		{
			get { return m_sTenDoiTac; }
			set { m_sTenDoiTac = value; }
		}	
		
		
		public SqlString sNguoiDaiDien
		{
			get { return m_sNguoiDaiDien; }
			set { m_sNguoiDaiDien = value; }
		}	
		
		
		public SqlString sChucVu
		{
			get { return m_sChucVu; }
			set { m_sChucVu = value; }
		}	
		
		
		public SqlString sCongViec
		{
			get { return m_sCongViec; }
			set { m_sCongViec = value; }
		}	
		
		
	
		#endregion

		#region Private Variables	

		/// <summary>
		/// Each field starts as the Null value of its Sql type and stays so until set through a
		/// property, Insert or SelectOne; unset fields are sent to the procedures as NULL.
		/// </summary>
		SqlInt32 m_iID_LichBaoDuong_ChiTiet;
		SqlInt32 m_iID_LichBaoDuong_ChiTietOld;
		SqlInt32 m_iID;
		SqlString m_sChucVu;
		SqlString m_sCongViec;
		SqlString m_sTenDoiTac;
		SqlString m_sNguoiDaiDien;
			

		#endregion
        #region DanhSachDoiTac
        /// <summary>
        /// Takes the key as an argument instead of reading a field. It does not pass this object's
        /// connection or transaction to clsDB_Helper, and it changes no field.
        /// </summary>
        public DataTable DanhSachDoiTac(int iID_LichBaoDuong_ChiTiet)
        {
            try
            {
                List<SqlParameter> ps = new List<SqlParameter>();
                ps.Add(new SqlParameter { ParameterName = "@iID_LichBaoDuong_ChiTiet", Value = iID_LichBaoDuong_ChiTiet });
                clsDB_Helper dbhelper = new clsDB_Helper();
                // The parameter type is inferred from the int value, and the helper returns the
                // table it produces.
                DataTable dt = dbhelper.ExcuteStore("pr_BD_DoiTacThucHien_DanhSachDoiTac", ps);
                return dt;
            }
            catch (Exception ex)
            { throw new Exception("pr_BD_DoiTacThucHien_DanhSachDoiTac::Error occured.", ex); }
        }
        #endregion
    }
}
