/*
 * Wraps calls to SQL Server stored procedures behind one class derived from
 * clsDBInteractionTaiSan. Most public methods build a List<SqlParameter> from their arguments and
 * pass it, with a procedure name, to a new clsDB_Helper through ExcuteStore, returning whatever
 * DataTable comes back; these methods read and write none of the object's fields. The rest of the
 * class keeps one record in private Sql-typed fields exposed through properties. Insert, Update,
 * Delete, SelectOne and SelectAll send those fields to fixed procedures over the inherited
 * m_scoMainConnection, joining a transaction pending on m_cpMainConnectionProvider when there is
 * one. Every data-access method re-throws any failure as a new Exception naming the procedure or
 * class method, with the original kept as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
using System.Collections.Generic;

namespace SyneRel
{
    /// <summary>
    /// Mixes two access styles. The helper-based methods rely only on their arguments, so one
    /// instance can serve any number of unrelated calls. The override methods depend on fields this
    /// class does not declare: m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
    /// m_cpMainConnectionProvider and m_iErrorCode. They also depend on the record fields declared
    /// near the end, so their results depend on what was set or loaded before.
    /// </summary>
    public class clsKHDT_ChiNhanh : clsDBInteractionTaiSan
    {
        public DataTable DanhSachKHDT_ChiNhanh(string maChiNhanh) 
        {
            try
            {
                // The list is built fresh on every call, so parameter objects are never shared
                // between calls or threads.
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                
                
                // The helper receives only the procedure name and the parameter list, not this
                // object's connection or any pending transaction. This query therefore does not go
                // through the m_scoMainConnection and m_cpMainConnectionProvider path used by
                // Insert, Update, Delete, SelectOne and SelectAll.
                DataTable dTable = new clsDB_Helper().ExcuteStore("spDanhSachKHDT_ChiNhanh", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                // Any failure, including one raised inside ExcuteStore, is replaced by a new
                // Exception whose message carries only the procedure name. Callers must read
                // InnerException to see the database error. The same wrapping pattern repeats in
                // every helper-based method below.
                throw (new Exception("spDanhSachKHDT_ChiNhanh::Error occured.", exc));
            }
        }
        public DataTable DonGiaNhomTaiSan(int nam) 
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                // The result table's columns are whatever the procedure selects; callers index
                // them by name, so the column names form the contract here.
                DataTable dTable = new clsDB_Helper().ExcuteStore("spKHDT_DonGiaNhomTaiSan", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("spKHDT_DonGiaNhomTaiSan::Error occured.", exc));
            }
        }
        public DataTable Update_DonGia(decimal donGia, int id) 
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@donGia", Value = donGia });
                // The id of the row to change comes last here, after the new value.
                // DonGiaNhomTaiSan_Update_HangMuc takes id first. Both arguments are int in each
                // case, so swapping them still compiles and silently targets the wrong row.
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_Update_DonGia", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_Update_DonGia::Error occured.", exc));
            }
        }
        public DataTable Update_LoaiDonGia(int idLoaiDonGia, int id)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_Update_LoaiDonGia", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_Update_LoaiDonGia::Error occured.", exc));
            }
        }
        /// <summary>
        /// The method name ends in ChungLoai_DongGia, but the procedure it runs is
        /// pr_KHDT_DonGiaNhomTaiSan_Update_ChungLoai. Search by the procedure name when tracing
        /// database effects.
        /// </summary>
        public DataTable Update_ChungLoai_DongGia(int idChungLoai, int id)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_Update_ChungLoai", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_Update_ChungLoai::Error occured.", exc));
            }
        }
        /// <summary>
        /// The bool isKhauHao is inferred as SqlDbType.Bit, so true and false arrive as 1 and 0.
        /// Unlike most update methods here, the id comes first.
        /// </summary>
        public DataTable Update_KhauHao_ChiNhanh(int id, bool isKhauHao) 
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                parameterlist.Add(new SqlParameter() { ParameterName = "@isKhauHao", Value = isKhauHao });

                // Shares its shape with Update_KhauHao_CongTy below; only the procedure differs,
                // so the meaning of @id depends on which of the two methods is called.
                DataTable dTable = new clsDB_Helper().ExcuteStore("spKHDT_ChiNhanhCT_CapNhatKhauHao", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("spKHDT_ChiNhanhCT_CapNhatKhauHao::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same argument order and types as Update_KhauHao_ChiNhanh, but it runs
        /// spKHDT_CongTy_CapNhatKhauHao.
        /// </summary>
        public DataTable Update_KhauHao_CongTy(int id, bool isKhauHao) 
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                parameterlist.Add(new SqlParameter() { ParameterName = "@isKhauHao", Value = isKhauHao });
                
                DataTable dTable = new clsDB_Helper().ExcuteStore("spKHDT_CongTy_CapNhatKhauHao", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("spKHDT_CongTy_CapNhatKhauHao::Error occured.", exc));
            }
        }
        public DataTable Update_GhiChu(int id, string ghichu)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ghichu", Value = ghichu });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_Update_GhiChu", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_Update_GhiChu::Error occured.", exc));
            }
        }
        public DataTable Update_GhiChu(string ghiChu, int id) 
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@ghiChu", Value = ghiChu });
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_Update_GhiChu", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_Update_GhiChu::Error occured.", exc));
            }
        }
        /// <summary>
        /// Sends idNhaCungCap then the row id, both as Int, to
        /// pr_KHDT_DonGiaNhomTaiSan_Update_NhaCungCap.
        /// </summary>
        public DataTable DonGiaNhomTaiSan_Update_NhaCungCap(int idNhaCungCap, int id)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idNhaCungCap", Value = idNhaCungCap });
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_Update_NhaCungCap", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_Update_NhaCungCap::Error occured.", exc));
            }
        }
        public DataTable Xoa(int id)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });
    
                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanh_Xoa", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanh_Xoa::Error occured.", exc));
            }
        }
        public DataTable DonGiaNoiDungDauTu(int nam)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                DataTable dTable = new clsDB_Helper().ExcuteStore("spKHDT_DonGiaNoiDungDauTu", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("spKHDT_DonGiaNoiDungDauTu::Error occured.", exc));
            }
        }
        /// <summary>
        /// Returns the rows of pr_KHDT_ChiNhanh_ThongTinKeHoach for one id; an id with no match
        /// yields whatever the procedure returns in that case.
        /// </summary>
        public DataTable ThongTinKeHoach(int id)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanh_ThongTinKeHoach", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanh_ThongTinKeHoach::Error occured.", exc));
            }
        }

        /// <summary>
        /// Takes no arguments; the empty list is still passed so ExcuteStore receives the same
        /// shape of call as every other method.
        /// </summary>
        public DataTable LanNhap()
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_LanNhap", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_DanhMucChung_LanNhap::Error occured.", exc));
            }
        }
        /// <summary>
        /// Sends six values to spKHDT_KiemTraVuotLanTruoc. soLuong and donGia are double here, so
        /// both go as Float. ThemMoi sends SoLuong as int, so a quantity with a fractional part can
        /// be checked here but not stored through ThemMoi.
        /// </summary>
        public DataTable KiemTraVuotLanTruoc(int idKeHoach, int idChiTiet, int idChungLoai, double soLuong, double donGia, int idLoaiDonGia) 
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach", Value = idKeHoach });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idChiTiet", Value = idChiTiet });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
                parameterlist.Add(new SqlParameter() { ParameterName = "@soLuong", Value = soLuong });
                parameterlist.Add(new SqlParameter() { ParameterName = "@donGia", Value = donGia });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
                // The outcome of the check is carried only in the returned table; nothing in this
                // method inspects it or throws on an unfavourable result.
                DataTable dTable = new clsDB_Helper().ExcuteStore("spKHDT_KiemTraVuotLanTruoc", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("spKHDT_KiemTraVuotLanTruoc::Error occured.", exc));
            }
        }
        /// <summary>
        /// Returns the rows of pr_TyGia for one idLoaiDonGia, sent as Int.
        /// </summary>
        public DataTable TyGia(int idLoaiDonGia) 
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_TyGia", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_TyGia::Error occured.", exc));
            }
        }
        /// <summary>
        /// Inserts a detail row through pr_KHDT_ChiNhanhCT_ThemMoi with eleven parameters. SoLuong
        /// is int, DonGia and TyGiaVND are double (Float), and isKhauHao is bool (Bit).
        /// ChiNhanhCT_CapNhat takes the same price and grouping fields, but not idKeHoach or
        /// isKhauHao. After creation, the flag is changed only through Update_KhauHao_ChiNhanh
        /// among the methods in this class.
        /// </summary>
        public DataTable ThemMoi(int idKeHoach, int ID_NhomTaiSan, int ID_NoiDung, int ID_HangMuc, int SoLuong, double DonGia, int idLoaiDonGia, double TyGiaVND, int idChungLoai, int idDuAn, bool isKhauHao)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach", Value = idKeHoach });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ID_NhomTaiSan", Value = ID_NhomTaiSan });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ID_NoiDung", Value = ID_NoiDung });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ID_HangMuc", Value = ID_HangMuc });
                parameterlist.Add(new SqlParameter() { ParameterName = "@SoLuong", Value = SoLuong });
                parameterlist.Add(new SqlParameter() { ParameterName = "@DonGia", Value = DonGia });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
                parameterlist.Add(new SqlParameter() { ParameterName = "@TyGiaVND", Value = TyGiaVND });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idDuAn", Value = idDuAn });
                parameterlist.Add(new SqlParameter() { ParameterName = "@isKhauHao", Value = isKhauHao });
                // Any new key the procedure produces can reach the caller only through the
                // returned table; no output parameter is declared.
                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_ThemMoi", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_ThemMoi::Error occured.", exc));
            }
        }
        /// <summary>
        /// Runs pr_KHDT_ChiNhanh_Chinhanh filtered by both nam and lan, each sent as Int.
        /// </summary>
        public DataTable DanhSachKeHoach_CN(int nam, int lan)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                parameterlist.Add(new SqlParameter() { ParameterName = "@lan", Value = lan });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanh_Chinhanh", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanh_Chinhanh::Error occured.", exc));
            }
        }
        /// <summary>
        /// Creates the header row through pr_KHDT_ChiNhanh_ThemMoi from explicit arguments, not
        /// from the record fields that Insert uses. NgayTao is inferred as SqlDbType.DateTime, so a
        /// value outside SQL datetime's range fails when sent. For example, default(DateTime), year
        /// 1, is earlier than 1753. TrangThai is a byte, so it goes as TinyInt, 0 to 255.
        /// </summary>
        public DataTable KHDT_ChiNhanh_ThemMoi(int idKeHoachNam, int Nam, int Lan, string MaChiNhanh, string NguoiTao, DateTime NgayTao, byte TrangThai, int iddmLoaiKeHoachNam, bool tontai)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
                parameterlist.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
                parameterlist.Add(new SqlParameter() { ParameterName = "@Lan", Value = Lan });
                parameterlist.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                parameterlist.Add(new SqlParameter() { ParameterName = "@NguoiTao", Value = NguoiTao });
                parameterlist.Add(new SqlParameter() { ParameterName = "@NgayTao", Value = NgayTao });
                parameterlist.Add(new SqlParameter() { ParameterName = "@TrangThai", Value = TrangThai });
                parameterlist.Add(new SqlParameter() { ParameterName = "@iddmLoaiKeHoachNam", Value = iddmLoaiKeHoachNam });
                parameterlist.Add(new SqlParameter() { ParameterName = "@tontai", Value = tontai });
                
                // The bool tontai goes as Bit; how the procedure uses it is decided server-side,
                // and this method only forwards it.
                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanh_ThemMoi", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanh_ThemMoi::Error occured.", exc));
            }
        }
        /// <summary>
        /// Sends a string machinhanh and an int idKeHoachNam to pr_ThemChiTietKeHoachNam.
        /// </summary>
        public DataTable ThemChiTietKeHoachNam(string machinhanh, int idKeHoachNam)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_ThemChiTietKeHoachNam", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_ThemChiTietKeHoachNam::Error occured.", exc));
            }
        }
        public DataTable NoiDung_DanhSachNoiDung(int idKeHoachNam)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_NoiDung_DanhSachNoiDung", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_NoiDung_DanhSachNoiDung::Error occured.", exc));
            }
        }
        /// <summary>
        /// Returns the result of pr_KHDT_NoiDung_Select_One for one id.
        /// </summary>
        public DataTable NoiDung_Select_One(int id)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_NoiDung_Select_One", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_NoiDung_Select_One::Error occured.", exc));
            }
        }
        /// <summary>
        /// Filters by two keys, idKeHoachNam and idNhomTaiSan, both Int, through
        /// pr_KHDT_DonGiaNhomTaiSan_ChungLoaiTheoNhom.
        /// </summary>
        public DataTable ChungLoaiTheoNhom(int idKeHoachNam, int idNhomTaiSan)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_ChungLoaiTheoNhom", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_ChungLoaiTheoNhom::Error occured.", exc));
            }
        }
        /// <summary>
        /// Takes id first and ID_HangMuc second, the reverse of the other DonGiaNhomTaiSan update
        /// methods, which put id last.
        /// </summary>
        public DataTable DonGiaNhomTaiSan_Update_HangMuc(int id, int ID_HangMuc)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ID_HangMuc", Value = ID_HangMuc });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_Update_HangMuc", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_Update_HangMuc::Error occured.", exc));
            }
        }
        /// <summary>
        /// Selects by the pair idKeHoachNam and idChungLoai rather than by a row id, so the
        /// returned table may hold whatever number of rows the procedure finds for that pair.
        /// </summary>
        public DataTable DonGiaNhomTaiSan_Select_One(int idKeHoachNam, int idChungLoai)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_Select_One", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_Select_One::Error occured.", exc));
            }
        }
        /// <summary>
        /// Reads one header row by an explicit id and leaves every field of this object unchanged.
        /// The SelectOne override uses m_iID and copies the first row into the fields.
        /// </summary>
        public DataTable KHDT_ChiNhanh_Select_One(int id)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanh_Select_One", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanh_Select_One::Error occured.", exc));
            }
        }
        /// <summary>
        /// Updates a detail row through pr_KHDT_ChiNhanhCT_CapNhat with ten parameters keyed by id.
        /// SoLuong is int, and DonGia and TyGiaVND are double, matching ThemMoi's types. isKhauHao
        /// is not part of this call.
        /// </summary>
        public DataTable ChiNhanhCT_CapNhat(int id, int ID_HangMuc, int ID_NoiDung, int ID_NhomTaiSan, int idChungLoai, int SoLuong, double DonGia, int idLoaiDonGia, double TyGiaVND, int idDuAn)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ID_HangMuc", Value = ID_HangMuc });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ID_NoiDung", Value = ID_NoiDung });
                parameterlist.Add(new SqlParameter() { ParameterName = "@ID_NhomTaiSan", Value = ID_NhomTaiSan });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
                parameterlist.Add(new SqlParameter() { ParameterName = "@SoLuong", Value = SoLuong });
                parameterlist.Add(new SqlParameter() { ParameterName = "@DonGia", Value = DonGia });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
                parameterlist.Add(new SqlParameter() { ParameterName = "@TyGiaVND", Value = TyGiaVND });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idDuAn", Value = idDuAn });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_CapNhat", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_CapNhat::Error occured.", exc));
            }
        }
        public DataTable CheckLan(int Nam)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanh_CheckLan", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanh_CheckLan::Error occured.", exc));
            }
        }
        /// <summary>
        /// Sends idDinhMuc, machinhanh, idNhomTS and idkehoachNam to pr_CheckHanMuc_SLTheoNhom. As
        /// with the other check methods, the verdict is returned in the table and not enforced
        /// here.
        /// </summary>
        public DataTable CheckHanMuc_SLTheoNhom(int idDinhMuc, string machinhanh, int idNhomTS, int idkehoachNam)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idDinhMuc", Value = idDinhMuc });
                parameterlist.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idNhomTS", Value = idNhomTS });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idkehoachNam", Value = idkehoachNam });
                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_CheckHanMuc_SLTheoNhom", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_CheckHanMuc_SLTheoNhom::Error occured.", exc));
            }
        }
        /// <summary>
        /// Like CheckHanMuc_SLTheoNhom, but keyed by idNoiDung instead of a group and without
        /// idDinhMuc.
        /// </summary>
        public DataTable CheckHanMuc_GiaTriNoiDung(string machinhanh, int idNoiDung, int idkehoachNam)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idNoiDung", Value = idNoiDung });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idkehoachNam", Value = idkehoachNam });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_CheckHanMuc_GiaTriNoiDung", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_CheckHanMuc_GiaTriNoiDung::Error occured.", exc));
            }
        }
        //Phần Chi tiết chi nhánh
        public DataTable CCBHangMuc(int idKeHoachNam)
        {
            // CCBHangMuc returns the rows of pr_KHDT_HangMuc_CCBHangMuc for one idKeHoachNam,
            // using the same helper and wrapping as the methods above.
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_HangMuc_CCBHangMuc", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_HangMuc_CCBHangMuc::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same procedure as NoiDung_DanhSachNoiDung, with idHangMuc added as a second filter
        /// parameter.
        /// </summary>
        public DataTable DanhSachNoiDung(int idKeHoachNam, int idHangMuc)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
                parameterlist.Add(new SqlParameter() { ParameterName = "@idHangMuc", Value = idHangMuc });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_NoiDung_DanhSachNoiDung", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_NoiDung_DanhSachNoiDung::Error occured.", exc));
            }
        }
        public DataTable DanhSachNhomTS_TheoHanMuc(int idHanMuc, string machinhanh)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idHanMuc", Value = idHanMuc });
                parameterlist.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_HanMucDauTuThietBiCT_DanhSachNhomTS_TheoHanMuc", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_HanMucDauTuThietBiCT_DanhSachNhomTS_TheoHanMuc::Error occured.", exc));
            }
        }
        /// <summary>
        /// First of seven methods, DauTuMoi, CTSC, CNTT, BHLD, May, PhuTro and Khac, that each take
        /// one idKeHoach_CN and call pr_KHDT_ChiNhanhCT_ with the method name appended. They differ
        /// only in the procedure run, so a caller picks the result set by choosing the method.
        /// </summary>
        public DataTable DauTuMoi(int idKeHoach_CN)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach_CN", Value = idKeHoach_CN });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_DauTuMoi", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_DauTuMoi::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same shape as DauTuMoi; runs pr_KHDT_ChiNhanhCT_CTSC.
        /// </summary>
        public DataTable CTSC(int idKeHoach_CN)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach_CN", Value = idKeHoach_CN });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_CTSC", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_CTSC::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same shape as DauTuMoi; runs pr_KHDT_ChiNhanhCT_CNTT.
        /// </summary>
        public DataTable CNTT(int idKeHoach_CN)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach_CN", Value = idKeHoach_CN });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_CNTT", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_CNTT::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same shape as DauTuMoi; runs pr_KHDT_ChiNhanhCT_BHLD.
        /// </summary>
        public DataTable BHLD(int idKeHoach_CN)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach_CN", Value = idKeHoach_CN });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_BHLD", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_BHLD::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same shape as DauTuMoi; runs pr_KHDT_ChiNhanhCT_May.
        /// </summary>
        public DataTable May(int idKeHoach_CN)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach_CN", Value = idKeHoach_CN });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_May", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_May::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same shape as DauTuMoi; runs pr_KHDT_ChiNhanhCT_PhuTro.
        /// </summary>
        public DataTable PhuTro(int idKeHoach_CN)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach_CN", Value = idKeHoach_CN });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_PhuTro", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_PhuTro::Error occured.", exc));
            }
        }
        /// <summary>
        /// Same shape as DauTuMoi; runs pr_KHDT_ChiNhanhCT_Khac.
        /// </summary>
        public DataTable Khac(int idKeHoach_CN)
        {
            try
            {
                List<SqlParameter> parameterlist = new List<SqlParameter>();
                parameterlist.Add(new SqlParameter() { ParameterName = "@idKeHoach_CN", Value = idKeHoach_CN });

                DataTable dTable = new clsDB_Helper().ExcuteStore("pr_KHDT_ChiNhanhCT_Khac", parameterlist);
                return (dTable);
            }
            catch (Exception exc)
            {
                throw (new Exception("pr_KHDT_ChiNhanhCT_Khac::Error occured.", exc));
            }
        }
        /// <summary>
        /// The record fields use System.Data.SqlTypes so each can hold a Null value, which Insert
        /// and Update pass to the database as NULL. Until set, each field holds its type's default,
        /// and for these Sql types that default is Null.
        /// </summary>
        private SqlDateTime m_daNgayTao;
        private SqlDateTime m_daNgaySua;
        private SqlInt32 m_iIddmLoaiKeHoachNam;
        private SqlInt32 m_iNam;
        private SqlInt32 m_iID;
        private SqlInt32 m_iLan;
        private SqlString m_sNguoiTao;

        /// <summary>
        /// Sent with a declared NVarChar size of 2, so at most two characters reach the procedures
        /// through Insert and Update.
        /// </summary>
        private SqlString m_sMaChiNhanh;
        private SqlString m_sNguoiSua;
        /// <summary>
        /// Sent as TinyInt, so only 0 to 255 is representable.
        /// </summary>
        private SqlByte m_byTrangThai;

        /// <summary>
        /// Adds nothing to base construction and touches no database; every record field starts as
        /// Null.
        /// </summary>
        public clsKHDT_ChiNhanh()
            : base()
        {
        }

        public override bool Insert()
        {
            // The command is created before the try so the finally block can always dispose it,
            // even when adding parameters fails.
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_KHDT_ChiNhanh_Insert]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // Each parameter uses the long SqlParameter constructor: name, type, size,
                // direction, nullability flag, precision, scale, source column, row version, and
                // value. Only the name, type, size, direction and value matter here, since no
                // DataAdapter update maps these to columns.
                cmdCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
                cmdCommand.Parameters.Add(new SqlParameter("@iLan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iLan));
                // Size 2 on an input NVarChar means a longer m_sMaChiNhanh is cut to two
                // characters when sent.
                cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmdCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmdCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmdCommand.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai));
                cmdCommand.Parameters.Add(new SqlParameter("@iiddmLoaiKeHoachNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiKeHoachNam));
                // Declared as Output, so the procedure supplies the new key; it is read back only
                // after ExecuteNonQuery returns.
                cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // When m_bMainConnectionIsCreatedLocal is false, this method opens the connection
                // itself and the finally block closes it. When it is true, the connection is used
                // as found, and the command joins the provider's pending transaction if there is
                // one. SqlClient rejects a command without its Transaction set on a connection
                // that has a pending local transaction. In the true case, a closed connection
                // makes ExecuteNonQuery throw, and that error is wrapped below.
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdCommand.ExecuteNonQuery();

                // Reads the key produced by the procedure; this must come after execution, because
                // output values are only filled in once the call completes.
                m_iID = (SqlInt32)cmdCommand.Parameters["@iID"].Value;

                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                // A nonzero code is thrown inside the try. It is caught at the next catch and
                // wrapped again, so the text "reported the ErrorCode: 1" for a code of 1 reaches
                // callers as the InnerException of the Insert message.
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_KHDT_ChiNhanh_Insert' reported the ErrorCode: " + m_iErrorCode.ToString()));
                }

                return (true);
            }
            catch (Exception exc)
            {
                // Every failure becomes a new Exception with the class and method name; the
                // procedure's own error sits one or two InnerException levels down.
                throw (new Exception("clsKHDT_ChiNhanh::Insert::Error occured.", exc));
            }
            finally
            {
                // Closes only a connection this method opened; a connection handed in with the
                // flag true is left open for the provider. It runs after the wrapped exception is
                // thrown as well.
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends every record field, keyed by m_iID, to pr_KHDT_ChiNhanh_Update. Fields never
        /// loaded or set go as NULL. Call SelectOne first, or set every property, before changing a
        /// single value.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_KHDT_ChiNhanh_Update]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // Here @iID is input, unlike Insert where it is output, so m_iID must already hold
                // the key of the row to change.
                cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
                cmdCommand.Parameters.Add(new SqlParameter("@iLan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iLan));
                cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmdCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmdCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmdCommand.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai));
                cmdCommand.Parameters.Add(new SqlParameter("@iiddmLoaiKeHoachNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiKeHoachNam));
                // The only output is the error code; no field is refreshed from the database after
                // the update.
                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Same connection and transaction rule as in Insert: open and close locally when
                // the flag is false, otherwise reuse the connection and join any pending
                // transaction.
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdCommand.ExecuteNonQuery();

                // A nonzero code is thrown and then re-wrapped by the catch below, the same way as
                // in Insert.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_KHDT_ChiNhanh_Update' reported the ErrorCode: " + m_iErrorCode.ToString()));
                }

                return (true);
            }
            catch (Exception exc)
            {
                throw (new Exception("clsKHDT_ChiNhanh::Update::Error occured.", exc));
            }
            finally
            {
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
            }
        }

        /// <summary>
        /// Deletes the row keyed by m_iID through pr_KHDT_ChiNhanh_Delete. The object's fields keep
        /// their values afterwards, so a following Insert would re-create the same data under a new
        /// key.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_KHDT_ChiNhanh_Delete]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Same connection and transaction handling as Insert and Update.
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdCommand.ExecuteNonQuery();

                // The error code is the only signal checked; a delete that matches no row is
                // reported as success unless the procedure sets a nonzero code.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_KHDT_ChiNhanh_Delete' reported the ErrorCode: " + m_iErrorCode.ToString()));
                }

                return (true);
            }
            catch (Exception exc)
            {
                throw (new Exception("clsKHDT_ChiNhanh::Delete::Error occured.", exc));
            }
            finally
            {
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
            }
        }

        /// <summary>
        /// Loads the row keyed by m_iID through pr_KHDT_ChiNhanh_SelectOne and returns it as a
        /// table named KHDT_ChiNhanh. It also copies the first row into the record fields so Update
        /// and Delete can act on it.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_KHDT_ChiNhanh_SelectOne]";
            cmdCommand.CommandType = CommandType.StoredProcedure;

            DataTable dt4Return = new DataTable("KHDT_ChiNhanh");
            // The adapter is built around the command before the command gets its connection. This
            // works because the adapter holds the same command object that is configured next.
            SqlDataAdapter adpAdapter = new SqlDataAdapter(cmdCommand);
            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Opens the connection when the flag is false, as in Insert. Fill also opens and
                // closes a connection it finds closed, so this step matters mainly for pairing
                // with the Close in finally.
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The output @iErrorCode becomes readable only after Fill has finished reading the
                // result set, which is why the check follows this line.
                adpAdapter.Fill(dt4Return);

                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_KHDT_ChiNhanh_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString()));
                }

                // With zero rows, the fields keep whatever they held before and an empty table is
                // returned. Callers must check the row count rather than rely on the fields.
                if (dt4Return.Rows.Count > 0)
                {
                    // ID is cast without a DBNull check, so the procedure must return a non-null
                    // integer ID. Any rows after the first are returned in the table but not
                    // copied.
                    m_iID = (int)dt4Return.Rows[0]["ID"];
                    // Each nullable column maps DBNull to the matching Sql Null. For example, a
                    // DBNull Nam leaves m_iNam as SqlInt32.Null, and a later Update sends NULL for
                    // @iNam.
                    m_iNam = dt4Return.Rows[0]["Nam"] != System.DBNull.Value ? (int)dt4Return.Rows[0]["Nam"] : SqlInt32.Null;
                    m_iLan = dt4Return.Rows[0]["Lan"] != System.DBNull.Value ? (int)dt4Return.Rows[0]["Lan"] : SqlInt32.Null;
                    m_sMaChiNhanh = dt4Return.Rows[0]["MaChiNhanh"] != System.DBNull.Value ? (string)dt4Return.Rows[0]["MaChiNhanh"] : SqlString.Null;
                    m_sNguoiTao = dt4Return.Rows[0]["NguoiTao"] != System.DBNull.Value ? (string)dt4Return.Rows[0]["NguoiTao"] : SqlString.Null;
                    m_daNgayTao = dt4Return.Rows[0]["NgayTao"] != System.DBNull.Value ? (DateTime)dt4Return.Rows[0]["NgayTao"] : SqlDateTime.Null;
                    m_sNguoiSua = dt4Return.Rows[0]["NguoiSua"] != System.DBNull.Value ? (string)dt4Return.Rows[0]["NguoiSua"] : SqlString.Null;
                    m_daNgaySua = dt4Return.Rows[0]["NgaySua"] != System.DBNull.Value ? (DateTime)dt4Return.Rows[0]["NgaySua"] : SqlDateTime.Null;
                    // Unboxing with (byte) requires the column to arrive as a byte, such as SQL
                    // tinyint. A column of any other type throws InvalidCastException, which the
                    // catch wraps.
                    m_byTrangThai = dt4Return.Rows[0]["TrangThai"] != System.DBNull.Value ? (byte)dt4Return.Rows[0]["TrangThai"] : SqlByte.Null;
                    m_iIddmLoaiKeHoachNam = dt4Return.Rows[0]["iddmLoaiKeHoachNam"] != System.DBNull.Value ? (int)dt4Return.Rows[0]["iddmLoaiKeHoachNam"] : SqlInt32.Null;
                }

                // Returns the whole filled table, including any rows beyond the first that were
                // not copied to fields.
                return (dt4Return);
            }
            catch (Exception exc)
            {
                throw (new Exception("clsKHDT_ChiNhanh::SelectOne::Error occured.", exc));
            }
            finally
            {
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                adpAdapter.Dispose();
            }
        }

        /// <summary>
        /// Returns every row from pr_KHDT_ChiNhanh_SelectAll. Unlike SelectOne, it changes no
        /// record field other than m_iErrorCode.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_KHDT_ChiNhanh_SelectAll]";
            cmdCommand.CommandType = CommandType.StoredProcedure;

            DataTable dt4Return = new DataTable("KHDT_ChiNhanh");
            SqlDataAdapter adpAdapter = new SqlDataAdapter(cmdCommand);
            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // The error code is the only parameter; the procedure takes no filter from this
                // object.
                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                adpAdapter.Fill(dt4Return);

                // Read after Fill for the same reason as in SelectOne; a nonzero value discards
                // the filled table by throwing.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_KHDT_ChiNhanh_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString()));
                }

                return (dt4Return);
            }
            catch (Exception exc)
            {
                throw (new Exception("clsKHDT_ChiNhanh::SelectAll::Error occured.", exc));
            }
            finally
            {
                if (!(m_bMainConnectionIsCreatedLocal))
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                adpAdapter.Dispose();
            }
        }

        /// <summary>
        /// Exposes the key used by Update, Delete and SelectOne. The setter rejects SqlInt32.Null
        /// with an ArgumentOutOfRangeException thrown directly, not wrapped. A plain int converts
        /// implicitly, so iID = 7 is accepted.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return (m_iID);
            }
            set
            {
                if (value.IsNull)
                {
                    throw (new System.ArgumentOutOfRangeException("iID", "iID can't be NULL"));
                }

                m_iID = value;
            }
        }

        public SqlInt32 iNam
        {
            get
            {
                return (m_iNam);
            }
            set
            {
                m_iNam = value;
            }
        }

        public SqlInt32 iLan
        {
            get
            {
                return (m_iLan);
            }
            set
            {
                m_iLan = value;
            }
        }
        /// <summary>
        /// No length check here; the two-character limit applies only when Insert or Update sends
        /// the value.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                return (m_sMaChiNhanh);
            }
            set
            {
                m_sMaChiNhanh = value;
            }
        }

        /// <summary>
        /// Accepts Null; sent as NVarChar(50) by Insert and Update.
        /// </summary>
        public SqlString sNguoiTao
        {
            get
            {
                return (m_sNguoiTao);
            }
            set
            {
                m_sNguoiTao = value;
            }
        }

        /// <summary>
        /// A DateTime assigned here converts to SqlDateTime, which throws if the date falls outside
        /// SQL datetime's range, for example before 1753.
        /// </summary>
        public SqlDateTime daNgayTao
        {
            get
            {
                return (m_daNgayTao);
            }
            set
            {
                m_daNgayTao = value;
            }
        }

        /// <summary>
        /// Accepts Null; sent as NVarChar(50) by Insert and Update.
        /// </summary>
        public SqlString sNguoiSua
        {
            get
            {
                return (m_sNguoiSua);
            }
            set
            {
                m_sNguoiSua = value;
            }
        }

        /// <summary>
        /// Same range rule as daNgayTao; the setter itself adds no check.
        /// </summary>
        public SqlDateTime daNgaySua
        {
            get
            {
                return (m_daNgaySua);
            }
            set
            {
                m_daNgaySua = value;
            }
        }

        /// <summary>
        /// Holds 0 to 255 or Null; sent as TinyInt by Insert and Update.
        /// </summary>
        public SqlByte byTrangThai
        {
            get
            {
                return (m_byTrangThai);
            }
            set
            {
                m_byTrangThai = value;
            }
        }

        public SqlInt32 iIddmLoaiKeHoachNam
        {
            get
            {
                return (m_iIddmLoaiKeHoachNam);
            }
            set
            {
                m_iIddmLoaiKeHoachNam = value;
            }
        }
    }
}
