using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel
{
    /// <summary>
    /// Asset types (ID_LoaiTaiSan, TenLoai, TonTai) through clsDB_Helper: SelectAll lists every type,
    /// DanhSach only those in use.
    /// </summary>
    public class clsDM_LoaiTaiSan : FENRIDOR.clsDBInteractionTaiSan
    {
        public override DataTable SelectAll()
        {
            try
            {
                return new clsDB_Helper().ExcuteStore("pr_DM_LoaiTaiSan_SelectAll", new List<SqlParameter>());
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_LoaiTaiSan_SelectAll::Error occured.", ex);
            }
        }

        public DataTable DanhSach()
        {
            try
            {
                return new clsDB_Helper().ExcuteStore("pr_DM_LoaiTaiSan_DanhSach", new List<SqlParameter>());
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_LoaiTaiSan_DanhSach::Error occured.", ex);
            }
        }
    }
}
