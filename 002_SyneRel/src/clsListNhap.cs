/*
 * Wraps the stored procedures behind receipt lists, their detail lines and related proposal data,
 * one method per procedure. Every method builds a fresh list of named SqlParameter objects from
 * its arguments and creates a new clsDB_Helper. It then passes the procedure name and the list to
 * ExcuteStore and returns the resulting DataTable unchanged, so reads, inserts, updates and
 * deletes all come back as tables shaped by the procedure. No state is kept between calls, and no
 * method uses connection or transaction fields from the base class. As a result, steps such as
 * inserting a header and then its detail lines are not grouped in one transaction by this code.
 * Any exception is rethrown wrapped, with the procedure name in the message and the original as
 * InnerException.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// Truy xuất dữ liệu bảng ListNhap
    /// </summary>
    public class clsListNhap : clsDBInteractionTaiSan
    {
        #region pr_ListNhap_Select_WdaTuNgay_daDenNgay

        /// <summary> 
        /// Lấy DataTable thông tin từ bản ListNhap qua điều kiện Từ ngày và đến ngày
        /// </summary> 

        public DataTable Select_WdaTuNgay_daDenNgay(DateTime daTuNgay, DateTime daDenNgay, string sMaChiNhanh, string nhanVienXem)
        {
            // The try covers only parameter building and the helper call. The database error
            // itself is reachable only through InnerException of the rethrown exception.
            try
            {
                // No SqlDbType is set, so SqlParameter infers the type from each value: DateTime,
                // string, int, bool and byte become DateTime, NVarChar, Int, Bit and TinyInt. A
                // null string argument goes into Value as is; it is not converted to DBNull.Value
                // here.
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                // Both dates are sent with whatever time of day they carry. Whether the range is
                // inclusive or cut to whole days is left to the procedure.
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daTuNgay",
                    Value = daTuNgay
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daDenNgay",
                    Value = daDenNgay
                });
                // The branch code and the viewing employee pass through unchanged, so any
                // filtering by branch or by viewer happens inside the procedure.
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@nhanVienXem",
                    Value = nhanVienXem
                });
                // A new helper is created for each call and receives only the procedure name and
                // the parameter list, so nothing links this call to an earlier one.
                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_Select_WdaTuNgay_daDenNgay", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                // The message names the procedure, not this method, so the stack trace is needed
                // to tell which C# call failed.
                throw new Exception("pr_ListNhap_Select_WdaTuNgay_daDenNgay::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_Select_WID_ListNhap

        /// <summary> 
        /// Lấy DataTable thông tin 1 dòng trong bảng ListNhap
        /// </summary> 

        public DataTable Select_WID_ListNhap(int iID_ListNhap)
        {
            // The result is a DataTable rather than a single record, so code reading row zero
            // assumes the procedure returned at least one row.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_Select_WID_ListNhap", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_Select_WID_ListNhap::Error occured.", ex);
            }
        }
        #endregion
        #region pr_GetListNhap_WID_DonDatHang

        public DataTable GetListNhap_WID_DonDatHang(int iID_DonDatHang, string machinhanh)
        {
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_DonDatHang",
                    Value = iID_DonDatHang
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@machinhanh",
                    Value = machinhanh
                });
                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_GetListNhap_WID_DonDatHang", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_GetListNhap_WID_DonDatHang::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_ChiTiet_Select_WSL_DonDatHang

        /// <summary> 
        /// Lấy DataTable thông tin của số lượng đặt hàng so với dự trù
        /// </summary> 

        public DataTable Select_WSL_DonDatHang(int iID_ListNhap)
        {
            // Takes the same single id as Select_WSL_ToTrinh and differs only in the procedure
            // called. The two tables describe one list from the order side and the proposal side.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_ChiTiet_Select_WSL_DonDatHang", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_ChiTiet_Select_WSL_DonDatHang::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_ChiTiet_Select_WSL_ToTrinh

        /// <summary> 
        /// Lấy DataTable thông tin của số lượng đề xuất so với dự trù
        /// </summary> 

        public DataTable Select_WSL_ToTrinh(int iID_ListNhap)
        {
            // This method builds its own helper and parameter list, so it shares nothing at run
            // time with Select_WSL_DonDatHang.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_ChiTiet_Select_WSL_ToTrinh", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_ChiTiet_Select_WSL_ToTrinh::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ToTrinh_Select_WLoai

        /// <summary> 
        /// Lấy DataTable thông tin tờ trình theo loại
        /// </summary> 

        public DataTable ToTrinh_Select_WLoai()
        {
            try
            {
                // The list stays empty, so the procedure is run with no arguments and the helper
                // is handed a list with zero entries.
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ToTrinh_Select_WLoai", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_Select_WLoai::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ToTrinh_Select_WLoai_ByChiNhanh

        /// <summary> 
        /// Lấy DataTable thông tin của tờ trình theo chi nhánh
        /// </summary> 

        public DataTable ToTrinh_Select_WLoai_ByChiNhanh(string sMaChiNhanh, string nhanVienXem)
        {
            // Sends the same branch and viewer filters as the date-range query, without the dates.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@nhanVienXem",
                    Value = nhanVienXem
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ToTrinh_Select_WLoai_ByChiNhanh", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ToTrinh_Select_WLoai_ByChiNhanh::Error occured.", ex);
            }
        }
        #endregion


        #region pr_ListNhap_Update_TonTai

        /// <summary> 
        /// Cập nhật trường TonTai
        /// </summary> 

        public DataTable Update_TonTai(int iID_ListNhap, bool bTonTai)
        {
            // Although this is an update, the method returns whatever table the helper builds from
            // the procedure's output. Callers that need only the change itself can ignore the
            // table.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });
                // The flag is sent as a Bit, with true as 1 and false as 0.
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@bTonTai",
                    Value = bTonTai
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_Update_TonTai", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_Update_TonTai::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_CheckTo_Delete

        /// <summary> 
        /// Lấy DataTable thông tin kiểm tra trước khi xóa
        /// </summary> 

        public DataTable CheckTo_Delete(int iID_ListNhap, bool bTonTai)
        {
            // Sends the same id and flag pair as Update_TonTai, but runs only the checking
            // procedure. It does not call Update_TonTai, so acting on the result is left to the
            // caller.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@bTonTai",
                    Value = bTonTai
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_CheckTo_Delete", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_CheckTo_Delete::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_CapNhatTrangThai

        /// <summary> 
        /// Cập nhật trạng thái
        /// </summary> 

        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            // The key goes out under the generic name @id and the new state as an int. Any range
            // check on the state happens in the procedure, not here.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@id",
                    Value = id
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@idTrangThai",
                    Value = idTrangThai
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_CapNhatTrangThai", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_CapNhatTrangThai::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_HuyDuyet

        /// <summary> 
        /// Hủy duyệt
        /// </summary> 

        public DataTable ListNhap_HuyDuyet(int id_ListNhap)
        {
            // Only the list id is sent. Its parameter is named @id_ListNhap, unlike @iID_ListNhap
            // in the other methods, and it must stay as the procedure declares it.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@id_ListNhap",
                    Value = id_ListNhap
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_HuyDuyet", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_HuyDuyet::Error occured.", ex);
            }
        }
        #endregion

        #region pr_ListNhap_ThongTinListNhap

        public DataTable ThongTinListNhap(int idlistnhap)
        {
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@idlistnhap",
                    Value = idlistnhap
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_ThongTinListNhap", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_ThongTinListNhap::Error occured.", ex);
            }
        }
        #endregion
        #region ListNhapTheoChiNhanh

        /// <summary> 
        /// Lấy DataTable thông tin trường ListNhap
        /// </summary> 


        public DataTable ListNhapTheoChiNhanh(string machinhanh)
        {
            // The method name differs from the procedure it runs,
            // pr_ListNhap_ListNhapTheoChiNhanh. That procedure name is what appears in the wrapped
            // error message.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@machinhanh",
                    Value = machinhanh
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_ListNhapTheoChiNhanh", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_ListNhapTheoChiNhanh::Error occured.", ex);
            }
        }
        #endregion
        #region TaoBienBanGiamDinhTuDong

        /// <summary> 
        /// Lấy DataTable thông tin để tạo biên bản giám định tự động
        /// </summary> 


        public DataTable TaoBienBanGiamDinhTuDong(int idList)
        {
            // Sends the list id as @idList to a procedure without the pr_ListNhap_ prefix, and the
            // error label uses that procedure's name too.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@idList",
                    Value = idList
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_TaoBienBanGiamDinhTuDong", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaoBienBanGiamDinhTuDong::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_Insert

        /// <summary>
        /// Lưu DataTable thông tin trường ListNhap
        /// </summary>

        public DataTable ListNhap_Insert(string sSo_ListNhap, string sMaChiNhanh, DateTime daNgayNhap, string sNoiDung, string sNguoiTao, DateTime daNgayTao, byte byTrangThai, bool bTonTai, int iID_DonDatHang)
        {
            // Nine arguments map one-to-one onto nine named parameters. The creator, creation
            // date, status, existence flag and order id all come from the caller; none is filled
            // in here.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sSo_ListNhap",
                    Value = sSo_ListNhap
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daNgayNhap",
                    Value = daNgayNhap
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sNoiDung",
                    Value = sNoiDung
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sNguoiTao",
                    Value = sNguoiTao
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daNgayTao",
                    Value = daNgayTao
                });
                // A byte is inferred as TinyInt, so its C# type already limits the status to 0
                // through 255 before it reaches the database.
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@byTrangThai",
                    Value = byTrangThai
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@bTonTai",
                    Value = bTonTai
                });
                // The order id is always sent as an int, so this signature offers no way to pass a
                // database NULL for it.
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_DonDatHang",
                    Value = iID_DonDatHang
                });



                // The returned table is the only output of the insert, so any value the procedure
                // selects back reaches the caller only through it.
                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_Insert", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_Insert::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_Update

        /// <summary>
        /// Cập nhật DataTable thông tin trường ListNhap
        /// </summary>

        public DataTable ListNhap_Update(int iID_ListNhap, string sSo_ListNhap, string sMaChiNhanh, DateTime daNgayNhap, string sNoiDung, string sNguoiSua, DateTime daNgaySua, int iID_DonDatHang)
        {
            // Mirrors ListNhap_Insert, but adds the row id first and replaces the creator fields
            // with an editor name and edit date. Status and the existence flag are not sent, so
            // this method cannot change them; CapNhatTrangThai and Update_TonTai take those
            // values.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sSo_ListNhap",
                    Value = sSo_ListNhap
                });

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daNgayNhap",
                    Value = daNgayNhap
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sNoiDung",
                    Value = sNoiDung
                });
                // The editor name is sent verbatim as NVarChar, so an empty string arrives as an
                // empty string, not as NULL.
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sNguoiSua",
                    Value = sNguoiSua
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daNgaySua",
                    Value = daNgaySua
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_DonDatHang",
                    Value = iID_DonDatHang
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_Update", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_Update::Error occured.", ex);
            }
        }
        #endregion

        #region pr_ListNhap_ChiTiet_Insert

        /// <summary> 
        /// Lưu DataTable thông tin trường ListNhap_ChiTiet
        /// </summary> 

        public DataTable ListNhap_ChiTiet_Insert(int iID_ListNhap, int iID_ChungLoaiTS, string sMaChiNhanh, int iSoLuong, string sGhiChu, int iID_NhaCC, DateTime daNgayGiaoHang)
        {
            // Adds one detail line. The branch code is sent again for each line next to the parent
            // list id, and nothing here checks that it matches the branch on the parent list.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ChungLoaiTS",
                    Value = iID_ChungLoaiTS
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iSoLuong",
                    Value = iSoLuong
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sGhiChu",
                    Value = sGhiChu
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_NhaCC",
                    Value = iID_NhaCC
                });
                // The delivery date is a non-nullable DateTime, so every line carries a date and
                // no argument here can represent an unknown one.
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daNgayGiaoHang",
                    Value = daNgayGiaoHang
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_ChiTiet_Insert", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_ChiTiet_Insert::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_ChiTiet_Update

        /// <summary> 
        /// Cập nhật DataTable thông tin trường ListNhap_ChiTiet
        /// </summary> 

        public DataTable ListNhap_ChiTiet_Update(int iID, int iID_ListNhap, int iID_ChungLoaiTS, string sMaChiNhanh, int iSoLuong, string sGhiChu, int iID_NhaCC, DateTime daNgayGiaoHang)
        {
            // Takes the same fields as the detail insert, with the line's own id first. Every
            // field is resent on each call, so a caller changing one field must supply the others
            // too.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID",
                    Value = iID
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ListNhap",
                    Value = iID_ListNhap
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_ChungLoaiTS",
                    Value = iID_ChungLoaiTS
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iSoLuong",
                    Value = iSoLuong
                });

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@sGhiChu",
                    Value = sGhiChu
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID_NhaCC",
                    Value = iID_NhaCC
                });
                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@daNgayGiaoHang",
                    Value = daNgayGiaoHang
                });


                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_ChiTiet_Update", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_ChiTiet_Update::Error occured.", ex);
            }
        }
        #endregion
        #region pr_ListNhap_ChiTiet_Delete

        /// <summary> 
        /// Xóa thông tin một dòng trong bảng
        /// </summary> 

        public DataTable ListNhap_ChiTiet_Delete(int iID)
        {
            // Deletes by the line's own id only, not by parent list. Removing all lines of a list
            // therefore takes one call per line.
            try
            {
                List<SqlParameter> lstSqlPar = new List<SqlParameter>();

                lstSqlPar.Add(new SqlParameter()
                {
                    ParameterName = "@iID",
                    Value = iID
                });

                clsDB_Helper d = new clsDB_Helper();
                DataTable dt = d.ExcuteStore("pr_ListNhap_ChiTiet_Delete", lstSqlPar);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ListNhap_ChiTiet_Delete::Error occured.", ex);
            }
        }
        #endregion
    }
}
