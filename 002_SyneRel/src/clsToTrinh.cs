/*
 * Wraps the stored procedures behind the dbo.ToTrinh table and its related detail, approval and
 * lookup procedures. Most methods build a fresh List<SqlParameter>, whose types are inferred from
 * the CLR values, and pass it to a new clsDB_Helper. They return its DataTable, or nothing for the
 * non-query calls, and wrap any failure in an Exception named after the procedure. The overridden
 * Insert, Update, Delete and SelectAll, along with GetChiTiet, Delere_WID_ChungLoai_ID_ToTrinh and
 * Update_WID_ToTrinh, build an SqlCommand on the inherited m_scoMainConnection instead. They send
 * this object's m_ fields as explicitly typed parameters, and several of them read an @iErrorCode
 * output and throw when it is non-zero. The properties guard those fields against Null, SelectOne
 * loads them from a row, and Insert writes the new key back into m_iID_ToTrinh. A typical order
 * is: set the properties, call Insert, then call Update, Delete, SelectOne or Update_WID_ToTrinh,
 * which all key on that id.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

#endregion

namespace SyneRel
{
    /// <summary>Class for working with the dbo.ToTrinh table</summary>
    public class clsToTrinh : clsDBInteractionTaiSan
    {
        public string PD1, PD2, PD3, PD4;
        /// <summary>
        /// Runs pr_ToTrinh_DanhSach with a branch code, an order-type id, a date range and the
        /// viewing employee, and returns the helper's DataTable unchanged. Parameter types come
        /// from the CLR values: string becomes NVarChar, int becomes Int and DateTime becomes SQL
        /// datetime. A DateTime before 1753, such as default(DateTime), is outside that range and
        /// fails, and the failure reaches the caller wrapped by the catch below.
        /// </summary>
        public DataTable DanhSach(string maChiNhanh, int idLoaiDonHang, DateTime daTuNgay, DateTime daDenNgay,
                                  string nhanVienXem)
        {
            try
            {
                // Each call builds its own parameter list and its own clsDB_Helper, so no
                // parameters or connection are shared between calls. This method neither reads nor
                // writes any instance field.
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                lst.Add(new SqlParameter { ParameterName = "@idLoaiDonHang", Value = idLoaiDonHang });
                lst.Add(new SqlParameter { ParameterName = "@daTuNgay", Value = daTuNgay });
                lst.Add(new SqlParameter { ParameterName = "@daDenNgay", Value = daDenNgay });
                // If nhanVienXem is null, the parameter's Value is null, and ADO.NET then omits
                // the parameter from the call. The procedure falls back to its declared default or
                // reports that the parameter was not supplied.
                lst.Add(new SqlParameter { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_DanhSach", lst);
                return dt;
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException. The outer message names only
                // the procedure, so callers must look at the inner exception to see the database
                // or conversion error.
                throw new Exception("pr_ToTrinh_DanhSach::Error occured.", ex);
            }
        }

        public DataTable DanhSach_byLoaiTaiSan(string maChiNhanh, int idLoaiDonHang, DateTime daTuNgay,
                                               DateTime daDenNgay, int idLoaiTaiSan, string nhanVienXem)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                lst.Add(new SqlParameter { ParameterName = "@idLoaiDonHang", Value = idLoaiDonHang });
                lst.Add(new SqlParameter { ParameterName = "@daTuNgay", Value = daTuNgay });
                lst.Add(new SqlParameter { ParameterName = "@daDenNgay", Value = daDenNgay });
                lst.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                lst.Add(new SqlParameter { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_DanhSach_byLoaiTaiSan", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_DanhSach_byLoaiTaiSan::Error occured.", ex);
            }
        }

        public DataTable DanhSach_ByTrangThai(string maChiNhanh, int idLoaiDonHang, DateTime daTuNgay, DateTime daDenNgay,
                                              int idDMTrangThai)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                lst.Add(new SqlParameter { ParameterName = "@idLoaiDonHang", Value = idLoaiDonHang });
                lst.Add(new SqlParameter { ParameterName = "@daTuNgay", Value = daTuNgay });
                lst.Add(new SqlParameter { ParameterName = "@daDenNgay", Value = daDenNgay });
                lst.Add(new SqlParameter { ParameterName = "@idDMTrangThai", Value = idDMTrangThai });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_DanhSach_ByTrangThai", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_DanhSach_ByTrangThai::Error occured.", ex);
            }
        }

        public DataTable DanhSachTheoLoai(int idLoaiToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idLoaiToTrinh", Value = idLoaiToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_DanhSachTheoLoai", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_DanhSachTheoLoai::Error occured.", ex);
            }
        }

        public DataTable GetChiTiet(int idToTrinh)
        {
            // Created before the try block so that the finally block can dispose it on every path,
            // including a failed Open.
            var scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_ToTrinh_ChiTiet_Get_wToTrinh]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;


            // "GetChiTiet" becomes only the DataTable's TableName. Code that binds or merges by
            // table name will see that name, not a database table name.
            var dtbResult = new DataTable("GetChiTiet");

            // The adapter wraps this same command object, so the parameters added below are the
            // ones Fill sends.
            var sdaSQLDataAdapter = new SqlDataAdapter(scmSQLCommand);

            scmSQLCommand.Connection = m_scoMainConnection;
            try
            {
                // Long SqlParameter constructor: size 4, precision 10, scale 0, an empty source
                // column and DataRowVersion.Proposed. The source-column settings matter only to
                // adapter updates, which this class never performs.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, idToTrinh));

                // Output parameter seeded with the current m_iErrorCode. The value sent out is
                // irrelevant, because the procedure's value replaces it after execution.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                                                              false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Fill leaves a connection that is already open in the open state. The finally
                // block is therefore what closes it, on success and on failure alike.
                m_scoMainConnection.Open();
                sdaSQLDataAdapter.Fill(dtbResult);

                // Output parameter values are filled in only after Fill has read the whole result
                // set, which is why this line must come after Fill and not before it.
                m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;
                // Any non-zero code, for example 3, throws "Stored Procedure
                // 'pr_ToTrinh_ChiTiet_Get_wToTrinh' reported the ErrorCode: 3". The catch below
                // wraps it, so callers see the GetChiTiet message with the error-code message as
                // InnerException.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_Get_wToTrinh' reported the ErrorCode: " +
                                        m_iErrorCode);
                }

                return dtbResult;
            }
            catch (Exception ex)
            {
                // Wraps both database exceptions and the error-code exception thrown above, so
                // every failure reaches the caller as one Exception type.
                throw new Exception("clsToTrinh::GetChiTiet::Error occured.", ex);
            }
            finally
            {
                // Runs after the return as well as after a throw, so every call leaves
                // m_scoMainConnection closed.
                m_scoMainConnection.Close();

                scmSQLCommand.Dispose();
                sdaSQLDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Date-range listing with no branch, type or user filter. Whether daDenNgay is inclusive
        /// is decided inside pr_ToTrinh_DS_ToTrinh_MuaPhuTung, not here.
        /// </summary>
        public DataTable DS_ToTrinh_MuaPhuTung(DateTime daTuNgay, DateTime daDenNgay)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@daTuNgay", Value = daTuNgay });
                lst.Add(new SqlParameter { ParameterName = "@daDenNgay", Value = daDenNgay });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_DS_ToTrinh_MuaPhuTung", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_DS_ToTrinh_MuaPhuTung::Error occured.", ex);
            }
        }

        public DataTable Select_WID_ToTrinh(int iID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_Select_WID_ToTrinh", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_Select_WID_ToTrinh::Error occured.", ex);
            }
        }


        /// <summary>
        /// Same one-parameter shape as Select_WID_ToTrinh, routed to pr_ToTrinh_ChiTiet_MMTBMuaMoi.
        /// </summary>
        public DataTable ChiTiet_MMTBMuaMoi(int iID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_MMTBMuaMoi", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_MMTBMuaMoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// The procedure name pr_ToTrinhChiTiet_In has no underscore between ToTrinh and ChiTiet,
        /// unlike most names in this class. A rename has to keep the exact database spelling.
        /// </summary>
        public DataTable ToTrinhChiTiet_In(int iID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinhChiTiet_In", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinhChiTiet_In::Error occured.", ex);
            }
        }

        /// <summary>
        /// Another by-header reader, using pr_ToTrinh_ChiTiet_Select_ChiTiet_WID_ToTrinh. The
        /// wrapper message repeats that name so failures can be told apart from Select_WID_ToTrinh.
        /// </summary>
        public DataTable Select_ChiTiet_WID_ToTrinh(int iID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_Select_ChiTiet_WID_ToTrinh", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_Select_ChiTiet_WID_ToTrinh::Error occured.", ex);
            }
        }

        public bool Delere_WID_ChungLoai_ID_ToTrinh(int iID_ChungLoai, int iID_ToTrinh)
        {
            var scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_ToTrinh_ChiTiet_Delere_WID_ChungLoai_ID_ToTrinh]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;

            scmSQLCommand.Connection = m_scoMainConnection;
            try
            {
                // Both ids go in as Int with the same fixed size and precision used across this
                // class's command-based methods.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_ChungLoai", SqlDbType.Int, 4, ParameterDirection.Input,
                                                              false, 10, 0, "", DataRowVersion.Proposed, iID_ChungLoai));
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input,
                                                              false, 10, 0, "", DataRowVersion.Proposed, iID_ToTrinh));

                // Ownership rule: if the base class created the connection locally, this method
                // opens it and the finally block closes it. Otherwise the connection belongs to
                // m_cpMainConnectionProvider, must already be open, and is left open for the
                // provider.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // SqlClient refuses to execute a command on a connection that has a pending
                    // local transaction unless the command's Transaction is set. Without this
                    // binding, calls made inside a provider transaction would throw.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        scmSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // The affected-row count is discarded, so callers cannot tell a delete of zero
                // rows from a delete of many.
                scmSQLCommand.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh::Delere_WID_ChungLoai_ID_ToTrinh::Error occured.", ex);
            }
            finally
            {
                // Uses the same condition as the open step, so a connection owned by the provider
                // is never closed here and its transaction stays usable.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scmSQLCommand.Dispose();
            }
        }

        /// <summary>
        /// Lists the orders linked to one ToTrinh id through pr_ToTrinh_DanhSachDonHangDaDat. It
        /// does not touch this object's fields.
        /// </summary>
        public DataTable DanhSachDonHangDaDat(int iID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_DanhSachDonHangDaDat", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_DanhSachDonHangDaDat::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs the update procedure for this object's proposal (iID_ToTrinh) on the caller's
        /// connection and transaction.
        /// </summary>
        public bool Update_WID_ToTrinh()
        {
            // Sends only m_iID_ToTrinh. If that field is still Null, because neither the property
            // nor Insert has set it, the parameter goes out as SQL NULL. Connection and
            // transaction handling match Delere_WID_ChungLoai_ID_ToTrinh, and there is no
            // @iErrorCode check.
            var scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_ToTrinh_Update_WID_ToTrinh]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;

            scmSQLCommand.Connection = m_scoMainConnection;
            try
            {
                // Reads the backing field directly, so the property's non-null guard is not
                // applied at this point.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input,
                                                              false, 10, 0, "", DataRowVersion.Proposed, m_iID_ToTrinh));

                // Same ownership split: the method opens the connection only when it created it
                // locally, and otherwise joins the provider's pending transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        scmSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // The return value true only means no exception occurred; the procedure's effect
                // is not inspected.
                scmSQLCommand.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh::Update_WID_ToTrinh::Error occured.", ex);
            }
            finally
            {
                // Closes only a locally created connection, leaving a provider-owned connection
                // open for the remaining work in its transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scmSQLCommand.Dispose();
            }
        }

        /// <summary>
        /// Calls pr_ToTrinh_Xoa through the helper's non-query path with the id and the editing
        /// employee code, and returns nothing. This object's fields, including m_iID_ToTrinh, are
        /// unchanged afterwards.
        /// </summary>
        public void Xoa(int idToTrinh, string maNV_Sua)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@maNV_Sua", Value = maNV_Sua });
                new clsDB_Helper().ExcuteStoreNonQuery("pr_ToTrinh_Xoa", lst);
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_Xoa::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sets the status in the database only. m_iIddmTrangThai is not updated, so a later
        /// Update() on this object sends the old status back unless SelectOne or the property
        /// refreshes it first.
        /// </summary>
        public void CapNhatTrangThai(int idToTrinh, int idTrangThai)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                new clsDB_Helper().ExcuteStoreNonQuery("pr_ToTrinh_CapNhatTrangThai", lst);
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_CapNhatTrangThai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends idChungLoai, the branch code and the year to the helper's ExecuteScalar under the
        /// name funcSoLuongMuaTheoKeHoach, and converts the single value it returns.
        /// </summary>
        public double SoLuongTheoKeHoachMua(int idChungLoai, string maChiNhanh, int nam)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idChungLoai", Value = idChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                lst.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                var scalar = new clsDB_Helper().ExecuteScalar("funcSoLuongMuaTheoKeHoach", lst);
                // (double)scalar is an unboxing conversion and succeeds only when the boxed value
                // is exactly a double. A DBNull, null, decimal or Single result raises an
                // exception here, which the catch then wraps.
                return (double)scalar;
            }
            catch (Exception ex)
            {
                // Conversion failures and database failures both arrive under this one message;
                // the cause is in InnerException.
                throw new Exception("funcSoLuongMuaTheoKeHoach::Error occured.", ex);
            }
        }

        /// <summary>
        /// Uses ExcuteStore rather than the non-query call, so any result set that
        /// pr_ToTrinh_CapNhatDonGiaTheoDauThau selects is returned to the caller as a DataTable.
        /// </summary>
        public DataTable CapNhatDonGiaTheoDauThau(int idToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_CapNhatDonGiaTheoDauThau", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_CapNhatDonGiaTheoDauThau::Error occured.", ex);
            }
        }

        public DataTable CapNhatDonGia_DonGiaApDung(int idToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_CapNhatDonGia_DonGiaApDung", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_CapNhatDonGia_DonGiaApDung::Error occured.", ex);
            }
        }

        public DataTable ThongTinToTrinh(int idtotrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idtotrinh", Value = idtotrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ThongTinToTrinh", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ThongTinToTrinh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Reads pr_PD_ThietLap_ChucVuDuyet for one branch. It needs no ToTrinh id and is
        /// independent of this object's state.
        /// </summary>
        public DataTable ChucVuDuyet(string machinhanh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                var dt = new clsDB_Helper().ExcuteStore("pr_PD_ThietLap_ChucVuDuyet", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PD_ThietLap_ChucVuDuyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Report query by branch, date range and asset group. Both dates must lie within the SQL
        /// datetime range, as in DanhSach.
        /// </summary>
        public DataTable BaoCaoSuDungThietBi_NhomTS(string Machinhanh, DateTime TuNgay, DateTime DenNgay, int idNhomTS)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh });
                lst.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                lst.Add(new SqlParameter { ParameterName = "@DenNgay", Value = DenNgay });
                lst.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                var dt = new clsDB_Helper().ExcuteStore("pr_BaoCaoSuDungThietBi_NhomTS", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoSuDungThietBi_NhomTS::Error occured.", ex);
            }
        }

        /// <summary>
        /// Reads pr_ToTrinhMua_TheoKeHoach_v2 for a yearly-plan id and a branch. Only this _v2
        /// procedure is called from this class.
        /// </summary>
        public DataTable ToTrinhMua_TheoKeHoach_v2(int idKehoachNam, string machinhanh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idKehoachNam", Value = idKehoachNam });
                lst.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinhMua_TheoKeHoach_v2", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinhMua_TheoKeHoach_v2::Error occured.", ex);
            }
        }

        public DataTable ToTrinhMua_TheoHanMuc(int idHanMuc, string machinhanh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                lst.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinhMua_TheoHanMuc", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinhMua_TheoHanMuc::Error occured.", ex);
            }
        }
        public DataTable ToTrinhMua_TheoHanMuc_ChiTietChungLoai(int idHanMuc, string machinhanh, int idNhomTS)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                lst.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                lst.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinhMua_TheoHanMuc_ChiTietChungLoai", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinhMua_TheoHanMuc_ChiTietChungLoai::Error occured.", ex);
            }
        }

        public DataTable TyGia(int idLoaiDonGia)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
                var dt = new clsDB_Helper().ExcuteStore("pr_TyGia", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TyGia::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends only the id. Whatever value pr_ToTrinh_Update_CanCu stores is produced on the
        /// database side, not taken from m_sCanCu.
        /// </summary>
        public DataTable Update_CanCu(int idToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_Update_CanCu", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_Update_CanCu::Error occured.", ex);
            }
        }

        /// <summary>
        /// isHopDong is inferred as Bit, so true is sent as 1 and false as 0. The local fields are
        /// not changed.
        /// </summary>
        public DataTable UpdateisHopDong(int ID_ToTrinh, bool isHopDong)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@isHopDong", Value = isHopDong });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_UpdateisHopDong", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_UpdateisHopDong::Error occured.", ex);
            }
        }

        /// <summary>
        /// Adds one detail row with 13 inputs. Every date must fall within the SQL datetime range,
        /// because plain DateTime values cannot carry NULL. Dates that do not apply still have to
        /// be given some in-range value.
        /// </summary>
        public DataTable ToTrinh_ChiTiet_ThemMoi(int ID_ToTrinh, int ID_ChungLoai, int ID_HangMuc, double SoLuong,
                                                 double DonGia, string GhiChu, int ID_NhaCC, int ThoiGianThue,
                                                 DateTime NgayThueDuKien, DateTime NgayTraDuKien,
                                                 DateTime CungCapDuKien_TuNgay, DateTime CungCapDuKien_DenNgay,
                                                 int ID_DMLoaiDonGia)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@ID_ChungLoai", Value = ID_ChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@ID_HangMuc", Value = ID_HangMuc });
                // double is inferred as SQL float. For example, SoLuong 2.5 and DonGia 1200000
                // travel as float, and any rounding to the column's type happens in the database.
                lst.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                lst.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                // A null GhiChu leaves the parameter's Value null, so it is omitted from the call
                // rather than sent as NULL.
                lst.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                lst.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });
                lst.Add(new SqlParameter { ParameterName = "@ThoiGianThue", Value = ThoiGianThue });
                lst.Add(new SqlParameter { ParameterName = "@NgayThueDuKien", Value = NgayThueDuKien });
                lst.Add(new SqlParameter { ParameterName = "@NgayTraDuKien", Value = NgayTraDuKien });
                lst.Add(new SqlParameter { ParameterName = "@CungCapDuKien_TuNgay", Value = CungCapDuKien_TuNgay });
                lst.Add(new SqlParameter { ParameterName = "@CungCapDuKien_DenNgay", Value = CungCapDuKien_DenNgay });
                lst.Add(new SqlParameter { ParameterName = "@ID_DMLoaiDonGia", Value = ID_DMLoaiDonGia });
                // The returned table is whatever pr_ToTrinh_ChiTiet_ThemMoi selects. A new detail
                // id, if the caller needs one, can only come from those rows.
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_ThemMoi", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_ThemMoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Seven-field detail insert with no dates, so it is not subject to the datetime range
        /// limits of the rental and machine variants.
        /// </summary>
        public DataTable ChiTiet_ThemMoi_TTMuaPhuTung(int ID_ToTrinh, int ID_ChungLoai, double SoLuong, double DonGia,
                                                      string GhiChu, int ID_NhaCC, int ID_DMLoaiDonGia)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@ID_ChungLoai", Value = ID_ChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                lst.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                lst.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                lst.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });
                lst.Add(new SqlParameter { ParameterName = "@ID_DMLoaiDonGia", Value = ID_DMLoaiDonGia });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_ThemMoi_TTMuaPhuTung", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_ThemMoi_TTMuaPhuTung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Ten-field detail insert carrying the rental fields. NgayThueDuKien and NgayTraDuKien
        /// must both be in the datetime range; no ordering between them is checked here.
        /// </summary>
        public DataTable ChiTiet_ThemMoi_TTThue(int ID_ToTrinh, int ID_ChungLoai, double SoLuong, double DonGia,
                                                string GhiChu, int ID_NhaCC, int ThoiGianThue,
                                                DateTime NgayThueDuKien, DateTime NgayTraDuKien, int ID_DMLoaiDonGia)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@ID_ChungLoai", Value = ID_ChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                lst.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                lst.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                lst.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });
                lst.Add(new SqlParameter { ParameterName = "@ThoiGianThue", Value = ThoiGianThue });
                lst.Add(new SqlParameter { ParameterName = "@NgayThueDuKien", Value = NgayThueDuKien });
                lst.Add(new SqlParameter { ParameterName = "@NgayTraDuKien", Value = NgayTraDuKien });
                lst.Add(new SqlParameter { ParameterName = "@ID_DMLoaiDonGia", Value = ID_DMLoaiDonGia });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_ThemMoi_TTThue", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_ThemMoi_TTThue::Error occured.", ex);
            }
        }

        /// <summary>
        /// Detail insert with no DonGia, no ID_NhaCC and no price type. It carries ThoiGianThue and
        /// the CungCapDuKien window, both of whose dates must be valid SQL datetimes.
        /// </summary>
        public DataTable ChiTiet_ThemMoi_TTMuaMMTB(int ID_ToTrinh, int ID_ChungLoai, double SoLuong, string GhiChu,
                                                   int ThoiGianThue, DateTime CungCapDuKien_TuNgay,
                                                   DateTime CungCapDuKien_DenNgay)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@ID_ChungLoai", Value = ID_ChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                lst.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                lst.Add(new SqlParameter { ParameterName = "@ThoiGianThue", Value = ThoiGianThue });
                lst.Add(new SqlParameter { ParameterName = "@CungCapDuKien_TuNgay", Value = CungCapDuKien_TuNgay });
                lst.Add(new SqlParameter { ParameterName = "@CungCapDuKien_DenNgay", Value = CungCapDuKien_DenNgay });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_ThemMoi_TTMuaMMTB", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_ThemMoi_TTMuaMMTB::Error occured.", ex);
            }
        }

        public DataTable ChiTiet_CapNhat_TTMuaPhuTung(int id, int ID_ChungLoai, double SoLuong, double DonGia,
                                                      string GhiChu, int ID_NhaCC, int ID_DMLoaiDonGia)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@id", Value = id });
                lst.Add(new SqlParameter { ParameterName = "@ID_ChungLoai", Value = ID_ChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                lst.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                lst.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                lst.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });
                lst.Add(new SqlParameter { ParameterName = "@ID_DMLoaiDonGia", Value = ID_DMLoaiDonGia });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_CapNhat_TTMuaPhuTung", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_CapNhat_TTMuaPhuTung::Error occured.", ex);
            }
        }

        public DataTable ChiTiet_CapNhat_TTThue(int ID, int ID_ChungLoai, double SoLuong, double DonGia, string GhiChu,
                                                int ID_NhaCC, int ThoiGianThue, DateTime NgayThueDuKien,
                                                DateTime NgayTraDuKien, int idLoaiDonGia)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID", Value = ID });
                lst.Add(new SqlParameter { ParameterName = "@ID_ChungLoai", Value = ID_ChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                lst.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                lst.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                lst.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });
                lst.Add(new SqlParameter { ParameterName = "@ThoiGianThue", Value = ThoiGianThue });
                lst.Add(new SqlParameter { ParameterName = "@NgayThueDuKien", Value = NgayThueDuKien });
                lst.Add(new SqlParameter { ParameterName = "@NgayTraDuKien", Value = NgayTraDuKien });
                lst.Add(new SqlParameter { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_CapNhat_TTThue", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_CapNhat_TTThue::Error occured.", ex);
            }
        }

        public DataTable ChiTiet_CapNhat_TTMuaMMTB(int ID, int ID_ChungLoai, double SoLuong, string GhiChu,
                                                   DateTime CungCapDuKien_TuNgay, DateTime CungCapDuKien_DenNgay)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID", Value = ID });
                lst.Add(new SqlParameter { ParameterName = "@ID_ChungLoai", Value = ID_ChungLoai });
                lst.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                lst.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                lst.Add(new SqlParameter { ParameterName = "@CungCapDuKien_TuNgay", Value = CungCapDuKien_TuNgay });
                lst.Add(new SqlParameter { ParameterName = "@CungCapDuKien_DenNgay", Value = CungCapDuKien_DenNgay });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_CapNhat_TTMuaMMTB", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_CapNhat_TTMuaMMTB::Error occured.", ex);
            }
        }

        public DataTable VanBanNoiBo_ThongTin_LayKyHieu_TheoidVanBan(int idVanBan)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idVanBan", Value = idVanBan });
                var dt = new clsDB_Helper().ExcuteStore("pr_VanBanNoiBo_ThongTin_LayKyHieu_TheoidVanBan", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_VanBanNoiBo_ThongTin_LayKyHieu_TheoidVanBan::Error occured.", ex);
            }
        }

        /// <summary>
        /// Links a ToTrinh to a document id in the database only. m_iIdVanBan_VPS on this object is
        /// left as it was, so a later Update() sends the older value.
        /// </summary>
        public DataTable UpDate_idVanBan_VPS(int idToTrinh, int idVanBan)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@idVanBan", Value = idVanBan });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_UpDate_idVanBan_VPS", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_UpDate_idVanBan_VPS::Error occured.", ex);
            }
        }

        /// <summary>
        /// idToTrinh is a string here and is inferred as NVarChar, unlike the int ids elsewhere.
        /// thutuduyet travels as Int alongside the table-name string.
        /// </summary>
        public DataTable ToTrinh_ID_Duyet(string idToTrinh, string TenBangThongTin, int thutuduyet)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@TenBangThongTin", Value = TenBangThongTin });
                lst.Add(new SqlParameter { ParameterName = "@thutuduyet", Value = thutuduyet });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ID_Duyet", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ID_Duyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Records an approval step with status, row id, approving employee and time. ThoiGianDuyet
        /// must be within the SQL datetime range.
        /// </summary>
        public DataTable UpdateThongTinDuyet(int ID_ToTrinh, int iddmTrangThai, int id, string NhanVienDuyet,
                                             DateTime ThoiGianDuyet)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                lst.Add(new SqlParameter { ParameterName = "@id", Value = id });
                lst.Add(new SqlParameter { ParameterName = "@NhanVienDuyet", Value = NhanVienDuyet });
                lst.Add(new SqlParameter { ParameterName = "@ThoiGianDuyet", Value = ThoiGianDuyet });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_UpdateThongTinDuyet", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_UpdateThongTinDuyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Approval-cancel counterpart of UpdateThongTinDuyet. It sends no employee or time, only
        /// the ToTrinh id, the status and the row id.
        /// </summary>
        public DataTable UpdateThongTinHuyDuyet(int ID_ToTrinh, int iddmTrangThai, int id)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                lst.Add(new SqlParameter { ParameterName = "@id", Value = id });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_UpdateThongTinHuyDuyet", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_UpdateThongTinHuyDuyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends the ToTrinh id and a status to pr_ToTrinh_UpdateThongTinDangLap. m_iIddmTrangThai
        /// here is not refreshed.
        /// </summary>
        public DataTable UpdateThongTinDangLap(int ID_ToTrinh, int iddmTrangThai)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_UpdateThongTinDangLap", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_UpdateThongTinDangLap::Error occured.", ex);
            }
        }

        public DataTable VanPhongSo_VanBanNoiBo_SelectOne(int isVanBan)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@isVanBan", Value = isVanBan });
                var dt = new clsDB_Helper().ExcuteStore("pr_VanPhongSo_VanBanNoiBo_SelectOne", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_VanPhongSo_VanBanNoiBo_SelectOne::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lets pr_ToTrinh_UpdateSoToTrinh work on the number in the database. m_sSoToTrinh keeps
        /// its old value until SelectOne is called again.
        /// </summary>
        public DataTable UpdateSoToTrinh(int ID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_UpdateSoToTrinh", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_UpdateSoToTrinh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lists approval entries by information-table name, ToTrinh type and branch. All three are
        /// plain inferred parameters.
        /// </summary>
        public DataTable DanhSachDuyet(string BangThongTin, int ID_LoaiToTrinh, string MaChiNhanh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@BangThongTin", Value = BangThongTin });
                lst.Add(new SqlParameter { ParameterName = "@ID_LoaiToTrinh", Value = ID_LoaiToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                var dt = new clsDB_Helper().ExcuteStore("pr_DanhSachDuyet", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachDuyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// The id is passed as a string together with the table name, matching the string id used
        /// by ToTrinh_ID_Duyet.
        /// </summary>
        public DataTable XoaDanhSachDuyet(string ID_ThongTin, string TenBangThongTin)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ThongTin", Value = ID_ThongTin });
                lst.Add(new SqlParameter { ParameterName = "@TenBangThongTin", Value = TenBangThongTin });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_XoaDanhSachDuyet", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_XoaDanhSachDuyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Reads a spare-part total by header id through pr_ToTrinh_ChiTiet_TongTienPhuTung. The
        /// result is returned as a table, not as a scalar.
        /// </summary>
        public DataTable TongTienPhuTung(int ID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_TongTienPhuTung", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_TongTienPhuTung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Checks stock for one asset group through pr_ToTrinh_CheckSLMMTBTrongKho. No ToTrinh id
        /// is involved.
        /// </summary>
        public DataTable CheckSLMMTBTrongKho(int idnhomTS)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@idnhomTS", Value = idnhomTS });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_CheckSLMMTBTrongKho", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_CheckSLMMTBTrongKho::Error occured.", ex);
            }
        }

        /// <summary>
        /// Loads the header row into the fields. Reading m_iID_ToTrinh.Value throws
        /// SqlNullValueException when the id is Null, and since this method has no try block, that
        /// exception reaches the caller unwrapped.
        /// </summary>
        public override DataTable SelectOne()
        {
            DataTable dt = ToTrinh_SelectOne(m_iID_ToTrinh.Value);
            // With zero rows, the fields are left exactly as they were and the empty table is
            // returned. Callers must check Rows.Count to detect a missing id.
            if (dt.Rows.Count > 0)
            {
                // Only the first row is used; any further rows the procedure returns are ignored.
                DataRow r = dt.Rows[0];
                // DBNull becomes SqlInt32.Null by writing the field directly, which bypasses the
                // property setter that would reject Null. The (int) cast requires the column to
                // arrive boxed as int.
                m_iIddmLoaiDonHang = r["iddmloaidonhang"] == DBNull.Value ? SqlInt32.Null : (int)r["iddmloaidonhang"];
                m_iID_LoaiTaiSan = r["id_loaitaisan"] == DBNull.Value ? SqlInt32.Null : (int)r["id_loaitaisan"];
                // String columns go through ToString, so DBNull becomes an empty string rather
                // than SqlString.Null.
                m_sSoToTrinh = r["sototrinh"].ToString();
                m_sTenToTrinh = r["tentotrinh"].ToString();
                // ngaylap goes through the same DBNull check, and the (DateTime) cast requires a
                // datetime-typed column.
                m_daNgayLap = r["ngaylap"] == DBNull.Value ? SqlDateTime.Null : (DateTime)r["ngaylap"];
                m_sMaChiNhanh_Gui = r["machinhanh_gui"].ToString();
                m_sNguoiTao = r["nguoitao"].ToString();
                m_iIddmTrangThai = r["iddmtrangthai"] == DBNull.Value ? SqlInt32.Null : (int)r["iddmtrangthai"];
                m_sNoiDung = r["noidung"].ToString();
                // m_daNgayTao, m_bTonTai, m_sNguoiSua, m_daNgaySua and m_iIdVanBan_VPS are not
                // read here. They keep their earlier values, which a later Update() then sends.
                m_sCanCu = r["cancu"].ToString();
            }
            return dt;
        }

        /// <summary>
        /// The reader behind SelectOne. The column names read there (iddmloaidonhang, sototrinh and
        /// the rest) must match what pr_ToTrinh_SelectOne returns.
        /// </summary>
        public DataTable ToTrinh_SelectOne(int iID_ToTrinh)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_SelectOne", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_SelectOne::Error occured.", ex);
            }
        }

        public DataTable ToTrinh_Insert(int iiddmLoaiDonHang, int iID_LoaiTaiSan, string sSoToTrinh, string sTenToTrinh,
                                        DateTime daNgayLap, string sMaChiNhanh_Gui, string sNguoiTao, DateTime daNgayTao,
                                        int iiddmTrangThai, string sNoiDung, bool bTonTai, string sCanCu)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iiddmLoaiDonHang", Value = iiddmLoaiDonHang });
                lst.Add(new SqlParameter { ParameterName = "@iID_LoaiTaiSan", Value = iID_LoaiTaiSan });
                lst.Add(new SqlParameter { ParameterName = "@sSoToTrinh", Value = sSoToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@sTenToTrinh", Value = sTenToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@daNgayLap", Value = daNgayLap });
                lst.Add(new SqlParameter { ParameterName = "@sMaChiNhanh_Gui", Value = sMaChiNhanh_Gui });
                lst.Add(new SqlParameter { ParameterName = "@sNguoiTao", Value = sNguoiTao });
                // daNgayTao and daNgayLap are both inferred as SQL datetime here, whereas Insert()
                // sends daNgayLap as smalldatetime.
                lst.Add(new SqlParameter { ParameterName = "@daNgayTao", Value = daNgayTao });
                lst.Add(new SqlParameter { ParameterName = "@iiddmTrangThai", Value = iiddmTrangThai });
                lst.Add(new SqlParameter { ParameterName = "@sNoiDung", Value = sNoiDung });
                lst.Add(new SqlParameter { ParameterName = "@bTonTai", Value = bTonTai });
                lst.Add(new SqlParameter { ParameterName = "@sCanCu", Value = sCanCu });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_Insert", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_Insert::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends six values to pr_ToTrinh_Update, while Update() sends sixteen inputs to the same
        /// procedure. Whatever this call leaves out is up to the procedure's defaults.
        /// </summary>
        public DataTable ToTrinh_Update(int iID_ToTrinh, string sTenToTrinh, DateTime daNgayLap, string sNoiDung,
                                        string sNguoiSua, DateTime daNgaySua)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@sTenToTrinh", Value = sTenToTrinh });
                lst.Add(new SqlParameter { ParameterName = "@daNgayLap", Value = daNgayLap });
                lst.Add(new SqlParameter { ParameterName = "@sNoiDung", Value = sNoiDung });
                lst.Add(new SqlParameter { ParameterName = "@sNguoiSua", Value = sNguoiSua });
                lst.Add(new SqlParameter { ParameterName = "@daNgaySua", Value = daNgaySua });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_Update", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_Update::Error occured.", ex);
            }
        }

        public DataTable ToTrinh_ChiTiet_SelectOne(int iID)
        {
            try
            {
                var lst = new List<SqlParameter>();
                lst.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                var dt = new clsDB_Helper().ExcuteStore("pr_ToTrinh_ChiTiet_SelectOne", lst);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_ChiTiet_SelectOne::Error occured.", ex);
            }
        }


        #region Constructors

        /// <summary>
        /// Sets nothing itself, so every m_ field starts in the Null default state of its SqlTypes
        /// struct until a property, SelectOne or Insert fills it.
        /// </summary>
        public clsToTrinh()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>Insert a ToTrinh</summary>
        public override bool Insert()
        {
            // Sends all fifteen field values as typed inputs, and any field still Null goes out as
            // SQL NULL. The method opens and closes m_scoMainConnection without the local/provider
            // check and without a transaction.
            var scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_ToTrinh_Insert]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;

            scmSQLCommand.Connection = m_scoMainConnection;
            try
            {
                // SqlTypes values such as SqlInt32 are accepted directly as parameter values, and
                // their Null state becomes a database NULL.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iiddmLoaiDonHang", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iIddmLoaiDonHang));

                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iID_LoaiTaiSan));

                // Declared size 50. A longer m_sSoToTrinh is cut to 50 characters by the parameter
                // before it reaches the procedure.
                scmSQLCommand.Parameters.Add(new SqlParameter("@sSoToTrinh", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sSoToTrinh));

                // Declared size 200 for the title. As with the other NVarChar inputs, a longer
                // value is truncated to that size.
                scmSQLCommand.Parameters.Add(new SqlParameter("@sTenToTrinh", SqlDbType.NVarChar, 200,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sTenToTrinh));

                // Typed SmallDateTime, which has minute precision and a range of 1900-01-01 to
                // 2079-06-06. A daNgayLap outside that range fails, and seconds are rounded to the
                // nearest minute.
                scmSQLCommand.Parameters.Add(new SqlParameter("@daNgayLap", SqlDbType.SmallDateTime, 3,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_daNgayLap));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_Gui", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sMaChiNhanh_Gui));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sNguoiTao));

                // daNgayTao is sent as DateTime, which has a wider range and finer precision than
                // the smalldatetime used for daNgayLap.
                scmSQLCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_daNgayTao));

                scmSQLCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iIddmTrangThai));

                // Declared size 500, so a longer content string is cut to 500 characters.
                scmSQLCommand.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 500,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sNoiDung));

                // m_bTonTai is never set by SelectOne or by the constructor. Unless the property
                // has been assigned, it goes out as NULL.
                scmSQLCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input,
                                                              false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));

                // Sends the modifier fields even on insert. When they have not been set, they
                // arrive as NULL.
                scmSQLCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sNguoiSua));

                scmSQLCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_daNgaySua));

                // A document id that was never assigned goes out as NULL.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iidVanBan_VPS", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iIdVanBan_VPS));

                // Size -1 makes this nvarchar(max), so m_sCanCu is not truncated, unlike the
                // fixed-size text inputs above.
                scmSQLCommand.Parameters.Add(new SqlParameter("@sCanCu", SqlDbType.NVarChar, -1,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sCanCu));

                // Output parameter. The incoming m_iID_ToTrinh is only its seed, and the
                // procedure's value replaces it after execution.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4,
                                                              ParameterDirection.Output, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iID_ToTrinh));

                // Receives the procedure's status. Its value is checked only after ExecuteNonQuery
                // has returned.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                                                              false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Opened unconditionally. This method and the finally block together manage the
                // connection's lifetime for this call.
                m_scoMainConnection.Open();
                scmSQLCommand.ExecuteNonQuery();

                // An output parameter whose Value was set with an SqlTypes value comes back as
                // that SqlTypes type, and the cast relies on this. The assignment happens before
                // the error-code check, so even a failed insert overwrites m_iID_ToTrinh.
                m_iID_ToTrinh = (SqlInt32)scmSQLCommand.Parameters["@iID_ToTrinh"].Value;
                m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;
                // A code of 2, for example, throws "Stored Procedure 'pr_ToTrinh_Insert' reported
                // the ErrorCode: 2". The catch wraps it under the Insert message, and
                // m_iID_ToTrinh has already been replaced by then.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_ToTrinh_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh::Insert::Error occured.", ex);
            }
            finally
            {
                // Always closes the connection, even one the provider owns, so work that follows
                // on the same connection must reopen it.
                m_scoMainConnection.Close();

                scmSQLCommand.Dispose();
            }
        }

        /// <summary>Update a ToTrinh</summary>
        public override bool Update()
        {
            // Keyed by m_iID_ToTrinh, it sends every other field as well. Values not loaded by
            // SelectOne, or never set, overwrite the row with what this object holds, NULL
            // included.
            var scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_ToTrinh_Update]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;

            scmSQLCommand.Connection = m_scoMainConnection;
            try
            {
                // The key comes from the backing field. If it is Null, the procedure receives NULL
                // as the id.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input,
                                                              false, 10, 0, "", DataRowVersion.Proposed,
                                                              m_iID_ToTrinh));

                scmSQLCommand.Parameters.Add(new SqlParameter("@iiddmLoaiDonHang", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iIddmLoaiDonHang));

                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iID_LoaiTaiSan));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sSoToTrinh", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sSoToTrinh));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sTenToTrinh", SqlDbType.NVarChar, 200,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sTenToTrinh));

                // The same smalldatetime range and minute rounding as in Insert apply to daNgayLap
                // on update.
                scmSQLCommand.Parameters.Add(new SqlParameter("@daNgayLap", SqlDbType.SmallDateTime, 3,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_daNgayLap));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_Gui", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sMaChiNhanh_Gui));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sNguoiTao));

                scmSQLCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_daNgayTao));

                scmSQLCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iIddmTrangThai));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 500,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sNoiDung));

                scmSQLCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input,
                                                              false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));

                // Carries the modifier and modification time. These are not stamped automatically;
                // the caller must set sNguoiSua and daNgaySua beforehand.
                scmSQLCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sNguoiSua));

                scmSQLCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_daNgaySua));

                scmSQLCommand.Parameters.Add(new SqlParameter("@iidVanBan_VPS", SqlDbType.Int, 4,
                                                              ParameterDirection.Input, false, 10, 0, "",
                                                              DataRowVersion.Proposed, m_iIdVanBan_VPS));

                scmSQLCommand.Parameters.Add(new SqlParameter("@sCanCu", SqlDbType.NVarChar, -1,
                                                              ParameterDirection.Input, false, 0, 0, "",
                                                              DataRowVersion.Proposed, m_sCanCu));

                // The only check of the outcome. Rows-affected is not inspected, so an id that
                // matches nothing succeeds unless the procedure sets a non-zero code.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                                                              false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                scmSQLCommand.ExecuteNonQuery();

                // Read after ExecuteNonQuery has completed, and then compared against zero in the
                // check below.
                m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_ToTrinh_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh::Update::Error occured.", ex);
            }
            finally
            {
                // Closes the connection unconditionally, as Insert does, whatever
                // m_bMainConnectionIsCreatedLocal says.
                m_scoMainConnection.Close();

                scmSQLCommand.Dispose();
            }
        }

        /// <summary>Delete a ToTrinh</summary>
        public override bool Delete()
        {
            // Keyed only on m_iID_ToTrinh. The fields are not reset afterwards, so the object
            // still holds the deleted row's values and key.
            var scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_ToTrinh_Delete]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;

            scmSQLCommand.Connection = m_scoMainConnection;
            try
            {
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input,
                                                              false, 10, 0, "", DataRowVersion.Proposed,
                                                              m_iID_ToTrinh));

                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                                                              false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                // Any SqlException from the delete skips the error-code read and is wrapped by the
                // catch below.
                scmSQLCommand.ExecuteNonQuery();

                // A non-zero code turns into a thrown exception, which the catch below rewraps
                // under the Delete message.
                m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_ToTrinh_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh::Delete::Error occured.", ex);
            }
            finally
            {
                // Closing happens in finally so that a failed delete does not leave the connection
                // open.
                m_scoMainConnection.Close();

                scmSQLCommand.Dispose();
            }
        }

        /// <summary>Select all Records from a ToTrinh</summary>
        public override DataTable SelectAll()
        {
            // Same Fill-then-check pattern as GetChiTiet, with no input parameters and a result
            // table named "ToTrinh".
            var scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_ToTrinh_SelectAll]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;


            var dtbResult = new DataTable("ToTrinh");

            var sdaSQLDataAdapter = new SqlDataAdapter(scmSQLCommand);

            scmSQLCommand.Connection = m_scoMainConnection;
            try
            {
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output,
                                                              false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                // The connection is opened first, so Fill does not close it; the finally block
                // closes it after the output code has been read.
                sdaSQLDataAdapter.Fill(dtbResult);

                // Output values are available only after Fill has consumed the result set, so this
                // read has to follow it.
                m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_ToTrinh_SelectAll' reported the ErrorCode: " +
                                        m_iErrorCode);
                }

                return dtbResult;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh::SelectAll::Error occured.", ex);
            }
            finally
            {
                m_scoMainConnection.Close();

                scmSQLCommand.Dispose();
                sdaSQLDataAdapter.Dispose();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The key used by SelectOne, Update, Delete and Update_WID_ToTrinh. Insert also overwrites
        /// it from the procedure's output.
        /// </summary>
        public SqlInt32 iID_ToTrinh
        {
            get { return m_iID_ToTrinh; }
            // Assigning SqlInt32.Null throws ArgumentOutOfRangeException, while assigning 42
            // stores it through the implicit int conversion. The property therefore cannot clear
            // the key.
            set
            {
                SqlInt32 param_iID_ToTrinh = value;
                if (param_iID_ToTrinh.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iID_ToTrinh", "iID_ToTrinh can't be NULL"));
                }
                m_iID_ToTrinh = value;
            }
        }

        /// <summary>
        /// The setter rejects Null, yet SelectOne can still store Null directly in the field when
        /// the column is DBNull, so the getter may return Null.
        /// </summary>
        public SqlInt32 iIddmLoaiDonHang
        {
            get { return m_iIddmLoaiDonHang; }
            set
            {
                SqlInt32 param_iIddmLoaiDonHang = value;
                if (param_iIddmLoaiDonHang.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iIddmLoaiDonHang", "iIddmLoaiDonHang can't be NULL"));
                }
                m_iIddmLoaiDonHang = value;
            }
        }

        /// <summary>
        /// Same guard as the other setters: only a value that is not Null is stored, and there is
        /// no range check.
        /// </summary>
        public SqlInt32 iID_LoaiTaiSan
        {
            get { return m_iID_LoaiTaiSan; }
            set
            {
                SqlInt32 param_iID_LoaiTaiSan = value;
                if (param_iID_LoaiTaiSan.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iID_LoaiTaiSan", "iID_LoaiTaiSan can't be NULL"));
                }
                m_iID_LoaiTaiSan = value;
            }
        }

        /// <summary>
        /// Only Null is rejected. Empty strings pass, and Insert or Update cut anything past 50
        /// characters.
        /// </summary>
        public SqlString sSoToTrinh
        {
            get { return m_sSoToTrinh; }
            set
            {
                SqlString param_sSoToTrinh = value;
                if (param_sSoToTrinh.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sSoToTrinh", "sSoToTrinh can't be NULL"));
                }
                m_sSoToTrinh = value;
            }
        }

        /// <summary>
        /// Values pass through unchecked apart from Null and are later sent with a declared size of
        /// 200.
        /// </summary>
        public SqlString sTenToTrinh
        {
            get { return m_sTenToTrinh; }
            set
            {
                SqlString param_sTenToTrinh = value;
                if (param_sTenToTrinh.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sTenToTrinh", "sTenToTrinh can't be NULL"));
                }
                m_sTenToTrinh = value;
            }
        }

        /// <summary>
        /// The guard checks only for Null, not for range. A date that is fine here can still fail
        /// as smalldatetime when Insert or Update runs.
        /// </summary>
        public SqlDateTime daNgayLap
        {
            get { return m_daNgayLap; }
            set
            {
                SqlDateTime param_daNgayLap = value;
                if (param_daNgayLap.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("daNgayLap", "daNgayLap can't be NULL"));
                }
                m_daNgayLap = value;
            }
        }

        /// <summary>
        /// The branch code is sent with a declared size of 50 by Insert and Update.
        /// </summary>
        public SqlString sMaChiNhanh_Gui
        {
            get { return m_sMaChiNhanh_Gui; }
            set
            {
                SqlString param_sMaChiNhanh_Gui = value;
                if (param_sMaChiNhanh_Gui.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sMaChiNhanh_Gui", "sMaChiNhanh_Gui can't be NULL"));
                }
                m_sMaChiNhanh_Gui = value;
            }
        }

        /// <summary>
        /// The creator is stored as given and sent by both Insert and Update, so editing it changes
        /// the row's creator on update.
        /// </summary>
        public SqlString sNguoiTao
        {
            get { return m_sNguoiTao; }
            set
            {
                SqlString param_sNguoiTao = value;
                if (param_sNguoiTao.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sNguoiTao", "sNguoiTao can't be NULL"));
                }
                m_sNguoiTao = value;
            }
        }

        /// <summary>
        /// Sent as SQL datetime, so a value before 1753 is accepted here but rejected by the
        /// database call.
        /// </summary>
        public SqlDateTime daNgayTao
        {
            get { return m_daNgayTao; }
            set
            {
                SqlDateTime param_daNgayTao = value;
                if (param_daNgayTao.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("daNgayTao", "daNgayTao can't be NULL"));
                }
                m_daNgayTao = value;
            }
        }

        /// <summary>
        /// CapNhatTrangThai and the approval methods change the status only in the database.
        /// Callers that keep this object must refresh this value before calling Update().
        /// </summary>
        public SqlInt32 iIddmTrangThai
        {
            get { return m_iIddmTrangThai; }
            set
            {
                SqlInt32 param_iIddmTrangThai = value;
                if (param_iIddmTrangThai.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iIddmTrangThai", "iIddmTrangThai can't be NULL"));
                }
                m_iIddmTrangThai = value;
            }
        }

        /// <summary>
        /// Stored without a length check; Insert and Update cut it to 500 characters.
        /// </summary>
        public SqlString sNoiDung
        {
            get { return m_sNoiDung; }
            set
            {
                SqlString param_sNoiDung = value;
                if (param_sNoiDung.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sNoiDung", "sNoiDung can't be NULL"));
                }
                m_sNoiDung = value;
            }
        }

        /// <summary>
        /// Only SqlBoolean.Null is refused. SelectOne never fills this field, so it holds only what
        /// was assigned here.
        /// </summary>
        public SqlBoolean bTonTai
        {
            get { return m_bTonTai; }
            set
            {
                SqlBoolean param_bTonTai = value;
                if (param_bTonTai.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("bTonTai", "bTonTai can't be NULL"));
                }
                m_bTonTai = value;
            }
        }

        /// <summary>
        /// Only this setter or a previously assigned value supplies the modifier; SelectOne does
        /// not read it.
        /// </summary>
        public SqlString sNguoiSua
        {
            get { return m_sNguoiSua; }
            set
            {
                SqlString param_sNguoiSua = value;
                if (param_sNguoiSua.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sNguoiSua", "sNguoiSua can't be NULL"));
                }
                m_sNguoiSua = value;
            }
        }

        /// <summary>
        /// Like sNguoiSua, it is not loaded by SelectOne, so it must be set before Update() to
        /// record the change time.
        /// </summary>
        public SqlDateTime daNgaySua
        {
            get { return m_daNgaySua; }
            set
            {
                SqlDateTime param_daNgaySua = value;
                if (param_daNgaySua.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("daNgaySua", "daNgaySua can't be NULL"));
                }
                m_daNgaySua = value;
            }
        }

        /// <summary>
        /// UpDate_idVanBan_VPS does not touch this field. Only this setter fills it.
        /// </summary>
        public SqlInt32 iIdVanBan_VPS
        {
            get { return m_iIdVanBan_VPS; }
            set
            {
                SqlInt32 param_iIdVanBan_VPS = value;
                if (param_iIdVanBan_VPS.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iIdVanBan_VPS", "iIdVanBan_VPS can't be NULL"));
                }
                m_iIdVanBan_VPS = value;
            }
        }

        /// <summary>
        /// No size limit applies here or in Insert and Update, which send it as nvarchar(max).
        /// </summary>
        public SqlString sCanCu
        {
            get { return m_sCanCu; }
            set
            {
                SqlString param_sCanCu = value;
                if (param_sCanCu.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sCanCu", "sCanCu can't be NULL"));
                }
                m_sCanCu = value;
            }
        }

        #endregion

        #region Private & Internal Fields

        /// <summary>
        /// Backing store shared by the properties, SelectOne, Insert, Update, Delete and
        /// Update_WID_ToTrinh. Every field starts in its Null state.
        /// </summary>
        private SqlBoolean m_bTonTai;
        private SqlDateTime m_daNgayLap;
        private SqlDateTime m_daNgaySua;
        private SqlDateTime m_daNgayTao;
        private SqlInt32 m_iID_ToTrinh;
        private SqlInt32 m_iIddmLoaiDonHang;
        private SqlInt32 m_iIddmTrangThai;
        private SqlInt32 m_iIdVanBan_VPS;
        private SqlInt32 m_iID_LoaiTaiSan;
        private SqlString m_sNguoiSua;
        private SqlString m_sCanCu;
        private SqlString m_sTenToTrinh;
        private SqlString m_sSoToTrinh;
        private SqlString m_sMaChiNhanh_Gui;
        private SqlString m_sNoiDung;
        private SqlString m_sNguoiTao;

        #endregion
    }
}
