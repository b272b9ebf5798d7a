/*
 * Stores one record keyed by sTenDangNhap and moves it to and from SQL Server through five stored
 * procedures. Callers set the fields through the properties and then call Insert, Update, Delete,
 * SelectOne or SelectAll. Each method builds a SqlCommand with named parameters and an @iErrorCode
 * output, runs it on the inherited connection, and throws a wrapped exception when that code is
 * nonzero. Connection lifetime depends on m_bMainConnectionIsCreatedLocal: when it is set, each
 * method opens and closes the connection itself; otherwise it only joins the provider's pending
 * transaction. SelectOne writes the fetched row back into the fields, so a later Update sends what
 * was read.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace FENRIDOR
{
    /// <summary>
    /// Connection state (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
    /// m_cpMainConnectionProvider) and m_iErrorCode are not declared here and come from
    /// clsDBInteractionSYSDB. An instance holds one record at a time, and nothing resets the fields
    /// between calls.
    /// </summary>
    public class clsTAIKHOANDANGNHAP : clsDBInteractionSYSDB
    {
        /// <summary>
        /// The fields use SqlTypes so each can carry a database NULL. Insert and Update send all
        /// fifteen, Delete and SelectOne send only _sTenDangNhap, and SelectOne overwrites them all
        /// from the first returned row.
        /// </summary>
        private System.Data.SqlTypes.SqlBoolean _bTinhTrangTonTai;
        private System.Data.SqlTypes.SqlString _sGhiChu;
        private System.Data.SqlTypes.SqlString _sMaNhanVien;
        private System.Data.SqlTypes.SqlString _sDienThoai;
        private System.Data.SqlTypes.SqlString _sEmail;
        private System.Data.SqlTypes.SqlString _sMatKhau;
        private System.Data.SqlTypes.SqlString _sTenDayDu;
        private System.Data.SqlTypes.SqlString _sMaBoPhan;
        private System.Data.SqlTypes.SqlString _sTenDangNhap;
        private System.Data.SqlTypes.SqlString _sMaChucVu;
        private System.Data.SqlTypes.SqlDateTime _daNgayTaoAccount;
        private System.Data.SqlTypes.SqlDateTime _daNgaysinh;
        private System.Data.SqlTypes.SqlByte _byLoaiQuyen;
        private System.Data.SqlTypes.SqlByte _byGioiTinh;
        private System.Data.SqlTypes.SqlByte _byLoai;

        /// <summary>
        /// Adds nothing to the base constructor, so the fields keep their default SqlTypes values
        /// until a property setter or SelectOne assigns them.
        /// </summary>
        public clsTAIKHOANDANGNHAP()
            : base()
        {
        }

        /// <summary>
        /// Sends every field to spSYSDB_TAIKHOANDANGNHAP_Insert. It returns true on status 0 and
        /// never returns false, because every failure, including a nonzero status, ends in an
        /// exception.
        /// </summary>
        public override bool Insert()
        {
            // The command is created before the try block so the finally block can dispose it on
            // every path.
            SqlCommand cmdInsertCommand = new SqlCommand();
            cmdInsertCommand.CommandText = "spSYSDB_TAIKHOANDANGNHAP_Insert";
            cmdInsertCommand.CommandType = CommandType.StoredProcedure;
            cmdInsertCommand.Connection = m_scoMainConnection;

            try
            {
                // With CommandType.StoredProcedure the parameters are matched by name, so their
                // order is free but each name must match the procedure's. A Null SqlString goes
                // out as a database NULL. The size argument caps the text sent, so a 25-character
                // _sTenDangNhap reaches the server cut to 20 characters.
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDangNhap));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sMatKhau", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMatKhau));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDayDu));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sMaBoPhan", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaBoPhan));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sMaChucVu", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaChucVu));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@daNgayTaoAccount", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _daNgayTaoAccount));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _bTinhTrangTonTai));
                // For TinyInt the precision argument 3 covers 0 to 255, the same range SqlByte
                // holds, so any SqlByte value fits.
                cmdInsertCommand.Parameters.Add(new SqlParameter("@byLoaiQuyen", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _byLoaiQuyen));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _byLoai));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@daNgaysinh", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _daNgaysinh));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@byGioiTinh", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _byGioiTinh));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sEmail));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sDienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sDienThoai));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaNhanVien));
                cmdInsertCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sGhiChu));
                // This output slot receives the procedure's status. The current m_iErrorCode
                // passed here only serves as its initial value; the real code is read back after
                // execution.
                cmdInsertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // A locally created connection is opened here and closed in finally. A provided
                // connection is not opened here, and the command joins the provider's transaction
                // only when one is pending, because a command on a connection with an active
                // transaction must carry that transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdInsertCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdInsertCommand.ExecuteNonQuery();

                // Output values are available only after execution. A nonzero code, say 3, is
                // thrown here as "Error Code: 3" and caught just below, so callers see it as the
                // InnerException of the wrapper.
                m_iErrorCode = (SqlInt32)cmdInsertCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception($"Error Code: {m_iErrorCode}");
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure, whether from Open, execution, the cast of the output value or the
                // status check, is rethrown wrapped with the class and method name, and the
                // original stays in InnerException.
                throw new Exception("FENRIDOR.clsTAIKHOANDANGNHAP.Insert --> Error:", ex);
            }
            finally
            {
                // Closing only what this method opened leaves a provided connection, and any
                // transaction on it, open for the caller's next step.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdInsertCommand.Dispose();
            }
        }

        /// <summary>
        /// Follows the same flow as Insert, sending the same fifteen inputs to
        /// spSYSDB_TAIKHOANDANGNHAP_Update. The code supplies _sTenDangNhap with the other values,
        /// and the procedure decides which row changes.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmdUpdateCommand = new SqlCommand();
            cmdUpdateCommand.CommandText = "spSYSDB_TAIKHOANDANGNHAP_Update";
            cmdUpdateCommand.CommandType = CommandType.StoredProcedure;
            cmdUpdateCommand.Connection = m_scoMainConnection;

            try
            {
                // Every field is sent, not just the changed ones, so a field never assigned goes
                // to the procedure as NULL. Calling SelectOne first fills the fields with the
                // stored values.
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDangNhap));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sMatKhau", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMatKhau));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDayDu));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sMaBoPhan", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaBoPhan));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sMaChucVu", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaChucVu));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@daNgayTaoAccount", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _daNgayTaoAccount));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _bTinhTrangTonTai));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@byLoaiQuyen", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _byLoaiQuyen));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _byLoai));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@daNgaysinh", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _daNgaysinh));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@byGioiTinh", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _byGioiTinh));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sEmail));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sDienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sDienThoai));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaNhanVien));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sGhiChu));
                cmdUpdateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // Connection handling matches Insert: open and later close only a local
                // connection, otherwise attach the pending transaction if there is one.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdUpdateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdUpdateCommand.ExecuteNonQuery();

                // This is the same status check as Insert; a nonzero code becomes an exception
                // that is wrapped below with this method's name.
                m_iErrorCode = (SqlInt32)cmdUpdateCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception($"Error Code: {m_iErrorCode}");
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("FENRIDOR.clsTAIKHOANDANGNHAP.Update --> Error:", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdUpdateCommand.Dispose();
            }
        }

        /// <summary>
        /// Calls spSYSDB_TAIKHOANDANGNHAP_Delete with the user name key in sTenDangNhap and the
        /// output error code.
        /// </summary>
        public override bool Delete()
        {
            // Only the key and the status output are sent. The other fields are ignored and stay
            // unchanged on this object after the call.
            SqlCommand cmdDeleteCommand = new SqlCommand();
            cmdDeleteCommand.CommandText = "spSYSDB_TAIKHOANDANGNHAP_Delete";
            cmdDeleteCommand.CommandType = CommandType.StoredProcedure;
            cmdDeleteCommand.Connection = m_scoMainConnection;

            try
            {
                cmdDeleteCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDangNhap));
                cmdDeleteCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdDeleteCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The affected-row count from ExecuteNonQuery is discarded, so a name that matches
                // no row still returns true unless the procedure sets a nonzero code.
                cmdDeleteCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdDeleteCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception($"Error Code: {m_iErrorCode}");
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("FENRIDOR.clsTAIKHOANDANGNHAP.Delete --> Error:", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdDeleteCommand.Dispose();
            }
        }

        /// <summary>
        /// Fetches the record for _sTenDangNhap through spSYSDB_TAIKHOANDANGNHAP_SelectOne, copies
        /// its first row into the fields and also returns the filled table.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdSelectOneCommand = new SqlCommand();
            cmdSelectOneCommand.CommandText = "spSYSDB_TAIKHOANDANGNHAP_SelectOne";
            cmdSelectOneCommand.CommandType = CommandType.StoredProcedure;
            DataTable tbl = new DataTable("Table");
            // The adapter wraps the command so that Fill runs it, and both are disposed in
            // finally.
            SqlDataAdapter adapter = new SqlDataAdapter(cmdSelectOneCommand);
            cmdSelectOneCommand.Connection = m_scoMainConnection;

            try
            {
                cmdSelectOneCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDangNhap));
                cmdSelectOneCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSelectOneCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill must finish, reading all rows and closing its reader, before the output
                // parameter is read, because output values are set only after the result set is
                // consumed.
                adapter.Fill(tbl);

                m_iErrorCode = (SqlInt32)cmdSelectOneCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception($"Error Code: {m_iErrorCode}");
                }

                // With no rows, the fields keep their earlier values and the empty table is still
                // returned. With several rows, only the first is copied.
                if (tbl.Rows.Count > 0)
                {
                    // sTenDangNhap, bTinhTrangTonTai, byLoai, daNgaysinh and byGioiTinh are cast
                    // without a DBNull check, so a NULL in any of them makes the cast throw and
                    // the call ends in the wrapped exception. The other columns map DBNull to the
                    // matching SqlTypes Null.
                    _sTenDangNhap = (SqlString)(string)tbl.Rows[0]["sTenDangNhap"];
                    _sMatKhau = (tbl.Rows[0]["sMatKhau"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sMatKhau"]);
                    _sTenDayDu = (tbl.Rows[0]["sTenDayDu"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sTenDayDu"]);
                    _sMaBoPhan = (tbl.Rows[0]["sMaBoPhan"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sMaBoPhan"]);
                    _sMaChucVu = (tbl.Rows[0]["sMaChucVu"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sMaChucVu"]);
                    // Each value is unboxed to its CLR type first, for example a DateTime that
                    // then becomes a SqlDateTime, so a column whose type differs from the cast,
                    // such as an int for byLoaiQuyen, also throws.
                    _daNgayTaoAccount = (tbl.Rows[0]["daNgayTaoAccount"] == DBNull.Value ? SqlDateTime.Null : (SqlDateTime)(DateTime)tbl.Rows[0]["daNgayTaoAccount"]);
                    _bTinhTrangTonTai = (SqlBoolean)(bool)tbl.Rows[0]["bTinhTrangTonTai"];
                    _byLoaiQuyen = (tbl.Rows[0]["byLoaiQuyen"] == DBNull.Value ? SqlByte.Null : (SqlByte)(byte)tbl.Rows[0]["byLoaiQuyen"]);
                    _byLoai = (SqlByte)(byte)tbl.Rows[0]["byLoai"];
                    _daNgaysinh = (SqlDateTime)(DateTime)tbl.Rows[0]["daNgaysinh"];
                    _byGioiTinh = (SqlByte)(byte)tbl.Rows[0]["byGioiTinh"];
                    _sEmail = (tbl.Rows[0]["sEmail"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sEmail"]);
                    _sDienThoai = (tbl.Rows[0]["sDienThoai"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sDienThoai"]);
                    _sMaNhanVien = (tbl.Rows[0]["sMaNhanVien"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sMaNhanVien"]);
                    _sGhiChu = (tbl.Rows[0]["sGhiChu"] == DBNull.Value ? SqlString.Null : (SqlString)(string)tbl.Rows[0]["sGhiChu"]);
                }
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("FENRIDOR.clsTAIKHOANDANGNHAP.SelectOne --> Error:", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelectOneCommand.Dispose();
                // The returned table already holds its rows, so disposing the adapter and command
                // here leaves it usable.
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Returns every row that spSYSDB_TAIKHOANDANGNHAP_SelectAll yields without touching the
        /// fields; only the status output is passed.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdSelectAllCommand = new SqlCommand();
            cmdSelectAllCommand.CommandText = "spSYSDB_TAIKHOANDANGNHAP_SelectAll";
            cmdSelectAllCommand.CommandType = CommandType.StoredProcedure;
            DataTable tbl = new DataTable("Table");
            SqlDataAdapter adapter = new SqlDataAdapter(cmdSelectAllCommand);
            cmdSelectAllCommand.Connection = m_scoMainConnection;

            try
            {
                cmdSelectAllCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSelectAllCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // As in SelectOne, the status is read only after Fill has consumed the results. An
                // empty table with code 0 is returned normally.
                adapter.Fill(tbl);

                m_iErrorCode = (SqlInt32)cmdSelectAllCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception($"Error Code: {m_iErrorCode}");
                }

                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("FENRIDOR.clsTAIKHOANDANGNHAP.SelectAll --> Error:", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelectAllCommand.Dispose();
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Assigning SqlString.Null throws ArgumentOutOfRangeException, because every procedure
        /// here receives this value as its key. SelectOne writes the field directly and so bypasses
        /// this check.
        /// </summary>
        public SqlString sTenDangNhap
        {
            get { return _sTenDangNhap; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("sTenDangNhap", "sTenDangNhap cannot be a null value");
                _sTenDangNhap = value;
            }
        }

        /// <summary>
        /// Plain pass-through: Null is accepted and reaches Insert and Update as a database NULL.
        /// No length check happens here; the 50-character parameter size applies only when the
        /// value is sent.
        /// </summary>
        public SqlString sMatKhau
        {
            get { return _sMatKhau; }
            set { _sMatKhau = value; }
        }

        public SqlString sTenDayDu
        {
            get { return _sTenDayDu; }
            set { _sTenDayDu = value; }
        }

        public SqlString sMaBoPhan
        {
            get { return _sMaBoPhan; }
            set { _sMaBoPhan = value; }
        }

        public SqlString sMaChucVu
        {
            get { return _sMaChucVu; }
            set { _sMaChucVu = value; }
        }

        /// <summary>
        /// Sent as SmallDateTime, whose range is narrower than SqlDateTime's, so a value outside it
        /// fails at execution, and seconds are rounded to the minute.
        /// </summary>
        public SqlDateTime daNgayTaoAccount
        {
            get { return _daNgayTaoAccount; }
            set { _daNgayTaoAccount = value; }
        }

        /// <summary>
        /// SelectOne reads this column without a DBNull check, so stored rows are expected to hold
        /// a value here.
        /// </summary>
        public SqlBoolean bTinhTrangTonTai
        {
            get { return _bTinhTrangTonTai; }
            set { _bTinhTrangTonTai = value; }
        }

        /// <summary>
        /// This is the only byte column that SelectOne maps from DBNull to SqlByte.Null.
        /// </summary>
        public SqlByte byLoaiQuyen
        {
            get { return _byLoaiQuyen; }
            set { _byLoaiQuyen = value; }
        }

        /// <summary>
        /// Like bTinhTrangTonTai, this column is read by SelectOne without a DBNull check.
        /// </summary>
        public SqlByte byLoai
        {
            get { return _byLoai; }
            set { _byLoai = value; }
        }

        /// <summary>
        /// Also sent as SmallDateTime, and read by SelectOne without a DBNull check.
        /// </summary>
        public SqlDateTime daNgaysinh
        {
            get { return _daNgaysinh; }
            set { _daNgaysinh = value; }
        }

        /// <summary>
        /// Read by SelectOne without a DBNull check, and sent as a TinyInt.
        /// </summary>
        public SqlByte byGioiTinh
        {
            get { return _byGioiTinh; }
            set { _byGioiTinh = value; }
        }

        /// <summary>
        /// Accepts Null; the value is capped at 50 characters when sent.
        /// </summary>
        public SqlString sEmail
        {
            get { return _sEmail; }
            set { _sEmail = value; }
        }

        /// <summary>
        /// Accepts Null; the value is capped at 20 characters when sent.
        /// </summary>
        public SqlString sDienThoai
        {
            get { return _sDienThoai; }
            set { _sDienThoai = value; }
        }

        /// <summary>
        /// Accepts Null; the value is capped at 50 characters when sent.
        /// </summary>
        public SqlString sMaNhanVien
        {
            get { return _sMaNhanVien; }
            set { _sMaNhanVien = value; }
        }

        /// <summary>
        /// Accepts Null; the value is capped at 200 characters when sent, the largest size among
        /// the parameters.
        /// </summary>
        public SqlString sGhiChu
        {
            get { return _sGhiChu; }
            set { _sGhiChu = value; }
        }
    }
}
