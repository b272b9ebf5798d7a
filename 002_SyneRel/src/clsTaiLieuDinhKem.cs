/*
 * Maps one row of dbo.TaiLieuDinhKem onto Sql-typed fields and moves it to and from the database
 * through stored procedures. Insert, Update, Delete, SelectOne and SelectAll bind those fields as
 * parameters, run a procedure on the base class's m_scoMainConnection, and check an @iErrorCode
 * output. The connection is opened and closed per call when the base created it locally; otherwise
 * the command joins the provider's pending transaction and leaves the connection alone. Set iID
 * before Update, Delete or SelectOne; Insert writes the new key back into iID. The two helper
 * methods at the top work apart from these fields through clsDB_Helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// Class for dbo.TaiLieuDinhKem
	/// </summary>
	public class clsTaiLieuDinhKem : clsDBInteractionTaiSan
	{
        #region public function
        /// <summary>
        /// Sends both codes as parameters whose SQL type is inferred from the string values and
        /// returns whatever table the procedure yields. It goes through a new clsDB_Helper, not
        /// m_scoMainConnection, so it never joins this object's pending transaction or reads or
        /// changes its fields.
        /// </summary>
        public DataTable SelectWMa_TaiLieu_And_Ma_LoaiTaiLieu(string sMa_TaiLieu, string sMa_LoaiTaiLieu)
        {
            try
            {
                List<SqlParameter> listParam = new List<SqlParameter>();
                listParam.Add(new SqlParameter { ParameterName = "@sMa_TaiLieu", Value = sMa_TaiLieu });
                listParam.Add(new SqlParameter { ParameterName = "@sMa_LoaiTaiLieu", Value = sMa_LoaiTaiLieu });

                clsDB_Helper db_helper = new clsDB_Helper();
                DataTable objDataTable = db_helper.ExcuteStore("pr_TaiLieuDinhKem_SelectWMa_TaiLieu_And_Ma_LoaiTaiLieu", listParam);
                return objDataTable;
            }
            catch (System.Exception ex)
            {
                // Any failure from the helper is rethrown under the procedure's name; the real
                // cause stays in InnerException.
                throw new System.Exception("pr_TaiLieuDinhKem_SelectWMa_TaiLieu_And_Ma_LoaiTaiLieu::Error occured.", ex);
            }
        }

        /// <summary>
        /// The key comes from the argument, not from m_iID, so this can run on a row other than the
        /// loaded one, and the object's fields stay as they are.
        /// </summary>
        public DataTable Update_TonTai(int iID)
        {
            try
            {
                List<SqlParameter> listParam = new List<SqlParameter>();
                listParam.Add(new SqlParameter { ParameterName = "@iID", Value = iID });

                clsDB_Helper db_helper = new clsDB_Helper();
                DataTable objDataTable = db_helper.ExcuteStore("pr_TaiLieuDinhKem_Update_TonTai", listParam);
                return objDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("pr_TaiLieuDinhKem_Update_TonTai::Error occured.", ex);
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public clsTaiLieuDinhKem()
		{
        }

        #endregion

        #region  Methods

        /// <summary>
        /// pr_TaiLieuDinhKem_Insert
        /// </summary>
        /// <returns>
        /// True or false depending on success
        /// </returns>
        public override bool Insert()
		{
			// Callers should fill the properties first, because every column value is read from
			// the fields at the moment the parameters are built.
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = @"dbo.[pr_TaiLieuDinhKem_Insert]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			try
			{
				// The sizes (200, 50, 500, and so on) are the widths given for the procedure's
				// parameters. VarChar columns take single-byte text and NVarChar ones take
				// Unicode, so only TenFile and GhiChu keep non-ASCII text unchanged.
				myCommand.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
				myCommand.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
				myCommand.Parameters.Add(new SqlParameter("@sTenFile", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenFile));
				myCommand.Parameters.Add(new SqlParameter("@sTenThuMuc_ChuyenDoi", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenThuMuc_ChuyenDoi));
				myCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				myCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Upload", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_Upload));
				myCommand.Parameters.Add(new SqlParameter("@daNgay_Upload", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_Upload));
				myCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				// @iID is an output parameter: the procedure supplies the new row's key, which
				// replaces m_iID after execution.
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				// A locally created connection is opened just for this call. A shared connection
				// is taken to be open already, and if it has a pending transaction the command
				// must be given that transaction or SqlClient refuses to run it.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				myCommand.ExecuteNonQuery();
				// Output values are only filled in once ExecuteNonQuery has finished, so they are
				// read after it.
				m_iID = (SqlInt32)myCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				// A nonzero code from the procedure becomes an exception. The catch below wraps it
				// again, so callers see the Insert message with the procedure message as
				// InnerException.
				if ((m_iErrorCode != (SqlInt32)(0)))
				{
					throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				// Every failure throws, so this method returns true or throws and never returns
				// false.
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsTaiLieuDinhKem::Insert::Error occured.", ex);
			}
			finally 
			{
				// Only a connection this object opened is closed here, so a shared connection and
				// its transaction stay usable for later calls. The command is disposed in every
				// case.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}


		/// <summary>
		/// pr_TaiLieuDinhKem_Update
		/// </summary>
		/// <returns>
		/// True or false depending on success
		/// </returns>
		public override bool Update()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = @"dbo.[pr_TaiLieuDinhKem_Update]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			try
			{
				// Here @iID is input and picks the row to overwrite; all other columns are written
				// from the current fields, so a field left Null sets that column to NULL.
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				myCommand.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
				myCommand.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
				myCommand.Parameters.Add(new SqlParameter("@sTenFile", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenFile));
				myCommand.Parameters.Add(new SqlParameter("@sTenThuMuc_ChuyenDoi", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenThuMuc_ChuyenDoi));
				myCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				myCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Upload", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_Upload));
				myCommand.Parameters.Add(new SqlParameter("@daNgay_Upload", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_Upload));
				myCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				// Unlike Insert, no key comes back; only the error code is read.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				myCommand.ExecuteNonQuery();
				// As in Insert, a nonzero code is thrown and then wrapped by the catch below.
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != (SqlInt32)(0)))
				{
					throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsTaiLieuDinhKem::Update::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}


		/// <summary>
		/// pr_TaiLieuDinhKem_Delete
		/// </summary>
		/// <returns>
		/// True or false depending on success
		/// </returns>
		public override bool Delete()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = @"dbo.[pr_TaiLieuDinhKem_Delete]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			try
			{
				// Only the key is sent, so m_iID must hold the target row's ID. Deleting does not
				// clear the object's fields.
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				myCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != (SqlInt32)(0)))
				{
					throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsTaiLieuDinhKem::Delete::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}


		/// <summary>
		/// pr_TaiLieuDinhKem_SelectOne
		/// </summary>
		/// <returns>
		/// System.Data.DataTable 
		/// </returns>
		public override DataTable SelectOne()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = @"dbo.[pr_TaiLieuDinhKem_SelectOne]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbTaiLieuDinhKem = new DataTable("TaiLieuDinhKem");
			// The adapter keeps a reference to the command, so setting the connection on the next
			// line still takes effect when Fill runs.
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill reads the result set and closes its reader. Output parameters like
				// @iErrorCode only get values after that, which is why the code reads them
				// afterwards.
				myDataAdapter.Fill(dtbTaiLieuDinhKem);
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != (SqlInt32)(0)))
				{
					throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				// Only the first row is copied into the fields. If no rows come back, the fields
				// keep their earlier values and an empty table is still returned, so callers
				// should check Rows.Count.
				if(((dtbTaiLieuDinhKem.Rows.Count) > (0)))
				{
					// ID is cast straight to int. Every other column maps DBNull to its Sql type's
					// Null, so a NULL GhiChu, for example, gives m_sGhiChu.IsNull == true instead
					// of an exception.
					m_iID = (int)dtbTaiLieuDinhKem.Rows[0]["ID"];
					m_sMa_LoaiTaiLieu = (dtbTaiLieuDinhKem.Rows[0]["Ma_LoaiTaiLieu"] != System.DBNull.Value) ? (SqlString)(string)dtbTaiLieuDinhKem.Rows[0]["Ma_LoaiTaiLieu"] : SqlString.Null;
					m_sMa_TaiLieu = (dtbTaiLieuDinhKem.Rows[0]["Ma_TaiLieu"] != System.DBNull.Value) ? (SqlString)(string)dtbTaiLieuDinhKem.Rows[0]["Ma_TaiLieu"] : SqlString.Null;
					m_sTenFile = (dtbTaiLieuDinhKem.Rows[0]["TenFile"] != System.DBNull.Value) ? (SqlString)(string)dtbTaiLieuDinhKem.Rows[0]["TenFile"] : SqlString.Null;
					m_sTenThuMuc_ChuyenDoi = (dtbTaiLieuDinhKem.Rows[0]["TenThuMuc_ChuyenDoi"] != System.DBNull.Value) ? (SqlString)(string)dtbTaiLieuDinhKem.Rows[0]["TenThuMuc_ChuyenDoi"] : SqlString.Null;
					m_sGhiChu = (dtbTaiLieuDinhKem.Rows[0]["GhiChu"] != System.DBNull.Value) ? (SqlString)(string)dtbTaiLieuDinhKem.Rows[0]["GhiChu"] : SqlString.Null;
					m_sTenDangNhap_Upload = (dtbTaiLieuDinhKem.Rows[0]["TenDangNhap_Upload"] != System.DBNull.Value) ? (SqlString)(string)dtbTaiLieuDinhKem.Rows[0]["TenDangNhap_Upload"] : SqlString.Null;
					// For example, a Ngay_Upload holding a DateTime is wrapped as SqlDateTime, and
					// a database NULL gives SqlDateTime.Null, which Update will then write back as
					// NULL.
					m_daNgay_Upload = (dtbTaiLieuDinhKem.Rows[0]["Ngay_Upload"] != System.DBNull.Value) ? (SqlDateTime)(DateTime)dtbTaiLieuDinhKem.Rows[0]["Ngay_Upload"] : SqlDateTime.Null;
					m_bTonTai = (dtbTaiLieuDinhKem.Rows[0]["TonTai"] != System.DBNull.Value) ? (SqlBoolean)(bool)dtbTaiLieuDinhKem.Rows[0]["TonTai"] : SqlBoolean.Null;
				}
				return dtbTaiLieuDinhKem;
			}
			catch (Exception ex)
			{
				throw new Exception("clsTaiLieuDinhKem::SelectOne::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}


		/// <summary>
		/// pr_TaiLieuDinhKem_SelectAll
		/// </summary>
		/// <returns>
		/// System.Data.DataTable 
		/// </returns>
		public override DataTable SelectAll()
		{
			// Reads every row into a new table and changes no field except the error code, so the
			// loaded row is unaffected.
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = @"dbo.[pr_TaiLieuDinhKem_SelectAll]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbTaiLieuDinhKem = new DataTable("TaiLieuDinhKem");
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// The connection and transaction steps match SelectOne, and the error code is
				// again read only after Fill has finished.
				myDataAdapter.Fill(dtbTaiLieuDinhKem);
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != (SqlInt32)(0)))
				{
					throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
				return dtbTaiLieuDinhKem;
			}
			catch (Exception ex)
			{
				throw new Exception("clsTaiLieuDinhKem::SelectAll::Error occured.", ex);
			}
			finally 
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}


		#endregion

		#region  Public Properties


		/// <summary>
		/// The key used by Update, Delete and SelectOne, and set by Insert.
		/// </summary>
		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}

			set
			{
				// Only the key rejects Null, since Update, Delete and SelectOne need a real row
				// ID. The other setters accept Null, which is sent as a database NULL.
				if (value.IsNull)
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				m_iID = value;
			}
		}
	
		/// <summary>
		/// Passed as VarChar(200), so the text must fit that width.
		/// </summary>
		public SqlString sMa_LoaiTaiLieu
		{
			get
			{
				return m_sMa_LoaiTaiLieu;
			}

			set
			{
				m_sMa_LoaiTaiLieu = value;
			}
		}
	
		/// <summary>
		/// Passed as VarChar(50), the narrowest text parameter; it is also one of the two codes the
		/// first helper method filters on.
		/// </summary>
		public SqlString sMa_TaiLieu
		{
			get
			{
				return m_sMa_TaiLieu;
			}

			set
			{
				m_sMa_TaiLieu = value;
			}
		}
	
		/// <summary>
		/// The only file-name field, sent as NVarChar(500), so it keeps Unicode text unchanged.
		/// </summary>
		public SqlString sTenFile
		{
			get
			{
				return m_sTenFile;
			}

			set
			{
				m_sTenFile = value;
			}
		}
	
		/// <summary>
		/// Sent as VarChar(200), so it does not keep non-ASCII characters unchanged.
		/// </summary>
		public SqlString sTenThuMuc_ChuyenDoi
		{
			get
			{
				return m_sTenThuMuc_ChuyenDoi;
			}

			set
			{
				m_sTenThuMuc_ChuyenDoi = value;
			}
		}
	
		/// <summary>
		/// Sent as NVarChar(500) like TenFile.
		/// </summary>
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
	
		/// <summary>
		/// Sent as VarChar(100).
		/// </summary>
		public SqlString sTenDangNhap_Upload
		{
			get
			{
				return m_sTenDangNhap_Upload;
			}

			set
			{
				m_sTenDangNhap_Upload = value;
			}
		}
	
		/// <summary>
		/// Sent as DateTime, so its value must fall within the SQL DateTime range that SqlDateTime
		/// enforces.
		/// </summary>
		public SqlDateTime daNgay_Upload
		{
			get
			{
				return m_daNgay_Upload;
			}

			set
			{
				m_daNgay_Upload = value;
			}
		}
	
		/// <summary>
		/// Sent as Bit. Update_TonTai changes this column on the server without changing this
		/// field, so call SelectOne to see the new value.
		/// </summary>
		public SqlBoolean bTonTai
		{
			get
			{
				return m_bTonTai;
			}

			set
			{
				m_bTonTai = value;
			}
		}

		#endregion

		#region "       Private Variables"


		/// <summary>
		/// Until set or filled by SelectOne, each field holds its struct default, which for these
		/// System.Data.SqlTypes types is Null. An Insert with untouched fields therefore sends NULL
		/// for every column.
		/// </summary>
		private SqlBoolean m_bTonTai;
		private SqlDateTime m_daNgay_Upload;
		private SqlInt32 m_iID;
		private SqlString m_sTenDangNhap_Upload;
		private SqlString m_sMa_LoaiTaiLieu;		
		private SqlString m_sTenThuMuc_ChuyenDoi;
		private SqlString m_sTenFile;
		private SqlString m_sMa_TaiLieu;
		private SqlString m_sGhiChu;


		#endregion
	}
}
