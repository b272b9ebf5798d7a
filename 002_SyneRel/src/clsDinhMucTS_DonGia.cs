/*
 * Wraps the DinhMucTS_DonGia stored procedures in two styles. The first five public methods each
 * build a small parameter list and hand one named procedure to a new clsDB_Helper, returning its
 * DataTable. The rest is a record object: Sql-typed fields mirror one row, and SelectAll,
 * SelectOne, Insert, Update and Delete send those fields through SqlCommand on the connection,
 * transaction and error-code fields inherited from clsDBInteractionTaiSan. SelectOne, Update and
 * Delete read m_iID, so it must be set through iID, Insert or an earlier SelectOne before they are
 * called; Insert and SelectOne write the fields back from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// Overrides the base class's SelectAll, SelectOne, Insert, Update and Delete, and relies on
    /// its fields m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider
    /// and m_iErrorCode for connection handling and error reporting.
    /// </summary>
    public class clsDinhMucTS_DonGia : clsDBInteractionTaiSan
    {
        /// <summary>
        /// These Sql-typed fields start as Null in a new instance, because the default value of
        /// SqlDouble, SqlInt32 and SqlString is their Null state; a Null field is sent to the
        /// procedures as a database NULL.
        /// </summary>
        SqlDouble m_fDonGia;
        SqlInt32 m_iIdNhaCungCap;
        SqlInt32 m_iIdLoaiDonGia;
        SqlInt32 m_iIdChungLoai;

        public DataTable DanhSachDonGia(int nam)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter> { 
                    new SqlParameter{ ParameterName = "@nam", Value = nam},
                };

                // A fresh clsDB_Helper is created on every call, so this path goes through that
                // helper instead of the inherited connection and transaction fields used by the
                // CRUD methods below.
                DataTable tb = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_DonGia_DanhSachDonGia", lstPara);
                return tb;
            }
            catch (Exception Ex)
            {
                // Any failure, including one raised inside the helper, is rethrown with the
                // procedure name in the message and the original exception kept as InnerException.
                throw new Exception("pr_DinhMucTS_DonGia_DanhSachDonGia::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Passes both ids unchanged to pr_DinhMucTS_ChiTiet_DonGiaDinhMuc and returns whatever
        /// table comes back; no range or existence check is made on the ids here.
        /// </summary>
        public DataTable DonGiaDinhMuc(int idDinhMuc, int idChuyenMay)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter> { 
                    new SqlParameter { ParameterName = "@idDinhMuc", Value = idDinhMuc }, 
                    new SqlParameter { ParameterName = "@idChuyenMay", Value = idChuyenMay }, 
                };

                DataTable tb = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_ChiTiet_DonGiaDinhMuc", lstPara);
                return tb;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_DinhMucTS_ChiTiet_DonGiaDinhMuc::Error occured.", Ex);
            }
        }

        public DataTable ChungLoai_DonGia(int idChungloai)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter> { 
                    new SqlParameter { ParameterName = "@idChungloai", Value = idChungloai }, 
                };

                DataTable tb = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_ChungLoai_DonGia", lstPara);
                return tb;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_KHDT_DonGiaNhomTaiSan_ChungLoai_DonGia::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Sends the new value and the row id to pr_DinhMucTS_DonGia_Update_DonGia; it works on the
        /// arguments alone, so m_fDonGia and m_iID on this object are left as they were.
        /// </summary>
        public DataTable Update_DonGia(double donGia, int id)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter> { 
                    new SqlParameter { ParameterName = "@donGia", Value = donGia }, 
                    new SqlParameter { ParameterName = "@id", Value = id }, 
                };

                DataTable tb = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_DonGia_Update_DonGia", lstPara);
                return tb;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_DinhMucTS_DonGia_Update_DonGia::Error occured.", Ex);
            }
        }

        public DataTable Update_LoaiDonGia(double LoaidonGia, int id)
        {
            try
            {
                List<SqlParameter> lstPara = new List<SqlParameter> { 
                    new SqlParameter { ParameterName = "@LoaidonGia", Value = LoaidonGia }, 
                    new SqlParameter { ParameterName = "@id", Value = id }, 
                };

                DataTable tb = new clsDB_Helper().ExcuteStore("pr_DinhMucTS_DonGia_Update_LoaiDonGia", lstPara);
                return tb;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_DinhMucTS_DonGia_Update_LoaiDonGia::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Key of the row this object stands for: read as input by SelectOne, Update and Delete,
        /// and filled from the output parameter by Insert.
        /// </summary>
        SqlInt32 m_iID;
        SqlInt32 m_iNam;
        SqlInt32 m_iIdNhomTaiSan;
        SqlString m_sGhiChu;

        /// <summary>
        /// Does no setup of its own, so every field starts as Null and the connection state comes
        /// only from the base class.
        /// </summary>
        public clsDinhMucTS_DonGia()
        {
        }

        /// <summary>
        /// The setter is the only one here that rejects Null, throwing ArgumentOutOfRangeException;
        /// SelectOne and Insert write m_iID directly and bypass this check.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                m_iID = value;
            }
        }
        /// <summary>
        /// This setter and the ones below accept Null, which reaches Insert and Update as a NULL
        /// parameter.
        /// </summary>
        public SqlInt32 iNam
        {
            get
            {
                return m_iNam;
            }
            set
            {
                m_iNam = value;
            }
        }
        public SqlInt32 iIdNhomTaiSan
        {
            get
            {
                return m_iIdNhomTaiSan;
            }
            set
            {
                m_iIdNhomTaiSan = value;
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

        public SqlInt32 iIdNhaCungCap
        {
            get
            {
                return m_iIdNhaCungCap;
            }
            set
            {
                m_iIdNhaCungCap = value;
            }
        }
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


        /// <summary>
        /// Fills a table named DinhMucTS_DonGia with the result of pr_DinhMucTS_DonGia_SelectAll;
        /// unlike SelectOne, it copies nothing into the fields.
        /// </summary>
        public override System.Data.DataTable SelectAll()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucTS_DonGia_SelectAll]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable tbReturn = new DataTable("DinhMucTS_DonGia");
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = (SqlConnection)this.m_scoMainConnection;
            try
            {
                // The positional SqlParameter arguments are name, type, size, direction,
                // isNullable, precision, scale, source column, row version and value; for this
                // output parameter the value is just the current m_iErrorCode until the procedure
                // sets it.
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                // A connection created by this object is opened here and closed in finally; a
                // connection supplied by the provider is left as it is, and the command joins the
                // provider's transaction only when one is pending.
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                // The error code is read only after Fill, since output parameters are available
                // only once the result set has been consumed.
                sqlDataAdapter.Fill(tbReturn);
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                // The comparison yields a SqlBoolean; if the procedure leaves @iErrorCode NULL the
                // result is Null, which counts as false, so a NULL code is treated like 0 and no
                // exception is thrown.
                if ((SqlBoolean)(this.m_iErrorCode != (SqlInt32)0))
                    throw new Exception("Stored Procedure 'pr_DinhMucTS_DonGia_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
                return tbReturn;
            }
            catch (Exception ex)
            {
                // The error-code exception thrown just above is also caught here, so callers see
                // this message with the procedure's message as InnerException.
                throw new Exception("clsDinhMucTS_DonGia::SelectAll::Error occured.", ex);
            }
            finally
            {
                // Closing happens only for a connection this object opened, so a shared connection
                // and its transaction stay usable after the call.
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Looks up one row by m_iID, returns the filled table and, when a row exists, copies its
        /// columns into the fields.
        /// </summary>
        public override System.Data.DataTable SelectOne()
        {
            DataTable tbReturn;
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucTS_DonGia_SelectOne]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            DataTable tbTemp = new DataTable("DinhMucTS_DonGia");
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = (SqlConnection)this.m_scoMainConnection;
            try
            {
                // m_iID goes in as-is; a fresh object with iID never set sends NULL here.
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlDataAdapter.Fill(tbTemp);
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(this.m_iErrorCode != (SqlInt32)0))
                    throw new Exception("Stored Procedure 'pr_DinhMucTS_DonGia_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
                // With zero rows the empty table is returned and every field keeps its previous
                // value, so callers must check Rows.Count before trusting the properties.
                if ((SqlBoolean)(tbTemp.Rows.Count <= 0))
                    return tbReturn = tbTemp;
                // Only the first row is copied. ID is unboxed with no DBNull check, so a NULL or
                // non-int ID fails here and is rethrown through the catch below.
                this.m_iID = (SqlInt32)(int)tbTemp.Rows[0]["ID"];
                // Each nullable column maps DBNull to the Sql type's Null. The unboxing casts need
                // the exact column type, for example int for Nam and double for DonGia; any other
                // stored type fails the cast.
                this.m_iNam = tbTemp.Rows[0]["Nam"] != DBNull.Value ? (SqlInt32)(int)tbTemp.Rows[0]["Nam"] : SqlInt32.Null;
                this.m_iIdNhomTaiSan = tbTemp.Rows[0]["idNhomTaiSan"] != DBNull.Value ? (SqlInt32)(int)tbTemp.Rows[0]["idNhomTaiSan"] : SqlInt32.Null;
                this.m_iIdChungLoai = tbTemp.Rows[0]["idChungLoai"] != DBNull.Value ? (SqlInt32)(int)tbTemp.Rows[0]["idChungLoai"] : SqlInt32.Null;
                this.m_fDonGia = tbTemp.Rows[0]["DonGia"] != DBNull.Value ? (SqlDouble)(double)tbTemp.Rows[0]["DonGia"] : SqlDouble.Null;
                this.m_iIdLoaiDonGia = tbTemp.Rows[0]["idLoaiDonGia"] != DBNull.Value ? (SqlInt32)(int)tbTemp.Rows[0]["idLoaiDonGia"] : SqlInt32.Null;
                this.m_iIdNhaCungCap = tbTemp.Rows[0]["idNhaCungCap"] != DBNull.Value ? (SqlInt32)(int)tbTemp.Rows[0]["idNhaCungCap"] : SqlInt32.Null;
                this.m_sGhiChu = tbTemp.Rows[0]["GhiChu"] != DBNull.Value ? (SqlString)(string)tbTemp.Rows[0]["GhiChu"] : SqlString.Null;
                return tbReturn = tbTemp;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDinhMucTS_DonGia::SelectOne::Error occured.", ex);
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
        /// Runs pr_DinhMucTS_DonGia_Delete for m_iID and returns true when the error code is 0 or
        /// NULL; every other outcome ends in an exception, so false is never returned.
        /// </summary>
        public override bool Delete()
        {
            bool returnValue;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "dbo.[pr_DinhMucTS_DonGia_Delete]";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = (SqlConnection)this.m_scoMainConnection;
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                // ExecuteNonQuery does not open the connection itself, so a provider-supplied
                // connection must already be open when the object did not create it.
                sqlCommand.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(this.m_iErrorCode != (SqlInt32)0))
                    throw new Exception("Stored Procedure 'pr_DinhMucTS_DonGia_Delete' reported the ErrorCode: " + this.m_iErrorCode);
                return returnValue = true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDinhMucTS_DonGia::Delete::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Writes every field of this object to the row identified by m_iID through
        /// pr_DinhMucTS_DonGia_Update; to change a single column, load the current values first
        /// (for example with SelectOne), since Null fields are sent as NULL.
        /// </summary>
        public override bool Update()
        {
            bool returnValue;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "dbo.[pr_DinhMucTS_DonGia_Update]";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = (SqlConnection)this.m_scoMainConnection;
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
                sqlCommand.Parameters.Add(new SqlParameter("@iidNhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdNhomTaiSan));
                sqlCommand.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdChungLoai));
                sqlCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fDonGia));
                sqlCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLoaiDonGia));
                sqlCommand.Parameters.Add(new SqlParameter("@iidNhaCungCap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdNhaCungCap));
                // The parameter Size is 500, so a longer GhiChu value is cut to 500 characters
                // before it reaches the procedure.
                sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlCommand.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(this.m_iErrorCode != (SqlInt32)0))
                    throw new Exception("Stored Procedure 'pr_DinhMucTS_DonGia_Update' reported the ErrorCode: " + this.m_iErrorCode);
                return returnValue = true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDinhMucTS_DonGia::Update::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }

        public override bool Insert()
        {
            bool returnValue;
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_DinhMucTS_DonGia_Insert]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = (SqlConnection)this.m_scoMainConnection;
            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iNam));
                sqlCommand.Parameters.Add(new SqlParameter("@iidNhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdNhomTaiSan));
                sqlCommand.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdChungLoai));
                sqlCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fDonGia));
                sqlCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdLoaiDonGia));
                sqlCommand.Parameters.Add(new SqlParameter("@iidNhaCungCap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iIdNhaCungCap));
                sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
                // Declared as output, so the m_iID value placed here serves only as the initial
                // value and is replaced by the key the procedure returns.
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Open();
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                sqlCommand.ExecuteNonQuery();
                // The new id is stored before the error code is checked, so m_iID changes even
                // when the insert then reports a nonzero error and the method throws.
                this.m_iID = (SqlInt32)sqlCommand.Parameters["@iID"].Value;
                this.m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
                if ((SqlBoolean)(this.m_iErrorCode != (SqlInt32)0))
                    throw new Exception("Stored Procedure 'pr_DinhMucTS_DonGia_Insert' reported the ErrorCode: " + this.m_iErrorCode);
                return returnValue = true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDinhMucTS_DonGia::Insert::Error occured.", ex);
            }
            finally
            {
                // Cleanup runs on both success and failure; only a connection this object opened
                // is closed, and the command is disposed each time.
                if (this.m_bMainConnectionIsCreatedLocal)
                    this.m_scoMainConnection.Close();
                sqlCommand.Dispose();
            }
        }
    }
}
