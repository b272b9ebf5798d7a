/*
 * Reads and writes rows of the TL_LoaiTaiLieu table through stored procedures, with one instance
 * holding a single record in three fields. Insert, Update, Delete, SelectOne and SelectAll each
 * build a command on the inherited main connection, pass fields as parameters, and read back an
 * @iErrorCode output parameter; a non-zero code becomes an exception, which the method then wraps
 * in its own message. The connection is opened and closed inside a call only when the base class
 * marks it as created locally; otherwise the command joins the provider's pending transaction if
 * one exists. Callers set properties before a write and read them after SelectOne or Insert.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;  // Needed with the SQL server-specific data provider
using System.Data.SqlTypes;

#region Summary documentation
	///<summary>
	///Data access for the TL_LoaiTaiLieu table (document types).
	///Primary key: iID_LoaiTaiLieu
	///</summary>
#endregion
#pragma warning disable 1591

namespace FENRIDOR
{
	/// <summary>
	/// The base class supplies m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
	/// m_cpMainConnectionProvider and m_iErrorCode, which every method here shares.
	/// </summary>
	public class clsTL_LoaiTaiLieu: clsDBInteractionSYSDB
	{
#region Private variables
		//primary key : iID_LoaiTaiLieu
		private SqlInt32 _iID_LoaiTaiLieu;
		/// <summary>
		/// Sent as NVarChar(50); a field never assigned stays SqlString.Null, its struct default,
		/// and goes to the procedure as a database null.
		/// </summary>
		private SqlString _sTen_LoaiTaiLieu;
		/// <summary>
		/// Sent as NVarChar(20) by Insert and Update.
		/// </summary>
		private SqlString _sMaCT;
#endregion
		#region Constructors
		///<summary>
		///Constructor 
		///</summary>
		public clsTL_LoaiTaiLieu()
		{
		}
#endregion
		/// <summary>Insert a record into the TL_LoaiTaiLieu table. </summary>
		public override bool Insert()
		{

			// The command is disposed both in the finally block and by this using block; the
			// second call does nothing further.
			using (SqlCommand myCommand = new SqlCommand())
			{
				myCommand.CommandText = "dbo.spTL_LoaiTaiLieu_Insert";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = m_scoMainConnection;
				try
				{
					// Stored procedure parameters are matched by name, so the order of these Add
					// calls does not matter.
					myCommand.Parameters.Add(new SqlParameter("@sMaCT", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaCT));
					myCommand.Parameters.Add(new SqlParameter("@sTen_LoaiTaiLieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTen_LoaiTaiLieu));
					// Declared as output, so the procedure assigns the new key; the current field
					// value passed here is not what comes back.
					myCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiLieu", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_LoaiTaiLieu));
					myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
					// A locally created connection is opened here and closed in finally; a
					// provider-owned connection is assumed already usable and is left open.
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						// SqlClient refuses to run a command on a connection with an open
						// transaction unless the command is given that transaction.
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
					myCommand.ExecuteNonQuery();
					// Read only after ExecuteNonQuery returns, since output parameters are filled
					// once the procedure completes.
					_iID_LoaiTaiLieu = (SqlInt32)myCommand.Parameters["@iID_LoaiTaiLieu"].Value;
					m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
					// This exception is caught by the catch below and wrapped, so callers see the
					// method message with this one as InnerException.
					if (m_iErrorCode != 0)
					{
						throw new Exception("SQL-Server Stored procedure error code " + m_iErrorCode.ToString());
					}
					return true;
				}
				catch (Exception ex)
				{
					// Every failure, including connection errors and a non-zero error code, leaves
					// as a new Exception with the cause kept inside.
					throw new Exception("FENRIDOR_D.QuanLyKhoQuy.clsTL_LoaiTaiLieu.Insert failed. ", ex);
				}
				finally
				{
					// Closing runs on success and failure alike, so a local connection never stays
					// open after a call.
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					myCommand.Dispose();
				}
			}
		}//end of Insert

		/// <summary>Update a TL_LoaiTaiLieu record that matches the specified criteria.</summary>
		public override bool Update()
		{

			using (SqlCommand myCommand = new SqlCommand())
			{
				myCommand.CommandText = "dbo.spTL_LoaiTaiLieu_Update";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = m_scoMainConnection;
				try
				{
					// Update uses the key as input and overwrites both text columns with the
					// current fields, so unchanged columns must still hold their loaded values.
					myCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_LoaiTaiLieu));
					myCommand.Parameters.Add(new SqlParameter("@sMaCT", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaCT));
					myCommand.Parameters.Add(new SqlParameter("@sTen_LoaiTaiLieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTen_LoaiTaiLieu));
					myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
					myCommand.ExecuteNonQuery();
					m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
					if (m_iErrorCode != 0)
					{
						throw new Exception("SQL-Server Stored procedure error code " + m_iErrorCode.ToString());
					}
					return true;
				}
				catch (Exception ex)
				{
					throw new Exception("FENRIDOR_D.QuanLyKhoQuy.clsTL_LoaiTaiLieu.Update failed. ", ex);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					myCommand.Dispose();
				}
			}
		}//end of Update

		/// <summary>Delete the TL_LoaiTaiLieu record that matches the specified criteria.</summary>
		public override bool Delete()
		{

			using (SqlCommand myCommand = new SqlCommand())
			{
				myCommand.CommandText = "dbo.spTL_LoaiTaiLieu_Delete";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = m_scoMainConnection;
				try
				{
					// Only the key is sent; the text fields play no part in deleting.
					myCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_LoaiTaiLieu));
					myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
					myCommand.ExecuteNonQuery();
					m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

					if (m_iErrorCode != 0)
					{
						throw new Exception("SQL-Server Stored procedure error code " + m_iErrorCode.ToString());
					}
					return true;
				}
				catch (Exception ex)
				{
					throw new Exception("FENRIDOR_D.QuanLyKhoQuy.clsTL_LoaiTaiLieu.Delete failed. ", ex);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					myCommand.Dispose();
				}
			}
		}//end of Delete

		/// <summary>Get one record from the TL_LoaiTaiLieu table as DataTable.</summary>
		public override DataTable SelectOne()
		{
			using (SqlCommand myCommand = new SqlCommand())
			{
				myCommand.CommandText = "dbo.spTL_LoaiTaiLieu_SelectOne";
				myCommand.CommandType = CommandType.StoredProcedure;
				DataTable myRecord = new DataTable("record");
				// The adapter uses myCommand as its select command, so the parameters and
				// transaction set on myCommand below apply to Fill.
				SqlDataAdapter myDA = new SqlDataAdapter(myCommand);

				myCommand.Connection = m_scoMainConnection;
				try
				{
					myCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_LoaiTaiLieu));
					myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
					// Fill reads and closes its result reader before returning, which is what
					// makes @iErrorCode readable on the next line.
					myDA.Fill(myRecord);
					m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
					if (m_iErrorCode != 0)
					{
						throw new Exception("SQL-Server Stored procedure error code " + m_iErrorCode.ToString());
					}
					// With no rows the fields keep their previous values and the empty table is
					// returned without an error.
					if (myRecord.Rows.Count > 0)
					{
						// A database null in any of these columns fails the cast and is reported
						// through the wrapping catch; with several rows only the first is copied.
						_iID_LoaiTaiLieu = (SqlInt32)(int)myRecord.Rows[0]["iID_LoaiTaiLieu"];
						_sMaCT = (SqlString)(string)myRecord.Rows[0]["sMaCT"];
						_sTen_LoaiTaiLieu = (SqlString)(string)myRecord.Rows[0]["sTen_LoaiTaiLieu"];
					}
					return myRecord;
				}
				catch (Exception ex)
				{
					throw new Exception("FENRIDOR_D.QuanLyKhoQuy.clsTL_LoaiTaiLieu.SelectOne failed. ", ex);
				}
				finally
				{		
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					myCommand.Dispose();
					myDA.Dispose();
				}
			}
		}//end of SelectOne

		/// <summary>Get all records from the TL_LoaiTaiLieu table. </summary>
		public override DataTable SelectAll()
		{
				// Unlike SelectOne, this leaves the instance fields untouched and only returns the
				// table.
				using (SqlCommand myCommand = new SqlCommand())
				{
					myCommand.CommandText = "dbo.spTL_LoaiTaiLieu_SelectAll";
					myCommand.CommandType = CommandType.StoredProcedure;
					DataTable myTable = new DataTable("record");
					SqlDataAdapter myDA = new SqlDataAdapter(myCommand);

					myCommand.Connection = m_scoMainConnection;
					try
					{
						myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
						if (m_bMainConnectionIsCreatedLocal)
						{
							m_scoMainConnection.Open();
						}
						else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
						{
							myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
						myDA.Fill(myTable);
						// A non-zero code discards the filled table and throws instead of
						// returning partial data.
						m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
						if (m_iErrorCode != 0)
						{
							throw new Exception("SQL-Server Stored procedure error code " + m_iErrorCode.ToString());
						}
						return myTable;
					}
					catch (Exception ex)
					{
						throw new Exception("FENRIDOR_D.QuanLyKhoQuy.clsTL_LoaiTaiLieu.SelectAll failed. ", ex);
					}
					finally
					{
						if (m_bMainConnectionIsCreatedLocal)
						{
							m_scoMainConnection.Close();
						}
						myCommand.Dispose();
						myDA.Dispose();
					}		
				}
		}//end of SelectAll

		#region Public properties

        public SqlInt32 iID_LoaiTaiLieu
        {
            get { return _iID_LoaiTaiLieu; }
            set { 
				 // Setters reject SqlInt32.Null, so after any assignment the key holds a value;
				 // for example setting iID_LoaiTaiLieu to 7 then calling SelectOne loads row 7.
				 if ( value.IsNull )
					throw new ArgumentOutOfRangeException("iID_LoaiTaiLieu", "iID_LoaiTaiLieu cannot be null.");
				_iID_LoaiTaiLieu = value; 
            }
        }
        public SqlString sMaCT
        {
            get { return _sMaCT; }
            set { 
				 // A null code is refused here, so only an instance that never had sMaCT set can
				 // send a null to Insert or Update.
				 if ( value.IsNull )
					throw new ArgumentOutOfRangeException("sMaCT", "sMaCT cannot be null.");
				_sMaCT = value; 
            }
        }
        public SqlString sTen_LoaiTaiLieu
        {
            get { return _sTen_LoaiTaiLieu; }
            set { 
				 // Same null guard as the other setters; length is not checked here, so values
				 // longer than 50 characters reach the NVarChar(50) parameter unchanged.
				 if ( value.IsNull )
					throw new ArgumentOutOfRangeException("sTen_LoaiTaiLieu", "sTen_LoaiTaiLieu cannot be null.");
				_sTen_LoaiTaiLieu = value; 
            }
        }

        #endregion
    }//end of class clsTL_LoaiTaiLieu
}//end of namespace FENRIDOR


#pragma warning restore 1591
