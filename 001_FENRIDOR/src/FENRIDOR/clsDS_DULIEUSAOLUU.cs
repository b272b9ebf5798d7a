/*
 * Maps one row of the DS_DULIEUSAOLUU table to fields and moves it to and from SQL Server through
 * stored procedures named spDS_DULIEUSAOLUU_*. A caller sets the properties first, then calls
 * Insert, Update, Delete or SelectOne, which read those fields as procedure parameters; SelectOne
 * also writes the first returned row back into the same fields. Every method uses the connection,
 * the connection provider and the error-code field inherited from clsDBInteractionSYSDB. Each
 * method opens and closes the connection itself only when the base marks it as locally created,
 * and otherwise joins the provider's pending transaction. A nonzero @i_errorcode returned by any
 * procedure becomes an exception.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR {
	/// <summary>
	/// Field values persist between calls, so the same instance can be loaded by SelectOne, edited
	/// through the properties and saved with Update.
	/// </summary>
	public class clsDS_DULIEUSAOLUU : clsDBInteractionSYSDB {
		/// <summary>
		/// All eight fields start as SqlString.Null or SqlByte.Null, because a default SqlString or
		/// SqlByte has IsNull true; an unset field is sent to the procedure as NULL.
		/// </summary>
		private SqlString m_sNgaySaoLuu;
		private SqlString m_sTenFileLuu;
		private SqlString m_sGhiChu;
		private SqlString m_sViTriLuu;
		private SqlString m_sTenDangNhap_Luu;
		/// <summary>
		/// Key field: it is the only input to Delete and SelectOne, and its property setter rejects
		/// SqlString.Null.
		/// </summary>
		private SqlString m_sMaDuLieuLuu;
		private SqlString m_sTenBSLSaoLuu;
		private SqlByte m_byKieuSaoLuu;

		public clsDS_DULIEUSAOLUU() {
		}


		/// <summary>
		/// Sends every field to spDS_DULIEUSAOLUU_Insert and returns true only when the procedure
		/// reports error code 0; in every other case it throws.
		/// </summary>
		public override bool Insert() {
			SqlCommand scmCmdToExecute = new SqlCommand();
			scmCmdToExecute.CommandText = "spDS_DULIEUSAOLUU_Insert";
			scmCmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
			scmCmdToExecute.Connection = m_scoMainConnection;
			try {
				// The ten-argument SqlParameter constructor takes name, type, size, direction,
				// nullability, precision, scale, source column, row version and value; only name,
				// type, size, direction and value matter for a stored-procedure call.
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_MA_DULIEU_SAOLUU", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaDuLieuLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_TENDANGNHAP_LUU", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap_Luu));
				// TinyInt holds 0 to 255, the same range as the SqlByte field.
				scmCmdToExecute.Parameters.Add(new SqlParameter("@by_KIEU_SAOLUU", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byKieuSaoLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_TENBSL_SAOLUU", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenBSLSaoLuu));
				// These four columns are sent as Char of size 10, unlike the NVarChar parameters
				// above, so the size limits what each value can carry.
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_TENFILE_LUU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenFileLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_NGAY_SAOLUU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNgaySaoLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_VITRI_LUU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sViTriLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_GHICHU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sGhiChu));
				// The output parameter is seeded with the current m_iErrorCode, but only the value
				// the procedure writes back is read afterwards.
				scmCmdToExecute.Parameters.Add(new SqlParameter("@i_errorcode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				// A local connection is opened here and closed in finally; a shared connection is
				// left as the provider holds it and only gets the pending transaction attached, so
				// the insert commits or rolls back with the caller's other work.
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Open();
				} else {
					if(m_cpMainConnectionProvider.bIsTransactionPending) {
						scmCmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				scmCmdToExecute.ExecuteNonQuery();
				// Output parameters are filled only after ExecuteNonQuery completes, so this read
				// must follow it.
				m_iErrorCode = (SqlInt32)scmCmdToExecute.Parameters["@i_errorcode"].Value;
				if((m_iErrorCode != 0)) {
					// This exception is caught by the catch below and becomes the InnerException,
					// so callers see the method-name message outside and the SQL error code
					// inside.
					throw new System.Exception("l   Save Fail.[Sql Error] " + m_iErrorCode);
				}
				return true;
			}catch(System.Exception ex) {
				throw new System.Exception("l  .Insert", ex);
			}finally {
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Close();
				}
				scmCmdToExecute.Dispose();
			}
		}

		/// <summary>
		/// Same flow as Insert, sending every field to spDS_DULIEUSAOLUU_Update; the row to change
		/// is picked by the key field.
		/// </summary>
		public override bool Update() {
			SqlCommand scmCmdToExecute = new SqlCommand();
			scmCmdToExecute.CommandText = "spDS_DULIEUSAOLUU_Update";
			scmCmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
			scmCmdToExecute.Connection = m_scoMainConnection;
			try {
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_MA_DULIEU_SAOLUU", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaDuLieuLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_TENDANGNHAP_LUU", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap_Luu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@by_KIEU_SAOLUU", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byKieuSaoLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_TENBSL_SAOLUU", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenBSLSaoLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_TENFILE_LUU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenFileLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_NGAY_SAOLUU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNgaySaoLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_VITRI_LUU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sViTriLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_GHICHU", SqlDbType.Char, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sGhiChu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@i_errorcode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Open();
				} else {
					if(m_cpMainConnectionProvider.bIsTransactionPending) {
						scmCmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				scmCmdToExecute.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)scmCmdToExecute.Parameters["@i_errorcode"].Value;
				if((m_iErrorCode != 0)) {
					throw new System.Exception("l   Save error.[Sql Error] " + m_iErrorCode);
				}
				return true;
			}catch(System.Exception ex) {
				throw new System.Exception("l  .Update", ex);
			}finally {
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Close();
				}
				scmCmdToExecute.Dispose();
			}
		}

		/// <summary>
		/// Deletes by key only; the other fields are neither sent nor cleared, so the instance
		/// still holds the deleted row's values afterwards.
		/// </summary>
		public override bool Delete() {
			SqlCommand scmCmdToExecute = new SqlCommand();
			scmCmdToExecute.CommandText = "spDS_DULIEUSAOLUU_Delete";
			scmCmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
			scmCmdToExecute.Connection = m_scoMainConnection;
			try {
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_MA_DULIEU_SAOLUU", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaDuLieuLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@i_errorcode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Open();
				} else {
					if(m_cpMainConnectionProvider.bIsTransactionPending) {
						scmCmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				scmCmdToExecute.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)scmCmdToExecute.Parameters["@i_errorcode"].Value;
				if((m_iErrorCode != 0)) {
					throw new System.Exception("l  Delete error [Sql Error]" + m_iErrorCode);
				}
				return true;
			}catch(System.Exception ex) {
				throw new System.Exception("l  .Delete", ex);
			}finally {
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Close();
				}
				scmCmdToExecute.Dispose();
			}
		}

		/// <summary>
		/// Returns the rows from spDS_DULIEUSAOLUU_SelectOne and also copies the first row into
		/// this instance's fields.
		/// </summary>
		public override DataTable SelectOne() {
			SqlCommand scmCmdToExecute = new SqlCommand();
			scmCmdToExecute.CommandText = "spDS_DULIEUSAOLUU_SelectOne";
			scmCmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable dtToReturn = new DataTable("T_DS_DULIEUSAOLUU");
			// The adapter uses the command as its SelectCommand, so parameters added to the
			// command later are still sent when Fill runs.
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCmdToExecute);
			scmCmdToExecute.Connection = m_scoMainConnection;
			try {
				scmCmdToExecute.Parameters.Add(new SqlParameter("@s_MA_DULIEU_SAOLUU", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaDuLieuLuu));
				scmCmdToExecute.Parameters.Add(new SqlParameter("@i_errorcode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Open();
				} else {
					if(m_cpMainConnectionProvider.bIsTransactionPending) {
						scmCmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill opens and closes a connection that is not open on its own; when the base
				// does not treat the connection as local, this depends on the connection state the
				// provider left.
				sdaAdapter.Fill(dtToReturn);
				// Fill reads the result set to its end, and only then is the output parameter
				// available.
				m_iErrorCode = (SqlInt32)scmCmdToExecute.Parameters["@i_errorcode"].Value;
				if((m_iErrorCode != 0)) {
					throw new System.Exception("l Select error [Sql Error]" + m_iErrorCode);
				}
				// With zero rows the fields keep their earlier values and an empty table is
				// returned; with several rows only row 0 is copied.
				if((dtToReturn.Rows.Count > 0)) {
					// The key column is cast without a DBNull check, in line with the key setter's
					// rule that the key is never null.
					m_sMaDuLieuLuu = (string)dtToReturn.Rows[0]["s_MA_DULIEU_SAOLUU"];
					// Each nullable column maps DBNull to the SqlTypes Null value and otherwise
					// casts directly, so the column types must be string and, for by_KIEU_SAOLUU,
					// byte, or the cast throws and the call is wrapped as a Select error.
					m_sTenDangNhap_Luu = ((dtToReturn.Rows[0]["s_TENDANGNHAP_LUU"] == System.DBNull.Value) ? SqlString.Null : (string)dtToReturn.Rows[0]["s_TENDANGNHAP_LUU"]);
					m_byKieuSaoLuu = ((dtToReturn.Rows[0]["by_KIEU_SAOLUU"] == System.DBNull.Value) ? SqlByte.Null : (byte)dtToReturn.Rows[0]["by_KIEU_SAOLUU"]);
					m_sTenBSLSaoLuu = ((dtToReturn.Rows[0]["s_TENBSL_SAOLUU"] == System.DBNull.Value) ? SqlString.Null : (string)dtToReturn.Rows[0]["s_TENBSL_SAOLUU"]);
					m_sTenFileLuu = ((dtToReturn.Rows[0]["s_TENFILE_LUU"] == System.DBNull.Value) ? SqlString.Null : (string)dtToReturn.Rows[0]["s_TENFILE_LUU"]);
					m_sNgaySaoLuu = ((dtToReturn.Rows[0]["s_NGAY_SAOLUU"] == System.DBNull.Value) ? SqlString.Null : (string)dtToReturn.Rows[0]["s_NGAY_SAOLUU"]);
					m_sViTriLuu = ((dtToReturn.Rows[0]["s_VITRI_LUU"] == System.DBNull.Value) ? SqlString.Null : (string)dtToReturn.Rows[0]["s_VITRI_LUU"]);
					m_sGhiChu = ((dtToReturn.Rows[0]["s_GHICHU"] == System.DBNull.Value) ? SqlString.Null : (string)dtToReturn.Rows[0]["s_GHICHU"]);
				}
				return dtToReturn;
			}catch(System.Exception ex) {
				throw new System.Exception("l  .Select", ex);
			}finally {
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Close();
				}
				scmCmdToExecute.Dispose();
				sdaAdapter.Dispose();
			}
		}

		/// <summary>
		/// Returns every row from spDS_DULIEUSAOLUU_SelectAll and, unlike SelectOne, leaves the
		/// instance fields untouched.
		/// </summary>
		public override DataTable SelectAll() {
			SqlCommand scmCmdToExecute = new SqlCommand();
			scmCmdToExecute.CommandText = "spDS_DULIEUSAOLUU_SelectAll";
			scmCmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable dtToReturn = new DataTable("T_DS_DULIEUSAOLUU");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCmdToExecute);
			scmCmdToExecute.Connection = m_scoMainConnection;
			try {
				scmCmdToExecute.Parameters.Add(new SqlParameter("@i_errorcode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Open();
				} else {
					if(m_cpMainConnectionProvider.bIsTransactionPending) {
						scmCmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sdaAdapter.Fill(dtToReturn);
				m_iErrorCode = (SqlInt32)scmCmdToExecute.Parameters["@i_errorcode"].Value;
				if((m_iErrorCode != 0)) {
					throw new System.Exception("l Select all error [Sql Error]" + m_iErrorCode);
				}
				return dtToReturn;
			}catch(System.Exception ex) {
				throw new System.Exception("l  .SelectAll", ex);
			}finally {
				if(m_bMainConnectionIsCreatedLocal) {
					m_scoMainConnection.Close();
				}
				scmCmdToExecute.Dispose();
				sdaAdapter.Dispose();
			}
		}

		public SqlString sMaDuLieuLuu {
			get {
				return m_sMaDuLieuLuu;
			}
			// Only this setter validates: assigning SqlString.Null throws
			// ArgumentOutOfRangeException, while assigning an empty string is accepted.
			set {
				if(value.IsNull) {
					throw new System.ArgumentOutOfRangeException("sMaDuLieuLuu", "sMaDuLieuLuu can't NULL, Error[QUASANIX17061900]");
				}
				m_sMaDuLieuLuu = value;
			}
		}
		/// <summary>
		/// The remaining properties pass values through unchecked; assigning Null makes Insert and
		/// Update send NULL for that column.
		/// </summary>
		public SqlString sTenDangNhap_Luu {
			get {
				return m_sTenDangNhap_Luu;
			}
			set {
				m_sTenDangNhap_Luu = value;
			}
		}
		public SqlByte byKieuSaoLuu {
			get {
				return m_byKieuSaoLuu;
			}
			set {
				m_byKieuSaoLuu = value;
			}
		}
		public SqlString sTenBSLSaoLuu {
			get {
				return m_sTenBSLSaoLuu;
			}
			set {
				m_sTenBSLSaoLuu = value;
			}
		}
		public SqlString sTenFileLuu {
			get {
				return m_sTenFileLuu;
			}
			set {
				m_sTenFileLuu = value;
			}
		}
		public SqlString sNgaySaoLuu {
			get {
				return m_sNgaySaoLuu;
			}
			set {
				m_sNgaySaoLuu = value;
			}
		}
		public SqlString sViTriLuu {
			get {
				return m_sViTriLuu;
			}
			set {
				m_sViTriLuu = value;
			}
		}
		public SqlString sGhiChu {
			get {
				return m_sGhiChu;
			}
			set {
				m_sGhiChu = value;
			}
		}
	}
}
