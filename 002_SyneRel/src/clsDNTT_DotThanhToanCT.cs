using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;
namespace SyneRel
{
	/// <summary>
	/// Each instance holds one detail line that ties a payment request (DeNghiThanhToan) to a
	/// payment batch (DotThanhToan). Each method sends the matching fields to one stored procedure.
	/// A SqlInt32 field never set is SqlInt32.Null and is sent as NULL.
	/// </summary>
	public class clsDNTT_DotThanhToanCT : clsDBInteractionTaiSan
	{
		//Contructor
		public clsDNTT_DotThanhToanCT()
		{
		}

		//Private variables
		private SqlInt32 m_iIdDeNghiThanhToan;
		private SqlInt32 m_iIdDotThanhToan;
		private SqlInt32 m_iIdDotThanhToanOld;
		private SqlInt32 m_iID;
		private SqlString m_sGhiChu;

				// Methods
		public override bool Insert()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "dbo.[pr_DNTT_DotThanhToanCT_Insert]";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			objSqlCommand.Connection = m_scoMainConnection;

			try
			{
				// Add all parameters
				objSqlCommand.Parameters.Add( new SqlParameter("@iidDotThanhToan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDotThanhToan));
				objSqlCommand.Parameters.Add( new SqlParameter("@iidDeNghiThanhToan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDeNghiThanhToan));
				// With Size 100, a longer note is cut to its first 100 characters before it is
				// sent. A 150-character note is stored as the first 100, with no error.
				objSqlCommand.Parameters.Add( new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				// @iID is an output only. The value passed in is ignored, and after execution
				// m_iID holds the key the procedure reports for the new row.
				objSqlCommand.Parameters.Add( new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				objSqlCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				/*
				* If the connection is created locally just open the connection
				* else if the connection is created in try catch area of client means transaction is pending so assign the pending 
				* transaction to the command object
				*/
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// With a connection supplied from outside, this class never opens it, so it
					// must already be open. The command joins the provider's transaction only when
					// one is pending; otherwise it runs on that connection with no transaction.
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//Execute Command
				objSqlCommand.ExecuteNonQuery();
				
				// Assign output parameters
				m_iID = (SqlInt32)objSqlCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

				// Check if procedure is executed successfully or not
				if (m_iErrorCode != 0)
				{
					// This exception is thrown inside the try, so the catch below wraps it again.
					// The caller gets the general "Insert::Error" message, and the stored
					// procedure's error code is in InnerException.
					throw (new Exception("Stored Procedure 'pr_DNTT_DotThanhToanCT_Insert' reported the ErrorCode: " + m_iErrorCode));
				}

			}
			catch (Exception objException)
			{
				throw (new Exception("clsDNTT_DotThanhToanCT::Insert::Error occured.", objException));
			}
			finally
			{
				// If the connection is created in this class then only close it
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				//clean up
				objSqlCommand.Dispose();
			}

			//return result
			return true;
		}

		/// <summary>
		/// Update finds the row by m_iID and overwrites its batch, request and note, so all four
		/// fields must be set first. A note left Null is written as NULL.
		/// </summary>
		public override bool Update()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "dbo.[pr_DNTT_DotThanhToanCT_Update]";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			objSqlCommand.Connection = m_scoMainConnection;

			try
			{
				// Add all parameters
				objSqlCommand.Parameters.Add( new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				objSqlCommand.Parameters.Add( new SqlParameter("@iidDotThanhToan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDotThanhToan));
				objSqlCommand.Parameters.Add( new SqlParameter("@iidDeNghiThanhToan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDeNghiThanhToan));
				objSqlCommand.Parameters.Add( new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				objSqlCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				/*
				* If the connection is created locally just open the connection
				* else if the connection is created in try catch area of client means transaction is pending so assign the pending 
				* transaction to the command object
				*/
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//Execute Command
				objSqlCommand.ExecuteNonQuery();
				
				// Assign output parameters
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

				// Check if procedure is executed successfully or not
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DNTT_DotThanhToanCT_Update' reported the ErrorCode: " + m_iErrorCode));
				}

			}
			catch (Exception objException)
			{
				throw (new Exception("clsDNTT_DotThanhToanCT::Update::Error occured.", objException));
			}
			finally
			{
				// If the connection is created in this class then only close it
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				//clean up
				objSqlCommand.Dispose();
			}

			//return result
			return true;
		}

		/// <summary>
		/// Moves every line of batch m_iIdDotThanhToanOld to batch m_iIdDotThanhToan in one
		/// procedure call. Both ids must be set; m_iID and the request id are not sent.
		/// </summary>
		public bool UpdateAllWidDotThanhToanLogic()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "dbo.[pr_DNTT_DotThanhToanCT_UpdateAllWidDotThanhToanLogic]";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			objSqlCommand.Connection = m_scoMainConnection;

			try
			{
				// Add all parameters
				objSqlCommand.Parameters.Add( new SqlParameter("@iidDotThanhToan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDotThanhToan));
				objSqlCommand.Parameters.Add( new SqlParameter("@iidDotThanhToanOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDotThanhToanOld));
				objSqlCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				/*
				* If the connection is created locally just open the connection
				* else if the connection is created in try catch area of client means transaction is pending so assign the pending 
				* transaction to the command object
				*/
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//Execute Command
				objSqlCommand.ExecuteNonQuery();
				
				// Assign output parameters
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

				// Check if procedure is executed successfully or not
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DNTT_DotThanhToanCT_UpdateAllWidDotThanhToanLogic' reported the ErrorCode: " + m_iErrorCode));
				}

			}
			catch (Exception objException)
			{
				throw (new Exception("clsDNTT_DotThanhToanCT::UpdateAllWidDotThanhToanLogic::Error occured.", objException));
			}
			finally
			{
				// If the connection is created in this class then only close it
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				//clean up
				objSqlCommand.Dispose();
			}

			//return result
			return true;
		}

		/// <summary>
		/// Delete sends only m_iID. No other field is needed or changed.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "dbo.[pr_DNTT_DotThanhToanCT_Delete]";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			objSqlCommand.Connection = m_scoMainConnection;

			try
			{
				// Add all parameters
				objSqlCommand.Parameters.Add( new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				objSqlCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				/*
				* If the connection is created locally just open the connection
				* else if the connection is created in try catch area of client means transaction is pending so assign the pending 
				* transaction to the command object
				*/
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//Execute Command
				objSqlCommand.ExecuteNonQuery();
				
				// Assign output parameters
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

				// Check if procedure is executed successfully or not
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DNTT_DotThanhToanCT_Delete' reported the ErrorCode: " + m_iErrorCode));
				}

			}
			catch (Exception objException)
			{
				throw (new Exception("clsDNTT_DotThanhToanCT::Delete::Error occured.", objException));
			}
			finally
			{
				// If the connection is created in this class then only close it
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				//clean up
				objSqlCommand.Dispose();
			}

			//return result
			return true;
		}

		/// <summary>
		/// SelectOne loads the row for m_iID into the fields and also returns the table. The
		/// adapter is built before the connection is set, which works because it holds the same
		/// command object.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "dbo.[pr_DNTT_DotThanhToanCT_SelectOne]";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbOutput = new DataTable( "DNTT_DotThanhToanCT" );
			SqlDataAdapter sdaAdapter = new SqlDataAdapter( objSqlCommand );
			
			objSqlCommand.Connection = m_scoMainConnection;

			try
			{
				// Add all parameters
				objSqlCommand.Parameters.Add( new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				objSqlCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				/*
				* If the connection is created locally just open the connection
				* else if the connection is created in try catch area of client means transaction is pending so assign the pending 
				* transaction to the command object
				*/
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//Execute Command
				sdaAdapter.Fill( dtbOutput );
			
				// The output parameter is read only after Fill, because SQL Server sends output
				// values after the result set, and Fill consumes the whole result set first.
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

				// Check if procedure is executed successfully or not
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DNTT_DotThanhToanCT_SelectOne' reported the ErrorCode: " + m_iErrorCode));
				}

				// Assign values to local properties
				if(dtbOutput.Rows.Count > 0)
				{
					// These casts assume ID, idDotThanhToan and idDeNghiThanhToan are never NULL
					// in the row; a DBNull there makes the cast throw. Only GhiChu is checked for
					// DBNull and maps to SqlString.Null.
					m_iID = (int)dtbOutput.Rows[0]["ID"];
					m_iIdDotThanhToan = (int)dtbOutput.Rows[0]["idDotThanhToan"];
					m_iIdDeNghiThanhToan = (int)dtbOutput.Rows[0]["idDeNghiThanhToan"];
					m_sGhiChu = dtbOutput.Rows[0]["GhiChu"] == System.DBNull.Value ? SqlString.Null : (string)dtbOutput.Rows[0]["GhiChu"];
				}

				// The finally block still runs after this return, so a local connection is closed
				// before the caller gets the table.
				return dtbOutput;
			}
			catch (Exception objException)
			{
				   throw (new Exception("clsDNTT_DotThanhToanCT::SelectOne::Error occured.", objException));
			}
			finally
			{
				// If the connection is created in this class then only close it
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				//clean up
				objSqlCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}

		/// <summary>
		/// SelectAll returns every line and does not change any field of this instance.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "dbo.[pr_DNTT_DotThanhToanCT_SelectAll]";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbOutput = new DataTable( "DNTT_DotThanhToanCT" );
			SqlDataAdapter sdaAdapter = new SqlDataAdapter( objSqlCommand );
			
			objSqlCommand.Connection = m_scoMainConnection;

			try
			{
				// Add all parameters
				objSqlCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				/*
				* If the connection is created locally just open the connection
				* else if the connection is created in try catch area of client means transaction is pending so assign the pending 
				* transaction to the command object
				*/
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//Execute Command
				sdaAdapter.Fill( dtbOutput );
			
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

				// Check if procedure is executed successfully or not
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DNTT_DotThanhToanCT_SelectAll' reported the ErrorCode: " + m_iErrorCode));
				}

				return dtbOutput;
			}
			catch (Exception objException)
			{
				   throw (new Exception("clsDNTT_DotThanhToanCT::SelectAll::Error occured.", objException));
			}
			finally
			{
				// If the connection is created in this class then only close it
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				//clean up
				objSqlCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}

		/// <summary>
		/// Lists the lines of batch m_iIdDotThanhToan only. Only this field is sent, so it must be
		/// set first.
		/// </summary>
		public DataTable SelectAllWidDotThanhToanLogic()
		{
			SqlCommand objSqlCommand = new SqlCommand();
			objSqlCommand.CommandText = "dbo.[pr_DNTT_DotThanhToanCT_SelectAllWidDotThanhToanLogic]";
			objSqlCommand.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbOutput = new DataTable( "DNTT_DotThanhToanCT" );
			SqlDataAdapter sdaAdapter = new SqlDataAdapter( objSqlCommand );
			
			objSqlCommand.Connection = m_scoMainConnection;

			try
			{
				// Add all parameters
				objSqlCommand.Parameters.Add( new SqlParameter("@iidDotThanhToan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDotThanhToan));
				objSqlCommand.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				/*
				* If the connection is created locally just open the connection
				* else if the connection is created in try catch area of client means transaction is pending so assign the pending 
				* transaction to the command object
				*/
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
					{
						objSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//Execute Command
				sdaAdapter.Fill( dtbOutput );
			
				m_iErrorCode = (SqlInt32)objSqlCommand.Parameters["@iErrorCode"].Value;

				// Check if procedure is executed successfully or not
				if (m_iErrorCode != 0)
				{
					throw (new Exception("Stored Procedure 'pr_DNTT_DotThanhToanCT_SelectAllWidDotThanhToanLogic' reported the ErrorCode: " + m_iErrorCode));
				}

				return dtbOutput;
			}
			catch (Exception objException)
			{
				   throw (new Exception("clsDNTT_DotThanhToanCT::SelectAllWidDotThanhToanLogic::Error occured.", objException));
			}
			finally
			{
				// If the connection is created in this class then only close it
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				//clean up
				objSqlCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}

		//Public Properties
		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				// A Null id is rejected here. The only way to send NULL for an id is to leave the
				// field unset.
				if(((SqlInt32)value).IsNull)
					throw (new System.ArgumentOutOfRangeException("iID", "iID can't be NULL"));
				
				m_iID = value;
			}
		}
		public SqlInt32 iIdDotThanhToan
		{
			get
			{
				return m_iIdDotThanhToan;
			}
			set
			{
				if(((SqlInt32)value).IsNull)
					throw (new System.ArgumentOutOfRangeException("iIdDotThanhToan", "iIdDotThanhToan can't be NULL"));
				
				m_iIdDotThanhToan = value;
			}
		}
		/// <summary>
		/// This is used only by UpdateAllWidDotThanhToanLogic, as the batch the lines are moved
		/// away from.
		/// </summary>
		public SqlInt32 iIdDotThanhToanOld
		{
			get
			{
				return m_iIdDotThanhToanOld;
			}
			set
			{
				if(((SqlInt32)value).IsNull)
					throw (new System.ArgumentOutOfRangeException("iIdDotThanhToanOld", "iIdDotThanhToanOld can't be NULL"));
				
				m_iIdDotThanhToanOld = value;
			}
		}
		public SqlInt32 iIdDeNghiThanhToan
		{
			get
			{
				return m_iIdDeNghiThanhToan;
			}
			set
			{
				if(((SqlInt32)value).IsNull)
					throw (new System.ArgumentOutOfRangeException("iIdDeNghiThanhToan", "iIdDeNghiThanhToan can't be NULL"));
				
				m_iIdDeNghiThanhToan = value;
			}
		}
		/// <summary>
		/// Unlike the id properties, the note accepts Null, which is stored as NULL.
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
	}

}//end of namespace QUASANIX
