/*
 * Stores rows that pair a byte key and a byte sequence number with a short code string, reading
 * and writing them through SQL Server stored procedures. Delete and SelectOne send the key pair,
 * while Insert and Update also send the code. Each call reads an integer status output parameter
 * and throws when it is nonzero. SelectOne copies the first returned row back into the three
 * fields. Connection handling and the shared status field are inherited from the base class and
 * follow the same local-or-provider pattern in every method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;


namespace FENRIDOR
{
/// <summary>
/// The three m_ fields are the whole record. The key parameter and column are built from the same
/// name arguments as the key in clsPXD_DM_LoaiPhieuXuat, so one key value lines up in both classes.
/// </summary>
public class clsPXD_DM_LoaiPhieuXuat_PheDuyet : FENRIDOR.clsDBInteractionSYSDB
{
    /// <summary>
    /// Sent as NVarChar of size 2; SelectOne fills it by unboxing a string column.
    /// </summary>
    private SqlString m_stMaChucVu;
    /// <summary>
    /// Key shared with the other class, sent as TinyInt with precision 3, so its range is 0 to 255.
    /// </summary>
    private SqlByte m_byID_LoaiPhieuXuat;
    /// <summary>
    /// Sequence number sent with the key. It is also TinyInt, so it allows 256 distinct values, 0
    /// to 255, for each key.
    /// </summary>
    private SqlByte m_bySTT_PheDuyet;

    /// <summary>
    /// The setter uses the same exception arguments as the key setter in clsPXD_DM_LoaiPhieuXuat.
    /// It rejects only SqlByte.Null, so every byte from 0 to 255 passes.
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
            if ((bool)(byTemp.IsNull))
                throw new System.ArgumentOutOfRangeException(global::f.br(-1426447895),
                                                             global::f.br(-1426447886));
            m_byID_LoaiPhieuXuat = value;
        }
    }

    /// <summary>
    /// Has the same null guard as the key. A new instance holds SqlByte.Null here until it is set.
    /// </summary>
    public SqlByte bySTT_PheDuyet
    {
        get
        {
            SqlByte byTemp = m_bySTT_PheDuyet;
            return byTemp;
        }
        set
        {
            SqlByte byTemp = (SqlByte)value;
            if ((bool)(byTemp.IsNull))
                throw new System.ArgumentOutOfRangeException(
                    global::f.br(-1426445104),
                    global::f.br(-1426445059));
            m_bySTT_PheDuyet = value;
        }
    }

    /// <summary>
    /// Rejects only SqlString.Null. An empty string passes, and no length is checked against the
    /// size 2 of its parameter.
    /// </summary>
    public SqlString sMaChucVu
    {
        get
        {
            SqlString stTemp = m_stMaChucVu;
            return stTemp;
        }
        set
        {
            SqlString stTemp = (SqlString)value;
            if ((bool)(stTemp.IsNull))
                throw new System.ArgumentOutOfRangeException(global::f.br(-1426433363),
                                                             global::f.br(-1426433347));
            m_stMaChucVu = value;
        }
    }

    /// <summary>
    /// Empty constructor, so all three fields start as SQL nulls.
    /// </summary>
    public clsPXD_DM_LoaiPhieuXuat_PheDuyet()
    {
        return;
    }

    /// <summary>
    /// Sends the key, sequence number and code plus the status output. Returns true on status 0 and
    /// otherwise throws a wrapped exception.
    /// </summary>
    public override bool Insert()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426448381);
        oCommand.CommandType = CommandType.StoredProcedure;
        oCommand.Connection = m_scoMainConnection;

        bool bIsComplete;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426448177),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_bySTT_PheDuyet));
            // For NVarChar, the size counts characters, so this parameter is declared two
            // characters wide.
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426432613),
                                                     SqlDbType.NVarChar, 2,
                                                     ParameterDirection.Input, false, 0, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_stMaChucVu));
            // Status output, read back after ExecuteNonQuery to decide whether the insert
            // succeeded.
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712),
                                                     SqlDbType.Int, 4,
                                                     ParameterDirection.Output, false, 10, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_iErrorCode));

            // Only a connection this object created is opened here, and the matching Close is in
            // finally.
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                // A command on a connection with a pending local transaction must carry that
                // transaction, or SqlClient refuses to run it.
                if (m_cpMainConnectionProvider.bIsTransactionPending == true) // Coonection is not open locally and there is a Transaction pending
                    oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            oCommand.ExecuteNonQuery();
            // The status is read only after execution. For example, a status of 0 leads to true,
            // and any other value leads to the exception below.
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].
                                          Value);
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(global::f.br(-1426448171) +
                                           m_iErrorCode);
            bIsComplete = true;
        }
        catch (System.Exception ex)
        {
            // Wraps every failure from the try, including the status exception, keeping the cause
            // as InnerException.
            throw new System.Exception(global::f.br(-1426448193),
                                       ex);
        }
        finally
        {
            // Runs on every path, so a local connection is closed and the command disposed even
            // when an exception propagates.
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
        }
        return bIsComplete;
    }

    /// <summary>
    /// Same parameters and flow as Insert against its own procedure. Nothing is loaded here, so the
    /// properties must already hold the values to send.
    /// </summary>
    public override bool Update()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426444418);
        oCommand.CommandType = CommandType.StoredProcedure;
        oCommand.Connection = m_scoMainConnection;

        bool bIsComplete;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426448177),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_bySTT_PheDuyet));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426432613),
                                                     SqlDbType.NVarChar, 2,
                                                     ParameterDirection.Input, false, 0, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_stMaChucVu));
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
                // Enlists the update in the provider's transaction when one is pending.
                if (m_cpMainConnectionProvider.bIsTransactionPending == true) // Coonection is not open locally and there is a Transaction pending
                    oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
            }

            oCommand.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].
                                          Value);
            // A nonzero status throws with the code appended, and the catch then adds Update's
            // outer message.
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(
                    global::f.br(-1426444502) + m_iErrorCode);
            bIsComplete = true;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426444404),
                                       ex);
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
    /// Sends only the key pair and the status, so the code field need not be set.
    /// </summary>
    public override bool Delete()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426444365);
        oCommand.CommandType = CommandType.StoredProcedure;
        oCommand.Connection = m_scoMainConnection;

        bool bIsComplete;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            // The sequence number is sent alongside the key, so a delete call carries both bytes.
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426448177),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_bySTT_PheDuyet));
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
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].
                                          Value);
            // Any nonzero status becomes an exception, so a refused delete never returns quietly.
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(global::f.br(-1426444673) + m_iErrorCode);
            bIsComplete = true;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426444607),
                                       ex);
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
    /// Looks up by the key pair and returns the filled table. When the table has a row, the first
    /// row's three columns are copied into the fields.
    /// </summary>
    public override DataTable SelectOne()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426444672);
        oCommand.CommandType = CommandType.StoredProcedure;
        DataTable dtbData = new DataTable(global::f.br(-1426444977));
        // The adapter runs this same command, so Fill sends the two key parameters added below.
        SqlDataAdapter oAdapter = new SqlDataAdapter(oCommand);
        oCommand.Connection = m_scoMainConnection;

        DataTable dtbResult;
        try
        {
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426446955),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_byID_LoaiPhieuXuat));
            oCommand.Parameters.Add(new SqlParameter(global::f.br(-1426448177),
                                                     SqlDbType.TinyInt, 1,
                                                     ParameterDirection.Input, false, 3, 0, String.Empty,
                                                     DataRowVersion.Proposed, m_bySTT_PheDuyet));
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

            // Fill executes the procedure and reads all rows. The status output is read only after
            // Fill finishes the result set.
            oAdapter.Fill(dtbData);
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].
                                          Value);
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(global::f.br(-1426444949) + m_iErrorCode);
            // Transfer values only if they exist
            if (dtbData.Rows.Count > 0)
            {
                // The unboxing casts need non-null byte, byte and string values. A database NULL
                // throws InvalidCastException, which the catch wraps. Zero rows leave the fields
                // as they were.
                m_byID_LoaiPhieuXuat = (SqlByte)((System.Byte)dtbData.Rows[0][global::f.br(-1426422761)]);
                m_bySTT_PheDuyet = (SqlByte)((System.Byte)dtbData.Rows[0][global::f.br(-1426422964)]);
                m_stMaChucVu = (SqlString)((System.String)dtbData.Rows[0][global::f.br(-1426403377)]);
            }
            // The full table is returned, not just the first row copied above.
            dtbResult = dtbData;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426444856), ex);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
            oAdapter.Dispose();
        }
        return dtbResult;
    }

    /// <summary>
    /// Returns all rows and sends only the status output, leaving the fields unchanged. It uses the
    /// same table name argument as SelectOne.
    /// </summary>
    public override DataTable SelectAll()
    {
        SqlCommand oCommand = new SqlCommand();
        oCommand.CommandText = global::f.br(-1426444918);
        oCommand.CommandType = CommandType.StoredProcedure;
        DataTable dtbData = new DataTable(global::f.br(-1426444977));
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

            // Fill reads every row before the status is checked, so a nonzero status discards the
            // filled table by throwing.
            oAdapter.Fill(dtbData);
            m_iErrorCode = (SqlInt32)(oCommand.Parameters[global::f.br(-1426396712)].
                                          Value);
            if ((bool)(m_iErrorCode != (System.Int32)0))
                throw new System.Exception(
                    global::f.br(-1426444879) + m_iErrorCode);
            // An empty table is returned when the procedure yields no rows and a status of 0.
            dtbResult = dtbData;
        }
        catch (System.Exception ex)
        {
            throw new System.Exception(global::f.br(-1426445290), ex);
        }
        finally
        {
            // The connection is closed only if it was created locally; a provider's connection
            // stays as it was.
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            oCommand.Dispose();
            // The adapter is disposed in finally, after the command, on both success and failure.
            oAdapter.Dispose();
        }
        return dtbResult;
    }
}
}
