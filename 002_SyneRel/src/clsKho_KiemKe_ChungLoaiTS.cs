/*
 * Reads and writes rows of the Kho_KiemKe_ChungLoaiTS table through stored procedures. Each
 * operation follows the same path: it builds a SqlCommand, binds the private fields as parameters
 * and, if this object created the connection itself, opens it; otherwise it joins the provider's
 * pending transaction. It then runs the procedure, reads back @iErrorCode (plus @iID after Insert)
 * and throws if the code is not zero. Callers must set the properties an operation needs before
 * calling it. SelectOne is the only read that copies a row back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
  /// <summary>
  /// (CLASS PROPERTIES)
  /// </summary>
  public class clsKho_KiemKe_ChungLoaiTS : FENRIDOR.clsDBInteractionTaiSan
  {
    #region (PRIVATE VARIABLES)

    /// <summary>
    /// Counted quantity; like the other two SqlDouble fields it is sent as a SQL float and may be
    /// SqlDouble.Null, which reaches the procedure as a database NULL.
    /// </summary>
    private SqlDouble m_fSoLuongKiemKe;
    private SqlDouble m_fSoLuongHong;
    private SqlDouble m_fSoLuongTonKho;
    private SqlInt32 m_iID;
    private SqlInt32 m_iID_ChiTietKiemKe;
    /// <summary>
    /// Read only by UpdateAllWID_ChiTietKiemKeLogic, which sends it next to m_iID_ChiTietKiemKe; no
    /// other operation here binds or fills it.
    /// </summary>
    private SqlInt32 m_iID_ChiTietKiemKeOld;
    private SqlInt32 m_iID_ChungLoaiTS;
    private SqlString m_sGhiChu;
    #endregion

    #region (CTOR & DTOR)
    /// <summary>
    /// Ctor
    /// </summary>
    public clsKho_KiemKe_ChungLoaiTS()
    {
    }
    #endregion

    #region (OPERATIONS)

    /// <summary>
    /// Inserts one row from the current field values and, on success, leaves the new key in m_iID.
    /// It returns true or throws; no path returns false.
    /// </summary>
    public override bool Insert()
    {
    bool bReturnValue;
    // The command is created outside the try so the finally block can always dispose it, even when
    // adding parameters or opening the connection fails.
    SqlCommand cmd_Insert = new SqlCommand();
    cmd_Insert.CommandText = "dbo.[pr_Kho_KiemKe_ChungLoaiTS_Insert]";
    cmd_Insert.CommandType = CommandType.StoredProcedure;
    cmd_Insert.Connection = m_scoMainConnection;
      try
      {
      #region (SQL PARAMETERS DECLARATION BLOCK)

      // Only the name, type, size, direction and final value matter for a stored-procedure call;
      // the precision, scale, empty source column and DataRowVersion arguments are used only by
      // data-adapter updates and do not affect this call.
      cmd_Insert.Parameters.Add(new SqlParameter("@iID_ChiTietKiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChiTietKiemKe));
      cmd_Insert.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
      cmd_Insert.Parameters.Add(new SqlParameter("@fSoLuongTonKho", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuongTonKho));
      cmd_Insert.Parameters.Add(new SqlParameter("@fSoLuongKiemKe", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuongKiemKe));
      cmd_Insert.Parameters.Add(new SqlParameter("@fSoLuongHong", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuongHong));
      // SqlClient cuts input strings longer than the declared size of 100 characters to that size,
      // so a longer note is stored shortened without an error.
      cmd_Insert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
      // For an Output parameter the value passed here is not sent; after ExecuteNonQuery, Value
      // holds whatever the procedure assigned to @iID.
      cmd_Insert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
      cmd_Insert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

      #endregion

      #region (OPEN CONNECTION DEPENDING ON CIRCUMSTANCES)

      // A locally created connection is opened here and closed in finally. A connection supplied
      // by the provider is assumed to be open already and is left open for the provider's other
      // commands.
      if (m_bMainConnectionIsCreatedLocal)
      {
#pragma warning disable 618
      m_scoMainConnection.Open();
#pragma warning restore 618
      }
      else
      {
        // SqlClient refuses to run a command on a connection with a pending local transaction
        // unless the command's Transaction is set to it, so this assignment is required whenever
        // the provider has one open.
        if (m_cpMainConnectionProvider.bIsTransactionPending)
        {
        cmd_Insert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
      }

      #endregion

    cmd_Insert.ExecuteNonQuery();

      #region (READ OUTPUT PARAMETERS BLOCK)

      // The parameter was created with SqlInt32 values, so its output comes back as a SqlInt32 and
      // the casts succeed; a NULL from the procedure arrives as SqlInt32.Null.
      m_iID = (SqlInt32)cmd_Insert.Parameters["@iID"].Value;
      m_iErrorCode = (SqlInt32)cmd_Insert.Parameters["@iErrorCode"].Value;

      #endregion

      #region (BEFORE LEAVING)

    // The != on SqlInt32 yields a SqlBoolean. If m_iErrorCode is Null the result is Null, the if
    // treats it as not true, and the call counts as success.
    if (m_iErrorCode != (SqlInt32)0)
    {
      throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChungLoaiTS_Insert' reported the ErrorCode: " + m_iErrorCode);
    }

    bReturnValue = true;
      #endregion

      }

      #region (CATCH BLOCK)

      catch (Exception exc)
      {
      // This also wraps the exception thrown for a nonzero error code, so a caller sees this
      // message with the procedure's report as the inner exception.
      throw new Exception("clsKho_KiemKe_ChungLoaiTS::Insert::Error occured.", exc);
      }
      #endregion

      #region (FINALLY BLOCK)

      finally
      {
        #region (CONNECTION CLOSING LOGIC)

        // This must stay paired with the open above: closing a provider-owned connection here
        // would break the remaining steps of its transaction.
        if (m_bMainConnectionIsCreatedLocal)
        {
        m_scoMainConnection.Close();
        }
        #endregion
    cmd_Insert.Dispose();
         }

      #endregion

      return bReturnValue;
    }


    /// <summary>
    /// Rewrites the row whose key is m_iID with all other field values; m_iID must be set first,
    /// usually through iID or SelectOne.
    /// </summary>
    public override bool Update()
    {
    bool bReturnValue;
    SqlCommand cmd_Update = new SqlCommand();
    cmd_Update.CommandText = "dbo.[pr_Kho_KiemKe_ChungLoaiTS_Update]";
    cmd_Update.CommandType = CommandType.StoredProcedure;
    cmd_Update.Connection = m_scoMainConnection;
      try
      {
      #region (SQL PARAMETERS DECLARATION BLOCK)

      // Unlike Insert, @iID is an input here, so the row to change is whatever m_iID holds when
      // the call starts.
      cmd_Update.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
      cmd_Update.Parameters.Add(new SqlParameter("@iID_ChiTietKiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChiTietKiemKe));
      cmd_Update.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
      cmd_Update.Parameters.Add(new SqlParameter("@fSoLuongTonKho", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuongTonKho));
      cmd_Update.Parameters.Add(new SqlParameter("@fSoLuongKiemKe", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuongKiemKe));
      cmd_Update.Parameters.Add(new SqlParameter("@fSoLuongHong", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuongHong));
      cmd_Update.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
      cmd_Update.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

      #endregion

      #region (OPEN CONNECTION DEPENDING ON CIRCUMSTANCES)

      if (m_bMainConnectionIsCreatedLocal)
      {
#pragma warning disable 618
      m_scoMainConnection.Open();
#pragma warning restore 618
      }
      else
      {
        if (m_cpMainConnectionProvider.bIsTransactionPending)
        {
        cmd_Update.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
      }

      #endregion

    // Any number of affected rows, including zero, is accepted here; only @iErrorCode decides
    // success.
    cmd_Update.ExecuteNonQuery();

      #region (READ OUTPUT PARAMETERS BLOCK)

      m_iErrorCode = (SqlInt32)cmd_Update.Parameters["@iErrorCode"].Value;

      #endregion

      #region (BEFORE LEAVING)

    if (m_iErrorCode != (SqlInt32)0)
    {
      throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChungLoaiTS_Update' reported the ErrorCode: " + m_iErrorCode);
    }

    bReturnValue = true;
      #endregion

      }

      #region (CATCH BLOCK)

      catch (Exception exc)
      {
      throw new Exception("clsKho_KiemKe_ChungLoaiTS::Update::Error occured.", exc);
      }
      #endregion

      #region (FINALLY BLOCK)

      finally
      {
        #region (CONNECTION CLOSING LOGIC)

        if (m_bMainConnectionIsCreatedLocal)
        {
        m_scoMainConnection.Close();
        }
        #endregion
    cmd_Update.Dispose();
         }

      #endregion

      return bReturnValue;
    }

    /// <summary>
    /// Calls a procedure that receives both m_iID_ChiTietKiemKe and m_iID_ChiTietKiemKeOld and
    /// changes rows by those values. Which rows change and how is decided entirely inside the
    /// procedure.
    /// </summary>
    public bool UpdateAllWID_ChiTietKiemKeLogic()
    {
    bool bReturnValue;
    SqlCommand cmd_UpdateAllWID_ChiTietKiemKeLogic = new SqlCommand();
    cmd_UpdateAllWID_ChiTietKiemKeLogic.CommandText = "dbo.[pr_Kho_KiemKe_ChungLoaiTS_UpdateAllWID_ChiTietKiemKeLogic]";
    cmd_UpdateAllWID_ChiTietKiemKeLogic.CommandType = CommandType.StoredProcedure;
    cmd_UpdateAllWID_ChiTietKiemKeLogic.Connection = m_scoMainConnection;
      try
      {
      #region (SQL PARAMETERS DECLARATION BLOCK)

      cmd_UpdateAllWID_ChiTietKiemKeLogic.Parameters.Add(new SqlParameter("@iID_ChiTietKiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChiTietKiemKe));
      // If iID_ChiTietKiemKeOld was never set, the field is still SqlInt32.Null and goes to the
      // procedure as a database NULL.
      cmd_UpdateAllWID_ChiTietKiemKeLogic.Parameters.Add(new SqlParameter("@iID_ChiTietKiemKeOld", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChiTietKiemKeOld));
      cmd_UpdateAllWID_ChiTietKiemKeLogic.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

      #endregion

      #region (OPEN CONNECTION DEPENDING ON CIRCUMSTANCES)

      if (m_bMainConnectionIsCreatedLocal)
      {
#pragma warning disable 618
      m_scoMainConnection.Open();
#pragma warning restore 618
      }
      else
      {
        if (m_cpMainConnectionProvider.bIsTransactionPending)
        {
        cmd_UpdateAllWID_ChiTietKiemKeLogic.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
      }

      #endregion

    cmd_UpdateAllWID_ChiTietKiemKeLogic.ExecuteNonQuery();

      #region (READ OUTPUT PARAMETERS BLOCK)

      m_iErrorCode = (SqlInt32)cmd_UpdateAllWID_ChiTietKiemKeLogic.Parameters["@iErrorCode"].Value;

      #endregion

      #region (BEFORE LEAVING)

    // As in Insert, a Null error code is treated as success, not as a failure.
    if (m_iErrorCode != (SqlInt32)0)
    {
      throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChungLoaiTS_UpdateAllWID_ChiTietKiemKeLogic' reported the ErrorCode: " + m_iErrorCode);
    }

    bReturnValue = true;
      #endregion

      }

      #region (CATCH BLOCK)

      catch (Exception exc)
      {
      throw new Exception("clsKho_KiemKe_ChungLoaiTS::UpdateAllWID_ChiTietKiemKeLogic::Error occured.", exc);
      }
      #endregion

      #region (FINALLY BLOCK)

      finally
      {
        #region (CONNECTION CLOSING LOGIC)

        if (m_bMainConnectionIsCreatedLocal)
        {
        m_scoMainConnection.Close();
        }
        #endregion
    cmd_UpdateAllWID_ChiTietKiemKeLogic.Dispose();
         }

      #endregion

      return bReturnValue;
    }


    /// <summary>
    /// Deletes the row keyed by m_iID. The other fields keep their values afterwards, so calling
    /// Insert next would create a new row with them and overwrite m_iID.
    /// </summary>
    public override bool Delete()
    {
    bool bReturnValue;
    SqlCommand cmd_Delete = new SqlCommand();
    cmd_Delete.CommandText = "dbo.[pr_Kho_KiemKe_ChungLoaiTS_Delete]";
    cmd_Delete.CommandType = CommandType.StoredProcedure;
    cmd_Delete.Connection = m_scoMainConnection;
      try
      {
      #region (SQL PARAMETERS DECLARATION BLOCK)

      // This is the only input, so a stale or unset m_iID (SqlInt32.Null) is passed through
      // unchanged.
      cmd_Delete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
      cmd_Delete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

      #endregion

      #region (OPEN CONNECTION DEPENDING ON CIRCUMSTANCES)

      if (m_bMainConnectionIsCreatedLocal)
      {
#pragma warning disable 618
      m_scoMainConnection.Open();
#pragma warning restore 618
      }
      else
      {
        if (m_cpMainConnectionProvider.bIsTransactionPending)
        {
        cmd_Delete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
      }

      #endregion

    cmd_Delete.ExecuteNonQuery();

      #region (READ OUTPUT PARAMETERS BLOCK)

      m_iErrorCode = (SqlInt32)cmd_Delete.Parameters["@iErrorCode"].Value;

      #endregion

      #region (BEFORE LEAVING)

    if (m_iErrorCode != (SqlInt32)0)
    {
      throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChungLoaiTS_Delete' reported the ErrorCode: " + m_iErrorCode);
    }

    bReturnValue = true;
      #endregion

      }

      #region (CATCH BLOCK)

      catch (Exception exc)
      {
      throw new Exception("clsKho_KiemKe_ChungLoaiTS::Delete::Error occured.", exc);
      }
      #endregion

      #region (FINALLY BLOCK)

      finally
      {
        #region (CONNECTION CLOSING LOGIC)

        if (m_bMainConnectionIsCreatedLocal)
        {
        m_scoMainConnection.Close();
        }
        #endregion
    cmd_Delete.Dispose();
         }

      #endregion

      return bReturnValue;
    }


    /// <summary>
    /// Reads the row keyed by m_iID, copies its columns into the fields and also returns the filled
    /// table to the caller.
    /// </summary>
    public override DataTable SelectOne()
    {
    DataTable dtbReturnValue;
    SqlCommand cmd_SelectOne = new SqlCommand();
    cmd_SelectOne.CommandText = "dbo.[pr_Kho_KiemKe_ChungLoaiTS_SelectOne]";
    cmd_SelectOne.CommandType = CommandType.StoredProcedure;
    // The table is named after the database table so callers that merge or bind it get a
    // consistent name; its columns come from the result set during Fill.
    DataTable Tbl_Kho_KiemKe_ChungLoaiTS = new DataTable("Kho_KiemKe_ChungLoaiTS");
    // The adapter wraps the same command, so the parameters added below are the ones Fill sends.
    SqlDataAdapter Adp_Kho_KiemKe_ChungLoaiTS = new SqlDataAdapter(cmd_SelectOne);
    cmd_SelectOne.Connection = m_scoMainConnection;
      try
      {
      #region (SQL PARAMETERS DECLARATION BLOCK)

      cmd_SelectOne.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
      cmd_SelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

      #endregion

      #region (OPEN CONNECTION DEPENDING ON CIRCUMSTANCES)

      if (m_bMainConnectionIsCreatedLocal)
      {
#pragma warning disable 618
      m_scoMainConnection.Open();
#pragma warning restore 618
      }
      else
      {
        if (m_cpMainConnectionProvider.bIsTransactionPending)
        {
        cmd_SelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
      }

      #endregion

      // Fill leaves an already open connection open, so the open and close logic around it still
      // controls the connection's lifetime.
      Adp_Kho_KiemKe_ChungLoaiTS.Fill(Tbl_Kho_KiemKe_ChungLoaiTS);

      #region (READ OUTPUT PARAMETERS BLOCK)

      // Output parameters are only populated once the result set has been fully read, which Fill
      // has done by this point.
      m_iErrorCode = (SqlInt32)cmd_SelectOne.Parameters["@iErrorCode"].Value;

      #endregion

      #region (BEFORE LEAVING)

    if (m_iErrorCode != (SqlInt32)0)
    {
      throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChungLoaiTS_SelectOne' reported the ErrorCode: " + m_iErrorCode);
    }

    // If no row matches, every field keeps its earlier value and an empty table is returned
    // without an error, so a caller must check Rows.Count to tell "not found" apart from success.
    if (Tbl_Kho_KiemKe_ChungLoaiTS.Rows.Count > 0)
    {
    // ID is cast with no DBNull check; the unbox through (int) needs the column to hold a boxed
    // Int32 and throws InvalidCastException for any other type.
    m_iID = (SqlInt32)(int)Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["ID"];
    // Each nullable column maps DBNull to the matching Sql type's Null. For example, an empty
    // ID_ChiTietKiemKe yields SqlInt32.Null, while 7 yields SqlInt32 7.
    m_iID_ChiTietKiemKe = (Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["ID_ChiTietKiemKe"] == System.DBNull.Value) ? SqlInt32.Null : (SqlInt32)(int)Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["ID_ChiTietKiemKe"];
    m_iID_ChungLoaiTS = (Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["ID_ChungLoaiTS"] == System.DBNull.Value) ? SqlInt32.Null : (SqlInt32)(int)Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["ID_ChungLoaiTS"];
    // The unbox through (double) needs a SQL float column; a real or decimal column would give a
    // boxed float or decimal and the cast would fail.
    m_fSoLuongTonKho = (Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["SoLuongTonKho"] == System.DBNull.Value) ? SqlDouble.Null : (SqlDouble)(double)Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["SoLuongTonKho"];
    m_fSoLuongKiemKe = (Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["SoLuongKiemKe"] == System.DBNull.Value) ? SqlDouble.Null : (SqlDouble)(double)Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["SoLuongKiemKe"];
    m_fSoLuongHong = (Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["SoLuongHong"] == System.DBNull.Value) ? SqlDouble.Null : (SqlDouble)(double)Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["SoLuongHong"];
    // Writing fields directly skips the property setters, so the NULL check on iID does not apply
    // here.
    m_sGhiChu = (Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["GhiChu"] == System.DBNull.Value) ? SqlString.Null : (SqlString)(string)Tbl_Kho_KiemKe_ChungLoaiTS.Rows[0]["GhiChu"];
    }

    dtbReturnValue = Tbl_Kho_KiemKe_ChungLoaiTS;
      #endregion

      }

      #region (CATCH BLOCK)

      catch (Exception exc)
      {
      throw new Exception("clsKho_KiemKe_ChungLoaiTS::SelectOne::Error occured.", exc);
      }
      #endregion

      #region (FINALLY BLOCK)

      finally
      {
        #region (CONNECTION CLOSING LOGIC)

        if (m_bMainConnectionIsCreatedLocal)
        {
        m_scoMainConnection.Close();
        }
        #endregion
    cmd_SelectOne.Dispose();
    // Only the command and adapter are disposed; the returned DataTable stays usable by the
    // caller.
    Adp_Kho_KiemKe_ChungLoaiTS.Dispose();         }

      #endregion

      return dtbReturnValue;
    }


    /// <summary>
    /// Returns every row the procedure yields as a DataTable; unlike SelectOne, it leaves all
    /// fields other than m_iErrorCode untouched.
    /// </summary>
    public override DataTable SelectAll()
    {
    DataTable dtbReturnValue;
    SqlCommand cmd_SelectAll = new SqlCommand();
    cmd_SelectAll.CommandText = "dbo.[pr_Kho_KiemKe_ChungLoaiTS_SelectAll]";
    cmd_SelectAll.CommandType = CommandType.StoredProcedure;
    DataTable Tbl_Kho_KiemKe_ChungLoaiTS = new DataTable("Kho_KiemKe_ChungLoaiTS");
    SqlDataAdapter Adp_Kho_KiemKe_ChungLoaiTS = new SqlDataAdapter(cmd_SelectAll);
    cmd_SelectAll.Connection = m_scoMainConnection;
      try
      {
      #region (SQL PARAMETERS DECLARATION BLOCK)

      // The error code is the only parameter, so the result set is filtered by nothing sent from
      // this object.
      cmd_SelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

      #endregion

      #region (OPEN CONNECTION DEPENDING ON CIRCUMSTANCES)

      if (m_bMainConnectionIsCreatedLocal)
      {
#pragma warning disable 618
      m_scoMainConnection.Open();
#pragma warning restore 618
      }
      else
      {
        if (m_cpMainConnectionProvider.bIsTransactionPending)
        {
        cmd_SelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
      }

      #endregion

      Adp_Kho_KiemKe_ChungLoaiTS.Fill(Tbl_Kho_KiemKe_ChungLoaiTS);

      #region (READ OUTPUT PARAMETERS BLOCK)

      m_iErrorCode = (SqlInt32)cmd_SelectAll.Parameters["@iErrorCode"].Value;

      #endregion

      #region (BEFORE LEAVING)

    if (m_iErrorCode != (SqlInt32)0)
    {
      throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChungLoaiTS_SelectAll' reported the ErrorCode: " + m_iErrorCode);
    }

    // Zero rows is a valid result; the empty table is returned as is.
    dtbReturnValue = Tbl_Kho_KiemKe_ChungLoaiTS;
      #endregion

      }

      #region (CATCH BLOCK)

      catch (Exception exc)
      {
      throw new Exception("clsKho_KiemKe_ChungLoaiTS::SelectAll::Error occured.", exc);
      }
      #endregion

      #region (FINALLY BLOCK)

      finally
      {
        #region (CONNECTION CLOSING LOGIC)

        if (m_bMainConnectionIsCreatedLocal)
        {
        m_scoMainConnection.Close();
        }
        #endregion
    cmd_SelectAll.Dispose();
    Adp_Kho_KiemKe_ChungLoaiTS.Dispose();         }

      #endregion

      return dtbReturnValue;
    }

    /// <summary>
    /// Returns the rows the procedure yields for the current m_iID_ChiTietKiemKe, leaving the
    /// fields unchanged as SelectAll does.
    /// </summary>
    public DataTable SelectAllWID_ChiTietKiemKeLogic()
    {
    DataTable dtbReturnValue;
    SqlCommand cmd_SelectAllWID_ChiTietKiemKeLogic = new SqlCommand();
    cmd_SelectAllWID_ChiTietKiemKeLogic.CommandText = "dbo.[pr_Kho_KiemKe_ChungLoaiTS_SelectAllWID_ChiTietKiemKeLogic]";
    cmd_SelectAllWID_ChiTietKiemKeLogic.CommandType = CommandType.StoredProcedure;
    DataTable Tbl_Kho_KiemKe_ChungLoaiTS = new DataTable("Kho_KiemKe_ChungLoaiTS");
    SqlDataAdapter Adp_Kho_KiemKe_ChungLoaiTS = new SqlDataAdapter(cmd_SelectAllWID_ChiTietKiemKeLogic);
    cmd_SelectAllWID_ChiTietKiemKeLogic.Connection = m_scoMainConnection;
      try
      {
      #region (SQL PARAMETERS DECLARATION BLOCK)

      // A Null m_iID_ChiTietKiemKe is sent as a database NULL; what that returns depends on the
      // procedure's own filtering.
      cmd_SelectAllWID_ChiTietKiemKeLogic.Parameters.Add(new SqlParameter("@iID_ChiTietKiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChiTietKiemKe));
      cmd_SelectAllWID_ChiTietKiemKeLogic.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

      #endregion

      #region (OPEN CONNECTION DEPENDING ON CIRCUMSTANCES)

      if (m_bMainConnectionIsCreatedLocal)
      {
#pragma warning disable 618
      m_scoMainConnection.Open();
#pragma warning restore 618
      }
      else
      {
        if (m_cpMainConnectionProvider.bIsTransactionPending)
        {
        cmd_SelectAllWID_ChiTietKiemKeLogic.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
      }

      #endregion

      Adp_Kho_KiemKe_ChungLoaiTS.Fill(Tbl_Kho_KiemKe_ChungLoaiTS);

      #region (READ OUTPUT PARAMETERS BLOCK)

      m_iErrorCode = (SqlInt32)cmd_SelectAllWID_ChiTietKiemKeLogic.Parameters["@iErrorCode"].Value;

      #endregion

      #region (BEFORE LEAVING)

    // The table is returned only when the error code check passes; otherwise the table is
    // discarded and the exception is wrapped below.
    if (m_iErrorCode != (SqlInt32)0)
    {
      throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChungLoaiTS_SelectAllWID_ChiTietKiemKeLogic' reported the ErrorCode: " + m_iErrorCode);
    }

    dtbReturnValue = Tbl_Kho_KiemKe_ChungLoaiTS;
      #endregion

      }

      #region (CATCH BLOCK)

      catch (Exception exc)
      {
      throw new Exception("clsKho_KiemKe_ChungLoaiTS::SelectAllWID_ChiTietKiemKeLogic::Error occured.", exc);
      }
      #endregion

      #region (FINALLY BLOCK)

      finally
      {
        #region (CONNECTION CLOSING LOGIC)

        if (m_bMainConnectionIsCreatedLocal)
        {
        m_scoMainConnection.Close();
        }
        #endregion
    cmd_SelectAllWID_ChiTietKiemKeLogic.Dispose();
    Adp_Kho_KiemKe_ChungLoaiTS.Dispose();         }

      #endregion

      return dtbReturnValue;
    }


    #endregion

    #region (CONDITIONAL PROPERTIES)

    /// <summary>
    /// Only this setter rejects Null, throwing ArgumentOutOfRangeException. Insert and SelectOne
    /// assign the field directly, so they bypass the check.
    /// </summary>
    public SqlInt32 iID { get { return m_iID;}
      set 
      {  
      if (value.IsNull)
      {  
      throw (new System.ArgumentOutOfRangeException("iID", "iID can't be NULL"));
      }
      else
      {  
        m_iID = value;
      }
      }
    }
    /// <summary>
    /// Used as input by Insert, Update and SelectAllWID_ChiTietKiemKeLogic, and as the current
    /// value in UpdateAllWID_ChiTietKiemKeLogic; Null is allowed.
    /// </summary>
    public SqlInt32 iID_ChiTietKiemKe { get { return m_iID_ChiTietKiemKe;} set { m_iID_ChiTietKiemKe = value;} }
    /// <summary>
    /// Only needed before UpdateAllWID_ChiTietKiemKeLogic; no other operation binds this value.
    /// </summary>
    public SqlInt32 iID_ChiTietKiemKeOld { get { return m_iID_ChiTietKiemKeOld;} set { m_iID_ChiTietKiemKeOld = value;} }
    public SqlInt32 iID_ChungLoaiTS { get { return m_iID_ChungLoaiTS;} set { m_iID_ChungLoaiTS = value;} }
    /// <summary>
    /// These three quantity setters accept any double or Null; no range or sign check is made
    /// before the value reaches the procedure.
    /// </summary>
    public SqlDouble fSoLuongTonKho { get { return m_fSoLuongTonKho;} set { m_fSoLuongTonKho = value;} }
    public SqlDouble fSoLuongKiemKe { get { return m_fSoLuongKiemKe;} set { m_fSoLuongKiemKe = value;} }
    public SqlDouble fSoLuongHong { get { return m_fSoLuongHong;} set { m_fSoLuongHong = value;} }
    /// <summary>
    /// Values over 100 characters are accepted here and only shortened when a parameter is built
    /// from them.
    /// </summary>
    public SqlString sGhiChu { get { return m_sGhiChu;} set { m_sGhiChu = value;} }
    #endregion
  }
}
