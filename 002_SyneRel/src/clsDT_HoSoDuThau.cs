/*
 * Moves one DT_HoSoDuThau record between private Sql-typed fields and SQL Server stored
 * procedures. Callers set the fields through the properties and then call Insert, Update, Delete
 * or UpdateAllWidGoiThauLogic, which send those fields as parameters. SelectOne goes the other
 * way: it loads the fields from the first returned row, so they can be edited and sent back with
 * Update. Each of these methods follows one pattern: open the inherited connection only if this
 * object created it, otherwise join the provider's pending transaction; then run the procedure,
 * read @iErrorCode, and close a local connection in finally. The methods after the properties take
 * plain int arguments and call clsDB_Helper.ExcuteStore instead, so they use neither the fields
 * nor the inherited connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
using BELDEREX;
using System.Collections.Generic;

namespace SyneRel
{
    /// <summary>
    /// Takes m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
    /// m_iErrorCode from clsDBInteractionTaiSan, and overrides its Insert, Update, Delete,
    /// SelectOne and SelectAll.
    /// </summary>
    public class clsDT_HoSoDuThau : clsDBInteractionTaiSan
    {
        #region FileDescription
        /// <summary>
        /// File Name	: clsDT_HoSoDuThau.cs
        /// </summary>
        #endregion FileDescription

        #region Private attribute
        private SqlDateTime m_daThoiGianNop;
        /// <summary>
        /// m_iIdNhaCungCap, m_daThoiGianNop and m_sThongTin may hold Null: their properties accept
        /// it, SelectOne stores Null for DBNull columns, and the Sql types send Null to the
        /// procedure as a database NULL.
        /// </summary>
        private SqlInt32 m_iIdNhaCungCap;
        private SqlInt32 m_iID;
        private SqlInt32 m_iIdGoiThau;
        /// <summary>
        /// Only UpdateAllWidGoiThauLogic reads this field, and no select fills it, so it must be
        /// set through iIdGoiThauOld before that call.
        /// </summary>
        private SqlInt32 m_iIdGoiThauOld;
        /// <summary>
        /// Goes out as NVarChar with Size 500; for an input parameter, ADO.NET transmits at most
        /// Size characters, so a longer value is cut at 500.
        /// </summary>
        private SqlString m_sThongTin;
        #endregion Private attribute

        #region Public constructor
        /// <summary>
        /// Leaves every field at its struct default, which for SqlInt32, SqlDateTime and SqlString
        /// is Null. A field never assigned is therefore sent to the procedure as NULL.
        /// </summary>
        public clsDT_HoSoDuThau()
        {
        }
        #endregion Public constructor

        #region Public methods
        public override bool Insert()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DT_HoSoDuThau_Insert]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = this.m_scoMainConnection;
            try
            {
                // Precision 10 and scale 0, the empty source column and DataRowVersion.Proposed
                // only matter when a parameter is bound to a DataRow. With an explicit value, only
                // name, type, size, direction and value take effect.
                sqlCommand.Parameters.Add(new SqlParameter("@iidGoiThau", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iIdGoiThau));
                sqlCommand.Parameters.Add(new SqlParameter("@iidNhaCungCap", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iIdNhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter("@daThoiGianNop", System.Data.SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_daThoiGianNop));
                sqlCommand.Parameters.Add(new SqlParameter("@sThongTin", System.Data.SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_sThongTin));
                // Output parameters start with the fields' current values as Value, but only what
                // the procedure writes back is read afterwards.
                sqlCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));

                // Open only a connection this object owns. A shared connection must already be
                // open. If its provider has a transaction pending, the command must be enlisted in
                // it, because SqlClient rejects a command that lacks the transaction on a
                // connection that has one.
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                // If the shared connection was not opened beforehand, this call throws, and the
                // catch below wraps the exception.
                sqlCommand.ExecuteNonQuery();

                // m_iID is replaced before @iErrorCode is checked, so it changes even when the
                // procedure then reports an error.
                this.m_iID = (SqlInt32)sqlCommand.Parameters["@iID"].Value;
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                // Example: a returned code of 3 throws here. The catch below wraps it, so the
                // caller gets "clsDT_HoSoDuThau::Insert::Error occured." with "...reported the
                // ErrorCode: 3" as InnerException.
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Stored Procedure 'pr_DT_HoSoDuThau_Insert' reported the ErrorCode: ", m_iErrorCode)));
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every exception from the try, including the error-code one, is wrapped once, so
                // the real cause is always in InnerException.
                throw (new Exception("clsDT_HoSoDuThau::Insert::Error occured.", ex));
            }
            finally
            {
                // Only a locally created connection is closed, which keeps a shared connection and
                // its transaction usable for the provider's later commands; the command is
                // disposed either way.
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }

        public override bool Update()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DT_HoSoDuThau_Update]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = this.m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iidGoiThau", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iIdGoiThau));
                sqlCommand.Parameters.Add(new SqlParameter("@iidNhaCungCap", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iIdNhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter("@daThoiGianNop", System.Data.SqlDbType.DateTime, 8, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_daThoiGianNop));
                sqlCommand.Parameters.Add(new SqlParameter("@sThongTin", System.Data.SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_sThongTin));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlCommand.ExecuteNonQuery();

                // Only the error code comes back, so the fields keep the values that were sent.
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Stored Procedure 'pr_DT_HoSoDuThau_Update' reported the ErrorCode: ", m_iErrorCode)));
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDT_HoSoDuThau::Update::Error occured.", ex));
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }
        /// <summary>
        /// Sends just m_iIdGoiThau and m_iIdGoiThauOld; m_iID and the other fields are not passed,
        /// so the procedure works only from these two values. Both properties reject Null, but a
        /// field never assigned is still Null and is sent as NULL.
        /// </summary>
        public bool UpdateAllWidGoiThauLogic()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DT_HoSoDuThau_UpdateAllWidGoiThauLogic]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = this.m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iidGoiThau", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iIdGoiThau));
                sqlCommand.Parameters.Add(new SqlParameter("@iidGoiThauOld", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iIdGoiThauOld));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlCommand.ExecuteNonQuery();

                // Same outcome rule as the other writes: any non-zero code throws, and the caller
                // gets it wrapped with this method's name.
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Stored Procedure 'pr_DT_HoSoDuThau_UpdateAllWidGoiThauLogic' reported the ErrorCode: ", m_iErrorCode)));
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDT_HoSoDuThau::UpdateAllWidGoiThauLogic::Error occured.", ex));
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Removes by m_iID alone. The instance's other fields are left as they were after the
        /// call.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DT_HoSoDuThau_Delete]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = this.m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlCommand.ExecuteNonQuery();

                // A non-zero code, for example when the procedure refuses the delete, surfaces as
                // the wrapped exception rather than a false return.
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Stored Procedure 'pr_DT_HoSoDuThau_Delete' reported the ErrorCode: ", m_iErrorCode)));
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDT_HoSoDuThau::Delete::Error occured.", ex));
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Returns the whole filled table and also copies its first row into the fields, so a
        /// following Update round-trips the loaded values.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DT_HoSoDuThau_SelectOne]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable = new DataTable("DT_HoSoDuThau");
            // The adapter wraps this same command object, so the parameters and transaction set
            // below apply to the query it runs.
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = this.m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                // Fill reads every result to the end and closes the reader, which is why the
                // output parameter can be read on the next line. If the shared connection is
                // closed, Fill opens it and closes it again itself.
                sqlDataAdapter.Fill(dataTable);

                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Stored Procedure 'pr_DT_HoSoDuThau_SelectOne' reported the ErrorCode: ", m_iErrorCode)));
                }

                // An empty result leaves every field as it was, so an unknown ID yields an empty
                // table and stale field values, not an exception.
                if (dataTable.Rows.Count > 0)
                {
                    // ID and idGoiThau are unboxed straight to int with no DBNull test, so a NULL
                    // in either column throws InvalidCastException, which the catch wraps.
                    this.m_iID = (SqlInt32)(int)dataTable.Rows[0]["ID"];
                    this.m_iIdGoiThau = (SqlInt32)(int)dataTable.Rows[0]["idGoiThau"];

                    // Example: idNhaCungCap is DBNull, so the field becomes SqlInt32.Null, and a
                    // later Update sends NULL back for it.
                    this.m_iIdNhaCungCap = dataTable.Rows[0]["idNhaCungCap"] != System.DBNull.Value ? (SqlInt32)(int)dataTable.Rows[0]["idNhaCungCap"] : SqlInt32.Null;

                    this.m_daThoiGianNop = dataTable.Rows[0]["ThoiGianNop"] != System.DBNull.Value ? (SqlDateTime)((DateTime)dataTable.Rows[0]["ThoiGianNop"]) : SqlDateTime.Null;

                    this.m_sThongTin = dataTable.Rows[0]["ThongTin"] != System.DBNull.Value ? (SqlString)((string)dataTable.Rows[0]["ThongTin"]) : SqlString.Null;
                }
                // Callers get the table itself, so any columns beyond the five mapped above remain
                // available to them.
                return dataTable;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDT_HoSoDuThau::SelectOne::Error occured.", ex));
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Takes no input. Apart from m_iErrorCode, it changes no field.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DT_HoSoDuThau_SelectAll]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable = new DataTable("DT_HoSoDuThau");
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = this.m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlDataAdapter.Fill(dataTable);

                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Stored Procedure 'pr_DT_HoSoDuThau_SelectAll' reported the ErrorCode: ", m_iErrorCode)));
                }

                return dataTable;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDT_HoSoDuThau::SelectAll::Error occured.", ex));
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Filters by the m_iIdGoiThau field, not by an argument, so iIdGoiThau must be set first.
        /// DanhSachTheo_idGoiThau takes the value as a parameter instead.
        /// </summary>
        public DataTable SelectAllWidGoiThauLogic()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DT_HoSoDuThau_SelectAllWidGoiThauLogic]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable dataTable = new DataTable("DT_HoSoDuThau");
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = this.m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iidGoiThau", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iIdGoiThau));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, ((byte)(10)), ((byte)(0)), "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlDataAdapter.Fill(dataTable);

                // The output is read only after Fill has consumed all results, for the same reason
                // as in SelectOne.
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Stored Procedure 'pr_DT_HoSoDuThau_SelectAllWidGoiThauLogic' reported the ErrorCode: ", m_iErrorCode)));
                }

                return dataTable;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDT_HoSoDuThau::SelectAllWidGoiThauLogic::Error occured.", ex));
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }
        #endregion Public methods

        #region Public properties
        /// <summary>
        /// The setter throws ArgumentOutOfRangeException for SqlInt32.Null. The getter can still
        /// return Null until a value is set, loaded by SelectOne or returned by Insert.
        /// </summary>
        public SqlInt32 iID
        {
            get { return m_iID; }
            set
            {
                if (((SqlInt32)value).IsNull) { throw new ArgumentOutOfRangeException("iID", "iID can't be NULL"); }
                this.m_iID = value;
            }
        }
        /// <summary>
        /// Same Null rule as iID. Insert, Update and SelectAllWidGoiThauLogic read this field, and
        /// UpdateAllWidGoiThauLogic reads it as the new value.
        /// </summary>
        public SqlInt32 iIdGoiThau
        {
            get { return m_iIdGoiThau; }
            set
            {
                if (((SqlInt32)value).IsNull) { throw new ArgumentOutOfRangeException("iIdGoiThau", "iIdGoiThau can't be NULL"); }
                this.m_iIdGoiThau = value;
            }
        }
        /// <summary>
        /// Rejects Null like the other key properties. Setting it is required only before
        /// UpdateAllWidGoiThauLogic.
        /// </summary>
        public SqlInt32 iIdGoiThauOld
        {
            get { return m_iIdGoiThauOld; }
            set
            {
                if (((SqlInt32)value).IsNull) { throw new ArgumentOutOfRangeException("iIdGoiThauOld", "iIdGoiThauOld can't be NULL"); }
                this.m_iIdGoiThauOld = value;
            }
        }
        /// <summary>
        /// Unlike the key properties, it accepts Null, and Null is passed on as a database NULL.
        /// </summary>
        public SqlInt32 iIdNhaCungCap
        {
            get { return m_iIdNhaCungCap; }
            set { this.m_iIdNhaCungCap = value; }
        }
        /// <summary>
        /// Accepts Null. Any non-null SqlDateTime must already lie within the SQL Server datetime
        /// range, since the struct itself refuses other dates.
        /// </summary>
        public SqlDateTime daThoiGianNop
        {
            get { return m_daThoiGianNop; }
            set { this.m_daThoiGianNop = value; }
        }
        /// <summary>
        /// Accepts Null. Text longer than 500 characters is shortened by the parameter Size when
        /// sent.
        /// </summary>
        public SqlString sThongTin
        {
            get { return m_sThongTin; }
            set { this.m_sThongTin = value; }
        }
        #endregion Public properties

        #region chọn gói thầu

        /// <summary>
        /// Uses its argument only, ignoring the fields and the inherited connection and
        /// transaction, and builds a new clsDB_Helper for each call.
        /// </summary>
        public DataTable DanhSachTheo_idGoiThau(int iidGoiThau)
        {
            try
            {

                List<SqlParameter> lstParams = new List<SqlParameter>();

                // A SqlParameter given only a name and a boxed int infers SqlDbType.Int, so no
                // type or size is set here.
                lstParams.Add(new SqlParameter { ParameterName = "@iidGoiThau", Value = iidGoiThau });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DT_HoSoDuThau_DanhSachTheo_idGoiThau", lstParams);
                return dt;
            }
            catch (Exception ex)
            {
                // Unlike the methods above, the wrapper message starts with the procedure name
                // rather than the class and method names.
                throw (new Exception("pr_DT_HoSoDuThau_DanhSachTheo_idGoiThau::Error occured.", ex));
            }

        }

        #region Dm_PhuLuc
        public DataTable DT_BaoGia(int idHoSoDuThau)
        {
            try
            {

                List<SqlParameter> lstParams = new List<SqlParameter>();

                lstParams.Add(new SqlParameter { ParameterName = "@idHoSoDuThau", Value = idHoSoDuThau });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DT_BaoGia", lstParams);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure inside ExcuteStore arrives here and is rethrown with the procedure
                // name; the original exception is kept as InnerException.
                throw (new Exception("pr_DT_BaoGia::Error occured.", ex));
            }

        }
        /// <summary>
        /// Select Dm Loại đơn giá
        /// </summary>
        public DataTable Select_LoaiDonGia()
        {
            try
            {

                // The list stays empty, so the procedure is called with no parameters at all.
                List<SqlParameter> lstParams = new List<SqlParameter>();

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_LoaiDonGia_Select_LoaiDonGia", lstParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_DM_LoaiDonGia_Select_LoaiDonGia::Error occured.", ex));
            }

        }
        public DataTable LuaChonChaoGia(int idGoiThau)
        {
            try
            {

                List<SqlParameter> lstParams = new List<SqlParameter>();

                lstParams.Add(new SqlParameter { ParameterName = "@idGoiThau", Value = idGoiThau });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DT_LuaChonChaoGia", lstParams);
                return dt;
            }
            catch (Exception ex)
            {
                // Wraps failures with the procedure name, like the other ExcuteStore calls; the
                // caller gets the table, or an exception, never null from this method itself.
                throw (new Exception("pr_DT_LuaChonChaoGia::Error occured.", ex));
            }

        }
        #endregion Dm_PhuLuc
        #endregion chọn gói thầu
    }
}
