/*
 * Maps one Kho_KiemKe_ChiTiet row to private fields and moves it to and from SQL Server through
 * the stored procedures named pr_Kho_KiemKe_ChiTiet_*. A caller sets properties, then calls
 * Insert, Update, Delete, UpdateAllWID_KiemKeLogic or a select method. Each method builds a
 * SqlCommand from the current field values and runs it on the base class's main connection. It
 * then reads the @iErrorCode output and throws if that code is nonzero. Insert writes the new key
 * back into iID and SelectOne copies the fetched row into the fields, so both change the state
 * used by later calls on the same object.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;


namespace SyneRel
{
    #region [ DatKiemKe ]

    /// <summary>
    /// Holds one detail row: a key, the two linking IDs, three quantities and a note. The
    /// connection, connection provider and error code it uses all come from the base class. Fields
    /// that are never assigned stay SQL null and are sent to the procedures as null.
    /// </summary>
    public class clsKho_KiemKe_ChiTiet : FENRIDOR.clsDBInteractionTaiSan
    {
        #region [ Variables for internal manipulation ]

        /// <summary>
        /// Each quantity is a SqlDouble so that a SQL null can be held and sent back without
        /// turning into 0.
        /// </summary>
        private SqlDouble m_fSoLuongKiemKe;
        private SqlDouble m_fSoLuongHong;
        private SqlDouble m_fSoLuongTonKho;
        /// <summary>
        /// Row key. Insert fills it from an output parameter, and SelectOne reloads it. Update,
        /// Delete and SelectOne all send it as input.
        /// </summary>
        private SqlInt32 m_iID;
        private SqlInt32 m_iID_KiemKe;
        /// <summary>
        /// Read only by UpdateAllWID_KiemKeLogic, which sends it beside m_iID_KiemKe. No select
        /// method fills it, so the caller must set it.
        /// </summary>
        private SqlInt32 m_iID_KiemKeOld;
        private SqlInt32 m_iID_NhomTS;
        private SqlString m_sGhiChu;
        #endregion

        #region [ Public Functions ]

        /// <summary>
        /// Adds nothing to the base constructor, so every field starts as SQL null until set or
        /// loaded.
        /// </summary>
        public clsKho_KiemKe_ChiTiet()
            : base()
        {

        }
        /// <summary>
        /// Inserts the current field values as a new row, stores the generated key in iID and
        /// returns true. Any failure is thrown, so false is never returned.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand sqlcmdInsert = new SqlCommand();
            sqlcmdInsert.CommandText = "dbo.[pr_Kho_KiemKe_ChiTiet_Insert]";
            sqlcmdInsert.CommandType = CommandType.StoredProcedure;
            sqlcmdInsert.Connection = this.m_scoMainConnection;

            try
            {
                // The arguments after the type are size, direction, nullability, precision, scale,
                // source column, row version and value. Only type, direction and value affect a
                // direct stored procedure call. The source column and row version matter only to
                // DataAdapter updates.
                sqlcmdInsert.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));
                sqlcmdInsert.Parameters.Add(new SqlParameter("@iID_NhomTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTS));
                sqlcmdInsert.Parameters.Add(new SqlParameter("@fSoLuongTonKho", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuongTonKho));
                sqlcmdInsert.Parameters.Add(new SqlParameter("@fSoLuongKiemKe", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuongKiemKe));
                sqlcmdInsert.Parameters.Add(new SqlParameter("@fSoLuongHong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuongHong));
                // Declared 250 characters wide; the note goes to the procedure as NVarChar.
                sqlcmdInsert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));

                // Output slot for the new key. The current m_iID is only its starting value and is
                // replaced after the call.
                sqlcmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                // Every procedure in this class reports its status through this output. Zero means
                // success.
                sqlcmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // A locally owned connection is opened here and closed in finally. Without the
                // open, ExecuteNonQuery fails on a closed connection.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    // A shared connection is not opened here, so the provider must already have
                    // opened it. If the provider has a transaction pending, the command must be
                    // enlisted in it. ADO.NET refuses to run a command without its transaction on
                    // a connection that has one pending.
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        sqlcmdInsert.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlcmdInsert.ExecuteNonQuery();

                // The cast holds because the parameter was created with a SqlInt32 value, and the
                // output comes back as a SqlInt32.
                m_iID = (SqlInt32)sqlcmdInsert.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)sqlcmdInsert.Parameters["@iErrorCode"].Value;

                // The comparison yields a SqlBoolean, so a null error code counts as not different
                // from zero and passes without a throw.
                if ((m_iErrorCode != 0))
                {
                    // This exception is caught just below and wrapped again. For a code of 5, the
                    // caller gets "clsKho_KiemKe_ChiTiet::Insert::Error occured." with
                    // "...reported the ErrorCode: 5" as its inner exception.
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure is wrapped, including connection and cast errors, so callers look
                // at InnerException for the cause.
                throw new Exception("clsKho_KiemKe_ChiTiet::Insert::Error occured.", ex);
            }
            finally
            {
                // Only a connection this object owns is closed. A provider's shared connection
                // stays open for the caller's next statements or commit.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcmdInsert.Dispose();
            }
        }
        /// <summary>
        /// Overwrites the row whose key is m_iID with every current field value, nulls included. A
        /// field left unset therefore clears that column rather than leaving it unchanged. The key
        /// must be set or loaded first.
        /// </summary>
        public override bool Update()
        {
            SqlCommand sqlcmdUpdate = new SqlCommand();
            sqlcmdUpdate.CommandText = "dbo.[pr_Kho_KiemKe_ChiTiet_Update]";
            sqlcmdUpdate.CommandType = CommandType.StoredProcedure;
            sqlcmdUpdate.Connection = this.m_scoMainConnection;

            try
            {
                // Only input here; the key is not refreshed after the call.
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@iID_NhomTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTS));
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@fSoLuongTonKho", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuongTonKho));
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@fSoLuongKiemKe", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuongKiemKe));
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@fSoLuongHong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fSoLuongHong));
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));

                // The only output is the status code, so no field other than m_iErrorCode changes.
                sqlcmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Same connection rule as Insert: open an owned connection, or join the provider's
                // pending transaction.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        sqlcmdUpdate.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlcmdUpdate.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlcmdUpdate.Parameters["@iErrorCode"].Value;

                // As in Insert, a null code passes, and a nonzero code is thrown and then wrapped
                // by the catch below.
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe_ChiTiet::Update::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcmdUpdate.Dispose();
            }
        }
        /// <summary>
        /// Calls a procedure with just m_iID_KiemKe and m_iID_KiemKeOld. The other fields,
        /// including iID, are not sent, so only these two need to be set. Any number of rows may be
        /// affected; no count is returned.
        /// </summary>
        public bool UpdateAllWID_KiemKeLogic()
        {
            SqlCommand sqlcmdUpdateAllWID_KiemKeLogic = new SqlCommand();
            sqlcmdUpdateAllWID_KiemKeLogic.CommandText = "dbo.[pr_Kho_KiemKe_ChiTiet_UpdateAllWID_KiemKeLogic]";
            sqlcmdUpdateAllWID_KiemKeLogic.CommandType = CommandType.StoredProcedure;
            sqlcmdUpdateAllWID_KiemKeLogic.Connection = this.m_scoMainConnection;

            try
            {
                // Taken as stored; a null here reaches the procedure as SQL null.
                sqlcmdUpdateAllWID_KiemKeLogic.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));
                sqlcmdUpdateAllWID_KiemKeLogic.Parameters.Add(new SqlParameter("@iID_KiemKeOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKeOld));

                sqlcmdUpdateAllWID_KiemKeLogic.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Same connection and transaction handling as the other commands.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        sqlcmdUpdateAllWID_KiemKeLogic.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlcmdUpdateAllWID_KiemKeLogic.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlcmdUpdateAllWID_KiemKeLogic.Parameters["@iErrorCode"].Value;

                // Success is judged only by the status code, not by how many rows changed.
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChiTiet_UpdateAllWID_KiemKeLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe_ChiTiet::UpdateAllWID_KiemKeLogic::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcmdUpdateAllWID_KiemKeLogic.Dispose();
            }
        }
        /// <summary>
        /// Deletes by m_iID only. The object keeps its field values afterwards, so a later Insert
        /// would send them again as a new row.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand sqlcmdDelete = new SqlCommand();
            sqlcmdDelete.CommandText = "dbo.[pr_Kho_KiemKe_ChiTiet_Delete]";
            sqlcmdDelete.CommandType = CommandType.StoredProcedure;
            sqlcmdDelete.Connection = this.m_scoMainConnection;

            try
            {
                sqlcmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));

                sqlcmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Open an owned connection or enlist in the provider's pending transaction, as in
                // Insert.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        sqlcmdDelete.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlcmdDelete.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlcmdDelete.Parameters["@iErrorCode"].Value;

                // Nonzero status is thrown and wrapped, the same as in the other commands.
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe_ChiTiet::Delete::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                sqlcmdDelete.Dispose();
            }
        }
        /// <summary>
        /// Fetches the row keyed by m_iID, copies its first row into the fields and returns the
        /// table the adapter filled.
        /// </summary>
        public override DataTable SelectOne()
        {
            DataTable dtbNewData = new DataTable("Kho_KiemKe_ChiTiet");
            SqlCommand sqlcmdSelectOne = new SqlCommand();
            sqlcmdSelectOne.CommandText = "dbo.[pr_Kho_KiemKe_ChiTiet_SelectOne]";
            sqlcmdSelectOne.CommandType = CommandType.StoredProcedure;
            // The adapter keeps a reference to the command, so the connection assigned on the next
            // line still applies to Fill.
            SqlDataAdapter sdapAdapter = new SqlDataAdapter(sqlcmdSelectOne);
            sqlcmdSelectOne.Connection = m_scoMainConnection;

            try
            {
                sqlcmdSelectOne.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));

                sqlcmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // For an owned connection this opens it before Fill. A shared connection that is
                // already open is only enlisted in a pending transaction.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        sqlcmdSelectOne.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill runs the procedure and closes its reader, and only then is the output
                // status below readable.
                sdapAdapter.Fill(dtbNewData);

                // Status is checked after the rows are loaded, so a nonzero code throws even when
                // rows came back.
                m_iErrorCode = (SqlInt32)sqlcmdSelectOne.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With zero rows the fields keep their previous values and an empty table is
                // returned. Only the first row is ever copied.
                if (dtbNewData.Rows.Count > 0)
                {
                    // ID is cast with no DBNull check, unlike the columns below, so a null ID
                    // throws InvalidCastException, which is wrapped by the catch.
                    this.m_iID = (SqlInt32)(int)dtbNewData.Rows[0]["ID"];
                    // The int branch converts to SqlInt32, so both branches share one type. For
                    // example, DBNull gives SqlInt32.Null and a stored 7 gives 7.
                    this.m_iID_KiemKe = (SqlInt32)((dtbNewData.Rows[0]["ID_KiemKe"] != (DBNull.Value)) ? (int)dtbNewData.Rows[0]["ID_KiemKe"] : SqlInt32.Null);
                    this.m_iID_NhomTS = (SqlInt32)((dtbNewData.Rows[0]["ID_NhomTS"] != (DBNull.Value)) ? (int)dtbNewData.Rows[0]["ID_NhomTS"] : SqlInt32.Null);
                    // The unboxing cast needs the column to arrive as a .NET double, which SQL
                    // float does. A column of another numeric type would throw here.
                    this.m_fSoLuongTonKho = (SqlDouble)((dtbNewData.Rows[0]["SoLuongTonKho"] != (DBNull.Value)) ? (double)dtbNewData.Rows[0]["SoLuongTonKho"] : SqlDouble.Null);
                    this.m_fSoLuongKiemKe = (SqlDouble)((dtbNewData.Rows[0]["SoLuongKiemKe"] != (DBNull.Value)) ? (double)dtbNewData.Rows[0]["SoLuongKiemKe"] : SqlDouble.Null);
                    this.m_fSoLuongHong = (SqlDouble)((dtbNewData.Rows[0]["SoLuongHong"] != (DBNull.Value)) ? (double)dtbNewData.Rows[0]["SoLuongHong"] : SqlDouble.Null);
                    // A null note becomes SqlString.Null rather than an empty string, so a
                    // following Update writes null back.
                    this.m_sGhiChu = (SqlString)((dtbNewData.Rows[0]["GhiChu"] != (DBNull.Value)) ? (string)dtbNewData.Rows[0]["GhiChu"] : SqlString.Null);
                }

                return dtbNewData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe_ChiTiet::SelectOne::Error occured.", ex);
            }
            finally
            {
                // Owned connection closed; the adapter and command are disposed whether Fill
                // succeeded or not.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                sqlcmdSelectOne.Dispose();
                sdapAdapter.Dispose();
            }
        }
        /// <summary>
        /// Returns every row the procedure yields without touching any field, so the object's state
        /// is the same before and after.
        /// </summary>
        public override DataTable SelectAll()
        {
            DataTable dtbNewData = new DataTable("Kho_KiemKe_ChiTiet");
            SqlCommand sqlcmdSelectAll = new SqlCommand();
            sqlcmdSelectAll.CommandText = "dbo.[pr_Kho_KiemKe_ChiTiet_SelectAll]";
            sqlcmdSelectAll.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter sdapAdapter = new SqlDataAdapter(sqlcmdSelectAll);
            sqlcmdSelectAll.Connection = m_scoMainConnection;

            try
            {
                // The procedure takes no input, only the status output.
                sqlcmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Same connection handling: open an owned connection, or enlist a shared one in
                // its pending transaction.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        sqlcmdSelectAll.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdapAdapter.Fill(dtbNewData);

                m_iErrorCode = (SqlInt32)sqlcmdSelectAll.Parameters["@iErrorCode"].Value;

                // Nonzero status throws after the rows are already filled, and the table is then
                // lost to the caller.
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbNewData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe_ChiTiet::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                sqlcmdSelectAll.Dispose();
                sdapAdapter.Dispose();
            }
        }
        /// <summary>
        /// Returns the rows the procedure selects for m_iID_KiemKe. If that ID is unset, null is
        /// sent. No field is changed by the result.
        /// </summary>
        public DataTable SelectAllWID_KiemKeLogic()
        {
            DataTable dtbNewData = new DataTable("Kho_KiemKe_ChiTiet");
            SqlCommand sqlcmdSelectAllWID_KiemKeLogic = new SqlCommand();
            sqlcmdSelectAllWID_KiemKeLogic.CommandText = "dbo.[pr_Kho_KiemKe_ChiTiet_SelectAllWID_KiemKeLogic]";
            sqlcmdSelectAllWID_KiemKeLogic.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter sdapAdapter = new SqlDataAdapter(sqlcmdSelectAllWID_KiemKeLogic);
            sqlcmdSelectAllWID_KiemKeLogic.Connection = m_scoMainConnection;

            try
            {
                // This is the only input, so it must be set before the call.
                sqlcmdSelectAllWID_KiemKeLogic.Parameters.Add(new SqlParameter("@iID_KiemKe", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemKe));

                sqlcmdSelectAllWID_KiemKeLogic.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Connection handling matches the other methods.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        sqlcmdSelectAllWID_KiemKeLogic.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdapAdapter.Fill(dtbNewData);

                m_iErrorCode = (SqlInt32)sqlcmdSelectAllWID_KiemKeLogic.Parameters["@iErrorCode"].Value;

                // Checked after Fill, as in the other select methods.
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_Kho_KiemKe_ChiTiet_SelectAllWID_KiemKeLogic' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbNewData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_KiemKe_ChiTiet::SelectAllWID_KiemKeLogic::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                sqlcmdSelectAllWID_KiemKeLogic.Dispose();
                sdapAdapter.Dispose();
            }
        }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// The only setter that validates its value. Assigning null throws, although the field
        /// itself starts null until set or loaded.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }
            set
            {
                // Gives the key a value before Update, Delete or SelectOne is called.
                if (value.IsNull == true)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }

                m_iID = value;
            }
        }

        /// <summary>
        /// Used by Insert, Update and both WID_KiemKeLogic methods. Null is accepted and passed
        /// through.
        /// </summary>
        public SqlInt32 iID_KiemKe
        {
            get
            {
                return m_iID_KiemKe;
            }
            set
            {
                m_iID_KiemKe = value;
            }
        }

        /// <summary>
        /// Has no effect except on UpdateAllWID_KiemKeLogic.
        /// </summary>
        public SqlInt32 iID_KiemKeOld
        {
            get
            {
                return m_iID_KiemKeOld;
            }
            set
            {
                m_iID_KiemKeOld = value;
            }
        }

        public SqlInt32 iID_NhomTS
        {
            get
            {
                return m_iID_NhomTS;
            }
            set
            {
                m_iID_NhomTS = value;
            }
        }

        /// <summary>
        /// Like the other quantity setters, accepts SQL null. Null is stored as null, not as zero.
        /// </summary>
        public SqlDouble fSoLuongTonKho
        {
            get
            {
                return m_fSoLuongTonKho;
            }
            set
            {
                m_fSoLuongTonKho = value;
            }
        }

        public SqlDouble fSoLuongKiemKe
        {
            get
            {
                return m_fSoLuongKiemKe;
            }
            set
            {
                m_fSoLuongKiemKe = value;
            }
        }

        public SqlDouble fSoLuongHong
        {
            get
            {
                return m_fSoLuongHong;
            }
            set
            {
                m_fSoLuongHong = value;
            }
        }

        /// <summary>
        /// Passed to the procedures as NVarChar of declared width 250.
        /// </summary>
        public SqlString sGhiChu
        {
            get
            {
                return m_sGhiChu;
            }
            set
            {
                m_sGhiChu = value;
            }
        }
        #endregion
    }
    #endregion
}
