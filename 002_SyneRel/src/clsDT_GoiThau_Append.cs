/*
 * Turns each method into one stored-procedure execution: the arguments become named SqlParameter
 * objects, a new clsDB_Helper runs the procedure through ExcuteStore, and the returned DataTable
 * goes back unchanged. The methods share no fields, so this class accepts any call order, and
 * values such as idGoiThau are carried between calls by the caller. Procedure names mix the pr_,
 * sp_ and plain pr prefixes. Each catch block repeats the exact name, so a failure message points
 * to the procedure that ran.
 */
using HeThong;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel
{
    public class clsDT_GoiThau_Append : FENRIDOR.clsDBInteractionTaiSan
    {
        public DataTable DanhSachTheoNam(int nam, int iID_LoaiTaiSan)
        {
            try
            {
                // Both ints are sent as given, typed by ADO.NET as Int since no SqlDbType is set.
                // For example, arguments 7 and 3 become @nam = 7 and @iID_LoaiTaiSan = 3, with no
                // range check.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID_LoaiTaiSan",
                    Value = iID_LoaiTaiSan
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DT_GoiThau_DanhSachTheoNam", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DT_GoiThau_DanhSachTheoNam::Error occured.", ex);
            }
        }

        public DataTable DanhSachTienLuongKeHoach(int iID_LoaiTaiSan)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID_LoaiTaiSan",
                    Value = iID_LoaiTaiSan
                });

                // This method alone runs an sp_-prefixed procedure. It sends only iID_LoaiTaiSan,
                // without the nam value that DanhSachTheoNam also sends.
                DataTable myRes = new clsDB_Helper().ExcuteStore("sp_DT_GoiThau_TienLuongKeHoach", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("sp_DT_GoiThau_TienLuongKeHoach::Error occured.", ex);
            }
        }

        public DataTable TienLuongTheoNhom(int idGoiThau, int idNhomTaiSan)
        {
            try
            {
                // These names drop the iID_ prefix used by DanhSachTheoNam and DS_ChungLoai, so
                // parameter spellings differ from method to method and must be copied exactly.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idGoiThau",
                    Value = idGoiThau
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idNhomTaiSan",
                    Value = idNhomTaiSan
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DT_GoiThau_TienLuongTheoNhom", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DT_GoiThau_TienLuongTheoNhom::Error occured.", ex);
            }
        }

        public DataTable DS_ChungLoai(int iID_NhomTaiSan)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID_NhomTaiSan",
                    Value = iID_NhomTaiSan
                });

                // The procedure name belongs to the pr_DM_ChungLoaiTS family rather than
                // pr_DT_GoiThau, although the method sits in this class.
                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DS_ChungLoai", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_ChungLoaiTS_DS_ChungLoai::Error occured.", ex);
            }
        }

        public DataTable Select_WID_ChungLoaiTS(int iID_ChungLoaiTS)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID_ChungLoaiTS",
                    Value = iID_ChungLoaiTS
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_Select_WID_ChungLoaiTS", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_ChungLoaiTS_Select_WID_ChungLoaiTS::Error occured.", ex);
            }
        }

        public DataTable Delete_WidChungLoaiTaiSan(int idChungLoaiTaiSan)
        {
            try
            {
                // This method spells the id idChungLoaiTaiSan, while Select_WID_ChungLoaiTS uses
                // iID_ChungLoaiTS. Nothing here checks the id before the delete procedure runs.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idChungLoaiTaiSan",
                    Value = idChungLoaiTaiSan
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DT_TienLuong_Delete_WidChungLoaiTaiSan", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DT_TienLuong_Delete_WidChungLoaiTaiSan::Error occured.", ex);
            }
        }

        public DataTable KetQuaLuaChonChaoGia(int idGoiThau)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idGoiThau",
                    Value = idGoiThau
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DT_KetQuaLuaChonChaoGia", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DT_KetQuaLuaChonChaoGia::Error occured.", ex);
            }
        }

        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // This has the same shape as CapNhatTrangThai in clsTongHopCanDoiTheoThang_Append
                // but runs pr_DT_GoiThau_CapNhatTrangThai; both ints are sent unchecked.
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

                DataTable myRes = new clsDB_Helper().ExcuteStore("pr_DT_GoiThau_CapNhatTrangThai", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DT_GoiThau_CapNhatTrangThai::Error occured.", ex);
            }
        }

        public DataTable LuuDonGiaDauThau_DuyetXong(int idGoiThau)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idGoiThau",
                    Value = idGoiThau
                });

                // The prefix here is pr with no underscore, and the catch message copies that
                // exact spelling.
                DataTable myRes = new clsDB_Helper().ExcuteStore("prLuuDonGiaDauThau_DuyetXong", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("prLuuDonGiaDauThau_DuyetXong::Error occured.", ex);
            }
        }

        public DataTable HuyDonGiaDauThau_DuyetXong(int idGoiThau)
        {
            try
            {
                // This takes the same single argument as LuuDonGiaDauThau_DuyetXong but runs a
                // separate procedure. This class does not require either call before the other, so
                // any pairing is left to the caller.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idGoiThau",
                    Value = idGoiThau
                });

                DataTable myRes = new clsDB_Helper().ExcuteStore("prHuyDonGiaDauThau_DuyetXong", parameters);
                return myRes;
            }
            catch (Exception ex)
            {
                throw new Exception("prHuyDonGiaDauThau_DuyetXong::Error occured.", ex);
            }
        }
    }
}
