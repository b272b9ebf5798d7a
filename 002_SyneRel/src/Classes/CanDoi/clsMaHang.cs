/*
 * Wraps a set of stored procedures, one method each, all built the same way: the arguments go into
 * a List<SqlParameter>, the procedure name and that list go to a new clsDB_Helper's ExcuteStore,
 * and the DataTable it returns is passed back. The class has no fields, so calls share no state in
 * memory and can be made in any order; any link between them, such as the ID_MaHang taken by the
 * NhomTS and NhomMayCN methods, exists only in the database. Every method catches any exception
 * from building or running the call and rethrows a plain Exception whose message starts with the
 * procedure name and whose InnerException holds the original.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SyneRel;
namespace SyneRel.Classes.CanDoi
{
    public class clsMaHang
    {
        /// <summary>
        /// Sends all eleven arguments unchanged, each typed by SqlParameter's inference from its
        /// CLR value: string as NVarChar, int as Int, bool as Bit and DateTime as DateTime. The
        /// strings are not mapped to DBNull.Value, so a null MaChiNhanh, TenMaHang or NguoiTao
        /// leaves its parameter without a value and the procedure sees it as not supplied, unlike
        /// in MaHang_DanhSach.
        /// </summary>
        public DataTable CanDoi_MaHang_Them(string MaChiNhanh, int ID_ViTri, int ID_KhachHang, string TenMaHang, DateTime NgayVao, DateTime NgayRa, int ID_TrangThai, int ID_DongHang, bool TonTai, string NguoiTao, DateTime NgayTao)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@MaChiNhanh", MaChiNhanh));
                _Params.Add(new SqlParameter("@ID_ViTri", ID_ViTri));
                _Params.Add(new SqlParameter("@ID_KhachHang", ID_KhachHang));
                _Params.Add(new SqlParameter("@TenMaHang", TenMaHang));
                // NgayVao, NgayRa and NgayTao are sent as SQL datetime, whose range begins in
                // 1753, so an unset DateTime (year 1) fails when the command runs instead of being
                // stored.
                _Params.Add(new SqlParameter("@NgayVao", NgayVao));
                _Params.Add(new SqlParameter("@NgayRa", NgayRa));
                _Params.Add(new SqlParameter("@ID_TrangThai", ID_TrangThai));
                _Params.Add(new SqlParameter("@ID_DongHang", ID_DongHang));
                _Params.Add(new SqlParameter("@TonTai", TonTai));
                _Params.Add(new SqlParameter("@NguoiTao", NguoiTao));
                _Params.Add(new SqlParameter("@NgayTao", NgayTao));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_CanDoi_MaHang_Them", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                // Any failure, a SqlException included, comes out as a base Exception, so a caller
                // that needs the SQL error number has to read InnerException.
                throw new Exception("pr_CanDoi_MaHang_Them::Error occured.", ex);
            }
        }
        /// <summary>
        /// MaHang_DanhSach's two string filters are the only arguments in this class mapped to
        /// DBNull.Value before sending, so the procedure gets SQL NULL instead of an unsupplied
        /// parameter.
        /// </summary>
        public DataTable MaHang_DanhSach(string MaChiNhanh, int ID_ViTri, int ID_TrangThai, string MaHang, DateTime NgayVao, DateTime NgayRa)
        {
            try
            {
                List<SqlParameter> _params = new List<SqlParameter>();

                // Null and empty MaChiNhanh both become NULL, while a non-empty code such as "X"
                // is sent unchanged; the (object) cast gives both branches of the conditional one
                // common type.
                _params.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = (string.IsNullOrEmpty(MaChiNhanh)) ? System.DBNull.Value : (object)MaChiNhanh });
                // ID_ViTri and ID_TrangThai are always sent as plain ints, so there is no NULL
                // option for them from this side.
                _params.Add(new SqlParameter() { ParameterName = "@ID_ViTri", Value = ID_ViTri});
                _params.Add(new SqlParameter() { ParameterName = "@ID_TrangThai", Value = ID_TrangThai });
                // Only a null MaHang becomes NULL here; an empty string is sent as an empty
                // string, so "" and null can reach the procedure differently.
                _params.Add(new SqlParameter() { ParameterName = "@MaHang", Value = MaHang ?? ((object)DBNull.Value) });
                _params.Add(new SqlParameter() { ParameterName = "@NgayVao", Value = NgayVao});
                _params.Add(new SqlParameter() { ParameterName = "@NgayRa", Value = NgayRa});

                var _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_DanhSach", _params);
                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_DanhSach::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes only the key; no new TonTai value is passed, so what gets written is decided
        /// inside the procedure.
        /// </summary>
        public DataTable MaHang_UpdateTonTaiMaHangByID_MaHang(int ID_MaHang)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_MaHang", ID_MaHang));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_UpdateTonTaiMaHangByID_MaHang", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_UpdateTonTaiMaHangByID_MaHang::Error occured.", ex);
            }
        }
        /// <summary>
        /// Mirrors CanDoi_MaHang_Them with ID_Mahang added first and NguoiSua/NgaySua in place of
        /// NguoiTao/NgayTao; no field can be left out, so the caller supplies a value for every
        /// column parameter.
        /// </summary>
        public DataTable pr_CanDoi_MaHang_UpdateByIDMaHang(int ID_Mahang,string MaChiNhanh, int ID_ViTri, int ID_KhachHang, string TenMaHang, DateTime NgayVao, DateTime NgayRa, int ID_TrangThai, int ID_DongHang, bool TonTai, string NguoiSua, DateTime NgaySua)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                // Spelled @ID_Mahang with a lowercase h, unlike @ID_MaHang elsewhere in this
                // class; stored procedure parameters bind by name, so this must keep matching the
                // procedure's declared name.
                _Params.Add(new SqlParameter("@ID_Mahang", ID_Mahang));
                _Params.Add(new SqlParameter("@MaChiNhanh", MaChiNhanh));
                _Params.Add(new SqlParameter("@ID_ViTri", ID_ViTri));
                _Params.Add(new SqlParameter("@ID_KhachHang", ID_KhachHang));
                _Params.Add(new SqlParameter("@TenMaHang", TenMaHang));
                _Params.Add(new SqlParameter("@NgayVao", NgayVao));
                _Params.Add(new SqlParameter("@NgayRa", NgayRa));
                _Params.Add(new SqlParameter("@ID_TrangThai", ID_TrangThai));
                _Params.Add(new SqlParameter("@ID_DongHang", ID_DongHang));
                _Params.Add(new SqlParameter("@TonTai", TonTai));
                _Params.Add(new SqlParameter("@NguoiSua", NguoiSua));
                _Params.Add(new SqlParameter("@NgaySua", NgaySua));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_CanDoi_MaHang_UpdateByIDMaHang", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_CanDoi_MaHang_UpdateByIDMaHang::Error occured.", ex);
            }
        }
        /// <summary>
        /// SoLuong is a double and is sent as SQL float, so a value such as 2.5 travels unrounded
        /// and any rounding happens in the procedure or its column type.
        /// </summary>
        public DataTable CanDoi_MaHang_NhomTS_Insert(int ID_MaHang, int ID_NhomTS, int ID_ChungLoaiTS, double SoLuong, string MucDich)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_MaHang", ID_MaHang));
                _Params.Add(new SqlParameter("@ID_NhomTS", ID_NhomTS));
                _Params.Add(new SqlParameter("@ID_ChungLoaiTS", ID_ChungLoaiTS));
                _Params.Add(new SqlParameter("@SoLuong", SoLuong));
                _Params.Add(new SqlParameter("@MucDich", MucDich));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_CanDoi_MaHang_NhomTS_Insert", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_CanDoi_MaHang_NhomTS_Insert::Error occured.", ex);
            }
        }
        /// <summary>
        /// The parameter list stays empty, so the procedure is called with no arguments and any
        /// filtering is its own.
        /// </summary>
        public DataTable MaHang_NhomTS_DanhSach()
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_NhomTS_DanhSach", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_NhomTS_DanhSach::Error occured.", ex);
            }
        }
        /// <summary>
        /// No row count is checked here, so an ID_MaHang with no rows reaches the caller as
        /// whatever table the procedure returns.
        /// </summary>
        public DataTable MaHang_NhomTS_SelectMaHangByID(int ID_MaHang)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_MaHang", ID_MaHang));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_NhomTS_SelectMaHangByID", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_NhomTS_SelectMaHangByID::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes the same five values as CanDoi_MaHang_NhomTS_Insert; only ID_MaHang identifies the
        /// target, so which NhomTS row changes is up to the procedure.
        /// </summary>
        public DataTable pr_MaHang_NhomTS_UpdateByIDMaHang(int ID_MaHang, int ID_NhomTS, int ID_ChungLoaiTS, double SoLuong, string MucDich)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_MaHang", ID_MaHang));
                _Params.Add(new SqlParameter("@ID_NhomTS", ID_NhomTS));
                _Params.Add(new SqlParameter("@ID_ChungLoaiTS", ID_ChungLoaiTS));
                _Params.Add(new SqlParameter("@SoLuong", SoLuong));
                _Params.Add(new SqlParameter("@MucDich", MucDich));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_NhomTS_UpdateByIDMaHang", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_NhomTS_UpdateByIDMaHang::Error occured.", ex);
            }
        }
        /// <summary>
        /// No ID_NhomTS is passed, so the procedure can choose rows only by ID_MaHang.
        /// </summary>
        public DataTable MaHang_NhomTS_DeleteMaHangByID(int ID_MaHang)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_MaHang", ID_MaHang));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_NhomTS_DeleteMaHangByID", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_NhomTS_DeleteMaHangByID::Error occured.", ex);
            }
        }
        public DataTable MaHang_NhomMayCN_DS(int ID_MaHang)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_MaHang", ID_MaHang));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_NhomMayCN_DS", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_NhomMayCN_DS::Error occured.", ex);
            }
        }
        public DataTable MaHang_NhomMayCN_Insert(int ID_MaHang, int ID_NhomMay, double SoLuong, string MucDich)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_MaHang", ID_MaHang));
                _Params.Add(new SqlParameter("@ID_NhomMay", ID_NhomMay));
                _Params.Add(new SqlParameter("@SoLuong", SoLuong));
                _Params.Add(new SqlParameter("@MucDich", MucDich));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_NhomMayCN_Insert", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_NhomMayCN_Insert::Error occured.", ex);
            }
        }
        public DataTable MaHang_NhomMayCN_Delete(int idMaHang)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                // This procedure's parameter is named @idMaHang, not @ID_MaHang as in the other
                // NhomMayCN and NhomTS calls, so the name has to follow the procedure when either
                // side changes.
                _Params.Add(new SqlParameter("@idMaHang", idMaHang));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_NhomMayCN_Delete", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_NhomMayCN_Delete::Error occured.", ex);
            }
        }
        public DataTable DS_ViTri_TheoCN(string MaCN)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                // MaCN is sent under @MaCN with no DBNull mapping, so null and empty are not
                // treated alike here as they are in MaHang_DanhSach.
                _Params.Add(new SqlParameter("@MaCN", MaCN));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_DS_ViTri_TheoCN", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DS_ViTri_TheoCN::Error occured.", ex);
            }
        }
        public DataTable MaHang_DS2(int ID_ViTri )
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_ViTri", ID_ViTri));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_DS2", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_DS2::Error occured.", ex);
            }
        }
        /// <summary>
        /// The DateTime is sent whole, time of day included, so whether 14:30 and 00:00 on the same
        /// day give the same rows depends on how the procedure compares it.
        /// </summary>
        public DataTable Select_ThongTinMaHang_NhomMayCN(DateTime date,int idViTri)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@date", date));
                _Params.Add(new SqlParameter("@idViTri", idViTri));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_Select_ThongTinMaHang_NhomMayCN", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Select_ThongTinMaHang_NhomMayCN::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends the same three parameters, with the same names and order, as
        /// TongSL_NhomMayCN_ByIDMH; the two methods differ only in the procedure they call.
        /// </summary>
        public DataTable MaHangTongSLThieuNhomMayCN(int IDViTri, DateTime date, int IDMaHang)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@IDViTri", IDViTri));
                _Params.Add(new SqlParameter("@date", date));
                _Params.Add(new SqlParameter("@IDMaHang", IDMaHang));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHangTongSLThieuNhomMayCN", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHangTongSLThieuNhomMayCN::Error occured.", ex);
            }

        }
        public DataTable ChiTietMaHang_NhomMayCN(int IDViTri,DateTime date)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@IDViTri", IDViTri));
                _Params.Add(new SqlParameter("@date", date));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_ChiTietMaHang_NhomMayCN", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ChiTietMaHang_NhomMayCN::Error occured.", ex);
            }

        }
        public DataTable MaHang_ChiTiet(int ID_ViTri, DateTime Date)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@ID_ViTri", ID_ViTri));
                _Params.Add(new SqlParameter("@Date", Date));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_MaHang_ChiTiet", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_MaHang_ChiTiet::Error occured.", ex);
            }
        }
        public DataTable TongSL_NhomMayCN_ByIDMH(int IDViTri, DateTime date, int IDMaHang)
        {
            try
            {
                List<SqlParameter> _Params = new List<SqlParameter>();
                _Params.Add(new SqlParameter("@IDViTri", IDViTri));
                _Params.Add(new SqlParameter("@date", date));
                _Params.Add(new SqlParameter("@IDMaHang", IDMaHang));

                DataTable _dt = new clsDB_Helper().ExcuteStore("pr_TongSL_NhomMayCN_ByIDMH", _Params);

                return _dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongSL_NhomMayCN_ByIDMH::Error occured.", ex);
            }
        }
    }
}
