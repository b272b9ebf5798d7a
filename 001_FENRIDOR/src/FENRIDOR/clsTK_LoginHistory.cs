/*
 * Maps one row of a login-history table to stored procedures for insert, update, delete, read-one
 * and read-all, holding the row's columns in nullable SQL-typed fields. The caller fills fields
 * through the properties, then calls a write method; reads copy values back into those same
 * fields. Each method builds its own command, either opens the inherited connection itself or
 * joins the provider's pending transaction, and reads the error code the procedure returns. Any
 * nonzero code, and any other failure, reaches the caller as an exception whose inner exception
 * holds the cause.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace FENRIDOR
{
    /// <summary>
    /// Inherits the connection fields (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
    /// m_cpMainConnectionProvider) and m_iErrorCode from clsDBInteractionSYSDB. Every data method
    /// here uses them in the same pattern. One instance holds one row at a time, so a read
    /// overwrites whatever a caller set before.
    /// </summary>
    public class clsTK_LoginHistory : clsDBInteractionSYSDB
    {
        /// <summary>
        /// Until assigned, each field holds the default SQL-type struct, which reads as Null and is
        /// sent to the procedures as a database null.
        /// </summary>
        SqlDateTime m_daTimeLogin;
        /// <summary>
        /// The only field whose property accepts Null. SelectOne also stores Null here when the
        /// column is DBNull, so an open session with no logout yet can be represented.
        /// </summary>
        SqlDateTime m_daTimeLogout;
        /// <summary>
        /// Row key. Insert fills it from the procedure's output parameter, and Update, Delete and
        /// SelectOne send it as their input key. Call Insert or SelectOne, or set iID_Log, before
        /// those three.
        /// </summary>
        SqlInt32 m_iID_Log;
        SqlInt32 m_iID_MACAddress;
        SqlString m_sTenDangNhap;
        SqlString m_sMAC_Address;
        SqlString m_sComputerName;
        SqlString m_sIP_Address;
        public clsTK_LoginHistory() : base()
        { }

        /// <summary>
        /// Returns true only when the procedure reports error code 0. Otherwise it throws, so the
        /// false return is never reached.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand m_cmCommand = new SqlCommand();
            m_cmCommand.CommandText = "pTK_LoginHistory_Insert";
            m_cmCommand.CommandType = CommandType.StoredProcedure;
            m_cmCommand.Connection = m_scoMainConnection;

            try
            {
                // Arguments are size, direction, isNullable, precision, scale, source column, row
                // version and value. A variable-length NVarChar value longer than the given size
                // is sent cut to that size, so 50 here caps the name at 50 characters. Keep sizes
                // in step with the procedure's declared parameters.
                m_cmCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
                m_cmCommand.Parameters.Add(new SqlParameter("@iID_MACAddress", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID_MACAddress));
                m_cmCommand.Parameters.Add(new SqlParameter("@sMAC_Address", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMAC_Address));
                m_cmCommand.Parameters.Add(new SqlParameter("@sComputerName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sComputerName));
                m_cmCommand.Parameters.Add(new SqlParameter("@sIP_Address", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sIP_Address));
                m_cmCommand.Parameters.Add(new SqlParameter("@daTimeLogin", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daTimeLogin));
                m_cmCommand.Parameters.Add(new SqlParameter("@daTimeLogout", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daTimeLogout));
                // Output parameter. The current m_iID_Log is only an initial value, and the
                // procedure's assigned id replaces it after execution.
                m_cmCommand.Parameters.Add(new SqlParameter("@iID_Log", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID_Log));
                m_cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                // When this object owns the connection, it opens here and closes in finally.
                // Otherwise the provider's connection is expected to be open already. The command
                // must be enlisted in the pending transaction, because SqlClient refuses to
                // execute a command without its Transaction set on a connection that has one.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        m_cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                m_cmCommand.ExecuteNonQuery();
                // Output values are readable only after ExecuteNonQuery returns, so these reads
                // must stay after it.
                m_iID_Log = (SqlInt32)m_cmCommand.Parameters["@iID_Log"].Value;
                m_iErrorCode = (SqlInt32)m_cmCommand.Parameters["@iErrorCode"].Value;
                // A nonzero code, for example 7, throws "Error in Insert method: The ErrorCode is
                // 7". The catch below then wraps it as "Exception Insert", so callers find the
                // procedure's code in InnerException.Message.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Error in Insert method: The ErrorCode is " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure, including open, parameter and SQL errors, under one
                // message. The original exception is kept as InnerException.
                throw new Exception("Exception Insert", ex);
            }
            finally
            {
                // Closes only a connection this object opened. A provider-owned connection stays
                // open so that later commands in the same transaction can still use it.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                m_cmCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends every field, with m_iID_Log as the key, so any column the caller did not set is
        /// written as whatever the field currently holds. Load with SelectOne first to change only
        /// some columns.
        /// </summary>
        public override bool Update()
        {
            SqlCommand m_cmCommand = new SqlCommand();
            m_cmCommand.CommandText = "pTK_LoginHistory_Update";
            m_cmCommand.CommandType = CommandType.StoredProcedure;
            m_cmCommand.Connection = m_scoMainConnection;

            try
            {
                m_cmCommand.Parameters.Add(new SqlParameter("@iID_Log", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID_Log));
                m_cmCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
                m_cmCommand.Parameters.Add(new SqlParameter("@iID_MACAddress", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID_MACAddress));
                m_cmCommand.Parameters.Add(new SqlParameter("@sMAC_Address", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMAC_Address));
                m_cmCommand.Parameters.Add(new SqlParameter("@sComputerName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sComputerName));
                m_cmCommand.Parameters.Add(new SqlParameter("@sIP_Address", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sIP_Address));
                m_cmCommand.Parameters.Add(new SqlParameter("@daTimeLogin", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daTimeLogin));
                m_cmCommand.Parameters.Add(new SqlParameter("@daTimeLogout", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daTimeLogout));
                // Unlike Insert, the only output is the error code; the key is input.
                m_cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        m_cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                m_cmCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)m_cmCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Error in Update method: The ErrorCode is " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Exception Update", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                m_cmCommand.Dispose();
            }
        }

        /// <summary>
        /// Removes the row whose id is m_iID_Log. The field values stay in the object after the
        /// delete.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand m_cmCommand = new SqlCommand();
            m_cmCommand.CommandText = "pTK_LoginHistory_Delete";
            m_cmCommand.CommandType = CommandType.StoredProcedure;
            m_cmCommand.Connection = m_scoMainConnection;

            try
            {
                m_cmCommand.Parameters.Add(new SqlParameter("@iID_Log", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID_Log));
                m_cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        m_cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Success depends only on the returned error code; the rows-affected count from
                // ExecuteNonQuery is not checked.
                m_cmCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)m_cmCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Error in Delete method: The ErrorCode is " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Exception Delete", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                m_cmCommand.Dispose();
            }
        }

        /// <summary>
        /// Fetches the row for m_iID_Log into a table named "LoginHistory" and copies its first row
        /// into the fields. It returns the table as well, so callers can use either.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand m_cmCommand = new SqlCommand();
            m_cmCommand.CommandText = "pTK_LoginHistory_GetDataByPK";
            m_cmCommand.CommandType = CommandType.StoredProcedure;
            DataTable m_dtbData = new DataTable("LoginHistory");
            // The adapter wraps the same command object, so the parameters and transaction set
            // below apply to Fill.
            SqlDataAdapter m_sdaDataAdapter = new SqlDataAdapter(m_cmCommand);
            m_cmCommand.Connection = m_scoMainConnection;

            try
            {
                m_cmCommand.Parameters.Add(new SqlParameter("@iID_Log", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID_Log));
                m_cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        m_cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Fill leaves an already-open connection open, so connection ownership stays with
                // the open/close steps around it. The error code is read after Fill because output
                // parameters are filled only once the result set has been consumed.
                m_sdaDataAdapter.Fill(m_dtbData);
                m_iErrorCode = (SqlInt32)m_cmCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Error in SelectOne method: The ErrorCode is " + m_iErrorCode);
                }

                // With no matching row the table is empty, the fields keep their earlier values,
                // and the empty table is still returned without an error.
                if (m_dtbData.Rows.Count > 0)
                {
                    // Only row 0 is read. Each column is cast to its CLR type and then converted
                    // implicitly into the SQL-type field.
                    m_iID_Log = (int)m_dtbData.Rows[0]["iID_Log"];
                    m_sTenDangNhap = (string)m_dtbData.Rows[0]["sTenDangNhap"];
                    m_iID_MACAddress = (int)m_dtbData.Rows[0]["iID_MACAddress"];
                    m_sMAC_Address = (string)m_dtbData.Rows[0]["sMAC_Address"];
                    m_sComputerName = (string)m_dtbData.Rows[0]["sComputerName"];
                    m_sIP_Address = (string)m_dtbData.Rows[0]["sIP_Address"];
                    m_daTimeLogin = (DateTime)m_dtbData.Rows[0]["daTimeLogin"];
                    // DBNull is checked only for the logout column. A DBNull in any column above
                    // makes its cast throw, which surfaces as "Exception SelectOne".
                    m_daTimeLogout = (m_dtbData.Rows[0]["daTimeLogout"] != System.DBNull.Value) ? (DateTime)m_dtbData.Rows[0]["daTimeLogout"] : System.Data.SqlTypes.SqlDateTime.Null;
                }
                return m_dtbData;
            }
            catch (Exception ex)
            {
                throw new Exception("Exception SelectOne", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                m_cmCommand.Dispose();
                m_sdaDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the list procedure yields, as a new table. It does not change the row
        /// fields, so the instance's current row is untouched.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand m_cmCommand = new SqlCommand();
            m_cmCommand.CommandText = "pTK_LoginHistory_GetList";
            m_cmCommand.CommandType = CommandType.StoredProcedure;
            DataTable m_dtbData = new DataTable("LoginHistory");
            SqlDataAdapter m_sdaDataAdapter = new SqlDataAdapter(m_cmCommand);
            m_cmCommand.Connection = m_scoMainConnection;

            try
            {
                m_cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        m_cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Same ordering rule as SelectOne: the error code is valid only after Fill has
                // read the results.
                m_sdaDataAdapter.Fill(m_dtbData);
                m_iErrorCode = (SqlInt32)m_cmCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Error in SelectAll method: The ErrorCode is " + m_iErrorCode);
                }

                return m_dtbData;
            }
            catch (Exception ex)
            {
                throw new Exception("Exception SelectAll", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                m_cmCommand.Dispose();
                m_sdaDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Every setter except daTimeLogout's rejects a Null value with
        /// ArgumentOutOfRangeException, naming the property. Values are not checked for length or
        /// range here; the parameter sizes in the data methods apply at send time.
        /// </summary>
        public SqlInt32 iID_Log
        {
            set
            {
                if (value.IsNull == true)
                {
                    // Throws before assigning, so after the exception the field still holds its
                    // previous value.
                    throw new ArgumentOutOfRangeException("iID_Log", "Null value not allowed");
                }
                else
                {
                    m_iID_Log = value;
                }
            }
            get
            {
                return m_iID_Log;
            }
        }

        /// <summary>
        /// A string longer than 50 characters is accepted here but later sent truncated by the
        /// parameter size.
        /// </summary>
        public SqlString sTenDangNhap
        {
            set
            {
                if (value.IsNull == true)
                {
                    throw new ArgumentOutOfRangeException("sTenDangNhap", "Null value not allowed");
                }
                else
                {
                    m_sTenDangNhap = value;
                }
            }
            get
            {
                return m_sTenDangNhap;
            }
        }

        /// <summary>
        /// Stored independently of sMAC_Address. Nothing here checks that the id and the address
        /// text refer to the same entry.
        /// </summary>
        public SqlInt32 iID_MACAddress
        {
            set
            {
                if (value.IsNull == true)
                {
                    throw new ArgumentOutOfRangeException("iID_MACAddress", "Null value not allowed");
                }
                else
                {
                    m_iID_MACAddress = value;
                }
            }
            get
            {
                return m_iID_MACAddress;
            }
        }

        /// <summary>
        /// Parameter size 30 limits what Insert and Update send.
        /// </summary>
        public SqlString sMAC_Address
        {
            set
            {
                if (value.IsNull == true)
                {
                    throw new ArgumentOutOfRangeException("sMAC_Address", "Null value not allowed");
                }
                else
                {
                    m_sMAC_Address = value;
                }
            }
            get
            {
                return m_sMAC_Address;
            }
        }

        /// <summary>
        /// Parameter size 100 limits what Insert and Update send.
        /// </summary>
        public SqlString sComputerName
        {
            set
            {
                if (value.IsNull == true)
                {
                    throw new ArgumentOutOfRangeException("sComputerName", "Null value not allowed");
                }
                else
                {
                    m_sComputerName = value;
                }
            }
            get
            {
                return m_sComputerName;
            }
        }

        /// <summary>
        /// Parameter size 20 limits what Insert and Update send.
        /// </summary>
        public SqlString sIP_Address
        {
            set
            {
                if (value.IsNull == true)
                {
                    throw new ArgumentOutOfRangeException("sIP_Address", "Null value not allowed");
                }
                else
                {
                    m_sIP_Address = value;
                }
            }
            get
            {
                return m_sIP_Address;
            }
        }

        /// <summary>
        /// Null is rejected. Values outside the SQL datetime range cannot be built as a SqlDateTime
        /// in the first place, so they fail before reaching this setter.
        /// </summary>
        public SqlDateTime daTimeLogin
        {
            set
            {
                if (value.IsNull == true)
                {
                    throw new ArgumentOutOfRangeException("daTimeLogin", "Null value not allowed");
                }
                else
                {
                    m_daTimeLogin = value;
                }
            }
            get
            {
                return m_daTimeLogin;
            }
        }

        /// <summary>
        /// No Null check, so the logout time can be cleared back to Null, for example to record a
        /// session that is still open before calling Update.
        /// </summary>
        public SqlDateTime daTimeLogout
        {
            set
            {
                m_daTimeLogout = value;
            }
            get
            {
                return m_daTimeLogout;
            }
        }
    }
}
