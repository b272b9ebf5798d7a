/*
 * Wraps a set of stored procedures for one table in a data object. Private SqlTypes fields mirror
 * the row's columns, and Insert, Update, Delete, SelectOne and SelectAll pass those fields as
 * parameters over the inherited connection, then read back an output error code. Each of those
 * five methods opens that connection just before running and closes it in finally, so the
 * connection must be closed when they are called. SelectOne copies the first returned row back
 * into the fields, so a usual sequence is to set iID, call SelectOne, change properties, then call
 * Update. ThemMoi and CapNhat take plain arguments instead of the fields and run through a
 * separate helper class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel{
	/// <summary>
	/// Uses the connection m_scoMainConnection and the error-code field m_iErrorCode declared in
	/// the base class, and implements its Insert, Update, Delete, SelectOne and SelectAll
	/// overrides.
	/// </summary>
	public class clsKH_DauTu_Nam_BoSung : FENRIDOR.clsDBInteractionTaiSan
	{

		/// <summary>
		/// Every field is a System.Data.SqlTypes struct, whose default value is SQL null, so any
		/// field never set is sent to the procedures as NULL.
		/// </summary>
		private SqlBoolean m_bIsDauTu;
		private SqlBoolean m_bIsTinhKhauHao;
		private SqlDouble m_fDonGiaLuu;
		private SqlDouble m_fDonGia;
		private SqlDouble m_fTyGiaVND;
		private SqlDouble m_fSoLuong;
		private SqlInt32 m_iNam;
		private SqlInt32 m_iID;
		private SqlInt32 m_iIdChungLoai;
		private SqlInt32 m_iIdDuAn;
		private SqlInt32 m_iIdKeHoachNam;
		private SqlInt32 m_iID_NoiDung;
		private SqlInt32 m_iID_NhomTaiSan;
		private SqlInt32 m_iIdLoaiDonGia;
		private SqlInt32 m_iLan;
		private SqlInt32 m_iIdLoaiKeHoach;
		private SqlInt32 m_iID_HangMuc;
		/// <summary>
		/// Sent as NVarChar with a declared size of 10 in Insert and Update, while m_sGhiChu is
		/// declared with 500.
		/// </summary>
		private SqlString m_sMaChiNhanh;
		private SqlString m_sGhiChu;

		/// <summary>
		/// Leaves every field null; values come from the property setters or from SelectOne.
		/// </summary>
		public clsKH_DauTu_Nam_BoSung()
		{
		}

		/// <summary>
		/// Inserts a row from the current field values and stores the new key in m_iID; returns
		/// true on success and throws in every other case.
		/// </summary>
		public override Boolean Insert()
		{
			SqlCommand cmdTmp = new SqlCommand();
			cmdTmp.CommandText = "dbo.[pr_KH_DauTu_Nam_BoSung_Insert]";
			cmdTmp.CommandType = CommandType.StoredProcedure;
			// The command shares the object's single connection, so only one of these calls can
			// use it at a time.
			cmdTmp.Connection = this.m_scoMainConnection; 
			try
			{
				// The positional SqlParameter constructor sets name, type, size, direction,
				// nullable flag, precision, scale, source column, row version and value in that
				// order; only name, type, size, direction and value matter for a direct procedure
				// call.
				cmdTmp.Parameters.Add(new SqlParameter("@iidKeHoachNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdKeHoachNam));
				cmdTmp.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
				cmdTmp.Parameters.Add(new SqlParameter("@iLan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iLan));
				cmdTmp.Parameters.Add(new SqlParameter("@iidLoaiKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLoaiKeHoach));
				cmdTmp.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
				cmdTmp.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				cmdTmp.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NoiDung));
				cmdTmp.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_HangMuc));
				cmdTmp.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fSoLuong));
				cmdTmp.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fDonGia));
				cmdTmp.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLoaiDonGia));
				cmdTmp.Parameters.Add(new SqlParameter("@fTyGiaVND", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fTyGiaVND));
				cmdTmp.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdChungLoai));
				cmdTmp.Parameters.Add(new SqlParameter("@bIsDauTu", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsDauTu));
				cmdTmp.Parameters.Add(new SqlParameter("@iidDuAn", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdDuAn));
				cmdTmp.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
				cmdTmp.Parameters.Add(new SqlParameter("@bisTinhKhauHao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsTinhKhauHao));
				cmdTmp.Parameters.Add(new SqlParameter("@fDonGiaLuu", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fDonGiaLuu));
				// Direction is Output, so the current m_iID value passed here is not sent as an
				// input; the procedure fills it and it is read back after execution.
				cmdTmp.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdTmp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				// Opened only after all parameters are built, so an exception while building them
				// never leaves the connection open.
				this.m_scoMainConnection.Open();
				cmdTmp.ExecuteNonQuery();
				// Output parameters can be read only after ExecuteNonQuery has returned.
				this.m_iID = (SqlInt32)(cmdTmp.Parameters["@iID"].Value);
				this.m_iErrorCode = (SqlInt32)(cmdTmp.Parameters["@iErrorCode"].Value);
				// Any nonzero code, whether positive or negative, counts as a failure even when
				// the procedure itself raised no SQL error.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_BoSung_Insert' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return true;
			}
			catch (Exception objEx)
			{
				// Also catches the error-code exception thrown just above, so callers always get
				// this outer message with the real cause, such as the reported code, in
				// InnerException.
				throw new Exception("clsKH_DauTu_Nam_BoSung::Insert::Error occured.", objEx);
			}
			finally
			{
				// Runs on success and on failure, so the connection is closed again before the
				// exception reaches the caller.
				this.m_scoMainConnection.Close();
				cmdTmp.Dispose();
			}
		}

		/// <summary>
		/// Rewrites the row whose key is m_iID with every other field, including fields still null;
		/// requires m_iID to be set first, for example by Insert, SelectOne or the iID property.
		/// </summary>
		public override Boolean Update()
		{
			SqlCommand cmdTmp = new SqlCommand();
			cmdTmp.CommandText = "dbo.[pr_KH_DauTu_Nam_BoSung_Update]";
			cmdTmp.CommandType = CommandType.StoredProcedure;
			cmdTmp.Connection = this.m_scoMainConnection; 
			try
			{
				// Unlike Insert, the key is an input here and no new key is returned.
				cmdTmp.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdTmp.Parameters.Add(new SqlParameter("@iidKeHoachNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdKeHoachNam));
				cmdTmp.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
				cmdTmp.Parameters.Add(new SqlParameter("@iLan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iLan));
				cmdTmp.Parameters.Add(new SqlParameter("@iidLoaiKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLoaiKeHoach));
				cmdTmp.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
				cmdTmp.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				cmdTmp.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NoiDung));
				cmdTmp.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_HangMuc));
				cmdTmp.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fSoLuong));
				cmdTmp.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fDonGia));
				cmdTmp.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLoaiDonGia));
				cmdTmp.Parameters.Add(new SqlParameter("@fTyGiaVND", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fTyGiaVND));
				cmdTmp.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdChungLoai));
				cmdTmp.Parameters.Add(new SqlParameter("@bIsDauTu", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsDauTu));
				cmdTmp.Parameters.Add(new SqlParameter("@iidDuAn", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdDuAn));
				cmdTmp.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
				cmdTmp.Parameters.Add(new SqlParameter("@bisTinhKhauHao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsTinhKhauHao));
				cmdTmp.Parameters.Add(new SqlParameter("@fDonGiaLuu", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fDonGiaLuu));
				cmdTmp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				cmdTmp.ExecuteNonQuery();
				// Only the error code comes back; the fields are not refreshed from the database.
				this.m_iErrorCode = (SqlInt32)(cmdTmp.Parameters["@iErrorCode"].Value);
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_BoSung_Update' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return true;
			}
			catch (Exception objEx)
			{
				throw new Exception("clsKH_DauTu_Nam_BoSung::Update::Error occured.", objEx);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				cmdTmp.Dispose();
			}
		}

		/// <summary>
		/// Deletes the row keyed by m_iID; the other fields keep their values, so a later Insert
		/// would recreate a similar row under a new key.
		/// </summary>
		public override Boolean Delete()
		{
			// Opening, error checking, wrapping and cleanup follow the same pattern as Insert.
			SqlCommand cmdTmp = new SqlCommand();
			cmdTmp.CommandText = "dbo.[pr_KH_DauTu_Nam_BoSung_Delete]";
			cmdTmp.CommandType = CommandType.StoredProcedure;
			cmdTmp.Connection = this.m_scoMainConnection; 
			try
			{
				cmdTmp.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdTmp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				cmdTmp.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)(cmdTmp.Parameters["@iErrorCode"].Value);
				if (this.m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_BoSung_Delete' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return true;
			}
			catch (Exception objEx)
			{
				throw new Exception("clsKH_DauTu_Nam_BoSung::Delete::Error occured.", objEx);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				cmdTmp.Dispose();
			}
		}

		/// <summary>
		/// Loads the row keyed by m_iID into the fields and also returns the raw DataTable, which
		/// is empty if no row matched.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand cmdTmp = new SqlCommand();
			cmdTmp.CommandText = "dbo.[pr_KH_DauTu_Nam_BoSung_SelectOne]";
			cmdTmp.CommandType = CommandType.StoredProcedure;
			DataTable dtbTmp = new DataTable("KH_DauTu_Nam_BoSung");
			// The adapter runs the command through its SelectCommand, so parameters added to
			// cmdTmp below still apply to Fill.
			SqlDataAdapter adpTmp = new SqlDataAdapter(cmdTmp);
			cmdTmp.Connection = this.m_scoMainConnection;
			try
			{
				cmdTmp.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
				cmdTmp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				// Fill would open a closed connection by itself, but opening it here keeps the
				// same open-then-close-in-finally pattern as the other methods.
				this.m_scoMainConnection.Open();
				// Fill reads the result set to the end and closes the reader, which is why the
				// output error code can be read on the next line.
				adpTmp.Fill(dtbTmp);
				this.m_iErrorCode = (SqlInt32)(cmdTmp.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_BoSung_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
				}
				// With no rows, every field, m_iID included, keeps its previous value and the
				// empty table is still returned.
				if (dtbTmp.Rows.Count > 0)
				{
					// ID is read without a DBNull check, so this column is expected to be
					// non-null; a DBNull here would throw an InvalidCastException, which is
					// wrapped by the catch below.
					this.m_iID = (SqlInt32)((int)dtbTmp.Rows[0]["ID"]);
					// Each nullable column maps DBNull to the SqlTypes null, for example an empty
					// idKeHoachNam sets the field to SqlInt32.Null; this writes the field directly
					// and bypasses the null check in the property setter.
					this.m_iIdKeHoachNam = ((dtbTmp.Rows[0]["idKeHoachNam"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["idKeHoachNam"])) : ((SqlInt32)SqlInt32.Null));
					this.m_iNam = ((dtbTmp.Rows[0]["Nam"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["Nam"])) : ((SqlInt32)SqlInt32.Null));
					this.m_iLan = ((dtbTmp.Rows[0]["Lan"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["Lan"])) : ((SqlInt32)SqlInt32.Null));
					this.m_iIdLoaiKeHoach = ((dtbTmp.Rows[0]["idLoaiKeHoach"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["idLoaiKeHoach"])) : ((SqlInt32)SqlInt32.Null));
					this.m_sMaChiNhanh = ((dtbTmp.Rows[0]["MaChiNhanh"] != System.DBNull.Value) ? ((SqlString)((string)dtbTmp.Rows[0]["MaChiNhanh"])) : ((SqlString)SqlString.Null));
					this.m_iID_NhomTaiSan = ((dtbTmp.Rows[0]["ID_NhomTaiSan"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["ID_NhomTaiSan"])) : ((SqlInt32)SqlInt32.Null));
					this.m_iID_NoiDung = ((dtbTmp.Rows[0]["ID_NoiDung"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["ID_NoiDung"])) : ((SqlInt32)SqlInt32.Null));
					this.m_iID_HangMuc = ((dtbTmp.Rows[0]["ID_HangMuc"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["ID_HangMuc"])) : ((SqlInt32)SqlInt32.Null));
					// The unboxing casts need exact CLR types: int for these ids, double for the
					// float columns and bool for the bit columns; a column returned as any other
					// type, such as decimal, throws here.
					this.m_fSoLuong = ((dtbTmp.Rows[0]["SoLuong"] != System.DBNull.Value) ? ((SqlDouble)((double)dtbTmp.Rows[0]["SoLuong"])) : ((SqlDouble)SqlDouble.Null));
					this.m_fDonGia = ((dtbTmp.Rows[0]["DonGia"] != System.DBNull.Value) ? ((SqlDouble)((double)dtbTmp.Rows[0]["DonGia"])) : ((SqlDouble)SqlDouble.Null));
					this.m_iIdLoaiDonGia = ((dtbTmp.Rows[0]["idLoaiDonGia"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["idLoaiDonGia"])) : ((SqlInt32)SqlInt32.Null));
					this.m_fTyGiaVND = ((dtbTmp.Rows[0]["TyGiaVND"] != System.DBNull.Value) ? ((SqlDouble)((double)dtbTmp.Rows[0]["TyGiaVND"])) : ((SqlDouble)SqlDouble.Null));
					this.m_iIdChungLoai = ((dtbTmp.Rows[0]["idChungLoai"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["idChungLoai"])) : ((SqlInt32)SqlInt32.Null));
					// A bit column arrives as bool, so a 1 in the database becomes
					// SqlBoolean.True.
					this.m_bIsDauTu = ((dtbTmp.Rows[0]["IsDauTu"] != System.DBNull.Value) ? ((SqlBoolean)((bool)dtbTmp.Rows[0]["IsDauTu"])) : ((SqlBoolean)SqlBoolean.Null));
					this.m_iIdDuAn = ((dtbTmp.Rows[0]["idDuAn"] != System.DBNull.Value) ? ((SqlInt32)((int)dtbTmp.Rows[0]["idDuAn"])) : ((SqlInt32)SqlInt32.Null));
					this.m_sGhiChu = ((dtbTmp.Rows[0]["GhiChu"] != System.DBNull.Value) ? ((SqlString)((string)dtbTmp.Rows[0]["GhiChu"])) : ((SqlString)SqlString.Null));
					this.m_bIsTinhKhauHao = ((dtbTmp.Rows[0]["isTinhKhauHao"] != System.DBNull.Value) ? ((SqlBoolean)((bool)dtbTmp.Rows[0]["isTinhKhauHao"])) : ((SqlBoolean)SqlBoolean.Null));
					this.m_fDonGiaLuu = ((dtbTmp.Rows[0]["DonGiaLuu"] != System.DBNull.Value) ? ((SqlDouble)((double)dtbTmp.Rows[0]["DonGiaLuu"])) : ((SqlDouble)SqlDouble.Null));
				}
				return dtbTmp;
			}
			catch (Exception objEx)
			{
				throw new Exception("clsKH_DauTu_Nam_BoSung::SelectOne::Error occured.", objEx);
			}
			finally
			{
				// Also disposes the adapter; the returned DataTable does not depend on either
				// object and stays usable.
				this.m_scoMainConnection.Close();
				cmdTmp.Dispose();
				adpTmp.Dispose();
			}
		}

		/// <summary>
		/// Returns every row the procedure produces without changing any field of this object.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand cmdTmp = new SqlCommand();
			cmdTmp.CommandText = "dbo.[pr_KH_DauTu_Nam_BoSung_SelectAll]";
			cmdTmp.CommandType = CommandType.StoredProcedure;
			DataTable dtbTmp = new DataTable("KH_DauTu_Nam_BoSung");
			SqlDataAdapter adpTmp = new SqlDataAdapter(cmdTmp);
			cmdTmp.Connection = this.m_scoMainConnection;
			try
			{
				// The only parameter is the output error code; no filter is sent.
				cmdTmp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
				this.m_scoMainConnection.Open();
				// As in SelectOne, the output value is available only after Fill has finished
				// reading the results.
				adpTmp.Fill(dtbTmp);
				this.m_iErrorCode = (SqlInt32)(cmdTmp.Parameters["@iErrorCode"].Value);
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_KH_DauTu_Nam_BoSung_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return dtbTmp;
			}
			catch (Exception objEx)
			{
				throw new Exception("clsKH_DauTu_Nam_BoSung::SelectAll::Error occured.", objEx);
			}
			finally
			{
				this.m_scoMainConnection.Close();
				cmdTmp.Dispose();
				adpTmp.Dispose();
			}
		}


		/// <summary>
		/// Each property getter returns its field as is, including SQL null; each setter throws
		/// ArgumentOutOfRangeException for a null value, so once set, a field can only return to
		/// null through SelectOne loading a DBNull column.
		/// </summary>
		public SqlInt32 iID
		{
			get { return this.m_iID; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				}
				this.m_iID = value;
			}
		}

		public SqlInt32 iIdKeHoachNam
		{
			get { return this.m_iIdKeHoachNam; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iIdKeHoachNam", "iIdKeHoachNam can't be NULL");
				}
				this.m_iIdKeHoachNam = value;
			}
		}

		public SqlInt32 iNam
		{
			get { return this.m_iNam; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iNam", "iNam can't be NULL");
				}
				this.m_iNam = value;
			}
		}

		public SqlInt32 iLan
		{
			get { return this.m_iLan; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iLan", "iLan can't be NULL");
				}
				this.m_iLan = value;
			}
		}

		public SqlInt32 iIdLoaiKeHoach
		{
			get { return this.m_iIdLoaiKeHoach; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iIdLoaiKeHoach", "iIdLoaiKeHoach can't be NULL");
				}
				this.m_iIdLoaiKeHoach = value;
			}
		}

		public SqlString sMaChiNhanh
		{
			get { return this.m_sMaChiNhanh; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("sMaChiNhanh", "sMaChiNhanh can't be NULL");
				}
				this.m_sMaChiNhanh = value;
			}
		}

		public SqlInt32 iID_NhomTaiSan
		{
			get { return this.m_iID_NhomTaiSan; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_NhomTaiSan", "iID_NhomTaiSan can't be NULL");
				}
				this.m_iID_NhomTaiSan = value;
			}
		}

		public SqlInt32 iID_NoiDung
		{
			get { return this.m_iID_NoiDung; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_NoiDung", "iID_NoiDung can't be NULL");
				}
				this.m_iID_NoiDung = value;
			}
		}

		public SqlInt32 iID_HangMuc
		{
			get { return this.m_iID_HangMuc; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_HangMuc", "iID_HangMuc can't be NULL");
				}
				this.m_iID_HangMuc = value;
			}
		}

		/// <summary>
		/// A non-null SqlDouble still accepts zero or negative values; only null is rejected.
		/// </summary>
		public SqlDouble fSoLuong
		{
			get { return this.m_fSoLuong; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("fSoLuong", "fSoLuong can't be NULL");
				}
				this.m_fSoLuong = value;
			}
		}

		public SqlDouble fDonGia
		{
			get { return this.m_fDonGia; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("fDonGia", "fDonGia can't be NULL");
				}
				this.m_fDonGia = value;
			}
		}

		public SqlInt32 iIdLoaiDonGia
		{
			get { return this.m_iIdLoaiDonGia; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iIdLoaiDonGia", "iIdLoaiDonGia can't be NULL");
				}
				this.m_iIdLoaiDonGia = value;
			}
		}

		public SqlDouble fTyGiaVND
		{
			get { return this.m_fTyGiaVND; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("fTyGiaVND", "fTyGiaVND can't be NULL");
				}
				this.m_fTyGiaVND = value;
			}
		}

		public SqlInt32 iIdChungLoai
		{
			get { return this.m_iIdChungLoai; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iIdChungLoai", "iIdChungLoai can't be NULL");
				}
				this.m_iIdChungLoai = value;
			}
		}

		/// <summary>
		/// SqlBoolean.False is accepted; only SqlBoolean.Null is refused.
		/// </summary>
		public SqlBoolean bIsDauTu
		{
			get { return this.m_bIsDauTu; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("bIsDauTu", "bIsDauTu can't be NULL");
				}
				this.m_bIsDauTu = value;
			}
		}

		public SqlInt32 iIdDuAn
		{
			get { return this.m_iIdDuAn; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iIdDuAn", "iIdDuAn can't be NULL");
				}
				this.m_iIdDuAn = value;
			}
		}

		/// <summary>
		/// Length is not checked here, although Insert and Update declare this parameter with a
		/// size of 500.
		/// </summary>
		public SqlString sGhiChu
		{
			get { return this.m_sGhiChu; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("sGhiChu", "sGhiChu can't be NULL");
				}
				this.m_sGhiChu = value;
			}
		}

		public SqlBoolean bIsTinhKhauHao
		{
			get { return this.m_bIsTinhKhauHao; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("bIsTinhKhauHao", "bIsTinhKhauHao can't be NULL");
				}
				this.m_bIsTinhKhauHao = value;
			}
		}

		public SqlDouble fDonGiaLuu
		{
			get { return this.m_fDonGiaLuu; }
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("fDonGiaLuu", "fDonGiaLuu can't be NULL");
				}
				this.m_fDonGiaLuu = value;
			}
		}


		#region Other methods

		public DataTable ThemMoi(int idKeHoachNam, int Nam, int idLoaiKeHoach, string MaChiNhanh, int ID_NhomTaiSan, int ID_NoiDung, int ID_HangMuc, double SoLuong, double DonGia, int idLoaiDonGia, double TyGiaVND, int idChungLoai, bool IsDauTu, int idDuAn, string GhiChu, bool isTinhKhauHao)
		{
			try
			{
				// These parameters declare no SqlDbType, so each type is inferred from the boxed
				// value: int becomes Int, double Float, bool Bit and string NVarChar.
				List<SqlParameter> p = new List<SqlParameter>();
				p.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
				p.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
				p.Add(new SqlParameter() { ParameterName = "@idLoaiKeHoach", Value = idLoaiKeHoach });
				// The parameter value is the string argument exactly as passed.
				p.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
				p.Add(new SqlParameter() { ParameterName = "@ID_NhomTaiSan", Value = ID_NhomTaiSan });
				p.Add(new SqlParameter() { ParameterName = "@ID_NoiDung", Value = ID_NoiDung });
				p.Add(new SqlParameter() { ParameterName = "@ID_HangMuc", Value = ID_HangMuc });
				p.Add(new SqlParameter() { ParameterName = "@SoLuong", Value = SoLuong });
				p.Add(new SqlParameter() { ParameterName = "@DonGia", Value = DonGia });
				p.Add(new SqlParameter() { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
				p.Add(new SqlParameter() { ParameterName = "@TyGiaVND", Value = TyGiaVND });
				p.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
				p.Add(new SqlParameter() { ParameterName = "@IsDauTu", Value = IsDauTu });
				p.Add(new SqlParameter() { ParameterName = "@idDuAn", Value = idDuAn });
				p.Add(new SqlParameter() { ParameterName = "@GhiChu", Value = GhiChu });
				p.Add(new SqlParameter() { ParameterName = "@isTinhKhauHao", Value = isTinhKhauHao });

				// A new helper instance runs the named procedure with this list, and whatever
				// DataTable it returns is passed straight back to the caller.
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_Nam_BoSung_ThemMoi", p);
				return dt;
			}
			catch (Exception ex)
			{
				// The message names the procedure rather than the class, unlike the messages from
				// the overridden methods; the original exception is kept in InnerException.
				throw new Exception("pr_KH_DauTu_Nam_BoSung_ThemMoi::Error occured.", ex);
			}
		}

		/// <summary>
		/// Updates a row through its own procedure, identified by the id argument rather than
		/// m_iID; it takes the same values as ThemMoi except idKeHoachNam, which is not sent.
		/// </summary>
		public DataTable CapNhat(int id, int Nam, int idLoaiKeHoach, string MaChiNhanh, int ID_NhomTaiSan, int ID_NoiDung, int ID_HangMuc, double SoLuong, double DonGia, int idLoaiDonGia, double TyGiaVND, int idChungLoai, bool IsDauTu, int idDuAn, string GhiChu, bool isTinhKhauHao)
		{
			try
			{
				List<SqlParameter> p = new List<SqlParameter>();
				// The key is sent as @id, whereas Update sends m_iID as @iID.
				p.Add(new SqlParameter() { ParameterName = "@id", Value = id });
				p.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
				p.Add(new SqlParameter() { ParameterName = "@idLoaiKeHoach", Value = idLoaiKeHoach });
				p.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
				p.Add(new SqlParameter() { ParameterName = "@ID_NhomTaiSan", Value = ID_NhomTaiSan });
				p.Add(new SqlParameter() { ParameterName = "@ID_NoiDung", Value = ID_NoiDung });
				p.Add(new SqlParameter() { ParameterName = "@ID_HangMuc", Value = ID_HangMuc });
				p.Add(new SqlParameter() { ParameterName = "@SoLuong", Value = SoLuong });
				p.Add(new SqlParameter() { ParameterName = "@DonGia", Value = DonGia });
				p.Add(new SqlParameter() { ParameterName = "@idLoaiDonGia", Value = idLoaiDonGia });
				p.Add(new SqlParameter() { ParameterName = "@TyGiaVND", Value = TyGiaVND });
				p.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
				p.Add(new SqlParameter() { ParameterName = "@IsDauTu", Value = IsDauTu });
				p.Add(new SqlParameter() { ParameterName = "@idDuAn", Value = idDuAn });
				p.Add(new SqlParameter() { ParameterName = "@GhiChu", Value = GhiChu });
				p.Add(new SqlParameter() { ParameterName = "@isTinhKhauHao", Value = isTinhKhauHao });
				// Goes through the same helper as ThemMoi, so the connection handling is the
				// helper's and this object's fields stay unchanged.
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_KH_DauTu_Nam_BoSung_CapNhat", p);
				return dt;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_KH_DauTu_Nam_BoSung_CapNhat::Error occured.", ex);
			}
		}

		#endregion
	}
}
