/*
 * Maps one table's rows to stored procedure calls through fields on this object. A caller sets the
 * fields through the properties, then calls a method. Each method builds a SqlCommand for one
 * dbo.pr_PD_QuyenDuyet_* procedure and binds the fields as parameters. It opens the inherited
 * connection only when it was created locally; otherwise it joins the connection provider's
 * pending transaction. After the call it reads the @iErrorCode output and throws a wrapped
 * exception when that code is non-zero. Insert and SelectOne write values back into the fields, so
 * later Update or Delete calls on the same object target that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// Interaction class for Stored Procedures for SQL Server Table [dbo].[PD_QuyenDuyet]
	/// </summary>
	public class clsPD_QuyenDuyet : clsDBInteractionTaiSan
	{
		#region private member variables
		
		private SqlInt32 m_iID_ThietLap;
		private SqlInt32 m_iID_ThietLapOld;
		private SqlInt32 m_iID;
		/// <summary>
		/// Sent as NVarChar with size 50; unlike the SqlInt32 fields, its property accepts
		/// SqlString.Null, which goes to the procedure as a database NULL.
		/// </summary>
		private SqlString m_sMaNhanVien;
		#endregion
		#region constructor
		
		/// <summary>
		/// All SqlInt32 fields start as SqlInt32.Null, the struct default, and the property setters
		/// reject Null, so a field can hold Null only until it is first assigned.
		/// </summary>
		public clsPD_QuyenDuyet():base()
		{
		}
		
		#endregion

		/// <summary>
		/// Sends ID_ThietLap and MaNhanVien and stores the generated key in m_iID; it either
		/// returns true or throws, never false.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_PD_QuyenDuyet_Insert]";
			stCommand.CommandType = System.Data.CommandType.StoredProcedure;
			stCommand.Connection = this.m_scoMainConnection;

			try
			{
				// Size 4, precision 10 and scale 0 describe an int; the empty source column and
				// Proposed row version matter only to DataAdapter updates, not to this direct
				// call.
				stCommand.Parameters.Add(new SqlParameter("@iID_ThietLap", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ThietLap));
				stCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMaNhanVien));
				// With Output direction the procedure supplies the value, so m_iID here only fixes
				// the parameter's Sql type for reading back.
				stCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// open connection only if it has been created locally
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					// Opening here is paired with the Close in finally; a connection supplied by a
					// provider is left in whatever state its owner holds it.
					this.m_scoMainConnection.Open();
				}
				else
				{
					// check whether a DB Transaction is pending then apply it to command!
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						// A command on a connection with a pending local transaction must carry
						// that transaction, or ADO.NET refuses to execute it.
						stCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//-----------------------------------------------------------
				// RUN QUERY
				//-----------------------------------------------------------
				stCommand.ExecuteNonQuery();

				// The cast holds because the parameter was created with a SqlInt32 value, so the
				// provider returns the output as SqlInt32 as well.
				m_iID = (SqlInt32)stCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)stCommand.Parameters["@iErrorCode"].Value;

				// The comparison yields a SqlBoolean; a NULL error code gives SqlBoolean.Null,
				// which is not true, so only a non-null, non-zero code throws.
				if(m_iErrorCode != (SqlInt32)0)
				{
					// This exception is caught just below and wrapped again, so callers see the
					// Insert message with this one as InnerException.
					throw new Exception("Stored Procedure 'pr_PD_QuyenDuyet_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				// Wrap it and rethrow
				throw new Exception("clsPD_QuyenDuyet::Insert::Error occured.", exc);
			}
			finally
			{
				// close only if it has been successfully opened here
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					// Runs on success and failure alike, so a locally created connection is never
					// left open after an exception.
					this.m_scoMainConnection.Close();
				};
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Overwrites the row whose key is m_iID with the current ID_ThietLap and MaNhanVien; m_iID
		/// must already hold a key, for example from Insert or SelectOne.
		/// </summary>
		public override bool Update()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_PD_QuyenDuyet_Update]";
			stCommand.CommandType = System.Data.CommandType.StoredProcedure;
			stCommand.Connection = this.m_scoMainConnection;

			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				stCommand.Parameters.Add(new SqlParameter("@iID_ThietLap", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ThietLap));
				stCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMaNhanVien));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// open connection only if it has been created locally
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// check whether a DB Transaction is pending then apply it to command!
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//-----------------------------------------------------------
				// RUN QUERY
				//-----------------------------------------------------------
				stCommand.ExecuteNonQuery();

				// The return value is not read; only @iErrorCode decides success here.
				m_iErrorCode = (SqlInt32)stCommand.Parameters["@iErrorCode"].Value;

				if(m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_PD_QuyenDuyet_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				// Wrap it and rethrow
				throw new Exception("clsPD_QuyenDuyet::Update::Error occured.", exc);
			}
			finally
			{
				// close only if it has been successfully opened here
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				};
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Passes both the new and the old ID_ThietLap values to one procedure call; set
		/// iID_ThietLapOld and iID_ThietLap before calling, since neither is filled by any select
		/// here.
		/// </summary>
		public bool UpdateAllWID_ThietLapLogic()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_PD_QuyenDuyet_UpdateAllWID_ThietLapLogic]";
			stCommand.CommandType = System.Data.CommandType.StoredProcedure;
			stCommand.Connection = this.m_scoMainConnection;

			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_ThietLap", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ThietLap));
				stCommand.Parameters.Add(new SqlParameter("@iID_ThietLapOld", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ThietLapOld));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// open connection only if it has been created locally
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// check whether a DB Transaction is pending then apply it to command!
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//-----------------------------------------------------------
				// RUN QUERY
				//-----------------------------------------------------------
				stCommand.ExecuteNonQuery();

				// No row count is checked, so a call that touches no rows still returns true when
				// the procedure reports code 0.
				m_iErrorCode = (SqlInt32)stCommand.Parameters["@iErrorCode"].Value;

				if(m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_PD_QuyenDuyet_UpdateAllWID_ThietLapLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				// Wrap it and rethrow
				throw new Exception("clsPD_QuyenDuyet::UpdateAllWID_ThietLapLogic::Error occured.", exc);
			}
			finally
			{
				// close only if it has been successfully opened here
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				};
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Sends only m_iID; the fields keep their values after the row is deleted.
		/// </summary>
		public override bool Delete()
		{
			// Delete, like the other methods, swallows no error: every failure leaves as an
			// exception wrapped with the method name.
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_PD_QuyenDuyet_Delete]";
			stCommand.CommandType = System.Data.CommandType.StoredProcedure;
			stCommand.Connection = this.m_scoMainConnection;

			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// open connection only if it has been created locally
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// check whether a DB Transaction is pending then apply it to command!
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//-----------------------------------------------------------
				// RUN QUERY
				//-----------------------------------------------------------
				stCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)stCommand.Parameters["@iErrorCode"].Value;

				if(m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_PD_QuyenDuyet_Delete' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				// Wrap it and rethrow
				throw new Exception("clsPD_QuyenDuyet::Delete::Error occured.", exc);
			}
			finally
			{
				// close only if it has been successfully opened here
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				stCommand.Dispose();
			}
		}

		/// <summary>
		/// Fetches the row keyed by m_iID, returns it as a table and copies the first row back into
		/// the fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_PD_QuyenDuyet_SelectOne]";
			stCommand.CommandType = System.Data.CommandType.StoredProcedure;

			DataTable dtbResult = new DataTable("PD_QuyenDuyet");
			// The adapter holds this same command object, so the connection and transaction
			// assigned below still apply when Fill runs.
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(stCommand);
			
			stCommand.Connection = this.m_scoMainConnection;

			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// open connection only if it has been created locally
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// check whether a DB Transaction is pending then apply it to command!
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//-----------------------------------------------------------
				// RUN QUERY
				//-----------------------------------------------------------
				sdaAdapter.Fill(dtbResult);

				// Fill reads and closes the result set first, which is what makes the output
				// parameter readable at this point.
				m_iErrorCode = (SqlInt32)stCommand.Parameters["@iErrorCode"].Value;

				if(m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_PD_QuyenDuyet_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// With zero rows the fields keep their earlier values; with several rows only the
				// first is copied.
				if(dtbResult.Rows.Count > 0)
				{
					// ID and ID_ThietLap are unboxed through int with no DBNull check, so a NULL
					// in either column throws InvalidCastException, which is then wrapped;
					// MaNhanVien is checked and maps DBNull to SqlString.Null.
					this.m_iID = (SqlInt32)(int)dtbResult.Rows[0]["ID"];
					this.m_iID_ThietLap = (SqlInt32)(int)dtbResult.Rows[0]["ID_ThietLap"];
					this.m_sMaNhanVien = dtbResult.Rows[0]["MaNhanVien"] != System.DBNull.Value ? (SqlString)((string)dtbResult.Rows[0]["MaNhanVien"]) : SqlString.Null;
				}

				// The table is returned even when empty, so callers must check Rows.Count to tell
				// a missing key from a found one.
				return dtbResult;
			}
			catch(Exception exc)
			{
				// Wrap it and rethrow
				throw new Exception("clsPD_QuyenDuyet::SelectOne::Error occured.", exc);
			}
			finally
			{
				// close only if it has been successfully opened here
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				stCommand.Dispose();
				// The adapter is disposed along with the command, since each call builds its own
				// pair.
				sdaAdapter.Dispose();
			}
		}

		/// <summary>
		/// Takes no input fields and changes none except m_iErrorCode; every row comes back in one
		/// table named PD_QuyenDuyet.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_PD_QuyenDuyet_SelectAll]";
			stCommand.CommandType = System.Data.CommandType.StoredProcedure;

			DataTable dtbResult = new DataTable("PD_QuyenDuyet");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(stCommand);
			
			stCommand.Connection = this.m_scoMainConnection;

			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// open connection only if it has been created locally
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// check whether a DB Transaction is pending then apply it to command!
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//-----------------------------------------------------------
				// RUN QUERY
				//-----------------------------------------------------------
				sdaAdapter.Fill(dtbResult);

				m_iErrorCode = (SqlInt32)stCommand.Parameters["@iErrorCode"].Value;

				if(m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_PD_QuyenDuyet_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

				return dtbResult;
			}
			catch(Exception exc)
			{
				// Wrap it and rethrow
				throw new Exception("clsPD_QuyenDuyet::SelectAll::Error occured.", exc);
			}
			finally
			{
				// close only if it has been successfully opened here
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				stCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}

		/// <summary>
		/// Returns the rows filtered by the procedure on m_iID_ThietLap without copying any of them
		/// into the fields.
		/// </summary>
		public DataTable SelectAllWID_ThietLapLogic()
		{
			SqlCommand stCommand = new SqlCommand();
			stCommand.CommandText = "dbo.[pr_PD_QuyenDuyet_SelectAllWID_ThietLapLogic]";
			stCommand.CommandType = System.Data.CommandType.StoredProcedure;

			DataTable dtbResult = new DataTable("PD_QuyenDuyet");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(stCommand);
			
			stCommand.Connection = this.m_scoMainConnection;

			try
			{
				stCommand.Parameters.Add(new SqlParameter("@iID_ThietLap", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ThietLap));
				stCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// open connection only if it has been created locally
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// check whether a DB Transaction is pending then apply it to command!
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						stCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				//-----------------------------------------------------------
				// RUN QUERY
				//-----------------------------------------------------------
				sdaAdapter.Fill(dtbResult);

				m_iErrorCode = (SqlInt32)stCommand.Parameters["@iErrorCode"].Value;

				if(m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_PD_QuyenDuyet_SelectAllWID_ThietLapLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				// An empty table here is a normal result, not an error.
				return dtbResult;
			}
			catch(Exception exc)
			{
				// Wrap it and rethrow
				throw new Exception("clsPD_QuyenDuyet::SelectAllWID_ThietLapLogic::Error occured.", exc);
			}
			finally
			{
				// close only if it has been successfully opened here
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				stCommand.Dispose();
				sdaAdapter.Dispose();
			}
		}
		#region public properties
		
		/// <summary>
		/// A setter that throws on Null keeps Update, Delete and SelectOne from sending a NULL key
		/// once a value has been assigned.
		/// </summary>
		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				if(value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}
				m_iID = value;
			}
		}

		/// <summary>
		/// Same Null guard as iID; the value feeds Insert, Update and both ID_ThietLap procedures.
		/// </summary>
		public SqlInt32 iID_ThietLap
		{
			get
			{
				return m_iID_ThietLap;
			}
			set
			{
				if(value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_ThietLap", "iID_ThietLap can't be NULL");
				}
				m_iID_ThietLap = value;
			}
		}

		/// <summary>
		/// Only way to set m_iID_ThietLapOld; needed before UpdateAllWID_ThietLapLogic, which
		/// otherwise sends the default Null.
		/// </summary>
		public SqlInt32 iID_ThietLapOld
		{
			get
			{
				return m_iID_ThietLapOld;
			}
			set
			{
				if(value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_ThietLapOld", "iID_ThietLapOld can't be NULL");
				}
				m_iID_ThietLapOld = value;
			}
		}

		/// <summary>
		/// No guard, so assigning SqlString.Null stores a database NULL on the next Insert or
		/// Update.
		/// </summary>
		public SqlString sMaNhanVien
		{
			get
			{
				return m_sMaNhanVien;
			}
			set
			{
				m_sMaNhanVien = value;
			}
		}

		#endregion
	}
}
