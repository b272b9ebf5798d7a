/*
 * Wraps the stored procedures for one table of pending MAC-address login records, one method per
 * procedure: insert, update, delete, select by key, select all, and a list filtered by the
 * bIsDuyet flag. Each method copies the bm_ fields into SqlParameters, runs its procedure on the
 * inherited m_scoMainConnection, reads the @iErrorCode output into m_iErrorCode and throws if it
 * is nonzero. The base class decides who owns the connection: when m_bMainConnectionIsCreatedLocal
 * is true each method opens and closes it; otherwise it is left as found and the command joins the
 * provider's pending transaction. Set the properties a procedure reads before calling it; Insert
 * and SelectOne write values back into the fields.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;
namespace FENRIDOR
{
    /// <summary>
    /// One instance holds a single record in its bm_ fields, and every data method reads from or
    /// writes to those fields. Instances are not built to run calls on one connection from several
    /// threads at once, because each call mutates shared fields such as m_iErrorCode.
    /// </summary>
    public class clsTK_MACAddress_ChoDuyet : clsDBInteractionSYSDB
    {
        #region "Private Members"
        /// <summary>
        /// All nine fields are Sql* structs whose default value is SQL NULL, so a field never
        /// assigned is sent to the procedure as a database NULL rather than as zero, false or an
        /// empty string.
        /// </summary>
        private SqlBoolean bm_bIsDuyet;
        private SqlBoolean bm_bTonTai;
        private SqlDateTime bm_daTimeLogin;
        private SqlInt32 bm_iID_ChoDuyet;
        private SqlString bm_sTenDangNhap;
        /// <summary>
        /// This is the only field whose property setter accepts SqlString.Null, and the only column
        /// SelectOne checks for DBNull, so it is the one value that can be absent.
        /// </summary>
        private SqlString bm_sComputerSN;
        private SqlString bm_sMAC_Address;
        private SqlString bm_sComputerName;
        private SqlString bm_sIP_Address;
        #endregion
        #region "Public Members"
        /// <summary>
        /// The constructor sets nothing, so a new instance has every field NULL until the
        /// properties are set or SelectOne fills them.
        /// </summary>
        public clsTK_MACAddress_ChoDuyet()
        {
        }
        #endregion
        #region "Overriding Data Access Methods"
        /// <summary>
        /// Insert sends every field except the key and fills bm_iID_ChoDuyet from the procedure's
        /// output, so after it returns true, the iID_ChoDuyet property holds the new row's
        /// identifier and can be used with Update, Delete or SelectOne.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "[pp_ATHTK_MACAddress_ChoDuyetInsert]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                // Each parameter's size matches the column width the procedure declares, for
                // example 50 characters for the login name and 30 for the MAC address.
                cmd.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sTenDangNhap));
                cmd.Parameters.Add(new SqlParameter("@sMAC_Address", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sMAC_Address));
                cmd.Parameters.Add(new SqlParameter("@sComputerName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sComputerName));
                cmd.Parameters.Add(new SqlParameter("@sComputerSN", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sComputerSN));
                cmd.Parameters.Add(new SqlParameter("@sIP_Address", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sIP_Address));
                cmd.Parameters.Add(new SqlParameter("@daTimeLogin", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_daTimeLogin));
                cmd.Parameters.Add(new SqlParameter("@bIsDuyet", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_bIsDuyet));
                cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_bTonTai));
                // The key is an output parameter here; the value passed in the constructor call is
                // only a placeholder, and the procedure's generated identifier replaces it after
                // execution.
                cmd.Parameters.Add(new SqlParameter("@iID_ChoDuyet", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, (this.bm_iID_ChoDuyet)));
                // Every procedure in this class reports failure through @iErrorCode instead of
                // raising its own error, so this output must be added on every call and checked
                // afterwards.
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, (this.m_iErrorCode)));
                // A locally owned connection is opened just for this call and closed in finally; a
                // shared connection is assumed to be open already, and the command must be given
                // the provider's transaction, or SQL Server rejects it while a transaction is
                // pending on that connection.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                cmd.ExecuteNonQuery();
                // The output values exist only after ExecuteNonQuery has completed, so these reads
                // must come after it.
                this.bm_iID_ChoDuyet = (SqlInt32)cmd.Parameters["@iID_ChoDuyet"].Value;
                this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                // A nonzero code means the procedure reported failure; for example, a code of 5
                // raises an exception whose message ends with 5.
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("The stored procedure pp_ATHTK_MACAddress_ChoDuyetInsert ended with the following error: " + this.m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including the nonzero-code exception thrown above, is wrapped once
                // more here, so callers get this generic message with the specific cause in
                // InnerException.
                throw new Exception("Error occurred while executing pp_ATHTK_MACAddress_ChoDuyetInsert", ex);
            }
            finally
            {
                // The connection is closed only if this method opened it; closing a shared
                // connection would break the caller's open transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Accepts:
        /// 		1. iID_ChoDuyet and the values to store
        /// 
        /// Returns: True if execution is sucessful
        /// </summary>
        public override bool Update()
        {
            // Update follows the same open, execute, check and close sequence as Insert, but it
            // sends the key as an input parameter, so iID_ChoDuyet must already be set, for
            // example by Insert or SelectOne.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "[pp_ATHTK_MACAddress_ChoDuyetUpdate]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                // Here the key is an input that selects the row to change; every other column is
                // sent as well, so fields that were never set are written as NULL.
                cmd.Parameters.Add(new SqlParameter("@iID_ChoDuyet", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, this.bm_iID_ChoDuyet));
                cmd.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sTenDangNhap));
                cmd.Parameters.Add(new SqlParameter("@sMAC_Address", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sMAC_Address));
                cmd.Parameters.Add(new SqlParameter("@sComputerName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sComputerName));
                cmd.Parameters.Add(new SqlParameter("@sComputerSN", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sComputerSN));
                cmd.Parameters.Add(new SqlParameter("@sIP_Address", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_sIP_Address));
                cmd.Parameters.Add(new SqlParameter("@daTimeLogin", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_daTimeLogin));
                cmd.Parameters.Add(new SqlParameter("@bIsDuyet", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_bIsDuyet));
                cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_bTonTai));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, (this.m_iErrorCode)));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                cmd.ExecuteNonQuery();
                // Update has no key output, so only the error code is read back and the fields
                // stay as they were.
                this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("The stored procedure pp_ATHTK_MACAddress_ChoDuyetUpdate ended with the following error: " + this.m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred while executing pp_ATHTK_MACAddress_ChoDuyetUpdate", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Accepts:
        /// 		1. iID_ChoDuyet
        /// 
        /// Returns: True if execution is sucessful
        /// </summary>
        public override bool Delete()
        {
            // Delete needs only the key; the other fields are neither sent nor cleared, so the
            // object still holds the deleted row's values afterwards.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "[pp_ATHTK_MACAddress_ChoDuyetDelete]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                // If iID_ChoDuyet was never set, the field is still SQL NULL and that NULL is what
                // the procedure receives as the key.
                cmd.Parameters.Add(new SqlParameter("@iID_ChoDuyet", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, this.bm_iID_ChoDuyet));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, (this.m_iErrorCode)));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                cmd.ExecuteNonQuery();
                // The error code is the only result read back; the method returns true when the
                // code is zero.
                this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("The stored procedure pp_ATHTK_MACAddress_ChoDuyetDelete ended with the following error: " + this.m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred while executing pp_ATHTK_MACAddress_ChoDuyetDelete", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Accepts:
        /// 		1. iID_ChoDuyet
        /// 
        /// Returns: DataTable containing the row for the given primary key, empty if no row found
        /// </summary>
        public override DataTable SelectOne()
        {
            // SelectOne returns the row as a DataTable and also copies its first row into the
            // fields, so the properties reflect the database after the call.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "[pp_ATHTK_MACAddress_ChoDuyetSelectOne]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("ATHTK_MACAddress_ChoDuyet");
            // The adapter keeps a reference to cmd, so the connection, parameters and transaction
            // set on cmd after this line still apply when Fill runs.
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iID_ChoDuyet", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, this.bm_iID_ChoDuyet));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, (this.m_iErrorCode)));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Fill reads the whole result set and closes its reader before returning, which is
                // what makes the @iErrorCode output readable on the next line.
                sda.Fill(dt);
                this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("The stored procedure pp_ATHTK_MACAddress_ChoDuyetSelectOne ended with the following error: " + this.m_iErrorCode);
                }
                // An empty result leaves every field unchanged, so a missing key gives an empty
                // table and the object keeps its old values, with no exception.
                if (dt.Rows.Count > 0)
                {
                    // The row's values are stored straight into the fields, bypassing the property
                    // setters and their null checks.
                    this.bm_iID_ChoDuyet = (int)dt.Rows[0]["iID_ChoDuyet"];
                    this.bm_sTenDangNhap = (string)dt.Rows[0]["sTenDangNhap"];
                    this.bm_sMAC_Address = (string)dt.Rows[0]["sMAC_Address"];
                    this.bm_sComputerName = (string)dt.Rows[0]["sComputerName"];
                    // A DBNull column is mapped to SqlString.Null here, which keeps the field
                    // consistent with its property, the only one that accepts null.
                    this.bm_sComputerSN = ((dt.Rows[0]["sComputerSN"] == System.DBNull.Value) ? SqlString.Null : (string)dt.Rows[0]["sComputerSN"]);
                    this.bm_sIP_Address = (string)dt.Rows[0]["sIP_Address"];
                    this.bm_daTimeLogin = (System.DateTime)dt.Rows[0]["daTimeLogin"];
                    this.bm_bIsDuyet = (bool)dt.Rows[0]["bIsDuyet"];
                    this.bm_bTonTai = (bool)dt.Rows[0]["bTonTai"];
                }
                // The same table is returned whether or not a row was found; callers should check
                // Rows.Count to tell the two cases apart.
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred while executing pp_ATHTK_MACAddress_ChoDuyetSelectOne", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
                sda.Dispose();
            }
        }
        /// <summary>
        /// Accepts:
        /// 
        /// Returns: DataTable containing all rows
        /// </summary>
        public override DataTable SelectAll()
        {
            // SelectAll sends no filter and does not touch the bm_ fields; it only returns the
            // rows the procedure produces, together with the error-code check.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "[pp_ATHTK_MACAddress_ChoDuyetSelectAll]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("ATHTK_MACAddress_ChoDuyet");
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, (this.m_iErrorCode)));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // As in SelectOne, the output code is read only after Fill has consumed the result
                // set.
                sda.Fill(dt);
                this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("The stored procedure pp_ATHTK_MACAddress_ChoDuyetSelectAll ended with the following error: " + this.m_iErrorCode);
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred while executing pp_ATHTK_MACAddress_ChoDuyetSelectAll", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
                // The adapter and command are disposed on every path, including when an exception
                // is thrown, while the returned DataTable stays usable because it holds its own
                // copy of the rows.
                sda.Dispose();
            }
        }
        #endregion
        #region "Public Properties"
        /// <summary>
        /// Reading returns whatever Insert or SelectOne last stored, or SQL NULL on a fresh
        /// instance.
        /// </summary>
        public SqlInt32 iID_ChoDuyet
        {
            get
            {
                return this.bm_iID_ChoDuyet;
            }
            set
            {
                // Null is rejected with ArgumentOutOfRangeException rather than
                // ArgumentNullException; the same pattern is used in every setter below except
                // sComputerSN.
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("iID_ChoDuyet", "Value cannot be null.");
                }
                this.bm_iID_ChoDuyet = value;
            }
        }
        public SqlString sTenDangNhap
        {
            get
            {
                return this.bm_sTenDangNhap;
            }
            set
            {
                // Only SQL NULL is rejected; an empty string passes, and a value longer than 50
                // characters is not checked here.
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("sTenDangNhap", "Value cannot be null.");
                }
                this.bm_sTenDangNhap = value;
            }
        }
        public SqlString sMAC_Address
        {
            get
            {
                return this.bm_sMAC_Address;
            }
            set
            {
                // There is no format or length check; the value is sent as it is to a parameter
                // sized 30.
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("sMAC_Address", "Value cannot be null.");
                }
                this.bm_sMAC_Address = value;
            }
        }
        public SqlString sComputerName
        {
            get
            {
                return this.bm_sComputerName;
            }
            set
            {
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("sComputerName", "Value cannot be null.");
                }
                this.bm_sComputerName = value;
            }
        }
        public SqlString sComputerSN
        {
            get
            {
                return this.bm_sComputerSN;
            }
            set
            {
                // This setter has no null check, so SqlString.Null can be assigned and is sent to
                // the procedures as a database NULL.
                this.bm_sComputerSN = value;
            }
        }
        public SqlString sIP_Address
        {
            get
            {
                return this.bm_sIP_Address;
            }
            set
            {
                // The string is stored as given, with no check of its format, and sent to a
                // parameter sized 20.
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("sIP_Address", "Value cannot be null.");
                }
                this.bm_sIP_Address = value;
            }
        }
        public SqlDateTime daTimeLogin
        {
            get
            {
                return this.bm_daTimeLogin;
            }
            set
            {
                // A non-null SqlDateTime is accepted without a range check beyond what SqlDateTime
                // itself enforces.
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("daTimeLogin", "Value cannot be null.");
                }
                this.bm_daTimeLogin = value;
            }
        }
        public SqlBoolean bIsDuyet
        {
            get
            {
                return this.bm_bIsDuyet;
            }
            set
            {
                // Besides Insert and Update, Select_DanhSachChoDuyet also reads this flag, as its
                // filter.
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("bIsDuyet", "Value cannot be null.");
                }
                this.bm_bIsDuyet = value;
            }
        }
        public SqlBoolean bTonTai
        {
            get
            {
                return this.bm_bTonTai;
            }
            set
            {
                // Insert and Update send this flag as a column value; none of the select methods
                // in this class read it.
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("bTonTai", "Value cannot be null.");
                }
                this.bm_bTonTai = value;
            }
        }
        #endregion
        #region "Other Stored Procedure Wrappers"
        /// <summary>
        /// <para>Accepts:</para>
        /// <para>	1. bIsDuyet</para>
        /// <para>Returns: DataTable containing the matching rows.</para>
        /// </summary>
        public DataTable Select_DanhSachChoDuyet()
        {
            // Only the bIsDuyet property is sent, so set it before calling; on a fresh instance
            // the field is SQL NULL and that NULL reaches the procedure.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "[pp_ATHTK_MACAddress_ChoDuyet_DanhSachChoDuyet]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("ATHTK_MACAddress_ChoDuyet");
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                // Only this flag filters the list; any other fields set on the instance are
                // ignored by this call.
                cmd.Parameters.Add(new SqlParameter("@bIsDuyet", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.bm_bIsDuyet));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, DataRowVersion.Proposed, (this.m_iErrorCode)));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // The filtered rows fill the table but are not copied into the fields, unlike
                // SelectOne.
                sda.Fill(dt);
                this.m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("The stored procedure pp_ATHTK_MACAddress_ChoDuyet_DanhSachChoDuyet ended with the following error: " + this.m_iErrorCode);
                }
                // An empty table is a valid result when no row matches the flag; only a nonzero
                // error code raises an exception.
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Error occurred while executing pp_ATHTK_MACAddress_ChoDuyet_DanhSachChoDuyet", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
                sda.Dispose();
            }
        }
        #endregion
    }
}
