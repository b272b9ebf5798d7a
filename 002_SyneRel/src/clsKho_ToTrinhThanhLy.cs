/*
 * Maps one row of the Kho_ToTrinhThanhLy table onto typed fields and runs the stored procedures
 * that read and write it and its related rows. It works in two styles. The Insert, Update, Delete,
 * SelectOne and SelectAll overrides send the instance fields through this object's base-class
 * connection, join a pending transaction when the provider has one, and check an @iErrorCode
 * output. The other public methods take plain arguments, pass them to a new clsDB_Helper through
 * ExcuteStore, and return its DataTable without touching the fields. Insert must run before
 * anything that needs the generated ID, because only Insert and SelectOne fill m_iID from the
 * database.
 */
using System;

namespace SyneRel
{
  /// <summary>
  /// Interface to access to the Kho_ToTrinhThanhLy table of the database
  /// </summary>
  public  class clsKho_ToTrinhThanhLy : FENRIDOR.clsDBInteractionTaiSan
  {
      /// <summary>
      /// Each field holds one column as a System.Data.SqlTypes value, so a database NULL is the
      /// type's Null rather than a default such as 0. Insert and Update send every field, and
      /// SelectOne refills all of them from the first row it gets back.
      /// </summary>
      private System.Data.SqlTypes.SqlDateTime m_daNgayTrinh;
      private System.Data.SqlTypes.SqlDateTime m_daThoiGianTao;
      private System.Data.SqlTypes.SqlInt32 m_iID;
      private System.Data.SqlTypes.SqlInt32 m_iIddmTrangThai;
      private System.Data.SqlTypes.SqlInt32 m_iIdKho;
      private System.Data.SqlTypes.SqlString m_sNguoiTao;
      private System.Data.SqlTypes.SqlString m_sNoiDung;
      private System.Data.SqlTypes.SqlString m_sTenToTrinh;
      private System.Data.SqlTypes.SqlString m_sSoToTrinh;
      #region Get & set functions
      /// <summary>
      /// "Primary Key: "
      /// </summary>
      public System.Data.SqlTypes.SqlInt32 iID
      {
          get
          {
              return m_iID;
          } 
          // This is the only setter with a check. Every other property accepts SqlInt32.Null,
          // SqlString.Null or SqlDateTime.Null, and those are sent as NULL by Insert and Update.
          set
          {
              // Assigning SqlInt32.Null throws here. Insert and SelectOne write m_iID directly, so
              // they skip this check.
              if ( ((System.Data.SqlTypes.SqlInt32)value).IsNull == true )
              {
                  throw new System.ArgumentOutOfRangeException("iID","iID can't be NULL");
              }
              m_iID = value;
          } 
      } 
      public System.Data.SqlTypes.SqlInt32 iIdKho
      {
          get
          {
              return m_iIdKho;
          } 
          set
          {
              m_iIdKho = value;
          } 
      } 
      public System.Data.SqlTypes.SqlString sTenToTrinh
      {
          get
          {
              return m_sTenToTrinh;
          } 
          set
          {
              m_sTenToTrinh = value;
          } 
      }
      public System.Data.SqlTypes.SqlString sSoToTrinh
      {
          get
          {
              return m_sSoToTrinh;
          }
          set
          {
              m_sSoToTrinh = value;
          }
      }
      public System.Data.SqlTypes.SqlString sNoiDung
      {
          get
          {
              return m_sNoiDung;
          } 
          set
          {
              m_sNoiDung = value;
          } 
      } 
      /// <summary>
      /// Insert and Update send this as SmallDateTime, so it is kept at whole-minute precision
      /// within that type's range. A value after 2079-06-06 fails the call.
      /// </summary>
      public System.Data.SqlTypes.SqlDateTime daNgayTrinh
      {
          get
          {
              return m_daNgayTrinh;
          } 
          set
          {
              m_daNgayTrinh = value;
          } 
      } 
      public System.Data.SqlTypes.SqlInt32 iIddmTrangThai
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
      public System.Data.SqlTypes.SqlString sNguoiTao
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
      /// <summary>
      /// Sent as a full DateTime, unlike daNgayTrinh. A SqlDateTime cannot hold a date before
      /// 1753-01-01, so the earliest value it can carry is that date.
      /// </summary>
      public System.Data.SqlTypes.SqlDateTime daThoiGianTao
      {
          get
          {
              return m_daThoiGianTao;
          } 
          set
          {
              m_daThoiGianTao = value;
          } 
      }
      #endregion
      #region Public functions
      /// <summary>
      /// Lists rows through pr_Kho_ToTrinhThanhLy_DanhSachToTrinh for a date range and the string
      /// Machinhanh. The DateTime arguments are sent as SqlDbType.DateTime, inferred from the
      /// values. DateTime.MinValue is outside that range, so it makes the call throw, and the error
      /// is wrapped below.
      /// </summary>
      public System.Data.DataTable DanhSachToTrinh(DateTime daTuNgay, DateTime daDenNgay, string Machinhanh)
      {
          try
          {
              // Every helper-based method builds its own parameter list. The names must match the
              // procedure's parameter names, because ExcuteStore gets only the name and the list.
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daTuNgay", Value = daTuNgay });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daDenNgay", Value = daDenNgay });
              // A null string here sets Value to null, not DBNull.Value. SqlClient then omits the
              // parameter, so the procedure uses its default or fails for the missing parameter.
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh });
              // A new clsDB_Helper is created for each call. Nothing in this method passes
              // m_scoMainConnection or the provider's transaction, so this call does not join a
              // transaction used by Insert, Update or Delete.
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_DanhSachToTrinh", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              // Any failure, whether from the procedure or from building the parameters, comes out
              // as a plain Exception whose message names the procedure, with the original error as
              // InnerException.
              throw new Exception("pr_Kho_ToTrinhThanhLy_DanhSachToTrinh::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ChiTietToTrinh(int iidToTrinh)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iidToTrinh", Value = iidToTrinh });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ChiTiet_ChiTietToTrinh", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ChiTiet_ChiTietToTrinh::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable CapNhatTrangThai(int id, int idTrangThai)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@id", Value = id });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_CapNhatTrangThai", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_CapNhatTrangThai::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable TheTaiSan(int iID_ChungLoaiTS, int idkho)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idkho", Value = idkho });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_TaiSan_TheTaiSan", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_TaiSan_TheTaiSan::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable CapNhatSauDuyet(int idToTrinh, int iddmTrangThai)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("spToTrinhThanhLy_CapNhatSauDuyet", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("spToTrinhThanhLy_CapNhatSauDuyet::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ThongTinToTrinhThanhLy(int idtotrinh)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idtotrinh", Value = idtotrinh });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ThongTinToTrinhThanhLy", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ThongTinToTrinhThanhLy::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable DanhSachTheTaiSan(int id)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@id", Value = id });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_DanhSachTheTaiSan", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_DanhSachTheTaiSan::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable TongHopChiTietTuDeNghi(int idToTrinh)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("spThemChiTiet_TTTL_TheoDeNghi", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("spThemChiTiet_TTTL_TheoDeNghi::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable DanhSachTheoChiNhanh(string machinhanh)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
              // clsDB_Helper is written without the SyneRel prefix. Inside namespace SyneRel it
              // resolves to the same SyneRel.clsDB_Helper used elsewhere.
              System.Data.DataTable dt = new clsDB_Helper().ExcuteStore("pr_TL_ChiNhanhDNTL_DanhSachTheoChiNhanh", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_TL_ChiNhanhDNTL_DanhSachTheoChiNhanh::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ThemMoi(int idDeNghiThanhLy, string MachiNhanh, string TenToTrinh, string SoToTrinh, string NoiDung, DateTime NgayTrinh, int iddmTrangThai, string NguoiTao, DateTime ThoiGianTao, bool TonTai)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idDeNghiThanhLy", Value = idDeNghiThanhLy });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@MachiNhanh", Value = MachiNhanh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@TenToTrinh", Value = TenToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@SoToTrinh", Value = SoToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@NoiDung", Value = NoiDung });
              // NgayTrinh goes out as an inferred DateTime here, while Insert sends the same
              // column as SmallDateTime. A time such as 10:15:40 is therefore sent unrounded, and
              // any rounding is left to the column's type.
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@NgayTrinh", Value = NgayTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@NguoiTao", Value = NguoiTao });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@ThoiGianTao", Value = ThoiGianTao });
              // A bool is inferred as SqlDbType.Bit, so true is sent as 1 and false as 0.
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@TonTai", Value = TonTai });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ThemMoi", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ThemMoi::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ThemChiTiet(int idToTrinh)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ChiTiet_ThemChiTiet", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ChiTiet_ThemChiTiet::Error occured.", ex); 
          }
      }
      
      /// <summary>
      /// Runs pr_Kho_ToTrinhThanhLy_Xoa with the given ID. The Delete override below calls
      /// pr_Kho_ToTrinhThanhLy_Delete with m_iID and an error-code output, so the two paths reach
      /// different procedures.
      /// </summary>
      public System.Data.DataTable Xoa(int ID)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@ID", Value = ID });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_Xoa", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_Xoa::Error occured.", ex); 
          }
      }
      
      /// <summary>
      /// Calls pr_Kho_ToTrinhThanhLy_Select_One, with an underscore. That is a different procedure
      /// from the pr_Kho_ToTrinhThanhLy_SelectOne used by SelectOne() and ToTrinhThanhLy_SelectOne.
      /// </summary>
      public System.Data.DataTable Select_One(int id)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@id", Value = id });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_Select_One", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_Select_One::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable CapNhat(int id, DateTime NgayTrinh, string TenToTrinh, string NoiDung)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@id", Value = id });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@NgayTrinh", Value = NgayTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@TenToTrinh", Value = TenToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@NoiDung", Value = NoiDung });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_CapNhat", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_CapNhat::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable TongHopThanhLyToanCty(int idToTrinh, int idLanDenNghi)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idLanDenNghi", Value = idLanDenNghi });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ChiTiet_TongHopThanhLyToanCty", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ChiTiet_TongHopThanhLyToanCty::Error occured.", ex); 
          }
      }
      
      /// <summary>
      /// Adds one detail row through pr_Kho_ToTrinhThanhLy_ChiTiet_Insert. fSoLuong is a double, so
      /// it is inferred as SqlDbType.Float, and fractional amounts such as 2.5 are sent as they
      /// are.
      /// </summary>
      public System.Data.DataTable ToTrinhThanhLy_ChiTiet_Insert(int iidToTrinh, int iidChungLoai, double fSoLuong, string sGhiChu)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iidToTrinh", Value = iidToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iidChungLoai", Value = iidChungLoai });
              // The quantity goes out as Float here and in ToTrinhThanhLy_ChiTiet_UpdateSoLuong,
              // so both write paths send the same type.
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@fSoLuong", Value = fSoLuong });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ChiTiet_Insert", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ChiTiet_Insert::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ToTrinhThanhLy_TaiSan_Insert(int iidChiTietToTrinh, int iidTheTaiSan)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iidChiTietToTrinh", Value = iidChiTietToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_TaiSan_Insert", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_TaiSan_Insert::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ToTrinhThanhLy_SelectOne(int iID)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID", Value = iID });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_SelectOne", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_SelectOne::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ToTrinhThanhLy_ChiTiet_CheckID_ChungLoai(int idToTrinh, int idChungLoai)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idToTrinh", Value = idToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idChungLoai", Value = idChungLoai });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ChiTiet_CheckID_ChungLoai", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ChiTiet_CheckID_ChungLoai::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ToTrinhThanhLy_ChiTiet_UpdateSoLuong(int idChiTiet, double SoLuong)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idChiTiet", Value = idChiTiet });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@SoLuong", Value = SoLuong });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_ChiTiet_UpdateSoLuong", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_ChiTiet_UpdateSoLuong::Error occured.", ex); 
          }
      }
      
      /// <summary>
      /// Removes an asset link with the same two keys that ToTrinhThanhLy_TaiSan_Insert takes. Both
      /// must match the values used when the link was added.
      /// </summary>
      public System.Data.DataTable ToTrinhThanhLy_TaiSan_Delete(int iidChiTietToTrinh, int iidTheTaiSan)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iidChiTietToTrinh", Value = iidChiTietToTrinh });
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_TaiSan_Delete", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_Kho_ToTrinhThanhLy_TaiSan_Delete::Error occured.", ex); 
          }
      }
      
      public System.Data.DataTable ToTrinhThanhLy_UpdateSoToTrinhThanhLy(int ID_ToTrinh)
      {
          try
          {
              System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
              parameters.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });
              System.Data.DataTable dt = new SyneRel.clsDB_Helper().ExcuteStore("pr_ToTrinh_UpdateSoToTrinhThanhLy", parameters);
              return dt;
          } catch (Exception ex) 
          { 
              throw new Exception("pr_ToTrinh_UpdateSoToTrinhThanhLy::Error occured.", ex); 
          }
      }
      #endregion
      #region basic methods
      /// <summary>
      /// Initialize the class
      /// </summary>
      public clsKho_ToTrinhThanhLy() 
      {
      }
      /// <summary>
      /// Insert
      /// </summary>
      public override bool Insert() 
      { 
          // Works on m_scoMainConnection, which comes from the base class, as do
          // m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and m_iErrorCode.
          System.Data.SqlClient.SqlCommand cmdCommand;
          cmdCommand  = new System.Data.SqlClient.SqlCommand();
          cmdCommand.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_Insert]";
          cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
          // The command is tied to the shared connection before the try block. Only the opening,
          // and the closing in finally, depend on whether this object created that connection
          // itself.
          cmdCommand.Connection = m_scoMainConnection ;
          try 
          { 
              // Each parameter takes its value straight from a field, so the properties must be
              // set before Insert is called. A field never assigned is its type's default struct
              // and is not rejected here.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidKho", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdKho));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sTenToTrinh", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sTenToTrinh));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sSoToTrinh", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sSoToTrinh));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNoiDung", System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNoiDung));
              // SmallDateTime keeps whole minutes only, so a NgayTrinh of 10:15:40 is stored at
              // minute precision rather than with its seconds.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayTrinh", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayTrinh));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iiddmTrangThai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIddmTrangThai));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNguoiTao", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNguoiTao));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daThoiGianTao", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daThoiGianTao));
              // @iID is an output parameter. The current m_iID is attached, but the procedure's
              // returned value replaces the field after execution.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
              // @iErrorCode is the procedure's status report. Any non-zero value read back after
              // execution is turned into an exception.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
              // Execute the command
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  // A connection this object owns is opened here and closed in finally, so each
                  // call opens and closes it once.
                  m_scoMainConnection.Open();
              }
              else
              {
                  // For a connection from the provider, it is not opened here, so it must already
                  // be open. ExecuteNonQuery throws InvalidOperationException on a closed
                  // connection.
                  if ( m_cpMainConnectionProvider.bIsTransactionPending == true )
                  {
                      // The command joins the provider's open transaction. Without this, SqlClient
                      // rejects a command sent on a connection that has a pending local
                      // transaction.
                      cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
              }
              // Output parameters are only set once the command has run, so @iID and @iErrorCode
              // are read after this line.
              cmdCommand.ExecuteNonQuery();
              // m_iID is overwritten before the error code is checked. If the procedure reports an
              // error, the field already holds whatever @iID came back.
              m_iID = (System.Data.SqlTypes.SqlInt32) cmdCommand.Parameters["@iID"].Value;
              m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
              // m_iErrorCode != 0 is a SqlBoolean. If the code read back is Null, the comparison
              // is SqlBoolean.Null, which does not count as true, so a Null code passes as
              // success.
              if ( ((System.Data.SqlTypes.SqlBoolean)(m_iErrorCode != 0)) == true )
              {
                  // This throw is inside the try block, so the catch below wraps it. The caller
                  // sees the Insert message, and this text with the code, for example 50001,
                  // becomes its InnerException.
                  throw new System.Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
              }
              return (true);
          }
          catch (System.Exception ex)
          {
              // Every failure leaves Insert as an exception; the method never returns false.
              throw new System.Exception("clsKho_ToTrinhThanhLy::Insert::Error occured.", ex);
          }
          finally 
          {
              // A provider-owned connection is left open here, because the provider decides when
              // it closes. Only a local connection is closed.
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Close();
              }
              // The command is disposed on both success and failure. The connection is not
              // disposed, so it can be reused by later calls on this object.
              cmdCommand.Dispose();
          }
      }
      /// <summary>
      /// Update
      /// </summary>
      public override bool Update() 
      { 
          // Follows the same open, enlist, execute and check-the-code steps as Insert, but every
          // parameter except @iErrorCode is input.
          System.Data.SqlClient.SqlCommand cmdCommand;
          cmdCommand  = new System.Data.SqlClient.SqlCommand();
          cmdCommand.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_Update]";
          cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
          cmdCommand.Connection = m_scoMainConnection ;
          try 
          { 
              // m_iID selects the row to change, so it must already be set, by an Insert, a
              // SelectOne or the iID setter.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidKho", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdKho));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sTenToTrinh", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sTenToTrinh));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sSoToTrinh", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sSoToTrinh));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNoiDung", System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNoiDung));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayTrinh", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayTrinh));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iiddmTrangThai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIddmTrangThai));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNguoiTao", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNguoiTao));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daThoiGianTao", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daThoiGianTao));
              // Update sends every field, including sNguoiTao and daThoiGianTao. A field left as
              // Null is sent as NULL, so call SelectOne first to keep the stored values.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
              // Execute the command
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Open();
              }
              else
              {
                  // The same transaction rule as Insert applies. Without enlistment, the command
                  // cannot run on a connection with a pending transaction.
                  if ( m_cpMainConnectionProvider.bIsTransactionPending == true )
                  {
                      cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
              }
              // The number of rows affected is not used. A missing row is reported only if the
              // procedure sets @iErrorCode.
              cmdCommand.ExecuteNonQuery();
              m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
              // A Null error code counts as success, as in Insert.
              if ( ((System.Data.SqlTypes.SqlBoolean)(m_iErrorCode != 0)) == true )
              {
                  throw new System.Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
              }
              return (true);
          }
          catch (System.Exception ex)
          {
              // Wraps both database errors and a non-zero code under the Update message, with the
              // detail in the inner exception.
              throw new System.Exception("clsKho_ToTrinhThanhLy::Update::Error occured.", ex);
          }
          finally 
          {
              // A connection owned by this object is closed after each call, and a provider's
              // connection is left open.
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Close();
              }
              cmdCommand.Dispose();
          }
      }
      /// <summary>
      /// Delete
      /// </summary>
      public override bool Delete() 
      { 
          // Removes the row whose key is in m_iID. The instance fields are not cleared afterwards,
          // so they still hold the deleted row's values.
          System.Data.SqlClient.SqlCommand cmdCommand;
          cmdCommand  = new System.Data.SqlClient.SqlCommand();
          cmdCommand.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_Delete]";
          cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
          cmdCommand.Connection = m_scoMainConnection ;
          try 
          { 
              // Only the key and the error-code output are sent. The other fields have no effect
              // on Delete.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
              // Execute the command
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Open();
              }
              else
              {
                  if ( m_cpMainConnectionProvider.bIsTransactionPending == true )
                  {
                      cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
              }
              // If the procedure affects no rows, the method still returns true unless it also
              // sets a non-zero @iErrorCode.
              cmdCommand.ExecuteNonQuery();
              m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
              if ( ((System.Data.SqlTypes.SqlBoolean)(m_iErrorCode != 0)) == true )
              {
                  // A non-zero code is thrown here and wrapped by the catch below under the Delete
                  // message.
                  throw new System.Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
              }
              return (true);
          }
          catch (System.Exception ex)
          {
              throw new System.Exception("clsKho_ToTrinhThanhLy::Delete::Error occured.", ex);
          }
          finally 
          {
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Close();
              }
              cmdCommand.Dispose();
          }
      }
      /// <summary>
      /// SelectOne
      /// </summary>
      public override System.Data.DataTable SelectOne() 
      { 
          // Reads one row by m_iID, returns it as a DataTable, and copies its first row into the
          // fields, so the properties match the database afterwards.
          System.Data.SqlClient.SqlCommand cmdCommand;
          cmdCommand  = new System.Data.SqlClient.SqlCommand();
          cmdCommand.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_SelectOne]";
          cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
          // The table is named after the database table, so callers that look it up by TableName
          // see Kho_ToTrinhThanhLy.
          System.Data.DataTable dtbTable = new System.Data.DataTable ("Kho_ToTrinhThanhLy");
          // The adapter wraps the same command, so the parameters, connection and transaction set
          // later apply when Fill runs.
          System.Data.SqlClient.SqlDataAdapter sdaAdapter = new System.Data.SqlClient.SqlDataAdapter(cmdCommand);
          cmdCommand.Connection = m_scoMainConnection ;
          try 
          { 
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
              // Execute the command
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  // Fill would open a closed connection itself, but opening it here keeps one
                  // opening and closing per call when the connection is local.
                  m_scoMainConnection.Open();
              }
              else
              {
                  if ( m_cpMainConnectionProvider.bIsTransactionPending == true )
                  {
                      cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
              }
              // Fill closes the data reader when it finishes. Output parameters become readable
              // only after that, so @iErrorCode is read on the next line and not before.
              sdaAdapter.Fill(dtbTable);
              // Reading the code after Fill means a procedure that returns rows and a non-zero
              // code still throws, and its rows are discarded.
              m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
              if ( ((System.Data.SqlTypes.SqlBoolean)(m_iErrorCode != 0)) == true )
              {
                  throw new System.Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
              }
              // With zero rows, the fields keep their old values and an empty table is returned,
              // so a key that matches nothing leaves the object unchanged.
              if ( dtbTable.Rows.Count > 0 )
              {
                  // ID is read without a DBNull check, so the row must have a non-null ID. A
                  // DBNull would make the cast throw, which is wrapped by the catch below.
                  m_iID = (System.Data.SqlTypes.SqlInt32)((int)(dtbTable.Rows[0]["ID"]));
                  // Every other column maps DBNull to its SqlTypes Null. A row with idKho NULL
                  // sets m_iIdKho to SqlInt32.Null instead of throwing.
                  m_iIdKho = dtbTable.Rows[0]["idKho"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32)((int)(dtbTable.Rows[0]["idKho"])) : System.Data.SqlTypes.SqlInt32.Null;
                  m_sTenToTrinh = dtbTable.Rows[0]["TenToTrinh"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlString)((string)(dtbTable.Rows[0]["TenToTrinh"])) : System.Data.SqlTypes.SqlString.Null;
                  m_sSoToTrinh = dtbTable.Rows[0]["SoToTrinh"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlString)((string)(dtbTable.Rows[0]["SoToTrinh"])) : System.Data.SqlTypes.SqlString.Null;
                  m_sNoiDung = dtbTable.Rows[0]["NoiDung"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlString)((string)(dtbTable.Rows[0]["NoiDung"])) : System.Data.SqlTypes.SqlString.Null;
                  m_daNgayTrinh = dtbTable.Rows[0]["NgayTrinh"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlDateTime)((System.DateTime)(dtbTable.Rows[0]["NgayTrinh"])) : System.Data.SqlTypes.SqlDateTime.Null;
                  m_iIddmTrangThai = dtbTable.Rows[0]["iddmTrangThai"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32)((int)(dtbTable.Rows[0]["iddmTrangThai"])) : System.Data.SqlTypes.SqlInt32.Null;
                  m_sNguoiTao = dtbTable.Rows[0]["NguoiTao"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlString)((string)(dtbTable.Rows[0]["NguoiTao"])) : System.Data.SqlTypes.SqlString.Null;
                  m_daThoiGianTao = dtbTable.Rows[0]["ThoiGianTao"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlDateTime)((System.DateTime)(dtbTable.Rows[0]["ThoiGianTao"])) : System.Data.SqlTypes.SqlDateTime.Null;
              }
              // The caller gets the full table, including any rows after the first, while the
              // fields hold only row 0.
              return (dtbTable);
          }
          catch (System.Exception ex)
          {
              throw new System.Exception("clsKho_ToTrinhThanhLy::SelectOne::Error occured.", ex);
          }
          finally 
          {
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Close();
              }
              cmdCommand.Dispose();
              // The adapter is disposed with the command, since both were created in this method.
              sdaAdapter.Dispose();
          }
      }
      /// <summary>
      /// SelectAll
      /// </summary>
      public override System.Data.DataTable SelectAll() 
      {
          // Returns the whole result of pr_Kho_ToTrinhThanhLy_SelectAll and does not change any
          // instance field.
          System.Data.SqlClient.SqlCommand cmdCommand;
          cmdCommand  = new System.Data.SqlClient.SqlCommand();
          cmdCommand.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_SelectAll]";
          cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
          System.Data.DataTable dtbTable = new System.Data.DataTable ("Kho_ToTrinhThanhLy");
          System.Data.SqlClient.SqlDataAdapter sdaAdapter = new System.Data.SqlClient.SqlDataAdapter(cmdCommand);
          cmdCommand.Connection = m_scoMainConnection ;
          try 
          { 
              // The only parameter is the error-code output. The procedure takes no filter from
              // this object, so the result does not depend on m_iID.
              cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
              // Execute the command
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Open();
              }
              else
              {
                  if ( m_cpMainConnectionProvider.bIsTransactionPending == true )
                  {
                      cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                  }
              }
              // As in SelectOne, the output code can be read only after Fill has closed its
              // reader.
              sdaAdapter.Fill(dtbTable);
              m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
              if ( ((System.Data.SqlTypes.SqlBoolean)(m_iErrorCode != 0)) == true )
              {
                  throw new System.Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
              }
              // The table is returned only when the code is 0 or Null. With a non-zero code the
              // caller gets an exception instead of the rows.
              return (dtbTable);
          }
          catch (System.Exception ex)
          {
              throw new System.Exception("clsKho_ToTrinhThanhLy::SelectAll::Error occured.", ex);
          }
          finally 
          {
              if ( m_bMainConnectionIsCreatedLocal == true )
              {
                  m_scoMainConnection.Close();
              }
              cmdCommand.Dispose();
              // Both disposable objects are released on every path. Only a connection this object
              // created is closed above.
              sdaAdapter.Dispose();
          }
      }
#endregion
  }
}
