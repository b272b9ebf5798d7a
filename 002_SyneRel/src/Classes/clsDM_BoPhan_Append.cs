/*
 * Wraps three stored procedures behind methods that each build a list of named SqlParameters, pass
 * it with the procedure name to a new clsDB_Helper through ExcuteStore, and return the resulting
 * DataTable unchanged. Any exception is rethrown as a new Exception whose message names the
 * procedure and whose inner exception holds the original cause. The methods keep no fields between
 * calls, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel.Classes
{
   public class clsDM_BoPhan_Append : clsDBInteractionTaiSan
    {
       public DataTable DanhSachBoPhan_TheoChiNhanh(string machinhanh)
       {
           try
           {
               List<SqlParameter> paramCol = new List<SqlParameter>();
               // machinhanh is passed through as given, with no null or empty check here, so the
               // procedure alone decides what such a value returns.
               paramCol.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });

               clsDB_Helper dbHelper = new clsDB_Helper();
               DataTable dt = dbHelper.ExcuteStore("pr_DanhSachBoPhan_TheoChiNhanh", paramCol);
               return dt;
           }
           catch (Exception ex)
           {
               throw new Exception("pr_DanhSachBoPhan_TheoChiNhanh::Error occured.", ex);
           }
       }
       /// <summary>
       /// All four arguments go to the single procedure pr_DM_BOPHAN_ThemSua, TonTai as a bool
       /// value, and whatever that procedure selects comes back as the DataTable.
       /// </summary>
       public DataTable ThemSua(string MaBoPhan, string MaChiNhanh, string TenBoPhan, bool TonTai)
       {
           try
           {
               List<SqlParameter> paramCol = new List<SqlParameter>();
               paramCol.Add(new SqlParameter { ParameterName = "@MaBoPhan", Value = MaBoPhan });
               paramCol.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
               paramCol.Add(new SqlParameter { ParameterName = "@TenBoPhan", Value = TenBoPhan });
               paramCol.Add(new SqlParameter { ParameterName = "@TonTai", Value = TonTai });

               clsDB_Helper dbHelper = new clsDB_Helper();
               DataTable dt = dbHelper.ExcuteStore("pr_DM_BOPHAN_ThemSua", paramCol);
               return dt;
           }
           catch (Exception ex)
           {
               throw new Exception("pr_DM_BOPHAN_ThemSua::Error occured.", ex);
           }
       }
       public DataTable Xoa(string MaBoPhan)
       {
           try
           {
               List<SqlParameter> paramCol = new List<SqlParameter>();
               paramCol.Add(new SqlParameter { ParameterName = "@MaBoPhan", Value = MaBoPhan });

               clsDB_Helper dbHelper = new clsDB_Helper();
               DataTable dt = dbHelper.ExcuteStore("pr_DM_BOPHAN_Xoa", paramCol);
               return dt;
           }
           catch (Exception ex)
           {
               throw new Exception("pr_DM_BOPHAN_Xoa::Error occured.", ex);
           }
       }
    }
}
