/*
 * Each public method wraps one stored-procedure call: it builds a fresh list of named SqlParameter
 * values from its arguments and hands the procedure name and list to a new clsDB_Helper through
 * ExcuteStore. Whatever DataTable comes back is returned unchanged. The class keeps no fields, so
 * the methods share no state and none needs another to run first. Any order between calls, such as
 * reading rows before changing them, is left to callers and the procedures. Any exception is
 * rethrown as a plain Exception whose message names the procedure, with the original kept as
 * InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using HeThong;

namespace SyneRel.Classes
{
    /// <summary>
    /// The methods below use nothing inherited from the base class; every database call goes
    /// through a clsDB_Helper created inside the method itself.
    /// </summary>
    public class clsLanCanDoi_Append : FENRIDOR.clsDBInteractionTaiSan
    {
        public DataTable DinhMucCanDoiChiNhanh(string machinhanh, int lan)
        {
            try
            {
                // Every method builds its own list, so parameters from one call never leak into
                // another, and no SqlParameter object is shared between procedure calls.
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                // Only name and value are set, so SqlParameter infers the type from the value: a
                // string becomes NVarChar sized to its length, e.g. "CN01" gives size 4. A null
                // string is stored as a null Value; it is not converted to DBNull here.
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                l_parameter.Add(new SqlParameter { ParameterName = "@lan", Value = lan });


                // A new helper is created per call and not kept. The procedure name is passed as a
                // literal and must match the database object exactly, including its pr or sp
                // prefix.
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_DinhMucCanDoiChiNhanh", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                // Wrapping means callers catching SqlException directly will not match; they must
                // inspect InnerException. The message literal repeats the procedure name, so
                // renaming the procedure means editing both strings.
                throw new Exception("pr_DinhMucCanDoiChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Calls pr_LanCanDoi_DanhSach with no arguments and returns whatever table the helper
        /// produces.
        /// </summary>
        public DataTable LanCanDoi_DanhSach()
        {
            try
            {
                // An empty list, not null, is passed when the procedure takes no parameters; the
                // parameterless methods below follow the same pattern.
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_DanhSach", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_DanhSach::Error occured.", ex);
            }
        }
        public DataTable LanCanDoi_SelectOne(int iID)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@iID", Value = iID });

                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_SelectOne", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_SelectOne::Error occured.", ex);
            }
        }
        public DataTable CapNhatTrangThai(int id, int iddmTrangThai)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                l_parameter.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });

                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_CapNhatTrangThai", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_CapNhatTrangThai::Error occured.", ex);
            }
        }
        public DataTable LanCanDoi_ChiNhanh_SelectOne(string machinhanh, int lanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                l_parameter.Add(new SqlParameter { ParameterName = "@lanCanDoi", Value = lanCanDoi });

                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_SelectOne", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_SelectOne::Error occured.", ex);
            }
        }
        public DataTable LanCanDoi_ChiNhanh_CapNhatTrangThai(int ID, int iddmTrangThai)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@ID", Value = ID });
                l_parameter.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });

                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_CapNhatTrangThai", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_CapNhatTrangThai::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiChiNhanh(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("spTongHopCanDoiChiNhanh", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTongHopCanDoiChiNhanh::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiChiNhanh_ChiTiet(int idCanDoiChiNhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@idCanDoiChiNhanh", Value = idCanDoiChiNhanh });

                DataTable l_data = new clsDB_Helper().ExcuteStore("spTongHopCanDoiChiNhanh_ChiTiet", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTongHopCanDoiChiNhanh_ChiTiet::Error occured.", ex);
            }
        }

        public DataTable TongHopCanDoiChiNhanh_ChiTiet_TheoLanTruoc(int idCanDoiChiNhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@idCanDoiChiNhanh", Value = idCanDoiChiNhanh });

                DataTable l_data = new clsDB_Helper().ExcuteStore("spTongHopCanDoiChiNhanh_ChiTiet_TheoLanTruoc", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTongHopCanDoiChiNhanh_ChiTiet_TheoLanTruoc::Error occured.", ex);
            }
        }

        /// <summary>
        /// Parameterless call to spDanhSachNhomTaiSan_DinhMuc; the two sibling methods with PhuTro
        /// and Khac suffixes further down work the same way against their own procedures.
        /// </summary>
        public DataTable DanhSachNhomTaiSan_DinhMuc()
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                DataTable l_data = new clsDB_Helper().ExcuteStore("spDanhSachNhomTaiSan_DinhMuc", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spDanhSachNhomTaiSan_DinhMuc::Error occured.", ex);
            }
        }
        public DataTable Tong_Hop_LanCanDoiCN_CT(int idLanCanDoi, string maChiNhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                l_parameter.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                DataTable l_data = new clsDB_Helper().ExcuteStore("spTong_Hop_LanCanDoiCN_CT", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTong_Hop_LanCanDoiCN_CT::Error occured.", ex);
            }
        }

        public DataTable Update_Tang(int idNhomTaiSan, int idLanCanDoiCN, int SoLuongTang)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiCN", Value = idLanCanDoiCN });
                l_parameter.Add(new SqlParameter { ParameterName = "@SoLuongTang", Value = SoLuongTang });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoiCN_ChiTiet_Update_Tang", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoiCN_ChiTiet_Update_Tang::Error occured.", ex);
            }
        }

        public DataTable Update_Giam(int idNhomTaiSan, int idLanCanDoiCN, int SoLuongGiam)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiCN", Value = idLanCanDoiCN });
                l_parameter.Add(new SqlParameter { ParameterName = "@SoLuongGiam", Value = SoLuongGiam });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoiCN_ChiTiet_Update_Giam", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoiCN_ChiTiet_Update_Giam::Error occured.", ex);
            }
        }

        /// <summary>
        /// Passes eight values. Each DateTime is inferred as SQL DateTime, whose range starts at 1
        /// January 1753, so DateTime.MinValue in NgayLap, TuNgay or DenNgay cannot be sent. The
        /// method does not check that TuNgay precedes DenNgay or that idLanCanDoiTruoc refers to an
        /// existing row.
        /// </summary>
        public DataTable LanCanDoi_ThemMoi(int idDinhMucChuyenMay, string TenKeHoach, string NguoiLap, DateTime NgayLap, int iddmTrangThai, int idLanCanDoiTruoc, DateTime TuNgay, DateTime DenNgay)
        {
            try
            {
                // The eight parameters are added in the same order as the method arguments; each
                // carries its name, so the list order matches the signature only for readability.
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idDinhMucChuyenMay", Value = idDinhMucChuyenMay });
                l_parameter.Add(new SqlParameter { ParameterName = "@TenKeHoach", Value = TenKeHoach });
                l_parameter.Add(new SqlParameter { ParameterName = "@NguoiLap", Value = NguoiLap });
                l_parameter.Add(new SqlParameter { ParameterName = "@NgayLap", Value = NgayLap });
                l_parameter.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiTruoc", Value = idLanCanDoiTruoc });
                l_parameter.Add(new SqlParameter { ParameterName = "@TuNgay", Value = TuNgay });
                l_parameter.Add(new SqlParameter { ParameterName = "@DenNgay", Value = DenNgay });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ThemMoi", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ThemMoi::Error occured.", ex);
            }
        }

        public DataTable UpdateGhiChu(int idNhomTaiSan, int idLanCanDoiCN, string ghichu)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiCN", Value = idLanCanDoiCN });
                l_parameter.Add(new SqlParameter { ParameterName = "@ghichu", Value = ghichu });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_CT_UpdateGhiChu", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_CT_UpdateGhiChu::Error occured.", ex);
            }
        }
        public DataTable UpdateHienCo(int idNhomTaiSan, int idLanCanDoiCN, int SLHienCo)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiCN", Value = idLanCanDoiCN });
                l_parameter.Add(new SqlParameter { ParameterName = "@SLHienCo", Value = SLHienCo });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_CT_UpdateHienCo", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_CT_UpdateHienCo::Error occured.", ex);
            }
        }
        public DataTable UpdateSoLuongThanhLy(int idLanCanDoiCN)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiCN", Value = idLanCanDoiCN });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_CT_UpdateSoLuongThanhLy", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_CT_UpdateSoLuongThanhLy::Error occured.", ex);
            }
        }
        public DataTable UpdateSoLuongDieuChuyen(int idLanCanDoiCN, DateTime tungay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiCN", Value = idLanCanDoiCN });
                l_parameter.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                l_parameter.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_CT_UpdateSoLuongDieuChuyen", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_CT_UpdateSoLuongDieuChuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends a branch code, an int key and a date range. The argument is named idNhomTS here
        /// but idNhomTaiSan in the update methods; the parameter names differ in the same way.
        /// </summary>
        public DataTable ThucHienCanDoiDieuChuyen(string machinhanh, int idNhomTS, DateTime tungay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                l_parameter.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                l_parameter.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                l_parameter.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_CT_ThucHienCanDoiDieuChuyen", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_CT_ThucHienCanDoiDieuChuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes exactly the same four values and parameter names as ThucHienCanDoiDieuChuyen but
        /// calls a different procedure, so the two are not interchangeable.
        /// </summary>
        public DataTable DanhSachMMTBNamSD(string machinhanh, int idNhomTS, DateTime tungay, DateTime denngay){
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                l_parameter.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                l_parameter.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
                l_parameter.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoi_ChiNhanh_CT_DanhSachMMTBNamSD", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoi_ChiNhanh_CT_DanhSachMMTBNamSD::Error occured.", ex);
            }

        }

        public DataTable TongHopCanDoiChiNhanhPhuTro(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("spTongHopCanDoiChiNhanhPhuTro", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTongHopCanDoiChiNhanhPhuTro::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiChiNhanhPhuTro_ChiTiet(int idCanDoiChiNhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@idCanDoiChiNhanh", Value = idCanDoiChiNhanh });

                DataTable l_data = new clsDB_Helper().ExcuteStore("spTongHopCanDoiChiNhanhPhuTro_ChiTiet", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTongHopCanDoiChiNhanhPhuTro_ChiTiet::Error occured.", ex);
            }
        }
        /// <summary>
        /// Parameterless, like DanhSachNhomTaiSan_DinhMuc, but bound to the PhuTro procedure.
        /// </summary>
        public DataTable DanhSachNhomTaiSan_DinhMucPhuTro()
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                DataTable l_data = new clsDB_Helper().ExcuteStore("spDanhSachNhomTaiSan_DinhMucPhuTro", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spDanhSachNhomTaiSan_DinhMucPhuTro::Error occured.", ex);
            }
        }

        /// <summary>
        /// Parameterless, like the two DanhSachNhomTaiSan methods above, but bound to the Khac
        /// procedure.
        /// </summary>
        public DataTable DanhSachNhomTaiSan_DinhMucKhac()
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                DataTable l_data = new clsDB_Helper().ExcuteStore("spDanhSachNhomTaiSan_DinhMucKhac", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spDanhSachNhomTaiSan_DinhMucKhac::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiChiNhanh_ChiTietKhac(int idCanDoiChiNhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@idCanDoiChiNhanh", Value = idCanDoiChiNhanh });

                DataTable l_data = new clsDB_Helper().ExcuteStore("spTongHopCanDoiChiNhanh_ChiTietKhac", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTongHopCanDoiChiNhanh_ChiTietKhac::Error occured.", ex);
            }
        }
        public DataTable NoiDungCanDoi_DanhSach(int Nam)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@Nam", Value = Nam });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_DanhSach", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_DanhSach::Error occured.", ex);
            }
        }
        /// <summary>
        /// Passes seven values to pr_NoiDungCanDoi_CapNhat: three ints and four strings. Each
        /// string is sized to its own length at call time, and none is trimmed or null-checked.
        /// Whether id selects an insert or an update is not decided here.
        /// </summary>
        public DataTable NoiDungCanDoi_CapNhat(int id, int Nam, string Machinhanh, string NoiDung, string DonViTinh, int idPhanLoai, string CanCu)
        {
            try
            {

                List<SqlParameter> l_parameter = new List<SqlParameter>();

                l_parameter.Add(new SqlParameter { ParameterName = "@id", Value = id });
                l_parameter.Add(new SqlParameter { ParameterName = "@Nam", Value = Nam });
                l_parameter.Add(new SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh });
                l_parameter.Add(new SqlParameter { ParameterName = "@NoiDung", Value = NoiDung });
                l_parameter.Add(new SqlParameter { ParameterName = "@DonViTinh", Value = DonViTinh });
                l_parameter.Add(new SqlParameter { ParameterName = "@idPhanLoai", Value = idPhanLoai });
                l_parameter.Add(new SqlParameter { ParameterName = "@CanCu", Value = CanCu });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_CapNhat", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_CapNhat::Error occured.", ex);
            }
        }
        public DataTable NoiDungCanDoi_UpdateTonTai(int idNoiDung)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idNoiDung", Value = idNoiDung });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_UpdateTonTai", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_UpdateTonTai::Error occured.", ex);
            }
        }
        public DataTable NoiDungCanDoi_DanhSachNoiDung(string machinhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_DanhSachNoiDung", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_DanhSachNoiDung::Error occured.", ex);
            }
        }
        public DataTable NoiDungCanDoi_DanhSachNoiDungCTS(string machinhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_DanhSachNoiDungCTS", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_DanhSachNoiDungCTS::Error occured.", ex);
            }
        }
        public DataTable NoiDungCanDoi_DanhSachNoiDungBHLD(string machinhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_DanhSachNoiDungBHLD", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_DanhSachNoiDungBHLD::Error occured.", ex);
            }
        }
        public DataTable NoiDungCanDoi_DanhSachNoiDungDTM(string machinhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_DanhSachNoiDungDTM", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_DanhSachNoiDungDTM::Error occured.", ex);
            }
        }
        public DataTable NoiDungCanDoi_DanhSachNoiDungCNTT(string machinhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_NoiDungCanDoi_DanhSachNoiDungCNTT", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_NoiDungCanDoi_DanhSachNoiDungCNTT::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same two parameters and names as Tong_Hop_LanCanDoiCN_CT, sent to the NoiDung procedure
        /// instead.
        /// </summary>
        public DataTable Tong_Hop_LanCanDoiCN_NoiDung(int idLanCanDoi, string maChiNhanh)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                l_parameter.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                DataTable l_data = new clsDB_Helper().ExcuteStore("spTong_Hop_LanCanDoiCN_NoiDung", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("spTong_Hop_LanCanDoiCN_NoiDung::Error occured.", ex);
            }
        }
        /// <summary>
        /// Unlike the int counts elsewhere, SoLuong is a double and is inferred as SQL Float, so
        /// fractional amounts such as 2.5 go through unrounded.
        /// </summary>
        public DataTable NoiDung_Update_SoLuong(int idNoiDung, int idLanCanDoiCN, double SoLuong)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idNoiDung", Value = idNoiDung });
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoiCN", Value = idLanCanDoiCN });
                l_parameter.Add(new SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_LanCanDoiCN_NoiDung_Update_SoLuong", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LanCanDoiCN_NoiDung_Update_SoLuong::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiCTSC(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiCTSC", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiCTSC::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiCTSC_ChiTiet(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiCTSC_ChiTiet", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiCTSC_ChiTiet::Error occured.", ex);
            }
        }
        /// <summary>
        /// BHLD summary call; the shape is identical to TongHopCanDoiCTSC, and only the procedure
        /// name differs.
        /// </summary>
        public DataTable TongHopCanDoiBHLD(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiBHLD", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiBHLD::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiBHLD_ChiTiet(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiBHLD_ChiTiet", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiBHLD_ChiTiet::Error occured.", ex);
            }
        }
        public DataTable TongHopCanDoiDTM(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiDTM", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiDTM::Error occured.", ex);
            }
        }
        /// <summary>
        /// DTM detail call, closing the last pair; like every method here it returns the helper's
        /// table unchanged or throws the wrapped exception.
        /// </summary>
        public DataTable TongHopCanDoiDTM_ChiTiet(int idLanCanDoi)
        {
            try
            {
                List<SqlParameter> l_parameter = new List<SqlParameter>();
                l_parameter.Add(new SqlParameter { ParameterName = "@idLanCanDoi", Value = idLanCanDoi });
                DataTable l_data = new clsDB_Helper().ExcuteStore("pr_TongHopCanDoiDTM_ChiTiet", l_parameter);
                return l_data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TongHopCanDoiDTM_ChiTiet::Error occured.", ex);
            }
        }
    }
}
