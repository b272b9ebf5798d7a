/*
 * Reads and writes rows of DNTT_DotThanhToan through stored procedures in two styles. The DNTT
 * region's methods keep no state: they pass their arguments to clsDB_Helper.ExcuteStore and return
 * its DataTable. Insert, Update, Delete, SelectOne and SelectAll instead work on this instance's
 * private m_ fields, exposed as SqlTypes properties, and on the connection, provider and
 * m_iErrorCode inherited from clsDBInteractionTaiSan. Insert writes the new key into m_iID and
 * SelectOne reloads the fields from the first row, so one instance can be set, inserted, then
 * updated or deleted. Each of these procedures reports failure through an @iErrorCode output that
 * is turned into an exception.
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
	/// A new instance has every SqlTypes field Null, since the default value of a SqlTypes struct
	/// is Null.
	/// </summary>
	public class clsDNTT_DotThanhToan : clsDBInteractionTaiSan
	{
		#region DNTT

		/// <summary>
		/// Both bounds go in as plain DateTime values, so whether the range includes its ends is up
		/// to the procedure.
		/// </summary>
		public DataTable DanhSachDotThanhToan(DateTime tungay, DateTime denngay)
		{
			try
			{
				List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

				p.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
				p.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DotThanhToan_DanhSachDotThanhToan", p);
				return dt;
			}
			catch (Exception ex)
			{
				// The message names the procedure, and the original failure is kept as
				// InnerException for diagnosis.
				throw new Exception(string.Format("pr_DNTT_DotThanhToan_DanhSachDotThanhToan::Error occured."), ex);
			}
		}

		/// <summary>
		/// Reads detail rows for one id through its own procedure rather than SelectOne, so this
		/// instance's fields are left untouched.
		/// </summary>
		public DataTable ChiTiet(int id)
		{
			try
			{
				List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

				p.Add(new SqlParameter { ParameterName = "@id", Value = id });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DotThanhToanCT_ChiTiet", p);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("pr_DNTT_DotThanhToanCT_ChiTiet::Error occured."), ex);
			}
		}

		/// <summary>
		/// Uses the same date window as DanhSachDotThanhToan, narrowed by idNhaCC. The supplier id
		/// is a plain int, so a Null supplier cannot be passed.
		/// </summary>
		public DataTable DNTT_TuNgayDenNgay(DateTime tungay, DateTime denngay, int idNhaCC)
		{
			try
			{
				List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

				p.Add(new SqlParameter { ParameterName = "@tungay", Value = tungay });
				p.Add(new SqlParameter { ParameterName = "@denngay", Value = denngay });
				p.Add(new SqlParameter { ParameterName = "@idNhaCC", Value = idNhaCC });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DeNghiThanhToan_DNTT_TuNgayDenNgay", p);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("pr_DNTT_DeNghiThanhToan_DNTT_TuNgayDenNgay::Error occured."), ex);
			}
		}

		/// <summary>
		/// Changes only the TonTai flag of row id, whereas Update rewrites every column. m_bTonTai
		/// is not changed here, so call SelectOne afterwards if the instance must reflect the new
		/// flag.
		/// </summary>
		public DataTable UpdateTonTai(int id, bool tonTai)
		{
			try
			{
				List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

				p.Add(new SqlParameter { ParameterName = "@id", Value = id });
				p.Add(new SqlParameter { ParameterName = "@tonTai", Value = tonTai });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DotThanhToan_UpdateTonTai", p);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("pr_DNTT_DotThanhToan_UpdateTonTai::Error occured."), ex);
			}
		}

		/// <summary>
		/// Sets only the status of row id. m_iIddmTrangThai on this instance keeps its old value.
		/// </summary>
		public DataTable CapNhatTrangThai(int id, int idTrangThai)
		{
			try
			{
				List<SqlParameter> p = new System.Collections.Generic.List<SqlParameter>();

				p.Add(new SqlParameter { ParameterName = "@id", Value = id });
				p.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DNTT_DotThanhToan_CapNhatTrangThai", p);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("pr_DNTT_DotThanhToan_CapNhatTrangThai::Error occured."), ex);
			}
		}

		#endregion DNTT

		#region Constructor

		public clsDNTT_DotThanhToan() : base()
		{
		}

		#endregion

		#region Insert

		public override Boolean Insert()
		{
			SqlCommand l_cmdCommandSql = new SqlCommand();
			l_cmdCommandSql.CommandText = @"dbo.[pr_DNTT_DotThanhToan_Insert]";
			l_cmdCommandSql.CommandType = CommandType.StoredProcedure;
			l_cmdCommandSql.Connection = m_scoMainConnection;
			try
			{
				// The sizes 500 and 50 cap what is sent: for NVarChar, SqlClient cuts a longer
				// string to the declared size rather than failing.
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@sTen", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhaCC));
				// TuNgay and DenNgay are sent as smalldatetime, which has minute precision and a
				// narrower range than datetime. ThoiGianLap below is sent as full datetime.
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daTuNgay));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daDenNgay));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@sNhanVienLap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienLap));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@daThoiGianLap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianLap));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				// @iID and @iErrorCode are output parameters, and their results are read back only
				// after ExecuteNonQuery returns.
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				// A connection created locally is opened here. Otherwise the connection is not
				// opened here, and if the provider has a pending transaction the command joins it,
				// because SqlClient rejects a command without its Transaction on a connection that
				// has an open local transaction.
				if (m_bMainConnectionIsCreatedLocal){ m_scoMainConnection.Open();} else { if((m_cpMainConnectionProvider.bIsTransactionPending))l_cmdCommandSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }
				l_cmdCommandSql.ExecuteNonQuery();
				m_iID = (SqlInt32)l_cmdCommandSql.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)l_cmdCommandSql.Parameters["@iErrorCode"].Value;
				// A non-zero code becomes an exception that the catch below wraps again. A Null
				// code compares as SqlBoolean.Null, which the if treats as false, so it passes as
				// success.
				if ((m_iErrorCode != 0)) {throw new Exception("Stored Procedure 'pr_DNTT_DotThanhToan_Insert' reported the ErrorCode: " + m_iErrorCode);}
				return true;
			}
			catch (Exception ex)
			{
				// Every failure, including a reported error code, surfaces with this generic
				// message; the procedure's detail sits in InnerException.
				throw new Exception("clsDNTT_DotThanhToan::Insert::Error occured.", ex);
			}
			finally
			{
				// Only a locally created connection is closed, so a provider's connection and its
				// transaction stay open. The command is disposed on every path.
				if (m_bMainConnectionIsCreatedLocal) {m_scoMainConnection.Close();}
				l_cmdCommandSql.Dispose();
			}
		}

		#endregion

		#region Update

		/// <summary>
		/// Rewrites row m_iID from all fields, and fields never set are sent as Null. Load the
		/// instance with SelectOne or set every property before changing just a few.
		/// </summary>
		public override Boolean Update()
		{
			SqlCommand l_cmdCommandSql = new SqlCommand();
			l_cmdCommandSql.CommandText = @"dbo.[pr_DNTT_DotThanhToan_Update]";
			l_cmdCommandSql.CommandType = CommandType.StoredProcedure;
			l_cmdCommandSql.Connection = m_scoMainConnection;
			try
			{
				// Here @iID is input, unlike in Insert, so m_iID must already identify an existing
				// row.
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@sTen", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhaCC));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daTuNgay));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daDenNgay));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@sNhanVienLap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienLap));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@daThoiGianLap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianLap));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal){ m_scoMainConnection.Open();} else { if((m_cpMainConnectionProvider.bIsTransactionPending))l_cmdCommandSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }
				l_cmdCommandSql.ExecuteNonQuery();
				// Only the error code comes back, and the other fields keep the values that were
				// sent.
				m_iErrorCode = (SqlInt32)l_cmdCommandSql.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0)) {throw new Exception("Stored Procedure 'pr_DNTT_DotThanhToan_Update' reported the ErrorCode: " + m_iErrorCode);}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDNTT_DotThanhToan::Update::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) {m_scoMainConnection.Close();}
				l_cmdCommandSql.Dispose();
			}
		}

		#endregion

		#region Delete

		/// <summary>
		/// Needs only m_iID. The other fields are neither sent nor cleared, so the instance still
		/// holds the deleted row's values afterwards.
		/// </summary>
		public override Boolean Delete()
		{
			SqlCommand l_cmdCommandSql = new SqlCommand();
			l_cmdCommandSql.CommandText = @"dbo.[pr_DNTT_DotThanhToan_Delete]";
			l_cmdCommandSql.CommandType = CommandType.StoredProcedure;
			l_cmdCommandSql.Connection = m_scoMainConnection;
			try
			{
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal){ m_scoMainConnection.Open();} else { if((m_cpMainConnectionProvider.bIsTransactionPending))l_cmdCommandSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }
				l_cmdCommandSql.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)l_cmdCommandSql.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0)) {throw new Exception("Stored Procedure 'pr_DNTT_DotThanhToan_Delete' reported the ErrorCode: " + m_iErrorCode);}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDNTT_DotThanhToan::Delete::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) {m_scoMainConnection.Close();}
				l_cmdCommandSql.Dispose();
			}
		}

		#endregion

		#region SelectOne

		/// <summary>
		/// Fetches row m_iID, copies its columns into the fields and also returns the raw table.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand l_cmdCommandSql = new SqlCommand();
			l_cmdCommandSql.CommandText = @"dbo.[pr_DNTT_DotThanhToan_SelectOne]";
			l_cmdCommandSql.CommandType = CommandType.StoredProcedure;
			var l_dtbResults = new DataTable("DNTT_DotThanhToan");
			// The adapter wraps the command and is disposed with it in the finally block.
			SqlDataAdapter l_cmdDataAdapter = new SqlDataAdapter(l_cmdCommandSql);
			l_cmdCommandSql.Connection = m_scoMainConnection;
			try
			{
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				// When the connection was not opened here and is closed, Fill opens and closes it
				// itself.
				if (m_bMainConnectionIsCreatedLocal){ m_scoMainConnection.Open();} else { if((m_cpMainConnectionProvider.bIsTransactionPending))l_cmdCommandSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }
				l_cmdDataAdapter.Fill(l_dtbResults);
				// The output parameter is read after Fill because its value is available only once
				// the result set has been consumed.
				m_iErrorCode = (SqlInt32)l_cmdCommandSql.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != (SqlInt32)0)) {throw new Exception("Stored Procedure 'pr_DNTT_DotThanhToan_SelectOne' reported the ErrorCode: " + m_iErrorCode);}
				// With no row, the fields keep their previous values and an empty table is
				// returned without an error.
				if (l_dtbResults.Rows.Count > 0)
				{
					// ID is cast without a DBNull check, so the procedure must return a non-null
					// ID. Every other column maps DBNull to the matching SqlTypes Null; for
					// example, a DBNull TonTai gives SqlBoolean.Null.
					m_iID = (SqlInt32)((int)l_dtbResults.Rows[0]["ID"]);
					m_sTen = (l_dtbResults.Rows[0]["Ten"] != DBNull.Value) ? (SqlString)((string)l_dtbResults.Rows[0]["Ten"]) : SqlString.Null;
					m_iID_NhaCC = (l_dtbResults.Rows[0]["ID_NhaCC"] != DBNull.Value) ? (SqlInt32)((int)l_dtbResults.Rows[0]["ID_NhaCC"]) : SqlInt32.Null;
					m_daTuNgay = (l_dtbResults.Rows[0]["TuNgay"] != DBNull.Value) ? (SqlDateTime)((DateTime)l_dtbResults.Rows[0]["TuNgay"]) : SqlDateTime.Null;
					m_daDenNgay = (l_dtbResults.Rows[0]["DenNgay"] != DBNull.Value) ? (SqlDateTime)((DateTime)l_dtbResults.Rows[0]["DenNgay"]) : SqlDateTime.Null;
					m_sNhanVienLap = (l_dtbResults.Rows[0]["NhanVienLap"] != DBNull.Value) ? (SqlString)((string)l_dtbResults.Rows[0]["NhanVienLap"]) : SqlString.Null;
					m_daThoiGianLap = (l_dtbResults.Rows[0]["ThoiGianLap"] != DBNull.Value) ? (SqlDateTime)((DateTime)l_dtbResults.Rows[0]["ThoiGianLap"]) : SqlDateTime.Null;
					m_iIddmTrangThai = (l_dtbResults.Rows[0]["iddmTrangThai"] != DBNull.Value) ? (SqlInt32)((int)l_dtbResults.Rows[0]["iddmTrangThai"]) : SqlInt32.Null;
					m_bTonTai = (l_dtbResults.Rows[0]["TonTai"] != DBNull.Value) ? (SqlBoolean)((bool)l_dtbResults.Rows[0]["TonTai"]) : SqlBoolean.Null;
				}
				// The caller gets the whole table, even though only row 0 was copied into the
				// fields.
				return l_dtbResults;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDNTT_DotThanhToan::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) {m_scoMainConnection.Close();}
				l_cmdCommandSql.Dispose();
				l_cmdDataAdapter.Dispose();
			}
		}

		#endregion

		#region SelectAll

		/// <summary>
		/// Returns every row in a fresh table. It changes no field except m_iErrorCode, so the
		/// instance keeps its loaded row.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand l_cmdCommandSql = new SqlCommand();
			l_cmdCommandSql.CommandText = @"dbo.[pr_DNTT_DotThanhToan_SelectAll]";
			l_cmdCommandSql.CommandType = CommandType.StoredProcedure;
			var l_dtbResults = new DataTable("DNTT_DotThanhToan");
			SqlDataAdapter l_cmdDataAdapter = new SqlDataAdapter(l_cmdCommandSql);
			l_cmdCommandSql.Connection = m_scoMainConnection;
			try
			{
				l_cmdCommandSql.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal){ m_scoMainConnection.Open();} else { if((m_cpMainConnectionProvider.bIsTransactionPending))l_cmdCommandSql.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }
				l_cmdDataAdapter.Fill(l_dtbResults);
				m_iErrorCode = (SqlInt32)l_cmdCommandSql.Parameters["@iErrorCode"].Value;
				// The error-code check follows the same rule as Insert, so a Null code is treated
				// as success.
				if ((m_iErrorCode != (SqlInt32)0)) {throw new Exception("Stored Procedure 'pr_DNTT_DotThanhToan_SelectAll' reported the ErrorCode: " + m_iErrorCode);}
				return l_dtbResults;
			}
			catch (Exception ex)
			{
				throw new Exception("clsDNTT_DotThanhToan::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) {m_scoMainConnection.Close();}
				l_cmdCommandSql.Dispose();
				l_cmdDataAdapter.Dispose();
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// m_iID keys Update, Delete and SelectOne, so a Null key is refused here. Insert and
		/// SelectOne write the field directly and bypass this check.
		/// </summary>
		public SqlInt32 iID
		{
			get { return m_iID; }
			set
			{
				if (value.IsNull) throw new ArgumentOutOfRangeException("iID","iID can't be NULL");
				m_iID = value;
			}
		}

		/// <summary>
		/// The remaining properties accept Null and any value without checks, and string length is
		/// limited only by the parameter size when sent.
		/// </summary>
		public SqlString sTen
		{
			get { return m_sTen; }
			set { m_sTen = value; }
		}

		public SqlInt32 iID_NhaCC
		{
			get { return m_iID_NhaCC; }
			set { m_iID_NhaCC = value; }
		}

		public SqlDateTime daTuNgay
		{
			get { return m_daTuNgay; }
			set { m_daTuNgay = value; }
		}

		public SqlDateTime daDenNgay
		{
			get { return m_daDenNgay; }
			set { m_daDenNgay = value; }
		}

		public SqlString sNhanVienLap
		{
			get { return m_sNhanVienLap; }
			set { m_sNhanVienLap = value; }
		}

		public SqlDateTime daThoiGianLap
		{
			get { return m_daThoiGianLap; }
			set { m_daThoiGianLap = value; }
		}

		public SqlInt32 iIddmTrangThai
		{
			get { return m_iIddmTrangThai; }
			set { m_iIddmTrangThai = value; }
		}

		public SqlBoolean bTonTai
		{
			get { return m_bTonTai; }
			set { m_bTonTai = value; }
		}

		#endregion

		#region Private Variables

		/// <summary>
		/// Each field maps to one column read in SelectOne and one parameter in Insert and Update.
		/// All of them start Null on a new instance.
		/// </summary>
		private SqlBoolean m_bTonTai;
		private SqlDateTime m_daDenNgay;
		private SqlDateTime m_daThoiGianLap;
		private SqlDateTime m_daTuNgay;
		private SqlInt32 m_iID;
		private SqlInt32 m_iIddmTrangThai;
		private SqlInt32 m_iID_NhaCC;
		private SqlString m_sTen;
		private SqlString m_sNhanVienLap;

		#endregion
	}
}
