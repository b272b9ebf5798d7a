/*
 * Wraps a set of stored procedures as report queries that each return a DataTable. Every public
 * method follows the same path: it builds a list of SqlParameter objects from its arguments,
 * creates a new clsDB_Helper, passes the procedure name and the list to ExcuteStore, and returns
 * the table it gets back unchanged. The class has no fields, so calls share no state and can be
 * made in any order. Any exception along the way is rethrown as a plain Exception whose message
 * starts with the procedure name and whose InnerException holds the original error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using HeThong;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SyneRel.Classes.BaoCao
{
    /// <summary>
    /// An instance can be created per report or reused, since each method builds its own helper and
    /// parameter list on every call.
    /// </summary>
    public class clsBaoCao_New
    {
        public DataTable BCSoLuong_TheoDonViSuDung(int idLoaiTS)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                // No SqlDbType is set, so ADO.NET infers it from the boxed value, and an int
                // argument becomes an int parameter. The name has to match the one the procedure
                // declares, @ prefix included.
                lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                // A fresh helper is created on each call, so no helper instance is shared between
                // methods or between calls.
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCSoLuong_TheoDonViSuDung", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                // The outer type becomes plain Exception, so a caller that wants to react to a
                // SqlException has to look at InnerException rather than catching it directly. The
                // procedure name at the start of the message identifies which report failed.
                throw new Exception("pr_BCSoLuong_TheoDonViSuDung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same steps as BCSoLuong_TheoDonViSuDung. The same idLoaiTS value gives the same
        /// one-entry list, and only the procedure name differs.
        /// </summary>
        public DataTable BCSoLuong_TheoDonViQuanLy(int idLoaiTS)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCSoLuong_TheoDonViQuanLy", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCSoLuong_TheoDonViQuanLy::Error occured.", ex);
            }
        }

        public DataTable BCSoLuong_TongSoLuongTheoLoaiTS()
        {
            try
            {
                // The list is created empty rather than left null, so ExcuteStore receives a real
                // list holding zero parameters for this procedure.
                List<SqlParameter> lstParam = new List<SqlParameter>();
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCSoLuong_TongSoLuongTheoLoaiTS", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCSoLuong_TongSoLuongTheoLoaiTS::Error occured.", ex);
            }
        }

        public DataTable BCSoLuong_ChoDonViNgoaiMuon(string MaChiNhanh,int idLoaiTS)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                // MaChiNhanh is a string, so the inferred type is a Unicode string parameter. If a
                // caller passes null, the Value is null, which ADO.NET treats as not supplied
                // rather than as SQL NULL, so the procedure's own default applies.
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCSoLuong_ChoDonViNgoaiMuon", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCSoLuong_ChoDonViNgoaiMuon::Error occured.", ex);
            }
        }

        public DataTable BCSoLuong_ChoDonViNgoaiMuon_ChiTiet(string MaChiNhanh,int idLoaiTS,int ID_DonViNgoai_TT)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                // This name is spelled @ID_DonViNgoai_TT, while the BCThueMuon detail methods send
                // @idDonViNgoai. Copying a block between them without renaming would change what
                // this procedure receives.
                lstParam.Add(new SqlParameter() { ParameterName = "@ID_DonViNgoai_TT", Value = ID_DonViNgoai_TT });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCSoLuong_ChoDonViNgoaiMuon_ChiTiet", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCSoLuong_ChoDonViNgoaiMuon_ChiTiet::Error occured.", ex);
            }
        }

        public DataTable BCLuanChuyen_ChoMuon(string MaChiNhanh_TT)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                // The branch code goes out as @MaChiNhanh_TT, not @MaChiNhanh, while
                // BCLuanChuyen_DiMuon sends @MaChiNhanh_QL. Each name is tied to its own
                // procedure.
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh_TT", Value = MaChiNhanh_TT });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCLuanChuyen_ChoMuon", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCLuanChuyen_ChoMuon::Error occured.", ex);
            }
        }

        /// <summary>
        /// Mirrors BCLuanChuyen_ChoMuon, with a different procedure and a single parameter whose
        /// name ends in _QL instead of _TT.
        /// </summary>
        public DataTable BCLuanChuyen_DiMuon(string MaChiNhanh_QL)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh_QL", Value = MaChiNhanh_QL });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCLuanChuyen_DiMuon", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCLuanChuyen_DiMuon::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same three arguments as BCThueMuon_Thue_TheoDonViNgoai_ChiTiet and builds an
        /// identical list. The two differ only in the procedure name string, so that string alone
        /// decides which result comes back.
        /// </summary>
        public DataTable BCThueMuon_Muon_TheoDonViNgoai_ChiTiet(string MaChiNhanh, int idLoaiTS, int idDonViNgoai)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                lstParam.Add(new SqlParameter() { ParameterName = "@idDonViNgoai", Value = idDonViNgoai });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCThueMuon_Muon_TheoDonViNgoai_ChiTiet", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCThueMuon_Muon_TheoDonViNgoai_ChiTiet::Error occured.", ex);
            }
        }

        public DataTable BCThueMuon_Thue_TheoDonViNgoai_ChiTiet(string MaChiNhanh, int idLoaiTS, int idDonViNgoai)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                lstParam.Add(new SqlParameter() { ParameterName = "@idDonViNgoai", Value = idDonViNgoai });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCThueMuon_Thue_TheoDonViNgoai_ChiTiet", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCThueMuon_Thue_TheoDonViNgoai_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// No arguments, so the list stays empty and the procedure receives no parameters from this
        /// code.
        /// </summary>
        public DataTable BCThueMuon_TongSoLuongTheoLoaiTS()
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCThueMuon_TongSoLuongTheoLoaiTS", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCThueMuon_TongSoLuongTheoLoaiTS::Error occured.", ex);
            }
        }

        public DataTable BCThueMuon(int ID_LoaiTaiSan)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                // Unlike the @idLoaiTS used elsewhere in this class, this procedure's parameter is
                // @ID_LoaiTaiSan; for ID_LoaiTaiSan = 2 the list holds one entry, @ID_LoaiTaiSan =
                // 2.
                lstParam.Add(new SqlParameter() { ParameterName = "@ID_LoaiTaiSan", Value = ID_LoaiTaiSan });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCThueMuon", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCThueMuon::Error occured.", ex);
            }
        }

        public DataTable BCThueMuon_TheoDonViNgoai(string MaChiNhanh, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("pr_BCThueMuon_TheoDonViNgoai", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCThueMuon_TheoDonViNgoai::Error occured.", ex);
            }
        }

        /// <summary>
        /// The procedure name here has no pr_ prefix, unlike the BC methods. If the procedure is
        /// renamed, both the string passed to ExcuteStore and the one in the error message need
        /// updating.
        /// </summary>
        public DataTable rptSoLuongTheTaiSanQuanLy()
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("rptSoLuongTheTaiSanQuanLy", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("rptSoLuongTheTaiSanQuanLy::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same as rptSoLuongTheTaiSanQuanLy with an empty list; only the procedure name changes.
        /// </summary>
        public DataTable rptSoLuongTheTaiSanSuDung()
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("rptSoLuongTheTaiSanSuDung", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("rptSoLuongTheTaiSanSuDung::Error occured.", ex);
            }
        }

        public DataTable rptSoLuongBaoDuongTheoThang(string MaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                // A null MaChiNhanh is handled like the other string parameters in this class: the
                // Value stays null instead of being turned into DBNull.
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("rptSoLuongBaoDuongTheoThang", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("rptSoLuongBaoDuongTheoThang::Error occured.", ex);
            }
        }

        public DataTable rptSoLuongSuaChuaTheoThang(string MaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("rptSoLuongSuaChuaTheoThang", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("rptSoLuongSuaChuaTheoThang::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same one-parameter shape as rptSoLuongBaoDuongTheoThang, aimed at rptGiaTriMuaPhuTung.
        /// </summary>
        public DataTable rptGiaTriMuaPhuTung(string MaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("rptGiaTriMuaPhuTung", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("rptGiaTriMuaPhuTung::Error occured.", ex);
            }
        }

        public DataTable rptTyLe_MuaThueMuon(int Nam)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                // Nam is passed through as an int with no range check in this method, so any
                // value, including 0 or a negative number, reaches the procedure unchanged.
                lstParam.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
                clsDB_Helper clsDB = new clsDB_Helper();
                DataTable dt = clsDB.ExcuteStore("rptTyLe_MuaThueMuon", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("rptTyLe_MuaThueMuon::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same one-parameter shape as rptGiaTriMuaPhuTung, aimed at rptGiaTriMuaMMTB.
        /// </summary>
        public DataTable rptGiaTriMuaMMTB(string MaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                clsDB_Helper clsDB = new clsDB_Helper();
                // As in every method here, the DataTable from ExcuteStore is returned without
                // inspection, so whatever the helper yields, including a table with no rows,
                // reaches the caller as is.
                DataTable dt = clsDB.ExcuteStore("rptGiaTriMuaMMTB", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                // The message text repeats the procedure name by hand. Keeping it equal to the
                // string above keeps error messages pointing at the procedure that actually ran.
                throw new Exception("rptGiaTriMuaMMTB::Error occured.", ex);
            }
        }
        
    }
}
