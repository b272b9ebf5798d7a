/*
 * Maps one row of the DM_CHINHANH table to typed fields and moves it to and from the database
 * through five stored procedures: insert, update, delete, select one and select all. Callers set
 * fields through the properties and then call a method; SelectOne does the reverse and copies the
 * first returned row back into the fields. Each method opens the inherited connection itself when
 * that connection was created locally, and otherwise enlists in the provider's pending transaction
 * if there is one. Each procedure reports through an @iErrorCode output; a non-zero code becomes
 * an exception, and every failure is rethrown wrapped in a "<Method> Method Failed" exception.
 */
namespace FENRIDOR
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	/// <summary>
	/// Connection state (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
	/// m_cpMainConnectionProvider) and m_iErrorCode come from the base class; this class only reads
	/// and writes them.
	/// </summary>
	public class clsDM_CHINHANH: clsDBInteractionSYSDB
	{
		/// <summary>
		/// Code used by Delete and SelectOne to pick the row, and sent as a two-character NVarChar,
		/// so a longer value is cut to its first two characters when it is sent.
		/// </summary>
		private System.Data.SqlTypes.SqlString m_sMaChiNhanh;
		private System.Data.SqlTypes.SqlString m_sTenChiNhanh;
		/// <summary>
		/// The SqlTypes fields start as their default value, which is Null, so any field never set
		/// is sent to the procedures as database NULL.
		/// </summary>
		private System.Data.SqlTypes.SqlBoolean m_bLoaiChiNhanh;
		private System.Data.SqlTypes.SqlBoolean m_bChiNhanh_PhuTro;
		private System.Data.SqlTypes.SqlBoolean m_bChiNhanh_Ngoai;
		private System.Data.SqlTypes.SqlBoolean m_bTinhTrangSuDung;
		private System.Data.SqlTypes.SqlBoolean m_bTinhTrangTonTai;
		private System.Data.SqlTypes.SqlInt32 m_iID;
		private System.Data.SqlTypes.SqlString m_sTenDayDu;
		private System.Data.SqlTypes.SqlString m_sDiaChi;
		private System.Data.SqlTypes.SqlString m_sEmail;
		private System.Data.SqlTypes.SqlString m_sNguoiDaiDien;
		private System.Data.SqlTypes.SqlString m_sSoDienThoai;
		private System.Data.SqlTypes.SqlString m_sFax;
		private System.Data.SqlTypes.SqlString m_sNguoiDaiDien_DienThoai;
		private System.Data.SqlTypes.SqlString m_sTenDayDu_TA;
		private System.Data.SqlTypes.SqlString m_sDiaChi_TA;
		/// <summary>
		/// Sent as TinyInt, so it holds 0 to 255; SelectOne maps a DBNull column to SqlByte.Null.
		/// </summary>
		private System.Data.SqlTypes.SqlByte m_byThuocVung;
		private System.Data.SqlTypes.SqlInt32 m_iSTT;
		
		/*
      Class constructor                                                       
   */	
		public clsDM_CHINHANH()
		{}
		/*
      Add a new row into the table DM_CHINHANH.
      
      Parameters:
         @sMaChiNhanh nvarchar
         @sTenChiNhanh nvarchar
         @bLoaiChiNhanh bit
         @bChiNhanh_PhuTro bit
         @bChiNhanh_Ngoai bit
         @bTinhTrangSuDung bit
         @bTinhTrangTonTai bit
         @iID int
         @sTenDayDu nvarchar
         @sDiaChi nvarchar
         @sEmail nvarchar
         @sNguoiDaiDien nvarchar
         @sSoDienThoai nvarchar
         @sFax nvarchar
         @sNguoiDaiDien_DienThoai nvarchar
         @sTenDayDu_TA nvarchar
         @sDiaChi_TA nvarchar
         @byThuocVung tinyint
         @iSTT int
         @iErrorCode int	(ouput)

   */
		public override bool Insert()
		{
			// The command is created outside the try, so the finally block can always dispose it,
			// even when adding parameters throws.
			SqlCommand cmdCommand  = new SqlCommand();
			cmdCommand.CommandText = "eSP_DM_CHINHANH_INS";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			cmdCommand.Connection  = m_scoMainConnection;
			try
			{
				// Parameters are bound by name, so their order here need not match the procedure's
				// parameter list; the sizes cap how many characters of each string are sent.
				cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sMaChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenChiNhanh", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sTenChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@bLoaiChiNhanh", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bLoaiChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@bChiNhanh_PhuTro", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bChiNhanh_PhuTro));
				cmdCommand.Parameters.Add(new SqlParameter("@bChiNhanh_Ngoai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bChiNhanh_Ngoai));
				cmdCommand.Parameters.Add(new SqlParameter("@bTinhTrangSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bTinhTrangSuDung));
				cmdCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bTinhTrangTonTai));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sTenDayDu));
				cmdCommand.Parameters.Add(new SqlParameter("@sDiaChi", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sDiaChi));
				cmdCommand.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sEmail));
				cmdCommand.Parameters.Add(new SqlParameter("@sNguoiDaiDien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sNguoiDaiDien));
				cmdCommand.Parameters.Add(new SqlParameter("@sSoDienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sSoDienThoai));
				cmdCommand.Parameters.Add(new SqlParameter("@sFax", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sFax));
				cmdCommand.Parameters.Add(new SqlParameter("@sNguoiDaiDien_DienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sNguoiDaiDien_DienThoai));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenDayDu_TA", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sTenDayDu_TA));
				cmdCommand.Parameters.Add(new SqlParameter("@sDiaChi_TA", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sDiaChi_TA));
				cmdCommand.Parameters.Add(new SqlParameter("@byThuocVung", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty,DataRowVersion.Proposed, m_byThuocVung));
				cmdCommand.Parameters.Add(new SqlParameter("@iSTT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iSTT));
				// @iID is an output here: whatever m_iID holds going in is replaced by the value
				// the procedure returns.
				cmdCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iID));
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iErrorCode));
				// A locally created connection is opened here and closed in finally. A shared
				// connection is assumed to be open already, and the command only joins its
				// transaction when bIsTransactionPending is true; otherwise the command runs
				// outside any transaction.
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
						cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				cmdCommand.ExecuteNonQuery();
				// The identity is read back after execution. A caller that needs the new row's iID
				// must read the property after Insert returns.
				m_iID = (SqlInt32) cmdCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				// Comparing a SqlInt32 with 0 yields a SqlBoolean. For example, code 0 gives False
				// and Insert returns true; code 5 gives True and throws with "Error code: 5". A
				// Null code gives a Null SqlBoolean, which the if treats as false, so it does not
				// throw.
				if((SqlBoolean) (m_iErrorCode != 0))
					throw(new Exception("eSP_DM_CHINHANH_INS: Failed to insert a record into the table DM_CHINHANH. Error code: "+ m_iErrorCode));
				// True is the only value returned; every failure surfaces as an exception instead.
				return true;
			}
			catch(Exception ex)
			{throw(new Exception("Insert Method Failed", ex));}
			finally
			{
				// Only a connection this object owns is closed. A shared connection stays open for
				// the provider to manage, including after an exception.
				if(m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();
				cmdCommand.Dispose();}
		}	

		/*
      Update a record in the table DM_CHINHANH
      
      Parameters:
         @sMaChiNhanh nvarchar
         @sTenChiNhanh nvarchar
         @bLoaiChiNhanh bit
         @bChiNhanh_PhuTro bit
         @bChiNhanh_Ngoai bit
         @bTinhTrangSuDung bit
         @bTinhTrangTonTai bit
         @sTenDayDu nvarchar
         @sDiaChi nvarchar
         @sEmail nvarchar
         @sNguoiDaiDien nvarchar
         @sSoDienThoai nvarchar
         @sFax nvarchar
         @sNguoiDaiDien_DienThoai nvarchar
         @sTenDayDu_TA nvarchar
         @sDiaChi_TA nvarchar
         @byThuocVung tinyint
         @iSTT int
         @iErrorCode int	(ouput)
   */
		public override bool Update()
		{
			// Uses the same connection, transaction and error-code pattern as Insert, but sends no
			// @iID; the row to change is chosen by the procedure from the values passed.
			SqlCommand cmdCommand  = new SqlCommand();
			cmdCommand.CommandText = "eSP_DM_CHINHANH_UPD";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			cmdCommand.Connection  = m_scoMainConnection;
			try
			{
				// The parameters match Insert's inputs, so a field left Null here writes NULL over
				// the stored column if the procedure assigns every column.
				cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sMaChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenChiNhanh", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sTenChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@bLoaiChiNhanh", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bLoaiChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@bChiNhanh_PhuTro", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bChiNhanh_PhuTro));
				cmdCommand.Parameters.Add(new SqlParameter("@bChiNhanh_Ngoai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bChiNhanh_Ngoai));
				cmdCommand.Parameters.Add(new SqlParameter("@bTinhTrangSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bTinhTrangSuDung));
				cmdCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_bTinhTrangTonTai));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sTenDayDu));
				cmdCommand.Parameters.Add(new SqlParameter("@sDiaChi", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sDiaChi));
				cmdCommand.Parameters.Add(new SqlParameter("@sEmail", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sEmail));
				cmdCommand.Parameters.Add(new SqlParameter("@sNguoiDaiDien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sNguoiDaiDien));
				cmdCommand.Parameters.Add(new SqlParameter("@sSoDienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sSoDienThoai));
				cmdCommand.Parameters.Add(new SqlParameter("@sFax", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sFax));
				cmdCommand.Parameters.Add(new SqlParameter("@sNguoiDaiDien_DienThoai", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sNguoiDaiDien_DienThoai));
				cmdCommand.Parameters.Add(new SqlParameter("@sTenDayDu_TA", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sTenDayDu_TA));
				cmdCommand.Parameters.Add(new SqlParameter("@sDiaChi_TA", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sDiaChi_TA));
				cmdCommand.Parameters.Add(new SqlParameter("@byThuocVung", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty,DataRowVersion.Proposed, m_byThuocVung));
				cmdCommand.Parameters.Add(new SqlParameter("@iSTT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iSTT));
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
						cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				// Afterwards, only m_iErrorCode is refreshed; no other field is read back from the
				// database.
				cmdCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				// A non-zero code thrown here is caught just below and wrapped, so callers see
				// "Update Method Failed" with this message as the inner exception.
				if((SqlBoolean) (m_iErrorCode != 0))
					throw(new Exception("eSP_DM_CHINHANH_UPD: Failed to update the table DM_CHINHANH. Error code: " + m_iErrorCode));
				return true;
			}
			catch(Exception ex)
			{throw(new Exception("Update Method Failed", ex));}
			finally
			{if(m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();
				// Runs on success and on failure, after the optional close, so the command is
				// released in every case.
				cmdCommand.Dispose();}
		}	

		/*
      Delete a record from the table DM_CHINHANH.

      Parameters:
         @sMaChiNhanh nvarchar
         @iErrorCode int	(ouput)

   */
		public override bool Delete()
		{
			// The delete is keyed only on m_sMaChiNhanh; the other fields are neither sent nor
			// cleared after the row is removed.
			SqlCommand cmdCommand  = new SqlCommand();
			cmdCommand.CommandText = "eSP_DM_CHINHANH_DEL";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			cmdCommand.Connection  = m_scoMainConnection;
			try
			{
				// A Null m_sMaChiNhanh is sent as database NULL; the property setter blocks Null,
				// but a never-set field is still Null.
				cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sMaChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
						cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				// The error code is the only outcome checked; the count of affected rows that
				// ExecuteNonQuery returns is ignored, so deleting a missing row succeeds unless
				// the procedure sets a code.
				cmdCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				if((SqlBoolean) (m_iErrorCode != 0))
					throw(new Exception("eSP_DM_CHINHANH_DEL: Failed to delete a record into the table DM_CHINHANH. Error code: " + m_iErrorCode));
				return true;
			}
			catch(Exception ex)
			{throw(new Exception("Delete Method Failed", ex));}
			finally
			{if(m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();
				cmdCommand.Dispose();}
		}	

		/*
      Returns one row from the table DM_CHINHANH. 
   
      Parameters:
         @sMaChiNhanh nvarchar
         @iErrorCode int	(ouput)
   */
		public override DataTable SelectOne()
		{
			// The adapter wraps the command, so parameters added below also apply when Fill runs
			// it.
			SqlCommand cmdCommand  = new SqlCommand();
			cmdCommand.CommandText = "eSP_DM_CHINHANH_SEL";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			// The table is named DM_CHINHANH whatever the procedure returns; its columns come from
			// the result set during Fill.
			DataTable stbData         = new DataTable("DM_CHINHANH");
			SqlDataAdapter stdaData= new SqlDataAdapter(cmdCommand);
			cmdCommand.Connection  = m_scoMainConnection;
			try
			{
				cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty,DataRowVersion.Proposed, m_sMaChiNhanh));
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
						cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				// Fill runs the procedure and loads every returned row. Output parameters such as
				// @iErrorCode are only readable after this call completes.
				stdaData.Fill(stbData);
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				if((SqlBoolean) (m_iErrorCode != 0))
					throw(new Exception("eSP_DM_CHINHANH_SEL: Failed to select records into the table DM_CHINHANH. Error code: " + m_iErrorCode));
				// When no row comes back, the fields keep their previous values and an empty table
				// is returned without error.
				if (stbData.Rows.Count>0)
				{
					// The first eight columns are cast straight to their types with no DBNull
					// check; only the remaining columns map DBNull to the matching Null value.
					m_sMaChiNhanh = (SqlString)(string)stbData.Rows[0]["sMaChiNhanh"];
					m_sTenChiNhanh = (SqlString)(string)stbData.Rows[0]["sTenChiNhanh"];
					m_bLoaiChiNhanh = (SqlBoolean)(bool)stbData.Rows[0]["bLoaiChiNhanh"];
					m_bChiNhanh_PhuTro = (SqlBoolean)(bool)stbData.Rows[0]["bChiNhanh_PhuTro"];
					m_bChiNhanh_Ngoai = (SqlBoolean)(bool)stbData.Rows[0]["bChiNhanh_Ngoai"];
					m_bTinhTrangSuDung = (SqlBoolean)(bool)stbData.Rows[0]["bTinhTrangSuDung"];
					m_bTinhTrangTonTai = (SqlBoolean)(bool)stbData.Rows[0]["bTinhTrangTonTai"];
					// Only row 0 is copied; any extra rows stay in the returned table and are not
					// reflected in the fields.
					m_iID = (SqlInt32)(int)stbData.Rows[0]["iID"];
					// For example, a DBNull sTenDayDu sets the field to SqlString.Null rather than
					// an empty string, so a later Update sends NULL back.
					m_sTenDayDu = (stbData.Rows[0]["sTenDayDu"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sTenDayDu"];
					m_sDiaChi = (stbData.Rows[0]["sDiaChi"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sDiaChi"];
					m_sNguoiDaiDien = (stbData.Rows[0]["sNguoiDaiDien"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sNguoiDaiDien"];
					m_sEmail = (stbData.Rows[0]["sEmail"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sEmail"];
					m_sSoDienThoai = (stbData.Rows[0]["sSoDienThoai"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sSoDienThoai"];
					m_sFax = (stbData.Rows[0]["sFax"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sFax"];
					m_sNguoiDaiDien_DienThoai = (stbData.Rows[0]["sNguoiDaiDien_DienThoai"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sNguoiDaiDien_DienThoai"];
					m_sTenDayDu_TA = (stbData.Rows[0]["sTenDayDu_TA"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sTenDayDu_TA"];
					m_sDiaChi_TA = (stbData.Rows[0]["sDiaChi_TA"]==System.DBNull.Value)?SqlString.Null:(SqlString)(string)stbData.Rows[0]["sDiaChi_TA"];
					m_byThuocVung = (stbData.Rows[0]["byThuocVung"]==System.DBNull.Value)?SqlByte.Null:(SqlByte)(byte)stbData.Rows[0]["byThuocVung"];
					m_iSTT = (stbData.Rows[0]["iSTT"]==System.DBNull.Value)?SqlInt32.Null:(SqlInt32)(int)stbData.Rows[0]["iSTT"];
				}
				// The same table is returned to the caller, who can read every column, including
				// any the fields do not cover.
				return stbData;
			}
			catch(Exception ex)
			{throw(new Exception("SelectOne Method Failed", ex));}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();
				cmdCommand.Dispose();
				// The adapter is disposed as well as the command, since both were created for this
				// call.
				stdaData.Dispose();}
		}	

		/*
      Returns a data table list all rows in the table DM_CHINHANH
   
      Parameters:
         @iErrorCode int	(ouput)
   */	
		public override DataTable SelectAll()
		{
			// Same steps as SelectOne without a key parameter. The result is returned as a table
			// and none of the fields are changed.
			SqlCommand cmdCommand  = new SqlCommand();
			cmdCommand.CommandText = "eSP_DM_CHINHANH_SELALL";
			cmdCommand.CommandType = CommandType.StoredProcedure;
			DataTable stbData         = new DataTable("DM_CHINHANH");
			SqlDataAdapter stdaData= new SqlDataAdapter(cmdCommand);
			cmdCommand.Connection  = m_scoMainConnection;	
			try	
			{
				cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty,DataRowVersion.Proposed, m_iErrorCode));
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
						cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				// Fill loads all rows the procedure returns; an empty result gives an empty table,
				// not an error.
				stdaData.Fill(stbData);
				m_iErrorCode = (SqlInt32) cmdCommand.Parameters["@iErrorCode"].Value;
				// The error code is checked after the rows are loaded, so a non-zero code discards
				// the filled table by throwing.
				if((SqlBoolean) (m_iErrorCode != 0))
					throw(new Exception("eSP_DM_CHINHANH_SELALL: Failed to fecth all records from the table DM_CHINHANH. Error code: " + m_iErrorCode));
				return stbData;
			}
			catch(Exception ex)
			{throw(new Exception("SelectAll Method Failed", ex));}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal == true)
					m_scoMainConnection.Close();
				cmdCommand.Dispose();
				stdaData.Dispose();}
		}

        /// <summary>
        /// The code used as the row key for Delete and SelectOne.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                return m_sMaChiNhanh;
            }
            set
            {
                // Rejects Null with ArgumentOutOfRangeException, naming "MaChiNhanh"; an empty
                // string is accepted.
                if (value.IsNull)
                    throw (new ArgumentOutOfRangeException("MaChiNhanh", "MaChiNhanh cannot be null"));
                m_sMaChiNhanh = value;
            }
        }
		/// <summary>
		/// Rejects Null like sMaChiNhanh; other values are stored unchanged.
		/// </summary>
		public SqlString sTenChiNhanh{	get{ return m_sTenChiNhanh; }	
			set{ 
					if (value.IsNull)
						throw(new ArgumentOutOfRangeException("sTenChiNhanh", "sTenChiNhanh cannot be null"));
					m_sTenChiNhanh = value;			}
		}//end sTenChiNhanh


		/// <summary>
		/// Accepts Null, which is then sent to the procedures as NULL.
		/// </summary>
		public SqlBoolean bLoaiChiNhanh{	get{ return m_bLoaiChiNhanh; }	
			set{ 
					m_bLoaiChiNhanh = value;
				}
		}//end bLoaiChiNhanh

       
		public SqlBoolean bChiNhanh_PhuTro{	get{ return m_bChiNhanh_PhuTro; }	
			set{ 
					// Null is refused here, though the field still starts as Null until it is set
					// or loaded.
					if (value.IsNull)
						throw(new ArgumentOutOfRangeException("bChiNhanh_PhuTro", "bChiNhanh_PhuTro cannot be null"));
					m_bChiNhanh_PhuTro = value;
				}
		}//end bChiNhanh_PhuTro

        
		/// <summary>
		/// Same Null rule as bChiNhanh_PhuTro.
		/// </summary>
		public SqlBoolean bChiNhanh_Ngoai{	get{ return m_bChiNhanh_Ngoai; }	
			set{ 
					if (value.IsNull)
						throw(new ArgumentOutOfRangeException("bChiNhanh_Ngoai", "bChiNhanh_Ngoai cannot be null"));
					m_bChiNhanh_Ngoai = value;
				}
		}//end bChiNhanh_Ngoai

      
		/// <summary>
		/// No check on the value; Null passes through.
		/// </summary>
		public SqlBoolean bTinhTrangSuDung{	get{ return m_bTinhTrangSuDung; }	
			set{ 
					m_bTinhTrangSuDung = value;
				}
		}//end bTinhTrangSuDung

       
		/// <summary>
		/// No check on the value; Null passes through.
		/// </summary>
		public SqlBoolean bTinhTrangTonTai{	get{ return m_bTinhTrangTonTai; }	
			set{ 
					m_bTinhTrangTonTai = value;
				}
		}//end bTinhTrangTonTai

		/// <summary>
		/// Rejects Null, yet Insert and SelectOne overwrite the backing field directly, bypassing
		/// this check.
		/// </summary>
		public SqlInt32 iID{	get{ return m_iID; }	
			set{ 
					if (value.IsNull)
						throw(new ArgumentOutOfRangeException("iID", "iID cannot be null"));
					m_iID = value;
				}
		}//end iID

       
		/// <summary>
		/// The optional text properties from here down accept Null with no length check; their
		/// length limits apply only when the values are sent as parameters.
		/// </summary>
		public SqlString sTenDayDu{	get{ return m_sTenDayDu; }	
			set{ 
					m_sTenDayDu = value;
				}
		}//end sTenDayDu

       
		public SqlString sDiaChi{	get{ return m_sDiaChi; }	
			set{ 
					m_sDiaChi = value;
				}
		}//end sDiaChi

      
		/// <summary>
		/// The value is stored as given; no format check is applied.
		/// </summary>
		public SqlString sEmail{	get{ return m_sEmail; }	
			set{ 
					m_sEmail = value;
				}
		}//end sEmail

       
		public SqlString sNguoiDaiDien{	get{ return m_sNguoiDaiDien; }	
			set{ 
					m_sNguoiDaiDien = value;
				}
		}//end sNguoiDaiDien

       
		/// <summary>
		/// Sent as NVarChar(20); longer values are cut to 20 characters when sent.
		/// </summary>
		public SqlString sSoDienThoai{	get{ return m_sSoDienThoai; }	
			set{ 
					m_sSoDienThoai = value;
				}
		}//end sSoDienThoai

       
		public SqlString sFax{	get{ return m_sFax; }	
			set{ 
					m_sFax = value;
				}
		}//end sFax

        
		/// <summary>
		/// Sent as NVarChar(20), the same limit as sSoDienThoai.
		/// </summary>
		public SqlString sNguoiDaiDien_DienThoai{	get{ return m_sNguoiDaiDien_DienThoai; }	
			set{ 
					m_sNguoiDaiDien_DienThoai = value;
				}
		}//end sNguoiDaiDien_DienThoai

        
		/// <summary>
		/// Sent as NVarChar(100), half the size of sTenDayDu's parameter.
		/// </summary>
		public SqlString sTenDayDu_TA{	get{ return m_sTenDayDu_TA; }	
			set{ 
					m_sTenDayDu_TA = value;
				}
		}//end sTenDayDu_TA

        
		public SqlString sDiaChi_TA{	get{ return m_sDiaChi_TA; }	
			set{ 
					m_sDiaChi_TA = value;
				}
		}//end sDiaChi_TA

        
		/// <summary>
		/// The SqlByte type already limits values to 0 to 255; Null is allowed.
		/// </summary>
		public SqlByte byThuocVung{	get{ return m_byThuocVung; }	
			set{ 
					m_byThuocVung = value;
				}
		}//end byThuocVung

       
		/// <summary>
		/// Any SqlInt32 value, including Null, is stored and sent as given.
		/// </summary>
		public SqlInt32 iSTT{	get{ return m_iSTT; }	
			set{ 
					m_iSTT = value;
				}
		}//end iSTT

	}//end class clsDM_CHINHANH

}//end namespace FENRIDOR
