/*
 * Runs the stored procedures for KH_DauTu_NamCT_ThucHien records. Each record has an integer ID,
 * an idChiTiet link and twelve nullable SL_Thang values. The report and lookup methods keep no
 * state: each builds a parameter list, runs one named procedure through a new clsDB_Helper and
 * returns the DataTable it gives back. Insert, Update, Delete, the select methods and the
 * WidChiTietLogic pair use the private fields instead. They run on the inherited
 * m_scoMainConnection and join the provider's pending transaction when that connection was not
 * created locally. Callers set fields through the properties before a write, and SelectOne loads
 * them back from the first returned row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using FENRIDOR;
namespace SyneRel
{
   /// <summary>
   /// Inherits m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
   /// m_iErrorCode from clsDBInteractionTaiSan. Insert, Update, Delete, SelectOne and SelectAll are
   /// overrides, so code holding a base-class reference reaches these versions.
   /// </summary>
   public class clsKH_DauTu_NamCT_ThucHien: clsDBInteractionTaiSan
   {
       
       /// <summary>
       /// The twelve SL_Thang fields are declared out of numeric order, but every procedure call
       /// binds them by parameter name, so declaration order has no effect. Each starts as
       /// SqlDouble.Null, the struct's default. SelectOne maps a DBNull column back to
       /// SqlDouble.Null, and the setters take null without any check.
       /// </summary>
       private SqlDouble m_fSL_Thang8;
       private SqlDouble m_fSL_Thang7;
       private SqlDouble m_fSL_Thang6;
       private SqlDouble m_fSL_Thang11;
       private SqlDouble m_fSL_Thang10;
       private SqlDouble m_fSL_Thang9;
       private SqlDouble m_fSL_Thang12;
       private SqlDouble m_fSL_Thang1;
       private SqlDouble m_fSL_Thang5;
       private SqlDouble m_fSL_Thang2;
       private SqlDouble m_fSL_Thang4;
       private SqlDouble m_fSL_Thang3;
       private SqlInt32 m_iID;
       /// <summary>
       /// Detail link sent by Insert, Update, UpdateAllWidChiTietLogic and
       /// SelectAllWidChiTietLogic; SelectOne reloads it from the idChiTiet column.
       /// </summary>
       private SqlInt32 m_iIdChiTiet;
       /// <summary>
       /// Only UpdateAllWidChiTietLogic reads this field. No select method fills it, so it holds a
       /// value only after iIdChiTietOld is assigned.
       /// </summary>
       private SqlInt32 m_iIdChiTietOld;
#region spKHDT_ThucHien - Active
       public DataTable KHDT_ThucHien(int idKeHoach)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoach", Value = idKeHoach});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien", parameters);
               return list;
           }
           catch (Exception ex)
           {
               // Any failure, whether creating the helper or running the procedure, is rethrown as
               // a plain Exception whose message names the procedure. The original error and its
               // stack stay in InnerException. Every report method below wraps failures the same
               // way, so callers catching SqlException directly will not see one at this level.
               throw new Exception("spKHDT_ThucHien::Error occured.", ex);
           }
       }

       
       public DataTable DanhSach_KHChiNhanh(int idKeHoachNam, string machinhanh)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
               DataTable list = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_NamCT_ThucHien_DanhSach_KHChiNhanh", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("pr_KH_DauTu_NamCT_ThucHien_DanhSach_KHChiNhanh::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// Sends one idChiTiet, one thang number and one soLuong to spKHDT_UpdateSoLuongThucHien and
       /// returns the resulting table. No range check on thang happens here; any limit is left to
       /// the procedure. The SL_Thang fields are not touched, so an object loaded earlier with
       /// SelectOne keeps its previous values until SelectOne runs again.
       /// </summary>
       public DataTable UpdateSoLuongThucHien(int idChiTiet, int thang, double soLuong)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@idChiTiet", Value = idChiTiet});
               parameters.Add(new SqlParameter { ParameterName = "@thang", Value = thang});
               parameters.Add(new SqlParameter { ParameterName = "@soLuong", Value = soLuong});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_UpdateSoLuongThucHien", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_UpdateSoLuongThucHien::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// Takes maChiNhanh and an int nam and runs spKHDT_ThucHien_GiaTri. The _v2 and _v3 methods
       /// below call separate procedures with more inputs; they do not call this one.
       /// </summary>
       public DataTable BaoCao_ThucHien_GiaTri(string maChiNhanh, int nam)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_GiaTri", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_GiaTri::Error occured.", ex);
           }
       }

       public DataTable ThucHien_GiaTri_v2( string maChiNhanh, int nam, int loaiHM, int lan)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               parameters.Add(new SqlParameter { ParameterName = "@lan", Value = lan });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_GiaTri_v2", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_GiaTri_v2::Error occured.", ex);
           }
       }

       /// <summary>
       /// Replaces the nam and lan pair of the _v2 call with a single idKeHoachNam, keeping
       /// maChiNhanh and loaiHM. The same _v2 to _v3 change repeats for the SoLuong,
       /// SoLuong_ChiNhanh, GiaTri_ChiNhanh, KhauHao and KhauHao_ChiNhanh groups below.
       /// </summary>
       public DataTable ThucHien_GiaTri_v3(string maChiNhanh, int idKeHoachNam, int loaiHM)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_GiaTri_v3", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_GiaTri_v3::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// SoLuong counterpart of BaoCao_ThucHien_GiaTri: the same maChiNhanh and nam inputs, sent
       /// to spKHDT_ThucHien_SoLuong.
       /// </summary>
       public DataTable BaoCao_ThucHien_SoLuong(string maChiNhanh, int nam)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_SoLuong", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_SoLuong::Error occured.", ex);
           }
       }

       /// <summary>
       /// Four-input SoLuong variant. maChiNhanh, nam, loaiHM and lan go to
       /// spKHDT_ThucHien_SoLuong_v2 with the same names and types as ThucHien_GiaTri_v2.
       /// </summary>
       public DataTable ThucHien_SoLuong_v2(string maChiNhanh, int nam, int loaiHM, int lan)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               parameters.Add(new SqlParameter { ParameterName = "@lan", Value = lan });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_SoLuong_v2", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_SoLuong_v2::Error occured.", ex);
           }
       }

       /// <summary>
       /// SoLuong variant keyed by idKeHoachNam instead of nam and lan. It mirrors
       /// ThucHien_GiaTri_v3 input for input but runs spKHDT_ThucHien_SoLuong_v3.
       /// </summary>
       public DataTable ThucHien_SoLuong_v3(string maChiNhanh, int idKeHoachNam, int loaiHM)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_SoLuong_v3", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_SoLuong_v3::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// Two-input form for the SoLuong_ChiNhanh procedure, taking maChiNhanh and nam like
       /// BaoCao_ThucHien_SoLuong.
       /// </summary>
       public DataTable BaoCao_ThucHien_SoLuong_ChiNhanh(string maChiNhanh, int nam)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_SoLuong_ChiNhanh", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_SoLuong_ChiNhanh::Error occured.", ex);
           }
       }

       /// <summary>
       /// Four-input SoLuong_ChiNhanh variant. Here the method and procedure names both end in an
       /// upper-case _V2, unlike the lower-case _v2 used by the plain GiaTri and SoLuong methods.
       /// </summary>
       public DataTable ThucHien_SoLuong_ChiNhanh_V2( string maChiNhanh, int nam, int loaiHM, int lan)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               parameters.Add(new SqlParameter { ParameterName = "@lan", Value = lan });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_SoLuong_ChiNhanh_V2", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_SoLuong_ChiNhanh_V2::Error occured.", ex);
           }
       }

       /// <summary>
       /// idKeHoachNam-based SoLuong_ChiNhanh variant. It passes maChiNhanh, idKeHoachNam and
       /// loaiHM to spKHDT_ThucHien_SoLuong_ChiNhanh_V3.
       /// </summary>
       public DataTable ThucHien_SoLuong_ChiNhanh_V3(string maChiNhanh, int idKeHoachNam, int loaiHM)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_SoLuong_ChiNhanh_V3", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_SoLuong_ChiNhanh_V3::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// Two-input GiaTri_ChiNhanh call. maChiNhanh and nam go to spKHDT_ThucHien_GiaTri_ChiNhanh,
       /// which pairs with BaoCao_ThucHien_SoLuong_ChiNhanh.
       /// </summary>
       public DataTable BaoCao_ThucHien_GiaTri_ChiNhanh(string maChiNhanh, int nam)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_GiaTri_ChiNhanh", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_GiaTri_ChiNhanh::Error occured.", ex);
           }
       }

       /// <summary>
       /// Four-input GiaTri_ChiNhanh variant, with the same inputs as ThucHien_SoLuong_ChiNhanh_V2
       /// but running spKHDT_ThucHien_GiaTri_ChiNhanh_V2.
       /// </summary>
       public DataTable ThucHien_GiaTri_ChiNhanh_V2( string maChiNhanh, int nam, int loaiHM, int lan)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               parameters.Add(new SqlParameter { ParameterName = "@lan", Value = lan });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_GiaTri_ChiNhanh_V2", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_GiaTri_ChiNhanh_V2::Error occured.", ex);
           }
       }

       /// <summary>
       /// idKeHoachNam-based GiaTri_ChiNhanh variant. It passes maChiNhanh, idKeHoachNam and loaiHM
       /// to spKHDT_ThucHien_GiaTri_ChiNhanh_V3.
       /// </summary>
       public DataTable ThucHien_GiaTri_ChiNhanh_V3(string maChiNhanh, int idKeHoachNam, int loaiHM)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_GiaTri_ChiNhanh_V3", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_GiaTri_ChiNhanh_V3::Error occured.", ex);
           }
       }
       /// <summary>
       /// Takes no inputs. An empty list, not null, still goes to ExcuteStore, so the helper
       /// receives the same argument shape as in every other call.
       /// </summary>
       public DataTable NguonDauTu()
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               DataTable list = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_NamCT_NguonDauTu", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("pr_KH_DauTu_NamCT_NguonDauTu::Error occured.", ex);
           }
       }

       public DataTable ThucHien_BoSung(int idKeHoach)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoach", Value = idKeHoach });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_BoSung", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_BoSung::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// Same two inputs, in the same order, as DanhSach_KHChiNhanh, but runs
       /// pr_KH_DauTu_NamCT_ThucHien_DanhSach_KHCongTy.
       /// </summary>
       public DataTable ThucHien_DanhSach_KHCongTy(int idKeHoachNam, string machinhanh)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
               DataTable list = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_NamCT_ThucHien_DanhSach_KHCongTy", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("pr_KH_DauTu_NamCT_ThucHien_DanhSach_KHCongTy::Error occured.", ex);
           }
       }

       /// <summary>
       /// UpdateSoLuongThucHien targets a row by idChiTiet alone. This method instead sends
       /// idkeHoach and idBoSung together with thang and soLuong to
       /// spKHDT_UpdateSoLuongThucHien_BoSung. soLuong is a plain double here, so no null value can
       /// be written through this path.
       /// </summary>
       public DataTable UpdateSoLuongThucHien_BoSung(int idkeHoach, int idBoSung, int thang, double soLuong)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@idkeHoach", Value = idkeHoach});
               parameters.Add(new SqlParameter { ParameterName = "@idBoSung", Value = idBoSung});
               parameters.Add(new SqlParameter { ParameterName = "@thang", Value = thang});
               parameters.Add(new SqlParameter { ParameterName = "@soLuong", Value = soLuong});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_UpdateSoLuongThucHien_BoSung", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_UpdateSoLuongThucHien_BoSung::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// Two-input KhauHao report. maChiNhanh and nam go to spKHDT_ThucHien_KhauHao with the same
       /// shape as the GiaTri and SoLuong calls.
       /// </summary>
       public DataTable ThucHien_KhauHao(string maChiNhanh, int nam)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_KhauHao", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_KhauHao::Error occured.", ex);
           }
       }

       /// <summary>
       /// Four-input KhauHao variant. Its method name keeps the spKHDT_ prefix of the procedure it
       /// runs, so callers use this exact name rather than a ThucHien_KhauHao_v2 form.
       /// </summary>
       public DataTable spKHDT_ThucHien_KhauHao_v2( string maChiNhanh, int nam, int loaiHM, int lan)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               parameters.Add(new SqlParameter { ParameterName = "@lan", Value = lan });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_KhauHao_v2", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_KhauHao_v2::Error occured.", ex);
           }
       }

       /// <summary>
       /// idKeHoachNam-based KhauHao variant, also named with the spKHDT_ prefix. It passes
       /// maChiNhanh, idKeHoachNam and loaiHM.
       /// </summary>
       public DataTable spKHDT_ThucHien_KhauHao_v3(string maChiNhanh, int idKeHoachNam, int loaiHM)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_KhauHao_v3", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_KhauHao_v3::Error occured.", ex);
           }
       }

       
       /// <summary>
       /// Two-input KhauHao_ChiNhanh report taking maChiNhanh and nam, in line with the other
       /// _ChiNhanh pairs.
       /// </summary>
       public DataTable ThucHien_KhauHao_ChiNhanh(string maChiNhanh, int nam)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam});
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_KhauHao_ChiNhanh", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_KhauHao_ChiNhanh::Error occured.", ex);
           }
       }

       /// <summary>
       /// Four-input KhauHao_ChiNhanh variant, with method and procedure names ending in an
       /// upper-case _V2.
       /// </summary>
       public DataTable ThucHien_KhauHao_ChiNhanh_V2( string maChiNhanh, int nam, int loaiHM, int lan)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               parameters.Add(new SqlParameter { ParameterName = "@lan", Value = lan });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_KhauHao_ChiNhanh_V2", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_KhauHao_ChiNhanh_V2::Error occured.", ex);
           }
       }

       /// <summary>
       /// idKeHoachNam-based KhauHao_ChiNhanh variant, and the last of the report wrappers. It
       /// sends maChiNhanh, idKeHoachNam and loaiHM.
       /// </summary>
       public DataTable ThucHien_KhauHao_ChiNhanh_V3(string maChiNhanh, int idKeHoachNam, int loaiHM)
       {
           try
           {
               List<SqlParameter> parameters = new List<SqlParameter>();
               parameters.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
               parameters.Add(new SqlParameter { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               parameters.Add(new SqlParameter { ParameterName = "@loaiHM", Value = loaiHM });
               DataTable list = new clsDB_Helper().ExcuteStore("spKHDT_ThucHien_KhauHao_ChiNhanh_V3", parameters);
               return list;
           }
           catch (Exception ex)
           {
               throw new Exception("spKHDT_ThucHien_KhauHao_ChiNhanh_V3::Error occured.", ex);
           }
       }
#endregion
       #region Constructors
       /// <summary>
       /// Adds nothing to the parameterless base constructor, so every field declared in this class
       /// starts as SqlInt32.Null or SqlDouble.Null.
       /// </summary>
       public clsKH_DauTu_NamCT_ThucHien(): base()
       {
       }

       #endregion

       #region Methods

       public override bool Insert()
       {
           SqlCommand insertCommand = new SqlCommand();
           insertCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_ThucHien_Insert]";

           insertCommand.CommandType = CommandType.StoredProcedure;

           insertCommand.Connection = m_scoMainConnection;

           try
           {
               // Each parameter uses the long SqlParameter constructor: type, size, direction,
               // isNullable false, precision, scale 0, an empty source column and
               // DataRowVersion.Proposed. The source column and row version only matter when a
               // DataAdapter updates from a DataRow, so for this direct call the type, direction
               // and value are what count.
               insertCommand.Parameters.Add(new SqlParameter("@iidChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChiTiet));
               // A field still at SqlDouble.Null goes in as a null value, so unset SL_Thang values
               // reach the procedure as NULL, not 0.
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang1", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang1));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang2", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang2));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang3", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang3));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang4", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang4));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang5", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang5));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang6", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang6));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang7", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang7));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang8", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang8));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang9", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang9));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang10", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang10));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang11", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang11));
               insertCommand.Parameters.Add(new SqlParameter("@fSL_Thang12", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang12));
               // @iID is output-only. Whatever m_iID holds when the parameter is built is replaced
               // by the value the procedure returns.
               insertCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
               // m_iErrorCode only supplies the parameter's starting value; it is overwritten from
               // the output after execution.
               insertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               // A locally created connection is opened here and closed in finally, one open and
               // close per call. Otherwise this code neither opens nor closes the connection, so
               // the provider's connection must already be open. In that case the command joins
               // the provider's transaction only while bIsTransactionPending is true.
               if(m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                  {
                      // SqlClient rejects a command that lacks the transaction pending on its
                      // connection, so without this assignment ExecuteNonQuery would fail inside a
                      // provider transaction.
                      insertCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
               }
               insertCommand.ExecuteNonQuery();

               // Outputs can only be read after ExecuteNonQuery returns. m_iID is assigned before
               // the error-code check, so it changes even when the procedure then reports an
               // error.
               m_iID = (SqlInt32)insertCommand.Parameters["@iID"].Value;
               m_iErrorCode = (SqlInt32)insertCommand.Parameters["@iErrorCode"].Value;

               // Any nonzero code counts as failure. The exception thrown here is caught by the
               // catch below and wrapped again, so the ErrorCode message ends up as the
               // InnerException.
               if (m_iErrorCode != 0)
               {
                   throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_ThucHien_Insert' reported the ErrorCode: " + m_iErrorCode);
               }

               return true;
           }
           catch (Exception ex)
           {
               // The wrapper names the class and method, and the original error, such as a
               // SqlException with its number, stays reachable through InnerException.
               throw new Exception("clsKH_DauTu_NamCT_ThucHien::Insert::Error occured.", ex);
           }
           finally
           {
               // Runs on success and failure alike. It closes only a connection this object
               // opened, so a provider's shared connection and transaction stay open for the
               // caller.
               if (m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Close();
               }
               insertCommand.Dispose();
           }
       }

       public override bool Update()
       {
           SqlCommand updateCommand = new SqlCommand();
           updateCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_ThucHien_Update]";

           updateCommand.CommandType = CommandType.StoredProcedure;

           updateCommand.Connection = m_scoMainConnection;

           try
           {
               // Repeats Insert's parameter set with @iID moved to the front as an input. Stored
               // procedure parameters bind by name, so the order of the Add calls does not matter.
               updateCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
               updateCommand.Parameters.Add(new SqlParameter("@iidChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChiTiet));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang1", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang1));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang2", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang2));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang3", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang3));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang4", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang4));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang5", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang5));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang6", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang6));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang7", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang7));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang8", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang8));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang9", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang9));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang10", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang10));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang11", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang11));
               updateCommand.Parameters.Add(new SqlParameter("@fSL_Thang12", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSL_Thang12));
               updateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               // Same connection rule as Insert: open a locally created connection, otherwise join
               // the provider's pending transaction if there is one.
               if(m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                  {
                      updateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
               }
               updateCommand.ExecuteNonQuery();

               // Only the error code comes back. A nonzero value throws, and the catch wraps that
               // exception like any other failure.
               m_iErrorCode = (SqlInt32)updateCommand.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_ThucHien_Update' reported the ErrorCode: " + m_iErrorCode);
               }

               return true;
           }
           catch (Exception ex)
           {
               throw new Exception("clsKH_DauTu_NamCT_ThucHien::Update::Error occured.", ex);
           }
           finally
           {
               // Closes only a locally opened connection; the command is disposed on every path.
               if (m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Close();
               }
               updateCommand.Dispose();
           }
       }

       /// <summary>
       /// Sends the two detail links, m_iIdChiTiet and m_iIdChiTietOld, to
       /// pr_KH_DauTu_NamCT_ThucHien_UpdateAllWidChiTietLogic. It reads neither the key nor any
       /// SL_Thang field. The properties reject null, but a field never assigned is still
       /// SqlInt32.Null and goes out as a null value.
       /// </summary>
       public bool UpdateAllWidChiTietLogic()
       {
           SqlCommand updateAllWidChiTietLogicCommand = new SqlCommand();
           updateAllWidChiTietLogicCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_ThucHien_UpdateAllWidChiTietLogic]";

           updateAllWidChiTietLogicCommand.CommandType = CommandType.StoredProcedure;

           updateAllWidChiTietLogicCommand.Connection = m_scoMainConnection;

           try
           {
               // Both links are plain inputs; m_iIdChiTietOld is read only here and in its own
               // property.
               updateAllWidChiTietLogicCommand.Parameters.Add(new SqlParameter("@iidChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChiTiet));
               updateAllWidChiTietLogicCommand.Parameters.Add(new SqlParameter("@iidChiTietOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChiTietOld));
               updateAllWidChiTietLogicCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               // Same local-open or transaction-enlist rule as Insert and Update.
               if(m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                  {
                      updateAllWidChiTietLogicCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
               }
               updateAllWidChiTietLogicCommand.ExecuteNonQuery();

               // A nonzero code throws and is wrapped by the catch below; true means the procedure
               // reported zero.
               m_iErrorCode = (SqlInt32)updateAllWidChiTietLogicCommand.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_ThucHien_UpdateAllWidChiTietLogic' reported the ErrorCode: " + m_iErrorCode);
               }

               return true;
           }
           catch (Exception ex)
           {
               throw new Exception("clsKH_DauTu_NamCT_ThucHien::UpdateAllWidChiTietLogic::Error occured.", ex);
           }
           finally
           {
               if (m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Close();
               }
               updateAllWidChiTietLogicCommand.Dispose();
           }
       }

       /// <summary>
       /// Deletes by m_iID alone. The object keeps all its field values afterwards, including
       /// m_iID, so reusing it for Update or SelectOne still targets the same key.
       /// </summary>
       public override bool Delete()
       {
           SqlCommand deleteCommand = new SqlCommand();
           deleteCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_ThucHien_Delete]";

           deleteCommand.CommandType = CommandType.StoredProcedure;

           deleteCommand.Connection = m_scoMainConnection;

           try
           {
               // The key is the only input; the other fields play no part in this call.
               deleteCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
               deleteCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               // Same connection handling as the other write methods.
               if(m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                  {
                      deleteCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
               }
               deleteCommand.ExecuteNonQuery();

               // A nonzero code from the procedure throws, so a true result means the procedure
               // reported zero.
               m_iErrorCode = (SqlInt32)deleteCommand.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_ThucHien_Delete' reported the ErrorCode: " + m_iErrorCode);
               }

               return true;
           }
           catch (Exception ex)
           {
               throw new Exception("clsKH_DauTu_NamCT_ThucHien::Delete::Error occured.", ex);
           }
           finally
           {
               // Closes only a locally opened connection, leaving a provider's transaction open
               // for its owner.
               if (m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Close();
               }
               deleteCommand.Dispose();
           }
       }

       public override DataTable SelectOne()
       {
           SqlCommand selectOneCommand = new SqlCommand();
           selectOneCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_ThucHien_SelectOne]";
           selectOneCommand.CommandType = CommandType.StoredProcedure;

           DataTable selectOneTable = new DataTable("KH_DauTu_NamCT_ThucHien");
           // The adapter wraps selectOneCommand, so the connection and transaction set on that
           // command below are the ones Fill uses. If the connection is closed when Fill runs,
           // Fill opens it and closes it again itself.
           SqlDataAdapter dataAdapter = new SqlDataAdapter(selectOneCommand);

           selectOneCommand.Connection = m_scoMainConnection;

           try
           {
               selectOneCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
               selectOneCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               if(m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                  {
                      selectOneCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
               }
               // Output parameters are only filled once the result set has been read to the end.
               // Fill does that before returning, so @iErrorCode is read after it.
               dataAdapter.Fill(selectOneTable);
               m_iErrorCode = (SqlInt32)selectOneCommand.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_ThucHien_SelectOne' reported the ErrorCode: " + m_iErrorCode);
               }
               
               // With no rows, the fields keep their earlier values and the empty table is still
               // returned, so a miss shows only in Rows.Count. Only row 0 is copied when more rows
               // come back, and m_iIdChiTietOld has no column and is not changed here.
               if (selectOneTable.Rows.Count > 0)
               {
                   // ID and idChiTiet are cast straight to int with no DBNull check, so these two
                   // columns must hold values. The int result converts implicitly to SqlInt32.
                   m_iID = (int)selectOneTable.Rows[0]["ID"];
                   m_iIdChiTiet = (int)selectOneTable.Rows[0]["idChiTiet"];
                   // Each SL_Thang column maps DBNull to SqlDouble.Null and otherwise unboxes a
                   // double. A column of any other type, for example decimal, would make the
                   // (double) cast throw InvalidCastException.
                   m_fSL_Thang1 = (selectOneTable.Rows[0]["SL_Thang1"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang1"] : SqlDouble.Null;
                   m_fSL_Thang2 = (selectOneTable.Rows[0]["SL_Thang2"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang2"] : SqlDouble.Null;
                   m_fSL_Thang3 = (selectOneTable.Rows[0]["SL_Thang3"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang3"] : SqlDouble.Null;
                   m_fSL_Thang4 = (selectOneTable.Rows[0]["SL_Thang4"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang4"] : SqlDouble.Null;
                   m_fSL_Thang5 = (selectOneTable.Rows[0]["SL_Thang5"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang5"] : SqlDouble.Null;
                   m_fSL_Thang6 = (selectOneTable.Rows[0]["SL_Thang6"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang6"] : SqlDouble.Null;
                   m_fSL_Thang7 = (selectOneTable.Rows[0]["SL_Thang7"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang7"] : SqlDouble.Null;
                   m_fSL_Thang8 = (selectOneTable.Rows[0]["SL_Thang8"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang8"] : SqlDouble.Null;
                   m_fSL_Thang9 = (selectOneTable.Rows[0]["SL_Thang9"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang9"] : SqlDouble.Null;
                   m_fSL_Thang10 = (selectOneTable.Rows[0]["SL_Thang10"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang10"] : SqlDouble.Null;
                   m_fSL_Thang11 = (selectOneTable.Rows[0]["SL_Thang11"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang11"] : SqlDouble.Null;
                   m_fSL_Thang12 = (selectOneTable.Rows[0]["SL_Thang12"] != DBNull.Value) ? (SqlDouble)(double)selectOneTable.Rows[0]["SL_Thang12"] : SqlDouble.Null;

               }
           
               return selectOneTable;
           }
           catch (Exception ex)
           {
               throw new Exception("clsKH_DauTu_NamCT_ThucHien::SelectOne::Error occured.", ex);
           }
           finally
           {
               // Disposes the command and adapter on every path. The returned DataTable is not
               // disposed and stays usable by the caller.
               if (m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Close();
               }
               selectOneCommand.Dispose();
               dataAdapter.Dispose();
           }
       }

       /// <summary>
       /// Returns every row from pr_KH_DauTu_NamCT_ThucHien_SelectAll in a new table. Unlike
       /// SelectOne, it sends no key and changes no field except m_iErrorCode.
       /// </summary>
       public override DataTable SelectAll()
       {
           SqlCommand selectAllCommand = new SqlCommand();
           selectAllCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_ThucHien_SelectAll]";
           selectAllCommand.CommandType = CommandType.StoredProcedure;

           DataTable selectAllTable = new DataTable("KH_DauTu_NamCT_ThucHien");
           SqlDataAdapter dataAdapter = new SqlDataAdapter(selectAllCommand);

           selectAllCommand.Connection = m_scoMainConnection;

           try
           {
               // @iErrorCode is the only parameter; the procedure gets no filter input from this
               // object.
               selectAllCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               if(m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                  {
                      selectAllCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
               }
               // Fill reads all rows before the output error code becomes available, so the check
               // follows it.
               dataAdapter.Fill(selectAllTable);
               m_iErrorCode = (SqlInt32)selectAllCommand.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_ThucHien_SelectAll' reported the ErrorCode: " + m_iErrorCode);
               }
           
               return selectAllTable;
           }

           catch (Exception ex)
           {
               throw new Exception("clsKH_DauTu_NamCT_ThucHien::SelectAll::Error occured.", ex);
           }
           finally
           {
               // Same cleanup as SelectOne: the command and adapter are disposed, and the table is
               // left to the caller.
               if (m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Close();
               }
               selectAllCommand.Dispose();
               dataAdapter.Dispose();
           }
       }

       /// <summary>
       /// Passes m_iIdChiTiet, the same value UpdateAllWidChiTietLogic sends as its first link, as
       /// the only input. It returns the table without loading any row into the fields.
       /// </summary>
       public DataTable SelectAllWidChiTietLogic()
       {
           SqlCommand selectAllWidChiTietLogicCommand = new SqlCommand();
           selectAllWidChiTietLogicCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_ThucHien_SelectAllWidChiTietLogic]";
           selectAllWidChiTietLogicCommand.CommandType = CommandType.StoredProcedure;

           DataTable selectAllWidChiTietLogicTable = new DataTable("KH_DauTu_NamCT_ThucHien");
           SqlDataAdapter dataAdapter = new SqlDataAdapter(selectAllWidChiTietLogicCommand);

           selectAllWidChiTietLogicCommand.Connection = m_scoMainConnection;

           try
           {
               selectAllWidChiTietLogicCommand.Parameters.Add(new SqlParameter("@iidChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChiTiet));
               selectAllWidChiTietLogicCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               if(m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                  {
                      selectAllWidChiTietLogicCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
               }
               // As in SelectOne, the error code is read only after Fill has read the whole
               // result.
               dataAdapter.Fill(selectAllWidChiTietLogicTable);
               m_iErrorCode = (SqlInt32)selectAllWidChiTietLogicCommand.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_ThucHien_SelectAllWidChiTietLogic' reported the ErrorCode: " + m_iErrorCode);
               }
           
               return selectAllWidChiTietLogicTable;
           }

           catch (Exception ex)
           {
               throw new Exception("clsKH_DauTu_NamCT_ThucHien::SelectAllWidChiTietLogic::Error occured.", ex);
           }
           finally
           {
               // Closes only a locally created connection, then disposes the command and adapter.
               if (m_bMainConnectionIsCreatedLocal == true)
               {
                   m_scoMainConnection.Close();
               }
               selectAllWidChiTietLogicCommand.Dispose();
               dataAdapter.Dispose();
           }
       }

       #endregion

       #region Properties

       /// <summary>
       /// The cast to SqlInt32 leaves value unchanged, since it already has that type. The check
       /// rejects only SqlInt32.Null, throwing ArgumentOutOfRangeException, and accepts any number,
       /// including 0 or negatives. Insert and SelectOne write m_iID directly and do not go through
       /// this check.
       /// </summary>
       public SqlInt32 iID
       {
           get { return m_iID; }

           set
           {
               SqlInt32 siParameter = (SqlInt32)value;
               if (siParameter.IsNull == true)
               {
                   throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
               }
               m_iID = value;
           }
       }

       /// <summary>
       /// Same null rule as iID. It also sets the first link that UpdateAllWidChiTietLogic and
       /// SelectAllWidChiTietLogic send.
       /// </summary>
       public SqlInt32 iIdChiTiet
       {
           get { return m_iIdChiTiet; }

           set
           {
               SqlInt32 siParameter = (SqlInt32)value;
               if (siParameter.IsNull == true)
               {
                   throw new ArgumentOutOfRangeException("iIdChiTiet", "iIdChiTiet can't be NULL");
               }
               m_iIdChiTiet = value;
           }
       }

       /// <summary>
       /// Same null rule, and the only way m_iIdChiTietOld gets a value before
       /// UpdateAllWidChiTietLogic runs.
       /// </summary>
       public SqlInt32 iIdChiTietOld
       {
           get { return m_iIdChiTietOld; }

           set
           {
               SqlInt32 siParameter = (SqlInt32)value;
               if (siParameter.IsNull == true)
               {
                   throw new ArgumentOutOfRangeException("iIdChiTietOld", "iIdChiTietOld can't be NULL");
               }
               m_iIdChiTietOld = value;
           }
       }

       /// <summary>
       /// Unlike the key properties, the twelve SL_Thang setters accept SqlDouble.Null, which
       /// Insert and Update then send as a null value. A plain double such as 12.5 can be assigned
       /// directly through SqlDouble's implicit conversion.
       /// </summary>
       public SqlDouble fSL_Thang1
       {
           get { return m_fSL_Thang1; }

           set { m_fSL_Thang1 = value; }
       }

       public SqlDouble fSL_Thang2
       {
           get { return m_fSL_Thang2; }

           set { m_fSL_Thang2 = value; }
       }

       public SqlDouble fSL_Thang3
       {
           get { return m_fSL_Thang3; }

           set { m_fSL_Thang3 = value; }
       }

       public SqlDouble fSL_Thang4
       {
           get { return m_fSL_Thang4; }

           set { m_fSL_Thang4 = value; }
       }

       public SqlDouble fSL_Thang5
       {
           get { return m_fSL_Thang5; }

           set { m_fSL_Thang5 = value; }
       }

       public SqlDouble fSL_Thang6
       {
           get { return m_fSL_Thang6; }

           set { m_fSL_Thang6 = value; }
       }

       public SqlDouble fSL_Thang7
       {
           get { return m_fSL_Thang7; }

           set { m_fSL_Thang7 = value; }
       }

       public SqlDouble fSL_Thang8
       {
           get { return m_fSL_Thang8; }

           set { m_fSL_Thang8 = value; }
       }

       public SqlDouble fSL_Thang9
       {
           get { return m_fSL_Thang9; }

           set { m_fSL_Thang9 = value; }
       }

       public SqlDouble fSL_Thang10
       {
           get { return m_fSL_Thang10; }

           set { m_fSL_Thang10 = value; }
       }

       public SqlDouble fSL_Thang11
       {
           get { return m_fSL_Thang11; }

           set { m_fSL_Thang11 = value; }
       }

       public SqlDouble fSL_Thang12
       {
           get { return m_fSL_Thang12; }

           set { m_fSL_Thang12 = value; }
       }
       #endregion

    }
}
