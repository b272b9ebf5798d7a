/*
 * Wraps one stored procedure per public method, some taking no arguments and others taking ids,
 * codes or the full field set of an entry. Each method creates its own parameter list, passes it
 * with a hard-coded procedure name to a new clsDB_Helper, and returns the DataTable it gets back
 * without reading or changing it. Methods without arguments still pass an empty list rather than
 * null. A failure in any step is rethrown as Exception with the procedure name in the message and
 * the original error as InnerException, so callers get either the helper's table or an exception.
 */
using HeThong;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel.Classes
{
    public class clsDanhMucChung : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// Lấy danh sách tất cả các Nhóm danh mục chung
        /// </summary>
        public DataTable DanhSachNhom()
        {
            // The try covers both building the list and the database call, so a failure in either
            // step is wrapped the same way.
            try
            {
                // An empty list, not null, goes to ExcuteStore for procedures with no arguments;
                // every parameterless method below follows the same pattern.
                List<SqlParameter> parameters = new List<SqlParameter>();

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_SelectMa", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                // Only the procedure name is added to the message; the original exception, with
                // any SQL error details, survives as InnerException.
                throw new Exception("pr_DanhMucChung_SelectMa::Error occured.", ex);
            }
        }
        /// <summary>
        /// Lấy danh sách danh mục chung theo nhóm
        /// </summary>
        public DataTable DanhSachTheoNhom(string maDanhMuc)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // maDanhMuc goes out as @sMaDanhMuc, the same name used by
                // Select_ID_TenDanhMuc_By_MaDanhMuc and Get_ID_From_DanhMucChung; a null argument
                // is stored in Value unchanged, with no DBNull conversion in this method.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMaDanhMuc",
                    Value = maDanhMuc
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_SelectDanhMuc", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_SelectDanhMuc::Error occured.", ex);
            }
        }
        /// <summary>
        /// Lấy danh sách Loại đơn hàng
        /// </summary>
        public DataTable LoaiDonHang()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_LoaiDonHang", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_LoaiDonHang::Error occured.", ex);
            }
        }
        
        public DataTable DanhSachNhanVien_TheoMaChiNhanh(string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // With no SqlDbType given, ADO.NET infers the type from the string value; empty or
                // null codes are not filtered out before the call.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhSachNhanVien_TheoMaChiNhanh", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachNhanVien_TheoMaChiNhanh::Error occured.", ex);
            }
        }

        public DataTable DanhSachDonViTinh()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                // Each call builds a fresh helper and nothing is cached in this class, so the
                // caller gets a new table on every call.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhSachDonViTinh", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachDonViTinh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách Loại phiếu  xuất
        /// </summary>
        public DataTable DanhSach_LoaiPhieuxuat()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                // This string and the one in the catch below must stay identical, because the
                // message is the only place a failure names the procedure.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_DanhSach_LoaiPhieuxuat", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_DanhSach_LoaiPhieuxuat::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy ID, TenDanhMuc bởi sMaDanhMuc
        /// </summary>
        public DataTable Select_ID_TenDanhMuc_By_MaDanhMuc(string sMaDanhMuc)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // This uses the same parameter name as DanhSachTheoNhom but runs a different
                // procedure. The two methods are not interchangeable even when they are given the
                // same sMaDanhMuc.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMaDanhMuc",
                    Value = sMaDanhMuc
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_Select_ID_TenDanhMuc_By_MaDanhMuc", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_Select_ID_TenDanhMuc_By_MaDanhMuc::Error occured.", ex);
            }
        }


        /// <summary>
        /// Lấy id từ sMaDanhMuc, sTenDanhMuc
        /// </summary>
        public DataTable Get_ID_From_DanhMucChung(string sMaDanhMuc, string sTenDanhMuc)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // The two string keys are sent together. Either may be null or empty, and neither
                // is trimmed or checked before it is sent.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMaDanhMuc",
                    Value = sMaDanhMuc
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sTenDanhMuc",
                    Value = sTenDanhMuc
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_Get_ID_From_DanhMucChung", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Get_ID_From_DanhMucChung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách Loại phiếu Điều chuyển
        /// </summary>
        public DataTable LoaiPhieu_DieuChuyen()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_LoaiPhieu_DieuChuyen", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_LoaiPhieu_DieuChuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy trường chung
        /// </summary>
        public DataTable DanhMucChung_Nam()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                // The procedure here is pr_DanhMucChung with no suffix, unlike the method name
                // DanhMucChung_Nam; renaming the method does not change which procedure runs.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách LoaiHangMuc
        /// </summary>
        public DataTable LoaiHangMuc()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_LoaiHangMuc", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_LoaiHangMuc::Error occured.", ex);
            }
        }

        public DataTable Nam()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                // Despite the similar name to DanhMucChung_Nam, this runs a separate procedure,
                // pr_Nam, with an empty parameter list.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_Nam", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Nam::Error occured.", ex);
            }
        }

        /// <summary>
        /// Xem chi tiết thông tin của một danh mục chung
        /// </summary>
        /// <param name="iID">iID của  danh mục chung</param>
        public DataTable DanhMucChung_SelectOne(int iID)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // iID is a non-nullable int, so 0 or a negative id is sent as is. Telling an
                // unknown id from a found row is left to the procedure and the caller.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID",
                    Value = iID
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_SelectOne", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_SelectOne::Error occured.", ex);
            }
        }

        /// <summary>
        /// Cập nhật một danh mục chung
        /// </summary>
        /// <param name="iID">ID của danh mục chung</param>
        /// <param name="iidCapCha">ID của danh mục cấp cha</param>
        /// <param name="sMaDanhMuc">Mã của danh mục</param>
        /// <param name="sTenDanhMuc">Tên danh mục</param>
        /// <param name="sMoTa">Mô tả</param>
        /// <param name="sGiaTriMacDinh">Giá trị mặc định(nếu có)</param>
        /// <param name="iThuTuHienThi">Thứ tự hiển thị trong danh mục</param>
        /// <param name="sMauNen">Mã màu nền</param>
        /// <param name="sMauChu">Mã màu chữ</param>
        public DataTable DanhMucChung_Update(int iID, int iidCapCha, string sMaDanhMuc, string sTenDanhMuc, string sMoTa
            , string sGiaTriMacDinh, int iThuTuHienThi, string sMauNen, string sMauChu)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // Nine values go out in the same order as the method's arguments. The leading @iID
                // is what sets this call apart from DanhMucChung_Insert, which sends the other
                // eight.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID",
                    Value = iID
                });
                // iidCapCha is a non-nullable int, so this method cannot send a SQL NULL parent;
                // whatever int the caller chooses is passed through unchanged.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iidCapCha",
                    Value = iidCapCha
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMaDanhMuc",
                    Value = sMaDanhMuc
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sTenDanhMuc",
                    Value = sTenDanhMuc
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMoTa",
                    Value = sMoTa
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sGiaTriMacDinh",
                    Value = sGiaTriMacDinh
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iThuTuHienThi",
                    Value = iThuTuHienThi
                });
                // The colour codes are plain strings with no format check here. A malformed value
                // reaches the procedure as typed.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMauNen",
                    Value = sMauNen
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMauChu",
                    Value = sMauChu
                });

                // The caller gets a DataTable even for this update; what, if anything, it holds is
                // decided by the procedure.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_Update", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_Update::Error occured.", ex);
            }
        }

        /// <summary>
        /// Thêm mới một danh mục chung
        /// </summary>
        /// <param name="iidCapCha">ID của danh mục cấp cha</param>
        /// <param name="sMaDanhMuc">Mã của danh mục</param>
        /// <param name="sTenDanhMuc">Tên danh mục</param>
        /// <param name="sMoTa">Mô tả</param>
        /// <param name="sGiaTriMacDinh">Giá trị mặc định(nếu có)</param>
        /// <param name="iThuTuHienThi">Thứ tự hiển thị trong danh mục</param>
        /// <param name="sMauNen">Mã màu nền</param>
        /// <param name="sMauChu">Mã màu chữ</param>
        public DataTable DanhMucChung_Insert(int iidCapCha, string sMaDanhMuc, string sTenDanhMuc, string sMoTa
            , string sGiaTriMacDinh, int iThuTuHienThi, string sMauNen, string sMauChu)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // This list matches DanhMucChung_Update without @iID, so a change to the field set
                // has to be made in both methods to keep them aligned.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iidCapCha",
                    Value = iidCapCha
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMaDanhMuc",
                    Value = sMaDanhMuc
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sTenDanhMuc",
                    Value = sTenDanhMuc
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMoTa",
                    Value = sMoTa
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sGiaTriMacDinh",
                    Value = sGiaTriMacDinh
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iThuTuHienThi",
                    Value = iThuTuHienThi
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMauNen",
                    Value = sMauNen
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMauChu",
                    Value = sMauChu
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_Insert", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_Insert::Error occured.", ex);
            }

        }
        
        /// <summary>
        /// Xóa một danh mục chung
        /// </summary>
        /// <param name="iID">ID danh mục chung (bảng DM_DanhMucChung)</param>
        public DataTable DanhMucChung_Delete(int iID)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // Only the id is sent. Nothing here checks, before the call, for other entries
                // whose iidCapCha points to this id.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID",
                    Value = iID
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_Delete", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_Delete::Error occured.", ex);
            }
        }


        /// <summary>
        /// Danh sách Mã hàng và Trạng thái
        /// </summary>
        public DataTable DanhMucChung_DanhSach_TrangThai_MaHang()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_DanhSach_TrangThai_MaHang", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_DanhSach_TrangThai_MaHang::Error occured.", ex);
            }
        }
    }
}
