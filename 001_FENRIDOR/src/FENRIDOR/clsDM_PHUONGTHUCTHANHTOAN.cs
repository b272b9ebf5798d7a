/*
 * Maps one row of a payment-method lookup table onto stored procedures for insert, update, delete,
 * fetch-one and fetch-all. The row has an integer key, a short name, a full name and two byte
 * status values. Each method builds a stored-procedure SqlCommand on the inherited
 * m_scoMainConnection. It opens and closes that connection only when the base class created it
 * locally; otherwise it joins the provider's pending transaction. Every procedure reports through
 * an @iErrorCode output, and a nonzero value becomes an exception. Insert fills the key from the
 * database, and Update, Delete and SelectOne all use the key already held in the object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace FENRIDOR { 
public class clsDM_PHUONGTHUCTHANHTOAN: clsDBInteractionSYSDB
{
	#region Variables
	/// <summary>
	/// Row key, sent as input by Update, Delete and SelectOne and filled by Insert from the
	/// procedure's output.
	/// </summary>
	private SqlInt32 giMaPhuongThucTT; 
	private SqlString gsTenDayDu; 
	private SqlString gsTenTatPhuongThucTT; 
	private SqlByte gbyTinhTrangTonTai; 
	private SqlByte gbyTinhTrangSuDung; 
	#endregion
	#region Public Properties
	
	public SqlInt32 iMaPhuongThucTT {
                  
		get 
		{ 
			return giMaPhuongThucTT;
		}
		set 
		{
			// Only this setter rejects SqlInt32.Null; Insert and SelectOne write the field
			// directly and skip this check.
			if (value.IsNull)
				throw new ArgumentOutOfRangeException("MaPhuongThucTT", "Value for MaPhuongThucTT cannot be null");
			giMaPhuongThucTT = value;
		}
	}
	
	public SqlString sTenTatPhuongThucTT {
                  
		get 
		{ 
			return gsTenTatPhuongThucTT;
		}
		set 
		{
			gsTenTatPhuongThucTT = value;
		}
	}
	
	public SqlString sTenDayDu {
                  
		get 
		{ 
			return gsTenDayDu;
		}
		set 
		{
			gsTenDayDu = value;
		}
	}
	
	public SqlByte byTinhTrangTonTai {
                  
		get 
		{ 
			return gbyTinhTrangTonTai;
		}
		set 
		{
			gbyTinhTrangTonTai = value;
		}
	}
	
	public SqlByte byTinhTrangSuDung {
                  
		get 
		{ 
			return gbyTinhTrangSuDung;
		}
		set 
		{
			gbyTinhTrangSuDung = value;
		}
	}
	#endregion
	#region Constructor
	/// <summary>
	/// Connection state (m_scoMainConnection, the provider, the local-creation flag) comes from the
	/// base class, so nothing is set up here.
	/// </summary>
	public clsDM_PHUONGTHUCTHANHTOAN() { } 
	#endregion
	#region Public Methods 
	 
		/// <summary>
		/// Adds a row from the two names and two status values, then stores the database-generated
		/// key in this object; returns true or throws, never false.
		/// </summary>
		public override Boolean Insert()
		{
			SqlCommand myCommand = new SqlCommand("spDM_PHUONGTHUCTHANHTOAN_Insert");
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			Boolean blnSuccess = false;
			try
			{
				myCommand.Parameters.Add(new SqlParameter("@sTenTatPhuongThucTT", SqlDbType.NVarChar, 50,ParameterDirection.Input,false,0,0, string.Empty, DataRowVersion.Proposed, sTenTatPhuongThucTT));
				myCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 500,ParameterDirection.Input,false,0,0, string.Empty, DataRowVersion.Proposed, sTenDayDu));
				myCommand.Parameters.Add(new SqlParameter("@byTinhTrangTonTai", SqlDbType.TinyInt, 1,ParameterDirection.Input,false,3,0, string.Empty, DataRowVersion.Proposed, byTinhTrangTonTai));
				myCommand.Parameters.Add(new SqlParameter("@byTinhTrangSuDung", SqlDbType.TinyInt, 1,ParameterDirection.Input,false,3,0, string.Empty, DataRowVersion.Proposed, byTinhTrangSuDung));
				// Declared as Output; the value passed in is ignored by the procedure's contract,
				// and only the value read back after execution matters.
				myCommand.Parameters.Add(new SqlParameter("@iMaPhuongThucTT", SqlDbType.Int, 4,ParameterDirection.Output,false,10,0, string.Empty, DataRowVersion.Proposed, giMaPhuongThucTT));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4,ParameterDirection.Output,false,10,0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				// A locally created connection is opened here and closed in finally. A shared
				// connection is not opened here, and the command joins the provider's open
				// transaction so it commits or rolls back with the caller's other work.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				myCommand.ExecuteNonQuery();
				// 
				// Retrieve parameter values
				// 
				giMaPhuongThucTT = ((SqlInt32)myCommand.Parameters["@iMaPhuongThucTT"].Value);
				m_iErrorCode = ((SqlInt32)myCommand.Parameters["@iErrorCode"].Value);
				// This exception is caught just below and wrapped, so callers see the generic
				// message with this one (and the code) as InnerException.
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Loi ham gan co so du lieu Insert : " + m_iErrorCode));
				}
				// 
				// Execution successful
				// 
				blnSuccess = true;
			}
			catch (Exception ex)
			{
				// Every failure, including a nonzero @iErrorCode, leaves as a new Exception
				// wrapping the original, which is why blnSuccess is only ever returned as true.
				throw(new Exception("Loi ham goi co so du lieu Insert", ex));
			}
			finally
			{
				// A shared connection stays open because its lifetime belongs to the provider, not
				// to this call.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
			return blnSuccess;
		}
		/// <summary>
		/// Overwrites all four data columns of the row identified by the current key, so unset
		/// properties are sent as nulls rather than being left untouched.
		/// </summary>
		public override Boolean Update()
		{
			SqlCommand myCommand = new SqlCommand("spDM_PHUONGTHUCTHANHTOAN_Update");
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			Boolean blnSuccess = false;
			try
			{
				myCommand.Parameters.Add(new SqlParameter("@iMaPhuongThucTT", SqlDbType.Int, 4,ParameterDirection.Input,false,10,0, string.Empty, DataRowVersion.Proposed, giMaPhuongThucTT));
				myCommand.Parameters.Add(new SqlParameter("@sTenTatPhuongThucTT", SqlDbType.NVarChar, 50,ParameterDirection.Input,false,0,0, string.Empty, DataRowVersion.Proposed, sTenTatPhuongThucTT));
				myCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 500,ParameterDirection.Input,false,0,0, string.Empty, DataRowVersion.Proposed, sTenDayDu));
				myCommand.Parameters.Add(new SqlParameter("@byTinhTrangTonTai", SqlDbType.TinyInt, 1,ParameterDirection.Input,false,3,0, string.Empty, DataRowVersion.Proposed, byTinhTrangTonTai));
				myCommand.Parameters.Add(new SqlParameter("@byTinhTrangSuDung", SqlDbType.TinyInt, 1,ParameterDirection.Input,false,3,0, string.Empty, DataRowVersion.Proposed, byTinhTrangSuDung));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4,ParameterDirection.Output,false,10,0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				myCommand.ExecuteNonQuery();
				// 
				// Retrieve parameter values
				// 
				m_iErrorCode = ((SqlInt32)myCommand.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Loi ham gan co so du lieu Update : " + m_iErrorCode));
				}
				// 
				// Execution successful
				// 
				blnSuccess = true;
			}
			catch (Exception ex)
			{
				throw(new Exception("Loi ham goi co so du lieu Update", ex));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
			return blnSuccess;
		}
		/// <summary>
		/// Only the key is sent; the other properties keep their values after a successful delete.
		/// </summary>
		public override Boolean Delete()
		{
			SqlCommand myCommand = new SqlCommand("spDM_PHUONGTHUCTHANHTOAN_Delete");
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			Boolean blnSuccess = false;
			try
			{
				myCommand.Parameters.Add(new SqlParameter("@iMaPhuongThucTT", SqlDbType.Int, 4,ParameterDirection.Input,false,10,0, string.Empty, DataRowVersion.Proposed, giMaPhuongThucTT));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4,ParameterDirection.Output,false,10,0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				myCommand.ExecuteNonQuery();
				// 
				// Retrieve parameter values
				// 
				m_iErrorCode = ((SqlInt32)myCommand.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Loi ham gan co so du lieu Delete : " + m_iErrorCode));
				}
				// 
				// Execution successful
				// 
				blnSuccess = true;
			}
			catch (Exception ex)
			{
				throw(new Exception("Loi ham goi co so du lieu Delete", ex));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
			return blnSuccess;
		}
		/// <summary>
		/// Fetches the row for the current key and also copies its columns into this object's
		/// properties, so it both returns data and mutates state.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand myCommand = new SqlCommand("spDM_PHUONGTHUCTHANHTOAN_SelectOne");
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbTemp = new DataTable("ResultTable");
			// The adapter holds the same command object, so the Connection and Parameters set
			// afterwards still apply when Fill runs.
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				myCommand.Parameters.Add(new SqlParameter("@iMaPhuongThucTT", SqlDbType.Int, 4,ParameterDirection.Input,false,10,0, string.Empty, DataRowVersion.Proposed, giMaPhuongThucTT));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4,ParameterDirection.Output,false,10,0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Output parameters such as @iErrorCode are only readable after Fill has consumed
				// and closed the result reader.
				myDataAdapter.Fill(dtbTemp);
				// 
				// Retrieve parameter values
				// 
				m_iErrorCode = ((SqlInt32)myCommand.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Loi ham gan co so du lieu SelectOne : " + m_iErrorCode));
				}
				// 
				// Set values retrieved to Output parameters and properties
				// 
				if (dtbTemp.Rows.Count > 0)
				{
			// The key column is cast without a DBNull check, unlike the columns below; a null key
			// here would throw an InvalidCastException that gets wrapped by the catch.
			giMaPhuongThucTT = ((Int32)(dtbTemp.Rows[0]["iMaPhuongThucTT"]));
			// DBNull maps to SqlString.Null, so a missing short name shows as
			// sTenTatPhuongThucTT.IsNull == true rather than an empty string.
			sTenTatPhuongThucTT = (dtbTemp.Rows[0]["sTenTatPhuongThucTT"]==System.DBNull.Value) ? SqlString.Null : ((String)(dtbTemp.Rows[0]["sTenTatPhuongThucTT"]));
			sTenDayDu = (dtbTemp.Rows[0]["sTenDayDu"]==System.DBNull.Value) ? SqlString.Null : ((String)(dtbTemp.Rows[0]["sTenDayDu"]));
			// Status values come back as Byte; a database value of 1 becomes SqlByte 1, and DBNull
			// becomes SqlByte.Null.
			byTinhTrangTonTai = (dtbTemp.Rows[0]["byTinhTrangTonTai"]==System.DBNull.Value) ? SqlByte.Null : ((Byte)(dtbTemp.Rows[0]["byTinhTrangTonTai"]));
			byTinhTrangSuDung = (dtbTemp.Rows[0]["byTinhTrangSuDung"]==System.DBNull.Value) ? SqlByte.Null : ((Byte)(dtbTemp.Rows[0]["byTinhTrangSuDung"]));
				}
				// 
				// Return DataTable
				// 
				return dtbTemp;
			}
			catch (Exception ex)
			{
				throw(new Exception("Loi ham goi co so du lieu SelectOne", ex));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				// Both command and adapter are disposed even on success; the returned DataTable is
				// not tied to them and stays usable.
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}
		/// <summary>
		/// Returns every row the procedure yields; unlike SelectOne it sends no key and leaves this
		/// object's properties unchanged.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand myCommand = new SqlCommand("spDM_PHUONGTHUCTHANHTOAN_SelectAll");
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbTemp = new DataTable("ResultTable");
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				// @iErrorCode is the only parameter, and its value is checked only after Fill has
				// finished reading all rows.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4,ParameterDirection.Output,false,10,0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				myDataAdapter.Fill(dtbTemp);
				// 
				// Retrieve parameter values
				// 
				m_iErrorCode = ((SqlInt32)myCommand.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw(new Exception("Loi ham gan co so du lieu SelectAll : " + m_iErrorCode));
				}
				// 
				// Return DataTable
				// 
				return dtbTemp;
			}
			catch (Exception ex)
			{
				throw(new Exception("Loi ham goi co so du lieu SelectAll", ex));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}
	#endregion
 } 
}
