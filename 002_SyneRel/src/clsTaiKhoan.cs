/*
 * Wraps stored procedures for the tenDangNhap-keyed records named by the spTaiKhoan_ and
 * pr_TAIKHOANDANGNHAP_ procedures: a lookup, a password change, a list filtered by two codes, an
 * insert, an update and a delete. Every method packs its arguments into named SqlParameter
 * objects, whose SQL types are inferred from the values, and runs the procedure through a new
 * clsDB_Helper. All but DoiMatKhau return the procedure's DataTable; DoiMatKhau uses
 * ExcuteStoreNonQuery and returns nothing, so a caller learns of failure only through an
 * exception. Any exception is rethrown as a new one named after the procedure, with the original
 * as InnerException.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SyneRel
{
    /// <summary>
    /// Has no fields, so each call is independent and an instance can be created per use.
    /// </summary>
    public class clsTaiKhoan
    {
        public DataTable ChiTiet(string tenDangNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@tenDangNhap", Value = tenDangNhap });

                DataTable dt = new clsDB_Helper().ExcuteStore("spTaiKhoan_ChiTiet", param);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("spTaiKhoan_ChiTiet::Error occured.", ex);
            }
        }
        public void DoiMatKhau(string tenDangNhap, string matKhauMoi)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@tenDangNhap", Value = tenDangNhap });
                param.Add(new SqlParameter { ParameterName = "@matKhauMoi", Value = matKhauMoi });

                 // The non-query helper is used here, so no rows or counts come back to the
                 // caller.
                 new clsDB_Helper().ExcuteStoreNonQuery("spTaiKhoan_DoiMatKhau", param);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("spTaiKhoan_DoiMatKhau::Error occured.", ex);
            }
        }

        /// <summary>
        /// Both codes go as NVarChar parameters; the returned table holds whatever rows the
        /// procedure selects for them.
        /// </summary>
        public DataTable DanhSach(string MaChiNhanh, string MaBoPhan)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@MaBoPhan", Value = MaBoPhan });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TAIKHOANDANGNHAP_DanhSach", param);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("pr_TAIKHOANDANGNHAP_DanhSach::Error occured.", ex);
            }
        }

        /// <summary>
        /// Fifteen values are sent, including the caller-supplied NgayTao, which is inferred as
        /// DateTime, and TonTai as Bit.
        /// </summary>
        public DataTable Them(string TenDangNhap, string MatKhau, string MaNhanVien, string TenDayDu, string MaChiNhanh, string TenChiNhanh, string MaBoPhan, string TenBoPhan, string MaChucVu, string TenChucVu, string DienThoai, string Email, string NguoiTao, System.DateTime NgayTao, bool TonTai)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@TenDangNhap", Value = TenDangNhap });
                param.Add(new SqlParameter { ParameterName = "@MatKhau", Value = MatKhau });
                param.Add(new SqlParameter { ParameterName = "@MaNhanVien", Value = MaNhanVien });
                param.Add(new SqlParameter { ParameterName = "@TenDayDu", Value = TenDayDu });
                param.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@TenChiNhanh", Value = TenChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@MaBoPhan", Value = MaBoPhan });
                param.Add(new SqlParameter { ParameterName = "@TenBoPhan", Value = TenBoPhan });
                param.Add(new SqlParameter { ParameterName = "@MaChucVu", Value = MaChucVu });
                param.Add(new SqlParameter { ParameterName = "@TenChucVu", Value = TenChucVu });
                param.Add(new SqlParameter { ParameterName = "@DienThoai", Value = DienThoai });
                param.Add(new SqlParameter { ParameterName = "@Email", Value = Email });
                param.Add(new SqlParameter { ParameterName = "@NguoiTao", Value = NguoiTao });
                param.Add(new SqlParameter { ParameterName = "@NgayTao", Value = NgayTao });
                param.Add(new SqlParameter { ParameterName = "@TonTai", Value = TonTai });

                // The table returned by the insert procedure goes straight back to the caller.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TAIKHOANDANGNHAP_Them", param);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("pr_TAIKHOANDANGNHAP_Them::Error occured.", ex);
            }
        }

        public DataTable CapNhat(string TenDangNhap, string MaNhanVien, string TenDayDu, string MaChiNhanh, string TenChiNhanh, string MaBoPhan, string TenBoPhan, string MaChucVu, string TenChucVu, string DienThoai, string Email, bool TonTai)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@TenDangNhap", Value = TenDangNhap });
                param.Add(new SqlParameter { ParameterName = "@MaNhanVien", Value = MaNhanVien });
                param.Add(new SqlParameter { ParameterName = "@TenDayDu", Value = TenDayDu });
                param.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@TenChiNhanh", Value = TenChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@MaBoPhan", Value = MaBoPhan });
                param.Add(new SqlParameter { ParameterName = "@TenBoPhan", Value = TenBoPhan });
                param.Add(new SqlParameter { ParameterName = "@MaChucVu", Value = MaChucVu });
                param.Add(new SqlParameter { ParameterName = "@TenChucVu", Value = TenChucVu });
                param.Add(new SqlParameter { ParameterName = "@DienThoai", Value = DienThoai });
                param.Add(new SqlParameter { ParameterName = "@Email", Value = Email });
                param.Add(new SqlParameter { ParameterName = "@TonTai", Value = TonTai });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TAIKHOANDANGNHAP_CapNhat", param);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("pr_TAIKHOANDANGNHAP_CapNhat::Error occured.", ex);
            }
        }

        public DataTable Xoa(string TenDangNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@TenDangNhap", Value = TenDangNhap });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TAIKHOANDANGNHAP_Xoa", param);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("pr_TAIKHOANDANGNHAP_Xoa::Error occured.", ex);
            }
        }
    }
}
