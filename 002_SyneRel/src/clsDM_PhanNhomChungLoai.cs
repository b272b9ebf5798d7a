/*
 * Reads and writes rows that pair a ChungLoaiTS id with a Nhom id plus an optional note, using SQL
 * Server stored procedures. DanhSach and Xoa take their ids as arguments and go through a new
 * clsDB_Helper on each call. The other operations build a SqlCommand on the inherited main
 * connection, pass the values held in this object's fields, and check an @iErrorCode output
 * parameter. Callers set the key and note through the properties before calling Insert, Update,
 * Delete or the filtered selects, and SelectOne copies the row it finds back into those fields.
 * Each of these commands opens and closes the connection only when the base class created it; on a
 * shared connection, a pending transaction from the provider is attached instead.
 */
namespace SyneRel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using FENRIDOR;

    /// <summary>
    /// Uses m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
    /// m_iErrorCode, which are not declared in this class and come from the base class
    /// clsDBInteractionTaiSan.
    /// </summary>
    public class clsDM_PhanNhomChungLoai : clsDBInteractionTaiSan
    {
        /// <summary>
        /// The two id fields and the note start as default SqlInt32 and SqlString values, which are
        /// SQL NULL. They stay NULL until a property setter or SelectOne assigns them.
        /// </summary>
        private SqlInt32 m_iID_Nhom;
        private SqlInt32 m_iID_ChungLoaiTS;
        private SqlString m_sGhiChu;

        /// <summary>
        /// Ignores the instance fields and the main connection, and passes idChungLoaiTS as the
        /// only procedure argument. Any failure is rethrown as a new Exception whose message names
        /// the procedure, with the original error kept as InnerException.
        /// </summary>
        public DataTable DanhSach(int idChungLoaiTS)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter("@idChungLoaiTS", idChungLoaiTS));
                DataTable _dataList = new clsDB_Helper().ExcuteStore("pr_DM_PhanNhomChungLoai_DanhSach", lstParam);
                return _dataList;
            }
            catch (Exception _ex)
            {
                throw new Exception("pr_DM_PhanNhomChungLoai_DanhSach::Error occured.", _ex);
            }
        }

        /// <summary>
        /// Removes a pairing by the two ids passed in rather than by the fields, so it can be
        /// called without filling the object first. Failures are wrapped in the same way as in
        /// DanhSach.
        /// </summary>
        public void Xoa(int idChungLoaiTS,int idNhom)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();
                lstParam.Add(new SqlParameter("@idChungLoaiTS", idChungLoaiTS));
                lstParam.Add(new SqlParameter("@idNhom", idNhom));
                new clsDB_Helper().ExcuteStoreNonQuery("pr_DM_PhanNhomChungLoai_Xoa", lstParam);
            }
            catch (Exception _ex)
            {
                throw new Exception("pr_DM_PhanNhomChungLoai_Xoa::Error occured.", _ex);
            }
        }
        
        /// <summary>
        /// Does no setup of its own. Connection and transaction state comes entirely from the base
        /// class.
        /// </summary>
        public clsDM_PhanNhomChungLoai()
        {
        }

        /// <summary>
        /// Sends the current ChungLoaiTS id, Nhom id and note to the insert procedure. The method
        /// either returns true or throws; it has no path that returns false.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand _cmdCommand = new SqlCommand();
            _cmdCommand.CommandText = "dbo.[pr_DM_PhanNhomChungLoai_Insert]";
            _cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
            _cmdCommand.Connection = m_scoMainConnection;

            try
            {
                // For the Int parameters, size 4, precision 10 and scale 0 match SQL Server's int
                // type. The value is the SqlInt32 field, so an unset id is sent as NULL.
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_Nhom", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_Nhom));
                // The note is declared as NVarChar with size 50, so ADO.NET sends at most 50
                // characters of it. A SqlString.Null note is sent as a database NULL.
                _cmdCommand.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_sGhiChu));
                // Marked as Output, so the value given here is not sent. The procedure's result
                // code is read back from this parameter after execution.
                _cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                // A connection created by the base class is opened here and closed in the finally
                // block. A connection supplied by the provider is assumed to be open already and
                // is left open.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // Joins the provider's pending transaction, so this insert commits or rolls
                    // back together with the caller's other commands. With no pending transaction,
                    // the command runs without an explicit transaction.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        _cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                _cmdCommand.ExecuteNonQuery();
                // Stores the procedure's result code in the inherited field, so the caller can
                // still read it afterwards.
                m_iErrorCode = (SqlInt32)_cmdCommand.Parameters["@iErrorCode"].Value;
                // A non-zero code turns into an exception. The catch below then wraps it again, so
                // the caller sees the "::Insert::" message, and the procedure's code appears in
                // the InnerException message.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanNhomChungLoai_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception _ex)
            {
                throw new Exception("clsDM_PhanNhomChungLoai::Insert::Error occured.", _ex);
            }
            finally
            {
                // Runs on success and on failure alike. It closes only a locally created
                // connection, so a shared connection stays open for the rest of its transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                _cmdCommand.Dispose();
            }
        }
        
        /// <summary>
        /// Follows the same steps as Insert and sends the same three fields, this time to the
        /// update procedure. Both ids and the note must be set before the call.
        /// </summary>
        public override bool Update()
        {
            SqlCommand _cmdCommand = new SqlCommand();
            _cmdCommand.CommandText = "dbo.[pr_DM_PhanNhomChungLoai_Update]";
            _cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
            _cmdCommand.Connection = m_scoMainConnection;

            try
            {
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_Nhom", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_Nhom));
                _cmdCommand.Parameters.Add(new SqlParameter("@sGhiChu", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_sGhiChu));
                _cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        _cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                _cmdCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)_cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanNhomChungLoai_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception _ex)
            {
                throw new Exception("clsDM_PhanNhomChungLoai::Update::Error occured.", _ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                _cmdCommand.Dispose();
            }
        }
        
        /// <summary>
        /// Identifies the row by the two id fields only; the note is not sent. Connection,
        /// transaction and error-code handling are the same as in Insert.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand _cmdCommand = new SqlCommand();
            _cmdCommand.CommandText = "dbo.[pr_DM_PhanNhomChungLoai_Delete]";
            _cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
            _cmdCommand.Connection = m_scoMainConnection;

            try
            {
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_Nhom", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_Nhom));
                _cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        _cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                _cmdCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)_cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanNhomChungLoai_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception _ex)
            {
                throw new Exception("clsDM_PhanNhomChungLoai::Delete::Error occured.", _ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                _cmdCommand.Dispose();
            }
        }
        
        /// <summary>
        /// Looks up one pairing by the two id fields. It returns the filled DataTable and also
        /// loads the first row into this object's fields.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand _cmdCommand = new SqlCommand();
            _cmdCommand.CommandText = "dbo.[pr_DM_PhanNhomChungLoai_SelectOne]";
            _cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
            DataTable _dtbResult = new DataTable("DM_PhanNhomChungLoai");
            // The adapter wraps the command before the connection is assigned. It reads the
            // command's connection only when Fill runs, so the order of these steps does not
            // matter.
            SqlDataAdapter _sdaAdapter = new SqlDataAdapter(_cmdCommand);
            _cmdCommand.Connection = m_scoMainConnection;

            try
            {
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_Nhom", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_Nhom));
                _cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        _cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // Fill reads the whole result and closes its reader, and only after that does the
                // output parameter hold the procedure's code. That is why the error code is read
                // after this line and not before.
                _sdaAdapter.Fill(_dtbResult);
                m_iErrorCode = (SqlInt32)_cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanNhomChungLoai_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                // If no row matches, the fields keep their previous values and an empty table is
                // returned. If several rows come back, only the first one is copied into the
                // fields.
                if (_dtbResult.Rows.Count > 0)
                {
                    // The id columns are cast straight to int, so they must hold non-NULL values.
                    // A DBNull in either column would make the cast throw, and that error would be
                    // wrapped by the catch below.
                    m_iID_ChungLoaiTS = (int)_dtbResult.Rows[0]["ID_ChungLoaiTS"];
                    m_iID_Nhom = (int)_dtbResult.Rows[0]["ID_Nhom"];
                    // A NULL note becomes SqlString.Null rather than an empty string, which keeps
                    // the difference between "no note" and an empty note.
                    m_sGhiChu = (_dtbResult.Rows[0]["GhiChu"] != DBNull.Value) ? (string)_dtbResult.Rows[0]["GhiChu"] : SqlString.Null;
                }
                return _dtbResult;
            }
            catch (Exception _ex)
            {
                throw new Exception("clsDM_PhanNhomChungLoai::SelectOne::Error occured.", _ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                _cmdCommand.Dispose();
                _sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Takes no input and returns every row the procedure yields. The result is not copied into
        /// any field.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand _cmdCommand = new SqlCommand();
            _cmdCommand.CommandText = "dbo.[pr_DM_PhanNhomChungLoai_SelectAll]";
            _cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
            DataTable _dtbResult = new DataTable("DM_PhanNhomChungLoai");
            SqlDataAdapter _sdaAdapter = new SqlDataAdapter(_cmdCommand);
            _cmdCommand.Connection = m_scoMainConnection;

            try
            {
                _cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        _cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                _sdaAdapter.Fill(_dtbResult);
                m_iErrorCode = (SqlInt32)_cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanNhomChungLoai_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return _dtbResult;
            }
            catch (Exception _ex)
            {
                throw new Exception("clsDM_PhanNhomChungLoai::SelectAll::Error occured.", _ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                _cmdCommand.Dispose();
                _sdaAdapter.Dispose();
            }
        }
        
        /// <summary>
        /// Sends only the ChungLoaiTS id field, so iID_ChungLoaiTS must be set before the call. The
        /// Nhom id and the note are ignored.
        /// </summary>
        public DataTable SelectAllWID_ChungLoaiTSLogic()
        {
            SqlCommand _cmdCommand = new SqlCommand();
            _cmdCommand.CommandText = "dbo.[pr_DM_PhanNhomChungLoai_SelectAllWID_ChungLoaiTSLogic]";
            _cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
            DataTable _dtbResult = new DataTable("DM_PhanNhomChungLoai");
            SqlDataAdapter _sdaAdapter = new SqlDataAdapter(_cmdCommand);
            _cmdCommand.Connection = m_scoMainConnection;

            try
            {
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoaiTS));
                _cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        _cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                _sdaAdapter.Fill(_dtbResult);
                m_iErrorCode = (SqlInt32)_cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanNhomChungLoai_SelectAllWID_ChungLoaiTSLogic' reported the ErrorCode: " + m_iErrorCode);
                }
                return _dtbResult;
            }
            catch (Exception _ex)
            {
                throw new Exception("clsDM_PhanNhomChungLoai::SelectAllWID_ChungLoaiTSLogic::Error occured.", _ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                _cmdCommand.Dispose();
                _sdaAdapter.Dispose();
            }
        }
        
        /// <summary>
        /// Mirrors SelectAllWID_ChungLoaiTSLogic but filters on the Nhom id field, so iID_Nhom must
        /// be set before the call.
        /// </summary>
        public DataTable SelectAllWID_NhomLogic()
        {
            SqlCommand _cmdCommand = new SqlCommand();
            _cmdCommand.CommandText = "dbo.[pr_DM_PhanNhomChungLoai_SelectAllWID_NhomLogic]";
            _cmdCommand.CommandType = System.Data.CommandType.StoredProcedure;
            DataTable _dtbResult = new DataTable("DM_PhanNhomChungLoai");
            SqlDataAdapter _sdaAdapter = new SqlDataAdapter(_cmdCommand);
            _cmdCommand.Connection = m_scoMainConnection;

            try
            {
                _cmdCommand.Parameters.Add(new SqlParameter("@iID_Nhom", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_Nhom));
                _cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        _cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                _sdaAdapter.Fill(_dtbResult);
                m_iErrorCode = (SqlInt32)_cmdCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_PhanNhomChungLoai_SelectAllWID_NhomLogic' reported the ErrorCode: " + m_iErrorCode);
                }
                return _dtbResult;
            }
            catch (Exception _ex)
            {
                throw new Exception("clsDM_PhanNhomChungLoai::SelectAllWID_NhomLogic::Error occured.", _ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                _cmdCommand.Dispose();
                _sdaAdapter.Dispose();
            }
        }

        #region Public Properties

        /// <summary>
        /// The setter rejects SqlInt32.Null with ArgumentOutOfRangeException. Even so, a new object
        /// still holds NULL here until a value is assigned.
        /// </summary>
        public SqlInt32 iID_ChungLoaiTS
        {
            get
            {
                return m_iID_ChungLoaiTS;
            }
            set
            {
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_ChungLoaiTS", "iID_ChungLoaiTS can't be NULL");
                }
                m_iID_ChungLoaiTS = value;
            }
        }

        /// <summary>
        /// Has the same NULL rule as iID_ChungLoaiTS. Together, the two ids form the key that
        /// Update, Delete and SelectOne send.
        /// </summary>
        public SqlInt32 iID_Nhom
        {
            get
            {
                return m_iID_Nhom;
            }
            set
            {
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_Nhom", "iID_Nhom can't be NULL");
                }
                m_iID_Nhom = value;
            }
        }

        /// <summary>
        /// Accepts SqlString.Null, which is sent to the procedures as a database NULL.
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
}
