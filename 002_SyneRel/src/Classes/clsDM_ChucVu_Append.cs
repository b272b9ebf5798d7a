/*
 * Calls four stored procedures, one per method, each time by filling a list of named
 * SqlParameters, passing it with the procedure name to a new clsDB_Helper via ExcuteStore, and
 * returning the DataTable that call yields. No fields are kept between calls, so the methods are
 * independent and can run in any order. A failure is rethrown as a new Exception whose message
 * names the procedure and whose inner exception holds the cause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel.Classes
{
  public  class clsDM_ChucVu_Append : clsDBInteractionTaiSan
    {
        public DataTable DanhSach()
        {
            try
            {
                // pr_DM_CHUCVU_DanhSach gets no arguments, so the list stays empty but is still
                // handed to ExcuteStore.
                List<SqlParameter> paramCol = new List<SqlParameter>();
                clsDB_Helper dbHelper = new clsDB_Helper();
                DataTable dt = dbHelper.ExcuteStore("pr_DM_CHUCVU_DanhSach", paramCol);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_CHUCVU_DanhSach::Error occured.", ex);
            }
        }
        public DataTable ThemSua(string MaChucVu,string TenChucVu,bool TonTai)
        {
            try
            {
                List<SqlParameter> paramCol = new List<SqlParameter>();
                paramCol.Add(new SqlParameter { ParameterName = "@MaChucVu", Value = MaChucVu });
                paramCol.Add(new SqlParameter { ParameterName = "@TenChucVu", Value = TenChucVu });
                paramCol.Add(new SqlParameter { ParameterName = "@TonTai", Value = TonTai });

                clsDB_Helper dbHelper = new clsDB_Helper();
                DataTable dt = dbHelper.ExcuteStore("pr_DM_CHUCVU_ThemSua", paramCol);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_CHUCVU_ThemSua::Error occured.", ex);
            }
        }
        /// <summary>
        /// Only the code is sent, and the returned table is whatever pr_DM_CHUCVU_Xoa selects,
        /// which may be empty.
        /// </summary>
        public DataTable Xoa(string MaChucVu)
        {
            try
            {
                List<SqlParameter> paramCol = new List<SqlParameter>();
                paramCol.Add(new SqlParameter { ParameterName = "@MaChucVu", Value = MaChucVu });

                clsDB_Helper dbHelper = new clsDB_Helper();
                DataTable dt = dbHelper.ExcuteStore("pr_DM_CHUCVU_Xoa", paramCol);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_CHUCVU_Xoa::Error occured.", ex);
            }
        }
        public DataTable DanhSacPQTheoChucVu(string smaChucVu)
        {
            try
            {
                List<SqlParameter> paramCol = new List<SqlParameter>();
                // The parameter is named @smaChucVu here, not @MaChucVu as in ThemSua and Xoa, and
                // it has to match the name the procedure declares.
                paramCol.Add(new SqlParameter { ParameterName = "@smaChucVu", Value = smaChucVu });

                clsDB_Helper dbHelper = new clsDB_Helper();
                DataTable dt = dbHelper.ExcuteStore("pr_PQ_PhanQuyen_DanhSacPQTheoChucVu", paramCol);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PQ_PhanQuyen_DanhSacPQTheoChucVu::Error occured.", ex);
            }
        }

    }
}
