/*
 * Wraps one database table's stored procedures in a data-access class derived from
 * clsDBInteractionTaiSan. Two styles sit side by side. LoadDS, Insert, Delete and SelectAll build
 * a SqlCommand on the inherited m_scoMainConnection, open it only when the base marks it as
 * created locally or else join the provider's pending transaction, then read an @iErrorCode output
 * and throw when it is nonzero. The other query and update methods take their inputs as arguments
 * and hand a parameter list to a new clsDB_Helper, passing none of this object's connection or
 * transaction state. Insert and Delete read the m_ fields, so callers set the typed properties
 * first; Insert writes the new key back into m_iID_ChungLoaiTS, which Delete then uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
namespace SyneRel
{
/// <summary>
/// The m_ fields and the inherited m_iErrorCode are overwritten by the property setters and by
/// Insert, Delete, LoadDS and SelectAll, so each instance carries state from one call into the
/// next.
/// </summary>
public class clsDM_ChungLoaiTS: clsDBInteractionTaiSan
    {
    // Variable
    private SqlBoolean    m_bSuDung;
    /// <summary>
    /// Each field starts as the default of its Sql type, which is SQL NULL (IsNull is true), so any
    /// property left unset reaches pr_DM_ChungLoaiTS_Insert as a database NULL.
    /// </summary>
    private SqlBoolean    m_bTonTai;
    private SqlDateTime    m_daNgayTao;
    private SqlInt32    m_iNamSanXuat;
    private SqlInt32    m_iIdCu;
    private SqlInt32    m_iID_NhomTaiSan;
    private SqlInt32    m_iID_HangSanXuat;
    /// <summary>
    /// Filled from Insert's output parameter and read by Delete as the key of the row to remove.
    /// </summary>
    private SqlInt32    m_iID_ChungLoaiTS;
    private SqlString    m_sQuiCach;
    private SqlString    m_sKyHieu;
    private SqlString    m_sTenTaiSan;
    private SqlString    m_sDonViTinh;
    private SqlString    m_sNguoiTao;
    private SqlString    m_sGhiChu;
    /// <summary>
    /// Loads the whole pr_DM_ChungLoaiTS_LoadDS.
    /// </summary>
    /// <returns>DataTable</returns>
    
    public DataTable  LoadDS()
    {
        // Same pattern as SelectAll, but for pr_DM_ChungLoaiTS_LoadDS; the table is named
        // DM_ChungLoaiTS and is filled in full from the procedure's result set.
        System.Data.SqlClient.SqlCommand sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
        sqlSelectCommand.CommandText ="dbo.[pr_DM_ChungLoaiTS_LoadDS]";
        sqlSelectCommand.CommandType =System.Data.CommandType.StoredProcedure;
        DataTable LoadDS = new DataTable("DM_ChungLoaiTS");
        SqlDataAdapter adapter = new SqlDataAdapter(sqlSelectCommand);
        // The adapter keeps a reference to this command, so setting Connection after constructing
        // the adapter still takes effect when Fill runs.
        sqlSelectCommand.Connection =m_scoMainConnection;
        try
           {
           // @iErrorCode is output-only; m_iErrorCode is just a placeholder value here and is
           // replaced by what the procedure returns once Fill finishes.
           sqlSelectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
           
           // When the base class created the connection, this method opens it and the finally
           // block closes it. Otherwise the caller owns the connection's state, and the command
           // only joins the provider's transaction if one is pending.
           if(m_bMainConnectionIsCreatedLocal)
               {
               m_scoMainConnection.Open();
               }
            else if(m_cpMainConnectionProvider.bIsTransactionPending)
               {
               sqlSelectCommand.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;
               }
             
            // If the connection is still closed here, as with an external connection that nobody
            // opened, Fill opens and closes it by itself. Output parameters hold their values only
            // after Fill has consumed the results.
            adapter.Fill(LoadDS);
            // Get the Parameter Value
            m_iErrorCode =(SqlInt32)sqlSelectCommand.Parameters["@iErrorCode"].Value;
             // A nonzero code thrown here is caught by the catch below and wrapped again, so
             // callers see the generic LoadDS message with the error-code message as its
             // InnerException.
             if (m_iErrorCode != 0)
             {
             throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_LoadDS' reported the ErrorCode: " +m_iErrorCode);
             }
           
             return LoadDS;
             }
             catch(Exception clsDM_ChungLoaiTS_LoadDSExp)
             {
             	// Every failure, including SQL errors and a failed cast of the output value,
             	// leaves as a plain Exception whose InnerException carries the original.
             	throw new Exception("clsDM_ChungLoaiTS::LoadDS::Error occured.", clsDM_ChungLoaiTS_LoadDSExp);
                }
                finally{
                // Runs on success and on failure. The connection is closed only if this class
                // opened it, so an externally provided connection stays open for the rest of its
                // transaction.
                if(m_bMainConnectionIsCreatedLocal)
                   {
                   m_scoMainConnection.Close();
                    }
                sqlSelectCommand.Dispose();
                adapter.Dispose();
           }
}//eof method

 /// <summary>
 /// SqlParameter infers Int from each boxed int value; the names must match the procedure's own
 /// parameter names, because the list carries only name and value.
 /// </summary>
 public DataTable DanhSachTheoNhom(int idLoaiTaiSan, int idNhomTaiSan)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                    // A new clsDB_Helper is made for each call; its table is returned unchanged,
                    // and anything it throws is rewrapped with the procedure name in the message.
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DanhSachTheoNhom", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_DanhSachTheoNhom::Error occured.", ex);
                }
            }
/// <summary>
/// Unlike the other argument-based methods, this one runs through ExcuteStoreNonQuery and returns
/// nothing, so the caller learns of failure only through the wrapped exception.
/// </summary>
public void  pr_DM_ChungLoaiTS_Import (int iID_NhomTaiSan, string sTenTaiSan, string sKyHieu, string sDonViTinh, string sGhiChu, bool  bTonTai, bool  bSuDung)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@iID_NhomTaiSan", Value = iID_NhomTaiSan });
                    // A null string leaves Value null, which ADO.NET treats as an omitted
                    // parameter rather than as DBNull. The procedure's default then applies, or
                    // the call fails if it has none. The same holds for every string argument in
                    // the methods below.
                    parameter.Add(new SqlParameter { ParameterName = "@sTenTaiSan", Value = sTenTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@sKyHieu", Value = sKyHieu });
                    parameter.Add(new SqlParameter { ParameterName = "@sDonViTinh", Value = sDonViTinh });
                    parameter.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                    // bool values are inferred as Bit.
                    parameter.Add(new SqlParameter { ParameterName = "@bTonTai", Value = bTonTai });
                    parameter.Add(new SqlParameter { ParameterName = "@bSuDung", Value = bSuDung });
                    new clsDB_Helper().ExcuteStoreNonQuery("pr_DM_ChungLoaiTS_Import", parameter);
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_Import::Error occured.", ex);
                }
            }
/// <summary>
/// Sends an empty parameter list, so the procedure is called with no arguments.
/// </summary>
public DataTable  GetAll_WNhomTaiSan ()
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_GetAll_WNhomTaiSan", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_GetAll_WNhomTaiSan::Error occured.", ex);
                }
            }
/// <summary>
/// SqlParameter infers DateTime for daNgayMua; a value below SqlDateTime.MinValue, such as
/// DateTime.MinValue, raises an overflow error instead of reaching the procedure.
/// </summary>
public DataTable  ChungLoaiTS_CoDonGia (int idLoaiTaiSan, int idNhomTaiSan, DateTime daNgayMua)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@daNgayMua", Value = daNgayMua });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_CoDonGia", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_CoDonGia::Error occured.", ex);
                }
            }
/// <summary>
/// Although it changes a row, it goes through ExcuteStore and returns the helper's table rather
/// than a status or row count.
/// </summary>
public DataTable  Update_SuDung (int idChungLoai, bool suDung)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idChungLoai", Value = idChungLoai });
                    parameter.Add(new SqlParameter { ParameterName = "@suDung", Value = suDung });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_Update_SuDung", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_Update_SuDung::Error occured.", ex);
                }
            }
/// <summary>
/// nam is sent as a plain Int with no range check here.
/// </summary>
public DataTable  ChungLoaiTS_DauTu (int idNhomTaiSan, int nam)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DauTu", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_DauTu::Error occured.", ex);
                }
            }
/// <summary>
/// Passes the same two values as DanhSachTheoNhom, but to pr_DM_ChungLoaiTS_TheoNhom.
/// </summary>
public DataTable  ChungLoaiTS_TheoNhom (int idLoaiTaiSan, int idNhomTaiSan)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_TheoNhom", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_TheoNhom::Error occured.", ex);
                }
            }
public DataTable DanhSachTheoLoaiTS(int ID_LoaiTaiSan, int idNhomTS)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@ID_LoaiTaiSan", Value = ID_LoaiTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@idNhomTS", Value = idNhomTS });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DanhSachTheoLoaiTS", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_DanhSachTheoLoaiTS::Error occured.", ex);
                }
            }
public DataTable DBDanhSachChungLoai(int idloaits, int idnhomts)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idloaits", Value = idloaits });
                    parameter.Add(new SqlParameter { ParameterName = "@idnhomts", Value = idnhomts });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DBDanhSachChungLoai", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_DBDanhSachChungLoai::Error occured.", ex);
                }
            }
        /// <summary>
        /// Single-key query by idChungLoai; the result stays in the returned table and no field of
        /// this object is set.
        /// </summary>
        public DataTable DBDanhSachTaiSan(int idChungLoai)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idChungLoai", Value = idChungLoai });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DBDanhSachTaiSan", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_DBDanhSachTaiSan::Error occured.", ex);
                }
            }
/// <summary>
/// Calls pr_TaiSan_CapNhatIDChungLoai, a procedure outside the pr_DM_ChungLoaiTS_ group, passing
/// idTaiSan and ID_ChungLoaiTS.
/// </summary>
public DataTable CapNhatIDChungLoai(int idTaiSan, int ID_ChungLoaiTS)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@ID_ChungLoaiTS", Value = ID_ChungLoaiTS });
                    var table = new clsDB_Helper().ExcuteStore("pr_TaiSan_CapNhatIDChungLoai", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_TaiSan_CapNhatIDChungLoai::Error occured.", ex);
                }
            }
public DataTable ThemMoi(int iID_NhomTaiSan, int iID_HangSanXuat, string sKyHieu, string sTenTaiSan , string sDonViTinh, string sQuiCach, string sGhiChu
                    , string sNguoiTao, DateTime daNgayTao, Boolean bTonTai, Boolean bSuDung, int iNamSanXuat)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@iID_NhomTaiSan", Value = iID_NhomTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@iID_HangSanXuat", Value = iID_HangSanXuat });
                    parameter.Add(new SqlParameter { ParameterName = "@sKyHieu", Value = sKyHieu });
                    parameter.Add(new SqlParameter { ParameterName = "@sTenTaiSan", Value = sTenTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@sDonViTinh", Value = sDonViTinh });
                    parameter.Add(new SqlParameter { ParameterName = "@sQuiCach", Value = sQuiCach });
                    parameter.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                    parameter.Add(new SqlParameter { ParameterName = "@sNguoiTao", Value = sNguoiTao });
                    parameter.Add(new SqlParameter { ParameterName = "@daNgayTao", Value = daNgayTao });
                    parameter.Add(new SqlParameter { ParameterName = "@bTonTai", Value = bTonTai });
                    parameter.Add(new SqlParameter { ParameterName = "@bSuDung", Value = bSuDung });
                    parameter.Add(new SqlParameter { ParameterName = "@iNamSanXuat", Value = iNamSanXuat });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_ThemMoi", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_ThemMoi::Error occured.", ex);
                }
            }
/// <summary>
/// Returns a table rather than loading the m_ fields, so the properties keep their earlier values
/// after this call.
/// </summary>
public DataTable  SelectOne(int iID_ChungLoaiTS)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_SelectOne", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_SelectOne::Error occured.", ex);
                }
            }
/// <summary>
/// Nothing is taken from the m_ fields; these thirteen arguments, including the creator and
/// creation date, are the only values sent to pr_DM_ChungLoaiTS_Update.
/// </summary>
public DataTable Update(int iID_ChungLoaiTS, int iID_NhomTaiSan, int iID_HangSanXuat, string sKyHieu, string sTenTaiSan , string sDonViTinh, string sQuiCach, string sGhiChu
                    , string sNguoiTao, DateTime daNgayTao, Boolean bTonTai, Boolean bSuDung, int iNamSanXuat)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                    parameter.Add(new SqlParameter { ParameterName = "@iID_NhomTaiSan", Value = iID_NhomTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@iID_HangSanXuat", Value = iID_HangSanXuat });
                    parameter.Add(new SqlParameter { ParameterName = "@sKyHieu", Value = sKyHieu });
                    parameter.Add(new SqlParameter { ParameterName = "@sTenTaiSan", Value = sTenTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@sDonViTinh", Value = sDonViTinh });
                    parameter.Add(new SqlParameter { ParameterName = "@sQuiCach", Value = sQuiCach });
                    parameter.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                    parameter.Add(new SqlParameter { ParameterName = "@sNguoiTao", Value = sNguoiTao });
                    parameter.Add(new SqlParameter { ParameterName = "@daNgayTao", Value = daNgayTao });
                    parameter.Add(new SqlParameter { ParameterName = "@bTonTai", Value = bTonTai });
                    parameter.Add(new SqlParameter { ParameterName = "@bSuDung", Value = bSuDung });
                    parameter.Add(new SqlParameter { ParameterName = "@iNamSanXuat", Value = iNamSanXuat });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_Update", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_Update::Error occured.", ex);
                }
            }
/// <summary>
/// Deletes by argument through pr_DM_ChungLoaiTS_Delete_Append, a different procedure from
/// pr_DM_ChungLoaiTS_Delete, which Delete calls with m_iID_ChungLoaiTS.
/// </summary>
public DataTable Xoa(Int32 iID_ChungLoaiTS)
            {
                try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_Delete_Append", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_Delete_Append::Error occured.", ex);
                }
            }
/// <summary>
/// No id is stored on this object; the caller reads it from the returned table.
/// </summary>
public DataTable  TimID_ChungLoaiTS(string TenTaiSan, string KyHieu){
            	 try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@TenTaiSan", Value = TenTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@KyHieu", Value = KyHieu });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_TimID_ChungLoaiTS", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_TimID_ChungLoaiTS::Error occured.", ex);
                }
           }//eof method
 
/// <summary>
/// DonGia is a double, so SqlParameter infers Float. Neither the two dates nor the two ids are
/// checked here, so any rule about their order or range is left to pr_DT_DonGiaApDung_Import.
/// </summary>
public DataTable  DonGiaApDung_Import(DateTime ApDung_TuNgay, DateTime ApDung_DenNgay, int ID_ChungLoaiTS, int ID_NhaCC, double DonGia, string GhiChu){
            	 try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@ApDung_TuNgay", Value = ApDung_TuNgay });
                    parameter.Add(new SqlParameter { ParameterName = "@ApDung_DenNgay", Value = ApDung_DenNgay });
                    parameter.Add(new SqlParameter { ParameterName = "@ID_ChungLoaiTS", Value = ID_ChungLoaiTS });
                    parameter.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });
                    parameter.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                    parameter.Add(new SqlParameter { ParameterName = "@GhiChu", Value = GhiChu });
                    var table = new clsDB_Helper().ExcuteStore("pr_DT_DonGiaApDung_Import", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DT_DonGiaApDung_Import::Error occured.", ex);
                }
           }//eof method
/// <summary>
/// Identifies the manufacturer by the text TenHangSanXuat, not by the iID_HangSanXuat key that
/// Insert, ThemMoi and Update send.
/// </summary>
public DataTable  InSertChungLoaiTaiSan(string TenTaiSan, string KyHieu, string NguoiTao, DateTime NgayTao, string TenHangSanXuat){
            	 try
                {
                    List<SqlParameter> parameter = new List<SqlParameter>();
                    parameter.Add(new SqlParameter { ParameterName = "@TenTaiSan", Value = TenTaiSan });
                    parameter.Add(new SqlParameter { ParameterName = "@KyHieu", Value = KyHieu });
                    parameter.Add(new SqlParameter { ParameterName = "@NguoiTao", Value = NguoiTao });
                    parameter.Add(new SqlParameter { ParameterName = "@NgayTao", Value = NgayTao });
                    parameter.Add(new SqlParameter { ParameterName = "@TenHangSanXuat", Value = TenHangSanXuat });
                    var table = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_InSertChungLoaiTaiSan", parameter);
                    return table;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_DM_ChungLoaiTS_InSertChungLoaiTaiSan::Error occured.", ex);
                }
           }//eof method
#region Declare Constructor
/// <summary>
/// Adds nothing to the base constructor; every m_ field stays SQL NULL until its property is set.
/// </summary>
public clsDM_ChungLoaiTS()
{
}
#endregion
#region Standart Function
/// <summary>
/// Inserts a single record to Db based on pr_DM_ChungLoaiTS_Insert.
/// </summary>
/// <returns>Boolean</returns>
public override bool Insert()
   {
   // Reads the m_ fields, so set the properties first. The setters of iID_ChungLoaiTS, sTenTaiSan,
   // sDonViTinh and bTonTai refuse NULL, but a field that was never set is still NULL and is sent
   // as it is.
   System.Data.SqlClient.SqlCommand sqlInsertCommand = new System.Data.SqlClient.SqlCommand();
   sqlInsertCommand.CommandText ="dbo.[pr_DM_ChungLoaiTS_Insert]";
   sqlInsertCommand.CommandType =System.Data.CommandType.StoredProcedure;
   
   // Select the Connection.
   sqlInsertCommand.Connection =m_scoMainConnection;
   
   try
      {
      //Add Parameters to Command Parameters collection.
      sqlInsertCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
      // With an explicit Size, SqlClient cuts a longer input string to that length (150, 50 or 250
      // characters) before sending it, without raising an error; ints carry precision 10 and scale
      // 0.
      sqlInsertCommand.Parameters.Add(new SqlParameter("@iID_HangSanXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_HangSanXuat));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sKyHieu));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@sTenTaiSan", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sTenTaiSan));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sDonViTinh));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@sQuiCach", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sQuiCach));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sNguoiTao));
      // Because the values are Sql types, a field holding SqlDateTime.Null or another Sql null is
      // sent as a database NULL.
      sqlInsertCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_daNgayTao));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bTonTai));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bSuDung));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@iidCu", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdCu));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@iNamSanXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iNamSanXuat));
      // Output parameter: the procedure sets it to the new key, which is read back after
      // execution.
      sqlInsertCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
      sqlInsertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
      
      // This Stored Procedures uses a Transaction.
      if(m_bMainConnectionIsCreatedLocal)
         {
         // Open Connection if not opened
         m_scoMainConnection.Open();
         }
      else if(m_cpMainConnectionProvider.bIsTransactionPending)
         {
         // Assign currently pending transaction.
         sqlInsertCommand.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;
         }
      
      // Output parameters have values only once ExecuteNonQuery has returned.
      sqlInsertCommand.ExecuteNonQuery();
      // Get the Parameter Values
      m_iID_ChungLoaiTS =(SqlInt32)sqlInsertCommand.Parameters["@iID_ChungLoaiTS"].Value;
      m_iErrorCode =(SqlInt32)sqlInsertCommand.Parameters["@iErrorCode"].Value;
      if (m_iErrorCode != 0)
      {
      // Caught by the catch below and wrapped in the generic Insert message, with this message
      // kept as InnerException.
      throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_Insert' reported the ErrorCode: " +m_iErrorCode);
      }
      // The only return value is true; every failure is reported by an exception.
      return true;
      }
      catch(Exception Insert_clsDM_ChungLoaiTSExp)
      {
      	throw new Exception("clsDM_ChungLoaiTS::Insert::Error occured.", Insert_clsDM_ChungLoaiTSExp);
      }
      finally
      {
      // Closes the connection only if this class opened it; the command is disposed in every case.
      if(m_bMainConnectionIsCreatedLocal)
         {
         // Close Connection if was opened locally.
         m_scoMainConnection.Close();
         }
      sqlInsertCommand.Dispose();
      }
   }

/// <summary>
/// Deletes a single record from Db.
/// </summary>
/// <returns>Boolean</returns>
public override bool Delete()
   {
   // Removes the row keyed by m_iID_ChungLoaiTS, which is set through its property or by an
   // earlier Insert on this instance; if it is still NULL, NULL is sent as the key.
   System.Data.SqlClient.SqlCommand sqlDeleteCommand = new System.Data.SqlClient.SqlCommand();
   sqlDeleteCommand.CommandText ="dbo.[pr_DM_ChungLoaiTS_Delete]";
   sqlDeleteCommand.CommandType =System.Data.CommandType.StoredProcedure;
   
   // Select the Connection.
   sqlDeleteCommand.Connection =m_scoMainConnection;
   
   try
      {
      //Add Parameters to Command Parameters collection.
      sqlDeleteCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
      // As in Insert, a nonzero @iErrorCode is thrown and then rewrapped by the catch with the
      // Delete message.
      sqlDeleteCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
      
      // This Stored Procedures uses a Transaction.
      if(m_bMainConnectionIsCreatedLocal)
         {
         // Open Connection if not opened
         m_scoMainConnection.Open();
         }
      else if(m_cpMainConnectionProvider.bIsTransactionPending)
         {
         // Assign currently pending transaction.
         sqlDeleteCommand.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;
         }
      
      // Nothing is read back except @iErrorCode, so the number of rows affected is not checked.
      sqlDeleteCommand.ExecuteNonQuery();
      // Get the Parameter Values
      m_iErrorCode =(SqlInt32)sqlDeleteCommand.Parameters["@iErrorCode"].Value;
      if (m_iErrorCode != 0)
      {
      throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_Delete' reported the ErrorCode: " +m_iErrorCode);
      }
      // Returns only true; callers learn of failure solely through exceptions.
      return true;
      }
      catch(Exception Delete_clsDM_ChungLoaiTSExp)
      {
      	throw new Exception("clsDM_ChungLoaiTS::Delete::Error occured.", Delete_clsDM_ChungLoaiTSExp);
      }
      finally
      {
      // Closes only a locally created connection and leaves an external one open for its
      // transaction.
      if(m_bMainConnectionIsCreatedLocal)
         {
         // Close Connection if was opened locally.
         m_scoMainConnection.Close();
         }
      sqlDeleteCommand.Dispose();
      }
   }

 /// <summary>
 /// Select all records from Db based on pr_DM_ChungLoaiTS_SelectAll.
 /// </summary>
 /// <returns>DataTable</returns>

public override DataTable SelectAll()
   {
   // Repeats LoadDS step for step with pr_DM_ChungLoaiTS_SelectAll; as an override, it is what
   // callers reach through the base class's SelectAll.
   System.Data.SqlClient.SqlCommand sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
   sqlSelectCommand.CommandText ="dbo.[pr_DM_ChungLoaiTS_SelectAll]";
   sqlSelectCommand.CommandType =System.Data.CommandType.StoredProcedure;
   DataTable SelectAll = new DataTable("DM_ChungLoaiTS");
   SqlDataAdapter adapter = new SqlDataAdapter(sqlSelectCommand);
   
   // Select the Connection.
   sqlSelectCommand.Connection =m_scoMainConnection;
   
   try
      {
      //Add Parameters to Command Parameters collection.
      sqlSelectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
      
      // This Stored Procedures uses a Transaction.
      if(m_bMainConnectionIsCreatedLocal)
         {
         // Open Connection if not opened
         m_scoMainConnection.Open();
         }
      else if(m_cpMainConnectionProvider.bIsTransactionPending)
         {
         // Assign currently pending transaction.
         sqlSelectCommand.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;
         }
      
      // Fill opens a connection that is still closed and closes it again; output values are
      // readable only after it returns.
      adapter.Fill(SelectAll);
      // Get the Parameter Value
      m_iErrorCode =(SqlInt32)sqlSelectCommand.Parameters["@iErrorCode"].Value;
       // A nonzero code is thrown, caught by the catch below and wrapped again with the SelectAll
       // message.
       if (m_iErrorCode != 0)
       {
       throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_SelectAll' reported the ErrorCode: " +m_iErrorCode);
       }
      return SelectAll;
      }
      catch(Exception SelectAll_clsDM_ChungLoaiTSExp)
      {
      	throw new Exception("clsDM_ChungLoaiTS::SelectAll::Error occured.", SelectAll_clsDM_ChungLoaiTSExp);
      }
      finally
      {
      // Only a locally created connection is closed here; the command and the adapter are disposed
      // in every case.
      if(m_bMainConnectionIsCreatedLocal)
         {
         // Close Connection if was opened locally.
         m_scoMainConnection.Close();
         }
      sqlSelectCommand.Dispose();
      adapter.Dispose();
      }
   }
#endregion
#region Property Definitions
#region Standart Property
public SqlInt32 iID_ChungLoaiTS
   {
   // Select.
   get
      {
      return m_iID_ChungLoaiTS;
      }
   // Insert, Update.
   set
      {
      SqlInt32 tmpValue = value;
      // SqlInt32.Null is refused with ArgumentOutOfRangeException, so a NULL key cannot be
      // assigned through this setter.
      if (tmpValue.IsNull) {throw new ArgumentOutOfRangeException("iID_ChungLoaiTS" , "iID_ChungLoaiTS can't be NULL");} 
      m_iID_ChungLoaiTS = value;
      }
   }

public SqlInt32 iID_NhomTaiSan
   {
   // Select.
   get
      {
      return m_iID_NhomTaiSan;
      }
   // Insert, Update.
   set
      {
      // No null check; NULL is accepted and passed to Insert as it is.
      m_iID_NhomTaiSan = value;
      }
   }

public SqlInt32 iID_HangSanXuat
   {
   // Select.
   get
      {
      return m_iID_HangSanXuat;
      }
   // Insert, Update.
   set
      {
      m_iID_HangSanXuat = value;
      }
   }

public SqlString sKyHieu
   {
   // Select.
   get
      {
      return m_sKyHieu;
      }
   // Insert, Update.
   set
      {
      // Accepts NULL; Insert sends it as a database NULL.
      m_sKyHieu = value;
      }
   }

public SqlString sTenTaiSan
   {
   // Select.
   get
      {
      return m_sTenTaiSan;
      }
   // Insert, Update.
   set
      {
      SqlString tmpValue = value;
      // Only SQL NULL is refused; an empty string passes the IsNull test and is stored.
      if (tmpValue.IsNull) {throw new ArgumentOutOfRangeException("sTenTaiSan" , "sTenTaiSan can't be NULL");} 
      m_sTenTaiSan = value;
      }
   }

public SqlString sDonViTinh
   {
   // Select.
   get
      {
      return m_sDonViTinh;
      }
   // Insert, Update.
   set
      {
      SqlString tmpValue = value;
      // Same rule as sTenTaiSan: NULL throws, an empty string is accepted.
      if (tmpValue.IsNull) {throw new ArgumentOutOfRangeException("sDonViTinh" , "sDonViTinh can't be NULL");} 
      m_sDonViTinh = value;
      }
   }

public SqlString sQuiCach
   {
   // Select.
   get
      {
      return m_sQuiCach;
      }
   // Insert, Update.
   set
      {
      // Accepts NULL, which Insert sends as a database NULL.
      m_sQuiCach = value;
      }
   }

public SqlString sGhiChu
   {
   // Select.
   get
      {
      return m_sGhiChu;
      }
   // Insert, Update.
   set
      {
      // Accepts NULL; Insert caps the text at 250 characters.
      m_sGhiChu = value;
      }
   }

public SqlString sNguoiTao
   {
   // Select.
   get
      {
      return m_sNguoiTao;
      }
   // Insert, Update.
   set
      {
      // Accepts NULL; Insert caps the text at 50 characters.
      m_sNguoiTao = value;
      }
   }

public SqlDateTime daNgayTao
   {
   // Select.
   get
      {
      return m_daNgayTao;
      }
   // Insert, Update.
   set
      {
      // Accepts NULL; a non-null value outside the SqlDateTime range cannot be created as a
      // SqlDateTime at all.
      m_daNgayTao = value;
      }
   }

public SqlBoolean bTonTai
   {
   // Select.
   get
      {
      return m_bTonTai;
      }
   // Insert, Update.
   set
      {
      SqlBoolean tmpValue = value;
      // NULL is refused here, unlike bSuDung, whose setter accepts it.
      if (tmpValue.IsNull) {throw new ArgumentOutOfRangeException("bTonTai" , "bTonTai can't be NULL");} 
      m_bTonTai = value;
      }
   }

public SqlBoolean bSuDung
   {
   // Select.
   get
      {
      return m_bSuDung;
      }
   // Insert, Update.
   set
      {
      // No null check, so Insert may send NULL for @bSuDung.
      m_bSuDung = value;
      }
   }

// Extended Property
///<Summary>
/// Get and Set the Values for Parameter @iidCu of pr_DM_ChungLoaiTS_Insert.
///</Summary>

public SqlInt32 iIdCu
   {
   // Select.
   get
      {
      return m_iIdCu;
      }
   // Insert, Update.
   set
      {
      // Insert is the only method here that sends this value, as @iidCu.
      m_iIdCu = value;
      }
   }

// Extended Property
///<Summary>
/// Get and Set the Values for Parameter @iNamSanXuat of pr_DM_ChungLoaiTS_Insert.
///</Summary>

public SqlInt32 iNamSanXuat
   {
   // Select.
   get
      {
      return m_iNamSanXuat;
      }
   // Insert, Update.
   set
      {
      // Insert sends this field; ThemMoi and Update take iNamSanXuat as a plain int argument
      // instead.
      m_iNamSanXuat = value;
      }
   }
#endregion
#endregion
}//eof class
}
