/*
 * Maps one lookup-table record onto four typed fields and moves it to and from SQL Server through
 * stored procedures. Callers set the properties, whose setters reject SQL nulls, then call Insert,
 * Update or Delete to send those fields as parameters. SelectOne sends only the byte key and
 * copies the first returned row back into the fields, while SelectAll returns every row without
 * touching them. Each method reads an integer output parameter after the call and throws when it
 * is nonzero. The connection, its provider, the local-creation flag and the status field are
 * inherited from the base class and shared by all five methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
/// <summary>
/// The four m_ fields are the whole record. Every database method reads them as parameter values,
/// and only SelectOne writes them back, so a SelectOne followed by Update sends the loaded row back
/// as it was read.
/// </summary>
public class clsPXD_DM_LoaiPhieuXuat : FENRIDOR.clsDBInteractionSYSDB
{
    /// <summary>
    /// Sent as a Bit parameter by Insert and Update; SelectOne fills it by unboxing a Boolean
    /// column.
    /// </summary>
    private SqlBoolean m_bTonTai;
    /// <summary>
    /// Sent as VarChar of size 2, so it is non-Unicode, unlike the name field.
    /// </summary>
    private SqlString m_stMaCT;
    /// <summary>
    /// Sent as NVarChar of size 50.
    /// </summary>
    private SqlString m_stTen_LoaiPhieuXuat;
    /// <summary>
    /// Record key, sent as TinyInt with precision 3, so its range is 0 to 255. It is the only field
    /// that Delete and SelectOne send.
    /// </summary>
    private SqlByte m_byID_LoaiPhieuXuat;

    /// <summary>
    /// The getter returns the stored key. The setter throws ArgumentOutOfRangeException for
    /// SqlByte.Null, so a key assigned through here is never null. A new instance still holds
    /// SqlByte.Null until it is set.
    /// </summary>
    public SqlByte byID_LoaiPhieuXuat
    {
        get
        {
            SqlByte byTemp = m_byID_LoaiPhieuXuat;
            return byTemp;
        }
        set
        {
            SqlByte byTemp = (SqlByte)value;
            // The null test runs before the assignment, so a rejected value leaves the earlier key
            // in place.
            if ((bool)(byTemp.IsNull))
                throw new System.ArgumentOutOfRangeException(global::f.br(-1426447895),
                                                             global::f.br(-1426447886));
            m_byID_LoaiPhieuXuat = value;
        }
    }


    /// <summary>
    /// Has the same null guard as the key. An empty string passes; only SqlString.Null is refused.
    /// </summary>
    public SqlString sTen_LoaiPhieuXuat
    {
        get
        {
            SqlString stTemp = m_stTen_LoaiPhieuXuat;
            return stTemp;
        }
        set
        {
            SqlString stTemp = (SqlString)value;
            if ((bool)(stTemp.IsNull))
                throw new System.ArgumentOutOfRangeException(
                    global::f.br(-1426447959),
                    global::f.br(-1426447950));
            m_stTen_LoaiPhieuXuat = value;
        }
    }

    /// <summary>
    /// Only SqlString.Null is rejected. The setter checks no length against the size 2 declared for
    /// this field's parameter.
    /// </summary>
    public SqlString sMaCT
    {
        get
        {
            SqlString stTemp = m_stMaCT;
            return stTemp;
        }
        set
        {
            SqlString stTemp = (SqlString)value;
            if ((bool)(stTemp.IsNull))
                throw new System.ArgumentOutOfRangeException(global::f.br(-1426408590),
                                                             global::f.br(-1426408698));
            m_stMaCT = value;
        }
    }

    /// <summary>
    /// SqlBoolean.Null is rejected, while SqlBoolean.True and SqlBoolean.False both pass.
    /// </summary>
    public SqlBoolean bTonTai
    {
        get
        {
            SqlBoolean bTemp = m_bTonTai;
            return bTemp;
        }
        set
        {
            SqlBoolean bTemp = (SqlBoolean)value;
            if ((bool)(bTemp.IsNull))
                throw new System.ArgumentOutOfRangeException(global::f.br(-1426448279),
                                                             global::f.br(-1426448257));
            m_bTonTai = value;
        }
    }

    /// <summary>
    /// Does no setup, so every field starts as its SQL null until a setter or SelectOne fills it.
    /// </summary>
    public clsPXD_DM_LoaiPhieuXuat()
    {
        return;
    }

    /// <summary>
    /// Runs the insert procedure with all four fields plus the status output parameter. Returns
    /// true when the procedure reports 0; every failure reaches the caller as a wrapping exception,
    /// so the method either returns true or throws.
    /// </summary>
    public override bool Insert()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426446878);
        oCommand.CommandType = CommandType.StoredProcedure;
        // The connection is assigned before the try, so a failure to open it happens inside the
        // try and is wrapped like any other error.
        oCommand.Connection = m_scoMainConnection;

        bool bIsComplete;
        try
        {
            // The arguments are name, type, size, direction, nullability, precision, scale, source
            // column, row version and value. TinyInt with precision 3 covers 0 to 255.
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0,
                                                     String.Empty, DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446913),
                                                     SqlDbType.NVarChar, 50,
                                                     ParameterDirection.Input, false, 0, 0,
                                                     String.Empty, DataRowVersion.Proposed, m_stTen_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426411081),
                                                     SqlDbType.VarChar, 2,
                                                     ParameterDirection.Input, false, 0, 0,
                                                     String.Empty, DataRowVersion.Proposed, m_stMaCT));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426447295),
                                                     SqlDbType.Bit, 1,
                                                     ParameterDirection.Input, false, 0, 0,
                                                     String.Empty, DataRowVersion.Proposed, m_bTonTai));
            // Output slot for the procedure's status. It is built from the current m_iErrorCode
            // and overwritten from the parameter after execution.
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712),
                                                     SqlDbType.Int, 4,
                                                     ParameterDirection.Output, false, 10, 0,
                                                     String.Empty, DataRowVersion.Proposed, m_iErrorCode));

            // A locally created connection is opened here and closed in finally. A provider-owned
            // connection is neither opened nor closed by this method.
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                // SqlClient rejects a command on a connection with an open local transaction
                // unless the command's Transaction is set, so the provider's pending transaction
                // is attached here.
                if (m_cpMainConnectionProvider.bIsTransactionPending == true) // Coonection is not open locally and there is a Transaction pending
                    oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            oCommand.ExecuteNonQuery();
            // Output values are available only after execution. The cast expects the parameter to
            // hold a SqlInt32.
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].Value);
            // A status of 0 means success. For example, a returned 2 throws with 2 appended to the
            // message, and the catch below wraps that exception again.
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(global::f.br(-1426447280) + m_iErrorCode);
            bIsComplete = true;
        }
        catch (System.Exception ex)
        {
            // Every exception from the try, including the status exception, is rethrown wrapped
            // with the original as InnerException, giving one outer message per operation.
            throw new System.Exception(global::f.br(-1426447327), ex);
        }
        finally
        {
            // Runs on success and failure alike, so a local connection is closed after every call,
            // and the command is disposed either way.
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
        }
        return bIsComplete;
    }

    /// <summary>
    /// Uses the same four parameters and the same flow as Insert, but calls its own procedure and
    /// uses its own messages. Which row changes is decided by the procedure from the values sent.
    /// </summary>
    public override bool Update()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426447121);
        oCommand.CommandType = CommandType.StoredProcedure;
        oCommand.Connection = m_scoMainConnection;

        bool bIsComplete;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446913),
                                                     SqlDbType.NVarChar, 50,
                                                     ParameterDirection.Input, false, 0, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_stTen_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426411081),
                                                     SqlDbType.VarChar, 2,
                                                     ParameterDirection.Input, false, 0, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_stMaCT));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426447295),
                                                     SqlDbType.Bit, 1,
                                                     ParameterDirection.Input, false, 0, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_bTonTai));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712),
                                                     SqlDbType.Int, 4,
                                                     ParameterDirection.Output, false, 10, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_iErrorCode));

            // The same connection rule applies as in Insert: open and close only a local
            // connection, and otherwise reuse the provider's connection.
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                // Attaches the pending transaction so that the update commits or rolls back
                // together with the caller's other work.
                if (m_cpMainConnectionProvider.bIsTransactionPending == true) // Coonection is not open locally and there is a Transaction pending
                    oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            oCommand.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].Value);
            // Same status check as Insert, with Update's own message text.
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(global::f.br(-1426447230) + m_iErrorCode);
            bIsComplete = true;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426447533), ex);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
        }
        return bIsComplete;
    }

    /// <summary>
    /// Sends only the key and the status output. The other fields are ignored, so they need not be
    /// set before deleting.
    /// </summary>
    public override bool Delete()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426447591);
        oCommand.CommandType = CommandType.StoredProcedure;
        oCommand.Connection = m_scoMainConnection;

        bool bIsComplete;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712),
                                                     SqlDbType.Int, 4,
                                                     ParameterDirection.Output, false, 10, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_iErrorCode));

            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                if (m_cpMainConnectionProvider.bIsTransactionPending == true) // Coonection is not open locally and there is a Transaction pending
                    oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            oCommand.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].Value);
            // A nonzero status throws, so a deletion the procedure refuses surfaces as an
            // exception rather than as false.
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(global::f.br(-1426447412) + m_iErrorCode);
            bIsComplete = true;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426447459), ex);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
        }
        return bIsComplete;
    }

    /// <summary>
    /// Fetches by key and returns the table the adapter filled. When a row comes back, the first
    /// one is also copied into the four fields, so the properties reflect the stored record
    /// afterwards.
    /// </summary>
    public override DataTable SelectOne()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426447797);
        oCommand.CommandType = CommandType.StoredProcedure;
        // This table-name argument is shared with SelectAll.
        DataTable dtbData = new DataTable(global::f.br(-1426447751));
        // The adapter wraps this same command, so the parameters added below are the ones Fill
        // sends.
        SqlDataAdapter oAdapter = new SqlDataAdapter(oCommand);
        oCommand.Connection = m_scoMainConnection;

        DataTable dtbResult;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712),
                                                     SqlDbType.Int, 4,
                                                     ParameterDirection.Output, false, 10, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_iErrorCode));

            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                if (m_cpMainConnectionProvider.bIsTransactionPending == true) // Coonection is not open locally and there is a Transaction pending
                    oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            // Fill executes the procedure and reads the whole result set. The output status is
            // read only after Fill has closed the reader, which is when SqlClient makes it
            // available.
            oAdapter.Fill(dtbData);
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].Value);
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(global::f.br(-1426447844) + m_iErrorCode);
            // Transfer values only if they exist
            if (dtbData.Rows.Count > 0)
            {
                // The unboxing casts need non-null values of exactly byte, string and bool. A
                // database NULL or another column type throws InvalidCastException, which the
                // catch wraps. With zero rows, nothing is copied and the fields keep their earlier
                // values.
                m_byID_LoaiPhieuXuat = (SqlByte)((System.Byte)dtbData.Rows[0][global::f.br(-1426422761)]);
                m_stTen_LoaiPhieuXuat = (SqlString)((System.String)dtbData.Rows[0][global::f.br(-1426422926)]);
                m_stMaCT = (SqlString)((System.String)dtbData.Rows[0][global::f.br(-1426407109)]);
                m_bTonTai = (SqlBoolean)((System.Boolean)dtbData.Rows[0][global::f.br(-1426447640)]);
            }
            // The whole table is returned, including any rows after the first one copied above.
            dtbResult = dtbData;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426447619), ex);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
            // The adapter is disposed after the command it wraps, whether the call succeeded or
            // threw.
            oAdapter.Dispose();
        }
        return dtbResult;
    }

    /// <summary>
    /// Returns every row from its procedure and sends only the status output. Unlike SelectOne, it
    /// leaves the fields untouched, so calling it does not change what Update or Delete would send.
    /// </summary>
    public override DataTable SelectAll()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426447706);
        oCommand.CommandType = CommandType.StoredProcedure;
        // Uses the same table name as SelectOne, so results from both methods carry one name.
        DataTable dtbData = new DataTable(global::f.br(-1426447751));
        SqlDataAdapter oAdapter = new SqlDataAdapter(oCommand);
        oCommand.Connection = m_scoMainConnection;

        DataTable dtbResult;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712),
                                                     SqlDbType.Int, 4,
                                                     ParameterDirection.Output, false, 10, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_iErrorCode));

            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                if (m_cpMainConnectionProvider.bIsTransactionPending == true) // Coonection is not open locally and there is a Transaction pending
                    oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            // When the status is 0, an empty result still returns an empty table rather than null.
            oAdapter.Fill(dtbData);
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].Value);
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(
                    global::f.br(-1426448044) + m_iErrorCode);
            dtbResult = dtbData;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426448096), ex);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
            // Both objects are disposed in finally, so a thrown status error leaves no command or
            // adapter undisposed.
            oAdapter.Dispose();
        }
        return dtbResult;
    }
}
}
