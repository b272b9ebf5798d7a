/*
 * Wraps one database record of per-branch line norms (branch code and name, number of lines, three
 * labour figures, equipment per line and a view flag) together with the stored procedures that
 * work on it and on the related norm rounds. Two call styles exist side by side. The single-column
 * updaters, list queries and round methods each build a parameter list and hand it to a fresh
 * clsDB_Helper, returning its DataTable. Insert, Update, Delete, SelectOne and SelectAll instead
 * build a SqlCommand on the connection inherited from clsDBInteractionTaiSan, read an output error
 * code and copy values between the record's fields and the procedure.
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
    /// Record class for one norm row: the fields hold the row's values, Insert and Update send
    /// them, SelectOne fills them, and the iID key links these calls. The connection, connection
    /// provider and error-code fields it uses are inherited from clsDBInteractionTaiSan.
    /// </summary>
    public class clsDinhMucChuyenMay : clsDBInteractionTaiSan
    {
        /// <summary>
        /// The fields use System.Data.SqlTypes structs so each can carry a database NULL; SelectOne
        /// maps DBNull to the type's Null value, and Insert and Update pass them straight into
        /// parameters.
        /// </summary>
        private SqlBoolean m_bIsView;
        private SqlDouble m_fLaoDongChuanBi;
        private SqlDouble m_fLaoDongPhuTro;
        private SqlDouble m_fSoThietBi_1Chuyen;
        private SqlDouble m_fLaoDongCongNghe;
        /// <summary>
        /// Primary key of the row: set by Insert from the procedure's output, and read as the input
        /// key by Update, Delete and SelectOne, so those three need it set first.
        /// </summary>
        private SqlInt32 m_iID;
        private SqlInt32 m_iSoChuyen;
        private SqlString m_sTenChiNhanh;
        private SqlString m_sMaChiNhanh;
        /// <summary>
        /// Sets only the line count of row id through pr_DinhMucChuyenMay_UpdateSoChuyen and
        /// returns whatever table the helper gives back. Like the other per-column updaters below,
        /// it goes straight to the database and does not change m_iSoChuyen, so a loaded object
        /// stays stale until SelectOne runs again.
        /// </summary>
        public DataTable UpdateSoChuyen(int id, int SoChuyen)
        {
            try
            {
                // Parameter names must match the procedure's declared names; the type of each
                // parameter is inferred from the boxed value, here int for both.
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@SoChuyen", Value = SoChuyen });
                // A new helper instance is made for every call, so these methods share no
                // connection or transaction with the inherited connection used by Insert, Update
                // and the other overrides.
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_UpdateSoChuyen", parameter);
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, from building parameters or from the helper, is rethrown as a plain
                // Exception naming the procedure, with the original kept as InnerException.
                throw new Exception("pr_DinhMucChuyenMay_UpdateSoChuyen::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same pattern as UpdateSoChuyen for the technology labour value, sent as a double;
        /// m_fLaoDongCongNghe is left unchanged.
        /// </summary>
        public DataTable Update_LDCongNghe(int id, double LaoDongCongNghe)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@LaoDongCongNghe", Value = LaoDongCongNghe });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_LDCongNghe", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_LDCongNghe::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same pattern for the preparation labour value; m_fLaoDongChuanBi is not updated by this
        /// call.
        /// </summary>
        public DataTable Update_LDChuanBi(int id, double LaoDongChuanBi)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@LaoDongChuanBi", Value = LaoDongChuanBi });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_LDChuanBi", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_LDChuanBi::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same pattern for the support labour value; m_fLaoDongPhuTro is not updated by this call.
        /// </summary>
        public DataTable Update_LDPhuTro(int id, double LaoDongPhuTro)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@LaoDongPhuTro", Value = LaoDongPhuTro });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_LDPhuTro", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_LDPhuTro::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same pattern for LaoDong_NVQL, a column with no matching field or property in this
        /// class, so this call is the only way the class writes it.
        /// </summary>
        public DataTable Update_LaoDong_NVQL(int id, double LaoDong_NVQL)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@LaoDong_NVQL", Value = LaoDong_NVQL });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_LaoDong_NVQL", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_LaoDong_NVQL::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends a total supplied by the caller; nothing here adds the separate labour figures
        /// together, so keeping the total consistent with them is up to the caller or the
        /// procedure.
        /// </summary>
        public DataTable Update_TongLaoDong(int id, double TongLaoDong)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@TongLaoDong", Value = TongLaoDong });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_TongLaoDong", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_TongLaoDong::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same pattern for equipment per line; the matching field m_fSoThietBi_1Chuyen is not
        /// updated.
        /// </summary>
        public DataTable Update_SoThietBi_1Chuyen(int id, double SoThietBi_1Chuyen)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@SoThietBi_1Chuyen", Value = SoThietBi_1Chuyen });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_SoThietBi_1Chuyen", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_SoThietBi_1Chuyen::Error occured.", ex);
            }
        }
        /// <summary>
        /// Unlike its neighbours this updater takes an int, so the parameter is inferred as an
        /// integer and fractional values cannot be passed through it.
        /// </summary>
        public DataTable Update_SoThietBiPhuTro_1Chuyen(int id, int SoThietBiPhuTro_1Chuyen)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@SoThietBiPhuTro_1Chuyen", Value = SoThietBiPhuTro_1Chuyen });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_SoThietBiPhuTro_1Chuyen", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_SoThietBiPhuTro_1Chuyen::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same pattern, sending a double for SoThietBiMay_1Chuyen, which has no matching field
        /// here.
        /// </summary>
        public DataTable Update_SoThietBiMay_1Chuyen(int id, double SoThietBiMay_1Chuyen)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@SoThietBiMay_1Chuyen", Value = SoThietBiMay_1Chuyen });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_SoThietBiMay_1Chuyen", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_SoThietBiMay_1Chuyen::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same pattern, sending a double for SoThietBiChuanBi_1Chuyen, which has no matching field
        /// here.
        /// </summary>
        public DataTable Update_SoThietBiChuanBi_1Chuyen(int id, double SoThietBiChuanBi_1Chuyen)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@SoThietBiChuanBi_1Chuyen", Value = SoThietBiChuanBi_1Chuyen });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_SoThietBiChuanBi_1Chuyen", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_SoThietBiChuanBi_1Chuyen::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sets the view flag of row id; the bool is inferred as a bit parameter, and m_bIsView
        /// keeps its old value.
        /// </summary>
        public DataTable Update_isView(int id, bool isView)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@isView", Value = isView });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_Update_isView", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_Update_isView::Error occured.", ex);
            }
        }
        /// <summary>
        /// Runs pr_DinhMucChuyenMay_UpdateDuLieu for one branch code rather than one row id, so it
        /// can affect several rows at once.
        /// </summary>
        public DataTable UpdateDuLieu(string machinhanh)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_UpdateDuLieu", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_UpdateDuLieu::Error occured.", ex);
            }
        }
        /// <summary>
        /// Lists norm rows for one norm round; the method name differs from the procedure name
        /// pr_DinhMucChuyenMay_DanhSach used in the call and in the error text.
        /// </summary>
        public DataTable DanhSach_ChiTiet(int idLanDinhMuc)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@idLanDinhMuc", Value = idLanDinhMuc });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_DanhSach", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_DanhSach::Error occured.", ex);
            }
        }
        /// <summary>
        /// Runs pr_DinhMucChuyenMay_ThemMoi for a year and a round id and returns its result table.
        /// </summary>
        public DataTable DinhMucChuyenMay_ThemMoi(int Nam, int idLan)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@Nam", Value = Nam });
                parameter.Add(new SqlParameter { ParameterName = "@idLan", Value = idLan });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_DinhMucChuyenMay_ThemMoi", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucChuyenMay_ThemMoi::Error occured.", ex);
            }
        }
        /// <summary>
        /// Lists the norm rounds of a year through pr_LanDinhMuc_DanhSachLanDinhMuc.
        /// </summary>
        public DataTable DanhSachLanDinhMuc(int nam)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_LanDinhMuc_DanhSachLanDinhMuc", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanDinhMuc_DanhSachLanDinhMuc::Error occured.", ex);
            }
        }
        /// <summary>
        /// Inserts a norm round; all seven values are passed as given, with types inferred from the
        /// .NET values.
        /// </summary>
        public DataTable LanDinhMuc_Insert(int Nam, string TenLanDinhMuc, string NguoiLap, DateTime NgayLap, int iddTrangThai, int idLanCanDoiTruoc, bool TonTai)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@Nam", Value = Nam });
                parameter.Add(new SqlParameter { ParameterName = "@TenLanDinhMuc", Value = TenLanDinhMuc });
                parameter.Add(new SqlParameter { ParameterName = "@NguoiLap", Value = NguoiLap });
                // NgayLap is sent as a DateTime value; no date part is stripped here.
                parameter.Add(new SqlParameter { ParameterName = "@NgayLap", Value = NgayLap });
                parameter.Add(new SqlParameter { ParameterName = "@iddTrangThai", Value = iddTrangThai });
                parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiTruoc", Value = idLanCanDoiTruoc });
                parameter.Add(new SqlParameter { ParameterName = "@TonTai", Value = TonTai });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_LanDinhMuc_Insert", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanDinhMuc_Insert::Error occured.", ex);
            }
        }
        /// <summary>
        /// Calls pr_LanDinhMuc_Update_TonTai with only the round id; the new value of TonTai is not
        /// passed from here.
        /// </summary>
        public DataTable LanDinhMuc_Update_TonTai(int id)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_LanDinhMuc_Update_TonTai", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanDinhMuc_Update_TonTai::Error occured.", ex);
            }
        }
        /// <summary>
        /// Reads one norm round by id through the helper; unlike SelectOne below, it copies nothing
        /// into this object's fields.
        /// </summary>
        public DataTable LanDinhMuc_SelectOne(int id)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_LanDinhMuc_SelectOne", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanDinhMuc_SelectOne::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sets the status id of a norm round through pr_LanDinhMuc_CapNhatTrangThai.
        /// </summary>
        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            try
            {
                List<SqlParameter> parameter = new List<SqlParameter>();
                parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parameter.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                DataTable result = new clsDB_Helper().ExcuteStore("pr_LanDinhMuc_CapNhatTrangThai", parameter);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanDinhMuc_CapNhatTrangThai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Leaves every field at its default, which for these SqlTypes structs is the Null value,
        /// so until a setter or SelectOne runs, Insert and Update send NULLs.
        /// </summary>
        public clsDinhMucChuyenMay()
        {
        }

        /// <summary>
        /// Inserts the current field values as a new row and stores the new key in m_iID. It
        /// returns true whenever it returns at all; every failure, including a non-zero error code,
        /// surfaces as an exception instead.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucChuyenMay_Insert]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = this.m_scoMainConnection;
            bool flag;
            try
            {
                // The NVarChar parameters declare a size of 50, and for input parameters that size
                // limits how many characters are sent.
                sqlCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenChiNhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@iSoChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iSoChuyen));
                sqlCommand.Parameters.Add(new SqlParameter("@fLaoDongCongNghe", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fLaoDongCongNghe));
                sqlCommand.Parameters.Add(new SqlParameter("@fLaoDongChuanBi", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fLaoDongChuanBi));
                sqlCommand.Parameters.Add(new SqlParameter("@fLaoDongPhuTro", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fLaoDongPhuTro));
                sqlCommand.Parameters.Add(new SqlParameter("@fSoThietBi_1Chuyen", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fSoThietBi_1Chuyen));
                sqlCommand.Parameters.Add(new SqlParameter("@bisView", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsView));
                // Output parameters for the new key and the procedure's error code; their values
                // are read back after execution.
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                // If this object created its own connection it opens it here and closes it in
                // finally; otherwise it runs on the provider's shared connection.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    // SqlClient refuses to run a command on a connection with a pending local
                    // transaction unless the command is enlisted in it, so the provider's current
                    // transaction is attached.
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // On a shared connection with no transaction pending, nothing here opens the
                // connection, so the caller must already have opened it or ExecuteNonQuery throws.
                sqlCommand.ExecuteNonQuery();
                // The new key is read back only after execution; if the procedure does not set it,
                // m_iID receives whatever value the output parameter holds.
                this.m_iID = (SqlInt32)sqlCommand.Parameters["@iID"].Value;
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                // This throw is caught by the catch below, so callers see the method-level message
                // with the error-code message as InnerException.
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DinhMucChuyenMay_Insert' reported the ErrorCode: " + this.m_iErrorCode);
                }
                flag = true;
            }
            catch (Exception exception)
            {
                throw new Exception("clsDinhMucChuyenMay::Insert::Error occured.", exception);
            }
            finally
            {
                // A shared connection is left open so that later calls in the same transaction can
                // reuse it.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
            }
            return flag;
        }

        /// <summary>
        /// Writes all field values to the row whose key is m_iID; connection handling, error-code
        /// checking and exception wrapping follow the same steps as Insert.
        /// </summary>
        public override bool Update()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucChuyenMay_Update]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = this.m_scoMainConnection;
            bool flag;
            try
            {
                // The key is input here, unlike in Insert, so m_iID must already identify an
                // existing row, for example after Insert or SelectOne.
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenChiNhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@iSoChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iSoChuyen));
                sqlCommand.Parameters.Add(new SqlParameter("@fLaoDongCongNghe", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fLaoDongCongNghe));
                sqlCommand.Parameters.Add(new SqlParameter("@fLaoDongChuanBi", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fLaoDongChuanBi));
                sqlCommand.Parameters.Add(new SqlParameter("@fLaoDongPhuTro", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fLaoDongPhuTro));
                sqlCommand.Parameters.Add(new SqlParameter("@fSoThietBi_1Chuyen", SqlDbType.Float, 8, ParameterDirection.Input, false, 0x26, 0, "", DataRowVersion.Proposed, this.m_fSoThietBi_1Chuyen));
                sqlCommand.Parameters.Add(new SqlParameter("@bisView", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsView));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                sqlCommand.ExecuteNonQuery();
                // A non-zero code from pr_DinhMucChuyenMay_Update is turned into an exception, so
                // a true result means the procedure reported no error.
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DinhMucChuyenMay_Update' reported the ErrorCode: " + this.m_iErrorCode);
                }
                flag = true;
            }
            catch (Exception exception)
            {
                throw new Exception("clsDinhMucChuyenMay::Update::Error occured.", exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
            }
            return flag;
        }

        /// <summary>
        /// Deletes the row whose key is m_iID; the other fields are ignored and keep their values
        /// after the delete.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucChuyenMay_Delete]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = this.m_scoMainConnection;
            bool flag;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                sqlCommand.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DinhMucChuyenMay_Delete' reported the ErrorCode: " + this.m_iErrorCode);
                }
                flag = true;
            }
            catch (Exception exception)
            {
                throw new Exception("clsDinhMucChuyenMay::Delete::Error occured.", exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
            }
            return flag;
        }

        /// <summary>
        /// Loads the row whose key is m_iID, copies its first row into the fields and also returns
        /// the filled table.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucChuyenMay_SelectOne]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable table = new DataTable("DinhMucChuyenMay");
            // The adapter wraps the same command, so the parameters and transaction added below
            // also apply when Fill runs it.
            SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = this.m_scoMainConnection;
            DataTable table2;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill reads every result row into the table before the error code is checked.
                adapter.Fill(table);
                // Output parameters are only filled after the result set has been fully read,
                // which is why this read comes after Fill.
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DinhMucChuyenMay_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
                }
                // With zero rows the fields keep their previous values and an empty table is
                // returned, so callers that need to know whether the row exists must check the row
                // count.
                if (table.Rows.Count > 0)
                {
                    // ID is cast directly without a DBNull check, so a NULL in that column throws
                    // an invalid cast, which is then wrapped by the catch below.
                    this.m_iID = (int)table.Rows[0]["ID"];
                    // Each nullable column is mapped to the SqlTypes Null value when it holds
                    // DBNull; for example a NULL SoChuyen makes iSoChuyen.IsNull true instead of
                    // throwing.
                    this.m_sMaChiNhanh = (table.Rows[0]["MaChiNhanh"] == DBNull.Value) ? SqlString.Null : ((string)table.Rows[0]["MaChiNhanh"]);
                    this.m_sTenChiNhanh = (table.Rows[0]["TenChiNhanh"] == DBNull.Value) ? SqlString.Null : ((string)table.Rows[0]["TenChiNhanh"]);
                    this.m_iSoChuyen = (table.Rows[0]["SoChuyen"] == DBNull.Value) ? SqlInt32.Null : ((int)table.Rows[0]["SoChuyen"]);
                    this.m_fLaoDongCongNghe = (table.Rows[0]["LaoDongCongNghe"] == DBNull.Value) ? SqlDouble.Null : ((double)table.Rows[0]["LaoDongCongNghe"]);
                    this.m_fLaoDongChuanBi = (table.Rows[0]["LaoDongChuanBi"] == DBNull.Value) ? SqlDouble.Null : ((double)table.Rows[0]["LaoDongChuanBi"]);
                    this.m_fLaoDongPhuTro = (table.Rows[0]["LaoDongPhuTro"] == DBNull.Value) ? SqlDouble.Null : ((double)table.Rows[0]["LaoDongPhuTro"]);
                    this.m_fSoThietBi_1Chuyen = (table.Rows[0]["SoThietBi_1Chuyen"] == DBNull.Value) ? SqlDouble.Null : ((double)table.Rows[0]["SoThietBi_1Chuyen"]);
                    this.m_bIsView = (table.Rows[0]["isView"] == DBNull.Value) ? SqlBoolean.Null : ((bool)table.Rows[0]["isView"]);
                }
                table2 = table;
            }
            catch (Exception exception)
            {
                throw new Exception("clsDinhMucChuyenMay::SelectOne::Error occured.", exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                // Both command and adapter are disposed; the returned table stays usable because
                // it no longer depends on either.
                sqlCommand.Dispose();
                adapter.Dispose();
            }
            return table2;
        }

        /// <summary>
        /// Returns every row from pr_DinhMucChuyenMay_SelectAll in a table named DinhMucChuyenMay;
        /// apart from the error code, no field of this object changes.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucChuyenMay_SelectAll]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable table = new DataTable("DinhMucChuyenMay");
            SqlDataAdapter adapter = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = this.m_scoMainConnection;
            DataTable table2;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                adapter.Fill(table);
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if (this.m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DinhMucChuyenMay_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
                }
                // The table is returned only after the error code is checked, so a reported error
                // never hands back partial results.
                table2 = table;
            }
            catch (Exception exception)
            {
                throw new Exception("clsDinhMucChuyenMay::SelectAll::Error occured.", exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCommand.Dispose();
                adapter.Dispose();
            }
            return table2;
        }

        /// <summary>
        /// Key used by Update, Delete and SelectOne as the input row id and filled by Insert.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return this.m_iID;
            }
            set
            {
                SqlInt32 iD = value;
                // Only this setter rejects Null, throwing ArgumentOutOfRangeException; the other
                // properties accept Null and send it as a database NULL.
                if (iD.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                this.m_iID = value;
            }
        }

        /// <summary>
        /// Branch code; a Null value is passed to the procedures as NULL, and the parameter size of
        /// 50 applies when it is sent.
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

        public SqlString sTenChiNhanh
        {
            get
            {
                return this.m_sTenChiNhanh;
            }
            set
            {
                this.m_sTenChiNhanh = value;
            }
        }

        /// <summary>
        /// Line count held as SqlInt32 so a NULL column can be represented; UpdateSoChuyen writes
        /// the same column without touching this value.
        /// </summary>
        public SqlInt32 iSoChuyen
        {
            get
            {
                return this.m_iSoChuyen;
            }
            set
            {
                this.m_iSoChuyen = value;
            }
        }

        public SqlDouble fLaoDongCongNghe
        {
            get
            {
                return this.m_fLaoDongCongNghe;
            }
            set
            {
                this.m_fLaoDongCongNghe = value;
            }
        }

        public SqlDouble fLaoDongChuanBi
        {
            get
            {
                return this.m_fLaoDongChuanBi;
            }
            set
            {
                this.m_fLaoDongChuanBi = value;
            }
        }

        public SqlDouble fLaoDongPhuTro
        {
            get
            {
                return this.m_fLaoDongPhuTro;
            }
            set
            {
                this.m_fLaoDongPhuTro = value;
            }
        }

        public SqlDouble fSoThietBi_1Chuyen
        {
            get
            {
                return this.m_fSoThietBi_1Chuyen;
            }
            set
            {
                this.m_fSoThietBi_1Chuyen = value;
            }
        }

        public SqlBoolean bIsView
        {
            get
            {
                return this.m_bIsView;
            }
            set
            {
                this.m_bIsView = value;
            }
        }
    }
}
