/*
 * Wraps a set of SQL Server stored procedures as methods returning DataTable, Boolean or string.
 * The data covers login details, branches, departments, time units, suppliers, positions, function
 * permissions, default codes and images per function. Most methods build a list of SqlParameter
 * objects, pass it with a procedure name to a new clsDB_Helper, and rethrow any failure as an
 * Exception whose message names the procedure, with the original kept as the inner exception.
 * TaoMaSoMacDinh is the exception to that pattern: it runs its procedure itself on the connection
 * inherited from FENRIDOR.clsDBInteractionTaiSan and reads an output parameter. The class declares
 * no fields, so the only state involved is that inherited connection and its provider.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace SyneRel.Classes
{
    /// <summary>
    /// Each call except TaoMaSoMacDinh creates its own clsDB_Helper, so no helper instance is
    /// shared between calls or between threads through this class.
    /// </summary>
    public class clsHeThong_Append : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// Trả về thông tin dăng nhập từ cở sở dữ liệu chính
        /// </summary>
        /// <param name="tenDangNhap">Tên đăng nhập vào phần mềm</param>
        /// <returns></returns>
        public DataTable GetThongTinDangNhap(string tenDangNhap)
        {
            // Any failure is rethrown with the procedure name in the message, so callers see which
            // procedure failed; the underlying SqlException stays reachable through
            // InnerException.
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                // The parameter name must match the procedure's declared parameter. A null
                // tenDangNhap leaves Value as null rather than DBNull, and ADO.NET then sends no
                // value for it.
                param.Add(new SqlParameter("@sTenDangNhap", tenDangNhap));
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_ThongTin_wUser_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Get_ThongTin_wUser_DG::Error occured.", ex);
            }
            
        }
        /// <summary>
        /// Lấy danh sách chi nhánh được phân quyền
        /// </summary>
        /// <param name="tenDangNhap"> tên đăng nhập hệ thống</param>
        /// <returns></returns>
        public DataTable ChiNhanhDuocPhanQuyen(string tenDangNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                // The login name is sent in the @maNhanVien parameter, so callers must pass a
                // value the procedure accepts under that name.
                param.Add(new SqlParameter("@maNhanVien", tenDangNhap));
                DataTable dt = new clsDB_Helper().ExcuteStore("spChiNhanhDuocPhanQuyen_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spChiNhanhDuocPhanQuyen_DG::Error occured.", ex);
            }
        }

        public DataTable GetDanhSach_ChiNhanh()
        {
            try
            {
                // The procedure takes no arguments, but the helper is still given an empty list
                // rather than null.
                List<SqlParameter> param = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_DanhSachChiNhanh_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Get_DanhSachChiNhanh_DG::Error occured.", ex);
            }
        }
        public DataTable Get_DanhSach_ChiNhanh_May()
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_DanhSach_ChiNhanh_May_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Get_DanhSach_ChiNhanh_May_DG::Error occured.", ex);
            }
        }
        public DataTable GetBoPhan_wChiNhanh(string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                // The branch code selects which branch's departments are returned; the same
                // @sMaChiNhanh name is also used by Select_WMaChiNhanh.
                param.Add(new SqlParameter("@sMaChiNhanh", sMaChiNhanh));
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_BoPhan_wChiNhanh_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Get_BoPhan_wChiNhanh_DG::Error occured.", ex);
            }
        }
        /// <summary>
        /// Lấy đơn vị tính thời gian
        /// </summary>
        /// <returns></returns>
        public DataTable GetDVT_ThoiGian()
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();                
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_DanhSachDVT_ThoiGian", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Get_DanhSachDVT_ThoiGian::Error occured.", ex);
            }
        }

        public DataTable GetDanhSach_NhaCungCap()
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_HeThong_GetDanhSach_NhaCungCap", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_GetDanhSach_NhaCungCap::Error occured.", ex);
            }
        }
        /// <summary>
        /// Chọn vào bảng danh mục chi nhánh
        /// </summary>
        /// <param name="sMaChiNhanh">mã chi nhánh</param>
        /// <returns>chi nhánh</returns>
        public DataTable Select_WMaChiNhanh(string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@sMaChiNhanh", sMaChiNhanh));
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_CHINHANH_Select_WMaChiNhanh_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_CHINHANH_Select_WMaChiNhanh_DG::Error occured.", ex);
            }
        }

        /// <summary>
        /// Unlike the other methods, this one returns the generated code as a string and swallows
        /// every exception, returning an empty string instead of rethrowing.
        /// </summary>
        public string TaoMaSoMacDinh(string bangThongTin, string idThongTin)
        {
            // The empty string here is both the value returned on failure and the initial value
            // handed to the output parameter below.
            string output = "";
            SqlCommand scoCommand = new SqlCommand();

            // Sent as a schema-qualified, bracketed name because CommandType is StoredProcedure
            // and the text is used as the procedure name.
            scoCommand.CommandText = "dbo.[pr_TaoMaSoMacDinh]";
            scoCommand.CommandType = CommandType.StoredProcedure;
            // The command shares m_scoMainConnection with the base class: a locally created
            // connection is opened here, a provider's connection is used as its owner left it.
            scoCommand.Connection = m_scoMainConnection;
            try
            {
                scoCommand.Parameters.Add(new SqlParameter("@bangThongTin", bangThongTin));
                scoCommand.Parameters.Add(new SqlParameter("@idThongTin", idThongTin));
                // The output parameter is NVarChar with size 100, so the provider returns at most
                // 100 characters of the generated code.
                scoCommand.Parameters.Add(new SqlParameter("@maSoMacDinh", SqlDbType.NVarChar, 100, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, output));
                // A connection this object created is opened here and closed in finally. A
                // provider-supplied connection is expected to be open already, and when its
                // provider has a pending transaction the command must join it; otherwise SqlClient
                // refuses to run a command on a connection in a local transaction.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                scoCommand.ExecuteNonQuery();
                // If the procedure leaves @maSoMacDinh as NULL, Value is DBNull, the cast throws
                // InvalidCastException, and the catch turns that into an empty string.
                output = (string)scoCommand.Parameters["@maSoMacDinh"].Value;
                return output;
            }
            catch (Exception )
            {
                // The exception is discarded, so a failed procedure call and a NULL output both
                // reach the caller as the same empty string.
                return ""; ;
            }
            finally
            {
                // Only a locally created connection is closed; a provider's connection is left
                // open for its owner and any pending transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                // The command is disposed on every path, including the early return inside try.
                scoCommand.Dispose();
            }
        }
        /// <summary>
        /// Tạo mã số mặc định
        /// </summary>
        /// <param name="bangThongTin"></param>
        /// <param name="idThongTin"></param>
        /// <returns></returns>
        public DataTable TaoMaSoMacDinh_v2(string bangThongTin, string idThongTin)
        {
                // Calls the same procedure through clsDB_Helper without the @maSoMacDinh output
                // parameter, so the generated code has to come back as a result set in the
                // returned table.
                try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@bangThongTin", bangThongTin));
                param.Add(new SqlParameter("@idThongTin", idThongTin));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaoMaSoMacDinh", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaoMaSoMacDinh::Error occured.", ex);
            }
        }
        /// <summary>
        /// Lấy danh sách chức vụ
        /// </summary>
        /// <returns>danh sách chức vụ</returns>
        public DataTable DanhSachChucVu()
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_CHUCVU_DanhSachChucVu_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_CHUCVU_DanhSachChucVu_DG::Error occured.", ex);
            }
        }
        /// <summary>
        /// Thêm nhân viên cho chức năng
        /// </summary>
        /// <param name="idChucNang"></param>
        /// <param name="machucvu"></param>
        /// <returns></returns>
        public DataTable ThemNhanVienChoChucNang(int idChucNang, string machucvu)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                // idChucNang is an int variable, not the literal 0, so this binds to the (name,
                // object value) constructor and the type is inferred as Int; a literal 0 would
                // select the (name, SqlDbType) overload instead.
                param.Add(new SqlParameter("@idChucNang", idChucNang));
                param.Add(new SqlParameter("@machucvu", machucvu));
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_ThemNhanVienChoChucNang_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_ThemNhanVienChoChucNang_DG::Error occured.", ex);
            }
        }
        /// <summary>
        /// Xóa chức vụ
        /// </summary>
        /// <param name="iidChucNang"></param>
        /// <param name="smaChucVu"></param>
        /// <returns></returns>
        public DataTable PQ_PhanQuyen_XoaTheoChucVu(int iidChucNang, string smaChucVu)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@iidChucNang", iidChucNang));
                param.Add(new SqlParameter("@smaChucVu", smaChucVu));
                // The delete procedure's result comes back as a DataTable, so any rows it selects
                // are what the caller receives.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PQ_PhanQuyen_XoaTheoChucVu", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PQ_PhanQuyen_XoaTheoChucVu::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lấy danh sách link hình theo chức năng
        /// </summary>
        /// <param name="maCn">Mã chức năng</param>
        /// <param name="id">ID</param>
        /// <param name="sId">Mã Id</param>
        /// <returns></returns>
        public DataTable Get_HinhAnh_wChucNang(string maCn, int id, int sId)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@maCn", maCn));
                // id and sId are both passed as int here, while Insert_HinhAnh_wChucNang sends
                // @sId as a string.
                param.Add(new SqlParameter("@id", id));
                param.Add(new SqlParameter("@sId", sId));
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_HinhAnh_wChucNang_DG", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Get_HinhAnh_wChucNang_DG::Error occured.", ex);
            }
        }

        /// <summary>
        /// Returns whatever ExcuteStoreNonQuery reports as a Boolean; a thrown error is wrapped,
        /// not turned into false here.
        /// </summary>
        public Boolean Insert_HinhAnh_wChucNang(string maCn, int id, string sId, string anh1, string anh2)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@maCn", maCn));
                param.Add(new SqlParameter("@id", id));
                // @sId is a string in this method, so its SQL type is inferred as NVarChar, unlike
                // the int @sId in Get_HinhAnh_wChucNang.
                param.Add(new SqlParameter("@sId", sId));
                param.Add(new SqlParameter("@anh1", anh1));
                param.Add(new SqlParameter("@anh2", anh2));

                Boolean result = new clsDB_Helper().ExcuteStoreNonQuery("pr_HeThong_Insert_HinhAnh_DG", param);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Insert_HinhAnh_DG::Error occured.", ex);
            }
        }

        public Boolean Update_HinhAnh_wChucNang(int id, string anh1, string anh2)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@id", id));
                param.Add(new SqlParameter("@anh1", anh1));
                param.Add(new SqlParameter("@anh2", anh2));

                // Both image values are always sent together, so updating one image means passing
                // the current value of the other.
                Boolean result = new clsDB_Helper().ExcuteStoreNonQuery("pr_HeThong_Update_HinhAnh_DG", param);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Update_HinhAnh_DG::Error occured.", ex);
            }
        }

        public Boolean Delete_HinhAnh_wChucNang(int id)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter("@id", id));

                Boolean result = new clsDB_Helper().ExcuteStoreNonQuery("pr_HeThong_Delete_HinhAnh_DG", param);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HeThong_Delete_HinhAnh_DG::Error occured.", ex);
            }
        }
    }
}
