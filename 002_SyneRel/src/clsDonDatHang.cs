/*
 * Wraps SQL Server stored procedures for one kind of record and its detail rows, and returns their
 * results as DataTables. Two styles sit side by side. Most public methods build a SqlParameter
 * list from their arguments, hand it with a procedure name to clsDB_Helper.ExcuteStore and keep no
 * state. Insert, Update, Delete, SelectOne, SelectAll and DM_ChungLoaiTS_Get_ToTrinh_ChiTiet
 * instead build a SqlCommand on the inherited m_scoMainConnection and check an @iErrorCode output;
 * the overrides also use the private Sql-typed fields as the record's state. Those fields are
 * filled through the properties or by SelectOne, and Insert writes the new key back, so a later
 * Update, Delete or SelectOne on the same object targets that row. Every method rethrows any
 * failure as a new Exception that names the procedure or method and keeps the original as
 * InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel
{
    /// <summary>
    /// Uses the connection members m_scoMainConnection, m_bMainConnectionIsCreatedLocal and
    /// m_cpMainConnectionProvider and the error code m_iErrorCode from
    /// FENRIDOR.clsDBInteractionTaiSan, and overrides its Insert, Update, Delete, SelectOne and
    /// SelectAll. One instance holds one record at a time in the fields below. Calls overwrite
    /// m_iErrorCode and, for SelectOne and Insert, the record fields, so concurrent calls on one
    /// instance would overwrite each other's values.
    /// </summary>
    public class clsDonDatHang : FENRIDOR.clsDBInteractionTaiSan
    {
    #region Code Functionoide Designer generated code (Please don't change MANUALLY)
    #region Member variables
    /// <summary>
    /// Sql-typed fields start as their default struct value, which for SqlBoolean, SqlDateTime,
    /// SqlInt32 and SqlString is Null. Insert and Update send any field left unset to the
    /// procedures as a database NULL.
    /// </summary>
    private SqlBoolean			m_bTonTai;
    private SqlDateTime			m_daNgayDatHang;
    private SqlDateTime			m_daNgaySua;
    private SqlDateTime			m_daNgayTao;
    private SqlInt32			m_iIddmLoaiDonHang;
    private SqlInt32			m_iIddmTrangThai;
    private SqlInt32			m_iID_LoaiTaiSan;
    private SqlInt32			m_iID_NhaCC;
	/// <summary>
	/// Key of the record. Update, Delete and SelectOne read it as input. Insert overwrites it with
	/// its output parameter, and SelectOne overwrites it with the ID_DonDatHang column of the first
	/// row.
	/// </summary>
	private SqlInt32			m_iID_DonDatHang;
    private SqlString			m_sSo_DonDatHang;
    private SqlString			m_sTenDonHang;
    private SqlString			m_sNguoiSua;
    private SqlString			m_sNguoiTao;
	/// <summary>
	/// A plain .NET string, so unlike the fields above it is null rather than SqlString.Null when
	/// unset.
	/// </summary>
	private string m_sTenNhacc;
	/// <summary>
	/// Stores and returns any value, null included, with no check.
	/// </summary>
	public string TenNhacc { get => m_sTenNhacc; set => m_sTenNhacc = value; }
    #endregion
    #region Constructor
	/// <summary>
	/// Passes the date range and iiddmLoaiDonHang to pr_DonDatHang_Select_WID_DonDatHang and
	/// returns the helper's DataTable unchanged. No SqlDbType is set, so each parameter's type is
	/// inferred from its .NET value: both DateTime arguments go out as DateTime and the int as Int.
	/// </summary>
	public System.Data.DataTable Select_WID_DonDatHang(DateTime daTuNgay, DateTime daDenNgay, int iiddmLoaiDonHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daTuNgay", 				 Value =  daTuNgay});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daDenNgay", 				 Value =  daDenNgay});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iiddmLoaiDonHang", 				 Value =  iiddmLoaiDonHang});
			
			// A new clsDB_Helper is created on every call. These helper-based methods never read
			// m_scoMainConnection or the provider's pending transaction, which the override
			// methods further down enlist in.
			clsDB_Helper objHelper = new clsDB_Helper();
			// The procedure name and the parameter list are the only inputs; this method adds no
			// error-code output and does no check on the result.
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_Select_WID_DonDatHang", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			// Any exception, whether from building parameters or from ExcuteStore, is replaced by
			// one whose message names the procedure. The cause survives only as InnerException, so
			// callers and logs must read that to see the database error.
			throw new Exception("pr_DonDatHang_Select_WID_DonDatHang::Error occured.", ex);
		}
	}
	public System.Data.DataTable DonDatHang_ChiTiet(int idDonHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idDonHang", 				 Value =  idDonHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_ChiTiet", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_ChiTiet::Error occured.", ex);
		}
	}
	/// <summary>
	/// Same parameter name and type as DonDatHang_ChiTiet, but sent to pr_DonDatHangThue_ChiTiet.
	/// One id can go to either procedure, and the caller chooses which.
	/// </summary>
	public System.Data.DataTable DonDatHangThue_ChiTiet(int idDonHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idDonHang", 				 Value =  idDonHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHangThue_ChiTiet", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHangThue_ChiTiet::Error occured.", ex);
		}
	}
	/// <summary>
	/// Sends iNam, iThang, iID_LoaiTaiSan and iddmLoaiDonHang as Int values with no range check. A
	/// value such as iThang = 13 reaches the procedure unchanged.
	/// </summary>
	public System.Data.DataTable DanhSachToTrinh(int iNam, int iThang, int iID_LoaiTaiSan, int iddmLoaiDonHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iNam", 				 Value =  iNam});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iThang", 				 Value =  iThang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_LoaiTaiSan", 				 Value =  iID_LoaiTaiSan});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iddmLoaiDonHang", 				 Value =  iddmLoaiDonHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_DanhSachToTrinh", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_DanhSachToTrinh::Error occured.", ex);
		}
	}
	/// <summary>
	/// Two ints and two strings; the strings are inferred as NVarChar from their .NET type. A null
	/// MaChiNhanh or nhanVienXem becomes a null Value, not DBNull.Value, because nothing here
	/// converts it.
	/// </summary>
	public DataTable DanhSachToTrinh_TheoChiNhanh(int iNam, int iID_LoaiTaiSan, string MaChiNhanh, string nhanVienXem)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iNam", 				 Value =  iNam});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_LoaiTaiSan", 				 Value =  iID_LoaiTaiSan});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@MaChiNhanh", 				 Value =  MaChiNhanh});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@nhanVienXem", 				 Value =  nhanVienXem});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_DanhSachToTrinh_TheoChiNhanh", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_DanhSachToTrinh_TheoChiNhanh::Error occured.", ex);
		}
	}
	public System.Data.DataTable DM_ChungLoaiTS_Get_ToTrinh_ChiTiet()
	{
		// Declare variables
		SqlCommand	cmdSql = new SqlCommand();
		// The schema-qualified, bracketed name is the command text. CommandType.StoredProcedure
		// makes SqlClient call it as a procedure rather than run it as a batch.
		cmdSql.CommandText = "dbo.[pr_DM_ChungLoaiTS_Get_ToTrinh_ChiTiet]";
		cmdSql.CommandType = CommandType.StoredProcedure;

		DataTable dt = new DataTable("ToTrinh_ChiTiet");
		// The adapter wraps cmdSql, so the connection, parameters and Transaction set on cmdSql
		// afterwards still apply when Fill runs.
		SqlDataAdapter adpSql = new SqlDataAdapter(cmdSql);
		cmdSql.Connection = m_scoMainConnection;
		try
		{
			// Stored Procedure parameters
			cmdSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
	
			// Ownership rule: when this object created the connection, it opens it here and closes
			// it in finally. Otherwise the connection belongs to m_cpMainConnectionProvider and is
			// left as it is.
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				// SqlClient rejects a command on a connection that has an open local transaction
				// unless the command carries that transaction, so the provider's current
				// transaction is copied onto cmdSql whenever one is pending.
				if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}
			
			// Output parameters are set only after the result set has been read to the end, so
			// @iErrorCode is read after Fill returns, not before.
			adpSql.Fill(dt);
			
			// The output Value is an object cast to SqlInt32. Example: if the procedure sets
			// @iErrorCode to 3, the thrown message ends with "reported the ErrorCode: 3", and the
			// catch below wraps it.
			m_iErrorCode = (SqlInt32)cmdSql.Parameters["@iErrorCode"].Value;
			// Comparing SqlInt32 with 0 yields a SqlBoolean. A Null error code gives
			// SqlBoolean.Null, which the if treats as false, so the call counts as a success.
			if (m_iErrorCode != 0)
			{
				throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_Get_ToTrinh_ChiTiet' reported the ErrorCode: " + m_iErrorCode);
			}

			return dt;
		}
		catch (Exception ex)
		{
			// This catch also wraps the exception thrown for a non-zero error code, so that
			// message ends up one level down, as InnerException.
			throw new Exception("clsDonDatHang::DM_ChungLoaiTS_Get_ToTrinh_ChiTiet::Error occured.", ex);
		}
		finally
		{
			// Runs on success and failure alike. A connection owned by the provider stays open for
			// its next command; only a locally created one is closed.
			if (m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			cmdSql.Dispose();
			adpSql.Dispose();
		}
	}
	public DataTable BaoGiaChiTietToTrinh(int idToTrinh)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idToTrinh", 				 Value =  idToTrinh});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DH_BaoGiaChiTietToTrinh", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DH_BaoGiaChiTietToTrinh::Error occured.", ex);
		}
	}
	/// <summary>
	/// Computes nothing itself: the returned columns and rows are whatever pr_DH_GetDonGia produces
	/// for idToTrinh.
	/// </summary>
	public System.Data.DataTable DH_GetDonGia(int idToTrinh)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idToTrinh", 				 Value =  idToTrinh});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DH_GetDonGia", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DH_GetDonGia::Error occured.", ex);
		}
	}
	/// <summary>
	/// Sends only the id. The returned DataTable is whatever pr_DonDatHang_CapNhat yields, and this
	/// object's record fields are not updated from it.
	/// </summary>
	public System.Data.DataTable DonDatHang_CapNhat(int iID_DonDatHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_DonDatHang", 				 Value =  iID_DonDatHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_CapNhat", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_CapNhat::Error occured.", ex);
		}
	}
	/// <summary>
	/// Passes an empty parameter list rather than null, so the helper always receives a list and
	/// the procedure is called with no arguments.
	/// </summary>
	public System.Data.DataTable DonDatHang_CanTaoListNhap()
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_CanTaoListNhap", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_CanTaoListNhap::Error occured.", ex);
		}
	}
	public System.Data.DataTable DanhSachDonDatHang()
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_DanhSachDonDatHang", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_DanhSachDonDatHang::Error occured.", ex);
		}
	}
	/// <summary>
	/// Sends idDonHang and idTrangThai straight to pr_DonDatHang_CapNhatTrangThai. m_iIddmTrangThai
	/// on this object keeps its old value, so a later Update would send that old value back unless
	/// iIddmTrangThai is also set.
	/// </summary>
	public System.Data.DataTable CapNhatTrangThai(int idDonHang, int idTrangThai)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idDonHang", 				 Value =  idDonHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idTrangThai", 				 Value =  idTrangThai});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_CapNhatTrangThai", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_CapNhatTrangThai::Error occured.", ex);
		}
	}
	public System.Data.DataTable ThongTinDonHang(int iddonhang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iddonhang", 				 Value =  iddonhang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_ThongTinDonHang", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_ThongTinDonHang::Error occured.", ex);
		}
	}
	/// <summary>
	/// The method name and the procedure name differ. The error message uses the procedure name,
	/// pr_Get_DS_NhaCungCap_InToTrinh, which is the name to look for in logs.
	/// </summary>
	public System.Data.DataTable NhaCungCap_InToTrinh(int iID_ToTrinh)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_ToTrinh", 				 Value =  iID_ToTrinh});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_Get_DS_NhaCungCap_InToTrinh", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_Get_DS_NhaCungCap_InToTrinh::Error occured.", ex);
		}
	}
	/// <summary>
	/// Single-id call to pr_DuyetDonHangTuDong. Like every helper-path method, it sets no
	/// transaction of its own and leaves this object's fields as they were.
	/// </summary>
	public System.Data.DataTable DuyetDonHangTuDong(int idDonHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idDonHang", 				 Value =  idDonHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DuyetDonHangTuDong", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DuyetDonHangTuDong::Error occured.", ex);
		}
	}
	public System.Data.DataTable DonDatHang_SelectOne(int iID_DonDatHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_DonDatHang", 				 Value =  iID_DonDatHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_SelectOne", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_SelectOne::Error occured.", ex);
		}
	}
	public System.Data.DataTable DonDatHang_Insert(string sTenDonHang, DateTime daNgayDatHang, int iID_NhaCC, string sNguoiTao, DateTime daNgayTao, int iiddmTrangThai, bool bTonTai, int iiddmLoaiDonHang, int iID_LoaiTaiSan)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sTenDonHang", 				 Value =  sTenDonHang});
			// Inferred here as DateTime, while the Insert override sends the same kind of value as
			// SmallDateTime, which keeps only minutes.
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daNgayDatHang", 				 Value =  daNgayDatHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_NhaCC", 				 Value =  iID_NhaCC});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sNguoiTao", 				 Value =  sNguoiTao});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daNgayTao", 				 Value =  daNgayTao});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iiddmTrangThai", 				 Value =  iiddmTrangThai});
			// A bool argument is inferred as Bit.
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@bTonTai", 				 Value =  bTonTai});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iiddmLoaiDonHang", 				 Value =  iiddmLoaiDonHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_LoaiTaiSan", 				 Value =  iID_LoaiTaiSan});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_Insert", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_Insert::Error occured.", ex);
		}
	}
	/// <summary>
	/// Sets sSo_DonDatHang for an existing id in a separate call. m_sSo_DonDatHang on this object
	/// is not changed, so SelectOne has to run again if the fields must reflect the new value.
	/// </summary>
	public System.Data.DataTable UpdateSoDonHang(int iID_DonDatHang, string sSo_DonDatHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_DonDatHang", 				 Value =  iID_DonDatHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sSo_DonDatHang", 				 Value =  sSo_DonDatHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_UpdateSoDonHang", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_UpdateSoDonHang::Error occured.", ex);
		}
	}
	
	/// <summary>
	/// Adds one detail row under iID_DonDatHang. fSoLuong and fDonGia are doubles and go out as
	/// Float, so the procedure receives binary floating-point values.
	/// </summary>
	public System.Data.DataTable DonDatHang_ChiTiet_Insert(int iID_DonDatHang, int iID_ToTrinhCT, int iID_ChungLoaiTS, string sTenTaiSan, string sDonViTinh, Double fSoLuong, Double fDonGia, string sGhiChu)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_DonDatHang", 				 Value =  iID_DonDatHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_ToTrinhCT", 				 Value =  iID_ToTrinhCT});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_ChungLoaiTS", 				 Value =  iID_ChungLoaiTS});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sTenTaiSan", 				 Value =  sTenTaiSan});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sDonViTinh", 				 Value =  sDonViTinh});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@fSoLuong", 				 Value =  fSoLuong});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@fDonGia", 				 Value =  fDonGia});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sGhiChu", 				 Value =  sGhiChu});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_ChiTiet_Insert", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_ChiTiet_Insert::Error occured.", ex);
		}
	}
	/// <summary>
	/// The same eight parameters as DonDatHang_ChiTiet_Insert plus ThoiGianThue and NgayTraDuKien,
	/// sent to a separate procedure. The method does not relate these two values to each other.
	/// </summary>
	public System.Data.DataTable DonDatHang_ChiTiet_InsertThue(int iID_DonDatHang, int iID_ToTrinhCT, int iID_ChungLoaiTS, string sTenTaiSan, string sDonViTinh, Double fSoLuong, Double fDonGia, string sGhiChu, int ThoiGianThue, DateTime NgayTraDuKien)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_DonDatHang", 				 Value =  iID_DonDatHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_ToTrinhCT", 				 Value =  iID_ToTrinhCT});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_ChungLoaiTS", 				 Value =  iID_ChungLoaiTS});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sTenTaiSan", 				 Value =  sTenTaiSan});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sDonViTinh", 				 Value =  sDonViTinh});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@fSoLuong", 				 Value =  fSoLuong});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@fDonGia", 				 Value =  fDonGia});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sGhiChu", 				 Value =  sGhiChu});
			// The int is inferred as Int.
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@ThoiGianThue", 				 Value = ThoiGianThue});
			// The DateTime is inferred as DateTime.
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@NgayTraDuKien", 				 Value = NgayTraDuKien});

			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_ChiTiet_InsertThue", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_ChiTiet_InsertThue::Error occured.", ex);
		}
	}
	public System.Data.DataTable DonDatHang_Update(int iID_DonDatHang, string sTenDonHang, DateTime daNgayDatHang, int iID_NhaCC, string sNguoiSua, DateTime daNgaySua)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_DonDatHang", 				 Value =  iID_DonDatHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sTenDonHang", 				 Value =  sTenDonHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daNgayDatHang", 				 Value =  daNgayDatHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID_NhaCC", 				 Value =  iID_NhaCC});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sNguoiSua", 				 Value =  sNguoiSua});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@daNgaySua", 				 Value =  daNgaySua});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_Update", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_Update::Error occured.", ex);
		}
	}
	public System.Data.DataTable DonDatHang_ChiTiet_Delete(long lID)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@lID", 				 Value =  lID});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_ChiTiet_Delete", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_ChiTiet_Delete::Error occured.", ex);
		}
	}
	/// <summary>
	/// Sends fSoLuong, fDonGia and sGhiChu for detail row lID. Other detail values given at insert
	/// time are not sent, so this call cannot change them.
	/// </summary>
	public System.Data.DataTable DonDatHang_ChiTiet_Update(long lID, Double fSoLuong, Double fDonGia, string sGhiChu)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@lID", 				 Value =  lID});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@fSoLuong", 				 Value =  fSoLuong});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@fDonGia", 				 Value =  fDonGia});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@sGhiChu", 				 Value =  sGhiChu});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_ChiTiet_Update", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_ChiTiet_Update::Error occured.", ex);
		}
	}
	public System.Data.DataTable ToTrinh_ChiTiet_SelectOne(int iID)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@iID", 				 Value =  iID});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_ToTrinh_ChiTiet_SelectOne", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_ToTrinh_ChiTiet_SelectOne::Error occured.", ex);
		}
	}
	/// <summary>
	/// Sends ID_DonDatHang to pr_DonDatHang_Xoa, which is a different procedure from the
	/// pr_DonDatHang_Delete called by the Delete override. Either way, the fields of this object
	/// keep their values.
	/// </summary>
	public System.Data.DataTable DonDatHang_Xoa(int ID_DonDatHang)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@ID_DonDatHang", 				 Value =  ID_DonDatHang});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_Xoa", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_Xoa::Error occured.", ex);
		}
	}
	/// <summary>
	/// MaChiNhanh goes out as NVarChar and both ids as Int. As in the other helper methods, a null
	/// MaChiNhanh is passed on unconverted.
	/// </summary>
	public DataTable DonDatHang_CanTaoPhieuNhap(string MaChiNhanh, int idLoaiDonHang, int idLoaiTaiSan)
	{
		try
		{
			// Declare variables
			List<System.Data.SqlClient.SqlParameter> sqlParam = new List<System.Data.SqlClient.SqlParameter>();

			// Stored Procedure parameters
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@MaChiNhanh", 				 Value =  MaChiNhanh});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idLoaiDonHang", 				 Value =  idLoaiDonHang});
			sqlParam.Add(new System.Data.SqlClient.SqlParameter { ParameterName = "@idLoaiTaiSan", 				 Value =  idLoaiTaiSan});
			
			clsDB_Helper objHelper = new clsDB_Helper();
			DataTable dt = objHelper.ExcuteStore("pr_DonDatHang_CanTaoPhieuNhap", sqlParam);

			return dt;
		}
		catch (Exception ex)
		{
			throw new Exception("pr_DonDatHang_CanTaoPhieuNhap::Error occured.", ex);
		}
	}
    /// <summary>
    /// Runs only the base constructor. The record fields keep their Null defaults until they are
    /// set through the properties or loaded by SelectOne.
    /// </summary>
    public clsDonDatHang()
        :base()
        {

        }
    #endregion
    #region Public methods
        #region Insert
        public override bool Insert()
        {
            // Declare variables
            SqlCommand	cmdSql = new SqlCommand();
            cmdSql.CommandText = "dbo.[pr_DonDatHang_Insert]";
            cmdSql.CommandType = CommandType.StoredProcedure;

            cmdSql.Connection = m_scoMainConnection;

            try
            {
                // Stored Procedure parameters
                cmdSql.Parameters.Add(new SqlParameter("@sSo_DonDatHang", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSo_DonDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@sTenDonHang", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDonHang));
                // Sent as SmallDateTime, so the time keeps minute precision only, and a value
                // outside the SmallDateTime range fails at the server.
                cmdSql.Parameters.Add(new SqlParameter("@daNgayDatHang", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhaCC));
                cmdSql.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmdSql.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdSql.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmdSql.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmdSql.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
                cmdSql.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmdSql.Parameters.Add(new SqlParameter("@iiddmLoaiDonHang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiDonHang));
                cmdSql.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiTaiSan));
                // Declared as Output, so the current m_iID_DonDatHang is not used as input. The
                // procedure's value replaces it after execution.
                cmdSql.Parameters.Add(new SqlParameter("@iID_DonDatHang", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        
                // Same ownership rule as in DM_ChungLoaiTS_Get_ToTrinh_ChiTiet: open and later
                // close a connection created locally; otherwise only join the provider's pending
                // transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                
                // ExecuteNonQuery needs an open connection: either the one opened just above or
                // one the provider has already opened.
                cmdSql.ExecuteNonQuery();

                // Read before the error check, so even a failing call overwrites m_iID_DonDatHang
                // with whatever the procedure wrote to the output, which may be Null.
                m_iID_DonDatHang = (SqlInt32)cmdSql.Parameters["@iID_DonDatHang"].Value;
                m_iErrorCode = (SqlInt32)cmdSql.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DonDatHang_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch(Exception ex)
            {
                // Wraps both SqlClient errors and the error-code exception above under one
                // method-named message.
                throw new Exception("clsDonDatHang::Insert::Error occured.", ex);
            }
            finally
            {
                // Closes only a connection this object opened and always disposes the command,
                // whether the call succeeded or threw.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSql.Dispose();
            }
        }		
        #endregion
        #region Update
        public override bool Update()
        {
            // Declare variables
            SqlCommand	cmdSql = new SqlCommand();
            cmdSql.CommandText = "dbo.[pr_DonDatHang_Update]";
            cmdSql.CommandType = CommandType.StoredProcedure;

            cmdSql.Connection = m_scoMainConnection;

            try
            {
                // Stored Procedure parameters
                cmdSql.Parameters.Add(new SqlParameter("@iID_DonDatHang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@sSo_DonDatHang", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSo_DonDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@sTenDonHang", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDonHang));
                cmdSql.Parameters.Add(new SqlParameter("@daNgayDatHang", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhaCC));
                cmdSql.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmdSql.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdSql.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmdSql.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmdSql.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
                cmdSql.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmdSql.Parameters.Add(new SqlParameter("@iiddmLoaiDonHang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiDonHang));
                cmdSql.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiTaiSan));
                cmdSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Same connection and transaction handling as Insert.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                
                    // Runs the procedure for its output parameter only; no result set is read.
                    cmdSql.ExecuteNonQuery();

                // A non-zero code throws; a Null code, as in DM_ChungLoaiTS_Get_ToTrinh_ChiTiet,
                // counts as success.
                m_iErrorCode = (SqlInt32)cmdSql.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DonDatHang_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch(Exception ex)
            {
                throw new Exception("clsDonDatHang::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSql.Dispose();
            }
        }		
        #endregion
        #region Delete
        /// <summary>
        /// Needs only m_iID_DonDatHang. The other fields keep their values after the call, so the
        /// object still describes the row the procedure was asked to remove.
        /// </summary>
        public override bool Delete()
        {
            // Declare variables
            SqlCommand	cmdSql = new SqlCommand();
            cmdSql.CommandText = "dbo.[pr_DonDatHang_Delete]";
            cmdSql.CommandType = CommandType.StoredProcedure;

            cmdSql.Connection = m_scoMainConnection;

            try
            {
                // Stored Procedure parameters
                cmdSql.Parameters.Add(new SqlParameter("@iID_DonDatHang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                // Runs the procedure for its output parameter only.
                cmdSql.ExecuteNonQuery();

                // Zero or Null means success; anything else is thrown and then wrapped by the
                // catch below.
                m_iErrorCode = (SqlInt32)cmdSql.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DonDatHang_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch(Exception ex)
            {
                throw new Exception("clsDonDatHang::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSql.Dispose();
            }
        }		
        #endregion
        #region SelectOne
        /// <summary>
        /// Fills a table named DonDatHang from pr_DonDatHang_SelectOne for m_iID_DonDatHang. When
        /// the table has rows, the first row is loaded into the record fields, and the whole table
        /// is returned either way.
        /// </summary>
        public override DataTable SelectOne()
        {
            // Declare variables
            SqlCommand	cmdSql = new SqlCommand();
            cmdSql.CommandText = "dbo.[pr_DonDatHang_SelectOne]";
            cmdSql.CommandType = CommandType.StoredProcedure;
            
            DataTable dt = new DataTable("DonDatHang");
            SqlDataAdapter adpSql = new SqlDataAdapter(cmdSql);
            cmdSql.Connection = m_scoMainConnection;
            try
            {
                // Stored Procedure parameters
                cmdSql.Parameters.Add(new SqlParameter("@iID_DonDatHang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonDatHang));
                cmdSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                
                // Fill runs first because the @iErrorCode output is set only after the result set
                // is read.
                adpSql.Fill(dt);
                
                m_iErrorCode = (SqlInt32)cmdSql.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DonDatHang_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // An empty result leaves every field as it was, m_iID_DonDatHang included, and is
                // not reported as an error; callers check the row count to tell a missing row from
                // a found one.
                if (dt.Rows.Count != 0)
                {
					// These direct casts need the column to hold a non-null value of exactly that
					// .NET type. A DBNull, or for example a long in ID_DonDatHang, throws
					// InvalidCastException, which the catch wraps. Implicit conversions then turn
					// the int, string, DateTime and bool values into the Sql-typed fields.
					m_iID_DonDatHang 		            	= (Int32)dt.Rows[0]["ID_DonDatHang"];
                    m_sSo_DonDatHang 		            	= (System.String)dt.Rows[0]["So_DonDatHang"];
                    // Only TenDonHang, NguoiSua, NgaySua and ID_LoaiTaiSan are read with a DBNull
                    // check, matching the four properties whose setters accept Null. A DBNull in
                    // one of them becomes the Sql type's Null.
                    m_sTenDonHang 			            	= (dt.Rows[0]["TenDonHang"] != System.DBNull.Value) ? (System.String)dt.Rows[0]["TenDonHang"] : SqlString.Null;
                    m_daNgayDatHang 		            	= (System.DateTime)dt.Rows[0]["NgayDatHang"];
                    m_iID_NhaCC 			            	= (Int32)dt.Rows[0]["ID_NhaCC"];
                    m_sNguoiTao 			            	= (System.String)dt.Rows[0]["NguoiTao"];
                    m_daNgayTao 			            	= (System.DateTime)dt.Rows[0]["NgayTao"];
                    m_sNguoiSua 			            	= (dt.Rows[0]["NguoiSua"] != System.DBNull.Value) ? (System.String)dt.Rows[0]["NguoiSua"] : SqlString.Null;
                    m_daNgaySua 			            	= (dt.Rows[0]["NgaySua"] != System.DBNull.Value) ? (System.DateTime)dt.Rows[0]["NgaySua"] : SqlDateTime.Null;
                    m_iIddmTrangThai 		            	= (Int32)dt.Rows[0]["iddmTrangThai"];
                    m_bTonTai 				            	= (System.Boolean)dt.Rows[0]["TonTai"];
                    m_iIddmLoaiDonHang 		            	= (Int32)dt.Rows[0]["iddmLoaiDonHang"];
                    m_iID_LoaiTaiSan 		            	= (dt.Rows[0]["ID_LoaiTaiSan"] != System.DBNull.Value) ? (Int32)dt.Rows[0]["ID_LoaiTaiSan"] : SqlInt32.Null;
                }
                
                // The table is returned even after the fields were loaded, so callers can still
                // read columns that have no matching field.
                return dt;
            }
            catch(Exception ex)
            {
                throw new Exception("clsDonDatHang::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSql.Dispose();
                adpSql.Dispose();
            }
        }		
        #endregion
        #region SelectAll
        /// <summary>
        /// Returns every row the procedure yields in a table named DonDatHang. Unlike SelectOne, it
        /// changes no record field, only m_iErrorCode.
        /// </summary>
        public override DataTable SelectAll()
        {
            // Declare variables
            SqlCommand	cmdSql = new SqlCommand();
            cmdSql.CommandText = "dbo.[pr_DonDatHang_SelectAll]";
            cmdSql.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("DonDatHang");
            SqlDataAdapter adpSql = new SqlDataAdapter(cmdSql);
            cmdSql.Connection = m_scoMainConnection;
            try
            {
                // Stored Procedure parameters
                cmdSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                // Fill runs before the error code is read; a non-zero code discards the filled
                // table by throwing.
                adpSql.Fill(dt);

                m_iErrorCode = (SqlInt32)cmdSql.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DonDatHang_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;
            }
            catch(Exception ex)
            {
                throw new Exception("clsDonDatHang::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSql.Dispose();
                adpSql.Dispose();				
            }
        }		
        #endregion
    #endregion
    #region Properties
		/// <summary>
		/// A setter that checks IsNull throws ArgumentOutOfRangeException for a Null value and
		/// keeps the old value. The checked properties are the key and the other fields SelectOne
		/// reads without a DBNull check.
		/// </summary>
		public SqlInt32 iID_DonDatHang
		{
		    get
		    {
		        return m_iID_DonDatHang;
		    }
		    set
		    {
                // Getters never throw: a field that was never set returns the Sql type's Null.
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("iID_DonDatHang", "iID_DonDatHang can't be NULL");
				}
                m_iID_DonDatHang = value;
		    }
		}
		/// <summary>
		/// Rejects Null, though only Insert and Update send this value; the helper method
		/// DonDatHang_Insert leaves it out.
		/// </summary>
		public SqlString sSo_DonDatHang
		{
		    get
		    {
		        return m_sSo_DonDatHang;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("sSo_DonDatHang", "sSo_DonDatHang can't be NULL");
				}
                m_sSo_DonDatHang = value;
		    }
		}
		/// <summary>
		/// No Null check: one of the four optional fields, and Insert and Update send a Null here
		/// as NULL.
		/// </summary>
		public SqlString sTenDonHang
		{
		    get
		    {
		        return m_sTenDonHang;
		    }
		    set
		    {
                m_sTenDonHang = value;
		    }
		}
		/// <summary>
		/// The setter checks only IsNull; the SmallDateTime limits apply later, when Insert or
		/// Update sends the value.
		/// </summary>
		public SqlDateTime daNgayDatHang
		{
		    get
		    {
		        return m_daNgayDatHang;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("daNgayDatHang", "daNgayDatHang can't be NULL");
				}
                m_daNgayDatHang = value;
		    }
		}
		/// <summary>
		/// Rejects Null, matching the unguarded ID_NhaCC cast in SelectOne.
		/// </summary>
		public SqlInt32 iID_NhaCC
		{
		    get
		    {
		        return m_iID_NhaCC;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("iID_NhaCC", "iID_NhaCC can't be NULL");
				}
                m_iID_NhaCC = value;
		    }
		}
		/// <summary>
		/// Rejects Null; the value is capped at 50 characters when sent.
		/// </summary>
		public SqlString sNguoiTao
		{
		    get
		    {
		        return m_sNguoiTao;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("sNguoiTao", "sNguoiTao can't be NULL");
				}
                m_sNguoiTao = value;
		    }
		}
		/// <summary>
		/// Rejects Null; sent as DateTime, so it keeps the full time, unlike daNgayDatHang.
		/// </summary>
		public SqlDateTime daNgayTao
		{
		    get
		    {
		        return m_daNgayTao;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("daNgayTao", "daNgayTao can't be NULL");
				}
                m_daNgayTao = value;
		    }
		}
		/// <summary>
		/// Accepts Null, so a record that was never edited can keep NULL here through Update.
		/// </summary>
		public SqlString sNguoiSua
		{
		    get
		    {
		        return m_sNguoiSua;
		    }
		    set
		    {
                m_sNguoiSua = value;
		    }
		}
		/// <summary>
		/// Accepts Null, like sNguoiSua; the setter does not tie the two together.
		/// </summary>
		public SqlDateTime daNgaySua
		{
		    get
		    {
		        return m_daNgaySua;
		    }
		    set
		    {
                m_daNgaySua = value;
		    }
		}
		/// <summary>
		/// Rejects Null. CapNhatTrangThai changes the status in the database without updating this
		/// property.
		/// </summary>
		public SqlInt32 iIddmTrangThai
		{
		    get
		    {
		        return m_iIddmTrangThai;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("iIddmTrangThai", "iIddmTrangThai can't be NULL");
				}
                m_iIddmTrangThai = value;
		    }
		}
		/// <summary>
		/// Rejects Null; sent to the procedures as Bit.
		/// </summary>
		public SqlBoolean bTonTai
		{
		    get
		    {
		        return m_bTonTai;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("bTonTai", "bTonTai can't be NULL");
				}
                m_bTonTai = value;
		    }
		}
		/// <summary>
		/// Rejects Null; SelectOne reads the matching iddmLoaiDonHang column without a DBNull
		/// check.
		/// </summary>
		public SqlInt32 iIddmLoaiDonHang
		{
		    get
		    {
		        return m_iIddmLoaiDonHang;
		    }
		    set
		    {
                if (value.IsNull)
                {
					throw new ArgumentOutOfRangeException("iIddmLoaiDonHang", "iIddmLoaiDonHang can't be NULL");
				}
                m_iIddmLoaiDonHang = value;
		    }
		}
		/// <summary>
		/// Accepts Null, matching the DBNull-tolerant read of ID_LoaiTaiSan in SelectOne.
		/// </summary>
		public SqlInt32 iID_LoaiTaiSan
		{
		    get
		    {
		        return m_iID_LoaiTaiSan;
		    }
		    set
		    {
                m_iID_LoaiTaiSan = value;
		    }
		}
    #endregion
    #endregion
    }
}
