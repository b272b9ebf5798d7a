/*
 * Wraps the maintenance standard-time stored procedures behind two styles of data access. The
 * first five methods each build a fresh clsDB_Helper and a parameter list from their arguments,
 * call one procedure through ExcuteStore and return its table. Any failure in them is rethrown
 * with the procedure name in the message. Delete and SelectAll instead run SqlCommand objects on
 * the connection inherited from clsDBInteractionTaiSan, store the procedure's @iErrorCode output
 * in the shared m_iErrorCode and throw when it is not zero. Delete works from m_iID, so the iID
 * property must be set before calling it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
    public class clsBD_ThoiGianDinhMuc : clsDBInteractionTaiSan
    {
        /// <summary>
        /// Year, month and day parts of the interval are kept as separate values, and their setters
        /// accept SqlInt32.Null.
        /// </summary>
        private SqlInt32 m_iThoiGian_Thang;
        private SqlInt32 m_iThoiGian_Ngay;
        private SqlInt32 m_iThoiGian_Nam;

        /// <summary>
        /// Key of the row that Delete removes; it is assigned only through the iID setter, which
        /// rejects null.
        /// </summary>
        private SqlInt32 m_iID;
        private SqlInt32 m_iID_NhomTaiSan;
        private SqlString m_sNoiDung_BaoDuong;

        /// <summary>
        /// Returns the procedure's table for the given asset type id. As in the other helper-based
        /// methods, nothing here opens or closes a connection or reads an error code. The parameter
        /// name must match the procedure's own, and any exception, including one from constructing
        /// the helper, comes back wrapped with the procedure name as its message.
        /// </summary>
        public DataTable pr_BaoDuong_ThoiGianDinhMuc(int idLoaiTaiSan)
        {
            try
            {
                clsDB_Helper helper = new clsDB_Helper();
                List<SqlParameter> lstPara = new List<SqlParameter>();
                lstPara.Add(new SqlParameter("@idLoaiTaiSan", idLoaiTaiSan));
                DataTable table = helper.ExcuteStore("pr_BaoDuong_ThoiGianDinhMuc", lstPara);
                return table;
            }
            catch (Exception exc)
            {
                throw new Exception("pr_BaoDuong_ThoiGianDinhMuc::Error occured.", exc);
            }
        }

        /// <summary>
        /// Inserts a row: the five arguments map one-to-one to procedure parameters, and the
        /// returned table is whatever the insert procedure selects.
        /// </summary>
        public DataTable ThemMoi(int iID_NhomTaiSan, int iThoiGian_Nam,
            int iThoiGian_Thang, int iThoiGian_Ngay, string sNoiDung_BaoDuong)
        {
            try
            {
                clsDB_Helper helper = new clsDB_Helper();
                List<SqlParameter> lstPara = new List<SqlParameter>();
                lstPara.Add(new SqlParameter("@iID_NhomTaiSan", iID_NhomTaiSan));
                lstPara.Add(new SqlParameter("@iThoiGian_Nam", iThoiGian_Nam));
                lstPara.Add(new SqlParameter("@iThoiGian_Thang", iThoiGian_Thang));
                lstPara.Add(new SqlParameter("@iThoiGian_Ngay", iThoiGian_Ngay));
                lstPara.Add(new SqlParameter("@sNoiDung_BaoDuong", sNoiDung_BaoDuong));
                DataTable table = helper.ExcuteStore("pr_BD_ThoiGianDinhMuc_Insert", lstPara);
                return table;
            }
            catch (Exception exc)
            {
                throw new Exception("pr_BD_ThoiGianDinhMuc_Insert::Error occured.", exc);
            }
        }

        /// <summary>
        /// The table is returned without checking its row count, so callers must handle an empty
        /// table when no row has the given id.
        /// </summary>
        public DataTable SelectOne(int iID)
        {
            try
            {
                clsDB_Helper helper = new clsDB_Helper();
                List<SqlParameter> lstPara = new List<SqlParameter>();
                lstPara.Add(new SqlParameter("@iID", iID));
                DataTable table = helper.ExcuteStore("pr_BD_ThoiGianDinhMuc_SelectOne", lstPara);
                return table;
            }
            catch (Exception exc)
            {
                throw new Exception("pr_BD_ThoiGianDinhMuc_SelectOne::Error occured.", exc);
            }
        }

        public DataTable ThoiGianDinhMuc_Update(int iID, int iID_NhomTaiSan, int iThoiGian_Nam,
            int iThoiGian_Thang, int iThoiGian_Ngay, string sNoiDung_BaoDuong)
        {
            try
            {
                clsDB_Helper helper = new clsDB_Helper();
                List<SqlParameter> lstPara = new List<SqlParameter>();
                lstPara.Add(new SqlParameter("@iID", iID));
                lstPara.Add(new SqlParameter("@iID_NhomTaiSan", iID_NhomTaiSan));
                lstPara.Add(new SqlParameter("@iThoiGian_Nam", iThoiGian_Nam));
                lstPara.Add(new SqlParameter("@iThoiGian_Thang", iThoiGian_Thang));
                lstPara.Add(new SqlParameter("@iThoiGian_Ngay", iThoiGian_Ngay));
                lstPara.Add(new SqlParameter("@sNoiDung_BaoDuong", sNoiDung_BaoDuong));
                DataTable table = helper.ExcuteStore("pr_BD_ThoiGianDinhMuc_Update", lstPara);
                return table;
            }
            catch (Exception exc)
            {
                throw new Exception("pr_BD_ThoiGianDinhMuc_Update::Error occured.", exc);
            }
        }

        public DataTable ThoiGianDinhMuc_Delete(int iID)
        {
            try
            {
                clsDB_Helper helper = new clsDB_Helper();
                List<SqlParameter> lstPara = new List<SqlParameter>();
                lstPara.Add(new SqlParameter("@iID", iID));
                DataTable table = helper.ExcuteStore("pr_BD_ThoiGianDinhMuc_Delete", lstPara);
                return table;
            }
            catch (Exception exc)
            {
                throw new Exception("pr_BD_ThoiGianDinhMuc_Delete::Error occured.", exc);
            }
        }

        /// <summary>
		/// Constructor of BD_ThoiGianDinhMuc Class
		/// </summary>
		public clsBD_ThoiGianDinhMuc() { }
        /// <summary>
        /// The function deletes an existing row in BD_ThoiGianDinhMuc table in database.
        /// </summary>
        public override bool Delete()
        {
            // The command is built by hand so it can run on the inherited connection and, when one
            // is pending, inside the provider's transaction.
            SqlCommand sccCommand = new SqlCommand();
            sccCommand.CommandText = "dbo.[pr_BD_ThoiGianDinhMuc_Delete]";
            sccCommand.CommandType = CommandType.StoredProcedure;
            sccCommand.Connection = m_scoMainConnection;

            try
            {
                sccCommand.Parameters.Add(new SqlParameter("@iID",
                        SqlDbType.Int,
                        4,
                        ParameterDirection.Input,
                        false,
                        10,
                        0,
                        "",
                        DataRowVersion.Proposed,
                        m_iID));

                // Output parameter through which the procedure reports its status; the value read
                // back after execution decides whether the call succeeded.
                sccCommand.Parameters.Add(new SqlParameter("@iErrorCode",
                        SqlDbType.Int,
                        4,
                        ParameterDirection.Output,
                        false,
                        10,
                        0,
                        "",
                        DataRowVersion.Proposed,
                        m_iErrorCode));

                // A connection this object created is opened and closed here. A provider's
                // connection is left as it is and only given the pending transaction, because
                // SqlClient refuses to run a command on a connection with an active transaction
                // unless the command is enlisted in it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sccCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sccCommand.ExecuteNonQuery();

                // The status is stored in the shared m_iErrorCode before any check, so it stays
                // readable on the object even when the exception below is thrown.
                m_iErrorCode = (SqlInt32)sccCommand.Parameters["@iErrorCode"].Value;

                // Any non-zero code, for example 1, becomes an exception naming the procedure and
                // the code; the catch below wraps it again, so callers find it as the inner
                // exception.
                if (!(m_iErrorCode == 0))
                {
                    throw new Exception("Stored Procedure 'pr_BD_ThoiGianDinhMuc_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception err)
            {
                throw new Exception("clsBD_ThoiGianDinhMuc::Delete::Error occured.", err);
            }
            finally
            {
                // Closes only a connection this object opened, leaving a provider's connection and
                // transaction for the provider to finish.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sccCommand.Dispose();
            }

        }

        /// <summary>
        /// The function retrieves all the rows from BD_ThoiGianDinhMuc table.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand sccCommand = new SqlCommand();
            sccCommand.CommandText = "dbo.[pr_BD_ThoiGianDinhMuc_SelectAll]";

            sccCommand.CommandType = CommandType.StoredProcedure;

            DataTable stbTable = new DataTable("BD_ThoiGianDinhMuc");
            // The adapter holds a reference to this command, so the connection assigned to the
            // command just after still applies when Fill runs.
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(sccCommand);

            sccCommand.Connection = m_scoMainConnection;

            try
            {
                // SelectAll sends no row filter; the status output is its only parameter.
                sccCommand.Parameters.Add(new SqlParameter("@iErrorCode",
                        SqlDbType.Int,
                        4,
                        ParameterDirection.Output,
                        false,
                        10,
                        0,
                        "",
                        DataRowVersion.Proposed,
                        m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sccCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill runs the procedure and loads every row. The output parameter is read only
                // after this, because SQL Server returns output values once the result set has
                // been fully read.
                sdaAdapter.Fill(stbTable);

                m_iErrorCode = (SqlInt32)sccCommand.Parameters["@iErrorCode"].Value;

                if (!(m_iErrorCode == 0))
                {
                    throw new Exception("Stored Procedure 'pr_BD_ThoiGianDinhMuc_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return stbTable;
            }
            catch (Exception err)
            {
                throw new Exception("clsBD_ThoiGianDinhMuc::SelectAll::Error occured.", err);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // The command and the adapter are disposed on every path, including when an
                // exception was thrown.
                sccCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Rejects SqlInt32.Null with ArgumentOutOfRangeException, which keeps a null key from
        /// being assigned for Delete to send.
        /// </summary>
        public SqlInt32 iID
        {
            get { return m_iID; }
            set
            {
                SqlInt32 iID = value;
                if (iID.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }

                m_iID = value;
            }
        }

        /// <summary>
        /// Applies the same null check as iID, although none of the methods in this class read this
        /// value.
        /// </summary>
        public SqlInt32 iID_NhomTaiSan
        {
            get { return m_iID_NhomTaiSan; }
            set
            {
                SqlInt32 iID = value;
                if (iID.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_NhomTaiSan", "iID_NhomTaiSan can't be NULL");
                }

                m_iID_NhomTaiSan = value;
            }
        }

        /// <summary>
        /// Unlike the two id properties, the year, month and day properties and sNoiDung_BaoDuong
        /// store whatever they are given, including Null.
        /// </summary>
        public SqlInt32 iThoiGian_Nam
        {
            get { return m_iThoiGian_Nam; }
            set { m_iThoiGian_Nam = value; }
        }

        public SqlInt32 iThoiGian_Thang
        {
            get { return m_iThoiGian_Thang; }
            set { m_iThoiGian_Thang = value; }
        }

        public SqlInt32 iThoiGian_Ngay
        {
            get { return m_iThoiGian_Ngay; }
            set { m_iThoiGian_Ngay = value; }
        }

        public SqlString sNoiDung_BaoDuong
        {
            get { return m_sNoiDung_BaoDuong; }
            set { m_sNoiDung_BaoDuong = value; }
        }
    }
}
