/*
 * Provides thin wrappers that each run one named stored procedure through a new clsDB_Helper
 * instance and return the DataTable that ExcuteStore gives back. Each method puts its arguments
 * into a fresh list of SqlParameter objects, built from a name and a value only, and passes that
 * list with the procedure name. Any exception is rewrapped in one whose message names that
 * procedure. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using SyneRel.Classes;
using System.Data.SqlClient;
using System.Data;

namespace SyneRel
{
    /// <summary>
    /// The methods here use none of the inherited connection or transaction members. Each call
    /// creates its own clsDB_Helper.
    /// </summary>
    public class clsSC_DanhMucNoiDung_Append: FENRIDOR.clsDBInteractionTaiSan
    {
        public DataTable GetOne(Int64 lID)
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                // Only the name and value are set, so SqlClient infers the type from the CLR
                // value; Int64 maps to BigInt.
                arrParams.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });
                DataTable dt =new clsDB_Helper().ExcuteStore("pr_SC_DanhMucNoiDung_GetOne", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                // The message carries the procedure name and the original exception is kept as
                // InnerException. Every method below uses this same pattern.
                throw new System.Exception("pr_SC_DanhMucNoiDung_GetOne::Error occured.", eSave);
            }
        }
        public DataTable GetAll(bool bSuDung)
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                // bool maps to Bit, with true sent as 1 and false as 0.
                arrParams.Add(new SqlParameter() { ParameterName = "@bSuDung", Value = bSuDung });
                DataTable dt =new clsDB_Helper().ExcuteStore("pr_SC_DanhMucNoiDung_GetAll", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_SC_DanhMucNoiDung_GetAll::Error occured.", eSave);
            }
        }

        /// <summary>
        /// The table from ExcuteStore is returned as is. Callers that only need the update can
        /// ignore it.
        /// </summary>
        public DataTable Update_UnUsed(Int64 lID)
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                arrParams.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });
                DataTable dt =new clsDB_Helper().ExcuteStore("pr_SC_DanhMucNoiDung_Update_UnUsed", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_SC_DanhMucNoiDung_Update_UnUsed::Error occured.", eSave);
            }
        }


        public DataTable DanhSach_NoiDung_GhiChu()
        {
            try
            {
                // This procedure takes no arguments, so an empty list is passed to the same
                // ExcuteStore call the other methods use.
                List<SqlParameter> arrParams = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Get_DanhSach_NoiDung_GhiChu", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_Get_DanhSach_NoiDung_GhiChu::Error occured.", eSave);
            }
        }
        public DataTable Update_DanhSach_NoiDung_SuaChua()
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Update_DanhSach_NoiDung_SuaChua", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_Update_DanhSach_NoiDung_SuaChua::Error occured.", eSave);
            }
        }
        public DataTable NoiDungSC_By_IDyeucau(Int64 lid_YC)
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                arrParams.Add(new SqlParameter() { ParameterName = "@lid_YC", Value = lid_YC });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_Get_NoiDungSC_By_IDyeucau", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_SC_Get_NoiDungSC_By_IDyeucau::Error occured.", eSave);
            }
        }
        public DataTable SC_DanhMucNoiDung_Insert(string sTenCongViec, string sMoTa, bool bSuDung, int iThuTuHienThi)
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                // Strings map to NVarChar. A null sTenCongViec or sMoTa leaves Value null, which
                // SqlClient treats as not supplied rather than as DBNull. The procedure then falls
                // back to its parameter default or reports the parameter missing.
                arrParams.Add(new SqlParameter() { ParameterName = "@sTenCongViec", Value = sTenCongViec });
                arrParams.Add(new SqlParameter() { ParameterName = "@sMoTa", Value = sMoTa });
                arrParams.Add(new SqlParameter() { ParameterName = "@bSuDung", Value = bSuDung });
                // int maps to Int.
                arrParams.Add(new SqlParameter() { ParameterName = "@iThuTuHienThi", Value = iThuTuHienThi });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_DanhMucNoiDung_Insert", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_SC_DanhMucNoiDung_Insert::Error occured.", eSave);
            }
        }
        public DataTable SC_DanhMucNoiDung_Update(long lID, string sTenCongViec, string sMoTa, bool bSuDung, int iThuTuHienThi)
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                // Sends the same four values as the insert plus @lID, which is added first.
                arrParams.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });
                arrParams.Add(new SqlParameter() { ParameterName = "@sTenCongViec", Value = sTenCongViec });
                arrParams.Add(new SqlParameter() { ParameterName = "@sMoTa", Value = sMoTa });
                arrParams.Add(new SqlParameter() { ParameterName = "@bSuDung", Value = bSuDung });
                arrParams.Add(new SqlParameter() { ParameterName = "@iThuTuHienThi", Value = iThuTuHienThi });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_DanhMucNoiDung_Update", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_SC_DanhMucNoiDung_Update::Error occured.", eSave);
            }
        }
        public DataTable DanhSachTheoIDYeuCau(long lid_YC)
        {
            try
            {
                List<SqlParameter> arrParams = new List<SqlParameter>();
                arrParams.Add(new SqlParameter() { ParameterName = "@lid_YC", Value = lid_YC });
                // long is the same type as the Int64 in NoiDungSC_By_IDyeucau. Both methods send
                // @lid_YC as BigInt but call different procedures.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_SC_NoiDung_SC_DanhSachTheoIDYeuCau", arrParams);
                return dt;
            }
            catch (System.Exception eSave)
            {
                throw new System.Exception("pr_SC_NoiDung_SC_DanhSachTheoIDYeuCau::Error occured.", eSave);
            }
        }
    }
}
