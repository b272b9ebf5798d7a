/*
 * Wraps a family of stored procedures so one object can insert, update, delete and read a single
 * detail row, list every row, and update or list the rows for one m_iID_PhieuNhap value. Each call
 * builds a fresh SqlCommand and takes its parameters from the private SqlInt32, SqlDouble and
 * SqlString fields. It runs the command on the inherited connection, copies the @iErrorCode output
 * into the inherited error field and throws when that code is nonzero. The fields act as state
 * shared between calls: Insert writes the new key into m_iID, which Update, Delete and SelectOne
 * then send, and SelectOne reloads the fields from the first returned row. Connection ownership
 * sets the pattern inside each method: a locally created connection is opened and closed per call,
 * while a provided one is left open and the command joins its pending transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel.Classes
{
    /// <summary>
    /// Cac lop tuong tac trong vung he thong nhap xuat hang
    /// from SP dbo.pr_Kho_PhieuNhap_ChiTiet
    /// </summary>
    public class clsKho_PhieuNhap_ChiTiet : FENRIDOR.clsDBInteractionTaiSan
    {
        // Private
        private SqlDouble m_fSoLuong;
        /// <summary>
        /// Fields that are never assigned hold the default of their Sql type, which is Null, so a
        /// call made before they are set sends DBNull to the procedure for that parameter.
        /// </summary>
        private SqlInt32 m_iID_NhaCC;
        private SqlInt32 m_iID_ChungLoaiTS;
        private SqlInt32 m_iID;
        private SqlInt32 m_iID_PhieuNhap;
        /// <summary>
        /// Only the property setter fills this field; SelectOne does not load it, and only
        /// UpdateAllWID_PhieuNhapLogic sends it.
        /// </summary>
        private SqlInt32 m_iID_PhieuNhapOld;
        /// <summary>
        /// May hold Null: neither its setter nor SelectOne rejects a missing value, the same as
        /// m_iID_NhaCC and unlike the other fields.
        /// </summary>
        private SqlString m_sGhiChu;

        #region Contructor - khoi tao ham

        public clsKho_PhieuNhap_ChiTiet() : base()
        {
        }

        #endregion Contructor

        #region Insert
        public override bool Insert()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_Kho_PhieuNhap_ChiTiet_Insert]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_PhieuNhap));
                sqlCmd.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_ChungLoaiTS));
                sqlCmd.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_NhaCC));
                sqlCmd.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, (object)m_fSoLuong));
                // The size of 250 caps the note: a longer value is cut to 250 characters by the
                // parameter rather than rejected.
                sqlCmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, (object)m_sGhiChu));
                // Marked Output, so the value passed in is not sent; after execution the
                // procedure's value replaces it.
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iErrorCode));

                // When this object created the connection it must open it here. Otherwise the
                // caller keeps it open, and the command joins the provider's transaction only when
                // one is pending, because SqlClient refuses a command that lacks the open
                // transaction of its connection.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                sqlCmd.ExecuteNonQuery();

                // Read back before the error check, so m_iID is overwritten even when the
                // procedure then reports a failure.
                m_iID = (SqlInt32)sqlCmd.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                // A Null error code compares as SqlBoolean.Null, which counts as false, so only a
                // real nonzero value throws. For code 5 the message ends in "ErrorCode: 5" and is
                // then wrapped by the catch below.
                if ((SqlBoolean)(m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception objException)
            {
                // Every exception, including the one above, is rethrown as the inner exception of
                // this message, so callers must read InnerException to get the procedure code or
                // the SQL error.
                throw new Exception("clsKho_PhieuNhap_ChiTiet::Insert::Error occured.", objException);
            }
            finally
            {
                // Closes only a connection this object opened; a provided connection and its
                // transaction stay open for the caller to commit or roll back.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCmd.Dispose();
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Overwrites the row whose key is m_iID with the current field values, so m_iID must
        /// already be set by Insert, SelectOne or the iID property. Only the error code is read
        /// back, so the call leaves the fields unchanged.
        /// </summary>
        public override bool Update()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_Kho_PhieuNhap_ChiTiet_Update]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID));
                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_PhieuNhap));
                sqlCmd.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_ChungLoaiTS));
                sqlCmd.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_NhaCC));
                sqlCmd.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, (object)m_fSoLuong));
                sqlCmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, (object)m_sGhiChu));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                sqlCmd.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKho_PhieuNhap_ChiTiet::Update::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Sends m_iID_PhieuNhap together with m_iID_PhieuNhapOld, both set through the properties,
        /// and leaves to the procedure what gets changed; if m_iID_PhieuNhapOld was never set it
        /// goes out as DBNull.
        /// </summary>
        public bool UpdateAllWID_PhieuNhapLogic()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_Kho_PhieuNhap_ChiTiet_UpdateAllWID_PhieuNhapLogic]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_PhieuNhap));
                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhieuNhapOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_PhieuNhapOld));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                sqlCmd.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_ChiTiet_UpdateAllWID_PhieuNhapLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKho_PhieuNhap_ChiTiet::UpdateAllWID_PhieuNhapLogic::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCmd.Dispose();
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removes the row keyed by m_iID. The fields keep their values afterward, so a following
        /// Insert would send the same data again and receive a new key.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_Kho_PhieuNhap_ChiTiet_Delete]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = m_scoMainConnection;
            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                sqlCmd.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode);
                }


                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKho_PhieuNhap_ChiTiet::Delete::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCmd.Dispose();
            }
        }
        #endregion

        #region SelectOne
        /// <summary>
        /// Returns the table the procedure fills for key m_iID and also copies its first row into
        /// the fields. If the table is empty the fields keep their earlier values, so callers check
        /// Rows.Count to tell a missing row from a found one.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_Kho_PhieuNhap_ChiTiet_SelectOne]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable dtbl = new DataTable("Kho_PhieuNhap_ChiTiet");
            SqlDataAdapter sda = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = m_scoMainConnection;

            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                // Output parameters are filled only after the result set is read, which is why the
                // error code is read after Fill and not before.
                sda.Fill(dtbl);

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                if (dtbl.Rows.Count > 0)
                {
                    // The direct casts expect non-null columns of exactly these CLR types; a
                    // DBNull here raises an InvalidCastException, which the catch wraps.
                    m_iID = (SqlInt32)(Int32)dtbl.Rows[0]["ID"];
                    m_iID_PhieuNhap = (SqlInt32)(Int32)dtbl.Rows[0]["ID_PhieuNhap"];
                    m_iID_ChungLoaiTS = (SqlInt32)(Int32)dtbl.Rows[0]["ID_ChungLoaiTS"];
                    // ID_NhaCC and GhiChu may come back as DBNull and map to the Null Sql value,
                    // matching the two properties that accept Null.
                    m_iID_NhaCC = (dtbl.Rows[0]["ID_NhaCC"] != DBNull.Value) ? (SqlInt32)(Int32)dtbl.Rows[0]["ID_NhaCC"] : SqlInt32.Null;
                    // SoLuong must arrive as a double (SQL float); a column of any other numeric
                    // type would fail the unboxing cast.
                    m_fSoLuong = (SqlDouble)(double)dtbl.Rows[0]["SoLuong"];
                    m_sGhiChu = (dtbl.Rows[0]["GhiChu"] != DBNull.Value) ? (SqlString)(String)dtbl.Rows[0]["GhiChu"] : SqlString.Null;

                }

                return dtbl;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKho_PhieuNhap_ChiTiet::SelectOne::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCmd.Dispose();
                sda.Dispose();
            }
        }
        #endregion

        #region SelectAll
        /// <summary>
        /// Returns every row the procedure yields and changes no field, so it needs no prior state
        /// beyond the connection.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_Kho_PhieuNhap_ChiTiet_SelectAll]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable dtbl = new DataTable("Kho_PhieuNhap_ChiTiet");
            SqlDataAdapter sda = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = m_scoMainConnection;

            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                sda.Fill(dtbl);

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }


                return dtbl;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKho_PhieuNhap_ChiTiet::SelectAll::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCmd.Dispose();
                sda.Dispose();
            }
        }
        /// <summary>
        /// Lists the rows for the value in m_iID_PhieuNhap. Unlike SelectOne it only returns the
        /// table and copies nothing back into the fields.
        /// </summary>
        public DataTable SelectAllWID_PhieuNhapLogic()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_Kho_PhieuNhap_ChiTiet_SelectAllWID_PhieuNhapLogic]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable dtbl = new DataTable("Kho_PhieuNhap_ChiTiet");
            SqlDataAdapter sda = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = m_scoMainConnection;

            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iID_PhieuNhap));
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, (object)m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                sda.Fill(dtbl);

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_ChiTiet_SelectAllWID_PhieuNhapLogic' reported the ErrorCode: " + m_iErrorCode);
                }


                return dtbl;
            }
            catch (Exception objException)
            {
                throw new Exception("clsKho_PhieuNhap_ChiTiet::SelectAllWID_PhieuNhapLogic::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCmd.Dispose();
                sda.Dispose();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The setters for required values reject Null with ArgumentOutOfRangeException. The fields
        /// that SelectOne casts without a DBNull check can therefore be Null only through their
        /// unassigned default.
        /// </summary>
        public SqlInt32 iID
        {
            get { return m_iID; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                else
                    m_iID = value;
            }
        }
        public SqlInt32 iID_PhieuNhap
        {
            get { return m_iID_PhieuNhap; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_PhieuNhap", "iID_PhieuNhap can't be NULL");
                else
                    m_iID_PhieuNhap = value;
            }
        }
        /// <summary>
        /// Read only by UpdateAllWID_PhieuNhapLogic, where it is sent beside iID_PhieuNhap.
        /// </summary>
        public SqlInt32 iID_PhieuNhapOld
        {
            get { return m_iID_PhieuNhapOld; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_PhieuNhapOld", "iID_PhieuNhapOld can't be NULL");
                else
                    m_iID_PhieuNhapOld = value;
            }
        }

        public SqlInt32 iID_ChungLoaiTS
        {
            get { return m_iID_ChungLoaiTS; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_ChungLoaiTS", "iID_ChungLoaiTS can't be NULL");
                else
                    m_iID_ChungLoaiTS = value;
            }
        }
        /// <summary>
        /// Accepts Null, which Insert and Update pass on as DBNull.
        /// </summary>
        public SqlInt32 iID_NhaCC
        {
            get { return m_iID_NhaCC; }
            set
            {
                m_iID_NhaCC = value;
            }
        }
        /// <summary>
        /// Any non-Null double passes, including zero and negative values; no range is checked
        /// here.
        /// </summary>
        public SqlDouble fSoLuong
        {
            get { return m_fSoLuong; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("fSoLuong", "fSoLuong can't be NULL");
                else
                    m_fSoLuong = value;
            }
        }
        /// <summary>
        /// Accepts Null; a non-null value longer than 250 characters is cut when it is sent.
        /// </summary>
        public SqlString sGhiChu
        {
            get { return m_sGhiChu; }
            set
            {
                m_sGhiChu = value;
            }
        }
        #endregion
    }
}
