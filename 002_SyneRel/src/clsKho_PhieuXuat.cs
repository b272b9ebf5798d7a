/*
 * Maps one row of the Kho_PhieuXuat table onto private Sql-typed fields and moves it to and from
 * SQL Server through stored procedures. Insert, Update, Delete, SelectOne and SelectAll follow one
 * sequence: build a command on the inherited m_scoMainConnection, fill parameters from the fields
 * plus an @iErrorCode output, open the connection only when it was created locally or else join
 * the provider's pending transaction, run it, read the outputs and throw on a non-zero code.
 * Insert and SelectOne write results back into the fields, so a caller sets properties, calls a
 * method, then reads properties. The remaining public methods are standalone wrappers that pass a
 * parameter list to clsDB_Helper.ExcuteStore and return its DataTable without touching the fields.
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
	/// DB representation class for Kho_PhieuXuat
	/// </summary>
	public class clsKho_PhieuXuat : clsDBInteractionTaiSan
	{
		#region Private fields

		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.iID_PhieuXuat - PK
		/// </summary>
		private SqlInt32 m_iID_PhieuXuat;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.iID_KhoXuat
		/// </summary>
		private SqlInt32 m_iID_KhoXuat;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.iID_DonViNgoai
		/// </summary>
		private SqlInt32 m_iID_DonViNgoai;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.sChiNhanh_Nhan
		/// </summary>
		private SqlString m_sChiNhanh_Nhan;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.sSoPhieuXuat
		/// </summary>
		private SqlString m_sSoPhieuXuat;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.sLyDo
		/// </summary>
		private SqlString m_sLyDo;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.daNgayXuat
		/// </summary>
		private SqlDateTime m_daNgayXuat;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.sNhanVien_Nhan
		/// </summary>
		private SqlString m_sNhanVien_Nhan;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.idQuyetDinhDieuChuyen
		/// </summary>
		private SqlInt32 m_iIdQuyetDinhDieuChuyen;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.idPhieuNhap
		/// </summary>
		private SqlInt32 m_iIdPhieuNhap;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.iddmLoaiPhieuXuat
		/// </summary>
		private SqlInt32 m_iIddmLoaiPhieuXuat;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.iddmTrangThai
		/// </summary>
		private SqlInt32 m_iIddmTrangThai;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.sGhiChu
		/// </summary>
		private SqlString m_sGhiChu;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.bTonTai
		/// </summary>
		private SqlBoolean m_bTonTai;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.ID_ToTrinh
		/// </summary>
		private SqlInt32 m_iID_ToTrinh;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.sNguoiTao
		/// </summary>
		private SqlString m_sNguoiTao;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.daNgayTao
		/// </summary>
		private SqlDateTime m_daNgayTao;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.sNguoiSua
		/// </summary>
		private SqlString m_sNguoiSua;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.daNgaySua
		/// </summary>
		private SqlDateTime m_daNgaySua;
		/// <summary>
		/// Private field for mapping with DB field Kho_PhieuXuat.IsChuyenDonVi_QL
		/// </summary>
		private SqlBoolean m_bIsChuyenDonVi_QL;

		#endregion
		#region Constructor and destructor

		/// <summary>
		/// Auto-generated class constructor
		/// </summary>
		public clsKho_PhieuXuat() : base()
		{
		}

		#endregion
		#region Public interaction methods

		/// <summary>
		/// Performs the insertion of new Kho_PhieuXuat object into DB
		/// </summary>
		/// <returns><b>TRUE</b> if method succeeds, otherwise <b>FALSE</b></returns>
		public override bool Insert()
		{
			// A new command is built on each call and disposed in the finally block; only the
			// connection is shared with the rest of the object.
			SqlCommand cmCommand = new SqlCommand();
			// With CommandType.StoredProcedure the parameters added below bind to the procedure by
			// name, not by position.
			cmCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_Insert]";
			cmCommand.CommandType = CommandType.StoredProcedure;
			// m_scoMainConnection comes from the base class; this method opens it only when
			// m_bMainConnectionIsCreatedLocal is true.
			cmCommand.Connection = m_scoMainConnection;

			// Every failure inside, including the error-code check, is caught below and rethrown
			// wrapped, so callers always get a plain Exception with the real cause as
			// InnerException.
			try
			{
				// Assign parameters
				cmCommand.Parameters.Add(new SqlParameter("@iID_KhoXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KhoXuat));
				// Each input uses the ten-argument SqlParameter constructor: name, SqlDbType,
				// size, direction, nullable flag, precision, scale, source column, row version,
				// value. A field never assigned holds the default of its Sql type, which is Null,
				// and a Null Sql value is sent as database NULL, so unset optional columns arrive
				// as NULL rather than 0 or an empty string.
				cmCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonViNgoai));
				// sChiNhanh_Nhan and sNhanVien_Nhan are declared VarChar while the other text
				// parameters are NVarChar; the declared sizes (50, 500 for sLyDo, 250 for sGhiChu)
				// bound what is sent for each.
				cmCommand.Parameters.Add(new SqlParameter("@sChiNhanh_Nhan", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChiNhanh_Nhan));
				cmCommand.Parameters.Add(new SqlParameter("@sSoPhieuXuat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoPhieuXuat));
				cmCommand.Parameters.Add(new SqlParameter("@sLyDo", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLyDo));
				// daNgayXuat is sent as SmallDateTime, which only covers 1900 to 2079 at minute
				// precision, whereas daNgayTao and daNgaySua below use full DateTime; a
				// SqlDateTime outside that range fails here, not in the property setter.
				cmCommand.Parameters.Add(new SqlParameter("@daNgayXuat", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayXuat));
				cmCommand.Parameters.Add(new SqlParameter("@sNhanVien_Nhan", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVien_Nhan));
				// The fields m_iIdQuyetDinhDieuChuyen and m_iIdPhieuNhap are bound to parameters
				// spelled @iidQuyetDinhDieuChuyen and @iidPhieuNhap; since binding is by name,
				// these spellings have to match the procedure's declaration.
				cmCommand.Parameters.Add(new SqlParameter("@iidQuyetDinhDieuChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdQuyetDinhDieuChuyen));
				cmCommand.Parameters.Add(new SqlParameter("@iidPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdPhieuNhap));
				cmCommand.Parameters.Add(new SqlParameter("@iiddmLoaiPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiPhieuXuat));
				cmCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				cmCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				cmCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				cmCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ToTrinh));
				// sNguoiTao and daNgayTao have setters that refuse Null, but that check runs only
				// on assignment; if the caller never sets them, they are still Null here.
				cmCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				cmCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
				cmCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
				cmCommand.Parameters.Add(new SqlParameter("@bIsChuyenDonVi_QL", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsChuyenDonVi_QL));

				// @iID_PhieuXuat is Output only, so the current field value passed in is ignored
				// and the key chosen by the procedure comes back after execution.
				cmCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				// @iErrorCode is the procedure's status: zero means success and any other value is
				// turned into an exception after execution.
				cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// Execute the command
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Open();
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true) cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				// Output parameter values become readable only after ExecuteNonQuery returns.
				cmCommand.ExecuteNonQuery();

				// Retrieve output values
				m_iID_PhieuXuat = (SqlInt32)cmCommand.Parameters["@iID_PhieuXuat"].Value;
				// The new key has already been copied into m_iID_PhieuXuat before this status is
				// read, so a failing call still overwrites the key field. The casts to SqlInt32
				// work because the parameters were created with Sql-typed values, so SqlClient
				// returns their outputs as Sql types as well.
				m_iErrorCode = (SqlInt32)cmCommand.Parameters["@iErrorCode"].Value;
				// A status of, say, 5 produces the message ending in "reported the ErrorCode: 5";
				// the catch block then wraps that exception once more.
				if ((bool)(m_iErrorCode != 0)) throw new Exception("Stored Procedure \'pr_Kho_PhieuXuat_Insert\' reported the ErrorCode: " + m_iErrorCode);

				// Only success reaches this return; every failure leaves as an exception, so a
				// returning call always yields true.
				return true;
			}
			catch (Exception ex)
			{
				// The original exception, whether a SqlException or the error-code exception, is
				// kept as InnerException; the outer message only names the class and method.
				throw new Exception("clsKho_PhieuXuat::Insert::Error occured.", ex);
			}
			finally
			{
				// Only a connection this object opened is closed; a provider-owned connection is
				// left as it is for the provider to manage.
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Close();
				// Disposing the command runs on both success and failure because it sits in
				// finally.
				cmCommand.Dispose();
			}
		}

		/// <summary>
		/// Performs the update of Kho_PhieuXuat object in DB
		/// </summary>
		/// <returns><b>TRUE</b> if update succeeds, otherwise <b>FALSE</b></returns>
		public override bool Update()
		{
			// Same sequence as Insert, except that @iID_PhieuXuat is an input selecting the row,
			// so m_iID_PhieuXuat must already hold the key, set through the property or by Insert
			// or SelectOne.
			SqlCommand cmCommand = new SqlCommand();
			cmCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_Update]";
			cmCommand.CommandType = CommandType.StoredProcedure;
			cmCommand.Connection = m_scoMainConnection;

			// Failures are wrapped the same way as in Insert, with the method name Update in the
			// message.
			try
			{
				// Assign parameters
				cmCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				// All nineteen non-key columns are sent on every update, so the procedure receives
				// NULL for any field neither loaded nor set; calling SelectOne first makes the
				// fields reflect the stored row before individual properties are changed.
				cmCommand.Parameters.Add(new SqlParameter("@iID_KhoXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KhoXuat));
				cmCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonViNgoai));
				cmCommand.Parameters.Add(new SqlParameter("@sChiNhanh_Nhan", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sChiNhanh_Nhan));
				cmCommand.Parameters.Add(new SqlParameter("@sSoPhieuXuat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoPhieuXuat));
				cmCommand.Parameters.Add(new SqlParameter("@sLyDo", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLyDo));
				// As in Insert, daNgayXuat travels as SmallDateTime with its narrower range.
				cmCommand.Parameters.Add(new SqlParameter("@daNgayXuat", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayXuat));
				cmCommand.Parameters.Add(new SqlParameter("@sNhanVien_Nhan", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVien_Nhan));
				cmCommand.Parameters.Add(new SqlParameter("@iidQuyetDinhDieuChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdQuyetDinhDieuChuyen));
				cmCommand.Parameters.Add(new SqlParameter("@iidPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdPhieuNhap));
				cmCommand.Parameters.Add(new SqlParameter("@iiddmLoaiPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiPhieuXuat));
				cmCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				cmCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				cmCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				cmCommand.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ToTrinh));
				// The creation columns are resent with whatever sNguoiTao and daNgayTao currently
				// hold, so they need to keep the values loaded for this row.
				cmCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				cmCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
				// sNguoiSua and daNgaySua are not filled in automatically; the caller sets them
				// before calling Update if they should change.
				cmCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
				cmCommand.Parameters.Add(new SqlParameter("@bIsChuyenDonVi_QL", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsChuyenDonVi_QL));

				// Only the status comes back; Update produces no other output and changes no field
				// except m_iErrorCode.
				cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// Execute the command
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Open();
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true) cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				// ExecuteNonQuery runs inside the provider's transaction when one is pending and
				// the connection is not local.
				cmCommand.ExecuteNonQuery();

				// Retrieve output values
				m_iErrorCode = (SqlInt32)cmCommand.Parameters["@iErrorCode"].Value;
				// Any non-zero status becomes an exception naming pr_Kho_PhieuXuat_Update.
				if ((bool)(m_iErrorCode != 0)) throw new Exception("Stored Procedure \'pr_Kho_PhieuXuat_Update\' reported the ErrorCode: " + m_iErrorCode);

				// Like Insert, this returns true or throws.
				return true;
			}
			catch (Exception ex)
			{
				// The wrapping exception names Update and carries the cause as InnerException.
				throw new Exception("clsKho_PhieuXuat::Update::Error occured.", ex);
			}
			finally
			{
				// A provider-owned connection stays open for the provider.
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Close();
				cmCommand.Dispose();
			}
		}

		/// <summary>
		/// Performs the deletion of Kho_PhieuXuat object in DB
		/// </summary>
		/// <returns><b>TRUE</b> if deletion succeeds, otherwise <b>FALSE</b></returns>
		public override bool Delete()
		{
			// Delete passes only the key and the status output; the other in-memory fields keep
			// their values after the row is removed.
			SqlCommand cmCommand = new SqlCommand();
			cmCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_Delete]";
			cmCommand.CommandType = CommandType.StoredProcedure;
			cmCommand.Connection = m_scoMainConnection;

			try
			{
				// Assign parameters
				cmCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));

				// The status output is read back after execution, as in Insert and Update.
				cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// Execute the command
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Open();
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true) cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				// With m_iID_PhieuXuat still Null, the procedure receives a NULL key.
				cmCommand.ExecuteNonQuery();

				// Retrieve output values
				m_iErrorCode = (SqlInt32)cmCommand.Parameters["@iErrorCode"].Value;
				// A non-zero status becomes an exception naming pr_Kho_PhieuXuat_Delete.
				if ((bool)(m_iErrorCode != 0)) throw new Exception("Stored Procedure \'pr_Kho_PhieuXuat_Delete\' reported the ErrorCode: " + m_iErrorCode);

				// Returns true or throws, as in the other write methods.
				return true;
			}
			catch (Exception ex)
			{
				// The cause is kept as InnerException of the wrapping exception.
				throw new Exception("clsKho_PhieuXuat::Delete::Error occured.", ex);
			}
			finally
			{
				// Cleanup matches the other methods: close only a locally created connection, then
				// dispose the command.
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Close();
				cmCommand.Dispose();
			}
		}

		/// <summary>
		/// Returns a <b>DataTable</b> containing one row of Kho_PhieuXuat data
		/// </summary>
		/// <returns><b>DataTable</b> containing requested Kho_PhieuXuat</returns>
		public override DataTable SelectOne()
		{
			// Reads the row for m_iID_PhieuXuat through a data adapter and copies its first row
			// back into the fields, besides returning the whole table.
			SqlCommand cmCommand = new SqlCommand();
			cmCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_SelectOne]";
			cmCommand.CommandType = CommandType.StoredProcedure;
			// The table is named after the entity; Fill creates its columns from the procedure's
			// result set.
			DataTable dtResult = new DataTable("Kho_PhieuXuat");
			// The adapter is created before the command receives its connection, which is fine
			// because the adapter reads the command's connection only when Fill runs.
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmCommand);
			cmCommand.Connection = m_scoMainConnection;

			try
			{
				// Assign parameters
				cmCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));

				// The status output is declared even though results come back as a result set, so
				// failures inside the procedure can still be reported.
				cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// Execute the command
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Open();
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true) cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				// Fill loads every returned row and closes the reader before returning, which is
				// what makes the @iErrorCode output readable on the next line; if the connection
				// is closed, Fill opens and closes it on its own.
				daAdapter.Fill(dtResult);

				// Retrieve output values
				m_iErrorCode = (SqlInt32)cmCommand.Parameters["@iErrorCode"].Value;
				// The status is checked before the row is copied, so on a non-zero code no field
				// is overwritten.
				if ((bool)(m_iErrorCode != 0)) throw new Exception("Stored Procedure \'pr_Kho_PhieuXuat_SelectOne\' reported the ErrorCode: " + m_iErrorCode);
				// With zero rows no field changes and the empty table is still returned, so
				// callers should look at Rows.Count rather than the fields; with more than one row
				// only the first is copied.
				if (dtResult.Rows.Count > 0)
				{
					// ID_PhieuXuat is cast without a DBNull test, like NguoiTao and NgayTao below,
					// matching the three properties that refuse Null; every other column is tested
					// and mapped to its type's Null. Most column names drop the prefix used by the
					// parameters, for example parameter @sLyDo against column LyDo.
					m_iID_PhieuXuat = (SqlInt32)((int)dtResult.Rows[0]["ID_PhieuXuat"]);
					// Each value is unboxed to its CLR type first (int, string, DateTime, bool)
					// and then converted to the Sql type; a column returned with a different CLR
					// type, such as a short, fails the unboxing and surfaces through the catch.
					if (dtResult.Rows[0]["ID_KhoXuat"] != DBNull.Value) m_iID_KhoXuat = (SqlInt32)((int)dtResult.Rows[0]["ID_KhoXuat"]);
					else m_iID_KhoXuat = SqlInt32.Null;
					if (dtResult.Rows[0]["ID_DonViNgoai"] != DBNull.Value) m_iID_DonViNgoai = (SqlInt32)((int)dtResult.Rows[0]["ID_DonViNgoai"]);
					else m_iID_DonViNgoai = SqlInt32.Null;
					if (dtResult.Rows[0]["ChiNhanh_Nhan"] != DBNull.Value) m_sChiNhanh_Nhan = (SqlString)((string)dtResult.Rows[0]["ChiNhanh_Nhan"]);
					else m_sChiNhanh_Nhan = SqlString.Null;
					if (dtResult.Rows[0]["SoPhieuXuat"] != DBNull.Value) m_sSoPhieuXuat = (SqlString)((string)dtResult.Rows[0]["SoPhieuXuat"]);
					else m_sSoPhieuXuat = SqlString.Null;
					if (dtResult.Rows[0]["LyDo"] != DBNull.Value) m_sLyDo = (SqlString)((string)dtResult.Rows[0]["LyDo"]);
					else m_sLyDo = SqlString.Null;
					// NgayXuat arrives as a DateTime regardless of its SmallDateTime parameter
					// type and is stored as SqlDateTime.
					if (dtResult.Rows[0]["NgayXuat"] != DBNull.Value) m_daNgayXuat = (SqlDateTime)((DateTime)dtResult.Rows[0]["NgayXuat"]);
					else m_daNgayXuat = SqlDateTime.Null;
					if (dtResult.Rows[0]["NhanVien_Nhan"] != DBNull.Value) m_sNhanVien_Nhan = (SqlString)((string)dtResult.Rows[0]["NhanVien_Nhan"]);
					else m_sNhanVien_Nhan = SqlString.Null;
					// Columns idQuyetDinhDieuChuyen, idPhieuNhap, iddmLoaiPhieuXuat and
					// iddmTrangThai keep their names as written, unlike the prefix-stripped ones
					// above.
					if (dtResult.Rows[0]["idQuyetDinhDieuChuyen"] != DBNull.Value) m_iIdQuyetDinhDieuChuyen = (SqlInt32)((int)dtResult.Rows[0]["idQuyetDinhDieuChuyen"]);
					else m_iIdQuyetDinhDieuChuyen = SqlInt32.Null;
					if (dtResult.Rows[0]["idPhieuNhap"] != DBNull.Value) m_iIdPhieuNhap = (SqlInt32)((int)dtResult.Rows[0]["idPhieuNhap"]);
					else m_iIdPhieuNhap = SqlInt32.Null;
					if (dtResult.Rows[0]["iddmLoaiPhieuXuat"] != DBNull.Value) m_iIddmLoaiPhieuXuat = (SqlInt32)((int)dtResult.Rows[0]["iddmLoaiPhieuXuat"]);
					else m_iIddmLoaiPhieuXuat = SqlInt32.Null;
					if (dtResult.Rows[0]["iddmTrangThai"] != DBNull.Value) m_iIddmTrangThai = (SqlInt32)((int)dtResult.Rows[0]["iddmTrangThai"]);
					else m_iIddmTrangThai = SqlInt32.Null;
					if (dtResult.Rows[0]["GhiChu"] != DBNull.Value) m_sGhiChu = (SqlString)((string)dtResult.Rows[0]["GhiChu"]);
					else m_sGhiChu = SqlString.Null;
					// TonTai is unboxed as bool, which is how a bit column is returned.
					if (dtResult.Rows[0]["TonTai"] != DBNull.Value) m_bTonTai = (SqlBoolean)((bool)dtResult.Rows[0]["TonTai"]);
					else m_bTonTai = SqlBoolean.Null;
					if (dtResult.Rows[0]["ID_ToTrinh"] != DBNull.Value) m_iID_ToTrinh = (SqlInt32)((int)dtResult.Rows[0]["ID_ToTrinh"]);
					else m_iID_ToTrinh = SqlInt32.Null;
					// NguoiTao and NgayTao have no DBNull test; a NULL in either column makes the
					// cast throw, and the catch then wraps that error.
					m_sNguoiTao = (SqlString)((string)dtResult.Rows[0]["NguoiTao"]);
					m_daNgayTao = (SqlDateTime)((DateTime)dtResult.Rows[0]["NgayTao"]);
					if (dtResult.Rows[0]["NguoiSua"] != DBNull.Value) m_sNguoiSua = (SqlString)((string)dtResult.Rows[0]["NguoiSua"]);
					else m_sNguoiSua = SqlString.Null;
					if (dtResult.Rows[0]["NgaySua"] != DBNull.Value) m_daNgaySua = (SqlDateTime)((DateTime)dtResult.Rows[0]["NgaySua"]);
					else m_daNgaySua = SqlDateTime.Null;
					// IsChuyenDonVi_QL is read under the same name it has in the table, without
					// the b prefix used by the field.
					if (dtResult.Rows[0]["IsChuyenDonVi_QL"] != DBNull.Value) m_bIsChuyenDonVi_QL = (SqlBoolean)((bool)dtResult.Rows[0]["IsChuyenDonVi_QL"]);
					else m_bIsChuyenDonVi_QL = SqlBoolean.Null;
				}

				// The same table is returned whether or not a row was copied into the fields.
				return dtResult;
			}
			catch (Exception ex)
			{
				// The wrapped exception names SelectOne; the status check, the casts and Fill all
				// end up here on failure.
				throw new Exception("clsKho_PhieuXuat::SelectOne::Error occured.", ex);
			}
			finally
			{
				// Closing only a locally created connection leaves the provider's connection and
				// transaction alone.
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Close();
				cmCommand.Dispose();
				// The adapter is disposed together with the command; the returned DataTable stays
				// usable after both are gone.
				daAdapter.Dispose();
			}
		}

		/// <summary>
		/// Returns a <b>DataTable</b> containing all Kho_PhieuXuat
		/// </summary>
		/// <returns><b>DataTable</b> containing requested Kho_PhieuXuat</returns>
		public override DataTable SelectAll()
		{
			// Returns every row from pr_Kho_PhieuXuat_SelectAll; unlike SelectOne, it does not
			// copy anything into the fields.
			SqlCommand cmCommand = new SqlCommand();
			cmCommand.CommandText = "dbo.[pr_Kho_PhieuXuat_SelectAll]";
			cmCommand.CommandType = CommandType.StoredProcedure;
			// The table is filled with every row the procedure returns, with no filter applied
			// here.
			DataTable dtResult = new DataTable("Kho_PhieuXuat");
			SqlDataAdapter daAdapter = new SqlDataAdapter(cmCommand);
			cmCommand.Connection = m_scoMainConnection;

			try
			{
				// Assign parameters
				cmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// Execute the command
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Open();
				else if (m_cpMainConnectionProvider.bIsTransactionPending == true) cmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				// Fill closes its reader before returning, so the status output below is
				// available.
				daAdapter.Fill(dtResult);

				// Retrieve output values
				m_iErrorCode = (SqlInt32)cmCommand.Parameters["@iErrorCode"].Value;
				// A non-zero status turns the whole result into an exception even if rows were
				// loaded.
				if ((bool)(m_iErrorCode != 0)) throw new Exception("Stored Procedure \'pr_Kho_PhieuXuat_SelectAll\' reported the ErrorCode: " + m_iErrorCode);

				// The caller receives the full table; m_iErrorCode is the only field this method
				// changes.
				return dtResult;
			}
			catch (Exception ex)
			{
				// Failures are wrapped with the method name SelectAll.
				throw new Exception("clsKho_PhieuXuat::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true) m_scoMainConnection.Close();
				cmCommand.Dispose();
				// The adapter is disposed here as in SelectOne.
				daAdapter.Dispose();
			}
		}

		#endregion
		#region Public properties
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.iID_PhieuXuat - PK
		/// </summary>
		public SqlInt32 iID_PhieuXuat
		{
			get
			{
				return m_iID_PhieuXuat;
			}
			set
			{
				// The key setter rejects Null with ArgumentOutOfRangeException, so a Null key can
				// only come from the default value or from Insert or SelectOne writing the field
				// directly.
				if (value.IsNull) throw new ArgumentOutOfRangeException("iID_PhieuXuat", "iID_PhieuXuat can't be NULL");
				m_iID_PhieuXuat = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.iID_KhoXuat
		/// </summary>
		public SqlInt32 iID_KhoXuat
		{
			get
			{
				return m_iID_KhoXuat;
			}
			set
			{
				// Setters without a check accept Null, which Insert and Update then send as
				// database NULL.
				m_iID_KhoXuat = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.iID_DonViNgoai
		/// </summary>
		public SqlInt32 iID_DonViNgoai
		{
			get
			{
				return m_iID_DonViNgoai;
			}
			set
			{
				m_iID_DonViNgoai = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.sChiNhanh_Nhan
		/// </summary>
		public SqlString sChiNhanh_Nhan
		{
			get
			{
				return m_sChiNhanh_Nhan;
			}
			set
			{
				m_sChiNhanh_Nhan = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.sSoPhieuXuat
		/// </summary>
		public SqlString sSoPhieuXuat
		{
			get
			{
				return m_sSoPhieuXuat;
			}
			set
			{
				m_sSoPhieuXuat = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.sLyDo
		/// </summary>
		public SqlString sLyDo
		{
			get
			{
				return m_sLyDo;
			}
			set
			{
				m_sLyDo = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.daNgayXuat
		/// </summary>
		public SqlDateTime daNgayXuat
		{
			get
			{
				return m_daNgayXuat;
			}
			set
			{
				// Any SqlDateTime is accepted here; the narrower SmallDateTime range is enforced
				// only when Insert or Update sends the value.
				m_daNgayXuat = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.sNhanVien_Nhan
		/// </summary>
		public SqlString sNhanVien_Nhan
		{
			get
			{
				return m_sNhanVien_Nhan;
			}
			set
			{
				m_sNhanVien_Nhan = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.idQuyetDinhDieuChuyen
		/// </summary>
		public SqlInt32 iIdQuyetDinhDieuChuyen
		{
			get
			{
				return m_iIdQuyetDinhDieuChuyen;
			}
			set
			{
				m_iIdQuyetDinhDieuChuyen = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.idPhieuNhap
		/// </summary>
		public SqlInt32 iIdPhieuNhap
		{
			get
			{
				return m_iIdPhieuNhap;
			}
			set
			{
				m_iIdPhieuNhap = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.iddmLoaiPhieuXuat
		/// </summary>
		public SqlInt32 iIddmLoaiPhieuXuat
		{
			get
			{
				return m_iIddmLoaiPhieuXuat;
			}
			set
			{
				m_iIddmLoaiPhieuXuat = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.iddmTrangThai
		/// </summary>
		public SqlInt32 iIddmTrangThai
		{
			get
			{
				return m_iIddmTrangThai;
			}
			set
			{
				// The value is stored as given; it is validated only by whatever
				// pr_Kho_PhieuXuat_Insert or pr_Kho_PhieuXuat_Update do with it.
				m_iIddmTrangThai = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.sGhiChu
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
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.bTonTai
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
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.ID_ToTrinh
		/// </summary>
		public SqlInt32 iID_ToTrinh
		{
			get
			{
				return m_iID_ToTrinh;
			}
			set
			{
				m_iID_ToTrinh = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.sNguoiTao
		/// </summary>
		public SqlString sNguoiTao
		{
			get
			{
				return m_sNguoiTao;
			}
			set
			{
				// sNguoiTao refuses Null, matching SelectOne's unchecked read of the NguoiTao
				// column.
				if (value.IsNull) throw new ArgumentOutOfRangeException("sNguoiTao", "sNguoiTao can't be NULL");
				m_sNguoiTao = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.daNgayTao
		/// </summary>
		public SqlDateTime daNgayTao
		{
			get
			{
				return m_daNgayTao;
			}
			set
			{
				// daNgayTao refuses Null, matching SelectOne's unchecked read of NgayTao.
				if (value.IsNull) throw new ArgumentOutOfRangeException("daNgayTao", "daNgayTao can't be NULL");
				m_daNgayTao = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.sNguoiSua
		/// </summary>
		public SqlString sNguoiSua
		{
			get
			{
				return m_sNguoiSua;
			}
			set
			{
				m_sNguoiSua = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.daNgaySua
		/// </summary>
		public SqlDateTime daNgaySua
		{
			get
			{
				return m_daNgaySua;
			}
			set
			{
				// Unlike daNgayTao, this modification date may be set to Null.
				m_daNgaySua = value;
			}
		}
		/// <summary>
		/// Auto-generated property for mapping with DB field Kho_PhieuXuat.IsChuyenDonVi_QL
		/// </summary>
		public SqlBoolean bIsChuyenDonVi_QL
		{
			get
			{
				return m_bIsChuyenDonVi_QL;
			}
			set
			{
				m_bIsChuyenDonVi_QL = value;
			}
		}
		#endregion

		/// <summary>
		/// Passes seven filter values to pr_Kho_PhieuXuat_DanhSachPhieuXuat and returns the
		/// helper's table; the two dates are sent unchanged, with no check here that daTuNgay
		/// precedes daDenNgay.
		/// </summary>
		public DataTable DanhSachPhieuXuat(string machinhanh, int idKho, int idLoaiPhieuXuat, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay, string nhanVienXem)
		{
			try
			{
				// These parameters carry only a name and a Value, so SqlClient infers the type
				// from the CLR value: int becomes Int, string becomes NVarChar and DateTime
				// becomes DateTime. None of these wrappers uses this object's connection,
				// transaction or fields.
				List<SqlParameter> lstParam = new List<SqlParameter>();
				// String arguments go in exactly as given; a null string is not turned into
				// DBNull.Value here.
				lstParam.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
				lstParam.Add(new SqlParameter() { ParameterName = "@idKho", Value = idKho });
				lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiPhieuXuat", Value = idLoaiPhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
				lstParam.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
				lstParam.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
				lstParam.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
				// A fresh clsDB_Helper is created on every call and given the procedure name and
				// the parameter list; its table is returned without further checks.
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_DanhSachPhieuXuat", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				// The message names the procedure and the original exception is kept as
				// InnerException; unlike the generated methods, no @iErrorCode status is read.
				throw new Exception("pr_Kho_PhieuXuat_DanhSachPhieuXuat::Error occured.", ex);
			}
		}
		public DataTable DanhSachTheoLoai(string machinhanh_Nhan)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@machinhanh_Nhan", Value = machinhanh_Nhan });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_PhieuXuat_TheoLoai", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_PhieuXuat_TheoLoai::Error occured.", ex);
			}
		}
		public DataTable ThongTin_PhieuXuat_In(int iID_PhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_PhieuXuat", Value = iID_PhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ThongTin_ChiTiet", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ThongTin_ChiTiet::Error occured.", ex);
			}
		}
		/// <summary>
		/// sMaChiNhanh and iID_LoaiTaiSan are passed to pr_TaiSan_DanhSachTaiSan under their own
		/// names.
		/// </summary>
		public DataTable DanhSachTaiSan(string sMaChiNhanh, int iID_LoaiTaiSan)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_LoaiTaiSan", Value = iID_LoaiTaiSan });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaiSan_DanhSachTaiSan", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_TaiSan_DanhSachTaiSan::Error occured.", ex);
			}
		}
		public DataTable ChiTietPhieuXuat(int iID_PhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_PhieuXuat", Value = iID_PhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ChiTiet_ChiTietPhieuXuat", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ChiTiet_ChiTietPhieuXuat::Error occured.", ex);
			}
		}
		public DataTable DanhSachChungLoai_TheoLoaiTS(int iID_LoaiTaiSan)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_LoaiTaiSan", Value = iID_LoaiTaiSan });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_DanhSachChungLoai_TheoLoaiTS", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_DM_ChungLoaiTS_DanhSachChungLoai_TheoLoaiTS::Error occured.", ex);
			}
		}
		public DataTable ListPhieuXuatTheo_ChiNhanh(string sMaChiNhanh, int iLoaiPhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
				lstParam.Add(new SqlParameter() { ParameterName = "@iLoaiPhieuXuat", Value = iLoaiPhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ListPhieuXuatTheo_ChiNhanh", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ListPhieuXuatTheo_ChiNhanh::Error occured.", ex);
			}
		}
		public DataTable CapNhatTrangThai(int idPhieuxuat, int idTrangThai)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuxuat",Value= idPhieuxuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@idTrangThai",Value= idTrangThai });
				// No m_iErrorCode is read here, so any status the procedure reports has to show up
				// in the returned table or in an exception.
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_CapNhatTrangThai", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_CapNhatTrangThai::Error occured.", ex);
			}
		}
		public DataTable DanhSachToTrinh_TheoKho(string MaChiNhanh)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_ToTrinhThanhLy_DanhSachToTrinh_TheoKho", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_ToTrinhThanhLy_DanhSachToTrinh_TheoKho::Error occured.", ex);
			}
		}
		public DataTable DanhSachTheTaiSan(int idchitiet)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idchitiet", Value = idchitiet });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_TaiSan_DanhSachTheTaiSan", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_TaiSan_DanhSachTheTaiSan::Error occured.", ex);
			}
		}
		public DataTable DanhSachTheTaiSan_CongCuDungCu(int idPhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuXuat", Value = idPhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachTheTaiSan_CongCuDungCu", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_DanhSachTheTaiSan_CongCuDungCu::Error occured.", ex);
			}
		}
		public DataTable DanhSachTheTaiSan_ByPhieuXuat(int idPhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuXuat", Value = idPhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_DanhSachTheTaiSan_ByPhieuXuat", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_DanhSachTheTaiSan_ByPhieuXuat::Error occured.", ex);
			}
		}
		public DataTable ToTrinhKemTheo(int iidPhieuxuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iidPhieuxuat", Value = iidPhieuxuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ToTrinhKemTheo", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ToTrinhKemTheo::Error occured.", ex);
			}
		}
		/// <summary>
		/// The procedure here uses an sp prefix, spPhieuXuat_CapNhatSauDuyet, rather than pr_.
		/// </summary>
		public DataTable CapNhatSauDuyet(int idPhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuXuat", Value = idPhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("spPhieuXuat_CapNhatSauDuyet", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("spPhieuXuat_CapNhatSauDuyet::Error occured.", ex);
			}
		}
		public DataTable TaoPhieuNhapTuDong(int idphieuxuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idphieuxuat", Value = idphieuxuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaoPhieuNhapTuDong", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_TaoPhieuNhapTuDong::Error occured.", ex);
			}
		}
		/// <summary>
		/// Calls pr_Kho_PhieuXuat_ThongTinPhieuXuat; a separate procedure from the one used by
		/// SelectOne and PhieuXuat_SelectOne.
		/// </summary>
		public DataTable ThongTinPhieuXuat(int idphieuxuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idphieuxuat", Value = idphieuxuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ThongTinPhieuXuat", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ThongTinPhieuXuat::Error occured.", ex);
			}
		}
		/// <summary>
		/// Both ids are passed as Int to pr_DM_ChungLoaiTS_GetTaiSan_TheoLoai_NhomTS.
		/// </summary>
		public DataTable GetTaiSan_TheoLoai_NhomTS(int iID_LoaiTaiSan, int iID_NhomTaiSan)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_LoaiTaiSan", Value = iID_LoaiTaiSan });
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_NhomTaiSan", Value = iID_NhomTaiSan });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_GetTaiSan_TheoLoai_NhomTS", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_DM_ChungLoaiTS_GetTaiSan_TheoLoai_NhomTS::Error occured.", ex);
			}
		}
		public DataTable Update_SauXoa(int idPhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuXuat", Value = idPhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_CapPhatPhuTung_Update_SauXoa", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_CapPhatPhuTung_Update_SauXoa::Error occured.", ex);
			}
		}
		public DataTable Update_TonTai(int id)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@id", Value = id });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_Update_TonTai", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_Update_TonTai::Error occured.", ex);
			}
		}
		/// <summary>
		/// Three filters, the branch code as NVarChar and two ints, are passed to
		/// pr_Kho_PhieuXuat_DanhSachPhieuXuatChoDviMuon.
		/// </summary>
		public DataTable DanhSachPhieuXuatChoDviMuon(string MaChiNhanh, int iddmLoaiPhieuXuat, int ID_DonViNgoai)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
				lstParam.Add(new SqlParameter() { ParameterName = "@iddmLoaiPhieuXuat", Value = iddmLoaiPhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@ID_DonViNgoai", Value = ID_DonViNgoai });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_DanhSachPhieuXuatChoDviMuon", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_DanhSachPhieuXuatChoDviMuon::Error occured.", ex);
			}
		}
		/// <summary>
		/// Unlike Update, this sends only seven values (the key, dates, ID_DonViNgoai,
		/// ChiNhanh_Nhan, LyDo, NguoiSua) to pr_Kho_PhieuXuat_CapNhat, and the in-memory fields
		/// stay unchanged.
		/// </summary>
		public DataTable Kho_PhieuXuat_CapNhat(int ID_PhieuXuat, DateTime Ngayxuat, int ID_DonViNgoai, string ChiNhanh_Nhan, string LyDo, string NguoiSua, DateTime NgaySua)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@ID_PhieuXuat", Value = ID_PhieuXuat });
				// Ngayxuat is inferred as DateTime here, not SmallDateTime as in Insert and
				// Update.
				lstParam.Add(new SqlParameter() { ParameterName = "@Ngayxuat", Value = Ngayxuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@ID_DonViNgoai", Value = ID_DonViNgoai });
				lstParam.Add(new SqlParameter() { ParameterName = "@ChiNhanh_Nhan", Value = ChiNhanh_Nhan });
				lstParam.Add(new SqlParameter() { ParameterName = "@LyDo", Value = LyDo });
				lstParam.Add(new SqlParameter() { ParameterName = "@NguoiSua", Value = NguoiSua });
				lstParam.Add(new SqlParameter() { ParameterName = "@NgaySua", Value = NgaySua });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_CapNhat", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_CapNhat::Error occured.", ex);
			}
		}
		/// <summary>
		/// Calls pr_Kho_PhieuXuat_UpdateNgayYCHoanTra with the key and a DateTime; none of the
		/// fields in this class holds that date.
		/// </summary>
		public DataTable UpdateNgayYCHoanTra(int ID_PhieuXuat, DateTime NgayYCHoanTra)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@ID_PhieuXuat", Value = ID_PhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@NgayYCHoanTra", Value = NgayYCHoanTra });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_UpdateNgayYCHoanTra", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_UpdateNgayYCHoanTra::Error occured.", ex);
			}
		}
		/// <summary>
		/// Nam is sent as an int together with the branch code MaChiNhanhSD.
		/// </summary>
		public DataTable TheoDoiDieuChuyenNoiBo(string MaChiNhanhSD, int Nam)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanhSD", Value = MaChiNhanhSD });
				lstParam.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TheoDoiDieuChuyenNoiBo", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_TheoDoiDieuChuyenNoiBo::Error occured.", ex);
			}
		}
		public DataTable TheoDoiDieuChuyenNoiBo_chiTiet(int idPhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuXuat", Value = idPhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TheoDoiDieuChuyenNoiBo_chiTiet", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_TheoDoiDieuChuyenNoiBo_chiTiet::Error occured.", ex);
			}
		}
		public DataTable TheoDoiDieuChuyenMuonNgoai(string MaChiNhanh, int Nam)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
				lstParam.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TheoDoiDieuChuyenMuonNgoai", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_TheoDoiDieuChuyenMuonNgoai::Error occured.", ex);
			}
		}
		public DataTable TheoDoiDieuChuyenMuonNgoai_ChiTiet(int idPhieuNhap)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuNhap", Value = idPhieuNhap });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TheoDoiDieuChuyenMuonNgoai_ChiTiet", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_TheoDoiDieuChuyenMuonNgoai_ChiTiet::Error occured.", ex);
			}
		}
		/// <summary>
		/// Calls a pr_Kho_PhieuNhap procedure even though it sits in this class.
		/// </summary>
		public DataTable DanhSachPhieuNhapKhongDat(string MaChiNhanh)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_DanhSachPhieuNhapKhongDat", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuNhap_DanhSachPhieuNhapKhongDat::Error occured.", ex);
			}
		}
		public DataTable PhieuXuat_Insert(int iID_KhoXuat, int iID_DonViNgoai, string sChiNhanh_Nhan, string sSoPhieuXuat, string sLyDo, DateTime daNgayXuat, string sNhanVien_Nhan, int iidPhieuNhap, int iiddmLoaiPhieuXuat, int iiddmTrangThai, string sGhiChu, bool bTonTai, int iID_ToTrinh, string sNguoiTao, DateTime daNgayTao)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_KhoXuat", Value = iID_KhoXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_DonViNgoai", Value = iID_DonViNgoai });
				lstParam.Add(new SqlParameter() { ParameterName = "@sChiNhanh_Nhan", Value = sChiNhanh_Nhan });
				lstParam.Add(new SqlParameter() { ParameterName = "@sSoPhieuXuat", Value = sSoPhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@sLyDo", Value = sLyDo });
				lstParam.Add(new SqlParameter() { ParameterName = "@daNgayXuat", Value = daNgayXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@sNhanVien_Nhan", Value = sNhanVien_Nhan });
				// iidPhieuNhap is a plain int, so a caller cannot send NULL here the way Insert()
				// can with a Null SqlInt32; 0 is sent as 0.
				lstParam.Add(new SqlParameter() { ParameterName = "@iidPhieuNhap", Value = iidPhieuNhap });
				lstParam.Add(new SqlParameter() { ParameterName = "@iiddmLoaiPhieuXuat", Value = iiddmLoaiPhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@iiddmTrangThai", Value = iiddmTrangThai });
				lstParam.Add(new SqlParameter() { ParameterName = "@sGhiChu", Value = sGhiChu });
				// bTonTai is a bool and is inferred as Bit.
				lstParam.Add(new SqlParameter() { ParameterName = "@bTonTai", Value = bTonTai });
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_ToTrinh", Value = iID_ToTrinh });
				lstParam.Add(new SqlParameter() { ParameterName = "@sNguoiTao", Value = sNguoiTao });
				lstParam.Add(new SqlParameter() { ParameterName = "@daNgayTao", Value = daNgayTao });
				// None of the arguments is copied into the fields, so a later Update() still sends
				// the old field values.
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_Insert", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_Insert::Error occured.", ex);
			}
		}
		/// <summary>
		/// The two double values are inferred as SqlDbType.Float; for example fSoLuong 2.5 and
		/// fDonGia 1000.0 go to the server as float values, not decimals.
		/// </summary>
		public DataTable PhieuXuat_ChiTiet_Insert(int iID_PhieuXuat, int iID_ChungLoaiTS, double fDonGia, string sGhiChu, double fSoLuong)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_PhieuXuat", Value = iID_PhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
				lstParam.Add(new SqlParameter() { ParameterName = "@fDonGia", Value = fDonGia });
				lstParam.Add(new SqlParameter() { ParameterName = "@sGhiChu", Value = sGhiChu });
				lstParam.Add(new SqlParameter() { ParameterName = "@fSoLuong", Value = fSoLuong });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ChiTiet_Insert", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ChiTiet_Insert::Error occured.", ex);
			}
		}
		/// <summary>
		/// Links one asset-card id to one detail-row id through pr_Kho_PhieuXuat_TaiSan_Insert;
		/// PhieuXuat_TaiSan_Delete below takes the same pair of keys.
		/// </summary>
		public DataTable PhieuXuat_TaiSan_Insert(int iidChiTietPhieuXuat, int iidTheTaiSan, string sGhiChu)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iidChiTietPhieuXuat", Value = iidChiTietPhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
				lstParam.Add(new SqlParameter() { ParameterName = "@sGhiChu", Value = sGhiChu });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_TaiSan_Insert", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_TaiSan_Insert::Error occured.", ex);
			}
		}
		public DataTable PhieuXuat_SelectOne(int iID_PhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID_PhieuXuat", Value = iID_PhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_SelectOne", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_SelectOne::Error occured.", ex);
			}
		}
		public DataTable PhieuXuat_ChiTiet_ChiTiet(int idPhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@idPhieuXuat", Value = idPhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ChiTiet_ChiTiet", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ChiTiet_ChiTiet::Error occured.", ex);
			}
		}
		public DataTable PhieuXuat_ChiTiet_Update(int iID, double fDonGia, string sGhiChu, double fSoLuong)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID", Value = iID });
				lstParam.Add(new SqlParameter() { ParameterName = "@fDonGia", Value = fDonGia });
				lstParam.Add(new SqlParameter() { ParameterName = "@sGhiChu", Value = sGhiChu });
				lstParam.Add(new SqlParameter() { ParameterName = "@fSoLuong", Value = fSoLuong });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ChiTiet_Update", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ChiTiet_Update::Error occured.", ex);
			}
		}
		public DataTable PhieuXuat_ChiTiet_Delete(int iID)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iID", Value = iID });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_ChiTiet_Delete", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_ChiTiet_Delete::Error occured.", ex);
			}
		}
		/// <summary>
		/// Both keys are needed to select the link row, mirroring PhieuXuat_TaiSan_Insert.
		/// </summary>
		public DataTable PhieuXuat_TaiSan_Delete(int iidChiTietPhieuXuat, int iidTheTaiSan)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@iidChiTietPhieuXuat", Value = iidChiTietPhieuXuat });
				lstParam.Add(new SqlParameter() { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_TaiSan_Delete", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_TaiSan_Delete::Error occured.", ex);
			}
		}
		/// <summary>
		/// Only the key is sent to pr_Kho_PhieuXuat_UpdateSoPhieuXuat; m_sSoPhieuXuat is not
		/// refreshed, so a SelectOne call is needed to see the new value in the fields.
		/// </summary>
		public DataTable UpdateSoPhieuXuat(int ID_PhieuXuat)
		{
			try
			{
				List<SqlParameter> lstParam = new List<SqlParameter>();
				lstParam.Add(new SqlParameter() { ParameterName = "@ID_PhieuXuat", Value = ID_PhieuXuat });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_UpdateSoPhieuXuat", lstParam);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_Kho_PhieuXuat_UpdateSoPhieuXuat::Error occured.", ex);
			}
		}
	}
}
