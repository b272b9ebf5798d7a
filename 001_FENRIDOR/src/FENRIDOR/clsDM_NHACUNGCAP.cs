/*
 * Maps one database row onto an object whose SqlTypes fields mirror its columns, and moves that
 * row to and from SQL Server through five stored-procedure calls. Callers fill fields through the
 * properties and call Insert, Update or Delete to push them, or set iMaNhaCungCap and call
 * SelectOne to pull one row back into the fields; SelectAll returns a table and leaves the column
 * fields alone. All five calls share the inherited connection, its local-ownership flag, the
 * provider's pending transaction and m_iErrorCode, which each procedure reports through an output
 * parameter. A nonzero code, like any other failure, surfaces as a new exception wrapping the
 * original, and a locally owned connection is closed in every outcome.
 */
namespace FENRIDOR
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;

    /// <summary>
    /// Each CRUD override follows the same sequence: build a stored-procedure command on the
    /// inherited connection, bind fields as parameters, open the connection or join the pending
    /// transaction, execute, read the status code, then close and dispose in finally.
    /// </summary>
    public class clsDM_NHACUNGCAP : clsDBInteractionSYSDB
    {
        /// <summary>
        /// Every field is an SqlTypes struct, whose default value is the SQL null state. A field
        /// that is never set or loaded therefore stays null and reaches the procedures as a
        /// database null rather than as zero, false or an empty string.
        /// </summary>
        private SqlBoolean m_bTinhTrangSuDung;
        private SqlBoolean m_bTinhTrangTonTai;
        /// <summary>
        /// Holds the binary column. Its byte length, or 0 when it is null, becomes the Image
        /// parameter size in Insert and Update.
        /// </summary>
        private SqlBinary m_blobConDau;
        private SqlInt32 m_iMaPhuongThucTT;
        private SqlInt32 m_iMaKhachHang;
        /// <summary>
        /// The row key. It is the input to Delete, SelectOne and Update. Insert overwrites it with
        /// the procedure's output value, and SelectOne overwrites it from the first result row.
        /// </summary>
        private SqlInt32 m_iMaNhaCungCap;
        private SqlInt32 m_iMaPhuongThucGH;
        private SqlString m_sMaSoThue;
        private SqlString m_sNhom_NhaCungCap;
        private SqlString m_sNguoiDeNghi;
        private SqlString m_sWeb;
        private SqlString m_sSoHopDong;
        private SqlString m_sSwiftCode;
        private SqlString m_sTenDangNhap_Lap;
        private SqlString m_sTenDangNhap_PheDuyet;
        private SqlString m_sTenTat;
        private SqlString m_sTenNhaCungCap;
        private SqlString m_sXuatXu;
        private SqlString m_sLyDo_HuyPheDuyet;
        private SqlString m_sNguoiDaiDien;
        private SqlString m_sNguoiDaiDien_ChucVu;
        private SqlString m_sSoDienThoai;
        private SqlString m_sEmail;
        private SqlString m_sGhiChu;
        private SqlString m_sFax;
        private SqlString m_sDiaChi;
        private SqlString m_sDiaChiNganHang;
        private SqlString m_sSoTaiKhoan;
        private SqlString m_sNganHang;
        private SqlString m_sTenTA;
        private SqlString m_sNguoiHuongLoi;
        /// <summary>
        /// The date fields travel as SmallDateTime parameters. Stored values keep only minute
        /// precision, and a value outside that type's narrower range makes the call fail.
        /// </summary>
        private SqlDateTime m_daNgayHopDong;
        private SqlDateTime m_daNgay_PheDuyet;
        private SqlDateTime m_daNgayHetHan_HopDong;
        private SqlDateTime m_daNgayDeNghi;
        private SqlDateTime m_daNgay_Lap;
        /// <summary>
        /// This field is sent as TinyInt with precision 3. That matches the 0–255 range of SqlByte,
        /// so any non-null value fits.
        /// </summary>
        private SqlByte m_byTrangThai;

        /// <summary>
        /// Leaves every field at its SQL-null default. Properties read before a set or a SelectOne
        /// therefore return null values, and the setters that reject null cannot be bypassed except
        /// by a load.
        /// </summary>
        public clsDM_NHACUNGCAP()
        {
        }

        /// <summary>
        /// Deletes the row identified by m_iMaNhaCungCap and binds no other field. The object keeps
        /// all its values afterwards, including the key, so nothing local shows that the row is
        /// gone.
        /// </summary>
        public override bool Delete()
        {
            bool resultado;
            SqlCommand sqlCommand;
            sqlCommand = new SqlCommand();
            sqlCommand.CommandText = f.br(-1426429781);
            // The command runs as a stored procedure, and SqlClient binds its parameters by name.
            // The order of the Add calls below therefore does not have to match the procedure's
            // declaration.
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;
            try
            {
                // If the key is still null because it was never set or loaded, the procedure
                // receives a database null as its key.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429456), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaNhaCungCap));
                // This is the status slot. Only its value after execution matters; that value is
                // read back into m_iErrorCode.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                // When the object owns the connection, it opens it here and closes it in finally.
                // Otherwise the provider owns the connection, and it must already be open. The
                // command joins the provider's transaction only when one is pending, because
                // SqlClient rejects a command that lacks the transaction active on its connection.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // The affected-row count is discarded. Success is judged only by the status code.
                sqlCommand.ExecuteNonQuery();
                // Output values can be read once execution returns. The cast to SqlInt32 works
                // because the parameter was created with an SqlInt32 value, so SqlClient returns
                // the output as an SqlType.
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
                // Zero is the only success code. Any other value, for example 3, throws with that
                // number appended to the message text, and the catch below then wraps that
                // exception.
                if (m_iErrorCode != 0)
                {
                    throw new Exception(f.br(-1426426041) + m_iErrorCode);
                }
                // Returning true is the only way this method finishes without throwing; it never
                // returns false.
                resultado = true;
                return resultado;
            }
            catch (Exception ex)
            {
                // Every failure is rewrapped in a plain Exception with the original kept as
                // InnerException. This covers open errors, procedure errors and the status-code
                // exception above, so callers must look one level down for the specific cause and
                // the numeric code.
                throw new Exception(f.br(-1426426087), ex);
            }
            finally
            {
                // This runs after success and failure alike, so a locally owned connection is
                // never left open. A provider-owned connection stays open for the rest of its
                // transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends every column field to the insert procedure, which creates the row and returns its
        /// new key. The key is copied into m_iMaNhaCungCap, so the same object can then be passed
        /// straight to Update, Delete or SelectOne.
        /// </summary>
        public override bool Insert()
        {
            bool resultado;
            SqlCommand sqlCommand;
            sqlCommand = new SqlCommand();
            sqlCommand.CommandText = f.br(-1426429205);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;
            try
            {
                // A string longer than its parameter's declared size is cut to that size before
                // sending. For example, a 120-character value in this 100-character slot arrives
                // as its first 100 characters.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433666), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenTat));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429305), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenNhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433766), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenTA));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434208), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sDiaChi));
                // This parameter has a 20-character limit, so longer values are cut.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434286), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSoDienThoai));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434242), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFax));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434185), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sEmail));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408528), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sGhiChu));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433859), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaKhachHang));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434299), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiDaiDien));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429267), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiDaiDien_ChucVu));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429263), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaPhuongThucTT));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429608), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaPhuongThucGH));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429593), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiHuongLoi));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433752), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNganHang));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433735), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSoTaiKhoan));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429683), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sDiaChiNganHang));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429676), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSwiftCode));
                // At 4000 characters this is the widest string parameter in the call.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433581), SqlDbType.NVarChar, 4000, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sWeb));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433657), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSoHopDong));
                // A null date field is sent as a database null. A non-null value is converted to
                // SmallDateTime, so seconds are rounded away.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433647), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgayHopDong));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433602), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgayHetHan_HopDong));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433982), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaSoThue));
                // This slot allows only 5 characters, the tightest string limit in the call.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429658), SqlDbType.NVarChar, 5, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNhom_NhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433965), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiDeNghi));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433921), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgayDeNghi));
                // An Image parameter needs an explicit size, which here is the blob's byte length,
                // or 0 when the blob is null. For example, a 2048-byte value gives size 2048, so
                // no bytes are cut.
                int iBlobLength;
                iBlobLength = 0;
                if (!m_blobConDau.IsNull)
                {
                    iBlobLength = m_blobConDau.Length;
                }
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429490), SqlDbType.Image, iBlobLength, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_blobConDau));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429480), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sXuatXu));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429457), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sLyDo_HuyPheDuyet));
                // The creation login and date are sent together with the other fields. Their
                // setters reject null, but fields never set are still null here and go out as
                // database nulls.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408889), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap_Lap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408849), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgay_Lap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434000), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap_PheDuyet));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433835), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgay_PheDuyet));
                // The status byte is sent with TinyInt precision 3.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433796), SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byTrangThai));
                // Both bit parameters accept a null SqlBoolean and send it as a database null.
                // SelectOne, however, reads these two columns without a null check.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426436880), SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bTinhTrangSuDung));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408917), SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bTinhTrangTonTai));
                // This parameter is declared Output so the procedure can return the generated key.
                // The key is read back into m_iMaNhaCungCap right after execution.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429456), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaNhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                sqlCommand.ExecuteNonQuery();
                // The key is copied back before the status code is checked. On a nonzero code, the
                // field already holds whatever the procedure returned, even though the method then
                // throws.
                m_iMaNhaCungCap = (SqlInt32)sqlCommand.Parameters[f.br(-1426429456)].Value;
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
                // Any code other than zero throws, and the numeric code is appended to the
                // message.
                if (m_iErrorCode != 0)
                {
                    throw new Exception(f.br(-1426429539) + m_iErrorCode);
                }
                resultado = true;
                return resultado;
            }
            catch (Exception ex)
            {
                // The original failure, including the status-code exception, becomes the
                // InnerException of the exception thrown here.
                throw new Exception(f.br(-1426429865), ex);
            }
            finally
            {
                // A locally owned connection is closed whether the insert succeeded or not.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Fills and returns a new table with every row the list procedure yields. The column
        /// fields are neither sent nor changed; only m_iErrorCode is updated.
        /// </summary>
        public override DataTable SelectAll()
        {
            DataTable resultado;
            SqlCommand typeSqlCommand;
            typeSqlCommand = new SqlCommand();
            typeSqlCommand.CommandText = f.br(-1426426536);
            typeSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable;
            // Both select methods pass the same name to their tables, so tables from SelectAll and
            // SelectOne carry identical TableName values.
            dataTable = new DataTable(f.br(-1426425881));
            SqlDataAdapter sqlDataAdapter;
            // The adapter uses this command as its SelectCommand. Disposing the adapter in finally
            // does not replace disposing the command, so both are released there.
            sqlDataAdapter = new SqlDataAdapter(typeSqlCommand);
            typeSqlCommand.Connection = m_scoMainConnection;
            try
            {
                // The status code is the only parameter here, and no filter values are passed.
                typeSqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                // A locally owned connection is opened here, so Fill leaves it open and finally
                // closes it. If a provider-owned connection happens to be closed, Fill opens it
                // and closes it again itself.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    typeSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill reads all result rows and closes the reader before returning, which makes
                // the output code readable next. An empty result gives a table with columns but no
                // rows, not an error.
                sqlDataAdapter.Fill(dataTable);
                m_iErrorCode = (SqlInt32)typeSqlCommand.Parameters[f.br(-1426396712)].Value;
                // A nonzero code throws after the table has been filled, so the rows read are
                // discarded and not returned.
                if (m_iErrorCode != 0)
                {
                    throw new Exception(f.br(-1426426505) + m_iErrorCode);
                }
                resultado = dataTable;
                return resultado;
            }
            catch (Exception ex)
            {
                // The list failure is wrapped with the original exception kept as its
                // InnerException.
                throw new Exception(f.br(-1426426428), ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                // The command and the adapter are both released after the connection is handled.
                typeSqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Loads the row whose key is m_iMaNhaCungCap. The procedure's result fills a new table,
        /// the first row (if any) is copied into every column field, and the table is returned as
        /// well.
        /// </summary>
        public override DataTable SelectOne()
        {
            DataTable resultado;
            SqlCommand typeSqlCommand;
            typeSqlCommand = new SqlCommand();
            typeSqlCommand.CommandText = f.br(-1426425912);
            typeSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable;
            dataTable = new DataTable(f.br(-1426425881));
            SqlDataAdapter sqlDataAdapter;
            sqlDataAdapter = new SqlDataAdapter(typeSqlCommand);
            typeSqlCommand.Connection = m_scoMainConnection;
            try
            {
                // The key is the only input. A null key is passed through as a database null.
                typeSqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429456), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaNhaCungCap));
                typeSqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    typeSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // The key can match only one row, but the code does not assume this: all returned
                // rows land in the table.
                sqlDataAdapter.Fill(dataTable);
                m_iErrorCode = (SqlInt32)typeSqlCommand.Parameters[f.br(-1426396712)].Value;
                // The status is checked before any field is touched. On a nonzero code, the fields
                // keep their previous values.
                if (m_iErrorCode != 0)
                {
                    throw new Exception(f.br(-1426425869) + m_iErrorCode);
                }
                // With no row, the fields keep whatever they held before the call. Callers should
                // test the returned table's row count to know whether a row was found. If several
                // rows arrive, only the first is copied.
                if (dataTable.Rows.Count > 0)
                {
                    // Eight columns are unboxed without a DBNull check: the key, the two names,
                    // the creation login and date, the status and the two bits. A null in any of
                    // them throws InvalidCastException, which the catch wraps. Six of these match
                    // the setters that reject null.
                    m_iMaNhaCungCap = (SqlInt32)((int)dataTable.Rows[0][f.br(-1426426304)]);
                    m_sTenTat = (SqlString)((string)dataTable.Rows[0][f.br(-1426430709)]);
                    m_sTenNhaCungCap = (SqlString)((string)dataTable.Rows[0][f.br(-1426426285)]);
                    // For each nullable column, DBNull becomes the SqlTypes Null value. Otherwise
                    // the boxed value is unboxed to its CLR type, which must match exactly; for
                    // example, a bigint column would fail the int unbox.
                    m_sTenTA = dataTable.Rows[0][f.br(-1426430677)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426430677)]);
                    m_sDiaChi = dataTable.Rows[0][f.br(-1426434966)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426434966)]);
                    m_sSoDienThoai = dataTable.Rows[0][f.br(-1426435042)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426435042)]);
                    m_sFax = dataTable.Rows[0][f.br(-1426435032)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426435032)]);
                    m_sEmail = dataTable.Rows[0][f.br(-1426434945)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426434945)]);
                    m_sGhiChu = dataTable.Rows[0][f.br(-1426398136)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426398136)]);
                    // Integer foreign-key style columns are read the same way, so a DBNull column
                    // gives SqlInt32.Null rather than 0.
                    m_iMaKhachHang = dataTable.Rows[0][f.br(-1426430599)] == DBNull.Value ? SqlInt32.Null : (SqlInt32)((int)dataTable.Rows[0][f.br(-1426430599)]);
                    m_sNguoiDaiDien = dataTable.Rows[0][f.br(-1426434957)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426434957)]);
                    m_sNguoiDaiDien_ChucVu = dataTable.Rows[0][f.br(-1426426241)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426426241)]);
                    m_iMaPhuongThucTT = dataTable.Rows[0][f.br(-1426430497)] == DBNull.Value ? SqlInt32.Null : (SqlInt32)((int)dataTable.Rows[0][f.br(-1426430497)]);
                    m_iMaPhuongThucGH = dataTable.Rows[0][f.br(-1426426367)] == DBNull.Value ? SqlInt32.Null : (SqlInt32)((int)dataTable.Rows[0][f.br(-1426426367)]);
                    m_sNguoiHuongLoi = dataTable.Rows[0][f.br(-1426426322)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426426322)]);
                    m_sNganHang = dataTable.Rows[0][f.br(-1426430657)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426430657)]);
                    m_sSoTaiKhoan = dataTable.Rows[0][f.br(-1426430514)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426430514)]);
                    m_sDiaChiNganHang = dataTable.Rows[0][f.br(-1426426310)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426426310)]);
                    m_sSwiftCode = dataTable.Rows[0][f.br(-1426426169)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426426169)]);
                    m_sWeb = dataTable.Rows[0][f.br(-1426430492)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426430492)]);
                    m_sSoHopDong = dataTable.Rows[0][f.br(-1426430589)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426430589)]);
                    // Date columns arrive as DateTime and are converted to SqlDateTime. A DBNull
                    // column gives SqlDateTime.Null.
                    m_daNgayHopDong = dataTable.Rows[0][f.br(-1426430573)] == DBNull.Value ? SqlDateTime.Null : (SqlDateTime)((DateTime)dataTable.Rows[0][f.br(-1426430573)]);
                    m_daNgayHetHan_HopDong = dataTable.Rows[0][f.br(-1426430531)] == DBNull.Value ? SqlDateTime.Null : (SqlDateTime)((DateTime)dataTable.Rows[0][f.br(-1426430531)]);
                    m_sMaSoThue = dataTable.Rows[0][f.br(-1426430906)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426430906)]);
                    m_sNhom_NhaCungCap = dataTable.Rows[0][f.br(-1426426153)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426426153)]);
                    m_sNguoiDeNghi = dataTable.Rows[0][f.br(-1426430891)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426430891)]);
                    m_daNgayDeNghi = dataTable.Rows[0][f.br(-1426430873)] == DBNull.Value ? SqlDateTime.Null : (SqlDateTime)((DateTime)dataTable.Rows[0][f.br(-1426430873)]);
                    // A binary column arrives as a byte array. DBNull becomes SqlBinary.Null,
                    // which Insert and Update then send with size 0.
                    m_blobConDau = dataTable.Rows[0][f.br(-1426426115)] == DBNull.Value ? SqlBinary.Null : (SqlBinary)((byte[])dataTable.Rows[0][f.br(-1426426115)]);
                    m_sXuatXu = dataTable.Rows[0][f.br(-1426426126)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426426126)]);
                    m_sLyDo_HuyPheDuyet = dataTable.Rows[0][f.br(-1426426233)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426426233)]);
                    // The creation login and date have no DBNull check, like the other required
                    // columns listed above.
                    m_sTenDangNhap_Lap = (SqlString)((string)dataTable.Rows[0][f.br(-1426398195)]);
                    m_daNgay_Lap = (SqlDateTime)((DateTime)dataTable.Rows[0][f.br(-1426398171)]);
                    m_sTenDangNhap_PheDuyet = dataTable.Rows[0][f.br(-1426393516)] == DBNull.Value ? SqlString.Null : (SqlString)((string)dataTable.Rows[0][f.br(-1426393516)]);
                    m_daNgay_PheDuyet = dataTable.Rows[0][f.br(-1426393528)] == DBNull.Value ? SqlDateTime.Null : (SqlDateTime)((DateTime)dataTable.Rows[0][f.br(-1426393528)]);
                    // The status column must hold a byte, which is SQL tinyint; any other integer
                    // type fails the unbox.
                    m_byTrangThai = (SqlByte)((byte)dataTable.Rows[0][f.br(-1426397172)]);
                    // The two bit columns are read without a DBNull check, even though their
                    // setters accept null.
                    m_bTinhTrangSuDung = (SqlBoolean)((bool)dataTable.Rows[0][f.br(-1426437457)]);
                    m_bTinhTrangTonTai = (SqlBoolean)((bool)dataTable.Rows[0][f.br(-1426438314)]);
                }
                // The table is returned whether or not a row was copied, so it is the reliable
                // signal of a match.
                resultado = dataTable;
                return resultado;
            }
            catch (Exception ex)
            {
                // Unbox failures and status-code failures alike are wrapped with the original kept
                // as InnerException.
                throw new Exception(f.br(-1426426194), ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                typeSqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Sends the key and every column field to the update procedure. Unlike Insert, the key is
        /// input only and stays unchanged. Every field is sent in its current state, including
        /// nulls for fields never set or loaded.
        /// </summary>
        public override bool Update()
        {
            bool resultado;
            SqlCommand sqlCommand;
            sqlCommand = new SqlCommand();
            sqlCommand.CommandText = f.br(-1426429946);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;
            try
            {
                // The key selects the row and is not read back. If it is null, the procedure
                // receives a database null as its key.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429456), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaNhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433666), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenTat));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429305), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenNhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433766), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenTA));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434208), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sDiaChi));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434286), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSoDienThoai));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434242), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFax));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434185), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sEmail));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408528), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sGhiChu));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433859), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaKhachHang));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434299), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiDaiDien));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429267), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiDaiDien_ChucVu));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429263), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaPhuongThucTT));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429608), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaPhuongThucGH));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429593), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiHuongLoi));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433752), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNganHang));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433735), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSoTaiKhoan));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429683), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sDiaChiNganHang));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429676), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSwiftCode));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433581), SqlDbType.NVarChar, 4000, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sWeb));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433657), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sSoHopDong));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433647), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgayHopDong));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433602), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgayHetHan_HopDong));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433982), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaSoThue));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429658), SqlDbType.NVarChar, 5, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNhom_NhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433965), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNguoiDeNghi));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433921), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgayDeNghi));
                // The blob parameter is sized exactly as in Insert: the byte length, or 0 for a
                // null blob.
                int iBlobLength;
                iBlobLength = 0;
                if (!m_blobConDau.IsNull)
                {
                    iBlobLength = m_blobConDau.Length;
                }
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429490), SqlDbType.Image, iBlobLength, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_blobConDau));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429480), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sXuatXu));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426429457), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sLyDo_HuyPheDuyet));
                // The creation login and date go out on Update too, so their current field values
                // reach the procedure along with everything else.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408889), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap_Lap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408849), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgay_Lap));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426434000), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap_PheDuyet));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433835), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daNgay_PheDuyet));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426433796), SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byTrangThai));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426436880), SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bTinhTrangSuDung));
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408917), SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bTinhTrangTonTai));
                // The status code is the only output parameter in this call.
                sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                sqlCommand.ExecuteNonQuery();
                // The status code is read after execution, and the same SqlInt32 cast applies as
                // in the other calls.
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
                if (m_iErrorCode != 0)
                {
                    // Any nonzero code throws, and the numeric code is appended to the message
                    // text.
                    throw new Exception(f.br(-1426429918) + m_iErrorCode);
                }
                resultado = true;
                return resultado;
            }
            catch (Exception ex)
            {
                // The failure is wrapped with the original kept as its InnerException.
                throw new Exception(f.br(-1426429708), ex);
            }
            finally
            {
                // A locally owned connection is closed after both success and failure.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Reading returns the current key. Writing SqlInt32.Null throws
        /// ArgumentOutOfRangeException and leaves the previous key in place, so this setter alone
        /// never makes the key null.
        /// </summary>
        public SqlInt32 iMaNhaCungCap
        {
            get
            {
                SqlInt32 resultado;
                resultado = m_iMaNhaCungCap;
                return resultado;
            }
            // The null check runs before the assignment, so a rejected value leaves the field
            // untouched.
            set
            {
                SqlInt32 nullable;
                nullable = value;
                if (nullable.IsNull)
                {
                    throw new ArgumentOutOfRangeException(f.br(-1426426378), f.br(-1426426494));
                }
                else
                {
                    m_iMaNhaCungCap = value;
                }
            }
        }

        /// <summary>
        /// Rejects null in the same way as the key. An empty string is not SQL null, so it is
        /// accepted.
        /// </summary>
        public SqlString sTenTat
        {
            get
            {
                SqlString resultado;
                resultado = m_sTenTat;
                return resultado;
            }
            set
            {
                SqlString nullable;
                nullable = value;
                if (nullable.IsNull)
                {
                    throw new ArgumentOutOfRangeException(f.br(-1426431021), f.br(-1426431007));
                }
                else
                {
                    m_sTenTat = value;
                }
            }
        }

        /// <summary>
        /// Rejects null in the same way as the key. The value is sent as NVarChar(500), so longer
        /// text is cut at 500 characters.
        /// </summary>
        public SqlString sTenNhaCungCap
        {
            get
            {
                SqlString resultado;
                resultado = m_sTenNhaCungCap;
                return resultado;
            }
            set
            {
                SqlString nullable;
                nullable = value;
                if (nullable.IsNull)
                {
                    throw new ArgumentOutOfRangeException(f.br(-1426426436), f.br(-1426426807));
                }
                else
                {
                    m_sTenNhaCungCap = value;
                }
            }
        }

        /// <summary>
        /// This setter accepts any value, including SqlString.Null. Insert and Update send that
        /// null as a database null, and SelectOne produces it for a DBNull column.
        /// </summary>
        public SqlString sTenTA
        {
            get
            {
                SqlString resultado;
                resultado = m_sTenTA;
                return resultado;
            }
            set
            {
                m_sTenTA = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 500-character limit.
        /// </summary>
        public SqlString sDiaChi
        {
            get
            {
                SqlString resultado;
                resultado = m_sDiaChi;
                return resultado;
            }
            set
            {
                m_sDiaChi = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 20-character limit, so longer numbers are cut.
        /// </summary>
        public SqlString sSoDienThoai
        {
            get
            {
                SqlString resultado;
                resultado = m_sSoDienThoai;
                return resultado;
            }
            set
            {
                m_sSoDienThoai = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 50-character limit.
        /// </summary>
        public SqlString sFax
        {
            get
            {
                SqlString resultado;
                resultado = m_sFax;
                return resultado;
            }
            set
            {
                m_sFax = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 50-character limit, and no format check is made
        /// here.
        /// </summary>
        public SqlString sEmail
        {
            get
            {
                SqlString resultado;
                resultado = m_sEmail;
                return resultado;
            }
            set
            {
                m_sEmail = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 500-character limit.
        /// </summary>
        public SqlString sGhiChu
        {
            get
            {
                SqlString resultado;
                resultado = m_sGhiChu;
                return resultado;
            }
            set
            {
                m_sGhiChu = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent as Int, and SelectOne maps a DBNull column back to
        /// SqlInt32.Null.
        /// </summary>
        public SqlInt32 iMaKhachHang
        {
            get
            {
                SqlInt32 resultado;
                resultado = m_iMaKhachHang;
                return resultado;
            }
            set
            {
                m_iMaKhachHang = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 100-character limit.
        /// </summary>
        public SqlString sNguoiDaiDien
        {
            get
            {
                SqlString resultado;
                resultado = m_sNguoiDaiDien;
                return resultado;
            }
            set
            {
                m_sNguoiDaiDien = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 50-character limit.
        /// </summary>
        public SqlString sNguoiDaiDien_ChucVu
        {
            get
            {
                SqlString resultado;
                resultado = m_sNguoiDaiDien_ChucVu;
                return resultado;
            }
            set
            {
                m_sNguoiDaiDien_ChucVu = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent as Int.
        /// </summary>
        public SqlInt32 iMaPhuongThucTT
        {
            get
            {
                SqlInt32 resultado;
                resultado = m_iMaPhuongThucTT;
                return resultado;
            }
            set
            {
                m_iMaPhuongThucTT = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent as Int.
        /// </summary>
        public SqlInt32 iMaPhuongThucGH
        {
            get
            {
                SqlInt32 resultado;
                resultado = m_iMaPhuongThucGH;
                return resultado;
            }
            set
            {
                m_iMaPhuongThucGH = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 500-character limit.
        /// </summary>
        public SqlString sNguoiHuongLoi
        {
            get
            {
                SqlString resultado;
                resultado = m_sNguoiHuongLoi;
                return resultado;
            }
            set
            {
                m_sNguoiHuongLoi = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 500-character limit.
        /// </summary>
        public SqlString sNganHang
        {
            get
            {
                SqlString resultado;
                resultado = m_sNganHang;
                return resultado;
            }
            set
            {
                m_sNganHang = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 50-character limit.
        /// </summary>
        public SqlString sSoTaiKhoan
        {
            get
            {
                SqlString resultado;
                resultado = m_sSoTaiKhoan;
                return resultado;
            }
            set
            {
                m_sSoTaiKhoan = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 500-character limit.
        /// </summary>
        public SqlString sDiaChiNganHang
        {
            get
            {
                SqlString resultado;
                resultado = m_sDiaChiNganHang;
                return resultado;
            }
            set
            {
                m_sDiaChiNganHang = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 500-character limit.
        /// </summary>
        public SqlString sSwiftCode
        {
            get
            {
                SqlString resultado;
                resultado = m_sSwiftCode;
                return resultado;
            }
            set
            {
                m_sSwiftCode = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 4000-character limit, the widest in the calls.
        /// </summary>
        public SqlString sWeb
        {
            get
            {
                SqlString resultado;
                resultado = m_sWeb;
                return resultado;
            }
            set
            {
                m_sWeb = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 100-character limit.
        /// </summary>
        public SqlString sSoHopDong
        {
            get
            {
                SqlString resultado;
                resultado = m_sSoHopDong;
                return resultado;
            }
            set
            {
                m_sSoHopDong = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent as SmallDateTime, so it must fit that type's range.
        /// </summary>
        public SqlDateTime daNgayHopDong
        {
            get
            {
                SqlDateTime resultado;
                resultado = m_daNgayHopDong;
                return resultado;
            }
            set
            {
                m_daNgayHopDong = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent as SmallDateTime, and no ordering against daNgayHopDong
        /// is checked here.
        /// </summary>
        public SqlDateTime daNgayHetHan_HopDong
        {
            get
            {
                SqlDateTime resultado;
                resultado = m_daNgayHetHan_HopDong;
                return resultado;
            }
            set
            {
                m_daNgayHetHan_HopDong = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 50-character limit.
        /// </summary>
        public SqlString sMaSoThue
        {
            get
            {
                SqlString resultado;
                resultado = m_sMaSoThue;
                return resultado;
            }
            set
            {
                m_sMaSoThue = value;
            }
        }

        /// <summary>
        /// Accepts null. Only 5 characters survive sending.
        /// </summary>
        public SqlString sNhom_NhaCungCap
        {
            get
            {
                SqlString resultado;
                resultado = m_sNhom_NhaCungCap;
                return resultado;
            }
            set
            {
                m_sNhom_NhaCungCap = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 50-character limit.
        /// </summary>
        public SqlString sNguoiDeNghi
        {
            get
            {
                SqlString resultado;
                resultado = m_sNguoiDeNghi;
                return resultado;
            }
            set
            {
                m_sNguoiDeNghi = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent as SmallDateTime.
        /// </summary>
        public SqlDateTime daNgayDeNghi
        {
            get
            {
                SqlDateTime resultado;
                resultado = m_daNgayDeNghi;
                return resultado;
            }
            set
            {
                m_daNgayDeNghi = value;
            }
        }

        /// <summary>
        /// Accepts null. The value's byte length sets the Image parameter size in Insert and
        /// Update, and a null value gives size 0.
        /// </summary>
        public SqlBinary blobConDau
        {
            get
            {
                SqlBinary resultado;
                resultado = m_blobConDau;
                return resultado;
            }
            set
            {
                m_blobConDau = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 20-character limit.
        /// </summary>
        public SqlString sXuatXu
        {
            get
            {
                SqlString resultado;
                resultado = m_sXuatXu;
                return resultado;
            }
            set
            {
                m_sXuatXu = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 200-character limit.
        /// </summary>
        public SqlString sLyDo_HuyPheDuyet
        {
            get
            {
                SqlString resultado;
                resultado = m_sLyDo_HuyPheDuyet;
                return resultado;
            }
            set
            {
                m_sLyDo_HuyPheDuyet = value;
            }
        }

        /// <summary>
        /// Rejects null with ArgumentOutOfRangeException and keeps the old value. SelectOne also
        /// reads this column without a null check.
        /// </summary>
        public SqlString sTenDangNhap_Lap
        {
            get
            {
                SqlString resultado;
                resultado = m_sTenDangNhap_Lap;
                return resultado;
            }
            set
            {
                SqlString nullable;
                nullable = value;
                if (nullable.IsNull)
                {
                    throw new ArgumentOutOfRangeException(f.br(-1426438717), f.br(-1426438678));
                }
                else
                {
                    m_sTenDangNhap_Lap = value;
                }
            }
        }

        /// <summary>
        /// Rejects null and keeps the old date. A non-null value must still fit SmallDateTime when
        /// it is sent.
        /// </summary>
        public SqlDateTime daNgay_Lap
        {
            get
            {
                SqlDateTime resultado;
                resultado = m_daNgay_Lap;
                return resultado;
            }
            set
            {
                SqlDateTime nullable;
                nullable = value;
                if (nullable.IsNull)
                {
                    throw new ArgumentOutOfRangeException(f.br(-1426438777), f.br(-1426438768));
                }
                else
                {
                    m_daNgay_Lap = value;
                }
            }
        }

        /// <summary>
        /// Accepts null. The value is sent with a 50-character limit.
        /// </summary>
        public SqlString sTenDangNhap_PheDuyet
        {
            get
            {
                SqlString resultado;
                resultado = m_sTenDangNhap_PheDuyet;
                return resultado;
            }
            set
            {
                m_sTenDangNhap_PheDuyet = value;
            }
        }

        /// <summary>
        /// Accepts null. The value is sent as SmallDateTime.
        /// </summary>
        public SqlDateTime daNgay_PheDuyet
        {
            get
            {
                SqlDateTime resultado;
                resultado = m_daNgay_PheDuyet;
                return resultado;
            }
            set
            {
                m_daNgay_PheDuyet = value;
            }
        }

        /// <summary>
        /// Rejects null with ArgumentOutOfRangeException. Any byte 0–255 is accepted, since no
        /// further range check is made.
        /// </summary>
        public SqlByte byTrangThai
        {
            get
            {
                SqlByte resultado;
                resultado = m_byTrangThai;
                return resultado;
            }
            set
            {
                SqlByte nullable;
                nullable = value;
                if (nullable.IsNull)
                {
                    throw new ArgumentOutOfRangeException(f.br(-1426431053), f.br(-1426431395));
                }
                else
                {
                    m_byTrangThai = value;
                }
            }
        }

        /// <summary>
        /// Accepts null, which goes out as a database null. SelectOne, however, needs a non-null
        /// value in this column.
        /// </summary>
        public SqlBoolean bTinhTrangSuDung
        {
            get
            {
                SqlBoolean resultado;
                resultado = m_bTinhTrangSuDung;
                return resultado;
            }
            set
            {
                m_bTinhTrangSuDung = value;
            }
        }

        /// <summary>
        /// Accepts null, which goes out as a database null. SelectOne, however, needs a non-null
        /// value in this column.
        /// </summary>
        public SqlBoolean bTinhTrangTonTai
        {
            get
            {
                SqlBoolean resultado;
                resultado = m_bTinhTrangTonTai;
                return resultado;
            }
            set
            {
                m_bTinhTrangTonTai = value;
            }
        }
    }
}
