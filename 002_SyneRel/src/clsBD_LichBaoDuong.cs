/*
 * Maps one row of the maintenance-schedule table to fields and runs the stored procedures that
 * read and write it. Insert, Update, Delete, SelectOne and SelectAll build a typed SqlCommand on
 * the connection held by the base class. They open and close that connection only when it was
 * created locally; otherwise they join the provider's pending transaction. Each reads the
 * @iErrorCode output and treats any nonzero value as failure. The later methods build loosely
 * typed parameter lists, hand them to a new clsDB_Helper, and return its DataTable without
 * touching this object's fields or connection.
 */
using System;
using System.Data;
using FENRIDOR ;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel
{
	/// <summary>
	/// The connection, its provider, the local-creation flag and m_iErrorCode are not declared
	/// here; they come from clsDBInteractionTaiSan. Every CRUD method below depends on them being
	/// set up before the call.
	/// </summary>
	public class clsBD_LichBaoDuong : clsDBInteractionTaiSan
	{
		/// <summary>
		/// Field values are Sql* types, so each can hold a database Null. Insert and Update send
		/// them as-is, and SelectOne writes them back from a fetched row.
		/// </summary>
		private SqlDateTime m_daNgayPheDuyet;
		private SqlDateTime m_daNgayTao;
		private SqlInt32 m_iTrangThai;
		private SqlInt32 m_iID;
		private SqlString m_sMaChiNhanh;
		private SqlString m_sNguoiTao;
		private SqlString m_sPheDuyet1;

		public clsBD_LichBaoDuong()
		{
		}

		#region INSERT
		/// <summary>
		/// Sends every field except the ID. On success it stores the generated ID in m_iID, so a
		/// following Update or Delete targets the new row. It returns true or throws; it never
		/// returns false.
		/// </summary>
		public override bool Insert()
		{

			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_BD_LichBaoDuong_Insert]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = m_scoMainConnection;
			try
			{

				// The ten-argument constructor takes name, type, size, direction, nullability,
				// precision, scale, source column, row version and value. Only name, type, size,
				// direction and value matter for a stored-procedure call.
				scoCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
				scoCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sNguoiTao));
				scoCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_daNgayTao));
				scoCommand.Parameters.Add(new SqlParameter("@sPheDuyet1", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sPheDuyet1));
				scoCommand.Parameters.Add(new SqlParameter("@daNgayPheDuyet", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_daNgayPheDuyet));
				scoCommand.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iTrangThai));
				// Marked Output, so the current m_iID is not what counts here. The procedure's
				// value replaces it after ExecuteNonQuery.
				scoCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iID));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));

				// A locally created connection is opened here and closed in finally. A shared
				// connection is assumed to be open already, and the command only enlists in its
				// transaction when one is pending; otherwise the command runs outside any
				// transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Output parameters are filled only after execution, so reading @iID and
				// @iErrorCode must follow this call.
				scoCommand.ExecuteNonQuery();
				// The cast expects a SqlInt32 back. The parameter was created with a SqlInt32
				// value, and SqlClient returns output values in that same Sql type.
				m_iID = (SqlInt32)scoCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				// SqlInt32 compared with 0 gives a SqlBoolean. A Null error code evaluates as
				// false in the if, so only a real nonzero code throws. For example, a returned 0
				// passes, a returned 3 throws, and a returned Null passes.
				if (m_iErrorCode != 0)
				{
					// This exception is raised inside the try, so the catch below wraps it.
					// Callers see the outer message, and the error code is in InnerException.
					throw new Exception("Stored Procedure \'pr_BD_LichBaoDuong_Insert\' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;

			}
			catch (Exception objException)
			{
				// Every failure is rethrown as a plain Exception carrying the class and method
				// name. The original exception, including SqlException details, survives only as
				// InnerException.
				throw new Exception("clsBD_LichBaoDuong::Insert::Error occured.", objException);
			}
			finally
			{
				// Runs on success and on failure alike. A shared connection is left open for its
				// provider to manage, and the command is always disposed.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
			}

		}
		#endregion


		#region UPDATE
		/// <summary>
		/// Writes all fields to the row whose ID is m_iID, which must already be set by the iID
		/// property, SelectOne or Insert. Like Insert, it returns true or throws.
		/// </summary>
		public override bool Update()
		{

			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_BD_LichBaoDuong_Update]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = m_scoMainConnection;
			try
			{

				// Here the ID is an input that selects the row. An unset m_iID is still sent as a
				// Null value.
				scoCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iID));
				scoCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
				scoCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sNguoiTao));
				scoCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_daNgayTao));
				scoCommand.Parameters.Add(new SqlParameter("@sPheDuyet1", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sPheDuyet1));
				scoCommand.Parameters.Add(new SqlParameter("@daNgayPheDuyet", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_daNgayPheDuyet));
				scoCommand.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iTrangThai));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				scoCommand.ExecuteNonQuery();

				// Only the error code is read back. The fields are not refreshed, so values
				// changed on the server are not reflected until SelectOne runs.
				m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure \'pr_BD_LichBaoDuong_Update\' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;

			}
			catch (Exception objException)
			{
				throw new Exception("clsBD_LichBaoDuong::Update::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
			}

		}
		#endregion


		#region DELETE
		/// <summary>
		/// Removes the row identified by m_iID. The field values are left unchanged, so this object
		/// still holds the deleted row's data afterwards.
		/// </summary>
		public override bool Delete()
		{

			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_BD_LichBaoDuong_Delete]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = m_scoMainConnection;
			try
			{

				// The ID is the only input, and no other field affects which rows the procedure
				// removes.
				scoCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iID));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				scoCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure \'pr_BD_LichBaoDuong_Delete\' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;

			}
			catch (Exception objException)
			{
				throw new Exception("clsBD_LichBaoDuong::Delete::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
			}

		}
		#endregion


		#region SELECT ONE
		/// <summary>
		/// Fetches the row with ID m_iID and returns it as a table. When at least one row comes
		/// back, the first row's values are also copied into the fields, so the properties reflect
		/// the database afterwards.
		/// </summary>
		public override DataTable SelectOne()
		{

			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_BD_LichBaoDuong_SelectOne]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("BD_LichBaoDuong");
			// The adapter wraps the same command, so the parameters added to scoCommand below are
			// the ones Fill sends.
			SqlDataAdapter scaAdapter = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = m_scoMainConnection;
			try
			{

				scoCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iID));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill reads all result rows and then closes its reader. The output parameter is
				// only populated after that, which is why @iErrorCode is read on the next line and
				// not before.
				scaAdapter.Fill(dtbData);
				// For a fetch the error check happens after the table is already filled. A nonzero
				// code therefore discards rows that were read.
				m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure \'pr_BD_LichBaoDuong_SelectOne\' reported the ErrorCode: " + m_iErrorCode);
				}

				// With no rows the fields keep their previous values. An empty table is returned
				// without any error unless the procedure set a nonzero code.
				if (dtbData.Rows.Count > 0)
				{
					// ID is cast straight to int and converted implicitly to SqlInt32. The other
					// columns go through a DBNull test first.
					this.m_iID = (int)dtbData.Rows[0]["ID"];
					// Each nullable column maps DBNull to the matching Sql Null and any other
					// value through an implicit conversion. For example, a NgayPheDuyet of DBNull
					// yields SqlDateTime.Null, while a DateTime value becomes a non-null
					// SqlDateTime.
					this.m_sMaChiNhanh = dtbData.Rows[0]["MaChiNhanh"] != DBNull.Value ? (string)dtbData.Rows[0]["MaChiNhanh"] : SqlString.Null;
					this.m_sNguoiTao = dtbData.Rows[0]["NguoiTao"] != DBNull.Value ? (string)dtbData.Rows[0]["NguoiTao"] : SqlString.Null;
					this.m_daNgayTao = dtbData.Rows[0]["NgayTao"] != DBNull.Value ? (DateTime)dtbData.Rows[0]["NgayTao"] : SqlDateTime.Null;
					this.m_sPheDuyet1 = dtbData.Rows[0]["PheDuyet1"] != DBNull.Value ? (string)dtbData.Rows[0]["PheDuyet1"] : SqlString.Null;
					this.m_daNgayPheDuyet = dtbData.Rows[0]["NgayPheDuyet"] != DBNull.Value ? (DateTime)dtbData.Rows[0]["NgayPheDuyet"] : SqlDateTime.Null;
					this.m_iTrangThai = dtbData.Rows[0]["TrangThai"] != DBNull.Value ? (int)dtbData.Rows[0]["TrangThai"] : SqlInt32.Null;
				}

				return dtbData;

			}
			catch (Exception objException)
			{
				throw new Exception("clsBD_LichBaoDuong::SelectOne::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
				scaAdapter.Dispose();
			}

		}
		#endregion


		#region SELECT ALL
		/// <summary>
		/// Returns every row the procedure yields. It changes no field except m_iErrorCode, so it
		/// can run regardless of what this object currently holds.
		/// </summary>
		public override DataTable SelectAll()
		{

			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_BD_LichBaoDuong_SelectAll]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("BD_LichBaoDuong");
			SqlDataAdapter scaAdapter = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = m_scoMainConnection;
			try
			{

				// The error code is the procedure's only parameter, so the result does not depend
				// on any field value.
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				scaAdapter.Fill(dtbData);


				// Checked after Fill for the same reason as in SelectOne. A nonzero code turns an
				// already filled table into an exception.
				m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure \'pr_BD_LichBaoDuong_SelectAll\' reported the ErrorCode: " + m_iErrorCode);
				}

				return dtbData;

			}
			catch (Exception objException)
			{
				throw new Exception("clsBD_LichBaoDuong::SelectAll::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
				scaAdapter.Dispose();
			}

		}
		#endregion

		#region PROPERTY SET
		/// <summary>
		/// The ID is the one property that refuses Null, because Update, Delete and SelectOne all
		/// locate the row by it.
		/// </summary>
		public SqlInt32 iID
		{
			get { return m_iID; }
			set
			{
				// Only SqlInt32.Null is rejected. Zero and negative numbers are stored unchanged.
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID", "iID can\'t be NULL");
				}
				m_iID = value;
			}
		}


		/// <summary>
		/// Allow nulls
		/// </summary>
		public SqlString sMaChiNhanh
		{
			// Returns the branch code as last set, or as copied from the row by SelectOne.
			get { return m_sMaChiNhanh; }
			set { m_sMaChiNhanh = value; }
		}


		/// <summary>
		/// Allow nulls
		/// </summary>
		public SqlString sNguoiTao
		{
			// Holds the creator value that Insert and Update send unchanged.
			get { return m_sNguoiTao; }
			set { m_sNguoiTao = value; }
		}


		/// <summary>
		/// Allow nulls
		/// </summary>
		public SqlDateTime daNgayTao
		{
			// Holds the creation date that Insert and Update send unchanged, or Null when it is
			// unset.
			get { return m_daNgayTao; }
			set { m_daNgayTao = value; }
		}


		/// <summary>
		/// Allow nulls
		/// </summary>
		public SqlString sPheDuyet1
		{
			// Holds the first approval value that Insert and Update send unchanged.
			get { return m_sPheDuyet1; }
			set { m_sPheDuyet1 = value; }
		}


		/// <summary>
		/// Allow nulls
		/// </summary>
		public SqlDateTime daNgayPheDuyet
		{
			// Holds the approval date that Insert and Update send unchanged, or Null when it is
			// unset.
			get { return m_daNgayPheDuyet; }
			set { m_daNgayPheDuyet = value; }
		}


		/// <summary>
		/// Allow nulls
		/// </summary>
		public SqlInt32 iTrangThai
		{
			// Holds the status that Insert and Update send unchanged. No range is enforced on the
			// client side.
			get { return m_iTrangThai; }
			set { m_iTrangThai = value; }
		}

		#endregion
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Passes branch, asset type, date range and viewer to pr_BaoDuong_TaoLich and returns its
		/// table unchanged. The object's own fields are neither read nor written.
		/// </summary>
		public DataTable BaoDuong_TaoLich(string maChiNhanh, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay, string nhanVienXem)
		{
			try
			{
				// The parameters carry only a name and a value. SqlParameter infers the database
				// type from the CLR value, so string becomes NVarChar, int becomes Int and
				// DateTime becomes DateTime. The names must match the procedure's declared
				// parameter names exactly.
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
				lstPara.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
				// A new helper is created for each call, and the SQL work happens inside
				// ExcuteStore. This method only supplies the procedure name and the list.
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BaoDuong_TaoLich", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				// The message names the procedure rather than this class. The helper's original
				// exception is kept as InnerException.
				throw new Exception("pr_BaoDuong_TaoLich::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		public DataTable LichBaoDuongTaiSan(string maChiNhanh, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay, string sMaNhanVien)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
				lstPara.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@sMaNhanVien", Value = sMaNhanVien });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_LichBaoDuongTaiSan", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_LichBaoDuongTaiSan::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Like BaoDuong_TaoLich but without a viewer parameter. It sends only branch, asset type
		/// and the two dates.
		/// </summary>
		public DataTable BaoDuong_GetList_TaoLich(string maChiNhanh, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
				lstPara.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BaoDuong_GetList_TaoLich", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BaoDuong_GetList_TaoLich::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Sends the same four parameters as BaoDuong_GetList_TaoLich, under the same names, to
		/// pr_BaoDuong_KeHoach_2608.
		/// </summary>
		public DataTable BaoDuong_KeHoach_2608(string maChiNhanh, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
				lstPara.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BaoDuong_KeHoach_2608", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BaoDuong_KeHoach_2608::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		public DataTable DanhSachLichBaoDuong_v2(string sMaChiNhanh, string nhanVienXem, DateTime tungay, DateTime denngay)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
				lstPara.Add(new SqlParameter() { ParameterName = "@tungay", Value = tungay });
				lstPara.Add(new SqlParameter() { ParameterName = "@denngay", Value = denngay });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_v2", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_v2::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Same parameter list and names as DanhSachLichBaoDuong_v2. Only the procedure name
		/// differs.
		/// </summary>
		public DataTable DanhSachLichBaoDuong_v3(string sMaChiNhanh, string nhanVienXem, DateTime tungay, DateTime denngay)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
				lstPara.Add(new SqlParameter() { ParameterName = "@tungay", Value = tungay });
				lstPara.Add(new SqlParameter() { ParameterName = "@denngay", Value = denngay });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_v3", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_v3::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER

		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Looks up by the schedule ID passed in, not by m_iID. It can therefore run without
		/// loading this object first.
		/// </summary>
		public DataTable LichBaoDuongChiTiet(int idLichBaoDuong)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@idLichBaoDuong", Value = idLichBaoDuong });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuongChiTiet", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuongChiTiet::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		public DataTable ThongTinTaiSan(int iID_TaiSan)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@iID_TaiSan", Value = iID_TaiSan });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaiSan_ThongTinTaiSan", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_TaiSan_ThongTinTaiSan::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Fetches one schedule through the helper without copying anything into the fields. Unlike
		/// SelectOne, it leaves m_iID and the other properties untouched.
		/// </summary>
		public DataTable LichBaoDuong_GetOne(int iID)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@iID", Value = iID });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_GetOne", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_GetOne::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Takes the same schedule ID as LichBaoDuongChiTiet and calls the separate _XemIn
		/// procedure.
		/// </summary>
		public DataTable LichBaoDuongChiTiet_XemIn(int idLichBaoDuong)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@idLichBaoDuong", Value = idLichBaoDuong });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuongChiTiet_XemIn", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuongChiTiet_XemIn::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Changes status on the server only. A loaded object's iTrangThai keeps its old value
		/// until SelectOne is called again.
		/// </summary>
		public DataTable CapNhatTrangThai(int id, int idTrangThai)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@id", Value = id });
				lstPara.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_CapNhatTrangThai", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_CapNhatTrangThai::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Sends the approval value and approver for row id. The fields of this object, including
		/// sPheDuyet1, are not updated.
		/// </summary>
		public DataTable CapNhatPheDuyet(int id, string sPheDuyet, string nguoiPheDuyet)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@id", Value = id });
				lstPara.Add(new SqlParameter() { ParameterName = "@sPheDuyet", Value = sPheDuyet });
				lstPara.Add(new SqlParameter() { ParameterName = "@nguoiPheDuyet", Value = nguoiPheDuyet });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_CapNhatPheDuyet", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_CapNhatPheDuyet::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// The bool is inferred as a Bit parameter, so true is sent as 1 and false as 0.
		/// </summary>
		public DataTable UpdateDanhGia_v2(int id, bool DanhGia)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@id", Value = id });
				lstPara.Add(new SqlParameter() { ParameterName = "@DanhGia", Value = DanhGia });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_ChiTiet_UpdateDanhGia_v2", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_ChiTiet_UpdateDanhGia_v2::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Builds the same four parameters as BaoDuong_GetList_TaoLich, in the same order, for
		/// pr_TaoLichBaoDuong_v2.
		/// </summary>
		public DataTable TaoLichBaoDuong_v2(string maChiNhanh, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
				lstPara.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaoLichBaoDuong_v2", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_TaoLichBaoDuong_v2::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		public DataTable LichSuBD(int idLoaiTS)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_ChiTiet_LichSuBD", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_ChiTiet_LichSuBD::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		public DataTable DanhSachMayChuaCapNhat_BD(string machinhanh, int idLoaiTS)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachMayChuaCapNhat_BD", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_DanhSachMayChuaCapNhat_BD::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Sends a new date range for row id. No check is made here that TuNgay precedes DenNgay.
		/// </summary>
		public DataTable UpdateNgayBatDau(int id, DateTime TuNgay, DateTime DenNgay)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@id", Value = id });
				lstPara.Add(new SqlParameter() { ParameterName = "@TuNgay", Value = TuNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@DenNgay", Value = DenNgay });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_UpdateNgayBatDau", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_UpdateNgayBatDau::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Unlike TaoLichBaoDuong_v2, the asset type comes first and the branch second. Positional
		/// callers must keep this order, although both values travel by name.
		/// </summary>
		public DataTable TaoLichBaoDuong_v3(int idLoaiTS, string MaChiNhanh, DateTime tuNgay, DateTime denNgay)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
				lstPara.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@tuNgay", Value = tuNgay });
				lstPara.Add(new SqlParameter() { ParameterName = "@denNgay", Value = denNgay });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaoLichBaoDuong_v3", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_TaoLichBaoDuong_v3::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		public DataTable BD_LichBaoDuong_Insert(string sMaChiNhanh, string sNguoiTao, DateTime daNgayTao, int iTrangThai, DateTime NgayBatDau, DateTime NgayKetThuc)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
				lstPara.Add(new SqlParameter() { ParameterName = "@sNguoiTao", Value = sNguoiTao });
				lstPara.Add(new SqlParameter() { ParameterName = "@daNgayTao", Value = daNgayTao });
				lstPara.Add(new SqlParameter() { ParameterName = "@iTrangThai", Value = iTrangThai });
				lstPara.Add(new SqlParameter() { ParameterName = "@NgayBatDau", Value = NgayBatDau });
				lstPara.Add(new SqlParameter() { ParameterName = "@NgayKetThuc", Value = NgayKetThuc });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_Insert", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_Insert::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
		#region GENERATE CODE DATAACCESSLAYER

		/// <summary>
		/// Adds one asset with its planned date under a schedule ID, which would typically come
		/// from a prior Insert or BD_LichBaoDuong_Insert. It returns whatever table the procedure
		/// produces.
		/// </summary>
		public DataTable BD_LichBaoDuong_ChiTiet_Insert(int iID_LichBaoDuong, int iID_TaiSan, DateTime daNgayKeHoach)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@iID_LichBaoDuong", Value = iID_LichBaoDuong });
				lstPara.Add(new SqlParameter() { ParameterName = "@iID_TaiSan", Value = iID_TaiSan });
				lstPara.Add(new SqlParameter() { ParameterName = "@daNgayKeHoach", Value = daNgayKeHoach });
				DataTable dt = new clsDB_Helper().ExcuteStore("pr_BD_LichBaoDuong_ChiTiet_Insert", lstPara);
				return dt;
			}
			catch (Exception objException)
			{
				throw new Exception("pr_BD_LichBaoDuong_ChiTiet_Insert::Error occured.", objException);
			}


		}

		#endregion GENERATE CODE DATAACCESSLAYER
	}
}
