/*
 * Maps rows of the KHDT_DonGiaNhomTaiSan table onto private SqlTypes fields and moves them to and
 * from the database through one stored procedure per operation. Callers set the fields through the
 * properties, then call Insert, Update, Delete, SelectOne, SelectAll or one of the two
 * WidLanDonGiaLogic methods. Each of these builds a SqlCommand on the inherited
 * m_scoMainConnection, binds fields as parameters, opens the connection, runs the procedure and
 * closes the connection again in a finally block. Every method declares an output @iErrorCode,
 * copies it into the inherited m_iErrorCode and throws when it is non-zero. Insert writes the new
 * key back into m_iID and SelectOne copies the first returned row into the fields, so later calls
 * on the same instance act on that row.
 */
namespace SyneRel
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using FENRIDOR;


	/// <summary>
	/// <para>Represents the Stored Procedures for data manipulation in the table [dbo].KHDT_DonGiaNhomTaiSan.</para>
	/// </summary>
	public class clsKHDT_DonGiaNhomTaiSan : clsDBInteractionTaiSan
	{
		
		#region Declaration

		/// <summary>
		/// The fields mirror the table columns and are sent as parameter values. A field that was
		/// never set holds its type's default, which is Null, and is sent to the procedure as a
		/// database NULL. The property setters refuse Null, so only that default or SelectOne can
		/// leave a field Null.
		/// </summary>
		private SqlDouble m_fDonGia;
		private SqlInt32 m_iIdChungLoai;
		private SqlInt32 m_iIdNhaCungCap;
		private SqlInt32 m_iIdLoaiDonGia;
		private SqlInt32 m_iIdLanDonGia;
		/// <summary>
		/// Only UpdateAllWidLanDonGiaLogic reads this field, sending it beside m_iIdLanDonGia; no
		/// other method sends it or fills it.
		/// </summary>
		private SqlInt32 m_iIdLanDonGiaOld;
		/// <summary>
		/// Key of the row. Update, Delete and SelectOne send it as input; Insert fills it from the
		/// output parameter and SelectOne fills it from the ID column.
		/// </summary>
		private SqlInt32 m_iID;
		private SqlInt32 m_iIdNhomTaiSan;
		private SqlInt32 m_iNam;
		private SqlString m_sGhiChu;
		#endregion

		/// <summary>
		/// Leaves every field at its Null default, so set the needed properties before calling a
		/// method.
		/// </summary>
		public clsKHDT_DonGiaNhomTaiSan()
		{

		}

		
		#region Methods
		public override  bool Insert()
		{
			SqlCommand oCommand = null;

			oCommand = new SqlCommand();
			oCommand.CommandText = "dbo.[pr_KHDT_DonGiaNhomTaiSan_Insert]";
			oCommand.CommandType = System.Data.CommandType.StoredProcedure;
			// The command only borrows the shared connection. Open below throws if that connection
			// is already open, so calls that use it must not overlap.
			oCommand.Connection = m_scoMainConnection;

			try
			{
				
					// Constructor arguments in order: SqlDbType, size, direction, nullability
					// flag, precision, scale, empty source column, Proposed row version, then the
					// field as the value.
					oCommand.Parameters.Add(new SqlParameter("@iidLanDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLanDonGia));
					oCommand.Parameters.Add(new SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iNam));
					oCommand.Parameters.Add(new SqlParameter("@iidNhomTaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdNhomTaiSan));
					oCommand.Parameters.Add(new SqlParameter("@iidChungLoai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdChungLoai));
					oCommand.Parameters.Add(new SqlParameter("@fDonGia", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fDonGia));
					oCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiDonGia));
					oCommand.Parameters.Add(new SqlParameter("@iidNhaCungCap", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdNhaCungCap));
					// Size 500 caps the text sent for GhiChu, so a longer note is cut to 500
					// characters rather than rejected.
					oCommand.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sGhiChu));
					// The key the procedure assigns comes back through this parameter and is read
					// into m_iID once execution finishes.
					oCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
					oCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));


				// The connection opens only after all parameters are bound. If binding throws,
				// finally still calls Close, which has no effect on a closed connection.
				m_scoMainConnection.Open();
				oCommand.ExecuteNonQuery();

					// Output values can be read once ExecuteNonQuery has returned.
					m_iID = (SqlInt32) oCommand.Parameters["@iID"].Value;
					m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrorCode"].Value;
				// Any non-zero code, for example 5, raises an exception naming the procedure and
				// the code; the catch below then wraps it again.
				if (!(m_iErrorCode == 0))
					throw new System.Exception("Stored Procedure 'pr_KHDT_DonGiaNhomTaiSan_Insert' reported the ErrorCode: " + m_iErrorCode);

				return true;

			}
			catch (System.Exception ex)
			{
				// Wraps everything raised inside the try, including the error-code exception
				// above, so callers find the procedure's message in InnerException.
				throw new System.Exception("clsKHDT_DonGiaNhomTaiSan::Insert::Error occured.", ex);
			}

			#region Clean up
			finally
			{
				// Runs on success and on failure alike, so the connection is closed after every
				// call. The command is disposed, but the connection object stays with the base
				// class for the next call.
				m_scoMainConnection.Close();
				oCommand.Dispose();
			}
			#endregion
		}


		/// <summary>
		/// Sends every field, with m_iID as the input that names the row to change. Fields left
		/// Null are sent as NULL, so load the row with SelectOne or set every property first. Only
		/// the error code is read back.
		/// </summary>
		public override bool Update()
		{
			SqlCommand oCommand = null;

			oCommand = new SqlCommand();
			oCommand.CommandText = "dbo.[pr_KHDT_DonGiaNhomTaiSan_Update]";
			oCommand.CommandType = System.Data.CommandType.StoredProcedure;
			oCommand.Connection = m_scoMainConnection;

			try
			{
				
					// Here iID is an input; an unset key goes as NULL and names no row.
					oCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
					oCommand.Parameters.Add(new SqlParameter("@iidLanDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLanDonGia));
					oCommand.Parameters.Add(new SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iNam));
					oCommand.Parameters.Add(new SqlParameter("@iidNhomTaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdNhomTaiSan));
					oCommand.Parameters.Add(new SqlParameter("@iidChungLoai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdChungLoai));
					oCommand.Parameters.Add(new SqlParameter("@fDonGia", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fDonGia));
					oCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiDonGia));
					oCommand.Parameters.Add(new SqlParameter("@iidNhaCungCap", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdNhaCungCap));
					oCommand.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 500, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sGhiChu));
					oCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));


				m_scoMainConnection.Open();
				oCommand.ExecuteNonQuery();

					m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrorCode"].Value;
				if (!(m_iErrorCode == 0))
					throw new System.Exception("Stored Procedure 'pr_KHDT_DonGiaNhomTaiSan_Update' reported the ErrorCode: " + m_iErrorCode);

				return true;

			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsKHDT_DonGiaNhomTaiSan::Update::Error occured.", ex);
			}

			#region Clean up
			finally
			{
				m_scoMainConnection.Close();
				oCommand.Dispose();
			}
			#endregion
		}
		/// <summary>
		/// Sends only m_iIdLanDonGia and m_iIdLanDonGiaOld, so both properties must be set first;
		/// no row key or other field is sent.
		/// </summary>
		public bool UpdateAllWidLanDonGiaLogic()
		{
			SqlCommand oCommand = null;

			oCommand = new SqlCommand();
			oCommand.CommandText = "dbo.[pr_KHDT_DonGiaNhomTaiSan_UpdateAllWidLanDonGiaLogic]";
			oCommand.CommandType = System.Data.CommandType.StoredProcedure;
			oCommand.Connection = m_scoMainConnection;

			try
			{

				oCommand.Parameters.Add(new SqlParameter("@iidLanDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLanDonGia));
				oCommand.Parameters.Add(new SqlParameter("@iidLanDonGiaOld", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLanDonGiaOld));
				oCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));


				m_scoMainConnection.Open();
				oCommand.ExecuteNonQuery();

				// The cast and the zero check below follow the same order as in Insert and Update.
				m_iErrorCode = (SqlInt32)oCommand.Parameters["@iErrorCode"].Value;
				if (!(m_iErrorCode == 0))
					throw new System.Exception("Stored Procedure 'pr_KHDT_DonGiaNhomTaiSan_UpdateAllWidLanDonGiaLogic' reported the ErrorCode: " + m_iErrorCode);

				return true;

			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsKHDT_DonGiaNhomTaiSan::UpdateAllWidLanDonGiaLogic::Error occured.", ex);
			}

			#region Clean up
			finally
			{
				m_scoMainConnection.Close();
				oCommand.Dispose();
			}
			#endregion
		}


		/// <summary>
		/// Deletes by m_iID only. The other fields are neither sent nor cleared, so afterwards the
		/// instance still holds the deleted row's values.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand oCommand = null;

			oCommand = new SqlCommand();
			oCommand.CommandText = "dbo.[pr_KHDT_DonGiaNhomTaiSan_Delete]";
			oCommand.CommandType = System.Data.CommandType.StoredProcedure;
			oCommand.Connection = m_scoMainConnection;

			try
			{
				
					oCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
					oCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));


				m_scoMainConnection.Open();
				oCommand.ExecuteNonQuery();

					m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrorCode"].Value;
				if (!(m_iErrorCode == 0))
					throw new System.Exception("Stored Procedure 'pr_KHDT_DonGiaNhomTaiSan_Delete' reported the ErrorCode: " + m_iErrorCode);

				return true;

			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsKHDT_DonGiaNhomTaiSan::Delete::Error occured.", ex);
			}

			#region Clean up
			finally
			{
				m_scoMainConnection.Close();
				oCommand.Dispose();
			}
			#endregion
		}


		/// <summary>
		/// Loads the row keyed by m_iID, returns it as a DataTable and also copies its first row
		/// into the fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand oCommand = null;
			SqlDataAdapter oAdapter = null;
			DataTable tbResult = null;

			oCommand = new SqlCommand();
			oCommand.CommandText = "dbo.[pr_KHDT_DonGiaNhomTaiSan_SelectOne]";
			oCommand.CommandType = System.Data.CommandType.StoredProcedure;

			tbResult = new DataTable("KHDT_DonGiaNhomTaiSan");
			// The adapter wraps this same command, so Fill sends the parameters added below.
			oAdapter = new SqlDataAdapter(oCommand);

			oCommand.Connection = m_scoMainConnection;

			try
			{
				
					oCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
					oCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));


				m_scoMainConnection.Open();
				// Fill runs the procedure and reads its result set. The connection was opened
				// beforehand, so Fill leaves it open for the finally block to close. @iErrorCode
				// is read only after Fill has finished with the reader.
				oAdapter.Fill( tbResult);

					m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrorCode"].Value;
				if (!(m_iErrorCode == 0))
					throw new System.Exception("Stored Procedure 'pr_KHDT_DonGiaNhomTaiSan_SelectOne' reported the ErrorCode: " + m_iErrorCode);

				// When no row matches, the fields keep their earlier values and an empty table is
				// returned, so check the row count before trusting the properties.
				if (tbResult.Rows.Count > 0)
				{
					// ID and Nam are cast without a DBNull check, so a NULL in either column
					// throws here and reaches the caller wrapped. The other columns turn DBNull
					// into the Null of their SqlType.
					m_iID = (SqlInt32)((int) tbResult.Rows[0]["ID"]);
					m_iIdLanDonGia = (tbResult.Rows[0]["idLanDonGia"] != System.DBNull.Value) ? (SqlInt32)((int) tbResult.Rows[0]["idLanDonGia"]) : SqlInt32.Null;
					m_iNam = (SqlInt32)((int) tbResult.Rows[0]["Nam"]);
					m_iIdNhomTaiSan = (tbResult.Rows[0]["idNhomTaiSan"] != System.DBNull.Value) ? (SqlInt32)((int) tbResult.Rows[0]["idNhomTaiSan"]) : SqlInt32.Null;
					m_iIdChungLoai = (tbResult.Rows[0]["idChungLoai"] != System.DBNull.Value) ? (SqlInt32)((int) tbResult.Rows[0]["idChungLoai"]) : SqlInt32.Null;
					// These unboxing casts need exact CLR types: DonGia must arrive as double and
					// the id columns as int, or an InvalidCastException is raised.
					m_fDonGia = (tbResult.Rows[0]["DonGia"] != System.DBNull.Value) ? (SqlDouble)((double) tbResult.Rows[0]["DonGia"]) : SqlDouble.Null;
					m_iIdLoaiDonGia = (tbResult.Rows[0]["idLoaiDonGia"] != System.DBNull.Value) ? (SqlInt32)((int) tbResult.Rows[0]["idLoaiDonGia"]) : SqlInt32.Null;
					m_iIdNhaCungCap = (tbResult.Rows[0]["idNhaCungCap"] != System.DBNull.Value) ? (SqlInt32)((int) tbResult.Rows[0]["idNhaCungCap"]) : SqlInt32.Null;
					m_sGhiChu = (tbResult.Rows[0]["GhiChu"] != System.DBNull.Value) ? (SqlString)((string) tbResult.Rows[0]["GhiChu"]) : SqlString.Null;
				}

				return tbResult;

			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsKHDT_DonGiaNhomTaiSan::SelectOne::Error occured.", ex);
			}

			#region Clean up
			finally
			{
				m_scoMainConnection.Close();
				oCommand.Dispose();
				oAdapter.Dispose();
			}
			#endregion
		}


		/// <summary>
		/// Returns every row the procedure yields and leaves all fields except m_iErrorCode
		/// untouched.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand oCommand = null;
			SqlDataAdapter oAdapter = null;
			DataTable tbResult = null;

			oCommand = new SqlCommand();
			oCommand.CommandText = "dbo.[pr_KHDT_DonGiaNhomTaiSan_SelectAll]";
			oCommand.CommandType = System.Data.CommandType.StoredProcedure;

			tbResult = new DataTable("KHDT_DonGiaNhomTaiSan");
			oAdapter = new SqlDataAdapter(oCommand);

			oCommand.Connection = m_scoMainConnection;

			try
			{
				
					// The error code is the only parameter, so no filter is sent.
					oCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				m_scoMainConnection.Open();
				oAdapter.Fill( tbResult);

					m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrorCode"].Value;
				if (!(m_iErrorCode == 0))
					throw new System.Exception("Stored Procedure 'pr_KHDT_DonGiaNhomTaiSan_SelectAll' reported the ErrorCode: " + m_iErrorCode);


				return tbResult;

			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsKHDT_DonGiaNhomTaiSan::SelectAll::Error occured.", ex);
			}

			#region Clean up
			finally
			{
				m_scoMainConnection.Close();
				oCommand.Dispose();
				oAdapter.Dispose();
			}
			#endregion
		}
		/// <summary>
		/// Works like SelectAll but filters by m_iIdLanDonGia, its only input. The result is
		/// returned as is and never copied into the fields.
		/// </summary>
		public DataTable SelectAllWidLanDonGiaLogic()
		{
			SqlCommand oCommand = null;
			SqlDataAdapter oAdapter = null;
			DataTable tbResult = null;

			oCommand = new SqlCommand();
			oCommand.CommandText = "dbo.[pr_KHDT_DonGiaNhomTaiSan_SelectAllWidLanDonGiaLogic]";
			oCommand.CommandType = System.Data.CommandType.StoredProcedure;

			tbResult = new DataTable("KHDT_DonGiaNhomTaiSan");
			oAdapter = new SqlDataAdapter(oCommand);

			oCommand.Connection = m_scoMainConnection;

			try
			{

				// If iIdLanDonGia was never set, the filter is sent as NULL.
				oCommand.Parameters.Add(new SqlParameter("@iidLanDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLanDonGia));
				oCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				m_scoMainConnection.Open();
				oAdapter.Fill(tbResult);

				m_iErrorCode = (SqlInt32)oCommand.Parameters["@iErrorCode"].Value;
				if (!(m_iErrorCode == 0))
					throw new System.Exception("Stored Procedure 'pr_KHDT_DonGiaNhomTaiSan_SelectAllWidLanDonGiaLogic' reported the ErrorCode: " + m_iErrorCode);


				return tbResult;

			}
			catch (System.Exception ex)
			{
				throw new System.Exception("clsKHDT_DonGiaNhomTaiSan::SelectAllWidLanDonGiaLogic::Error occured.", ex);
			}

			#region Clean up
			finally
			{
				m_scoMainConnection.Close();
				oCommand.Dispose();
				oAdapter.Dispose();
			}
			#endregion
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Each setter in this region refuses Null with ArgumentOutOfRangeException. Each getter
		/// returns the field unchanged, which can still be Null if it was never set or SelectOne
		/// read a NULL column.
		/// </summary>
		public SqlInt32 iID
		{
			get { return m_iID; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL"); 
		
				m_iID = value; 
			}
		}


		public SqlInt32 iIdLanDonGia
		{
			get { return m_iIdLanDonGia; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("iIdLanDonGia", "iIdLanDonGia can't be NULL"); 
		
				m_iIdLanDonGia = value; 
			}
		}
		/// <summary>
		/// Only UpdateAllWidLanDonGiaLogic needs this value, and SelectOne never fills it.
		/// </summary>
		public SqlInt32 iIdLanDonGiaOld
		{
			get { return m_iIdLanDonGiaOld; }
			set
			{
				if (value.IsNull)
					throw new ArgumentOutOfRangeException("iIdLanDonGiaOld", "iIdLanDonGiaOld can't be NULL");

				m_iIdLanDonGiaOld = value;
			}
		}

		public SqlInt32 iNam
		{
			get { return m_iNam; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("iNam", "iNam can't be NULL"); 
		
				m_iNam = value; 
			}
		}


		public SqlInt32 iIdNhomTaiSan
		{
			get { return m_iIdNhomTaiSan; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("iIdNhomTaiSan", "iIdNhomTaiSan can't be NULL"); 
		
				m_iIdNhomTaiSan = value; 
			}
		}


		public SqlInt32 iIdChungLoai
		{
			get { return m_iIdChungLoai; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("iIdChungLoai", "iIdChungLoai can't be NULL"); 
		
				m_iIdChungLoai = value; 
			}
		}


		/// <summary>
		/// Any non-Null double is accepted, including zero and negative values; no range is
		/// checked.
		/// </summary>
		public SqlDouble fDonGia
		{
			get { return m_fDonGia; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("fDonGia", "fDonGia can't be NULL"); 
		
				m_fDonGia = value; 
			}
		}


		public SqlInt32 iIdLoaiDonGia
		{
			get { return m_iIdLoaiDonGia; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("iIdLoaiDonGia", "iIdLoaiDonGia can't be NULL"); 
		
				m_iIdLoaiDonGia = value; 
			}
		}


		public SqlInt32 iIdNhaCungCap
		{
			get { return m_iIdNhaCungCap; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("iIdNhaCungCap", "iIdNhaCungCap can't be NULL"); 
		
				m_iIdNhaCungCap = value; 
			}
		}


		/// <summary>
		/// A Null note is refused, but an empty string passes. Text over 500 characters is cut when
		/// Insert or Update sends it.
		/// </summary>
		public SqlString sGhiChu
		{
			get { return m_sGhiChu; }
			set 
			{ 
				if (value.IsNull) 
					throw new ArgumentOutOfRangeException("sGhiChu", "sGhiChu can't be NULL"); 
		
				m_sGhiChu = value; 
			}
		}
		
		#endregion
	}
}
