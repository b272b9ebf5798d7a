/*
 * Maps one attachment-file record to stored procedures through ADO.NET. Callers fill the record
 * through validating properties, then call a command method. Each command method builds a
 * stored-procedure SqlCommand, binds the relevant fields plus an integer output error code, runs
 * it and checks that code. A connection created locally is opened and closed around each call,
 * while a provider-owned connection is left as is and the command joins the provider's pending
 * transaction if there is one. Every failure, including a nonzero error code, surfaces as an
 * Exception wrapping the cause, and SelectOne copies the first returned row back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
	/// <summary>
	/// The document code, document type code and file name form the key that Delete and SelectOne
	/// send. Insert and Update send all seven fields, and the two methods with the _w suffix send
	/// only the two codes.
	/// </summary>
	public class clsTaiLieuDinhKem_Files : clsDBInteractionSYSDB
	{
		/// <summary>
		/// Each backing field starts as the default SqlString or SqlDateTime, which is null.
		/// Reading a property before it has been set or loaded therefore yields a null value, not
		/// an empty string.
		/// </summary>
		private SqlString m_sTenThuMuc_ChuyenDoi;
		private SqlString m_sGhiChu;

		private SqlString m_sTenDangNhap_Upload;

		private SqlString m_sMa_TaiLieu;

		private SqlString m_sMa_LoaiTaiLieu;

		private SqlString m_sTenFile;

		private SqlDateTime m_daNgay_Upload;

		/// <summary>
		/// The setter rejects a null SqlString with ArgumentOutOfRangeException, so through this
		/// property the field only ever holds a non-null value. SelectOne writes the field directly
		/// and skips this check.
		/// </summary>
		public SqlString sMa_TaiLieu
		{
			get
			{
				SqlString result = this.m_sMa_TaiLieu;
				return result;
			}
			set
			{
				SqlString sqlString = value;
				bool isNull = sqlString.IsNull;
				if (isNull)
				{
					throw new ArgumentOutOfRangeException(f.br(-1426332152), f.br(-1426332134));
				}
				this.m_sMa_TaiLieu = value;
			}
		}

		public SqlString sMa_LoaiTaiLieu
		{
			get
			{
				SqlString result = this.m_sMa_LoaiTaiLieu;
				return result;
			}
			set
			{
				SqlString sqlString = value;
				bool isNull = sqlString.IsNull;
				if (isNull)
				{
					throw new ArgumentOutOfRangeException(f.br(-1426332102), f.br(-1426331968));
				}
				this.m_sMa_LoaiTaiLieu = value;
			}
		}

		/// <summary>
		/// The file name is the third part of the key that Delete and SelectOne bind, alongside the
		/// two codes. It has the same null rule as the other key properties.
		/// </summary>
		public SqlString sTenFile
		{
			get
			{
				SqlString result = this.m_sTenFile;
				return result;
			}
			set
			{
				SqlString sqlString = value;
				bool isNull = sqlString.IsNull;
				if (isNull)
				{
					throw new ArgumentOutOfRangeException(f.br(-1426331908), f.br(-1426331917));
				}
				this.m_sTenFile = value;
			}
		}

		public SqlString sTenThuMuc_ChuyenDoi
		{
			get
			{
				SqlString result = this.m_sTenThuMuc_ChuyenDoi;
				return result;
			}
			set
			{
				SqlString sqlString = value;
				bool isNull = sqlString.IsNull;
				if (isNull)
				{
					throw new ArgumentOutOfRangeException(f.br(-1426332016), f.br(-1426331973));
				}
				this.m_sTenThuMuc_ChuyenDoi = value;
			}
		}

		/// <summary>
		/// Unlike the other properties, the note accepts null. This matches SelectOne, which turns
		/// a DBNull note column into SqlString.Null, and a null note reaches the procedure as a
		/// database NULL.
		/// </summary>
		public SqlString sGhiChu
		{
			get
			{
				SqlString result = this.m_sGhiChu;
				return result;
			}
			set
			{
				this.m_sGhiChu = value;
			}
		}

		public SqlString sTenDangNhap_Upload
		{
			get
			{
				SqlString result = this.m_sTenDangNhap_Upload;
				return result;
			}
			set
			{
				SqlString sqlString = value;
				bool isNull = sqlString.IsNull;
				if (isNull)
				{
					throw new ArgumentOutOfRangeException(f.br(-1426332308), f.br(-1426332298));
				}
				this.m_sTenDangNhap_Upload = value;
			}
		}

		/// <summary>
		/// This property also rejects null. The value is bound as SmallDateTime, which holds only
		/// minute precision, so seconds do not survive the round trip to the database.
		/// </summary>
		public SqlDateTime daNgay_Upload
		{
			get
			{
				SqlDateTime result = this.m_daNgay_Upload;
				return result;
			}
			set
			{
				SqlDateTime sqlDateTime = value;
				bool isNull = sqlDateTime.IsNull;
				if (isNull)
				{
					throw new ArgumentOutOfRangeException(f.br(-1426332370), f.br(-1426332358));
				}
				this.m_daNgay_Upload = value;
			}
		}

		public clsTaiLieuDinhKem_Files()
		{
		}

		/// <summary>
		/// Sends all seven fields to the insert procedure and returns true on success; any failure
		/// throws, so the result is never false.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = f.br(-1426334273);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				// The NVarChar sizes here are 200, 20, 200, 500, 200 and 50. Update, Delete and
				// the selects repeat the same definitions, so a change to one parameter has to be
				// made in every method that binds it.
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334638), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_TaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334595), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_LoaiTaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334716), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenFile));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334700), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenThuMuc_ChuyenDoi));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408528), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sGhiChu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334664), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap_Upload));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334525), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgay_Upload));
				// In the output direction the field's current value is not sent. Only the value
				// the procedure sets is read back after execution.
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				// When this object created the connection itself, it opens the connection here and
				// closes it in finally. Otherwise the provider owns the connection, which must
				// already be open, since this code neither opens nor closes it.
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// ADO.NET refuses to run a command on a connection with an active local
					// transaction unless the command is given that transaction. This line attaches
					// the provider's current transaction when one is pending.
					bool bIsTransactionPending = this.m_cpMainConnectionProvider.bIsTransactionPending;
					if (bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				// The output value is only available after execution, so this read must stay after
				// ExecuteNonQuery.
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
				// The comparison yields a SqlBoolean, and IsTrue holds only for a non-null,
				// nonzero code. Code 0 passes, code 3 throws with 3 appended to the message, and a
				// null code gives a null SqlBoolean whose IsTrue is false, so it counts as
				// success.
				bool flag2 = (this.m_iErrorCode != 0).IsTrue;
				if (flag2)
				{
					throw new Exception(f.br(-1426334488) + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				// Every exception from the try block is rewrapped here, with the original kept as
				// InnerException. This includes the one thrown for a nonzero code and any
				// SqlException, so callers must look at InnerException to tell them apart.
				throw new Exception(f.br(-1426334535), ex);
			}
			finally
			{
				// The finally block runs on success and on failure, so a locally created
				// connection is closed even when the procedure fails. A provider-owned connection
				// stays open.
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Follows the same flow and binds the same seven parameters as Insert, against the update
		/// procedure and with its own messages. It also returns true or throws.
		/// </summary>
		public override bool Update()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = f.br(-1426334873);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334638), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_TaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334595), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_LoaiTaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334716), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenFile));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334700), SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenThuMuc_ChuyenDoi));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426408528), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sGhiChu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334664), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap_Upload));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334525), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daNgay_Upload));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					bool bIsTransactionPending = this.m_cpMainConnectionProvider.bIsTransactionPending;
					if (bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
				bool flag2 = (this.m_iErrorCode != 0).IsTrue;
				if (flag2)
				{
					throw new Exception(f.br(-1426334950) + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception(f.br(-1426334741), ex);
			}
			finally
			{
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Binds only the three key fields, so the other fields need not be set first. Like Insert,
		/// it returns true or throws.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = f.br(-1426334831);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334638), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_TaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334595), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_LoaiTaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334716), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenFile));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					bool bIsTransactionPending = this.m_cpMainConnectionProvider.bIsTransactionPending;
					if (bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
				bool flag2 = (this.m_iErrorCode != 0).IsTrue;
				if (flag2)
				{
					throw new Exception(f.br(-1426335164) + this.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception ex)
			{
				throw new Exception(f.br(-1426335211), ex);
			}
			finally
			{
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Looks up by the three key fields and returns the filled table. When at least one row
		/// comes back, the first row also overwrites the fields of this object.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = f.br(-1426335037);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// Every table-returning method here names its DataTable the same way.
			DataTable dataTable = new DataTable(f.br(-1426334991));
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334638), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_TaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334595), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_LoaiTaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334716), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenFile));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					bool bIsTransactionPending = this.m_cpMainConnectionProvider.bIsTransactionPending;
					if (bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill reads the whole result before returning, and output parameters are set only
				// once results are consumed. The error-code read below therefore has to come after
				// Fill.
				sqlDataAdapter.Fill(dataTable);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
				bool flag2 = (this.m_iErrorCode != 0).IsTrue;
				if (flag2)
				{
					throw new Exception(f.br(-1426335084) + this.m_iErrorCode);
				}
				// With zero rows, the fields keep their previous values and an empty table is
				// returned without error. With several rows, only the first is copied.
				bool flag4 = dataTable.Rows.Count > 0;
				if (flag4)
				{
					// These assignments write the fields directly and bypass the property null
					// checks. The casts to string throw if a column holds DBNull, and the catch
					// below wraps that exception.
					this.m_sMa_TaiLieu = (string)dataTable.Rows[0][f.br(-1426419811)];
					this.m_sMa_LoaiTaiLieu = (string)dataTable.Rows[0][f.br(-1426419794)];
					this.m_sTenFile = (string)dataTable.Rows[0][f.br(-1426399736)];
					this.m_sTenThuMuc_ChuyenDoi = (string)dataTable.Rows[0][f.br(-1426399714)];
					// Only the note column is checked for DBNull and mapped to SqlString.Null.
					// That is why sGhiChu is the one property that accepts null.
					this.m_sGhiChu = ((dataTable.Rows[0][f.br(-1426398136)] == DBNull.Value) ? SqlString.Null : ((string)dataTable.Rows[0][f.br(-1426398136)]));
					this.m_sTenDangNhap_Upload = (string)dataTable.Rows[0][f.br(-1426393954)];
					// The DateTime is converted implicitly to SqlDateTime, so a DBNull in this
					// column also fails the cast and ends up wrapped by the catch.
					this.m_daNgay_Upload = (DateTime)dataTable.Rows[0][f.br(-1426335392)];
				}
				DataTable dataTable2 = dataTable;
				result = dataTable2;
			}
			catch (Exception ex)
			{
				throw new Exception(f.br(-1426335374), ex);
			}
			finally
			{
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				// The adapter is disposed along with the command. The returned table stays usable,
				// because Fill has already copied the rows into it.
				sqlDataAdapter.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Binds no record fields, only the output error code, and returns every row the procedure
		/// yields. No field of this object changes.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = f.br(-1426335429);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dataTable = new DataTable(f.br(-1426334991));
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					bool bIsTransactionPending = this.m_cpMainConnectionProvider.bIsTransactionPending;
					if (bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlDataAdapter.Fill(dataTable);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
				bool flag2 = (this.m_iErrorCode != 0).IsTrue;
				if (flag2)
				{
					throw new Exception(f.br(-1426335255) + this.m_iErrorCode);
				}
				DataTable dataTable2 = dataTable;
				result = dataTable2;
			}
			catch (Exception ex)
			{
				throw new Exception(f.br(-1426335307), ex);
			}
			finally
			{
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Filters by document code and document type code but not by file name, unlike SelectOne.
		/// The result is only returned and is not copied into the fields.
		/// </summary>
		public DataTable Select_wMaLoaiTaiLieu_And_MaTaiLieu()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = f.br(-1426335618);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dataTable = new DataTable(f.br(-1426334991));
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334638), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_TaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334595), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_LoaiTaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					bool bIsTransactionPending = this.m_cpMainConnectionProvider.bIsTransactionPending;
					if (bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlDataAdapter.Fill(dataTable);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
				bool flag2 = (this.m_iErrorCode != 0).IsTrue;
				if (flag2)
				{
					throw new Exception(f.br(-1426335690) + this.m_iErrorCode);
				}
				DataTable dataTable2 = dataTable;
				result = dataTable2;
			}
			catch (Exception ex)
			{
				throw new Exception(f.br(-1426335580), ex);
			}
			finally
			{
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result;
		}

		/// <summary>
		/// Keys on the two codes without the file name, unlike Delete. It runs through the adapter
		/// and returns whatever result set the procedure produces, which may be an empty table.
		/// </summary>
		public DataTable Delete_wMaLoaiTaiLieu_And_MaTaiLieu()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = f.br(-1426331785);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dataTable = new DataTable(f.br(-1426334991));
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334638), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_TaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426334595), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMa_LoaiTaiLieu));
				sqlCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					bool bIsTransactionPending = this.m_cpMainConnectionProvider.bIsTransactionPending;
					if (bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill takes the place of ExecuteNonQuery here, so the output code is read only
				// after the results are consumed, as in the other table-returning methods.
				sqlDataAdapter.Fill(dataTable);
				this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[f.br(-1426396712)].Value;
				bool flag2 = (this.m_iErrorCode != 0).IsTrue;
				if (flag2)
				{
					throw new Exception(f.br(-1426331697) + this.m_iErrorCode);
				}
				DataTable dataTable2 = dataTable;
				result = dataTable2;
			}
			catch (Exception ex)
			{
				throw new Exception(f.br(-1426331715), ex);
			}
			finally
			{
				bool flag = this.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					this.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result;
		}
	}
}
