/*
 * Reads and writes rows of the KHDT_Quy_ChiNhanhCT table through stored procedures, keeping one
 * row's column values in private fields that callers set and read through properties. Each
 * database method follows the same path. It builds a SqlCommand, binds fields as parameters, and
 * opens the connection when this object created it locally; otherwise it enlists the command in
 * the provider's pending transaction. It then executes, reads the @iErrorCode output and throws
 * when that is not zero. SelectOne copies the first returned row back into the fields, and Insert
 * stores the new key in m_iID for later Update, Delete or SelectOne calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;	
using FENRIDOR;
 
namespace SyneRel
{
public class clsKHDT_Quy_ChiNhanhCT : clsDBInteractionTaiSan
{
	/// <summary>
	/// Row values shared by all methods. An unset SqlDouble or SqlInt32 field holds the type's
	/// default, which is Null, and is sent to the procedure as a database NULL.
	/// </summary>
	SqlDouble	m_fSoLuong;
	SqlDouble	m_fDonGia;
	SqlInt32	m_iID_ChungLoaiTS;
	SqlInt32    m_iIdLoaiDonGia;
	SqlInt32	m_iID_HangMuc;
	SqlInt32	m_iID;
	SqlInt32	m_iID_NoiDung;
	SqlInt32	m_iIdKeHoach;
	/// <summary>
	/// Read only by UpdateAllWidKeHoachLogic; SelectOne never loads it, so it keeps whatever the
	/// caller last assigned.
	/// </summary>
	SqlInt32	m_iIdKeHoachOld;
	public clsKHDT_Quy_ChiNhanhCT()
	{
		
	}
	public override bool Insert()
	{
		SqlCommand cmdCommand = new SqlCommand();
		cmdCommand.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanhCT_Insert]";
		cmdCommand.CommandType = CommandType.StoredProcedure;
		cmdCommand.Connection = m_scoMainConnection;
		
		try
		{
            cmdCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangMuc));
            cmdCommand.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
            cmdCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NoiDung));
            cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
            cmdCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
            cmdCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGia));
            cmdCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiDonGia));
            cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
			cmdCommand.Parameters.Add (new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			// If this object created the connection, it opens the connection here and closes it in
			// finally. Otherwise the connection is not opened here, so the provider must already
			// hold it open, because ExecuteNonQuery throws on a closed connection. The command
			// joins the provider's transaction only while one is pending.
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			cmdCommand.ExecuteNonQuery();
			// Reads both outputs only after ExecuteNonQuery has returned, because output parameter
			// values are filled in when the call completes.
			m_iID = (SqlInt32) cmdCommand.Parameters["@iID"].Value;
			m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
			// Comparing SqlInt32 with 0 yields a SqlBoolean. Casting it to bool throws
			// SqlNullValueException if the procedure left @iErrorCode NULL, so a missing code also
			// ends as an error. Example: a code of 0 returns true, and a code of 5 throws with
			// "ErrorCode: 5" in the message.
			if ((bool)(m_iErrorCode != 0))
			{
				throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanhCT_Insert' reported the ErrorCode: " + m_iErrorCode);
			}
			return true;
		}
		catch (Exception objException)
		{
			// Every failure is rewrapped, including the error-code exception above. Callers
			// therefore always see this outer message and must look at InnerException for the
			// cause.
			throw new Exception("clsKHDT_Quy_ChiNhanhCT::Insert::Error occured.", objException);
		}
		finally
		{
			// Runs on success and on failure. A provider's connection is left open so that later
			// calls can keep using its transaction.
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Close();
			}
			cmdCommand.Dispose();
		}
	}
	
	/// <summary>
	/// Updates the row whose key is m_iID, sending every other field as well. Fields the caller
	/// left Null are sent as NULL rather than skipped. m_iID itself is not changed.
	/// </summary>
	public override bool Update()
	{
		SqlCommand cmdCommand = new SqlCommand();
		cmdCommand.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanhCT_Update]";
		cmdCommand.CommandType = CommandType.StoredProcedure;
		cmdCommand.Connection = m_scoMainConnection;
		
		try
		{
            cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
            cmdCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangMuc));
            cmdCommand.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
            cmdCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NoiDung));
            cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
            cmdCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
            cmdCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGia));
            cmdCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiDonGia));
            cmdCommand.Parameters.Add (new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			cmdCommand.ExecuteNonQuery();
			m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
			if ((bool)(m_iErrorCode != 0))
			{
				throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanhCT_Update' reported the ErrorCode: " + m_iErrorCode);
			}
			return true;
		}
		catch (Exception objException)
		{
			throw new Exception("clsKHDT_Quy_ChiNhanhCT::Update::Error occured.", objException);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Close();
			}
			cmdCommand.Dispose();
		}
	}
	
	/// <summary>
	/// Sends only m_iIdKeHoach and m_iIdKeHoachOld, so both properties must be assigned before the
	/// call. No other field, including m_iID, is used or changed.
	/// </summary>
	public bool UpdateAllWidKeHoachLogic()
	{
		SqlCommand cmdCommand = new SqlCommand();
		cmdCommand.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanhCT_UpdateAllWidKeHoachLogic]";
		cmdCommand.CommandType = CommandType.StoredProcedure;
		cmdCommand.Connection = m_scoMainConnection;
		try
		{
			cmdCommand.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
			cmdCommand.Parameters.Add(new SqlParameter("@iidKeHoachOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoachOld));
			cmdCommand.Parameters.Add (new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			cmdCommand.ExecuteNonQuery();
			m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
			if ((bool)(m_iErrorCode != 0))
			{
				throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanhCT_UpdateAllWidKeHoachLogic' reported the ErrorCode: " + m_iErrorCode);
			}
			return true;
		}
		catch (Exception objException)
		{
			throw new Exception("clsKHDT_Quy_ChiNhanhCT::UpdateAllWidKeHoachLogic::Error occured.", objException);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Close();
			}
			cmdCommand.Dispose();
		}
	}
	/// <summary>
	/// Identifies the row only by m_iID, so the key must be set, by the property, Insert or
	/// SelectOne, before calling.
	/// </summary>
	public override bool Delete()
	{
		SqlCommand cmdCommand = new SqlCommand();
		cmdCommand.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanhCT_Delete]";
		cmdCommand.CommandType = CommandType.StoredProcedure;
		cmdCommand.Connection = m_scoMainConnection;
		try
		{
			cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
			cmdCommand.Parameters.Add (new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			cmdCommand.ExecuteNonQuery();
			m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
			if ((bool)(m_iErrorCode != 0))
			{
				throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanhCT_Delete' reported the ErrorCode: " + m_iErrorCode);
			}
			return true;
		}
		catch (Exception objException)
		{
			throw new Exception("clsKHDT_Quy_ChiNhanhCT::Delete::Error occured.", objException);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Close();
			}
			cmdCommand.Dispose();
		}
	}
	
	/// <summary>
	/// Looks up the row with key m_iID and returns the filled table. When at least one row comes
	/// back, it also overwrites the row fields from the first row.
	/// </summary>
	public override DataTable SelectOne()
	{
		SqlCommand cmdCommand = new SqlCommand();
		cmdCommand.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanhCT_SelectOne]";
		cmdCommand.CommandType = CommandType.StoredProcedure;
		DataTable dtbTable = new DataTable("KHDT_Quy_ChiNhanhCT");
		// The adapter keeps a reference to this command, so the connection assigned two lines
		// later is still the one Fill uses.
		SqlDataAdapter sdaDataAdapter = new SqlDataAdapter(cmdCommand);
		
		cmdCommand.Connection = m_scoMainConnection;
		
		try
		{
			cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
			cmdCommand.Parameters.Add (new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			sdaDataAdapter.Fill(dtbTable);
			// The error code is read after Fill because Fill has already consumed and closed the
			// result reader, which makes the output value available.
			m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
			if ((bool)(m_iErrorCode != 0))
			{
				throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanhCT_SelectOne' reported the ErrorCode: " + m_iErrorCode);
			}
			
			// With zero rows, no field changes and an empty table is returned without an error.
			// Any rows after the first are left only in the returned table.
			if (dtbTable.Rows.Count > 0)
			{
				// ID is cast directly. Each other column maps DBNull.Value to the Null of its Sql
				// type; for example, a NULL SoLuong leaves fSoLuong.IsNull true, and a value of
				// 2.5 sets it to 2.5.
				m_iID = (int) dtbTable.Rows[0]["ID"];
				m_iID_HangMuc = dtbTable.Rows[0]["ID_HangMuc"] == DBNull.Value ? SqlInt32.Null : (int) dtbTable.Rows[0]["ID_HangMuc"];
				m_iIdKeHoach = dtbTable.Rows[0]["idKeHoach"] == DBNull.Value ? SqlInt32.Null : (int) dtbTable.Rows[0]["idKeHoach"];
				m_iID_NoiDung = dtbTable.Rows[0]["ID_NoiDung"] == DBNull.Value ? SqlInt32.Null : (int) dtbTable.Rows[0]["ID_NoiDung"];
				m_iID_ChungLoaiTS = dtbTable.Rows[0]["ID_ChungLoaiTS"] == DBNull.Value ? SqlInt32.Null : (int) dtbTable.Rows[0]["ID_ChungLoaiTS"];
				m_fSoLuong = dtbTable.Rows[0]["SoLuong"] == DBNull.Value ? SqlDouble.Null : (double) dtbTable.Rows[0]["SoLuong"];
				m_fDonGia = dtbTable.Rows[0]["DonGia"] == DBNull.Value ? SqlDouble.Null : (double) dtbTable.Rows[0]["DonGia"];
				m_iIdLoaiDonGia = dtbTable.Rows[0]["idLoaiDonGia"] == DBNull.Value ? SqlInt32.Null : (int) dtbTable.Rows[0]["idLoaiDonGia"];
			}
			return dtbTable;
		}
		catch (Exception objException)
		{
			throw new Exception("clsKHDT_Quy_ChiNhanhCT::SelectOne::Error occured.", objException);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Close();
			}
			cmdCommand.Dispose();
			sdaDataAdapter.Dispose();
		}
	}
	
	/// <summary>
	/// Sends no filter and returns the procedure's full result. No row field is changed; only
	/// m_iErrorCode is overwritten.
	/// </summary>
	public override DataTable SelectAll()
	{
		SqlCommand cmdCommand = new SqlCommand();
		cmdCommand.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanhCT_SelectAll]";
		cmdCommand.CommandType = CommandType.StoredProcedure;
		DataTable dtbTable = new DataTable("KHDT_Quy_ChiNhanhCT");
		SqlDataAdapter sdaDataAdapter = new SqlDataAdapter(cmdCommand);
		
		cmdCommand.Connection = m_scoMainConnection;
		
		try
		{
			cmdCommand.Parameters.Add (new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			sdaDataAdapter.Fill(dtbTable);
			m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
			if ((bool)(m_iErrorCode != 0))
			{
				throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanhCT_SelectAll' reported the ErrorCode: " + m_iErrorCode);
			}
			return dtbTable;
		}
		catch (Exception objException)
		{
			throw new Exception("clsKHDT_Quy_ChiNhanhCT::SelectAll::Error occured.", objException);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Close();
			}
			cmdCommand.Dispose();
			sdaDataAdapter.Dispose();
		}
	}
	
	/// <summary>
	/// Filters only by m_iIdKeHoach, so that property must be set first. The rows are returned in
	/// the table and not copied into the fields.
	/// </summary>
	public DataTable SelectAllWidKeHoachLogic()
	{
		SqlCommand cmdCommand = new SqlCommand();
		cmdCommand.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanhCT_SelectAllWidKeHoachLogic]";
		cmdCommand.CommandType = CommandType.StoredProcedure;
		DataTable dtbTable = new DataTable("KHDT_Quy_ChiNhanhCT");
		SqlDataAdapter sdaDataAdapter = new SqlDataAdapter(cmdCommand);
		
		cmdCommand.Connection = m_scoMainConnection;
		
		try
		{
			cmdCommand.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
			cmdCommand.Parameters.Add (new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
			
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if (m_cpMainConnectionProvider.bIsTransactionPending == true)
				{
					cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			sdaDataAdapter.Fill(dtbTable);
			m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
			if ((bool)(m_iErrorCode != 0))
			{
				throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanhCT_SelectAllWidKeHoachLogic' reported the ErrorCode: " + m_iErrorCode);
			}
			return dtbTable;
		}
		catch (Exception objException)
		{
			throw new Exception("clsKHDT_Quy_ChiNhanhCT::SelectAllWidKeHoachLogic::Error occured.", objException);
		}
		finally
		{
			if (m_bMainConnectionIsCreatedLocal == true)
			{
				m_scoMainConnection.Close();
			}
			cmdCommand.Dispose();
			sdaDataAdapter.Dispose();
		}
	}

	/// <summary>
	/// The only property that checks its input: assigning SqlInt32.Null throws
	/// ArgumentOutOfRangeException. Insert and SelectOne write m_iID directly and do not go through
	/// this check.
	/// </summary>
	public SqlInt32 iID
	{
		get
		{
			return m_iID;
		}
		set
		{
			if (value.IsNull == true)
			{
				throw new ArgumentOutOfRangeException("iID","iID can't be NULL");
			}
			else
			{
				m_iID = value;
			}
		}
	}

	/// <summary>
	/// Accepts Null, which Insert and Update pass to the procedure as a database NULL.
	/// </summary>
	public SqlInt32 iID_HangMuc
	{
		get
		{
			return m_iID_HangMuc;
		}
		set
		{
			m_iID_HangMuc = value;
		}
	}

	/// <summary>
	/// Used as the input plan key by Insert, Update, SelectAllWidKeHoachLogic and
	/// UpdateAllWidKeHoachLogic, and filled by SelectOne from the idKeHoach column.
	/// </summary>
	public SqlInt32 iIdKeHoach
	{
		get
		{
			return m_iIdKeHoach;
		}
		set
		{
			m_iIdKeHoach = value;
		}
	}

	public SqlInt32 iIdKeHoachOld
	{
		get
		{
			return m_iIdKeHoachOld;
		}
		set
		{
			m_iIdKeHoachOld = value;
		}
	}

	/// <summary>
	/// Filled by SelectOne from ID_NoiDung and sent unchanged by Insert and Update.
	/// </summary>
	public SqlInt32 iID_NoiDung
	{
		get
		{
			return m_iID_NoiDung;
		}
		set
		{
			m_iID_NoiDung = value;
		}
	}

	/// <summary>
	/// Filled by SelectOne from ID_ChungLoaiTS, where a database NULL becomes SqlInt32.Null.
	/// </summary>
	public SqlInt32 iID_ChungLoaiTS
	{
		get
		{
			return m_iID_ChungLoaiTS;
		}
		set
		{
			m_iID_ChungLoaiTS = value;
		}
	}

	/// <summary>
	/// Bound as a Float parameter. SelectOne reads the SoLuong column with a double cast when it is
	/// not NULL.
	/// </summary>
	public SqlDouble fSoLuong
	{
		get
		{
			return m_fSoLuong;
		}
		set
		{
			m_fSoLuong = value;
		}
	}

	/// <summary>
	/// Bound as a Float parameter like fSoLuong and filled by SelectOne from the DonGia column.
	/// </summary>
	public SqlDouble fDonGia
	{
		get
		{
			return m_fDonGia;
		}
		set
		{
			m_fDonGia = value;
		}
	}

	public SqlInt32 iIdLoaiDonGia 
	{
		get
		{
			return m_iIdLoaiDonGia;
		}
		set
		{
			m_iIdLoaiDonGia = value;
		}
	}
}
}
