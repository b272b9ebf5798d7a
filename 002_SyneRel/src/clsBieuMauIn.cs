/*
 * Wraps three read-only stored procedure calls for printable forms. Each packs its arguments into
 * named SqlParameters, hands them to clsDB_Helper.ExcuteStore and returns the resulting DataTable
 * unchanged. Any failure is rethrown as a new Exception whose message names the procedure and
 * whose InnerException holds the original error.
 */
using System;
using System.Collections.Generic;
using FENRIDOR;

namespace SyneRel
{
    public class clsBieuMauIn
    {
        /// <summary>
        /// Passes both the position code and the position name to the procedure; neither value is
        /// checked here before it is passed on.
        /// </summary>
        public System.Data.DataTable ThongTinNhanVen_ByChucVu(string sMaChucVu, string sTenChucVu)
        {
            try
            {
                List<System.Data.SqlClient.SqlParameter> arrPa = new List<System.Data.SqlClient.SqlParameter>();
                arrPa.Add(new System.Data.SqlClient.SqlParameter() {ParameterName="@sMaChucVu", Value=sMaChucVu});
                arrPa.Add(new System.Data.SqlClient.SqlParameter() {ParameterName="@sTenChucVu", Value=sTenChucVu});
                // A new clsDB_Helper is created on every call, so nothing is cached or shared
                // between calls.
                System.Data.DataTable dt = new clsDB_Helper().ExcuteStore("pr_Get_ThongTinNhanVen_ByChucVu", arrPa); 
                return dt;
            }
            catch(Exception Ex)
            {
                // The original exception is kept as InnerException, so callers must look there for
                // the database error text.
                throw new Exception("pr_Get_ThongTinNhanVen_ByChucVu::Error occured.", Ex);
            }
        }

        public System.Data.DataTable ThongTin_ChiNhanh(string sMaChiNhanh)
        {
            try
            {
                List<System.Data.SqlClient.SqlParameter> arrPa = new List<System.Data.SqlClient.SqlParameter>();
                arrPa.Add(new System.Data.SqlClient.SqlParameter() {ParameterName="@sMaChiNhanh", Value= sMaChiNhanh});
                System.Data.DataTable dt = new clsDB_Helper().ExcuteStore("pr_Get_ThongTin_ChiNhanh", arrPa);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_Get_ThongTin_ChiNhanh::Error occured.", Ex);
            }
        }

        /// <summary>
        /// The slip kind and the slip id are sent together in one call, and the procedure's result
        /// is returned as it comes.
        /// </summary>
        public System.Data.DataTable Get_LoaiTaiSan(string sLoaiPhieu,int iID_Phieu)
        {
            try
            {
                List<System.Data.SqlClient.SqlParameter> arrPa = new List<System.Data.SqlClient.SqlParameter>();
                arrPa.Add(new System.Data.SqlClient.SqlParameter() {ParameterName="@sLoaiPhieu", Value=sLoaiPhieu});
                arrPa.Add(new System.Data.SqlClient.SqlParameter() { ParameterName = "@iID_Phieu", Value = iID_Phieu });
                System.Data.DataTable dt = new clsDB_Helper().ExcuteStore("pr_BieuMauIn_Get_LoaiTaiSan", arrPa);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BieuMauIn_Get_LoaiTaiSan::Error occured.", Ex);
            }
        }
    }
}
