/*
 * Wraps three customer-list stored procedures. Each method builds a new parameter list, runs the
 * procedure through a fresh clsDB_Helper and returns the resulting table. Any failure is rethrown
 * with the procedure name in the message and the original exception as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using HeThong;
using BELDEREX.Base;


namespace SyneRel.Classes.DanhMuc
{

    class clsDM_KhachHang
    {
        public DataTable DM_KhachHang_DanhSach()
        {
            try
            {
                List<SqlParameter> listPara = new List<SqlParameter>();
                // No parameters are sent; the procedure is called with an empty list.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_KhachHang_DanhSach", listPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_KhachHang_DanhSach::Error occured.", ex);
            }
        }

        public DataTable DM_KhachHang_Delete(int iID_KhachHang)
        {
            try
            {
                List<SqlParameter> listPara = new List<SqlParameter>();
                // Only the key is sent, and the table the procedure returns is passed back
                // unchanged.
                listPara.Add(new SqlParameter() { ParameterName = "@iID_KhachHang", Value = iID_KhachHang });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_KhachHang_Delete", listPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_KhachHang_Delete::Error occured.", ex);
            }
        }

        public DataTable DM_KhachHang_ThemSua(int ID_KhachHang, string TenDayDu, string TenVietTat)
        {
            try
            {
                List<SqlParameter> listPara = new List<SqlParameter>();
                listPara.Add(new SqlParameter() { ParameterName = "@ID_KhachHang", Value = ID_KhachHang });
                // A null TenDayDu or TenVietTat leaves Value null, which ADO.NET treats as a
                // parameter with no value rather than as SQL NULL.
                listPara.Add(new SqlParameter() { ParameterName = "@TenDayDu", Value = TenDayDu });
                listPara.Add(new SqlParameter() { ParameterName = "@TenVietTat", Value = TenVietTat });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_KhachHang_ThemSua", listPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_KhachHang_ThemSua::Error occured.", ex);
            }
        }

    }
}
