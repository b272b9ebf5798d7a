/*
 * Reads and writes rows keyed by the pair idChiTietPhieuNhap and idTheTaiSan by calling named SQL
 * Server stored procedures. Insert, Update, Delete, SelectOne, SelectAll,
 * SelectAllWidChiTietPhieuNhapLogic and ThemMoi take their inputs from instance fields, which
 * callers set through the properties first. These methods run on the inherited main connection and
 * read an @iErrorCode output parameter, throwing when it is nonzero. SelectOne also copies the
 * first returned row back into the fields. The remaining methods take plain int arguments, pass
 * them to a new clsDB_Helper through ExcuteStore and return its DataTable, touching no instance
 * state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
	/// m_iErrorCode are not declared here, so they come from clsDBInteractionTaiSan. Every
	/// field-based method below follows the same sequence: build a SqlCommand, bind fields as
	/// parameters, open or enlist the connection, run the command, check the error code, then clean
	/// up in finally.
	/// </summary>
	public class clsKho_PhieuNhap_TaiSan : clsDBInteractionTaiSan

	{

		// Constructor

		public clsKho_PhieuNhap_TaiSan()

			: base()

		{
		}

		// Private instance variables

		private SqlBoolean m_bIsNhapMoi;
		/// <summary>
		/// Together with m_iIdTheTaiSan this forms the key sent to Insert, Update, Delete and
		/// SelectOne. As a SqlInt32 it starts as the default value, which is Null, so it is bound
		/// as a null value until the property is set.
		/// </summary>
		private SqlInt32 m_iIdChiTietPhieuNhap;
		private SqlInt32 m_iIdTheTaiSan;
		/// <summary>
		/// Bound as NVarChar with size 200 by Insert, Update and ThemMoi. Unlike the two key
		/// fields, it may be Null; m_bIsNhapMoi is bound as a Bit by Insert and Update only.
		/// </summary>
		private SqlString m_sGhiChu;

		/// <summary>
		/// Runs the insert procedure with all four field values. It returns true on success and
		/// reports every failure by throwing, so callers never receive false.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand scoInsert = new SqlCommand();
			scoInsert.CommandText = "dbo.[pr_Kho_PhieuNhap_TaiSan_Insert]";
			scoInsert.CommandType = CommandType.StoredProcedure;
			scoInsert.Connection = m_scoMainConnection;
			try
			{
				// Add Parameter
				scoInsert.Parameters.Add(new SqlParameter("@iidChiTietPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuNhap));
				scoInsert.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
				scoInsert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
				scoInsert.Parameters.Add(new SqlParameter("@bisNhapMoi", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bIsNhapMoi));
				// The value passed here is only a placeholder because the direction is Output; the
				// procedure supplies the real value, which is read back after execution.
				scoInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				// The connection is opened here only when the base class created it for this
				// object. Otherwise the connection belongs to a shared provider. If that provider
				// has a transaction open, the command must be attached to it, because ADO.NET
				// refuses to run a command on a connection with an active transaction unless the
				// command's Transaction is set.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Run the query
				scoInsert.ExecuteNonQuery();

				// Get error code
				m_iErrorCode = (SqlInt32)scoInsert.Parameters["@iErrorCode"].Value;

				// A nonzero code throws inside the try, so the catch below wraps it again. The
				// caller therefore receives the "Insert::Error occured." exception, with the
				// procedure's error code message as its InnerException.
				if (m_iErrorCode != 0)
				{
					// some error occured. Bubble it to caller and encapsulate Exception object
					throw (new Exception("Stored Procedure 'pr_Kho_PhieuNhap_TaiSan_Insert' reported the ErrorCode: " + m_iErrorCode));
				}

				return (true);
			}
			catch (Exception objException)
			{
				// bubble it
				throw (new Exception("clsKho_PhieuNhap_TaiSan::Insert::Error occured.", objException));
			}
			finally
			{
				// Only a locally created connection is closed, so a provider-owned connection and
				// its pending transaction stay open for other objects that share it. The command
				// is disposed on both paths.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoInsert.Dispose();
			}
		}

		/// <summary>
		/// Sends the same five parameters as Insert to the update procedure, so both key fields and
		/// both data fields must hold the intended values before the call.
		/// </summary>
		public override bool Update()
		{
			SqlCommand scoUpdate = new SqlCommand();
			scoUpdate.CommandText = "dbo.[pr_Kho_PhieuNhap_TaiSan_Update]";
			scoUpdate.CommandType = CommandType.StoredProcedure;
			scoUpdate.Connection = m_scoMainConnection;
			try
			{
				// Add Parameter
				scoUpdate.Parameters.Add(new SqlParameter("@iidChiTietPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuNhap));
				scoUpdate.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
				scoUpdate.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
				scoUpdate.Parameters.Add(new SqlParameter("@bisNhapMoi", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bIsNhapMoi));
				scoUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Run the query
				scoUpdate.ExecuteNonQuery();

				// Get error code
				m_iErrorCode = (SqlInt32)scoUpdate.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					// some error occured. Bubble it to caller and encapsulate Exception object
					throw (new Exception("Stored Procedure 'pr_Kho_PhieuNhap_TaiSan_Update' reported the ErrorCode: " + m_iErrorCode));
				}

				return (true);
			}
			catch (Exception objException)
			{
				// bubble it
				throw (new Exception("clsKho_PhieuNhap_TaiSan::Update::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoUpdate.Dispose();
			}
		}

		/// <summary>
		/// Binds only the two key fields and the error code; GhiChu and isNhapMoi are not sent.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand scoDelete = new SqlCommand();
			scoDelete.CommandText = "dbo.[pr_Kho_PhieuNhap_TaiSan_Delete]";
			scoDelete.CommandType = CommandType.StoredProcedure;
			scoDelete.Connection = m_scoMainConnection;
			try
			{
				// Add Parameter
				scoDelete.Parameters.Add(new SqlParameter("@iidChiTietPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuNhap));
				scoDelete.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
				scoDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Run the query
				scoDelete.ExecuteNonQuery();

				// Get error code
				m_iErrorCode = (SqlInt32)scoDelete.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					// some error occured. Bubble it to caller and encapsulate Exception object
					throw (new Exception("Stored Procedure 'pr_Kho_PhieuNhap_TaiSan_Delete' reported the ErrorCode: " + m_iErrorCode));
				}

				return (true);
			}
			catch (Exception objException)
			{
				// bubble it
				throw (new Exception("clsKho_PhieuNhap_TaiSan::Delete::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoDelete.Dispose();
			}
		}

		/// <summary>
		/// Runs the select procedure through a SqlDataAdapter. It returns the filled table and also
		/// loads the first row into the fields, so the getters reflect the stored row afterwards.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand scoSelectOne = new SqlCommand();
			scoSelectOne.CommandText = "dbo.[pr_Kho_PhieuNhap_TaiSan_SelectOne]";
			scoSelectOne.CommandType = CommandType.StoredProcedure;
			// The table name is fixed. Fill adds columns named after whatever the procedure
			// returns, and the lookups below depend on four of them.
			DataTable dtbReturn = new DataTable("Kho_PhieuNhap_TaiSan");
			SqlDataAdapter sdaSelectOne = new SqlDataAdapter(scoSelectOne);
			scoSelectOne.Connection = m_scoMainConnection;
			try
			{
				// Add Parameter
				scoSelectOne.Parameters.Add(new SqlParameter("@iidChiTietPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuNhap));
				scoSelectOne.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
				scoSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Run the query
				sdaSelectOne.Fill(dtbReturn);

				// Get error code
				m_iErrorCode = (SqlInt32)scoSelectOne.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					// some error occured. Bubble it to caller and encapsulate Exception object
					throw (new Exception("Stored Procedure 'pr_Kho_PhieuNhap_TaiSan_SelectOne' reported the ErrorCode: " + m_iErrorCode));
				}

				// fill object variables
				if (dtbReturn.Rows.Count > 0)
				{
					// The key columns are cast directly to Int32, while GhiChu and isNhapMoi are
					// checked against DBNull first. When the table has no rows, this block is
					// skipped, the fields keep their previous values and an empty table is
					// returned.
					m_iIdChiTietPhieuNhap = (Int32)dtbReturn.Rows[0]["idChiTietPhieuNhap"];
					m_iIdTheTaiSan = (Int32)dtbReturn.Rows[0]["idTheTaiSan"];
					// For example, a DBNull GhiChu becomes SqlString.Null, and "abc" becomes a
					// SqlString through the implicit conversion from String.
					m_sGhiChu = ((dtbReturn.Rows[0]["GhiChu"] != System.DBNull.Value)?(String)dtbReturn.Rows[0]["GhiChu"]:SqlString.Null);
					m_bIsNhapMoi = ((dtbReturn.Rows[0]["isNhapMoi"] != System.DBNull.Value)?(Boolean)dtbReturn.Rows[0]["isNhapMoi"]:SqlBoolean.Null);
				}

				// If the error code is nonzero, the throw above happens after Fill, so the caller
				// gets no table. The fields stay unchanged because the copy comes after the check.
				return (dtbReturn);
			}
			catch (Exception objException)
			{
				// bubble it
				throw (new Exception("clsKho_PhieuNhap_TaiSan::SelectOne::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoSelectOne.Dispose();
				sdaSelectOne.Dispose();
			}
		}

		/// <summary>
		/// Takes no input; only the output error code is bound. It returns every row the procedure
		/// yields without changing any field.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand scoSelectAll = new SqlCommand();
			scoSelectAll.CommandText = "dbo.[pr_Kho_PhieuNhap_TaiSan_SelectAll]";
			scoSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbReturn = new DataTable("Kho_PhieuNhap_TaiSan");
			SqlDataAdapter sdaSelectAll = new SqlDataAdapter(scoSelectAll);
			scoSelectAll.Connection = m_scoMainConnection;
			try
			{
				// Add Parameter
				scoSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Run the query
				sdaSelectAll.Fill(dtbReturn);

				// Get error code
				m_iErrorCode = (SqlInt32)scoSelectAll.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					// some error occured. Bubble it to caller and encapsulate Exception object
					throw (new Exception("Stored Procedure 'pr_Kho_PhieuNhap_TaiSan_SelectAll' reported the ErrorCode: " + m_iErrorCode));
				}

				return (dtbReturn);
			}
			catch (Exception objException)
			{
				// bubble it
				throw (new Exception("clsKho_PhieuNhap_TaiSan::SelectAll::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoSelectAll.Dispose();
				sdaSelectAll.Dispose();
			}
		}
		// SelectAllWidChiTietPhieuNhapLogic
		public DataTable SelectAllWidChiTietPhieuNhapLogic()
		{
			// Filters only by m_iIdChiTietPhieuNhap; m_iIdTheTaiSan is not sent, and the result is
			// not copied back into the fields.
			SqlCommand scoSelectAll = new SqlCommand();
			scoSelectAll.CommandText = "dbo.[pr_Kho_PhieuNhap_TaiSan_SelectAllWidChiTietPhieuNhapLogic]";
			scoSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbReturn = new DataTable("Kho_PhieuNhap_TaiSan");
			SqlDataAdapter sdaSelectAll = new SqlDataAdapter(scoSelectAll);
			scoSelectAll.Connection = m_scoMainConnection;
			try
			{
				// Add Parameter
				scoSelectAll.Parameters.Add(new SqlParameter("@iidChiTietPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuNhap));
				scoSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Run the query
				sdaSelectAll.Fill(dtbReturn);

				// Get error code
				m_iErrorCode = (SqlInt32)scoSelectAll.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					// some error occured. Bubble it to caller and encapsulate Exception object
					throw (new Exception("Stored Procedure 'pr_Kho_PhieuNhap_TaiSan_SelectAllWidChiTietPhieuNhapLogic' reported the ErrorCode: " + m_iErrorCode));
				}

				return (dtbReturn);
			}
			catch (Exception objException)
			{
				// bubble it
				throw (new Exception("clsKho_PhieuNhap_TaiSan::SelectAllWidChiTietPhieuNhapLogic::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoSelectAll.Dispose();
				sdaSelectAll.Dispose();
			}
		}

		// Public properties

		public SqlInt32 iIdChiTietPhieuNhap
		{
			get { return (m_iIdChiTietPhieuNhap); }
			// Rejects SqlInt32.Null with ArgumentOutOfRangeException, so once set through this
			// property the key can never return to Null.
			set
			{
				SqlInt32 iNewIdChiTietPhieuNhap = value;
				if (iNewIdChiTietPhieuNhap.IsNull)
				{
					throw (new ArgumentOutOfRangeException("iIdChiTietPhieuNhap", "iIdChiTietPhieuNhap can't be NULL"));
				}
				m_iIdChiTietPhieuNhap = value;
			}
		}

		/// <summary>
		/// The same rule applies as for iIdChiTietPhieuNhap: any non-null integer is accepted, with
		/// no range check, and Null throws.
		/// </summary>
		public SqlInt32 iIdTheTaiSan
		{
			get { return (m_iIdTheTaiSan); }
			set
			{
				SqlInt32 iNewIdTheTaiSan = value;
				if (iNewIdTheTaiSan.IsNull)
				{
					throw (new ArgumentOutOfRangeException("iIdTheTaiSan", "iIdTheTaiSan can't be NULL"));
				}
				m_iIdTheTaiSan = value;
			}
		}

		/// <summary>
		/// Accepts Null, which is then bound as a null NVarChar by Insert, Update and ThemMoi.
		/// </summary>
		public SqlString sGhiChu
		{
			get { return (m_sGhiChu); }
			set { m_sGhiChu = value; }
		}

		/// <summary>
		/// Accepts Null. It is read by Insert and Update only; ThemMoi ignores it.
		/// </summary>
		public SqlBoolean bIsNhapMoi
		{
			get { return (m_bIsNhapMoi); }
			set { m_bIsNhapMoi = value; }
		}

		public bool ThemMoi()
		{
			SqlCommand scoInsert = new SqlCommand();
			scoInsert.CommandText = "dbo.[pr_Kho_PhieuNhap_TaiSan_ThemMoi]";
			scoInsert.CommandType = CommandType.StoredProcedure;
			scoInsert.Connection = m_scoMainConnection;
			try
			{
				// Add Parameter
				scoInsert.Parameters.Add(new SqlParameter("@iidChiTietPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuNhap));
				scoInsert.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
				scoInsert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
				scoInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Run the query
				scoInsert.ExecuteNonQuery();

				// Get error code
				m_iErrorCode = (SqlInt32)scoInsert.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					// some error occured. Bubble it to caller and encapsulate Exception object
					throw (new Exception("Stored Procedure 'pr_Kho_PhieuNhap_TaiSan_ThemMoi' reported the ErrorCode: " + m_iErrorCode));
				}

				return (true);
			}
			catch (Exception objException)
			{
				// bubble it
				throw (new Exception("clsKho_PhieuNhap_TaiSan::ThemMoi::Error occured.", objException));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoInsert.Dispose();
			}
		}

		public DataTable TaiSan_DanhSachTheTaiSan(int idPhieuNhap)
		{
			try
			{
				// This method and the helper-based methods after it build their own parameter
				// list. A SqlParameter given only a name and an int Value has its type inferred as
				// Int.
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@idPhieuNhap", Value = idPhieuNhap });
				// A new clsDB_Helper is created on each call. None of this object's connection,
				// pending transaction or error-code field is passed to it, so the call does not
				// join the provider's transaction.
				DataTable dtbReturn = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_TaiSan_DanhSachTheTaiSan", lstPara);
				return dtbReturn;
			}
			catch (Exception objException)
			{
				// Any failure is wrapped with the procedure name, not class::method as in the
				// field-based methods, and the original exception is kept as InnerException.
				throw (new Exception("pr_Kho_PhieuNhap_TaiSan_DanhSachTheTaiSan::Error occured.", objException));
			}
		}

		public DataTable DanhSachTheTaiSan(int idChiTiet)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@idChiTiet", Value = idChiTiet });
				DataTable dtbReturn = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_TaiSan_DanhSachTheTaiSan_v2", lstPara);
				return dtbReturn;
			}
			catch (Exception objException)
			{
				throw (new Exception("pr_Kho_PhieuNhap_TaiSan_DanhSachTheTaiSan_v2::Error occured.", objException));
			}
		}
		// PhieuNhap_HoanTra_ChiTiet_TaiSan
		public DataTable PhieuNhap_HoanTra_ChiTiet_TaiSan(int iID_PhieuNhap)
		{
			// Passes the argument as @iID_PhieuNhap to a procedure whose name has no TaiSan_
			// segment, and returns its table unchanged.
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@iID_PhieuNhap", Value = iID_PhieuNhap });
				DataTable dtbReturn = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_HoanTra_ChiTiet_TaiSan", lstPara);
				return dtbReturn;
			}
			catch (Exception objException)
			{
				throw (new Exception("pr_Kho_PhieuNhap_HoanTra_ChiTiet_TaiSan::Error occured.", objException));
			}
		}

		public DataTable GetDanhSachThe_by_PhieuXuatDieuChuyen(int idPhieuNhap_chitiet)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@idPhieuNhap_chitiet", Value = idPhieuNhap_chitiet });
				DataTable dtbReturn = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_GetDanhSachThe_by_PhieuXuatDieuChuyen", lstPara);
				return dtbReturn;
			}
			catch (Exception objException)
			{
				throw (new Exception("pr_Kho_PhieuNhap_GetDanhSachThe_by_PhieuXuatDieuChuyen::Error occured.", objException));
			}
		}




		/// <summary>
		/// Takes both key values as arguments instead of reading the fields, unlike Delete. It
		/// calls a separate procedure and returns the helper's DataTable rather than a bool, and it
		/// reads no error code.
		/// </summary>
		public DataTable Xoa(int iidChiTietPhieuNhap, int iidTheTaiSan)
		{
			try
			{
				List<SqlParameter> lstPara = new List<SqlParameter>();
				lstPara.Add(new SqlParameter() { ParameterName = "@iidChiTietPhieuNhap", Value = iidChiTietPhieuNhap });
				lstPara.Add(new SqlParameter() { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
				DataTable dtbReturn = new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_TaiSan_Xoa", lstPara);
				return dtbReturn;
			}
			catch (Exception objException)
			{
				throw (new Exception("pr_Kho_PhieuNhap_TaiSan_Xoa::Error occured.", objException));
			}
		}

	}

}
