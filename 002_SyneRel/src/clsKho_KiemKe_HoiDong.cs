/*
 * Maps one row of Kho_KiemKe_HoiDong onto private Sql-typed fields and runs the matching stored
 * procedures for insert, update, delete, single and list selects, and a bulk update keyed on
 * ID_KiemKe. Callers set fields through the properties first, then call a method, which copies
 * those fields into parameters and, for Insert and SelectOne, writes results back into the same
 * fields. Every method either opens and closes its own connection or runs on a provider's shared
 * connection, joining its transaction when one is pending. A non-zero @iErrorCode from any
 * procedure, like any other failure, is rethrown wrapped in an exception naming the class and
 * method.
 */
namespace SyneRel { 
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

/// <summary>
/// Inherits the connection fields (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
/// m_cpMainConnectionProvider) and m_iErrorCode from clsDBInteractionTaiSan; each method here reads
/// and writes them the same way.
/// </summary>
public class clsKho_KiemKe_HoiDong: clsDBInteractionTaiSan {
	// Fields
	private SqlInt32 m_iID_KiemKe;
	/// <summary>
	/// Read only by UpdateAllWID_KiemKeLogic, which sends it alongside m_iID_KiemKe; no other
	/// method sets or sends it.
	/// </summary>
	private SqlInt32 m_iID_KiemKeOld;
	private SqlInt32 m_iID;
	/// <summary>
	/// Unlike the name and code fields, this and m_sBoPhan may hold SqlString.Null: their setters
	/// accept it and SelectOne stores it when the column is DBNull.
	/// </summary>
	private SqlString m_sChucVu;
	private SqlString m_sBoPhan;
	private SqlString m_sMaNhanVien;
	private SqlString m_sTenNhanVien;

	// Constructors
	
	public clsKho_KiemKe_HoiDong() {
	}
	
	// Methods Overridden from clsDBInteractionTaiSan
	
	public override Boolean Insert() {
		
		// A fresh command per call, disposed in the finally block, so no parameters carry over
		// between calls.
		SqlCommand	myCommand = new SqlCommand();
		
		myCommand.CommandText = "dbo.[pr_Kho_KiemKe_HoiDong_Insert]";
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Connection = m_scoMainConnection;
		
		try {
			// Arguments are size, direction, nullable flag, precision 10, scale 0, no source
			// column, row version and the field value; only the value differs between calls.
			myCommand.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));
			myCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
			myCommand.Parameters.Add(new SqlParameter("@sTenNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenNhanVien));
			myCommand.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucVu));
			myCommand.Parameters.Add(new SqlParameter("@sBoPhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sBoPhan));
			// Declared as output so the procedure can return the new row's key, which is read back
			// after execution.
			myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
			myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			// A locally created connection is opened here and closed in finally; a provider's
			// connection is assumed to be open already and is never opened or closed here.
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Open();
			} else {
				// SqlClient rejects a command on a connection with an open local transaction
				// unless Command.Transaction is set, so the pending transaction is attached; with
				// none pending the command runs on the provider's connection without one.
				if (m_cpMainConnectionProvider.bIsTransactionPending == true) {
					myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			myCommand.ExecuteNonQuery();
			// Overwrites m_iID, so after a successful Insert the object refers to the new row and
			// Update or Delete can follow without setting iID.
			m_iID = (SqlInt32) myCommand.Parameters["@iID"].Value;
			m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
			
			// The procedure's own failure signal; this throw is caught just below and wrapped
			// again, so callers see the method-level message with this one as the inner exception.
			if (((SqlInt32) m_iErrorCode) != 0) {
				throw new Exception("Stored Procedure 'pr_Kho_KiemKe_HoiDong_Insert' reported the ErrorCode: " + m_iErrorCode);
			} else {
				return true;
			}
			
		} catch(Exception exc) {
			// Catches everything, including the error-code exception above, so callers receive one
			// exception type with the cause kept in InnerException.
			throw new Exception("clsKho_KiemKe_HoiDong::Insert::Error occured.", exc);
		} finally {
			// Runs on success and on failure; only a connection this object owns is closed,
			// leaving a provider's connection and transaction open for further calls.
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Close();
			}			
			myCommand.Dispose();
		}
	}
	
	/// <summary>
	/// Sends every field with m_iID as the key, so iID must be set (directly, by Insert or by
	/// SelectOne) and the optional fields hold whatever was last assigned, including Null.
	/// </summary>
	public override Boolean Update() {
		
		SqlCommand	myCommand = new SqlCommand();
		
		myCommand.CommandText = "dbo.[pr_Kho_KiemKe_HoiDong_Update]";
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Connection = m_scoMainConnection;
		
		try {
			myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
			myCommand.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));
			myCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
			myCommand.Parameters.Add(new SqlParameter("@sTenNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenNhanVien));
			myCommand.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucVu));
			myCommand.Parameters.Add(new SqlParameter("@sBoPhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sBoPhan));
			myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Open();
			} else {
				if (m_cpMainConnectionProvider.bIsTransactionPending == true) {
					myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			myCommand.ExecuteNonQuery();
			// Only the error code comes back; no field other than m_iErrorCode changes on update.
			m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
			
			if (((SqlInt32) m_iErrorCode) != 0) {
				throw new Exception("Stored Procedure 'pr_Kho_KiemKe_HoiDong_Update' reported the ErrorCode: " + m_iErrorCode);
			} else {
				return true;
			}
			
		} catch(Exception exc) {
			throw new Exception("clsKho_KiemKe_HoiDong::Update::Error occured.", exc);
		} finally {
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Close();
			}			
			myCommand.Dispose();
		}
	}

	/// <summary>
	/// Not part of the base class; requires iID_KiemKe and iID_KiemKeOld to be set and passes both
	/// to the procedure, returning true only when it reports error code 0.
	/// </summary>
	public Boolean UpdateAllWID_KiemKeLogic() {
		
		SqlCommand	myCommand = new SqlCommand();
		
		myCommand.CommandText = "dbo.[pr_Kho_KiemKe_HoiDong_UpdateAllWID_KiemKeLogic]";
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Connection = m_scoMainConnection;
		
		try {
			myCommand.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));
			myCommand.Parameters.Add(new SqlParameter("@iID_KiemKeOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKeOld));
			myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Open();
			} else {
				if (m_cpMainConnectionProvider.bIsTransactionPending == true) {
					myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			myCommand.ExecuteNonQuery();
			m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
			
			if (((SqlInt32) m_iErrorCode) != 0) {
				throw new Exception("Stored Procedure 'pr_Kho_KiemKe_HoiDong_UpdateAllWID_KiemKeLogic' reported the ErrorCode: " + m_iErrorCode);
			} else {
				return true;
			}
			
		} catch(Exception exc) {
			throw new Exception("clsKho_KiemKe_HoiDong::UpdateAllWID_KiemKeLogic::Error occured.", exc);
		} finally {
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Close();
			}			
			myCommand.Dispose();
		}
	}
	
	/// <summary>
	/// Deletes by m_iID alone; the other fields are left as they were.
	/// </summary>
	public override Boolean Delete() {
		
		SqlCommand	myCommand = new SqlCommand();
		
		myCommand.CommandText = "dbo.[pr_Kho_KiemKe_HoiDong_Delete]";
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Connection = m_scoMainConnection;
		
		try {
			myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
			myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Open();
			} else {
				if (m_cpMainConnectionProvider.bIsTransactionPending == true) {
					myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			myCommand.ExecuteNonQuery();
			m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
			
			if (((SqlInt32) m_iErrorCode) != 0) {
				throw new Exception("Stored Procedure 'pr_Kho_KiemKe_HoiDong_Delete' reported the ErrorCode: " + m_iErrorCode);
			} else {
				return true;
			}
			
		} catch(Exception exc) {
			throw new Exception("clsKho_KiemKe_HoiDong::Delete::Error occured.", exc);
		} finally {
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Close();
			}			
			myCommand.Dispose();
		}
	}
	
	/// <summary>
	/// Returns the filled table and, when it has rows, also copies the first row into the fields;
	/// with zero rows the fields keep their previous values and an empty table is returned.
	/// </summary>
	public override DataTable SelectOne() {
		
		SqlCommand		myCommand = new SqlCommand();
		DataTable		myDataTable = new DataTable( "Kho_KiemKe_HoiDong" );
		// The adapter wraps this same command, so the parameters and the Transaction set on
		// myCommand apply to Fill.
		SqlDataAdapter	mySqlDataAdapter = new SqlDataAdapter(myCommand);
		
		myCommand.CommandText = "dbo.[pr_Kho_KiemKe_HoiDong_SelectOne]";
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Connection = m_scoMainConnection;
		
		try {
			myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
			myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Open();
			} else {
				if (m_cpMainConnectionProvider.bIsTransactionPending == true) {
					myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			// Fill finishes reading the result set before returning, which is why the output
			// @iErrorCode can be read on the next line.
			mySqlDataAdapter.Fill(myDataTable);
			m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
			
			if (((SqlInt32) m_iErrorCode) != 0) {
				throw new Exception("Stored Procedure 'pr_Kho_KiemKe_HoiDong_SelectOne' reported the ErrorCode: " + m_iErrorCode);
			}
			
			// Only row 0 is used; any further rows are returned in the table but not copied into
			// fields.
			if (myDataTable.Rows.Count > 0) {
				// These four columns are cast directly with no DBNull check, so a NULL in any of
				// them throws InvalidCastException, which the catch below wraps.
				m_iID = (int) myDataTable.Rows[0]["ID"];
				m_iID_KiemKe = (int) myDataTable.Rows[0]["ID_KiemKe"];
				m_sMaNhanVien = (string) myDataTable.Rows[0]["MaNhanVien"];
				m_sTenNhanVien = (string) myDataTable.Rows[0]["TenNhanVien"];
				// DBNull becomes SqlString.Null, matching the setters for these two fields, which
				// accept Null.
				m_sChucVu = myDataTable.Rows[0]["ChucVu"] != System.DBNull.Value ? (string) myDataTable.Rows[0]["ChucVu"] : SqlString.Null;
				m_sBoPhan = myDataTable.Rows[0]["BoPhan"] != System.DBNull.Value ? (string) myDataTable.Rows[0]["BoPhan"] : SqlString.Null;
			}
			
			return myDataTable;
		} catch(Exception exc) {
			throw new Exception("clsKho_KiemKe_HoiDong::SelectOne::Error occured.", exc);
		} finally {
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Close();
			}
			myCommand.Dispose();
			mySqlDataAdapter.Dispose();
		}
	}
	
	/// <summary>
	/// Takes no input field and changes none except m_iErrorCode; the whole result set is returned
	/// as a DataTable.
	/// </summary>
	public override DataTable SelectAll() {
		
		SqlCommand		myCommand = new SqlCommand();
		DataTable		myDataTable = new DataTable("Kho_KiemKe_HoiDong");
		SqlDataAdapter	mySqlDataAdapter = new SqlDataAdapter(myCommand);
		
		myCommand.CommandText = "dbo.[pr_Kho_KiemKe_HoiDong_SelectAll]";
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Connection = m_scoMainConnection;
		
		try {
			myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Open();
			} else {
				if (m_cpMainConnectionProvider.bIsTransactionPending == true) {
					myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			mySqlDataAdapter.Fill(myDataTable);
			m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
			
			if (((SqlInt32) m_iErrorCode) != 0) {
				throw new Exception("Stored Procedure 'pr_Kho_KiemKe_HoiDong_SelectAll' reported the ErrorCode: " + m_iErrorCode);
			}
			
			return myDataTable;
		} catch(Exception exc) {
			throw new Exception("clsKho_KiemKe_HoiDong::SelectAll::Error occured.", exc);
		} finally {
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Close();
			}
			myCommand.Dispose();
			mySqlDataAdapter.Dispose();
		}
	}
	
	/// <summary>
	/// Lấy danh sách hội đồng kiểm kê theo ID_KiemKeLogic
	/// </summary>
	public DataTable SelectAllWID_KiemKeLogic() {
		
		// Filters on the current m_iID_KiemKe, the same value Insert and UpdateAllWID_KiemKeLogic
		// send; the result is returned without touching the other fields.
		SqlCommand		myCommand = new SqlCommand();
		DataTable		myDataTable = new DataTable("Kho_KiemKe_HoiDong");
		SqlDataAdapter	mySqlDataAdapter = new SqlDataAdapter(myCommand);
		
		myCommand.CommandText = "dbo.[pr_Kho_KiemKe_HoiDong_SelectAllWID_KiemKeLogic]";
		myCommand.CommandType = CommandType.StoredProcedure;
		myCommand.Connection = m_scoMainConnection;
		
		try {
			myCommand.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));
			myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Open();
			} else {
				if (m_cpMainConnectionProvider.bIsTransactionPending == true) {
					myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			mySqlDataAdapter.Fill(myDataTable);
			m_iErrorCode = (SqlInt32) myCommand.Parameters["@iErrorCode"].Value;
			
			if (((SqlInt32) m_iErrorCode) != 0) {
				throw new Exception("Stored Procedure 'pr_Kho_KiemKe_HoiDong_SelectAllWID_KiemKeLogic' reported the ErrorCode: " + m_iErrorCode);
			}
			
			return myDataTable;
		} catch(Exception exc) {
			throw new Exception("clsKho_KiemKe_HoiDong::SelectAllWID_KiemKeLogic::Error occured.", exc);
		} finally {
			if (m_bMainConnectionIsCreatedLocal == true) {
				m_scoMainConnection.Close();
			}
			myCommand.Dispose();
			mySqlDataAdapter.Dispose();
		}
	}


	
	// Properties
	public SqlInt32 iID {
		get {
			return m_iID;
		}
		
		// Null is rejected with ArgumentOutOfRangeException rather than stored; the same rule
		// holds for iID_KiemKe, iID_KiemKeOld, sMaNhanVien and sTenNhanVien.
		set {
			if (value.IsNull == true) {
				throw (new System.ArgumentOutOfRangeException("iID", "iID can't be NULL"));
			} else {
				m_iID = value;
			}
		}
	}

	public SqlInt32 iID_KiemKe {
		get {
			return m_iID_KiemKe;
		}
		
		set {
			if (value.IsNull == true) {
				throw (new System.ArgumentOutOfRangeException("iID_KiemKe", "iID_KiemKe can't be NULL"));
			} else {
				m_iID_KiemKe = value;
			}
		}
	}

	/// <summary>
	/// Used only as input to UpdateAllWID_KiemKeLogic; no select fills it, so it must be assigned
	/// before that call.
	/// </summary>
	public SqlInt32 iID_KiemKeOld {
		get {
			return m_iID_KiemKeOld;
		}
		
		set {
			if (value.IsNull == true) {
				throw (new System.ArgumentOutOfRangeException("iID_KiemKeOld", "iID_KiemKeOld can't be NULL"));
			} else {
				m_iID_KiemKeOld = value;
			}
		}
	}

	/// <summary>
	/// Non-null on assignment, though SelectOne writes the field directly and bypasses this check.
	/// </summary>
	public SqlString sMaNhanVien {
		get {
			return m_sMaNhanVien;
		}
		
		set {
			if (value.IsNull == true) {
				throw (new System.ArgumentOutOfRangeException("sMaNhanVien", "sMaNhanVien can't be NULL"));
			} else {
				m_sMaNhanVien = value;
			}
		}
	}

	public SqlString sTenNhanVien {
		get {
			return m_sTenNhanVien;
		}
		
		set {
			if (value.IsNull == true) {
				throw (new System.ArgumentOutOfRangeException("sTenNhanVien", "sTenNhanVien can't be NULL"));
			} else {
				m_sTenNhanVien = value;
			}
		}
	}

	public SqlString sChucVu {
		get {
			return m_sChucVu;
		}

		// No null check: SqlString.Null is stored and later sent to the procedures as a NULL
		// parameter value.
		set {
			m_sChucVu = value;
		}
	}
	
	public SqlString sBoPhan {
		get {
			return m_sBoPhan;
		}

		// Like sChucVu, this setter accepts SqlString.Null, and Insert and Update pass the field
		// to the procedure unchanged.
		set {
			m_sBoPhan = value;
		}
	}
	
}
}
