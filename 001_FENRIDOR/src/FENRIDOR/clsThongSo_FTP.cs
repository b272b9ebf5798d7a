/*
 * Reads the FTP settings table through usp_ThongSoSFTP_SelectAll on the base class's connection
 * and returns every row as a DataTable named "ThongSoSFTP". Its five properties (port, root
 * directory, server, user name, password) each refuse SqlString.Null. SelectAll does not copy the
 * result into those properties, so callers either read the table or set the properties themselves.
 */
namespace FENRIDOR
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;

    public class clsThongSo_FTP : clsDBInteractionSYSDB
    {
        /// <summary>
        /// Until a setter runs, each field holds default(SqlString), which is null. The setters
        /// guard only new values, so a never-set field still reads as null.
        /// </summary>
        private SqlString m_sFTP_Port;
        private SqlString m_sFTP_RootDirectory;
        private SqlString m_sFTP_Server;
        private SqlString m_sFTP_PassWord;
        private SqlString m_sFTP_UserName;

        public override DataTable SelectAll()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_ThongSoSFTP_SelectAll";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("ThongSoSFTP");
            // The adapter uses this command, so the transaction assigned below also applies to
            // Fill.
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            cmd.Connection = base.m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
                // Opens the connection only when the base class created it for this object.
                // Otherwise the command joins the provider's pending transaction, if there is one.
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Open();
                }
                else if (base.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                adp.Fill(dt);
                // Read after Fill so the output value has arrived. A non-zero code is thrown here
                // and then wrapped by the catch.
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    throw new Exception("Lấy thông tin bảng ThongSoSFTP không thành công. MSGNO = " + base.m_iErrorCode);
                }
                return dt;
            }
            catch (Exception exception)
            {
                // Wraps every failure, with the original as InnerException.
                throw new Exception("Lỗi trong hàm SelectAll", exception);
            }
            finally
            {
                // Disposing the command and adapter does not close a shared connection; only a
                // local one is closed here.
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Close();
                }
                cmd.Dispose();
                adp.Dispose();
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException on SqlString.Null and keeps the previous value. The
        /// four setters below follow the same rule.
        /// </summary>
        public SqlString sFTP_PassWord
        {
            get
            {
                return this.m_sFTP_PassWord;
            }
            set
            {
                if (!value.IsNull)
                {
                    this.m_sFTP_PassWord = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("sFTP_PassWord", "sFTP_PassWord không thể để giá trị NULL trong CSDL");
                }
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
                if (!value.IsNull)
                {
                    this.m_sFTP_Port = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("sFTP_Port", "sFTP_Port không thể để giá trị NULL trong CSDL");
                }
            }
        }

        /// <summary>
        /// Same null rule; no check of path format or length is made here.
        /// </summary>
        public SqlString sFTP_RootDirectory
        {
            get
            {
                return this.m_sFTP_RootDirectory;
            }
            set
            {
                if (!value.IsNull)
                {
                    this.m_sFTP_RootDirectory = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("sFTP_RootDirectory", "sFTP_RootDirectory không thể để giá trị NULL trong CSDL");
                }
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
                if (!value.IsNull)
                {
                    this.m_sFTP_Server = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("sFTP_Server", "sFTP_Server không thể để giá trị NULL trong CSDL");
                }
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
                if (!value.IsNull)
                {
                    this.m_sFTP_UserName = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("sFTP_UserName", "sFTP_UserName không thể để giá trị NULL trong CSDL");
                }
            }
        }
    }
}
