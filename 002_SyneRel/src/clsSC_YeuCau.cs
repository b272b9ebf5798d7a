/*
 * Maps one row of the SC_YeuCau table onto typed SQL fields and moves it to and from SQL Server
 * through stored procedures. Next to that mapping sit many list, report and update calls that run
 * other procedures. The overridden Insert, Update, Delete, SelectOne and SelectAll all follow one
 * pattern: build a SqlCommand on the base-class connection, bind the private fields as parameters,
 * run the procedure, read @iErrorCode and throw when it is nonzero. Before running, they open the
 * connection only when the base class created it locally; otherwise they join the provider's
 * pending transaction. Insert copies back the new @lID and SelectOne copies back the first
 * returned row, so the properties mirror the database after those calls. The other methods pass
 * their arguments to a fresh clsDB_Helper and return its DataTable or bool, and each data method
 * wraps any failure in a new Exception that names the method or procedure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data;

namespace SyneRel
{
    /// <summary>
    /// m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
    /// m_iErrorCode are not declared in this class and come from the FENRIDOR base class. The base
    /// must have its connection and, where used, its connection provider ready before any of the
    /// five overridden data methods run.
    /// </summary>
    public class clsSC_YeuCau : FENRIDOR.clsDBInteractionTaiSan
    {
        #region Bricks and mortar

        private SqlInt64 m_lID = SqlInt64.Null;
        /// <summary>
        /// Every field starts as its SQL Null value. A field the caller never assigns is therefore
        /// bound as a database NULL when Insert or Update builds its parameters.
        /// </summary>
        private SqlDateTime m_daThoiGianYeuCau = SqlDateTime.Null;
        private SqlDateTime m_daTH_ThoiGianBatDau = SqlDateTime.Null;
        private SqlDateTime m_daTH_ThoiGianHoanThanh = SqlDateTime.Null;
        private SqlInt32 m_iID_TaiSan = SqlInt32.Null;
        private SqlInt32 m_iIddmTrangThai = SqlInt32.Null;
        private SqlInt32 m_iID_ViTri = SqlInt32.Null;
        private SqlString m_sTH_GhiChu = SqlString.Null;
        private SqlString m_sMoTaLoi = SqlString.Null;
        private SqlString m_sMaChiNhanh = SqlString.Null;
        private SqlString m_sTH_NhanVien = SqlString.Null;
        private SqlString m_sNhanVienYeuCau = SqlString.Null;
        /// <summary>
        /// Does no work of its own, so a new instance holds only Null fields until properties are
        /// set or SelectOne loads a row.
        /// </summary>
        public clsSC_YeuCau()
        { }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Sends all twelve row fields to pr_SC_YeuCau_Insert, then reads back the generated key
        /// and the error code. It returns true only when the procedure reports error code 0; every
        /// other outcome ends in an exception.
        /// </summary>
        public override Boolean Insert()
        {
            // The command is created outside the try block so the finally block can always dispose
            // it, even when parameter binding fails.
            SqlCommand scmDBCommand = new SqlCommand();
            scmDBCommand.CommandText = "dbo.[pr_SC_YeuCau_Insert]";
            scmDBCommand.CommandType = CommandType.StoredProcedure;
            scmDBCommand.Connection = this.m_scoMainConnection;

            try
            {
                // Parameter names and types must match the procedure's declaration. For the
                // NVarChar parameters, the Size values (50, 500, 200) are character limits on what
                // is transmitted.
                scmDBCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
                scmDBCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_ViTri));
                scmDBCommand.Parameters.Add(new SqlParameter("@sNhanVienYeuCau", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNhanVienYeuCau));
                scmDBCommand.Parameters.Add(new SqlParameter("@daThoiGianYeuCau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daThoiGianYeuCau));
                scmDBCommand.Parameters.Add(new SqlParameter("@sMoTaLoi", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMoTaLoi));
                scmDBCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_TaiSan));
                scmDBCommand.Parameters.Add(new SqlParameter("@sTH_NhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTH_NhanVien));
                scmDBCommand.Parameters.Add(new SqlParameter("@daTH_ThoiGianBatDau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daTH_ThoiGianBatDau));
                scmDBCommand.Parameters.Add(new SqlParameter("@daTH_ThoiGianHoanThanh", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daTH_ThoiGianHoanThanh));
                scmDBCommand.Parameters.Add(new SqlParameter("@sTH_GhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTH_GhiChu));
                // The parameter is spelled @iiddmTrangThai here while the field is
                // m_iIddmTrangThai. The string above is the name the procedure receives.
                scmDBCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIddmTrangThai));
                // @lID is bound as Output. Its starting value is whatever m_lID holds, and the
                // procedure's value replaces it after execution.
                scmDBCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Output, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                // @iErrorCode is also Output. The procedure is expected to set it, and a nonzero
                // result is turned into an exception below.
                scmDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                // With a locally created connection, this method opens it here and closes it in
                // finally. With a shared connection, the caller keeps it open, and the command
                // joins the provider's current transaction only when one is pending.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    scmDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                scmDBCommand.ExecuteNonQuery();

                // The key is read before the error check. m_lID therefore changes even when the
                // procedure then reports a nonzero error code and the method throws.
                this.m_lID = (SqlInt64)scmDBCommand.Parameters["@lID"].Value;
                this.m_iErrorCode = (SqlInt32)scmDBCommand.Parameters["@iErrorCode"].Value;

                // Example: if the procedure sets @iErrorCode to 5, the message becomes "Stored
                // Procedure 'pr_SC_YeuCau_Insert' reported the ErrorCode: 5". That exception is
                // then caught just below and wrapped again.
                if (((SqlInt32)this.m_iErrorCode) != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_YeuCau_Insert' reported the ErrorCode: " + this.m_iErrorCode);
                }
                return true;
            }
            catch (Exception excError)
            {
                // Catches everything raised in the try block, including the error-code exception
                // thrown above. Callers therefore see this outer message, with the specific cause
                // in InnerException.
                throw new Exception("clsSC_YeuCau::Insert::Error occured.", excError);
            }
            finally
            {
                // Closes only a connection this method opened itself, so a shared connection and
                // its transaction stay open for the caller.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                scmDBCommand.Dispose();
            }
        }
        public override Boolean Update()
        {
            SqlCommand scmDBCommand = new SqlCommand();
            scmDBCommand.CommandText = "dbo.[pr_SC_YeuCau_Update]";
            scmDBCommand.CommandType = CommandType.StoredProcedure;
            scmDBCommand.Connection = this.m_scoMainConnection;

            try
            {
                // m_lID is an input here and selects the row to change. If it is still Null, a
                // NULL key is sent to the procedure.
                scmDBCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                scmDBCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
                scmDBCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_ViTri));
                scmDBCommand.Parameters.Add(new SqlParameter("@sNhanVienYeuCau", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNhanVienYeuCau));
                scmDBCommand.Parameters.Add(new SqlParameter("@daThoiGianYeuCau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daThoiGianYeuCau));
                scmDBCommand.Parameters.Add(new SqlParameter("@sMoTaLoi", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMoTaLoi));
                scmDBCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_TaiSan));
                scmDBCommand.Parameters.Add(new SqlParameter("@sTH_NhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTH_NhanVien));
                scmDBCommand.Parameters.Add(new SqlParameter("@daTH_ThoiGianBatDau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daTH_ThoiGianBatDau));
                scmDBCommand.Parameters.Add(new SqlParameter("@daTH_ThoiGianHoanThanh", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daTH_ThoiGianHoanThanh));
                scmDBCommand.Parameters.Add(new SqlParameter("@sTH_GhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTH_GhiChu));
                scmDBCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIddmTrangThai));
                scmDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                // Same connection rule as Insert: open locally created connections here, otherwise
                // join a pending transaction on the shared one.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    scmDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                scmDBCommand.ExecuteNonQuery();

                // Only the error code is copied back. The other fields keep the values the caller
                // set, whatever the procedure did to the row.
                this.m_iErrorCode = (SqlInt32)scmDBCommand.Parameters["@iErrorCode"].Value;

                if (((SqlInt32)this.m_iErrorCode) != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_YeuCau_Update' reported the ErrorCode: " + this.m_iErrorCode);
                }
                return true;
            }
            catch (Exception excError)
            {
                throw new Exception("clsSC_YeuCau::Update::Error occured.", excError);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                scmDBCommand.Dispose();
            }
        }
        /// <summary>
        /// Removes the row whose key is m_lID through pr_SC_YeuCau_Delete. The instance's fields
        /// stay as they were afterwards.
        /// </summary>
        public override Boolean Delete()
        {
            SqlCommand scmDBCommand = new SqlCommand();
            scmDBCommand.CommandText = "dbo.[pr_SC_YeuCau_Delete]";
            scmDBCommand.CommandType = CommandType.StoredProcedure;
            scmDBCommand.Connection = this.m_scoMainConnection;

            try
            {
                scmDBCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                // Unlike the other methods, this one binds a fresh SqlInt32 of 1 as the starting
                // value of @iErrorCode instead of m_iErrorCode. The procedure's own value replaces
                // it after execution.
                scmDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, new SqlInt32(1)));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    scmDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                scmDBCommand.ExecuteNonQuery();

                // The error code read back is cast to SqlInt32 and compared with 0 exactly as in
                // Insert and Update.
                this.m_iErrorCode = (SqlInt32)scmDBCommand.Parameters["@iErrorCode"].Value;

                if (((SqlInt32)this.m_iErrorCode) != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_YeuCau_Delete' reported the ErrorCode: " + this.m_iErrorCode);
                }
                return true;
            }
            catch (Exception excError)
            {
                throw new Exception("clsSC_YeuCau::Delete::Error occured.", excError);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                scmDBCommand.Dispose();
            }
        }
        /// <summary>
        /// Runs pr_SC_YeuCau_SelectOne for m_lID, loads the result into a DataTable named SC_YeuCau
        /// and copies its first row into the fields. It returns the whole table as well, so callers
        /// can use either the fields or the rows.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand scmDBCommand = new SqlCommand();
            scmDBCommand.CommandText = "dbo.[pr_SC_YeuCau_SelectOne]";
            scmDBCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("SC_YeuCau");
            // The adapter holds this command as its select command. The Connection assigned on the
            // next line is what Fill uses.
            SqlDataAdapter sdaDBAdapter = new SqlDataAdapter(scmDBCommand);
            scmDBCommand.Connection = this.m_scoMainConnection;

            try
            {
                scmDBCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                scmDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    scmDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                // Fill reads the result set. @iErrorCode is read only afterwards because output
                // parameter values are available once the reader Fill uses has been closed.
                sdaDBAdapter.Fill(dtbData);

                this.m_iErrorCode = (SqlInt32)scmDBCommand.Parameters["@iErrorCode"].Value;

                if (((SqlInt32)this.m_iErrorCode) != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_YeuCau_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
                }

                // With zero rows, no field is touched and an empty table is returned without an
                // exception, unless the procedure set a nonzero error code. When several rows come
                // back, only the first one is copied.
                if (dtbData.Rows.Count > 0)
                {
                    // ID is cast to long without a DBNull check, so a returned row must carry a
                    // non-null bigint there. Otherwise the cast fails and is wrapped by the catch
                    // below.
                    this.m_lID = (SqlInt64)((long)dtbData.Rows[0]["ID"]);
                    // Each nullable column maps DBNull to the SQL Null of its field and any other
                    // value through its CLR type. For example, a NULL MaChiNhanh leaves
                    // m_sMaChiNhanh as SqlString.Null, while 'abc' becomes SqlString 'abc'.
                    this.m_sMaChiNhanh = (dtbData.Rows[0]["MaChiNhanh"] == DBNull.Value) ? SqlString.Null : (SqlString)((string)dtbData.Rows[0]["MaChiNhanh"]);
                    this.m_iID_ViTri = (dtbData.Rows[0]["ID_ViTri"] == DBNull.Value) ? SqlInt32.Null : (SqlInt32)((int)dtbData.Rows[0]["ID_ViTri"]);
                    this.m_sNhanVienYeuCau = (dtbData.Rows[0]["NhanVienYeuCau"] == DBNull.Value) ? SqlString.Null : (SqlString)((string)dtbData.Rows[0]["NhanVienYeuCau"]);
                    this.m_daThoiGianYeuCau = (dtbData.Rows[0]["ThoiGianYeuCau"] == DBNull.Value) ? SqlDateTime.Null : (SqlDateTime)((DateTime)dtbData.Rows[0]["ThoiGianYeuCau"]);
                    this.m_sMoTaLoi = (dtbData.Rows[0]["MoTaLoi"] == DBNull.Value) ? SqlString.Null : (SqlString)((string)dtbData.Rows[0]["MoTaLoi"]);
                    this.m_iID_TaiSan = (dtbData.Rows[0]["ID_TaiSan"] == DBNull.Value) ? SqlInt32.Null : (SqlInt32)((int)dtbData.Rows[0]["ID_TaiSan"]);
                    this.m_sTH_NhanVien = (dtbData.Rows[0]["TH_NhanVien"] == DBNull.Value) ? SqlString.Null : (SqlString)((string)dtbData.Rows[0]["TH_NhanVien"]);
                    this.m_daTH_ThoiGianBatDau = (dtbData.Rows[0]["TH_ThoiGianBatDau"] == DBNull.Value) ? SqlDateTime.Null : (SqlDateTime)((DateTime)dtbData.Rows[0]["TH_ThoiGianBatDau"]);
                    this.m_daTH_ThoiGianHoanThanh = (dtbData.Rows[0]["TH_ThoiGianHoanThanh"] == DBNull.Value) ? SqlDateTime.Null : (SqlDateTime)((DateTime)dtbData.Rows[0]["TH_ThoiGianHoanThanh"]);
                    this.m_sTH_GhiChu = (dtbData.Rows[0]["TH_GhiChu"] == DBNull.Value) ? SqlString.Null : (SqlString)((string)dtbData.Rows[0]["TH_GhiChu"]);
                    // The column name iddmTrangThai must match the procedure's result set exactly
                    // as spelled. DataRow lookup by a missing name throws.
                    this.m_iIddmTrangThai = (dtbData.Rows[0]["iddmTrangThai"] == DBNull.Value) ? SqlInt32.Null : (SqlInt32)((int)dtbData.Rows[0]["iddmTrangThai"]);
                }

                return dtbData;
            }
            catch (Exception excError)
            {
                throw new Exception("clsSC_YeuCau::SelectOne::Error occured.", excError);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                scmDBCommand.Dispose();
                // Both the command and the adapter are disposed. The returned DataTable is
                // independent of them and stays usable.
                sdaDBAdapter.Dispose();
            }
        }
        /// <summary>
        /// Returns every row pr_SC_YeuCau_SelectAll yields as a DataTable named SC_YeuCau. It
        /// copies nothing into the row fields; only m_iErrorCode is updated.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand scmDBCommand = new SqlCommand();
            scmDBCommand.CommandText = "dbo.[pr_SC_YeuCau_SelectAll]";
            scmDBCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("SC_YeuCau");
            SqlDataAdapter sdaDBAdapter = new SqlDataAdapter(scmDBCommand);
            scmDBCommand.Connection = this.m_scoMainConnection;

            try
            {
                scmDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    scmDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                // With a locally created connection, it is opened above, before Fill. With a
                // shared connection, Fill runs on it as the caller left it.
                sdaDBAdapter.Fill(dtbData);

                this.m_iErrorCode = (SqlInt32)scmDBCommand.Parameters["@iErrorCode"].Value;

                if (((SqlInt32)this.m_iErrorCode) != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_YeuCau_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
                }

                return dtbData;
            }
            catch (Exception excError)
            {
                throw new Exception("clsSC_YeuCau::SelectAll::Error occured.", excError);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                scmDBCommand.Dispose();
                sdaDBAdapter.Dispose();
            }
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// The only property with a guard. The other eleven properties store whatever they receive,
        /// SQL Null included.
        /// </summary>
        public SqlInt64 lID
        {
            get
            {
                return this.m_lID;
            }
            set
            {
                // Example: assigning SqlInt64.Null throws ArgumentOutOfRangeException with
                // parameter name "lID", while assigning 42 stores 42. Insert and SelectOne write
                // the field directly and skip this check.
                if (((SqlInt64)value).IsNull)
                    throw new ArgumentOutOfRangeException("lID", "lID can't be NULL");
                this.m_lID = value;
            }
        }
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
        public SqlInt32 iID_ViTri
        {
            get
            {
                return this.m_iID_ViTri;
            }
            set
            {
                this.m_iID_ViTri = value;
            }
        }
        public SqlString sNhanVienYeuCau
        {
            get
            {
                return this.m_sNhanVienYeuCau;
            }
            set
            {
                this.m_sNhanVienYeuCau = value;
            }
        }
        /// <summary>
        /// Stores the SqlDateTime as given. SelectOne replaces it with the ThoiGianYeuCau column,
        /// or with Null when that column is DBNull.
        /// </summary>
        public SqlDateTime daThoiGianYeuCau
        {
            get
            {
                return this.m_daThoiGianYeuCau;
            }
            set
            {
                this.m_daThoiGianYeuCau = value;
            }
        }
        public SqlString sMoTaLoi
        {
            get
            {
                return this.m_sMoTaLoi;
            }
            set
            {
                this.m_sMoTaLoi = value;
            }
        }
        public SqlInt32 iID_TaiSan
        {
            get
            {
                return this.m_iID_TaiSan;
            }
            set
            {
                this.m_iID_TaiSan = value;
            }
        }
        public SqlString sTH_NhanVien
        {
            get
            {
                return this.m_sTH_NhanVien;
            }
            set
            {
                this.m_sTH_NhanVien = value;
            }
        }
        public SqlDateTime daTH_ThoiGianBatDau
        {
            get
            {
                return this.m_daTH_ThoiGianBatDau;
            }
            set
            {
                this.m_daTH_ThoiGianBatDau = value;
            }
        }
        public SqlDateTime daTH_ThoiGianHoanThanh
        {
            get
            {
                return this.m_daTH_ThoiGianHoanThanh;
            }
            set
            {
                this.m_daTH_ThoiGianHoanThanh = value;
            }
        }
        public SqlString sTH_GhiChu
        {
            get
            {
                return this.m_sTH_GhiChu;
            }
            set
            {
                this.m_sTH_GhiChu = value;
            }
        }
        public SqlInt32 iIddmTrangThai
        {
            get
            {
                return this.m_iIddmTrangThai;
            }
            set
            {
                this.m_iIddmTrangThai = value;
            }
        }


        #endregion Properties
        /// <summary>
        /// Repair request datatable
        /// </summary>
        /// <param name="maChiNhanh"></param>
        /// <param name="idTrangThai"></param>
        /// <returns></returns>


        public DataTable pr_SC_DanhSachYeuCau(string maChiNhanh, int idTrangThai)
        {
            try
            {
                // From here on, the methods build a plain parameter list for clsDB_Helper. None of
                // these methods read or write the row fields of this instance.
                List<SqlParameter> p = new List<SqlParameter>();

                // No SqlDbType is set, so SqlClient infers the type from the CLR value: a string
                // becomes NVarChar and an int becomes Int.
                p.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
                // A new clsDB_Helper is created per call and receives only the procedure name and
                // the list. Nothing from this instance's connection or transaction is passed to
                // it.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_DanhSachYeuCau", p);
                return dt;
            }
            catch (Exception ex)
            {
                // The wrapper message names the procedure, pr_SC_DanhSachYeuCau, and the original
                // failure is kept as the inner exception.
                throw new Exception("pr_SC_DanhSachYeuCau::Error occured.", ex);
            }
        }

/// <summary>
/// Cấp quyền xem phiếu yêu cầu sửa chữa.
/// </summary>
/// <param name="maChiNhanh">PS.000001</param>
/// <param name="idTrangThai">0</param>
/// <param name="nhanVienXem"></param>
/// <returns></returns>
        public DataTable DanhSachYeuCau_PhanQuyen(string maChiNhanh, int idTrangThai, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                p.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
                // Adds @nhanVienXem to the two parameters of pr_SC_DanhSachYeuCau. The rows
                // returned depend on pr_SC_DanhSachYeuCau_PhanQuyen and this viewer value.
                p.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_DanhSachYeuCau_PhanQuyen", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_DanhSachYeuCau_PhanQuyen::Error occured.", ex);
            }
        }

        public DataTable DanhSachYeuCau_PhanQuyen_MaNS(string maChiNhanh, int idTrangThai, string nhanVienXem, DateTime daTuNgay,  DateTime daDenNgay)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                p.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
                p.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                // The DateTime arguments have their type inferred from the CLR value, since no
                // SqlDbType is set on them.
                p.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                p.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_DanhSachYeuCau_PhanQuyen_MaNS", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_DanhSachYeuCau_PhanQuyen_MaNS::Error occured.", ex);
            }
        }
        #region Repair request composite
        /// <summary>
        /// Reads the row fields of the model argument, not of this instance, and sends seven of
        /// them to pr_SC_YeuCau_CapNhat. The TH_ fields and the status field are not sent.
        /// </summary>
        public bool pr_SC_YeuCau_CapNhat (clsSC_YeuCau model)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                // Each .Value call on a SQL Null throws SqlNullValueException. Every one of the
                // seven model properties read here must therefore be non-null, or the call fails
                // and is wrapped by the catch below.
                p.Add(new SqlParameter() { ParameterName = "@lID", Value = model.lID.Value});
                p.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = model.sMaChiNhanh.Value});
                p.Add(new SqlParameter() { ParameterName = "@iID_ViTri", Value = model.iID_ViTri.Value});
                p.Add(new SqlParameter() { ParameterName = "@sNhanVienYeuCau", Value = model.sNhanVienYeuCau.Value});
                p.Add(new SqlParameter() { ParameterName = "@daThoiGianYeuCau", Value = model.daThoiGianYeuCau.Value});
                p.Add(new SqlParameter() { ParameterName = "@sMoTaLoi", Value = model.sMoTaLoi.Value});
                p.Add(new SqlParameter() { ParameterName = "@iID_TaiSan", Value = model.iID_TaiSan.Value});
               

                // Unlike the other helpers, this one calls ExcuteStoreNonQuery and returns its
                // bool unchanged.
                bool dt = new clsDB_Helper().ExcuteStoreNonQuery("pr_SC_YeuCau_CapNhat", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_CapNhat::Error occured.", ex);
            }
        }
        #endregion


        /// <summary>
        /// Sends a key and a status value to pr_SC_YeuCau_Update_WID. Whatever table that procedure
        /// returns is handed back as is.
        /// </summary>
        public DataTable SC_YeuCau_Update_WID(long lID, int iiddmTrangThai)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // The key is a long, so its inferred parameter type is BigInt, the same type the
                // overridden methods bind for @lID.
                p.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });
                p.Add(new SqlParameter() { ParameterName = "@iiddmTrangThai", Value = iiddmTrangThai });
                
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_Update_WID", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_Update_WID::Error occured.", ex);
            }
        }
        #region Thực hiện sửa chữa
        /// <summary>
        /// Passes the date range first, then the branch and the status, to
        /// pr_SC_YeuCau_ThucHienSuaChua.
        /// </summary>
        public DataTable ThucHienSuaChua(DateTime daTuNgay, DateTime daDenNgay, string maChiNhanh, int iddmTrangThai)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                p.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                p.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                p.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_ThucHienSuaChua", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_ThucHienSuaChua::Error occured.", ex);
            }
        }
        public DataTable ThucHienSuaChua_PhanQuyen(DateTime daTuNgay, DateTime daDenNgay, string maChiNhanh, int iddmTrangThai, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                p.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                p.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                p.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                p.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_ThucHienSuaChua_PhanQuyen", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_ThucHienSuaChua_PhanQuyen::Error occured.", ex);
            }
        }
        /// <summary>
        /// The parameter list is identical to ThucHienSuaChua_PhanQuyen. Only the procedure name,
        /// pr_SC_YeuCau_ThucHienSuaChua_PhanQuyen_MaNS, differs.
        /// </summary>
        public DataTable ThucHienSuaChua_PhanQuyen_MaNS(DateTime daTuNgay, DateTime daDenNgay, string maChiNhanh, int iddmTrangThai, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                p.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                p.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                p.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                p.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_ThucHienSuaChua_PhanQuyen_MaNS", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_ThucHienSuaChua_PhanQuyen_MaNS::Error occured.", ex);
            }
        }
        #endregion


        #region Cấp phụ tùng
        #region DanhSachPhuTungThayThe
        /// <summary>
        /// Phương thức trả về danh sách phụ tùng thay thế mà nhân viên sửa chữa đã chọn.
        /// Dựa vào phiếu yêu cầu sửa chữa để lấy được danh sách phụ tùng thay thế.
        /// </summary>
        /// <param name="iID_YeuCau"></param>
        /// <returns></returns>
        public DataTable DanhSachPhuTungThayThe(int iID_YeuCau)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // iID_YeuCau is an int here, so it is sent as Int even though the row key is held
                // as a long in m_lID.
                p.Add(new SqlParameter() { ParameterName = "@iID_YeuCau", Value = iID_YeuCau });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_CapPhuTung_DanhSachPhuTungThayThe", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_DanhSachPhuTungThayThe::Error occured.", ex);
            }
        }
        #endregion
        /// <summary>
        /// Phương thức trả về danh sách của toàn bộ nhóm phụ tùng mã "PTAD plus chung xe may".
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachNhomPhuTung()
        {
            try
            {
                // The list is empty but still passed, so pr_DM_NhomTaiSan_DanhSachNhomPhuTung runs
                // with no parameters.
                List<SqlParameter> p = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhomTaiSan_DanhSachNhomPhuTung", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhomTaiSan_DanhSachNhomPhuTung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Phương thức trả về mã chi nhánh đúng của nhân viên sửa  chữa.
        /// Nếu nhân viên sửa chữa mã số tại tỉnh phải đi sửa chữa ở các chi nhánh khác, phương thức này sẽ truy xuất chi nhánh đó.
        /// </summary>
        /// <param name="idTaiSan"></param>
        /// <returns></returns>
        public DataTable Get_NhanVienSua(int idTaiSan)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // The asset id is the only input. The result table comes straight from
                // pr_Get_NhanVienSua.
                p.Add(new SqlParameter() { ParameterName = "@idTaiSan", Value = idTaiSan});

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Get_NhanVienSua", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Get_NhanVienSua::Error occured.", ex);
            }
        }
        /// <summary>
        /// Phương thức cấp phụ tùng, trả về danh sách yêu cầu sửa chữa đã áp dụng phân quyền.
        /// Chỉ cho phép truy xuất những yêu cầu của nhân viên đó đứng ra đăng ký sửa chữa tài sản.
        /// </summary>
        /// <param name="maChiNhanh"> Phụ thuộc theo bảng phân quyền</param>
        /// <param name="iIDTrangThai">3</param>
        /// <param name="daTuNgay"></param>
        /// <param name="daDenNgay"></param>
        /// <param name="nhanVienXem"></param>
        /// <returns></returns>
        public DataTable YeuCau_CapPhuTung_PhanQuyen(string maChiNhanh, int iIDTrangThai, DateTime daTuNgay, DateTime daDenNgay, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // Five inputs go to pr_SC_YeuCau_CapPhuTung_PhanQuyen. Here the status parameter
                // is spelled @iIDTrangThai, unlike @idTrangThai in the earlier list methods.
                p.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@iIDTrangThai", Value = iIDTrangThai});
                p.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                p.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                p.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_CapPhuTung_PhanQuyen", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_CapPhuTung_PhanQuyen::Error occured.", ex);
            }
        }
        /// <summary>
        /// Trả về danh sách phụ tùng của một tài sản và chi nhánh nhất định.
        /// </summary>
        /// <param name="machinhanh"></param>
        /// <param name="idLoaiTS"></param>
        /// <returns></returns>
        public DataTable DanhSachPhuTung(string machinhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // Parameter names here are lower-case, @machinhanh and @idLoaiTS, and go unchanged
                // to pr_DM_ChungLoaiTS_DanhSachPhuTung.
                p.Add(new SqlParameter() {ParameterName = "@machinhanh", Value = machinhanh });
                p.Add(new SqlParameter() {ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DanhSachPhuTung", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_ChungLoaiTS_DanhSachPhuTung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Phương thức trả về danh sách tất cả các phụ tùng thuộc PTAD xe ô tô
        /// </summary>
        /// <returns></returns>
        public DataTable PhuTung_VatTuKhac()
        {
            try
            {
                // Takes no input. An empty parameter list is sent to
                // pr_DM_LoaiTaiSan_PhuTung_VatTuKhac.
                List<SqlParameter> p = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_LoaiTaiSan_PhuTung_VatTuKhac", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_LoaiTaiSan_PhuTung_VatTuKhac::Error occured.", ex);
            }
        }
        #endregion

        #region Hội thi tay nghề chuyên viên Kiểm tra
        /// <summary>
        /// Phương thức trả về danh sách "Hồi thi tay nghề"
        /// </summary>
        /// <returns></returns>
        public DataTable HoiThiTayNghe()
        {
            try
            {
                // Takes no input. An empty parameter list is sent to
                // pr_DanhSachNhomTS_HoiThiTayNghe.
                List<SqlParameter> p = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachNhomTS_HoiThiTayNghe", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachNhomTS_HoiThiTayNghe::Error occured.", ex);
            }
        }
        /// <summary>
        /// Phương thức trả về bảng xếp hạng thợ giỏi khu vực theo nhóm tài sản.
        /// Hội thi thợ giỏi sẽ xếp hạng thợ giỏi tài sản.
        /// </summary>
        /// <param name="idNhomTS"></param>
        /// <returns></returns>
        public DataTable XepHangTayNgheGioi(int idNhomTS)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                // The group id is sent as Int to pr_SC_YeuCau_XepHangTayNgheGioi, which produces
                // the returned ranking table.
                p.Add(new SqlParameter() {ParameterName = "@idNhomTS", Value = idNhomTS });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_XepHangTayNgheGioi", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_XepHangTayNgheGioi::Error occured.", ex);
            }
        }
        /// <summary>
        /// Phương thức hiển thị danh sách các thợ sửa chữa đã thực hiện sửa chữa tài sản
        /// </summary>
        /// <param name="idNhomTS"></param>
        /// <returns></returns>
        public DataTable BaoCaoTayNghe(int idNhomTS)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                // Same single @idNhomTS parameter as XepHangTayNgheGioi, but the call goes to
                // pr_SC_YeuCau_BaoCaoTayNghe.
                p.Add(new SqlParameter() { ParameterName = "@idNhomTS", Value = idNhomTS });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_BaoCaoTayNghe", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_BaoCaoTayNghe::Error occured.", ex);
            }
        }
        #endregion



        /// <summary>
        /// Phương thức xóa phiếu yêu cầu sửa chữa đồng thời thực hiện xóa phụ tùng cấp xuống cho phiếu yêu cầu sửa chữa đó, nếu có.
        /// </summary>
        /// <param name="lID"></param>
        /// <returns></returns>
        public DataTable Xoa(long lID)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                // Takes the key as an argument rather than from m_lID. Deleting this way does not
                // reset any field of this instance.
                p.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_Xoa", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_Xoa::Error occured.", ex);
            }
        }
        /// <summary>
        /// Phương thức truy xuất chi tiết phiếu yêu cầu sửa chữa.
        /// </summary>
        /// <param name="lID"></param>
        /// <returns></returns>
        public DataTable SC_YeuCau_SelectOne(long lID)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // Calls pr_SC_YeuCau_SelectOne, the same procedure as the overridden SelectOne.
                // This method binds only @lID, with no @iErrorCode output, and leaves the row
                // fields untouched.
                p.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_SelectOne", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_SelectOne::Error occured.", ex);
            }
        }

        /// <summary>
        /// Phương thức cập nhật phiếu yêu cầu sửa chữa, chủ yếu dành cho nhân viên quản lý hệ thống viễn thông update nội dung khi không thể cập nhật trực tiếp trên cơ sở dữ liệu
        /// </summary>
        /// <param name="lID"></param>
        /// <param name="sMaChiNhanh"></param>
        /// <param name="iID_ViTri"></param>
        /// <param name="sNhanVienYeuCau"></param>
        /// <param name="daThoiGianYeuCau"></param>
        /// <param name="sMoTaLoi"></param>
        /// <returns></returns>
        public DataTable SC_YeuCau_Update(long lID, string sMaChiNhanh, int iID_ViTri, string sNhanVienYeuCau, DateTime daThoiGianYeuCau, string sMoTaLoi)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // Goes to pr_SC_YeuCau_Update, the procedure the overridden Update also calls.
                // This method sends only these six values and no @iErrorCode.
                p.Add(new SqlParameter() { ParameterName = "@lID", Value = lID});
                p.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@iID_ViTri", Value = iID_ViTri });
                p.Add(new SqlParameter() { ParameterName = "@sNhanVienYeuCau", Value = sNhanVienYeuCau });
                p.Add(new SqlParameter() { ParameterName = "@daThoiGianYeuCau", Value = daThoiGianYeuCau });
                p.Add(new SqlParameter() { ParameterName = "@sMoTaLoi", Value = sMoTaLoi });
               
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_Update", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_Update::Error occured.", ex);
            }

        }
        /// <summary>
        /// Phương thức tạo phiếu yêu cầu sửa chữa
        /// </summary>
        /// <param name="sMaChiNhanh"></param>
        /// <param name="iID_ViTri"></param>
        /// <param name="sNhanVienYeuCau"></param>
        /// <param name="daThoiGianYeuCau"></param>
        /// <param name="sMoTaLoi"></param>
        /// <param name="iID_TaiSan"></param>
        /// <param name="sTH_NhanVien"></param>
        /// <param name="iiddmTrangThai"></param>
        /// <returns></returns>
        public DataTable SC_YeuCau_Insert(string sMaChiNhanh, int iID_ViTri, string sNhanVienYeuCau, DateTime daThoiGianYeuCau, string sMoTaLoi, int iID_TaiSan, string sTH_NhanVien, int iiddmTrangThai)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                // Goes to pr_SC_YeuCau_Insert with eight inputs. No @lID or @iErrorCode output is
                // bound, so any new key is not copied into this instance.
                p.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                p.Add(new SqlParameter() { ParameterName = "@iID_ViTri", Value = iID_ViTri });
                p.Add(new SqlParameter() { ParameterName = "@sNhanVienYeuCau", Value = sNhanVienYeuCau });
                p.Add(new SqlParameter() { ParameterName = "@daThoiGianYeuCau", Value = daThoiGianYeuCau });
                p.Add(new SqlParameter() { ParameterName = "@sMoTaLoi", Value = sMoTaLoi });
                p.Add(new SqlParameter() { ParameterName = "@iID_TaiSan", Value = iID_TaiSan });
                p.Add(new SqlParameter() { ParameterName = "@sTH_NhanVien", Value = sTH_NhanVien });
                p.Add(new SqlParameter() { ParameterName = "@iiddmTrangThai", Value = iiddmTrangThai });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_Insert", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_Insert::Error occured.", ex);
            }

        }

        /// <summary>
        /// Phương thức cập nhật ngày hoàn thành cho phiếu yêu cầu sửa chữa.
        /// </summary>
        /// <param name="idYeuCau"></param>
        /// <param name="TH_ThoiGianBatDau"></param>
        /// <param name="TH_ThoiGianHoanThanh"></param>
        /// <param name="TH_NhanVien"></param>
        /// <returns></returns>
        public DataTable SC_YeuCau_UpdateNgayHoanThanh(int idYeuCau, DateTime TH_ThoiGianBatDau, DateTime TH_ThoiGianHoanThanh, string TH_NhanVien)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                // The id here is an int and is sent as Int under the name @idYeuCau, not @lID.
                p.Add(new SqlParameter() { ParameterName = "@idYeuCau", Value = idYeuCau});
                p.Add(new SqlParameter() { ParameterName = "@TH_ThoiGianBatDau", Value = TH_ThoiGianBatDau });
                p.Add(new SqlParameter() { ParameterName = "@TH_ThoiGianHoanThanh", Value = TH_ThoiGianHoanThanh });
                p.Add(new SqlParameter() { ParameterName = "@TH_NhanVien", Value = TH_NhanVien});

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_YeuCau_UpdateNgayHoanThanh", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_YeuCau_UpdateNgayHoanThanh::Error occured.", ex);
            }

        }

        #region TaoPhieuXuatSuDungTuDong
        public  DataTable TaoPhieuXuatSuDungTuDong(int idYeuCauSuaChua, string nguoiTao)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();

                // Sends the request id and the creator name to pr_TaoPhieuXuatSuDungTuDong and
                // returns its result table.
                p.Add(new SqlParameter() {ParameterName = "@idYeuCauSuaChua", Value = idYeuCauSuaChua });
                p.Add(new SqlParameter() { ParameterName = "@nguoiTao", Value = nguoiTao });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaoPhieuXuatSuDungTuDong", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaoPhieuXuatSuDungTuDong::Error occured.", ex);
            }
        }
        #endregion


        #region DanhSachPhieuXuat
        /// <summary>
        /// Phương thức trả về danh sách các phiếu xuất sử dụng mà hệ thống đã tự động tạo từ phiếu sửa chữa.
        /// </summary>
        /// <param name="idYeuCau"></param>
        /// <returns></returns>
        public DataTable DanhSachPhieuXuat(int idYeuCau)
        {
            try
            {
                List<SqlParameter> p = new List<SqlParameter>();
                // The request id is the only input to pr_SC_CapPhuTung_DanhSachPhieuXuat, and is
                // sent as Int.
                p.Add(new SqlParameter() {ParameterName = "@idYeuCau", Value = idYeuCau });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_CapPhuTung_DanhSachPhieuXuat", p);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_DanhSachPhieuXuat::Error occured.", ex);
            }
        }
        #endregion

    }
}
