/*
 * Keeps one PQ_QuanLyKho record in four fields and runs its stored procedures through the
 * inherited connection. Insert and Update send all four fields, the delete variants send only
 * their key fields, and SelectOne reads a row back into the fields. Every method follows the same
 * pattern: build a SqlCommand with an @iErrorCode output parameter, then either open the
 * connection (if this object created it) or join the provider's pending transaction, execute, and
 * throw if the procedure reports a nonzero code. Set iIdKho and sMaNhanVien before calling,
 * because the Sql-typed fields start as Null on a new instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
    /// m_iErrorCode come from clsDBInteractionTaiSan, so every call on one instance shares the same
    /// connection and transaction settings.
    /// </summary>
    public class clsPQ_QuanLyKho : clsDBInteractionTaiSan
    {
        /// <summary>
        /// Sql types let a database NULL be held as IsNull instead of a sentinel, and a Null field
        /// goes to the procedure as database NULL.
        /// </summary>
        private SqlBoolean m_bIsThuKho;
        private SqlInt32 m_iIdKho;
        private SqlString m_sMaNhanVien;
        private SqlString m_sChucDanh;

        public clsPQ_QuanLyKho()
        {
        }

        /// <summary>
        /// Sends all four fields to pr_PQ_QuanLyKho_Insert and returns true on success; every
        /// failure path throws, so false is never returned.
        /// </summary>
        public override Boolean Insert()
        {
            SqlCommand cmdInsert = new SqlCommand();

            cmdInsert.CommandText = "dbo.[pr_PQ_QuanLyKho_Insert]";
            cmdInsert.CommandType = CommandType.StoredProcedure;
            cmdInsert.Connection = m_scoMainConnection;

            try
            {
                // Long SqlParameter constructor: name, type, size, direction, isNullable false,
                // precision 10, scale 0, empty source column, row version, then the field value.
                cmdInsert.Parameters.Add(new SqlParameter("@iidKho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKho));
                cmdInsert.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
                cmdInsert.Parameters.Add(new SqlParameter("@sChucDanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucDanh));
                cmdInsert.Parameters.Add(new SqlParameter("@bisThuKho", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsThuKho));
                // Because this parameter is an output, the value passed in is not sent; only the
                // value the procedure sets is read back after execution.
                cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // An owned connection is opened here and closed in finally; otherwise the command
                // joins the provider's pending transaction, and with no transaction pending the
                // provider's connection must already be open because ExecuteNonQuery does not open
                // it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdInsert.ExecuteNonQuery();

                // The result code is read only after execution and stays in m_iErrorCode after the
                // call, including when it is nonzero.
                m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    // The catch below catches this throw and wraps it again, so a procedure code
                    // of 5 reaches the caller as the generic Insert message with "...reported the
                    // ErrorCode: 5" as InnerException.
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Also wraps connection-open and parameter errors, so every failure has the same
                // outer message.
                throw new Exception("clsPQ_QuanLyKho::Insert::Error occured.", ex);
            }
            finally
            {
                // Closing only an owned connection leaves a provider's connection and transaction
                // open for the commands that follow in it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdInsert.Dispose();
            }
        }

        /// <summary>
        /// Uses the same parameters and flow as Insert, so sChucDanh and bIsThuKho must hold the
        /// intended values, not just the two key fields.
        /// </summary>
        public override Boolean Update()
        {
            SqlCommand cmdUpdate = new SqlCommand();

            cmdUpdate.CommandText = "dbo.[pr_PQ_QuanLyKho_Update]";
            cmdUpdate.CommandType = CommandType.StoredProcedure;
            cmdUpdate.Connection = m_scoMainConnection;

            try
            {
                cmdUpdate.Parameters.Add(new SqlParameter("@iidKho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKho));
                cmdUpdate.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
                cmdUpdate.Parameters.Add(new SqlParameter("@sChucDanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucDanh));
                cmdUpdate.Parameters.Add(new SqlParameter("@bisThuKho", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsThuKho));
                cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdUpdate.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPQ_QuanLyKho::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdUpdate.Dispose();
            }
        }

        /// <summary>
        /// Sends only idKho and maNhanVien, the same pair SelectOne uses; ChucDanh and isThuKho are
        /// not passed.
        /// </summary>
        public override Boolean Delete()
        {
            SqlCommand cmdDelete = new SqlCommand();

            cmdDelete.CommandText = "dbo.[pr_PQ_QuanLyKho_Delete]";
            cmdDelete.CommandType = CommandType.StoredProcedure;
            cmdDelete.Connection = m_scoMainConnection;

            try
            {
                cmdDelete.Parameters.Add(new SqlParameter("@iidKho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKho));
                cmdDelete.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
                cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdDelete.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPQ_QuanLyKho::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdDelete.Dispose();
            }
        }

        /// <summary>
        /// Sends only idKho, so sMaNhanVien need not be set; which rows are affected is up to the
        /// procedure.
        /// </summary>
        public Boolean DeleteWidKhoLogic()
        {
            SqlCommand cmdDeleteByKey = new SqlCommand();

            cmdDeleteByKey.CommandText = "dbo.[pr_PQ_QuanLyKho_DeleteWidKhoLogic]";
            cmdDeleteByKey.CommandType = CommandType.StoredProcedure;
            cmdDeleteByKey.Connection = m_scoMainConnection;

            try
            {
                cmdDeleteByKey.Parameters.Add(new SqlParameter("@iidKho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKho));
                cmdDeleteByKey.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdDeleteByKey.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdDeleteByKey.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdDeleteByKey.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_DeleteWidKhoLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPQ_QuanLyKho::DeleteWidKhoLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdDeleteByKey.Dispose();
            }
        }

        /// <summary>
        /// Counterpart of DeleteWidKhoLogic keyed only by maNhanVien, so iIdKho need not be set.
        /// </summary>
        public Boolean DeleteWmaNhanVienLogic()
        {
            SqlCommand cmdDeleteByKey = new SqlCommand();

            cmdDeleteByKey.CommandText = "dbo.[pr_PQ_QuanLyKho_DeleteWmaNhanVienLogic]";
            cmdDeleteByKey.CommandType = CommandType.StoredProcedure;
            cmdDeleteByKey.Connection = m_scoMainConnection;

            try
            {
                cmdDeleteByKey.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
                cmdDeleteByKey.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 50, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdDeleteByKey.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdDeleteByKey.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdDeleteByKey.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_DeleteWmaNhanVienLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPQ_QuanLyKho::DeleteWmaNhanVienLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdDeleteByKey.Dispose();
            }
        }

        /// <summary>
        /// Reads by the idKho and maNhanVien pair, copies the first returned row into the fields,
        /// and returns the whole table named PQ_QuanLyKho.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdSelectOneByKey = new SqlCommand();

            cmdSelectOneByKey.CommandText = "dbo.[pr_PQ_QuanLyKho_SelectOne]";
            cmdSelectOneByKey.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("PQ_QuanLyKho");
            // The adapter holds this same command object, so the connection and parameters
            // assigned afterwards still apply when Fill runs.
            SqlDataAdapter ad = new SqlDataAdapter(cmdSelectOneByKey);

            cmdSelectOneByKey.Connection = m_scoMainConnection;

            try
            {
                cmdSelectOneByKey.Parameters.Add(new SqlParameter("@iidKho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKho));
                cmdSelectOneByKey.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
                cmdSelectOneByKey.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSelectOneByKey.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill opens a closed connection itself and closes it again; @iErrorCode is read
                // only after Fill because output values are available only once the result set has
                // been consumed.
                ad.Fill(dt);

                m_iErrorCode = (SqlInt32)cmdSelectOneByKey.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With no rows, the fields keep their previous values and an empty table is
                // returned; with several rows, only the first is copied.
                if (dt.Rows.Count > 0)
                {
                    // idKho and maNhanVien are cast directly, so a DBNull in either throws
                    // InvalidCastException, which the catch below wraps; ChucDanh and isThuKho map
                    // DBNull to Null, the same value their setters accept.
                    m_iIdKho = (Int32)(dt.Rows[0]["idKho"]);
                    m_sMaNhanVien = (String)(dt.Rows[0]["maNhanVien"]);
                    m_sChucDanh = dt.Rows[0]["ChucDanh"] == DBNull.Value ? SqlString.Null : (String)(dt.Rows[0]["ChucDanh"]);
                    m_bIsThuKho = dt.Rows[0]["isThuKho"] == DBNull.Value ? SqlBoolean.Null : (Boolean)(dt.Rows[0]["isThuKho"]);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPQ_QuanLyKho::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdSelectOneByKey.Dispose();
                ad.Dispose();
            }
        }

        public override DataTable SelectAll()
        {
            SqlCommand cmdSelectAll = new SqlCommand();

            cmdSelectAll.CommandText = "dbo.[pr_PQ_QuanLyKho_SelectAll]";
            cmdSelectAll.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("PQ_QuanLyKho");
            SqlDataAdapter ad = new SqlDataAdapter(cmdSelectAll);

            cmdSelectAll.Connection = m_scoMainConnection;

            try
            {
                cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                ad.Fill(dt);

                m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPQ_QuanLyKho::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdSelectAll.Dispose();
                ad.Dispose();
            }
        }

        /// <summary>
        /// Like SelectAll but sends iIdKho as the filter; the rows are returned without being
        /// copied into the fields.
        /// </summary>
        public DataTable SelectAllWidKhoLogic()
        {
            SqlCommand cmdSelectAll = new SqlCommand();

            cmdSelectAll.CommandText = "dbo.[pr_PQ_QuanLyKho_SelectAllWidKhoLogic]";
            cmdSelectAll.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("PQ_QuanLyKho");
            SqlDataAdapter ad = new SqlDataAdapter(cmdSelectAll);

            cmdSelectAll.Connection = m_scoMainConnection;

            try
            {
                cmdSelectAll.Parameters.Add(new SqlParameter("@iidKho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKho));
                cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                ad.Fill(dt);

                m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PQ_QuanLyKho_SelectAllWidKhoLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPQ_QuanLyKho::SelectAllWidKhoLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdSelectAll.Dispose();
                ad.Dispose();
            }
        }

        #region "Public Properties"

        /// <summary>
        /// Setting Null throws ArgumentOutOfRangeException, yet a new instance's field is already
        /// Null, so this guard only stops a value from being cleared.
        /// </summary>
        public SqlInt32 iIdKho
        {
            get
            {
                return m_iIdKho;
            }
            set
            {
                if (((SqlInt32)value).IsNull)
                    throw new ArgumentOutOfRangeException("iIdKho", "iIdKho can't be NULL");

                m_iIdKho = value;
            }
        }

        /// <summary>
        /// Same guard as iIdKho; maNhanVien is part of the key for SelectOne, Delete and
        /// DeleteWmaNhanVienLogic.
        /// </summary>
        public SqlString sMaNhanVien
        {
            get
            {
                return m_sMaNhanVien;
            }
            set
            {
                if (((SqlString)value).IsNull)
                    throw new ArgumentOutOfRangeException("sMaNhanVien", "sMaNhanVien can't be NULL");

                m_sMaNhanVien = value;
            }
        }

        /// <summary>
        /// Accepts Null, which Insert and Update send as database NULL and which SelectOne stores
        /// when the column is DBNull.
        /// </summary>
        public SqlString sChucDanh
        {
            get
            {
                return m_sChucDanh;
            }
            set
            {
                m_sChucDanh = value;
            }
        }

        /// <summary>
        /// Accepts Null in the same way as sChucDanh; the value goes to the procedures as a Bit
        /// parameter.
        /// </summary>
        public SqlBoolean bIsThuKho
        {
            get
            {
                return m_bIsThuKho;
            }
            set
            {
                m_bIsThuKho = value;
            }
        }

        #endregion
    }
}
