/*
 * Runs SQL Server stored procedures and hands back each result as a DataTable, one public method
 * per procedure. Every method takes the same path: it builds a list of named SqlParameter objects
 * from its arguments, passes that list and a procedure name to ExcuteStore on a new clsDB_Helper,
 * and returns the table it gets. The class keeps no fields, so the methods share no state and can
 * be called in any order. A failure inside any method is rethrown as a plain Exception whose
 * message starts with a procedure name and whose InnerException holds the original error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
namespace SyneRel
{
    /// <summary>
    /// Each method below reaches the database through its own new clsDB_Helper rather than through
    /// a helper stored on the instance.
    /// </summary>
    public class clsViTri : FENRIDOR.clsDBInteractionTaiSan
    {
         public DataTable DanhMucViTri(string maNhanVien)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@maNhanVien", Value = maNhanVien });
                // The helper is created per call, so this class holds no connection or helper
                // object between calls.
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_DanhMucViTri", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                // Wrapping turns every failure, a SqlException included, into a plain Exception. A
                // caller that needs the SQL error number has to read InnerException, because catch
                // (SqlException) around this call will not match the outer exception.
                throw new Exception("pr_ViTri_DanhMucViTri::Error occured.", ex);
            }
        }
        /// <summary>
        /// Filters by branch code and one asset-type id. The _v3 and _v4 methods below send these
        /// same two values plus one more filter each.
        /// </summary>
        public DataTable TenViTri_TheoMaChiNhanh_v2(string machinhanh, int idLoaiTaiSan)
         {
             try
             {
                 List<SqlParameter> myParams = new List<SqlParameter>();
                 myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                 myParams.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                 DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_TenViTri_TheoMaChiNhanh_v2", myParams);
                 return dtResult;
             }
             catch (Exception ex)
             {
                 throw new Exception("pr_ViTri_TenViTri_TheoMaChiNhanh_v2::Error occured.", ex);
             }
         }
        public DataTable TenViTri_TheoMaChiNhanh_v3(string machinhanh, int idLoaiTaiSan, int idNhomTS)
         {
             try
             {
                 List<SqlParameter> myParams = new List<SqlParameter>();
                 myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                 myParams.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                 myParams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                 DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_TenViTri_TheoMaChiNhanh_v3", myParams);
                 return dtResult;
             }
             catch (Exception ex)
             {
                 throw new Exception("pr_ViTri_TenViTri_TheoMaChiNhanh_v3::Error occured.", ex);
             }
         }
        public DataTable TenViTri_TheoMaChiNhanh_v4(string machinhanh, int idLoaiTaiSan, int idNhomTS, int idNguonGoc)
         {
             try
             {
                 List<SqlParameter> myParams = new List<SqlParameter>();
                 myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                 myParams.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                 myParams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                 myParams.Add(new SqlParameter { ParameterName = "@idNguonGoc", Value = idNguonGoc });
                 DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_TenViTri_TheoMaChiNhanh_v4", myParams);
                 return dtResult;
             }
             catch (Exception ex)
             {
                 throw new Exception("pr_ViTri_TenViTri_TheoMaChiNhanh_v4::Error occured.", ex);
             }
         }
        public DataTable DanhSachTaiSan_TheoViTri_v2(string maChiNhanh, int idvitri, string nhanvienxem, int idLoaiTaiSan)
         { 
             try
             {
                 List<SqlParameter> myParams = new List<SqlParameter>();
                 myParams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                 myParams.Add(new SqlParameter { ParameterName = "@idvitri", Value = idvitri });
                 myParams.Add(new SqlParameter { ParameterName = "@nhanvienxem", Value = nhanvienxem });
                 myParams.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                 DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_TaiSan_DanhSachTaiSan_TheoViTri_v2", myParams);
                 return dtResult;
             }
             catch (Exception ex)
             {
                 throw new Exception("pr_ViTri_TaiSan_DanhSachTaiSan_TheoViTri_v2::Error occured.", ex);
             }
         }
        /// <summary>
        /// Assets held at one location of a branch, filtered by asset type and asset group; it takes
        /// no viewing employee.
        /// </summary>
        public DataTable DanhSachTaiSan_TheoViTri_v3(string maChiNhanh, int idvitri, int idLoaiTaiSan, int idNhomTS)
         { 
             try
             {
                 List<SqlParameter> myParams = new List<SqlParameter>();
                 myParams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                 myParams.Add(new SqlParameter { ParameterName = "@idvitri", Value = idvitri });
                 myParams.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                 myParams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                 // These four parameter names have to match the ones the _v3 procedure declares,
                 // since each value travels under its name.
                 DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_TaiSan_DanhSachTaiSan_TheoViTri_v3", myParams);
                 return dtResult;
             }
             catch (Exception ex)
             {
                 throw new Exception("pr_ViTri_TaiSan_DanhSachTaiSan_TheoViTri_v3::Error occured.", ex);
             }
         }
        /// <summary>
        /// Sends branch, location and viewer but no asset-type filter. The procedure name is passed
        /// inside square brackets, which T-SQL reads as identifier delimiters around the same name.
        /// </summary>
        public DataTable DanhSachTaiSan_TheoViTri_SD(string maChiNhanh, int idvitri, string nhanvienxem)
         { 
             try
             {
                 List<SqlParameter> myParams = new List<SqlParameter>();
                 myParams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                 myParams.Add(new SqlParameter { ParameterName = "@idvitri", Value = idvitri });
                 myParams.Add(new SqlParameter { ParameterName = "@nhanvienxem", Value = nhanvienxem });
                 DataTable dtResult = new clsDB_Helper().ExcuteStore("[pr_ViTri_TaiSan_DanhSachTaiSan_TheoViTri_SD]", myParams);
                 return dtResult;
             }
             catch (Exception ex)
             {
                 throw new Exception("pr_ViTri_TaiSan_DanhSachTaiSan_TheoViTri::Error occured.", ex);
             }
         }
        /// <summary>
        /// Sends the same employee code as DanhMucViTri plus an asset-type id, to the
        /// _PhanQuyenTheoChiNhanh_v2 procedure.
        /// </summary>
        public DataTable DanhMucViTri_PhanQuyenTheoChiNhanh_v2(string maNhanVien, int idLoaiTaiSan)
        {
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@maNhanVien", Value = maNhanVien });
                myParams.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_DanhMucViTri_PhanQuyenTheoChiNhanh_v2", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_DanhMucViTri_PhanQuyenTheoChiNhanh_v2::Error occured.", ex);
            }
        }
        public DataTable DanhSachViTri_TheoChinhanh(string machinhanh)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                // Only this method maps its string to SQL NULL: null or "" becomes DBNull.Value,
                // and any other text is sent as is. For example, "" arrives as NULL while "CN01"
                // arrives as 'CN01'. The (object) cast gives both branches of the conditional a
                // common type, without which the expression would not compile. DBNull is used
                // because ADO.NET treats a plain null Value as a parameter that was not supplied,
                // not as NULL.
                myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = string.IsNullOrEmpty(machinhanh)?DBNull.Value:(object)machinhanh });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_DanhSachViTri_TheoChinhanh", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_DanhSachViTri_TheoChinhanh::Error occured.", ex);
            }
        }
        public DataTable ViTri_CapNhat(int iID, string sMaChiNhanh, string sTenViTri, int iiddmNhomViTri, string sMaBoPhan, int idTrangThai)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                myParams.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                myParams.Add(new SqlParameter { ParameterName = "@sTenViTri", Value = sTenViTri });
                myParams.Add(new SqlParameter { ParameterName = "@iiddmNhomViTri", Value = iiddmNhomViTri });
                myParams.Add(new SqlParameter { ParameterName = "@sMaBoPhan", Value = sMaBoPhan });
                myParams.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_CapNhat", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_CapNhat::Error occured.", ex);
            }
        }
        public DataTable ViTri_SelectOne(int iID)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_SelectOne", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_SelectOne::Error occured.", ex);
            }
        }
        public DataTable ViTri_Xoa(int id)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@id", Value = id });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_Xoa", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_Xoa::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends a branch code and a start date. SqlParameter infers the SQL datetime type from a
        /// DateTime value, and that type starts in the year 1753, so a value like DateTime.MinValue
        /// is rejected when the command runs.
        /// </summary>
        public DataTable SuDungTaiSan(string sMaChiNhanh, DateTime tungay)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh});
                myParams.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_SuDungTaiSan_SuDungTaiSan", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_SuDungTaiSan_SuDungTaiSan::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends the full DateTime, time of day included. Any cut to a bare date can only happen
        /// inside the procedure.
        /// </summary>
        public DataTable TongSoMay(string machinhanh, DateTime ngay)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                myParams.Add(new SqlParameter { ParameterName = "@ngay", Value = ngay });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_SuDungTaiSan_TongSoMay", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SuDungTaiSan_TongSoMay::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes the same branch-and-date pair as TongSoMay, sent to a different procedure, so the
        /// same date range rule applies to ngay.
        /// </summary>
        public DataTable TyLe(string machinhanh, DateTime ngay)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                myParams.Add(new SqlParameter { ParameterName = "@ngay", Value = ngay });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_SuDungTaiSan_TyLe", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SuDungTaiSan_TyLe::Error occured.", ex);
            }
        }
        /// <summary>
        /// With no arguments, an empty list rather than null is passed to ExcuteStore, keeping the
        /// call shape the same as in every other method.
        /// </summary>
        public DataTable danhSachPhanLoaiViTri()
        {
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_danhSachPhanLoaiViTri", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_danhSachPhanLoaiViTri::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends a report request keyed only by an asset-type id; no branch or employee value goes
        /// with it.
        /// </summary>
        public DataTable BaoCaoViTri(int idLoaiTS)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BaoCaoViTri", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoViTri::Error occured.", ex);
            }
        }
        /// <summary>
        /// Narrows the same report family by branch code and asset type. The parameter names are
        /// written in lowercase here and must stay as the procedure declares them.
        /// </summary>
        public DataTable BaoCaoViTri_DanhSachMMTBChuaQuet(string machinhanh, int idloaits)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                myParams.Add(new SqlParameter { ParameterName = "@idloaits", Value = idloaits });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BaoCaoViTri_DanhSachMMTBChuaQuet", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoViTri_DanhSachMMTBChuaQuet::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends no id, only the five descriptive fields. Any identity the new row receives can
        /// come back only through the returned DataTable.
        /// </summary>
        public DataTable ViTri_ThemMoi(string sMaChiNhanh, string sTenViTri, int iiddmNhomViTri, string sMaBoPhan, int idTrangThai)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                myParams.Add(new SqlParameter { ParameterName = "@sTenViTri", Value = sTenViTri });
                myParams.Add(new SqlParameter { ParameterName = "@iiddmNhomViTri", Value = iiddmNhomViTri });
                myParams.Add(new SqlParameter { ParameterName = "@sMaBoPhan", Value = sMaBoPhan });
                myParams.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_ViTri_ThemMoi", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_ThemMoi::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends one branch code as its only filter, passed as given, so an empty string is sent
        /// rather than NULL.
        /// </summary>
        public DataTable SoLuongNhomTaiSanTrongKho(string machinhanh)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_SoLuongNhomTaiSanTrongKho", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SoLuongNhomTaiSanTrongKho::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes no input at all, like danhSachPhanLoaiViTri, so it passes an empty parameter list.
        /// </summary>
        public DataTable DanhSachSoLuongMay_TrongKho()
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_DanhSachSoLuongMay_TrongKho", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachSoLuongMay_TrongKho::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes the group id before the branch code, the reverse of the order used by the other
        /// methods. Because one is an int and the other a string, the compiler rejects a call with
        /// the two arguments swapped.
        /// </summary>
        public DataTable DanhSachChungLoai_ThuocNhomTaiSan(int idnhomTS, string machinhanh)
        { 
            try
            {
                List<SqlParameter> myParams = new List<SqlParameter>();
                myParams.Add(new SqlParameter { ParameterName = "@idnhomTS", Value = idnhomTS });
                myParams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_DanhSachChungLoai_ThuocNhomTaiSan", myParams);
                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachChungLoai_ThuocNhomTaiSan::Error occured.", ex);
            }
        }

    }
}
