/*
 * Wraps reporting stored procedures so callers get their results as DataTables. Each public method
 * copies its arguments into a fresh list of SqlParameter objects named for the procedure's inputs.
 * It then passes the procedure name and that list to ExcuteStore on a newly created clsDB_Helper,
 * and returns the resulting table unchanged. No method keeps or shares state: every call builds
 * its own helper and parameter list, so the methods can be called in any order. Any failure inside
 * a method is rethrown as a plain Exception whose message starts with a procedure name and whose
 * InnerException holds the original error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel.Classes.BaoCao
{
	/// <summary>
	/// Derives from clsDBInteractionTaiSan, but none of the methods below call a base member. All
	/// database access goes through the clsDB_Helper instance each method creates for itself.
	/// </summary>
	internal class clsBaoCaoThietBi : clsDBInteractionTaiSan
	{
        #region Public Methods

        public DataTable BaoCao_SoLuongThietBi_v3(int idLoaiTS)
        {
            try
            {
                // A new list is built on every call and handed to the helper, so parameters from
                // one report call can never carry over into another.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                // SqlParameter infers its SQL type from the value, so an int becomes an SQL int
                // parameter. No Direction is set, which leaves it an input parameter, and no
                // output values come back through this list.
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                // The helper is created per call and its table is returned as is. Column names,
                // row order and any totals all come from the procedure, so a caller that binds
                // columns by name depends on that procedure's result shape.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_SoLuongThietBi_v3", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                // Catches every exception, including ones raised while the parameters are built,
                // and wraps it in a base Exception tagged with the procedure name. The outer type
                // is always System.Exception, so a caller that needs the SqlException or its error
                // number must read InnerException.
                throw new Exception("spBaoCao_SoLuongThietBi_v3::Error occured.", ex);
            }
        }

        public DataTable BaoCao_SoLuongThietBi_v4(int idLoaiTS, int idNhomTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                // The procedure name is a literal that is repeated in the catch message. If the
                // procedure is renamed in the database, both strings must change so that errors
                // keep naming the procedure that actually ran.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_SoLuongThietBi_v4", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_SoLuongThietBi_v4::Error occured.", ex);
            }
        }

        public DataTable BaoCaoTongHopCongSuatMay(int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                // The parameter name must match the procedure's declared input; a misspelled name
                // here only fails once the procedure runs, and that failure surfaces as the
                // wrapped exception.
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoTongHopCongSuatMay", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoTongHopCongSuatMay::Error occured.", ex);
            }
        }

        public DataTable BaoCaoTongHopCongSuatMay_ChiTiet(string machinhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                // For a string value with no Size set, SqlParameter infers NVarChar and takes the
                // size from the value's length.
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoTongHopCongSuatMay_ChiTiet", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoTongHopCongSuatMay_ChiTiet::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes no arguments, so pr-style filtering is left entirely to
        /// spBaoCao_SoLuongThietBi_SD. The method returns whatever that procedure yields for a call
        /// with no parameters.
        /// </summary>
        public DataTable spBaoCao_SoLuongThietBi_SD()
        {
            try
            {
                // Created even though it stays empty, because every method here calls ExcuteStore
                // with both a name and a list.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_SoLuongThietBi_SD", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_SoLuongThietBi::Error occured.", ex);
            }
        }

        public DataTable spBaoCao_SoLuongThietBiTheoNhom(string maChiNhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_SoLuongThietBiTheoNhom", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_SoLuongThietBiTheoNhom::Error occured.", ex);
            }
        }


        /// <summary>
        /// Báo cáo luân chuyển thiết bị
        /// </summary>

        public DataTable BaoCao_LuanChuyenThietBi_v2(int idLoaiTS)
        {
            try
            {
                
                // A single @idLoaiTS filter. BaoCao_LuanChuyenCacChiNhanh_v2 below adds
                // @maChiNhanh ahead of the same int, and its _v3 and _v4 forms then add group,
                // classification and date inputs.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_LuanChuyenThietBi_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_LuanChuyenThietBi_v2::Error occured.", ex);
            }
        }

        public DataTable BaoCao_LuanChuyenCacChiNhanh_v2(string maChiNhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_LuanChuyenCacChiNhanh_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_LuanChuyenCacChiNhanh_v2::Error occured.", ex);
            }
        }

        public DataTable BaoCao_LuanChuyenCacChiNhanh_v3(string maChiNhanh, int idLoaiTS,int idNhomTS,string PhanLoai)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@PhanLoai", Value = PhanLoai });
                // The parameters are added in the same order as the method's arguments, which
                // keeps each value easy to check against the procedure's declared inputs.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_LuanChuyenCacChiNhanh_v3", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_LuanChuyenCacChiNhanh_v3::Error occured.", ex);
            }
        }

        public DataTable BaoCao_LuanChuyenCacChiNhanh_v4(string maChiNhanh, int idLoaiTS, int idNhomTS, string PhanLoai,DateTime TuNgay,DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@PhanLoai", Value = PhanLoai });
                // A DateTime value is inferred as SqlDbType.DateTime. Values before 1753, such as
                // an unassigned DateTime equal to DateTime.MinValue, fail when the command runs.
                // The time of day is sent as well, rounded to SQL datetime precision, and is not
                // cut back to midnight here.
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_LuanChuyenCacChiNhanh_v4", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_LuanChuyenCacChiNhanh_v4::Error occured.", ex);
            }
        }

        public DataTable BaoCao_LuanChuyenCacChiNhanhNhap_v4(string maChiNhanh, int idLoaiTS, int idNhomTS, string phanLoai, DateTime TuNgay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                // The name is passed in lower camel case; it has to match how the pr_ procedure
                // declares this input.
                spartmparams.Add(new SqlParameter { ParameterName = "@phanLoai", Value = phanLoai});
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_LuanChuyenCacChiNhanhNhap_v4", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_LuanChuyenCacChiNhanhNhap_v4::Error occured.", ex);
            }
        }


        public DataTable BaoCao_LuanChuyenThietBi_Xuatv3(int idLoaiTS, int idNhomTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                // Unlike the sp-prefixed calls above, this method and most of the later ones
                // target procedures with a pr_ prefix. The prefix is part of the literal name and
                // has to be kept.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_LuanChuyenThietBi_Xuatv3", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_LuanChuyenThietBi_Xuatv3::Error occured.", ex);
            }
        }

        public DataTable BaoCao_LuanChuyenThietBi_Xuatv4(int idLoaiTS, int idNhomTS,DateTime TuNgay,DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                // Both bounds carry their time of day. A caller that wants whole days must set the
                // times itself, because nothing here truncates them.
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_LuanChuyenThietBi_Xuatv4", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_LuanChuyenThietBi_Xuatv4::Error occured.", ex);
            }
        }

        /// <summary>
        /// Has exactly the same parameter list as BaoCao_LuanChuyenThietBi_Xuatv4 and differs only
        /// in calling pr_BaoCao_LuanChuyenThietBi_Nhapv4. A caller can switch between the two
        /// reports by changing only the method it calls.
        /// </summary>
        public DataTable BaoCao_LuanChuyenThietBi_Nhapv4(int idLoaiTS, int idNhomTS, DateTime TuNgay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_LuanChuyenThietBi_Nhapv4", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_LuanChuyenThietBi_Nhapv4::Error occured.", ex);
            }
        }



        /// <summary>
        /// Báo cáo thiết bị cho mượn
        /// </summary>

        public DataTable spThietBiChoMuon(string maChiNhanh_ChoMuon, string maChiNhanh_Muon)
        {
            try
            {
                // Takes two strings and nothing else: @maChiNhanh_ChoMuon and @maChiNhanh_Muon.
                // ThietBiChoMuon_v2 and _v3 keep these as their first two parameters and add type,
                // group, classification and date filters.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                // The two string parameters are separate inputs, and the method does not check
                // whether they are equal or empty. Whatever the caller passes, including the same
                // code twice, goes to the procedure unchanged.
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_Muon", Value = maChiNhanh_Muon });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spThietBiChoMuon", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spThietBiChoMuon::Error occured.", ex);
            }
        }

        public DataTable ThietBiChoMuon_v2(string maChiNhanh_ChoMuon, string maChiNhanh_Muon,int idLoaiTS,int idNhomTS ,string PhanLoai)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_Muon", Value = maChiNhanh_Muon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@PhanLoai", Value = PhanLoai });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spThietBiChoMuon_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spThietBiChoMuon_v2::Error occured.", ex);
            }
        }

        public DataTable ThietBiChoMuon_v3(string maChiNhanh_ChoMuon, string maChiNhanh_Muon, int idLoaiTS, int idNhomTS, string PhanLoai,DateTime TuNgay,DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_Muon", Value = maChiNhanh_Muon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@PhanLoai", Value = PhanLoai });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay});

                DataTable dataTable = new clsDB_Helper().ExcuteStore("spThietBiChoMuon_v3", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spThietBiChoMuon_v3::Error occured.", ex);
            }
        }

        public DataTable ThietBiThueNgoai_v2(string machinhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });

                // The procedure name keeps both prefixes, pr_ and then sp, exactly as written; the
                // catch message repeats it.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_spThietBiThueNgoai_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_spThietBiThueNgoai_v2::Error occured.", ex);
            }
        }

        /// <summary>
        /// Identical to ThietBiThueNgoai_v2 apart from the procedure, pr_spThietBiMuonNgoai_v2.
        /// Passing the same machinhanh and idLoaiTS to both lets their results be compared side by
        /// side.
        /// </summary>
        public DataTable ThietBiMuonNgoai_v2(string machinhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_spThietBiMuonNgoai_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_spThietBiMuonNgoai_v2::Error occured.", ex);
            }
        }

        /// <summary>
        /// The third wrapper with the (machinhanh, idLoaiTS) signature; it targets
        /// pr_spThietBiThueMuon_XuatTra_v2.
        /// </summary>
        public DataTable ThietBiThueMuon_XuatTra_v2(string machinhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_spThietBiThueMuon_XuatTra_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_spThietBiThueMuon_XuatTra_v2::Error occured.", ex);
            }
        }

        public DataTable LayGiaTriLuong(string MaCauHinh)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@MaCauHinh", Value = MaCauHinh});

                // Even though the result is a single configuration lookup, the call goes through
                // the same DataTable path as the reports, so any conversion to a number or string
                // happens in the caller.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_CauHinh_LayGiaTriLuong", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_CauHinh_LayGiaTriLuong::Error occured.", ex);
            }
        }

        public DataTable BaoCao_SuDungThietBi(string sMaChiNhanh, DateTime tungay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                // No check is made that tungay is earlier than denngay, so a reversed range is
                // passed through as it is.
                spartmparams.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay});
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_SuDungThietBi", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SuDungThietBi::Error occured.", ex);
            }
        }

        public DataTable BaoCaoSuDungThietBi_TbiDaQuet(DateTime tungay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoSuDungThietBi_TbiDaQuet", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoSuDungThietBi_TbiDaQuet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes no arguments and calls spBaoCao_ThueMuonThietBi with an empty parameter list, like
        /// BaoCao_ThueMuonThietBi_TheoNhaCungCap below.
        /// </summary>
        public DataTable BaoCao_ThueMuonThietBi()
        {
            try
            {
                // Left empty on purpose, since the method has no inputs to forward.
                List<SqlParameter> spartmparams = new List<SqlParameter>();

                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_ThueMuonThietBi", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_ThueMuonThietBi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Another call with no parameters, this time to spBaoCao_ThueMuonThietBi_TheoNhaCungCap.
        /// Repeated calls send identical requests, so any difference between their results comes
        /// only from changed data.
        /// </summary>
        public DataTable BaoCao_ThueMuonThietBi_TheoNhaCungCap()
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();

                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_ThueMuonThietBi_TheoNhaCungCap", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_ThueMuonThietBi_TheoNhaCungCap::Error occured.", ex);
            }
        }

        public DataTable BaoCao_MuonThietBi_ChiNhanh(string maChiNhanh)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_MuonThietBi_ChiNhanh", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_MuonThietBi_ChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same single-string pattern as BaoCao_MuonThietBi_ChiNhanh, targeting
        /// spBaoCao_ThueThietBi_ChiNhanh.
        /// </summary>
        public DataTable BaoCao_ThueThietBi_ChiNhanh(string maChiNhanh)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_ThueThietBi_ChiNhanh", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_ThueThietBi_ChiNhanh::Error occured.", ex);
            }

        }

        public DataTable BaoCaoSuDungThietBi_v5(string Machinhanh, DateTime TuNgay, DateTime DenNgay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh  });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay});
                spartmparams.Add(new SqlParameter { ParameterName = "@DenNgay", Value = DenNgay});
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoSuDungThietBi_v5", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoSuDungThietBi_v5::Error occured.", ex);
            }
        }


        public DataTable XemTheoMaHang(string machinhanh, int idNhomTS, DateTime tuNgay, DateTime denNgay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay });
                
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoSuDung_ThietBi_XemTheoMaHang", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoSuDung_ThietBi_XemTheoMaHang::Error occured.", ex);
            }
        }


        /// <summary>
        /// Forwards only the two DateTime bounds to pr_DanhSachNgay. All computation over the range
        /// happens in the procedure; this method neither builds nor checks any dates.
        /// </summary>
        public DataTable DanhSachNgay(DateTime tuNgay, DateTime denNgay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay});
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_DanhSachNgay", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachNgay::Error occured.", ex);
            }
        }
        
        public DataTable XepHangCoDien(string machinhanh, DateTime tungay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
 
                
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_XepHangCoDien", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_XepHangCoDien::Error occured.", ex);
            }
        }

        /// <summary>
        /// báo cáo sử dụng tài sản hiện có
        /// </summary>
        public DataTable BaoCaoSuDung_TaiSabHienCo(int idnhomts,string MaChiNhanh)
        {
            try
            {
                // Note that idnhomts comes first and MaChiNhanh second, the reverse of the
                // branch-first order most methods here use. Callers must keep the int and string
                // arguments in that order, although the C# compiler would reject swapped types
                // anyway.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idnhomts", Value = idnhomts });
                spartmparams.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh});

                // The procedure name keeps the spelling TaiSabHienCo used in the method name; both
                // must match the database object exactly.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TaiSan_BaoCaoSuDung_TaiSabHienCo", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_BaoCaoSuDung_TaiSabHienCo::Error occured.", ex);
            }
        }


        /// <summary>
        /// báo cáo sử dụng tài sản đang sử dụng 
        /// </summary>
        public DataTable BaoCaoSuDung_TaiSanDangSD(int idnhomts, string MaChiNhanh)
        {
            try
            {
                // Has the same two inputs and order as BaoCaoSuDung_TaiSabHienCo but targets
                // pr_TaiSan_BaoCaoSuDung_TaiSanDangSD.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idnhomts", Value = idnhomts });
                spartmparams.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TaiSan_BaoCaoSuDung_TaiSanDangSD", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_BaoCaoSuDung_TaiSanDangSD::Error occured.", ex);
            }
        }


        /// <summary>
        /// báo cáo sử dụng tài sản nhu cầu phát sinh chi nhánh
        /// </summary>
        public DataTable BaoCaoSuDung_NhuCauPACN(string Machinhanh,DateTime TuNgay,DateTime DenNgay,int idNhomTS)
        {
            try
            {
                // Sends four inputs, the branch string first, then the two dates, then @idNhomTS
                // last. The int group filter comes after the date range here, which differs from
                // XemTheoMaHang and NhuCauMayCongNghe.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@DenNgay", Value = DenNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TaiSan_BaoCaoSuDung_NhuCauPACN", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_BaoCaoSuDung_NhuCauPACN::Error occured.", ex);
            }
        }



        public DataTable BaoCaoThoiGian_SD_Tbi(int idLoaiTS,int TuNam, int DenNam)
        {
            try
            {
                // The years are plain ints, so the DateTime range limits that apply elsewhere in
                // this class do not apply here; any year value, including a reversed pair, is sent
                // unchanged.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                spartmparams.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam});
                

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TaiSan_BaoCaoThoiGian_SD_Tbi", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_BaoCaoThoiGian_SD_Tbi::Error occured.", ex);
            }
        }

        public DataTable BaoCaoThoiGian_SD_Tbi_ChiTiet(string maChiNhanh, int idLoaiTS, string Phanloai, int TuNam, int DenNam)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                spartmparams.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam });


                // The catch message below repeats this same TongSL name, so a failure report
                // points to the procedure that actually ran.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TaiSan_BaoCaoThoiGian_SD_Tbi_TongSL", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_BaoCaoThoiGian_SD_Tbi_TongSL::Error occured.", ex);
            }
        }


        public DataTable BaoCaoThoiGian_SD_Tbi_TheoNhomTS(int idLoaiTS, int TuNam, int DenNam)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                spartmparams.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam });


                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TaiSan_BaoCaoThoiGian_SD_Tbi_TheoNhomTS", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_BaoCaoThoiGian_SD_Tbi_TheoNhomTS::Error occured.", ex);
            }
        }

        public DataTable BaoCaoThoiGian_SD_Tbi_ChiTiet_TheoNhom(int idLoaiTS, int TuNam, int DenNam, string Phanloai, int idNhomTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                spartmparams.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam });
                spartmparams.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });

                // The procedure here ends in NhoHon, not in a ChiTiet or TheoNhom suffix, and the
                // catch message uses that same name.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TaiSan_BaoCaoThoiGian_SD_Tbi_NhoHon", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_BaoCaoThoiGian_SD_Tbi_NhoHon::Error occured.", ex);
            }
        }


        /// <summary>
        /// chi tiết TAI SAN SL theo chi nhanh
        /// </summary>
        public DataTable BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v2(string maChiNhanh,int idLoaiTS,string Phanloai)
        {
            try
            {
                // Sends @maChiNhanh, @idLoaiTS and @Phanloai to
                // pr_BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v2. The _v3 overload that follows
                // inserts @idNhomTS between the int and the string.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v2::Error occured.", ex);
            }

        }

        public DataTable BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3(string maChiNhanh, int idLoaiTS,int idNhomTS, string Phanloai)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SoLuongThietBi_ChiTiet_TheoChiNhanh_v3::Error occured.", ex);
            }

        }

        public DataTable BaoCao_SoLuongThietBi_ChiTiet_TheoNhomTS(int idLoaiTS,  string Phanloai, int idNhomTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_SoLuongThietBi_ChiTiet_TheoNhomTS", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SoLuongThietBi_ChiTiet_TheoNhomTS::Error occured.", ex);
            }

        }


        public DataTable BaoCao_SoLuongThietBi_TheoNhomTS(int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS});
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBaoCao_SoLuongThietBi_TheoNhomTS", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBaoCao_SoLuongThietBi_TheoNhomTS::Error occured.", ex);
            }
        }
        /// <summary>
        /// báo cáo tài sản đề nghị thanh lý version3
        /// </summary>
        public DataTable TaiSanDeNghiThanhLy_v3(string maChiNhanh, int loaiDeNghi, int lanDeNghi, int idLoaiTS)
        {
            try
            {
                // Sends four inputs: the branch string and then three ints, @loaiDeNghi,
                // @lanDeNghi and @idLoaiTS. TaiSanDeNghiThanhLy below is the two-input form, with
                // only @maChiNhanh and @loaiDeNghi.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@loaiDeNghi", Value = loaiDeNghi });
                spartmparams.Add(new SqlParameter { ParameterName = "@lanDeNghi", Value = lanDeNghi });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                // The procedure prefix here is spBC_, different from the spBaoCao_ and pr_
                // prefixes used elsewhere. The literal must match it exactly.
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBC_TaiSanDeNghiThanhLy_v3", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBC_TaiSanDeNghiThanhLy_v3::Error occured.", ex);
            }
        }
        public DataTable TaiSanDeNghiThanhLy(string maChiNhanh, int loaiDeNghi)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@loaiDeNghi", Value = loaiDeNghi });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBC_TaiSanDeNghiThanhLy", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBC_TaiSanDeNghiThanhLy::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes no arguments and calls spBC_SoLuongTaiSan_DNTL_v2 with an empty parameter list.
        /// BC_SoLuongTaiSan_DNTL_v4 is the form that adds filters.
        /// </summary>
        public DataTable BC_SoLuongTaiSan_DNTL_v2()
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBC_SoLuongTaiSan_DNTL_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBC_SoLuongTaiSan_DNTL_v2::Error occured.", ex);
            }
        }

        public DataTable BC_SoLuongTaiSan_DNTL_v4(int lanDeNghi,int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter{ParameterName="@lanDeNghi",Value=lanDeNghi});
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("spBC_SoLuongTaiSan_DNTL_v4", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spBC_SoLuongTaiSan_DNTL_v4::Error occured.", ex);
            }
        }

        public DataTable BaoCaoCanDoiTaiSan_v2(int idLanDinhMuc)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter{ParameterName="@idLanDinhMuc",Value=idLanDinhMuc});
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoCanDoiTaiSan_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoCanDoiTaiSan_v2::Error occured.", ex);
            }
        }

        // chi tiết
        public DataTable BaoCaoCanDoi_ChiTietTS(string Machinhanh)
        {
            try
            {
                // Sends a single @Machinhanh to pr_BaoCaoCanDoi_ChiTietTS.
                // BaoCaoCanDoiTaiSan_ChiTiet further down has the same input but calls
                // pr_BaoCaoCanDoiTaiSan_ChiTiet.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoCanDoi_ChiTietTS", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoCanDoi_ChiTietTS::Error occured.", ex);
            }
        }

        public DataTable DanhSachNgay_v2(DateTime tuNgay, DateTime denNgay,int So)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@So", Value = So });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_DanhSachNgay_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachNgay_v2::Error occured.", ex);
            }
        }

        /// <summary>
        /// Báo cáo cân đối tài sản cho chi nhánh chọn
        /// </summary>
        public DataTable BaoCaoCanDoiTaiSan_ChiTiet(string Machinhanh)
        {
            try
            {
                // Uses the same @Machinhanh input as BaoCaoCanDoi_ChiTietTS, so these are two
                // separate procedures that share one parameter name.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoCanDoiTaiSan_ChiTiet", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoCanDoiTaiSan_ChiTiet::Error occured.", ex);
            }
        }
        public DataTable NhuCauMayCongNghe(string maChiNhanh, int idNhomTS, DateTime tuNgay, DateTime denNgay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("spTinhSoLuong_NhuCauMayCongNghe", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("spTinhSoLuong_NhuCauMayCongNghe::Error occured.", ex);
            }
        }

        public DataTable BaoCaoLuanChuyen_Muon_v2(string machinhanh, int idloaits, int idNhomTS)
        {
            try
            {

                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idloaits", Value = idloaits });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_Muon_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_Muon_v2::Error occured.", ex);
            }
        }
        public DataTable BaoCaoLuanChuyen_MuonDVN(string maChiNhanh_ChoMuon, int idLoaiTS, int idNhomTS)
        {
            try
            {

                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_MuonDVN", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_MuonDVN::Error occured.", ex);
            }
        }

        /// <summary>
        /// The dated form of BaoCaoLuanChuyen_MuonDVN, with five inputs. The dates are DateTime
        /// parameters, with the 1753 lower limit and time-of-day behaviour that come with
        /// SqlDbType.DateTime.
        /// </summary>
        public DataTable BaoCaoLuanChuyen_MuonDVN_v2(string maChiNhanh_ChoMuon, int idLoaiTS, int idNhomTS,DateTime TuNgay,DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_MuonDVN_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_MuonDVN_v2::Error occured.", ex);
            }
        }

        public DataTable BaoCaoLuanChuyen_ThueDVN(string maChiNhanh_ChoMuon, int idLoaiTS, int idNhomTS)
        {
            try
            {

                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_ThueDVN", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_ThueDVN::Error occured.", ex);
            }
        }
        public DataTable BaoCaoLuanChuyen_ThueDVN_v2(string maChiNhanh_ChoMuon, int idLoaiTS, int idNhomTS,DateTime TuNgay,DateTime denngay)
        {
            try
            {

                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_ThueDVN_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_ThueDVN_v2::Error occured.", ex);
            }
        }

        public DataTable BaoCaoLuanChuyen_ChoMuon(string machinhanh, int idloaits)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idloaits", Value = idloaits });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_ChoMuon", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_ChoMuon::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same two inputs as BaoCaoLuanChuyen_ChoMuon; only the procedure name differs.
        /// </summary>
        public DataTable BaoCaoLuanChuyen_Muon(string machinhanh, int idloaits)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idloaits", Value = idloaits });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_Muon", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_Muon::Error occured.", ex);
            }
        }

        public DataTable BaoCaoLuanChuyen_ChoMuon_v2(string machinhanh, int idloaits, int idNhomTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                spartmparams.Add(new SqlParameter { ParameterName = "@idloaits", Value = idloaits });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_ChoMuon_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_ChoMuon_v2::Error occured.", ex);
            }

        }

        public DataTable BaoCaoLuanChuyen_ChoDVNMuon(string maChiNhanh_ChoMuon, int idLoaiTS, int idNhomTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_ChoDVNMuon", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_ChoDVNMuon::Error occured.", ex);
            }
        }

        public DataTable BaoCaoLuanChuyen_ChoDVNMuon_v2(string maChiNhanh_ChoMuon, int idLoaiTS, int idNhomTS, DateTime TuNgay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_ChoMuon", Value = maChiNhanh_ChoMuon });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                spartmparams.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCaoLuanChuyen_ChoDVNMuon_v2", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCaoLuanChuyen_ChoDVNMuon_v2::Error occured.", ex);
            }
        }


        public DataTable ThietBiDieuChuyen_DonVi_QL(string maChiNhanh_Gui, string maChiNhanh_Nhan)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_Gui", Value = maChiNhanh_Gui });
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_Nhan", Value = maChiNhanh_Nhan });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_ThietBiDieuChuyen_DonVi_QL", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ThietBiDieuChuyen_DonVi_QL::Error occured.", ex);
            }
        }


        /// <summary>
        /// Báo cáo cân đối - kết quả điều chuyển
        /// </summary>
        public DataTable BaoCao_KQ_DieuChuyen_CanDoi(int lanCanDoi,DateTime tuNgay,DateTime denNgay)
        {
            try
            {
                // Sends @lanCanDoi first and then the two dates. The _ChiTiet and KHTANG methods
                // below drop @lanCanDoi and put the dates before the branch string.
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@lanCanDoi", Value = lanCanDoi });
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_KQ_DieuChuyen_CanDoi", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_KQ_DieuChuyen_CanDoi::Error occured.", ex);
            }
        }

        public DataTable BaoCao_KQ_DieuChuyen_CanDoi_ChiTiet(DateTime tuNgay, DateTime denNgay, string machinhanh)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_KQ_DieuChuyen_CanDoi_ChiTiet", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_KQ_DieuChuyen_CanDoi_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Has the same three inputs and order as BaoCao_KQ_DieuChuyen_CanDoi_ChiTiet; only the
        /// procedure differs, pr_BaoCao_KQ_DieuChuyen_CanDoiKHTANG.
        /// </summary>
        public DataTable BaoCao_KQ_DieuChuyen_CanDoiKHTANG(DateTime tuNgay, DateTime denNgay, string machinhanh)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_KQ_DieuChuyen_CanDoiKHTANG", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_KQ_DieuChuyen_CanDoiKHTANG::Error occured.", ex);
            }
        }

        public DataTable LanCanDoi_TuNgayDenNgay_Duyet(int lan)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@lan", Value = lan });

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_TuNgayDenNgay_Duyet", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_TuNgayDenNgay_Duyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Has the same two string inputs as ThietBiDieuChuyen_DonVi_QL and calls the _Xuat
        /// procedure instead.
        /// </summary>
        public DataTable ThietBiDieuChuyen_DonVi_QL_Xuat(string maChiNhanh_Gui, string maChiNhanh_Nhan)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_Gui", Value = maChiNhanh_Gui });
                spartmparams.Add(new SqlParameter { ParameterName = "@maChiNhanh_Nhan", Value = maChiNhanh_Nhan });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_ThietBiDieuChuyen_DonVi_QL_Xuat", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ThietBiDieuChuyen_DonVi_QL_Xuat::Error occured.", ex);
            }
        }

        public DataTable BieuDoTinhTrangTaiSan(int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BieuDoTinhTrangTaiSan", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BieuDoTinhTrangTaiSan::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same single-int pattern as BieuDoTinhTrangTaiSan, targeting pr_BieuDoTrangThaiTaiSan.
        /// </summary>
        public DataTable BieuDoTrangThaiTaiSan(int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BieuDoTrangThaiTaiSan", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BieuDoTrangThaiTaiSan::Error occured.", ex);
            }
        }

        public DataTable BieuDoBaoDuongTaiSan(DateTime tuNgay, DateTime denNgay, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@tuNgay", Value = tuNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@denNgay", Value = denNgay });
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BieuDoBaoDuongTaiSan", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BieuDoBaoDuongTaiSan::Error occured.", ex);
            }
        }

        public DataTable TongHopSLMMTB_TrongKho(int idLoaiTS)
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();
                spartmparams.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_TongHopSLMMTB_TrongKho", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopSLMMTB_TrongKho::Error occured.", ex);
            }
        }

        /// <summary>
        /// Named the same as the procedure it calls, and takes no arguments, so it always sends an
        /// empty parameter list.
        /// </summary>
        public DataTable pr_BaoCao_SoLuong_TongQuan()
        {
            try
            {
                List<SqlParameter> spartmparams = new List<SqlParameter>();

                DataTable dataTable = new clsDB_Helper().ExcuteStore("pr_BaoCao_SoLuong_TongQuan", spartmparams);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SoLuong_TongQuan::Error occured.", ex);
            }
        }

        #endregion



    }
}
