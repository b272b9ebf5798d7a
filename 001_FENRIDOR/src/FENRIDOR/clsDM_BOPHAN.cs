/*
 * Reads and writes one record through stored procedures, using the private fields as both the
 * parameters sent and the values read back. Each operation builds a SqlCommand, binds fields as
 * parameters, runs it on the inherited m_scoMainConnection, copies the @ErrorCode output into
 * m_iErrorCode and throws when it is nonzero. The connection is opened and closed here only when
 * m_bMainConnectionIsCreatedLocal is set; otherwise the command joins the provider's pending
 * transaction and the connection is left as found. Callers set key properties, then call a select
 * to fill the remaining fields, or set all fields and call Insert or Update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace FENRIDOR
{
    public class clsDM_BOPHAN : clsDBInteractionSYSDB
    {
        private SqlBoolean _bTinhTrangSuDung;
        private SqlBoolean _bTinhTrangTonTai;
        private SqlInt32 _iID;
        private SqlString _sMaBoPhan;
        private SqlString _sTenBoPhan;
        private SqlString _sMaChiNhanh;
        private SqlString _sMaLoaiNghiepVu;

        public clsDM_BOPHAN()
        {}

        public override bool Insert()
        {
            SqlCommand scmIns = new SqlCommand();

            scmIns.CommandText = "spd_DM_NVBOPHAN_Insert";
            scmIns.CommandType = CommandType.StoredProcedure;
            scmIns.Connection = m_scoMainConnection;
            try
            {
                // SqlParameter arguments in order: name, type, size, direction, isNullable,
                // precision, scale, source column, row version, value; only name, type, size,
                // direction and value matter for a stored procedure call.
                scmIns.Parameters.Add(new SqlParameter("@MaBP", SqlDbType.NVarChar, 4,
                    ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaBoPhan));
                scmIns.Parameters.Add(new SqlParameter("@TenBoPhan", SqlDbType.NVarChar, 100, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._sTenBoPhan));
                scmIns.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._sMaChiNhanh));
                scmIns.Parameters.Add(new SqlParameter("@ModulID", SqlDbType.NVarChar, 50, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._sMaLoaiNghiepVu));
                scmIns.Parameters.Add(new SqlParameter("@TinhTrangSuDung", SqlDbType.Bit, 1, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._bTinhTrangSuDung));
                scmIns.Parameters.Add(new SqlParameter("@TT1", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0,
                    0, string.Empty, DataRowVersion.Proposed, this._bTinhTrangTonTai));
                // Output parameter; its value is only meaningful after ExecuteNonQuery, when it is
                // copied into _iID.
                scmIns.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10,
                    0, string.Empty, DataRowVersion.Proposed, this._iID));
                // Output parameter through which the procedure reports failure; zero means success
                // to the check after execution.
                scmIns.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                // A locally created connection is opened here and closed in finally; a shared one
                // is assumed already open and is not touched.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // On a connection with an active transaction, SqlClient refuses a command
                    // whose Transaction is not set, so the provider's current transaction is
                    // attached whenever one is pending.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scmIns.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                scmIns.ExecuteNonQuery();
                //  Gan gia tri cho thuoc tinh
                this._iID = (SqlInt32)scmIns.Parameters["@ID"].Value;
                this.m_iErrorCode = (SqlInt32)scmIns.Parameters["@ErrorCode"].Value;

                // This throw sits inside the try, so the catch below wraps it; the caller sees the
                // outer message with this one as InnerException, for example ending in
                // "m_iErrorCode= 3" when the procedure returns 3.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Roi vao nhanh loi Exception khi chay spd_DM_NVBOPHAN_Insert, m_iErrorCode= " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, including SqlException and the error-code exception above, is
                // rewrapped here with the original kept as InnerException.
                throw new Exception("Hàm Insert: Thêm mới bộ phận dịch vụ không thành công !", ex);
            }
            finally
            {
                // Closing only a local connection leaves a shared connection open for the rest of
                // the provider's transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scmIns.Dispose();
            }
        }

        public override bool Update()
        {
            SqlCommand scmUpd = new SqlCommand();
            scmUpd.CommandText = "spd_DM_NVBOPHAN_Update";
            scmUpd.CommandType = CommandType.StoredProcedure;
            scmUpd.Connection = m_scoMainConnection;
            try
            {
                scmUpd.Parameters.Add(new SqlParameter("@MaBP", SqlDbType.NVarChar, 4, ParameterDirection.Input, false,
                    0, 0, string.Empty, DataRowVersion.Proposed, this._sMaBoPhan));
                scmUpd.Parameters.Add(new SqlParameter("@TenBoPhan", SqlDbType.NVarChar, 100, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._sTenBoPhan));
                scmUpd.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._sMaChiNhanh));
                scmUpd.Parameters.Add(new SqlParameter("@ModulID", SqlDbType.NVarChar, 50, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._sMaLoaiNghiepVu));
                scmUpd.Parameters.Add(new SqlParameter("@TinhTrangSuDung", SqlDbType.Bit, 1, ParameterDirection.Input,
                    false, 0, 0, string.Empty, DataRowVersion.Proposed, this._bTinhTrangSuDung));
                scmUpd.Parameters.Add(new SqlParameter("@TT1", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0,
                    0, string.Empty, DataRowVersion.Proposed, this._bTinhTrangTonTai));
                scmUpd.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scmUpd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                scmUpd.ExecuteNonQuery();
                // Read after execution for the same reason as in Insert; a nonzero value below
                // turns into a wrapped exception.
                this.m_iErrorCode = (SqlInt32)scmUpd.Parameters["@ErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Roi vao nhanh loi Exception khi chay spd_DM_NVBOPHAN_Update, m_iErrorCode= " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Hàm Update: Sửa chữa bộ phận dịch vụ không thành công!", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                scmUpd.Dispose();
            }
        }

        public override bool Delete()
        {
            SqlCommand scmDel = new SqlCommand();
            scmDel.CommandText = "spd_DM_NVBOPHAN_Delete";
            scmDel.CommandType = CommandType.StoredProcedure;
            scmDel.Connection = m_scoMainConnection;
            try
            {
                scmDel.Parameters.Add(new SqlParameter("@MaBP", SqlDbType.NVarChar, 4, ParameterDirection.Input, false,
                    0, 0, string.Empty, DataRowVersion.Proposed, this._sMaBoPhan));
                scmDel.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scmDel.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // ExecuteNonQuery's row count is ignored; success is judged only by @ErrorCode.
                scmDel.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)scmDel.Parameters["@ErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Roi vao nhanh loi Exception khi chay spd_DM_NVBOPHAN_Delete, m_iErrorCode= " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {

                throw new Exception("Hàm Delete: Xoá bộ phận dịch vụ không thành công!", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scmDel.Dispose();
            }
        }
        

        /// <summary>
        /// Runs the same procedure with the same two parameters as Delete, so its effect depends on
        /// _sMaBoPhan exactly as Delete's does, and its failure message is identical.
        /// </summary>
        public bool DeleteAll()
        {
            SqlCommand scmDel = new SqlCommand();
            scmDel.CommandText = "spd_DM_NVBOPHAN_Delete";
            scmDel.CommandType = CommandType.StoredProcedure;
            scmDel.Connection = m_scoMainConnection;
            try
            {
                scmDel.Parameters.Add(new SqlParameter("@MaBP", SqlDbType.NVarChar, 4, ParameterDirection.Input, false,
                    0, 0, string.Empty, DataRowVersion.Proposed, this._sMaBoPhan));
                scmDel.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scmDel.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                scmDel.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)scmDel.Parameters["@ErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Roi vao nhanh loi Exception khi chay spd_DM_NVBOPHAN_Delete, m_iErrorCode= " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {

                throw new Exception("Hàm Delete: Xoá bộ phận dịch vụ không thành công!", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scmDel.Dispose();
            }
        }
        
        /// <summary>
        /// Looks up by _sMaBoPhan, returns the raw result table and, when at least one row came
        /// back, overwrites every field from the first row.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand scmSel = new SqlCommand();
            scmSel.CommandText = "spd_DM_NVBOPHAN_SelectOne";
            scmSel.CommandType = CommandType.StoredProcedure;
            // The table name DLNVBOPHAN is shared by all select methods, so callers binding by
            // table name get the same name from each.
            DataTable dtbData = new DataTable("DLNVBOPHAN");
            // The adapter keeps a reference to scmSel, so assigning the connection and parameters
            // afterwards still applies to the command it fills from.
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmSel);
            scmSel.Connection = m_scoMainConnection;
            
            try
            {
                scmSel.Parameters.Add(new SqlParameter("@MaBP", SqlDbType.NVarChar, 4, ParameterDirection.Input, false,
                    0, 0, string.Empty, DataRowVersion.Proposed, this._sMaBoPhan));
                scmSel.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scmSel.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Fill reads the whole result set and closes its reader before returning, which is
                // what makes the output parameter readable on the next line.
                sdaAdapter.Fill(dtbData);
                // Checked after Fill, so a nonzero code discards the filled table and throws
                // instead of returning it.
                m_iErrorCode = (SqlInt32)scmSel.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Roi vao nhanh loi Exception khi chay spd_DM_NVBOPHAN_SelectOne, m_iErrorCode= " + m_iErrorCode);
                }
                // With zero rows the fields keep their previous values and the empty table is
                // returned without any exception.
                if (dtbData.Rows.Count > 0)
                {
                    // MaBP, TinhTrangSuDung, PS and ID are cast without a DBNull check, so a
                    // DBNull in any of them raises InvalidCastException, which the catch wraps;
                    // the three text columns below map DBNull to SqlString.Null instead.
                    this._sMaBoPhan = (SqlString)(string)dtbData.Rows[0]["MaBP"];
                    this._sTenBoPhan = dtbData.Rows[0]["TenBoPhan"] != System.DBNull.Value ? (SqlString)(string)dtbData.Rows[0]["TenBoPhan"] : SqlString.Null;
                    this._sMaChiNhanh = dtbData.Rows[0]["MaChiNhanh"] != System.DBNull.Value ? (SqlString)(string)dtbData.Rows[0]["MaChiNhanh"] : SqlString.Null;
                    this._sMaLoaiNghiepVu = dtbData.Rows[0]["ModulID"] != System.DBNull.Value ? (SqlString)(string)dtbData.Rows[0]["ModulID"] : SqlString.Null;
                    this._bTinhTrangSuDung = (SqlBoolean)(bool)dtbData.Rows[0]["TinhTrangSuDung"];
                    this._bTinhTrangTonTai = (SqlBoolean)(bool)dtbData.Rows[0]["PS"];
                    this._iID = (SqlInt32)(int)dtbData.Rows[0]["ID"];
                }
                // The full table is returned even though only row 0 is copied into fields, so
                // callers can still see any further rows.
                return dtbData;
            }
            catch (Exception ex)
            {
                throw new Exception("Hàm SelectOne: Lấy thông tin bộ phận dịch vụ không thành công!", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                // The command and adapter are disposed in finally, so the returned DataTable is
                // the only object that outlives the call.
                scmSel.Dispose();
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Like SelectOne but keyed by _iID through a different procedure; the row mapping is
        /// identical, so a successful call also replaces _sMaBoPhan with the code stored in the
        /// database.
        /// </summary>
        public DataTable SelectOneWIDLogic()
        {
            SqlCommand scmSel = new SqlCommand();
            scmSel.CommandText = "spd_DM_BOPHAN_SelectOne_TheoLogic";
            scmSel.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("DLNVBOPHAN");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmSel);
            scmSel.Connection = m_scoMainConnection;

            try
            {
                // _iID is bound as the input key here, so it must be set through iID or by an
                // earlier Insert or select before calling.
                scmSel.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this._iID));
                scmSel.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scmSel.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sdaAdapter.Fill(dtbData);
                m_iErrorCode = (SqlInt32)scmSel.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Roi vao nhanh loi Exception khi chay spd_DM_BOPHAN_SelectOne_TheoLogic, m_iErrorCode= " + m_iErrorCode);
                }
                if (dtbData.Rows.Count > 0)
                {
                    // Same mapping as SelectOne: these four columns must be non-null, while the
                    // three text columns accept DBNull.
                    this._sMaBoPhan = (SqlString)(string)dtbData.Rows[0]["MaBP"];
                    this._sTenBoPhan = dtbData.Rows[0]["TenBoPhan"] != System.DBNull.Value ? (SqlString)(string)dtbData.Rows[0]["TenBoPhan"] : SqlString.Null;
                    this._sMaChiNhanh = dtbData.Rows[0]["MaChiNhanh"] != System.DBNull.Value ? (SqlString)(string)dtbData.Rows[0]["MaChiNhanh"] : SqlString.Null;
                    this._sMaLoaiNghiepVu = dtbData.Rows[0]["ModulID"] != System.DBNull.Value ? (SqlString)(string)dtbData.Rows[0]["ModulID"] : SqlString.Null;
                    this._bTinhTrangSuDung = (SqlBoolean)(bool)dtbData.Rows[0]["TinhTrangSuDung"];
                    this._bTinhTrangTonTai = (SqlBoolean)(bool)dtbData.Rows[0]["PS"];
                    this._iID = (SqlInt32)(int)dtbData.Rows[0]["ID"];
                }
                return dtbData;
            }
            catch (Exception ex)
            {
                // The wrapping message names SelectOne, so failures from this method and from
                // SelectOne read the same to a caller.
                throw new Exception("Hàm SelectOne: Lấy thông tin bộ phận dịch vụ không thành công!", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scmSel.Dispose();
                sdaAdapter.Dispose();
            }
        }

        public override DataTable SelectAll()
        {
            SqlCommand scmSel = new SqlCommand();
            scmSel.CommandText = "spd_DM_NVBOPHAN_SelectAll";
            scmSel.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("DLNVBOPHAN");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmSel);
            scmSel.Connection = m_scoMainConnection;
            try
            {
                scmSel.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                    false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scmSel.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sdaAdapter.Fill(dtbData);
                // Read after Fill, so a nonzero code throws and the filled table is discarded.
                m_iErrorCode = (SqlInt32)scmSel.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Roi vao nhanh loi Exception khi chay spd_DM_NVBOPHAN_SelectAll, m_iErrorCode= " + m_iErrorCode);
                }

                return dtbData;
            }
            catch (Exception ex)
            {
                throw new Exception("Hàm SelectAll: Selelct bộ phận dịch vụ không thành công!", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scmSel.Dispose();
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// The getter copies the field into a local before returning it; the setter rejects
        /// SqlString.Null with ArgumentOutOfRangeException, while a non-null empty string is
        /// accepted.
        /// </summary>
        public SqlString sMaBoPhan
        {
            get
            {
                SqlString sMaBoPhan = this._sMaBoPhan;
                return sMaBoPhan;
            }
            set
            {
                SqlString _sMaBp = value;
                // Only IsNull is tested; no length check is made against the size 4 used for
                // @MaBP.
                if (_sMaBp.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("Mã bộ phận", "Không để trống mã bộ phận !");
                }
                else
                {
                    this._sMaBoPhan = value;
                }
            }
        }

        public SqlString sTenBoPhan
        {
            get
            {
                SqlString sTenBoPhan = this._sTenBoPhan;
                return sTenBoPhan;
            }
            set
            {
                this._sTenBoPhan = value;
            }
        }

        public SqlString sMaChiNhanh
        {
            get
            {
               SqlString sMaChiNhanh = this._sMaChiNhanh;
               return sMaChiNhanh;
            }
            set
            {
               this._sMaChiNhanh = value;
            }
        }

        public SqlString sMaLoaiNghiepVu
        {
            get
            {
               SqlString sMaLoaiNghiepVu = this._sMaLoaiNghiepVu;
               return sMaLoaiNghiepVu;
            }
            set
            {
                this._sMaLoaiNghiepVu = value;
            }
        }

        /// <summary>
        /// Any SqlBoolean, including Null, is stored unchecked and sent by Insert and Update.
        /// </summary>
        public SqlBoolean bTinhTrangSuDung
        {
            get
            {
                SqlBoolean pbTTSD = this._bTinhTrangSuDung;
                return pbTTSD;
            }
            set
            {
                this._bTinhTrangSuDung = value;
            }
        }

        public SqlBoolean bTinhTrangTonTai
        {
            get
            {
                SqlBoolean pbTTTT = this._bTinhTrangTonTai;
                return pbTTTT;
            }
            set
            {
                this._bTinhTrangTonTai = value;
            }
        }

        /// <summary>
        /// The setter rejects SqlInt32.Null; Insert and both selects assign _iID directly and
        /// bypass this check.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                SqlInt32 piID = this._iID;
                return piID;
            }
            set
            {
                SqlInt32 piID = value;
                // A null key is refused here because SelectOneWIDLogic would otherwise send it as
                // @ID.
                if (piID.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("ID bộ phận", "Không để giá trị bằng null");
                }
                else
                {
                    this._iID = value;
                }
            }
        }
    }
}
