/*
 * Maps one DM_LOAINGHIEPVU row onto four SqlTypes fields and moves it to and from SQL Server
 * through five stored procedures. Insert, Update and Delete send the fields as parameters and run
 * the procedure, SelectOne fills a DataTable and copies its first row back into the fields, and
 * SelectAll returns every row without touching them. Every method uses the inherited connection,
 * its local-creation flag and the shared m_iErrorCode field. A locally created connection is
 * opened and closed inside each call; otherwise the call joins the provider's pending transaction,
 * if there is one. A nonzero @iErrorCode from any procedure is raised as an exception and wrapped
 * with a message naming the operation.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;
namespace FENRIDOR
	
{
	/// <summary>
/// Kế thừa lớp clsDBInteractionSYSDB
/// Provide Insert, Select, Update, Delete methods for DM_LOAINGHIEPVU.
/// Insert, Update and Delete return TRUE if successed, else throw an exception.
/// + Insert
/// + SelectOne
/// + SelectAll
/// + Update
/// + Delete
/// </summary>
public class clsDM_LOAINGHIEPVU :FENRIDOR.clsDBInteractionSYSDB
{
	#region Private member variables
	private SqlBoolean m_bTinhTrangSuDung;
	private SqlBoolean m_bTinhTrangTonTai;
	/// <summary>
	/// Key sent to every procedure except SelectAll, so it must be set before SelectOne, Update or
	/// Delete is called.
	/// </summary>
	private SqlString m_sMaLoaiNghiepVu;
	private SqlString m_sTenLoaiNghiepVu;
	

	#endregion

	#region Public property
	/// <summary>
	/// nvarchar, not null, ,
	/// Get or set sMaLoaiNghiepVu.
	/// </summary>
	public SqlString sMaLoaiNghiepVu
	{
		get
		{
			return m_sMaLoaiNghiepVu;
		}
		set
		{
			// Only SqlString.Null is refused; an empty string passes this check and is sent as is.
			if (value.IsNull)
			{
				throw (new ArgumentOutOfRangeException("sMaLoaiNghiepVu", "INVALID VALUE: sMaLoaiNghiepVu can not be NULL"));
			}
			m_sMaLoaiNghiepVu = value;
		}
	}		

	/// <summary>
	/// nvarchar, not null, ,
	/// Get or set sTenLoaiNghiepVu.
	/// </summary>
	public SqlString sTenLoaiNghiepVu
	{
		get
		{
			return m_sTenLoaiNghiepVu;
		}
		set
		{
			if (value.IsNull)
			{
				throw (new ArgumentOutOfRangeException("sTenLoaiNghiepVu", "INVALID VALUE: sTenLoaiNghiepVu can not be NULL"));
			}
			m_sTenLoaiNghiepVu = value;
		}
	}		


	/// <summary>
	/// bit, null, ,
	/// Get or set bTinhTrangSuDung.
	/// </summary>
	public SqlBoolean bTinhTrangSuDung
	{
		get
		{
			return m_bTinhTrangSuDung;
		}
		set
		{
			
			// No null check, because the column is a nullable bit: SqlBoolean.Null is stored and
			// later sent as a database NULL.
			m_bTinhTrangSuDung = value;
		}
	}		


	/// <summary>
	/// bit, null, 0,
	/// Get or set bTinhTrangTonTai.
	/// </summary>
	public SqlBoolean bTinhTrangTonTai
	{
		get
		{
			return m_bTinhTrangTonTai;
		}
		set
		{
			
			m_bTinhTrangTonTai = value;
		}
	}		

	#endregion

	#region Constructor
	/// <summary>
	/// Constructor for clsDM_LOAINGHIEPVU class
	/// </summary>
	public clsDM_LOAINGHIEPVU ()
	{
		
	}
	#endregion

	#region Public methods
	/// <summary>
	/// Insert values into DM_LOAINGHIEPVU table. This method take no argument. After successfull insertion, return TRUE, else throw an exception.
	/// </summary>
	/// <returns> True </returns>
	public override bool Insert()
	{
		// The command is created per call and disposed in the finally block, so no command state
		// carries over between calls.
		SqlCommand scmCommandObject = new SqlCommand();
		scmCommandObject.CommandText		= "spDM_LOAINGHIEPVU_Insert";
		scmCommandObject.CommandType		= CommandType.StoredProcedure;
		scmCommandObject.Connection 		= m_scoMainConnection;
		try
		{
			// Size 2 limits what is sent for the code, so a longer value such as "ABC" reaches the
			// procedure as "AB"; the name is limited to 100 characters the same way.
			scmCommandObject.Parameters.Add(new SqlParameter("@sMaLoaiNghiepVu", SqlDbType.NVarChar,2, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_sMaLoaiNghiepVu));
			scmCommandObject.Parameters.Add(new SqlParameter("@sTenLoaiNghiepVu", SqlDbType.NVarChar,100, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_sTenLoaiNghiepVu));
			scmCommandObject.Parameters.Add(new SqlParameter("@bTinhTrangSuDung", SqlDbType.Bit,1, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_bTinhTrangSuDung));
			scmCommandObject.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit,1, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_bTinhTrangTonTai));
			
			// Output-only parameter that the procedure fills with its status; the value of
			// m_iErrorCode passed here is not what the procedure reads.
			scmCommandObject.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output,false, (System.Byte)(10), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			// A local connection is opened here and closed in finally; a provider-owned connection
			// is used as the provider left it, and it is enlisted only when a transaction is
			// pending, otherwise the command runs outside any transaction.
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scmCommandObject.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			scmCommandObject.ExecuteNonQuery();
			// The status is copied into the shared field, so after a call it holds the last
			// procedure's code even when an exception follows.
			m_iErrorCode = (SqlInt32)scmCommandObject.Parameters["@iErrorCode"].Value;
			// A nonzero code throws here, and the catch below wraps it, so a code of 5 reaches the
			// caller as "Data insertion failed" with inner "SqlServer Error: 5".
			if((m_iErrorCode != 0))
			{
				throw new Exception("SqlServer Error: " + m_iErrorCode);
			}
			else
			{
				return true;
			}
		}
		catch (Exception e)
		{
			// Every failure, including the status exception above, leaves as this one type with
			// the original kept as InnerException.
			throw new Exception("Data insertion failed", e);
		}
		finally
		{
			// Only a connection opened by this method is closed; a provider-owned one stays open
			// for later calls in the same transaction.
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			scmCommandObject.Dispose();
		}
	}
	/// <summary>
	/// Update values into DM_LOAINGHIEPVU table. This method take no argument. After successfull updation, return TRUE, else throw an exception.
	/// </summary>
	/// <returns> True </returns>
	public override bool Update()
	{
		// Same sequence as Insert, but all four current field values are sent, so fields not set
		// since the last SelectOne go to the procedure with whatever they hold.
		SqlCommand scmCommandObject = new SqlCommand();
		scmCommandObject.CommandText		= "spDM_LOAINGHIEPVU_Update";
		scmCommandObject.CommandType		= CommandType.StoredProcedure;
		scmCommandObject.Connection 		= m_scoMainConnection;
		try
		{
			scmCommandObject.Parameters.Add(new SqlParameter("@sMaLoaiNghiepVu", SqlDbType.NVarChar,2, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_sMaLoaiNghiepVu));
			scmCommandObject.Parameters.Add(new SqlParameter("@sTenLoaiNghiepVu", SqlDbType.NVarChar,100, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_sTenLoaiNghiepVu));
			scmCommandObject.Parameters.Add(new SqlParameter("@bTinhTrangSuDung", SqlDbType.Bit,1, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_bTinhTrangSuDung));
			scmCommandObject.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit,1, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_bTinhTrangTonTai));
			
			scmCommandObject.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output,false, (System.Byte)(10), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scmCommandObject.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}

			scmCommandObject.ExecuteNonQuery();
			m_iErrorCode = (SqlInt32)scmCommandObject.Parameters["@iErrorCode"].Value;
			if((m_iErrorCode != 0))
			{
				throw new Exception("SqlServer Error: " + m_iErrorCode);
			}
			else
			{
				return true;
			}
		}
		catch (Exception e)
		{
			throw new Exception("Data updation failed", e);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			scmCommandObject.Dispose();
		}
	}
	/// <summary>
	/// Delete values from DM_LOAINGHIEPVU table. This method take no argument. After successfull delete, return TRUE, else throw an exception.
	/// </summary>
	/// <returns> True </returns>
	public override bool Delete()
	{
		SqlCommand scmCommandObject = new SqlCommand();
		scmCommandObject.CommandText		= "spDM_LOAINGHIEPVU_Delete";
		scmCommandObject.CommandType		= CommandType.StoredProcedure;
		scmCommandObject.Connection 		= m_scoMainConnection;
		try
		{
			// Only the key and the status parameter are sent; the other fields play no part in a
			// delete.
			scmCommandObject.Parameters.Add(new SqlParameter("@sMaLoaiNghiepVu", SqlDbType.NVarChar,2, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_sMaLoaiNghiepVu));
			
			scmCommandObject.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output,false, (System.Byte)(10), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scmCommandObject.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			scmCommandObject.ExecuteNonQuery();
			m_iErrorCode = (SqlInt32)scmCommandObject.Parameters["@iErrorCode"].Value;
			if((m_iErrorCode != 0))
			{
				throw new Exception("SqlServer Error: " + m_iErrorCode);
			}
			else
			{
				return true;
			}
		}
		catch (Exception e)
		{
			throw new Exception("Data deletion failed", e);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			scmCommandObject.Dispose();
		}
	}
	/// <summary>
	/// Select one row from DM_LOAINGHIEPVU table by sMaLoaiNghiepVu. Return values as a DataTable, else throw an exception.
	/// </summary>
	/// <returns> DataTable </returns>
	public override DataTable SelectOne()
	{
		SqlCommand scmCommandObject = new SqlCommand();
		scmCommandObject.CommandText		= "spDM_LOAINGHIEPVU_SelectOne";
		scmCommandObject.CommandType		= CommandType.StoredProcedure;
		DataTable dtbData		= new DataTable("DM_LOAINGHIEPVU");
		// The adapter wraps this command object, so the connection and parameters set on the
		// command afterwards are the ones Fill uses.
		SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCommandObject);
		scmCommandObject.Connection 		= m_scoMainConnection;
		try
		{
			scmCommandObject.Parameters.Add(new SqlParameter("@sMaLoaiNghiepVu", SqlDbType.NVarChar,2, ParameterDirection.Input,false, (System.Byte)(0), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_sMaLoaiNghiepVu));
			
			scmCommandObject.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output,false, (System.Byte)(10), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scmCommandObject.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			// Fill runs the procedure and reads all result rows before the status is read, because
			// output parameter values are available only once the result set has been consumed.
			sdaAdapter.Fill(dtbData);
			m_iErrorCode = (SqlInt32)scmCommandObject.Parameters["@iErrorCode"].Value;
			if((m_iErrorCode != 0))
			{
				throw new Exception("SqlServer Error: " + m_iErrorCode);
			}
			
			else
			{
				// With zero rows the fields keep their previous values and the empty table is
				// returned without an exception; with several rows only the first is copied.
				if(dtbData.Rows.Count > 0)
				{
					// Update local properties with latest data.
                    m_sMaLoaiNghiepVu = (System.String)dtbData.Rows[0]["sMaLoaiNghiepVu"];
                    m_sTenLoaiNghiepVu = (System.String)dtbData.Rows[0]["sTenLoaiNghiepVu"];
                    // The two bit columns may be NULL, so DBNull maps to SqlBoolean.Null instead
                    // of being cast.
                    m_bTinhTrangSuDung = dtbData.Rows[0]["bTinhTrangSuDung"] == DBNull.Value ? SqlBoolean.Null : (SqlBoolean)(System.Boolean)dtbData.Rows[0]["bTinhTrangSuDung"];
                    m_bTinhTrangTonTai = dtbData.Rows[0]["bTinhTrangTonTai"] == DBNull.Value ? SqlBoolean.Null : (SqlBoolean)(System.Boolean)dtbData.Rows[0]["bTinhTrangTonTai"];
				}
				return dtbData;
			}
		}
		catch (Exception e)
		{
			throw new Exception("Data fetching failed", e);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			scmCommandObject.Dispose();
            // Disposing the adapter leaves the returned DataTable usable, since its rows are held
            // in memory.
            sdaAdapter.Dispose();

		}
	}
	/// <summary>
	/// Select all rows from DM_LOAINGHIEPVU table. This method take no argument. Return values as a DataTable, else throw an exception.
	/// </summary>
	/// <returns> DataTable </returns>
	public override DataTable SelectAll()
	{
		SqlCommand scmCommandObject = new SqlCommand();
		scmCommandObject.CommandText		= "spDM_LOAINGHIEPVU_SelectAll";
		scmCommandObject.CommandType		= CommandType.StoredProcedure;
		DataTable dtbData		= new DataTable("DM_LOAINGHIEPVU");
		SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCommandObject);
		scmCommandObject.Connection 		= m_scoMainConnection;
		try
		{
			
			// Only the status parameter is needed, since no filter is passed.
			scmCommandObject.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output,false, (System.Byte)(10), (System.Byte)(0), String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scmCommandObject.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			sdaAdapter.Fill(dtbData);
			m_iErrorCode = (SqlInt32)scmCommandObject.Parameters["@iErrorCode"].Value;
			if((m_iErrorCode != 0))
			{
				throw new Exception("SqlServer Error: " + m_iErrorCode);
			}
			
			else
			{
				// All rows are returned as fetched; unlike SelectOne, the fields of this object
				// are not changed.
				return dtbData;
			}
		}
		catch (Exception e)
		{
			throw new Exception("Data fetching failed", e);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			scmCommandObject.Dispose();
            sdaAdapter.Dispose();

		}
	}

	#endregion
} // End of clsDM_LOAINGHIEPVU class
}
