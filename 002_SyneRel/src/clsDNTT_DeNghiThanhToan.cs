/*
 * Holds the column values of one record in SqlTypes fields and moves them to and from SQL Server
 * through stored procedures. The query methods at the top each build a parameter list, hand it to
 * a new clsDB_Helper, and return its DataTable. Insert, Update, Delete, SelectOne and SelectAll
 * instead run a SqlCommand on m_scoMainConnection. They open and close that connection themselves
 * only when m_bMainConnectionIsCreatedLocal is set; otherwise they join the provider's pending
 * transaction. The usual order is to fill the properties and then call Insert or Update, or to set
 * iID and then call SelectOne, Update or Delete. Insert writes the new key back into m_iID. The
 * CRUD methods throw when the procedure's @iErrorCode output is nonzero, and every method rethrows
 * failures wrapped in an Exception whose inner exception is the original.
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
    /// Overrides the base CRUD members and adds query methods; every database call goes through a
    /// stored procedure named in the method.
    /// </summary>
    public class clsDNTT_DeNghiThanhToan : clsDBInteractionTaiSan
    {
        #region "Attributes & Properties"

        /// <summary>
        /// Fields use SqlTypes so that a database NULL can be held as the type's Null and passed
        /// straight into a SqlParameter. Insert and Update send them, and SelectOne fills them from
        /// the first returned row.
        /// </summary>
        private SqlBoolean m_bTonTai;
        private SqlDateTime m_daThoiGianLap;
        private SqlDateTime m_daNgayCanThanhToan;
        private SqlDateTime m_daThoiGianCapNhat;
        private SqlInt32 m_iIddmTrangThai;
        /// <summary>
        /// Record key. Update, Delete and SelectOne send it as input, and Insert overwrites it with
        /// the key the procedure returns.
        /// </summary>
        private SqlInt32 m_iID;
        private SqlInt32 m_iIdNhaCungCap;
        private SqlString m_sNhanVienCapNhat;
        private SqlString m_sGhiChu;
        private SqlString m_sMaChiNhanh;
        private SqlString m_sNhanVienLap;
        private SqlString m_sSoDeNghi;
        /// <summary>
        /// Returns the rows produced by pr_DNTT_DeNghiThanhToan_DanhSachDeNghi for the given
        /// filters; the method itself does no filtering or validation.
        /// </summary>
        public DataTable DanhSachDeNghi(string machinhanh, string nhanVienXem, int idNCC, DateTime tungay,
            DateTime dennngay)
        {
            // Any exception, including one from the helper, is replaced by one naming the
            // procedure, with the original kept as InnerException so the cause is not lost.
            try
            {
                // SqlClient binds stored-procedure parameters by name, so these strings must match
                // the procedure's declared names exactly, including the spelling of @dennngay.
                var listParram = new List<SqlParameter> { new SqlParameter("@machinhanh", machinhanh),
                                                        new SqlParameter("@nhanVienXem", nhanVienXem),
                                                        new SqlParameter("@idNCC", idNCC),
                                                        new SqlParameter("@tungay", tungay),
                                                        new SqlParameter("@dennngay", dennngay)
                    };
                // A fresh clsDB_Helper is created on each call. This path never touches
                // m_scoMainConnection or the provider's pending transaction, so it does not take
                // part in the transaction the CRUD methods may be using.
                var dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DeNghiThanhToan_DanhSachDeNghi", listParram);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DNTT_DeNghiThanhToan_DanhSachDeNghi::Error occured.", ex);
            }
        }
        /// <summary>
        /// Runs pr_DNTT_DeNghiThanhToanCT_ChiTietDeNghi for one id and returns the helper's table
        /// unchanged; an id that matches nothing yields whatever the procedure returns, with no
        /// exception raised here.
        /// </summary>
        public DataTable ChiTietDeNghi(int iddenghi)
        {
            try
            {
                var listParram = new List<SqlParameter> { new SqlParameter("@iddenghi", iddenghi) };
                var dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DeNghiThanhToanCT_ChiTietDeNghi", listParram);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DNTT_DeNghiThanhToanCT_ChiTietDeNghi::Error occured.", ex);
            }
        }
        public DataTable Update_TonTai(int iID,bool bTonTai)
        {
            try
            {
                var listParram = new List<SqlParameter> { new SqlParameter("@iID", iID),
                                                        new SqlParameter("@bTonTai", bTonTai)
                    };
                var dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DeNghiThanhToan_Update_TonTai", listParram);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DNTT_DeNghiThanhToan_Update_TonTai::Error occured.", ex);
            }
        }
        /*
     * pr_Kho_PhieuNhap_ChiTiet_DanhSachDNTT_TheoNCC
     */
        public DataTable DanhSachDNTT_TheoNCC(string maChiNhanh, int idNCC)
        {
            // Runs pr_Kho_PhieuNhap_ChiTiet_DanhSachDNTT_TheoNCC with the branch code and idNCC
            // and returns the helper's result unchanged.
            try
            {
                var listParram = new List<SqlParameter> { new SqlParameter("@maChiNhanh", maChiNhanh),
                                                        new SqlParameter("@idNCC", idNCC)
                    };
                var dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_DanhSachDNTT_TheoNCC", listParram);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_DanhSachDNTT_TheoNCC::Error occured.", ex);
            }
        }
        /*
       * pr_DNTT_DeNghiThanhToan_CapNhatTrangThai
       */
        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            // Passes id and idTrangThai to pr_DNTT_DeNghiThanhToan_CapNhatTrangThai.
            // m_iIddmTrangThai on this object is not updated, so call SelectOne again if the
            // in-memory copy must match.
            try
            {
                var listParram = new List<SqlParameter> { new SqlParameter("@id", id),
                                                        new SqlParameter("@idTrangThai", idTrangThai)
                    };
                var dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DeNghiThanhToan_CapNhatTrangThai", listParram);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DNTT_DeNghiThanhToan_CapNhatTrangThai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_DNTT_DeNghiThanhToan_InPhieu for one id and returns its table as is, using the
        /// same helper path as the other query methods.
        /// </summary>
        public DataTable InPhieu(int idDenghi)
        {
            try
            {
                var listParram = new List<SqlParameter> { new SqlParameter("@idDenghi", idDenghi) };
                var dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DeNghiThanhToan_InPhieu", listParram);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DNTT_DeNghiThanhToan_InPhieu::Error occured.", ex);
            }
        }



        #endregion
        #region "Constructor"

        /// <summary>
        /// Sets no values, so every field starts as its SqlType default, which is Null. Insert then
        /// sends NULL for any property that was never assigned.
        /// </summary>
        public clsDNTT_DeNghiThanhToan()
        {
        }

        #endregion
        #region "Methods"
        /// <summary>
        /// Insert a record into DNTT_DeNghiThanhToan
        /// </summary>
        public override Boolean Insert()
        {
            // The command is created before the try block so that the finally block can always
            // dispose it.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DNTT_DeNghiThanhToan_Insert]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                // The ten-argument SqlParameter constructor takes name, type, size, direction,
                // nullability, precision, scale, source column, row version and value. Only the
                // name, type, size, direction and value matter for a direct stored-procedure call.
                cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmd.Parameters.Add(new SqlParameter("@sSoDeNghi", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoDeNghi));
                cmd.Parameters.Add(new SqlParameter("@iidNhaCungCap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdNhaCungCap));
                // SmallDateTime keeps only minutes and covers a narrower range than DateTime, so
                // m_daNgayCanThanhToan loses its seconds and any value outside that range makes
                // the server reject the call.
                cmd.Parameters.Add(new SqlParameter("@daNgayCanThanhToan", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayCanThanhToan));
                cmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmd.Parameters.Add(new SqlParameter("@sNhanVienLap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienLap));
                cmd.Parameters.Add(new SqlParameter("@daThoiGianLap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianLap));
                cmd.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
                cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmd.Parameters.Add(new SqlParameter("@sNhanVienCapNhat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienCapNhat));
                cmd.Parameters.Add(new SqlParameter("@daThoiGianCapNhat", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianCapNhat));
                // @iID is an output parameter; after execution it carries the key assigned by the
                // procedure, which is copied back into m_iID below.
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // With a locally owned connection the method opens it here and closes it in
                // finally. With a shared connection it enlists only when a transaction is pending;
                // otherwise the command runs on m_scoMainConnection as it stands.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmd.ExecuteNonQuery();
                // The cast relies on Value coming back as SqlInt32, which happens because the
                // parameter was created with a SqlInt32 value.
                m_iID = (SqlInt32)cmd.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                // A nonzero code is thrown inside the try block, so the catch below wraps it
                // again. For example, code 5 gives an outer message ending in "Insert::Error
                // occured." and an inner message ending in "ErrorCode: 5".
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DNTT_DeNghiThanhToan_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsDNTT_DeNghiThanhToan::Insert::Error occured.", ex);
            }
            finally
            {
                // Only a connection this object opened is closed, so a provider's connection stays
                // open for later calls in the same transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Update a record into DNTT_DeNghiThanhToan
        /// </summary>
        public override Boolean Update()
        {
            // Sends every field, including m_iID as input, so iID must already point at an
            // existing record, for example after Insert or SelectOne.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DNTT_DeNghiThanhToan_Update]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmd.Parameters.Add(new SqlParameter("@sSoDeNghi", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoDeNghi));
                cmd.Parameters.Add(new SqlParameter("@iidNhaCungCap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdNhaCungCap));
                cmd.Parameters.Add(new SqlParameter("@daNgayCanThanhToan", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayCanThanhToan));
                cmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmd.Parameters.Add(new SqlParameter("@sNhanVienLap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienLap));
                cmd.Parameters.Add(new SqlParameter("@daThoiGianLap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianLap));
                cmd.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
                cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmd.Parameters.Add(new SqlParameter("@sNhanVienCapNhat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienCapNhat));
                cmd.Parameters.Add(new SqlParameter("@daThoiGianCapNhat", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianCapNhat));
                // Only the error code is returned. Unlike Insert, m_iID stays as it was.
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Uses the same connection rule as Insert: it opens and closes locally owned
                // connections, and otherwise enlists in a pending transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmd.ExecuteNonQuery();
                // The code is read after ExecuteNonQuery returns; a nonzero value becomes an
                // exception that the catch below wraps.
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DNTT_DeNghiThanhToan_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsDNTT_DeNghiThanhToan::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Delete a record into DNTT_DeNghiThanhToan
        /// </summary>
        public override Boolean Delete()
        {
            // Sends only m_iID, so the other fields keep their values after a successful delete.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DNTT_DeNghiThanhToan_Delete]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Uses the same connection and transaction rule as Insert and Update.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmd.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                // A nonzero error code throws before true is returned, so a caller never sees
                // false; failures surface only as exceptions.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DNTT_DeNghiThanhToan_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsDNTT_DeNghiThanhToan::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }
        /// <summary>
        /// SelectOne a record into DNTT_DeNghiThanhToan
        /// </summary>
        public override DataTable SelectOne()
        {
            // The adapter is built around cmd before the connection is set. That works because the
            // adapter keeps the same command object, and by Fill time the command has its
            // connection and transaction.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DNTT_DeNghiThanhToan_SelectOne]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dtbl = new DataTable("DNTT_DeNghiThanhToan");
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill runs the procedure and loads every returned row into dtbl. The output
                // parameter can be read only after this, once the result set has been consumed.
                sda.Fill(dtbl);
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DNTT_DeNghiThanhToan_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    // With no rows, the fields keep their previous values and the empty table is
                    // still returned, so a missing id does not raise an exception.
                    if (dtbl.Rows.Count > 0)
                    {
                        // Only the first row is copied into the fields. Each nullable column maps
                        // DBNull to its type's Null and otherwise unboxes the value; for example,
                        // a NULL GhiChu becomes SqlString.Null, which a later Update sends back as
                        // NULL.
                        m_iID = (int)dtbl.Rows[0]["ID"];
                        m_sMaChiNhanh = dtbl.Rows[0]["MaChiNhanh"] != System.DBNull.Value ? (string)dtbl.Rows[0]["MaChiNhanh"] : SqlString.Null;
                        m_sSoDeNghi = dtbl.Rows[0]["SoDeNghi"] != System.DBNull.Value ? (string)dtbl.Rows[0]["SoDeNghi"] : SqlString.Null;
                        m_iIdNhaCungCap = dtbl.Rows[0]["idNhaCungCap"] != System.DBNull.Value ? (int)dtbl.Rows[0]["idNhaCungCap"] : SqlInt32.Null;
                        m_daNgayCanThanhToan = dtbl.Rows[0]["NgayCanThanhToan"] != System.DBNull.Value ? (DateTime)dtbl.Rows[0]["NgayCanThanhToan"] : SqlDateTime.Null;
                        m_sGhiChu = dtbl.Rows[0]["GhiChu"] != System.DBNull.Value ? (string)dtbl.Rows[0]["GhiChu"] : SqlString.Null;
                        m_sNhanVienLap = dtbl.Rows[0]["NhanVienLap"] != System.DBNull.Value ? (string)dtbl.Rows[0]["NhanVienLap"] : SqlString.Null;
                        m_daThoiGianLap = dtbl.Rows[0]["ThoiGianLap"] != System.DBNull.Value ? (DateTime)dtbl.Rows[0]["ThoiGianLap"] : SqlDateTime.Null;
                        m_iIddmTrangThai = dtbl.Rows[0]["iddmTrangThai"] != System.DBNull.Value ? (int)dtbl.Rows[0]["iddmTrangThai"] : SqlInt32.Null;
                        m_bTonTai = dtbl.Rows[0]["TonTai"] != System.DBNull.Value ? (bool)dtbl.Rows[0]["TonTai"] : SqlBoolean.Null;
                        m_sNhanVienCapNhat = dtbl.Rows[0]["NhanVienCapNhat"] != System.DBNull.Value ? (string)dtbl.Rows[0]["NhanVienCapNhat"] : SqlString.Null;
                        m_daThoiGianCapNhat = dtbl.Rows[0]["ThoiGianCapNhat"] != System.DBNull.Value ? (DateTime)dtbl.Rows[0]["ThoiGianCapNhat"] : SqlDateTime.Null;
                    }
                    return dtbl;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsDNTT_DeNghiThanhToan::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
                // The adapter is disposed along with the command, whether the call succeeded or
                // failed.
                sda.Dispose();
            }
        }

        /// <summary>
        /// SelectAll from of DNTT_DeNghiThanhToan
        /// </summary>
        public override DataTable SelectAll()
        {
            // Sends only the error-code parameter and returns every row the procedure yields,
            // leaving the fields of this object unchanged.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DNTT_DeNghiThanhToan_SelectAll]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dtbl = new DataTable("DNTT_DeNghiThanhToan");
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Uses the same connection handling as the other CRUD methods.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // When the connection is closed, Fill opens it and closes it again itself; when it
                // is already open, Fill leaves it open.
                sda.Fill(dtbl);
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DNTT_DeNghiThanhToan_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return dtbl;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsDNTT_DeNghiThanhToan::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
                sda.Dispose();
            }
        }

        #endregion
        #region "Properties"

        /// <summary>
        /// Of all the properties, only this setter checks its value, and it rejects Null with
        /// ArgumentOutOfRangeException. Any non-null key is accepted unchecked, and SelectOne or
        /// Insert may overwrite it.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }
            set
            {
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                else
                {
                    m_iID = value;
                }
            }
        }
        /// <summary>
        /// This setter and all the ones after it store any value, including Null, which Insert and
        /// Update then send to the procedure as NULL.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                return m_sMaChiNhanh;
            }
            set
            {
                m_sMaChiNhanh = value;
            }
        }
        public SqlString sSoDeNghi
        {
            get
            {
                return m_sSoDeNghi;
            }
            set
            {
                m_sSoDeNghi = value;
            }
        }
        public SqlInt32 iIdNhaCungCap
        {
            get
            {
                return m_iIdNhaCungCap;
            }
            set
            {
                m_iIdNhaCungCap = value;
            }
        }
        /// <summary>
        /// Seconds in this value are lost when it is sent, because the parameter is SmallDateTime.
        /// </summary>
        public SqlDateTime daNgayCanThanhToan
        {
            get
            {
                return m_daNgayCanThanhToan;
            }
            set
            {
                m_daNgayCanThanhToan = value;
            }
        }
        public SqlString sGhiChu
        {
            get
            {
                return m_sGhiChu;
            }
            set
            {
                m_sGhiChu = value;
            }
        }
        public SqlString sNhanVienLap
        {
            get
            {
                return m_sNhanVienLap;
            }
            set
            {
                m_sNhanVienLap = value;
            }
        }
        public SqlDateTime daThoiGianLap
        {
            get
            {
                return m_daThoiGianLap;
            }
            set
            {
                m_daThoiGianLap = value;
            }
        }
        /// <summary>
        /// Setting this does not write to the database; CapNhatTrangThai writes directly instead
        /// and does not read this property.
        /// </summary>
        public SqlInt32 iIddmTrangThai
        {
            get
            {
                return m_iIddmTrangThai;
            }
            set
            {
                m_iIddmTrangThai = value;
            }
        }
        /// <summary>
        /// Insert and Update send this as a Bit parameter, and SelectOne fills it from the TonTai
        /// column.
        /// </summary>
        public SqlBoolean bTonTai
        {
            get
            {
                return m_bTonTai;
            }
            set
            {
                m_bTonTai = value;
            }
        }
        public SqlString sNhanVienCapNhat
        {
            get
            {
                return m_sNhanVienCapNhat;
            }
            set
            {
                m_sNhanVienCapNhat = value;
            }
        }
        /// <summary>
        /// Update does not stamp this itself; it sends whatever value is stored here, so it must be
        /// set before Update if the stored time should change.
        /// </summary>
        public SqlDateTime daThoiGianCapNhat
        {
            get
            {
                return m_daThoiGianCapNhat;
            }
            set
            {
                m_daThoiGianCapNhat = value;
            }
        }

        #endregion
    }
}
