/*
 * Wraps one record handled by the pr_Dien_KiemTraBA_* stored procedures and runs those procedures,
 * holding the record's values in SqlTypes fields exposed as properties. Every method follows the
 * same pattern. It builds a stored-procedure command and binds parameters from its arguments or
 * fields. It runs the command on the inherited main connection, reads the @iErrorCode output and
 * throws when that code is not zero. The connection is opened and closed here only when the base
 * class marks it as created locally; otherwise the command joins the provider's pending
 * transaction, if there is one. Insert writes the returned key back into the object and SelectOne
 * copies the first result row into the fields, so callers set properties, call a method, and read
 * results from the same instance.
 */
namespace SyneRel
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	#endregion
	/// <summary>
	/// Takes the connection fields, the provider, m_iErrorCode and the Insert, Update, Delete,
	/// SelectOne and SelectAll members it overrides from FENRIDOR.clsDBInteractionQLTS. This class
	/// supplies the procedure names, the parameter lists and the mapping from columns to fields.
	/// </summary>
	public class clsDien_KiemTraBA : FENRIDOR.clsDBInteractionQLTS {

		#region Class-level Declarations
		private SqlInt32 m_iID_KiemTra;
		private SqlString m_sTenDangNhap_Lap;
		private SqlString m_sTenDangNhap_SuaCuoi;
		private SqlString m_sTenDangNhap_XacNhan;
		/// <summary>
		/// The two XacNhan fields are the only ones meant to hold SQL NULL: their setters skip the
		/// null check, and SelectOne maps DBNull to SqlDateTime.Null or SqlString.Null.
		/// </summary>
		private SqlDateTime m_daNgay_XacNhan;
		/// <summary>
		/// All four SqlDateTime fields are bound as SmallDateTime, so each value must fit that
		/// type's range and keeps only minute precision on the server.
		/// </summary>
		private SqlDateTime m_daNgay_KiemTra;
		private SqlDateTime m_daNgay_Lap;
		private SqlDateTime m_daNgay_SuaCuoi;
		/// <summary>
		/// Bound as TinyInt with precision 3, so it carries 0 to 255; its setter and SelectOne both
		/// treat it as required.
		/// </summary>
		private SqlByte m_byTrangThai;

		#endregion
        /// <summary>
        /// Danh sách
        /// </summary>
        public DataTable LoadDS_List(DateTime tuNgay, DateTime denNgay)
        {
            // The adapter is built around selectCommand before any parameters exist; it holds this
            // same command object, so the parameters added inside the try are the ones Fill sends.
            SqlCommand selectCommand = new SqlCommand();
            selectCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_LoadDS_List]";
            selectCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("Dien_KiemTraBA");
            SqlDataAdapter sadData = new SqlDataAdapter(selectCommand);
            selectCommand.Connection = this.m_scoMainConnection;

            try
            {
                // tuNgay and denNgay go out as smalldatetime, so a DateTime outside that type's
                // range fails when the command runs, and seconds are not kept.
                selectCommand.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, tuNgay));
                selectCommand.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, denNgay));
                // @iErrorCode is an output parameter; the value bound here is only a starting
                // value and is replaced by what the procedure returns.
                selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
                // When the base class created the connection for this object, this method owns its
                // lifetime: it opens the connection here and closes it in finally. Otherwise the
                // connection is neither opened nor closed here. The command is enlisted in the
                // provider's transaction when one is pending, because SqlClient rejects a command
                // on a connection with an active transaction unless that transaction is set on the
                // command.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        selectCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                // Execute the command
                sadData.Fill(dtbData);
                // The output value is read only after Fill has consumed the whole result, since
                // SQL Server sends output parameters after the result rows; the value is unboxed
                // as SqlInt32.
                this.m_iErrorCode = (SqlInt32)selectCommand.Parameters["@iErrorCode"].Value;

                // Any non-zero code, positive or negative, counts as failure and the filled table
                // is discarded instead of returned.
                if ((this.m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_LoadDS_List' reported the ErrorCode: " + this.m_iErrorCode);
                }
                return dtbData;
            }
            catch (Exception Ex)
            {
                // This catch also wraps the ErrorCode exception thrown just above inside the same
                // try. Callers therefore always see this generic message and must read
                // InnerException to get the procedure's code or the underlying SqlException.
                throw new Exception("clsDien_KiemTraBA::LoadDS_List::Error occured.", Ex);
            }
            finally
            {
                // Runs on success and on failure. Only a locally owned connection is closed; a
                // provider connection is left in whatever state it was in.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Close();
                }
                selectCommand.Dispose();
                sadData.Dispose();
            }
        }
        /// <summary>
        /// Danh sách
        /// </summary>
        public DataTable LoadDS_ChiTiet(Byte loai, int id_KiemTra)
        {
            // Same pattern as LoadDS_List, but the rows are chosen by a type code and a record key
            // instead of a date range.
            SqlCommand selectCommand = new SqlCommand();
            selectCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_LoadDS_ChiTiet]";
            selectCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("Dien_KiemTraBA");
            SqlDataAdapter sadData = new SqlDataAdapter(selectCommand);
            selectCommand.Connection = this.m_scoMainConnection;

            try
            {
                // loai is a byte sent as tinyint. id_KiemTra is passed as an argument rather than
                // taken from m_iID_KiemTra, so this call does not depend on what the object has
                // loaded.
                selectCommand.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "", DataRowVersion.Proposed, loai));
                selectCommand.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, id_KiemTra));
                selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        selectCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                // Execute the command
                sadData.Fill(dtbData);
                // Read once Fill has returned; a non-zero value makes the method throw instead of
                // returning the rows.
                this.m_iErrorCode = (SqlInt32)selectCommand.Parameters["@iErrorCode"].Value;

                if ((this.m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_LoadDS_ChiTiet' reported the ErrorCode: " + this.m_iErrorCode);
                }
                return dtbData;
            }
            catch (Exception Ex)
            {
                // As in LoadDS_List, the procedure's own error message ends up as the
                // InnerException of this one.
                throw new Exception("clsDien_KiemTraBA::LoadDS_ChiTiet::Error occured.", Ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Close();
                }
                selectCommand.Dispose();
                sadData.Dispose();
            }
        }
        /// <summary>
        /// Danh sách
        /// </summary>
        public DataTable BaoCao()
        {
            // Runs pr_Dien_KiemTraBA_BaoCao with no input arguments, so its result depends on
            // nothing set on this object.
            SqlCommand selectCommand = new SqlCommand();
            selectCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_BaoCao]";
            selectCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("Dien_KiemTraBA");
            SqlDataAdapter sadData = new SqlDataAdapter(selectCommand);
            selectCommand.Connection = this.m_scoMainConnection;

            try
            {
                selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        selectCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                
                // Execute the command
                sadData.Fill(dtbData);
                // Same check as the other loaders: read after Fill, and any non-zero code turns
                // into an exception.
                this.m_iErrorCode = (SqlInt32)selectCommand.Parameters["@iErrorCode"].Value;

                if ((this.m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_BaoCao' reported the ErrorCode: " + this.m_iErrorCode);
                }
                return dtbData;
            }
            catch (Exception Ex)
            {
                throw new Exception("clsDien_KiemTraBA::BaoCao::Error occured.", Ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Close();
                }
                selectCommand.Dispose();
                sadData.Dispose();
            }
        }
		/// <summary>
		/// Sets nothing itself; every field keeps its default value until a property setter or
		/// SelectOne assigns it.
		/// </summary>
		public clsDien_KiemTraBA() {

		}

		// Insert
		public override Boolean Insert() {
			// Sends the current field values to pr_Dien_KiemTraBA_Insert. The method never returns
			// false: it returns true on success and throws on every failure.
			SqlCommand insertCommand = new SqlCommand();
			insertCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_Insert]";
			insertCommand.CommandType = CommandType.StoredProcedure;
			insertCommand.Connection = this.m_scoMainConnection;

			try {
				// Every field except the key is sent as input. The setters refuse NULL for all but
				// the two XacNhan fields, but a field that was never assigned is sent as it
				// stands.
				insertCommand.Parameters.Add(new SqlParameter("@daNgay_KiemTra", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_KiemTra));
				insertCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_Lap));
				// NVarChar with Size 50: SqlParameter cuts longer user names to 50 characters
				// before sending them, so no length error is raised.
				insertCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_sTenDangNhap_Lap));
				insertCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_SuaCuoi));
				insertCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_sTenDangNhap_SuaCuoi));
				insertCommand.Parameters.Add(new SqlParameter("@daNgay_XacNhan", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_XacNhan));
				insertCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_XacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_sTenDangNhap_XacNhan));
				insertCommand.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_byTrangThai));
				// The key is bound as an output parameter; the value the procedure writes into it
				// is copied into m_iID_KiemTra once the command has run.
				insertCommand.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iID_KiemTra));
				insertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Open();
				} else {
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true) {
						insertCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Execute the command
				insertCommand.ExecuteNonQuery();
				// After this line the object holds the key the procedure returned, so a later
				// Update, Delete or SelectOne on the same instance passes that key.
				this.m_iID_KiemTra = (SqlInt32) insertCommand.Parameters["@iID_KiemTra"].Value;
				// The key is copied before the error check. Even when the procedure reports a
				// non-zero code, m_iID_KiemTra already holds whatever the procedure wrote back.
				this.m_iErrorCode = (SqlInt32) insertCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0) {
					throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_Insert' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return true;
			} catch (Exception Ex) {
				// Connection failures, parameter conversion errors and the ErrorCode exception all
				// surface as this one wrapper.
				throw new Exception("clsDien_KiemTraBA::Insert::Error occured.", Ex);
			} finally {
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Close();
				}
				insertCommand.Dispose(); 
			}

		}
		// Update
		public override Boolean Update() {
			// Sends the key and every other field to pr_Dien_KiemTraBA_Update. Unlike Insert, the
			// key is input only and nothing except the error code is read back, so the fields stay
			// exactly as the caller set them.
			SqlCommand updateCommand = new SqlCommand();
			updateCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_Update]";
			updateCommand.CommandType = CommandType.StoredProcedure;
			updateCommand.Connection = this.m_scoMainConnection;

			try {
				// Update is the only write that sends m_iID_KiemTra together with the full set of
				// values, so the key must already be set, by Insert, SelectOne or the property.
				updateCommand.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iID_KiemTra));
				updateCommand.Parameters.Add(new SqlParameter("@daNgay_KiemTra", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_KiemTra));
				updateCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_Lap));
				updateCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_sTenDangNhap_Lap));
				updateCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_SuaCuoi));
				updateCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_sTenDangNhap_SuaCuoi));
				updateCommand.Parameters.Add(new SqlParameter("@daNgay_XacNhan", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_daNgay_XacNhan));
				updateCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_XacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_sTenDangNhap_XacNhan));
				updateCommand.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_byTrangThai));
				updateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Open();
				} else {
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true) {
						updateCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Execute the command
				updateCommand.ExecuteNonQuery();
				// A non-zero code here throws and is wrapped below; the method never returns
				// false.
				this.m_iErrorCode = (SqlInt32) updateCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0) {
					throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_Update' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return true;
			} catch (Exception Ex) {
				throw new Exception("clsDien_KiemTraBA::Update::Error occured.", Ex);
			} finally {
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Close();
				}
				updateCommand.Dispose(); 
			}

		}
		// Delete
		public override Boolean Delete() {
			// Sends only the key. On success the other fields are left untouched, so the object
			// still holds the values it had before the call.
			SqlCommand deleteCommand = new SqlCommand();
			deleteCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_Delete]";
			deleteCommand.CommandType = CommandType.StoredProcedure;
			deleteCommand.Connection = this.m_scoMainConnection;

			try {
				// The key must be set before this call; this method does not check it.
				deleteCommand.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iID_KiemTra));
				deleteCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Open();
				} else {
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true) {
						deleteCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Execute the command
				deleteCommand.ExecuteNonQuery();
				// As in the other writers, a non-zero code becomes an exception rather than a
				// false return.
				this.m_iErrorCode = (SqlInt32) deleteCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0) {
					throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_Delete' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return true;
			} catch (Exception Ex) {
				throw new Exception("clsDien_KiemTraBA::Delete::Error occured.", Ex);
			} finally {
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Close();
				}
				deleteCommand.Dispose(); 
			}

		}
		// SelectOne
		public override DataTable SelectOne() {
			// Loads one record by m_iID_KiemTra, copies its columns into the fields and also
			// returns the raw table.
			SqlCommand selectCommand = new SqlCommand();
			selectCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_SelectOne]";
			selectCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("Dien_KiemTraBA");
			SqlDataAdapter sadData = new SqlDataAdapter(selectCommand);
			selectCommand.Connection = this.m_scoMainConnection;

			try {
				// Only the key is sent, so it must be set before the call, either by the property
				// or by a previous Insert.
				selectCommand.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iID_KiemTra));
				selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Open();
				} else {
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true) {
						selectCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				// Execute the command
				sadData.Fill(dtbData);
				this.m_iErrorCode = (SqlInt32) selectCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0) {
					throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
				}
				// With no rows, the fields keep their previous values and an empty table is
				// returned, so a caller must check Rows.Count to tell a missing key from a found
				// one. With several rows, only the first is copied.
				if (dtbData.Rows.Count > 0) {
					// Columns other than the two XacNhan ones are cast directly. A DBNull in any
					// of them raises InvalidCastException, which the catch wraps, and the fields
					// assigned before that column have already been changed.
					this.m_iID_KiemTra = (SqlInt32) ((Int32) dtbData.Rows[0]["ID_KiemTra"]);
					this.m_daNgay_KiemTra = (SqlDateTime) ((DateTime) dtbData.Rows[0]["Ngay_KiemTra"]);
					this.m_daNgay_Lap = (SqlDateTime) ((DateTime) dtbData.Rows[0]["Ngay_Lap"]);
					this.m_sTenDangNhap_Lap = (SqlString) ((String) dtbData.Rows[0]["TenDangNhap_Lap"]);
					this.m_daNgay_SuaCuoi = (SqlDateTime) ((DateTime) dtbData.Rows[0]["Ngay_SuaCuoi"]);
					this.m_sTenDangNhap_SuaCuoi = (SqlString) ((String) dtbData.Rows[0]["TenDangNhap_SuaCuoi"]);
					// Ngay_XacNhan and TenDangNhap_XacNhan are the nullable pair: DBNull becomes
					// SqlDateTime.Null or SqlString.Null, matching the setters that accept NULL.
					this.m_daNgay_XacNhan = (dtbData.Rows[0]["Ngay_XacNhan"] != DBNull.Value ? (SqlDateTime) ((DateTime) dtbData.Rows[0]["Ngay_XacNhan"]) : SqlDateTime.Null);
					this.m_sTenDangNhap_XacNhan = (dtbData.Rows[0]["TenDangNhap_XacNhan"] != DBNull.Value ? (SqlString) ((String) dtbData.Rows[0]["TenDangNhap_XacNhan"]) : SqlString.Null);
					// The value is unboxed straight to Byte, so the TrangThai column must reach
					// the DataTable as a byte, as a tinyint column does.
					this.m_byTrangThai = (SqlByte) ((Byte) dtbData.Rows[0]["TrangThai"]);
				}
				return dtbData;
			} catch (Exception Ex) {
				throw new Exception("clsDien_KiemTraBA::SelectOne::Error occured.", Ex);
			} finally {
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Close();
				}
				selectCommand.Dispose();
				sadData.Dispose();
			}

		}
		// SelectAll
		public override DataTable SelectAll() {
			// Returns every row that pr_Dien_KiemTraBA_SelectAll yields and, unlike SelectOne,
			// leaves the object's fields untouched.
			SqlCommand selectCommand = new SqlCommand();
			selectCommand.CommandText = "dbo.[pr_Dien_KiemTraBA_SelectAll]";
			selectCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbData = new DataTable("Dien_KiemTraBA");
			SqlDataAdapter sadData = new SqlDataAdapter(selectCommand);
			selectCommand.Connection = this.m_scoMainConnection;

			try {
				selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Open();
				} else {
					if (this.m_cpMainConnectionProvider.bIsTransactionPending == true) {
						selectCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				// Execute the command
				sadData.Fill(dtbData);
				// Read after Fill has finished; a non-zero code means no table is returned.
				this.m_iErrorCode = (SqlInt32) selectCommand.Parameters["@iErrorCode"].Value;

				if (this.m_iErrorCode != 0) {
					throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
				}
				return dtbData;
			} catch (Exception Ex) {
				throw new Exception("clsDien_KiemTraBA::SelectAll::Error occured.", Ex);
			} finally {
				if (this.m_bMainConnectionIsCreatedLocal == true) {
					this.m_scoMainConnection.Close();
				}
				selectCommand.Dispose();
				sadData.Dispose();
			}

		}
		#region Public Properties

		/// <summary>
		/// Setting SqlInt32.Null throws ArgumentOutOfRangeException and keeps the old value. Insert
		/// and SelectOne bypass this setter and write the field directly.
		/// </summary>
		public SqlInt32 iID_KiemTra {
			get {
				return this.m_iID_KiemTra;
			}
			set {
				if (((SqlInt32) value).IsNull) {
					throw new System.ArgumentOutOfRangeException("iID_KiemTra", "iID_KiemTra can't be NULL");
				} else {
					this.m_iID_KiemTra = value;
				}
			}
		}

		/// <summary>
		/// Required value; a NULL assignment throws and the stored date is kept.
		/// </summary>
		public SqlDateTime daNgay_KiemTra {
			get {
				return this.m_daNgay_KiemTra;
			}
			set {
				if (((SqlDateTime) value).IsNull) {
					throw new System.ArgumentOutOfRangeException("daNgay_KiemTra", "daNgay_KiemTra can't be NULL");
				} else {
					this.m_daNgay_KiemTra = value;
				}
			}
		}

		/// <summary>
		/// Required value with the same NULL rejection; it is bound as smalldatetime like the other
		/// dates.
		/// </summary>
		public SqlDateTime daNgay_Lap {
			get {
				return this.m_daNgay_Lap;
			}
			set {
				if (((SqlDateTime) value).IsNull) {
					throw new System.ArgumentOutOfRangeException("daNgay_Lap", "daNgay_Lap can't be NULL");
				} else {
					this.m_daNgay_Lap = value;
				}
			}
		}

		/// <summary>
		/// Required value; a NULL assignment throws. Non-null text longer than 50 characters is
		/// accepted here but is cut to 50 when it is sent.
		/// </summary>
		public SqlString sTenDangNhap_Lap {
			get {
				return this.m_sTenDangNhap_Lap;
			}
			set {
				if (((SqlString) value).IsNull) {
					throw new System.ArgumentOutOfRangeException("sTenDangNhap_Lap", "sTenDangNhap_Lap can't be NULL");
				} else {
					this.m_sTenDangNhap_Lap = value;
				}
			}
		}

		/// <summary>
		/// Required value; a NULL assignment throws and the stored date is kept.
		/// </summary>
		public SqlDateTime daNgay_SuaCuoi {
			get {
				return this.m_daNgay_SuaCuoi;
			}
			set {
				if (((SqlDateTime) value).IsNull) {
					throw new System.ArgumentOutOfRangeException("daNgay_SuaCuoi", "daNgay_SuaCuoi can't be NULL");
				} else {
					this.m_daNgay_SuaCuoi = value;
				}
			}
		}

		/// <summary>
		/// Required value with the same NULL rejection; it is sent as NVarChar 50 like the other
		/// user names.
		/// </summary>
		public SqlString sTenDangNhap_SuaCuoi {
			get {
				return this.m_sTenDangNhap_SuaCuoi;
			}
			set {
				if (((SqlString) value).IsNull) {
					throw new System.ArgumentOutOfRangeException("sTenDangNhap_SuaCuoi", "sTenDangNhap_SuaCuoi can't be NULL");
				} else {
					this.m_sTenDangNhap_SuaCuoi = value;
				}
			}
		}

		/// <summary>
		/// No null check: SqlDateTime.Null is accepted and stored, the same value SelectOne stores
		/// for a DBNull column.
		/// </summary>
		public SqlDateTime daNgay_XacNhan {
			get {
				return this.m_daNgay_XacNhan;
			}
			set {
				this.m_daNgay_XacNhan = value;
			}
		}

		/// <summary>
		/// No null check: SqlString.Null is accepted, mirroring how SelectOne handles a DBNull
		/// TenDangNhap_XacNhan.
		/// </summary>
		public SqlString sTenDangNhap_XacNhan {
			get {
				return this.m_sTenDangNhap_XacNhan;
			}
			set {
				this.m_sTenDangNhap_XacNhan = value;
			}
		}

		/// <summary>
		/// Required value; SqlByte already limits it to 0 through 255, so only NULL needs
		/// rejecting.
		/// </summary>
		public SqlByte byTrangThai {
			get {
				return this.m_byTrangThai;
			}
			set {
				if (((SqlByte) value).IsNull) {
					throw new System.ArgumentOutOfRangeException("byTrangThai", "byTrangThai can't be NULL");
				} else {
					this.m_byTrangThai = value;
				}
			}
		}

		#endregion
	}
}
