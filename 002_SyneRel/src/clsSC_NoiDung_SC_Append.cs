/*
 * Runs three stored procedures keyed by a YC id and a NoiDung id. Each method packs its long
 * arguments into a new SqlParameter list and passes that list, with a procedure name, to
 * clsDB_Helper.ExcuteStore. It then returns the DataTable it gets back. The methods share no
 * state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel
{
    public class clsSC_NoiDung_SC_Append
    {
        public DataTable NoiDungSC_Delete(long id_YC,long id_NoiDung)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter>();
                // Delete names this parameter @id_YC while the other two methods use @lid_YC; each
                // name has to match what its own procedure declares.
                lstPara.Add(new SqlParameter() { ParameterName = "@id_YC", Value = id_YC });
                lstPara.Add(new SqlParameter() { ParameterName = "@id_NoiDung", Value = id_NoiDung });

                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_SC_NoiDungSC_Delete", lstPara);
                return (dt);
            }
            catch (Exception e)
            {
                // Any failure is rethrown with the procedure name as the message and the first
                // error as InnerException, so callers find the database error there.
                throw new Exception("pr_SC_NoiDungSC_Delete::Error occured.", e);
            }
        }

        public DataTable SelectAll_By_idYC(long lid_YC)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter>();
                lstPara.Add(new SqlParameter() { ParameterName = "@lid_YC", Value = lid_YC });

                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_SC_NoiDung_SC_SelectAll_By_idYC", lstPara);
                return (dt);
            }
            catch (Exception e)
            {
                throw new Exception("pr_SC_NoiDung_SC_SelectAll_By_idYC::Error occured.", e);
            }
        }

        public DataTable SC_NoiDung_SC_Insert(long lid_YC, long lid_NoiDung)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter>();
                lstPara.Add(new SqlParameter() { ParameterName = "@lid_YC", Value = lid_YC });
                lstPara.Add(new SqlParameter() { ParameterName = "@lid_NoiDung", Value = lid_NoiDung });

                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_SC_NoiDung_SC_Insert", lstPara);
                return (dt);
            }
            catch (Exception e)
            {
                throw new Exception("pr_SC_NoiDung_SC_Insert::Error occured.", e);
            }
        }
    }
}
