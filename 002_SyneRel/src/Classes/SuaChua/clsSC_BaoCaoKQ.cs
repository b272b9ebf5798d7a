/*
 * Runs report stored procedures (names prefixed rpt_) and returns each result as a DataTable.
 * Every method builds a parameter list, which holds a MaChiNhanh string, a Thang integer or
 * nothing. It passes that list with a fixed procedure name to clsDB_Helper.ExcuteStore and returns
 * the table that call gives back. Any exception is rethrown wrapped, with the procedure name in
 * the message and the original kept as the inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;



namespace SyneRel.Classes.SuaChua
{
    class clsSC_BaoCaoKQ
    {

        /// <summary>
        /// This class has no fields, and each call creates its own clsDB_Helper, so the methods can
        /// be called in any order.
        /// </summary>
        public DataTable SuaChua_BaoCaoKQ_CPPT_CN(string MaChiNhanh)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();

                arrParam.Add(new SqlParameter("@MaChiNhanh", MaChiNhanh));

                DataTable result = new clsDB_Helper().ExcuteStore("rpt_SuaChua_BaoCaoKQ_CPPT_CN", arrParam);
                return result;
            }
            catch (Exception e)
            {
                // The wrapper's message names only the procedure, so the underlying database error
                // has to be read from InnerException.
                throw new Exception("rpt_SuaChua_BaoCaoKQ_CPPT_CN::Error occured.", e);
            }
        }

        public DataTable SuaChua_BaoCaoKQ_SLPT_CN(string MaChiNhanh)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();

                arrParam.Add(new SqlParameter("@MaChiNhanh", MaChiNhanh));

                DataTable result = new clsDB_Helper().ExcuteStore("rpt_SuaChua_BaoCaoKQ_SLPT_CN", arrParam);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception("rpt_SuaChua_BaoCaoKQ_SLPT_CN::Error occured.", e);
            }
        }

        /// <summary>
        /// Thang is sent as an int with no range check here, so a value such as 13 reaches the
        /// procedure unchanged.
        /// </summary>
        public DataTable SuaChua_BaoCaoKQ_SLPT_Thang(int Thang)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();

                arrParam.Add(new SqlParameter("@Thang", Thang));

                DataTable result = new clsDB_Helper().ExcuteStore("rpt_SuaChua_BaoCaoKQ_SLPT_Thang", arrParam);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception("rpt_SuaChua_BaoCaoKQ_SLPT_Thang::Error occured.", e);
            }
        }

        public DataTable SuaChua_BaoCaoKQ_CPPT_Thang(int Thang)
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();

                arrParam.Add(new SqlParameter("@Thang", Thang));

                DataTable result = new clsDB_Helper().ExcuteStore("rpt_SuaChua_BaoCaoKQ_CPPT_Thang", arrParam);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception("rpt_SuaChua_BaoCaoKQ_CPPT_Thang::Error occured.", e);
            }
        }
        /// <summary>
        /// An empty parameter list is still passed, because this procedure is called without
        /// arguments.
        /// </summary>
        public DataTable SuaChua_BaoCaoKQ_Chung()
        {
            try
            {
                List<SqlParameter> arrParam = new List<SqlParameter>();

                DataTable result = new clsDB_Helper().ExcuteStore("rpt_SuaChua_BaoCaoKQ_Chung", arrParam);
                return result;
            }
            catch (Exception e)
            {
                throw new Exception("rpt_SuaChua_BaoCaoKQ_Chung::Error occured.", e);
            }
        }
    }
}
