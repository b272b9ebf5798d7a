/*
 * Runs the stored procedure spKeHoachDieuChuyen with no parameters and returns its table. Any
 * failure is rethrown with the procedure name.
 */
using System;
using FENRIDOR;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel.Classes.KeHoach
{
    class clsKeHoachDieuChuyen : clsDBInteractionTaiSan
    {
        public DataTable DanhSach()
        {
            try
            {
                // An empty list, because the procedure takes no arguments.
                List<SqlParameter> list = new List<SqlParameter>();
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("spKeHoachDieuChuyen", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("spKeHoachDieuChuyen::Error occured.", ex); }
        }
    }
}
