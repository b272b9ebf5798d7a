/*
 * Reads and writes rows of a table keyed by a function ID and MaCT, each row also holding a text
 * and a bit flag, through stored procedures. Each database method builds a command from the four
 * private fields, sets it to run inside the provider's pending transaction or on a connection it
 * opens itself, runs it and then reads an @ErrorCode output, throwing when that code is not zero.
 * Callers set the properties first and then call a method, because every command reads the same
 * shared fields. SelectOne also writes the fields back from the first returned row.
 * Update_Functions clears the rows for one MaCT and then inserts one row per menu entry of a
 * MenuStrip.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Windows.Forms;
using FENRIDOR;

namespace FENRIDOR
{
    /// <summary>
    /// Uses the connection, connection-provider and error-code members of its base class. Every
    /// database method returns true or throws, and never returns false.
    /// </summary>
    public class clsDM_CHUCNANGCT : clsDBInteractionSYSDB
    {


        /// <summary>
        /// Shared state read by every command; the Sql types let each field carry a database NULL.
        /// </summary>
        private SqlBoolean m_bLoai;
        private SqlString m_sFuncID;
        private SqlString m_sFuncText;
        private SqlString m_sMaCT;

        public clsDM_CHUCNANGCT() { }

        public override bool Insert()
        {
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.CommandText = "sp_Ins_DM_CHUCNANGCT";
            oSqlCommand.CommandType = CommandType.StoredProcedure;
            oSqlCommand.Connection = m_scoMainConnection;

            try
            {
                // Sizes follow the procedure's columns: FuncID up to 3 characters, MaCT 2 and
                // FuncText 255; SqlClient cuts longer input values down to the given size.
                oSqlCommand.Parameters.Add(new SqlParameter("@FuncID", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncID));
                oSqlCommand.Parameters.Add(new SqlParameter("@MaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaCT));
                oSqlCommand.Parameters.Add(new SqlParameter("@FuncText", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncText));
                oSqlCommand.Parameters.Add(new SqlParameter("@Loai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bLoai));
                // @ErrorCode is output only, so the value passed in here is not what the procedure
                // sees; the code written by the procedure is read back after execution.
                oSqlCommand.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // When this object owns the connection it opens it here and closes it in finally.
                // Otherwise the provider keeps the connection open, and a pending transaction must
                // be put on the command, since SqlClient refuses to run a command without it while
                // the connection has a local transaction open.
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        oSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                oSqlCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@ErrorCode"].Value;
                // This throw happens inside the try, so the catch below wraps it, and the error
                // code ends up in the InnerException's message.
                if (m_iErrorCode != 0) throw new Exception("There are some problem while we were processing: " + m_iErrorCode);

                return true;
            }
            catch (Exception error)
            {
                throw new Exception("Method 'update' is failed.", error);
            }
            finally
            {
                // A connection that belongs to the provider is left open so that later commands in
                // the same transaction can still use it.
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();

                oSqlCommand.Dispose();
            }
        }



        /// <summary>
        /// Sends the same four values as Insert to the update procedure, with the same connection
        /// handling and error checks.
        /// </summary>
        public override bool Update()
        {
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.CommandText = "sp_Upd_DM_CHUCNANGCT";
            oSqlCommand.CommandType = CommandType.StoredProcedure;
            oSqlCommand.Connection = m_scoMainConnection;

            try
            {
                oSqlCommand.Parameters.Add(new SqlParameter("@FuncID", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncID));
                oSqlCommand.Parameters.Add(new SqlParameter("@MaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaCT));
                oSqlCommand.Parameters.Add(new SqlParameter("@FuncText", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncText));
                oSqlCommand.Parameters.Add(new SqlParameter("@Loai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bLoai));
                oSqlCommand.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        oSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                oSqlCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0) throw new Exception("Something is wrong while executing: " + m_iErrorCode);

                return true;
            }
            catch (Exception error)
            {
                throw new Exception("Method 'update' is failed.", error);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                oSqlCommand.Dispose();
            }
        }



        /// <summary>
        /// Sends only the FuncID and MaCT pair. FuncText and bLoai are not sent.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.CommandText = "sp_Del_DM_CHUCNANGCT";
            oSqlCommand.CommandType = CommandType.StoredProcedure;
            oSqlCommand.Connection = m_scoMainConnection;

            try
            {
                oSqlCommand.Parameters.Add(new SqlParameter("@FuncID", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncID));
                oSqlCommand.Parameters.Add(new SqlParameter("@MaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaCT));
                oSqlCommand.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        oSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                oSqlCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0) throw new Exception("Something is wrong while conducting: " + m_iErrorCode);

                return true;
            }
            catch (Exception error)
            {
                throw new Exception("Method 'update' is failed.", error);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                oSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Rebuilds the stored rows for one MaCT from a menu. Top-level entries get IDs "k0", and
        /// their ToolStripMenuItem children get "k1", "k2", and so on. Example: the first top item
        /// has children A, a separator and B, and there is a second top item. This gives "00", then
        /// A gets "01", the separator is skipped, B gets "02", and the second top item gets "10".
        /// Indices above 9 make longer IDs; for example k=12 and l=3 give "123". Each Insert is a
        /// separate call, so a rollback after a failure happens only if the provider holds a
        /// transaction.
        /// </summary>
        public void Update_Functions(MenuStrip _mnStrip,string MaCT )
        {
            // The setter throws ArgumentOutOfRangeException when MaCT is null, because a null
            // string turns into SqlString.Null. This happens before anything is deleted.
            sMaCT = MaCT;
            // Deleting first means that entries removed from the menu do not stay in the table. An
            // exception here stops the method before any Insert.
            DeleteWMaCTLogic();
            int k = 0,l=0;            
            // foreach casts every top-level item to ToolStripMenuItem, so any other kind of item
            // at the top level throws InvalidCastException.
            foreach (ToolStripMenuItem item in _mnStrip.Items)
            {
                sFuncID = String.Format("{0}{1}", k, l);
                sFuncText = item.Text;
                // Every row written here gets bLoai set to false. Only one level of children is
                // walked, and deeper submenus are not stored.
                bLoai = false;
                Insert();

                for (int i = 0; i < item.DropDownItems.Count; i++)
                {

                    // Compares the exact runtime type name, so separators, other item kinds and
                    // subclasses of ToolStripMenuItem are all skipped.
                    if (item.DropDownItems[i].GetType().Name == "ToolStripMenuItem")
                    {
                        l = l + 1;
                        sFuncID = String.Format("{0}{1}", k, l);
                        sFuncText = item.DropDownItems[i].Text;
                        bLoai = false;
                        Insert();
                    }
                }
                // l restarts at 0 for every top item, so child numbering starts again under each
                // parent.
                k++;l = 0;
            }
        }

        //DeleteWFuncIDLogic
        public bool DeleteWFuncIDLogic()
        {
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.CommandText = "sp_Del_DM_CHUCNANGCT_W_FuncID";
            oSqlCommand.CommandType = CommandType.StoredProcedure;
            oSqlCommand.Connection = m_scoMainConnection;

            try
            {
                oSqlCommand.Parameters.Add(new SqlParameter("@FuncID", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncID));
                oSqlCommand.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 3, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        oSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                oSqlCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0) throw new Exception("Something is wrong while conducting: " + m_iErrorCode);

                return true;
            }
            catch (Exception error)
            {
                throw new Exception("Method 'update' is failed.", error);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                oSqlCommand.Dispose();
            }
        }

        //DeleteWMaCTLogic

        public bool DeleteWMaCTLogic()
        {
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.CommandText = "sp_Del_DM_CHUCNANGCT_W_MaCT";
            oSqlCommand.CommandType = CommandType.StoredProcedure;
            oSqlCommand.Connection = m_scoMainConnection;

            try
            {
                oSqlCommand.Parameters.Add(new SqlParameter("@MaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaCT));
                oSqlCommand.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 2, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        oSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                oSqlCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0) throw new Exception("Something is wrong while conducting: " + m_iErrorCode);

                return true;
            }
            catch (Exception error)
            {
                throw new Exception("Method 'update' is failed.", error);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                oSqlCommand.Dispose();
            }
        }

        /// <summary>
        ///Query a record of database table so that we can get the information of record.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.CommandText = "sp_Sel_DM_CHUCNANGCT";
            oSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable odtbResultTable = new DataTable("ChucNangCT");
            SqlDataAdapter osdaAdapter = new SqlDataAdapter(oSqlCommand);
            oSqlCommand.Connection = m_scoMainConnection;
            try
            {
                oSqlCommand.Parameters.Add(new SqlParameter("@FuncID", SqlDbType.NVarChar, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sFuncID));
                oSqlCommand.Parameters.Add(new SqlParameter("@MaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaCT));
                oSqlCommand.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        oSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                osdaAdapter.Fill(odtbResultTable);
                m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0) throw new Exception("There are some problem while we were processing SqlDataAdapter: " + m_iErrorCode);

                // When at least one row comes back, the first row overwrites all four fields. With
                // no rows the fields keep their earlier values, and an empty table is returned
                // without an error.
                if (odtbResultTable.Rows.Count > 0)
                {
                    // FuncID and MaCT are cast directly, so a DBNull in either column throws
                    // InvalidCastException, which is then wrapped. FuncText and Loai are checked
                    // first and map DBNull to the Sql Null values.
                    m_sFuncID = (String)odtbResultTable.Rows[0]["FuncID"];
                    m_sMaCT = (String)odtbResultTable.Rows[0]["MaCT"];
                    m_sFuncText = odtbResultTable.Rows[0]["FuncText"] == System.DBNull.Value ? SqlString.Null : (String)odtbResultTable.Rows[0]["FuncText"];
                    m_bLoai = odtbResultTable.Rows[0]["Loai"] == System.DBNull.Value ? SqlBoolean.Null : (Boolean)odtbResultTable.Rows[0]["Loai"];
                }

                return odtbResultTable;
            }
            catch (Exception error)
            {
                throw new Exception("Method 'SelectOne' is failed.", error);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                oSqlCommand.Dispose();
                osdaAdapter.Dispose();
            }
        }

        /// <summary>
        ///Query all record of database table so that we can get the list of record.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand oSqlCommand = new SqlCommand();
            oSqlCommand.CommandText = "sp_Sel_DM_CHUCNANGCT_All";
            oSqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable odtbResultTable = new DataTable("ChucNangCT");
            SqlDataAdapter osdaAdapter = new SqlDataAdapter(oSqlCommand);
            oSqlCommand.Connection = m_scoMainConnection;
            try
            {
                // The only parameter is the @ErrorCode output, which is checked after Fill in the
                // same way as in SelectOne.
                oSqlCommand.Parameters.Add(new SqlParameter("@ErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        oSqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                osdaAdapter.Fill(odtbResultTable);
                m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@ErrorCode"].Value;
                if (m_iErrorCode != 0) throw new Exception("There are some problem while we were processing SqlDataAdapter: " + m_iErrorCode);

                return odtbResultTable;
            }
            catch (Exception error)
            {
                throw new Exception("Method 'SelectOne' is failed.", error);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                oSqlCommand.Dispose();
                osdaAdapter.Dispose();
            }
        }

        #region Properties
        /// <summary>
        /// The setter rejects SqlString.Null but accepts an empty string. A value longer than 3
        /// characters is accepted here and only cut down when a command is built.
        /// </summary>
        public SqlString sFuncID
        {
            get
            {
                return m_sFuncID;
            }
            set
            {
                if (value.IsNull) { throw new ArgumentOutOfRangeException("Method 'hsFuncID' setting is wrong because its value is in invalid range.", "value"); }
                m_sFuncID = value;
            }

        }
        /// <summary>
        /// Like sFuncID, this rejects SqlString.Null, so a null MaCT never reaches a command
        /// through the property.
        /// </summary>
        public SqlString sMaCT
        {
            get
            {
                return m_sMaCT;
            }
            set
            {
                if (value.IsNull) { throw new ArgumentOutOfRangeException("Method 'hsMaCT' setting is wrong because its value is in invalid range.", "value"); }
                m_sMaCT = value;
            }
        }
        /// <summary>
        /// Accepts SqlString.Null, which is then sent to the procedures as a database NULL.
        /// </summary>
        public SqlString sFuncText
        {
            get
            {
                return m_sFuncText;
            }
            set
            {
                m_sFuncText = value;
            }
        }
        /// <summary>
        /// Accepts SqlBoolean.Null, and SelectOne sets it back to Null when the Loai column is
        /// DBNull.
        /// </summary>
        public SqlBoolean bLoai
        {
            get
            {
                return m_bLoai;
            }
            set
            {
                m_bLoai = value;
            }
        }
        #endregion




    }
}
