/*
 * Each public method runs one stored procedure through clsDB_Helper.ExcuteStore and returns its
 * DataTable unchanged. The method packs its arguments into a list of SqlParameter named to match
 * that procedure and builds a new helper for the call. The methods share no state and can be
 * called in any order. Methods that update or delete go through the same path, so they also hand
 * back a DataTable rather than a row count. Any failure is rethrown as a new Exception whose
 * message starts with the procedure name, with the original kept as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace SyneRel.Classes.CanDoi
{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of calls, and calls cannot
    /// affect each other.
    /// </summary>
    class clsNhomMayCN
    {
        public DataTable SoLuongMayCN(string MaChiNhanh_QL)
        {
            // The try covers both building the parameters and executing the procedure, so an error
            // at either stage is wrapped with the same procedure-name message.
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                // A null string here leaves the SqlParameter Value null, and ADO.NET treats that
                // as not supplied rather than as SQL NULL; DBNull.Value would be needed to send
                // NULL.
                paramlist.Add(new SqlParameter("@maChiNhanhQL", MaChiNhanh_QL));

                // A fresh helper is created for each call and is not kept, so nothing carries over
                // between calls.
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("prSoLuongMayCN", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("prSoLuongMayCN::Error occured.", ex); }
        }
        /// <summary>
        /// Takes a machine-group id and a branch code and passes both as-is; no value is checked
        /// here, so 0 or an empty code reaches the procedure unchanged.
        /// </summary>
        public DataTable TongHopNhomMayCN_TheoCN(int idNhomMay, string MaCN)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@idNhomMay", idNhomMay));
                paramlist.Add(new SqlParameter("@MaCN", MaCN));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_TongHopNhomMayCN_TheoCN", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_TongHopNhomMayCN_TheoCN::Error occured.", ex); }
        }
        /// <summary>
        /// Sends four filters together; the bool is inferred as a SQL bit, so true arrives as 1 and
        /// false as 0.
        /// </summary>
        public DataTable SelectAll_TaiSan_MayCN(string MaCN_QL, int IDLoaiTS, int IDNhomTS, bool isChecked)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@MaCN_QL", MaCN_QL));
                paramlist.Add(new SqlParameter("@IDLoaiTS", IDLoaiTS));
                paramlist.Add(new SqlParameter("@IDNhomTS", IDNhomTS));
                paramlist.Add(new SqlParameter("@ISChecked", isChecked));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_SelectAll_TaiSan_MayCN", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_SelectAll_TaiSan_MayCN::Error occured.", ex); }

        }
        /// <summary>
        /// Assigns the group by id through the procedure; the returned table is whatever the
        /// procedure selects, and it can be empty.
        /// </summary>
        public DataTable Update_NhomMayCN_For_TaiSan(int idTaiSan, int idNhomMayCN)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@idTaiSan", idTaiSan));
                paramlist.Add(new SqlParameter("@idNhomMayCN", idNhomMayCN));
                             

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_Update_NhomMayCN_For_TaiSan", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_Update_NhomMayCN_For_TaiSan::Error occured.", ex); }

        }
        public DataTable TongHopNhomMayCN_TheoIDNhomMayCN(int idNhomMayCN)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();               
                paramlist.Add(new SqlParameter("@idNhomMayCN", idNhomMayCN));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_TongHopNhomMayCN_TheoIDNhomMay", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_TongHopNhomMayCN_TheoIDNhomMay::Error occured.", ex); }
        }

        /// <summary>
        /// Only the asset id is sent; this method passes no group value.
        /// </summary>
        public DataTable Update_NhomMayCN_NULL(int idTaiSan)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@idTaiSan", idTaiSan));
                
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_Update_NhomMayCN_NULL", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_Update_NhomMayCN_NULL::Error occured.", ex); }

        }

        /// <summary>
        /// An empty list is passed rather than null, so ExcuteStore always gets a list to work
        /// with, even when the procedure takes no arguments.
        /// </summary>
        public DataTable DanhSachNhomMayCN()
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_DanhSachNhomMayCN", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_DanhSachNhomMayCN::Error occured.", ex); }
        }

        public DataTable SelectSL_NhomMayCNNhuCau(string macn, DateTime date)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@macn", macn));
                // A DateTime value is inferred as SqlDbType.DateTime, which starts at 1753-01-01;
                // passing DateTime.MinValue fails at execution and comes back as the wrapped
                // exception.
                paramlist.Add(new SqlParameter("@date", date));
                              

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_SelectSL_NhomMayCNNhuCau", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_SelectSL_NhomMayCNNhuCau::Error occured.", ex); }

        }

        /// <summary>
        /// Sends a branch code and a group id; the parameter names keep the lower-case spelling
        /// used by the procedure.
        /// </summary>
        public DataTable SL_MayCN_ByID(string macn,int idNhomMaycn)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@macn", macn));
                paramlist.Add(new SqlParameter("@idNhomMaycn", idNhomMaycn));


                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_SL_MayCN_ByID", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_SL_MayCN_ByID::Error occured.", ex); }
        }

        /// <summary>
        /// Takes the same two arguments as NhuCauTheoCN and differs only in the procedure called,
        /// so any change to one argument list likely belongs in both.
        /// </summary>
        public DataTable NhuCauTheoViTri(DateTime date, int idNhomMay)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@date", date));
                paramlist.Add(new SqlParameter("@idNhomMay", idNhomMay));
                
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_NhuCauTheoViTri", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_NhuCauTheoViTri::Error occured.", ex); }
        }

        public DataTable NhuCauTheoCN(DateTime date, int idNhomMay)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@date", date));
                paramlist.Add(new SqlParameter("@idNhomMay", idNhomMay));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_NhuCauTheoCN", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_NhuCauTheoCN::Error occured.", ex); }
        }

        /// <summary>
        /// Takes no arguments, like DSTrangThaiThucHien and DSPhieuCanDoi; each sends an empty
        /// parameter list.
        /// </summary>
        public DataTable DSDonViNgoai()
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_DSDonViNgoai", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_DSDonViNgoai::Error occured.", ex); }
        }

        public DataTable DSTrangThaiThucHien()
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_DSTrangThaiThucHien", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_DSTrangThaiThucHien::Error occured.", ex); }
        }

        public DataTable DSPhieuCanDoi()
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_DSPhieuCanDoi", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_DSPhieuCanDoi::Error occured.", ex); }
        }


        public DataTable CanDoi_ThemLenh(string MaCN_ThucHien, int ID_NhomMayCN, double SoLuong, string MaCN_ThueMuon,
                                          int ID_DonViNgoai_ThueMuon, DateTime TuNgay, DateTime DenNgay, int ID_TrangThai,
                                          string NguoiLap, DateTime NgayLap, int ID_Phieu)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@MaCN_ThucHien", MaCN_ThucHien));
                paramlist.Add(new SqlParameter("@ID_NhomMayCN", ID_NhomMayCN));
                // The double is inferred as SqlDbType.Float, so a fractional quantity such as 2.5
                // is sent as-is, without rounding.
                paramlist.Add(new SqlParameter("@SoLuong", SoLuong));
                paramlist.Add(new SqlParameter("@MaCN_ThueMuon", MaCN_ThueMuon));
                paramlist.Add(new SqlParameter("@ID_DonViNgoai_ThueMuon", ID_DonViNgoai_ThueMuon));
                paramlist.Add(new SqlParameter("@TuNgay", TuNgay));
                paramlist.Add(new SqlParameter("@DenNgay", DenNgay));
                paramlist.Add(new SqlParameter("@ID_TrangThai", ID_TrangThai));
                paramlist.Add(new SqlParameter("@NguoiLap", NguoiLap));
                paramlist.Add(new SqlParameter("@NgayLap", NgayLap));
                paramlist.Add(new SqlParameter("@ID_Phieu", ID_Phieu));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_CanDoi_ThemLenh", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_CanDoi_ThemLenh::Error occured.", ex); }
        }

        /// <summary>
        /// Takes no filter and returns whatever rows pr_DSBangCanDoi_DieuChuyen selects.
        /// </summary>
        public DataTable DSBangCanDoi_DieuChuyen()
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_DSBangCanDoi_DieuChuyen", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_DSBangCanDoi_DieuChuyen::Error occured.", ex); }
        }

        /// <summary>
        /// Deletes by a single id; an id that matches no row still reaches the procedure, and any
        /// error comes back wrapped with this procedure's name.
        /// </summary>
        public DataTable XoaCanDoi_DieuChuyen_ByID(int ID)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@ID", ID));
                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_XoaCanDoi_DieuChuyen_ByID", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_XoaCanDoi_DieuChuyen_ByID::Error occured.", ex); }
        }

        public DataTable CapNhatLenh(int ID, string MaCN_ThucHien, int ID_NhomMayCN, double SoLuong, string MaCN_ThueMuon,
                                          int ID_DonViNgoai_ThueMuon, DateTime TuNgay, DateTime DenNgay, int ID_TrangThai,
                                          string NguoiLap, DateTime NgayLap, int ID_Phieu)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@ID", ID));
                paramlist.Add(new SqlParameter("@MaCN_ThucHien", MaCN_ThucHien));
                paramlist.Add(new SqlParameter("@ID_NhomMayCN", ID_NhomMayCN));
                paramlist.Add(new SqlParameter("@SoLuong", SoLuong));
                paramlist.Add(new SqlParameter("@MaCN_ThueMuon", MaCN_ThueMuon));
                paramlist.Add(new SqlParameter("@ID_DonViNgoai_ThueMuon", ID_DonViNgoai_ThueMuon));
                paramlist.Add(new SqlParameter("@TuNgay", TuNgay));
                paramlist.Add(new SqlParameter("@DenNgay", DenNgay));
                paramlist.Add(new SqlParameter("@ID_TrangThai", ID_TrangThai));
                paramlist.Add(new SqlParameter("@NguoiLap", NguoiLap));
                paramlist.Add(new SqlParameter("@NgayLap", NgayLap));
                paramlist.Add(new SqlParameter("@ID_Phieu", ID_Phieu));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_CapNhatLenh", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_CapNhatLenh::Error occured.", ex); }
        }

        /// <summary>
        /// The date range is passed unchecked. If TuNgay is after DenNgay, the procedure receives
        /// it that way, and the result depends only on the procedure.
        /// </summary>
        public DataTable DSKeHoachThucHienCanDoi(string MaCN, DateTime TuNgay, DateTime DenNgay)
        {
            try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@MaCN", MaCN));
                paramlist.Add(new SqlParameter("@TuNgay", TuNgay));
                paramlist.Add(new SqlParameter("@DenNgay", DenNgay));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_DSKeHoachThucHienCanDoi", paramlist);

                return dbResult;
            }
            catch (Exception ex)
            { throw new Exception("pr_DSKeHoachThucHienCanDoi::Error occured.", ex); }
        }

        /// <summary>
        /// Changes only the status of one row by id; the other columns of that record are not sent.
        /// </summary>
        public DataTable CapNhatTrangThaiTH_BangCanDoi_DieuChuyen(int ID, int ID_TrangThaiTH)
         {
             try
            {
                List<SqlParameter> paramlist = new List<SqlParameter>();
                paramlist.Add(new SqlParameter("@ID", ID));
                paramlist.Add(new SqlParameter("@ID_TrangThaiTH", ID_TrangThaiTH));

                clsDB_Helper dbHelp = new clsDB_Helper();
                DataTable dbResult = dbHelp.ExcuteStore("pr_CapNhatTrangThaiTH_BangCanDoi_DieuChuyen", paramlist);

                return dbResult;
            }
             catch (Exception ex)
            { throw new Exception("pr_CapNhatTrangThaiTH_BangCanDoi_DieuChuyen::Error occured.", ex); }
        }
        



    }
}
