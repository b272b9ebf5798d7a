/*
 * Wraps four stored procedures keyed by login name that list accounts and read, insert or delete a
 * signature image. Each method builds a fresh parameter list, passes it with the procedure name to
 * a new clsDB_Helper's ExcuteStore, and returns that DataTable unchanged. No state is kept between
 * calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel.Classes.ChuKy
{
    class clsChuKy
    {
        /// <summary>
        /// The procedure takes no arguments, so the parameter list is passed empty.
        /// </summary>
        public DataTable DanhSachTaiKhoan()
        {
            try
            {
                List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachTaiKhoan", p);

                return dt;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the procedure name in the message, and the original
                // exception is kept as InnerException.
                throw new Exception(string.Format("pr_DanhSachTaiKhoan::Error occured."), ex);
            }
        }

        public DataTable GetSignatureImageByTenDangNhap(string TenDangNhap)
        {
            try
            {
                List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

                // TenDangNhap is the only key. Its SQL type is inferred from the string value
                // because none is set here.
                p.Add(new SqlParameter { ParameterName = "@TenDangNhap", Value = TenDangNhap });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_GetSignatureImageByTenDangNhap", p);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("pr_GetSignatureImageByTenDangNhap::Error occured."), ex);
            }
        }

        public DataTable InsertSignatureImage(string TenDangNhap, byte[] SignatureImage)
        {
            try
            {
                List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

                p.Add(new SqlParameter { ParameterName = "@TenDangNhap", Value = TenDangNhap });
                // The image goes in as a raw byte array, which SqlClient infers as VarBinary.
                p.Add(new SqlParameter { ParameterName = "@SignatureImage", Value = SignatureImage });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_InsertSignatureImage", p);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("pr_InsertSignatureImage::Error occured."), ex);
            }
        }

        public DataTable DeleteChuKy(string TenDangNhap)
        {
            try
            {
                List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

                p.Add(new SqlParameter { ParameterName = "@TenDangNhap", Value = TenDangNhap });
                // The whole delete is done by the procedure, and whatever table it returns is
                // passed back to the caller.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeleteChuKy", p);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("pr_DeleteChuKy::Error occured."), ex);
            }
        }
    }
}
