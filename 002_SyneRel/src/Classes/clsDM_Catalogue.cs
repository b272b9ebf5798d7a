/*
 * Wraps one DM_Catalogue row in four SqlTypes fields and moves it to and from SQL Server through
 * stored procedures. Each data method builds a fresh SqlCommand, binds the fields as parameters,
 * runs it on the inherited connection, then reads the @iErrorCode output and throws when it is
 * non-zero. When the connection is created locally the method opens and closes it itself;
 * otherwise it expects the caller to have opened it, and it joins the connection provider's
 * pending transaction if there is one. Insert stores the new ID_Catalogue, which Update, Delete
 * and SelectOne then use as their key. SelectOne copies the fetched row back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel.Classes
{
	/// <summary>
	/// Represents a record of the DM_Catalogue Index  
	/// </summary>
	public class clsDM_Catalogue: FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Each field starts as its type's SQL null until it is set through a property or loaded by
		/// SelectOne, and a field still null is sent to the procedure as a database null.
		/// </summary>
		private SqlBoolean	m_bTinhTrangTonTai;
		private SqlInt32	m_iID_Catalogue;
		private SqlString	m_sTen_Catalogue;
		private SqlDateTime	m_daNgay_CapNhat;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public clsDM_Catalogue(): base()
		{
		}

		/// <summary>
		/// Insert one record in the DM_Catalogue  table
		/// </summary>
		public override bool Insert()
		{
			//Create instance of Command Object
			SqlCommand myCommand  = new SqlCommand();

			//Mark the Command as a SP
			myCommand.CommandText = "dbo.[pr_DM_Catalogue_Insert]";
			myCommand.CommandType = CommandType.StoredProcedure;
			
			//Connection Object
			myCommand.Connection  = m_scoMainConnection;		
			
			try
			{				
				// Size 50 caps the characters transmitted, so a longer name is cut to its first 50
				// characters by SqlClient rather than rejected here.
				myCommand.Parameters.Add( new SqlParameter("@sTen_Catalogue", SqlDbType.NVarChar,50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen_Catalogue) );
				myCommand.Parameters.Add( new SqlParameter("@daNgay_CapNhat", SqlDbType.SmallDateTime,4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_CapNhat) );
				myCommand.Parameters.Add( new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai) );

				// This is an output parameter, so the procedure hands the key back through it; the
				// key is read into m_iID_Catalogue after execution.
				myCommand.Parameters.Add( new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue) );
                
				// The procedure reports its status through this output, and the check below treats
				// any value other than zero as failure, so it must be read after the call
				// completes.
				myCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );
				
				//Execute the command
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					// With a borrowed connection the method does not open it, and the command must
					// carry the provider's transaction because SqlClient rejects a command on a
					// connection with an open transaction unless the command is enlisted in it.
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				myCommand.ExecuteNonQuery();
				
				//Retrieve the output parameters
					
				m_iID_Catalogue =(SqlInt32)myCommand.Parameters["@iID_Catalogue"].Value;
				// Storing the returned key lets the same object go straight to Update, Delete or
				// SelectOne without setting iID_Catalogue by hand.
				m_iErrorCode =(SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				if( m_iErrorCode != 0 )
				{
					// This throw sits inside the try, so the catch below wraps it as well; callers
					// see the generic message, and the error code is in the inner exception.
					throw new Exception("Stored Procedure 'pr_DM_Catalogue_Insert' reported the ErrorCode: " + m_iErrorCode );
				}
				
				return true;
			}
			catch( Exception exc )
			{
				throw new Exception("clsDM_Catalogue::Insert::Error occured.", exc);
			}
			finally
			{
				// Only a connection this method opened is closed; a provider's connection stays
				// open for the next command in its transaction.
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				myCommand.Dispose();
			}
		}
		

		/// <summary>
		/// Updates one record in the DM_Catalogue Table
		/// </summary>
		public override bool Update()
		{
			//Create instance of Command Object
			SqlCommand myCommand  = new SqlCommand();

			//Mark the Command as a SPROC
			myCommand.CommandText = "dbo.[pr_DM_Catalogue_Update]";
			myCommand.CommandType = CommandType.StoredProcedure;

			//Connection Object
			myCommand.Connection=m_scoMainConnection;
			
			try
			{
				// ID_Catalogue picks the row to change and must be set beforehand, through the
				// property, Insert or SelectOne; the other three fields are passed as the new
				// values.
				myCommand.Parameters.Add( new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue));
				myCommand.Parameters.Add( new SqlParameter("@sTen_Catalogue", SqlDbType.NVarChar,50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen_Catalogue) );
				myCommand.Parameters.Add( new SqlParameter("@daNgay_CapNhat", SqlDbType.SmallDateTime,4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_CapNhat) );
				myCommand.Parameters.Add( new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai) );
				
				myCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );
				
				//Execute the command
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				myCommand.ExecuteNonQuery();
				
				//Retrieve the output parameters
				m_iErrorCode =(SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				// Failure is decided only by the procedure's error code, so the result gives no
				// separate signal for a key that matched no row.
				if( m_iErrorCode != 0 )
				{
					throw new Exception("Stored Procedure 'pr_DM_Catalogue_Update' reported the ErrorCode: " + m_iErrorCode );
				}
				
				return true;
			}
			catch( Exception exc )
			{
				throw new Exception("clsDM_Catalogue::Update::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				myCommand.Dispose();
			}
		}
		

		/// <summary>
		/// Deletes one record from the DM_Catalogue Table by its ID_Catalogue
		/// </summary>
		public override bool Delete()
		{
			//Create instance of Command Object
			SqlCommand myCommand  = new SqlCommand();

			//Mark the Command as a SPROC
			myCommand.CommandText = "dbo.[pr_DM_Catalogue_Delete]";
			myCommand.CommandType = CommandType.StoredProcedure;
			
			//Connection Object
			myCommand.Connection=m_scoMainConnection;
			
			try
			{
				// Only the key is sent, and the object's other fields keep their values after the
				// delete.
				myCommand.Parameters.Add( new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue));
				myCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );
				
				//Execute the command
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				myCommand.ExecuteNonQuery();

				//Retrieve the output parameters
				m_iErrorCode =(SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				if( m_iErrorCode != 0 )
				{
					throw new Exception("Stored Procedure 'pr_DM_Catalogue_Delete' reported the ErrorCode: " + m_iErrorCode );
				}
				
				return true;
			}
			catch( Exception exc )
			{
				throw new Exception("clsDM_Catalogue::Delete::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				myCommand.Dispose();
			}
		}
		

		/// <summary>
		/// Selects only ONE record from the database, the selected record is determined by the primary key(s)
		/// </summary>
		public override System.Data.DataTable SelectOne()
		{
			//Create instance of Command Object
			SqlCommand myCommand  = new SqlCommand();

			//Mark the Command as a SPROC
			myCommand.CommandText = "dbo.[pr_DM_Catalogue_SelectOne]";
			myCommand.CommandType = CommandType.StoredProcedure;

			DataTable dtReturn = new DataTable("DM_Catalogue");
			// The adapter keeps a reference to this command, so the connection and parameters set
			// afterwards still apply when Fill runs.
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);

			//Connection Object
			myCommand.Connection=m_scoMainConnection;
			
			try
			{				
				myCommand.Parameters.Add( new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue));
                
				myCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );
				
				//Execute the command
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Fill closes its reader before returning, which is what makes the output
				// parameter readable on the next line. If the borrowed connection is closed at
				// this point, Fill opens it and closes it again itself.
				myDataAdapter.Fill(dtReturn);
				
				//Retrieve the output parameters
				m_iErrorCode =(SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				if( m_iErrorCode != 0 )
				{
					throw new Exception("Stored Procedure 'pr_DM_Catalogue_SelectOne' reported the ErrorCode: " + m_iErrorCode );
				}
				
				// An empty result leaves every field unchanged, so the caller has to check the
				// returned table's row count to tell that no record matched.
				if(dtReturn.Rows.Count > 0)
				{
					// Only the first row is copied. These direct casts throw if a column holds
					// DBNull, and the catch then reports that as a SelectOne error.
					m_iID_Catalogue				= (int)dtReturn.Rows[0]["ID_Catalogue"];
					m_sTen_Catalogue				= (string)dtReturn.Rows[0]["Ten_Catalogue"];
					m_daNgay_CapNhat				= (DateTime)dtReturn.Rows[0]["Ngay_CapNhat"];
					m_bTinhTrangTonTai				= (bool)dtReturn.Rows[0]["TinhTrangTonTai"];
				}

				// The same row is available both in the returned table and in the fields, so
				// callers may use either.
				return dtReturn;
			}
			catch( Exception exc )
			{
				throw new Exception("clsDM_Catalogue::SelectOne::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				myCommand.Dispose();
				// Disposing the adapter does not dispose the returned table, which stays usable by
				// the caller.
				myDataAdapter.Dispose();
			}
		}
		

		/// <summary>
		/// Selects ALL records from the DM_Catalogue Table
		/// </summary>
		public override System.Data.DataTable SelectAll()
		{
			//Create instance of Command Object
			SqlCommand myCommand  = new SqlCommand();

			//Mark the Command as a SPROC
			myCommand.CommandText = "dbo.[pr_DM_Catalogue_SelectAll]";
			myCommand.CommandType = CommandType.StoredProcedure;

			// A query with no rows comes back as an empty table rather than null.
			DataTable dtReturn = new DataTable("DM_Catalogue");
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);

			//Connection Object
			myCommand.Connection=m_scoMainConnection;
			
			try
			{				
				// The error code is the only parameter, so no field of this object affects which
				// rows are returned.
				myCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );
				
				//Execute the command
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				myDataAdapter.Fill(dtReturn);
				
				//Retrieve the output parameters
				m_iErrorCode =(SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				if( m_iErrorCode != 0 )
				{
					throw new Exception("Stored Procedure 'pr_DM_Catalogue_SelectAll' reported the ErrorCode: " + m_iErrorCode );
				}
				
				return dtReturn;
			}
			catch( Exception exc )
			{
				throw new Exception("clsDM_Catalogue::SelectAll::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}


		/// <summary>
		/// Follows the SelectAll pattern with a separate list procedure; it reads no field of the
		/// object and changes only m_iErrorCode.
		/// </summary>
		public DataTable Select_DanhSach_Catalog()
		{
			//Create instance of Command Object
			SqlCommand myCommand  = new SqlCommand();
			//Mark the Command as a SPROC
			myCommand.CommandText = "dbo.[pr_DM_Catalogue_Select_DanhSach_Catalog]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtReturn = new DataTable("DM_Catalogue");
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			//Connection Object
			myCommand.Connection=m_scoMainConnection;
			try
			{				
				myCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );
				//Execute the command
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				myDataAdapter.Fill(dtReturn);
				//Retrieve the output parameters
				m_iErrorCode =(SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				if( m_iErrorCode != 0 )
				{
					throw new Exception("Stored Procedure 'pr_DM_Catalogue_Select_DanhSach_Catalog' reported the ErrorCode: " + m_iErrorCode );
				}
				return dtReturn;
			}
			catch( Exception exc )
			{
				throw new Exception("clsDM_Catalogue::Select_DanhSach_Catalog::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}


		#region Public Properties
		
		/// <summary>
		/// Each setter rejects SQL null with ArgumentOutOfRangeException, so a null reaches the
		/// database only from a field that was never assigned.
		/// </summary>
		public SqlInt32  iID_Catalogue
		{
			get {return m_iID_Catalogue;}
			set 
			{
				// A plain int assigned here converts implicitly to a non-null SqlInt32, so the
				// check fails only for SqlInt32.Null.
				if(((SqlInt32) value).IsNull)
					throw new ArgumentOutOfRangeException("iID_Catalogue", "iID_Catalogue can't be NULL");
				else
					m_iID_Catalogue = value;
			}
		}
		
		public SqlString  sTen_Catalogue
		{
			get {return m_sTen_Catalogue;}
			set 
			{
				// A C# null string converts implicitly to SqlString.Null and is therefore rejected
				// here as well.
				if(((SqlString) value).IsNull)
					throw new ArgumentOutOfRangeException("sTen_Catalogue", "sTen_Catalogue can't be NULL");
				else
					m_sTen_Catalogue = value;
			}
		}
		
		public SqlDateTime  daNgay_CapNhat
		{
			get {return m_daNgay_CapNhat;}
			set 
			{
				// The range of dates the server column accepts is not checked in this setter; only
				// null is rejected.
				if(((SqlDateTime) value).IsNull)
					throw new ArgumentOutOfRangeException("daNgay_CapNhat", "daNgay_CapNhat can't be NULL");
				else
					m_daNgay_CapNhat = value;
			}
		}
		
		public SqlBoolean  bTinhTrangTonTai
		{
			get {return m_bTinhTrangTonTai;}
			set 
			{
				// Assigning SqlBoolean.Null throws here, so a field once set can never go back to
				// null through this property.
				if(((SqlBoolean) value).IsNull)
					throw new ArgumentOutOfRangeException("bTinhTrangTonTai", "bTinhTrangTonTai can't be NULL");
				else
					m_bTinhTrangTonTai = value;
			}
		}


		#endregion

	}
}
