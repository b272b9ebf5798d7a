/*
 * Maps rows of an account-to-function table (login name, branch code, function ID, type byte and
 * integer ID) onto stored procedures, and uses those rows to decide which menu items a user may
 * see. Callers set the private fields through the properties, then call one of the command
 * methods, which sends those fields as parameters over the shared base-class connection. Each
 * procedure reports through an @ErrorCode output, and any non-zero code becomes an exception. Each
 * method opens and closes the connection only when the base class created it locally; otherwise it
 * joins the provider's pending transaction. EnableUserFunctions builds on SelectAll to show only
 * the menu entries granted to a login.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace FENRIDOR
{
	/// <summary>
	/// clsTAIKHOAN_CHUCNANG copy from stored procedure spd_TAIKHOAN_CHUCNANG
	/// </summary>
	public class clsTAIKHOAN_CHUCNANG : clsDBInteractionSYSDB
	{
		//Private variables
		private SqlInt32  	m_iID;
		private SqlString	m_sMaCT; //MaChiNhanh;
		private SqlString	m_sFuncID;
		private SqlString	m_sTenDangNhap;
		private SqlByte   	m_byLoai;

		//Constructor
		public clsTAIKHOAN_CHUCNANG()
		{
		}

		/// <summary>
		/// Insert method execute the stored procedure: spd_TAIKHOAN_CHUCNANG_Insert
		/// Return: bool true if successfully
		/// </summary>
		public override bool Insert()
		{
			// A new command is built on every call and disposed in the finally block, so no
			// parameters carry over between calls.
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText = "spd_TAIKHOAN_CHUCNANG_Insert";
			cmdInsert.CommandType = CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;

			try
			{
				cmdInsert.Parameters.Add(new SqlParameter("@TenDangnhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
				cmdInsert.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaCT));
				cmdInsert.Parameters.Add(new SqlParameter("@FuncID", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncID));
				cmdInsert.Parameters.Add(new SqlParameter("@Loai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byLoai));
				// Insert passes the ID as an input and never reads it back, so the caller must set
				// iID before inserting.
				cmdInsert.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				// Declared as output; the value read after execution replaces m_iErrorCode, which
				// later calls send again as the initial value.
				cmdInsert.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				// A locally created connection is opened here and closed in finally. A
				// provider-owned connection is neither opened nor closed here, so it must already
				// be open; the command is enlisted only when the provider reports a pending
				// transaction.
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Open();
				else
					if ( m_cpMainConnectionProvider.bIsTransactionPending )
						cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				cmdInsert.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@ErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					// This throw is inside the try, so the catch below wraps it too; callers get
					// "Error occurred in method Insert" with this message as the InnerException.
					throw new Exception("Error occurred on stored procedure #spd_TAIKHOAN_CHUCNANG_Insert while inserting. Error code: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception e)
			{
				// Every failure, whether SQL, cast or non-zero error code, reaches the caller
				// wrapped once, with the original kept as InnerException.
				throw new Exception("Error occurred in method Insert", e);
			}
			finally
			{
				// Closing only locally created connections leaves a provider's connection open for
				// the rest of its transaction.
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();

				cmdInsert.Dispose();
			}
		}

		/// <summary>
		/// Update method execute the stored procedure: spd_TAIKHOAN_CHUCNANG_Update
		/// Return: bool true if successfully
		/// </summary>
		public override bool Update()
		{
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText = "spd_TAIKHOAN_CHUCNANG_Update";
			cmdUpdate.CommandType = CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;

			try
			{
				// Same fields as Insert, with @ID first; the row to change is chosen by m_iID, so
				// it must hold an existing ID.
				cmdUpdate.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				cmdUpdate.Parameters.Add(new SqlParameter("@TenDangnhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
				cmdUpdate.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaCT));
				cmdUpdate.Parameters.Add(new SqlParameter("@FuncID", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncID));
				cmdUpdate.Parameters.Add(new SqlParameter("@Loai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byLoai));
				cmdUpdate.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Open();
				else
					if ( m_cpMainConnectionProvider.bIsTransactionPending )
						cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				cmdUpdate.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@ErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					throw new Exception("Error occurred on stored procedure #spd_TAIKHOAN_CHUCNANG_Update while updating. Error code: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("Error occurred in method Update", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();

				cmdUpdate.Dispose();
			}
		}

		/// <summary>
		/// Delete method execute the stored procedure: spd_TAIKHOAN_CHUCNANG_Delete
		/// Return: bool true if successfully
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText = "spd_TAIKHOAN_CHUCNANG_Delete";
			cmdDelete.CommandType = CommandType.StoredProcedure;
			cmdDelete.Connection = m_scoMainConnection;

			try
			{
				// Only the ID is sent; the other fields are ignored by Delete.
				cmdDelete.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				cmdDelete.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Open();
				else
					if ( m_cpMainConnectionProvider.bIsTransactionPending )
						cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				cmdDelete.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@ErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					throw new Exception("Error occurred on stored procedure #spd_TAIKHOAN_CHUCNANG_Delete while deleting. Error code: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("Error occurred in method Delete", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();

				cmdDelete.Dispose();
			}
		}

		/// <summary>
		/// DeleteByTenDangNhap method execute the stored procedure: spd_TAIKHOAN_CHUCNANG_DeleteByTenDangNhap
		/// Return: bool true if successfully
		/// </summary>
		public bool DeleteByTenDangNhap()
		{
			SqlCommand cmdDeleteByTenDangNhap = new SqlCommand();
			cmdDeleteByTenDangNhap.CommandText = "spd_TAIKHOAN_CHUCNANG_DeleteByTenDangNhap";
			cmdDeleteByTenDangNhap.CommandType = CommandType.StoredProcedure;
			cmdDeleteByTenDangNhap.Connection = m_scoMainConnection;

			try
			{
				// Only the login name is sent, so the rows removed are chosen by m_sTenDangNhap
				// alone and iID does not matter here.
				cmdDeleteByTenDangNhap.Parameters.Add(new SqlParameter("@TenDangnhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
				cmdDeleteByTenDangNhap.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Open();
				else
					if ( m_cpMainConnectionProvider.bIsTransactionPending )
						cmdDeleteByTenDangNhap.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				cmdDeleteByTenDangNhap.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdDeleteByTenDangNhap.Parameters["@ErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					throw new Exception("Error occurred on stored procedure #spd_TAIKHOAN_CHUCNANG_DeleteByTenDangNhap while deleting. Error code: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("Error occurred in method DeleteByTenDangNhap", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();

				cmdDeleteByTenDangNhap.Dispose();
			}
		}

		/// <summary>
		/// Hides every second-level menu entry, then shows back each one whose text matches a
		/// function granted to Uname. ListChucNang must have MaChucNang and FuncText columns; each
		/// row of this table links a FuncID to a login.
		/// </summary>
		public void EnableUserFunctions(string Uname , string Mact , MenuStrip mnStrip , DataTable ListChucNang)
		{
			// First pass: hide every direct drop-down item of every top-level item. Nested
			// sub-items are not touched, and each top-level item must be a ToolStripMenuItem or
			// the foreach cast throws.
			foreach (ToolStripMenuItem mnHT in mnStrip.Items)
			{
				for (int i =0 ; i < mnHT.DropDownItems.Count ; i++)
					mnHT.DropDownItems[i].Visible=false;
			}
            // Stores the branch code on the instance before querying.
            sMaCT = Mact;
            DataSet ds = new DataSet();
            // Loads all rows and filters them in memory by login name; quotes are doubled for the
            // filter syntax, so O'Neil becomes 'O''Neil', and a null Uname matches as an empty
            // string. DataTable.Select compares strings case-insensitively by default.
            ds.Merge(SelectAll().Select(string.Format("TenDangnhap  ='{0}'", (Uname ?? string.Empty).Replace("'", "''"))));
            DataTable dt;
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            else
            {
                // With no matching rows, Merge adds no table, so the user ends with every
                // drop-down item hidden from the first pass.
                return;
            }
			foreach (ToolStripMenuItem mnHT in mnStrip.Items)
			{
				for (int i =0 ; i < mnHT.DropDownItems.Count ; i++)
				{
					// For each menu item, every granted row is checked. Its FuncID is looked up in
					// ListChucNang, and the item is shown when that row's FuncText equals the
					// item's Text exactly. Example: a granted FuncID "001" with a ListChucNang row
					// MaChucNang "001", FuncText "Reports" makes an item whose text is "Reports"
					// visible. Loai plays no part in the match.
					for (int j =0 ; j < dt.Rows.Count ; j++)
					{
						foreach (DataRow dr in ListChucNang.Select (string.Format("MaChucNang='{0}'",dt.Rows[j]["FuncID"].ToString().Replace("'", "''"))))
						{
							if (mnHT.DropDownItems[i].Text == dr["FuncText"].ToString()) 
							{
								mnHT.DropDownItems[i].Visible=true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// SelectOne method execute the stored procedure: spd_TAIKHOAN_CHUCNANG_SelectOne
		/// Return: DataTable - ref table
		/// </summary>
		public override DataTable SelectOne()
		{
			// The adapter wraps this command, so filling the table runs the procedure with the
			// parameters added below.
			SqlCommand cmdSelect = new SqlCommand();
			cmdSelect.CommandText = "spd_TAIKHOAN_CHUCNANG_SelectOne";
			cmdSelect.CommandType = CommandType.StoredProcedure;
			DataTable dtbl = new DataTable("TAIKHOAN_CHUCNANG");
			SqlDataAdapter adpt = new SqlDataAdapter(cmdSelect);
			cmdSelect.Connection = m_scoMainConnection;

			try
			{
				cmdSelect.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
				cmdSelect.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Open();
				else
					if ( m_cpMainConnectionProvider.bIsTransactionPending )
						cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				// The output @ErrorCode is read only after Fill, because it is only available once
				// the result rows have all been read.
				adpt.Fill(dtbl);
				m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@ErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Error occurred on stored procedure #spd_TAIKHOAN_CHUCNANG_SelectOne while selecting. Error code: " + m_iErrorCode);
				}

				// The first returned row is copied back into the fields; with no rows the fields
				// keep their previous values and the empty table is still returned.
				if (dtbl.Rows.Count > 0)
				{
					// ID is cast without a DBNull check, so it must never be NULL in the result;
					// the other columns fall back to their Null values.
					m_iID = (int) dtbl.Rows[0]["ID"];
					m_sTenDangNhap = (dtbl.Rows[0]["TenDangnhap"] == System.DBNull.Value) ? SqlString.Null : (string) dtbl.Rows[0]["TenDangnhap"];
					m_sFuncID = (dtbl.Rows[0]["FuncID"] == System.DBNull.Value) ? SqlString.Null : (string) dtbl.Rows[0]["FuncID"];
					m_sMaCT = (dtbl.Rows[0]["MaChiNhanh"] == System.DBNull.Value) ? SqlString.Null : (string) dtbl.Rows[0]["MaChiNhanh"];
					// The direct byte cast requires the Loai column to come back as a tinyint.
					m_byLoai = (dtbl.Rows[0]["Loai"] == System.DBNull.Value) ? SqlByte.Null : (System.Byte) dtbl.Rows[0]["Loai"];
				}

				return dtbl;
			}
			catch(Exception e)
			{
				throw new Exception("Error occurred in method SelectOne", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();

				cmdSelect.Dispose();
				adpt.Dispose();
			}
		}

		/// <summary>
		/// SelectByTenDangNhap method execute the stored procedure: spd_TAIKHOAN_CHUCNANG_SelectByTenDangNhap
		/// Return: DataTable - ref table
		/// </summary>
		public DataTable SelectByTenDangNhap()
		{
			// Unlike SelectOne, this returns the rows for m_sTenDangNhap without copying anything
			// into the fields.
			SqlCommand cmdSelectByTenDangNhap = new SqlCommand();
			cmdSelectByTenDangNhap.CommandText = "spd_TAIKHOAN_CHUCNANG_SelectByTenDangNhap";
			cmdSelectByTenDangNhap.CommandType = CommandType.StoredProcedure;
			DataTable dtbl = new DataTable("TAIKHOAN_CHUCNANG");
			SqlDataAdapter adpt = new SqlDataAdapter(cmdSelectByTenDangNhap);
			cmdSelectByTenDangNhap.Connection = m_scoMainConnection;

			try
			{
				cmdSelectByTenDangNhap.Parameters.Add(new SqlParameter("@TenDangnhap", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
				cmdSelectByTenDangNhap.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Open();
				else
					if ( m_cpMainConnectionProvider.bIsTransactionPending )
						cmdSelectByTenDangNhap.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				adpt.Fill(dtbl);
				m_iErrorCode = (SqlInt32)cmdSelectByTenDangNhap.Parameters["@ErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Error occurred on stored procedure #spd_TAIKHOAN_CHUCNANG_SelectByTenDangNhap while selecting. Error code: " + m_iErrorCode);
				}

				return dtbl;
			}
			catch(Exception e)
			{
				throw new Exception("Error occurred in method SelectByTenDangNhap", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();

				cmdSelectByTenDangNhap.Dispose();
				adpt.Dispose();
			}
		}

		/// <summary>
		/// SelectAll method execute the stored procedure: spd_TAIKHOAN_CHUCNANG_SelectAll
		/// Return: DataTable - ref table
		/// </summary>
		public override DataTable SelectAll()
		{
			// Takes no filter parameters; the whole table is returned, and EnableUserFunctions
			// filters it by login name itself.
			SqlCommand cmdSelectAll = new SqlCommand();
			cmdSelectAll.CommandText = "spd_TAIKHOAN_CHUCNANG_SelectAll";
			cmdSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbl = new DataTable("TAIKHOAN_CHUCNANG");
			SqlDataAdapter adpt = new SqlDataAdapter(cmdSelectAll);
			cmdSelectAll.Connection = m_scoMainConnection;

			try
			{
				cmdSelectAll.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Open();
				else
					if ( m_cpMainConnectionProvider.bIsTransactionPending )
						cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				adpt.Fill(dtbl);
				m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@ErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Error occurred on stored procedure #spd_TAIKHOAN_CHUCNANG_SelectAll while selecting. Error code: " + m_iErrorCode);
				}

				return dtbl;
			}
			catch(Exception e)
			{
				throw new Exception("Error occurred in method SelectAll", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();

				cmdSelectAll.Dispose();
				adpt.Dispose();
			}
		}

		#region Public Properties;

		/// <summary>
		/// iID
		/// </summary>
		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			// Only iID rejects SqlInt32.Null; ID is the key Update, Delete and SelectOne use to
			// pick a row.
			set
			{
				if (value.IsNull)
					throw new ArgumentOutOfRangeException("Invalid value for iID", "iID");

				m_iID = value;
			}
		}

		/// <summary>
		/// sTenDangNhap
		/// </summary>
		public SqlString sTenDangNhap
		{
			get
			{
				return m_sTenDangNhap;
			}
			set
			{
				// No length check here; the value is sent under the 20-character NVarChar
				// declaration of the @TenDangnhap parameter.
				m_sTenDangNhap = value;
			}
		}

		/// <summary>
		/// sFuncID
		/// </summary>
		public SqlString sFuncID
		{
			get
			{
				return m_sFuncID;
			}
			set
			{
				// Sent as @FuncID, declared NVarChar(3); EnableUserFunctions matches this column
				// against ListChucNang.MaChucNang.
				m_sFuncID = value;
			}
		}

		/// <summary>
		/// sMaCT
		/// </summary>
		public SqlString sMaCT
		{
			get
			{
				return m_sMaCT;
			}
			set
			{
				// Set directly by EnableUserFunctions as well as by callers.
				m_sMaCT = value;
			}
		}

		/// <summary>
		/// byLoai
		/// </summary>
		public SqlByte byLoai
		{
			get
			{
				return m_byLoai;
			}
			set
			{
				// Accepts SqlByte.Null.
				m_byLoai = value;
			}
		}
		#endregion
	}
}
