/*
 * Maps one KH_DauTu_NamCT record onto typed fields and moves it to and from SQL Server through
 * stored procedures, one per operation. Callers set the Sql-typed properties, then call Insert,
 * Update, Delete or one of the select methods. Each method builds its own SqlCommand, binds the
 * fields as parameters, runs on the connection inherited from clsDBInteractionTaiSan, and checks
 * the @iErrorCode output. Insert writes the new key back into iID and SelectOne copies the first
 * returned row into the fields, so one instance carries state from call to call. Inherited flags
 * decide, the same way in every method, whether a call opens and closes the connection itself or
 * joins the provider's pending transaction.
 */
using System;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// Each instance holds one record's column values in Sql-typed fields, so a field can be SQL
    /// NULL as well as a value. The inherited base supplies the connection, the local-connection
    /// flag, the connection provider and m_iErrorCode, which every method below uses.
    /// </summary>
    public class clsKH_DauTu_NamCT : clsDBInteractionTaiSan
    {
        /// <summary>
        /// Adds no setup of its own. Every field starts at the default of its Sql type, which is
        /// Null, so anything not set before Insert or Update goes to the procedure as a database
        /// NULL.
        /// </summary>
        public clsKH_DauTu_NamCT()
            : base()
        {
        }
        public override bool Insert()
        {
            // The command is created outside the try so the finally block can dispose it on every
            // path, including a failure while parameters are being bound.
            System.Data.SqlClient.SqlCommand sqlcCommand = new System.Data.SqlClient.SqlCommand();
            sqlcCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_Insert]";
            sqlcCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlcCommand.Connection = m_scoMainConnection;

            // Everything from parameter binding to the error-code check sits in one try. Any
            // exception, including the error-code exception thrown below, reaches the caller
            // wrapped in a single exception that names this method.
            try
            {
                //Add parameter
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidKeHoachNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdKeHoachNam));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidNguon", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdNguon));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidLoaiKeHoach", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiKeHoach));

                // The parameter size of 2 limits what is sent: SqlClient cuts a longer input
                // string to that size, so a branch code of "ABC" would go to the procedure as
                // "AB".
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sMaChiNhanh", System.Data.SqlDbType.NVarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMaChiNhanh));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NhomTaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NhomTaiSan));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NoiDung", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NoiDung));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_HangMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_HangMuc));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fSoLuong", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fSoLuong));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fDonGia", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fDonGia));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidLoaiDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiDonGia));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidChungLoai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdChungLoai));

                // This slot carries back the key the procedure assigns; it is read into m_iID only
                // after execution.
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
                // @iErrorCode is the procedure's own status channel, separate from SQL errors.
                // Zero counts as success, and it is checked once the command has run.
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

                // There are two connection modes. When the base created the connection for this
                // object, the method opens it here and closes it in finally. Otherwise the
                // provider owns the connection, and a pending transaction must be attached to the
                // command, because SqlClient refuses to execute a command that lacks the pending
                // transaction of its connection.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    // Joining the provider's transaction ties this insert to the caller's other
                    // work; nothing here commits or rolls it back.
                    sqlcCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // With a provider-owned connection and no pending transaction, neither branch
                // above runs. The command then executes on the connection as the provider left it,
                // so ExecuteNonQuery needs that connection already open.
                sqlcCommand.ExecuteNonQuery();
                // Output values exist only after execution. This replaces whatever m_iID held
                // before with the key the procedure wrote.
                m_iID = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iID"].Value;
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iErrorCode"].Value;
                // The comparison yields a SqlBoolean. If the procedure leaves @iErrorCode NULL,
                // the result is SqlBoolean.Null, which an if treats as not true, so a NULL code
                // passes as success just like 0.
                if (m_iErrorCode != 0)
                {
                    // Example: a code of 3 produces a message ending "ErrorCode: 3", and the catch
                    // below wraps it. Callers find the code in InnerException.Message, and the
                    // inherited m_iErrorCode still holds 3.
                    throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return (true);
            }
            catch (Exception ex)
            {
                // Every exception type, whether SqlException, InvalidCastException or the
                // error-code exception above, is replaced by a plain Exception that keeps the
                // original as InnerException. Callers that need the specific type must inspect
                // InnerException.
                throw new Exception("clsKH_DauTu_NamCT::Insert::Error occured.", ex);
            }
            finally
            {
                // Only a locally created connection is closed. A provider-owned connection stays
                // open for the caller's later commands and transaction.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                // Dispose runs on success and failure alike; the connection object itself is not
                // disposed here.
                sqlcCommand.Dispose();
            }
        }
        /// <summary>
        /// Sends m_iID as an input that identifies the row, together with every other data field,
        /// to pr_KH_DauTu_NamCT_Update. Each field goes as it stands, NULLs included, and
        /// m_iIdKeHoachNamOld is not sent. Connection handling, the error-code check and exception
        /// wrapping follow the same rules as Insert.
        /// </summary>
        public override bool Update()
        {
            System.Data.SqlClient.SqlCommand sqlcCommand = new System.Data.SqlClient.SqlCommand();
            sqlcCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_Update]";
            sqlcCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlcCommand.Connection = m_scoMainConnection;

            try
            {
                //Add parameter

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidKeHoachNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdKeHoachNam));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidNguon", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdNguon));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidLoaiKeHoach", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiKeHoach));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sMaChiNhanh", System.Data.SqlDbType.NVarChar, 2, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMaChiNhanh));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NhomTaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NhomTaiSan));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NoiDung", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NoiDung));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_HangMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_HangMuc));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fSoLuong", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fSoLuong));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fDonGia", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fDonGia));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidLoaiDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiDonGia));

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidChungLoai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdChungLoai));
                // Unlike Insert, only the error code comes back, so m_iID is left unchanged.
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlcCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // ExecuteNonQuery's affected-row count is discarded, so success depends only on
                // the returned error code, not on whether a row with that iID existed.
                sqlcCommand.ExecuteNonQuery();
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return (true);
            }
            catch (Exception ex)
            {
                throw new Exception("clsKH_DauTu_NamCT::Update::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends only the current m_iIdKeHoachNam and m_iIdKeHoachNamOld to
        /// pr_KH_DauTu_NamCT_UpdateAllWidKeHoachNamLogic, so it does not depend on iID. Both
        /// properties should be set first; an unset one goes as NULL.
        /// </summary>
        public bool UpdateAllWidKeHoachNamLogic()
        {
            System.Data.SqlClient.SqlCommand sqlcCommand = new System.Data.SqlClient.SqlCommand();
            sqlcCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_UpdateAllWidKeHoachNamLogic]";
            sqlcCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlcCommand.Connection = m_scoMainConnection;

            try
            {
                //Add parameter


                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidKeHoachNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdKeHoachNam));

                // This is the only use of m_iIdKeHoachNamOld in the class. SelectOne never fills
                // it, so only its setter gives it a value.
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidKeHoachNamOld", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdKeHoachNamOld));
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlcCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                sqlcCommand.ExecuteNonQuery();
                // m_iErrorCode keeps the last code on the object after every call, successful or
                // not, until the next call overwrites it.
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_UpdateAllWidKeHoachNamLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return (true);
            }
            catch (Exception ex)
            {
                throw new Exception("clsKH_DauTu_NamCT::UpdateAllWidKeHoachNamLogic::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcCommand.Dispose();
            }
        }


        /// <summary>
        /// Sends only m_iID to pr_KH_DauTu_NamCT_Delete. The other fields keep their values
        /// afterwards, and as in Update, the affected-row count is ignored.
        /// </summary>
        public override bool Delete()
        {
            System.Data.SqlClient.SqlCommand sqlcCommand = new System.Data.SqlClient.SqlCommand();
            sqlcCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_Delete]";
            sqlcCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlcCommand.Connection = m_scoMainConnection;

            try
            {
                //Add parameter


                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlcCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                sqlcCommand.ExecuteNonQuery();
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return (true);
            }
            catch (Exception ex)
            {
                throw new Exception("clsKH_DauTu_NamCT::Delete::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcCommand.Dispose();
            }
        }
        /// <summary>
        /// Looks up the record whose key is m_iID and returns the filled table. When at least one
        /// row comes back, it copies row 0 into the fields and overwrites their earlier values.
        /// With no rows, the table is empty and every field keeps its previous value, so callers
        /// should check Rows.Count rather than the fields to learn whether the record exists.
        /// </summary>
        public override System.Data.DataTable SelectOne()
        {
            System.Data.SqlClient.SqlCommand sqlcCommand = new System.Data.SqlClient.SqlCommand();
            sqlcCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_SelectOne]";
            sqlcCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataTable dtbResult = new System.Data.DataTable("KH_DauTu_NamCT");
            // The adapter wraps this same command object, so the parameters and the transaction
            // set below apply when Fill runs.
            System.Data.SqlClient.SqlDataAdapter sdaAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlcCommand);
            sqlcCommand.Connection = m_scoMainConnection;

            try
            {
                //Add parameter

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID));
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlcCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill opens a closed connection and closes it again by itself. In the
                // provider-owned mode with no pending transaction, a closed connection therefore
                // still works here, unlike ExecuteNonQuery in Insert. The output parameter becomes
                // readable once Fill has consumed the result set.
                sdaAdapter.Fill(dtbResult);
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                // Only the first row is copied; any further rows appear only in the returned
                // table.
                if (dtbResult.Rows.Count > 0)
                {
                    // ID is unboxed without a DBNull check, so a NULL or non-int ID throws
                    // InvalidCastException, which the catch then wraps.
                    m_iID = (System.Int32)dtbResult.Rows[0]["ID"];
                    // Each nullable column maps DBNull to its Sql type's Null. A present value is
                    // unboxed directly, so the column's type must match exactly: a bigint
                    // idKeHoachNam would arrive as Int64 and the (Int32) cast would throw.
                    m_iIdKeHoachNam = dtbResult.Rows[0]["idKeHoachNam"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["idKeHoachNam"] : System.Data.SqlTypes.SqlInt32.Null;
                    m_iIdNguon = dtbResult.Rows[0]["idNguon"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["idNguon"] : System.Data.SqlTypes.SqlInt32.Null;
                    m_iIdLoaiKeHoach = dtbResult.Rows[0]["idLoaiKeHoach"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["idLoaiKeHoach"] : System.Data.SqlTypes.SqlInt32.Null;
                    // The value read back is not limited to two characters; only the outgoing
                    // parameter in Insert and Update is sized.
                    m_sMaChiNhanh = dtbResult.Rows[0]["MaChiNhanh"] != System.DBNull.Value ? (System.String)dtbResult.Rows[0]["MaChiNhanh"] : System.Data.SqlTypes.SqlString.Null;
                    m_iID_NhomTaiSan = dtbResult.Rows[0]["ID_NhomTaiSan"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["ID_NhomTaiSan"] : System.Data.SqlTypes.SqlInt32.Null;
                    m_iID_NoiDung = dtbResult.Rows[0]["ID_NoiDung"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["ID_NoiDung"] : System.Data.SqlTypes.SqlInt32.Null;
                    m_iID_HangMuc = dtbResult.Rows[0]["ID_HangMuc"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["ID_HangMuc"] : System.Data.SqlTypes.SqlInt32.Null;
                    // SoLuong and DonGia must arrive as double (SQL float). A decimal column
                    // arrives as Decimal and a real column as Single, and either would fail this
                    // cast.
                    m_fSoLuong = dtbResult.Rows[0]["SoLuong"] != System.DBNull.Value ? (System.Double)dtbResult.Rows[0]["SoLuong"] : System.Data.SqlTypes.SqlDouble.Null;
                    m_fDonGia = dtbResult.Rows[0]["DonGia"] != System.DBNull.Value ? (System.Double)dtbResult.Rows[0]["DonGia"] : System.Data.SqlTypes.SqlDouble.Null;
                    m_iIdLoaiDonGia = dtbResult.Rows[0]["idLoaiDonGia"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["idLoaiDonGia"] : System.Data.SqlTypes.SqlInt32.Null;
                    m_iIdChungLoai = dtbResult.Rows[0]["idChungLoai"] != System.DBNull.Value ? (System.Int32)dtbResult.Rows[0]["idChungLoai"] : System.Data.SqlTypes.SqlInt32.Null;
                }

                // The table is returned whether or not the fields were updated.
                return (dtbResult);
            }
            catch (Exception ex)
            {
                throw new Exception("clsKH_DauTu_NamCT::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Returns every row that pr_KH_DauTu_NamCT_SelectAll yields. Unlike SelectOne, it leaves
        /// all fields untouched, so the returned table is the only result. An empty result is an
        /// empty table, not an error.
        /// </summary>
        public override System.Data.DataTable SelectAll()
        {
            System.Data.SqlClient.SqlCommand sqlcCommand = new System.Data.SqlClient.SqlCommand();
            sqlcCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_SelectAll]";
            sqlcCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataTable dtbResult = new System.Data.DataTable("KH_DauTu_NamCT");
            System.Data.SqlClient.SqlDataAdapter sdaAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlcCommand);
            sqlcCommand.Connection = m_scoMainConnection;

            try
            {
                //Add parameter
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlcCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // As in SelectOne, Fill manages a closed connection itself, so this works even
                // when the provider left its connection closed.
                sdaAdapter.Fill(dtbResult);
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return (dtbResult);
            }
            catch (Exception ex)
            {
                throw new Exception("clsKH_DauTu_NamCT::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Sends only m_iIdKeHoachNam, which should be set beforehand because an unset value goes
        /// as NULL. Returns the rows as a table without touching any field.
        /// </summary>
        public System.Data.DataTable SelectAllWidKeHoachNamLogic()
        {
            System.Data.SqlClient.SqlCommand sqlcCommand = new System.Data.SqlClient.SqlCommand();
            sqlcCommand.CommandText = "dbo.[pr_KH_DauTu_NamCT_SelectAllWidKeHoachNamLogic]";
            sqlcCommand.CommandType = System.Data.CommandType.StoredProcedure;
            System.Data.DataTable dtbResult = new System.Data.DataTable("KH_DauTu_NamCT");
            System.Data.SqlClient.SqlDataAdapter sdaAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlcCommand);
            sqlcCommand.Connection = m_scoMainConnection;

            try
            {
                //Add parameter

                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidKeHoachNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdKeHoachNam));
                sqlcCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlcCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                sdaAdapter.Fill(dtbResult);
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)sqlcCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KH_DauTu_NamCT_SelectAllWidKeHoachNamLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return (dtbResult);
            }
            catch (Exception ex)
            {
                throw new Exception("clsKH_DauTu_NamCT::SelectAllWidKeHoachNamLogic::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }

        //Define properties

        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }

            // This is the only setter that checks its value: NULL is rejected with
            // ArgumentOutOfRangeException. Insert and SelectOne assign m_iID directly and bypass
            // this check. Every other setter accepts NULL, which the procedures then receive as a
            // database NULL.
            set
            {
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                else
                {
                    m_iID = value;
                }
            }
        }

        public SqlInt32 iIdKeHoachNam
        {
            get
            {
                return m_iIdKeHoachNam;
            }

            set
            {
                m_iIdKeHoachNam = value;
            }
        }
        /// <summary>
        /// Not part of the record that Insert, Update or SelectOne handle; it only feeds
        /// UpdateAllWidKeHoachNamLogic.
        /// </summary>
        public SqlInt32 iIdKeHoachNamOld
        {
            get
            {
                return m_iIdKeHoachNamOld;
            }

            set
            {
                m_iIdKeHoachNamOld = value;
            }
        }
        public SqlInt32 iIdNguon
        {
            get
            {
                return m_iIdNguon;
            }

            set
            {
                m_iIdNguon = value;
            }
        }

        public SqlInt32 iIdLoaiKeHoach
        {
            get
            {
                return m_iIdLoaiKeHoach;
            }

            set
            {
                m_iIdLoaiKeHoach = value;
            }
        }

        /// <summary>
        /// Accepts a string of any length, but Insert and Update send at most two characters of it.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                return m_sMaChiNhanh;
            }

            set
            {
                m_sMaChiNhanh = value;
            }
        }

        public SqlInt32 iID_NhomTaiSan
        {
            get
            {
                return m_iID_NhomTaiSan;
            }

            set
            {
                m_iID_NhomTaiSan = value;
            }
        }

        public SqlInt32 iID_NoiDung
        {
            get
            {
                return m_iID_NoiDung;
            }

            set
            {
                m_iID_NoiDung = value;
            }
        }

        public SqlInt32 iID_HangMuc
        {
            get
            {
                return m_iID_HangMuc;
            }

            set
            {
                m_iID_HangMuc = value;
            }
        }

        /// <summary>
        /// Holds a double, so arithmetic on it uses binary floating point and rounds: 0.1 + 0.2
        /// does not come out exactly 0.3.
        /// </summary>
        public SqlDouble fSoLuong
        {
            get
            {
                return m_fSoLuong;
            }

            set
            {
                m_fSoLuong = value;
            }
        }

        public SqlDouble fDonGia
        {
            get
            {
                return m_fDonGia;
            }

            set
            {
                m_fDonGia = value;
            }
        }

        public SqlInt32 iIdLoaiDonGia
        {
            get
            {
                return m_iIdLoaiDonGia;
            }

            set
            {
                m_iIdLoaiDonGia = value;
            }
        }

        public SqlInt32 iIdChungLoai
        {
            get
            {
                return m_iIdChungLoai;
            }

            set
            {
                m_iIdChungLoai = value;
            }
        }

        //Define class's member variables
        private SqlDouble m_fSoLuong;
        /// <summary>
        /// None of these fields is initialised, so each starts as its Sql type's Null. Only the
        /// setters, Insert (m_iID alone) and SelectOne write them, and m_iErrorCode comes from the
        /// base class.
        /// </summary>
        private SqlDouble m_fDonGia;
        private SqlInt32 m_iID_NoiDung;
        private SqlInt32 m_iID_HangMuc;
        private SqlInt32 m_iIdLoaiDonGia;
        private SqlInt32 m_iIdChungLoai;
        private SqlInt32 m_iIdNguon;
        private SqlInt32 m_iIdKeHoachNam;
        private SqlInt32 m_iIdKeHoachNamOld;
        private SqlInt32 m_iID;
        private SqlInt32 m_iID_NhomTaiSan;
        private SqlInt32 m_iIdLoaiKeHoach;
        private SqlString m_sMaChiNhanh;
    }
}
