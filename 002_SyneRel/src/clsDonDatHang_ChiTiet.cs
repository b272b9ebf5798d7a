/*
 * Reads and writes the detail lines of an order through SQL Server stored procedures. Every method
 * builds a stored-procedure command and binds the object's fields as parameters. It then runs the
 * command on the connection inherited from the base class, reads the @iErrorCode output, and
 * throws if that code is not zero. Callers set fields through the properties first, then call a
 * method. Insert writes the new key back into the object, and SelectOne copies the first returned
 * row into the fields. The other methods leave the data fields unchanged.
 */
using System.Data;
using FENRIDOR;

using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System;

namespace SyneRel{
	/// <summary>
	/// Description for clsDonDatHang_ChiTiet.
	/// </summary>
	public class clsDonDatHang_ChiTiet: clsDBInteractionTaiSan
{
		#region Class Members
		/// <summary>
		/// Row key. Insert fills it from an output parameter and SelectOne reloads it. Update,
		/// Delete and SelectOne use it to find the row.
		/// </summary>
		private SqlInt64 m_lID;
		/// <summary>
		/// Sent as SmallDateTime, so the server stores it with that type's smaller range and
		/// coarser precision.
		/// </summary>
		private SqlDateTime m_daNgayTraDuKien;
		private SqlDouble m_fDonGia;
		private SqlDouble m_fSoLuong;
		private SqlInt32 m_iID_ToTrinhCT;
		private SqlInt32 m_iThoiGianThue;
		private SqlInt32 m_iID_ChungLoaiTS;
		/// <summary>
		/// Identifies the order. It is one half of the key for Delete_WID_DonDatHang_ID_ChungLoaiTS
		/// and the filter for SelectAllWID_DonDatHangLogic.
		/// </summary>
		private SqlInt32 m_iID_DonDatHang;
		/// <summary>
		/// Read only by UpdateAllWID_DonDatHangLogic, which sends it next to m_iID_DonDatHang. No
		/// other method sends it, and SelectOne never loads it.
		/// </summary>
		private SqlInt32 m_iID_DonDatHangOld;
		private SqlString m_sDonViTinh;
		private SqlString m_sTenTaiSan;
		private SqlString m_sGhiChu;
		#endregion

		/// <summary>
		/// Deletes by the pair m_iID_DonDatHang and m_iID_ChungLoaiTS instead of by m_lID, so both
		/// must be set first. It returns true on success and throws on any failure, so it never
		/// returns false.
		/// </summary>
		public bool Delete_WID_DonDatHang_ID_ChungLoaiTS()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[prc_DonDatHang_ChiTiet_Delete_WID_DonDatHang_ID_ChungLoaiTS]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			// The connection comes from the base class. This command does not own it, and it is
			// not opened until the branch below.
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_DonDatHang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_DonDatHang));
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				// Output slot that the procedure fills. The value passed in only gives the
				// parameter its type.
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				// A locally created connection is opened here and closed in finally. A shared
				// connection is not opened here; the command joins the provider's open transaction
				// if there is one, so the work commits or rolls back with the rest.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdToExecute.ExecuteNonQuery();
				// Read after execution, because the output value exists only once the procedure
				// has run.
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				// Zero means success. Any other value, for example 3, throws "…reported the
				// ErrorCode: 3", and the catch below wraps that exception.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'prc_DonDatHang_ChiTiet_Delete_WID_DonDatHang_ID_ChungLoaiTS' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception ex)
			{
				// Every failure, including the error-code exception above, becomes the inner
				// exception of this one.
				throw new Exception("clsDonDatHang::Delete_WID_DonDatHang_ID_ChungLoaiTS::Error occured.", ex);
			}
			finally
			{
				// Only a connection this object opened is closed here; a shared connection stays
				// open for the provider's other work. The command is disposed either way.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}
		// Constructor
		public clsDonDatHang_ChiTiet() : base() {}
	
		
		public override bool Insert()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[pr_DonDatHang_ChiTiet_Insert]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_DonDatHang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_DonDatHang));
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_ToTrinhCT", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_ToTrinhCT));
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				// The Size values (500, 50 and 250) limit how many characters of each string are
				// sent.
				cmdToExecute.Parameters.Add(new SqlParameter("@sTenTaiSan", System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_sTenTaiSan));
				cmdToExecute.Parameters.Add(new SqlParameter("@sDonViTinh", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_sDonViTinh));
				cmdToExecute.Parameters.Add(new SqlParameter("@fSoLuong", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "",  System.Data.DataRowVersion.Proposed, m_fSoLuong));
				cmdToExecute.Parameters.Add(new SqlParameter("@fDonGia", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "",  System.Data.DataRowVersion.Proposed, m_fDonGia));
				cmdToExecute.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_sGhiChu));
				cmdToExecute.Parameters.Add(new SqlParameter("@iThoiGianThue", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iThoiGianThue));
				cmdToExecute.Parameters.Add(new SqlParameter("@daNgayTraDuKien", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_daNgayTraDuKien));
				// Output only. The current m_lID value sets the parameter type and is replaced
				// after execution.
				cmdToExecute.Parameters.Add(new SqlParameter("@lID", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Output, false, 19, 0, "",  System.Data.DataRowVersion.Proposed, m_lID));
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdToExecute.ExecuteNonQuery();
				// The new key is copied back before the error code is checked. On a nonzero code
				// the key is still overwritten, then the exception is thrown.
				m_lID = (SqlInt64)cmdToExecute.Parameters["@lID"].Value;
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDonDatHang_ChiTiet::Insert::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}

		/// <summary>
		/// Rewrites every data column of the row chosen by m_lID. The whole field set is sent, so
		/// load the row first or set every field, or unset fields go to the server as they stand.
		/// </summary>
		public override bool Update()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[pr_DonDatHang_ChiTiet_Update]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				// Input here, unlike Insert; this is the key of the row being changed.
				cmdToExecute.Parameters.Add(new SqlParameter("@lID", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, false, 19, 0, "",  System.Data.DataRowVersion.Proposed, m_lID));
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_DonDatHang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_DonDatHang));
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_ToTrinhCT", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_ToTrinhCT));
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				cmdToExecute.Parameters.Add(new SqlParameter("@sTenTaiSan", System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_sTenTaiSan));
				cmdToExecute.Parameters.Add(new SqlParameter("@sDonViTinh", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_sDonViTinh));
				cmdToExecute.Parameters.Add(new SqlParameter("@fSoLuong", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "",  System.Data.DataRowVersion.Proposed, m_fSoLuong));
				cmdToExecute.Parameters.Add(new SqlParameter("@fDonGia", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "",  System.Data.DataRowVersion.Proposed, m_fDonGia));
				cmdToExecute.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_sGhiChu));
				cmdToExecute.Parameters.Add(new SqlParameter("@iThoiGianThue", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iThoiGianThue));
				cmdToExecute.Parameters.Add(new SqlParameter("@daNgayTraDuKien", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "",  System.Data.DataRowVersion.Proposed, m_daNgayTraDuKien));
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdToExecute.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDonDatHang_ChiTiet::Update::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}

		/// <summary>
		/// Runs a procedure that takes both the current and the old order identifiers. Set
		/// iID_DonDatHang and iID_DonDatHangOld before calling.
		/// </summary>
		public bool UpdateAllWID_DonDatHangLogic()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[pr_DonDatHang_ChiTiet_UpdateAllWID_DonDatHangLogic]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_DonDatHang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_DonDatHang));
				// Only this method sends the old identifier.
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_DonDatHangOld", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_DonDatHangOld));
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdToExecute.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_UpdateAllWID_DonDatHangLogic' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDonDatHang_ChiTiet::UpdateAllWID_DonDatHangLogic::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}

		/// <summary>
		/// Deletes the single row whose key is m_lID.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[pr_DonDatHang_ChiTiet_Delete]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@lID", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, false, 19, 0, "",  System.Data.DataRowVersion.Proposed, m_lID));
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmdToExecute.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDonDatHang_ChiTiet::Delete::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}

		/// <summary>
		/// Loads the row with key m_lID, copies its first row into the fields and also returns the
		/// table. With no match, the returned table is empty and the fields keep their earlier
		/// values.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[pr_DonDatHang_ChiTiet_SelectOne]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult = new DataTable("DonDatHang_ChiTiet");
			// The adapter runs the command through Fill. It shares the command's parameters, so
			// the output value can be read from the command afterwards.
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@lID", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, false, 19, 0, "",  System.Data.DataRowVersion.Proposed, m_lID));
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill reads the result set to the end and closes the reader. The output error
				// code can only be read after that.
				sdaAdapter.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				// Only row 0 is copied; any further rows stay only in the returned table.
				if ( dtbResult.Rows.Count > 0)
				{
					// These four columns are cast without a DBNull check. A NULL in any of them
					// raises an invalid cast, which is wrapped like any other error.
					m_lID = (long)dtbResult.Rows[0]["ID"];
					m_iID_DonDatHang = (int)dtbResult.Rows[0]["ID_DonDatHang"];
					m_iID_ToTrinhCT = (int)dtbResult.Rows[0]["ID_ToTrinhCT"];
					m_iID_ChungLoaiTS = (int)dtbResult.Rows[0]["ID_ChungLoaiTS"];
					// DBNull becomes the matching SqlTypes null. For example, a NULL TenTaiSan
					// leaves sTenTaiSan.IsNull true rather than holding an empty string.
					m_sTenTaiSan = dtbResult.Rows[0]["TenTaiSan"] == DBNull.Value ? SqlString.Null: (string)dtbResult.Rows[0]["TenTaiSan"];
					m_sDonViTinh = dtbResult.Rows[0]["DonViTinh"] == DBNull.Value ? SqlString.Null: (string)dtbResult.Rows[0]["DonViTinh"];
					m_fSoLuong = dtbResult.Rows[0]["SoLuong"] == DBNull.Value ? SqlDouble.Null: (double)dtbResult.Rows[0]["SoLuong"];
					m_fDonGia = dtbResult.Rows[0]["DonGia"] == DBNull.Value ? SqlDouble.Null: (double)dtbResult.Rows[0]["DonGia"];
					m_sGhiChu = dtbResult.Rows[0]["GhiChu"] == DBNull.Value ? SqlString.Null: (string)dtbResult.Rows[0]["GhiChu"];
					m_iThoiGianThue = dtbResult.Rows[0]["ThoiGianThue"] == DBNull.Value ? SqlInt32.Null: (int)dtbResult.Rows[0]["ThoiGianThue"];
					m_daNgayTraDuKien = dtbResult.Rows[0]["NgayTraDuKien"] == DBNull.Value ? SqlDateTime.Null: (DateTime)dtbResult.Rows[0]["NgayTraDuKien"];
				}
				// Returns the same table whose first row was copied into the fields.
				return dtbResult;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDonDatHang_ChiTiet::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
				// Both the command and the adapter created by this method are disposed, whether or
				// not the call succeeded.
				sdaAdapter.Dispose();
			}
		}

		
		/// <summary>
		/// Returns every detail row with no filter. No data field is read or changed; only
		/// m_iErrorCode is written.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[pr_DonDatHang_ChiTiet_SelectAll]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult = new DataTable("DonDatHang_ChiTiet");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sdaAdapter.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return dtbResult;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDonDatHang_ChiTiet::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
				sdaAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// Returns the rows selected by m_iID_DonDatHang. Like SelectAll, it loads nothing into the
		/// fields.
		/// </summary>
		public DataTable SelectAllWID_DonDatHangLogic()
		{
			SqlCommand cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText  = "dbo.[pr_DonDatHang_ChiTiet_SelectAllWID_DonDatHangLogic]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult = new DataTable("DonDatHang_ChiTiet");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
			cmdToExecute.Connection = m_scoMainConnection;
			try
			{
				// The only input, so iID_DonDatHang must be set before the call.
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_DonDatHang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iID_DonDatHang));
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "",  System.Data.DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sdaAdapter.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_SelectAllWID_DonDatHangLogic' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return dtbResult;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDonDatHang_ChiTiet::SelectAllWID_DonDatHangLogic::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
				sdaAdapter.Dispose();
			}
		}

		/// <summary>
		/// Key of the row. The setter rejects SqlInt64.Null with ArgumentOutOfRangeException, so a
		/// null key can never be stored through this property.
		/// </summary>
		public SqlInt64 lID
		{
			get
			{
				return m_lID;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("lID", "lID can't be NULL");
				}
				m_lID = value;
			}
		}
		
		/// <summary>
		/// Rejects null like lID does. It is sent by Insert, Update and the order-level methods.
		/// </summary>
		public SqlInt32 iID_DonDatHang
		{
			get
			{
				return m_iID_DonDatHang;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_DonDatHang", "iID_DonDatHang can't be NULL");
				}
				m_iID_DonDatHang = value;
			}
		}

		/// <summary>
		/// Rejects null. It matters only to UpdateAllWID_DonDatHangLogic.
		/// </summary>
		public SqlInt32 iID_DonDatHangOld
		{
			get { return m_iID_DonDatHangOld; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_DonDatHangOld", "iID_DonDatHangOld can't be NULL");
				}
				m_iID_DonDatHangOld = value;
			}
		}

		/// <summary>
		/// Rejects null. It is sent by Insert and Update.
		/// </summary>
		public SqlInt32 iID_ToTrinhCT
		{
			get
			{
				return m_iID_ToTrinhCT;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_ToTrinhCT", "iID_ToTrinhCT can't be NULL");
				}
				m_iID_ToTrinhCT = value;
			}
		}
		
		/// <summary>
		/// Rejects null. It is part of the pair that Delete_WID_DonDatHang_ID_ChungLoaiTS deletes
		/// by.
		/// </summary>
		public SqlInt32 iID_ChungLoaiTS
		{
			get
			{
				return m_iID_ChungLoaiTS;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_ChungLoaiTS", "iID_ChungLoaiTS can't be NULL");
				}
				m_iID_ChungLoaiTS = value;
			}
		}
		
		/// <summary>
		/// Accepts null, which is also what SelectOne stores when the column is DBNull. A longer
		/// value is cut to the 500-character parameter size.
		/// </summary>
		public SqlString sTenTaiSan
		{
			get
			{
				return m_sTenTaiSan;
			}
			set
			{
				m_sTenTaiSan = value;
			}
		}
		
		/// <summary>
		/// Accepts null. It is sent with a 50-character parameter size.
		/// </summary>
		public SqlString sDonViTinh
		{
			get
			{
				return m_sDonViTinh;
			}
			set
			{
				m_sDonViTinh = value;
			}
		}
		
		/// <summary>
		/// Accepts null. It is sent as a SQL float.
		/// </summary>
		public SqlDouble fSoLuong
		{
			get
			{
				return m_fSoLuong;
			}
			set
			{
				m_fSoLuong = value;
			}
		}
		
		/// <summary>
		/// Accepts null. It is sent as a SQL float, like fSoLuong.
		/// </summary>
		public SqlDouble fDonGia
		{
			get
			{
				return m_fDonGia;
			}
			set
			{
				m_fDonGia = value;
			}
		}
		
		/// <summary>
		/// Accepts null. It is sent with a 250-character parameter size.
		/// </summary>
		public SqlString sGhiChu
		{
			get
			{
				return m_sGhiChu;
			}
			set
			{
				m_sGhiChu = value;
			}
		}
		
		/// <summary>
		/// Accepts null. It is sent as a 32-bit integer.
		/// </summary>
		public SqlInt32 iThoiGianThue
		{
			get
			{
				return m_iThoiGianThue;
			}
			set
			{
				m_iThoiGianThue = value;
			}
		}
		
		/// <summary>
		/// Accepts null. A non-null value is sent as SmallDateTime, so it must fit that type's
		/// range or the call fails and is wrapped.
		/// </summary>
		public SqlDateTime daNgayTraDuKien
		{
			get
			{
				return m_daNgayTraDuKien;
			}
			set
			{
				m_daNgayTraDuKien = value;
			}
		}
	}
}
