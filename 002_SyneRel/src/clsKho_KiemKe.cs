/*
 * Reads and writes one kind of record through SQL Server stored procedures. The list, check and
 * action methods each take their arguments, wrap them in SqlParameter objects, and pass them with
 * a procedure name to a new clsDB_Helper. They return whatever DataTable the helper gives back.
 * The Insert, Update, Delete, SelectOne and SelectAll overrides instead build their own SqlCommand
 * on the connection held by the base class, and move data through the private fields behind the
 * properties. A caller sets properties and calls Insert or Update, or sets iID and calls SelectOne
 * to load the fields back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Sql;

namespace SyneRel
{
    /// <summary>
    /// Thirteen private fields hold one row's values. Some property setters refuse SQL null for the
    /// columns that must have a value. The CRUD overrides send these fields to the procedures and
    /// fill them back. The query methods above them use only their own arguments and leave the
    /// fields alone.
    /// </summary>
    public class clsKho_KiemKe : FENRIDOR.clsDBInteractionTaiSan
    {

        #region Method
        /// <summary>
        /// Lấy danh sách tài sản theo kho kiểm kê
        /// 31/10/2014
        /// </summary>
        /// <param name="sMaChiNhanh"></param>
        /// <returns>DataTable</returns>
        public DataTable DanhSach(string sMaChiNhanh, int idKho, string nhanVienXem)
        {
            try
            {
                // Each parameter name must match the procedure's declared name, since only names
                // carry the link. Because idKho is an int variable and not the literal 0, this
                // binds to the (name, value) constructor, and the type is inferred from the value.
                // A null string is stored as given; the constructor does not turn it into
                // DBNull.Value.
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@sMaChiNhanh", sMaChiNhanh));
                arrPara.Add(new SqlParameter("@idKho", idKho));
                arrPara.Add(new SqlParameter("@nhanVienXem", nhanVienXem));

                // A new clsDB_Helper is made for each call, and its table is returned as is. The
                // columns are whatever the procedure selects, and nothing here renames or filters
                // them.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_KiemKe_DanhSach", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                // Any failure inside the try is rethrown with the procedure name in the message,
                // including one raised while building parameters. The original exception is kept
                // as InnerException, so the SQL error text is found there, not in the outer
                // message.
                throw new Exception("pr_KiemKe_DanhSach::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy chi tiết biên bản kiểm kê kho
        /// 31/10/2014
        /// </summary>
        /// <param name="idKiemKe"></param>
        /// <returns>DataTable</returns>
        public DataTable ChiTiet(int idKiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKiemKe", idKiemKe));

                // The only filter passed is idKiemKe. The result is returned unchanged, so an id
                // with no rows gives an empty table, not an exception.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_KiemKe_ChiTiet", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KiemKe_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy chi tiết phụ tùng biên bản kiểm kê kho
        /// 31/10/2014
        /// </summary>
        /// <param name="idKiemKe"></param>
        /// <returns>DataTable</returns>
        public DataTable ChiTiet_PhuTung(int idKiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKiemKe", idKiemKe));

                // This procedure name has a different prefix from the one ChiTiet uses. The catch
                // below repeats the name exactly, so a logged message points at the procedure that
                // really ran.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ChiTiet_ChiTiet_PhuTung", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ChiTiet_ChiTiet_PhuTung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách hội đồng theo biên bản
        /// 31/10/2014
        /// </summary>
        /// <param name="iID_KiemKe"></param>
        /// <returns>DataTable</returns>
        public DataTable DanhSachHoiDongTheoBienBan(int iID_KiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                // The parameter is spelled @iID_KiemKe here, while ChiTiet uses @idKiemKe. Each
                // name must follow its own procedure's signature when edited.
                arrPara.Add(new SqlParameter("@iID_KiemKe", iID_KiemKe));

                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_HoiDong_DanhSachHoiDongTheoBienBan", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_HoiDong_DanhSachHoiDongTheoBienBan::Error occured.", ex);
            }
        }

        /// <summary>
        /// Cập nhật trạng thái
        /// 31/10/2014
        /// </summary>
        /// <param name="id"></param>
        /// <param name="idTrangThai"></param>
        /// <returns>DataTable</returns>
        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@id", id));
                // No range check is made on idTrangThai; any int goes straight to the procedure.
                // Whatever the procedure selects afterwards comes back as the DataTable.
                arrPara.Add(new SqlParameter("@idTrangThai", idTrangThai));

                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_CapNhatTrangThai", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_CapNhatTrangThai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Chốt sổ kiểm kê
        /// 31/10/2014
        /// </summary>
        /// <param name="iID_KiemKe"></param>
        /// <returns>DataTable</returns>
        public DataTable ChotSo(int iID_KiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@iID_KiemKe", iID_KiemKe));

                // This call sends only the id and no time. The time value is written separately by
                // Update_ThoiGianChotSo, which takes the DateTime from its caller.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ChiTiet_ChotSo", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ChiTiet_ChotSo::Error occured.", ex);
            }
        }

        /// <summary>
        /// Cập nhật thời gian chốt sổ kiểm kê
        /// 31/10/2014
        /// </summary>
        /// <param name="iID"></param>
        /// <param name="dThoiGianChotSo"></param>
        /// <returns>DataTable</returns>
        public DataTable Update_ThoiGianChotSo(int iID, DateTime dThoiGianChotSo)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@iID", iID));
                // The DateTime is typed by inference, as SqlDbType.DateTime. A value before 1753,
                // such as DateTime.MinValue, is outside the SQL Server datetime range. It fails
                // when the command runs, and that error is wrapped by the catch below.
                arrPara.Add(new SqlParameter("@dThoiGianChotSo", dThoiGianChotSo));

                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_UpdateThoiGianChotSo", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_UpdateThoiGianChotSo::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy thông tin biên bản kiểm kê để in
        /// 31/10/2014
        /// </summary>
        /// <param name="idkiemke">ID biên bản kiểm kê</param>
        /// <returns></returns>
        public DataTable ThongTinBienBanKiemKe(int idkiemke)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idkiemke", idkiemke));

                // No shaping happens here. Any column a printed layout needs must be selected by
                // the procedure itself.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ThongTinBienBanKiemKe", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ThongTinBienBanKiemKe::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách tài sản theo chi nhánh
        /// 31/10/2014
        /// </summary>
        /// <param name="machinhanh">Mã chi nhánh</param>
        /// <returns></returns>
        public DataTable DanhSachTaiSan_TheoChiNhanh(string machinhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@machinhanh", machinhanh));
                // Both filters are forwarded as numbers. Passing 0 for idLoaiTS sends 0, not NULL,
                // so any meaning given to 0 comes from the procedure.
                arrPara.Add(new SqlParameter("@idLoaiTS", idLoaiTS));

                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_DanhSachTaiSan_TheoChiNhanh", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_DanhSachTaiSan_TheoChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách máy mượn đi
        /// 31/10/2014
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachMayDiMuon(int idKiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKiemKe", idKiemKe));

                // This method and the next two differ only in the procedure name. Each reads one
                // list for the same idKiemKe, so a change to the call pattern belongs in all
                // three.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ChiTiet_DanhSachMayDiMuon", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ChiTiet_DanhSachMayDiMuon::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách máy cho mượn
        /// 31/10/2014
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachMayChoMuon(int idKiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKiemKe", idKiemKe));

                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ChiTiet_DanhSachMayChoMuon", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ChiTiet_DanhSachMayChoMuon::Error occured.", ex);
            }
        }


        /// <summary>
        /// Lấy danh sách máy Chi Nhánh
        /// 31/10/2014
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachMayChiNhanh(int idKiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKiemKe", idKiemKe));

                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ChiTiet_DanhSachMayChiNhanh", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ChiTiet_DanhSachMayChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách phụ tùng chi nhánh không có trong biên bản
        /// 31/10/2014
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachPhuTungChiNhanh(int idKho, int idLoaiTS, int idNhomTS)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKho", idKho));
                arrPara.Add(new SqlParameter("@idLoaiTS", idLoaiTS));
                // Unlike the neighbouring list methods, this one takes no idKiemKe. Its three
                // filters are idKho, idLoaiTS and idNhomTS, sent as plain ints.
                arrPara.Add(new SqlParameter("@idNhomTS", idNhomTS));

                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_DanhSachPhuTungChiNhanh", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_DanhSachPhuTungChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Kiểm tra dữ liệu chọn: Máy trong kho mà máy đang phòng ban khác mượn
        /// 31/10/2014
        /// </summary>
        /// <returns></returns>
        public DataTable CheckDL(int idKiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKiemKe", idKiemKe));

                // Nothing here interprets the rows. An empty table and a filled one are both
                // returned normally, so the caller decides what a non-empty result means.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ChiTiet_CheckDL", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ChiTiet_CheckDL::Error occured.", ex);
            }
        }

        /// <summary>
        /// Kiểm tra dữ liệu chọn: Máy phòng ban khác đang mượn trong kho.
        /// 31/10/2014
        /// </summary>
        /// <returns></returns>
        public DataTable CheckDL2(int idKiemKe)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@idKiemKe", idKiemKe));

                // Same shape as CheckDL with its own procedure. Both take only idKiemKe, so the
                // two checks can run in either order.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_ChiTiet_CheckDL2", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_ChiTiet_CheckDL2::Error occured.", ex);
            }
        }

        /// <summary>
        /// Xóa biên bản
        /// 02/11/2014
        /// </summary>
        /// <returns></returns>
        public DataTable XoaBienBan(int id)
        {
            try
            {
                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter("@id", id));

                // This method is separate from the Delete override. Delete runs
                // pr_Kho_KiemKe_Delete on m_iID and checks an error code; this one takes the id as
                // an argument, checks no code, and returns the procedure's rows.
                DataTable results = new clsDB_Helper().ExcuteStore("pr_Kho_KiemKe_XoaBienBan", arrPara);
                return results;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_KiemKe_XoaBienBan::Error occured.", ex);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Every field keeps its default, and for these SqlTypes structs the default is the SQL
        /// null value. IsNull is true until a property, SelectOne or Insert writes the field.
        /// </summary>
        public clsKho_KiemKe()
        {
        }
        #endregion

        #region InsertMethod
        public override bool Insert()
        {
            // The command gets the base class's connection. The finally block always disposes the
            // command, but it closes the connection only when this object created it.
            SqlCommand scmInsert = new SqlCommand();
            scmInsert.CommandText = "dbo.[pr_Kho_KiemKe_Insert]";
            scmInsert.CommandType = CommandType.StoredProcedure;
            scmInsert.Connection = m_scoMainConnection;

            try
            {
                // The SqlParameter arguments are, in order: name, type, size, direction, nullable
                // flag, precision, scale, source column, row version and value. Source column and
                // row version matter only to DataAdapter updates, not to ExecuteNonQuery.
                scmInsert.Parameters.Add(new SqlParameter("@iID_Kho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Kho));
                // For NVarChar, the size limits what is sent. A value longer than 50 characters is
                // cut to 50 before it reaches the server, and no error is raised here.
                scmInsert.Parameters.Add(new SqlParameter("@sSoBienBan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoBienBan));
                scmInsert.Parameters.Add(new SqlParameter("@sTenBienBan", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenBienBan));
                scmInsert.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDung));
                // A field still at SQL null goes out as NULL. The setters for daThoiGianBatDau and
                // daNgayTao refuse null, but a field that was never set is still null. Insert
                // therefore sends NULL for those columns unless they were assigned first.
                scmInsert.Parameters.Add(new SqlParameter("@daThoiGianChotSo", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianChotSo));
                scmInsert.Parameters.Add(new SqlParameter("@daThoiGianBatDau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianBatDau));
                scmInsert.Parameters.Add(new SqlParameter("@daThoiGianKetThuc", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianKetThuc));
                scmInsert.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                scmInsert.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                scmInsert.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
                scmInsert.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                scmInsert.Parameters.Add(new SqlParameter("@iidLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiTS));
                // After execution the value of @iID is read back into m_iID. This is how the new
                // row's id reaches the iID property for later Update, Delete or SelectOne calls.
                scmInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                // @iErrorCode carries the procedure's status. Zero counts as success, and any
                // other value becomes an exception a few lines below.
                scmInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // A connection created by this object is opened here. A provider-owned connection
                // is not opened, so it must already be open, or ExecuteNonQuery throws. When the
                // provider has a pending transaction, the command joins it so the insert commits
                // or rolls back with the provider's other work.
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending) scmInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                scmInsert.ExecuteNonQuery();
                // Both outputs are read only after ExecuteNonQuery returns, because output
                // parameters are filled when the call completes. m_iID is overwritten before the
                // error code is checked.
                m_iID = (SqlInt32)scmInsert.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)scmInsert.Parameters["@iErrorCode"].Value;

                // The exception for a nonzero code is thrown inside the try and wrapped again by
                // the catch. The text with the code ends up in InnerException.Message. For
                // example, a code of 5 gives an outer message of "clsKho_KiemKe::Insert::Error
                // occured." and an inner message ending in "ErrorCode: 5".
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_Insert' reported the ErrorCode: " + m_iErrorCode);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe::Insert::Error occured.", ex);
            }
            finally
            {
                // The connection is closed only when it is local. A shared connection and its
                // transaction stay open for the caller's later commands.
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmInsert.Dispose();
            }
        }
        #endregion

        #region UpdateMethod
        public override bool Update()
        {
            SqlCommand scmUpdate = new SqlCommand();
            scmUpdate.CommandText = "dbo.[pr_Kho_KiemKe_Update]";
            scmUpdate.CommandType = CommandType.StoredProcedure;
            scmUpdate.Connection = m_scoMainConnection;

            try
            {
                // The parameters are the same as Insert's, except that @iID is an input here and
                // chooses the row by m_iID. An iID that was never set is null and goes out as
                // NULL.
                scmUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                scmUpdate.Parameters.Add(new SqlParameter("@iID_Kho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Kho));
                scmUpdate.Parameters.Add(new SqlParameter("@sSoBienBan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoBienBan));
                scmUpdate.Parameters.Add(new SqlParameter("@sTenBienBan", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenBienBan));
                scmUpdate.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDung));
                scmUpdate.Parameters.Add(new SqlParameter("@daThoiGianChotSo", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianChotSo));
                scmUpdate.Parameters.Add(new SqlParameter("@daThoiGianBatDau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianBatDau));
                scmUpdate.Parameters.Add(new SqlParameter("@daThoiGianKetThuc", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianKetThuc));
                scmUpdate.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                scmUpdate.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                scmUpdate.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
                scmUpdate.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                scmUpdate.Parameters.Add(new SqlParameter("@iidLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiTS));
                // Unlike Insert, no id comes back. Only the error code is returned, and m_iID is
                // left unchanged.
                scmUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Connection handling is the same as Insert's: open the connection if it is local,
                // otherwise join the provider's pending transaction if there is one.
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending) scmUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                scmUpdate.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)scmUpdate.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_Update' reported the ErrorCode: " + m_iErrorCode);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmUpdate.Dispose();
            }
        }
        #endregion

        #region DeleteMethod
        public override bool Delete()
        {
            SqlCommand scmDelete = new SqlCommand();
            scmDelete.CommandText = "dbo.[pr_Kho_KiemKe_Delete]";
            scmDelete.CommandType = CommandType.StoredProcedure;
            scmDelete.Connection = m_scoMainConnection;

            try
            {
                // Only m_iID is sent. The other fields are not cleared, so after a successful call
                // the object still holds the deleted row's values.
                scmDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                scmDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending) scmDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                scmDelete.ExecuteNonQuery();
                // A nonzero code is raised as an exception after the procedure has already run.
                // Whether anything was removed in that case depends on the procedure and on any
                // surrounding transaction.
                m_iErrorCode = (SqlInt32)scmDelete.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_Delete' reported the ErrorCode: " + m_iErrorCode);

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmDelete.Dispose();
            }
        }

        #endregion

        #region SelectOneMethod
        public override DataTable SelectOne()
        {
            SqlCommand scmSelectOne = new SqlCommand();
            scmSelectOne.CommandText = "dbo.[pr_Kho_KiemKe_SelectOne]";
            scmSelectOne.CommandType = CommandType.StoredProcedure;
            // This table is both the return value and the source the fields are copied from.
            DataTable dtbOne = new DataTable("Kho_KiemKe");
            // The adapter is built before the command's connection is set. It reads the command's
            // Connection only when Fill runs, so the assignment on the next line still takes
            // effect.
            SqlDataAdapter sdaOne = new SqlDataAdapter(scmSelectOne);
            scmSelectOne.Connection = m_scoMainConnection;

            try
            {
                scmSelectOne.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                scmSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending) scmSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                // Fill runs the procedure and loads its first result set. If the connection is
                // closed at this point, Fill opens it and closes it again by itself.
                sdaOne.Fill(dtbOne);
                // The error code is read after Fill, once the output parameter is populated. When
                // a nonzero code throws, the rows are already in dtbOne, but the fields have not
                // been touched.
                m_iErrorCode = (SqlInt32)scmSelectOne.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_SelectOne' reported the ErrorCode: " + m_iErrorCode);

                // Zero rows leave every field as it was, and the empty table is still returned.
                // When there are several rows, only the first is copied into the fields.
                if (dtbOne.Rows.Count > 0)
                {
                    // ID, ThoiGianBatDau, NguoiTao, NgayTao and TonTai are cast with no DBNull
                    // test, matching the setters that refuse null for those values. A DBNull in
                    // any of them makes the cast throw, and the catch wraps that error.
                    m_iID = (int)dtbOne.Rows[0]["ID"];
                    // Nullable columns map DBNull to the matching SqlTypes Null, so a later Update
                    // sends NULL back rather than a default value. These lines write the fields
                    // directly, bypassing the property setters.
                    m_iID_Kho = dtbOne.Rows[0]["ID_Kho"] != DBNull.Value ? (int)dtbOne.Rows[0]["ID_Kho"] : SqlInt32.Null;
                    m_sSoBienBan = dtbOne.Rows[0]["SoBienBan"] != DBNull.Value ? (string)dtbOne.Rows[0]["SoBienBan"] : SqlString.Null;
                    m_sTenBienBan = dtbOne.Rows[0]["TenBienBan"] != DBNull.Value ? (string)dtbOne.Rows[0]["TenBienBan"] : SqlString.Null;
                    m_sNoiDung = dtbOne.Rows[0]["NoiDung"] != DBNull.Value ? (string)dtbOne.Rows[0]["NoiDung"] : SqlString.Null;
                    m_daThoiGianChotSo = dtbOne.Rows[0]["ThoiGianChotSo"] != DBNull.Value ? (DateTime)dtbOne.Rows[0]["ThoiGianChotSo"] : SqlDateTime.Null;
                    m_daThoiGianBatDau = (DateTime)dtbOne.Rows[0]["ThoiGianBatDau"];
                    m_daThoiGianKetThuc = dtbOne.Rows[0]["ThoiGianKetThuc"] != DBNull.Value ? (DateTime)dtbOne.Rows[0]["ThoiGianKetThuc"] : SqlDateTime.Null;
                    m_sNguoiTao = (string)dtbOne.Rows[0]["NguoiTao"];
                    m_daNgayTao = (DateTime)dtbOne.Rows[0]["NgayTao"];
                    m_iIddmTrangThai = dtbOne.Rows[0]["iddmTrangThai"] != DBNull.Value ? (int)dtbOne.Rows[0]["iddmTrangThai"] : SqlInt32.Null;
                    m_bTonTai = (bool)dtbOne.Rows[0]["TonTai"];
                    m_iIdLoaiTS = dtbOne.Rows[0]["idLoaiTS"] != DBNull.Value ? (int)dtbOne.Rows[0]["idLoaiTS"] : SqlInt32.Null;
                }
                return dtbOne;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmSelectOne.Dispose();
                sdaOne.Dispose();
            }
        }
        #endregion

        #region SelectAllMethod
        public override DataTable SelectAll()
        {
            SqlCommand scmSelectAll = new SqlCommand();
            scmSelectAll.CommandText = "dbo.[pr_Kho_KiemKe_SelectAll]";
            scmSelectAll.CommandType = CommandType.StoredProcedure;
            DataTable dtbAll = new DataTable("Kho_KiemKe");
            SqlDataAdapter sdaAll = new SqlDataAdapter(scmSelectAll);
            scmSelectAll.Connection = m_scoMainConnection;

            try
            {
                // Only the error-code output parameter is sent, so no filter is applied. The table
                // holds whatever the procedure returns, and no field of this object changes.
                scmSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending) scmSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                // Like SelectOne, Fill opens a closed connection itself. The error code is checked
                // only after all rows are loaded.
                sdaAll.Fill(dtbAll);
                m_iErrorCode = (SqlInt32)scmSelectAll.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_SelectAll' reported the ErrorCode: " + m_iErrorCode);

                return dtbAll;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmSelectAll.Dispose();
                sdaAll.Dispose();
            }

        }
        #endregion

        #region iID
        public SqlInt32 iID
        {
            get { return m_iID; }
            set
            {
                SqlInt32 iID = value;
                // Only SqlInt32.Null is refused, with ArgumentOutOfRangeException. Any number
                // passes, including 0 and negative values. A field that was never set still reads
                // as Null through the getter.
                if (iID.IsNull) throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                m_iID = value;
            }
        }
        #endregion

        #region iID_Kho
        public SqlInt32 iID_Kho
        {
            get { return m_iID_Kho; }
            // There is no check here: SqlInt32.Null is stored and later sent as NULL by Insert and
            // Update.
            set { m_iID_Kho = value; }
        }
        #endregion

        #region sSoBienBan
        public SqlString sSoBienBan
        {
            get { return m_sSoBienBan; }
            // Null is allowed. A value over 50 characters is cut to 50 when Insert or Update sends
            // it.
            set { m_sSoBienBan = value; }
        }
        #endregion

        #region sTenBienBan
        public SqlString sTenBienBan
        {
            get { return m_sTenBienBan; }
            // Null is allowed. The parameter size is 500 characters, and longer text is cut to
            // that length when sent.
            set { m_sTenBienBan = value; }
        }
        #endregion

        #region sNoiDung
        public SqlString sNoiDung
        {
            get { return m_sNoiDung; }
            // Same rules as sTenBienBan: null is accepted, and text is cut to 500 characters on
            // send.
            set { m_sNoiDung = value; }
        }
        #endregion

        #region daThoiGianChotSo
        public SqlDateTime daThoiGianChotSo
        {
            get { return m_daThoiGianChotSo; }
            // Accepts Null. SelectOne also stores Null here when the column is DBNull, so the
            // value can round-trip as empty.
            set { m_daThoiGianChotSo = value; }
        }
        #endregion

        #region daThoiGianBatDau
        public SqlDateTime daThoiGianBatDau
        {
            get { return m_daThoiGianBatDau; }
            set
            {
                SqlDateTime daThoiGianBatDau = value;
                // Null is refused, so once set this value always has a date. This matches
                // SelectOne, which reads ThoiGianBatDau without a DBNull test.
                if (daThoiGianBatDau.IsNull) throw new ArgumentOutOfRangeException("daThoiGianBatDau", "daThoiGianBatDau can't be NULL");
                m_daThoiGianBatDau = value;
            }
        }
        #endregion

        #region daThoiGianKetThuc
        public SqlDateTime daThoiGianKetThuc
        {
            get { return m_daThoiGianKetThuc; }
            // Accepts Null, which Insert and Update send as NULL. No ordering against
            // daThoiGianBatDau is checked here.
            set { m_daThoiGianKetThuc = value; }
        }
        #endregion

        #region sNguoiTao
        public SqlString sNguoiTao
        {
            get { return m_sNguoiTao; }
            set
            {
                SqlString sNguoiTao = value;
                // An empty SqlString is not null and passes this check. Only SqlString.Null is
                // refused, and the length limit of 50 applies only when the value is sent.
                if (sNguoiTao.IsNull) throw new ArgumentOutOfRangeException("sNguoiTao", "sNguoiTao can't be NULL");
                m_sNguoiTao = value;
            }
        }
        #endregion

        #region daNgayTao
        public SqlDateTime daNgayTao
        {
            get { return m_daNgayTao; }
            set
            {
                SqlDateTime daNgayTao = value;
                // Null is refused. The value is sent as-is, so no current time is filled in here
                // for a new row.
                if (daNgayTao.IsNull) throw new ArgumentOutOfRangeException("daNgayTao", "daNgayTao can't be NULL");
                m_daNgayTao = value;
            }
        }
        #endregion

        #region iIddmTrangThai
        public SqlInt32 iIddmTrangThai
        {
            get { return m_iIddmTrangThai; }
            // Accepts Null. Neither this setter nor the save methods check which status values
            // exist; that is left to the procedures.
            set { m_iIddmTrangThai = value; }
        }
        #endregion

        #region bTonTai
        public SqlBoolean bTonTai
        {
            get { return m_bTonTai; }
            set
            {
                SqlBoolean bTonTai = value;
                // SqlBoolean.Null is refused, so a value set through here is always true or false.
                // A field that was never set still goes out as NULL from Insert.
                if (bTonTai.IsNull) throw new ArgumentOutOfRangeException("bTonTai", "bTonTai can't be NULL");
                m_bTonTai = value;
            }
        }
        #endregion

        #region iIdLoaiTS
        public SqlInt32 iIdLoaiTS
        {
            get { return m_iIdLoaiTS; }
            // Accepts Null. It is stored and sent as given, and SelectOne maps DBNull in idLoaiTS
            // back to Null.
            set { m_iIdLoaiTS = value; }
        }
        #endregion

        #region DataMembers

        /// <summary>
        /// These fields back the properties. They start as SQL null and are written by the setters,
        /// by SelectOne, and, for m_iID only, by Insert.
        /// </summary>
        private SqlBoolean m_bTonTai;
        private SqlDateTime m_daThoiGianChotSo;
        private SqlDateTime m_daNgayTao;
        private SqlDateTime m_daThoiGianKetThuc;
        private SqlDateTime m_daThoiGianBatDau;
        private SqlInt32 m_iIddmTrangThai;
        private SqlInt32 m_iIdLoaiTS;
        private SqlInt32 m_iID_Kho;
        private SqlInt32 m_iID;
        private SqlString m_sSoBienBan;
        private SqlString m_sNoiDung;
        private SqlString m_sNguoiTao;
        private SqlString m_sTenBienBan;

        #endregion
    }
}
