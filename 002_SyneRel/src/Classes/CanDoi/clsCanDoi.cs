/*
 * Maps each public method one-to-one onto a stored procedure. Each method builds a fresh
 * List<SqlParameter> from its arguments in declaration order, hands it with the procedure name to
 * a new clsDB_Helper, and returns the resulting DataTable unchanged. Most calls share the key Nam,
 * Thang, Lan, often narrowed by MaChiNhanh. Others address rows by ID_ChiTietCanDoi,
 * ID_ChungLoaiTS, ID_ViTri or ID_CanDoi_ToTrinh. The class holds no fields and enforces no call
 * order, so any sequencing between inserts, updates, deletes and listings is left to callers and
 * the procedures. Every method wraps failures the same way, in an Exception whose message starts
 * with the procedure name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SyneRel.Classes;

namespace SyneRel.Classes.CanDoi
{
    /// <summary>
    /// Instances are stateless, so one instance can serve many calls, and a new one costs nothing
    /// beyond allocation.
    /// </summary>
    public class clsCanDoi
    {
        public DataTable LanCanDoi_LanNhap(int Nam, int Thang)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                // No SqlDbType is set on any parameter here or below, so ADO.NET infers each type
                // from the CLR value: int gives Int, string gives NVarChar, DateTime gives
                // DateTime, bool gives Bit, and double gives Float.
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_LanNhap", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                // The original exception survives only as InnerException. Code that reads
                // ex.Message sees just this fixed text and needs the inner exception for the
                // database error.
                throw new Exception("pr_LanCanDoi_LanNhap::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends all nine arguments exactly as given. No check is made here that TuNgay precedes
        /// DenNgay, that Lan is positive, or that the key is new, so any such rule lives in the
        /// procedure.
        /// </summary>
        public DataTable LanCanDoi_ThemMoi(int Nam, int Thang, int Lan, DateTime TuNgay, DateTime DenNgay, int ID_TrangThai, bool TonTai, string NguoiTao, DateTime NgayTao)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@TuNgay",
                    Value = TuNgay
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@DenNgay",
                    Value = DenNgay
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_TrangThai",
                    Value = ID_TrangThai
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@TonTai",
                    Value = TonTai
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@NguoiTao",
                    Value = NguoiTao
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@NgayTao",
                    Value = NgayTao
                });


                // The parameter names in the list are the only link to the procedure's parameters,
                // so renaming one here or in the database without the other breaks the call.
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ThemMoi", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ThemMoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes an idCanDoi rather than Nam, Thang and Lan, so it is keyed by an id the caller
        /// must already hold, for example one read from a table returned by another method here.
        /// </summary>
        public DataTable BangCanDoi_ChiTiet_ThemMoi(int idCanDoi, string MaChiNhanh)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@idCanDoi",
                    Value = idCanDoi
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_ThemMoi", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_ThemMoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends the full Nam, Thang and Lan key with no branch filter. It targets
        /// pr_LanCanDoi_DanhSachLanCanDoi, which the method name does not spell out in full.
        /// </summary>
        public DataTable DanhSachLanCanDoi(int Nam, int Thang, int Lan)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_DanhSachLanCanDoi", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_DanhSachLanCanDoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Uses the same three-part key as DanhSachLanCanDoi but a different procedure,
        /// pr_BangCanDoi_ChiTiet_DanhSachChiNhanhCanDoi.
        /// </summary>
        public DataTable DanhSachChiNhanhCanDoi(int Nam, int Thang, int Lan)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_DanhSachChiNhanhCanDoi", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_DanhSachChiNhanhCanDoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Adds MaChiNhanh to the three-part key. The string is passed through unchanged, so its
        /// value, including null or empty, is interpreted only by the procedure.
        /// </summary>
        public DataTable ChiTietCanDoi(int Nam, int Thang, int Lan, string MaChiNhanh)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_ChiTietCanDoi", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_ChiTietCanDoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same four arguments in the same order as ChiTietCanDoi. Only the procedure
        /// name differs, so swapping the two methods would still compile but return a differently
        /// shaped table.
        /// </summary>
        public DataTable ChiTietCanDoiTheoViTri(int Nam, int Thang, int Lan, string MaChiNhanh)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_ChiTietCanDoiTheoViTri", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_ChiTietCanDoiTheoViTri::Error occured.", ex);
            }
        }

        /// <summary>
        /// Deletes by the three-part key and returns whatever table the procedure emits. Nothing
        /// here confirms that a row existed, so a key that matches nothing still returns normally
        /// unless the procedure raises an error.
        /// </summary>
        public DataTable LanCanDoi_Xoa(int Nam, int Thang, int Lan)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_Xoa", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_Xoa::Error occured.", ex);
            }
        }

        /// <summary>
        /// Is the only method keyed by ID_ChungLoaiTS together with idCanDoiChiTiet. Both are plain
        /// ints with no range check, so zero or negative ids reach the procedure as they are.
        /// </summary>
        public DataTable BangCanDoi_DanhSachCN_Thua(int ID_ChungLoaiTS, int idCanDoiChiTiet)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChungLoaiTS",
                    Value = ID_ChungLoaiTS
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@idCanDoiChiTiet",
                    Value = idCanDoiChiTiet
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_DanhSachCN_Thua", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_DanhSachCN_Thua::Error occured.", ex);
            }
        }

        /// <summary>
        /// Its signature matches ChiTietCanDoi, but it calls pr_BangCanDoi_ChiTiet_CapNhat, so only
        /// the procedure name separates a read from this call.
        /// </summary>
        public DataTable BangCanDoi_ChiTiet_CapNhat(int Nam, int Thang, int Lan, string MaChiNhanh)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_CapNhat", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_CapNhat::Error occured.", ex);
            }
        }

        /// <summary>
        /// Also sends Nam, Thang, Lan and MaChiNhanh, to
        /// pr_BangCanDoi_ChiTiet_TongHopLenhDieuChuyen.
        /// </summary>
        public DataTable TongHopLenhDieuChuyen(int Nam, int Thang, int Lan, string MaChiNhanh)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_TongHopLenhDieuChuyen", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_TongHopLenhDieuChuyen::Error occured.", ex);
            }
        }

        public DataTable TongHopToTrinh(int Nam, int Thang, int Lan, string MaChiNhanh, int idLoaiDonHang)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@idLoaiDonHang",
                    Value = idLoaiDonHang
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_TongHopToTrinh", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_TongHopToTrinh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends seven values, including two branch codes and two location ids for the sending and
        /// receiving sides. The argument order differs from the parameter names' pairing:
        /// MaChiNhanh_Nhan comes before MaChiNhanh_Xuat, but ID_ViTri comes before ID_ViTri_Nhan,
        /// so callers must match positions carefully.
        /// </summary>
        public DataTable BangCanDoi_DieuChuyen_Insert(int ID_ChiTietCanDoi, int ID_ChungLoaiTS, double SoLuong, string MaChiNhanh_Nhan, string MaChiNhanh_Xuat, int ID_ViTri, int ID_ViTri_Nhan)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChiTietCanDoi",
                    Value = ID_ChiTietCanDoi
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChungLoaiTS",
                    Value = ID_ChungLoaiTS
                });

                // SoLuong is a double, so it is sent as Float. A fractional value such as 2.5
                // reaches the procedure as-is, with no rounding here.
                paramList.Add(new SqlParameter()
                {
                    ParameterName = "@SoLuong",
                    Value = SoLuong
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh_Nhan",
                    Value = MaChiNhanh_Nhan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh_Xuat",
                    Value = MaChiNhanh_Xuat
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ViTri",
                    Value = ID_ViTri
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ViTri_Nhan",
                    Value = ID_ViTri_Nhan
                });

                // A successful insert returns whatever the procedure selects. If it selects
                // nothing, the table may have no rows, and callers should not assume a row with a
                // new id.
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_DieuChuyen_Insert", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_DieuChuyen_Insert::Error occured.", ex);
            }
        }

        /// <summary>
        /// Is the only method with no arguments, so its result depends on the procedure alone, not
        /// on any key.
        /// </summary>
        public DataTable BangCanDoi_DieuChuyen_DanhSach()
        {
            try
            {
                // An empty list is still passed, because ExcuteStore takes the list as its second
                // argument.
                var paramList = new List<SqlParameter>();

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_DieuChuyen_DanhSach", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_DieuChuyen_DanhSach::Error occured.", ex);
            }
        }

        /// <summary>
        /// Updates by the three-part key. The key itself cannot be changed through this call, since
        /// Nam, Thang and Lan are both the lookup and the values sent, and only TuNgay, DenNgay,
        /// NguoiSua and NgaySua carry new data.
        /// </summary>
        public DataTable LanCanDoi_CapNhat(int Nam, int Thang, int Lan, DateTime TuNgay, DateTime DenNgay, string NguoiSua, DateTime NgaySua)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@TuNgay",
                    Value = TuNgay
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@DenNgay",
                    Value = DenNgay
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@NguoiSua",
                    Value = NguoiSua
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@NgaySua",
                    Value = NgaySua
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_CapNhat", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_CapNhat::Error occured.", ex);
            }
        }

        /// <summary>
        /// Identifies the row by ID_ChiTietCanDoi, ID_ChungLoaiTS and ID_ViTri, then sends the new
        /// SoLuong. For example, arguments 4, 9, 2 and 1.5 send those four values under their
        /// names, in that order.
        /// </summary>
        public DataTable BangCanDoi_DieuChuyen_UpdateSoLuong(int ID_ChiTietCanDoi, int ID_ChungLoaiTS, int ID_ViTri, double SoLuong)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChiTietCanDoi",
                    Value = ID_ChiTietCanDoi
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChungLoaiTS",
                    Value = ID_ChungLoaiTS
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ViTri",
                    Value = ID_ViTri
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@SoLuong",
                    Value = SoLuong
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_DieuChuyen_UpdateSoLuong", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_DieuChuyen_UpdateSoLuong::Error occured.", ex);
            }
        }

        /// <summary>
        /// Uses the same three-id key as BangCanDoi_DieuChuyen_UpdateSoLuong but without SoLuong,
        /// so callers must pass the ids in the same order to address the same row.
        /// </summary>
        public DataTable BangCanDoi_DieuChuyen_DeleteDC(int ID_ChiTietCanDoi, int ID_ChungLoaiTS, int ID_ViTri)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChiTietCanDoi",
                    Value = ID_ChiTietCanDoi
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChungLoaiTS",
                    Value = ID_ChungLoaiTS
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ViTri",
                    Value = ID_ViTri
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_DieuChuyen_DeleteDC", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_DieuChuyen_DeleteDC::Error occured.", ex);
            }
        }

        /// <summary>
        /// Is the fourth method with the Nam, Thang, Lan and MaChiNhanh signature. It differs only
        /// in the procedure it calls, pr_BangCanDoi_ChiTiet_ChiTietCanDoiTheoChungLoai.
        /// </summary>
        public DataTable ChiTietCanDoiTheoChungLoai(int Nam, int Thang, int Lan, string MaChiNhanh)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ChiTiet_ChiTietCanDoiTheoChungLoai", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ChiTiet_ChiTietCanDoiTheoChungLoai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Unlike BangCanDoi_DieuChuyen_Insert, it takes a single MaChiNhanh and no location ids,
        /// and adds ID_LoaiDonHang. SoLuong is again sent as Float.
        /// </summary>
        public DataTable BangCanDoi_ToTrinh_Insert(int ID_ChiTietCanDoi, int ID_ChungLoaiTS, double SoLuong, string MaChiNhanh, int ID_LoaiDonHang)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChiTietCanDoi",
                    Value = ID_ChiTietCanDoi
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChungLoaiTS",
                    Value = ID_ChungLoaiTS
                });

                paramList.Add(new SqlParameter()
                {
                    ParameterName = "@SoLuong",
                    Value = SoLuong
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_LoaiDonHang",
                    Value = ID_LoaiDonHang
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ToTrinh_Insert", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ToTrinh_Insert::Error occured.", ex);
            }
        }

        public DataTable BangCanDoi_ToTrinh_TongHopToTrinh(int Nam, int Thang, int Lan, string MaChiNhanh, int ID_LoaiDonHang)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_LoaiDonHang",
                    Value = ID_LoaiDonHang
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ToTrinh_TongHopToTrinh", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ToTrinh_TongHopToTrinh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Deletes by the single id ID_CanDoi_ToTrinh. The caller must obtain this id elsewhere,
        /// since BangCanDoi_ToTrinh_Insert returns only what its procedure chooses to select.
        /// </summary>
        public DataTable BangCanDoi_ToTrinh_Delete(int ID_CanDoi_ToTrinh)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_CanDoi_ToTrinh",
                    Value = ID_CanDoi_ToTrinh
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ToTrinh_Delete", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ToTrinh_Delete::Error occured.", ex);
            }
        }

        /// <summary>
        /// Updates by the same single id as BangCanDoi_ToTrinh_Delete, sending the new SoLuong as
        /// Float.
        /// </summary>
        public DataTable BangCanDoi_ToTrinh_UpdateSL(int ID_CanDoi_ToTrinh, double SoLuong)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_CanDoi_ToTrinh",
                    Value = ID_CanDoi_ToTrinh
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@SoLuong",
                    Value = SoLuong
                });

                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_ToTrinh_UpdateSL", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_ToTrinh_UpdateSL::Error occured.", ex);
            }
        }

        /// <summary>
        /// Unlike the other methods, its name keeps the pr_ prefix of the procedure it calls. It
        /// combines the four-part round and branch key with ID_ChiTietCanDoi and ID_ChungLoaiTS,
        /// sent in that order.
        /// </summary>
        public DataTable pr_BangCanDoi_DieuChuyen_DanhSach2(int Nam, int Thang, int Lan, string MaChiNhanh, int ID_ChiTietCanDoi, int ID_ChungLoaiTS)
        {
            try
            {
                var paramList = new List<SqlParameter>();

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Thang",
                    Value = Thang
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@Lan",
                    Value = Lan
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@MaChiNhanh",
                    Value = MaChiNhanh
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChiTietCanDoi",
                    Value = ID_ChiTietCanDoi
                });

                paramList.Add(new SqlParameter
                {
                    ParameterName = "@ID_ChungLoaiTS",
                    Value = ID_ChungLoaiTS
                });
                // It calls pr_BangCanDoi_DieuChuyen_DanhSach2, not the parameterless
                // pr_BangCanDoi_DieuChuyen_DanhSach used by BangCanDoi_DieuChuyen_DanhSach.
                DataTable dtResult = new clsDB_Helper().ExcuteStore("pr_BangCanDoi_DieuChuyen_DanhSach2", paramList);

                return dtResult;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BangCanDoi_DieuChuyen_DanhSach2::Error occured.", ex);
            }
        }
    }
}
