/*
 * Stores and reads records of the SC_CapPhatNhanh table through stored procedures, keeping one
 * record's columns in SqlTypes fields so that each column can hold NULL. There are two call
 * patterns. Insert, Update, Delete, SelectAll and SelectOne run on the inherited main connection:
 * they open and close it themselves when it was created locally, otherwise they join the
 * provider's pending transaction, and they throw when the @iErrorCode output is non-zero. The
 * other public methods build a name/value parameter list and hand it to a new clsDB_Helper. Set
 * iID before calling SelectOne, Update or Delete; SelectOne then fills the fields, and Insert
 * writes the returned key back into iID.
 */
namespace SyneRel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using FENRIDOR;

    /// <summary>
    /// The connection, connection provider, local-connection flag and m_iErrorCode used below are
    /// inherited from clsDBInteractionTaiSan. A field that is never assigned keeps the default
    /// SqlTypes value, which is Null, so Insert or Update sends it to the procedure as NULL.
    /// </summary>
    public class clsSC_CapPhatNhanh : clsDBInteractionTaiSan
    {
        private SqlBoolean m_bIsChotSo;
        private SqlDateTime m_daNgayCapPhat;
        private SqlDateTime m_daNgayTao;
        private SqlDouble m_fSoLuong;
        private SqlInt32 m_iID;
        private SqlInt32 m_iID_ChungLoaiTS;
        private SqlInt32 m_iID_PhieuXuat;
        private SqlInt32 m_iIdViTri;
        private SqlString m_sGhiChu;
        private SqlString m_sMaChiNhanh;
        private SqlString m_sNguoiTao;

        public clsSC_CapPhatNhanh()
        {
        }

        /// <summary>
        /// Parameters carry only a name and a value, so SqlClient infers their types: DateTime
        /// becomes DateTime, string becomes NVarChar and int becomes Int. The call goes through a
        /// new clsDB_Helper rather than m_scoMainConnection, and it ignores any transaction held by
        /// m_cpMainConnectionProvider. Passing a null machinhanh leaves the Value as null instead
        /// of DBNull.Value, and ADO.NET treats that as a parameter that was not supplied.
        /// </summary>
        public DataTable ChotSoBoSung(DateTime tungay, DateTime denngay, string machinhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                parameters.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                parameters.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                parameters.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_CapPhatNhanh_ChotSoBoSung", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                // Every failure, including one inside ExcuteStore, is rethrown under the
                // procedure's name; the original exception is kept as InnerException.
                throw new Exception("pr_SC_CapPhatNhanh_ChotSoBoSung::Error occured.", ex);
            }
        }

        public DataTable DanhSachCapPhat(string machinhanh, DateTime tungay, DateTime denngay, int idLoaiTS, int idViTri)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                parameters.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                parameters.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                parameters.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                parameters.Add(new SqlParameter { ParameterName = "@idViTri", Value = idViTri });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_CapPhatNhanh_DanhSachCapPhat", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhatNhanh_DanhSachCapPhat::Error occured.", ex);
            }
        }

        public override bool Delete()
        {
            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.CommandText = "dbo.[pr_SC_CapPhatNhanh_Delete]";
            cmdDelete.CommandType = CommandType.StoredProcedure;
            cmdDelete.Connection = m_scoMainConnection;
            try
            {
                // The arguments are name, type, size, direction, nullable flag, precision, scale,
                // source column, row version and value. Source column and row version only matter
                // for DataAdapter updates; here the command is executed directly.
                cmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                // This is an output slot; the procedure overwrites whatever value m_iErrorCode
                // held before the call.
                cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // When this object created its own connection, it opens it here and closes it in
                // finally. Otherwise the caller's connection is already open, and the command must
                // be given the pending transaction, because SqlClient refuses to run a command on
                // a connection with an active transaction unless Command.Transaction is set.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmdDelete.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32) cmdDelete.Parameters["@iErrorCode"].Value;
                // This throw is inside the try, so the catch below wraps it again. The caller sees
                // "Delete::Error occured" with the procedure's error-code message as the
                // InnerException.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhatNhanh_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhatNhanh::Delete::Error occured.", ex);
            }
            finally
            {
                // Only a locally created connection is closed; a shared connection stays open for
                // its provider. The command is disposed on every path.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdDelete.Dispose();
            }
        }

        public override bool Insert()
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = "dbo.[pr_SC_CapPhatNhanh_Insert]";
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = m_scoMainConnection;
            try
            {
                command.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                command.Parameters.Add(new SqlParameter("@daNgayCapPhat", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayCapPhat));
                command.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                // Size 8 matches the 8-byte SQL float, which holds the double in m_fSoLuong.
                command.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, m_fSoLuong));
                command.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                // The parameter name must match the procedure's declaration exactly as written
                // here, including its lowercase "iid" prefix.
                command.Parameters.Add(new SqlParameter("@iidViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdViTri));
                command.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                command.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                command.Parameters.Add(new SqlParameter("@bIsChotSo", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsChotSo));
                command.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
                // Declared as an output parameter, so the current m_iID is not used as input; the
                // procedure supplies the value.
                command.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                command.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    command.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                command.ExecuteNonQuery();
                // m_iID is assigned before the error code is checked, so it holds whatever the
                // procedure returned even when the method then throws.
                m_iID = (SqlInt32) command.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32) command.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhatNhanh_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                throw new Exception("clsSC_CapPhatNhanh::Insert::Error occured.", exception);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                command.Dispose();
            }
        }

        /// <summary>
        /// Runs a procedure from the pr_Kho_PhieuXuat set rather than the SC_CapPhatNhanh set. It
        /// passes branch code, creator name, date range and asset type, and returns the procedure's
        /// table unchanged; instance fields are neither read nor changed.
        /// </summary>
        public DataTable PhieuXuatSuDung_TuDong(string MaChiNhanh, string nguoiTao, DateTime tungay, DateTime DenNgay, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                parameters.Add(new SqlParameter { ParameterName = "@nguoiTao", Value = nguoiTao });
                parameters.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                parameters.Add(new SqlParameter { ParameterName = "@DenNgay", Value = DenNgay });
                parameters.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_PhieuXuatSuDung_TuDong", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuXuat_PhieuXuatSuDung_TuDong::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same five parameters as PhieuXuatSuDung_TuDong but calls the _BoSung
        /// procedure. The caller chooses between them; nothing here links the two.
        /// </summary>
        public DataTable PhieuXuatSuDung_TuDong_BoSung(string MaChiNhanh, string nguoiTao, DateTime tungay, DateTime DenNgay, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                parameters.Add(new SqlParameter { ParameterName = "@nguoiTao", Value = nguoiTao });
                parameters.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                parameters.Add(new SqlParameter { ParameterName = "@DenNgay", Value = DenNgay });
                parameters.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_PhieuXuatSuDung_TuDong_BoSung", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuXuat_PhieuXuatSuDung_TuDong_BoSung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Returns every row from the SelectAll procedure in a table named SC_CapPhatNhanh.
        /// Instance fields other than m_iErrorCode are left untouched.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "dbo.[pr_SC_CapPhatNhanh_SelectAll]";
            cmdSelect.CommandType = CommandType.StoredProcedure;
            DataTable dtbRowsInserted = new DataTable("SC_CapPhatNhanh");
            // The adapter wraps cmdSelect, so the connection and transaction set on cmdSelect
            // below also apply to Fill.
            SqlDataAdapter sdaSelect = new SqlDataAdapter(cmdSelect);
            cmdSelect.Connection = m_scoMainConnection;
            try
            {
                cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill reads all result rows and closes the reader. SqlClient only fills output
                // parameters after that, so @iErrorCode can only be read after this line.
                sdaSelect.Fill(dtbRowsInserted);
                m_iErrorCode = (SqlInt32) cmdSelect.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhatNhanh_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbRowsInserted;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhatNhanh::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelect.Dispose();
                sdaSelect.Dispose();
            }
        }

        /// <summary>
        /// Loads the record whose key is in m_iID. If a row comes back, its first row is copied
        /// into the fields and the table is also returned. If no row matches, the fields keep their
        /// earlier values and the returned table is empty, so callers should check Rows.Count.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdSelect = new SqlCommand();
            cmdSelect.CommandText = "dbo.[pr_SC_CapPhatNhanh_SelectOne]";
            cmdSelect.CommandType = CommandType.StoredProcedure;
            DataTable dtbRowsInserted = new DataTable("SC_CapPhatNhanh");
            SqlDataAdapter sdaSelect = new SqlDataAdapter(cmdSelect);
            cmdSelect.Connection = m_scoMainConnection;
            try
            {
                cmdSelect.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                sdaSelect.Fill(dtbRowsInserted);
                m_iErrorCode = (SqlInt32) cmdSelect.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhatNhanh_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                // Only row 0 is used; any further rows returned by the procedure are ignored.
                if (dtbRowsInserted.Rows.Count > 0)
                {
                    // The ID column is unboxed without a DBNull check, so this line needs a
                    // non-NULL int. A NULL would raise InvalidCastException, which the catch wraps
                    // as a SelectOne error.
                    m_iID = (int) dtbRowsInserted.Rows[0]["ID"];
                    // Each column follows the same rule: DBNull becomes the matching SqlTypes
                    // Null; otherwise the value is unboxed to its exact CLR type and converted.
                    // For example, a SoLuong of 2.5 typed as double becomes SqlDouble 2.5, but a
                    // decimal column would fail the double unbox and throw.
                    m_sMaChiNhanh = (dtbRowsInserted.Rows[0]["MaChiNhanh"] != DBNull.Value) ? ((SqlString) ((string) dtbRowsInserted.Rows[0]["MaChiNhanh"])) : SqlString.Null;
                    m_daNgayCapPhat = (dtbRowsInserted.Rows[0]["NgayCapPhat"] != DBNull.Value) ? ((SqlDateTime) ((DateTime) dtbRowsInserted.Rows[0]["NgayCapPhat"])) : SqlDateTime.Null;
                    m_sGhiChu = (dtbRowsInserted.Rows[0]["GhiChu"] != DBNull.Value) ? ((SqlString) ((string) dtbRowsInserted.Rows[0]["GhiChu"])) : SqlString.Null;
                    m_fSoLuong = (dtbRowsInserted.Rows[0]["SoLuong"] != DBNull.Value) ? ((SqlDouble) ((double) dtbRowsInserted.Rows[0]["SoLuong"])) : SqlDouble.Null;
                    m_iID_ChungLoaiTS = (dtbRowsInserted.Rows[0]["ID_ChungLoaiTS"] != DBNull.Value) ? ((SqlInt32) ((int) dtbRowsInserted.Rows[0]["ID_ChungLoaiTS"])) : SqlInt32.Null;
                    m_iIdViTri = (dtbRowsInserted.Rows[0]["idViTri"] != DBNull.Value) ? ((SqlInt32) ((int) dtbRowsInserted.Rows[0]["idViTri"])) : SqlInt32.Null;
                    m_sNguoiTao = (dtbRowsInserted.Rows[0]["NguoiTao"] != DBNull.Value) ? ((SqlString) ((string) dtbRowsInserted.Rows[0]["NguoiTao"])) : SqlString.Null;
                    m_daNgayTao = (dtbRowsInserted.Rows[0]["NgayTao"] != DBNull.Value) ? ((SqlDateTime) ((DateTime) dtbRowsInserted.Rows[0]["NgayTao"])) : SqlDateTime.Null;
                    m_bIsChotSo = (dtbRowsInserted.Rows[0]["IsChotSo"] != DBNull.Value) ? ((SqlBoolean) ((bool) dtbRowsInserted.Rows[0]["IsChotSo"])) : SqlBoolean.Null;
                    m_iID_PhieuXuat = (dtbRowsInserted.Rows[0]["ID_PhieuXuat"] != DBNull.Value) ? ((SqlInt32) ((int) dtbRowsInserted.Rows[0]["ID_PhieuXuat"])) : SqlInt32.Null;
                }
                return dtbRowsInserted;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhatNhanh::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelect.Dispose();
                sdaSelect.Dispose();
            }
        }

        public override bool Update()
        {
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = "dbo.[pr_SC_CapPhatNhanh_Update]";
            cmdUpdate.CommandType = CommandType.StoredProcedure;
            cmdUpdate.Connection = m_scoMainConnection;
            try
            {
                cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdUpdate.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmdUpdate.Parameters.Add(new SqlParameter("@daNgayCapPhat", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayCapPhat));
                cmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdUpdate.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, m_fSoLuong));
                cmdUpdate.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                cmdUpdate.Parameters.Add(new SqlParameter("@iidViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdViTri));
                cmdUpdate.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmdUpdate.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdUpdate.Parameters.Add(new SqlParameter("@bIsChotSo", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsChotSo));
                cmdUpdate.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
                cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Same connection and transaction rule as in Delete and Insert: open a local
                // connection, or enlist in the provider's pending transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmdUpdate.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32) cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhatNhanh_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhatNhanh::Update::Error occured.", ex);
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
        /// Sets the IsChotSo flag for the given id through clsDB_Helper, outside the main
        /// connection and its transaction. It does not change m_bIsChotSo on this instance, so call
        /// SelectOne again to see the new value here.
        /// </summary>
        public DataTable Update_ChotSo(int id, bool isChotso)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameters.Add(new SqlParameter { ParameterName = "@isChotso", Value = isChotso });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_CapPhatNhanh_Update_ChotSo", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhatNhanh_Update_ChotSo::Error occured.", ex);
            }
        }

        /// <summary>
        /// The setter rejects SqlInt32.Null with ArgumentOutOfRangeException; every other property
        /// accepts Null. Insert and SelectOne assign m_iID directly and skip this check.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return this.m_iID;
            }
            set
            {
                SqlInt32 num = value;
                if (num.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                this.m_iID = value;
            }
        }

        /// <summary>
        /// Sent as NVarChar size 10, so at most 10 characters of the branch code are transmitted.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                return this.m_sMaChiNhanh;
            }
            set
            {
                this.m_sMaChiNhanh = value;
            }
        }

        /// <summary>
        /// SqlDateTime covers only the years 1753 to 9999. Converting an earlier DateTime, such as
        /// DateTime.MinValue, throws SqlTypeException in the caller before the setter runs.
        /// </summary>
        public SqlDateTime daNgayCapPhat
        {
            get
            {
                return this.m_daNgayCapPhat;
            }
            set
            {
                this.m_daNgayCapPhat = value;
            }
        }

        /// <summary>
        /// Sent as NVarChar size 500 by Insert and Update, so at most 500 characters are
        /// transmitted.
        /// </summary>
        public SqlString sGhiChu
        {
            get
            {
                return this.m_sGhiChu;
            }
            set
            {
                this.m_sGhiChu = value;
            }
        }

        /// <summary>
        /// Stored as a double and sent as SQL float. SelectOne expects the SoLuong column to come
        /// back as a double.
        /// </summary>
        public SqlDouble fSoLuong
        {
            get
            {
                return this.m_fSoLuong;
            }
            set
            {
                this.m_fSoLuong = value;
            }
        }

        public SqlInt32 iID_ChungLoaiTS
        {
            get
            {
                return this.m_iID_ChungLoaiTS;
            }
            set
            {
                this.m_iID_ChungLoaiTS = value;
            }
        }

        public SqlInt32 iIdViTri
        {
            get
            {
                return this.m_iIdViTri;
            }
            set
            {
                this.m_iIdViTri = value;
            }
        }

        /// <summary>
        /// Sent as NVarChar size 50, so longer creator names are cut to 50 characters on
        /// transmission.
        /// </summary>
        public SqlString sNguoiTao
        {
            get
            {
                return this.m_sNguoiTao;
            }
            set
            {
                this.m_sNguoiTao = value;
            }
        }

        /// <summary>
        /// Has the same SqlDateTime year range as daNgayCapPhat.
        /// </summary>
        public SqlDateTime daNgayTao
        {
            get
            {
                return this.m_daNgayTao;
            }
            set
            {
                this.m_daNgayTao = value;
            }
        }

        /// <summary>
        /// Sent as a bit by Insert and Update. Update_ChotSo changes the stored flag without
        /// updating this property.
        /// </summary>
        public SqlBoolean bIsChotSo
        {
            get
            {
                return this.m_bIsChotSo;
            }
            set
            {
                this.m_bIsChotSo = value;
            }
        }

        /// <summary>
        /// Read from the ID_PhieuXuat column by SelectOne and passed by Insert and Update; Null is
        /// sent as a database NULL.
        /// </summary>
        public SqlInt32 iID_PhieuXuat
        {
            get
            {
                return this.m_iID_PhieuXuat;
            }
            set
            {
                this.m_iID_PhieuXuat = value;
            }
        }
    }
}
