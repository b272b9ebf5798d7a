/*
 * Wraps stored procedures for the Kho_PhieuXuat_TaiSan table, whose rows are keyed by
 * idChiTietPhieuXuat and idTheTaiSan and carry a GhiChu note. Callers set the key fields and the
 * note through the properties first. The insert, update, delete and select methods then send those
 * fields as parameters, and SelectOne copies a found row back into them, so one object carries
 * state between calls. Each of these methods uses the inherited main connection, opening and
 * closing it only when it was created locally and otherwise joining the provider's pending
 * transaction, and turns a non-zero @iErrorCode output into an exception. The two listing methods
 * at the top take their arguments directly and run through a separate clsDB_Helper, which is
 * handed neither that connection nor that transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;


namespace SyneRel
{
    /// <summary>
	/// Methode to access Database
	/// Table: Kho_PhieuXuat_TaiSan
	/// Description:
	/// </summary>
	public class clsKho_PhieuXuat_TaiSan : FENRIDOR.clsDBInteractionTaiSan
    {
        #region Private Fields
        private SqlInt32 m_iIdTheTaiSan;
        /// <summary>
        /// Key column idChiTietPhieuXuat, the other half of the key. It is shared with the same
        /// methods, and the two ...WidChiTietPhieuXuatLogic methods use it on its own.
        /// </summary>
        private SqlInt32 m_iIdChiTietPhieuXuat;
        private SqlString m_sGhiChu;
        #endregion

        #region Functions
        /// <summary>
        /// Danh sách tài sản có thể xuất
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachTaiSan_CoTheXuat(string sMaChiNhanh, int iID_LoaiTaiSan)
        {
            // Lists rows through pr_TaiSan_DanhSachTaiSan_CoTheXuat for a branch code and an asset
            // type id. It neither reads nor writes any field of this object.
            try
            {
                // Parameters are bound by name, so these names must match the procedure's own.
                // Their SQL types are inferred from the CLR values, and a null sMaChiNhanh leaves
                // the parameter without a value.
                System.Collections.Generic.List<SqlParameter> arrParam = new System.Collections.Generic.List<SqlParameter>();
                arrParam.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                arrParam.Add(new SqlParameter() { ParameterName = "@iID_LoaiTaiSan", Value = iID_LoaiTaiSan });

                // A new helper runs the call. It is given neither m_scoMainConnection nor the
                // provider's transaction, so the call stays outside any transaction this object is
                // taking part in.
                clsDB_Helper clsDBHelper = new clsDB_Helper();
                DataTable dt = clsDBHelper.ExcuteStore("pr_TaiSan_DanhSachTaiSan_CoTheXuat", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, including one raised inside the helper, is rethrown with the
                // procedure name in the message and the original exception as InnerException.
                throw new Exception("pr_TaiSan_DanhSachTaiSan_CoTheXuat::Error occured.", ex);
            }
        }

        /// <summary>
        /// Follows the same pattern as DanhSachTaiSan_CoTheXuat but filters by three int ids. These
        /// are passed unchanged to pr_TaiSan_TheTaiSan_CoTheXuat_v2 and, being plain ints, can
        /// never arrive as NULL.
        /// </summary>
        public DataTable TheTaiSan_CoTheXuat_v2(int iID_ChungLoaiTS, int idkho, int iddmTrangThai)
        {
            try
            {
                System.Collections.Generic.List<SqlParameter> arrParam = new System.Collections.Generic.List<SqlParameter>();
                arrParam.Add(new SqlParameter() { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS});
                arrParam.Add(new SqlParameter() { ParameterName = "@idkho", Value = idkho});
                arrParam.Add(new SqlParameter() { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });

                // This is also outside the inherited connection, so results reflect only what is
                // already committed or visible to the helper's own connection.
                clsDB_Helper clsDBHelper = new clsDB_Helper();
                DataTable dt = clsDBHelper.ExcuteStore("pr_TaiSan_TheTaiSan_CoTheXuat_v2", arrParam);
                return dt;
            }
            catch (Exception ex)
            {
                // Wrapped with this procedure's name so a caller can tell which of the two listing
                // calls failed.
                throw new Exception("pr_TaiSan_TheTaiSan_CoTheXuat_v2::Error occured.", ex);
            }
        }
        /// <summary>
        /// Description: Insert moi Kho_PhieuXuat_TaiSan ma ko tra ve ID
        /// </summary>
        /// <returns></returns>
        public bool ThemMoi()
        {
            // ThemMoi calls pr_Kho_PhieuXuat_TaiSan_ThemMoi with the same parameters as Insert and
            // handles the result the same way. It reads back no new id, so the caller keeps using
            // the keys it put into the fields.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_ThemMoi]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            // The command is created and bound before the try so that the finally block can
            // dispose it on every path, including a failed Open.
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                // Key fields are sent as they stand. The setters refuse null, but a fresh object
                // starts with null keys, so a key never set through its property reaches the
                // procedure as NULL.
                cmdToExecute.Parameters.Add(new SqlParameter("@iidChiTietPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuXuat));
                cmdToExecute.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
                // The note is declared as NVarChar of size 200, and a null m_sGhiChu is sent as
                // NULL.
                cmdToExecute.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
                // This is an output-only parameter, so the m_iErrorCode passed in is not sent. The
                // procedure fills it, and it is read back once execution ends.
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                // A connection this object created itself is opened here and closed in finally. A
                // provider's connection is not opened here, so it must already be open. When the
                // provider holds a pending transaction, the command has to carry it, because
                // SqlClient refuses to run a command without it on that connection.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Runs the procedure. Any SqlException goes straight to the catch below, and
                // m_iErrorCode then keeps its earlier value.
                cmdToExecute.ExecuteNonQuery();
                // The output value exists only after ExecuteNonQuery returns. It is stored in the
                // inherited m_iErrorCode so a caller can still inspect it after the method ends.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                // A non-zero code means the procedure reported a failure without raising one. The
                // exception thrown here is wrapped again by the catch, so the code appears in
                // InnerException's message.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_ThemMoi" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                // The method never returns false: success yields true, and every failure surfaces
                // as an exception.
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::ThemMoi::Error occured.", ex);
            }
            finally
            {
                // Only a locally created connection is closed. A provider's connection stays open
                // for its other commands and for its transaction.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }


        }

        /// <summary>
        /// Adds no setup of its own, so both key fields start as null SqlInt32 values and the note
        /// as a null SqlString.
        /// </summary>
        public clsKho_PhieuXuat_TaiSan()
        {
        }
        /// <summary>
		/// Inserts a record into table 'Kho_PhieuXuat_TaiSan'
		/// </summary>
		public override bool Insert()
        {
            // Overrides the base Insert. It differs from ThemMoi only in the procedure it calls
            // and in the wrapped message.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_Insert]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                // The same key rule applies as in ThemMoi: set both properties first, or the
                // missing key is sent as NULL.
                cmdToExecute.Parameters.Add(new SqlParameter("@iidChiTietPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuXuat));
                cmdToExecute.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
                cmdToExecute.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        // Enlisting here lets the insert commit or roll back together with the
                        // provider's other commands.
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    // The procedure name in the message identifies which call reported the code.
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_Insert" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::Insert::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Updates a record in the table 'Kho_PhieuXuat_TaiSan'
        /// </summary>
        public override bool Update()
        {
            // Sends both keys and the current note to pr_Kho_PhieuXuat_TaiSan_Update. No field is
            // refreshed from the database afterwards, so the object keeps exactly what was sent.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_Update]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iidChiTietPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuXuat));
                cmdToExecute.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
                // The note value sent here is whatever the object currently holds, so a note never
                // set is sent as NULL.
                cmdToExecute.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();
                // The output is read only after the update has run, in the same order as in
                // Insert.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_Update" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Deletes a record from the table 'Kho_PhieuXuat_TaiSan'
        /// </summary>
        public override bool Delete()
        {
            // Sends only the two keys, without a note, so both keys must be set before calling.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_Delete]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iidChiTietPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuXuat));
                cmdToExecute.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
                // Because @sGhiChu is absent, this procedure's parameter list is shorter than the
                // one used by Insert.
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    // A non-zero code here is reported as an error rather than returned, just as
                    // in the other write methods.
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_Delete" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Deletes a record from the table 'Kho_PhieuXuat_TaiSan' with specific wid in table 'ChiTietPhieuXuat'
        /// </summary>
        public bool DeleteWidChiTietPhieuXuatLogic()
        {
            // Uses only m_iIdChiTietPhieuXuat, so iIdTheTaiSan does not need to be set.
            // DeleteWidTheTaiSanLogic mirrors this with the other key.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_DeleteWidChiTietPhieuXuatLogic]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iidChiTietPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuXuat));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        // The same enlistment rule applies as in the other methods, so a delete
                        // inside a provider transaction is undone if that transaction rolls back.
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_DeleteWidChiTietPhieuXuatLogic" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::DeleteWidChiTietPhieuXuatLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Deletes a record from the table 'Kho_PhieuXuat_TaiSan' with specific wid in table 'TheTaiSan'
        /// </summary>
        public bool DeleteWidTheTaiSanLogic()
        {
            // Counterpart of DeleteWidChiTietPhieuXuatLogic, keyed by m_iIdTheTaiSan on its own.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_DeleteWidTheTaiSanLogic]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();
                // The code is read only after the command finishes, as in every method here.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_DeleteWidTheTaiSanLogic" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::DeleteWidTheTaiSanLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Selects a single record from the table 'Kho_PhieuXuat_TaiSan' as a DataTable
        /// </summary>
        public override DataTable SelectOne()
        {
            // Results come back through a SqlDataAdapter wrapping the command, and the first row
            // found is copied into the fields.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_SelectOne]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("Kho_PhieuXuat_TaiSan");
            // The adapter holds the command object itself and reads its parameters and connection
            // only at Fill time, so setting them afterwards works.
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iidChiTietPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuXuat));
                cmdToExecute.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill runs the procedure and reads every row. The output parameter is filled only
                // after that, which is why the error code is read next and not earlier.
                sdaAdapter.Fill(dt);
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_SelectOne" + "' reported the ErrorCode: " + m_iErrorCode);
                }


                // With no row, the fields keep their previous values and an empty table is
                // returned. For example, keys 5 and 7 with no match leave iIdChiTietPhieuXuat at 5
                // and the note unchanged, so check dt.Rows.Count rather than the fields.
                if (dt.Rows.Count > 0)
                {
                    // The two key columns are cast straight to Int32, so a DBNull in either one
                    // throws InvalidCastException, which surfaces as the SelectOne error.
                    m_iIdChiTietPhieuXuat = (SqlInt32)((Int32)(dt.Rows[0]["idChiTietPhieuXuat"]));
                    m_iIdTheTaiSan = (SqlInt32)((Int32)(dt.Rows[0]["idTheTaiSan"]));
                    // A DBNull GhiChu maps to SqlString.Null instead of failing the cast.
                    m_sGhiChu = (dt.Rows[0]["GhiChu"] != System.DBNull.Value) ? (SqlString)((String)(dt.Rows[0]["GhiChu"])) : SqlString.Null;
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
                // The adapter was created here alongside the command, so both are disposed.
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Selects all records from the table 'Kho_PhieuXuat_TaiSan' as a DataTable
        /// </summary>
        public override DataTable SelectAll()
        {
            // Passes no key, only the error output, so the current fields neither affect the
            // result nor change.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_SelectAll]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("Kho_PhieuXuat_TaiSan");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdaAdapter.Fill(dt);
                // Read after Fill for the same reason as in SelectOne.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_SelectAll" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Selects all records from the table 'Kho_PhieuXuat_TaiSan' with specific wid in table 'ChiTietPhieuXuat' as a DataTable
        /// </summary>
        public DataTable SelectAllWidChiTietPhieuXuatLogic()
        {
            // Filters by m_iIdChiTietPhieuXuat alone and, unlike SelectOne, leaves the fields
            // untouched. The rows come back only in the returned table.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Kho_PhieuXuat_TaiSan_SelectAllWidChiTietPhieuXuatLogic]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("Kho_PhieuXuat_TaiSan");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iidChiTietPhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietPhieuXuat));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Several rows may come back for one key, and all of them stay in the returned
                // table.
                sdaAdapter.Fill(dt);
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_Kho_PhieuXuat_TaiSan_SelectAllWidChiTietPhieuXuatLogic" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuXuat_TaiSan::SelectAllWidChiTietPhieuXuatLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
                sdaAdapter.Dispose();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Idchitietphieuxuat
        /// </summary>
        public SqlInt32 iIdChiTietPhieuXuat
        {
            // Returns the raw field, which can still be null on a new object even though the
            // setter forbids null.
            get { return m_iIdChiTietPhieuXuat; }
            set
            {
                SqlInt32 tmpValue = value;

                // Null is refused with ArgumentOutOfRangeException. Any non-null int, including 0
                // or a negative value, is stored without further checks.
                if (tmpValue.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("iIdChiTietPhieuXuat", "iIdChiTietPhieuXuat can't be NULL");
                }
                else
                {
                    m_iIdChiTietPhieuXuat = value;
                }
            }
        }

        /// <summary>
        /// Idthetaisan
        /// </summary>
        public SqlInt32 iIdTheTaiSan
        {
            // Also returns the raw field, which is null until it is set or loaded.
            get { return m_iIdTheTaiSan; }
            set
            {
                SqlInt32 tmpValue = value;

                // The same null check applies here, so a rejected value leaves the previous key in
                // place.
                if (tmpValue.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("iIdTheTaiSan", "iIdTheTaiSan can't be NULL");
                }
                else
                {
                    m_iIdTheTaiSan = value;
                }
            }
        }

        /// <summary>
        /// Ghichu
        /// </summary>
        public SqlString sGhiChu
        {
            get { return m_sGhiChu; }
            // Unlike the two keys, the note accepts SqlString.Null, which reaches the procedures
            // as a NULL @sGhiChu.
            set { m_sGhiChu = value; }
        }

        #endregion
    }
}
