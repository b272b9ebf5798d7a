/*
 * Maps one row of the HD_SuDung_ChiTiet table onto private SqlTypes fields and reads or writes it
 * through stored procedures, using the connection and transaction state inherited from
 * clsDBInteractionTaiSan. Callers set fields through the properties, then call a method; each
 * method copies the fields it needs into SqlParameters, runs the procedure, reads the output
 * @iErrorCode and throws when it is non-zero. Insert writes the new key back into m_iID, and
 * SelectOne copies the first returned row into the fields, so one instance can be loaded, edited
 * and saved in turn. When m_bMainConnectionIsCreatedLocal is set, each call opens and closes the
 * connection itself; otherwise it joins the provider's pending transaction, if there is one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
namespace SyneRel
{
	/// <summary>
	/// Description: 
	/// Class inherits from FENRIDOR.clsDBInteractionTaiSan, which has all the database related stuff.
	/// Provides rich set of database related member functions such as Insert(), Update(), Delete(), SelectOne(), SelectAll()
	/// Database table specific stuff such as Insert(), Update(), Delete(), SelectOne(), SelectAll() are defined in this class
	/// Table specific properties are read/write
	/// </summary>
	/// 
	public class clsHD_SuDung_ChiTiet : FENRIDOR.clsDBInteractionTaiSan
	{
		#region Private Properties 

		/// <summary>
		/// Sent as input by Insert, Update, UpdateAllWID_ChucNangLogic and
		/// SelectAllWID_ChucNangLogic; SelectOne sets it to SqlInt32.Null when the column holds
		/// DBNull.
		/// </summary>
		private SqlInt32	m_iID_ChucNang;
		/// <summary>
		/// Read only by UpdateAllWID_ChucNangLogic, which sends it beside m_iID_ChucNang; no method
		/// in this class assigns it except its property setter.
		/// </summary>
		private SqlInt32	m_iID_ChucNangOld;
		private SqlInt32	m_iID;
		/// <summary>
		/// Sent as nvarchar with size -1, which SqlClient treats as nvarchar(max), so no length
		/// bound is applied here.
		/// </summary>
		private SqlString	m_sMoTa;
		/// <summary>
		/// Sent with a declared size of 50, so at most 50 characters are passed to the procedure.
		/// </summary>
		private SqlString	m_sTenChucNang_Con;


		#endregion // End of Private Properties
	
		#region Constructor

		/// <summary>
		/// Constructor for class clsHD_SuDung_ChiTiets
		/// </summary>
		public clsHD_SuDung_ChiTiet() : base()
		{
		}		

		#endregion // End of Constructor

		#region  Database Operation Methods
		/// <summary>
		/// Insert operation for table dbo.HD_SuDung_ChiTiet
		/// </summary>
		/// <remarks>
		///  This function call the stored procedure "dbo.pr_HD_SuDung_ChiTiet_Insert" with required arguments. 
		/// </remarks>
		
		public override bool Insert()
		{
			// The command is created outside the try so the finally block can always dispose it,
			// even when building parameters fails.
			SqlCommand cmd = new SqlCommand();
		   	try
		 	{  
				cmd.CommandText 	= "dbo.[pr_HD_SuDung_ChiTiet_Insert]";
			    cmd.CommandType 	= CommandType.StoredProcedure;
				cmd.Connection 		= this.m_scoMainConnection;
				try
				{
					// Each SqlParameter takes its value from the current field; a field still
					// holding a SqlTypes Null is passed as a database NULL.
					cmd.Parameters.Add(new SqlParameter("@iID_ChucNang",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID_ChucNang));
					cmd.Parameters.Add(new SqlParameter("@sTenChucNang_Con",SqlDbType.NVarChar,50,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,this.m_sTenChucNang_Con));
					cmd.Parameters.Add(new SqlParameter("@sMoTa",SqlDbType.NVarChar,-1,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,this.m_sMoTa));
					// Declared as Output, so the value passed in is ignored and the procedure's
					// key for the new row comes back here after execution.
					cmd.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iID));
					cmd.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iErrorCode));


				// When the connection belongs to this object, it is opened here and closed in the
				// finally block; when it is shared, the caller must already have opened it,
				// because this method neither opens nor closes it.
				if(this.m_bMainConnectionIsCreatedLocal == true )
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// Enlisting the command is needed because SqlClient rejects a command on a
					// connection that has an open transaction unless the command carries that
					// transaction; with no pending transaction the command runs on its own.
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmd.ExecuteNonQuery();
				// Output parameter values are only available after ExecuteNonQuery returns, so
				// m_iID and m_iErrorCode are read only at this point.
				this.m_iID = (SqlInt32)cmd.Parameters["@iID"].Value;
				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;				

				// Any non-zero code is treated as failure: for example a returned code of 5 raises
				// "...reported the ErrorCode: 5", which the catch below wraps again.
				if (this.m_iErrorCode != 0)
				{
					throw new Exception ("Stored Procedure 'pr_HD_SuDung_ChiTiet_Insert' reported the ErrorCode: "+this.m_iErrorCode);
				}

				return true;
				}
		  		catch (Exception ex1)
		  		{
			  		// Every failure, including the error-code exception above and SqlExceptions,
			  		// reaches the caller as a plain Exception naming this method, with the cause
			  		// in InnerException.
			  		throw new Exception("clsHD_SuDung_ChiTiet::Insert::Error occured.", ex1);
		  		}
			}
			finally
			{
				// Runs on success and on failure, so a locally owned connection is never left
				// open; a shared connection stays open for the caller.
				if(this.m_bMainConnectionIsCreatedLocal == true )
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}

		}
		/// <summary>
		/// Update operation for table dbo.HD_SuDung_ChiTiet
		/// </summary>
		/// <remarks>
		///  This function call the stored procedure "dbo.pr_HD_SuDung_ChiTiet_Update" with required arguments. 
		/// </remarks>
		
		public override bool Update()
		{
			SqlCommand cmd = new SqlCommand();
		   	try
		 	{  
				cmd.CommandText 	= "dbo.[pr_HD_SuDung_ChiTiet_Update]";
			    cmd.CommandType 	= CommandType.StoredProcedure;
				cmd.Connection 		= this.m_scoMainConnection;
				try
				{
					// The row is chosen by m_iID, and every other column is sent from the fields,
					// so fields not loaded or set beforehand overwrite the row with their current
					// values, including NULL.
					cmd.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID));
					cmd.Parameters.Add(new SqlParameter("@iID_ChucNang",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID_ChucNang));
					cmd.Parameters.Add(new SqlParameter("@sTenChucNang_Con",SqlDbType.NVarChar,50,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,this.m_sTenChucNang_Con));
					cmd.Parameters.Add(new SqlParameter("@sMoTa",SqlDbType.NVarChar,-1,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,this.m_sMoTa));
					cmd.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iErrorCode));


				if(this.m_bMainConnectionIsCreatedLocal == true )
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmd.ExecuteNonQuery();
				// Only the error code is read back; the fields are not refreshed from the database
				// after the update.
				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;				
				if (this.m_iErrorCode != 0)
				{
					throw new Exception ("Stored Procedure 'pr_HD_SuDung_ChiTiet_Update' reported the ErrorCode: "+this.m_iErrorCode);
				}
				return true;
				}
		  		catch (Exception ex1)
		  		{
			  		throw new Exception("clsHD_SuDung_ChiTiet::Update::Error occured.", ex1);
		  		}
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true )
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		/// Update All operation for table dbo.HD_SuDung_ChiTiet where WID_ChucNangLogic
		/// </summary>
		/// <remarks>
		///  This function call the stored procedure "dbo.pr_HD_SuDung_ChiTiet_UpdateAllWID_ChucNangLogic" with required arguments. 
		/// </remarks>
		public bool UpdateAllWID_ChucNangLogic()
		{
			SqlCommand cmd = new SqlCommand();
		   	try
		 	{   
				cmd.CommandText 	= "dbo.[pr_HD_SuDung_ChiTiet_UpdateAllWID_ChucNangLogic]";
			    cmd.CommandType 	= CommandType.StoredProcedure;
				cmd.Connection 		= this.m_scoMainConnection;
				try
				{
					// Sends both the new and the old ID_ChucNang values; set iID_ChucNangOld and
					// iID_ChucNang before calling, since m_iID is not used.
					cmd.Parameters.Add(new SqlParameter("@iID_ChucNang",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID_ChucNang));
					cmd.Parameters.Add(new SqlParameter("@iID_ChucNangOld",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID_ChucNangOld));
					cmd.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iErrorCode));


				if(this.m_bMainConnectionIsCreatedLocal == true )
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmd.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;				
				if (this.m_iErrorCode != 0)
				{
					throw new Exception ("Stored Procedure 'pr_HD_SuDung_ChiTiet_UpdateAllWID_ChucNangLogic' reported the ErrorCode: "+this.m_iErrorCode);
				}
				return true;
				}
		  		catch (Exception ex1)
		  		{
			  		throw new Exception("clsHD_SuDung_ChiTiet::UpdateAllWID_ChucNangLogic::Error occured.", ex1);
		  		}
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true )
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		/// Delete operation for table dbo.HD_SuDung_ChiTiet
		/// </summary>
		/// <remarks>
		///  This function call the stored procedure "dbo.pr_HD_SuDung_ChiTiet_Delete" with required arguments. 
		/// </remarks>
		
		public override bool Delete()
		{
			SqlCommand cmd = new SqlCommand();
		   	try
		 	{   
				cmd.CommandText 	= "dbo.[pr_HD_SuDung_ChiTiet_Delete]";
			    cmd.CommandType 	= CommandType.StoredProcedure;
				cmd.Connection 		= this.m_scoMainConnection;
				try
				{
					// Only the key is sent; the other fields are left unchanged in memory after
					// the row is deleted.
					cmd.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID));
					cmd.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iErrorCode));


				if(this.m_bMainConnectionIsCreatedLocal == true )
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmd.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;				
				if (this.m_iErrorCode != 0)
				{
					throw new Exception ("Stored Procedure 'pr_HD_SuDung_ChiTiet_Delete' reported the ErrorCode: "+this.m_iErrorCode);
				}
				return true;
				}
		  		catch (Exception ex1)
		  		{
			  		throw new Exception("clsHD_SuDung_ChiTiet::Delete::Error occured.", ex1);
		  		}
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		/// SelectOne operation for table dbo.HD_SuDung_ChiTiet
		/// </summary>
		/// <remarks>
		///  This function call the stored procedure "dbo.pr_HD_SuDung_ChiTiet_SelectOne" with required arguments. 
		/// </remarks>
		
		public override DataTable SelectOne()
		{
			// The adapter wraps this command, so Fill below runs the same parameters, connection
			// and transaction set on it.
			SqlCommand cmdSelectOne 	= new SqlCommand();
			cmdSelectOne.CommandText 	= "dbo.[pr_HD_SuDung_ChiTiet_SelectOne]";
			cmdSelectOne.CommandType 	= CommandType.StoredProcedure;
			DataTable dtHD_SuDung_ChiTiet 	= new DataTable("HD_SuDung_ChiTiet");
			SqlDataAdapter daAdapter 	= new SqlDataAdapter(cmdSelectOne);
			cmdSelectOne.Connection 	= m_scoMainConnection;

		   	try
		 	{
				try
				{
					cmdSelectOne.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID));
					cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iErrorCode));


				// Opening here keeps the connection open across Fill and the read of @iErrorCode;
				// Fill leaves a connection that it did not open itself still open.
				if(m_bMainConnectionIsCreatedLocal == true )
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmdSelectOne.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				daAdapter.Fill(dtHD_SuDung_ChiTiet);
				// Read after Fill, because the output value is returned only once the result set
				// has been consumed.
				this.m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;				
				if (this.m_iErrorCode != 0)
				{
					throw new Exception ("Stored Procedure 'pr_HD_SuDung_ChiTiet_SelectOne' reported the ErrorCode: "+this.m_iErrorCode);
				}
				//If all is well, the above Stored Procedure is supposed to return one row
				if(dtHD_SuDung_ChiTiet.Rows.Count > 0)
				{
					//Start filling up the properties of the clsHD_SuDung_ChiTiet class with the values from the above returned row
					this.m_iID = (SqlInt32)((int)dtHD_SuDung_ChiTiet.Rows[0]["ID"]);
					// Each nullable column maps DBNull to the matching SqlTypes Null, so a NULL
					// ID_ChucNang loads as SqlInt32.Null rather than failing the int cast.
					this.m_iID_ChucNang = dtHD_SuDung_ChiTiet.Rows[0]["ID_ChucNang"]==DBNull.Value?SqlInt32.Null:(SqlInt32)((int)dtHD_SuDung_ChiTiet.Rows[0]["ID_ChucNang"]);
					this.m_sTenChucNang_Con = dtHD_SuDung_ChiTiet.Rows[0]["TenChucNang_Con"]==DBNull.Value?SqlString.Null:(SqlString)((string)dtHD_SuDung_ChiTiet.Rows[0]["TenChucNang_Con"]);
					this.m_sMoTa = dtHD_SuDung_ChiTiet.Rows[0]["MoTa"]==DBNull.Value?SqlString.Null:(SqlString)((string)dtHD_SuDung_ChiTiet.Rows[0]["MoTa"]);
				}
				// With no matching row the table is returned empty and all fields keep their
				// previous values, so callers should check Rows.Count rather than the fields.
				return dtHD_SuDung_ChiTiet;
		  		}
		  		catch (Exception ex1)
		  		{
			  		throw new Exception("clsHD_SuDung_ChiTiet::SelectOne::Error occured.", ex1);
		  		}
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}
				cmdSelectOne.Dispose();
				daAdapter.Dispose();
			}
		}
		/// <summary>
		/// SelectAll operation for table dbo.HD_SuDung_ChiTiet
		/// </summary>
		/// <remarks>
		///  This function call the stored procedure "dbo.pr_HD_SuDung_ChiTiet_SelectAll" with required arguments. 
		/// </remarks>
		
		public override DataTable SelectAll()
		{
			SqlCommand cmd 	= new SqlCommand();
			cmd.CommandText 	= "dbo.[pr_HD_SuDung_ChiTiet_SelectAll]";
			cmd.CommandType 	= CommandType.StoredProcedure;
			DataTable dtHD_SuDung_ChiTiet 	= new DataTable("HD_SuDung_ChiTiet");
			SqlDataAdapter daAdapter 	= new SqlDataAdapter(cmd);
			cmd.Connection 	= m_scoMainConnection;

		   	try
		 	{
				try
				{
					// No filter is sent; the whole result of the procedure is returned and no
					// fields of this object are changed.
					cmd.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iErrorCode));


				if(m_bMainConnectionIsCreatedLocal == true )
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill adds every returned row; an empty result gives an empty table, not an
				// exception.
				daAdapter.Fill(dtHD_SuDung_ChiTiet);
				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;				
				if (this.m_iErrorCode != 0)
				{
					throw new Exception ("Stored Procedure 'pr_HD_SuDung_ChiTiet_SelectAll' reported the ErrorCode: "+this.m_iErrorCode);
				}
				return dtHD_SuDung_ChiTiet;
		  		}
		  		catch (Exception ex1)
		  		{
			  		throw new Exception("clsHD_SuDung_ChiTiet::SelectAll::Error occured.", ex1);
		  		}
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
				daAdapter.Dispose();
			}
		}
		/// <summary>
		/// SelectAll operation for table dbo.HD_SuDung_ChiTiet where WID_ChucNangLogic
		/// </summary>
		/// <remarks>
		///  This function call the stored procedure "dbo.pr_HD_SuDung_ChiTiet_SelectAllWID_ChucNangLogic" with required arguments. 
		/// </remarks>
		public DataTable SelectAllWID_ChucNangLogic()
		{
			SqlCommand cmd 	= new SqlCommand();
			cmd.CommandText 	= "dbo.[pr_HD_SuDung_ChiTiet_SelectAllWID_ChucNangLogic]";
			cmd.CommandType 	= CommandType.StoredProcedure;
			DataTable dtHD_SuDung_ChiTiet 	= new DataTable("HD_SuDung_ChiTiet");
			SqlDataAdapter daAdapter 	= new SqlDataAdapter(cmd);
			cmd.Connection 	= m_scoMainConnection;

		   	try
		 	{
				try
				{
					// m_iID_ChucNang is the only filter; if it is Null it is sent as a database
					// NULL.
					cmd.Parameters.Add(new SqlParameter("@iID_ChucNang",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,this.m_iID_ChucNang));
					cmd.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,this.m_iErrorCode));


				if(m_bMainConnectionIsCreatedLocal == true )
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// As in SelectAll, the rows are returned only in the DataTable, and the instance
				// fields stay as they were.
				daAdapter.Fill(dtHD_SuDung_ChiTiet);
				this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;				
				if (this.m_iErrorCode != 0)
				{
					throw new Exception ("Stored Procedure 'pr_HD_SuDung_ChiTiet_SelectAllWID_ChucNangLogic' reported the ErrorCode: "+this.m_iErrorCode);
				}
				return dtHD_SuDung_ChiTiet;
		  		}
		  		catch (Exception ex1)
		  		{
			  		throw new Exception("clsHD_SuDung_ChiTiet::SelectAllWID_ChucNangLogic::Error occured.", ex1);
		  		}
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}
				cmd.Dispose();
				daAdapter.Dispose();
			}
		}
		#endregion // End of Database Operation Methods

		#region Public Properties

		public SqlInt32 iID
		{
			get
			{
				return this.m_iID;
			}
			set
			{
				// The key is the only property that rejects Null; every other setter stores Null
				// values as given.
				if (((SqlInt32)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}
				this.m_iID = value;
			}
		}
		public SqlInt32 iID_ChucNang
		{
			get
			{
				return this.m_iID_ChucNang;
			}
			set
			{
				this.m_iID_ChucNang = value;
			}
		}
		public SqlInt32 iID_ChucNangOld
		{
			get
			{
				return this.m_iID_ChucNangOld;
			}
			set
			{
				this.m_iID_ChucNangOld = value;
			}
		}
		public SqlString sTenChucNang_Con
		{
			get
			{
				return this.m_sTenChucNang_Con;
			}
			set
			{
				this.m_sTenChucNang_Con = value;
			}
		}
		public SqlString sMoTa
		{
			get
			{
				return this.m_sMoTa;
			}
			set
			{
				this.m_sMoTa = value;
			}
		}

		#endregion //End of Public Properties
	}
}
