using System;
using FENRIDOR;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace SyneRel
{
    /// <summary>
    /// Data-access methods for the approval setup. Each call builds named parameters and runs one
    /// stored procedure through clsDB_Helper.ExcuteStore. The parameter types are inferred from the
    /// .NET values, and the procedure's name is used as the error message prefix.
    /// </summary>
    public class clsPD_ThietLap : clsDBInteractionTaiSan
    {
        #region Hàm lấy danh sách tên bảng thông tin
        /// <summary>
        /// Hàm lấy danh sách tên bảng thông tin
        /// </summary>
        /// <returns>Trả về bảng danh sách</returns>
        public DataTable BangThongTin()
        {
            try
            {
                // An empty list is passed because this procedure takes no parameters.
                List<SqlParameter> list = new List<SqlParameter>();
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_ThietLap_BangThongTin", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_ThietLap_BangThongTin::Error occured.", ex); }
        }
        #endregion

        /// <summary>
        /// Hàm lấy danh sách chi nhánh trong bảng Thiết lập phòng duyệt
        /// </summary>
        /// <param name="bangthongtin">Bảng thông tin</param>
        /// <param name="Machinhanh">Mã chi nhánh</param>
        /// <param name="idKho">Mã kho</param>
        /// <param name="idLoaiPhieuXuat">Mã loại phiếu xuất</param>
        /// <param name="idLoaiPhieuNhap">Mã loại phiếu nhập</param>
        /// <param name="idLoaiToTrinh">Mã loại tờ trình</param>
        /// <returns></returns>
        public DataTable DanhSach(string bangthongtin, string Machinhanh, int idKho, int idLoaiPhieuXuat, int idLoaiPhieuNhap, int idLoaiToTrinh)
        {
            // All six filters are always sent. No value here becomes DBNull, so a "no filter"
            // value must be agreed with the procedure.
            try
            {
                List<SqlParameter> list = new List<SqlParameter>();
                // A null string is not turned into DBNull here. The parameter gets a null Value,
                // which SqlClient treats as not supplied, so the procedure's default applies or
                // the call fails.
                list.Add(new SqlParameter() { ParameterName = "@bangthongtin", Value = bangthongtin });
                list.Add(new SqlParameter() { ParameterName = "@Machinhanh", Value = Machinhanh });
                list.Add(new SqlParameter() { ParameterName = "@idKho", Value = idKho });
                list.Add(new SqlParameter() { ParameterName = "@idLoaiPhieuXuat", Value = idLoaiPhieuXuat });
                list.Add(new SqlParameter() { ParameterName = "@idLoaiPhieuNhap", Value = idLoaiPhieuNhap });
                list.Add(new SqlParameter() { ParameterName = "@idLoaiToTrinh", Value = idLoaiToTrinh });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_ThietLap_DanhSach", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_ThietLap_DanhSach::Error occured.", ex); }
        }


        /// <summary>
        /// Hàm lấy danh sách chi nhánh đã phân quyền
        /// </summary>
        /// <param name="bangthongtin"></param>
        /// <param name="idLoaiPhieuXuat"></param>
        /// <param name="idLoaiPhieuNhap"></param>
        /// <param name="idLoaiToTrinh"></param>
        /// <returns></returns>
        public DataTable DanhSachChiNhanhDaPhanQuyen(string bangthongtin, int idLoaiPhieuXuat, int idLoaiPhieuNhap, int idLoaiToTrinh)
        {
            // Same filters as DanhSach, except that branch and warehouse are not sent.
            try
            {
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter() { ParameterName = "@bangthongtin", Value = bangthongtin });

                list.Add(new SqlParameter() { ParameterName = "@idLoaiPhieuXuat", Value = idLoaiPhieuXuat });
                list.Add(new SqlParameter() { ParameterName = "@idLoaiPhieuNhap", Value = idLoaiPhieuNhap });
                list.Add(new SqlParameter() { ParameterName = "@idLoaiToTrinh", Value = idLoaiToTrinh });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_ThietLap_DanhSachChiNhanhDaPhanQuyen", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_ThietLap_DanhSachChiNhanhDaPhanQuyen::Error occured.", ex); }
        }

        #region Hàm lấy thông tin bảng thông tin
        public DataTable BangThongTin_GetOne(string BangThongTin)
        {
            try
            {
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter { ParameterName = "@BangThongTin", Value = BangThongTin });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_ThietLap_BangThongTin_GetOne", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_ThietLap_BangThongTin_GetOne::Error occured.", ex); }
        }
        #endregion

       
        #region Hàm lấy danh sách Quyền Duyệt
        /// <summary>
        /// Hàm lấy danh sách Quyền Duyệt
        /// </summary>
        /// <param name="iID_ThietLap">ID thiết lập</param>
        /// <returns>Trả về bảng danh sách</returns>
        public DataTable QuyenDuyet_DanhSach(int iID_ThietLap)
        {
            try
            {
                // Lists the staff allowed to approve under one setup row.
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter() { ParameterName = "@iID_ThietLap", Value = iID_ThietLap });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_QuyenDuyet_DanhSach", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_QuyenDuyet_DanhSach::Error occured.", ex); }
        }
        #endregion

        #region Hàm Thêm mới dữ liệu Quyền Duyệt
        /// <summary>
        /// Hàm Thêm mới dữ liệu Quyền Duyệt
        /// </summary>
        /// <param name="iID_ThietLap">ID thiết lập</param>
        /// <param name="sMaNhanVien">Mã nhân viên</param>
        /// <returns>Trả về bảng danh sách</returns>
        public DataTable PD_QuyenDuyet_Insert(int iID_ThietLap, string sMaNhanVien)
        {
            // Adds one staff member as an approver for a setup row. Duplicates are rejected only
            // if the procedure rejects them.
            try
            {
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter() { ParameterName = "@iID_ThietLap", Value = iID_ThietLap });
                list.Add(new SqlParameter() { ParameterName = "@sMaNhanVien", Value = sMaNhanVien });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_QuyenDuyet_Insert", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_QuyenDuyet_Insert::Error occured.", ex); }
        }
        #endregion

        #region Hàm Thêm mới dữ liệu Thiết lập
        /// <summary>
        /// Hàm Thêm mới dữ liệu PD_ThietLap
        /// </summary>
        /// <param name="sBangThongTin">Tên bảng thông tin</param>
        /// <param name="sMaChiNhanh">Mã chi nhánh</param>
        /// <param name="iThuTuDuyet">Thứ tự duyệt</param>
        /// <param name="sChucVu">Chức vụ</param>
        /// <param name="iID_Kho">ID kho</param>
        /// <param name="iID_LoaiPhieuXuat">ID loại phiếu xuất</param>
        /// <param name="iID_LoaiPhieuNhap">ID loại phiếu nhập</param>
        /// <param name="iID_LoaiToTrinh">Mã loại tờ trình</param>
        /// <returns>Trả về bảng danh sách</returns>
        public DataTable PD_ThietLap_Insert(string sBangThongTin, string sMaChiNhanh, int iID_Kho, int iID_LoaiPhieuXuat, int iID_LoaiPhieuNhap, int iThuTuDuyet, string sChucVu, int iID_LoaiToTrinh)
        {
            try
            {


                // The parameters are added in a different order from the method's arguments. They
                // are matched by name, so the order does not matter.
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter() { ParameterName = "@sBangThongTin", Value = sBangThongTin });
                list.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                list.Add(new SqlParameter() { ParameterName = "@iID_Kho", Value = iID_Kho });
                list.Add(new SqlParameter() { ParameterName = "@iID_LoaiPhieuXuat", Value = iID_LoaiPhieuXuat });
                list.Add(new SqlParameter() { ParameterName = "@iID_LoaiPhieuNhap", Value = iID_LoaiPhieuNhap });
                // The approval order and position are stored with the setup row and can later be
                // changed through PD_ThietLap_CapNhat.
                list.Add(new SqlParameter() { ParameterName = "@iThuTuDuyet", Value = iThuTuDuyet });
                list.Add(new SqlParameter() { ParameterName = "@sChucVu", Value = sChucVu });
                list.Add(new SqlParameter() { ParameterName = "@iID_LoaiToTrinh", Value = iID_LoaiToTrinh });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_ThietLap_Insert", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_ThietLap_Insert::Error occured.", ex); }
        }
        #endregion

        #region Hàm xóa dữ liệu Thiết lập
        /// <summary>
        /// Hàm xóa dữ liệu Thiết lập
        /// </summary>
        /// <param name="iID">ID thiết lập</param>
        /// <returns>Trả về bảng danh sách</returns>
        public DataTable PD_ThietLap_Delete(int iID)
        {
            try
            {
                // Removes one setup row by its ID. What happens to the approvers linked to it
                // depends on the procedure.
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter() { ParameterName = "@iID", Value = iID });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_ThietLap_Delete", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_ThietLap_Delete::Error occured.", ex); }
        }
        #endregion

        #region Hàm cập nhật thứ tự duyệt Thiết lập
        /// <summary>
        /// Hàm cập nhật thứ tự duyệt Thiết lập
        /// </summary>
        /// <param name="iThuTuDuyet">Thứ tụ duyệt</param>
        /// <param name="sChucVu">Chức vụ</param>
        /// <param name="id">ID thiết lập</param>
        /// <returns>Trả về bảng danh sách</returns>
        public DataTable PD_ThietLap_CapNhat(int iThuTuDuyet, string sChucVu, int id)
        {
            try
            {
                // The key is sent as @id, lowercase, unlike the @iID used by the delete
                // procedures. The name must match the procedure's declaration.
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter() { ParameterName = "@iThuTuDuyet", Value = iThuTuDuyet });
                list.Add(new SqlParameter() { ParameterName = "@sChucVu", Value = sChucVu });
                list.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_ThietLap_CapNhat", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_ThietLap_CapNhat::Error occured.", ex); }
        }
        #endregion

        #region Hàm xóa dữ liệu Quyền duyệt
        /// <summary>
        /// Hàm xóa dữ liệu Quyền duyệt
        /// </summary>
        /// <param name="iID">ID quyền duyệt</param>
        /// <returns>Trả về bảng danh sách</returns>
        public DataTable PD_QuyenDuyet_Delete(int iID)
        {
            try
            {
                // Removes one approver entry by its own ID, not by the setup ID.
                List<SqlParameter> list = new List<SqlParameter>();
                list.Add(new SqlParameter() { ParameterName = "@iID", Value = iID });
                clsDB_Helper cls = new clsDB_Helper();
                DataTable tbl = cls.ExcuteStore("pr_PD_QuyenDuyet_Delete", list);
                return tbl;
            }
            catch (Exception ex) { throw new Exception("pr_PD_QuyenDuyet_Delete::Error occured.", ex); }
        }
        #endregion
    }
}
