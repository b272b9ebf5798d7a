/*
 * Maps rows of the Kho_TaiSan table onto an object and runs stored procedures against them. The
 * private fields hold one row's column values: Insert, Update, Delete, ThemMoi,
 * UpdateAllWID_KhoLogic and the Select methods read those fields into SqlCommand parameters, and
 * SelectOne, Insert and ThemMoi write results back into them. These field-driven methods share the
 * inherited main connection. When the object created that connection itself, each call opens and
 * closes it; otherwise the connection is left as it is and the command joins the connection
 * provider's pending transaction, if there is one. Each such method turns a nonzero @iErrorCode
 * output into an exception and rethrows every failure wrapped with the class and method name. The
 * remaining methods take their inputs as arguments and pass a parameter list to
 * clsDB_Helper.ExcuteStore instead.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System;

using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	///	clsKho_TaiSan: businessobject-class of Table Kho_TaiSan.
	/// </summary>
	public class clsKho_TaiSan : clsDBInteractionTaiSan
	{
		/// <summary> Represents column 'ID' of Table 'Kho_TaiSan'.</summary>
		SqlInt64 m_lID;
		/// <summary> Represents column 'SoLuong' of Table 'Kho_TaiSan'.</summary>
		SqlDouble m_fSoLuong;
		/// <summary> Represents column 'ID_Kho' of Table 'Kho_TaiSan'.</summary>
		SqlInt32 m_iID_Kho;
		/// <summary>
		/// Holds the previous ID_Kho value. Only UpdateAllWID_KhoLogic sends it, together with
		/// m_iID_Kho. SelectOne never fills it, so a caller must set it through iID_KhoOld before
		/// that call.
		/// </summary>
		SqlInt32 m_iID_KhoOld;
		/// <summary> Represents column 'ID_ChungLoaiTS' of Table 'Kho_TaiSan'.</summary>
		SqlInt32 m_iID_ChungLoaiTS;
		/// <summary>
		/// These three string fields are sent as NVarChar parameters by Insert, Update and ThemMoi,
		/// and SelectOne fills them from the TenChungLoai, DonViTinh and KyHieu columns. Like every
		/// SqlTypes field here, they start as their Null value until they are set or loaded.
		/// </summary>
		SqlString m_sTenChungLoai;
		SqlString m_sDonViTinh;
		SqlString m_sKyHieu;
		/// <summary> Constructor </summary>
		public clsKho_TaiSan() : base()
		{
		}
		#region Database_Operations
		/// <summary>
		/// Method Insert
		/// Inserts an item in Table [Kho_TaiSan].
		/// </summary>
		/// <exception cref="System.Exception">Throws exception if execution fails.</exception>
		public override bool Insert()
		{
			// The command is created before the try so that the finally block can always dispose
			// it, even when adding a parameter or opening the connection throws.
			SqlCommand sqlInsertCommand = new SqlCommand();
			sqlInsertCommand.CommandText = "dbo.[pr_Kho_TaiSan_Insert]";
			sqlInsertCommand.CommandType = CommandType.StoredProcedure;
			sqlInsertCommand.Connection  = m_scoMainConnection;

			try
			{
				// Each parameter is built from the matching field, in the order name, SQL type,
				// size, direction, not nullable, precision, scale, no source column, Proposed row
				// version, and value. The sizes 500 and 50 on the NVarChar parameters bound how
				// many characters of each string are sent.
				sqlInsertCommand.Parameters.Add(new SqlParameter("@iID_Kho", SqlDbType.Int,4, ParameterDirection.Input, false , 10, 0, "", DataRowVersion.Proposed, m_iID_Kho));
				sqlInsertCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int,4, ParameterDirection.Input, false , 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				sqlInsertCommand.Parameters.Add(new SqlParameter("@sTenChungLoai", SqlDbType.NVarChar,500, ParameterDirection.Input, false , 0, 0, "", DataRowVersion.Proposed, m_sTenChungLoai));
				sqlInsertCommand.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar,50, ParameterDirection.Input, false , 0, 0, "", DataRowVersion.Proposed, m_sKyHieu));
				sqlInsertCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar,50, ParameterDirection.Input, false , 0, 0, "", DataRowVersion.Proposed, m_sDonViTinh));
				sqlInsertCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float,8, ParameterDirection.Input, false , 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
				// @lID is an output here because the procedure supplies the new row's key. The
				// current m_lID is passed only as the parameter's initial value.
				sqlInsertCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt,8, ParameterDirection.Output, false , 19, 0, "", DataRowVersion.Proposed, m_lID));
				sqlInsertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false , 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// Only a connection this object created for itself is opened here. A connection
				// that comes from the provider is expected to be open already, and the command is
				// enlisted in its current transaction when one is pending, so this insert commits
				// or rolls back with the caller's other work.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
				    {
				        sqlInsertCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				    }
				}

				// All outputs become readable only after this call returns, so the two reads below
				// must stay after it.
				sqlInsertCommand.ExecuteNonQuery();

				// Copies the generated key back into the object, so a following Update, Delete or
				// SelectOne on the same instance targets the row just inserted.
				m_lID = (SqlInt64)sqlInsertCommand.Parameters["@lID"].Value;
				m_iErrorCode = (SqlInt32)sqlInsertCommand.Parameters["@iErrorCode"].Value;


				// A nonzero code from the procedure is treated as failure even though no SQL error
				// was raised. This throw happens inside the try, so the catch below wraps it, and
				// the caller sees the generic message with this text as the inner exception.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_TaiSan_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception excException)
			{
				// Every failure, whether from ADO.NET or from the error-code check, reaches the
				// caller as a plain Exception with the original kept as InnerException. Callers
				// therefore never see a true return value together with a failure.
				throw new Exception("clsKho_TaiSan::Insert::Error occured.", excException);
			}
			finally
			{
				// The connection is closed only when this object owns it, so a provider-supplied
				// connection stays open for the rest of the caller's transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlInsertCommand.Dispose();
			}
		}
		/// <summary>
		/// Method Update
		/// Updates one item in Table [Kho_TaiSan].
		/// </summary>
		/// <exception cref="System.Exception">Throws exception if execution fails.</exception>
		public override bool Update()
		{
			// Follows the same connection, transaction and error-code pattern as Insert, but every
			// value, including @lID, is an input. The row to change is picked by m_lID, which must
			// already hold a key from SelectOne, Insert, ThemMoi or the lID setter.
			SqlCommand sqlUpdateCommand = new SqlCommand();
			sqlUpdateCommand.CommandText = "dbo.[pr_Kho_TaiSan_Update]";
			sqlUpdateCommand.CommandType = CommandType.StoredProcedure;
			sqlUpdateCommand.Connection  = m_scoMainConnection;

			try
			{
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt,8, ParameterDirection.Input, false , 19, 0, "", DataRowVersion.Proposed, m_lID));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@iID_Kho", SqlDbType.Int,4, ParameterDirection.Input, false , 10, 0, "", DataRowVersion.Proposed, m_iID_Kho));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int,4, ParameterDirection.Input, false , 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@sTenChungLoai", SqlDbType.NVarChar,500, ParameterDirection.Input, false , 0, 0, "", DataRowVersion.Proposed, m_sTenChungLoai));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar,50, ParameterDirection.Input, false , 0, 0, "", DataRowVersion.Proposed, m_sKyHieu));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar,50, ParameterDirection.Input, false , 0, 0, "", DataRowVersion.Proposed, m_sDonViTinh));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float,8, ParameterDirection.Input, false , 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false , 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
				    {
				        sqlUpdateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				    }
				}

				// No output other than @iErrorCode is read back, so the object's fields stay
				// exactly as the caller set them.
				sqlUpdateCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)sqlUpdateCommand.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_TaiSan_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception excException)
			{
				throw new Exception("clsKho_TaiSan::Update::Error occured.", excException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlUpdateCommand.Dispose();
			}
		}
        /// <summary>
        /// Sends only the current and the old ID_Kho values, m_iID_Kho and m_iID_KhoOld, to the
        /// procedure. It does not use the other fields, and the method's effect is decided entirely
        /// by that procedure. Both values must be set first, because unset fields are Null.
        /// </summary>
        public bool UpdateAllWID_KhoLogic()
		{
			SqlCommand sqlUpdateCommand = new SqlCommand();
			sqlUpdateCommand.CommandText = "dbo.[pr_Kho_TaiSan_UpdateAllWID_KhoLogic]";
			sqlUpdateCommand.CommandType = CommandType.StoredProcedure;
			sqlUpdateCommand.Connection  = m_scoMainConnection;

			try
			{
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@iID_Kho", SqlDbType.Int,4, ParameterDirection.Input, false , 10, 0, "", DataRowVersion.Proposed, m_iID_Kho));
				// Both ID_Kho values are plain inputs here, so swapping the two setter calls on
				// the object swaps what the procedure receives.
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@iID_KhoOld", SqlDbType.Int,4, ParameterDirection.Input, false , 10, 0, "",  DataRowVersion.Proposed, m_iID_KhoOld));
				sqlUpdateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false , 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
				    {
				        sqlUpdateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				    }
				}

				sqlUpdateCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)sqlUpdateCommand.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_TaiSan_UpdateAllWID_KhoLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception excException)
			{
				throw new Exception("clsKho_TaiSan::UpdateAllWID_KhoLogic::Error occured.", excException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlUpdateCommand.Dispose();
			}
		}
		/// <summary>
		/// Method Delete
		/// Deletes one item from Table [Kho_TaiSan].
		/// </summary>
		/// <exception cref="System.Exception">Throws exception if execution fails.</exception>
		public override bool Delete()
		{
			// Identifies the row only by m_lID. A successful delete leaves all fields unchanged,
			// so the object still holds the deleted row's values afterwards.
			SqlCommand sqlDeleteCommand = new SqlCommand();
			sqlDeleteCommand.CommandText = "dbo.[pr_Kho_TaiSan_Delete]";
			sqlDeleteCommand.CommandType = CommandType.StoredProcedure;
			sqlDeleteCommand.Connection  = m_scoMainConnection;

			try
			{
				sqlDeleteCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt,8, ParameterDirection.Input, false , 19, 0, "", DataRowVersion.Proposed, m_lID));
				sqlDeleteCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false , 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// The explicit comparison with true behaves the same as the bare boolean test used
				// in Insert and Update.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
				    {
				        sqlDeleteCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				    }
				}

				sqlDeleteCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)sqlDeleteCommand.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_TaiSan_Delete' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception excException)
			{
				throw new Exception("clsKho_TaiSan::Delete::Error occured.", excException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlDeleteCommand.Dispose();
			}
		}
		/// <summary>
		/// Method SelectOne
		/// Selects one row from Table [Kho_TaiSan].
		/// </summary>
		/// <exception cref="System.Exception">Throws exception if execution fails.</exception>
		/// <returns>DataTable with the selected row.</returns>
		public override DataTable SelectOne()
		{
			// The adapter is built on the command before the connection is assigned. This works
			// because the adapter keeps a reference to the same command object, so later changes
			// to the command still apply.
			SqlCommand sqlSelectCommand = new SqlCommand();
			sqlSelectCommand.CommandText = "dbo.[pr_Kho_TaiSan_SelectOne]";
			sqlSelectCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbReturn = new DataTable("Kho_TaiSan");
			// The adapter is disposed in finally next to the command, and the DataTable is created
			// outside the try so that it can be returned.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlSelectCommand);
			sqlSelectCommand.Connection  = m_scoMainConnection;

			try
			{
				sqlSelectCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt,8, ParameterDirection.Input, false , 19, 0, "", DataRowVersion.Proposed, m_lID));
				sqlSelectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false , 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
				    {
				        sqlSelectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				    }
				}

				// Fill opens and closes the connection itself only when the connection is closed
				// on entry. Because an owned connection is opened just above, it stays open until
				// the finally block.
				sqlDataAdapter.Fill(dtbReturn);

				// The output parameter is read after Fill has consumed the results, which is when
				// output values become available.
				m_iErrorCode = (SqlInt32)sqlSelectCommand.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_TaiSan_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// With no matching row, the fields keep their previous values and an empty table
				// is still returned, so callers must check the row count rather than the fields.
				if (dtbReturn.Rows.Count > 0)
				{
					// ID and ID_Kho are cast directly, while the later columns map DBNull to the
					// Sql Null value. As a result, a row whose ID_Kho is DBNull throws
					// InvalidCastException, which the catch wraps.
					this.m_lID = (long)dtbReturn.Rows[0]["ID"];
					this.m_iID_Kho = (int)dtbReturn.Rows[0]["ID_Kho"];
					// For example, a row with ID_ChungLoaiTS = DBNull sets m_iID_ChungLoaiTS to
					// SqlInt32.Null rather than 0, so IsNull can tell a missing value from a real
					// zero.
					this.m_iID_ChungLoaiTS = (dtbReturn.Rows[0]["ID_ChungLoaiTS"] != System.DBNull.Value ? (int)dtbReturn.Rows[0]["ID_ChungLoaiTS"] : SqlInt32.Null);
					this.m_sTenChungLoai = (dtbReturn.Rows[0]["TenChungLoai"] != System.DBNull.Value ? (string)dtbReturn.Rows[0]["TenChungLoai"] : SqlString.Null);
					this.m_sKyHieu = (dtbReturn.Rows[0]["KyHieu"] != System.DBNull.Value ? (string)dtbReturn.Rows[0]["KyHieu"] : SqlString.Null);
					this.m_sDonViTinh = (dtbReturn.Rows[0]["DonViTinh"] != System.DBNull.Value ? (string)dtbReturn.Rows[0]["DonViTinh"] : SqlString.Null);
					this.m_fSoLuong = (dtbReturn.Rows[0]["SoLuong"] != System.DBNull.Value ? (double)dtbReturn.Rows[0]["SoLuong"] : SqlDouble.Null);
				}

				return dtbReturn;
			}
			catch (Exception excException)
			{
				throw new Exception("clsKho_TaiSan::SelectOne::Error occured.", excException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlSelectCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}
		/// <summary>
		/// Method SelectAll
		/// Selects all rows from Table [Kho_TaiSan].
		/// </summary>
		/// <exception cref="System.Exception">Throws exception if execution fails.</exception>
		/// <returns>DataTable with selected rows.</returns>
		public override DataTable SelectAll()
		{
			// Sends only the error-code output, so the result depends on none of the object's
			// fields. The method reads the returned table but does not load any row into the
			// fields.
			SqlCommand sqlSelectCommand = new SqlCommand();
			sqlSelectCommand.CommandText = "dbo.[pr_Kho_TaiSan_SelectAll]";
			sqlSelectCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbReturn = new DataTable("Kho_TaiSan");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlSelectCommand);
			sqlSelectCommand.Connection  = m_scoMainConnection;

			try
			{
				sqlSelectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false , 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
				    {
				        sqlSelectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				    }
				}

				sqlDataAdapter.Fill(dtbReturn);

				m_iErrorCode = (SqlInt32)sqlSelectCommand.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_TaiSan_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

				return dtbReturn;
			}
			catch (Exception excException)
			{
				throw new Exception("clsKho_TaiSan::SelectAll::Error occured.", excException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlSelectCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}
		/// <summary>
		/// Like SelectAll, but the procedure receives m_iID_Kho as a filter input. Because an unset
		/// iID_Kho is Null, iID_Kho should be set before calling.
		/// </summary>
		public DataTable SelectAllWID_KhoLogic()
		{
			SqlCommand sqlSelectCommand = new SqlCommand();
			sqlSelectCommand.CommandText = "dbo.[pr_Kho_TaiSan_SelectAllWID_KhoLogic]";
			sqlSelectCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbReturn = new DataTable("Kho_TaiSan");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlSelectCommand);
			sqlSelectCommand.Connection  = m_scoMainConnection;

			try
			{
				sqlSelectCommand.Parameters.Add(new SqlParameter("@iID_Kho", SqlDbType.Int,4, ParameterDirection.Input, false , 10, 0, "", DataRowVersion.Proposed, m_iID_Kho));
				sqlSelectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int,4, ParameterDirection.Output, false , 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
				    {
				        sqlSelectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				    }
				}

				sqlDataAdapter.Fill(dtbReturn);

				m_iErrorCode = (SqlInt32)sqlSelectCommand.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_TaiSan_SelectAllWID_KhoLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return dtbReturn;
			}
			catch (Exception excException)
			{
				throw new Exception("clsKho_TaiSan::SelectAllWID_KhoLogic::Error occured.", excException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlSelectCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}
		#endregion Database_Operations
		#region Public_Properties
		/// <summary>
		/// Property for SQLPrimaryKeyField 'ID'.
		/// </summary>
		public SqlInt64 lID
		{
			get {return m_lID;}
			set 
			{
				// Key fields reject Null through their setters, but the backing fields still start
				// as Null. An object whose lID was never set or loaded therefore sends a Null key
				// to Update, Delete and SelectOne.
				if (value.IsNull == true) 
				{
					throw new ArgumentOutOfRangeException("lID", "lID can't be NULL");
				}
				else
				{
					m_lID= value;
				}
			}
		}
		/// <summary>
		/// Rejects Null with the same ArgumentOutOfRangeException pattern as lID, since Insert,
		/// Update, UpdateAllWID_KhoLogic and SelectAllWID_KhoLogic all pass this value to their
		/// procedures.
		/// </summary>
		public SqlInt32 iID_Kho
		{
			get { return m_iID_Kho; }
			set
			{
				if (value.IsNull == true)
				{
					throw new ArgumentOutOfRangeException("iID_Kho", "iID_Kho can't be NULL");
				}
				else
				{
					m_iID_Kho = value;
				}
			}
		}
		/// <summary>
		/// Guards the old ID_Kho value that UpdateAllWID_KhoLogic needs. It is the only member
		/// through which m_iID_KhoOld can be set.
		/// </summary>
		public SqlInt32 iID_KhoOld
		{
			get { return m_iID_KhoOld; }
			set
			{
				if (value.IsNull == true)
				{
					throw new ArgumentOutOfRangeException("iID_KhoOld", "iID_KhoOld can't be NULL");
				}
				else
				{
					m_iID_KhoOld = value;
				}
			}
		}
		/// <summary>
		/// Property for SQLKeyField 'ID_ChungLoaiTS'.
		/// </summary>
		public SqlInt32 iID_ChungLoaiTS
		{
			// Unlike the key setters above, this setter and the setters below accept SqlInt32.Null
			// or SqlString.Null and store it unchanged, which is sent to the procedure as a
			// database null.
			get {return m_iID_ChungLoaiTS;}
			set {m_iID_ChungLoaiTS = value;}
		}
		/// <summary>
		/// Property for SQLField 'TenChungLoai'.
		/// </summary>
		public SqlString sTenChungLoai
		{
			get {return m_sTenChungLoai;}
			set {m_sTenChungLoai = value;}
		}
		public SqlString sKyHieu
		{
			get { return m_sKyHieu; }
			set { m_sKyHieu = value; }
		}
		/// <summary>
		/// Property for SQLField 'DonViTinh'.
		/// </summary>
		public SqlString sDonViTinh
		{
			get {return m_sDonViTinh;}
			set {m_sDonViTinh = value;}
		}
		/// <summary>
		/// Property for SQLField 'SoLuong'.
		/// </summary>
		public SqlDouble fSoLuong
		{
			get {return m_fSoLuong;}
			set {m_fSoLuong = value;}
		}
		#endregion Public_Properties
        /// <summary>
        /// Unlike the field-driven methods, this method and those below take their inputs only from
        /// arguments, build a new clsDB_Helper for each call, and use none of the object's fields
        /// or its main connection.
        /// </summary>
        public DataTable DanhSach(int idKho, int? idLoaiTaiSan, int? idNhomTaiSan)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                // A null optional id is sent as 0. For example, DanhSach(3, null, 7) sends
                // @idKho=3, @idLoaiTaiSan=0 and @idNhomTaiSan=7, so the procedure cannot tell an
                // omitted id from an explicit 0.
                lstParam.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan ?? 0 });
                lstParam.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan ?? 0 });
                // The parameter types are inferred from the boxed CLR values, so int arguments go
                // out as SQL int and double arguments as float.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_DanhSach", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                // The wrapper message names the stored procedure rather than the class, unlike the
                // messages of the field-driven methods. The helper's original exception is kept as
                // InnerException.
                throw new Exception("pr_Kho_TaiSan_DanhSach::Error occured.", ex);
            }
        }
        public DataTable DanhSach_v2(int nam, int idKho, int idLoaiTaiSan)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                lstParam.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_DanhSach_v2", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_DanhSach_v2::Error occured.", ex);
            }
        }
        /// <summary>
        /// Passes only the store id and the asset-type id, both required ints, to the _v3
        /// procedure.
        /// </summary>
        public DataTable DanhSach_v3(int idKho, int idLoaiTaiSan)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                lstParam.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_DanhSach_v3", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_DanhSach_v3::Error occured.", ex);
            }
        }
        /// <summary>
        /// Calls a procedure named outside the pr_Kho_TaiSan_ prefix used by the others, with the
        /// managing store id and the ChungLoai id as its inputs.
        /// </summary>
        public DataTable TheTaiSanTrongKho(int idKhoQuanLy, int idChungLoai)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idKhoQuanLy", Value = idKhoQuanLy });
                lstParam.Add(new SqlParameter { ParameterName = "@idChungLoai", Value = idChungLoai });
                DataTable dt = new clsDB_Helper().ExcuteStore("spTheTaiSanTrongKho", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spTheTaiSanTrongKho::Error occured.", ex);
            }
        }
        /// <summary>
        /// Shares Insert's exact parameter list and its connection, transaction and error-code
        /// handling, but calls pr_Kho_TaiSan_ThemMoi instead, so both methods read the same fields
        /// and fill m_lID from the output.
        /// </summary>
        public bool ThemMoi()
        {
            SqlCommand sqlInsertCommand = new SqlCommand();
            sqlInsertCommand.CommandText = "dbo.[pr_Kho_TaiSan_ThemMoi]";
            sqlInsertCommand.CommandType = CommandType.StoredProcedure;
            sqlInsertCommand.Connection = m_scoMainConnection;

            try
            {
                sqlInsertCommand.Parameters.Add(new SqlParameter("@iID_Kho", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Kho));
                sqlInsertCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                sqlInsertCommand.Parameters.Add(new SqlParameter("@sTenChungLoai", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenChungLoai));
                sqlInsertCommand.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sKyHieu));
                sqlInsertCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sDonViTinh));
                sqlInsertCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuong));
                // m_lID is only the initial value of this output parameter. The key the procedure
                // returns replaces it after execution.
                sqlInsertCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Output, false, 19, 0, "", DataRowVersion.Proposed, m_lID));
                sqlInsertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlInsertCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlInsertCommand.ExecuteNonQuery();

                // Loads the procedure's returned key into the object, so later field-driven calls
                // on this instance address that row.
                m_lID = (SqlInt64)sqlInsertCommand.Parameters["@lID"].Value;
                m_iErrorCode = (SqlInt32)sqlInsertCommand.Parameters["@iErrorCode"].Value;


                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ThemMoi' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception excException)
            {
                throw new Exception("clsKho_TaiSan::ThemMoi::Error occured.", excException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlInsertCommand.Dispose();
            }
        }
        /// <summary>
        /// Quantity changes go through this method and TaiSan_TruSoLuongTrongKho as arguments, so
        /// the object's m_fSoLuong is neither used nor updated. A caller that needs the new
        /// quantity on the object must call SelectOne afterwards.
        /// </summary>
        public DataTable TaiSan_NhapKho(int iID_Kho, int iID_ChungLoaiTS, double fSoLuong)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@iID_Kho", Value = iID_Kho });
                lstParam.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                lstParam.Add(new SqlParameter { ParameterName = "@fSoLuong", Value = fSoLuong });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_NhapKho", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_NhapKho::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes the same three arguments as TaiSan_NhapKho but calls a different procedure. The
        /// double quantity is passed as given, with no sign or range check on this side.
        /// </summary>
        public DataTable TaiSan_TruSoLuongTrongKho(int iID_Kho, int iID_ChungLoaiTS, double fSoLuong)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@iID_Kho", Value = iID_Kho });
                lstParam.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                lstParam.Add(new SqlParameter { ParameterName = "@fSoLuong", Value = fSoLuong });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_TruSoLuongTrongKho", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_TruSoLuongTrongKho::Error occured.", ex);
            }
        }
        /// <summary>
        /// Returns whatever table the procedure produces for the given asset and store ids, with no
        /// check on the row count here.
        /// </summary>
        public DataTable LichSuNhap(int idTaiSan, int idKho)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_LichSuNhap", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_LichSuNhap::Error occured.", ex);
            }
        }
        public DataTable LichSuNhap_v2(int nam, int idChungLoai, int idKho)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                lstParam.Add(new SqlParameter { ParameterName = "@idChungLoai", Value = idChungLoai });
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_LichSuNhap_v2", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_LichSuNhap_v2::Error occured.", ex);
            }
        }
        /// <summary>
        /// Has the same parameters as LichSuNhap; only the procedure differs.
        /// </summary>
        public DataTable LichSuXuat(int idTaiSan, int idKho)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_LichSuXuat", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_LichSuXuat::Error occured.", ex);
            }
        }
        public DataTable LichSuXuat_v2(int nam, int idTaiSan, int idKho)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@nam", Value = nam });
                lstParam.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_LichSuXuat_v2", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_LichSuXuat_v2::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes only the asset id; no store id is sent.
        /// </summary>
        public DataTable LichSuKiemKe(int idTaiSan)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_LichSuKiemKe", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_LichSuKiemKe::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends the change amount as a float parameter without validating it, leaving any limits
        /// on the result to the procedure. The object's m_fSoLuong is not touched.
        /// </summary>
        public DataTable CapNhatSoLuong(int idTaiSan, double soLuongTangGiam)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });
                lstParam.Add(new SqlParameter { ParameterName = "@soLuongTangGiam", Value = soLuongTangGiam });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_CapNhatSoLuong", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_CapNhatSoLuong::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends only the store id and returns the procedure's table as is.
        /// </summary>
        public DataTable TongSoLuongTheoLoaiTS(int idKho)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_TaiSan_TongSoLuongTheoLoaiTS", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_TaiSan_TongSoLuongTheoLoaiTS::Error occured.", ex);
            }
        }
    	
	}
}
