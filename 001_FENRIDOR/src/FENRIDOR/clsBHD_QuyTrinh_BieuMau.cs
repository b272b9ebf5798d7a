/*
 * Maps one row of a form-per-step table to SQL Server stored procedures, with one method each for
 * insert, update, delete, select-one, select-all, and select-by-iID_NoiDung. The row's values live
 * in private SqlTypes fields that the public properties guard and every command reads as
 * parameters. Each method builds its own SqlCommand and opens the inherited connection only when
 * m_bMainConnectionIsCreatedLocal is set; otherwise it joins the provider's pending transaction.
 * Each reads the @iErrorCode output and throws on a non-zero value. Insert writes the new key back
 * into the object, and SelectOne writes a whole fetched row back into it.
 */
namespace FENRIDOR
{
    /// <summary>
    /// Callers set properties first and then call one data method, because every method reads its
    /// inputs from the fields rather than from arguments; the connection, provider and error-code
    /// members used throughout come from the base class.
    /// </summary>
    public class clsBHD_QuyTrinh_BieuMau : clsDBInteractionSYSDB
    {
        /// <summary>
        /// Sent as a Bit parameter by Insert and Update, and loaded from column bTinhTrangTonTai by
        /// SelectOne.
        /// </summary>
        private System.Data.SqlTypes.SqlBoolean _bTinhTrangTonTai;

        private System.Data.SqlTypes.SqlInt32 _iID_BieuMau;

        /// <summary>
        /// Stored by Insert and Update, and used as the only filter by LoadBieuMau_By_ID_NoiDung.
        /// </summary>
        private System.Data.SqlTypes.SqlInt32 _iID_NoiDung;

        /// <summary>
        /// The only field whose property accepts SqlString.Null, and the only column SelectOne
        /// checks for DBNull.
        /// </summary>
        private System.Data.SqlTypes.SqlString _sGhiChu;

        /// <summary>
        /// Sent as NVarChar(50), so a longer name is cut to its first 50 characters before it
        /// reaches the server.
        /// </summary>
        private System.Data.SqlTypes.SqlString _sTenDangNhap_Lap;

        private System.Data.SqlTypes.SqlString _sTenDangNhap_SuaCuoi;

        /// <summary>
        /// Sent as SmallDateTime, so the server keeps only whole minutes and rejects values outside
        /// that type's range.
        /// </summary>
        private System.Data.SqlTypes.SqlDateTime _daNgay_Lap;

        private System.Data.SqlTypes.SqlDateTime _daNgay_SuaCuoi;

        /// <summary>
        /// Leaves every field at its struct default, which for SqlTypes values is Null; until the
        /// properties are set, Insert and Update send those fields as SQL NULL.
        /// </summary>
        public clsBHD_QuyTrinh_BieuMau()
        {
        }

        /// <summary>
        /// Inserts the field values and, on success, replaces _iID_BieuMau with the key the
        /// procedure returns. It returns true only on success; any failure surfaces as an exception
        /// instead of false.
        /// </summary>
        public override bool Insert()
        {
            System.Data.SqlClient.SqlCommand cmdCommand = new System.Data.SqlClient.SqlCommand();

            cmdCommand.CommandText = "procBHD_QuyTrinh_BieuMau_Insert";

            cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;

            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // The arguments are name, type, size, direction, isNullable false, precision 10,
                // scale 0, no source column, DataRowVersion.Proposed, and the value taken from the
                // field at this moment.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NoiDung", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, _iID_NoiDung));

                // With size 250, a 300-character note is sent as its first 250 characters, because
                // SqlParameter truncates variable-length input to Size.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _sGhiChu));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sTenDangNhap_Lap", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _sTenDangNhap_Lap));

                // SmallDateTime has 4 bytes and minute precision, so a time such as 10:15:40 is
                // stored rounded to the minute.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgay_Lap", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _daNgay_Lap));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sTenDangNhap_SuaCuoi", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _sTenDangNhap_SuaCuoi));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgay_SuaCuoi", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _daNgay_SuaCuoi));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bTinhTrangTonTai", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _bTinhTrangTonTai));

                // Declared Output, so the value in _iID_BieuMau is not sent; the procedure's
                // assignment is read back after execution.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_BieuMau", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, _iID_BieuMau));

                // Every procedure in this class reports its status through this output; the
                // current m_iErrorCode is passed only as the parameter's initial value.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, m_iErrorCode));

                // A connection this object created is opened here and closed in finally, while a
                // shared connection is left as the provider has it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // A command on a connection with an open transaction must carry that
                    // transaction, or SqlClient refuses to run it, so the command joins the
                    // provider's current transaction.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Output parameters are readable only after this call returns.
                cmdCommand.ExecuteNonQuery();

                // The cast expects the output to come back as SqlInt32; any other runtime type
                // raises InvalidCastException, which the catch below wraps.
                _iID_BieuMau = (System.Data.SqlTypes.SqlInt32)cmdCommand.Parameters["@iID_BieuMau"].Value;

                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                // A code of 5, for example, throws "procBHD_QuyTrinh_BieuMau_Insert: 5", and the
                // catch then wraps it.
                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("procBHD_QuyTrinh_BieuMau_Insert: " + m_iErrorCode);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                // Every failure, including the error-code exception thrown just above, leaves as
                // an outer "Cannot execute ..." exception with the cause as InnerException;
                // callers must look there for the numeric code.
                throw new System.Exception("Cannot execute procBHD_QuyTrinh_BieuMau_Insert", ex);
            }
            finally
            {
                // Runs on both success and failure, so a locally created connection never stays
                // open after the call.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
            }
        }

        /// <summary>
        /// Overwrites the row whose key is _iID_BieuMau with all the other field values, including
        /// both creator and last-editor fields; nothing is read back except the error code.
        /// </summary>
        public override bool Update()
        {
            System.Data.SqlClient.SqlCommand cmdCommand = new System.Data.SqlClient.SqlCommand();

            cmdCommand.CommandText = "procBHD_QuyTrinh_BieuMau_Update";

            cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;

            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // The key is an Input here, unlike in Insert, so _iID_BieuMau must already hold
                // the key, set through the property or loaded by Insert or SelectOne.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_BieuMau", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, _iID_BieuMau));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NoiDung", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, _iID_NoiDung));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 250, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _sGhiChu));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sTenDangNhap_Lap", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _sTenDangNhap_Lap));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgay_Lap", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _daNgay_Lap));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sTenDangNhap_SuaCuoi", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _sTenDangNhap_SuaCuoi));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@daNgay_SuaCuoi", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _daNgay_SuaCuoi));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bTinhTrangTonTai", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, System.Data.DataRowVersion.Proposed, _bTinhTrangTonTai));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                cmdCommand.ExecuteNonQuery();

                // Read after ExecuteNonQuery, when the output has been filled; a non-zero code
                // aborts the call through the catch.
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("procBHD_QuyTrinh_BieuMau_Update: " + m_iErrorCode);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Cannot execute procBHD_QuyTrinh_BieuMau_Update", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
            }
        }

        /// <summary>
        /// Removes the row identified by _iID_BieuMau; the other fields are neither sent nor
        /// cleared, so the object keeps its values after deletion.
        /// </summary>
        public override bool Delete()
        {
            System.Data.SqlClient.SqlCommand cmdCommand = new System.Data.SqlClient.SqlCommand();

            cmdCommand.CommandText = "procBHD_QuyTrinh_BieuMau_Delete";

            cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;

            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // Only the key and the error-code parameters are sent.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_BieuMau", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, _iID_BieuMau));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                cmdCommand.ExecuteNonQuery();

                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("procBHD_QuyTrinh_BieuMau_Delete: " + m_iErrorCode);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Cannot execute procBHD_QuyTrinh_BieuMau_Delete", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
            }
        }

        /// <summary>
        /// Fetches the row whose key is _iID_BieuMau, returns it as a table, and copies its first
        /// row into the fields so that the properties reflect the stored values.
        /// </summary>
        public override System.Data.DataTable SelectOne()
        {
            System.Data.SqlClient.SqlCommand cmdCommand = new System.Data.SqlClient.SqlCommand();

            cmdCommand.CommandText = "procBHD_QuyTrinh_BieuMau_SelectOne";

            cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;

            // The table name is set locally and does not affect which data the procedure returns.
            System.Data.DataTable tbl = new System.Data.DataTable("sysBHD_QuyTrinh_BieuMau");

            // The adapter wraps the same command, so parameters added later on cmdCommand are the
            // ones Fill sends.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmdCommand);

            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_BieuMau", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, _iID_BieuMau));
                
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Fill reads every result row and closes its reader before @iErrorCode is checked,
                // which is why the output is read on the next line and not earlier.
                da.Fill(tbl);
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("procBHD_QuyTrinh_BieuMau_SelectOne: " + m_iErrorCode);
                }

                // With zero rows the fields keep their previous values and an empty table is
                // returned, so callers should check Rows.Count rather than the properties.
                if (tbl.Rows.Count > 0)
                {
                    // The values are assigned straight to the fields, bypassing the property
                    // setters and their Null checks.
                    _iID_BieuMau = (System.Data.SqlTypes.SqlInt32)((int)(tbl.Rows[0]["iID_BieuMau"]));
                    _iID_NoiDung = (System.Data.SqlTypes.SqlInt32)((int)(tbl.Rows[0]["iID_NoiDung"]));
                    // sGhiChu is the only column mapped from DBNull to SqlString.Null; a DBNull in
                    // any other column fails its cast with InvalidCastException, which the catch
                    // wraps.
                    _sGhiChu = (tbl.Rows[0]["sGhiChu"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)((string)(tbl.Rows[0]["sGhiChu"])));
                    _sTenDangNhap_Lap = (System.Data.SqlTypes.SqlString)((string)(tbl.Rows[0]["sTenDangNhap_Lap"]));
                    _daNgay_Lap = (System.Data.SqlTypes.SqlDateTime)((System.DateTime)(tbl.Rows[0]["daNgay_Lap"]));
                    _sTenDangNhap_SuaCuoi = (System.Data.SqlTypes.SqlString)((string)(tbl.Rows[0]["sTenDangNhap_SuaCuoi"]));
                    _daNgay_SuaCuoi = (System.Data.SqlTypes.SqlDateTime)((System.DateTime)(tbl.Rows[0]["daNgay_SuaCuoi"]));
                    _bTinhTrangTonTai = (System.Data.SqlTypes.SqlBoolean)((bool)(tbl.Rows[0]["bTinhTrangTonTai"]));
                }

                // The table is returned even though the fields now hold a copy of its first row.
                return tbl;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Cannot execute procBHD_QuyTrinh_BieuMau_SelectOne", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                // The adapter is disposed together with the command, because both are created per
                // call.
                da.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields without touching the fields, so the object's own
        /// state is unchanged.
        /// </summary>
        public override System.Data.DataTable SelectAll()
        {
            System.Data.SqlClient.SqlCommand cmdCommand = new System.Data.SqlClient.SqlCommand();

            cmdCommand.CommandText = "procBHD_QuyTrinh_BieuMau_SelectAll";

            cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;

            System.Data.DataTable tbl = new System.Data.DataTable("sysBHD_QuyTrinh_BieuMau");

            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmdCommand);

            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // As in SelectOne, the error code is taken only after Fill has consumed the
                // results.
                da.Fill(tbl);
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("procBHD_QuyTrinh_BieuMau_SelectAll: " + m_iErrorCode);
                }

                return tbl;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Cannot execute procBHD_QuyTrinh_BieuMau_SelectAll", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                da.Dispose();
            }
        }

        /// <summary>
        /// Lists the rows linked to _iID_NoiDung, so iID_NoiDung must be set before the call. The
        /// fields are not updated from the result.
        /// </summary>
        public System.Data.DataTable LoadBieuMau_By_ID_NoiDung()
        {
            System.Data.SqlClient.SqlCommand cmdCommand = new System.Data.SqlClient.SqlCommand();

            cmdCommand.CommandText = "procBHD_QuyTrinh_BieuMau_Select_By_ID_NoiDung";

            cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;

            // The table name differs from the one SelectOne and SelectAll use, and the returned
            // columns come from this procedure alone.
            System.Data.DataTable tbl = new System.Data.DataTable("View_BHD_QuyTrinh_BieuMau");

            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmdCommand);

            cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // This is the only input; an unset field is Null and is sent as SQL NULL.
                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NoiDung", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, _iID_NoiDung));

                cmdCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, System.Data.DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill runs on the command's connection and, when one is pending, on its
                // transaction, both set above.
                da.Fill(tbl);

                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("procBHD_QuyTrinh_BieuMau_Select_By_ID_NoiDung: " + m_iErrorCode);
                }

                return tbl;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Cannot execute procBHD_QuyTrinh_BieuMau_Select_By_ID_NoiDung", ex);
            }
            finally
            {
                // Closes the connection only when this object created it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                da.Dispose();
            }
        }


        /// <summary>
        /// The getter returns the field as stored, so it still reads Null before Insert or
        /// SelectOne has run.
        /// </summary>
        public System.Data.SqlTypes.SqlInt32 iID_BieuMau
        {
            get
            {
                System.Data.SqlTypes.SqlInt32 idValue = _iID_BieuMau;

                return idValue;
            }
            set
            {
                System.Data.SqlTypes.SqlInt32 idValue = value;
                // Rejects Null with ArgumentOutOfRangeException; only Insert and SelectOne can
                // leave this field Null-free without a caller setting it.
                if (idValue.IsNull) throw new System.ArgumentOutOfRangeException("iID_BieuMau", "iID_BieuMau_NotNullable");

                _iID_BieuMau = value;
            }
        }

        public System.Data.SqlTypes.SqlInt32 iID_NoiDung
        {
            get
            {
                System.Data.SqlTypes.SqlInt32 idValue = _iID_NoiDung;

                return idValue;
            }
            set
            {
                System.Data.SqlTypes.SqlInt32 idValue = value;
                // Rejects Null, so the filter of LoadBieuMau_By_ID_NoiDung can be cleared only by
                // constructing a new object.
                if (idValue.IsNull) throw new System.ArgumentOutOfRangeException("iID_NoiDung", "iID_NoiDung_NotNullable");

                _iID_NoiDung = value;
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter accepts SqlString.Null, which Insert and Update
        /// send as SQL NULL.
        /// </summary>
        public System.Data.SqlTypes.SqlString sGhiChu
        {
            get
            {
                System.Data.SqlTypes.SqlString idValue = _sGhiChu;

                return idValue;
            }
            set
            {
                _sGhiChu = value;
            }
        }

        public System.Data.SqlTypes.SqlString sTenDangNhap_Lap
        {
            get
            {
                System.Data.SqlTypes.SqlString idValue = _sTenDangNhap_Lap;

                return idValue;
            }
            set
            {
                System.Data.SqlTypes.SqlString idValue = value;
                // Null is refused here, but a new object still holds Null until this setter runs.
                if (idValue.IsNull) throw new System.ArgumentOutOfRangeException("sTenDangNhap_Lap", "sTenDangNhap_Lap_NotNullable");

                _sTenDangNhap_Lap = value;
            }
        }

        public System.Data.SqlTypes.SqlDateTime daNgay_Lap
        {
            get
            {
                System.Data.SqlTypes.SqlDateTime idValue = _daNgay_Lap;

                return idValue;
            }
            set
            {
                System.Data.SqlTypes.SqlDateTime idValue = value;
                // The Null check does not check the SmallDateTime range; an out-of-range value
                // passes here and fails only when a command runs.
                if (idValue.IsNull) throw new System.ArgumentOutOfRangeException("daNgay_Lap", "daNgay_Lap_NotNullable");

                _daNgay_Lap = value;
            }
        }

        public System.Data.SqlTypes.SqlString sTenDangNhap_SuaCuoi
        {
            get
            {
                System.Data.SqlTypes.SqlString idValue = _sTenDangNhap_SuaCuoi;

                return idValue;
            }
            set
            {
                System.Data.SqlTypes.SqlString idValue = value;
                if (idValue.IsNull) throw new System.ArgumentOutOfRangeException("sTenDangNhap_SuaCuoi", "sTenDangNhap_SuaCuoi_NotNullable");

                _sTenDangNhap_SuaCuoi = value;
            }
        }

        public System.Data.SqlTypes.SqlDateTime daNgay_SuaCuoi
        {
            get
            {
                System.Data.SqlTypes.SqlDateTime idValue = _daNgay_SuaCuoi;

                return idValue;
            }
            set
            {
                System.Data.SqlTypes.SqlDateTime idValue = value;
                // Like daNgay_Lap, this setter checks only for Null; the value is not compared
                // with daNgay_Lap.
                if (idValue.IsNull) throw new System.ArgumentOutOfRangeException("daNgay_SuaCuoi", "daNgay_SuaCuoi_NotNullable");

                _daNgay_SuaCuoi = value;
            }
        }

        public System.Data.SqlTypes.SqlBoolean bTinhTrangTonTai
        {
            get
            {
                System.Data.SqlTypes.SqlBoolean idValue = _bTinhTrangTonTai;

                return idValue;
            }
            set
            {
                System.Data.SqlTypes.SqlBoolean idValue = value;
                // Rejects SqlBoolean.Null, so through this property the field can only become true
                // or false.
                if (idValue.IsNull) throw new System.ArgumentOutOfRangeException("bTinhTrangTonTai", "bTinhTrangTonTai_NotNullable");

                _bTinhTrangTonTai = value;
            }
        }
    }
}
