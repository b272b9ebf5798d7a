/*
 * Moves one record between SQL Server and a set of private Sql-typed fields, using the
 * dbo.pr_PD_Duyet_* stored procedures. Callers fill the properties and call Insert, or set iID and
 * call Update, Delete or SelectOne. SelectAll returns every row without touching the fields. Each
 * of these five methods builds its own SqlCommand and either opens and closes a connection it
 * created itself or joins the shared provider's open connection and pending transaction. It then
 * reads @iErrorCode and wraps any failure, including a nonzero code, in an Exception that names
 * the method. ThongTin_PheDuyet stands apart: it runs pr_Get_ThongTin_PheDuyet through a new
 * clsDB_Helper instead of this object's connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;

using FENRIDOR;
using System.Windows.Forms;

namespace SyneRel
{
    /// <summary>
    /// One instance holds one record. The connection, connection provider and m_iErrorCode fields
    /// used below are inherited from clsDBInteractionTaiSan and are shared by every call made on
    /// the same instance.
    /// </summary>
    public class clsPD_Duyet : clsDBInteractionTaiSan
    {
        /// <summary>
        /// Returns whatever table clsDB_Helper.ExcuteStore gives for the two arguments. It neither
        /// reads nor writes any field of this instance, and this object's connection and
        /// transaction are not passed to the helper.
        /// </summary>
        public DataTable ThongTin_PheDuyet(string sTenBangThongTin, int iID_ThongTin)
        {
            try
            {
                // These parameters get only a name and a value, so SqlParameter infers the SQL
                // type from the value: NVarChar for the string and Int for the int.
                List<SqlParameter> arrPrarams = new List<SqlParameter>();
                arrPrarams.Add(new SqlParameter
                {
                    ParameterName = "@sTenBangThongTin",
                    Value = sTenBangThongTin
                });
                arrPrarams.Add(new SqlParameter
                {
                    ParameterName = "@iID_ThongTin",
                    Value = iID_ThongTin
                });

                // A fresh helper is created on every call; nothing is cached between calls.
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Get_ThongTin_PheDuyet", arrPrarams);
                return dt;
            }
            catch (Exception ex)
            {
                // Every failure, including one raised inside the helper, is rethrown with the
                // procedure name, and the original exception is kept as InnerException.
                throw new Exception("pr_Get_ThongTin_PheDuyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sql* types let each field hold SQL NULL. A field that is never assigned keeps its
        /// default null value, and the commands below send it to the server as NULL.
        /// </summary>
        private SqlDateTime m_daThoiGianDuyet;
        private SqlDateTime m_daThoiGianGui;
        /// <summary>
        /// Key of the record. Insert fills it from an output parameter and SelectOne fills it from
        /// the first row, while Update, Delete and SelectOne send it as their lookup key.
        /// </summary>
        private SqlInt32 m_iID;
        private SqlInt32 m_iThuTuDuyet;
      
        private SqlInt32 m_iID_LoaiToTrinh;
        private SqlInt32  m_iID_LoaiPhieuNhap;
        private SqlInt32  m_iID_LoaiPhieuXuat;
        private SqlString m_sTenBangThongTin;
        /// <summary>
        /// Held as a string and sent as NVarChar(200), unlike the int id that ThongTin_PheDuyet
        /// takes.
        /// </summary>
        private SqlString m_sID_ThongTin;
        
        private SqlString m_sGhiChuDuyet;

        private SqlString m_sNhanVienGui;
        private SqlString m_sNhanVienDuyet;
        private SqlString m_sChucVu;

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public clsPD_Duyet() : base()
        {
        }

        public override bool Insert()
        {
            SqlCommand spCommand = new SqlCommand();
            spCommand.CommandText = "dbo.[pr_PD_Duyet_Insert]";
            spCommand.CommandType = CommandType.StoredProcedure;
            spCommand.Connection = this.m_scoMainConnection;

            try
            {
                // Constructor arguments in order: size, direction, isNullable, precision, scale,
                // source column, row version and value. Source column and row version only matter
                // to DataAdapter updates, and isNullable is informational, so a null field is
                // still sent as NULL. An input string longer than Size (here 200) is truncated to
                // that length before sending.
                spCommand.Parameters.Add(new SqlParameter("@sTenBangThongTin", SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sTenBangThongTin));
                spCommand.Parameters.Add(new SqlParameter("@sID_ThongTin", SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sID_ThongTin));
               
                spCommand.Parameters.Add(new SqlParameter("@iID_LoaiPhieuXuat", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_LoaiPhieuXuat));
                spCommand.Parameters.Add(new SqlParameter("@iID_LoaiPhieuNhap", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_LoaiPhieuNhap));
                
                spCommand.Parameters.Add(new SqlParameter("@sNhanVienGui", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sNhanVienGui));
                spCommand.Parameters.Add(new SqlParameter("@daThoiGianGui", SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daThoiGianGui));
                spCommand.Parameters.Add(new SqlParameter("@sNhanVienDuyet", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sNhanVienDuyet));
                spCommand.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sChucVu));
                spCommand.Parameters.Add(new SqlParameter("@iThuTuDuyet", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iThuTuDuyet));

                spCommand.Parameters.Add(new SqlParameter("@daThoiGianDuyet", SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daThoiGianDuyet));
               
                spCommand.Parameters.Add(new SqlParameter("@sGhiChuDuyet", SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sGhiChuDuyet));
          
                spCommand.Parameters.Add(new SqlParameter("@iID_LoaiToTrinh", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_LoaiToTrinh));
                
                // Declared Output, so the value of m_iID passed here is not sent. After execution
                // it holds the key the procedure assigned.
                spCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID));
                spCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                // Ownership rule: a locally created connection is opened here and closed in
                // finally. A provider connection must already be open, and the command must join
                // the provider's transaction when one is pending, because SqlCommand refuses to
                // run on a connection that has an active local transaction unless it is given that
                // transaction.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                    this.m_scoMainConnection.Open();
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        spCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                spCommand.ExecuteNonQuery();

                // The parameter was built with a SqlInt32 value, so its output comes back as
                // SqlInt32 and the cast succeeds. A NULL output arrives as SqlInt32.Null and is
                // stored without complaint, bypassing the iID setter's null check.
                this.m_iID = (SqlInt32)spCommand.Parameters["@iID"].Value;

                this.m_iErrorCode = (SqlInt32)spCommand.Parameters["@iErrorCode"].Value;

                // Comparing SqlInt32 yields SqlBoolean, and the if treats Null as false. So 0 and
                // a NULL code both count as success, while a code of 5 throws "...reported the
                // ErrorCode: 5".
                if ((this.m_iErrorCode) != 0) { throw new Exception("Stored Procedure 'pr_PD_Duyet_Insert' reported the ErrorCode: " + this.m_iErrorCode); };

                return true;
            }
            catch (Exception _Exception)
            {
                // Wraps both database exceptions and the error-code exception above. Callers see
                // the method name first and the cause in InnerException.
                throw new Exception("clsPD_Duyet::Insert::Error occured.", _Exception);
            }
            finally
            {
                // Only a locally created connection is closed. A provider connection stays open so
                // later calls can keep using the same transaction.
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();

                spCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends m_iID as the lookup key plus every data field, nulls included. A caller that sets
        /// only some properties therefore passes NULL for the rest, so SelectOne is the way to load
        /// current values first.
        /// </summary>
        public override bool Update()
        {
            SqlCommand spCommand = new SqlCommand();
            spCommand.CommandText = "dbo.[pr_PD_Duyet_Update]";
            spCommand.CommandType = CommandType.StoredProcedure;
            spCommand.Connection = this.m_scoMainConnection;

            try
            {
                spCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID));
                spCommand.Parameters.Add(new SqlParameter("@sTenBangThongTin", SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sTenBangThongTin));
                spCommand.Parameters.Add(new SqlParameter("@sID_ThongTin", SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sID_ThongTin));
               
                spCommand.Parameters.Add(new SqlParameter("@iID_LoaiPhieuXuat", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_LoaiPhieuXuat));
                spCommand.Parameters.Add(new SqlParameter("@iID_LoaiPhieuNhap", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_LoaiPhieuNhap));
               
                spCommand.Parameters.Add(new SqlParameter("@sNhanVienGui", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sNhanVienGui));
                spCommand.Parameters.Add(new SqlParameter("@daThoiGianGui", SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daThoiGianGui));
                spCommand.Parameters.Add(new SqlParameter("@sNhanVienDuyet", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sNhanVienDuyet));
                spCommand.Parameters.Add(new SqlParameter("@sChucVu", SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sChucVu));
                spCommand.Parameters.Add(new SqlParameter("@iThuTuDuyet", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iThuTuDuyet));

                spCommand.Parameters.Add(new SqlParameter("@daThoiGianDuyet", SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daThoiGianDuyet));
               
                spCommand.Parameters.Add(new SqlParameter("@sGhiChuDuyet", SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sGhiChuDuyet));
              
                spCommand.Parameters.Add(new SqlParameter("@iID_LoaiToTrinh", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_LoaiToTrinh));

                // Only @iErrorCode is an output here, so no field other than m_iErrorCode changes.
                spCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                // Same connection and transaction rule as in Insert.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                    this.m_scoMainConnection.Open();
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        spCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                spCommand.ExecuteNonQuery();

                // A NULL code reads back as SqlInt32.Null, and the check below lets it pass as
                // success.
                this.m_iErrorCode = (SqlInt32)spCommand.Parameters["@iErrorCode"].Value;

                if ((this.m_iErrorCode) != 0) { throw new Exception("Stored Procedure 'pr_PD_Duyet_Update' reported the ErrorCode: " + this.m_iErrorCode); };

                return true;
            }
            catch (Exception _Exception)
            {
                throw new Exception("clsPD_Duyet::Update::Error occured.", _Exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();

                spCommand.Dispose();
            }
        }

        /// <summary>
        /// Sends only the key. If iID was never set, NULL is sent as the key.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand spCommand = new SqlCommand();
            spCommand.CommandText = "dbo.[pr_PD_Duyet_Delete]";
            spCommand.CommandType = CommandType.StoredProcedure;
            spCommand.Connection = this.m_scoMainConnection;

            try
            {
                spCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID));
                spCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                // Same connection and transaction rule as in Insert.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                    this.m_scoMainConnection.Open();
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        spCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                spCommand.ExecuteNonQuery();

                this.m_iErrorCode = (SqlInt32)spCommand.Parameters["@iErrorCode"].Value;

                // With the SqlBoolean comparison, only a non-null nonzero code throws.
                if ((this.m_iErrorCode) != 0) { throw new Exception("Stored Procedure 'pr_PD_Duyet_Delete' reported the ErrorCode: " + this.m_iErrorCode); };

                return true;
            }
            catch (Exception _Exception)
            {
                throw new Exception("clsPD_Duyet::Delete::Error occured.", _Exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();

                spCommand.Dispose();
            }
        }

        /// <summary>
        /// Reads the row with the key m_iID into a table and copies its first row into the fields.
        /// The table is also returned to the caller.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand spCommand = new SqlCommand();
            spCommand.CommandText = "dbo.[pr_PD_Duyet_SelectOne]";
            spCommand.CommandType = CommandType.StoredProcedure;
            DataTable recordsTable = new DataTable("PD_Duyet");
            // The adapter wraps the same command, so its parameters, connection and transaction
            // are the ones set on spCommand.
            SqlDataAdapter spAdapter = new SqlDataAdapter(spCommand);
            spCommand.Connection = this.m_scoMainConnection;

            try
            {
                spCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID));
                spCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                // If the connection is already open when Fill runs, Fill leaves it open. A local
                // connection is therefore opened here and closed only in finally.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                    this.m_scoMainConnection.Open();
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        spCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill reads every result set and closes the reader, and only after that is the
                // output parameter value available, which is why the error code is read after this
                // line.
                spAdapter.Fill(recordsTable);

                this.m_iErrorCode = (SqlInt32)spCommand.Parameters["@iErrorCode"].Value;

                if ((this.m_iErrorCode) != 0) { throw new Exception("Stored Procedure 'pr_PD_Duyet_SelectOne' reported the ErrorCode: " + this.m_iErrorCode); };

                // With zero rows the fields keep their previous values and an empty table is
                // returned without error. With several rows only the first is copied.
                if (recordsTable.Rows.Count > 0)
                {
                    // ID is cast without the DBNull check used for the other columns.
                    this.m_iID = (int)recordsTable.Rows[0]["ID"];
                    
                    // Each column maps DBNull to the matching Sql null and otherwise casts the
                    // boxed value. A column missing from the result throws ArgumentException, and
                    // a column of another CLR type throws InvalidCastException; both are wrapped
                    // at the catch below.
                    this.m_sTenBangThongTin = (recordsTable.Rows[0]["TenBangThongTin"] != DBNull.Value) ? (string)recordsTable.Rows[0]["TenBangThongTin"] : SqlString.Null;
                    this.m_sID_ThongTin = (recordsTable.Rows[0]["ID_ThongTin"] != DBNull.Value) ? (string)recordsTable.Rows[0]["ID_ThongTin"] : SqlString.Null;
                    this.m_iID_LoaiPhieuXuat = (recordsTable.Rows[0]["ID_LoaiPhieuXuat"] != DBNull.Value) ? (int)recordsTable.Rows[0]["ID_LoaiPhieuXuat"] : SqlInt32.Null;
                    this.m_iID_LoaiPhieuNhap = (recordsTable.Rows[0]["ID_LoaiPhieuNhap"] != DBNull.Value) ? (int)recordsTable.Rows[0]["ID_LoaiPhieuNhap"] : SqlInt32.Null;
                    this.m_sNhanVienGui = (recordsTable.Rows[0]["NhanVienGui"] != DBNull.Value) ? (string)recordsTable.Rows[0]["NhanVienGui"] : SqlString.Null;

                    // The DateTime is converted implicitly to SqlDateTime. SqlDateTime has a
                    // narrower range than DateTime, so a value outside it would throw here.
                    this.m_daThoiGianGui = (recordsTable.Rows[0]["ThoiGianGui"] != DBNull.Value) ? (DateTime)recordsTable.Rows[0]["ThoiGianGui"] : SqlDateTime.Null;
                    this.m_sNhanVienDuyet = (recordsTable.Rows[0]["NhanVienDuyet"] != DBNull.Value) ? (string)recordsTable.Rows[0]["NhanVienDuyet"] : SqlString.Null;
                    this.m_sChucVu = (recordsTable.Rows[0]["ChucVu"] != DBNull.Value) ? (string)recordsTable.Rows[0]["ChucVu"] : SqlString.Null;
                    this.m_iThuTuDuyet = (recordsTable.Rows[0]["ThuTuDuyet"] != DBNull.Value) ? (int)recordsTable.Rows[0]["ThuTuDuyet"] : SqlInt32.Null;

                    this.m_daThoiGianDuyet = (recordsTable.Rows[0]["ThoiGianDuyet"] != DBNull.Value) ? (DateTime)recordsTable.Rows[0]["ThoiGianDuyet"] : SqlDateTime.Null;
                    
                    this.m_sGhiChuDuyet = (recordsTable.Rows[0]["GhiChuDuyet"] != DBNull.Value) ? (string)recordsTable.Rows[0]["GhiChuDuyet"] : SqlString.Null;
                    this.m_iID_LoaiToTrinh = (recordsTable.Rows[0]["ID_LoaiToTrinh"] != DBNull.Value) ? (int)recordsTable.Rows[0]["ID_LoaiToTrinh"] : SqlInt32.Null;
                }
                // The returned table is named PD_Duyet, so callers can find it by that name if it
                // is added to a DataSet.
                return recordsTable;
            }
            catch (Exception _Exception)
            {
                throw new Exception("clsPD_Duyet::SelectOne::Error occured.", _Exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();

                spCommand.Dispose();
                // Disposing the adapter after the command is harmless either way; neither of them
                // owns the connection.
                spAdapter.Dispose();
            }
        }

        /// <summary>
        /// Only m_iErrorCode changes on this instance. The rows are returned as a table and are
        /// never copied into the fields.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand spCommand = new SqlCommand();
            spCommand.CommandText = "dbo.[pr_PD_Duyet_SelectAll]";
            spCommand.CommandType = CommandType.StoredProcedure;
            DataTable recordsTable = new DataTable("PD_Duyet");
            SqlDataAdapter spAdapter = new SqlDataAdapter(spCommand);
            spCommand.Connection = this.m_scoMainConnection;

            try
            {

                // This output parameter is the only parameter, so the procedure is called with no
                // filter.
                spCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                // Same connection and transaction rule as in Insert.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                    this.m_scoMainConnection.Open();
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                        spCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill reads all rows before the output parameter is read on the next line.
                spAdapter.Fill(recordsTable);

                this.m_iErrorCode = (SqlInt32)spCommand.Parameters["@iErrorCode"].Value;

                if ((this.m_iErrorCode) != 0) { throw new Exception("Stored Procedure 'pr_PD_Duyet_SelectAll' reported the ErrorCode: " + this.m_iErrorCode); };

                return recordsTable;
            }
            catch (Exception _Exception)
            {
                throw new Exception("clsPD_Duyet::SelectAll::Error occured.", _Exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();

                spCommand.Dispose();
                spAdapter.Dispose();
            }
        }


        /// <summary>
        /// Value of m_iID for current clsPD_Duyet instance. 
        /// Assigning a NULL value results in an error.
        /// </summary>
        public SqlInt32 iID
        {
            // Insert and SelectOne write m_iID directly, so this getter can still return Null
            // after an Insert whose procedure left @iID NULL.
            get { return m_iID; }
            set
            {
                // The check runs before the assignment, so a rejected Null leaves the previous key
                // in place.
                if (value.IsNull)
                { throw new ArgumentOutOfRangeException("iID", "iID can't be NULL"); };

                m_iID = value;
            }
        }

        /// <summary>
        /// No length check is done here. Strings longer than 200 characters are silently cut to 200
        /// when sent by Insert or Update.
        /// </summary>
        public SqlString sTenBangThongTin
        {
            get { return m_sTenBangThongTin; }
            set { m_sTenBangThongTin = value; }
        }

        /// <summary>
        /// Sent as NVarChar(200), so the same truncation applies as for sTenBangThongTin.
        /// </summary>
        public SqlString sID_ThongTin
        {
            get { return m_sID_ThongTin; }
            set { m_sID_ThongTin = value; }
        }

        /// <summary>
        /// Kept only as a value to send. Null is allowed and is sent as NULL.
        /// </summary>
        public SqlInt32 iID_LoaiPhieuXuat
        {
            get { return m_iID_LoaiPhieuXuat; }
            set { m_iID_LoaiPhieuXuat = value; }
        }

        /// <summary>
        /// Kept only as a value to send. Null is allowed and is sent as NULL.
        /// </summary>
        public SqlInt32 iID_LoaiPhieuNhap
        {
            get { return m_iID_LoaiPhieuNhap; }
            set { m_iID_LoaiPhieuNhap = value; }
        }

        /// <summary>
        /// Sent as NVarChar(50), so a 60-character value reaches the server as its first 50
        /// characters.
        /// </summary>
        public SqlString sNhanVienGui
        {
            get { return m_sNhanVienGui; }
            set { m_sNhanVienGui = value; }
        }

        /// <summary>
        /// The setter takes SqlDateTime, so a DateTime outside SqlDateTime's range throws in the
        /// caller during conversion, before this setter runs.
        /// </summary>
        public SqlDateTime daThoiGianGui
        {
            get { return m_daThoiGianGui; }
            set { m_daThoiGianGui = value; }
        }
        /// <summary>
        /// Sent as NVarChar(50) and truncated beyond that length.
        /// </summary>
        public SqlString sNhanVienDuyet
        {
            get { return m_sNhanVienDuyet; }
            set { m_sNhanVienDuyet = value; }
        }

        /// <summary>
        /// Sent as NVarChar(50) and truncated beyond that length.
        /// </summary>
        public SqlString sChucVu
        {
            get { return m_sChucVu; }
            set { m_sChucVu = value; }
        }

        /// <summary>
        /// Sent as an Int with no range check. Any int value or Null passes.
        /// </summary>
        public SqlInt32 iThuTuDuyet
        {
            get { return m_iThuTuDuyet; }
            set { m_iThuTuDuyet = value; }
        }
        /// <summary>
        /// The same SqlDateTime range rule applies as for daThoiGianGui.
        /// </summary>
        public SqlDateTime daThoiGianDuyet
        {
            get { return m_daThoiGianDuyet; }
            set { m_daThoiGianDuyet = value; }
        }

        /// <summary>
        /// Sent as NVarChar(200) and truncated beyond that length.
        /// </summary>
        public SqlString sGhiChuDuyet
        {
            get { return m_sGhiChuDuyet; }
            set { m_sGhiChuDuyet = value; }
        }

        /// <summary>
        /// Sent last among the inputs to Insert and Update. Null is allowed and is sent as NULL.
        /// </summary>
        public SqlInt32 iID_LoaiToTrinh
        {
            get { return m_iID_LoaiToTrinh; }
            set { m_iID_LoaiToTrinh = value; }
        }

    }
}
