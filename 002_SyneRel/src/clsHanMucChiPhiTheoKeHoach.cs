/*
 * Runs two stored procedures keyed by a year and a branch code and returns their result tables as
 * clsDB_Helper hands them back. Each method builds a list of untyped SqlParameters, and SqlClient
 * infers each database type from the int or string value. A new clsDB_Helper is created per call,
 * and any exception is wrapped with a message naming the procedure. Unlike clsDT_GoiThau, neither
 * method passes the inherited connection or transaction to the helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using FENRIDOR;
namespace SyneRel
{
    public class clsHanMucChiPhiTheoKeHoach : clsDBInteractionTaiSan
    {
        #region Contructor

        public clsHanMucChiPhiTheoKeHoach():base()
        {
        }
        #endregion
        #region Custom defined methods
        public DataTable DanhSach(int nam,string maChiNhanh)
        {
            try
            {
                List<SqlParameter> listParam = new List<SqlParameter>();
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@maChiNhanh",
                    Value = maChiNhanh
                });
        
                // A new helper is made on each call rather than kept in a field.
                clsDB_Helper helper = new clsDB_Helper();
                DataTable result = helper.ExcuteStore("spHanMucMuaTheoKeHoachNam", listParam);
                return result;
            }
            catch (Exception Ex)
            {
                throw new Exception("spHanMucMuaTheoKeHoachNam::Error occured.", Ex);
            }
                }

        public DataTable LuaChonThietBiTheoKHDT(int nam, string maChiNhanh,int idLoaiTaiSan,int idNhomTaiSan)
        {
            try
            {
                List<SqlParameter> listParam = new List<SqlParameter>();
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@maChiNhanh",
                    Value = maChiNhanh
                });
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@idLoaiTaiSan",
                    Value = idLoaiTaiSan
                });
                listParam.Add(new SqlParameter
                {
                    ParameterName = "@idNhomTaiSan",
                    Value = idNhomTaiSan
                });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable result = helper.ExcuteStore("spLuaChonThietBiTheoKHDT", listParam);
                return result;
            }
            catch (Exception Ex)
            {
                throw new Exception("spLuaChonThietBiTheoKHDT::Error occured.", Ex);
            }
        }
        #endregion
    }
}
