/*
 * Reads and writes one TL_LanThanhLy record through five stored procedures, and keeps the record's
 * columns in typed SQL fields that the public properties expose. Callers set the properties and
 * then call Insert or Update, or set iID and call Delete or SelectOne. Insert stores the generated
 * ID back in iID, and SelectOne loads the found row into the fields. Each method uses the same
 * connection logic: a locally created connection is opened and closed around the call, while a
 * supplied one is used as it is and joined to its provider's pending transaction. Each procedure
 * returns an error code, and any nonzero code becomes an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
namespace SyneRel
{
  public class clsTL_LanThanhLy : clsDBInteractionTaiSan//TaiSan
  {
    #region Constructor

    /// <summary>
    /// Nothing is set up here, so every record field starts as SQL NULL until it is assigned or
    /// loaded by SelectOne.
    /// </summary>
    public clsTL_LanThanhLy()
    {
    }
    //End Constructor
    #endregion

    #region Public Methods
    public override bool Insert()
    //ThemMoiBang
    {
      SqlCommand cmdInsert = new SqlCommand();
      cmdInsert.CommandText = "dbo.[pr_TL_LanThanhLy_Insert]";
      cmdInsert.CommandType = CommandType.StoredProcedure;
      cmdInsert.Connection = m_scoMainConnection;
      try
      {
        cmdInsert.Parameters.Add(new SqlParameter("@sLanThanhLy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLanThanhLy));
        cmdInsert.Parameters.Add(new SqlParameter("@daNgayBatDauDeNghi", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayBatDauDeNghi));
        cmdInsert.Parameters.Add(new SqlParameter("@daNgayKetThucDeNghi", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayKetThucDeNghi));
        // @iID and @iErrorCode are output parameters, so the field values passed to them are not
        // sent to the procedure; they only receive results.
        cmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
        cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        // A connection this object created is opened here and closed in finally. A shared one must
        // already be open, and while its provider has a transaction pending the command has to be
        // enlisted in it, because ADO.NET refuses to run a command without its transaction on a
        // connection that has one.
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending == true)
          {
            cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }
        cmdInsert.ExecuteNonQuery();
        // The new ID is stored before the error code is checked, so iID changes even when the
        // procedure then reports a failure.
        m_iID = (SqlInt32)cmdInsert.Parameters["@iID"].Value;
        m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;
        // For example, a code of 0 returns true, while a code of 5 throws with a message ending
        // "ErrorCode: 5". The catch below wraps that exception again, so callers find it as the
        // inner exception.
        if (m_iErrorCode != 0)
        {
          throw new Exception("Stored Procedure 'pr_TL_LanThanhLy_Insert' reported the ErrorCode: " + m_iErrorCode);
        }
        return true;
      }
      catch (Exception exc)
      {
        throw new Exception("clsTL_LanThanhLy::Insert::Error occured.", exc);
      }
      finally
      {
        // This runs on both success and failure, so a local connection never stays open; a shared
        // connection is left for its owner to close.
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Close();
        }
        cmdInsert.Dispose();
      }
    }
    public override bool Update()
    {
      SqlCommand cmdUpdate = new SqlCommand();
      cmdUpdate.CommandText = "dbo.[pr_TL_LanThanhLy_Update]";
      cmdUpdate.CommandType = CommandType.StoredProcedure;
      cmdUpdate.Connection = m_scoMainConnection;
      try
      {
        // The row is identified by iID, so iID must first be set, by Insert, SelectOne or the
        // property. The other fields overwrite the stored columns, and null fields are written as
        // NULL.
        cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
        cmdUpdate.Parameters.Add(new SqlParameter("@sLanThanhLy", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLanThanhLy));
        cmdUpdate.Parameters.Add(new SqlParameter("@daNgayBatDauDeNghi", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayBatDauDeNghi));
        cmdUpdate.Parameters.Add(new SqlParameter("@daNgayKetThucDeNghi", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayKetThucDeNghi));
        cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending == true)
          {
            cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }
        cmdUpdate.ExecuteNonQuery();
        // Unlike Insert, only the error code comes back; no field other than the error code
        // changes.
        m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;
        if (m_iErrorCode != 0)
        {
          throw new Exception("Stored Procedure 'pr_TL_LanThanhLy_Update' reported the ErrorCode: " + m_iErrorCode);
        }
        return true;
      }
      catch (Exception exc)
      {
        throw new Exception("clsTL_LanThanhLy::Update::Error occured.", exc);
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Close();
        }
        cmdUpdate.Dispose();
      }
    }
    public override bool Delete()
    {
      SqlCommand cmdDelete = new SqlCommand();
      cmdDelete.CommandText = "dbo.[pr_TL_LanThanhLy_Delete]";
      cmdDelete.CommandType = CommandType.StoredProcedure;
      cmdDelete.Connection = m_scoMainConnection;
      try
      {
        // Only iID is sent. The other fields keep their values after the row is deleted, so the
        // object can still be read or inserted again.
        cmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
        cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending == true)
          {
            cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }
        cmdDelete.ExecuteNonQuery();
        m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;
        if (m_iErrorCode != 0)
        {
          throw new Exception("Stored Procedure 'pr_TL_LanThanhLy_Delete' reported the ErrorCode: " + m_iErrorCode);
        }
        return true;
      }
      catch (Exception exc)
      {
        throw new Exception("clsTL_LanThanhLy::Delete::Error occured.", exc);
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Close();
        }
        cmdDelete.Dispose();
      }
    }

    public override DataTable SelectOne()
    //MotDong
    {
      SqlCommand cmdSelectOne = new SqlCommand();
      cmdSelectOne.CommandText = "dbo.[pr_TL_LanThanhLy_SelectOne]";
      cmdSelectOne.CommandType = CommandType.StoredProcedure;
      DataTable tbl = new DataTable("TL_LanThanhLy");
      // The adapter runs this command during Fill, so the connection and transaction have to be
      // set on cmdSelectOne before Fill is called.
      SqlDataAdapter daAdapter = new SqlDataAdapter(cmdSelectOne);
      cmdSelectOne.Connection = m_scoMainConnection;
      try
      {
        cmdSelectOne.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
        cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending == true)
          {
            cmdSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }
        daAdapter.Fill(tbl);
        // The output code is read only after Fill, when the result set has been fully consumed and
        // the output value is available.
        m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;
        if (m_iErrorCode != 0)
        {
          throw new Exception("Stored Procedure 'pr_TL_LanThanhLy_SelectOne' reported the ErrorCode: " + m_iErrorCode);
        }
        // With no matching row the table is empty and the fields keep their previous values. When
        // rows come back, only the first row is copied into the fields.
        if (tbl.Rows.Count >= 1)
        {
          m_iID = System.Convert.ToInt32(tbl.Rows[0]["ID"]);
          // NULL columns become SqlString.Null or SqlDateTime.Null instead of reaching Convert.
          // For example, a row without NgayKetThucDeNghi leaves daNgayKetThucDeNghi null, and a
          // later Update writes NULL back.
          m_sLanThanhLy = (tbl.Rows[0]["LanThanhLy"]!=System.DBNull.Value) ? System.Convert.ToString(tbl.Rows[0]["LanThanhLy"]) : SqlString.Null;
          m_daNgayBatDauDeNghi = (tbl.Rows[0]["NgayBatDauDeNghi"]!=System.DBNull.Value) ? System.Convert.ToDateTime(tbl.Rows[0]["NgayBatDauDeNghi"]) : SqlDateTime.Null;
          m_daNgayKetThucDeNghi = (tbl.Rows[0]["NgayKetThucDeNghi"]!=System.DBNull.Value) ? System.Convert.ToDateTime(tbl.Rows[0]["NgayKetThucDeNghi"]) : SqlDateTime.Null;
        }
        // The table is returned even when it is empty, so callers must check its row count to know
        // whether anything was found.
        return tbl;
      }
      catch (Exception exc)
      {
        throw new Exception("clsTL_LanThanhLy::SelectOne::Error occured.", exc);
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Close();
        }
        cmdSelectOne.Dispose();
        // The adapter is disposed along with the command in both outcomes.
        daAdapter.Dispose();
      }
    }
    public override DataTable SelectAll()
    {
      SqlCommand cmdSelectAll = new SqlCommand();
      cmdSelectAll.CommandText = "dbo.[pr_TL_LanThanhLy_SelectAll]";
      cmdSelectAll.CommandType = CommandType.StoredProcedure;
      DataTable tbl = new DataTable("TL_LanThanhLy");
      SqlDataAdapter daAdapter = new SqlDataAdapter(cmdSelectAll);
      cmdSelectAll.Connection = m_scoMainConnection;
      try
      {
        // There is no filter here; only the error code is passed, and this object's fields are
        // left untouched.
        cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Open();
        }
        else
        {
          if (m_cpMainConnectionProvider.bIsTransactionPending == true)
          {
            cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
          }
        }
        daAdapter.Fill(tbl);
        m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;
        if (m_iErrorCode != 0)
        {
          throw new Exception("Stored Procedure 'pr_TL_LanThanhLy_SelectAll' reported the ErrorCode: " + m_iErrorCode);
        }
        return tbl;
      }
      catch (Exception exc)
      {
        throw new Exception("clsTL_LanThanhLy::SelectAll::Error occured.", exc);
      }
      finally
      {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
          m_scoMainConnection.Close();
        }
        cmdSelectAll.Dispose();
        daAdapter.Dispose();
      }
    }
    //End Public Methods
    #endregion
    #region Public Properties

    public SqlInt32 iID
    {
      get { return m_iID; }
      set
      {
        // Assigning a null iID throws ArgumentOutOfRangeException, so the key used by Update,
        // Delete and SelectOne can't be set to NULL through this property. The other properties
        // accept NULL.
        if (((SqlInt32)value).IsNull)
          throw (new ArgumentOutOfRangeException("iID", "iID can\'t be NULL"));
        m_iID = value;
      }
    }
    public SqlString sLanThanhLy
    {
      get { return m_sLanThanhLy; }
      set { m_sLanThanhLy = value; }
    }
    public SqlDateTime daNgayBatDauDeNghi
    {
      get { return m_daNgayBatDauDeNghi; }
      set { m_daNgayBatDauDeNghi = value; }
    }
    public SqlDateTime daNgayKetThucDeNghi
    {
      get { return m_daNgayKetThucDeNghi; }
      set { m_daNgayKetThucDeNghi = value; }
    }
    //End Public Properties
    #endregion
    #region Private Members
    private SqlInt32 m_iID;
    /// <summary>
    /// These values go to the procedures unchanged, so a null field reaches the database as NULL.
    /// </summary>
    private SqlString m_sLanThanhLy;
    private SqlDateTime m_daNgayBatDauDeNghi;
    private SqlDateTime m_daNgayKetThucDeNghi;
    //End Private Members
    #endregion
  }//End of class clsTL_LanThanhLy : clsDBInteractionTaiSan
}//End of namespace SyneRel
