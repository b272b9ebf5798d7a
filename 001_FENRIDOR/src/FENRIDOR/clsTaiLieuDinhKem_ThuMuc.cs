/*
 * Reads and writes rows of the ThuMuc table through stored procedures, keyed by sDoiTuong with an
 * optional sThuMuc value. Each method builds a SqlCommand for one procedure and binds the fields
 * as input parameters, plus an @iErrorCode output. It runs the command on the base class's
 * connection and turns a non-zero error code into an exception. Callers set sDoiTuong, and sThuMuc
 * for Insert and Update, before calling. SelectOne also copies the first returned row back into
 * both fields.
 */
namespace FENRIDOR
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;

    public class clsTaiLieuDinhKem_ThuMuc : clsDBInteractionSYSDB
    {
        /// <summary>
        /// Key value sent to every procedure except SelectAll. The setter refuses SqlString.Null,
        /// but until it is first set the field holds default(SqlString), which is null.
        /// </summary>
        private SqlString m_sDoiTuong;
        /// <summary>
        /// Optional value sent only by Insert and Update. SelectOne sets it to SqlString.Null when
        /// the column is DBNull.
        /// </summary>
        private SqlString m_sThuMuc;

        /// <summary>
        /// Sends only sDoiTuong. Returns true only when the procedure reports error code 0;
        /// otherwise it throws and never returns false.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_TaiLieuDinhKem_ThuMuc_Delete";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = base.m_scoMainConnection;
            try
            {
                // NVarChar(20): longer input values are cut to this size before they are sent.
                cmd.Parameters.Add(new SqlParameter("@sDoiTuong", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sDoiTuong));
                // Status slot read back after execution: 0 means success, and any other value is
                // raised with the code shown as MSGNO.
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
                // If the base class created the connection for this object, it is opened here and
                // closed in finally. Otherwise the provider's connection is used as it stands, and
                // the command is enlisted in the pending transaction, which SqlClient requires for
                // any command on a connection with an open transaction.
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Open();
                }
                else if (base.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmd.ExecuteNonQuery();
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    // The catch below catches this and wraps it, so callers see "Lỗi trong hàm
                    // Delete" with this message as the InnerException.
                    throw new Exception("Xóa bảng ThuMuc không thành công. MSGNO = " + base.m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                // Every failure, including connection and SQL errors, reaches the caller as a new
                // Exception with the original exception as InnerException.
                throw new Exception("Lỗi trong hàm Delete", exception);
            }
            finally
            {
                // Closes only a connection this object created; a provider connection is left in
                // whatever state it was in.
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Same steps as Delete, but binds both fields. sThuMuc goes as NVarChar(50), and
        /// SqlString.Null goes to the server as a database NULL.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_TaiLieuDinhKem_ThuMuc_Insert";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = base.m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@sDoiTuong", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sDoiTuong));
                cmd.Parameters.Add(new SqlParameter("@sThuMuc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sThuMuc));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Open();
                }
                else if (base.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmd.ExecuteNonQuery();
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    throw new Exception("Thêm mới bảng ThuMuc không thành công. MSGNO = " + base.m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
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
        /// Takes no key. Fills a table named "ThuMuc" with every row the procedure returns and
        /// leaves the instance fields unchanged.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_TaiLieuDinhKem_ThuMuc_SelectAll";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("ThuMuc");
            // The adapter wraps this same command, so the parameter and transaction set below also
            // apply to Fill.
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
                // Fill opens and closes a closed connection by itself, but leaves an open one
                // open. A local connection opened above therefore stays open until finally.
                adp.Fill(dt);
                // Read only after Fill, because the output value arrives once the result set has
                // been read to the end.
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    throw new Exception("Lấy tất cả bảng ThuMuc không thành công. MSGNO = " + base.m_iErrorCode);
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
        /// Looks up by sDoiTuong and returns the filled table. It also copies the first row into
        /// the fields, so afterwards the properties reflect the stored row.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_TaiLieuDinhKem_ThuMuc_SelectOne";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("ThuMuc");
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            cmd.Connection = base.m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@sDoiTuong", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sDoiTuong));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Open();
                }
                else if (base.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                adp.Fill(dt);
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    throw new Exception("Lấy thông tin bảng ThuMuc không thành công. MSGNO = " + base.m_iErrorCode);
                }
                // With zero rows the fields keep their earlier values and the empty table is
                // returned without error. With several rows, only the first is copied.
                if (dt.Rows.Count > 0)
                {
                    // If sDoiTuong comes back as DBNull, this cast fails and surfaces as the
                    // wrapped "Lỗi trong hàm SelectOne" exception. The string converts implicitly
                    // to SqlString.
                    this.m_sDoiTuong = (string) dt.Rows[0]["sDoiTuong"];
                    // sThuMuc may be NULL in the table, so DBNull maps to SqlString.Null instead
                    // of being cast.
                    this.m_sThuMuc = (dt.Rows[0]["sThuMuc"] == DBNull.Value) ? SqlString.Null : ((string) dt.Rows[0]["sThuMuc"]);
                }
                return dt;
            }
            catch (Exception exception)
            {
                throw new Exception("Lỗi trong hàm SelectOne", exception);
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
        /// Sends the same two parameters as Insert to the update procedure. It returns true only on
        /// error code 0 and otherwise throws the wrapped exception.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "usp_TaiLieuDinhKem_ThuMuc_Update";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = base.m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@sDoiTuong", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sDoiTuong));
                cmd.Parameters.Add(new SqlParameter("@sThuMuc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sThuMuc));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
                if (base.m_bMainConnectionIsCreatedLocal)
                {
                    base.m_scoMainConnection.Open();
                }
                else if (base.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmd.ExecuteNonQuery();
                base.m_iErrorCode = (SqlInt32) cmd.Parameters["@iErrorCode"].Value;
                if (base.m_iErrorCode != 0)
                {
                    throw new Exception("Sửa bảng ThuMuc không thành công. MSGNO = " + base.m_iErrorCode);
                }
                return true;
            }
            catch (Exception exception)
            {
                throw new Exception("Lỗi trong hàm Update", exception);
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
        /// Setting SqlString.Null throws ArgumentOutOfRangeException and leaves the previous value
        /// in place.
        /// </summary>
        public SqlString sDoiTuong
        {
            get
            {
                return this.m_sDoiTuong;
            }
            set
            {
                if (!value.IsNull)
                {
                    this.m_sDoiTuong = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("sDoiTuong", "sDoiTuong không thể để giá trị NULL trong CSDL");
                }
            }
        }

        /// <summary>
        /// Accepts any value, including SqlString.Null.
        /// </summary>
        public SqlString sThuMuc
        {
            get
            {
                return this.m_sThuMuc;
            }
            set
            {
                this.m_sThuMuc = value;
            }
        }
    }
}
