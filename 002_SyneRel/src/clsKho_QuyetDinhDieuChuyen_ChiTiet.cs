/*
 * Maps one row of a transfer-decision detail table to typed fields and reads or writes it through
 * stored procedures. Every method follows the same path: it builds a command, binds parameters
 * from the fields, and runs it on the inherited connection. If that connection is created locally,
 * the method opens it and closes it; otherwise the command joins any pending transaction. Each
 * method then reads the output @iErrorCode and throws when it is nonzero. The caller must set the
 * key fields through the properties before calling a method, and SelectOne writes the row it finds
 * back into those same fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
	/// <summary>
	/// Holds one detail row in SqlTypes fields so that a database NULL can be kept as a Null value
	/// instead of a CLR default; a new instance starts with every field Null until a property or
	/// SelectOne sets it.
	/// </summary>
	public class clsKho_QuyetDinhDieuChuyen_ChiTiet : FENRIDOR.clsDBInteractionTaiSan
	{
		private System.Data.SqlTypes.SqlDouble m_fSoLuong;
		private System.Data.SqlTypes.SqlInt32 m_iID_ChungLoaiTS;
		private System.Data.SqlTypes.SqlInt32 m_iID;
		private System.Data.SqlTypes.SqlInt32 m_iID_QuyetDinh;
		/// <summary>
		/// Not a table column: it is read only by UpdateAllWID_QuyetDinhLogic, as the parent key
		/// that rows are moved away from.
		/// </summary>
		private System.Data.SqlTypes.SqlInt32 m_iID_QuyetDinhOld;
		private System.Data.SqlTypes.SqlString m_sGhiChu;
		
		public clsKho_QuyetDinhDieuChuyen_ChiTiet() { }
		
		/// <summary>
		/// Adds a row from the current field values and returns true; on success the key the
		/// procedure assigns is copied into m_iID, so iID is valid afterwards.
		/// </summary>
		public override Boolean Insert()
		{
			SqlCommand cmdSqlCommand = new SqlCommand();
			cmdSqlCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Insert]";
			cmdSqlCommand.CommandType = CommandType.StoredProcedure;
			cmdSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID_QuyetDinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_QuyetDinh));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_ChungLoaiTS));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fSoLuong));
				// The note is declared as NVarChar with a size of 250, so the value sent is bound
				// to that declared length.
				cmdSqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
				// @iID is an output here: any value already in m_iID is ignored by the procedure
				// and replaced after execution.
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				// A locally owned connection is opened here and closed in finally; a shared
				// connection is neither opened nor closed, and the command is enlisted in the
				// provider's transaction only when one is pending.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				cmdSqlCommand.ExecuteNonQuery();
				
				// Output parameters are only populated after execution, so these reads must stay
				// after ExecuteNonQuery.
				this.m_iID = (SqlInt32)cmdSqlCommand.Parameters["@iID"].Value;
				this.m_iErrorCode = (SqlInt32)cmdSqlCommand.Parameters["@iErrorCode"].Value;

				// A nonzero code is turned into an exception inside the try, so the catch below
				// wraps it and callers see the generic Insert message with this one as
				// InnerException.
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Insert' reported the ErrorCode: " + this.m_iErrorCode);
				}

				return true;
			}
			catch (Exception myException)
			{
				// Every failure, including connection, parameter and error-code failures, surfaces
				// as this wrapper, so callers never receive false from this method.
				throw new Exception("clsKho_QuyetDinhDieuChuyen_ChiTiet::Insert::Error occured.", myException);
			}
			finally
			{
				// Runs on success and on failure, so a connection opened by this method never
				// stays open; a shared connection is left as the caller had it.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmdSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Rewrites the row whose key is m_iID with the current parent key, type, quantity and
		/// note; the caller must set iID first, for example through SelectOne.
		/// </summary>
		public override Boolean Update()
		{
			SqlCommand cmdSqlCommand = new SqlCommand();
			cmdSqlCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Update]";
			cmdSqlCommand.CommandType = CommandType.StoredProcedure;
			cmdSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID_QuyetDinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_QuyetDinh));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_ChungLoaiTS));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fSoLuong));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				cmdSqlCommand.ExecuteNonQuery();
				
				// The error code is the only result checked; the number of rows affected is not,
				// so an update that matches no row still returns true unless the procedure sets a
				// code.
				this.m_iErrorCode = (SqlInt32)cmdSqlCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Update' reported the ErrorCode: " + this.m_iErrorCode);
				}

				return true;
			}
			catch (Exception myException)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen_ChiTiet::Update::Error occured.", myException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmdSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Calls a procedure that receives both the old and the new parent key, working on all
		/// detail rows of a decision rather than on one row. Both iID_QuyetDinh and
		/// iID_QuyetDinhOld must be set beforehand, because they are the only values sent.
		/// </summary>
		public Boolean UpdateAllWID_QuyetDinhLogic()
		{
			SqlCommand cmdSqlCommand = new SqlCommand();
			cmdSqlCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_ChiTiet_UpdateAllWID_QuyetDinhLogic]";
			cmdSqlCommand.CommandType = CommandType.StoredProcedure;
			cmdSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID_QuyetDinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_QuyetDinh));
				// This is the only place m_iID_QuyetDinhOld is sent to the database.
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID_QuyetDinhOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_QuyetDinhOld));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				cmdSqlCommand.ExecuteNonQuery();
				
				this.m_iErrorCode = (SqlInt32)cmdSqlCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_ChiTiet_UpdateAllWID_QuyetDinhLogic' reported the ErrorCode: " + this.m_iErrorCode);
				}

				return true;
			}
			catch (Exception myException)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen_ChiTiet::UpdateAllWID_QuyetDinhLogic::Error occured.", myException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmdSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Deletes by m_iID alone; the other fields are not sent and keep their values in this
		/// object after the call.
		/// </summary>
		public override Boolean Delete()
		{
			SqlCommand cmdSqlCommand = new SqlCommand();
			cmdSqlCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Delete]";
			cmdSqlCommand.CommandType = CommandType.StoredProcedure;
			cmdSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				cmdSqlCommand.ExecuteNonQuery();
				
				this.m_iErrorCode = (SqlInt32)cmdSqlCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Delete' reported the ErrorCode: " + this.m_iErrorCode);
				}

				return true;
			}
			catch (Exception myException)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen_ChiTiet::Delete::Error occured.", myException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmdSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Loads the row whose key is m_iID, copies its columns into the fields, and also returns
		/// the filled table.
		/// </summary>
		public override System.Data.DataTable SelectOne()
		{
			SqlCommand cmdSqlCommand = new SqlCommand();
			cmdSqlCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_ChiTiet_SelectOne]";
			cmdSqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResults = new DataTable("Kho_QuyetDinhDieuChuyen_ChiTiet");
			// The adapter wraps the same command, so the parameters and transaction set on
			// cmdSqlCommand below apply to the Fill call.
			SqlDataAdapter odaDataAdapter = new SqlDataAdapter(cmdSqlCommand);
			cmdSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				// Fill reads the whole result set, which makes the output @iErrorCode readable on
				// the next line.
				odaDataAdapter.Fill(dtbResults);
				
				this.m_iErrorCode = (SqlInt32)cmdSqlCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_ChiTiet_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
				}

				// With no matching row the table is returned empty and every field keeps its
				// previous value, so callers should check the row count rather than the fields.
				if (dtbResults.Rows.Count != 0) 
				{
					// ID and ID_QuyetDinh are unboxed straight to int with no DBNull check, so a
					// NULL in either column ends in the wrapped exception below.
					this.m_iID = (int)dtbResults.Rows[0]["ID"];
					this.m_iID_QuyetDinh = (int)dtbResults.Rows[0]["ID_QuyetDinh"];
					// The nullable columns map DBNull to the matching Null: for example a row
					// whose GhiChu is NULL leaves sGhiChu.IsNull true rather than an empty string.
					m_iID_ChungLoaiTS = dtbResults.Rows[0]["ID_ChungLoaiTS"] != System.DBNull.Value ? (SqlInt32)((int)dtbResults.Rows[0]["ID_ChungLoaiTS"]) : SqlInt32.Null;
					m_fSoLuong = dtbResults.Rows[0]["SoLuong"] != System.DBNull.Value ? (SqlDouble)((double)dtbResults.Rows[0]["SoLuong"]) : SqlDouble.Null;
					m_sGhiChu = dtbResults.Rows[0]["GhiChu"] != System.DBNull.Value ? (SqlString)((string)dtbResults.Rows[0]["GhiChu"]) : SqlString.Null;
				}

				return dtbResults;
			}
			catch (Exception myException)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen_ChiTiet::SelectOne::Error occured.", myException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmdSqlCommand.Dispose();
				// The adapter is disposed together with the command; the returned DataTable is not
				// tied to either and stays usable.
				odaDataAdapter.Dispose();
			}
		}

		public override System.Data.DataTable SelectAll()
		{
			SqlCommand cmdSqlCommand = new SqlCommand();
			cmdSqlCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_ChiTiet_SelectAll]";
			cmdSqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResults = new DataTable("Kho_QuyetDinhDieuChuyen_ChiTiet");
			SqlDataAdapter odaDataAdapter = new SqlDataAdapter(cmdSqlCommand);
			cmdSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				odaDataAdapter.Fill(dtbResults);
				
				this.m_iErrorCode = (SqlInt32)cmdSqlCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_ChiTiet_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
				}

				return dtbResults;
			}
			catch (Exception myException)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen_ChiTiet::SelectAll::Error occured.", myException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmdSqlCommand.Dispose();
				odaDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Returns the detail rows selected by m_iID_QuyetDinh, so iID_QuyetDinh should be set
		/// before calling; the fields of this object are left unchanged.
		/// </summary>
		public DataTable SelectAllWID_QuyetDinhLogic()
		{
			SqlCommand cmdSqlCommand = new SqlCommand();
			cmdSqlCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_ChiTiet_SelectAllWID_QuyetDinhLogic]";
			cmdSqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResults = new DataTable("Kho_QuyetDinhDieuChuyen_ChiTiet");
			SqlDataAdapter odaDataAdapter = new SqlDataAdapter(cmdSqlCommand);
			cmdSqlCommand.Connection = m_scoMainConnection;
			
			try
			{
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iID_QuyetDinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_QuyetDinh));
				cmdSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				// As in SelectAll, the results are only returned, and the single-row field mapping
				// from SelectOne is not applied here.
				odaDataAdapter.Fill(dtbResults);
				
				this.m_iErrorCode = (SqlInt32)cmdSqlCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_ChiTiet_SelectAllWID_QuyetDinhLogic' reported the ErrorCode: " + this.m_iErrorCode);
				}

				return dtbResults;
			}
			catch (Exception myException)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen_ChiTiet::SelectAllWID_QuyetDinhLogic::Error occured.", myException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmdSqlCommand.Dispose();
				odaDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// The key used by Update, Delete and SelectOne, and filled by Insert and SelectOne.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				SqlInt32 varCheckValue = value;
				// Null is rejected with ArgumentOutOfRangeException, so a value set through the
				// property is never Null; the field can still hold Null before it is first set.
				if (varCheckValue.IsNull == true) 
				{
					throw new System.ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}

				m_iID = value;
			}
		}

		/// <summary>
		/// The parent decision key, sent by Insert, Update, UpdateAllWID_QuyetDinhLogic and
		/// SelectAllWID_QuyetDinhLogic; Null is refused in the same way as iID.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_QuyetDinh
		{
			get
			{
				return m_iID_QuyetDinh;
			}
			set
			{
				SqlInt32 varCheckValue = value;
				if (varCheckValue.IsNull == true) 
				{
					throw new System.ArgumentOutOfRangeException("iID_QuyetDinh", "iID_QuyetDinh can't be NULL");
				}

				m_iID_QuyetDinh = value;
			}
		}

		/// <summary>
		/// The previous parent key sent only by UpdateAllWID_QuyetDinhLogic; Null is refused, so it
		/// must be given a real value before that call.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_QuyetDinhOld
		{
			get
			{
				return m_iID_QuyetDinhOld;
			}
			set
			{
				SqlInt32 varCheckValue = value;
				if (varCheckValue.IsNull == true) 
				{
					throw new System.ArgumentOutOfRangeException("iID_QuyetDinhOld", "iID_QuyetDinhOld can't be NULL");
				}

				m_iID_QuyetDinhOld = value;
			}
		}

		/// <summary>
		/// Unlike the key properties, this setter accepts Null, which Insert and Update then send
		/// as a database NULL.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_ChungLoaiTS
		{
			get
			{
				return m_iID_ChungLoaiTS;
			}
			set
			{
				m_iID_ChungLoaiTS = value;
			}
		}

		/// <summary>
		/// The quantity is a SqlDouble sent as Float; Null is accepted and is not range-checked
		/// here.
		/// </summary>
		public System.Data.SqlTypes.SqlDouble fSoLuong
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
		/// The note accepts Null; SelectOne sets it back to Null when the stored column is NULL.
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

	}
}
