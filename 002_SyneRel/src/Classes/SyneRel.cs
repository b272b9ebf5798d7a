/*
 * Maps one record type to SQL Server stored procedures and runs a set of standalone reports
 * against them. Each report method copies its arguments into named SqlParameters, hands them and a
 * procedure name to clsDB_Helper.ExcuteStore and returns the resulting DataTable, wrapping any
 * failure in an exception that names the procedure. The Sql-typed properties hold one record's
 * state: Insert and Update send it, Delete and SelectOne use only the id, and SelectOne loads a
 * row back into those fields. The CRUD overrides share the inherited connection fields, open and
 * close the connection only when it was created locally, and join the provider's transaction when
 * one is pending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel.Classes
{
    /// <summary>
    /// Inherits the connection, connection-provider and error-code fields used by the CRUD
    /// overrides, and overrides the base class's Insert, Update, Delete, SelectOne and SelectAll.
    /// </summary>
    public class clsPT_HanMucChiPhi : FENRIDOR.clsDBInteractionTaiSan
    {
        #region Private SqlParameter Collection
        /// <summary>
        /// Record state sent by Insert and Update and filled by SelectOne. As Sql structs, each
        /// field starts out Null until it is assigned, and a Null value is sent to the procedure as
        /// a database null.
        /// </summary>
        private SqlDouble m_fTyLe;
        private SqlDouble m_fDoanhSo;
        private SqlDouble m_fHanMucChiPhi;
        private SqlInt32 m_iID;
        private SqlInt32 m_iThang;
        private SqlInt32 m_iNam;
        private SqlString m_sMaChiNhanh;
        #endregion
        /// <summary>
        /// Runs pr_PT_HanMucChiPhi_DanhSachHanMuc for one year and month and returns whatever table
        /// the helper produces.
        /// </summary>
        public DataTable DanhSachHanMuc(int iNam, int iThang)
        {
            try
            {
                // Parameter types are inferred from the boxed values, so the int arguments go out
                // as Int parameters. The names must match the procedure's parameter names exactly.
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);

                // A new helper is created on every call, so these report methods share no state
                // with each other or with the CRUD connection fields.
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_PT_HanMucChiPhi_DanhSachHanMuc", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown inside the helper, is rethrown as
                // InnerException of a new exception whose message names the procedure. Callers
                // must inspect the inner exception for the underlying SQL error.
                throw new Exception("pr_PT_HanMucChiPhi_DanhSachHanMuc::Error occured.", ex);
            }
        }

        public DataTable DanhSachToTrinhTheoHanMuc(int idHanMuc)
        {
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@idHanMuc", Value = idHanMuc }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_HanMucChiPhi_ToTrinh", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HanMucChiPhi_ToTrinh::Error occured.", ex);
            }
        }

        public DataTable DanhSachDonHangTheoHanMuc(int idHanMuc)
        {
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@idHanMuc", Value = idHanMuc }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_HanMucChiPhi_DonHang", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HanMucChiPhi_DonHang::Error occured.", ex);
            }
        }
        
        /// <summary>
        /// Runs pr_PT_HanMucChiPhi_PhuTung for one year and month.
        /// </summary>
        public DataTable HanMucChiPhi_PhuTung(int iNam, int iThang){
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_PT_HanMucChiPhi_PhuTung", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PT_HanMucChiPhi_PhuTung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_PT_HanMucChiPhi_PhuTung_New2907 with the same two parameters as
        /// HanMucChiPhi_PhuTung, so both can be called with identical arguments.
        /// </summary>
        public DataTable HanMucChiPhi_PhuTung_New2907(int iNam, int iThang){
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_PT_HanMucChiPhi_PhuTung_New2907", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PT_HanMucChiPhi_PhuTung_New2907::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_PT_HanMucChiPhi_PhuTung_byChiNhanh, which adds a string filter to the year and
        /// month.
        /// </summary>
        public DataTable HanMucChiPhi_PhuTung_byChiNhanh(int iNam, int iThang, string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);
                // A string value is sent as an NVarChar parameter. If sMaChiNhanh is null, Value
                // is null, and SqlClient does not send that as a database null.
                t = new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_PT_HanMucChiPhi_PhuTung_byChiNhanh", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PT_HanMucChiPhi_PhuTung_byChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_PT_HanMucChiPhi_ChiNhanh and takes the same three arguments as
        /// HanMucChiPhi_PhuTung_byChiNhanh.
        /// </summary>
        public System.Data.DataTable HanMucChiPhi_ChiNhanh(int iNam, int iThang, string sMaChiNhanh){
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_PT_HanMucChiPhi_ChiNhanh", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PT_HanMucChiPhi_ChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Record id, used as the key by Update, Delete and SelectOne and written back by a
        /// successful Insert.
        /// </summary>
        public SqlInt32 iID
        {
            set
            {
                // Only this setter rejects Null. The backing field can still be Null, because that
                // is its initial value before any assignment or Insert.
                if (value.IsNull) throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                m_iID = value;
            }
            get
            {
                return this.m_iID;
            }
        }
        /// <summary>
        /// Plain pass-through property. It accepts Null, and Insert and Update send Null as a
        /// database null.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            set
            {
                m_sMaChiNhanh = value;
            }
            get
            {
                return this.m_sMaChiNhanh;
            }
        }
        public SqlInt32 iThang
        {
            set
            {
                m_iThang = value;
            }
            get
            {
                return this.m_iThang;
            }
        }
        public SqlInt32 iNam
        {
            set
            {
                m_iNam = value;
            }
            get
            {
                return this.m_iNam;
            }
        }
        /// <summary>
        /// The three double properties are sent as Float parameters by Insert and Update and are
        /// filled from the DoanhSo, TyLe and HanMucChiPhi columns by SelectOne.
        /// </summary>
        public SqlDouble fDoanhSo
        {
            set
            {
                m_fDoanhSo = value;
            }
            get
            {
                return this.m_fDoanhSo;
            }
        }
        public SqlDouble fTyLe
        {
            set
            {
                m_fTyLe = value;
            }
            get
            {
                return this.m_fTyLe;
            }
        }
        public SqlDouble fHanMucChiPhi
        {
            set
            {
                m_fHanMucChiPhi = value;
            }
            get
            {
                return this.m_fHanMucChiPhi;
            }
        }


        /// <summary>
        /// Runs pr_HanMucChiPhi_UpdateDoanhSo for a month, year and string key, along with a
        /// decimal rate, and returns any table the procedure selects.
        /// </summary>
        public DataTable UpdateDoanhSo(int iThang, int iNam, string sMaChiNhanh, decimal tigiaDoLa)
        {
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh }; lstSqlParam.Add(t);
                // A decimal value is inferred as a Decimal parameter, so the rate keeps its exact
                // value rather than being converted to float.
                t = new SqlParameter() { ParameterName = "@tigiaDoLa", Value = tigiaDoLa }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_HanMucChiPhi_UpdateDoanhSo", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HanMucChiPhi_UpdateDoanhSo::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_HanMucChiPhi_UpdateHanMuc. It takes the same arguments as UpdateDoanhSo minus
        /// the rate and sends them in month, year, key order.
        /// </summary>
        public DataTable UpdateHanMuc(int iThang, int iNam, string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_HanMucChiPhi_UpdateHanMuc", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_HanMucChiPhi_UpdateHanMuc::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_PT_HanMucChiPhi_CheckTonTai for a month and year. The answer is whatever the
        /// returned table holds, since no value is interpreted here.
        /// </summary>
        public DataTable CheckTonTai(int iThang, int iNam){
            try
            {
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                SqlParameter t;
                t = new SqlParameter() { ParameterName = "@iThang", Value = iThang }; lstSqlParam.Add(t);
                t = new SqlParameter() { ParameterName = "@iNam", Value = iNam }; lstSqlParam.Add(t);

                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_PT_HanMucChiPhi_CheckTonTai", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PT_HanMucChiPhi_CheckTonTai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_Get_DS_ChiNhanhMay, which takes no parameters.
        /// </summary>
        public DataTable DS_ChiNhanhMay()
        {
            try
            {
                // An empty list is still passed, so the helper receives a list with zero
                // parameters rather than null.
                List<SqlParameter> lstSqlParam = new List<SqlParameter>();
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dtfReport = dbh.ExcuteStore("pr_Get_DS_ChiNhanhMay", lstSqlParam);
                return dtfReport;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Get_DS_ChiNhanhMay::Error occured.", ex);
            }
        }

        #region Constructor

        /// <summary>
        /// Sets nothing, so every field starts Null and the connection fields are whatever the base
        /// class provides.
        /// </summary>
        public clsPT_HanMucChiPhi()
        {
        }

        /// <summary>
        /// Insert new data to PT_HanMucChiPhi
        /// </summary>
        /// <returns>true if insert  is successed</returns>
        public override bool Insert()
        {
            // The command is created outside the try block so that the finally block can always
            // dispose of it.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_PT_HanMucChiPhi_Insert]";
            myCommand.CommandType = CommandType.StoredProcedure;
            // Uses the inherited main connection, which either belongs to this object or is shared
            // through the connection provider.
            myCommand.Connection = m_scoMainConnection;
            try
            {

                // Ten-argument form: name, type, size, direction, nullable, precision, scale,
                // source column, row version and value. Size 10 limits the NVarChar value sent.
                myCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                myCommand.Parameters.Add(new SqlParameter("@iThang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iThang));
                myCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iNam));
                myCommand.Parameters.Add(new SqlParameter("@fDoanhSo", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, string.Empty, DataRowVersion.Proposed, m_fDoanhSo));
                myCommand.Parameters.Add(new SqlParameter("@fTyLe", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, string.Empty, DataRowVersion.Proposed, m_fTyLe));
                myCommand.Parameters.Add(new SqlParameter("@fHanMucChiPhi", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, string.Empty, DataRowVersion.Proposed, m_fHanMucChiPhi));
                // Because the seed value is a SqlInt32, the output value comes back as SqlInt32,
                // which makes the cast after execution valid.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
                // The procedure reports failure through this output parameter instead of raising
                // an error. Zero means success.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));


                // A locally created connection is opened here and closed in finally. A shared
                // connection is assumed to be open already, and the command joins its transaction
                // only when one is pending.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    // Without this, a command on a connection that has a pending transaction would
                    // not be enlisted in it, and SqlClient rejects such a command.
                    myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // The output parameters are read only after execution, because their values are
                // set when the call returns.
                myCommand.ExecuteNonQuery();


                // Copies the id produced by the procedure into the field, so a later Update,
                // Delete or SelectOne on the same object targets the new row.
                m_iID = (SqlInt32)myCommand.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                // For example, if the procedure sets @iErrorCode to 5, this throws "…reported the
                // ErrorCode: 5", and the catch below wraps that in the Insert message.
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PT_HanMucChiPhi_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure surfaces as this wrapper, including the error-code exception just
                // thrown. The original is kept as InnerException.
                throw new Exception("clsPT_HanMucChiPhi::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs on both success and failure, so a locally owned connection is never left
                // open. A shared connection is left for its owner to close.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();

            }

        }

        /// <summary>
        /// Update data in PT_HanMucChiPhi
        /// </summary>
        /// <returns>true if update is successed</returns>
        public override bool Update()
        {
            // Sends every field, keyed by m_iID. The fields should be loaded first, for example by
            // SelectOne, or any field still Null is sent as a database null.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_PT_HanMucChiPhi_Update]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {

                // The id here is an input, unlike in Insert, where it is an output.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                myCommand.Parameters.Add(new SqlParameter("@iThang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iThang));
                myCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iNam));
                myCommand.Parameters.Add(new SqlParameter("@fDoanhSo", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, string.Empty, DataRowVersion.Proposed, m_fDoanhSo));
                myCommand.Parameters.Add(new SqlParameter("@fTyLe", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, string.Empty, DataRowVersion.Proposed, m_fTyLe));
                myCommand.Parameters.Add(new SqlParameter("@fHanMucChiPhi", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, string.Empty, DataRowVersion.Proposed, m_fHanMucChiPhi));
                // This is the only output parameter, so Update does not change any record field.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                myCommand.ExecuteNonQuery();


                // The error code is stored in the inherited field before it is checked, so it
                // remains available to callers even after the exception.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PT_HanMucChiPhi_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPT_HanMucChiPhi::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();

            }

        }

        /// <summary>
        /// Delete a record in PT_HanMucChiPhi
        /// </summary>
        /// <returns>true if deletion is successed</returns>
        public override bool Delete()
        {
            // Deletes by m_iID only. The other fields are not sent and stay unchanged on the
            // object.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_PT_HanMucChiPhi_Delete]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;
            try
            {
                // If m_iID was never set or loaded, it is Null and is sent as a database null.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                myCommand.ExecuteNonQuery();


                // A non-zero code throws. That exception is then wrapped by the Delete catch.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PT_HanMucChiPhi_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPT_HanMucChiPhi::Delete::Error occured.", ex);

            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();

            }

        }

        /// <summary>
        /// Select one record in PT_HanMucChiPhi
        /// </summary>
        public override DataTable SelectOne()
        {
            // Loads one record by m_iID, returns the procedure's result table and copies its first
            // row into the fields.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_PT_HanMucChiPhi_SelectOne]";
            myCommand.CommandType = CommandType.StoredProcedure;
            DataTable rtbResult = new DataTable("PT_HanMucChiPhi");
            // The adapter wraps the same command object, so parameters added later and the
            // transaction set below apply to the fill.
            SqlDataAdapter rdaAdapter = new SqlDataAdapter(myCommand);

            myCommand.Connection = m_scoMainConnection;
            try
            {
                // Only the id is sent. Set iID before calling this method.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));


                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill reads the whole result set and closes its reader, which must happen before
                // the output error code is populated.
                rdaAdapter.Fill(rtbResult);

                // This read has to come after Fill, because output parameters are not set while
                // the result set is still being read.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PT_HanMucChiPhi_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With zero rows, no field is touched and an empty table is returned, so the
                // fields keep their previous values.
                if ((rtbResult.Rows.Count > 0))
                {
                    // ID has no DBNull branch, so a DBNull ID makes the cast throw, which surfaces
                    // as the wrapped SelectOne exception.
                    m_iID = (SqlInt32)((int)(rtbResult.Rows[0]["ID"]));
                    // Each remaining column maps DBNull to the matching Sql Null. For example, a
                    // DBNull MaChiNhanh leaves sMaChiNhanh.IsNull true.
                    this.m_sMaChiNhanh = ((rtbResult.Rows[0]["MaChiNhanh"] != System.DBNull.Value) ? ((SqlString)((String)(rtbResult.Rows[0]["MaChiNhanh"]))) : SqlString.Null);
                    this.m_iThang = ((rtbResult.Rows[0]["Thang"] != System.DBNull.Value) ? ((SqlInt32)((int)(rtbResult.Rows[0]["Thang"]))) : SqlInt32.Null);
                    this.m_iNam = ((rtbResult.Rows[0]["Nam"] != System.DBNull.Value) ? ((SqlInt32)((int)(rtbResult.Rows[0]["Nam"]))) : SqlInt32.Null);
                    this.m_fDoanhSo = ((rtbResult.Rows[0]["DoanhSo"] != System.DBNull.Value) ? ((SqlDouble)((Double)(rtbResult.Rows[0]["DoanhSo"]))) : SqlDouble.Null);
                    this.m_fTyLe = ((rtbResult.Rows[0]["TyLe"] != System.DBNull.Value) ? ((SqlDouble)((Double)(rtbResult.Rows[0]["TyLe"]))) : SqlDouble.Null);
                    this.m_fHanMucChiPhi = ((rtbResult.Rows[0]["HanMucChiPhi"] != System.DBNull.Value) ? ((SqlDouble)((Double)(rtbResult.Rows[0]["HanMucChiPhi"]))) : SqlDouble.Null);
                }

                // The same table is returned even after its first row has been copied into the
                // fields, so callers can use either one.
                return rtbResult;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPT_HanMucChiPhi::SelectOne::Error occured.", ex);

            }
            finally
            {
                // Both the command and the adapter are disposed of here. The returned DataTable
                // does not depend on either of them.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
                rdaAdapter.Dispose();
            }
        }
        /// <summary>
        /// Select all record in PT_HanMucChiPhi
        /// </summary>
        /// <returns>all records in DataTable</returns>
        public override DataTable SelectAll()
        {
            // Returns every row from pr_PT_HanMucChiPhi_SelectAll without changing any record
            // field apart from the inherited error code.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_PT_HanMucChiPhi_SelectAll]";
            myCommand.CommandType = CommandType.StoredProcedure;
            DataTable rtbResult = new DataTable("PT_HanMucChiPhi");
            SqlDataAdapter rdaAdapter = new SqlDataAdapter(myCommand);

            myCommand.Connection = m_scoMainConnection;
            try
            {
                // The error code is the only parameter, and it is output-only.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));


                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Uses the same open-or-enlist logic as the other overrides, which must run before
                // Fill.
                rdaAdapter.Fill(rtbResult);


                // Read after Fill for the same reason as in SelectOne: the value is set only once
                // the results have been read.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_PT_HanMucChiPhi_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                // An empty table is a valid result, and only a non-zero error code counts as
                // failure.
                return rtbResult;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPT_HanMucChiPhi::SelectAll::Error occured.", ex);

            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                // The finally blocks in all five overrides close only a locally created connection
                // and then dispose of the objects made in that method.
                myCommand.Dispose();
                rdaAdapter.Dispose();
            }
        }

        #endregion

    }

}
