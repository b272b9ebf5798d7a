using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel.Classes
{
    /// <summary>Branches in use (MaChiNhanh, TenChiNhanh), for the branch pickers.</summary>
    public class clsDM_ChiNhanh_Append : FENRIDOR.clsDBInteractionTaiSan
    {
        public DataTable DanhSach()
        {
            try
            {
                return new clsDB_Helper().ExcuteStore("pr_DM_ChiNhanh_DanhSach", new List<SqlParameter>());
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_ChiNhanh_DanhSach::Error occured.", ex);
            }
        }
    }
}
