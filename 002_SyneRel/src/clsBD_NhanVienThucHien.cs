using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SyneRel
{
	/// <summary>
	/// Maps one row of [BD_NhanVienThucHien]: one staff member on one scheduled maintenance task.
	/// Field values go in and out through the properties, and each CRUD method reads or writes
	/// those fields rather than taking arguments.
	/// </summary>
	public class clsBD_NhanVienThucHien : FENRIDOR.clsDBInteractionTaiSan
	{
		public clsBD_NhanVienThucHien(): base()
		{
		}

		#region Procedures and Functions

		/// <summary>
		/// Inserts a record into the database based on the primary key value.<p>
		/// The table mapped in this class: [BD_NhanVienThucHien]</p>
		///Sử dụng hàm tham chiếu theo biến 
		/// </summary> 
		public override bool Insert()
		{
			// Every stored-procedure method follows the same pattern: build the command, add
			// parameters, open or enlist the connection, execute, then check @iErrorCode. Keep
			// these steps in this order in any new method.
			SqlCommand sQLCommand;
			sQLCommand = new SqlCommand();
			sQLCommand.CommandText = "dbo.[pr_BD_NhanVienThucHien_Insert]";
			sQLCommand.CommandType = CommandType.StoredProcedure;
			sQLCommand.Connection = m_scoMainConnection;
			try
			{
				// The argument list is type, size, direction, nullable, precision, scale, source
				// column, row version and value; only type, size, direction and value matter for a
				// stored-procedure call.
				sQLCommand.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				sQLCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
				sQLCommand.Parameters.Add(new SqlParameter("@sHoTen", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sHoTen));
				sQLCommand.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucVu));
				sQLCommand.Parameters.Add(new SqlParameter("@sCongViec", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sCongViec));
				// @iID is an output parameter, so the value passed in is ignored and the new key
				// comes back after execution.
				sQLCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// SqlParameterCollection 
				sQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				// A locally created connection is opened here and closed in finally. A shared
				// connection is assumed to be open already, and the command joins its transaction
				// if one is pending, so the insert commits or rolls back with the other work.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();

				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						sQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					}
				}
				sQLCommand.ExecuteNonQuery();

				// The output values can only be read after ExecuteNonQuery; reading them earlier
				// returns what was passed in.
				m_iID = (SqlInt32)(sQLCommand.Parameters["@iID"].Value);
				m_iErrorCode = (SqlInt32)(sQLCommand.Parameters["@iErrorCode"].Value);
				// A nonzero @iErrorCode is turned into an exception, so callers never see false:
				// the method either returns true or throws.
				if ((SqlBoolean)(m_iErrorCode != 0) == true)
				{
					// We got a SQL error while executing our stored procedure 
					throw new Exception("Stored Procedure 'pr_BD_NhanVienThucHien_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception cException)
			{
				// Failed 
				// Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
				throw new Exception("clsBD_NhanVienThucHien::Insert::Error occured.", cException);

			}
			finally
			{
				// Only a connection this object opened is closed; closing a shared one would break
				// the caller's transaction.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();

				}

				sQLCommand.Dispose();

			}
		}


		/// <summary>
		/// Updates a record in the database based on the primary key value.<p>
		/// The table mapped in this class: [BD_NhanVienThucHien]</p>
		///Sử dụng hàm tham chiếu theo biến 
		/// </summary>
		/// <returns>bool <p>true: Updating process went fine</p></returns> 
		public override bool Update()
		{
			SqlCommand sQLCommand;

			sQLCommand = new SqlCommand();
			sQLCommand.CommandText = "dbo.[pr_BD_NhanVienThucHien_Update]";
			sQLCommand.CommandType = CommandType.StoredProcedure;
			sQLCommand.Connection = m_scoMainConnection;
			try
			{
				// Update sends every column, so unset fields write their current value, including
				// SQL NULL, over the stored row.
				sQLCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				sQLCommand.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				sQLCommand.Parameters.Add(new SqlParameter("@sMaNhanVien", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
				sQLCommand.Parameters.Add(new SqlParameter("@sHoTen", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sHoTen));
				sQLCommand.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChucVu));
				sQLCommand.Parameters.Add(new SqlParameter("@sCongViec", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sCongViec));
				// SqlParameterCollection 
				sQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();

				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						sQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					}
				}
				sQLCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)(sQLCommand.Parameters["@iErrorCode"].Value);
				if ((SqlBoolean)(m_iErrorCode != 0) == true)
				{
					// We got a SQL error while executing our stored procedure 
					throw new Exception("Stored Procedure 'pr_BD_NhanVienThucHien_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception cException)
			{
				// Failed 
				// Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
				throw new Exception("clsBD_NhanVienThucHien::Update::Error occured.", cException);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();

				}

				sQLCommand.Dispose();

			}

		}
		/// <summary>
		/// Updates all record in the database based on the foreign key iID_LichBaoDuong_ChiTiet.
		///The table mapped in this class: [BD_NhanVienThucHien]
	 	///Sử dụng hàm tham chiếu theo biến 
	 	///Điều kiện lọc trùng
		/// </summary>
		/// <returns>
		/// bool <br>true: Updating process went fine</br>
		/// </returns>
		public bool UpdateAllWID_LichBaoDuong_ChiTietLogic()
		{
			SqlCommand sQLCommand;

			sQLCommand = new SqlCommand();
			// Moves rows from the task key in iID_LichBaoDuong_ChiTietOld to the one in
			// iID_LichBaoDuong_ChiTiet. Set both properties before calling.
			sQLCommand.CommandText = "dbo.[pr_BD_NhanVienThucHien_UpdateAllWID_LichBaoDuong_ChiTietLogic]";
			sQLCommand.CommandType = CommandType.StoredProcedure;
			sQLCommand.Connection = m_scoMainConnection;
			try
			{
				sQLCommand.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				// Precision here is 0 where the other int parameters use 10; this has no effect on
				// an int parameter.
				sQLCommand.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTietOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTietOld));
				// SqlParameterCollection 
				sQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();

				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						sQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					}
				}
				sQLCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)(sQLCommand.Parameters["@iErrorCode"].Value);
				if ((SqlBoolean)(m_iErrorCode != 0) == true)
				{
					// We got a SQL error while executing our stored procedure 
					throw new Exception("Stored Procedure 'pr_BD_NhanVienThucHien_UpdateAllWID_LichBaoDuong_ChiTietLogic' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception cException)
			{
				// Failed 
				// Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
				throw new Exception("clsBD_NhanVienThucHien::UpdateAllWID_LichBaoDuong_ChiTietLogic::Error occured.", cException);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();

				}

				sQLCommand.Dispose();

			}

		}

		/// <summary>
		/// Deletes a record in the database.<p>The table mapped in this class is [BD_NhanVienThucHien]</p>
		///Sử dụng hàm tham chiếu theo biến 
		/// </summary>
		public override bool Delete()
		{
			SqlCommand sQLCommand;
			sQLCommand = new SqlCommand();
			sQLCommand.CommandText = "dbo.[pr_BD_NhanVienThucHien_Delete]";
			sQLCommand.CommandType = CommandType.StoredProcedure;
			sQLCommand.Connection = m_scoMainConnection;
			try
			{
				// Deletes by iID only; the other fields are not read.
				sQLCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// SqlParameterCollection 
				sQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();

				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						sQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					}
				}
				sQLCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)(sQLCommand.Parameters["@iErrorCode"].Value);
				if ((SqlBoolean)(m_iErrorCode != 0) == true)
				{

					// We got a SQL error while executing our stored procedure 
					throw new Exception("Stored Procedure 'pr_BD_NhanVienThucHien_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception cException)
			{
				// Failed 
				// Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
				throw new Exception("clsBD_NhanVienThucHien::Delete::Error occured.", cException);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();

				}

				sQLCommand.Dispose();

			}

		}

		/// <summary>
		/// Selects a single record as a DataTable from the database.<p>The table mapped in this class is [BD_NhanVienThucHien]</p>
		///Sử dụng hàm tham chiếu theo biến 
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand sQLCommand;
			sQLCommand = new SqlCommand();
			sQLCommand.CommandText = "dbo.[pr_BD_NhanVienThucHien_SelectOne]";
			sQLCommand.CommandType = CommandType.StoredProcedure;
			// The adapter uses the same command object, so the parameters and transaction set
			// below also apply to Fill.
			DataTable dt = new DataTable("BD_NhanVienThucHien");

			SqlDataAdapter cmd = new SqlDataAdapter(sQLCommand);
			sQLCommand.Connection = m_scoMainConnection;
			try
			{
				sQLCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				// SqlParameterCollection 
				sQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();

				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						sQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					}
				}
				// Fill opens and closes the connection itself only if it is closed; when the
				// connection was opened above, it stays open until finally.
				cmd.Fill(dt);
				// The output @iErrorCode is read after Fill has consumed the whole result set.
				m_iErrorCode = (SqlInt32)(sQLCommand.Parameters["@iErrorCode"].Value);
				if ((SqlBoolean)(m_iErrorCode != 0) == true)
				{
					// We got a SQL error while executing our stored procedure 
					throw new Exception("Stored Procedure 'pr_BD_NhanVienThucHien_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				// With no matching row, the fields keep their previous values and an empty table
				// is returned, so check the row count rather than the fields.
				if (dt.Rows.Count > 0)
				{
					// ID is cast without a DBNull check because the key column is never null;
					// every other column becomes SqlInt32.Null or SqlString.Null.
					m_iID = (int)dt.Rows[0]["ID"];
					m_iID_LichBaoDuong_ChiTiet = (dt.Rows[0]["ID_LichBaoDuong_ChiTiet"] == System.DBNull.Value) ? SqlInt32.Null : (int)dt.Rows[0]["ID_LichBaoDuong_ChiTiet"];
					m_sMaNhanVien = (dt.Rows[0]["MaNhanVien"] == System.DBNull.Value) ? SqlString.Null : (string)dt.Rows[0]["MaNhanVien"];
					m_sHoTen = (dt.Rows[0]["HoTen"] == System.DBNull.Value) ? SqlString.Null : (string)dt.Rows[0]["HoTen"];
					m_sChucVu = (dt.Rows[0]["ChucVu"] == System.DBNull.Value) ? SqlString.Null : (string)dt.Rows[0]["ChucVu"];
					m_sCongViec = (dt.Rows[0]["CongViec"] == System.DBNull.Value) ? SqlString.Null : (string)dt.Rows[0]["CongViec"];
				}
				return dt;

			}
			catch (Exception cException)
			{
				// Failed 
				// Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
				throw new Exception("clsBD_NhanVienThucHien::SelectOne::Error occured.", cException);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();

				}

				sQLCommand.Dispose();

				// The adapter is disposed after the command because it holds a reference to it.
				cmd.Dispose();

			}

		}

		/// <summary>
		/// Selects all records in the database.<p>The table mapped in this class is [BD_NhanVienThucHien]</p>
		///Sử dụng hàm tham chiếu theo biến 
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand sQLCommand = new SqlCommand();
			sQLCommand.CommandText = "dbo.[pr_BD_NhanVienThucHien_SelectAll]";
			sQLCommand.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("BD_NhanVienThucHien");

			SqlDataAdapter cmd = new SqlDataAdapter(sQLCommand);
			sQLCommand.Connection = m_scoMainConnection;
			try
			{
				sQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();

				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						sQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					}
				}
				cmd.Fill(dt);
				m_iErrorCode = (SqlInt32)(sQLCommand.Parameters["@iErrorCode"].Value);
				if ((SqlBoolean)(m_iErrorCode != 0) == true)
				{
					// We got a SQL error while executing our stored procedure 
					throw new Exception("Stored Procedure 'pr_BD_NhanVienThucHien_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
				return dt;

			}
			catch (Exception cException)
			{
				// Failed 
				// Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
				throw new Exception("clsBD_NhanVienThucHien::SelectAll::Error occured.", cException);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();

				}

				sQLCommand.Dispose();

				cmd.Dispose();

			}

		}



		/// <summary>
		/// Selects all records as a DataTable in the database.<br>The table mapped in this class is [BD_NhanVienThucHien]</br>.<br>These records are filtered the foreign key iID_LichBaoDuong_ChiTiet </br>
		///Sử dụng hàm tham chiếu theo biến 
		/// </summary>
		/// <returns> 
		/// DataTable <br>A System.Data.DataTable with the query results. </br>
		/// </returns>
		public DataTable SelectAllWID_LichBaoDuong_ChiTietLogic()
		{
			SqlCommand sQLCommand = new SqlCommand();
			sQLCommand.CommandText = "dbo.[pr_BD_NhanVienThucHien_SelectAllWID_LichBaoDuong_ChiTietLogic]";
			sQLCommand.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("BD_NhanVienThucHien");

			SqlDataAdapter cmd = new SqlDataAdapter(sQLCommand);
			sQLCommand.Connection = m_scoMainConnection;
			try
			{
				// Filters by iID_LichBaoDuong_ChiTiet; when that property is SqlInt32.Null, the
				// stored procedure receives NULL.
				sQLCommand.Parameters.Add(new SqlParameter("@iID_LichBaoDuong_ChiTiet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_LichBaoDuong_ChiTiet));
				// SqlParameterCollection 
				sQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();

				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						sQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					}
				}
				cmd.Fill(dt);
				m_iErrorCode = (SqlInt32)(sQLCommand.Parameters["@iErrorCode"].Value);
				if ((SqlBoolean)(m_iErrorCode != 0) == true)
				{
					// We got a SQL error while executing our stored procedure 
					throw new Exception("Stored Procedure 'pr_BD_NhanVienThucHien_SelectAllWID_LichBaoDuong_ChiTietLogic' reported the ErrorCode: " + m_iErrorCode);
				}
				return dt;

			}
			catch (Exception cException)
			{
				// Failed 
				// Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
				throw new Exception("clsBD_NhanVienThucHien::SelectAllWID_LichBaoDuong_ChiTietLogic::Error occured.", cException);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();

				}

				sQLCommand.Dispose();

				cmd.Dispose();

			}

		}
		#endregion

		#region Properties



		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}
			set
			{
				// The key is the only property that rejects NULL, because Update, Delete and
				// SelectOne all locate the row by it.
				if (value.IsNull) throw (new ArgumentOutOfRangeException("iID", "iID can't be NULL"));
				m_iID = value;
			}
		}


		public SqlInt32 iID_LichBaoDuong_ChiTiet
		{
			get
			{
				return m_iID_LichBaoDuong_ChiTiet;
			}
			set
			{
				m_iID_LichBaoDuong_ChiTiet = value;
			}
		}
		/// <summary>
		/// Used only by UpdateAllWID_LichBaoDuong_ChiTietLogic, as the task key the rows are moved
		/// away from; it does not map to a column.
		/// </summary>
		public SqlInt32 iID_LichBaoDuong_ChiTietOld
		{
			get
			{
				return m_iID_LichBaoDuong_ChiTietOld;
			}
			set
			{
				m_iID_LichBaoDuong_ChiTietOld = value;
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

		public SqlString sHoTen
		{
			get
			{
				return m_sHoTen;
			}
			set
			{
				m_sHoTen = value;
			}
		}

		public SqlString sChucVu
		{
			get
			{
				return m_sChucVu;
			}
			set
			{
				m_sChucVu = value;
			}
		}

		public SqlString sCongViec
		{
			get
			{
				return m_sCongViec;
			}
			set
			{
				m_sCongViec = value;
			}
		}



		#endregion

		#region Private variables

		private SqlInt32 m_iID_LichBaoDuong_ChiTiet;		//Allow Null
		/// <summary>
		/// Not loaded by SelectOne; it holds whatever value was last set.
		/// </summary>
		private SqlInt32 m_iID_LichBaoDuong_ChiTietOld; //Dùng update tình trạng thực hiên
		private SqlInt32 m_iID;		//Not allow Null
		private SqlString m_sMaNhanVien;		//Allow Null
		private SqlString m_sHoTen;		//Allow Null
		private SqlString m_sChucVu;		//Allow Null
		private SqlString m_sCongViec;		//Allow Null

		#endregion

        #region Danh Sách

        /// <summary>
        /// Lấy dảnh sách nhân viên được bảo dưỡng
        /// Sử dụng hàm tham chiếu theo biến 
        /// </summary> 
        public DataTable DanhSachNhanVienBD(int iID_LichBaoDuong_ChiTiet)
        {
            try
            {
                // These helper-based methods take their filter as an argument and do not touch the
                // instance fields or the shared connection, so they never run inside a pending
                // transaction.
                clsDB_Helper dBControlExs = new clsDB_Helper();
                List<SqlParameter> parameterList = new List<SqlParameter>();
                // The parameter type is inferred from the int value, unlike the explicitly typed
                // parameters used above.
                parameterList.Add(new SqlParameter { ParameterName = "@iID_LichBaoDuong_ChiTiet", Value = iID_LichBaoDuong_ChiTiet });
                DataTable dt = dBControlExs.ExcuteStore("pr_BD_NhanVienThucHien_DanhSachNhanVienBD", parameterList);

                return dt;
            }
            catch (Exception cException)
            {
                // Failed 
                // Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
                throw new Exception("pr_BD_NhanVienThucHien_DanhSachNhanVienBD::Error occured.", cException);
            }
            
        }

        #endregion

        #region Login
        /// <summary>
        /// Looks up staff by login name; the result is whatever rows
        /// pr_DanhSachNhanVien_Select_WTenDangNhap returns, possibly none.
        /// </summary>
        public DataTable Select_WTenDangNhap(string sTenDangNhap)
        {
            try
            {
                clsDB_Helper dBControlExs = new clsDB_Helper();
                List<SqlParameter> parameterList = new List<SqlParameter>();
                // A null sTenDangNhap leaves Value null, and ADO.NET then sends no value rather
                // than DBNull.
                parameterList.Add(new SqlParameter { ParameterName = "@sTenDangNhap", Value = sTenDangNhap });
                DataTable dt = dBControlExs.ExcuteStore("pr_DanhSachNhanVien_Select_WTenDangNhap", parameterList);

                return dt;
            }
            catch (Exception cException)
            {
                // Failed 
                // Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
                throw new Exception("pr_DanhSachNhanVien_Select_WTenDangNhap::Error occured.", cException);
            }

        }
        #endregion

        #region Load Combo NV
        /// <summary>
        /// Sử dụng hàm tham chiếu theo biến 
        /// </summary> 
        public DataTable DanhSachNhanVien_TheoChiNhanh(string sMaChiNhanh)
        {
            try
            {
                clsDB_Helper dBControlExs = new clsDB_Helper();
                List<SqlParameter> parameterList = new List<SqlParameter>();
                // A null branch code is sent with no value in the same way; pass DBNull.Value to
                // send SQL NULL explicitly.
                parameterList.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                DataTable dt = dBControlExs.ExcuteStore("pr_DanhSachNhanVien_TheoChiNhanh", parameterList);

                return dt;
            }
            catch (Exception cException)
            {
                // Failed 
                // Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
                throw new Exception("pr_DanhSachNhanVien_TheoChiNhanh::Error occured.", cException);
            }

        }
        #endregion

        #region Load combo nhân viên

        /// <summary>
        /// Same branch filter as DanhSachNhanVien_TheoChiNhanh but calls a different stored
        /// procedure, so the two lists can differ.
        /// </summary>
        public DataTable NhanVien_TheoChiNhanh(string sMaChiNhanh)
        {
            try
            {
                clsDB_Helper dBControlExs = new clsDB_Helper();
                List<SqlParameter> parameterList = new List<SqlParameter>();
                parameterList.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                DataTable dt = dBControlExs.ExcuteStore("pr_Get_NhanVien_TheoChiNhanh", parameterList);

                return dt;
            }
            catch (Exception cException)
            {
                // Failed 
                // Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
                throw new Exception("pr_Get_NhanVien_TheoChiNhanh::Error occured.", cException);
            }

        }

        /// <summary>
        /// Calls a separate stored procedure from NhanVien_TheoChiNhanh for the same branch filter,
        /// so the two can return different staff lists.
        /// </summary>
        public DataTable NhanVienSua_TheoChiNhanh(string sMaChiNhanh)
        {
            try
            {
                clsDB_Helper dBControlExs = new clsDB_Helper();
                List<SqlParameter> parameterList = new List<SqlParameter>();
                parameterList.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                DataTable dt = dBControlExs.ExcuteStore("pr_Get_NhanVienSua_TheoChiNhanh", parameterList);

                return dt;
            }
            catch (Exception cException)
            {
                // Failed 
                // Create a new and more meaningful exception object with the current Exception object as parameter, which leads to a nice stack trace 
                throw new Exception("pr_Get_NhanVienSua_TheoChiNhanh::Error occured.", cException);
            }

        }
        #endregion
    }

}
