/*
 * Holds one record in SqlTypes fields and moves it to and from SQL Server only through stored
 * procedures. Insert, Update, Delete and SelectOne read or write those fields, while the list and
 * report methods take their filters as arguments or fields and return DataTables. The fields are
 * the shared state: callers set them through the properties, Insert writes back the new key, and
 * SelectOne and Select_WMaChiNhanh_And_NgayApDung overwrite them from the first returned row, so a
 * later Update or Delete on the same instance targets that row. The older methods build a
 * SqlCommand on the inherited connection, open and close it only when the base class marks it as
 * locally created, otherwise join the provider's pending transaction, and turn a nonzero
 * @iErrorCode output into an exception. The newer methods hand name and value pairs to a fresh
 * clsDB_Helper, and each database call wraps any failure in a new Exception whose message names
 * the method or procedure, with the original kept as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using FENRIDOR;

namespace SyneRel
{
	#region ClassDeclaration
	/// <summary>
	/// Data access and business logic layers for table: DinhMuc
	/// CreatedDate: 19/05/2015 08:12:15
	/// </summary>
	#endregion
	public class clsDinhMucTS : clsDBInteractionTaiSan
	{
		// Private mapping variables:
		private SqlDateTime m_daNgaySua;
		/// <summary>
		/// Each of these fields starts as the null value of its SqlTypes struct, so a field that is
		/// never set is sent to the procedures as SQL NULL; only sNguoiSua and daNgaySua can be set
		/// back to null through their properties.
		/// </summary>
		private SqlDateTime m_daNgayApDung;
		private SqlDateTime m_daNgayTao;
		/// <summary>
		/// Key of the record: Insert fills it from the procedure's output, while Update, Delete,
		/// SelectOne and Select_WID_DinhMuc send it to pick the row to act on.
		/// </summary>
		private SqlInt32 m_iID_DinhMuc;
		private SqlString m_sNguoiTao;
		private SqlString m_sNguoiSua;
		/// <summary>
		/// Sent as TinyInt, so it holds 0 to 255, and SelectOne reads the TrangThai column back
		/// with a byte cast.
		/// </summary>
		private SqlByte m_byTrangThai;

		#region Constructor
		//**************************************************
		/// <summary>
		/// Constructs an instance of the clsDinhMucTS class.
		/// </summary>
		//**************************************************
		public clsDinhMucTS() : base()
		{ }
		#endregion Constructor
		#region CRUD
		#region INSERT
		//**************************************************
		/// <summary>
		/// Performs the sp and stores the data to persistent storage in the given row.
		/// </summary>
		/// <returns>True: successful transaction, False: unsuccessful transaction.</returns>
		//**************************************************
		public override bool Insert()
		{
            // The command is created per call and disposed in finally, while the connection
            // belongs to the base class and is only used here.
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Insert]";
			oSQLCommand.CommandType = CommandType.StoredProcedure;
			// Using the inherited connection means the insert runs on whatever connection the base
			// class or its connection provider has set up for this object.
			oSQLCommand.Connection = m_scoMainConnection;
			try
			{
                // Each parameter uses the positional constructor: name, SQL type, size, direction,
                // not nullable, precision, scale, no source column, Proposed row version, and the
                // field as value; a SqlTypes field in its null state is sent as NULL.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayApDung", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayApDung));
                // For variable-length types the size caps what is transmitted, so at most 50
                // characters of the name reach the database; the same cap applies to sNguoiSua
                // below.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNguoiTao", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNguoiTao));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayTao", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayTao));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNguoiSua", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNguoiSua));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgaySua", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgaySua));
                // Precision 3 matches the three digits a TinyInt can hold, just as the Int
                // parameters use precision 10.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@byTrangThai", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 3, 0, "", System.Data.DataRowVersion.Proposed, m_byTrangThai));
                // Declared as Output so the procedure can hand back the key it generated; the
                // field's current content is only the initial value of the parameter.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_DinhMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_DinhMuc));
                // The procedure reports failure through this output code, and the check below
                // treats 0 as success and anything else as an error.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// When the base class created the connection for this object, the method opens it
				// here and closes it in finally; otherwise the connection is left as found, and
				// the command joins the provider's transaction if one is pending, so the insert
				// commits or rolls back together with the rest of that transaction.
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				// Output parameters are only filled in once the procedure has returned, so they
				// must be read after this call, not before.
				oSQLCommand.ExecuteNonQuery();
                // Copying the generated key back lets the same instance go straight on to Update,
                // Delete or SelectOne for the new row.
                m_iID_DinhMuc = (SqlInt32)oSQLCommand.Parameters["@iID_DinhMuc"].Value;
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;
				// A nonzero code becomes an exception inside the try, so the catch below wraps it
				// again: the caller gets the outer Insert message with this error-code exception
				// as its InnerException.
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Insert' reported the ErrorCode: " + m_iErrorCode);

				// The method either returns true or throws; no path returns false, so callers have
				// to catch exceptions rather than test the result.
				return (true);
			}
			catch (System.Exception exc)
			{
				// Any failure, whether from SQL Server, a cast or the error-code check, is
				// rethrown with the method name, and the original stays reachable through
				// InnerException.
				throw new System.Exception("clsDinhMucTS::Insert::Error occured.", exc);
			}
			finally
			{
				// Closing only a locally created connection keeps a provider-owned connection, and
				// any transaction on it, open for the caller's next steps; the command is disposed
				// in every case.
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
			}
		}
		#endregion INSERT
		#region UPDATE
		//**************************************************
		/// <summary>
		/// Performs the sp and update the data into persistent storage in the given row.
		/// </summary>
		/// <returns>True: successful transaction, False: unsuccessful transaction.</returns>
		//**************************************************
		public override bool Update()
		{
            // Update sends every field, creator fields included, so the instance must hold the
            // full record, for example as loaded by SelectOne, before this call; any field left
            // unset reaches the procedure as NULL.
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Update]";
			oSQLCommand.CommandType = CommandType.StoredProcedure;
			oSQLCommand.Connection = m_scoMainConnection;
			try
			{
                // Here the key is an Input parameter that selects the row to change, so it must
                // already be set through the property, Insert or a select that loads the fields.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_DinhMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_DinhMuc));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayApDung", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayApDung));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNguoiTao", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNguoiTao));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayTao", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayTao));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sNguoiSua", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sNguoiSua));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgaySua", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgaySua));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@byTrangThai", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, 3, 0, "", System.Data.DataRowVersion.Proposed, m_byTrangThai));
                // Update has no output key, only the error code.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// Same ownership rule as Insert: open and close only a locally created connection,
				// otherwise join a pending provider transaction.
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				oSQLCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

				// As in Insert, a nonzero code is rethrown wrapped by the catch below, so this
				// method never returns false either.
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Update' reported the ErrorCode: " + m_iErrorCode);
				
				return (true);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::Update::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
			}
		}
		#endregion UPDATE
		#region DELETE
		//**************************************************
		/// <summary>
		/// Performs the sp and delete the data into persistent storage in the given row.
		/// </summary>
		/// <returns>True: successful transaction, False: unsuccessful transaction.</returns>
		//**************************************************
		public override bool Delete()
		{
            // Delete sends only the key and the error code, so just m_iID_DinhMuc has to be set;
            // the other fields keep their values on the instance after the row is removed.
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Delete]";
			oSQLCommand.CommandType = CommandType.StoredProcedure;
			oSQLCommand.Connection = m_scoMainConnection;
			try
			{
                // The key must be set beforehand; a never-set key is sent as NULL, and what the
                // procedure does with that is decided on the database side.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_DinhMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_DinhMuc));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				oSQLCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Delete' reported the ErrorCode: " + m_iErrorCode);
				
				// Reaching this line means the procedure reported code 0.
				return (true);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::Delete::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
			}
		}
		#endregion DELETE
		 #region SELECT
		//**************************************************
		/// <summary>
		/// Performs the sp and select one row from persistent storage.
		/// </summary>
		/// <returns>DataTable</returns>
		//**************************************************
		public override DataTable SelectOne()
		{
            // Fills a new DataTable through a SqlDataAdapter and then, if any row came back,
            // copies the first row into the fields so the instance mirrors the stored record.
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_SelectOne]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// The table name only labels the returned DataTable; its columns come from the
			// procedure's result set.
			DataTable odtbNewOne = new DataTable("DinhMucTS");
			// The adapter keeps a reference to the command, so setting the connection and
			// parameters afterwards still applies when Fill runs.
			SqlDataAdapter odadAdapter = new SqlDataAdapter(oSQLCommand);
			
			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
                // The lookup uses the current key, so iID_DinhMuc must be set before calling.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_DinhMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_DinhMuc));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				// Fill opens the connection itself only if it finds it closed and then closes it
				// again; when this method or the provider already opened it, Fill leaves it open.
				// The output code can be read once Fill has consumed the result set.
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				
				// With no row the fields keep their previous values and an empty table is
				// returned, so callers should check Rows.Count rather than trust the fields.
				if (odtbNewOne.Rows.Count > 0)
				{
					// The int, DateTime, string and byte casts feed the implicit conversions into
					// SqlInt32, SqlDateTime, SqlString and SqlByte; these columns are read without
					// a DBNull check, so a NULL in any of them makes the cast throw and the call
					// fails through the catch below.
					m_iID_DinhMuc = (int)odtbNewOne.Rows[0]["ID_DinhMuc"];
					m_daNgayApDung = (DateTime)odtbNewOne.Rows[0]["NgayApDung"];
					m_sNguoiTao = (string)odtbNewOne.Rows[0]["NguoiTao"];
					m_daNgayTao = (DateTime)odtbNewOne.Rows[0]["NgayTao"];
					// NguoiSua and NgaySua are the two columns checked for DBNull, which becomes
					// the SqlTypes null, matching the two properties that accept null.
					m_sNguoiSua = (odtbNewOne.Rows[0]["NguoiSua"] != DBNull.Value ? (string)odtbNewOne.Rows[0]["NguoiSua"] : SqlString.Null);
					m_daNgaySua = (odtbNewOne.Rows[0]["NgaySua"] != DBNull.Value ? (DateTime)odtbNewOne.Rows[0]["NgaySua"] : SqlDateTime.Null);
					m_byTrangThai = (byte)odtbNewOne.Rows[0]["TrangThai"];
				}

				// The table is returned even though its first row was also copied into the fields,
				// so callers may use either.
				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::SelectOne::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				// Both the command and the adapter are disposed; the returned DataTable holds its
				// own data and stays usable afterwards.
				odadAdapter.Dispose();
			}
		}
		 //**************************************************
		/// <summary>
		/// Performs the sp and select all rows from persistent storage.
		/// </summary>
		/// <returns>DataTable</returns>
		//**************************************************
		public override DataTable SelectAll()
		{
            // Returns every row the procedure yields without touching the record fields; only
            // m_iErrorCode is updated.
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_SelectAll]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable odtbNewOne = new DataTable("DinhMucTS");
			SqlDataAdapter odadAdapter = new SqlDataAdapter(oSQLCommand);
			
			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				// Fill follows the same open-if-closed rule as in SelectOne before the error code
				// is read.
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				
				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::SelectAll::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}
		#endregion SELECT

		#endregion CRUD

		#region Properties Methods

		/// <summary>
		/// Setting a null key throws ArgumentOutOfRangeException; Insert and the selects that load
		/// a row write the field directly and so skip this check.
		/// </summary>
		public SqlInt32 iID_DinhMuc 
		{
			get
			{
				return m_iID_DinhMuc;
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("iID_DinhMuc", "iID_DinhMuc can't be NULL");
				m_iID_DinhMuc = value;
			}
		}

		/// <summary>
		/// A null date is refused. The value also serves as the filter for
		/// Select_WMaChiNhanh_And_NgayApDung and Select_WNgayApDung, so set it before those calls.
		/// </summary>
		public SqlDateTime daNgayApDung 
		{
			get
			{
				return m_daNgayApDung;
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("daNgayApDung", "daNgayApDung can't be NULL");
				m_daNgayApDung = value;
			}
		}

		/// <summary>
		/// A null name is refused, and the NVarChar(50) parameter means at most 50 characters of it
		/// reach the database.
		/// </summary>
		public SqlString sNguoiTao 
		{
			get
			{
				return m_sNguoiTao;
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("sNguoiTao", "sNguoiTao can't be NULL");
				m_sNguoiTao = value;
			}
		}

		/// <summary>
		/// A null creation date is refused; Insert and Update send it as DateTime, which keeps the
		/// time of day.
		/// </summary>
		public SqlDateTime daNgayTao 
		{
			get
			{
				return m_daNgayTao;
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("daNgayTao", "daNgayTao can't be NULL");
				m_daNgayTao = value;
			}
		}

		/// <summary>
		/// There is no null check here: this and daNgaySua are the two optional fields, and
		/// SelectOne stores SqlString.Null here when the column is NULL.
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
		/// Accepts null like sNguoiSua; SelectOne stores SqlDateTime.Null here when the NgaySua
		/// column is NULL.
		/// </summary>
		public SqlDateTime daNgaySua 
		{
			get
			{
				return m_daNgaySua;
			}
			set
			{
				m_daNgaySua = value;
			}
		}

		/// <summary>
		/// A null value is refused, and SqlByte itself already limits the value to 0 to 255.
		/// </summary>
		public SqlByte byTrangThai 
		{
			get
			{
				return m_byTrangThai;
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("byTrangThai", "byTrangThai can't be NULL");
				m_byTrangThai = value;
			}
		}

		#endregion Properties Methods

		#region clsDinhMucTS_Load
		public DataTable LoadDS(int nam)
		{
			System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_GetDanhSach]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			System.Data.DataTable odtbNewOne = new System.Data.DataTable("DinhMucTS");
			System.Data.SqlClient.SqlDataAdapter odadAdapter = new System.Data.SqlClient.SqlDataAdapter(oSQLCommand);

			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
				// The year is a plain int and is sent unchecked, so 0 or a negative year goes to
				// the procedure as is.
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, nam));
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				// Open and close only a locally created connection, otherwise enlist in the
				// provider's pending transaction, as in the CRUD methods.
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				// Fill must run before the error code is read, because the output value is only
				// set once the result set has been consumed.
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

				// A nonzero code is rethrown and wrapped by the catch below with the LoadDS
				// message.
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_GetDanhSach' reported the ErrorCode: " + m_iErrorCode);

				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::LoadDS::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}
        public DataTable LoadDS2(int nam)
        {
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
            oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_LoadDanhSach]";
            oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataTable odtbNewOne = new System.Data.DataTable("DinhMucTS");
            System.Data.SqlClient.SqlDataAdapter odadAdapter = new System.Data.SqlClient.SqlDataAdapter(oSQLCommand);

            oSQLCommand.Connection = m_scoMainConnection;

            try
            {
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, nam));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                odadAdapter.Fill(odtbNewOne);
                m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new System.Exception("Stored Procedure 'pr_DinhMucTS_LoadDanhSach' reported the ErrorCode: " + m_iErrorCode);

                return (odtbNewOne);
            }
            catch (System.Exception exc)
            {
                throw new System.Exception("clsDinhMucTS::LoadDS2::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                oSQLCommand.Dispose();
                odadAdapter.Dispose();
            }
        }
		public DataTable LoadDS_SoLieu(int nam)
		{
			System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_GetDanhSach_SoLieu]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			System.Data.DataTable odtbNewOne = new System.Data.DataTable("DinhMucTS");
			System.Data.SqlClient.SqlDataAdapter odadAdapter = new System.Data.SqlClient.SqlDataAdapter(oSQLCommand);

			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, nam));
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_GetDanhSach_SoLieu' reported the ErrorCode: " + m_iErrorCode);

				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::LoadDS_SoLieu::Error occured.", exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}

        /// <summary>
        /// Takes no filter at all: the only parameter sent is the error-code output.
        /// </summary>
        public DataTable LoadDS_SoLieu2()
        {
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
            oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_LoadDanhSach_SoLieu]";
            oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataTable odtbNewOne = new System.Data.DataTable("DinhMucTS");
            System.Data.SqlClient.SqlDataAdapter odadAdapter = new System.Data.SqlClient.SqlDataAdapter(oSQLCommand);

            oSQLCommand.Connection = m_scoMainConnection;

            try
            {
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                odadAdapter.Fill(odtbNewOne);
                m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new System.Exception("Stored Procedure 'pr_DinhMucTS_LoadDanhSach_SoLieu' reported the ErrorCode: " + m_iErrorCode);

                return (odtbNewOne);
            }
            catch (System.Exception exc)
            {
                throw new System.Exception("clsDinhMucTS::LoadDS_SoLieu2::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                oSQLCommand.Dispose();
                odadAdapter.Dispose();
            }
        }
		
		/// <summary>
		/// Uses the current daNgayApDung field as its only filter and, like SelectOne, copies the
		/// first returned row into the fields, which replaces the key and every other field on the
		/// instance.
		/// </summary>
		public DataTable Select_WMaChiNhanh_And_NgayApDung()
		{
			System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Select_WMaChiNhanh_And_NgayApDung]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable odtbNewOne = new DataTable("DinhMucTS");
			SqlDataAdapter odadAdapter = new SqlDataAdapter(oSQLCommand);
			
			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
				// SmallDateTime is stored by SQL Server to the minute, so the seconds of the field
				// are rounded away on the database side.
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayApDung", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayApDung));
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				// Fill follows the same open-if-closed rule as in SelectOne.
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Select_WMaChiNhanh_And' reported the ErrorCode: " + m_iErrorCode);
				
				// When no row matches, all fields, including the filter date, stay as they were.
				if (odtbNewOne.Rows.Count > 0)
				{
					m_iID_DinhMuc = (int)odtbNewOne.Rows[0]["ID_DinhMuc"];
					m_daNgayApDung = (DateTime)odtbNewOne.Rows[0]["NgayApDung"];
					m_sNguoiTao = (string)odtbNewOne.Rows[0]["NguoiTao"];
					m_daNgayTao = (DateTime)odtbNewOne.Rows[0]["NgayTao"];
					m_sNguoiSua = (odtbNewOne.Rows[0]["NguoiSua"] != DBNull.Value ? (string)odtbNewOne.Rows[0]["NguoiSua"] : SqlString.Null);
					m_daNgaySua = (odtbNewOne.Rows[0]["NgaySua"] != DBNull.Value ? (DateTime)odtbNewOne.Rows[0]["NgaySua"] : SqlDateTime.Null);
					m_byTrangThai = (byte)odtbNewOne.Rows[0]["TrangThai"];
				}

				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::pr_DinhMucTS_Select_WMaChiNhanh_And::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}
		
		/// <summary>
		/// Year-filtered lookup that returns the procedure's rows; no field is touched except
		/// m_iErrorCode.
		/// </summary>
		public DataTable Get_NgayApDung(int nam)
		{
			System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Get_NgayApDung]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable odtbNewOne = new DataTable("DinhMucTS");
			SqlDataAdapter odadAdapter = new SqlDataAdapter(oSQLCommand);
			
			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, nam));
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Get_NgayApDung' reported the ErrorCode: " + m_iErrorCode);
				
				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::Get_NgayApDung::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}

		public DataTable Select_WNamApDung(int nam)
		{
			System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Select_WNamApDung]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable odtbNewOne = new DataTable("DinhMucTS");
			SqlDataAdapter odadAdapter = new SqlDataAdapter(oSQLCommand);
			
			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, nam));
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Select_WNamApDung' reported the ErrorCode: " + m_iErrorCode);
				
				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::Select_WNamApDung::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}

		/// <summary>
		/// Filters by the current key, read through the iID_DinhMuc getter, which returns the same
		/// field SelectOne uses; unlike SelectOne, the rows are only returned, not loaded into the
		/// fields.
		/// </summary>
		public DataTable Select_WID_DinhMuc()
		{
			System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Select_WID_DinhMuc]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable odtbNewOne = new DataTable("DinhMucTS");
			SqlDataAdapter odadAdapter = new SqlDataAdapter(oSQLCommand);
			
			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_DinhMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, iID_DinhMuc));
				oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				odadAdapter.Fill(odtbNewOne);
				m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Select_WID_DinhMuc' reported the ErrorCode: " + m_iErrorCode);
				
				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::Select_WID_DinhMuc::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}

        public DataTable Select_WNgayApDung()
		{
			System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
			oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_Select_WNgayApDung]";
			oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
			DataTable odtbNewOne = new DataTable("DinhMucTS");
			SqlDataAdapter odadAdapter = new SqlDataAdapter(oSQLCommand);
			
			oSQLCommand.Connection = m_scoMainConnection;

			try
			{
                // The same SmallDateTime parameter as in the other date-filtered methods, so the
                // date is compared to the minute.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgayApDung", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_daNgayApDung));
                if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else if(m_cpMainConnectionProvider.bIsTransactionPending)
					oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				odadAdapter.Fill(odtbNewOne);
				
				if (m_iErrorCode != 0)
					throw new System.Exception("Stored Procedure 'pr_DinhMucTS_Select_WNgayApDung' reported the ErrorCode: " + m_iErrorCode);
				
				return (odtbNewOne);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception("clsDinhMucTS::Select_WNgayApDung::Error occured.", exc);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				oSQLCommand.Dispose();
				odadAdapter.Dispose();
			}
		}

        #region Begin table pr_DinhMucTS_Select_WNgayApDung_v2
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Select_WNgayApDung_v2(DateTime daNgayApDung)
        {
            // Unlike Select_WNgayApDung, the date comes in as an argument and the call goes
            // through clsDB_Helper, so no field, connection or transaction of this instance is
            // handed to it.
            try
            {
                // The parameter has only a name and a value, so SqlParameter infers the SQL type
                // from the CLR value, DateTime here, rather than the SmallDateTime the older
                // methods declare.
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@daNgayApDung", Value = daNgayApDung });

                // A new helper is created per call; there is no @iErrorCode output on this path,
                // so only an exception from the helper signals failure.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_Select_WNgayApDung", data);

                return dt;

            }
            catch (Exception ex)
            {
                // The message names the procedure rather than the method, and the original
                // exception is kept as inner.
                throw new Exception("pr_DinhMucTS_Select_WNgayApDung::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_Select_WNgayApDung_v2

        #region Begin table pr_DinhMucTS_Select_WNgayApDung_v2
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Select_WNgayApDung_v3(DateTime daNgayApDung)
        {
            // Same as Select_WNgayApDung_v2, except that it runs
            // pr_DinhMucTS_Select_WNgayApDung_v2, the procedure whose name carries the _v2 suffix.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@daNgayApDung", Value = daNgayApDung });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_Select_WNgayApDung_v2", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_Select_WNgayApDung_v2::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_Select_WNgayApDung_v2

        #region Begin table pr_DinhMucTS_Select_WNgayApDung_PhuTro
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Select_WNgayApDung_PhuTro(DateTime daNgayApDung)
        {
            // Date-filtered helper call like the two above, on the PhuTro procedure; the date is
            // passed as given, with its time of day.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@daNgayApDung", Value = daNgayApDung });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_Select_WNgayApDung_PhuTro", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_Select_WNgayApDung_PhuTro::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_Select_WNgayApDung_PhuTro

        #region Begin table pr_DinhMucTS_DanhSachDinhMuc
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable DanhSachDinhMuc(int Nam, int trangthai)
        {
            // Both filters are plain ints matched to the procedure by parameter name, so @Nam and
            // @trangthai must keep the exact names the procedure declares.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();
                data.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
                data.Add(new SqlParameter() { ParameterName = "@trangthai", Value = trangthai });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_DanhSachDinhMuc", data);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_DanhSachDinhMuc::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_DanhSachDinhMuc

        #region Begin table pr_TrangThaiPheDuyet_dinhMuc
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable TrangThaiPheDuyet_dinhMuc()
        {
            // An empty parameter list is still handed to the helper, so the procedure is called
            // with no arguments.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TrangThaiPheDuyet_dinhMuc", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_TrangThaiPheDuyet_dinhMuc::Error occured.", ex);
            }
        }
        #endregion End table pr_TrangThaiPheDuyet_dinhMuc

        #region Begin table pr_DinhMucTS_CapNhatTrangThai
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {
            // Although it changes data, it returns the helper's DataTable as is and has no
            // error-code output, so failure shows only as an exception.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();
                data.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                data.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_CapNhatTrangThai", data);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_CapNhatTrangThai::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_CapNhatTrangThai

        #region Begin table pr_DinhMucTS_GetDanhSach_SoLieu
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDanhSach_SoLieu(DateTime daNgayApDung)
        {
            // Runs the same procedure name as LoadDS_SoLieu, but with @daNgayApDung instead of
            // @iNam; the procedure's own declaration decides which of the two it accepts.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@daNgayApDung", Value = daNgayApDung });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_GetDanhSach_SoLieu", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_GetDanhSach_SoLieu::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_GetDanhSach_SoLieu

        #region Begin table pr_DinhMucTS_GetDanhSach_SoLieuPhuTro
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetDanhSach_SoLieuPhuTro(DateTime daNgayApDung)
        {
            // Date-filtered helper call on the SoLieuPhuTro procedure; nothing on the instance is
            // read or changed.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@daNgayApDung", Value = daNgayApDung });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_GetDanhSach_SoLieuPhuTro", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_GetDanhSach_SoLieuPhuTro::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_GetDanhSach_SoLieuPhuTro

        #region Begin table spThemDMTB_DongHang_TuDong
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ThemDMTB_DongHang_TuDong(int idDinhMuc, int phanLoai)
        {
            // Passes both ints by name to spThemDMTB_DongHang_TuDong and returns whatever table
            // the helper yields.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();
                data.Add(new SqlParameter() { ParameterName = "@idDinhMuc", Value = idDinhMuc });
                data.Add(new SqlParameter() { ParameterName = "@phanLoai", Value = phanLoai });
                DataTable dt = new clsDB_Helper().ExcuteStore("spThemDMTB_DongHang_TuDong", data);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spThemDMTB_DongHang_TuDong::Error occured.", ex);
            }
        }
        #endregion End table spThemDMTB_DongHang_TuDong

        #region Begin table pr_DM_CoCauDongHang_DanhSachDongHang
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable DanhSachDongHang()
        {
            // No arguments: the empty list means the procedure runs with its own defaults, if it
            // declares any.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_CoCauDongHang_DanhSachDongHang", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_CoCauDongHang_DanhSachDongHang::Error occured.", ex);
            }
        }
        #endregion End table pr_DM_CoCauDongHang_DanhSachDongHang

        #region Begin table pr_DM_CoCauDongHang_DanhSachDongHang_v2
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable DanhSachDongHang_v2(int phanLoai)
        {
            // Same as DanhSachDongHang but with @phanLoai passed to the _v2 procedure.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();
                data.Add(new SqlParameter() { ParameterName = "@phanLoai", Value = phanLoai });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_CoCauDongHang_DanhSachDongHang_v2", data);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_CoCauDongHang_DanhSachDongHang_v2::Error occured.", ex);
            }
        }
        #endregion End table pr_DM_CoCauDongHang_DanhSachDongHang_v2

        #region Begin table pr_DinhMucTS_ChiTiet_Update_SoLuong
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Update_SoLuong(int id, decimal SL_DinhMuc, int ID_LoaiChuyen, int ID_NhomTaiSan)
        {
            // Four values are sent by name; the decimal quantity goes as a Decimal parameter
            // inferred from the value, and the ints as Int.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();
                data.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                data.Add(new SqlParameter() { ParameterName = "@SL_DinhMuc", Value = SL_DinhMuc });
                data.Add(new SqlParameter() { ParameterName = "@ID_LoaiChuyen", Value = ID_LoaiChuyen });
                data.Add(new SqlParameter() { ParameterName = "@ID_NhomTaiSan", Value = ID_NhomTaiSan });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_ChiTiet_Update_SoLuong", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_ChiTiet_Update_SoLuong::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_ChiTiet_Update_SoLuong

        #region Du tinh can doi so luong
        /// <summary>
        /// Year-filtered read on the older command path, so it honours the connection-ownership and
        /// error-code rules of the CRUD methods.
        /// </summary>
        public DataTable Get_BangCanDoi_NhomTS(int nam)
        {
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
            oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_BangCanDoi_GetNhomTaiSan]";
            oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // The returned table is named after the method rather than DinhMucTS.
            System.Data.DataTable odtbNewOne = new System.Data.DataTable("Get_BangCanDoi_NhomTS");
            System.Data.SqlClient.SqlDataAdapter odadAdapter = new System.Data.SqlClient.SqlDataAdapter(oSQLCommand);

            oSQLCommand.Connection = m_scoMainConnection;

            try
            {
                // The year goes in as an Int input, and the error code comes back as Output and is
                // checked after Fill.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, nam));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

                // Follows the same connection ownership rule as the CRUD methods.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                // Fill opens a closed connection itself and closes it again afterwards, and
                // otherwise leaves it as found.
                odadAdapter.Fill(odtbNewOne);
                m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new System.Exception("Stored Procedure 'pr_DinhMucTS_BangCanDoi_GetNhomTaiSan' reported the ErrorCode: " + m_iErrorCode);

                return (odtbNewOne);
            }
            catch (System.Exception exc)
            {
                throw new System.Exception("clsDinhMucTS::Get_BangCanDoi_NhomTS::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                oSQLCommand.Dispose();
                odadAdapter.Dispose();
            }
        }

        /// <summary>
        /// Balance quantities for one year, branch and department.
        /// </summary>
        public DataTable Get_BangCanDoi_ChiTietSL(int nam, string maCN, string maBp = "")
        {
            // Same pattern as Get_BangCanDoi_NhomTS with two extra string filters; a nonzero error
            // code is wrapped by the catch below.
            System.Data.SqlClient.SqlCommand oSQLCommand = new System.Data.SqlClient.SqlCommand();
            oSQLCommand.CommandText = "dbo.[pr_DinhMucTS_BangCanDoi_Get_SoLuong]";
            oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataTable odtbNewOne = new System.Data.DataTable("Get_BangCanDoi_ChiTietSL");
            System.Data.SqlClient.SqlDataAdapter odadAdapter = new System.Data.SqlClient.SqlDataAdapter(oSQLCommand);

            oSQLCommand.Connection = m_scoMainConnection;

            try
            {
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, nam));
                // The branch and department codes are VarChar of sizes 2 and 4, and only that much
                // is transmitted, so a maCN of "ABC" reaches the procedure as "AB".
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sMaChiNhanh", System.Data.SqlDbType.VarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, maCN));
                // maBp defaults to an empty string, which is sent as '' rather than NULL; the
                // procedure decides what an empty department code selects.
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sMaBoPhan", System.Data.SqlDbType.VarChar, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, maBp));
                oSQLCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                    oSQLCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                // Output parameters are read after Fill, once the result set has been consumed.
                odadAdapter.Fill(odtbNewOne);
                m_iErrorCode = (SqlInt32)oSQLCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                    throw new System.Exception("Stored Procedure 'pr_DinhMucTS_BangCanDoi_Get_SoLuong' reported the ErrorCode: " + m_iErrorCode);

                return (odtbNewOne);
            }
            catch (System.Exception exc)
            {
                throw new System.Exception("clsDinhMucTS::Get_BangCanDoi_ChiTietSL::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                oSQLCommand.Dispose();
                odadAdapter.Dispose();
            }
        }

        #region Begin table pr_CanDoi_CapNhatTrangThai_CanDoi
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable CapNhatTrangThai_CanDoi(int id, int idTrangThai)
        {
            // Same shape as CapNhatTrangThai, with the same @id and @idTrangThai names, but it
            // runs pr_CanDoi_CapNhatTrangThai_CanDoi.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();
                data.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                data.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_CanDoi_CapNhatTrangThai_CanDoi", data);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_CanDoi_CapNhatTrangThai_CanDoi::Error occured.", ex);
            }
        }
        #endregion End table pr_CanDoi_CapNhatTrangThai_CanDoi

        #region Begin table pr_DinhMucTS_ChiTiet_DanhSachNhomTS
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable DanhSachNhomTS(int iNam)
        {
            // Uses @iNam, while the building-area methods below use @nam; each name must match its
            // own procedure.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@iNam", Value = iNam });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_ChiTiet_DanhSachNhomTS", data);

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMucTS_ChiTiet_DanhSachNhomTS::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMucTS_ChiTiet_DanhSachNhomTS

        #endregion

        #region Dien tich xay dung
        #region Begin table pr_DinhMuc_KhuVucXayDung_SoSanhDienTich
        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable KhuVucXayDung_SoSanhDienTich(int nam)
        {
            // The year goes out as @nam to the area comparison procedure, and the helper's table
            // is returned unchanged.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMuc_KhuVucXayDung_SoSanhDienTich", data);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMuc_KhuVucXayDung_SoSanhDienTich::Error occured.", ex);
            }
        }
        #endregion End table pr_DinhMuc_KhuVucXayDung_SoSanhDienTich

        #region Begin table pr_DinhMuc_DienTichThucTe_ChiTietDienTich

        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ChiTietDienTich(int nam)
        {
            // Year-filtered with @nam like KhuVucXayDung_SoSanhDienTich, on the ChiTietDienTich
            // procedure.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                data.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMuc_DienTichThucTe_ChiTietDienTich", data);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMuc_DienTichThucTe_ChiTietDienTich::Error occured.", ex);
            }
        }

        #endregion End table pr_DinhMuc_DienTichThucTe_ChiTietDienTich

        #region Begin table pr_DinhMuc_DienTichXayDungCT_BinhQuanDienTich

        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable BinhQuanDienTich()
        {
            // No arguments; the helper still receives an empty list.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMuc_DienTichXayDungCT_BinhQuanDienTich", data);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMuc_DienTichXayDungCT_BinhQuanDienTich::Error occured.", ex);
            }
        }

        #endregion End table pr_DinhMuc_DienTichXayDungCT_BinhQuanDienTich

        #region Begin table pr_DinhMuc_DienTichXayDungCT_TyLe_BinhQuanDienTich

        /// <summary>
        /// Performs the sp and return the data into DataTable 
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable TyLe_BinhQuanDienTich()
        {
            // Argument-less helper call on the TyLe_BinhQuanDienTich procedure; failures are
            // wrapped with the procedure name.
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMuc_DienTichXayDungCT_TyLe_BinhQuanDienTich", data);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMuc_DienTichXayDungCT_TyLe_BinhQuanDienTich::Error occured.", ex);
            }
        }

        #endregion End table pr_DinhMuc_DienTichXayDungCT_TyLe_BinhQuanDienTich

        /// <summary>
        /// Same argument-less helper call as TyLe_BinhQuanDienTich, but on the procedure whose name
        /// ends in 2.
        /// </summary>
        public DataTable TyLe_BinhQuanDienTich2()
        {
            try
            {
                List<SqlParameter> data = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DinhMuc_DienTichXayDungCT_TyLe_BinhQuanDienTich2", data);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DinhMuc_DienTichXayDungCT_TyLe_BinhQuanDienTich2::Error occured.", ex);
            }
        }
        #endregion
		#endregion clsDinhMucTS_Load
	}	
	#region Reference
	/*
	Base Class:		clsDinhMucTS
	Primary Table:	DinhMuc
	Generated Date:	19/05/2015 08:12:15
	
	Dependencies:
	- pr_DinhMucTS_Delete
	- pr_DinhMucTS_Insert
	- pr_DinhMucTS_SelectAll
	- pr_DinhMucTS_SelectOne
	- pr_DinhMucTS_Update
	*/
	#endregion
}
