/*
 * Reads and writes PXD_PhieuXuat records through SQL Server stored procedures, keeping one
 * record's columns in SqlTypes properties on the object itself. SelectOne loads a row into those
 * properties by iID_PhieuXuat, Insert sends them and stores the key the procedure returns, and
 * Update and Delete address the row by that key. The list methods return a DataTable or DataSet
 * and leave the properties alone, though Select_ThongTinXemIn also keys on iID_PhieuXuat. When the
 * object created its connection locally, most methods open and close it around each call;
 * otherwise they run on the provider's connection and join its pending transaction. Every method
 * rewraps any failure in a new Exception.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace FENRIDOR
{
 /// <summary>
 /// Uses m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
 /// m_iErrorCode without declaring them, so they come from clsDBInteractionSYSDB. One instance
 /// holds one record's values, so a caller sets or loads the properties and then calls the
 /// modifying methods on that same instance.
 /// </summary>
 public class clsPXD_PhieuXuat :FENRIDOR.clsDBInteractionSYSDB
	{
		#region Contructor

		/// <summary>
		/// Adds no setup of its own, so every property starts as SqlTypes Null until it is assigned
		/// or loaded by SelectOne.
		/// </summary>
		public clsPXD_PhieuXuat() :base()
		{	
		}

		#endregion

		#region Select methods

			public DataTable Select_MainForm(
			string MaCT , 
			SqlDateTime TuNgay , 
			SqlDateTime DenNgay )
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = "sp_PXD_Select_MainForm";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				DataTable dt = new DataTable("PXD_PhieuXuat");
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
				sqlCommand.Connection = m_scoMainConnection;
				
				try
				{
                    // MaCT feeds @sMaChiNhanh and the dates are sent as SmallDateTime; a
                    // SqlDateTime.Null argument reaches the procedure as a database NULL.
                    sqlCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, MaCT));
                    sqlCommand.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, TuNgay));
                    sqlCommand.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, DenNgay));
					// This input is not a method argument but the global glbUName value, so
					// whatever that global holds at call time is sent along with the caller's
					// filters.
					sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, GlobalModuls.Global.glbUName));
					// @iErrorCode is an output parameter; after the fill, the value the procedure
					// returns replaces whatever m_iErrorCode held before.
					sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));

					// A locally created connection is opened here and closed in finally. A shared
					// connection is not opened here; if it were closed, Fill would open and close
					// it itself. The command must carry the provider's transaction when one is
					// pending, because SqlClient refuses to run a command without it on a
					// connection with an active transaction.
					if (m_bMainConnectionIsCreatedLocal)
						m_scoMainConnection.Open();
					else
						if (m_cpMainConnectionProvider.bIsTransactionPending == true)
							sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

					//Select data in database				
					sqlDataAdapter.Fill(dt);

					// Read data
					m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
					// A nonzero code throws after the table was filled, so the caller never
					// receives those rows. The comparison yields a SqlBoolean, and a Null code is
					// not true, so it passes as success.
					if (m_iErrorCode!=0)
						throw new Exception("ErrorCode returned from Stored Procedure: "+m_iErrorCode);

					return dt;
				}
				catch (Exception e)
				{
					// Every exception, including the error-code one just above, is rewrapped here,
					// so callers must read InnerException to see the real cause or the procedure's
					// code.
					throw new Exception("Error when DB Interaction!",e);

				}
				finally
				{
					// Closes only a connection this object owns; a provider's connection is left
					// as it was.
					if (m_bMainConnectionIsCreatedLocal)
						m_scoMainConnection.Close();
					sqlCommand.Dispose();
					sqlDataAdapter.Dispose();
				}
			}

            /// <summary>
            /// Lists the slips of every branch from TuNgay to DenNgay (a Null date leaves that end open).
            /// </summary>
            public DataTable PXD_PX_SelectALL(SqlDateTime TuNgay, SqlDateTime DenNgay)
            {
                // The connection goes straight into the command and is never opened here.
                // SqlDataAdapter.Fill opens a closed connection itself and closes it afterwards,
                // which is what lets this method work with a locally created connection.
                SqlCommand sqlCommand = new SqlCommand("sp_PXD_SelectALL", m_scoMainConnection);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable("PXD_PhieuXuat");
                try
                {
                    sqlCommand.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, TuNgay));
                    sqlCommand.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, DenNgay));
                    sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
                    // Consults the provider only for a shared connection, because && stops at the
                    // first false operand when the connection is local.
                    if (!m_bMainConnectionIsCreatedLocal && m_cpMainConnectionProvider.bIsTransactionPending)
                        sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    // The inline adapter reads through sqlCommand, so the output parameter checked
                    // next is on that same command.
                    new SqlDataAdapter(sqlCommand).Fill(dt);
                    m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                    if (m_iErrorCode != 0)
                        throw new Exception("ErrorCode returned from Stored Procedure: " + m_iErrorCode);
                    return dt;
                }
                catch (Exception e)
                {
                    throw new Exception("Error when DB Interaction!", e);
                }
                finally
                {
                    sqlCommand.Dispose();
                }
            }

            public string GetSoPhieu(DateTime Ngay)
            {
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "sp_PXD_GetSTT";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable("PXD_PhieuXuat");
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                sqlCommand.Connection = m_scoMainConnection;

                try
                {
                    // The DateTime goes as SmallDateTime, which keeps minutes and rounds seconds,
                    // so 10:15:30 becomes 10:16; a date outside that type's range makes the call
                    // fail.
                    sqlCommand.Parameters.Add(new SqlParameter("@Ngay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, Ngay));
                    //Mo ket noi
                    if (m_bMainConnectionIsCreatedLocal)
                        m_scoMainConnection.Open();
                    else
                        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    //Select data in database				
                    sqlDataAdapter.Fill(dt);
                    // With no rows, Rows[0] throws IndexOutOfRangeException, which is rewrapped
                    // like every other failure; nothing is cached on the object.
                    return dt.Rows[0]["sSoPhieuXuat"].ToString();
                }
                catch (Exception e)
                {
                    throw new Exception("Error when DB Interaction!", e);
                }
                finally
                {
                    if (m_bMainConnectionIsCreatedLocal)
                        m_scoMainConnection.Close();
                    sqlCommand.Dispose();
                    sqlDataAdapter.Dispose();
                }
            }

            /// <summary>
            /// Looks up by the current iID_PhieuXuat property, so that key must be set or loaded
            /// first. Each result set of sp_PXD_Select_ThongTinXemIn becomes its own table in the
            /// returned DataSet, named Table, Table1 and so on in order.
            /// </summary>
            public DataSet Select_ThongTinXemIn()
            {
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "sp_PXD_Select_ThongTinXemIn";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet("PXD_PhieuXuat");
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                sqlCommand.Connection = m_scoMainConnection;

                try
                {
                    //Parameters
                    sqlCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID_PhieuXuat));
                    sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));

                    if (m_bMainConnectionIsCreatedLocal)
                        m_scoMainConnection.Open();
                    else
                        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                            sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                    //Select data in database				
                    sqlDataAdapter.Fill(ds);

                    // Read data
                    m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                    // Tested only after every result set has been read into the DataSet.
                    if (m_iErrorCode != 0)
                        throw new Exception("ErrorCode returned from Stored Procedure: " + m_iErrorCode);

                    return ds;
                }
                catch (Exception e)
                {
                    throw new Exception("Error when DB Interaction!", e);
                }
                finally
                {
                    if (m_bMainConnectionIsCreatedLocal)
                        m_scoMainConnection.Close();
                    sqlCommand.Dispose();
                    sqlDataAdapter.Dispose();
                }
            }

		#endregion

		#region Modify methods
		/// <summary>
		/// Creates a row from the current property values through sp_PXD_Insert and keeps the key
		/// the procedure assigns. It returns true on success and otherwise throws, never returning
		/// false.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText="sp_PXD_Insert";
			sqlCommand.CommandType=CommandType.StoredProcedure;
			sqlCommand.Connection=m_scoMainConnection;

			try
			{
                // Required properties that were never assigned still hold SqlTypes Null and are
                // sent as database NULL, because the setters reject Null only when it is assigned.
                sqlCommand.Parameters.Add(new SqlParameter("@byID_LoaiPhieuXuat", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, String.Empty, DataRowVersion.Proposed, byID_LoaiPhieuXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@sSoPhieuXuat", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sSoPhieuXuat));
                // daNgayXuat goes as SmallDateTime with minute precision, while daNgay_Lap,
                // daNgay_SuaCuoi and daNgay_TrinhDuyet below go as DateTime and keep seconds.
                sqlCommand.Parameters.Add(new SqlParameter("@daNgayXuat", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgayXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sMaChiNhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@sNguoiNhanHang", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sNguoiNhanHang));
                sqlCommand.Parameters.Add(new SqlParameter("@sDiaChi_BoPhan", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sDiaChi_BoPhan));
                sqlCommand.Parameters.Add(new SqlParameter("@sLyDoXuat", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sLyDoXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@sXuatTaiKho", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sXuatTaiKho));
                sqlCommand.Parameters.Add(new SqlParameter("@sDiaDiem", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sDiaDiem));
                sqlCommand.Parameters.Add(new SqlParameter("@sSoXe", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sSoXe));
                sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sGhiChu));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDangNhap_Lap));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgay_Lap));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDangNhap_SuaCuoi));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgay_SuaCuoi));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_TrinhDuyet", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDangNhap_TrinhDuyet));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_TrinhDuyet", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgay_TrinhDuyet));
                sqlCommand.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, String.Empty, DataRowVersion.Proposed, byTrangThai));
                sqlCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, bTonTai));

				// The key is an output here, so it is produced by the procedure rather than taken
				// from the property.
				sqlCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID_PhieuXuat));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				// The new key is then written to the backing field, skipping the setter's Null
				// check, and before the error code is tested. After a failing call, the object can
				// therefore already hold whatever key the procedure returned.
				sqlCommand.ExecuteNonQuery();

				//Set ID after execute command
				 m_iID_PhieuXuat=(SqlInt32)sqlCommand.Parameters["@iID_PhieuXuat"].Value;
				// Read data
				 m_iErrorCode=(SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode!=0)
					throw new Exception("ErrorCode returned from Stored Procedure: "+m_iErrorCode);

				return true;
			}
			catch (Exception e)
			{
				throw new Exception("Error when DB Interaction!",e);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
		}

        /// <summary>
        /// Sends every property to sp_PXD_Update for the row keyed by iID_PhieuXuat, including
        /// sTenDangNhap_Lap and daNgay_Lap. Values not loaded with SelectOne first go as they
        /// stand, and never-assigned optional ones go as NULL.
        /// </summary>
        public override bool Update()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "sp_PXD_Update";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // Here the key is an input, unlike in Insert.
                sqlCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID_PhieuXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@byID_LoaiPhieuXuat", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, String.Empty, DataRowVersion.Proposed, byID_LoaiPhieuXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@sSoPhieuXuat", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sSoPhieuXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgayXuat", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgayXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sMaChiNhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@sNguoiNhanHang", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sNguoiNhanHang));
                sqlCommand.Parameters.Add(new SqlParameter("@sDiaChi_BoPhan", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sDiaChi_BoPhan));
                sqlCommand.Parameters.Add(new SqlParameter("@sLyDoXuat", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sLyDoXuat));
                sqlCommand.Parameters.Add(new SqlParameter("@sXuatTaiKho", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sXuatTaiKho));
                sqlCommand.Parameters.Add(new SqlParameter("@sDiaDiem", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sDiaDiem));
                sqlCommand.Parameters.Add(new SqlParameter("@sSoXe", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sSoXe));
                sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sGhiChu));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDangNhap_Lap));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgay_Lap));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDangNhap_SuaCuoi));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgay_SuaCuoi));
                sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_TrinhDuyet", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDangNhap_TrinhDuyet));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_TrinhDuyet", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, daNgay_TrinhDuyet));
                sqlCommand.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, String.Empty, DataRowVersion.Proposed, byTrangThai));
                sqlCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, bTonTai));

                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                sqlCommand.ExecuteNonQuery();


                // Read data
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                // As in Insert, a nonzero code throws, so the true below is reached only on
                // success.
                if (m_iErrorCode != 0)
                    throw new Exception("ErrorCode returned from Stored Procedure: " + m_iErrorCode);

                return true;
            }
            catch (Exception e)
            {
                throw new Exception("Error when DB Interaction!", e);

            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }

	    /// <summary>
	    /// Sends only iID_PhieuXuat to sp_PXD_Delete; the other properties keep their values on the
	    /// object afterwards.
	    /// </summary>
	    public override bool Delete()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText="sp_PXD_Delete";
			sqlCommand.CommandType=CommandType.StoredProcedure;
			sqlCommand.Connection=m_scoMainConnection;

			try
			{
				// The key must already be set or loaded, since the property's current value is
				// what identifies the row.
				sqlCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID_PhieuXuat));
				
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				sqlCommand.ExecuteNonQuery();

				// Read data
				m_iErrorCode=(SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode!=0)
					throw new Exception("ErrorCode returned from Stored Procedure: "+m_iErrorCode);
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("Error when DB Interaction!",e);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Loads the row keyed by iID_PhieuXuat into the properties and also returns the table it
		/// read. With no row, the properties keep their previous values and an empty table comes
		/// back, so callers should check the row count rather than the properties.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText="sp_PXD_SelectOne";
			sqlCommand.CommandType=CommandType.StoredProcedure;
			DataTable dt = new DataTable("PXD_PhieuXuat");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection=m_scoMainConnection;

			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID_PhieuXuat));
				
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				//Select data in database				
				sqlDataAdapter.Fill(dt);
				
				// Read data
				 m_iErrorCode=(SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode!=0)
					throw new Exception("ErrorCode returned from Stored Procedure: "+m_iErrorCode);

				// Only the first row is copied into the object; any further rows reach the caller
				// only through the returned table.
				if (dt.Rows.Count>0)
				{
					//Set data to object
				iID_PhieuXuat = (SqlInt32)(int)dt.Rows[0]["iID_PhieuXuat"];
				// Columns whose properties are required are cast straight from the row. A DBNull
				// there makes the cast throw InvalidCastException, which is rewrapped below, and
				// properties assigned before that point keep their new values.
				byID_LoaiPhieuXuat = (SqlByte)(byte)dt.Rows[0]["byID_LoaiPhieuXuat"];
				sSoPhieuXuat = (SqlString)(string)dt.Rows[0]["sSoPhieuXuat"];
				daNgayXuat = (SqlDateTime)(DateTime)dt.Rows[0]["daNgayXuat"];
				sMaChiNhanh = (SqlString)(string)dt.Rows[0]["sMaChiNhanh"];
				// Optional columns map DBNull to SqlString.Null, which the setters for these
				// properties accept.
				sNguoiNhanHang = dt.Rows[0]["sNguoiNhanHang"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sNguoiNhanHang"];
				sDiaChi_BoPhan = dt.Rows[0]["sDiaChi_BoPhan"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sDiaChi_BoPhan"];
				sLyDoXuat = dt.Rows[0]["sLyDoXuat"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sLyDoXuat"];
				sXuatTaiKho = dt.Rows[0]["sXuatTaiKho"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sXuatTaiKho"];
				sDiaDiem = dt.Rows[0]["sDiaDiem"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sDiaDiem"];
				sSoXe = dt.Rows[0]["sSoXe"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sSoXe"];
				sGhiChu = dt.Rows[0]["sGhiChu"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sGhiChu"];
				sTenDangNhap_Lap = (SqlString)(string)dt.Rows[0]["sTenDangNhap_Lap"];
				daNgay_Lap = (SqlDateTime)(DateTime)dt.Rows[0]["daNgay_Lap"];
				sTenDangNhap_SuaCuoi = (SqlString)(string)dt.Rows[0]["sTenDangNhap_SuaCuoi"];
				daNgay_SuaCuoi = (SqlDateTime)(DateTime)dt.Rows[0]["daNgay_SuaCuoi"];
				sTenDangNhap_TrinhDuyet = dt.Rows[0]["sTenDangNhap_TrinhDuyet"] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0]["sTenDangNhap_TrinhDuyet"];
				// daNgay_TrinhDuyet is the only date column tested for DBNull; it maps to
				// SqlDateTime.Null in the same way.
				daNgay_TrinhDuyet = dt.Rows[0]["daNgay_TrinhDuyet"] == System.DBNull.Value ? SqlDateTime.Null : (SqlDateTime)(DateTime)dt.Rows[0]["daNgay_TrinhDuyet"];
				byTrangThai = (SqlByte)(byte)dt.Rows[0]["byTrangThai"];
				bTonTai = (SqlBoolean)(Boolean)dt.Rows[0]["bTonTai"];
				}//Closed if (dt.Rows.Count > 0)
				
				// The table is returned even though its row was copied, so the caller gets both
				// the loaded object and the raw row.
				return dt;
			}
			catch (Exception e)
			{
				throw new Exception("Error when DB Interaction!",e);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Lists every row sp_PXD_SelectAll returns, with no inputs. This differs from
		/// PXD_PX_SelectALL, which calls sp_PXD_SelectALL with a date range and does not open the
		/// connection itself.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText="sp_PXD_SelectAll";
			sqlCommand.CommandType=CommandType.StoredProcedure;
			DataTable dt = new DataTable("PXD_PhieuXuat");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection=m_scoMainConnection;

			try
			{
				
				// The only parameter is the error-code output, read back after the fill as in the
				// other readers.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

				//Select data in database				
				sqlDataAdapter.Fill(dt);
				
				// Read data
				 m_iErrorCode=(SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if (m_iErrorCode!=0)
					throw new Exception("ErrorCode returned from Stored Procedure: "+m_iErrorCode);

			
				return dt;
			}
			catch (Exception e)
			{
				throw new Exception("Error when DB Interaction!",e);

			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Close();
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}
		#endregion

		#region Public properties
		
		/// <summary>
		/// The key used by SelectOne, Update, Delete and Select_ThongTinXemIn. Its setter refuses
		/// SqlInt32.Null, but Insert writes the backing field directly.
		/// </summary>
		public SqlInt32 iID_PhieuXuat
		{
			get { return m_iID_PhieuXuat; }
			set 
			{ 	
				// The same Null check with ArgumentOutOfRangeException guards byID_LoaiPhieuXuat,
				// sSoPhieuXuat, daNgayXuat, sMaChiNhanh, sTenDangNhap_Lap, daNgay_Lap,
				// sTenDangNhap_SuaCuoi, daNgay_SuaCuoi, byTrangThai and bTonTai.
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: iID_PhieuXuat của đối tượng PXD_PhieuXuat không cho phép null.");
				m_iID_PhieuXuat = value; 
			}
		}//Closed property iID_PhieuXuat
		
		public SqlByte byID_LoaiPhieuXuat
		{
			get { return m_byID_LoaiPhieuXuat; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: byID_LoaiPhieuXuat của đối tượng PXD_PhieuXuat không cho phép null.");
				m_byID_LoaiPhieuXuat = value; 
			}
		}//Closed property byID_LoaiPhieuXuat
		
		public SqlString sSoPhieuXuat
		{
			get { return m_sSoPhieuXuat; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: sSoPhieuXuat của đối tượng PXD_PhieuXuat không cho phép null.");
				m_sSoPhieuXuat = value; 
			}
		}//Closed property sSoPhieuXuat
		
		public SqlDateTime daNgayXuat
		{
			get { return m_daNgayXuat; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: daNgayXuat của đối tượng PXD_PhieuXuat không cho phép null.");
				m_daNgayXuat = value; 
			}
		}//Closed property daNgayXuat
		
		public SqlString sMaChiNhanh
		{
			get { return m_sMaChiNhanh; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: sMaChiNhanh của đối tượng PXD_PhieuXuat không cho phép null.");
				m_sMaChiNhanh = value; 
			}
		}//Closed property sMaChiNhanh
		
		/// <summary>
		/// The properties from here through sGhiChu accept Null; Insert and Update send it as
		/// database NULL, and SelectOne produces it from DBNull columns.
		/// </summary>
		public SqlString sNguoiNhanHang
		{
			get { return m_sNguoiNhanHang; }
			set 
			{ 				
				m_sNguoiNhanHang = value; 
			}
		}//Closed property sNguoiNhanHang
		
		public SqlString sDiaChi_BoPhan
		{
			get { return m_sDiaChi_BoPhan; }
			set 
			{ 				
				m_sDiaChi_BoPhan = value; 
			}
		}//Closed property sDiaChi_BoPhan
		
		public SqlString sLyDoXuat
		{
			get { return m_sLyDoXuat; }
			set 
			{ 				
				m_sLyDoXuat = value; 
			}
		}//Closed property sLyDoXuat
		
		public SqlString sXuatTaiKho
		{
			get { return m_sXuatTaiKho; }
			set 
			{ 				
				m_sXuatTaiKho = value; 
			}
		}//Closed property sXuatTaiKho
		
		public SqlString sDiaDiem
		{
			get { return m_sDiaDiem; }
			set 
			{ 				
				m_sDiaDiem = value; 
			}
		}//Closed property sDiaDiem
		
		public SqlString sSoXe
		{
			get { return m_sSoXe; }
			set 
			{ 				
				m_sSoXe = value; 
			}
		}//Closed property sSoXe
		
		public SqlString sGhiChu
		{
			get { return m_sGhiChu; }
			set 
			{ 				
				m_sGhiChu = value; 
			}
		}//Closed property sGhiChu
		
		/// <summary>
		/// sTenDangNhap_Lap through daNgay_SuaCuoi reject Null, matching SelectOne, which casts
		/// these columns without a DBNull test.
		/// </summary>
		public SqlString sTenDangNhap_Lap
		{
			get { return m_sTenDangNhap_Lap; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: sTenDangNhap_Lap của đối tượng PXD_PhieuXuat không cho phép null.");
				m_sTenDangNhap_Lap = value; 
			}
		}//Closed property sTenDangNhap_Lap
		
		public SqlDateTime daNgay_Lap
		{
			get { return m_daNgay_Lap; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: daNgay_Lap của đối tượng PXD_PhieuXuat không cho phép null.");
				m_daNgay_Lap = value; 
			}
		}//Closed property daNgay_Lap
		
		public SqlString sTenDangNhap_SuaCuoi
		{
			get { return m_sTenDangNhap_SuaCuoi; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: sTenDangNhap_SuaCuoi của đối tượng PXD_PhieuXuat không cho phép null.");
				m_sTenDangNhap_SuaCuoi = value; 
			}
		}//Closed property sTenDangNhap_SuaCuoi
		
		public SqlDateTime daNgay_SuaCuoi
		{
			get { return m_daNgay_SuaCuoi; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: daNgay_SuaCuoi của đối tượng PXD_PhieuXuat không cho phép null.");
				m_daNgay_SuaCuoi = value; 
			}
		}//Closed property daNgay_SuaCuoi
		
		/// <summary>
		/// sTenDangNhap_TrinhDuyet and daNgay_TrinhDuyet accept Null, mirroring their DBNull
		/// handling in SelectOne.
		/// </summary>
		public SqlString sTenDangNhap_TrinhDuyet
		{
			get { return m_sTenDangNhap_TrinhDuyet; }
			set 
			{ 				
				m_sTenDangNhap_TrinhDuyet = value; 
			}
		}//Closed property sTenDangNhap_TrinhDuyet
		
		public SqlDateTime daNgay_TrinhDuyet
		{
			get { return m_daNgay_TrinhDuyet; }
			set 
			{ 				
				m_daNgay_TrinhDuyet = value; 
			}
		}//Closed property daNgay_TrinhDuyet
		
		/// <summary>
		/// SqlByte holds 0 to 255 and is sent as TinyInt; the setter checks only for Null, not for
		/// particular values.
		/// </summary>
		public SqlByte byTrangThai
		{
			get { return m_byTrangThai; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: byTrangThai của đối tượng PXD_PhieuXuat không cho phép null.");
				m_byTrangThai = value; 
			}
		}//Closed property byTrangThai
		
		/// <summary>
		/// Sent as Bit; once assigned it can only be true or false, since Null is refused.
		/// </summary>
		public SqlBoolean bTonTai
		{
			get { return m_bTonTai; }
			set 
			{ 	
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("value", "Property: bTonTai của đối tượng PXD_PhieuXuat không cho phép null.");
				m_bTonTai = value; 
			}
		}//Closed property bTonTai
		#endregion

		#region Member Variables

        /// <summary>
        /// Backing fields start as the SqlTypes default, which is Null, so a fresh object reports
        /// IsNull on every property until it is set or loaded. Writing a field directly, as Insert
        /// does for m_iID_PhieuXuat, bypasses the setter checks.
        /// </summary>
        private SqlBoolean m_bTonTai;
        private SqlDateTime m_daNgayXuat;
        private SqlDateTime m_daNgay_Lap;
        private SqlDateTime m_daNgay_TrinhDuyet;
        private SqlDateTime m_daNgay_SuaCuoi;
        private SqlInt32 m_iID_PhieuXuat;
        private SqlString m_sTenDangNhap_SuaCuoi;
        private SqlString m_sMaChiNhanh;
        private SqlString m_sTenDangNhap_Lap;
        private SqlString m_sDiaDiem;
        private SqlString m_sTenDangNhap_TrinhDuyet;
        private SqlString m_sSoPhieuXuat;
        private SqlString m_sXuatTaiKho;
        private SqlString m_sLyDoXuat;
        private SqlString m_sDiaChi_BoPhan;
        private SqlString m_sGhiChu;
        private SqlString m_sSoXe;
        private SqlString m_sNguoiNhanHang;
        private SqlByte m_byID_LoaiPhieuXuat;
        private SqlByte m_byTrangThai;
		#endregion
	}
}
