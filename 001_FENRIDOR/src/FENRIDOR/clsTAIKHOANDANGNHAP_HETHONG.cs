/*
 * Holds the columns of one table row in nullable SqlTypes fields and moves them to and from SQL
 * Server through stored procedures. The write methods copy fields into typed parameters and run a
 * procedure with ExecuteNonQuery. The read methods fill a DataTable or DataSet through a
 * SqlDataAdapter, and the two single-row reads also copy the first row back into the fields. Every
 * method uses the inherited connection state in the same way: it opens the connection only when it
 * was created locally, otherwise it joins the provider's pending transaction, and afterwards it
 * reads the @iErrCode output into m_iErrorCode. The caller must set the key field before calling:
 * SelectOne and Delete send only m_sTenDangNhap, and SelectOneWIDLogic sends only m_iID.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data;
namespace FENRIDOR
{
	/// <summary>
	/// Each database method builds and disposes its own SqlCommand, so an instance keeps no command
	/// state between calls. Only the fields and the inherited m_iErrorCode carry over, and
	/// m_iErrorCode is overwritten by each call that completes its procedure.
	/// </summary>
	public class clsTAIKHOANDANGNHAP_HETHONG : clsDBInteractionSYSDB
	{
		/// <summary>
		/// No field is initialised, so on a new instance every field holds the default of its
		/// SqlTypes struct, which is the Null value. Passed as a parameter value, a Null field goes
		/// to the procedure as a database NULL.
		/// </summary>
		private SqlBoolean m_bTinhTrangTonTai;

		private SqlInt32 m_iID;

		private SqlString m_sDienThoai;

		private SqlString m_sEmail;

		private SqlString m_sMaNhanVien;

		private SqlString m_sM;

		private SqlString m_sGhiChu;

		private SqlString m_sMaBoPhan;

		private SqlString m_sTenDayDu;

		private SqlString m_sMaChucVu;

		private SqlString m_sTenDangNhap;

		private SqlString m_sMatKhau;

		private SqlDateTime m_daNgay_ThayDoiMatKhau;

		private SqlDateTime m_daNgaySinh;

		private SqlDateTime m_daNgayTaoAccount;

		private SqlByte m_bySoLan_NhapSai_MatKhau;

		private SqlByte m_byLoai;

		private SqlByte m_byLoaiQuyen_KhachHang;

		private SqlByte m_byGioiTinh;

		/// <summary>
		/// This is the one string property whose setter refuses Null. Once set through the
		/// property, the field cannot be cleared back to Null that way. SelectOne and
		/// SelectOneWIDLogic still assign m_sTenDangNhap directly.
		/// </summary>
		public SqlString sTenDangNhap
		{
			get
			{
				return m_sTenDangNhap;
			}
			set
			{
				// The thrown exception has an empty parameter name and an empty message, so a
				// caller cannot tell from it which property failed.
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException(string.Empty, string.Empty);
				}
				m_sTenDangNhap = value;
			}
		}

		public SqlString sMatKhau
		{
			get
			{
				return m_sMatKhau;
			}
			set
			{
				m_sMatKhau = value;
			}
		}

		public SqlString sTenDayDu
		{
			get
			{
				return m_sTenDayDu;
			}
			set
			{
				m_sTenDayDu = value;
			}
		}

		public SqlByte byLoaiQuyen_KhachHang
		{
			get
			{
				return m_byLoaiQuyen_KhachHang;
			}
			set
			{
				m_byLoaiQuyen_KhachHang = value;
			}
		}

		public SqlString sMaBoPhan
		{
			get
			{
				return m_sMaBoPhan;
			}
			set
			{
				m_sMaBoPhan = value;
			}
		}

		public SqlString sMaChucVu
		{
			get
			{
				return m_sMaChucVu;
			}
			set
			{
				m_sMaChucVu = value;
			}
		}

		public SqlDateTime daNgaySinh
		{
			get
			{
				return m_daNgaySinh;
			}
			set
			{
				m_daNgaySinh = value;
			}
		}

		public SqlByte byGioiTinh
		{
			get
			{
				return m_byGioiTinh;
			}
			set
			{
				m_byGioiTinh = value;
			}
		}

		public SqlString sEmail
		{
			get
			{
				return m_sEmail;
			}
			set
			{
				m_sEmail = value;
			}
		}

		public SqlString sDienThoai
		{
			get
			{
				return m_sDienThoai;
			}
			set
			{
				m_sDienThoai = value;
			}
		}

		public SqlString sMaNhanVien
		{
			get
			{
				return m_sMaNhanVien;
			}
			set
			{
				m_sMaNhanVien = value;
			}
		}

		public SqlString sGhiChu
		{
			get
			{
				return m_sGhiChu;
			}
			set
			{
				m_sGhiChu = value;
			}
		}

		public SqlDateTime daNgayTaoAccount
		{
			get
			{
				return m_daNgayTaoAccount;
			}
			set
			{
				m_daNgayTaoAccount = value;
			}
		}

		public SqlBoolean bTinhTrangTonTai
		{
			get
			{
				return m_bTinhTrangTonTai;
			}
			set
			{
				m_bTinhTrangTonTai = value;
			}
		}

		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				// Only a null id throws. Insert and the two single-row selects write m_iID
				// directly, so they can store values that this setter never sees.
				if (value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException(string.Empty, string.Empty);
				}
				m_iID = value;
			}
		}

		public SqlString sM
		{
			get
			{
				return m_sM;
			}
			set
			{
				m_sM = value;
			}
		}

		public SqlByte byLoai
		{
			get
			{
				return m_byLoai;
			}
			set
			{
				m_byLoai = value;
			}
		}

		public SqlDateTime daNgay_ThayDoiMatKhau
		{
			get
			{
				return m_daNgay_ThayDoiMatKhau;
			}
			set
			{
				m_daNgay_ThayDoiMatKhau = value;
			}
		}

		public SqlByte bySoLan_NhapSai_MatKhau
		{
			get
			{
				return m_bySoLan_NhapSai_MatKhau;
			}
			set
			{
				m_bySoLan_NhapSai_MatKhau = value;
			}
		}

		/// <summary>
		/// The constructor sets nothing itself. Connection setup comes only from the base class,
		/// and every field starts as Null until it is assigned.
		/// </summary>
		public clsTAIKHOANDANGNHAP_HETHONG()
		{
		}

		/// <summary>
		/// Sends the same eighteen input fields as Update, in the same order, but to a different
		/// procedure. It returns true when the procedure reports code 0. Every failure becomes an
		/// exception, so the method never returns false.
		/// </summary>
		public bool UpdateAll()
		{
			// The command is created without a connection. The connection is attached on the next
			// lines so the command picks up the shared m_scoMainConnection.
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_UpdateAll";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = m_scoMainConnection;
			bool flag;
			try
			{
				// The SqlParameter arguments are, in order: name, type, size, direction,
				// isNullable false, precision, scale, an empty source column,
				// DataRowVersion.Proposed, and the field value. The last four matter only to
				// adapter updates, so here only the type, size and value take effect.
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter("@sMatKhau", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMatKhau));
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDayDu));
				// TinyInt takes values 0 to 255, matching SqlByte's range, so any non-Null SqlByte
				// fits. Precision 3 is the digit count of 255.
				sqlCommand.Parameters.Add(new SqlParameter("@byLoaiQuyen_KhachHang", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoaiQuyen_KhachHang));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaBoPhan", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaBoPhan));
				// Size 2 makes this the narrowest parameter. For NVarChar, Size bounds how many
				// characters are transmitted, so a code longer than two characters does not reach
				// the procedure whole.
				sqlCommand.Parameters.Add(new SqlParameter("@sMaChucVu", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaChucVu));
				// SmallDateTime covers 1900-01-01 to 2079-06-06 at minute precision, while
				// SqlDateTime allows dates back to 1753. A birth date in 1850 therefore passes the
				// field but is out of range for this parameter.
				sqlCommand.Parameters.Add(new SqlParameter("@daNgaySinh", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgaySinh));
				sqlCommand.Parameters.Add(new SqlParameter("@byGioiTinh", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byGioiTinh));
				sqlCommand.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sEmail));
				sqlCommand.Parameters.Add(new SqlParameter("@sDienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sDienThoai));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaNhanVien));
				sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sGhiChu));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgayTaoAccount", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgayTaoAccount));
				// Bit maps SqlBoolean true to 1 and false to 0. A Null field is sent as NULL, not
				// as false.
				sqlCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bTinhTrangTonTai));
				sqlCommand.Parameters.Add(new SqlParameter("@sM", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sM));
				sqlCommand.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoai));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgay_ThayDoiMatKhau", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgay_ThayDoiMatKhau));
				sqlCommand.Parameters.Add(new SqlParameter("@bySoLan_NhapSai_MatKhau", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_bySoLan_NhapSai_MatKhau));
				// This output parameter is the procedure's only failure channel. The initial value
				// taken from m_iErrorCode is ignored because the direction is Output.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				// When the base class created the connection itself, this method owns its
				// lifetime: it opens it here and closes it in finally. A connection supplied by a
				// provider is expected to be open already and is left open.
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// With a provider's local transaction pending on the shared connection,
					// SqlCommand refuses to execute unless its Transaction property is set. This
					// assignment is what lets the call run inside that transaction. With no
					// pending transaction, the command runs on its own.
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// The rows-affected count is discarded. Success depends only on @iErrCode, so an
				// update that matches no row still counts as success if the procedure reports 0.
				sqlCommand.ExecuteNonQuery();
				// The output value is readable only after the command has finished. It is stored
				// in the inherited field, so callers can inspect it after the call.
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				// The comparison yields a SqlBoolean. If the returned code is Null, the result is
				// Null, IsTrue is false, and the method treats the call as successful. A code of 5
				// throws an exception whose message ends in 5.
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("UpdateAll returns error code: " + this.m_iErrorCode);
				}
				flag = true;
			}
			catch (System.Exception innerException)
			{
				// This handler also catches the nonzero-code exception thrown just above. The
				// caller therefore always receives this outer message, and the procedure's code or
				// the database error is in InnerException.
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.UpdateAll", innerException);
			}
			finally
			{
				// Closing runs on success and on failure alike, so a locally created connection
				// never stays open after the call. A provider's connection is not touched.
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				// Parameters reference only copied struct values. Disposing the command here
				// releases nothing the caller could still use.
				sqlCommand.Dispose();
			}
			// The assignment to the flag is reached only on the success path. Any other path
			// leaves through the rethrow in catch, which is why the local can be returned here
			// without a default.
			return flag;
		}

		public DataTable Select_FullThongTin()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_USER_SELECT_FullThongTinNhanVien";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// The table is named "Table". Fill adds columns from the result set's schema, so the
			// column set depends entirely on the procedure.
			DataTable result = new DataTable("Table");
			// The adapter is built from the command before its connection is assigned. It reads
			// the command's connection when Fill runs, so the order is harmless.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result2;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Because the connection was opened explicitly above, Fill leaves it open
				// afterward, and the finally block closes it. Fill(DataTable) keeps only the first
				// result set the procedure returns.
				sqlDataAdapter.Fill(result);
				// @iErrCode is read after Fill because an output parameter is populated only once
				// the data reader has been closed, which Fill does before returning.
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Select_FullThongTin returns error code: " + this.m_iErrorCode);
				}
				result2 = result;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.Select_FullThongTin", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				// The adapter is disposed together with the command. The filled DataTable is
				// independent of both and stays usable.
				sqlDataAdapter.Dispose();
			}
			return result2;
		}

		/// <summary>
		/// Returns a DataSet rather than a table, so every result set the procedure returns is
		/// kept. The error-code handling is the same as for the other reads.
		/// </summary>
		public DataSet Select_DanhSachTaiKhoan_Include_ThongTinNS()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_Select_DanhSachTaiKhoan_Include_ThongTinNS";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// The DataSet name only labels the set. Fill names the tables it creates Table,
			// Table1, Table2 and so on, one per result set, in the order the procedure returns
			// them.
			DataSet result = new DataSet("Table");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataSet result2;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Filling the DataSet creates one DataTable per result set. A procedure that
				// returns no result set leaves the DataSet empty without raising an error.
				sqlDataAdapter.Fill(result);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Select_DanhSachTaiKhoan_Include_ThongTinNS returns error code: " + this.m_iErrorCode);
				}
				result2 = result;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.Select_DanhSachTaiKhoan_Include_ThongTinNS", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result2;
		}

		/// <summary>
		/// Sends only three fields: m_sTenDangNhap, m_sMaNhanVien and m_sTenDayDu. Any of them
		/// still Null reaches the procedure as NULL. The other fields are not sent.
		/// </summary>
		public bool Update_MaNhanVien()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_USER_UPDATE_MaNhanVien";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = m_scoMainConnection;
			bool flag;
			try
			{
				// Same parameter sizes as in Update: 50 characters for each of the three strings.
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaNhanVien));
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDayDu));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Update_MaNhanVien returns error code: " + this.m_iErrorCode);
				}
				flag = true;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.Update_MaNhanVien", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return flag;
		}

		public override bool Insert()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_Insert";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = m_scoMainConnection;
			bool flag;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter("@sMatKhau", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMatKhau));
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDayDu));
				sqlCommand.Parameters.Add(new SqlParameter("@byLoaiQuyen_KhachHang", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoaiQuyen_KhachHang));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaBoPhan", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaBoPhan));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaChucVu", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaChucVu));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgaySinh", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgaySinh));
				sqlCommand.Parameters.Add(new SqlParameter("@byGioiTinh", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byGioiTinh));
				sqlCommand.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sEmail));
				sqlCommand.Parameters.Add(new SqlParameter("@sDienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sDienThoai));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaNhanVien));
				sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sGhiChu));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgayTaoAccount", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgayTaoAccount));
				sqlCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bTinhTrangTonTai));
				sqlCommand.Parameters.Add(new SqlParameter("@sM", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sM));
				sqlCommand.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoai));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgay_ThayDoiMatKhau", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgay_ThayDoiMatKhau));
				sqlCommand.Parameters.Add(new SqlParameter("@bySoLan_NhapSai_MatKhau", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_bySoLan_NhapSai_MatKhau));
				// This is the only output parameter besides @iErrCode. The m_iID value passed in
				// is ignored because the direction is Output.
				sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iID));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				// The id is stored before the error code is checked. If the procedure fills @iID
				// and also reports a nonzero code, m_iID already holds the returned value when the
				// exception is thrown.
				this.m_iID = (SqlInt32)sqlCommand.Parameters["@iID"].Value;
				// The error code is read from the same executed command as the id, so both values
				// come from this one call.
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Error in Insert: " + this.m_iErrorCode);
				}
				flag = true;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.Insert", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return flag;
		}

		/// <summary>
		/// Sends all eighteen input fields, the same set Insert sends, but not m_iID. The procedure
		/// therefore has only the sent columns, including m_sTenDangNhap, to pick the row it
		/// changes. Like UpdateAll, it succeeds on code 0 no matter how many rows change.
		/// </summary>
		public override bool Update()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_Update";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = m_scoMainConnection;
			bool flag;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter("@sMatKhau", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMatKhau));
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDayDu));
				sqlCommand.Parameters.Add(new SqlParameter("@byLoaiQuyen_KhachHang", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoaiQuyen_KhachHang));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaBoPhan", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaBoPhan));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaChucVu", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaChucVu));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgaySinh", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgaySinh));
				sqlCommand.Parameters.Add(new SqlParameter("@byGioiTinh", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byGioiTinh));
				sqlCommand.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sEmail));
				sqlCommand.Parameters.Add(new SqlParameter("@sDienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sDienThoai));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaNhanVien));
				sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sGhiChu));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgayTaoAccount", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgayTaoAccount));
				sqlCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bTinhTrangTonTai));
				sqlCommand.Parameters.Add(new SqlParameter("@sM", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sM));
				sqlCommand.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoai));
				sqlCommand.Parameters.Add(new SqlParameter("@daNgay_ThayDoiMatKhau", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgay_ThayDoiMatKhau));
				sqlCommand.Parameters.Add(new SqlParameter("@bySoLan_NhapSai_MatKhau", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_bySoLan_NhapSai_MatKhau));
				// Here @iErrCode is the only output. Any column values the procedure changes are
				// not read back into the fields, so reload with SelectOne to see them.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Error in Update: " + this.m_iErrorCode);
				}
				flag = true;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.Update", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return flag;
		}

		/// <summary>
		/// Sends m_sTenDangNhap alone. A Null value is sent as NULL, and whether that deletes
		/// anything is decided by the procedure. The in-memory fields keep their values after a
		/// successful delete.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_Delete";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = m_scoMainConnection;
			bool flag;
			try
			{
				// 50 characters, the same size this value is given in Insert and Update.
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Delete returns error code: " + this.m_iErrorCode);
				}
				flag = true;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.Delete", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return flag;
		}

		/// <summary>
		/// Looks a row up by m_sTenDangNhap. The first returned row overwrites every field, and the
		/// whole table is returned as well. With zero rows the fields keep their previous values,
		/// the empty table is returned, and no exception is raised.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_SelectOne";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable result = new DataTable("Table");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result2;
			try
			{
				// This is the only input. The other fields are ignored by the lookup but are
				// replaced when a row comes back.
				sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// The table's columns come from the procedure. The copy below needs columns named
				// exactly like the fields without their m_ prefix, and any missing column throws.
				sqlDataAdapter.Fill(result);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Error in SelectOne: " + this.m_iErrorCode);
				}
				// Only row 0 is copied. If the procedure returns three rows, the fields take the
				// first one and the other two stay only in the returned table.
				if (result.Rows.Count > 0)
				{
					// This column is cast without a DBNull check, unlike most below. A NULL here
					// raises an invalid-cast error, which the catch block wraps like any other
					// failure.
					this.m_sTenDangNhap = (SqlString)((string)result.Rows[0]["sTenDangNhap"]);
					this.m_sMatKhau = ((result.Rows[0]["sMatKhau"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMatKhau"])));
					this.m_sTenDayDu = ((result.Rows[0]["sTenDayDu"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sTenDayDu"])));
					this.m_byLoaiQuyen_KhachHang = ((result.Rows[0]["byLoaiQuyen_KhachHang"] == System.DBNull.Value) ? SqlByte.Null : ((SqlByte)((byte)result.Rows[0]["byLoaiQuyen_KhachHang"])));
					this.m_sMaBoPhan = ((result.Rows[0]["sMaBoPhan"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMaBoPhan"])));
					this.m_sMaChucVu = ((result.Rows[0]["sMaChucVu"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMaChucVu"])));
					this.m_daNgaySinh = ((result.Rows[0]["daNgaySinh"] == System.DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((System.DateTime)result.Rows[0]["daNgaySinh"])));
					this.m_byGioiTinh = ((result.Rows[0]["byGioiTinh"] == System.DBNull.Value) ? SqlByte.Null : ((SqlByte)((byte)result.Rows[0]["byGioiTinh"])));
					this.m_sEmail = ((result.Rows[0]["sEmail"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sEmail"])));
					this.m_sDienThoai = ((result.Rows[0]["sDienThoai"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sDienThoai"])));
					this.m_sMaNhanVien = ((result.Rows[0]["sMaNhanVien"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMaNhanVien"])));
					this.m_sGhiChu = ((result.Rows[0]["sGhiChu"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sGhiChu"])));
					this.m_daNgayTaoAccount = ((result.Rows[0]["daNgayTaoAccount"] == System.DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((System.DateTime)result.Rows[0]["daNgayTaoAccount"])));
					this.m_bTinhTrangTonTai = ((result.Rows[0]["bTinhTrangTonTai"] == System.DBNull.Value) ? SqlBoolean.Null : ((SqlBoolean)((bool)result.Rows[0]["bTinhTrangTonTai"])));
					// The id is assigned directly to the field, so the Null check in the iID
					// setter is not involved. Like the login field, it is cast without a DBNull
					// guard.
					this.m_iID = (SqlInt32)((int)result.Rows[0]["iID"]);
					this.m_sM = ((result.Rows[0]["sM"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sM"])));
					this.m_byLoai = ((result.Rows[0]["byLoai"] == System.DBNull.Value) ? SqlByte.Null : ((SqlByte)((byte)result.Rows[0]["byLoai"])));
					this.m_daNgay_ThayDoiMatKhau = ((result.Rows[0]["daNgay_ThayDoiMatKhau"] == System.DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((System.DateTime)result.Rows[0]["daNgay_ThayDoiMatKhau"])));
					// The last field is also read without a DBNull guard. A NULL counter aborts
					// the copy partway: fields assigned earlier keep their new values, and the
					// remaining ones keep their old values.
					this.m_bySoLan_NhapSai_MatKhau = (SqlByte)((byte)result.Rows[0]["bySoLan_NhapSai_MatKhau"]);
				}
				// The table is returned even after its first row has been copied into the fields,
				// so callers can use either form.
				result2 = result;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.SelectOne", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result2;
		}

		/// <summary>
		/// Does the same as SelectOne but finds the row by m_iID, and it calls a different
		/// procedure. Set the id first through the property, which refuses Null, or through Insert.
		/// </summary>
		public DataTable SelectOneWIDLogic()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_SelectOneWIDLogic";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable result = new DataTable("Table");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result2;
			try
			{
				// Precision 10 is the digit count of the largest Int, 2147483647. This input
				// parameter carries the key. A Null m_iID, possible on a fresh instance, is sent
				// as NULL.
				sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iID));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlDataAdapter.Fill(result);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Error in SelectOneWIDLogic: " + this.m_iErrorCode);
				}
				// Zero rows leave every field unchanged, including m_iID. A failed lookup is
				// detected only through the returned table's row count.
				if (result.Rows.Count > 0)
				{
					this.m_sTenDangNhap = (SqlString)((string)result.Rows[0]["sTenDangNhap"]);
					this.m_sMatKhau = ((result.Rows[0]["sMatKhau"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMatKhau"])));
					this.m_sTenDayDu = ((result.Rows[0]["sTenDayDu"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sTenDayDu"])));
					this.m_byLoaiQuyen_KhachHang = ((result.Rows[0]["byLoaiQuyen_KhachHang"] == System.DBNull.Value) ? SqlByte.Null : ((SqlByte)((byte)result.Rows[0]["byLoaiQuyen_KhachHang"])));
					this.m_sMaBoPhan = ((result.Rows[0]["sMaBoPhan"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMaBoPhan"])));
					this.m_sMaChucVu = ((result.Rows[0]["sMaChucVu"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMaChucVu"])));
					this.m_daNgaySinh = ((result.Rows[0]["daNgaySinh"] == System.DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((System.DateTime)result.Rows[0]["daNgaySinh"])));
					this.m_byGioiTinh = ((result.Rows[0]["byGioiTinh"] == System.DBNull.Value) ? SqlByte.Null : ((SqlByte)((byte)result.Rows[0]["byGioiTinh"])));
					this.m_sEmail = ((result.Rows[0]["sEmail"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sEmail"])));
					this.m_sDienThoai = ((result.Rows[0]["sDienThoai"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sDienThoai"])));
					this.m_sMaNhanVien = ((result.Rows[0]["sMaNhanVien"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sMaNhanVien"])));
					this.m_sGhiChu = ((result.Rows[0]["sGhiChu"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sGhiChu"])));
					this.m_daNgayTaoAccount = ((result.Rows[0]["daNgayTaoAccount"] == System.DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((System.DateTime)result.Rows[0]["daNgayTaoAccount"])));
					this.m_bTinhTrangTonTai = ((result.Rows[0]["bTinhTrangTonTai"] == System.DBNull.Value) ? SqlBoolean.Null : ((SqlBoolean)((bool)result.Rows[0]["bTinhTrangTonTai"])));
					// The id comes back from the row and overwrites the id used for the lookup. It
					// normally matches, but the stored value is whatever the procedure returned.
					this.m_iID = (SqlInt32)((int)result.Rows[0]["iID"]);
					this.m_sM = ((result.Rows[0]["sM"] == System.DBNull.Value) ? SqlString.Null : ((SqlString)((string)result.Rows[0]["sM"])));
					this.m_byLoai = ((result.Rows[0]["byLoai"] == System.DBNull.Value) ? SqlByte.Null : ((SqlByte)((byte)result.Rows[0]["byLoai"])));
					this.m_daNgay_ThayDoiMatKhau = ((result.Rows[0]["daNgay_ThayDoiMatKhau"] == System.DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((System.DateTime)result.Rows[0]["daNgay_ThayDoiMatKhau"])));
					this.m_bySoLan_NhapSai_MatKhau = (SqlByte)((byte)result.Rows[0]["bySoLan_NhapSai_MatKhau"]);
				}
				result2 = result;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.SelectOneWIDLogic", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result2;
		}

		/// <summary>
		/// Returns every row the procedure selects, with no filter and no input field, and never
		/// touches the instance's fields.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "pr_TAIKHOANDANGNHAP_HETHONG_SelectAll";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable result = new DataTable("Table");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result2;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Only the first result set is kept. The table's size is whatever the procedure
				// returns, and an empty result gives a table with columns but no rows.
				sqlDataAdapter.Fill(result);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrCode"].Value;
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new System.Exception("Error in SelectAll: " + this.m_iErrorCode);
				}
				result2 = result;
			}
			catch (System.Exception innerException)
			{
				throw new System.Exception("Error in DataAccess.clsTAIKHOANDANGNHAP_HETHONG.SelectAll", innerException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			// Reached only if Fill and the error-code check both succeeded. Every other path
			// rethrows from the catch block.
			return result2;
		}
	}
}
