/*
 * Maps rows of a TAIKHOANDANGNHAP_NOTIFICATIONS table onto four Sql-typed fields. It runs stored
 * procedures through connection state inherited from clsDBInteractionSYSDB. Callers set the key
 * fields, and for writes the two flags, through the properties, then call one of the insert,
 * update, delete or select methods; each builds a SqlCommand whose inputs are copied from those
 * fields. Every method follows the same path: add parameters, open the connection only when it is
 * locally owned or else join the provider's pending transaction, execute, read @iErrorCode back
 * into m_iErrorCode and throw on any nonzero code. SelectOne is the only method that writes query
 * results back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
	/// <summary>
	/// Class auto-generated for Table: TAIKHOANDANGNHAP_NOTIFICATIONS
	/// </summary>
	public class clsTAIKHOANDANGNHAP_NOTIFICATIONS : clsDBInteractionSYSDB
	{
		#region Private data
    /// <summary>
    /// These four fields start as their Sql types' Null values and change only through the property
    /// setters, which reject Null, or through SelectOne; a method called before they are set passes
    /// Null for those parameters.
    /// </summary>
    private SqlBoolean m_bNhanThongBao;
    private SqlBoolean m_bKhongNhan;
    private SqlInt32 m_iNotificationTypeID;
    private SqlString m_sTenDangNhap;
		#endregion

    #region Constructor(s)
    /// <summary>
    /// Leaves every field at its default; the connection fields used below are inherited and are
    /// not assigned here, so they must be ready before any database method runs.
    /// </summary>
    public clsTAIKHOANDANGNHAP_NOTIFICATIONS()
		{
		}

    #endregion

    #region Database interactor methods
    #region Method: Insert

    /// <summary>
    /// Sends all four fields to the insert procedure and returns true only when it runs and reports
    /// error code 0; every other outcome surfaces as an exception, never as false.
    /// </summary>
    public override bool Insert()
    {
      // A fresh command is built on each call and disposed in finally, so no parameters or
      // transaction carry over between calls.
      SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_Insert";
      cmdToExecute.CommandType = CommandType.StoredProcedure;
      cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        // Uses the full SqlParameter constructor: name, type, size, direction, nullability,
        // precision, scale, source column, row version and value; size 50 fixes the declared
        // nvarchar length and the int parameters use precision 10.
        cmdToExecute.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
        cmdToExecute.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iNotificationTypeID));
        cmdToExecute.Parameters.Add(new SqlParameter("@bNhanThongBao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bNhanThongBao));
        cmdToExecute.Parameters.Add(new SqlParameter("@bKhongNhan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bKhongNhan));
        // The error code comes back as an output parameter; only the value the procedure writes is
        // used, read after execution.
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        // A connection created by this object is opened and closed around this single call; a
        // shared connection must already be open, and while its provider has a transaction pending
        // the command has to be enlisted in it or SqlClient refuses to execute.
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        cmdToExecute.ExecuteNonQuery();

        // The output value exists only once execution has finished, so this read must stay after
        // ExecuteNonQuery.
        m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

        // A nonzero code, for example 1, becomes "Could not insert row. Error code = 1", which the
        // catch below then wraps.
        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not insert row. Error code = " + this.m_iErrorCode.ToString()));
        }

        return true;
      }
      catch (Exception Ex)
      {
        // Every failure, including the nonzero-code exception just above and any connection or SQL
        // error, is rethrown wrapped, so callers find the detailed message in InnerException.
        throw (new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS insert method", Ex));
      }
      finally
      {
        // Runs on success and failure alike; a shared connection is left open for its owner, and
        // only the command is disposed.
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
      }
    }
    #endregion

    #region Method: Update

    /// <summary>
    /// Same four inputs and control flow as Insert, differing only in procedure name and messages;
    /// it likewise returns true or throws.
    /// </summary>
    public override bool Update()
    {
      SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_Update";
      cmdToExecute.CommandType = CommandType.StoredProcedure;
      cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        cmdToExecute.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
        cmdToExecute.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iNotificationTypeID));
        cmdToExecute.Parameters.Add(new SqlParameter("@bNhanThongBao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bNhanThongBao));
        cmdToExecute.Parameters.Add(new SqlParameter("@bKhongNhan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bKhongNhan));
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        // Any rows-affected count is discarded; success is judged solely by the error code that
        // follows.
        cmdToExecute.ExecuteNonQuery();

        m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not update row. Error code = " + this.m_iErrorCode.ToString()));
        }

        return true;
      }
      catch (Exception Ex)
      {
        throw (new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS update method", Ex));
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
      }
    }
    #endregion

    #region Method: Delete

    /// <summary>
    /// Sends only the user name and notification type ID; the two flag fields are not passed, so
    /// they need not be set before a delete.
    /// </summary>
    public override bool Delete()
    {
      SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_Delete";
      cmdToExecute.CommandType = CommandType.StoredProcedure;
      cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        cmdToExecute.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
        cmdToExecute.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iNotificationTypeID));
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        // With no rows matching, success still depends only on the procedure's error code, not on
        // a row count.
        cmdToExecute.ExecuteNonQuery();

        m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not delete row. Error code = " + this.m_iErrorCode.ToString()));
        }

        return true;
      }
      catch (Exception Ex)
      {
        throw (new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS delete method", Ex));
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
      }
    }
    #endregion

    #region Method: DeleteWTenDangNhapLogic
    /// <summary>
    /// Passes only m_sTenDangNhap to its procedure, so no notification type needs to be set;
    /// connection handling and error wrapping match Delete.
    /// </summary>
    public bool DeleteWTenDangNhapLogic()
    {
      SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_DeleteWTenDangNhapLogic";
      cmdToExecute.CommandType = CommandType.StoredProcedure;
      cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        cmdToExecute.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 50, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        cmdToExecute.ExecuteNonQuery();

        m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not delete row. Error code = " + this.m_iErrorCode.ToString()));
        }

        return true;
      }
      catch (Exception Ex)
      {
        throw (new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS DeleteWTenDangNhapLogic method", Ex));
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
      }

    }
    #endregion

    #region Method: DeleteWNotificationTypeIDLogic
    /// <summary>
    /// Keyed on m_iNotificationTypeID alone, leaving the user name unused; otherwise identical in
    /// flow to DeleteWTenDangNhapLogic.
    /// </summary>
    public bool DeleteWNotificationTypeIDLogic()
    {
      SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_DeleteWNotificationTypeIDLogic";
      cmdToExecute.CommandType = CommandType.StoredProcedure;
      cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        cmdToExecute.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iNotificationTypeID));
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        cmdToExecute.ExecuteNonQuery();

        m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not delete row. Error code = " + this.m_iErrorCode.ToString()));
        }

        return true;
      }
      catch (Exception Ex)
      {
        throw (new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS DeleteWNotificationTypeIDLogic method", Ex));
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
      }
    }
    #endregion

    #region Method: SelectOne

    /// <summary>
    /// Returns the procedure's result as a DataTable named after the table and also loads the first
    /// returned row into the four fields, so the properties reflect that row afterwards.
    /// </summary>
    public override DataTable SelectOne()
		{
			SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_SelectOne";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("TAIKHOANDANGNHAP_NOTIFICATIONS");
			// The adapter wraps this same command object, so the parameters and transaction
			// attached below also apply to the Fill call.
			SqlDataAdapter da = new SqlDataAdapter(cmdToExecute);
			cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        cmdToExecute.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
        cmdToExecute.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iNotificationTypeID));
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        // Fill leaves a connection in the state it found it, so a locally opened connection stays
        // open until finally; output parameters become readable once Fill has closed its reader.
        da.Fill(dt);

				this.m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not select row. Error code = " + this.m_iErrorCode.ToString()));
        }

        // With zero rows the fields keep their earlier values and the empty table is returned;
        // with several rows only row 0 is copied into the fields, while every row stays in the
        // returned table.
        if ((dt.Rows.Count > 0))
        {
          // These direct casts expect these column names and non-null values; a missing column or
          // a DBNull value throws, and the catch wraps it like any other failure.
          this.m_sTenDangNhap = (string) dt.Rows[0]["sTenDangNhap"];
          this.m_iNotificationTypeID = (int) dt.Rows[0]["iNotificationTypeID"];
          this.m_bNhanThongBao = (bool) dt.Rows[0]["bNhanThongBao"];
          this.m_bKhongNhan = (bool) dt.Rows[0]["bKhongNhan"];
        }

				return dt;
      }
      catch (Exception Ex)
      {
				throw(new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS select one method", Ex));
			}
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
				// Both command and adapter are local to this call and disposed here; the filled
				// table is handed back to the caller undisposed.
				da.Dispose();
			}
    }
    #endregion

    #region Method: SelectAll

    /// <summary>
    /// Takes no input fields and leaves them untouched, returning every row the procedure yields.
    /// </summary>
    public override DataTable SelectAll()
		{
			SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_SelectAll";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("TAIKHOANDANGNHAP_NOTIFICATIONS");
			SqlDataAdapter da = new SqlDataAdapter(cmdToExecute);
			cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        // The error code is the only parameter, so SelectAll behaves the same whatever the fields
        // currently hold.
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        da.Fill(dt);

				this.m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not select all rows. Error code = " + this.m_iErrorCode.ToString()));
        }

				return dt;
      }
      catch (Exception Ex)
      {
				throw(new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS select all method", Ex));
			}
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
				da.Dispose();
			}
    }
    #endregion

    #region Method: Select_wTenDangNhap()
    /// <summary>
    /// Filters by m_sTenDangNhap alone and returns the rows as a table; unlike SelectOne, it copies
    /// nothing back into the fields.
    /// </summary>
    public DataTable Select_wTenDangNhap()
    {
      SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_Select_wTenDangNhap";
      cmdToExecute.CommandType = CommandType.StoredProcedure;
      DataTable dt = new DataTable("TAIKHOANDANGNHAP_NOTIFICATIONS");
      SqlDataAdapter da = new SqlDataAdapter(cmdToExecute);
      cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        cmdToExecute.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        // An empty result is not treated as an error here; the caller gets an empty table unless
        // the procedure sets a nonzero code.
        da.Fill(dt);

        this.m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not select row based on TenDangNhap logic. Error code = " + this.m_iErrorCode.ToString()));
        }

        return dt;
      }
      catch (Exception ex)
      {
        throw (new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS Select_wTenDangNhap method", ex));
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
        da.Dispose();
      }
    }
    #endregion

    #region Method: Select_QuyenChucNang_wTenDangNhap
    /// <summary>
    /// Also sends only m_sTenDangNhap and returns the procedure's rows as they come; its inner
    /// message matches Select_wTenDangNhap's text, so only the outer message tells the two apart.
    /// </summary>
    public DataTable Select_QuyenChucNang_wTenDangNhap()
    {
      SqlCommand cmdToExecute = new SqlCommand();
      cmdToExecute.CommandText = "spTAIKHOANDANGNHAP_NOTIFICATIONS_Select_QuyenChucNang_wTenDangNhap";
      cmdToExecute.CommandType = CommandType.StoredProcedure;
      DataTable dt = new DataTable("TAIKHOANDANGNHAP_NOTIFICATIONS");
      SqlDataAdapter da = new SqlDataAdapter(cmdToExecute);
      cmdToExecute.Connection = m_scoMainConnection;

      try
      {
        cmdToExecute.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending)
          {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }

        da.Fill(dt);

        this.m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

        if ((this.m_iErrorCode != 0))
        {
          throw (new Exception("Could not select row based on TenDangNhap logic. Error code = " + this.m_iErrorCode.ToString()));
        }

        return dt;
      }
      catch (Exception ex)
      {
        throw (new Exception("Error in clsTAIKHOANDANGNHAP_NOTIFICATIONS Select_QuyenChucNang_wTenDangNhap method", ex));
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal)
        {
          m_scoMainConnection.Close();
        }

        cmdToExecute.Dispose();
        da.Dispose();
      }

    }
    #endregion

    #endregion

    #region Public properties

    /// <summary>
    /// Setting Null throws ArgumentOutOfRangeException, so once assigned the field can't return to
    /// Null through this property; length is not checked here, though the parameter declares 50
    /// characters.
    /// </summary>
    public SqlString sTenDangNhap
    {
      get
      {
        SqlString Ret = this.m_sTenDangNhap;
        return (Ret);
      }
      set
      {
        SqlString val = value;

        if (val.IsNull)
        {
          throw new ArgumentOutOfRangeException("sTenDangNhap", "sTenDangNhap can not be null");
        }

        this.m_sTenDangNhap = value;
      }
    }

    /// <summary>
    /// Rejects Null the same way; any non-null int is accepted, zero and negative values included.
    /// </summary>
    public SqlInt32 iNotificationTypeID
    {
      get
      {
        SqlInt32 Ret = this.m_iNotificationTypeID;
        return (Ret);
      }
      set
      {
        SqlInt32 val = value;

        if (val.IsNull)
        {
          throw new ArgumentOutOfRangeException("iNotificationTypeID", "iNotificationTypeID can not be null");
        }

        this.m_iNotificationTypeID = value;
      }
    }

    /// <summary>
    /// Accepts any non-null SqlBoolean, true or false; the getter returns the field as is, even
    /// while it is still Null.
    /// </summary>
    public SqlBoolean bNhanThongBao
    {
      get
      {
        SqlBoolean Ret = this.m_bNhanThongBao;
        return (Ret);
      }
      set
      {
        SqlBoolean val = value;

        if (val.IsNull)
        {
          throw new ArgumentOutOfRangeException("bNhanThongBao", "bNhanThongBao can not be null");
        }

        this.m_bNhanThongBao = value;
      }
    }

    /// <summary>
    /// Set independently of bNhanThongBao; nothing in this class relates the two flags, so both may
    /// be true or both false.
    /// </summary>
    public SqlBoolean bKhongNhan
    {
      get
      {
        SqlBoolean Ret = this.m_bKhongNhan;
        return (Ret);
      }
      set
      {
        SqlBoolean val = value;

        if (val.IsNull)
        {
          throw new ArgumentOutOfRangeException("bKhongNhan", "bKhongNhan can not be null");
        }

        this.m_bKhongNhan = value;
      }
    }

    #endregion
  }
}
