/*
 * Reads and writes supplier catalogue rows in SQL Server through stored procedures named
 * pr_DM_NhaCungCap_*. Two styles sit side by side. Insert, Update, Delete and SelectAll take their
 * values from the instance's SqlTypes fields, set through the properties. They run on the
 * connection inherited from the base class and check an @iErrorCode output. The remaining methods
 * take plain arguments, build a parameter list for clsDB_Helper.ExcuteStore and return its
 * DataTable unchanged. Insert writes the new key back into the instance, which Update and Delete
 * then read, so one object can be inserted and later changed or removed.
 */
using System; 
using System.Collections.Generic;
using System.Data; 
using System.Data.SqlClient; 
using System.Data.SqlTypes; 

namespace SyneRel.Classes
{
    /// <summary>
    /// Holds one supplier row in SqlTypes fields. The inherited members m_scoMainConnection,
    /// m_bMainConnectionIsCreatedLocal and m_cpMainConnectionProvider decide which connection and
    /// transaction every command in the first group runs on, and m_iErrorCode keeps the last
    /// reported procedure error code.
    /// </summary>
    public class clsDM_NhaCungCap : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// SqlDateTime only covers 1753-01-01 to 9999-12-31, so converting a DateTime outside that
        /// range into this field or m_daNgaySua fails before any command is built.
        /// </summary>
        SqlDateTime m_daNgayTao;
        SqlDateTime m_daNgaySua;
        SqlInt32 m_iIdCu;
        SqlInt32 m_iID_NhaCC;
        /// <summary>
        /// Every SqlString field starts as SqlString.Null, the struct default, and a Null value
        /// goes to the procedure as database NULL. A property left unset before Insert or Update
        /// therefore passes NULL for that parameter.
        /// </summary>
        SqlString m_sNguoiTao;
        SqlString m_sNganHang;
        SqlString m_sSoTaiKhoan;
        SqlString m_sDiaChi;
        SqlString m_sNguoiSua;
        SqlString m_sTenDayDu;
        SqlString m_sNguoiDaiDien;
        SqlString m_sSoDangKyKinhDoanh;
        SqlString m_sMaSoThue;
        SqlString m_sTenTiengAnh;
        SqlString m_sSoDienThoai;
        SqlString m_sWebsite;
        SqlString m_sTenVietTat;
        SqlString m_sEmail; 

        /// <summary>
        /// Sets nothing, so every field stays Null until its property is assigned.
        /// </summary>
        public clsDM_NhaCungCap()
        {
        }

        /// <summary>
        /// Sends 17 input values and 2 outputs to pr_DM_NhaCungCap_Insert, then stores the
        /// generated key in m_iID_NhaCC. It returns true on success and throws otherwise, so it
        /// never returns false.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand l_scmThis = new SqlCommand();
            try
            {
                l_scmThis.CommandText = "dbo.[pr_DM_NhaCungCap_Insert]";
                l_scmThis.CommandType = CommandType.StoredProcedure;
                l_scmThis.Connection = this.m_scoMainConnection;

                // Size 150 caps how much of the string SqlClient transmits. A 200-character full
                // name reaches the procedure as its first 150 characters, with no error raised
                // here; the other string parameters are capped the same way by their own sizes.
                l_scmThis.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenDayDu));
                l_scmThis.Parameters.Add(new SqlParameter("@sTenVietTat", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenVietTat));
                l_scmThis.Parameters.Add(new SqlParameter("@sTenTiengAnh", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenTiengAnh));
                l_scmThis.Parameters.Add(new SqlParameter("@sMaSoThue", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaSoThue));
                l_scmThis.Parameters.Add(new SqlParameter("@sSoDangKyKinhDoanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sSoDangKyKinhDoanh));
                l_scmThis.Parameters.Add(new SqlParameter("@sSoDienThoai", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sSoDienThoai));
                l_scmThis.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sEmail));
                l_scmThis.Parameters.Add(new SqlParameter("@sDiaChi", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sDiaChi));
                l_scmThis.Parameters.Add(new SqlParameter("@sWebsite", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sWebsite));
                l_scmThis.Parameters.Add(new SqlParameter("@sNguoiDaiDien", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiDaiDien));
                l_scmThis.Parameters.Add(new SqlParameter("@sSoTaiKhoan", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sSoTaiKhoan));
                l_scmThis.Parameters.Add(new SqlParameter("@sNganHang", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNganHang));
                l_scmThis.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiTao));
                l_scmThis.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daNgayTao));
                l_scmThis.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiSua));
                l_scmThis.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daNgaySua));
                l_scmThis.Parameters.Add(new SqlParameter("@iidCu", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdCu));
                // Declared Output so that the key assigned by the procedure can be read back after
                // execution; it must keep this name for the lookup further down.
                l_scmThis.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhaCC));
                l_scmThis.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                
                // A locally created connection is opened here and closed in finally. A shared
                // connection is left to its provider, and if that provider has a transaction
                // pending the command must carry it, because SqlClient refuses to run a command
                // without the transaction on a connection that has one open.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    l_scmThis.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Output parameter values are only filled in once execution has finished, so both
                // reads below must stay after this call.
                l_scmThis.ExecuteNonQuery();

                // Updates the instance key, so the caller can read iID_NhaCC at once or pass the
                // same object straight to Update or Delete.
                this.m_iID_NhaCC = (SqlInt32)l_scmThis.Parameters["@iID_NhaCC"].Value;

                this.m_iErrorCode = (SqlInt32)l_scmThis.Parameters["@iErrorCode"].Value;

                // For example, @iErrorCode = 2 throws "...reported the ErrorCode: 2". The catch
                // below wraps it, so the caller gets "clsDM_NhaCungCap::Insert::Error occured."
                // with that message as InnerException.
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_NhaCungCap_Insert' reported the ErrorCode: " + this.m_iErrorCode);
                }

                return true;
            }
            catch (Exception e)
            {
                // Wraps every failure the same way: connection open, execution, an invalid cast of
                // an output value, or the error-code exception above.
                throw new Exception("clsDM_NhaCungCap::Insert::Error occured.", e);
            }
            finally
            {
                // Closes only a connection this object owns. A shared connection stays open for
                // its provider and any pending transaction, and the command is disposed on both
                // paths.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                l_scmThis.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Insert, but it sends the key as an input along with all 17 row values, and
        /// reads back only the error code.
        /// </summary>
        public override bool Update()
        {
            SqlCommand l_scmThis = new SqlCommand();
            try
            {
                l_scmThis.CommandText = "dbo.[pr_DM_NhaCungCap_Update]";
                l_scmThis.CommandType = CommandType.StoredProcedure;
                l_scmThis.Connection = this.m_scoMainConnection;

                // The key must already be set, by Insert or through the iID_NhaCC property. An
                // unset field is Null and is sent as NULL.
                l_scmThis.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhaCC));
                l_scmThis.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenDayDu));
                l_scmThis.Parameters.Add(new SqlParameter("@sTenVietTat", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenVietTat));
                l_scmThis.Parameters.Add(new SqlParameter("@sTenTiengAnh", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenTiengAnh));
                l_scmThis.Parameters.Add(new SqlParameter("@sMaSoThue", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaSoThue));
                l_scmThis.Parameters.Add(new SqlParameter("@sSoDangKyKinhDoanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sSoDangKyKinhDoanh));
                l_scmThis.Parameters.Add(new SqlParameter("@sSoDienThoai", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sSoDienThoai));
                l_scmThis.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sEmail));
                l_scmThis.Parameters.Add(new SqlParameter("@sDiaChi", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sDiaChi));
                l_scmThis.Parameters.Add(new SqlParameter("@sWebsite", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sWebsite));
                l_scmThis.Parameters.Add(new SqlParameter("@sNguoiDaiDien", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiDaiDien));
                l_scmThis.Parameters.Add(new SqlParameter("@sSoTaiKhoan", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sSoTaiKhoan));
                l_scmThis.Parameters.Add(new SqlParameter("@sNganHang", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNganHang));
                l_scmThis.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiTao));
                l_scmThis.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daNgayTao));
                l_scmThis.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiSua));
                l_scmThis.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daNgaySua));
                l_scmThis.Parameters.Add(new SqlParameter("@iidCu", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdCu));
                l_scmThis.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    l_scmThis.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                l_scmThis.ExecuteNonQuery();

                // Read after ExecuteNonQuery for the same reason as in Insert; a non-zero value
                // becomes a wrapped exception naming pr_DM_NhaCungCap_Update.
                this.m_iErrorCode = (SqlInt32)l_scmThis.Parameters["@iErrorCode"].Value;

                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_NhaCungCap_Update' reported the ErrorCode: " + this.m_iErrorCode);
                }

                return true;
            }
            catch (Exception e)
            {
                throw new Exception("clsDM_NhaCungCap::Update::Error occured.", e);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                l_scmThis.Dispose();
            }
        }

        /// <summary>
        /// Removes the row whose key is in m_iID_NhaCC through pr_DM_NhaCungCap_Delete, using the
        /// same connection, transaction and error-code handling as Insert.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand l_scmThis = new SqlCommand();
            try
            {
                l_scmThis.CommandText = "dbo.[pr_DM_NhaCungCap_Delete]";
                l_scmThis.CommandType = CommandType.StoredProcedure;
                l_scmThis.Connection = this.m_scoMainConnection;

                l_scmThis.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhaCC));
                l_scmThis.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    l_scmThis.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                l_scmThis.ExecuteNonQuery();

                this.m_iErrorCode = (SqlInt32)l_scmThis.Parameters["@iErrorCode"].Value;

                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_NhaCungCap_Delete' reported the ErrorCode: " + this.m_iErrorCode);
                }

                return true;
            }
            catch (Exception e)
            {
                throw new Exception("clsDM_NhaCungCap::Delete::Error occured.", e);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                l_scmThis.Dispose();
            }
        }

        #region Tu viet
        public DataTable GetAll(int iErrorCode)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();
                arrParam.Add(new SqlParameter { ParameterName = "@iErrorCode", Value = iErrorCode });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhaCungCap_GetAll", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                // The message names the procedure rather than class::method, unlike the first
                // group of methods.
                throw new Exception("pr_DM_NhaCungCap_GetAll::Error occured.", ex);
            }
        }
        #endregion

        /// <summary>
        /// Fills a new table named DM_NhaCungCap from pr_DM_NhaCungCap_SelectAll. The command and
        /// adapter are built before the try, and both are disposed in finally.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand l_scmThis = new SqlCommand();
            l_scmThis.CommandText = "dbo.[pr_DM_NhaCungCap_SelectAll]";
            l_scmThis.CommandType = CommandType.StoredProcedure;
            DataTable l_dtbDM_NhaCungCap = new DataTable("DM_NhaCungCap");
            SqlDataAdapter l_sdaThis = new SqlDataAdapter(l_scmThis);
            l_scmThis.Connection = this.m_scoMainConnection;

            try
            {
                l_scmThis.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    l_scmThis.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill runs the query and closes its reader. SqlClient fills output parameters
                // only after that reader is closed, so the error code must be read after this
                // line, not before.
                l_sdaThis.Fill(l_dtbDM_NhaCungCap);

                this.m_iErrorCode = (SqlInt32)l_scmThis.Parameters["@iErrorCode"].Value;

                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_NhaCungCap_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
                }

                // Returned only when the error code is 0; any other code throws, and the caller
                // never gets the partly checked table.
                return l_dtbDM_NhaCungCap;
            }
            catch (Exception e)
            {
                throw new Exception("clsDM_NhaCungCap::SelectAll::Error occured.", e);
            }
            finally
            {
                // As in Insert, only a locally owned connection is closed. The adapter is disposed
                // after the command.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                l_scmThis.Dispose();
                l_sdaThis.Dispose();
            }
        }

        // implementing properties
        public SqlInt32 iID_NhaCC
        {
            // Rejects SqlInt32.Null with an ArgumentOutOfRangeException named iID_NhaCC. A plain
            // int such as 5 converts implicitly and is stored.
            set
            {
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_NhaCC", "iID_NhaCC can't be NULL");
                }
                else
                {
                    this.m_iID_NhaCC = value;
                }
            }
            get
            {
                return this.m_iID_NhaCC;
            }
        }

        /// <summary>
        /// This setter and the ones below store the value with no checks. Length limits apply only
        /// later, through the parameter sizes in Insert and Update.
        /// </summary>
        public SqlString sTenDayDu
        {
            set { this.m_sTenDayDu = value; }
            get { return this.m_sTenDayDu; }
        }

        public SqlString sTenVietTat
        {
            set { this.m_sTenVietTat = value; }
            get { return this.m_sTenVietTat; }
        }

        public SqlString sTenTiengAnh
        {
            set { this.m_sTenTiengAnh = value; }
            get { return this.m_sTenTiengAnh; }
        }

        public SqlString sMaSoThue
        {
            set { this.m_sMaSoThue = value; }
            get { return this.m_sMaSoThue; }
        }

        public SqlString sSoDangKyKinhDoanh
        {
            set { this.m_sSoDangKyKinhDoanh = value; }
            get { return this.m_sSoDangKyKinhDoanh; }
        }

        public SqlString sSoDienThoai
        {
            set { this.m_sSoDienThoai = value; }
            get { return this.m_sSoDienThoai; }
        }

        public SqlString sEmail
        {
            set { this.m_sEmail = value; }
            get { return this.m_sEmail; }
        }

        public SqlString sDiaChi
        {
            set { this.m_sDiaChi = value; }
            get { return this.m_sDiaChi; }
        }

        public SqlString sWebsite
        {
            set { this.m_sWebsite = value; }
            get { return this.m_sWebsite; }
        }

        public SqlString sNguoiDaiDien
        {
            set { this.m_sNguoiDaiDien = value; }
            get { return this.m_sNguoiDaiDien; }
        }

        public SqlString sSoTaiKhoan
        {
            set { this.m_sSoTaiKhoan = value; }
            get { return this.m_sSoTaiKhoan; }
        }

        public SqlString sNganHang
        {
            set { this.m_sNganHang = value; }
            get { return this.m_sNganHang; }
        }

        public SqlString sNguoiTao
        {
            set { this.m_sNguoiTao = value; }
            get { return this.m_sNguoiTao; }
        }

        public SqlDateTime daNgayTao
        {
            set { this.m_daNgayTao = value; }
            get { return this.m_daNgayTao; }
        }

        public SqlString sNguoiSua
        {
            set { this.m_sNguoiSua = value; }
            get { return this.m_sNguoiSua; }
        }

        public SqlDateTime daNgaySua
        {
            set { this.m_daNgaySua = value; }
            get { return this.m_daNgaySua; }
        }

        public SqlInt32 iIdCu
        {
            set { this.m_iIdCu = value; }
            get { return this.m_iIdCu; }
        }
        /// <summary>
        /// Sends an empty parameter list to pr_DM_NhaCungCap_DanhSach and returns the helper's
        /// table unchanged.
        /// </summary>
        public DataTable DanhSach()
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhaCungCap_DanhSach", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhaCungCap_DanhSach::Error occured.", ex);
            }
        }
        /// <summary>
        /// Works only from its arguments: no instance field is read or written, and the key on this
        /// object stays unchanged. MaSo has no matching field in this class. The parameter names
        /// drop the s/da prefixes used by Insert, and SqlClient infers each type from the CLR
        /// value, so strings go as NVarChar and NgayTao as DateTime.
        /// </summary>
        public DataTable ThemMoi(
string MaSo, string TenDayDu, string TenVietTat, string TenTiengAnh, string MaSoThue, string SoDangKyKinhDoanh, string SoDienThoai, string Email, string DiaChi, string Website, string NguoiDaiDien, string SoTaiKhoan, string NganHang, string NguoiTao, DateTime NgayTao)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();
                arrParam.Add(new SqlParameter { ParameterName = "@MaSo", Value = MaSo });
                arrParam.Add(new SqlParameter { ParameterName = "@TenDayDu", Value = TenDayDu });
                arrParam.Add(new SqlParameter { ParameterName = "@TenVietTat", Value = TenVietTat });
                arrParam.Add(new SqlParameter { ParameterName = "@TenTiengAnh", Value = TenTiengAnh });
                arrParam.Add(new SqlParameter { ParameterName = "@MaSoThue", Value = MaSoThue });
                arrParam.Add(new SqlParameter { ParameterName = "@SoDangKyKinhDoanh", Value = SoDangKyKinhDoanh });
                arrParam.Add(new SqlParameter { ParameterName = "@SoDienThoai", Value = SoDienThoai });
                arrParam.Add(new SqlParameter { ParameterName = "@Email", Value = Email });
                arrParam.Add(new SqlParameter { ParameterName = "@DiaChi", Value = DiaChi });
                arrParam.Add(new SqlParameter { ParameterName = "@Website", Value = Website });
                arrParam.Add(new SqlParameter { ParameterName = "@NguoiDaiDien", Value = NguoiDaiDien });
                arrParam.Add(new SqlParameter { ParameterName = "@SoTaiKhoan", Value = SoTaiKhoan });
                arrParam.Add(new SqlParameter { ParameterName = "@NganHang", Value = NganHang });
                arrParam.Add(new SqlParameter { ParameterName = "@NguoiTao", Value = NguoiTao });
                arrParam.Add(new SqlParameter { ParameterName = "@NgayTao", Value = NgayTao });
                // Whatever table pr_DM_NhaCungCap_ThemMoi returns is passed back to the caller; no
                // error code is checked here.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhaCungCap_ThemMoi", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhaCungCap_ThemMoi::Error occured.", ex);
            }
        }
        /// <summary>
        /// Counterpart of ThemMoi for an existing row. The key comes from the ID_NhaCC argument,
        /// not from m_iID_NhaCC, and only NguoiSua and NgaySua are sent as audit values.
        /// </summary>
        public DataTable CapNhat(
int ID_NhaCC, string MaSo, string TenDayDu, string TenVietTat, string TenTiengAnh, string MaSoThue, string SoDangKyKinhDoanh, string SoDienThoai, string Email, string DiaChi, string Website, string NguoiDaiDien, string SoTaiKhoan, string NganHang, string NguoiSua, DateTime NgaySua)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();
                arrParam.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });
                arrParam.Add(new SqlParameter { ParameterName = "@MaSo", Value = MaSo });
                arrParam.Add(new SqlParameter { ParameterName = "@TenDayDu", Value = TenDayDu });
                arrParam.Add(new SqlParameter { ParameterName = "@TenVietTat", Value = TenVietTat });
                arrParam.Add(new SqlParameter { ParameterName = "@TenTiengAnh", Value = TenTiengAnh });
                arrParam.Add(new SqlParameter { ParameterName = "@MaSoThue", Value = MaSoThue });
                arrParam.Add(new SqlParameter { ParameterName = "@SoDangKyKinhDoanh", Value = SoDangKyKinhDoanh });
                arrParam.Add(new SqlParameter { ParameterName = "@SoDienThoai", Value = SoDienThoai });
                arrParam.Add(new SqlParameter { ParameterName = "@Email", Value = Email });
                arrParam.Add(new SqlParameter { ParameterName = "@DiaChi", Value = DiaChi });
                arrParam.Add(new SqlParameter { ParameterName = "@Website", Value = Website });
                arrParam.Add(new SqlParameter { ParameterName = "@NguoiDaiDien", Value = NguoiDaiDien });
                arrParam.Add(new SqlParameter { ParameterName = "@SoTaiKhoan", Value = SoTaiKhoan });
                arrParam.Add(new SqlParameter { ParameterName = "@NganHang", Value = NganHang });
                arrParam.Add(new SqlParameter { ParameterName = "@NguoiSua", Value = NguoiSua });
                arrParam.Add(new SqlParameter { ParameterName = "@NgaySua", Value = NgaySua });
                // Failures reach the caller only as exceptions wrapped in the catch below, with
                // the procedure name in the message.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhaCungCap_CapNhat", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhaCungCap_CapNhat::Error occured.", ex);
            }
        }
        /// <summary>
        /// Looks up one supplier by the key argument. The result is a DataTable rather than values
        /// loaded into this object's fields.
        /// </summary>
        public DataTable NhaCungCap_SelectOne(
int iID_NhaCC)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();
                arrParam.Add(new SqlParameter { ParameterName = "@iID_NhaCC", Value = iID_NhaCC });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhaCungCap_SelectOne", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhaCungCap_SelectOne::Error occured.", ex);
            }
        }
        /// <summary>
        /// Calls pr_DM_NhaCungCap_Delete_Append, a different procedure from the one Delete uses. It
        /// takes the key as an argument, leaves m_iID_NhaCC alone and checks no error code.
        /// </summary>
        public DataTable Xoa(int iID_NhaCC)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();
                arrParam.Add(new SqlParameter { ParameterName = "@iID_NhaCC", Value = iID_NhaCC });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhaCungCap_Delete_Append", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhaCungCap_Delete_Append::Error occured.", ex);
            }
        }
        
    }
}
