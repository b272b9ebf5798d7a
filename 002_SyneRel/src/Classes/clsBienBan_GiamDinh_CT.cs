/*
 * Reads and writes rows of one table through stored procedures, with the six private fields
 * holding one row's values between calls. Each database method follows the same path. It builds a
 * SqlCommand bound to these fields, opens the inherited connection only when it is local
 * (otherwise it joins the provider's pending transaction), and runs the procedure. It then reads
 * the @iErrorCode output, throws if that code is non-zero, and closes a local connection in its
 * finally block. Callers set the properties before calling a method. Insert writes the new key
 * back into m_iID, and SelectOne copies the first returned row into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel.Classes
{
	/// <summary>
	/// This class represents the DataTable [dbo.BienBan_GiamDinh_CT].
	/// </summary>	
	public class clsBienBan_GiamDinh_CT : clsDBInteractionTaiSan 
	{
		/// <summary>
		/// The fields use SqlInt32 and SqlString rather than int and string so that a column can
		/// hold SqlInt32.Null or SqlString.Null, which the parameters then send as database NULL.
		/// </summary>
		private SqlInt32 m_iID_TinhTrang;
		private SqlInt32 m_iSoLuong;
		private SqlInt32 m_iID_ChungLoaiTS;
		/// <summary>
		/// Row key used by Update, Delete and SelectOne. Insert overwrites it with the value the
		/// procedure returns, and its property setter refuses Null.
		/// </summary>
		private SqlInt32 m_iID;
		private SqlInt32 m_iID_BienBanGD;
		private SqlString m_sGhiChu;
		// ---------------------------------------------------------------------
		/// <summary>
		/// Default constructor.
		/// </summary>		
		public clsBienBan_GiamDinh_CT()
		{
		
		}
		// ---------------------------------------------------------------------
		/// <summary>
		///  This method is a standard SQL Insert.
		/// </summary>		
		/// <returns>Returns true when the insertion succeeded; errors are thrown as exceptions.</returns>
		public override bool Insert()
		{
			// Insert sends the five data fields and receives the new key and an error code through
			// two output parameters.
			SqlCommand sqlCommand = new SqlCommand();sqlCommand.CommandText = "dbo.[pr_BienBan_GiamDinh_CT_Insert]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection=m_scoMainConnection ;

			try 
			{
				// Each parameter is built with the same layout: a size of 4 bytes for int,
				// precision 10 and scale 0, no source column, and the current field value. A Null
				// field is passed through as NULL.
				sqlCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID_BienBanGD));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID_ChungLoaiTS));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_TinhTrang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID_TinhTrang));
				// GhiChu is sent as NVarChar with a size of 250.
				sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,m_sGhiChu));
				sqlCommand.Parameters.Add(new SqlParameter("@iSoLuong", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iSoLuong));
				// The value given here is only a placeholder; the real key is read back from this
				// parameter after execution.
				sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iID));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iErrorCode));
				
				// The Transaction must be assigned before ExecuteNonQuery, because SqlClient
				// rejects a command on a connection with an open transaction unless the command is
				// enlisted in it. A provider's connection is not opened here and must already be
				// open.
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}	
				else
				{
					if( m_cpMainConnectionProvider.bIsTransactionPending )
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				sqlCommand.ExecuteNonQuery();

				// Storing the generated key lets a later Update, Delete or SelectOne on this same
				// object target the row just inserted.
				m_iID = (SqlInt32) sqlCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;
								  
				// Comparing SqlInt32 with 0 yields a SqlBoolean. If the procedure leaves the code
				// Null, the test is not true and the call counts as success. A code of 3 throws
				// with the text ending in "ErrorCode: 3".
				if( m_iErrorCode != 0)
				{
					// This exception is raised inside the try, so the catch below wraps it again.
					// The caller sees the outer method message, and the procedure's code is in
					// InnerException.
					throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_CT_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
			
				return true;
			}
			catch (Exception ex) 
			{			
				throw new Exception("clsBienBan_GiamDinh_CT::Insert::Error occured.", ex);
			}
			finally 
			{
				// This runs on success and on failure alike. Only a connection this object owns is
				// closed; a provider's connection stays open for its owner.
				if( m_bMainConnectionIsCreatedLocal )
					m_scoMainConnection.Close();					
				sqlCommand.Dispose();
			}
		}
		// ---------------------------------------------------------------------
		/// <summary>
		/// This method is a standard SQL Update.
		/// </summary>		
		/// <returns>Returns true when the update succeeded; errors are thrown as exceptions.</returns>
		public override bool Update()
		{
			// Update sends every data field keyed by m_iID, so fields left unset are written as
			// whatever they currently hold, including Null.
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_BienBan_GiamDinh_CT_Update]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection=m_scoMainConnection ;

			try 
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID_BienBanGD));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID_ChungLoaiTS));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_TinhTrang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID_TinhTrang));
				sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,m_sGhiChu));
				sqlCommand.Parameters.Add(new SqlParameter("@iSoLuong", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iSoLuong));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iErrorCode));
				
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}	
				else
				{
					if( m_cpMainConnectionProvider.bIsTransactionPending )
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				sqlCommand.ExecuteNonQuery();

				// Update has no key output; only the error code is read back.
				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;
								  
				if( m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_CT_Update' reported the ErrorCode: " + m_iErrorCode);
				}
			
				return true;
			}
			catch (Exception ex) 
			{			
				throw new Exception("clsBienBan_GiamDinh_CT::Update::Error occured.", ex);
			}
			finally 
			{
				if( m_bMainConnectionIsCreatedLocal )
					m_scoMainConnection.Close();					
				sqlCommand.Dispose();
			}
		}
		// ---------------------------------------------------------------------
		/// <summary>
		/// This method is a standard SQL Delete.
		/// </summary>		
		/// <returns>Returns true when the deletion succeeded; errors are thrown as exceptions.</returns>
		public override bool Delete()
		{ 
			// Delete identifies the row by m_iID alone; the other fields are not sent.
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_BienBan_GiamDinh_CT_Delete]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection=m_scoMainConnection ;
			
			try 
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iErrorCode));

				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}	
				else
				{
					if( m_cpMainConnectionProvider.bIsTransactionPending )
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				sqlCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;
								  
				if( m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_CT_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
					
				return true;
			}
			catch (Exception ex) 
			{			
				throw new Exception("clsBienBan_GiamDinh_CT::Delete::Error occured.", ex);
			}
			finally 
			{
				if( m_bMainConnectionIsCreatedLocal )
					m_scoMainConnection.Close();					
				sqlCommand.Dispose();
			}
		}
		// ---------------------------------------------------------------------
		/// <summary>
		/// This method is a standard SQL SelectOne.
		/// </summary>		
		/// <returns>Returns a datatable representing the results of this operation.</returns>
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_BienBan_GiamDinh_CT_SelectOne]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// The result table is named after the database table, and SelectOne returns it to the
			// caller as well as loading the fields from it.
			DataTable dtbResult = new DataTable("BienBan_GiamDinh_CT");
			// The adapter wraps the same command, so parameters and transaction set on sqlCommand
			// below also apply to Fill.
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection=m_scoMainConnection ;

			try 
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID));				
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iErrorCode));

				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}	
				else
				{
					if( m_cpMainConnectionProvider.bIsTransactionPending )
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Output parameters are only filled once the result reader is closed, which Fill
				// does on completion, so the error code is read after this call and not before.
				sdaAdapter.Fill( dtbResult );

				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;
								  
				if( m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_CT_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// With no matching row, the fields keep their earlier values and an empty table is
				// returned, so callers must check Rows.Count to detect a missing row.
				if ( dtbResult.Rows.Count > 0 )
				{
					// ID is cast directly with no DBNull check. Each other column maps DBNull to
					// the matching Null; for example a NULL GhiChu becomes SqlString.Null.
					m_iID						= (int) dtbResult.Rows[0]["ID"];						
					m_iID_BienBanGD				= (dtbResult.Rows[0]["ID_BienBanGD"]!= DBNull.Value)? (Int32) dtbResult.Rows[0]["ID_BienBanGD"]: SqlInt32.Null;
					m_iID_ChungLoaiTS			= (dtbResult.Rows[0]["ID_ChungLoaiTS"]!= DBNull.Value)? (Int32) dtbResult.Rows[0]["ID_ChungLoaiTS"]: SqlInt32.Null;
					m_iID_TinhTrang				= (dtbResult.Rows[0]["ID_TinhTrang"]!= DBNull.Value)? (Int32) dtbResult.Rows[0]["ID_TinhTrang"]: SqlInt32.Null;
					// The string is converted implicitly to SqlString when stored.
					m_sGhiChu					= (dtbResult.Rows[0]["GhiChu"]!= DBNull.Value)? (System.String) dtbResult.Rows[0]["GhiChu"]: SqlString.Null;
					m_iSoLuong					= (dtbResult.Rows[0]["SoLuong"]!= DBNull.Value)? (Int32) dtbResult.Rows[0]["SoLuong"]: SqlInt32.Null;
				}
				
				return dtbResult;
			}
			catch (Exception ex) 
			{			
				throw new Exception("clsBienBan_GiamDinh_CT::SelectOne::Error occured.", ex);
			}
			finally 
			{
				if( m_bMainConnectionIsCreatedLocal )
					m_scoMainConnection.Close();					
				sqlCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}
		// ---------------------------------------------------------------------
		/// <summary>
		/// This method is a standard SQL SelectAll.
		/// </summary>		
		/// <returns>Returns a datatable representing the results of this operation.</returns>
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_BienBan_GiamDinh_CT_SelectAll]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// SelectAll takes no key and leaves the row fields untouched; only m_iErrorCode
			// changes.
			DataTable dtbResult = new DataTable("BienBan_GiamDinh_CT");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection=m_scoMainConnection ;
			
			try 
			{
				// The error code is the only parameter, so the procedure's result set decides
				// which rows are returned.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iErrorCode));
				
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}	
				else
				{
					if( m_cpMainConnectionProvider.bIsTransactionPending )
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				sdaAdapter.Fill( dtbResult );

				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;
								  
				if( m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_CT_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
					
				return dtbResult;
			}
			catch (Exception ex) 
			{			
				throw new Exception("clsBienBan_GiamDinh_CT::SelectAll::Error occured.", ex);
			}
			finally 
			{
				if( m_bMainConnectionIsCreatedLocal )
					m_scoMainConnection.Close();					
				sqlCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}
		// ---------------------------------------------------------------------
		public SqlInt32 iID
		{
			get { return m_iID; }
			set  
			{
				// Null is refused here because m_iID serves as the key for Update, Delete and
				// SelectOne. The remaining setters accept Null without checks.
				if( value.IsNull )
					throw (new System.ArgumentOutOfRangeException("iID", "iID can't be NULL"));
				else
					m_iID = value; 
			}
		}			
		// ---------------------------------------------------------------------
		public SqlInt32 iID_BienBanGD
		{
			get { return m_iID_BienBanGD; }
			// No validation: a Null value is sent as NULL on the next Insert or Update.
			set { m_iID_BienBanGD = value; }
		}			
		// ---------------------------------------------------------------------
		public SqlInt32 iID_ChungLoaiTS
		{
			get { return m_iID_ChungLoaiTS; }
			set { m_iID_ChungLoaiTS = value; }
		}			
		// ---------------------------------------------------------------------
		public SqlInt32 iID_TinhTrang
		{
			get { return m_iID_TinhTrang; }
			set { m_iID_TinhTrang = value; }
		}			
		// ---------------------------------------------------------------------
		public SqlString sGhiChu
		{
			get { return m_sGhiChu; }
			set { m_sGhiChu = value; }
		}	
			
		// ---------------------------------------------------------------------
		public SqlInt32 iSoLuong
		{
			// Quantity is stored as given; no range check on negative or zero values is made here.
			get { return m_iSoLuong; }
			set { m_iSoLuong = value; }
		}
		
		/// <summary>
		/// Runs a lookup keyed by the pair m_iID_BienBanGD and m_iID_ChungLoaiTS rather than by
		/// m_iID. It returns the result table without copying any row into the fields, so callers
		/// inspect the table, for example its row count, themselves.
		/// </summary>
		public DataTable BienBan_GiamDinh_CT_Ktra_Id()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_BienBan_GiamDinh_CT_Ktra_Id]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// The returned table is named "BienBan_GiamDinh", unlike the tables from SelectOne and
			// SelectAll.
			DataTable dtbResult = new DataTable("BienBan_GiamDinh");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection=m_scoMainConnection ;

			try 
			{
				// Both key fields must be set before the call; a Null one is sent as NULL.
				sqlCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iErrorCode));
				
				// A local connection is opened and closed here. A provider's connection is used as
				// it is, and the command joins its pending transaction.
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}	
				else
				{
					if( m_cpMainConnectionProvider.bIsTransactionPending )
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Fill returns only after the reader is closed, so the output parameter read below
				// is available.
				sdaAdapter.Fill( dtbResult );

				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;
								  
				if( m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_CT_Ktra_Id' reported the ErrorCode: " + m_iErrorCode);
				}
					
				return dtbResult;
			}
			catch (Exception ex) 
			{			
				throw new Exception("clsBienBan_GiamDinh_CT::BienBan_GiamDinh_CT_Ktra_Id::Error occured.", ex);
			}
			finally 
			{
				if( m_bMainConnectionIsCreatedLocal )
					m_scoMainConnection.Close();			
				sqlCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// Deletes by the pair m_iID_BienBanGD and m_iID_ChungLoaiTS instead of by m_iID, so one
		/// call can remove every detail row the procedure matches for that pair. It returns true or
		/// throws, like Delete.
		/// </summary>
		public bool Delete_WID_BienBanGD_ID_ChungLoaiTS()
		{ 
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_BienBan_GiamDinh_CT_Delete_WID_BienBanGD_ID_ChungLoaiTS]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection=m_scoMainConnection ;
			
			try 
			{
				
					sqlCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
				sqlCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed,m_iID_ChungLoaiTS));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed,m_iErrorCode));

				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}	
				else
				{
					if( m_cpMainConnectionProvider.bIsTransactionPending )
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				// No row count is checked, so a pair that matches nothing still returns true
				// unless the procedure sets a non-zero error code.
				sqlCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;
								  
				if( m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_CT_Delete_WID_BienBanGD_ID_ChungLoaiTS' reported the ErrorCode: " + m_iErrorCode);
				}
					
				return true;
			}
			catch (Exception ex) 
			{			
				throw new Exception("clsBienBan_GiamDinh::Delete_WID_BienBanGD_ID_ChungLoaiTS::Error occured.", ex);
			}
			finally 
			{
				// Same cleanup as the other methods: a provider's connection and its transaction
				// are left for the provider to close or commit.
				if( m_bMainConnectionIsCreatedLocal )
					m_scoMainConnection.Close();					
				sqlCommand.Dispose();
			}
		}
		
	}// end of clsBienBan_GiamDinh_CT	
}
