/*
 * Moves rows of the PhanQuyen_ChiNhanh table between the database and three SqlType fields (a
 * login name, a two-character branch code and a Loai byte), calling a stored procedure for each
 * operation. Callers set the fields through the properties, then call Insert, Update, Delete or
 * SelectOne, which send those fields as parameters; the other selects and the two narrower deletes
 * use only one key. Each method builds its own command and either opens and later closes the
 * inherited connection or joins the provider's pending transaction. Any non-zero @iErrorCode
 * output becomes an exception, wrapped with a message for that method, and SelectOne also writes
 * the first row it finds back into the fields.
 */
using System;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;

namespace FENRIDOR
{
	/// <summary>
	/// This class is used as interaction support for table PhanQuyen_ChiNhanh related data.
	/// </summary>
    public class clsPhanQuyen_ChiNhanh : clsDBInteractionSYSDB
    {
        #region Constructors

        #region Common Constructor

        /// <summary>
        /// Public one and only constructor.
        /// </summary>
        public clsPhanQuyen_ChiNhanh()
			: base()
		{
		}

		#endregion

		#endregion

		#region Public Methods

		#region Table interation methods.

		#region Insert method

		/// <summary>
		/// This method is used to add data to DB table PhanQuyen_ChiNhanh.
		/// </summary>
		/// <returns>
		/// Value 'true' for successfull inserting data.
		/// </returns>
		public override bool Insert()
		{
		    // Each call builds a fresh command and disposes it in the finally block, so no command
		    // state carries over between calls; only the connection field, inherited from
		    // clsDBInteractionSYSDB, is shared.
		    SqlCommand scmExecCmd = new SqlCommand();
			scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhInsert";
			scmExecCmd.CommandType = CommandType.StoredProcedure;
			scmExecCmd.Connection = m_scoMainConnection;

			try
			{
				#region Standard procedure

				#region Add parameters to command, which will be passed to the stored procedure

				// Arguments follow SqlParameter's order: name, type, size, direction, nullable,
				// precision, scale, source column, row version, value. The login name is declared
				// nvarchar(50) and the branch code nvarchar(2), so both fields must be set through
				// their properties before this call.
				scmExecCmd.Parameters.Add(new SqlParameter( "@TenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
                scmExecCmd.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                // Loai is the one field that may hold SqlByte.Null, because its property setter
                // has no null check; precision 3 fits a tinyint's 0 to 255 range.
                scmExecCmd.Parameters.Add(new SqlParameter("@Loai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byLoai));
                // The starting value of the output parameter is whatever m_iErrorCode held after
                // the last call; the procedure overwrites it, and the code reads it back after
                // execution.
                scmExecCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				#endregion

				#region Command execution

				// A locally created connection is opened here and closed in finally. Otherwise the
				// provider owns the connection and its open state, and the command must join the
				// pending transaction, because SqlCommand refuses to run on a connection with an
				// open local transaction unless it is enlisted in it.
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}
				else if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
					scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Execute build command
				scmExecCmd.ExecuteNonQuery();

				// Output parameters are filled only after execution finishes, so @iErrorCode is
				// read here and kept in the inherited field, where callers can still see it after
				// the method returns.
				m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

				// Any non-zero code counts as failure. For example, a procedure that sets
				// @iErrorCode to 5 leads to an exception reading "Error Code = 5", which the catch
				// below then wraps.
				if ( m_iErrorCode != 0)
				{
					throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
				}

				#endregion

				#endregion

                // Success returns true and every failure path throws, so the result is never
                // false.
                return true;
			}
			catch (Exception objException)
			{
				// Every exception, including the error-code one raised above, reaches callers only
				// as the InnerException of this generic wrapper, so handlers must look one level
				// down for the cause.
				throw new Exception("Data insertion failure.", objException);
			}
			finally
			{
				// Only a locally created connection is closed, which leaves a provider-owned
				// connection open for the other commands that share its transaction.
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();
				}

				scmExecCmd.Dispose();
			}

		}
		#endregion

		#region Update method

		/// <summary>
		/// Updates the data to DB table PhanQuyen_ChiNhanh.
		/// </summary>
		/// <returns>
		/// Value 'true' for successfull updating data.
		/// </returns>
		public override bool Update()
		{
		    // Same steps as Insert, sending the same three values to the update procedure, so all
		    // three fields must be set first.
		    SqlCommand scmExecCmd = new SqlCommand();
			scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhUpdate";
			scmExecCmd.CommandType = CommandType.StoredProcedure;
			scmExecCmd.Connection = m_scoMainConnection;

			try
			{
				#region Standard procedure

				#region Add parameters to command, which will be passed to the stored procedure

				scmExecCmd.Parameters.Add(new SqlParameter( "@TenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
                scmExecCmd.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                scmExecCmd.Parameters.Add(new SqlParameter("@Loai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, m_byLoai));
                scmExecCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				#endregion

				#region Command execution

				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}
				else if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
					scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Execute build command
				scmExecCmd.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

				if ( m_iErrorCode != 0)
				{
					throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
				}

				#endregion

				#endregion

				return true;
			}
			catch (Exception objException)
			{
				// The wrapper message is specific to updates, so callers can tell this failure
				// apart from Insert's.
				throw new Exception("Data updating failure.", objException);
			}
			finally
			{
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();
				}

				scmExecCmd.Dispose();
			}

		}
		#endregion

		#region Delete method

		/// <summary>
		/// Delete data to DB table PhanQuyen_ChiNhanh.
		/// </summary>
		/// <returns>
		/// Value 'true' for successfull deletion.
		/// </returns>
		public override bool Delete()
		{
		    // Only the login name and branch code are sent; Loai is not passed, so its current
		    // value has no effect on this call.
		    SqlCommand scmExecCmd = new SqlCommand();
			scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhDelete";
			scmExecCmd.CommandType = CommandType.StoredProcedure;
			scmExecCmd.Connection = m_scoMainConnection;

			try
			{
				#region Standard procedure

				#region Add parameters to command, which will be passed to the stored procedure

				scmExecCmd.Parameters.Add(new SqlParameter( "@TenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
                scmExecCmd.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                scmExecCmd.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				#endregion

				#region Command execution

				// Same connection rule as Insert: either open a local connection here or join the
				// provider's transaction, never both.
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}
				else if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
					scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Execute build command
				scmExecCmd.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

				if ( m_iErrorCode != 0)
				{
					throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
				}

				#endregion

				#endregion

				return true;
			}
			catch (Exception objException)
			{
				throw new Exception("Data deletion failure.", objException);
			}
			finally
			{
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();
				}

				scmExecCmd.Dispose();
			}
		}
		#endregion

        #region DeleteWTenDangNhapLogic

        /// <summary>
		/// Delete data to DB table PhanQuyen_ChiNhanh.
		/// </summary>
		/// <returns>
		/// Value 'true' for successfull deletion.
		/// </returns>
        public Boolean DeleteWTenDangNhapLogic()
		{
		    // Sends only the login name, so the branch code field need not be set and is not read
		    // here.
		    SqlCommand scmExecCmd = new SqlCommand();
            scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhDelete_TenDangNhap";
			scmExecCmd.CommandType = CommandType.StoredProcedure;
			scmExecCmd.Connection = m_scoMainConnection;

			try
			{
				#region Standard procedure

				#region Add parameters to command, which will be passed to the stored procedure

				scmExecCmd.Parameters.Add(new SqlParameter( "@TenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
                scmExecCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 50, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				#endregion

				#region Command execution

				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}
				else if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
					scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Execute build command
				scmExecCmd.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

				if ( m_iErrorCode != 0)
				{
					throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
				}

				#endregion

				#endregion

				return true;
			}
			catch (Exception objException)
			{
				// DeleteWMaChiNhanhLogic uses the same "Cannot delete." message, so only the inner
				// exception or the call site tells the two apart.
				throw new Exception("Cannot delete.", objException);
			}
			finally
			{
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();
				}

				scmExecCmd.Dispose();
			}
		}
        #endregion

        #region DeleteWMaChiNhanhLogic

        /// <summary>
        /// Delete data to DB table PhanQuyen_ChiNhanh.
        /// </summary>
        /// <returns>
        /// Value 'true' for successfull deletion.
        /// </returns>
        public Boolean DeleteWMaChiNhanhLogic()
        {
            // Works like DeleteWTenDangNhapLogic but sends only the branch code; the login name
            // field is not read.
            SqlCommand scmExecCmd = new SqlCommand();
            scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhDelete_MaChiNhanh";
            scmExecCmd.CommandType = CommandType.StoredProcedure;
            scmExecCmd.Connection = m_scoMainConnection;

            try
            {
                #region Standard procedure

                #region Add parameters to command, which will be passed to the stored procedure

                scmExecCmd.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                scmExecCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 2, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                #endregion

                #region Command execution

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Execute build command
                scmExecCmd.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
                }

                #endregion

                #endregion

                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("Cannot delete.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                scmExecCmd.Dispose();
            }
        }

        #endregion

		#region SelectOne method

		/// <summary>
		/// Select record from table PhanQuyen_ChiNhanh by primary key/
		/// </summary>
		/// <returns>
		/// Typed datatable PhanQuyen_ChiNhanhTable is filed with data.
		/// </returns>
		public override DataTable SelectOne()
		{
			// Unlike the write methods, this command is also wrapped by a SqlDataAdapter, and the
			// result table is named PhanQuyen_ChiNhanhTable for callers that look it up by name.
			SqlCommand scmExecCmd = new SqlCommand();
			scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhSelectOne";
			scmExecCmd.CommandType = CommandType.StoredProcedure;

			DataTable dtbResult = new DataTable("PhanQuyen_ChiNhanhTable");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmExecCmd);
			// The adapter keeps a reference to this same command object, so setting the connection
			// after the adapter is built still applies when Fill runs.
			scmExecCmd.Connection = m_scoMainConnection;

			try
			{
				#region Standard procedure

				#region Add parameters to command, which will be passed to the stored procedure

				scmExecCmd.Parameters.Add(new SqlParameter( "@TenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
                scmExecCmd.Parameters.Add(new SqlParameter("@MaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                scmExecCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				#endregion

				#region Command execution

				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}
				else if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
					scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Fill reads every returned row and closes its reader, which makes the output
				// parameter readable just below; because the connection is already open, Fill
				// leaves it open.
				sdaAdapter.Fill(dtbResult);

				m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

				if ( m_iErrorCode != 0)
				{
                    throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
				}

				// With no matching row the table comes back empty and the three fields keep the
				// values the caller set, so an empty result shows only through Rows.Count.
				if ( dtbResult.Rows.Count > 0 )
				{
                    // Only the first row is copied into the fields. The two key columns are cast
                    // straight to string, while Loai is checked for DBNull and mapped to
                    // SqlByte.Null, matching its nullable property.
                    m_sTenDangNhap = (SqlString)(string)dtbResult.Rows[0]["TenDangNhap"];
                    m_sMaChiNhanh = (SqlString)(string)dtbResult.Rows[0]["MaChiNhanh"];
                    m_byLoai = dtbResult.Rows[0]["Loai"] == System.DBNull.Value ? (SqlByte)SqlByte.Null : (SqlByte)(byte)dtbResult.Rows[0]["Loai"];
				}

				#endregion

				#endregion
		
				// The filled table is returned after the fields have been updated from it, so
				// callers can use either one.
				return dtbResult;
			}
			catch (Exception objException)
			{
				throw new Exception("Selecting failure.", objException);
			}
			finally
			{
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();
				}

				scmExecCmd.Dispose();
				sdaAdapter.Dispose();
			}
		}
		#endregion

		#region SelectAll method

		/// <summary>
		/// Select records from table PhanQuyen_ChiNhanh.
		/// </summary>
		/// <returns>
		/// Typed datatable PhanQuyen_ChiNhanhTable is filed with data.
		/// </returns>
		public override DataTable SelectAll()
		{
		    SqlCommand scmExecCmd = new SqlCommand();
            scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhSelectAll";
			scmExecCmd.CommandType = CommandType.StoredProcedure;

			DataTable dtbResult = new DataTable("PhanQuyen_ChiNhanhTable");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmExecCmd);
			scmExecCmd.Connection = m_scoMainConnection;

			try
			{
				#region Standard procedure

				#region Add parameters to command, which will be passed to the stored procedure

				// No key is sent, so the current field values play no part; m_iErrorCode is the
				// only field this call changes.
				scmExecCmd.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				#endregion

				#region Command execution

				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}
				else if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
					scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				sdaAdapter.Fill(dtbResult);

				m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

				if ( m_iErrorCode != 0)
				{
					throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
				}

				#endregion

				#endregion
		
				// The table holds every row the procedure returned and is empty, not null, when
				// there are none.
				return dtbResult;
			}
			catch (Exception objException)
			{
				throw new Exception("Selecting failure.", objException);
			}
			finally
			{
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();
				}

				scmExecCmd.Dispose();
				sdaAdapter.Dispose();
			}
		}
		#endregion

        #region Select_By_TenDangNhap

        /// <summary>
		/// Select records from table PhanQuyen_ChiNhanh.
		/// </summary>
		/// <returns>
		/// Typed datatable PhanQuyen_ChiNhanhTable is filed with data.
		/// </returns>
		public DataTable Select_By_TenDangNhap(String TenDangNhap)
		{
		    SqlCommand scmExecCmd = new SqlCommand();
            scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanhSelect_By_TenDangNhap";
			scmExecCmd.CommandType = CommandType.StoredProcedure;

			DataTable dtbResult = new DataTable("PhanQuyen_ChiNhanhTable");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmExecCmd);
			scmExecCmd.Connection = m_scoMainConnection;

			try
			{
				#region Standard procedure

				#region Add parameters to command, which will be passed to the stored procedure

                // The login name comes from the argument rather than m_sTenDangNhap, so the
                // instance's key fields stay untouched and several lookups can run without
                // resetting them.
                scmExecCmd.Parameters.Add(new SqlParameter("@TenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, TenDangNhap));
				scmExecCmd.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				#endregion

				#region Command execution

				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Open();
				}
				else if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
					scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Fill may add any number of rows here; unlike SelectOne, none of them is copied
				// into the fields.
				sdaAdapter.Fill(dtbResult);

				m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

				if ( m_iErrorCode != 0)
				{
					throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
				}

				#endregion

				#endregion
		
				return dtbResult;
			}
			catch (Exception objException)
			{
				throw new Exception("Selecting failure.", objException);
			}
			finally
			{
				if ( m_bMainConnectionIsCreatedLocal )
				{
					m_scoMainConnection.Close();
				}

				scmExecCmd.Dispose();
				sdaAdapter.Dispose();
			}
		}
        #endregion

        #region Select_DanhSach_NguoiDung_By_MaCT

        /// <summary>
        /// Select records from table PhanQuyen_ChiNhanh.
        /// </summary>
        /// <returns>
        /// Datatable NguoiDung is filed with data.
        /// </returns>
        public DataTable Select_DanhSach_NguoiDung_By_MaCT(String MaCT)
        {
            SqlCommand scmExecCmd = new SqlCommand();
            scmExecCmd.CommandText = "sprocPhanQuyen_ChiNhanh_Select_DanhSach_NguoiDung_By_MaCT";
            scmExecCmd.CommandType = CommandType.StoredProcedure;

            // The returned table is named NguoiDung rather than PhanQuyen_ChiNhanhTable, and its
            // columns are whatever the procedure selects.
            DataTable dtbResult = new DataTable("NguoiDung");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmExecCmd);
            scmExecCmd.Connection = m_scoMainConnection;

            try
            {
                #region Standard procedure

                #region Add parameters to command, which will be passed to the stored procedure

                // The argument is sent under the name @MaCTIn and declared nvarchar(2), the same
                // size as the branch code parameter in the other methods.
                scmExecCmd.Parameters.Add(new SqlParameter("@MaCTIn", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, MaCT));
                scmExecCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                #endregion

                #region Command execution

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    scmExecCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                sdaAdapter.Fill(dtbResult);

                m_iErrorCode = (SqlInt32)scmExecCmd.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Error occurred during specified command execution. Error Code = " + m_iErrorCode);
                }

                #endregion

                #endregion

                return dtbResult;
            }
            catch (Exception objException)
            {
                throw new Exception("Selecting failure.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                scmExecCmd.Dispose();
                sdaAdapter.Dispose();
            }
        }
        #endregion

        #endregion

        #endregion

        #region Public Properties

        #region Table properties

        /// <summary>
        /// Because SqlString is a struct, the getter returns a copy. The setter rejects
        /// SqlString.Null with ArgumentOutOfRangeException, so the login name sent by the writes
        /// and SelectOne can't be set to null through this property.
        /// </summary>
        public SqlString sTenDangNhap
        {
            get
            {
                SqlString outValue = m_sTenDangNhap;
                return outValue;
            }
            set
            {
                SqlString inValue = value;
                if (inValue.IsNull)
                {
                    throw new ArgumentOutOfRangeException("sTenDangNhap", "NULL value assignment to not NULL convertible type.");
                }

                m_sTenDangNhap = value;
            }
        }

        /// <summary>
        /// Same null rule as sTenDangNhap, applied to the branch code; no length check is made
        /// here, so a value longer than two characters is bounded only by the nvarchar(2) parameter
        /// size.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                SqlString outValue = m_sMaChiNhanh;
                return outValue;
            }
            set
            {
                SqlString inValue = value;
                if (inValue.IsNull)
                {
                    throw new ArgumentOutOfRangeException("sMaChiNhanh", "NULL value assignment to not NULL convertible type.");
                }

                m_sMaChiNhanh = value;
            }
        }

        /// <summary>
        /// Unlike the two key properties, this setter accepts SqlByte.Null, which Insert and Update
        /// then send as a database null for Loai.
        /// </summary>
        public SqlByte byLoai
        {
            get
            {
                SqlByte outValue = m_byLoai;
                return outValue;
            }
            set
            {
                m_byLoai = value;
            }
        }

        #endregion

        #endregion

        #region Private members

        /// <summary>
        /// Backing fields shared by the table methods: Insert, Update, Delete and SelectOne read
        /// them as parameters, and SelectOne overwrites them from the first returned row.
        /// </summary>
        private SqlString m_sMaChiNhanh;
        private SqlString m_sTenDangNhap;
        private SqlByte m_byLoai;

        #endregion

    }
}
