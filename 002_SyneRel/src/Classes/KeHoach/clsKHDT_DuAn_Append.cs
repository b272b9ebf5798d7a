/*
 * Turns each method into one stored-procedure call: the arguments become named SqlParameter
 * objects, a new clsDB_Helper runs the procedure through ExcuteStore, and the DataTable it returns
 * goes back to the caller unchanged. The methods share no fields and no call order is enforced
 * here, so each call stands alone. Any exception thrown while the list is built or the call runs
 * is rethrown as a plain Exception. Its message starts with the procedure name, and the original
 * error is kept as InnerException.
 */
using HeThong;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel.Classes.KeHoach
{
    public class clsKHDT_DuAn_Append : FENRIDOR.clsDBInteractionTaiSan
    {
        public DataTable KHDT_DanhSachDuAn(int nam, int ID_KeHoachNam)
        {
            try
            {
                // No SqlDbType is set, so ADO.NET infers each type from the boxed value: both ints
                // go out as Int, and zero or negative values are sent without any check.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@ID_KeHoachNam",
                    Value = ID_KeHoachNam
                });
                // A new helper is created for every call, so nothing from an earlier call carries
                // over to this one.
                DataTable myRes = new clsDB_Helper().ExcuteStore("spKHDT_DanhSachDuAn", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                // A caller that catches SqlException directly will not see it here; the database
                // error is reachable only through InnerException. The message repeats the
                // procedure name, so rename both strings together.
                throw new Exception("spKHDT_DanhSachDuAn::Error occured.", ex);
            }
        }

        public DataTable KHDT_DongBoDuAn(int nam, int idKeHoachNam)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                // The plan id goes in as @idKeHoachNam here but as @ID_KeHoachNam in
                // KHDT_DanhSachDuAn, so the two parameter spellings cannot be copied between
                // methods.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idKeHoachNam",
                    Value = idKeHoachNam
                });
                DataTable myRes = new clsDB_Helper().ExcuteStore("spKHDT_DongBoDuAn", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("spKHDT_DongBoDuAn::Error occured.", ex);
            }
        }

        public DataTable CapNhatDuAn(int idChiTiet, int idDuAn, int nguon)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idChiTiet",
                    Value = idChiTiet
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idDuAn",
                    Value = idDuAn
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@nguon",
                    Value = nguon
                });
                // Even for this call the caller gets back a DataTable, passed straight through
                // from ExcuteStore and not read here.
                DataTable myRes = new clsDB_Helper().ExcuteStore("spKHDT_CapNhatDuAn", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("spKHDT_CapNhatDuAn::Error occured.", ex);
            }
        }

        public DataTable TongHop_TheoDuAn_v2(int nam, string maChiNhanh, int lan)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                // maChiNhanh is the only reference-type argument in this class; a null string is
                // put into Value as is, with no conversion to DBNull in this method.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@maChiNhanh",
                    Value = maChiNhanh
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@lan",
                    Value = lan
                });
                DataTable myRes = new clsDB_Helper().ExcuteStore("spKHDT_TongHop_TheoDuAn_v2", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("spKHDT_TongHop_TheoDuAn_v2::Error occured.", ex);
            }
        }

    }
}
