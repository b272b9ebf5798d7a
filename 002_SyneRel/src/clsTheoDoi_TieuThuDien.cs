/*
 * Persists one record of twelve month-indexed pairs of decimal readings (a KWh and a VND value per
 * month) plus a year, a location id, creation and last-edit stamps and a status bit, by calling
 * stored procedures over the connection held by the base class. Callers set the properties, then
 * call Insert, Update, Delete or SelectOne, which read those private fields as parameter values;
 * SelectOne and Insert also write results back into the same fields. Every method opens the shared
 * connection, runs one procedure, reads the @iErrorCode output into the inherited error field,
 * throws when it is non-zero and closes the connection in its finally block. Because each call
 * opens the connection itself and closes it on exit, calls must run one after another, never
 * overlapping on the same instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// Data-access object for one row; the connection m_scoMainConnection and the error field
	/// m_iErrorCode come from the base class and are shared by every method here, so one instance
	/// should not be used from two threads at once.
	/// </summary>
	public class clsTheoDoi_TieuThuDien:clsDBInteractionQLTS 
	{
		public clsTheoDoi_TieuThuDien():base()
		{
		}
		/// <summary>
		/// Adds a new row from the current field values and on success stores the id the procedure
		/// hands back in m_iID_DienNang, so a later Update or Delete on the same instance targets
		/// the new row. It returns true or throws; it never returns false.
		/// </summary>
		public override bool Insert()
		{
			// A fresh command per call, disposed in finally, so nothing from an earlier call's
			// parameter list carries over.
			SqlCommand cmdInsert = new SqlCommand();
			cmdInsert.CommandText="dbo.[pr_TheoDoi_TieuThuDien_Insert]";
			cmdInsert.CommandType=CommandType.StoredProcedure;
			cmdInsert.Connection=m_scoMainConnection;
			try
			{
				// Each parameter's value is the SqlTypes field itself; a field still holding its
				// Null value goes to the procedure as SQL NULL, and fields never assigned on a new
				// instance start out Null.
				cmdInsert.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int,4 ,ParameterDirection.Input,false,10,0, "", DataRowVersion.Proposed, m_iNam ));
				cmdInsert.Parameters.Add(new SqlParameter("@iID_ViTriDiemDo", SqlDbType.Int,4 ,ParameterDirection.Input,false,10,0, "", DataRowVersion.Proposed, m_iID_ViTriDiemDo ));
				// Decimal parameters are declared with precision 18 and scale 2, the shape of a
				// decimal(18,2) column: up to 16 digits before the point and 2 after, for example
				// 1234567.89.
				cmdInsert.Parameters.Add(new SqlParameter("@dcT1_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT1_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT1_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT1_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT2_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT2_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT2_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT2_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT3_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT3_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT3_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT3_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT4_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT4_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT4_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT4_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT5_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT5_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT5_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT5_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT6_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT6_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT6_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT6_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT7_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT7_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT7_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT7_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT8_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT8_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT8_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT8_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT9_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT9_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT9_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT9_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT10_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT10_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT10_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT10_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT11_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT11_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT11_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT11_VND ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT12_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT12_KWh ));
				cmdInsert.Parameters.Add(new SqlParameter("@dcT12_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT12_VND ));
				// SmallDateTime is narrower than .NET DateTime in range and precision; the caller
				// supplies both the creation and last-edit stamps, since this code sets neither.
				cmdInsert.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime,4 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_daNgay_Lap ));
				// Login names are declared as NVarChar of length 50.
				cmdInsert.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar,50 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_sTenDangNhap_Lap ));
				cmdInsert.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime,4 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_daNgay_SuaCuoi ));
				cmdInsert.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar,50 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_sTenDangNhap_SuaCuoi ));
				// The status bit is sent as given; nothing here defaults it, so an unset
				// SqlBoolean goes as NULL.
				cmdInsert.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit,1 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai ));
				// Output direction: the record id is produced by the procedure, and the field's
				// current value only seeds the parameter object.
				cmdInsert.Parameters.Add(new SqlParameter("@iID_DienNang", SqlDbType.Int,4 ,ParameterDirection.Output,false,10,0, "", DataRowVersion.Proposed, m_iID_DienNang ));
				cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4 ,ParameterDirection.Output,false,10,0, "", DataRowVersion.Proposed, m_iErrorCode ));
				// Open throws if the connection is already open, which the catch below wraps;
				// every method here closes it in finally, so sequential calls start from a closed
				// connection.
				m_scoMainConnection.Open();
				cmdInsert.ExecuteNonQuery();
				// Output values are only available after ExecuteNonQuery returns, which is why the
				// id and error code are read here and not before.
				m_iID_DienNang = (SqlInt32)cmdInsert.Parameters["@iID_DienNang"].Value;
				m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;
				// Comparing a SqlInt32 yields a SqlBoolean; if the procedure leaves the error code
				// NULL the comparison is Null, the if treats it as false, and the call counts as a
				// success.
				if(m_iErrorCode != 0)
				{
					// Thrown inside the try, so the catch below wraps it and callers see this
					// message as the InnerException, for example "...reported the ErrorCode: 5".
					throw new Exception("Stored Procedure 'pr_TheoDoi_TieuThuDien_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch(Exception objException)
			{
				// Every failure, whether from Open, execution, a cast or the error-code check,
				// leaves as a plain Exception carrying the class and method name, with the cause
				// kept as InnerException.
				throw new Exception("clsTheoDoi_TieuThuDien::Insert::Error occured.", objException);
			}
			finally
			{
				// Runs on success and on failure; Close on a connection whose Open failed is
				// harmless, so the shared connection is always left closed for the next method.
				m_scoMainConnection.Close();
				cmdInsert.Dispose();
			}
		}
		/// <summary>
		/// Rewrites the row identified by m_iID_DienNang with every current field value, so any
		/// field left Null becomes NULL in the row; load it first with SelectOne to change only
		/// some columns. Returns true or throws.
		/// </summary>
		public override bool Update()
		{
			SqlCommand cmdUpdate = new SqlCommand();
			cmdUpdate.CommandText="dbo.[pr_TheoDoi_TieuThuDien_Update]";
			cmdUpdate.CommandType=CommandType.StoredProcedure;
			cmdUpdate.Connection=m_scoMainConnection;
			try
			{
				// Here the id is an input that selects the row to change, unlike Insert, where the
				// procedure produces it.
				cmdUpdate.Parameters.Add(new SqlParameter("@iID_DienNang", SqlDbType.Int,4 ,ParameterDirection.Input,false,10,0, "", DataRowVersion.Proposed, m_iID_DienNang ));
				cmdUpdate.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int,4 ,ParameterDirection.Input,false,10,0, "", DataRowVersion.Proposed, m_iNam ));
				cmdUpdate.Parameters.Add(new SqlParameter("@iID_ViTriDiemDo", SqlDbType.Int,4 ,ParameterDirection.Input,false,10,0, "", DataRowVersion.Proposed, m_iID_ViTriDiemDo ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT1_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT1_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT1_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT1_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT2_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT2_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT2_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT2_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT3_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT3_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT3_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT3_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT4_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT4_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT4_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT4_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT5_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT5_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT5_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT5_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT6_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT6_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT6_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT6_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT7_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT7_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT7_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT7_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT8_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT8_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT8_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT8_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT9_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT9_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT9_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT9_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT10_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT10_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT10_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT10_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT11_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT11_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT11_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT11_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT12_KWh", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT12_KWh ));
				cmdUpdate.Parameters.Add(new SqlParameter("@dcT12_VND", SqlDbType.Decimal,9 ,ParameterDirection.Input,false,18,2, "", DataRowVersion.Proposed, m_dcT12_VND ));
				cmdUpdate.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime,4 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_daNgay_Lap ));
				cmdUpdate.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar,50 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_sTenDangNhap_Lap ));
				cmdUpdate.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime,4 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_daNgay_SuaCuoi ));
				cmdUpdate.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar,50 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_sTenDangNhap_SuaCuoi ));
				cmdUpdate.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit,1 ,ParameterDirection.Input,false,0,0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai ));
				// Update has no id output; only the error code comes back.
				cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,10,0, "", DataRowVersion.Proposed, m_iErrorCode));
				m_scoMainConnection.Open();
				cmdUpdate.ExecuteNonQuery();
				// Same rule as Insert: non-zero throws, NULL is treated as success.
				m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;
				if(m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TheoDoi_TieuThuDien_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch(Exception objException)
			{
				throw new Exception("clsTheoDoi_TieuThuDien::Update::Error occured.", objException);
			}
			finally
			{
				m_scoMainConnection.Close();
				cmdUpdate.Dispose();
			}
		}
		/// <summary>
		/// Removes the row identified by m_iID_DienNang; no other field is sent, and the instance's
		/// fields are left as they were after the call.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmdDelete = new SqlCommand();
			cmdDelete.CommandText="dbo.[pr_TheoDoi_TieuThuDien_Delete]";
			cmdDelete.CommandType=CommandType.StoredProcedure;
			cmdDelete.Connection=m_scoMainConnection;
			try
			{
				// The id must be set beforehand, by its property, by Insert or by SelectOne.
				cmdDelete.Parameters.Add(new SqlParameter("@iID_DienNang", SqlDbType.Int,4 ,ParameterDirection.Input,false,10,0, "", DataRowVersion.Proposed, m_iID_DienNang ));
				cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,10,0, "", DataRowVersion.Proposed, m_iErrorCode));
				m_scoMainConnection.Open();
				cmdDelete.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;
				if(m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TheoDoi_TieuThuDien_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch(Exception objException)
			{
				throw new Exception("clsTheoDoi_TieuThuDien::Delete::Error occured.", objException);
			}
			finally
			{
				m_scoMainConnection.Close();
				cmdDelete.Dispose();
			}
		}
		/// <summary>
		/// Fetches the row for m_iID_DienNang, copies its first row into the fields and returns the
		/// table as well. When the procedure returns no row the fields keep their earlier values
		/// and an empty table is returned, so callers must check Rows.Count and not rely on the
		/// fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			// The table name is only a label for the returned DataTable; its columns come from the
			// procedure's result set.
			DataTable dtbTheoDoi_TieuThuDien = new DataTable("TheoDoi_TieuThuDien");
			SqlCommand cmdTheoDoi_TieuThuDien = new SqlCommand();
			SqlDataAdapter sadTheoDoi_TieuThuDien = new SqlDataAdapter(cmdTheoDoi_TieuThuDien);
			cmdTheoDoi_TieuThuDien.CommandText="dbo.[pr_TheoDoi_TieuThuDien_SelectOne]";
			cmdTheoDoi_TieuThuDien.CommandType=CommandType.StoredProcedure;
			cmdTheoDoi_TieuThuDien.Connection=m_scoMainConnection;
			try
			{
				cmdTheoDoi_TieuThuDien.Parameters.Add(new SqlParameter("@iID_DienNang", SqlDbType.Int,4 ,ParameterDirection.Input,false,10,0, "", DataRowVersion.Proposed, m_iID_DienNang ));
				cmdTheoDoi_TieuThuDien.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,10,0, "", DataRowVersion.Proposed, m_iErrorCode));
				m_scoMainConnection.Open();
				// Fill runs the command on the already open connection and leaves it open; the
				// error code is read afterwards because output values arrive only once the result
				// set has been read.
				sadTheoDoi_TieuThuDien.Fill(dtbTheoDoi_TieuThuDien);
				m_iErrorCode = (SqlInt32)cmdTheoDoi_TieuThuDien.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TheoDoi_TieuThuDien_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				// Only the first row is copied into the fields; any later rows stay only in the
				// returned table.
				if(dtbTheoDoi_TieuThuDien.Rows.Count > 0)
				{
					// These three columns are cast without a DBNull check, so a NULL in any of
					// them raises InvalidCastException, which the catch wraps; their properties
					// likewise reject Null.
					this.m_iID_DienNang = (int)dtbTheoDoi_TieuThuDien.Rows[0]["ID_DienNang"];
					this.m_iNam = (int)dtbTheoDoi_TieuThuDien.Rows[0]["Nam"];
					this.m_iID_ViTriDiemDo = (int)dtbTheoDoi_TieuThuDien.Rows[0]["ID_ViTriDiemDo"];
					// Nullable columns map DBNull to SqlDecimal.Null, so a NULL in the database
					// survives a SelectOne followed by Update as NULL instead of turning into 0.
					m_dcT1_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T1_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T1_KWh"] : SqlDecimal.Null;
					m_dcT1_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T1_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T1_VND"] : SqlDecimal.Null;
					m_dcT2_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T2_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T2_KWh"] : SqlDecimal.Null;
					m_dcT2_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T2_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T2_VND"] : SqlDecimal.Null;
					m_dcT3_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T3_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T3_KWh"] : SqlDecimal.Null;
					m_dcT3_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T3_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T3_VND"] : SqlDecimal.Null;
					m_dcT4_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T4_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T4_KWh"] : SqlDecimal.Null;
					m_dcT4_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T4_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T4_VND"] : SqlDecimal.Null;
					m_dcT5_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T5_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T5_KWh"] : SqlDecimal.Null;
					m_dcT5_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T5_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T5_VND"] : SqlDecimal.Null;
					m_dcT6_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T6_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T6_KWh"] : SqlDecimal.Null;
					m_dcT6_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T6_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T6_VND"] : SqlDecimal.Null;
					m_dcT7_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T7_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T7_KWh"] : SqlDecimal.Null;
					m_dcT7_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T7_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T7_VND"] : SqlDecimal.Null;
					m_dcT8_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T8_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T8_KWh"] : SqlDecimal.Null;
					m_dcT8_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T8_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T8_VND"] : SqlDecimal.Null;
					m_dcT9_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T9_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T9_KWh"] : SqlDecimal.Null;
					m_dcT9_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T9_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T9_VND"] : SqlDecimal.Null;
					m_dcT10_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T10_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T10_KWh"] : SqlDecimal.Null;
					m_dcT10_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T10_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T10_VND"] : SqlDecimal.Null;
					m_dcT11_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T11_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T11_KWh"] : SqlDecimal.Null;
					m_dcT11_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T11_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T11_VND"] : SqlDecimal.Null;
					m_dcT12_KWh = dtbTheoDoi_TieuThuDien.Rows[0]["T12_KWh"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T12_KWh"] : SqlDecimal.Null;
					m_dcT12_VND = dtbTheoDoi_TieuThuDien.Rows[0]["T12_VND"]!= System.DBNull.Value ? (Decimal)dtbTheoDoi_TieuThuDien.Rows[0]["T12_VND"] : SqlDecimal.Null;
					// Dates and login names follow the same DBNull-to-Null mapping with
					// SqlDateTime and SqlString.
					m_daNgay_Lap = dtbTheoDoi_TieuThuDien.Rows[0]["Ngay_Lap"]!= System.DBNull.Value ? (DateTime)dtbTheoDoi_TieuThuDien.Rows[0]["Ngay_Lap"] : SqlDateTime.Null;
					m_sTenDangNhap_Lap = dtbTheoDoi_TieuThuDien.Rows[0]["TenDangNhap_Lap"]!= System.DBNull.Value ? (String)dtbTheoDoi_TieuThuDien.Rows[0]["TenDangNhap_Lap"] : SqlString.Null;
					m_daNgay_SuaCuoi = dtbTheoDoi_TieuThuDien.Rows[0]["Ngay_SuaCuoi"]!= System.DBNull.Value ? (DateTime)dtbTheoDoi_TieuThuDien.Rows[0]["Ngay_SuaCuoi"] : SqlDateTime.Null;
					m_sTenDangNhap_SuaCuoi = dtbTheoDoi_TieuThuDien.Rows[0]["TenDangNhap_SuaCuoi"]!= System.DBNull.Value ? (String)dtbTheoDoi_TieuThuDien.Rows[0]["TenDangNhap_SuaCuoi"] : SqlString.Null;
					// The status column is cast directly like the ids, so a NULL value there fails
					// the whole SelectOne.
					m_bTinhTrangTonTai = (bool)dtbTheoDoi_TieuThuDien.Rows[0]["TinhTrangTonTai"];

				}
				// Returned inside the try, so the finally still closes the connection and disposes
				// the command and adapter before the caller gets the table.
				return dtbTheoDoi_TieuThuDien;
			}
			catch(Exception objException)
			{
				throw new Exception("clsTheoDoi_TieuThuDien::SelectOne::Error occured.", objException);
			}
			finally
			{
				m_scoMainConnection.Close();
				cmdTheoDoi_TieuThuDien.Dispose();
				sadTheoDoi_TieuThuDien.Dispose();
			}
		}
		/// <summary>
		/// Returns every row the procedure yields as a DataTable and changes no field except the
		/// inherited error code.
		/// </summary>
		public override DataTable SelectAll()
		{
			DataTable dtbTheoDoi_TieuThuDien = new DataTable("TheoDoi_TieuThuDien");
			SqlCommand cmdTheoDoi_TieuThuDien = new SqlCommand();
			SqlDataAdapter sadTheoDoi_TieuThuDien = new SqlDataAdapter(cmdTheoDoi_TieuThuDien);
			cmdTheoDoi_TieuThuDien.CommandText="dbo.[pr_TheoDoi_TieuThuDien_SelectAll]";
			cmdTheoDoi_TieuThuDien.CommandType=CommandType.StoredProcedure;
			cmdTheoDoi_TieuThuDien.Connection=m_scoMainConnection;
			try
			{
				// The only parameter is the error-code output; no filter is sent.
				cmdTheoDoi_TieuThuDien.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,10,0, "", DataRowVersion.Proposed, m_iErrorCode));
				m_scoMainConnection.Open();
				sadTheoDoi_TieuThuDien.Fill(dtbTheoDoi_TieuThuDien);
				m_iErrorCode = (SqlInt32)cmdTheoDoi_TieuThuDien.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TheoDoi_TieuThuDien_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
				return dtbTheoDoi_TieuThuDien;
			}
			catch(Exception objException)
			{
				throw new Exception("clsTheoDoi_TieuThuDien::SelectAll::Error occured.", objException);
			}
			finally
			{
				m_scoMainConnection.Close();
				cmdTheoDoi_TieuThuDien.Dispose();
				sadTheoDoi_TieuThuDien.Dispose();
			}
		}
		/// <summary>
		/// Setter rejects SqlInt32.Null with ArgumentOutOfRangeException; assigning a plain int
		/// works through SqlInt32's implicit conversion.
		/// </summary>
		public SqlInt32 iID_DienNang
		{
			get{return m_iID_DienNang;}
			set
			{
				// Copies the incoming value into a local so IsNull can be checked before the field
				// is touched, so the old value stays on rejection.
				SqlInt32 iID_DienNang = value;
				if(iID_DienNang.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_DienNang", "iID_DienNang can't be NULL");
				}
				m_iID_DienNang = value;
			}
		}
		/// <summary>
		/// Year filter used by GetAll_ByNam and sent by Insert and Update; like the id, it refuses
		/// Null.
		/// </summary>
		public SqlInt32 iNam
		{
			get{return m_iNam;}
			set
			{
				SqlInt32 iNam = value;
				if(iNam.IsNull)
				{
					throw new ArgumentOutOfRangeException("iNam", "iNam can't be NULL");
				}
				m_iNam = value;
			}
		}
		/// <summary>
		/// Location id; refuses Null with the same exception as the other two integer properties.
		/// </summary>
		public SqlInt32 iID_ViTriDiemDo
		{
			get{return m_iID_ViTriDiemDo;}
			set
			{
				SqlInt32 iID_ViTriDiemDo = value;
				if(iID_ViTriDiemDo.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_ViTriDiemDo", "iID_ViTriDiemDo can't be NULL");
				}
				m_iID_ViTriDiemDo = value;
			}
		}
		/// <summary>
		/// The monthly decimal properties store any value, Null included, with no range or scale
		/// check; anything beyond two decimals is left to the parameter declaration and the server.
		/// </summary>
		public SqlDecimal dcT1_KWh
		{
			get{return m_dcT1_KWh;}
			set{m_dcT1_KWh = value;}
		}
		public SqlDecimal dcT1_VND
		{
			get{return m_dcT1_VND;}
			set{m_dcT1_VND = value;}
		}
		public SqlDecimal dcT2_KWh
		{
			get{return m_dcT2_KWh;}
			set{m_dcT2_KWh = value;}
		}
		public SqlDecimal dcT2_VND
		{
			get{return m_dcT2_VND;}
			set{m_dcT2_VND = value;}
		}
		public SqlDecimal dcT3_KWh
		{
			get{return m_dcT3_KWh;}
			set{m_dcT3_KWh = value;}
		}
		public SqlDecimal dcT3_VND
		{
			get{return m_dcT3_VND;}
			set{m_dcT3_VND = value;}
		}
		public SqlDecimal dcT4_KWh
		{
			get{return m_dcT4_KWh;}
			set{m_dcT4_KWh = value;}
		}
		public SqlDecimal dcT4_VND
		{
			get{return m_dcT4_VND;}
			set{m_dcT4_VND = value;}
		}
		public SqlDecimal dcT5_KWh
		{
			get{return m_dcT5_KWh;}
			set{m_dcT5_KWh = value;}
		}
		public SqlDecimal dcT5_VND
		{
			get{return m_dcT5_VND;}
			set{m_dcT5_VND = value;}
		}
		public SqlDecimal dcT6_KWh
		{
			get{return m_dcT6_KWh;}
			set{m_dcT6_KWh = value;}
		}
		public SqlDecimal dcT6_VND
		{
			get{return m_dcT6_VND;}
			set{m_dcT6_VND = value;}
		}
		public SqlDecimal dcT7_KWh
		{
			get{return m_dcT7_KWh;}
			set{m_dcT7_KWh = value;}
		}
		public SqlDecimal dcT7_VND
		{
			get{return m_dcT7_VND;}
			set{m_dcT7_VND = value;}
		}
		public SqlDecimal dcT8_KWh
		{
			get{return m_dcT8_KWh;}
			set{m_dcT8_KWh = value;}
		}
		public SqlDecimal dcT8_VND
		{
			get{return m_dcT8_VND;}
			set{m_dcT8_VND = value;}
		}
		public SqlDecimal dcT9_KWh
		{
			get{return m_dcT9_KWh;}
			set{m_dcT9_KWh = value;}
		}
		public SqlDecimal dcT9_VND
		{
			get{return m_dcT9_VND;}
			set{m_dcT9_VND = value;}
		}
		public SqlDecimal dcT10_KWh
		{
			get{return m_dcT10_KWh;}
			set{m_dcT10_KWh = value;}
		}
		public SqlDecimal dcT10_VND
		{
			get{return m_dcT10_VND;}
			set{m_dcT10_VND = value;}
		}
		public SqlDecimal dcT11_KWh
		{
			get{return m_dcT11_KWh;}
			set{m_dcT11_KWh = value;}
		}
		public SqlDecimal dcT11_VND
		{
			get{return m_dcT11_VND;}
			set{m_dcT11_VND = value;}
		}
		public SqlDecimal dcT12_KWh
		{
			get{return m_dcT12_KWh;}
			set{m_dcT12_KWh = value;}
		}
		public SqlDecimal dcT12_VND
		{
			get{return m_dcT12_VND;}
			set{m_dcT12_VND = value;}
		}
		/// <summary>
		/// Creation stamp: a plain pass-through property, and Null is accepted here even though the
		/// row it came from may reject it.
		/// </summary>
		public SqlDateTime daNgay_Lap
		{
			get{return m_daNgay_Lap;}
			set{m_daNgay_Lap = value;}
		}
		public SqlString sTenDangNhap_Lap
		{
			get{return m_sTenDangNhap_Lap;}
			set{m_sTenDangNhap_Lap = value;}
		}
		public SqlDateTime daNgay_SuaCuoi
		{
			get{return m_daNgay_SuaCuoi;}
			set{m_daNgay_SuaCuoi = value;}
		}
		public SqlString sTenDangNhap_SuaCuoi
		{
			get{return m_sTenDangNhap_SuaCuoi;}
			set{m_sTenDangNhap_SuaCuoi = value;}
		}
		/// <summary>
		/// Status flag; Null is accepted by the setter, but SelectOne cannot read a NULL back for
		/// this column.
		/// </summary>
		public SqlBoolean bTinhTrangTonTai
		{
			get{return m_bTinhTrangTonTai;}
			set{m_bTinhTrangTonTai = value;}
		}
		/// <summary>
		/// Backing fields for the properties above; SqlTypes structs default to Null, so on a new
		/// instance every one of them reads as Null until assigned or loaded.
		/// </summary>
		private SqlBoolean m_bTinhTrangTonTai;
		private SqlDecimal m_dcT8_KWh;
		private SqlDecimal m_dcT8_VND;
		private SqlDecimal m_dcT9_KWh;
		private SqlDecimal m_dcT6_VND;
		private SqlDecimal m_dcT7_KWh;
		private SqlDecimal m_dcT7_VND;
		private SqlDecimal m_dcT9_VND;
		private SqlDecimal m_dcT11_VND;
		private SqlDecimal m_dcT12_KWh;
		private SqlDecimal m_dcT12_VND;
		private SqlDecimal m_dcT10_KWh;
		private SqlDecimal m_dcT10_VND;
		private SqlDecimal m_dcT11_KWh;
		private SqlDecimal m_dcT2_VND;
		private SqlDecimal m_dcT3_KWh;
		private SqlDecimal m_dcT2_KWh;
		private SqlDecimal m_dcT1_KWh;
		private SqlDecimal m_dcT1_VND;
		private SqlDecimal m_dcT3_VND;
		private SqlDecimal m_dcT5_VND;
		private SqlDecimal m_dcT6_KWh;
		private SqlDecimal m_dcT5_KWh;
		private SqlDecimal m_dcT4_KWh;
		private SqlDecimal m_dcT4_VND;
		private SqlInt32 m_iID_DienNang;
		private SqlInt32 m_iNam;
		private SqlInt32 m_iID_ViTriDiemDo;
		private SqlString m_sTenDangNhap_SuaCuoi;
		private SqlString m_sTenDangNhap_Lap;
		private SqlDateTime m_daNgay_Lap;
		private SqlDateTime m_daNgay_SuaCuoi;
		/// <summary>
		/// Returns all rows the procedure yields for the year in m_iNam as a DataTable; set iNam
		/// first, since an unset year goes as NULL. The fields themselves are not changed, apart
		/// from the inherited error code.
		/// </summary>
		public DataTable GetAll_ByNam()
		{
			DataTable dtbTheoDoi_TieuThuDien = new DataTable("TheoDoi_TieuThuDien");
			SqlCommand cmdTheoDoi_TieuThuDien = new SqlCommand();
			SqlDataAdapter sadTheoDoi_TieuThuDien = new SqlDataAdapter(cmdTheoDoi_TieuThuDien);
			cmdTheoDoi_TieuThuDien.CommandText="dbo.[pr_TheoDoi_TieuThuDien_GetAll_ByNam]";
			cmdTheoDoi_TieuThuDien.CommandType=CommandType.StoredProcedure;
			cmdTheoDoi_TieuThuDien.Connection=m_scoMainConnection;
			try
			{
				// The year is the only input; its value is taken from the field at call time, not
				// from any earlier SelectOne result unless that call set it.
				cmdTheoDoi_TieuThuDien.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false,10,0, "", DataRowVersion.Proposed, m_iNam));
				cmdTheoDoi_TieuThuDien.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,10,0, "", DataRowVersion.Proposed, m_iErrorCode));
				m_scoMainConnection.Open();
				sadTheoDoi_TieuThuDien.Fill(dtbTheoDoi_TieuThuDien);
				m_iErrorCode = (SqlInt32)cmdTheoDoi_TieuThuDien.Parameters["@iErrorCode"].Value;
				// A non-zero error code throws and an empty result simply returns an empty table,
				// so no rows for a year is not an error.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_TheoDoi_TieuThuDien_GetAll_ByNam' reported the ErrorCode: " + m_iErrorCode);
				}
				return dtbTheoDoi_TieuThuDien;
			}
			catch(Exception objException)
			{
				throw new Exception("clsTheoDoi_TieuThuDien::GetAll_ByNam::Error occured.", objException);
			}
			finally
			{
				// Same cleanup as the other read methods: close the shared connection, then
				// dispose the command and adapter created for this call.
				m_scoMainConnection.Close();
				cmdTheoDoi_TieuThuDien.Dispose();
				sadTheoDoi_TieuThuDien.Dispose();
			}
		}
	}
}
