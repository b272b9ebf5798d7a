/*
 * Wraps the stored procedures for Kho_QuyetDinhDieuChuyen records and holds one such record in
 * memory. Helper-based methods pass a parameter list and a procedure name to a fresh clsDB_Helper
 * and return its DataTable. The Insert, Update, Delete, SelectOne and SelectAll overrides instead
 * build their own SqlCommand on the inherited connection and move the record through the private
 * fields. SelectOne fills those fields from its first row and Insert writes back the new ID, so
 * Update and Delete act on whatever m_iID holds at that moment. Each method rethrows failures as a
 * new Exception naming the procedure or method, with the cause kept as InnerException.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// Subclass of clsDBInteractionTaiSan that overrides its Insert, Update, Delete, SelectOne and
	/// SelectAll. The connection, connection provider, local-connection flag and m_iErrorCode used
	/// by those overrides are not declared here and come from the base class. One instance stands
	/// for one record: set its properties and call Insert or Update, or set iID and call SelectOne
	/// or Delete.
	/// </summary>
	public class clsKho_QuyetDinhDieuChuyen : clsDBInteractionTaiSan
	{
		/// <summary>
		/// Column values of the current record, typed as SqlTypes so each can hold SQL NULL; a
		/// field never set is Null and reaches the procedure as SQL NULL. When a row comes back,
		/// SelectOne overwrites all seventeen from it. Insert and Update send them all, while
		/// Delete and SelectOne send only m_iID.
		/// </summary>
		private SqlBoolean	m_bTonTai;
		private SqlBoolean	m_bIsXacNhanHoanTra;
		private SqlBoolean  m_bIsChuyenDonVi_QL;
		private SqlDateTime	m_daNgayTao;
		private SqlDateTime	m_daHanDieuChuyen;
		private SqlDateTime	m_daNgayLap;
		private SqlInt32	m_iIddmLoaiDieuChuyen;
		private SqlInt32	m_iIddmTrangThai;
		private SqlInt32	m_iID;
		private SqlInt32	m_iID_Kho_Gui;
		private SqlInt32	m_iID_DonViNgoai;
		private SqlInt32	m_iID_Kho_Nhan;
		private SqlString	m_sMaCN_Nhan;
		private SqlString	m_sSoQuyetDinh;
		private SqlString	m_sTieuDe;
		private SqlString	m_sNguoiTao;
		private SqlString	m_sMaCN_Gui;



        /// <summary>
        /// Lists records through pr_Kho_QuyetDinhDieuChuyen, filtered by the four arguments, and
        /// returns the procedure's result as the helper gives it. What each filter value means is
        /// decided inside the procedure. The int arguments always carry a value, so 0 is sent as 0,
        /// not as NULL.
        /// </summary>
        public DataTable DanhSach( string chiNhanh, int idLoaiPhieu, string nhanVienXem, int trangthai)
        {
            try
            {                
                // Names must match the procedure's declared parameter names, since a
                // stored-procedure call binds them by name. Each SqlDbType is inferred from the
                // boxed Value, NVarChar for the strings and Int for the ints. A null string leaves
                // Value null, which ADO.NET treats as no value rather than SQL NULL; only
                // DBNull.Value is sent as NULL.
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@chiNhanh", Value = chiNhanh });
                prm.Add(new SqlParameter { ParameterName = "@idLoaiPhieu", Value = idLoaiPhieu });
                prm.Add(new SqlParameter { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                prm.Add(new SqlParameter { ParameterName = "@trangthai", Value = trangthai });
                // A new helper is made per call and is given neither this object's connection nor
                // its provider's transaction. Nothing here ties the call to the transaction used
                // by Insert, Update or Delete.
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen", prm);
                return details;
            }
            catch (Exception ex)            
            {
                // Any failure, including a SqlException from the helper, is rethrown as a plain
                // Exception whose message names the procedure. The original error, with its SQL
                // number and type, survives only as InnerException, so a caller catching
                // SqlException will not match it here.
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Returns the rows pr_Kho_QuyetDinhDieuChuyen_ChiTiet yields for one idQuyetDinh. An ID
        /// with no match gets whatever the procedure returns for it, since no check is made here.
        /// </summary>
        public DataTable ChiTiet(int idQuyetDinh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idQuyetDinh", Value = idQuyetDinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_ChiTiet", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends a new status ID for one idDieuChuyen through
        /// pr_Kho_QuyetDinhDieuChuyen_CapNhatTrangThai. It touches no field of this object, so
        /// m_iIddmTrangThai keeps its old value until SelectOne runs again.
        /// </summary>
        public DataTable CapNhatTrangThai(int idDieuChuyen,int idTrangThai)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idDieuChuyen", Value = idDieuChuyen });
                prm.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_CapNhatTrangThai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_CapNhatTrangThai::Error occured.", ex);
            }
        }

        public DataTable DanhSachTheTaiSanDieuChuyen(int idDieuChuyen)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idDieuChuyen", Value = idDieuChuyen });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("prTheTaiSanDieuChuyen", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("prTheTaiSanDieuChuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs spKho_CapNhatTrangThaiTaiSanDieuChuyen for one idQuyetDinh. It is a single call
        /// with no local state, so calling it twice sends the same request twice; nothing here
        /// guards against repeats.
        /// </summary>
        public DataTable CapNhatTrangThaiTaiSanDieuChuyen(int idQuyetDinh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idQuyetDinh", Value = idQuyetDinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("spKho_CapNhatTrangThaiTaiSanDieuChuyen", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("spKho_CapNhatTrangThaiTaiSanDieuChuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs spTaoPhieuXuatDieuChuyenTuDong for one idQuyetDinh and hands back its table without
        /// inspecting it. The caller must read that table to learn the outcome.
        /// </summary>
        public DataTable TaoPhieuXuatDieuChuyenTuDong(int idQuyetDinh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idQuyetDinh", Value = idQuyetDinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("spTaoPhieuXuatDieuChuyenTuDong", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("spTaoPhieuXuatDieuChuyenTuDong::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes an idDieuChuyen, while TaoPhieuXuatDieuChuyenTuDong takes an idQuyetDinh. A caller
        /// chaining the two must pass each procedure the key it expects.
        /// </summary>
        public DataTable DuyetTuDongPhieuXuatDieuChuyen(int idDieuChuyen)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idDieuChuyen", Value = idDieuChuyen });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("spDuyetTuDongPhieuXuatDieuChuyen", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("spDuyetTuDongPhieuXuatDieuChuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same shape as DuyetTuDongPhieuXuatDieuChuyen but calls the _TraDonViNgoai procedure.
        /// Choosing between the two is left to the caller.
        /// </summary>
        public DataTable DuyetTuDongPhieuXuatDieuChuyen_TraDonViNgoai(int idDieuChuyen)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idDieuChuyen", Value = idDieuChuyen });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("spDuyetTuDongPhieuXuatDieuChuyen_TraDonViNgoai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("spDuyetTuDongPhieuXuatDieuChuyen_TraDonViNgoai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Lists records for one sMachinhanh value through the _DanhSachQuyetDinhDieuChuyen
        /// procedure. The string goes as passed, with no trimming or case change.
        /// </summary>
        public DataTable DanhSachQuyetDinhDieuChuyen(string sMachinhanh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@sMachinhanh", Value = sMachinhanh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_DanhSachQuyetDinhDieuChuyen", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_DanhSachQuyetDinhDieuChuyen::Error occured.", ex);
            }
        }

        public DataTable DanhSachQuyetDinhDieuChuyen_TheoTrangThai(string sMachinhanh, int idTrangThai)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@sMachinhanh", Value = sMachinhanh });
                prm.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai});
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_DanhSachQuyetDinhDieuChuyen_TheoTrangThai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_DanhSachQuyetDinhDieuChuyen_TheoTrangThai::Error occured.", ex);
            }
        }
        

        //Get Quyet Djinh Dieu Chuyen Chi Tiet ToAn Bo Thong Tin 
        public DataTable Select_WID_QuyetDinh(int iID_QuyetDinh)
        {
            try
            {
                // Sends iID_QuyetDinh under that same name to a procedure ending in
                // _ChiTiet_Select_WID_QuyetDinh. That is a different procedure from the one
                // ChiTiet calls with @idQuyetDinh.
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@iID_QuyetDinh", Value = iID_QuyetDinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Select_WID_QuyetDinh", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_ChiTiet_Select_WID_QuyetDinh::Error occured.", ex);
            }
        }


        /// <summary>
        /// Runs pr_Kho_quyetdinhdieuchuyen_ThongTinQuyetDinh for one idquyetdinh. The lower-case
        /// procedure name is passed as is, and SQL Server matches it according to the database
        /// collation.
        /// </summary>
        public DataTable ThongTinQuyetDinh(int idquyetdinh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idquyetdinh", Value = idquyetdinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_quyetdinhdieuchuyen_ThongTinQuyetDinh", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_quyetdinhdieuchuyen_ThongTinQuyetDinh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs spXoaToanBoChiTietDieuChuyen for one idDieuChuyen. Nothing here asks for
        /// confirmation or checks the ID, so any int, 0 included, reaches the procedure.
        /// </summary>
        public DataTable XoaToanBoChiTietDieuChuyen(int idDieuChuyen)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@idDieuChuyen", Value = idDieuChuyen });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("spXoaToanBoChiTietDieuChuyen", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("spXoaToanBoChiTietDieuChuyen::Error occured.", ex);
            }
        }

        //Select All Danh Sách Trạng Thái
        public DataTable TrangThai_QuyetDinhDieuChuyen()
        {
            try
            {
                // The list is left empty, so pr_TrangThai_QuyetDinhDieuChuyen is called with no
                // parameters. The helper still receives a list object rather than null.
                List<SqlParameter> prm = new List<SqlParameter>();             
                
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_TrangThai_QuyetDinhDieuChuyen", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TrangThai_QuyetDinhDieuChuyen::Error occured.", ex);
            }
        }


        public DataTable DanhSachTaiSan_TheoDonViNgoai(string machinhanh, int idDonvingoai)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh});
                prm.Add(new SqlParameter { ParameterName = "@idDonvingoai", Value = idDonvingoai});
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_DanhSachTaiSan_TheoDonViNgoai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachTaiSan_TheoDonViNgoai::Error occured.", ex);
            }
        }

        public DataTable DanhSachTaiSan_ThueNgoai(string machinhanh, int idDonvingoai)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                prm.Add(new SqlParameter { ParameterName = "@idDonvingoai", Value = idDonvingoai });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_DanhSachTaiSan_ThueNgoai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachTaiSan_ThueNgoai::Error occured.", ex);
            }
        }

        public DataTable DanhSachTaiSan_MuonNgoai(string machinhanh, int idDonvingoai)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                prm.Add(new SqlParameter { ParameterName = "@idDonvingoai", Value = idDonvingoai });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_DanhSachTaiSan_MuonNgoai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachTaiSan_MuonNgoai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sets the flag for record iID through pr_Kho_QuyetDinhDieuChuyen_UpdateTonTai; the bool
        /// is inferred as Bit, with true as 1 and false as 0. m_bTonTai is not changed, so a later
        /// Update on this object sends its previous value.
        /// </summary>
        public DataTable UpdateTonTai(int iID, bool bTonTai)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                prm.Add(new SqlParameter { ParameterName = "@bTonTai", Value = bTonTai });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_UpdateTonTai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_UpdateTonTai::Error occured.", ex);
            }
        }



        //Tạo phiếu Xuất Điều Chuyển (trả đơn vị ngoài)
        public DataTable TaoPhieuXuatDieuChuyen_TraDonVingoai(int idQuyetDinh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                // Sends idQuyetDinh to pr_TaoPhieuXuatDieuChuyen_TraDonVingoai. That procedure is
                // separate from spTaoPhieuXuatDieuChuyenTuDong even though both take the same
                // single ID.
                prm.Add(new SqlParameter { ParameterName = "@idQuyetDinh", Value = idQuyetDinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_TaoPhieuXuatDieuChuyen_TraDonVingoai", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaoPhieuXuatDieuChuyen_TraDonVingoai::Error occured.", ex);
            }
        }

        //Tạo phiếu Xuất Điều Chuyển (hoàn trả thanh lý)
        public DataTable TaoPhieuXuatDieuChuyen_HoanTraThanhLy(int idQuyetDinh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                // Same call shape as TaoPhieuXuatDieuChuyen_TraDonVingoai, routed to the
                // _HoanTraThanhLy procedure.
                prm.Add(new SqlParameter { ParameterName = "@idQuyetDinh", Value = idQuyetDinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_TaoPhieuXuatDieuChuyen_HoanTraThanhLy", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaoPhieuXuatDieuChuyen_HoanTraThanhLy::Error occured.", ex);
            }
        }


        //Duyệt tự động Phiếu Xuất Điều Chuyển (hoàn trả thanh lý)
        public DataTable DuyetTuDongPhieuXuatDieuChuyen_HoanTraThanhLy(int idDieuChuyen)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                // Takes idDieuChuyen, not idQuyetDinh, like the other DuyetTuDong methods and
                // unlike the TaoPhieuXuat ones.
                prm.Add(new SqlParameter { ParameterName = "@idDieuChuyen", Value = idDieuChuyen });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("spDuyetTuDongPhieuXuatDieuChuyen_HoanTraThanhLy", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("spDuyetTuDongPhieuXuatDieuChuyen_HoanTraThanhLy::Error occured.", ex);
            }
        }

        //Tạo phiếu Xuất Điều Chuyển v3
        public DataTable TaoPhieuXuatDieuChuyen_v3(int idQuyetDinh)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                // Calls pr_TaoPhieuXuatDieuChuyen_v3 with the same single @idQuyetDinh. Several
                // TaoPhieuXuat methods sit side by side here, and callers choose among them.
                prm.Add(new SqlParameter { ParameterName = "@idQuyetDinh", Value = idQuyetDinh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_TaoPhieuXuatDieuChuyen_v3", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaoPhieuXuatDieuChuyen_v3::Error occured.", ex);
            }
        }


        /// <summary>
        /// Adds a record through pr_Kho_QuyetDinhDieuChuyen_ThemMoi using the arguments, not this
        /// object's fields, and returns the procedure's table. Unlike Insert, it sends nothing for
        /// ID_Kho_Nhan, HanDieuChuyen, isXacNhanHoanTra or IsChuyenDonVi_QL. It reads no new ID or
        /// error code back and leaves m_iID unchanged.
        /// </summary>
        public DataTable ThemMoi(string SoQuyetDinh, string TieuDe, DateTime NgayLap, int ID_Kho_Gui, 
                                    string MaCN_Gui, int ID_DonViNgoai, string MaCN_Nhan, 
                                    string NguoiTao, DateTime NgayTao, int iddmTrangThai, 
                                    int iddmLoaiDieuChuyen, bool TonTai)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@SoQuyetDinh", Value = SoQuyetDinh });
                prm.Add(new SqlParameter { ParameterName = "@TieuDe", Value = TieuDe });
                // DateTime values go with an inferred DateTime type. A default DateTime (year 1)
                // lies below SQL Server's datetime minimum of 1753 and fails when sent.
                prm.Add(new SqlParameter { ParameterName = "@NgayLap", Value = NgayLap });
                prm.Add(new SqlParameter { ParameterName = "@ID_Kho_Gui", Value = ID_Kho_Gui });
                prm.Add(new SqlParameter { ParameterName = "@MaCN_Gui", Value = MaCN_Gui });
                prm.Add(new SqlParameter { ParameterName = "@ID_DonViNgoai", Value = ID_DonViNgoai });
                prm.Add(new SqlParameter { ParameterName = "@MaCN_Nhan", Value = MaCN_Nhan });
                prm.Add(new SqlParameter { ParameterName = "@NguoiTao", Value = NguoiTao });
                prm.Add(new SqlParameter { ParameterName = "@NgayTao", Value = NgayTao });


                prm.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                prm.Add(new SqlParameter { ParameterName = "@iddmLoaiDieuChuyen", Value = iddmLoaiDieuChuyen });
                // TonTai is boxed as bool and sent as Bit.
                prm.Add(new SqlParameter { ParameterName = "@TonTai", Value = TonTai });

                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_ThemMoi", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_ThemMoi::Error occured.", ex);
            }
        }




        /// <summary>
        /// Writes NgayYeuCauTra for record id through its own procedure. No field on this object
        /// holds that date, and SelectOne does not load it.
        /// </summary>
        public DataTable UpDateNgayYeuCauTra(int id, DateTime NgayYeuCauTra)
        {
            try
            {
                List<SqlParameter> prm = new List<SqlParameter>();
                prm.Add(new SqlParameter { ParameterName = "@id", Value = id  } );
                prm.Add(new SqlParameter { ParameterName = "@NgayYeuCauTra", Value = NgayYeuCauTra } );
                
                clsDB_Helper helper = new clsDB_Helper();
                DataTable details = helper.ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_UpDateNgayYeuCauTra", prm);
                return details;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_UpDateNgayYeuCauTra::Error occured.", ex);
            }
        }
        




        /// <summary>
        /// The body is empty, so nothing here prepares the inherited connection fields that Insert
        /// and the other overrides use.
        /// </summary>
        public clsKho_QuyetDinhDieuChuyen() { }

        //Insert Method
		public override bool Insert()
		{
			// Sends the field values to pr_Kho_QuyetDinhDieuChuyen_Insert, stores the returned
			// @iID in m_iID and returns true. Every failure is thrown rather than returned, so the
			// method never yields false.
			SqlCommand dcmCommand = new SqlCommand();
			dcmCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_Insert]";
			dcmCommand.CommandType = CommandType.StoredProcedure;
			// The command uses the inherited connection. Whether this method opens that connection
			// depends on m_bMainConnectionIsCreatedLocal below.
			dcmCommand.Connection = m_scoMainConnection;
			try
			{
				// Arguments are name, type, size, direction, nullability, precision, scale, source
				// column, row version and value; the source column and row version only matter
				// when a DataAdapter maps rows. Boxed SqlTypes are accepted as values, and a Null
				// one is sent as SQL NULL.
				dcmCommand.Parameters.Add(new SqlParameter("@sSoQuyetDinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sSoQuyetDinh));
				// With size 50, an input string longer than 50 characters is cut to 50 before it
				// reaches the server, and no error is raised here.
				dcmCommand.Parameters.Add(new SqlParameter("@sTieuDe", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sTieuDe));
				// SmallDateTime rounds to the nearest minute and holds dates from 1900 through
				// 2079. NgayLap and HanDieuChuyen therefore lose their seconds, while NgayTao goes
				// as DateTime and keeps them.
				dcmCommand.Parameters.Add(new SqlParameter("@daNgayLap", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_daNgayLap));
				dcmCommand.Parameters.Add(new SqlParameter("@iID_Kho_Gui", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID_Kho_Gui));
				dcmCommand.Parameters.Add(new SqlParameter("@sMaCN_Gui", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sMaCN_Gui));
				dcmCommand.Parameters.Add(new SqlParameter("@iID_Kho_Nhan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID_Kho_Nhan));
				dcmCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID_DonViNgoai));
				dcmCommand.Parameters.Add(new SqlParameter("@sMaCN_Nhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sMaCN_Nhan));
				dcmCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sNguoiTao));
				dcmCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_daNgayTao));
				dcmCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iIddmTrangThai));
				dcmCommand.Parameters.Add(new SqlParameter("@iiddmLoaiDieuChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iIddmLoaiDieuChuyen));
				dcmCommand.Parameters.Add(new SqlParameter("@daHanDieuChuyen", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_daHanDieuChuyen));
				dcmCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_bTonTai));
				dcmCommand.Parameters.Add(new SqlParameter("@bisXacNhanHoanTra", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_bIsXacNhanHoanTra));
				dcmCommand.Parameters.Add(new SqlParameter("@bIsChuyenDonVi_QL", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_bIsChuyenDonVi_QL));
				// @iID and @iErrorCode are marked Output, and both are read back after the command
				// runs.
				dcmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID));
				dcmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iErrorCode));
				// A locally created connection is opened here and closed in finally. A
				// provider-owned connection is not opened by this method, so it must already be
				// open; the command joins the provider's transaction only while one is pending,
				// and otherwise runs without one.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// The affected-row count is discarded; success is judged only from @iErrorCode.
				dcmCommand.ExecuteNonQuery();
				// The new ID goes straight into m_iID, bypassing the iID setter's null check.
				m_iID = (SqlInt32)dcmCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)dcmCommand.Parameters["@iErrorCode"].Value;
				// Comparing a SqlInt32 with an int yields a SqlBoolean, and the if test passes
				// only for a non-null True, so a Null code read back raises nothing. A code of 5,
				// for example, raises an exception whose message ends in 'ErrorCode: 5', which the
				// catch below wraps again.
				if ((SqlBoolean)(m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_Insert' reported the ErrorCode: " + m_iErrorCode);
				return true;
			}
			catch(Exception err)
			{
				// This also wraps the error-code exception thrown just above. Callers see this
				// generic message, with the procedure's ErrorCode text one InnerException down.
				throw new Exception("clsKho_QuyetDinhDieuChuyen::Insert::Error occured.", err);
			}
			finally
			{
				// Runs on success and on failure: a locally created connection is closed and the
				// command disposed, while a provider-owned connection is left open.
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				dcmCommand.Dispose();
			}
		}

        //Update Method
		public override bool Update()
		{
			// Sends every field, m_iID included as input, to pr_Kho_QuyetDinhDieuChuyen_Update.
			// m_iID must identify the row, and Insert, SelectOne or the iID setter supplies it.
			// Returns true or throws, never false.
			SqlCommand dcmCommand = new SqlCommand();
			dcmCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_Update]";
			dcmCommand.CommandType = CommandType.StoredProcedure;
			dcmCommand.Connection = m_scoMainConnection;
			try
			{
				dcmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID));
				dcmCommand.Parameters.Add(new SqlParameter("@sSoQuyetDinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sSoQuyetDinh));
				dcmCommand.Parameters.Add(new SqlParameter("@sTieuDe", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sTieuDe));
				dcmCommand.Parameters.Add(new SqlParameter("@daNgayLap", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_daNgayLap));
				dcmCommand.Parameters.Add(new SqlParameter("@iID_Kho_Gui", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID_Kho_Gui));
				dcmCommand.Parameters.Add(new SqlParameter("@sMaCN_Gui", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sMaCN_Gui));
				dcmCommand.Parameters.Add(new SqlParameter("@iID_Kho_Nhan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID_Kho_Nhan));
				dcmCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID_DonViNgoai));
				dcmCommand.Parameters.Add(new SqlParameter("@sMaCN_Nhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sMaCN_Nhan));
				dcmCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_sNguoiTao));
				dcmCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_daNgayTao));
				dcmCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iIddmTrangThai));
				dcmCommand.Parameters.Add(new SqlParameter("@iiddmLoaiDieuChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iIddmLoaiDieuChuyen));
				dcmCommand.Parameters.Add(new SqlParameter("@daHanDieuChuyen", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_daHanDieuChuyen));
				dcmCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_bTonTai));
				dcmCommand.Parameters.Add(new SqlParameter("@bisXacNhanHoanTra", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_bIsXacNhanHoanTra));
				dcmCommand.Parameters.Add(new SqlParameter("@bIsChuyenDonVi_QL", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, (object)m_bIsChuyenDonVi_QL));
				// Only @iErrorCode is Output here, so no field other than m_iErrorCode changes and
				// the object keeps the values it sent.
				dcmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iErrorCode));
				// Connection handling, the error-code test and cleanup repeat the pattern in
				// Insert, Delete, SelectOne and SelectAll. A change to one applies equally to the
				// others.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				dcmCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)dcmCommand.Parameters["@iErrorCode"].Value;
				if ((SqlBoolean)(m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_Update' reported the ErrorCode: " + m_iErrorCode);
				return true;
			}
			catch(Exception err)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen::Update::Error occured.", err);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				dcmCommand.Dispose();
			}
		}


        //Delete Method
		public override bool Delete()
		{
			// Removes the row whose ID is m_iID via pr_Kho_QuyetDinhDieuChuyen_Delete. The other
			// fields are neither sent nor cleared, so the object still holds the deleted record's
			// values afterwards.
			SqlCommand dcmCommand = new SqlCommand();
			dcmCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_Delete]";
			dcmCommand.CommandType = CommandType.StoredProcedure;
			dcmCommand.Connection = m_scoMainConnection;
			try
			{
				dcmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID));
				dcmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				dcmCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)dcmCommand.Parameters["@iErrorCode"].Value;
				if ((SqlBoolean)(m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_Delete' reported the ErrorCode: " + m_iErrorCode);
				return true;
			}
			catch(Exception err)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen::Delete::Error occured.", err);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				dcmCommand.Dispose();
			}
		}

        //SelectOne Method
		public override DataTable SelectOne()
		{
			// Loads the record whose ID is m_iID. The adapter fills a table named
			// Kho_QuyetDinhDieuChuyen, the error code is checked, and the first row's columns are
			// copied into the fields before the table is returned.
			SqlCommand dcmCommand = new SqlCommand();
			dcmCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_SelectOne]";
			dcmCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult= new DataTable("Kho_QuyetDinhDieuChuyen");
			// The adapter is built on the command before its connection is set. This order works
			// because the adapter keeps the command object, and Fill reads its Connection at call
			// time.
			SqlDataAdapter dapResult = new SqlDataAdapter(dcmCommand);
			dcmCommand.Connection = m_scoMainConnection;
			try
			{
				dcmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iID));
				dcmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill leaves the connection in the state it found it, so a local connection
				// opened above stays open until finally. @iErrorCode is read only after Fill has
				// finished the results, which is when SqlClient makes output values available.
				dapResult.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)dcmCommand.Parameters["@iErrorCode"].Value;
				if ((SqlBoolean)(m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				// With no rows, the fields keep their earlier values rather than being reset, and
				// the empty table is returned without error. Callers must check Rows.Count to
				// detect a missing record.
				if ((SqlBoolean)(dtbResult.Rows.Count > 0))
				{
					// ID is cast without the DBNull test used for the other columns, so this line
					// needs the procedure to return a non-null int ID.
					m_iID = (SqlInt32)(int) dtbResult.Rows[0]["ID"];
					// Each other column maps DBNull to the matching SqlType Null. The casts unbox
					// through the CLR type, so a column returned as another type, such as smallint
					// for an int field, throws InvalidCastException.
					m_sSoQuyetDinh	 = (dtbResult.Rows[0]["SoQuyetDinh"]	!= DBNull.Value)	?	(SqlString)(string) dtbResult.Rows[0]["SoQuyetDinh"]	:	SqlString.Null;
					m_sTieuDe	 = (dtbResult.Rows[0]["TieuDe"]	!= DBNull.Value)	?	(SqlString)(string) dtbResult.Rows[0]["TieuDe"]	:	SqlString.Null;
					m_daNgayLap	 = (dtbResult.Rows[0]["NgayLap"]	!= DBNull.Value)	?	(SqlDateTime)(DateTime) dtbResult.Rows[0]["NgayLap"]	:	SqlDateTime.Null;
					m_iID_Kho_Gui	 = (dtbResult.Rows[0]["ID_Kho_Gui"]	!= DBNull.Value)	?	(SqlInt32)(int) dtbResult.Rows[0]["ID_Kho_Gui"]	:	SqlInt32.Null;
					m_sMaCN_Gui	 = (dtbResult.Rows[0]["MaCN_Gui"]	!= DBNull.Value)	?	(SqlString)(string) dtbResult.Rows[0]["MaCN_Gui"]	:	SqlString.Null;
					m_iID_Kho_Nhan	 = (dtbResult.Rows[0]["ID_Kho_Nhan"]	!= DBNull.Value)	?	(SqlInt32)(int) dtbResult.Rows[0]["ID_Kho_Nhan"]	:	SqlInt32.Null;
					m_iID_DonViNgoai	 = (dtbResult.Rows[0]["ID_DonViNgoai"]	!= DBNull.Value)	?	(SqlInt32)(int) dtbResult.Rows[0]["ID_DonViNgoai"]	:	SqlInt32.Null;
					m_sMaCN_Nhan	 = (dtbResult.Rows[0]["MaCN_Nhan"]	!= DBNull.Value)	?	(SqlString)(string) dtbResult.Rows[0]["MaCN_Nhan"]	:	SqlString.Null;
					m_sNguoiTao	 = (dtbResult.Rows[0]["NguoiTao"]	!= DBNull.Value)	?	(SqlString)(string) dtbResult.Rows[0]["NguoiTao"]	:	SqlString.Null;
					m_daNgayTao	 = (dtbResult.Rows[0]["NgayTao"]	!= DBNull.Value)	?	(SqlDateTime)(DateTime) dtbResult.Rows[0]["NgayTao"]	:	SqlDateTime.Null;
					m_iIddmTrangThai	 = (dtbResult.Rows[0]["iddmTrangThai"]	!= DBNull.Value)	?	(SqlInt32)(int) dtbResult.Rows[0]["iddmTrangThai"]	:	SqlInt32.Null;
					m_iIddmLoaiDieuChuyen	 = (dtbResult.Rows[0]["iddmLoaiDieuChuyen"]	!= DBNull.Value)	?	(SqlInt32)(int) dtbResult.Rows[0]["iddmLoaiDieuChuyen"]	:	SqlInt32.Null;
					m_daHanDieuChuyen	 = (dtbResult.Rows[0]["HanDieuChuyen"]	!= DBNull.Value)	?	(SqlDateTime)(DateTime) dtbResult.Rows[0]["HanDieuChuyen"]	:	SqlDateTime.Null;
					m_bTonTai	 = (dtbResult.Rows[0]["TonTai"]	!= DBNull.Value)	?	(SqlBoolean)(bool) dtbResult.Rows[0]["TonTai"]	:	SqlBoolean.Null;
					// Each named column must exist in the result, or the row indexer throws
					// ArgumentException.
					m_bIsXacNhanHoanTra = (dtbResult.Rows[0]["isXacNhanHoanTra"]	!= DBNull.Value) ? (SqlBoolean)(bool)dtbResult.Rows[0]["isXacNhanHoanTra"] : SqlBoolean.Null;
					m_bIsChuyenDonVi_QL = (dtbResult.Rows[0]["IsChuyenDonVi_QL"] != DBNull.Value) ? (SqlBoolean)(bool)dtbResult.Rows[0]["IsChuyenDonVi_QL"] : SqlBoolean.Null;
				}
				// Returns the whole table, so callers get every row the procedure produced even
				// though only the first went into the fields.
				return dtbResult;
			}
			catch(Exception err)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen::SelectOne::Error occured.", err);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				dcmCommand.Dispose();
				// The adapter is disposed too; the filled table is a separate object and stays
				// usable by the caller.
				dapResult.Dispose();
			}
		}

        //SelectAll Method
		public override DataTable SelectAll()
		{
			// Returns every row pr_Kho_QuyetDinhDieuChuyen_SelectAll gives, in a table named
			// Kho_QuyetDinhDieuChuyen. No field changes except m_iErrorCode.
			SqlCommand dcmCommand = new SqlCommand();
			dcmCommand.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_SelectAll]";
			dcmCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult= new DataTable("Kho_QuyetDinhDieuChuyen");
			SqlDataAdapter dapResult = new SqlDataAdapter(dcmCommand);
			dcmCommand.Connection = m_scoMainConnection;
			try
			{
				// @iErrorCode is the only parameter, and its value is read after Fill returns.
				dcmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, (object)m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				dapResult.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)dcmCommand.Parameters["@iErrorCode"].Value;
				if ((SqlBoolean)(m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				return dtbResult;
			}
			catch(Exception err)
			{
				throw new Exception("clsKho_QuyetDinhDieuChuyen::SelectAll::Error occured.", err);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				dcmCommand.Dispose();
				dapResult.Dispose();
			}
		}




        /// <summary>
        /// The only property with a check: setting SqlInt32.Null throws
        /// ArgumentOutOfRangeException. Insert and SelectOne write m_iID directly and skip this
        /// check.
        /// </summary>
        public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				if (value.IsNull)
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				m_iID = value;
			}
		}

		
		/// <summary>
		/// This and the following properties store the value as given, Null included, with no
		/// length or range check. Limits appear only when Insert or Update sends them, such as the
		/// 50-character cut on strings.
		/// </summary>
		public SqlString sSoQuyetDinh
		{
			get
			{
				return m_sSoQuyetDinh;
			}
			set
			{
				m_sSoQuyetDinh = value;
			}
		}

		
		public SqlString sTieuDe
		{
			get
			{
				return m_sTieuDe;
			}
			set
			{
				m_sTieuDe = value;
			}
		}

		
		public SqlDateTime daNgayLap
		{
			get
			{
				return m_daNgayLap;
			}
			set
			{
				m_daNgayLap = value;
			}
		}

		
		public SqlInt32 iID_Kho_Gui
		{
			get
			{
				return m_iID_Kho_Gui;
			}
			set
			{
				m_iID_Kho_Gui = value;
			}
		}

		
		public SqlString sMaCN_Gui
		{
			get
			{
				return m_sMaCN_Gui;
			}
			set
			{
				m_sMaCN_Gui = value;
			}
		}

		
		public SqlInt32 iID_Kho_Nhan
		{
			get
			{
				return m_iID_Kho_Nhan;
			}
			set
			{
				m_iID_Kho_Nhan = value;
			}
		}

		
		public SqlInt32 iID_DonViNgoai
		{
			get
			{
				return m_iID_DonViNgoai;
			}
			set
			{
				m_iID_DonViNgoai = value;
			}
		}

		
		public SqlString sMaCN_Nhan
		{
			get
			{
				return m_sMaCN_Nhan;
			}
			set
			{
				m_sMaCN_Nhan = value;
			}
		}

		
		public SqlString sNguoiTao
		{
			get
			{
				return m_sNguoiTao;
			}
			set
			{
				m_sNguoiTao = value;
			}
		}

		
		public SqlDateTime daNgayTao
		{
			get
			{
				return m_daNgayTao;
			}
			set
			{
				m_daNgayTao = value;
			}
		}

		
		public SqlInt32 iIddmTrangThai
		{
			get
			{
				return m_iIddmTrangThai;
			}
			set
			{
				m_iIddmTrangThai = value;
			}
		}

		
		public SqlInt32 iIddmLoaiDieuChuyen
		{
			get
			{
				return m_iIddmLoaiDieuChuyen;
			}
			set
			{
				m_iIddmLoaiDieuChuyen = value;
			}
		}

		
		/// <summary>
		/// Sent as SmallDateTime, so a value outside 1900 to 2079 fails when Insert or Update runs,
		/// not when it is set here.
		/// </summary>
		public SqlDateTime daHanDieuChuyen
		{
			get
			{
				return m_daHanDieuChuyen;
			}
			set
			{
				m_daHanDieuChuyen = value;
			}
		}

		
		public SqlBoolean bTonTai
		{
			get
			{
				return m_bTonTai;
			}
			set
			{
				m_bTonTai = value;
			}
		}

        
        public SqlBoolean bIsXacNhanHoanTra
        {
            get
            {
                return m_bIsXacNhanHoanTra;
            }
            set
            {
                m_bIsXacNhanHoanTra = value;
            }
        }

        /// <summary>
        /// Likewise sent by Insert and Update and loaded by SelectOne, but absent from ThemMoi's
        /// parameters.
        /// </summary>
        public SqlBoolean bIsChuyenDonVi_QL
        {
            get
            {
                return m_bIsChuyenDonVi_QL;
            }
            set
            {
                m_bIsChuyenDonVi_QL = value;
            }
        }
    }
}
