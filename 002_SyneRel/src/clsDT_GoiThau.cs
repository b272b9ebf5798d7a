/*
 * Maps one row onto typed SqlTypes fields and moves it to and from SQL Server through the five
 * pr_DT_GoiThau_* stored procedures. Callers set the properties and then call Insert, Update or
 * Delete. They can also set iID and call SelectOne, which loads the fields back from the first
 * returned row, while SelectAll only returns a table. Every method follows the same rule with the
 * inherited connection state: it opens and closes the connection itself when that connection was
 * created locally, and otherwise joins the provider's pending transaction if there is one. Each
 * procedure reports an @iErrorCode output, and any nonzero code becomes an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
namespace SyneRel
{
	public class clsDT_GoiThau : clsDBInteractionTaiSan
	{
		#region Private Property Members

		/// <summary>
		/// Backing fields for the properties. Each one is sent as a stored procedure parameter, and
		/// SelectOne overwrites all of them when it finds a row. m_iID is also written by Insert
		/// from the procedure's output.
		/// </summary>
		private SqlInt32 m_iID , m_iNam , m_iID_LoaiTaiSan , m_iIddmTrangThai ; 
		private SqlString m_sTenGoiThau , m_sNguoiTao ;
		/// <summary>
		/// The two ApDung dates go to the server as smalldatetime, which keeps only whole minutes,
		/// while the other four dates go as datetime.
		/// </summary>
		private SqlDateTime m_daThoiGianPhatHanh, m_daThoiGianDongThau, m_daThoiGianMoThau, m_daNgayTao, m_daApDung_TuNgay, m_daApDung_DenNgay ;
		
		#endregion
		
		#region Public Properties Interface

		/// <summary>
		/// Null is refused here, so a key set through this property always carries a value for
		/// Update, Delete and SelectOne. A new instance still starts with the field at
		/// default(SqlInt32), which is Null.
		/// </summary>
		public SqlInt32 iID
		{
			set
            { 
                if ( value.IsNull )
                    throw(new System.ArgumentOutOfRangeException("iID", "iID can't be NULL")); 
                m_iID = value; 
			}
			get
			{ 
				return m_iID ; 
			} 
		}

		/// <summary>
		/// Like iID, this refuses Null, but SelectOne writes Nam straight into the field without
		/// going through this check.
		/// </summary>
		public SqlInt32 iNam
		{
			set
            { 
                if ( value.IsNull )
                    throw(new System.ArgumentOutOfRangeException("iNam", "iNam can't be NULL")); 
                m_iNam = value; 
			}
			get
			{ 
				return m_iNam ; 
			} 
		}

		/// <summary>
		/// This setter and all the setters below it accept any value, Null included, and a Null
		/// field is passed to the procedure as a database NULL.
		/// </summary>
		public SqlInt32 iID_LoaiTaiSan
		{
			set
            { 
                m_iID_LoaiTaiSan = value; 
			}
			get
			{ 
				return m_iID_LoaiTaiSan ; 
			} 
		}

        public SqlString sTenGoiThau
		{
			set
            { 
                m_sTenGoiThau = value; 
			}
			get
			{ 
				return m_sTenGoiThau ; 
			} 
		}

		public SqlDateTime daThoiGianPhatHanh
		{
			set
            { 
                m_daThoiGianPhatHanh = value; 
			}
			get
			{ 
				return m_daThoiGianPhatHanh ; 
			} 
		}

		public SqlDateTime daThoiGianDongThau
		{
			set
            { 
                m_daThoiGianDongThau = value; 
			}
			get
			{ 
				return m_daThoiGianDongThau ; 
			} 
		}

		public SqlDateTime daThoiGianMoThau
		{
			set
            { 
                m_daThoiGianMoThau = value; 
			}
			get
			{ 
				return m_daThoiGianMoThau ; 
			} 
		}

		public SqlInt32 iIddmTrangThai
		{
			set
            { 
                m_iIddmTrangThai = value; 
			}
			get
			{ 
				return m_iIddmTrangThai ; 
			} 
		}

		public SqlString sNguoiTao
		{
			set
            { 
                m_sNguoiTao = value; 
			}
			get
			{ 
				return m_sNguoiTao ; 
			} 
		}

		public SqlDateTime daNgayTao
		{
			set
            { 
                m_daNgayTao = value; 
			}
			get
			{ 
				return m_daNgayTao ; 
			} 
		}

		public SqlDateTime daApDung_TuNgay
		{
			set
            { 
                m_daApDung_TuNgay = value; 
			}
			get
			{ 
				return m_daApDung_TuNgay ; 
			} 
		}

		public SqlDateTime daApDung_DenNgay
		{
			set
            { 
                m_daApDung_DenNgay = value; 
			}
			get
			{ 
				return m_daApDung_DenNgay ; 
			} 
		}

		#endregion

		#region Constructor

		public clsDT_GoiThau() : base()
		{
		}
		#endregion

		#region Database Interaction Methods

		public override bool Insert()
		{
			SqlCommand cmdCommand = new SqlCommand();
			
			cmdCommand.CommandText = "dbo.[pr_DT_GoiThau_Insert]";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			cmdCommand.Connection = m_scoMainConnection;
			try
			{
				// Values bind to the procedure by parameter name, not by position, so each name
				// must match the procedure's declaration exactly.
				cmdCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
				cmdCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiTaiSan));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenGoiThau", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenGoiThau));
				cmdCommand.Parameters.Add(new SqlParameter("@daThoiGianPhatHanh", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianPhatHanh));
				cmdCommand.Parameters.Add(new SqlParameter("@daThoiGianDongThau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianDongThau));
				cmdCommand.Parameters.Add(new SqlParameter("@daThoiGianMoThau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianMoThau));
				cmdCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				cmdCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmdCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				cmdCommand.Parameters.Add(new SqlParameter("@daApDung_TuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daApDung_TuNgay));
				cmdCommand.Parameters.Add(new SqlParameter("@daApDung_DenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daApDung_DenNgay));
				// This is declared as an output, so the current m_iID is not sent. If the
				// procedure sets @iID to 42, iID reads 42 after the call.
				cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));  
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode)); 

				// A locally created connection is opened just for this call and closed in finally.
				// A shared one is used as the provider holds it, and the command joins the
				// provider's transaction only when one is pending, so the insert commits or rolls
				// back with the rest of that unit of work.
				if ( m_bMainConnectionIsCreatedLocal ) m_scoMainConnection.Open(); else if (m_cpMainConnectionProvider.bIsTransactionPending) cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				cmdCommand.ExecuteNonQuery();

				// Output values can only be read here, after ExecuteNonQuery has returned.
				m_iID = (SqlInt32) cmdCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				// Zero means success. A nonzero code throws here, and the catch below wraps that
				// exception again, so callers see the outer message with the code in the inner
				// exception.
				if ( m_iErrorCode != 0 ) 
					throw new Exception("Stored Procedure 'pr_DT_GoiThau_Insert' reported the ErrorCode: " + m_iErrorCode);
			}
			catch(Exception ex)
			{
				// Every failure, whether from the connection, the procedure or the error code
				// check, leaves as this one exception, with the cause kept as InnerException.
				throw new Exception("clsDT_GoiThau::Insert::Error occured.", ex);
			}
			finally
			{
				// This runs on success and on failure, so a locally opened connection is never
				// left open, while a provider-owned connection stays open for its other commands.
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				cmdCommand.Dispose();
			}
			return true;
		}

		public override bool Update()
		{
			SqlCommand cmdCommand = new SqlCommand();
			
			cmdCommand.CommandText = "dbo.[pr_DT_GoiThau_Update]";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			cmdCommand.Connection = m_scoMainConnection;
			try
			{
				cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				cmdCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
				cmdCommand.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LoaiTaiSan));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenGoiThau", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenGoiThau));
				cmdCommand.Parameters.Add(new SqlParameter("@daThoiGianPhatHanh", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianPhatHanh));
				cmdCommand.Parameters.Add(new SqlParameter("@daThoiGianDongThau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianDongThau));
				cmdCommand.Parameters.Add(new SqlParameter("@daThoiGianMoThau", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGianMoThau));
				cmdCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				cmdCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmdCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				cmdCommand.Parameters.Add(new SqlParameter("@daApDung_TuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daApDung_TuNgay));
				cmdCommand.Parameters.Add(new SqlParameter("@daApDung_DenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daApDung_DenNgay));
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode)); 

				// Same connection and transaction rule as Insert: open locally or join the pending
				// transaction.
				if ( m_bMainConnectionIsCreatedLocal ) m_scoMainConnection.Open(); else if (m_cpMainConnectionProvider.bIsTransactionPending) cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				cmdCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				if ( m_iErrorCode != 0 ) 
					throw new Exception("Stored Procedure 'pr_DT_GoiThau_Update' reported the ErrorCode: " + m_iErrorCode);
			}
			catch(Exception ex)
			{
				throw new Exception("clsDT_GoiThau::Update::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				cmdCommand.Dispose();
			}
			return true;
		}

		/// <summary>
		/// Removes the row keyed by m_iID and sends no other field, so the in-memory fields keep
		/// their values afterwards.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmdCommand = new SqlCommand();
			
			cmdCommand.CommandText = "dbo.[pr_DT_GoiThau_Delete]";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			cmdCommand.Connection = m_scoMainConnection;
			try
			{
				cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode)); 

				if ( m_bMainConnectionIsCreatedLocal ) m_scoMainConnection.Open(); else if (m_cpMainConnectionProvider.bIsTransactionPending) cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				cmdCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				if ( m_iErrorCode != 0 ) 
					throw new Exception("Stored Procedure 'pr_DT_GoiThau_Delete' reported the ErrorCode: " + m_iErrorCode);
			}
			catch(Exception ex)
			{
				throw new Exception("clsDT_GoiThau::Delete::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				cmdCommand.Dispose();
			}
			return true;
		}

		/// <summary>
		/// Loads the row keyed by m_iID into a DataTable named DT_GoiThau and, when the table has a
		/// row, copies that row's columns back into the fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand cmdCommand = new SqlCommand();
			cmdCommand.CommandText = "dbo.[pr_DT_GoiThau_SelectOne]";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			DataTable tblSP_Result = new DataTable("DT_GoiThau");
			// The adapter runs through cmdCommand, so the parameters and connection set on the
			// command below are the ones Fill uses.
			SqlDataAdapter adpAdapter = new SqlDataAdapter(cmdCommand);
			cmdCommand.Connection = m_scoMainConnection;
			try
			{
				cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode)); 

				if ( m_bMainConnectionIsCreatedLocal ) m_scoMainConnection.Open(); else if (m_cpMainConnectionProvider.bIsTransactionPending) cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				adpAdapter.Fill(tblSP_Result);
				// The error code is read after Fill has consumed the result rows, because output
				// parameter values only arrive after the result set.
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				if ( m_iErrorCode != 0 ) 
					throw new Exception("Stored Procedure 'pr_DT_GoiThau_SelectOne' reported the ErrorCode: " + m_iErrorCode);

				// With zero rows the fields stay as they were and the empty table is still
				// returned. With several rows only the first is copied.
				if ( tblSP_Result.Rows.Count > 0 )
				{
					// ID and Nam are cast without a DBNull check, so the procedure must return
					// values in both columns. The other columns map DBNull to the matching
					// SqlTypes Null.
					m_iID = (int) tblSP_Result.Rows[0]["ID"]; 
					m_iNam = (int) tblSP_Result.Rows[0]["Nam"]; 
					m_iID_LoaiTaiSan = (tblSP_Result.Rows[0]["ID_LoaiTaiSan"] != System.DBNull.Value) ? (int) tblSP_Result.Rows[0]["ID_LoaiTaiSan"] : SqlInt32.Null; 
					m_sTenGoiThau = (tblSP_Result.Rows[0]["TenGoiThau"] != System.DBNull.Value) ? (string) tblSP_Result.Rows[0]["TenGoiThau"] : SqlString.Null; 
					m_daThoiGianPhatHanh = (tblSP_Result.Rows[0]["ThoiGianPhatHanh"] != System.DBNull.Value) ? (DateTime) tblSP_Result.Rows[0]["ThoiGianPhatHanh"] : SqlDateTime.Null; 
					m_daThoiGianDongThau = (tblSP_Result.Rows[0]["ThoiGianDongThau"] != System.DBNull.Value) ? (DateTime) tblSP_Result.Rows[0]["ThoiGianDongThau"] : SqlDateTime.Null; 
					m_daThoiGianMoThau = (tblSP_Result.Rows[0]["ThoiGianMoThau"] != System.DBNull.Value) ? (DateTime) tblSP_Result.Rows[0]["ThoiGianMoThau"] : SqlDateTime.Null; 
					m_iIddmTrangThai = (tblSP_Result.Rows[0]["iddmTrangThai"] != System.DBNull.Value) ? (int) tblSP_Result.Rows[0]["iddmTrangThai"] : SqlInt32.Null; 
					m_sNguoiTao = (tblSP_Result.Rows[0]["NguoiTao"] != System.DBNull.Value) ? (string) tblSP_Result.Rows[0]["NguoiTao"] : SqlString.Null; 
					m_daNgayTao = (tblSP_Result.Rows[0]["NgayTao"] != System.DBNull.Value) ? (DateTime) tblSP_Result.Rows[0]["NgayTao"] : SqlDateTime.Null; 
					m_daApDung_TuNgay = (tblSP_Result.Rows[0]["ApDung_TuNgay"] != System.DBNull.Value) ? (DateTime) tblSP_Result.Rows[0]["ApDung_TuNgay"] : SqlDateTime.Null; 
					m_daApDung_DenNgay = (tblSP_Result.Rows[0]["ApDung_DenNgay"] != System.DBNull.Value) ? (DateTime) tblSP_Result.Rows[0]["ApDung_DenNgay"] : SqlDateTime.Null; 

				}
				// The returned table is the one the fields were just filled from, so callers can
				// read either.
				return tblSP_Result;
			}
			catch(Exception ex)
			{
				throw new Exception("clsDT_GoiThau::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				cmdCommand.Dispose();
				// Both the adapter and the command are created per call and disposed here, and
				// neither is reused.
				adpAdapter.Dispose();
			}
		}
				
		/// <summary>
		/// Returns every row the procedure yields. Unlike SelectOne, it leaves the property fields
		/// untouched and updates only m_iErrorCode.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand cmdCommand = new SqlCommand();
			cmdCommand.CommandText = "dbo.[pr_DT_GoiThau_SelectAll]";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			DataTable tblSP_Result = new DataTable("DT_GoiThau");
			SqlDataAdapter adpAdapter = new SqlDataAdapter(cmdCommand);
			cmdCommand.Connection = m_scoMainConnection;
			try
			{
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode)); 

				if ( m_bMainConnectionIsCreatedLocal ) m_scoMainConnection.Open(); else if (m_cpMainConnectionProvider.bIsTransactionPending) cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				adpAdapter.Fill(tblSP_Result);
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				if ( m_iErrorCode != 0 ) 
					throw new Exception("Stored Procedure 'pr_DT_GoiThau_SelectAll' reported the ErrorCode: " + m_iErrorCode);
			
				return tblSP_Result;
			}
			catch(Exception ex)
			{
				throw new Exception("clsDT_GoiThau::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				cmdCommand.Dispose();
				adpAdapter.Dispose();
			}
		}
		#endregion
	}
}
