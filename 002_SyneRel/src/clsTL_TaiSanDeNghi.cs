/*
 * Maps one record to private SqlTypes fields and moves it to and from SQL Server through the
 * dbo.pr_TL_TaiSanDeNghi_* stored procedures. Insert, Update, Delete, SelectOne and SelectAll
 * share one pattern: build a SqlCommand from the fields and run it on the inherited
 * m_scoMainConnection. If m_bMainConnectionIsCreatedLocal is set, the method opens and closes that
 * connection itself; otherwise the command joins the provider's pending transaction. After each
 * call the @iErrorCode output is checked, and a nonzero value throws. Update, Delete and SelectOne
 * find their row by m_lID, so lID must be set or loaded first. ThemMoi instead goes through
 * clsDB_Helper with plain parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace SyneRel
{
	/// <summary>
	/// Object Representation of Table dbo.TL_TaiSanDeNghi
	/// </summary>
	public class clsTL_TaiSanDeNghi : FENRIDOR.clsDBInteractionTaiSan
	{
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public clsTL_TaiSanDeNghi() : base()
		{
		}
		
		
		/// <summary>
		/// This Method Creates New Entry in the database for this TL_TaiSanDeNghi Object.
		/// </summary>
		/// <returns>True is Successful</returns>
		public override bool Insert()
		{
			// The command is created before the try so that the finally block can always dispose
			// it, whether the call succeeds or throws.
			SqlCommand l_scmdCommand = new SqlCommand();
			l_scmdCommand.CommandText = "dbo.[pr_TL_TaiSanDeNghi_Insert]";
			l_scmdCommand.CommandType = CommandType.StoredProcedure;
			l_scmdCommand.Connection = m_scoMainConnection; 
			
			try
			{	 
				// Only the last constructor argument matters in practice: each input takes the
				// current field value, and no DataAdapter update uses the source column or row
				// version.
				l_scmdCommand.Parameters.Add(new SqlParameter("@iidTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdTaiSan));
				l_scmdCommand.Parameters.Add(new SqlParameter("@iidLoaiDeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiDeNghi));
				l_scmdCommand.Parameters.Add(new SqlParameter("@bisTiepNhan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsTiepNhan));
				// The Size of 500 caps the input, so a reason text longer than 500 characters is
				// truncated to 500 before it is sent.
				l_scmdCommand.Parameters.Add(new SqlParameter("@sLyDo", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLyDo));
				// @lID is an output parameter, so the procedure supplies the new key and the
				// current m_lID is not used as input.
				l_scmdCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Output, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
				l_scmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				// Only a connection this object created is opened here. A shared connection is
				// assumed to be open already, and the command joins its pending transaction so the
				// insert commits or rolls back with the rest of that work.
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();	
				}
				else
				{
					//Enlist Command in Current Transaction, if Any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						l_scmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				l_scmdCommand.ExecuteNonQuery();

				// Outputs are read only after ExecuteNonQuery, and the new key is stored back so
				// that a later Update or Delete targets the inserted row.
				m_lID =  (SqlInt64) l_scmdCommand.Parameters["@lID"].Value;
				m_iErrorCode = (SqlInt32) l_scmdCommand.Parameters["@iErrorCode"].Value;
				// A nonzero code throws inside the try, so the catch below wraps it again and the
				// caller finds this message as the InnerException.
				if( m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_TL_TaiSanDeNghi_Insert' reported the ErrorCode: " + m_iErrorCode );
					
				// Failure never returns false; it always throws, so the true result carries no
				// extra information.
				return true;
			}
			catch( Exception l_excException)
			{
				// Every failure is rewrapped with the method name, including connection errors,
				// SQL errors and the error-code exception; the original is kept as InnerException.
				throw new Exception("clsTL_TaiSanDeNghi::Insert::Error occured.", l_excException);
			}
			finally
			{
				// Runs on success and after a throw. A shared connection is left open for its
				// owner to close.
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();	
				}
				l_scmdCommand.Dispose();
			}
		}


		/// <summary>
		/// This Method Updates the Modified Entry in the database for this TL_TaiSanDeNghi Object.
		/// </summary>
		/// <returns>True is Successful</returns>
		public override bool Update()
		{
			SqlCommand l_scmdCommand = new SqlCommand();
			l_scmdCommand.CommandText = "dbo.[pr_TL_TaiSanDeNghi_Update]";
			l_scmdCommand.CommandType = CommandType.StoredProcedure;
			l_scmdCommand.Connection = m_scoMainConnection; 
			
			try
			{	 
				// The row is identified by m_lID, and every other column is written from the
				// fields as they stand, so unset fields are sent as they are rather than skipped.
				l_scmdCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
				l_scmdCommand.Parameters.Add(new SqlParameter("@iidTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdTaiSan));
				l_scmdCommand.Parameters.Add(new SqlParameter("@iidLoaiDeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiDeNghi));
				l_scmdCommand.Parameters.Add(new SqlParameter("@bisTiepNhan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsTiepNhan));
				l_scmdCommand.Parameters.Add(new SqlParameter("@sLyDo", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLyDo));
				l_scmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();	
				}
				else
				{
					//Enlist Command in Current Transaction, if Any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						l_scmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				l_scmdCommand.ExecuteNonQuery();

				// The same error-code check as in Insert; a nonzero value ends in the wrapped
				// exception.
				m_iErrorCode = (SqlInt32) l_scmdCommand.Parameters["@iErrorCode"].Value;
				if( m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_TL_TaiSanDeNghi_Update' reported the ErrorCode: " + m_iErrorCode );
					
				return true;
			}
			catch( Exception l_excException)
			{
				throw new Exception("clsTL_TaiSanDeNghi::Update::Error occured.", l_excException);
			}
			finally
			{
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();	
				}
				l_scmdCommand.Dispose();
			}
		}


		/// <summary>
		/// This Method Deletes the Specified Entry for this TL_TaiSanDeNghi Object.
		/// </summary>
		/// <returns>True if Successful</returns>
		/// <remarks>dbo.[pr_TL_TaiSanDeNghi_Delete]</remarks>
		public override bool Delete()
		{
			SqlCommand l_scmdCommand = new SqlCommand();
			l_scmdCommand.CommandText = "dbo.[pr_TL_TaiSanDeNghi_Delete]";
			l_scmdCommand.CommandType = CommandType.StoredProcedure;
			l_scmdCommand.Connection = m_scoMainConnection; 
			
			try
			{	 
				// Delete needs only the key; the other fields are neither sent nor cleared
				// afterwards.
				l_scmdCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
				l_scmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();	
				}
				else
				{
					//Enlist Command in Current Transaction, if Any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						l_scmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				l_scmdCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32) l_scmdCommand.Parameters["@iErrorCode"].Value;
				if( m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_TL_TaiSanDeNghi_Delete' reported the ErrorCode: " + m_iErrorCode );
					
				return true;
			}
			catch( Exception l_excException)
			{
				throw new Exception("clsTL_TaiSanDeNghi::Delete::Error occured.", l_excException);
			}
			finally
			{
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();	
				}
				l_scmdCommand.Dispose();
			}
		}


		
		/// <summary>
		/// This Method Selects one entry by its ID into this TL_TaiSanDeNghi Object.
		/// </summary>
		/// <returns>DataTable if Successful</returns>
		/// <remarks>dbo.[pr_TL_TaiSanDeNghi_SelectOne]</remarks>
		public override DataTable SelectOne()
		{
			SqlCommand l_scmdCommand = new SqlCommand();
			l_scmdCommand.CommandText = "dbo.[pr_TL_TaiSanDeNghi_SelectOne]";
			l_scmdCommand.CommandType = CommandType.StoredProcedure;
			// The returned table is named TL_TaiSanDeNghi whether or not any rows come back.
			DataTable l_dtDataTable = new DataTable("TL_TaiSanDeNghi");
			// The adapter runs the same command, so it uses the connection and transaction
			// assigned below.
			SqlDataAdapter l_sdaDataAdapter = new SqlDataAdapter(l_scmdCommand);
			l_scmdCommand.Connection = m_scoMainConnection; 
			
			try
			{	 
				l_scmdCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
				l_scmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();	
				}
				else
				{
					//Enlist Command in Current Transaction, if Any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						l_scmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}


				// The error code is read after Fill because output parameter values are only
				// available once the result rows have been consumed.
				l_sdaDataAdapter.Fill(l_dtDataTable);
				m_iErrorCode = (SqlInt32) l_scmdCommand.Parameters["@iErrorCode"].Value;
				if( m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_TL_TaiSanDeNghi_SelectOne' reported the ErrorCode: " + m_iErrorCode);


				// When no row matches, the fields keep their previous values and an empty table is
				// returned without any error.
				if(l_dtDataTable.Rows.Count>0)
				{
					// ID is cast without a DBNull check. The other columns map DBNull to the
					// SqlTypes Null value, so a null column reads back as IsNull instead of
					// failing the cast.
					m_lID = (SqlInt64)((long)l_dtDataTable.Rows[0]["ID"]);

					m_iIdTaiSan = (l_dtDataTable.Rows[0]["idTaiSan"]==System.DBNull.Value)?SqlInt32.Null:(SqlInt32)((int)l_dtDataTable.Rows[0]["idTaiSan"]);
					m_iIdLoaiDeNghi = (l_dtDataTable.Rows[0]["idLoaiDeNghi"]==System.DBNull.Value)?SqlInt32.Null:(SqlInt32)((int)l_dtDataTable.Rows[0]["idLoaiDeNghi"]);
					m_bIsTiepNhan = (l_dtDataTable.Rows[0]["isTiepNhan"]==System.DBNull.Value)?SqlBoolean.Null:(SqlBoolean)((bool)l_dtDataTable.Rows[0]["isTiepNhan"]);
					// For example, a NULL LyDo becomes SqlString.Null, and a later Update sends
					// that field back unchanged.
					m_sLyDo = (l_dtDataTable.Rows[0]["LyDo"]==System.DBNull.Value)?SqlString.Null:(SqlString)((string)l_dtDataTable.Rows[0]["LyDo"]);
				}

				return l_dtDataTable;
			}
			catch( Exception l_excException)
			{
				throw new Exception("clsTL_TaiSanDeNghi::SelectOne::Error occured.", l_excException);
			}
			finally
			{
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();	
				}
				l_scmdCommand.Dispose();
				// The adapter is disposed as well as the command, because both were created for
				// this single call.
				l_sdaDataAdapter.Dispose();
			}
		}


		/// <summary>
		/// This Method Selects all the entries in this TL_TaiSanDeNghi Object.
		/// </summary>
		/// <returns>DataTable if Successful</returns>
		/// <remarks>dbo.[pr_TL_TaiSanDeNghi_SelectAll]</remarks>
		public override DataTable SelectAll()
		{
			SqlCommand l_scmdCommand = new SqlCommand();
			l_scmdCommand.CommandText = "dbo.[pr_TL_TaiSanDeNghi_SelectAll]";
			l_scmdCommand.CommandType = CommandType.StoredProcedure;
			DataTable l_dtDataTable = new DataTable("TL_TaiSanDeNghi");
			SqlDataAdapter l_sdaDataAdapter = new SqlDataAdapter(l_scmdCommand);
			l_scmdCommand.Connection = m_scoMainConnection; 
			
			try
			{	 
				// SelectAll sends no key; its only parameter is the error-code output.
				l_scmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();	
				}
				else
				{
					//Enlist Command in Current Transaction, if Any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						l_scmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}


				l_sdaDataAdapter.Fill(l_dtDataTable);
				m_iErrorCode = (SqlInt32) l_scmdCommand.Parameters["@iErrorCode"].Value;
				if( m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_TL_TaiSanDeNghi_SelectAll' reported the ErrorCode: " + m_iErrorCode);


				// All rows are returned in the table, and no field of this object is changed.
				return l_dtDataTable;
			}
			catch( Exception l_excException)
			{
				throw new Exception("clsTL_TaiSanDeNghi::SelectAll::Error occured.", l_excException);
			}
			finally
			{
				if( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();	
				}
				l_scmdCommand.Dispose();
				l_sdaDataAdapter.Dispose();
			}
		}

		#region Public Properties
		
		/// <summary>
		/// Allows Access to the lID Property 
		/// </summary>
		public SqlInt64 lID
		{
			get
			{
				return m_lID;
			}
			set
			{
				// The key is the only property that rejects Null, and it throws
				// ArgumentOutOfRangeException; the other setters accept SqlTypes Null values.
				if(((SqlInt64)(value)).IsNull )
					throw new System.ArgumentOutOfRangeException("lID","lID can't be NULL");
				m_lID = value;
			}
		}

		
		/// <summary>
		/// Allows Access to the iIdTaiSan Property 
		/// </summary>
		public SqlInt32 iIdTaiSan
		{
			get
			{
				return m_iIdTaiSan;
			}
			set
			{
				m_iIdTaiSan = value;
			}
		}

		
		/// <summary>
		/// Allows Access to the iIdLoaiDeNghi Property 
		/// </summary>
		public SqlInt32 iIdLoaiDeNghi
		{
			get
			{
				return m_iIdLoaiDeNghi;
			}
			set
			{
				m_iIdLoaiDeNghi = value;
			}
		}

		
		/// <summary>
		/// Allows Access to the bIsTiepNhan Property 
		/// </summary>
		public SqlBoolean bIsTiepNhan
		{
			get
			{
				return m_bIsTiepNhan;
			}
			set
			{
				m_bIsTiepNhan = value;
			}
		}

		
		/// <summary>
		/// Allows Access to the sLyDo Property 
		/// </summary>
		public SqlString sLyDo
		{
			get
			{
				return m_sLyDo;
			}
			set
			{
				m_sLyDo = value;
			}
		}
		#endregion
		
		
		#region Private Instance Fields
		
		/// <summary>
		/// These fields start as the default SqlTypes struct, which is Null, so a property that was
		/// never set or loaded reports IsNull.
		/// </summary>
		private SqlInt64 m_lID;
		private SqlBoolean m_bIsTiepNhan;
		private SqlInt32 m_iIdLoaiDeNghi;
		private SqlInt32 m_iIdTaiSan;
		private SqlString m_sLyDo;
		#endregion

		#region NghiepVu
		/// <summary>
		/// Passes the four values with types inferred from the CLR values and returns the
		/// procedure's result table. It reads and writes none of the private fields, and it hands
		/// no connection or transaction from this object to the helper.
		/// </summary>
		public DataTable ThemMoi(int idTaiSan, int loaiDeNghi,bool bCheck,int idDeNghiCN)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });
				lstPara.Add(new SqlParameter { ParameterName = "@loaiDeNghi", Value = loaiDeNghi });
				lstPara.Add(new SqlParameter { ParameterName = "@bCheck", Value = bCheck });
				lstPara.Add(new SqlParameter { ParameterName = "@idDeNghiCN", Value = idDeNghiCN });
				clsDB_Helper helper = new clsDB_Helper();
				// The procedure name is passed without the dbo. prefix that the other methods use.
				DataTable dt = helper.ExcuteStore("pr_TL_TaiSanDeNghi_ThemMoi", lstPara);
				return dt;
			}
			catch (Exception ex)
			{
				// The wrapper message names the stored procedure rather than this class, and the
				// helper's exception is kept as InnerException.
				throw new Exception("pr_TL_TaiSanDeNghi_ThemMoi::Error occured.", ex);
			}
		}
		#endregion
	}
}
