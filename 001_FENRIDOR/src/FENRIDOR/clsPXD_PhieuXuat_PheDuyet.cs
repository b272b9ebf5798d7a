using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
	//Class này tương ứng với table tblPXD_PhieuXuat_PheDuyet
	public class clsPXD_PhieuXuat_PheDuyet : clsDBInteractionSYSDB
	{
		// Prefix of this table's procedures (sp_, as the sp_PXD_* procedures of clsPXD_PhieuXuat).
		private const string strSP_PREFIX = "sp_";
		//Khai báo các biến private tương ứng các field của table tblPXD_PhieuXuat_PheDuyet
		private SqlDateTime _daNgay_PheDuyet;
		/// <summary>
		/// Every field starts as SQL null; the setters refuse null, but an unset field is still
		/// passed to the procedures as DBNull.
		/// </summary>
		private SqlInt32    _iID_PhieuXuat;
		private SqlString   _sMaChucVu;
		private SqlString   _sTenDangNhap_PheDuyet;
		private SqlByte     _bySTT_PheDuyet;

		//Khai báo Constructor
		public clsPXD_PhieuXuat_PheDuyet()
		{
		}
		
		//Khai báo các hàm để tương tác với Database
		//Function để insert 1 row vào table tblPXD_PhieuXuat_PheDuyet
		public override bool Insert()
		{
			SqlCommand myCommand = new SqlCommand();
			//gọi stored procedure
			myCommand.CommandText = strSP_PREFIX + "Insert_tblPXD_PhieuXuat_PheDuyet";
			myCommand.CommandType = CommandType.StoredProcedure;
			// The connection and the open/transaction state come from the base class; whoever
			// created the connection owns opening and closing it, so this method only opens it
			// when it was created locally.
			myCommand.Connection  = this.m_scoMainConnection;
			try
			{
				//truyền tham số cho stored procedure
				//tham số Input
				myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_PhieuXuat));
				// The approval order is sent as a TinyInt, so it holds 0 to 255; together with the
				// slip id it identifies one approval step.
				myCommand.Parameters.Add(new SqlParameter("@bySTT_PheDuyet", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _bySTT_PheDuyet));
				myCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_PheDuyet", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDangNhap_PheDuyet));
				myCommand.Parameters.Add(new SqlParameter("@daNgay_PheDuyet", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _daNgay_PheDuyet));
				// The position code is declared with size 2, so a longer code is truncated or
				// refused by the procedure parameter.
				myCommand.Parameters.Add(new SqlParameter("@sMaChucVu", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaChucVu));
				//tham số Output
				myCommand.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal == true){
					//mở connection
					this.m_scoMainConnection.Open();
				}
				else
				{
					// With a caller-supplied connection that is already open, the command must
					// join the pending transaction or SQL Server rejects it; with no pending
					// transaction the command runs on its own.
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true){
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//thực thi stored procedure
				myCommand.ExecuteNonQuery();
				//lấy giá trị của các tham số Output
				this.m_iErrorCode = (SqlInt32)myCommand.Parameters["@ReturnValue"].Value;
				//Xử lý khi có lỗi
				if (((SqlBoolean)(this.m_iErrorCode != 0))){
					// A non-zero @ReturnValue from the procedure is turned into an exception, so
					// callers never see a false return; true is the only value this method
					// returns.
					throw (new Exception("Error: " + this.m_iErrorCode));
				}
				//trả về kết quả
				return true;
			}
			catch (Exception fx_ex)
			{
				//bắn lỗi ra cho hàm gọi xử lý
				throw (new Exception("SYSDB->clsPXD_PhieuXuat_PheDuyet::Insert->" + "An error occurred in the Execute of SqlCommand.", fx_ex));
			}
			finally
			{
				// Closing here runs on success and on failure alike, but only for a locally
				// created connection, so a shared connection and its transaction stay open for the
				// caller.
				if (this.m_bMainConnectionIsCreatedLocal == true){
					this.m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}
		
		//Function để update 1 row vào table tblPXD_PhieuXuat_PheDuyet
		public override bool Update()
		{
			SqlCommand myCommand = new SqlCommand();
			//gọi stored procedure
			myCommand.CommandText = strSP_PREFIX + "Update_tblPXD_PhieuXuat_PheDuyet";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection  = this.m_scoMainConnection;
			try
			{
				//truyền tham số cho stored procedure
				//tham số Input
				myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_PhieuXuat));
				// Update sends the full row, so every field must be set first; the slip id and
				// approval order select the row to change.
				myCommand.Parameters.Add(new SqlParameter("@bySTT_PheDuyet", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _bySTT_PheDuyet));
				myCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_PheDuyet", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sTenDangNhap_PheDuyet));
				myCommand.Parameters.Add(new SqlParameter("@daNgay_PheDuyet", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _daNgay_PheDuyet));
				myCommand.Parameters.Add(new SqlParameter("@sMaChucVu", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, _sMaChucVu));
				//tham số Output
				myCommand.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal == true){
					//mở connection
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true){
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//thực thi stored procedure
				myCommand.ExecuteNonQuery();
				//lấy giá trị của các tham số Output
				this.m_iErrorCode = (SqlInt32)myCommand.Parameters["@ReturnValue"].Value;
				//Xử lý khi có lỗi
				if (((SqlBoolean)(this.m_iErrorCode != 0))){
					throw (new Exception("Error: " + this.m_iErrorCode));
				}
				//trả về kết quả
				return true;
			}
			catch (Exception fx_ex)
			{
				//bắn lỗi ra cho hàm gọi xử lý
				throw (new Exception("SYSDB->clsPXD_PhieuXuat_PheDuyet::Update->" + "An error occurred in the Execute of SqlCommand.", fx_ex));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal == true){
					this.m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}
		
		//Function để delete 1 row vào table tblPXD_PhieuXuat_PheDuyet
		public override bool Delete()
		{
			SqlCommand myCommand = new SqlCommand();
			//gọi stored procedure
			myCommand.CommandText = strSP_PREFIX + "Delete_tblPXD_PhieuXuat_PheDuyet";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection  = this.m_scoMainConnection;
			try
			{
				//truyền tham số cho stored procedure
				//tham số Input
				myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_PhieuXuat));
				// Delete needs only the key of the step: slip id and approval order.
				myCommand.Parameters.Add(new SqlParameter("@bySTT_PheDuyet", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _bySTT_PheDuyet));
				//tham số Output
				myCommand.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal == true){
					//mở connection
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true){
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//thực thi stored procedure
				myCommand.ExecuteNonQuery();
				//lấy giá trị của các tham số Output
				this.m_iErrorCode = (SqlInt32)myCommand.Parameters["@ReturnValue"].Value;
				//Xử lý khi có lỗi
				if (((SqlBoolean)(this.m_iErrorCode != 0))){
					throw (new Exception("Error: " + this.m_iErrorCode));
				}
				//trả về kết quả
				return true;
			}
			catch (Exception fx_ex)
			{
				//bắn lỗi ra cho hàm gọi xử lý
				throw (new Exception("SYSDB->clsPXD_PhieuXuat_PheDuyet::Delete->" + "An error occurred in the Execute of SqlCommand.", fx_ex));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal == true){
					this.m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}
		
		//Function để lấy details 1 row
		public override DataTable  SelectOne()
		{
			SqlCommand myCommand = new SqlCommand();
			//gọi stored procedure
			myCommand.CommandText = strSP_PREFIX + "SelectOne_tblPXD_PhieuXuat_PheDuyet";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myDataTable = new DataTable("tblPXD_PhieuXuat_PheDuyet");
			// The adapter opens and closes a closed connection on its own inside Fill, but when
			// the connection is shared and already open it leaves it open.
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection  = this.m_scoMainConnection;
			try
			{
				//truyền tham số cho stored procedure
				//tham số Input
				myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_PhieuXuat));
				myCommand.Parameters.Add(new SqlParameter("@bySTT_PheDuyet", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, _bySTT_PheDuyet));
				//tham số Output
				myCommand.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal == true){
					//mở connection
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true){
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Output parameters are only readable after Fill has consumed every result set, so
				// @ReturnValue is read after this call.
				myDataAdapter.Fill(myDataTable);
				//lấy các giá trị trả về của Output
				this.m_iErrorCode = (SqlInt32)myCommand.Parameters["@ReturnValue"].Value;
				//Xử lý khi có lỗi
				if (((SqlBoolean)(this.m_iErrorCode != 0))){
					throw (new Exception("Error: " + this.m_iErrorCode));
				}
				
				//lấy giá trị từ 1 datatable trả về
				if (0 < myDataTable.Rows.Count){
					//Gán giá trị vào các thuộc tính
					_iID_PhieuXuat = (int)myDataTable.Rows[0]["iID_PhieuXuat"];
					// The casts assume the columns are non-null and of these exact types; a NULL
					// column makes the cast throw, which is wrapped and rethrown below.
					_bySTT_PheDuyet = (byte)myDataTable.Rows[0]["bySTT_PheDuyet"];
					_sTenDangNhap_PheDuyet = (string)myDataTable.Rows[0]["sTenDangNhap_PheDuyet"];
					_daNgay_PheDuyet = (System.DateTime)myDataTable.Rows[0]["daNgay_PheDuyet"];
					// When no row is found the fields keep their previous values, so an empty
					// table is the only sign that the step does not exist.
					_sMaChucVu = (string)myDataTable.Rows[0]["sMaChucVu"];
				}
				//trả về kết quả
				return myDataTable;
			}
			catch (Exception fx_ex)
			{
				//bắn lỗi ra cho hàm gọi xử lý
				throw (new Exception("SYSDB->clsPXD_PhieuXuat_PheDuyet::SelectOne->" + "An error occurred in the Execute of SqlCommand.", fx_ex));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal == true){
					this.m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				// Disposing the adapter does not affect the returned table, which stays filled for
				// the caller.
				myDataAdapter.Dispose();
			}
		}
		
		//Function để lấy 1 bảng sử dụng trong combo hoặc listview
		public override DataTable  SelectAll()
		{
			// SelectAll takes no input, so it returns every approval step of every slip.
			SqlCommand myCommand = new SqlCommand();
			//gọi stored procedure
			myCommand.CommandText = strSP_PREFIX + "SelectAll_tblPXD_PhieuXuat_PheDuyet";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myDataTable = new DataTable("tblPXD_PhieuXuat_PheDuyet");
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection  = this.m_scoMainConnection;
			try
			{
				//truyền tham số cho stored procedure
				//tham số Output
				myCommand.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal == true){
					//mở connection
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true){
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				myDataAdapter.Fill(myDataTable);
				//lấy các giá trị trả về của Output
				this.m_iErrorCode = (SqlInt32)myCommand.Parameters["@ReturnValue"].Value;
				//Xử lý khi có lỗi
				if (((SqlBoolean)(this.m_iErrorCode != 0))){
					throw (new Exception("Error: " + this.m_iErrorCode));
				}
				
				//trả về kết quả
				return myDataTable;
			}
			catch (Exception fx_ex)
			{
				//bắn lỗi ra cho hàm gọi xử lý
				throw (new Exception("SYSDB->clsPXD_PhieuXuat_PheDuyet::SelectAll->" + "An error occurred in the Execute of SqlCommand.", fx_ex));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal == true){
					this.m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}
		
		//Khai báo các thuộc tính tương ứng các field trong table tblPXD_PhieuXuat_PheDuyet
		//thuộc tính iID_PhieuXuat
		public SqlInt32 iID_PhieuXuat
		{
			get
			{
				return _iID_PhieuXuat;
			}
			set
			{
				// Null is refused so that Insert and Update never send a null key or value from a
				// setter; the exception names the property.
				if (((System.Data.SqlTypes.SqlInt32)(value)).IsNull == true){
					throw (new System.ArgumentOutOfRangeException("iID_PhieuXuat", "Could not be NULL."));
				}
				_iID_PhieuXuat = value;
			}
		}
		
		//thuộc tính bySTT_PheDuyet
		public SqlByte bySTT_PheDuyet
		{
			get
			{
				return _bySTT_PheDuyet;
			}
			set
			{
				// The order value must also fit in a byte, so values above 255 cannot be expressed
				// here.
				if (((System.Data.SqlTypes.SqlByte)(value)).IsNull == true){
					throw (new System.ArgumentOutOfRangeException("bySTT_PheDuyet", "Could not be NULL."));
				}
				_bySTT_PheDuyet = value;
			}
		}
		
		//thuộc tính sTenDangNhap_PheDuyet
		public SqlString sTenDangNhap_PheDuyet
		{
			get
			{
				return _sTenDangNhap_PheDuyet;
			}
			set
			{
				if (((System.Data.SqlTypes.SqlString)(value)).IsNull == true){
					throw (new System.ArgumentOutOfRangeException("sTenDangNhap_PheDuyet", "Could not be NULL."));
				}
				_sTenDangNhap_PheDuyet = value;
			}
		}
		
		//thuộc tính daNgay_PheDuyet
		public SqlDateTime daNgay_PheDuyet
		{
			get
			{
				return _daNgay_PheDuyet;
			}
			set
			{
				if (((System.Data.SqlTypes.SqlDateTime)(value)).IsNull == true){
					throw (new System.ArgumentOutOfRangeException("daNgay_PheDuyet", "Could not be NULL."));
				}
				_daNgay_PheDuyet = value;
			}
		}
		
		//thuộc tính sMaChucVu
		public SqlString sMaChucVu
		{
			get
			{
				return _sMaChucVu;
			}
			set
			{
				if (((System.Data.SqlTypes.SqlString)(value)).IsNull == true){
					throw (new System.ArgumentOutOfRangeException("sMaChucVu", "Could not be NULL."));
				}
				_sMaChucVu = value;
			}
		}
		
#region User

		//Function để lấy thông tin 1 row theo iID_PhieuXuat
		public DataTable  Select_wPhieuXuat()
		{
			// Returns all approval steps of the slip in iID_PhieuXuat without copying any row into
			// the fields, unlike SelectOne.
			SqlCommand myCommand = new SqlCommand();
			//gọi stored procedure
			myCommand.CommandText = strSP_PREFIX + "SelectOne_wPhieuXuat_tblPXD_PhieuXuat_PheDuyet";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myDataTable = new DataTable("tblPXD_PhieuXuat_PheDuyet");
			SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection  = this.m_scoMainConnection;
			try
			{
				//truyền tham số cho stored procedure
				//tham số Input
				myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_PhieuXuat));
				//tham số Output
				myCommand.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal == true){
					//mở connection
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true){
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				myDataAdapter.Fill(myDataTable);
				//lấy các giá trị trả về của Output
				this.m_iErrorCode = (SqlInt32)myCommand.Parameters["@ReturnValue"].Value;
				//Xử lý khi có lỗi
				if (((SqlBoolean)(this.m_iErrorCode != 0))){
					throw (new Exception("Error: " + this.m_iErrorCode));
				}
				
				//trả về kết quả
				return myDataTable;
			}
			catch (Exception fx_ex)
			{
				//bắn lỗi ra cho hàm gọi xử lý
				throw (new Exception("SYSDB->clsPXD_PhieuXuat_PheDuyet::Select_wPhieuXuat->" + "An error occurred in the Execute of SqlCommand.", fx_ex));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal == true){
					this.m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myDataAdapter.Dispose();
			}
		}
		
		//Function để delete 1 row theo iID_PhieuXuat
		public bool  Delete_wPhieuXuat()
		{
			// Removes every approval step of the slip in iID_PhieuXuat in one call; deleting a
			// slip with no steps depends on what the procedure reports in @ReturnValue.
			SqlCommand myCommand = new SqlCommand();
			//gọi stored procedure
			myCommand.CommandText = strSP_PREFIX + "Delete_wPhieuXuat_tblPXD_PhieuXuat_PheDuyet";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection  = this.m_scoMainConnection;
			try
			{
				//truyền tham số cho stored procedure
				//tham số Input
				myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, _iID_PhieuXuat));
				//tham số Output
				myCommand.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				// Same connection ownership rule as the other methods: open only a locally created
				// connection, otherwise join the pending transaction.
				if (this.m_bMainConnectionIsCreatedLocal == true){
					//mở connection
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true){
						myCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				//thực thi stored procedure
				myCommand.ExecuteNonQuery();
				//lấy giá trị của các tham số Output
				this.m_iErrorCode = (SqlInt32)myCommand.Parameters["@ReturnValue"].Value;
				//Xử lý khi có lỗi
				if (((SqlBoolean)(this.m_iErrorCode != 0))){
					throw (new Exception("Error: " + this.m_iErrorCode));
				}
				//trả về kết quả
				return true;
			}
			catch (Exception fx_ex)
			{
				//bắn lỗi ra cho hàm gọi xử lý
				throw (new Exception("SYSDB->clsPXD_PhieuXuat_PheDuyet::Delete_wPhieuXuat->" + "An error occurred in the Execute of SqlCommand.", fx_ex));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal == true){
					this.m_scoMainConnection.Close();
				}
				myCommand.Dispose();
			}
		}
		

#endregion

	}
}
