using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

//////////////////////////////////////////////////////////////////////
//
// SyneRel -> clsTL_ChiNhanhDNTL
//
//////////////////////////////////////////////////////////////////////
// NOTES:
//
//   1. All methods are enclosed in try/catch statements with the catch
// statements throwing exceptions up the the calling code. The calling code is
// responsible for handling all exceptions. Error wrappers that indicate the
// function that the error occurred are used in the throw statements, but the
// original error is always preserved and passed back.
//
//   2. On methods where error codes are returned in the stored procedures,
// exception statements are added to the catch methods if the
// @iErrorCode != 0. The behavior of the code on the event of a non-zero
// error code is to throw an exception back to the calling code. The calling
// code is responsible for catching and handling the exceptions thrown.
//
//////////////////////////////////////////////////////////////////////
namespace SyneRel
{
	public class clsTL_ChiNhanhDNTL : FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Backing fields start as the SqlTypes default, which is Null, so a value never set is
		/// sent to the procedure as a database NULL.
		/// </summary>
		private System.Data.SqlTypes.SqlDateTime m_daThoiGianTao;
		private System.Data.SqlTypes.SqlInt32 m_iIddmTrangThai;
		private System.Data.SqlTypes.SqlInt32 m_iID;
		private System.Data.SqlTypes.SqlInt32 m_iIdLanDenNghi;
		private System.Data.SqlTypes.SqlInt32 m_iIdLanDenNghiOld;
		private System.Data.SqlTypes.SqlString m_sMaChiNhanh;
		private System.Data.SqlTypes.SqlString m_sNhanVienTao;



	
		/// Properties
		/// <summary>
		///  Property for iID
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID
		{
			get{return m_iID;}
			// iID, iIdLanDenNghi, iIdLanDenNghiOld and sMaChiNhanh refuse Null in their setters.
			// sNhanVienTao, iIddmTrangThai and daThoiGianTao accept it. Only assignments through
			// the setters are checked; SelectOne writes the fields directly.
			set
			{
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}
				m_iID = value;				
			}
		}

		/// <summary>
		///  Property for iIdLanDenNghi
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iIdLanDenNghi
		{
			get{return m_iIdLanDenNghi;}
			set
			{
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iIdLanDenNghi", "iIdLanDenNghi can't be NULL");
				}
				m_iIdLanDenNghi = value;				
			}
		}

		/// <summary>
		///  Property for iIdLanDenNghiOld
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iIdLanDenNghiOld
		{
			get{return m_iIdLanDenNghiOld;}
			set
			{
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iIdLanDenNghiOld", "iIdLanDenNghiOld can't be NULL");
				}
				m_iIdLanDenNghiOld = value;				
			}
		}

		/// <summary>
		///  Property for sMaChiNhanh
		/// </summary>
		public System.Data.SqlTypes.SqlString sMaChiNhanh
		{
			get{return m_sMaChiNhanh;}
			set
			{
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("sMaChiNhanh", "sMaChiNhanh can't be NULL");
				}
				m_sMaChiNhanh = value;				
			}
		}

		/// <summary>
		///  Property for sNhanVienTao
		/// </summary>
		public System.Data.SqlTypes.SqlString sNhanVienTao
		{
			get{return m_sNhanVienTao;}
			// Null is allowed here and is sent to the procedure as a database NULL.
			set{m_sNhanVienTao = value;}
		}

		/// <summary>
		///  Property for iIddmTrangThai
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iIddmTrangThai
		{
			get{return m_iIddmTrangThai;}
			set{m_iIddmTrangThai = value;}
		}

		/// <summary>
		///  Property for daThoiGianTao
		/// </summary>
		public System.Data.SqlTypes.SqlDateTime daThoiGianTao
		{
			get{return m_daThoiGianTao;}
			set{m_daThoiGianTao = value;}
		}

      
    

		
        /// <summary>
        ///  Constructor
        /// </summary>
        public clsTL_ChiNhanhDNTL() : base()
        {
			// Tự động tạo constructor
        }

		/// <summary>
		///  The Insert method passes in values of the current instance the 
		///      stored procedure pr_TL_ChiNhanhDNTL_Insert
		///      to add a sql record.
		/// </summary>
		public override bool Insert() 
		{
			 SqlCommand cmd = new SqlCommand();
			 cmd.CommandText = "dbo." + "[pr_TL_ChiNhanhDNTL_Insert]";
			 cmd.CommandType = CommandType.StoredProcedure;
			 // This connection belongs either to this instance or to a shared provider. Opening,
			 // closing and transaction enlistment below depend on which one it is.
			 cmd.Connection =  this.m_scoMainConnection;

			try
			{
                cmd.Parameters.Add(new SqlParameter("@iidLanDenNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLanDenNghi));
        cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
        cmd.Parameters.Add(new SqlParameter("@sNhanVienTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNhanVienTao));
        cmd.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIddmTrangThai));
        cmd.Parameters.Add(new SqlParameter("@daThoiGianTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daThoiGianTao));
        // The value passed here is ignored by the procedure because the direction is Output. m_iID
        // takes the new key only after ExecuteNonQuery returns.
        cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
        cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				// A locally created connection is opened and closed by this call alone. A shared
				// connection is expected to be open already. It gets the provider's transaction
				// only while one is pending, so the insert commits or rolls back with the caller's
				// other work.
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Open();
				} 
				else 
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending) 
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmd.ExecuteNonQuery();

				// The output parameters are read back only after execution. Before that call they
				// still hold the values passed in.
				this.m_iID = (SqlInt32)cmd.Parameters["@iID"].Value;
        this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

				// This exception is raised inside the try, so the catch below wraps it again. The
				// caller sees the method wrapper, with the error-code message as its
				// InnerException.
				if (m_iErrorCode != 0)
				{
					throw new System.Exception ("Stored Procedure 'pr_TL_ChiNhanhDNTL_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				
				// The method returns true only when the code is 0. Every other outcome throws, so
				// callers never receive false.
				return true;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsTL_ChiNhanhDNTL::Insert::Error occured.", ex);
			}
			finally 
			{
				// Only a connection this instance created is closed here. A shared connection
				// stays open for the provider and any pending transaction.
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		///  The Update method passes in the current instance values of the specified 'clsTL_ChiNhanhDNTL'
		///     and passes to the stored procedure 'pr_TL_ChiNhanhDNTL_Update'
		///      to update the sql record.
		/// </summary>
		public override bool Update() 
		{
			 SqlCommand cmd = new SqlCommand();
			 cmd.CommandText = "dbo." + "[pr_TL_ChiNhanhDNTL_Update]";
			 cmd.CommandType = CommandType.StoredProcedure;
			 cmd.Connection =  this.m_scoMainConnection;

			try
			{
                                 // The row to change is found by @iID. Set iID first, for example
                                 // by Insert or SelectOne, or the update aims at whatever key the
                                 // field holds.
                                 cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
        
               				 cmd.Parameters.Add(new SqlParameter("@iidLanDenNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLanDenNghi));
        cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
        cmd.Parameters.Add(new SqlParameter("@sNhanVienTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNhanVienTao));
        cmd.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIddmTrangThai));
        cmd.Parameters.Add(new SqlParameter("@daThoiGianTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daThoiGianTao));
        cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Open();
				} 
				else 
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending) 
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmd.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception ("Stored Procedure 'pr_TL_ChiNhanhDNTL_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return true;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsTL_ChiNhanhDNTL::Update::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		///  The UpdateAllWidLanDenNghiLogic method passes in the current instance values
		///     and passes to the stored procedure 'pr_TL_ChiNhanhDNTL_UpdateAllWidLanDenNghiLogic'
		///      to update the sql records.
		/// </summary>
		public bool UpdateAllWidLanDenNghiLogic() 
		{
			 SqlCommand cmd = new SqlCommand();
			 // Both rounds are passed so the procedure can move the records of round
			 // iIdLanDenNghiOld to round iIdLanDenNghi. Both properties refuse Null when they are
			 // set.
			 cmd.CommandText = "dbo." + "[pr_TL_ChiNhanhDNTL_UpdateAllWidLanDenNghiLogic]";
			 cmd.CommandType = CommandType.StoredProcedure;
			 cmd.Connection =  this.m_scoMainConnection;

			try
			{
               				 cmd.Parameters.Add(new SqlParameter("@iidLanDenNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLanDenNghi));
        cmd.Parameters.Add(new SqlParameter("@iidLanDenNghiOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLanDenNghiOld));
        cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Open();
				} 
				else 
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending) 
					{
						// When a move and other writes share a pending transaction, they succeed
						// or fail together.
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmd.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception ("Stored Procedure 'pr_TL_ChiNhanhDNTL_UpdateAllWidLanDenNghiLogic' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return true;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsTL_ChiNhanhDNTL::UpdateAllWidLanDenNghiLogic::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		///  The Delete method passes in the current instance values to the
		///      stored procedure 'pr_TL_ChiNhanhDNTL_Delete'
		///      to delete the sql record.
		/// </summary>
		public override bool Delete() 
		{
			 SqlCommand cmd = new SqlCommand();
			 cmd.CommandText = "dbo." + "[pr_TL_ChiNhanhDNTL_Delete]";
			 cmd.CommandType = CommandType.StoredProcedure;
			 cmd.Connection =  this.m_scoMainConnection;

			try
			{
                                 // Only the key is sent. The other fields of the instance play no
                                 // part in choosing the row to delete.
                                 cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
        cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Open();
				} 
				else 
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending) 
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmd.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception ("Stored Procedure 'pr_TL_ChiNhanhDNTL_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return true;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsTL_ChiNhanhDNTL::Delete::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		///  The SelectOne method passes in the current instance values to the
		///      stored procedure 'pr_TL_ChiNhanhDNTL_SelectOne'
		///      to select the sql record. Selected record is put on the current instance properties,
		///      and the DataTable of returned selected single record is returned.
		/// </summary>
		public override DataTable SelectOne() 
		{
			 SqlCommand cmd = new SqlCommand();
			 cmd.CommandText = "dbo." + "[pr_TL_ChiNhanhDNTL_SelectOne]";
			 cmd.CommandType = CommandType.StoredProcedure;
			 DataTable dt = new DataTable("TL_ChiNhanhDNTL");
			 // The adapter wraps the same command. It sees the connection and transaction set
			 // below, because they are assigned to cmd before Fill runs.
			 SqlDataAdapter da = new SqlDataAdapter(cmd);
			 cmd.Connection =  this.m_scoMainConnection;

			try
			{
                                 cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
        cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Open();
				} 
				else 
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending) 
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// @iErrorCode is read after Fill. Fill has closed its reader by then, and output
				// values are only filled in at that point.
				da.Fill(dt);

				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception ("Stored Procedure 'pr_TL_ChiNhanhDNTL_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				else
				{
					// With no matching row, the table is returned empty and the instance fields
					// keep their earlier values. The caller has to check dt.Rows.Count to tell
					// that case from a hit.
					if (dt.Rows.Count > 0)
					{
						// ID, idLanDenNghi and MaChiNhanh are cast with no DBNull check, matching
						// setters that refuse Null for these fields. The three columns below may
						// be NULL and map to the SqlTypes Null.
						this.m_iID = (SqlInt32)((int)dt.Rows[0]["ID"]);
						this.m_iIdLanDenNghi = (SqlInt32)((int)dt.Rows[0]["idLanDenNghi"]);
						this.m_sMaChiNhanh = (SqlString)((string)dt.Rows[0]["MaChiNhanh"]);
						this.m_sNhanVienTao = (dt.Rows[0]["NhanVienTao"] != System.DBNull.Value ? (SqlString)((string)dt.Rows[0]["NhanVienTao"]) : SqlString.Null);
						this.m_iIddmTrangThai = (dt.Rows[0]["iddmTrangThai"] != System.DBNull.Value ? (SqlInt32)((int)dt.Rows[0]["iddmTrangThai"]) : SqlInt32.Null);
						this.m_daThoiGianTao = (dt.Rows[0]["ThoiGianTao"] != System.DBNull.Value ? (SqlDateTime)((DateTime)dt.Rows[0]["ThoiGianTao"]) : SqlDateTime.Null);
					} 
				}
				return dt;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsTL_ChiNhanhDNTL::SelectOne::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
				// The adapter is disposed together with the command, whether or not the call
				// succeeded.
				da.Dispose();
			}
		}
		/// <summary>
		///  The SelectAll method calls the
		///      stored procedure 'pr_TL_ChiNhanhDNTL_SelectAll'
		///      to select all the sql records. A DataTable of returned selected records
		///      is returned.
		/// </summary>
		public override DataTable SelectAll() 
		{
			 SqlCommand cmd = new SqlCommand();
			 cmd.CommandText = "dbo." + "[pr_TL_ChiNhanhDNTL_SelectAll]";
			 cmd.CommandType = CommandType.StoredProcedure;
			 DataTable dt = new DataTable("TL_ChiNhanhDNTL");
			 SqlDataAdapter da = new SqlDataAdapter(cmd);
			 cmd.Connection =  this.m_scoMainConnection;

			try
			{
                 // Only the error code is sent, so the result is every row the procedure returns,
                 // whatever values the instance holds.
                 cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Open();
				} 
				else 
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending) 
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				da.Fill(dt);

				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception ("Stored Procedure 'pr_TL_ChiNhanhDNTL_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
				
				return dt;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsTL_ChiNhanhDNTL::SelectAll::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
				da.Dispose();
			}
		}
		/// <summary>
		///  The SelectAllWidLanDenNghiLogic method passes in the current instance values to the
		///      stored procedure 'pr_TL_ChiNhanhDNTL_SelectAllWidLanDenNghiLogic'
		///      to select all the sql records. A DataTable of returned selected records
		///      is returned.
		/// </summary>
		public System.Data.DataTable SelectAllWidLanDenNghiLogic() 
		{
			 SqlCommand cmd = new SqlCommand();
			 cmd.CommandText = "dbo." + "[pr_TL_ChiNhanhDNTL_SelectAllWidLanDenNghiLogic]";
			 cmd.CommandType = CommandType.StoredProcedure;
			 DataTable dt = new DataTable("TL_ChiNhanhDNTL");
			 SqlDataAdapter da = new SqlDataAdapter(cmd);
			 cmd.Connection =  this.m_scoMainConnection;

			try
			{
               				 // Only iIdLanDenNghi filters the rows. An unset field goes out as
               				 // NULL, and what the procedure does with that depends on the
               				 // procedure.
               				 cmd.Parameters.Add(new SqlParameter("@iidLanDenNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLanDenNghi));
        cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Open();
				} 
				else 
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending) 
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				da.Fill(dt);

				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new System.Exception ("Stored Procedure 'pr_TL_ChiNhanhDNTL_SelectAllWidLanDenNghiLogic' reported the ErrorCode: " + m_iErrorCode);
				}
				
				// An empty table is a normal result when the round has no branches. It is not
				// reported as an error.
				return dt;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsTL_ChiNhanhDNTL::SelectAllWidLanDenNghiLogic::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal) 
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
				da.Dispose();
			}
		}
	}
}
