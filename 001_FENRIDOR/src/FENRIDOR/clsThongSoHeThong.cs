/*
 * Inserts and reads rows of four FTP settings (server, port, user name, password) through stored
 * procedures on the base class's connection. Insert binds the four fields, each as NVarChar(50),
 * plus an @iErrorCode output, and throws when that code is non-zero. SelectAll returns every
 * stored row as a DataTable. Values reach the fields only through the property setters, which
 * accept SqlString.Null, and SelectAll copies nothing back into them.
 */
namespace FENRIDOR
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;

    public class clsThongSoHeThong : clsDBInteractionSYSDB
    {
        /// <summary>
        /// No field is checked. Any field left unset holds default(SqlString), which is null, and
        /// Insert sends it as a database NULL.
        /// </summary>
        private SqlString m_sFTP_Server;
        private SqlString m_sFTP_PassWord;
        private SqlString m_sFTP_UserName;
        private SqlString m_sFTP_Port;

        /// <summary>
        /// The parameters are added in a different order from the fields, but stored-procedure
        /// parameters are matched by name, so the order does not matter.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_ThongSoHeThong_Insert";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = base.m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@sFTP_PassWord", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sFTP_PassWord));
                cmd.Parameters.Add(new SqlParameter("@sFTP_Port", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sFTP_Port));
                cmd.Parameters.Add(new SqlParameter("@sFTP_Server", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sFTP_Server));
                cmd.Parameters.Add(new SqlParameter("@sFTP_UserName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sFTP_UserName));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
                // A locally created connection is opened here and closed in finally. A shared
                // connection is used as it stands and enlisted in the provider's pending
                // transaction, which SqlClient requires on a connection with an open transaction.
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Open();
                }
                else if (base.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmd.ExecuteNonQuery();
                // A non-zero status becomes an exception, which the catch below wraps under "Lỗi
                // trong hàm Insert".
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    throw new Exception("Thêm mới bảng ThongSoHeThong không thành công. MSGNO = " + base.m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                // Every failure is rethrown wrapped, with the original as InnerException; the
                // method never returns false.
                throw new Exception("Lỗi trong hàm Insert", exception);
            }
            finally
            {
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Returns all rows in a table named "ThongSoHeThong" and leaves the four fields untouched.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_ThongSoHeThong_SelectAll";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("ThongSoHeThong");
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            cmd.Connection = base.m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Open();
                }
                else if (base.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill leaves the connection in the state it found it, so the local connection
                // opened above is still closed in finally.
                adp.Fill(dt);
                // The output status is readable only after Fill has read the whole result.
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    throw new Exception("Lấy thông tin bảng ThongSoHeThong không thành công. MSGNO = " + base.m_iErrorCode);
                }
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception("Lỗi trong hàm SelectAll", exception);
            }
            finally
            {
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Close();
                }
                cmd.Dispose();
                adp.Dispose();
            }
        }

        /// <summary>
        /// Pass-through with no null or length check, like the other three properties. Values over
        /// 50 characters are cut to the parameter size on Insert.
        /// </summary>
        public SqlString sFTP_PassWord
        {
            get
            {
                return this.m_sFTP_PassWord;
            }
            set
            {
                this.m_sFTP_PassWord = value;
            }
        }

        public SqlString sFTP_Port
        {
            get
            {
                return this.m_sFTP_Port;
            }
            set
            {
                this.m_sFTP_Port = value;
            }
        }

        public SqlString sFTP_Server
        {
            get
            {
                return this.m_sFTP_Server;
            }
            set
            {
                this.m_sFTP_Server = value;
            }
        }

        public SqlString sFTP_UserName
        {
            get
            {
                return this.m_sFTP_UserName;
            }
            set
            {
                this.m_sFTP_UserName = value;
            }
        }
    }
}
