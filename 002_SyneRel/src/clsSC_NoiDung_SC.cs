using System;
using System.Data;
using FENRIDOR;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
	/// <summary>
	/// Represents a record of the 'SC_NoiDung_SC' table.
	/// Class inherits from clsDBInteractionTaiSan class.
	/// </summary>
	public class clsSC_NoiDung_SC : FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Both keys default to SqlInt64.Null until assigned; Insert then sends NULL for either one
		/// left unset.
		/// </summary>
		private SqlInt64 m_lId_YC;
		/// <summary>
		/// The Old keys are never sent to any procedure in this class.
		/// </summary>
		private SqlInt64 m_lId_YCOld;
		private SqlInt64 m_lId_NoiDung;
		private SqlInt64 m_lId_NoiDungOld;
		
		/// <summary>
		/// Class constructor.
		/// </summary>
		public clsSC_NoiDung_SC()
		{
		}
		
		/// <summary>
		/// Performs an Insert on a 'SC_NoiDung_SC' table.
		/// </summary>
		/// <returns>Returns True if the Insert is succesfull, if not an Exception will be thrown.</returns>
		public override Boolean Insert()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_SC_NoiDung_SC_Insert]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@lid_YC", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lId_YC));
				myCommand.Parameters.Add(new SqlParameter("@lid_NoiDung", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lId_NoiDung));
				// Insert has no output key, because the row is identified by the two keys the
				// caller supplies.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// Enlisting in the provider's transaction lets a request and its links be
						// written together, all or none.
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myCommand.ExecuteNonQuery();
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				// A nonzero code is the only failure signal from the procedure; it is wrapped with
				// the procedure name.
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_SC_NoiDung_SC_Insert' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				return true;
			}
			catch(Exception ex)
			{
				string strError = "clsSC_NoiDung_SC::Insert::Error occured.";
				// The wrapping exception hides the type of the original error; inspect
				// InnerException.
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}
		
		
		/// <summary>
		/// Reads all records from the 'SC_NoiDung_SC' table.
		/// </summary>
		/// <returns>Returns all records from the 'SC_NoiDung_SC' table in a DataTable dataset.</returns>
		public override DataTable SelectAll()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_SC_NoiDung_SC_SelectAll]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myDataTable = new DataTable("SC_NoiDung_SC");
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myAdapter.Fill(myDataTable);
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_SC_NoiDung_SC_SelectAll' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				// None of the returned rows are copied into this object's fields.
				return myDataTable;
			}
			catch(Exception ex)
			{
				string strError = "clsSC_NoiDung_SC::SelectAll::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// This method allows the database to be queried based arguments
		/// that are passed to the stored procedure
		/// </summary>
		/// <returns>Returns the requested 'SC_NoiDung_SC' values in a DataTable dataset.</returns>
		public DataTable SelectAllWid_YCLogic()
		{
			SqlCommand myCommand = new SqlCommand();
			// Filters by the request key only; set lId_YC first, otherwise NULL is sent.
			myCommand.CommandText = "dbo.[pr_SC_NoiDung_SC_SelectAllWid_YCLogic]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myDataTable = new DataTable("SC_NoiDung_SC");
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@lid_YC", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lId_YC));
				// Read only after Fill, once the result set has been consumed, because output
				// values arrive after the rows.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myAdapter.Fill(myDataTable);
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_SC_NoiDung_SC_SelectAllWid_YCLogic' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				// An empty table means no links for that request and is not treated as an error.
				return myDataTable;
			}
			catch(Exception ex)
			{
				string strError = "clsSC_NoiDung_SC::SelectAllWid_YCLogic::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// This method allows the database to be queried based arguments
		/// that are passed to the stored procedure
		/// </summary>
		/// <returns>Returns the requested 'SC_NoiDung_SC' values in a DataTable dataset.</returns>
		public DataTable SelectAllWid_NoiDungLogic()
		{
			SqlCommand myCommand = new SqlCommand();
			// Filters by the content key only; set lId_NoiDung first, otherwise NULL is sent.
			myCommand.CommandText = "dbo.[pr_SC_NoiDung_SC_SelectAllWid_NoiDungLogic]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myDataTable = new DataTable("SC_NoiDung_SC");
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				//declarations
				myCommand.Parameters.Add(new SqlParameter("@lid_NoiDung", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, m_lId_NoiDung));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				//open connection
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (true == this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//execute query
				myAdapter.Fill(myDataTable);
				//retrieve output parameters
				m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					System.Exception myException = new System.Exception
					(
						"Stored Procedure 'pr_SC_NoiDung_SC_SelectAllWid_NoiDungLogic' reported the ErrorCode: "
						+ (((SqlInt32) m_iErrorCode) + "")
					);
					throw myException;
				}
				
				// An empty table means no request uses that content item and is not an error.
				return myDataTable;
			}
			catch(Exception ex)
			{
				string strError = "clsSC_NoiDung_SC::SelectAllWid_NoiDungLogic::Error occured.";
				throw new System.Exception(strError, ex);
			}
			finally
			{
				if (false == this.m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myAdapter.Dispose();
			}
		}
		
		
		/// <summary>
		/// Public property for 'lId_YC'.
		/// This property does not allow NULL values to be passed to it.
		/// If a null value is passed to this property, an ArgumentOutOfRangeException will be thrown.
		/// An SqlInt64 value.
		/// </summary>
		public SqlInt64 lId_YC
		{
			get { return m_lId_YC; }
			set { 
					// A NULL key cannot be assigned, but a fresh object still holds Null until
					// this setter runs.
					if (value.IsNull == true)
					{
						throw new System.ArgumentOutOfRangeException("lId_YC", "lId_YC can't be NULL");
					}
					m_lId_YC = value; 
				}
		}
		
		/// <summary>
		/// Public property for 'lId_YCOld'.
		/// This property does not allow NULL values to be passed to it.
		/// If a null value is passed to this property, an ArgumentOutOfRangeException will be thrown.
		/// An SqlInt64 value.
		/// </summary>
		public SqlInt64 lId_YCOld
		{
			get { return m_lId_YCOld; }
			set { 
					// Same rule as the current key, though this value is only stored here and
					// never sent.
					if (value.IsNull == true)
					{
						throw new System.ArgumentOutOfRangeException("lId_YCOld", "lId_YCOld can't be NULL");
					}
					m_lId_YCOld = value; 
				}
		}
		
		/// <summary>
		/// Public property for 'lId_NoiDung'.
		/// This property does not allow NULL values to be passed to it.
		/// If a null value is passed to this property, an ArgumentOutOfRangeException will be thrown.
		/// An SqlInt64 value.
		/// </summary>
		public SqlInt64 lId_NoiDung
		{
			get { return m_lId_NoiDung; }
			set { 
					if (value.IsNull == true)
					{
						throw new System.ArgumentOutOfRangeException("lId_NoiDung", "lId_NoiDung can't be NULL");
					}
					m_lId_NoiDung = value; 
				}
		}
		
		/// <summary>
		/// Public property for 'lId_NoiDungOld'.
		/// This property does not allow NULL values to be passed to it.
		/// If a null value is passed to this property, an ArgumentOutOfRangeException will be thrown.
		/// An SqlInt64 value.
		/// </summary>
		public SqlInt64 lId_NoiDungOld
		{
			get { return m_lId_NoiDungOld; }
			set { 
					if (value.IsNull == true)
					{
						throw new System.ArgumentOutOfRangeException("lId_NoiDungOld", "lId_NoiDungOld can't be NULL");
					}
					m_lId_NoiDungOld = value; 
				}
		}
	}
}
