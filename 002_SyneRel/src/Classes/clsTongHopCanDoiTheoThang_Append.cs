/*
 * Wraps each stored procedure for one record set and its detail rows as a method that builds fresh
 * SqlParameter objects, runs them through a new clsDB_Helper and returns the DataTable unchanged.
 * Four methods take the same idTongHop argument, and the delete, status and time-update calls take
 * the record's key as @id instead. No field or check in this class links these calls, so the
 * caller carries each id from one call to the next and chooses the order. Every failure is
 * rethrown with the procedure name in the message and the original as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using HeThong;

namespace SyneRel.Classes
{
    public class clsTongHopCanDoiTheoThang_Append:FENRIDOR.clsDBInteractionTaiSan
    {
        public DataTable DanhSach(int Nam, int thang)
        {
            try
            {
                // @Nam and @thang go out exactly as given; the month is not checked against 1 to
                // 12 here, so 0 or 13 reaches the procedure unchanged.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@thang",
                    Value = thang
                });
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThang_DanhSach", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThang_DanhSach::Error occured.", ex);
            }
        }


        public DataTable chiTiet(int idTongHop)
        {
            try
            {
                // The detail rows are read through their own procedure,
                // pr_TongHopCanDoiThangCT_chiTiet, and idTongHop is the only key sent.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idTongHop",
                    Value = idTongHop
                });
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThangCT_chiTiet", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThangCT_chiTiet::Error occured.", ex);
            }
        }

        public DataTable TongHopCanDoiThang_ThemMoi(int Thang, int Nam, int idDinhMucChuyenMay, DateTime NgayLap, string NhanVienLap,int idTrangThai)
        {
            try
            {
                // Six values are added in argument order. NgayLap is a DateTime, which ADO.NET
                // infers as SQL DateTime, a type with a narrower range than .NET's, and no range
                // check is made here.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idDinhMucChuyenMay",
                    Value = idDinhMucChuyenMay
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@NgayLap",
                    Value = NgayLap
                });
                // NhanVienLap is a string; a null or empty value is sent as is.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@NhanVienLap",
                    Value = NhanVienLap
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idTrangThai",
                    Value = idTrangThai
                });
                // The method reads no column of the result. A caller needing any value produced by
                // this insert must take it from the returned table.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThang_ThemMoi", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThang_ThemMoi::Error occured.", ex);
            }
        }

        public DataTable TongHopCanDoiThangCT_ThemMoi(int idTongHop)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idTongHop",
                    Value = idTongHop
                });
                
                // Unlike the methods around it, this runs spTongHopCanDoiThangCT, with an sp
                // prefix and no underscore, and the catch message repeats that exact name.
                DataTable myRes = new clsDB_Helper().ExcuteStore("spTongHopCanDoiThangCT", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("spTongHopCanDoiThangCT::Error occured.", ex);
            }
        }

        public DataTable TongHopCanDoiThang_Xoa(int id)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@id",
                    Value = id
                });

                // The delete takes its key as @id, while the detail calls above send @idTongHop.
                // The parameter names must be copied per method, not shared.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThang_Xoa", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThang_Xoa::Error occured.", ex);
            }
        }

        public DataTable TongHopCanDoiThangCT_CapNhat(int idTongHop)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idTongHop",
                    Value = idTongHop
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThangCT_CapNhat", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThangCT_CapNhat::Error occured.", ex);
            }
        }

        public DataTable TongHopCanDoiThang_SelectOne(int idTongHop)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idTongHop",
                    Value = idTongHop
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThang_SelectOne", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThang_SelectOne::Error occured.", ex);
            }
        }

        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // This has the same method name and parameter names as CapNhatTrangThai in
                // clsDT_GoiThau_Append but runs pr_TongHopCanDoiThang_CapNhatTrangThai, so the two
                // are not interchangeable.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@id",
                    Value = id
                });

                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idTrangThai",
                    Value = idTrangThai
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThang_CapNhatTrangThai", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThang_CapNhatTrangThai::Error occured.", ex);
            }
        }

        public DataTable TongHopCanDoiThang_Update(int id, DateTime ThoiGianTongHop)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@id",
                    Value = id
                });
                // If the caller passes default(DateTime) it is sent as is. Nothing here
                // substitutes the current time or checks the SQL DateTime range.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@ThoiGianTongHop",
                    Value = ThoiGianTongHop
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiThang_Update", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiThang_Update::Error occured.", ex);
            }
        }
    }
}
