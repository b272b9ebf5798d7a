/*
 * Maps one row of the ListNhap_ChiTiet table onto typed SqlTypes fields and runs a named stored
 * procedure for each operation. Callers set values through the properties, then call Insert,
 * Update, Delete, SelectOne, SelectAll or Delete_WID_ListNhap_ID_ChungLoaiTS. Each method builds a
 * SqlCommand from the current field values, runs it on the inherited main connection, reads the
 * @iErrorCode output, and throws if that code is nonzero. Connection handling is the same in every
 * method: a locally created connection is opened and closed per call, while a provider-supplied
 * one is left open and the command joins its pending transaction. SelectOne copies the fetched row
 * back into the fields, and Insert stores the returned identifier in m_iID, so a later Update or
 * Delete targets that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
	public class clsListNhap_ChiTiet : FENRIDOR.clsDBInteractionTaiSan
	{
		//VARIABLES INITIALIZATION SECTION

		private System.Data.SqlTypes.SqlDateTime m_daNgayGiaoHang;

		/// <summary>
		/// Like every SqlInt32 field here, it starts as Null, because default(SqlInt32) is null.
		/// The property setter only ever replaces it with a non-null value.
		/// </summary>
		private System.Data.SqlTypes.SqlInt32 m_iSoLuong;

		private System.Data.SqlTypes.SqlInt32 m_iID_NhaCC;

		private System.Data.SqlTypes.SqlInt32 m_iID;

		private System.Data.SqlTypes.SqlInt32 m_iID_ListNhap;

		private System.Data.SqlTypes.SqlInt32 m_iID_ChungLoaiTS;

		/// <summary>
		/// Sent as NVarChar with a declared size of 2, and its setter rejects Null.
		/// </summary>
		private System.Data.SqlTypes.SqlString m_sMaChiNhanh;

		/// <summary>
		/// Optional note sent as NVarChar with a declared size of 250. Its setter accepts Null.
		/// </summary>
		private System.Data.SqlTypes.SqlString m_sGhiChu;

		// CONSTRUCTION SECTION

		public clsListNhap_ChiTiet()
	{
	}

		// METHODS SECTION

		public override bool Insert()
		{
			// Inserts the current field values and returns true on success. No path returns false:
			// every failure reaches the caller as a wrapped exception.
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText = "dbo.[pr_ListNhap_ChiTiet_Insert]";
			cmdInsert.CommandType = System.Data.CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;
			bool blnReturnValue;

			try
			{
				cmdInsert.Parameters.Add(new SqlParameter("@iID_ListNhap", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ListNhap));
				cmdInsert.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				cmdInsert.Parameters.Add(new SqlParameter("@sMaChiNhanh", System.Data.SqlDbType.NVarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMaChiNhanh));
				cmdInsert.Parameters.Add(new SqlParameter("@iSoLuong", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iSoLuong));
				cmdInsert.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sGhiChu));
				cmdInsert.Parameters.Add(new SqlParameter("@iID_NhaCC", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NhaCC));
				cmdInsert.Parameters.Add(new SqlParameter("@daNgayGiaoHang", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayGiaoHang));
				// Output only, so the current m_iID is not used as input. The procedure's value is
				// read back after execution.
				cmdInsert.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				// Every procedure in this class reports failure through this output code instead
				// of a result row, and each method checks it for zero.
				cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// When the connection was created locally, this method owns it and opens it here.
				// Otherwise the provider owns it and it is expected to be open already.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// SqlClient refuses to run a command on a connection with a pending local
					// transaction unless that transaction is set on the command. This step also
					// makes the insert commit or roll back together with the caller's other work.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmdInsert.ExecuteNonQuery();
				// Output parameter values are only filled in once ExecuteNonQuery has completed,
				// so both reads must follow it.
				m_iID = (SqlInt32) cmdInsert.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32) cmdInsert.Parameters["@iErrorCode"].Value;

				// A nonzero code becomes an exception. The catch below wraps it, so callers see
				// the procedure's message as InnerException.
				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_ListNhap_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				blnReturnValue = true;
			}
			catch (System.Exception exc)
			{
				// Wraps every failure, including parameter, connection and error-code problems, in
				// one exception that names the class and method.
				throw new System.Exception("clsListNhap_ChiTiet::Insert::Error occured.", exc);
			}
			finally
			{
				// Closes only a connection this method opened. A provider-owned connection stays
				// open for later commands in the same transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmdInsert.Dispose();
			}

			return blnReturnValue;
		}

		public override bool Update()
		{
			// Rewrites every column of the row whose key is m_iID, using the current field values.
			// A field still Null from construction, such as an unset date, is sent as Null.
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText = "dbo.[pr_ListNhap_ChiTiet_Update]";
			cmdUpdate.CommandType = System.Data.CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;
			bool blnReturnValue;

			try
			{
				// Unlike Insert, @iID is an input here, so m_iID must identify an existing row.
				// SelectOne or Insert are the code paths here that set it.
				cmdUpdate.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				cmdUpdate.Parameters.Add(new SqlParameter("@iID_ListNhap", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ListNhap));
				cmdUpdate.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				cmdUpdate.Parameters.Add(new SqlParameter("@sMaChiNhanh", System.Data.SqlDbType.NVarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMaChiNhanh));
				cmdUpdate.Parameters.Add(new SqlParameter("@iSoLuong", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iSoLuong));
				cmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sGhiChu));
				cmdUpdate.Parameters.Add(new SqlParameter("@iID_NhaCC", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NhaCC));
				cmdUpdate.Parameters.Add(new SqlParameter("@daNgayGiaoHang", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayGiaoHang));
				cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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
				// Update has no row-count check, so whether a missing key counts as an error
				// depends on the procedure's error code.
				m_iErrorCode = (SqlInt32) cmdUpdate.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_ListNhap_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				blnReturnValue = true;
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsListNhap_ChiTiet::Update::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmdUpdate.Dispose();
			}

			return blnReturnValue;
		}

		public override bool Delete()
		{
			// Removes the row identified by m_iID only. The other fields are not sent and keep
			// their values after the call.
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText = "dbo.[pr_ListNhap_ChiTiet_Delete]";
			cmdDelete.CommandType = System.Data.CommandType.StoredProcedure;
			cmdDelete.Connection = m_scoMainConnection;
			bool blnReturnValue;

			try
			{
				cmdDelete.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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
				m_iErrorCode = (SqlInt32) cmdDelete.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_ListNhap_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode);
				}

				blnReturnValue = true;
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsListNhap_ChiTiet::Delete::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmdDelete.Dispose();
			}

			return blnReturnValue;
		}

		public override System.Data.DataTable SelectOne()
		{
			// Fetches the row keyed by m_iID and returns it as a DataTable named ListNhap_ChiTiet.
			// The first row is also copied into this object's fields.
			SqlCommand cmdSelectOne = new SqlCommand();
			cmdSelectOne.CommandText = "dbo.[pr_ListNhap_ChiTiet_SelectOne]";
			cmdSelectOne.CommandType = System.Data.CommandType.StoredProcedure;
			System.Data.DataTable dtbDBTable = new System.Data.DataTable("ListNhap_ChiTiet");
			SqlDataAdapter sdaDataAdapter = new SqlDataAdapter(cmdSelectOne);
			cmdSelectOne.Connection = m_scoMainConnection;

			try
			{
				cmdSelectOne.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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

				// Fill reads the whole result and closes its reader. Only after that can the
				// @iErrorCode output be read on the next line.
				sdaDataAdapter.Fill(dtbDBTable);
				m_iErrorCode = (SqlInt32) cmdSelectOne.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_ListNhap_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// With no matching row, the fields keep their previous values and the returned
				// table is empty. Callers must check Rows.Count to tell this apart from a hit.
				if (dtbDBTable.Rows.Count > 0)
				{
					// These five columns are cast directly, so a DBNull in any of them throws
					// InvalidCastException. That exception is wrapped by the catch below.
					m_iID = (System.Int32) dtbDBTable.Rows[0]["ID"];
					m_iID_ListNhap = (System.Int32) dtbDBTable.Rows[0]["ID_ListNhap"];
					m_iID_ChungLoaiTS = (System.Int32) dtbDBTable.Rows[0]["ID_ChungLoaiTS"];
					m_sMaChiNhanh = (System.String) dtbDBTable.Rows[0]["MaChiNhanh"];
					m_iSoLuong = (System.Int32) dtbDBTable.Rows[0]["SoLuong"];

					// The three optional columns map DBNull to the matching SqlTypes Null. For
					// example, a row with no NgayGiaoHang sets m_daNgayGiaoHang to
					// SqlDateTime.Null instead of throwing.
					m_sGhiChu = (dtbDBTable.Rows[0]["GhiChu"] != System.DBNull.Value)
							? (SqlString)(System.String) dtbDBTable.Rows[0]["GhiChu"]
							: SqlString.Null;

					m_iID_NhaCC = (dtbDBTable.Rows[0]["ID_NhaCC"] != System.DBNull.Value)
							? (SqlInt32)(System.Int32) dtbDBTable.Rows[0]["ID_NhaCC"]
							: SqlInt32.Null;

					m_daNgayGiaoHang = (dtbDBTable.Rows[0]["NgayGiaoHang"] != System.DBNull.Value)
							? (SqlDateTime)(System.DateTime) dtbDBTable.Rows[0]["NgayGiaoHang"]
							: SqlDateTime.Null;

				}

				// The return sits inside try, so the finally block still closes a local connection
				// and disposes the command and adapter before the caller gets the table.
				return dtbDBTable;
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsListNhap_ChiTiet::SelectOne::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmdSelectOne.Dispose();
				sdaDataAdapter.Dispose();
			}
		}

		public override System.Data.DataTable SelectAll()
		{
			// Returns every row the procedure yields, unfiltered. Unlike SelectOne, it leaves all
			// fields except m_iErrorCode unchanged.
			SqlCommand cmdSelectAll = new SqlCommand();
			cmdSelectAll.CommandText = "dbo.[pr_ListNhap_ChiTiet_SelectAll]";
			cmdSelectAll.CommandType = System.Data.CommandType.StoredProcedure;
			System.Data.DataTable dtbDBTable = new System.Data.DataTable("ListNhap_ChiTiet");
			// The adapter is built around the command before its connection is set. This works
			// because the adapter uses the command object itself, and the connection is assigned
			// before Fill runs.
			SqlDataAdapter sdaDataAdapter = new SqlDataAdapter(cmdSelectAll);
			cmdSelectAll.Connection = m_scoMainConnection;

			try
			{
				cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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

				sdaDataAdapter.Fill(dtbDBTable);
				m_iErrorCode = (SqlInt32) cmdSelectAll.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_ListNhap_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

				return dtbDBTable;
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsListNhap_ChiTiet::SelectAll::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmdSelectAll.Dispose();
				sdaDataAdapter.Dispose();
			}
		}
		
		public System.Data.SqlTypes.SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				// Each required property checks the incoming value and throws
				// ArgumentOutOfRangeException for Null. The field is assigned only after the check
				// passes, so a rejected value leaves the old one in place.
				System.Data.SqlTypes.SqlInt32 tmpValue = value;

								// Passing SqlInt32.Null, or default(SqlInt32), lands here. A
								// non-null value such as 5 passes and is stored.
								if (tmpValue.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}

				
				m_iID = value;
			}
		}

		/// <summary>
		/// Required link to the parent list. It is also one half of the pair used by
		/// Delete_WID_ListNhap_ID_ChungLoaiTS.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_ListNhap
		{
			get
			{
				return m_iID_ListNhap;
			}
			set
			{
				System.Data.SqlTypes.SqlInt32 tmpValue = value;

								if (tmpValue.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID_ListNhap", "iID_ListNhap can't be NULL");
				}

				
				m_iID_ListNhap = value;
			}
		}

		/// <summary>
		/// Required and is the other half of the pair used by Delete_WID_ListNhap_ID_ChungLoaiTS.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_ChungLoaiTS
		{
			get
			{
				return m_iID_ChungLoaiTS;
			}
			set
			{
				System.Data.SqlTypes.SqlInt32 tmpValue = value;

								if (tmpValue.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID_ChungLoaiTS", "iID_ChungLoaiTS can't be NULL");
				}

				
				m_iID_ChungLoaiTS = value;
			}
		}

		public System.Data.SqlTypes.SqlString sMaChiNhanh
		{
			get
			{
				return m_sMaChiNhanh;
			}
			set
			{
				System.Data.SqlTypes.SqlString tmpValue = value;

								if (tmpValue.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("sMaChiNhanh", "sMaChiNhanh can't be NULL");
				}

				
				m_sMaChiNhanh = value;
			}
		}

		/// <summary>
		/// Only Null is rejected here. Any int value, including zero or a negative number, is
		/// accepted and passed on to the procedure.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iSoLuong
		{
			get
			{
				return m_iSoLuong;
			}
			set
			{
				System.Data.SqlTypes.SqlInt32 tmpValue = value;

								if (tmpValue.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iSoLuong", "iSoLuong can't be NULL");
				}

				
				m_iSoLuong = value;
			}
		}

		/// <summary>
		/// No Null check, so SqlString.Null is stored and sent to the database as NULL. This
		/// mirrors how SelectOne reads an empty GhiChu.
		/// </summary>
		public System.Data.SqlTypes.SqlString sGhiChu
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
		/// Optional, like sGhiChu. A Null value is stored unchanged, and SelectOne can also set it
		/// to Null.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_NhaCC
		{
			get
			{
				return m_iID_NhaCC;
			}
			set
			{
								
				m_iID_NhaCC = value;
			}
		}

		/// <summary>
		/// Optional. The value is later sent as SmallDateTime, which has a narrower range and
		/// coarser precision than DateTime.
		/// </summary>
		public System.Data.SqlTypes.SqlDateTime daNgayGiaoHang
		{
			get
			{
				return m_daNgayGiaoHang;
			}
			set
			{
								
				m_daNgayGiaoHang = value;
			}
		}

		public bool Delete_WID_ListNhap_ID_ChungLoaiTS()
		{
			// Deletes by the pair m_iID_ListNhap and m_iID_ChungLoaiTS instead of by m_iID, so it
			// can be used without first loading a row's key. Both fields must have been set
			// through their properties beforehand.
			SqlCommand cmdDelete_WID_ListNhap_ID_ChungLoaiTS = new SqlCommand();
			cmdDelete_WID_ListNhap_ID_ChungLoaiTS.CommandText = "dbo.[pr_ListNhap_ChiTiet_Delete_WID_ListNhap_ID_ChungLoaiTS]";
			cmdDelete_WID_ListNhap_ID_ChungLoaiTS.CommandType = System.Data.CommandType.StoredProcedure;
			cmdDelete_WID_ListNhap_ID_ChungLoaiTS.Connection = m_scoMainConnection;
			bool blnReturnValue;

			try
			{
				// The send order and error handling match Delete. Only the key parameters differ,
				// and m_iID is neither sent nor changed.
				cmdDelete_WID_ListNhap_ID_ChungLoaiTS.Parameters.Add(new SqlParameter("@iID_ListNhap", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ListNhap));
				cmdDelete_WID_ListNhap_ID_ChungLoaiTS.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				cmdDelete_WID_ListNhap_ID_ChungLoaiTS.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdDelete_WID_ListNhap_ID_ChungLoaiTS.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmdDelete_WID_ListNhap_ID_ChungLoaiTS.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) cmdDelete_WID_ListNhap_ID_ChungLoaiTS.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_ListNhap_ChiTiet_Delete_WID_ListNhap_ID_ChungLoaiTS' reported the ErrorCode: " + m_iErrorCode);
				}

				blnReturnValue = true;
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsListNhap_ChiTiet::Delete_WID_ListNhap_ID_ChungLoaiTS::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmdDelete_WID_ListNhap_ID_ChungLoaiTS.Dispose();
			}

			return blnReturnValue;
		}
	}
}
