/*
 * Reads and writes one quarterly branch plan record through SQL Server stored procedures, and
 * offers helper queries for detail rows, summaries, status and quantity changes. The CRUD methods
 * share the base class connection. Each one builds a command from the current field values. It
 * opens and closes the connection only when the base marks it as created locally, and otherwise
 * joins the provider's pending transaction. It then reads an @iErrorCode output and throws on a
 * non-zero code. Insert writes the new key back into m_iID and SelectOne copies the first returned
 * row into the fields, so Update, Delete and SelectOne need iID to be set first. The helper
 * methods pass only their arguments to a new clsDB_Helper, never this object's fields or
 * connection.
 */
using FENRIDOR;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System;


namespace SyneRel
{
    /// <summary>
    /// class kế hoạch đầu tư quý chi nhánh
    /// </summary>    
    public class clsKHDT_Quy_ChiNhanh : clsDBInteractionTaiSan
    {
        // private members
        private SqlBoolean m_bTonTai;
        /// <summary>
        /// Each field here, like m_bTonTai above, is a System.Data.SqlTypes value so it can hold
        /// SQL NULL. Insert and Update send each one as a parameter, and SelectOne overwrites them
        /// when a row comes back.
        /// </summary>
        private SqlDateTime m_daNgaySua;
        private SqlDateTime m_daNgayTao;
        private SqlInt32 m_iTrangThai;
        private SqlInt32 m_iID;
        private SqlInt32 m_iNam;
        private SqlString m_sNguoiTao;
        private SqlString m_sMaChiNhanh;
        private SqlString m_sNguoiSua;
        /// <summary>
        /// Sent as TinyInt, so the quarter must fit 0 to 255. SelectOne unboxes the Quy column as
        /// byte.
        /// </summary>
        private SqlByte m_byQuy;

        #region Constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public clsKHDT_Quy_ChiNhanh() { }
        #endregion Constructors

        #region CRUD methods

        /// <summary>
        /// insert a new KHDT_Quy_ChiNhanh into the database
        /// </summary>
        public override bool Insert()
        {
            // create a new SqlCommand object
            SqlCommand cmd = new SqlCommand();

            // set SqlCommand object properties
            cmd.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanh_Insert]";
            // Stored procedure mode binds the parameters below to the procedure's arguments by
            // name, with no SQL text built here.
            cmd.CommandType = CommandType.StoredProcedure;
            // The connection comes from the base class. This method never creates it and only
            // opens and closes it when the base marks it as local.
            cmd.Connection = m_scoMainConnection;
            try
            {
                // add params
                cmd.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
                // The constructor takes, in order: name, type, size, direction, nullable flag,
                // precision, scale, source column, row version and value. The source column and
                // row version matter only to DataAdapter updates, not to this direct call.
                cmd.Parameters.Add(new SqlParameter("@byQuy", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byQuy));
                // Because Size is set to 100, a longer branch code is cut to 100 characters when
                // sent rather than rejected here.
                cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                // The creator and editor names are limited to 50 characters in the same way.
                cmd.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmd.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmd.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmd.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmd.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iTrangThai));
                cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                // @iID is Output only, so the current m_iID is not sent. The key chosen by the
                // procedure is read back after execution.
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                // Each CRUD procedure in this class reports failure through @iErrorCode. The value
                // passed here is ignored because the direction is Output.
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // open the connection depending on what state it is in
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                {
                    // With a shared connection, the provider owns opening and closing. The command
                    // must be given the pending transaction, because SqlClient will not run a
                    // command on a connection with an open local transaction unless the command's
                    // Transaction is set.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // execute the SqlCommand
                cmd.ExecuteNonQuery();

                // retrieve output parameters
                m_iID = (SqlInt32)cmd.Parameters["@iID"].Value;
                // m_iID is assigned before the error check, so a call that reports an error still
                // overwrites it. A NULL error code makes the != comparison yield SqlBoolean.Null,
                // which does not count as true, so it does not throw. A code of 5 raises "reported
                // the ErrorCode: 5".
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // check the ErrorCode
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanh_Insert' reported the ErrorCode: " + m_iErrorCode);

                // true is the only value ever returned. Every failure leaves by an exception
                // instead.
                return true;
            }
            catch (Exception Ex)
            {
                // Every exception is wrapped here, so callers see this method's name with the real
                // cause in InnerException. That covers the error-code exception above as well as
                // connection and SQL errors.
                throw new Exception("clsKHDT_Quy_ChiNhanh::Insert::Error occured.", Ex);
            }
            finally
            {
                // close the SqlConnection when a local connection is created
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                // close the SqlCommand object
                cmd.Dispose();
            }
        }

        /// <summary>
        /// update the properties of a KHDT_Quy_ChiNhanh in the database
        /// </summary>
        public override bool Update()
        {
            // create a new SqlCommand object
            SqlCommand cmd = new SqlCommand();

            // set SqlCommand object properties
            cmd.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanh_Update]";
            // Same command setup as Insert, but this procedure finds the row by the key passed in
            // @iID.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            // Here @iID is an input, so m_iID must already hold the key, typically from Insert,
            // SelectOne or the iID setter.
            try
            {
                // add params
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmd.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
                cmd.Parameters.Add(new SqlParameter("@byQuy", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byQuy));
                cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                // The creator and creation date are sent again as the fields hold them, NULL
                // included. Loading the row with SelectOne first keeps them populated.
                cmd.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmd.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmd.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmd.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmd.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iTrangThai));
                cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // open the connection depending on what state it is in
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                {
                    // Same connection rule as Insert: a local connection is opened here, while a
                    // shared one is only enlisted in the provider's pending transaction.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // execute the SqlCommand
                cmd.ExecuteNonQuery();

                // retrieve output parameters
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // check the ErrorCode
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanh_Update' reported the ErrorCode: " + m_iErrorCode);

                // true means only that the procedure reported code 0 or NULL. The row count from
                // ExecuteNonQuery is discarded, so an update that matched no row is not detected
                // here.
                return true;
            }
            catch (Exception Ex)
            {
                // The error-code exception is caught too, so a non-zero code reaches the caller as
                // the InnerException of this one.
                throw new Exception("clsKHDT_Quy_ChiNhanh::Update::Error occured.", Ex);
            }
            finally
            {
                // close the SqlConnection when a local connection is created
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                // close the SqlCommand object
                cmd.Dispose();
            }
        }

        /// <summary>
        /// delete a KHDT_Quy_ChiNhanh from the database
        /// </summary>
        public override bool Delete()
        {
            // create a new SqlCommand object
            SqlCommand cmd = new SqlCommand();

            // set SqlCommand object properties
            cmd.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanh_Delete]";
            // Only the key is sent. The other fields of this object keep their values after a
            // successful delete.
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                // add params
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // open the connection depending on what state it is in
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // execute the SqlCommand
                cmd.ExecuteNonQuery();

                // retrieve output parameters
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // check the ErrorCode
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanh_Delete' reported the ErrorCode: " + m_iErrorCode);

                // A key that matches no row is reported only if the procedure sets a non-zero
                // @iErrorCode. The affected row count is ignored.
                return true;
            }
            catch (Exception Ex)
            {
                // Wraps connection, SQL and error-code failures alike under this method's name.
                throw new Exception("clsKHDT_Quy_ChiNhanh::Delete::Error occured.", Ex);
            }
            finally
            {
                // close the SqlConnection when a local connection is created
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                // close the SqlCommand object
                cmd.Dispose();
            }
        }

        /// <summary>
        /// retrieve a KHDT_Quy_ChiNhanh from the database
        /// </summary>
        public override DataTable SelectOne()
        {
            // create a new SqlCommand object
            SqlCommand cmd = new SqlCommand();

            // set SqlCommand object properties
            cmd.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanh_SelectOne]";
            cmd.CommandType = CommandType.StoredProcedure;

            // The same table is both returned and used to refresh this object's fields.
            DataTable dtbl = new DataTable("KHDT_Quy_ChiNhanh");

            // The adapter uses cmd as its select command, so the parameters and transaction
            // attached to cmd below still apply when Fill runs.
            SqlDataAdapter adp = new SqlDataAdapter(cmd);

            cmd.Connection = m_scoMainConnection;

            try
            {
                // add params
                cmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // open the connection depending on what state it is in
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                {
                    // Fill leaves an already open connection open, so closing a local connection
                    // is left to the finally block.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // execute the SqlCommand
                adp.Fill(dtbl);

                // retrieve output parameters
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // check the ErrorCode
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanh_SelectOne' reported the ErrorCode: " + m_iErrorCode);


                // With zero rows the fields keep their earlier values and the empty table is still
                // returned. If several rows come back, only the first is copied.
                if (dtbl.Rows.Count > 0)
                {
                    // ID is unboxed with no DBNull check, so a NULL ID throws
                    // InvalidCastException, which the catch wraps.
                    m_iID = (int)dtbl.Rows[0]["ID"];
                    // Each remaining column maps DBNull to the matching SqlTypes Null and
                    // otherwise unboxes to the exact CLR type. For example, a Nam of 2024 becomes
                    // SqlInt32 2024 and a NULL Nam becomes SqlInt32.Null.
                    m_iNam = dtbl.Rows[0]["Nam"] != DBNull.Value ? (int)dtbl.Rows[0]["Nam"] : SqlInt32.Null;
                    // Quy must arrive as a tinyint column. Any other integer type makes the byte
                    // unboxing throw.
                    m_byQuy = dtbl.Rows[0]["Quy"] != DBNull.Value ? (byte)dtbl.Rows[0]["Quy"] : SqlByte.Null;
                    // The three string columns must come back as character types to unbox as
                    // string.
                    m_sMaChiNhanh = dtbl.Rows[0]["MaChiNhanh"] != DBNull.Value ? (string)dtbl.Rows[0]["MaChiNhanh"] : SqlString.Null;
                    m_sNguoiTao = dtbl.Rows[0]["NguoiTao"] != DBNull.Value ? (string)dtbl.Rows[0]["NguoiTao"] : SqlString.Null;
                    // Both date columns must unbox as DateTime, which then converts implicitly to
                    // SqlDateTime.
                    m_daNgayTao = dtbl.Rows[0]["NgayTao"] != DBNull.Value ? (DateTime)dtbl.Rows[0]["NgayTao"] : SqlDateTime.Null;
                    m_sNguoiSua = dtbl.Rows[0]["NguoiSua"] != DBNull.Value ? (string)dtbl.Rows[0]["NguoiSua"] : SqlString.Null;
                    m_daNgaySua = dtbl.Rows[0]["NgaySua"] != DBNull.Value ? (DateTime)dtbl.Rows[0]["NgaySua"] : SqlDateTime.Null;
                    m_iTrangThai = dtbl.Rows[0]["TrangThai"] != DBNull.Value ? (int)dtbl.Rows[0]["TrangThai"] : SqlInt32.Null;
                    // TonTai must be a bit column to unbox as bool.
                    m_bTonTai = dtbl.Rows[0]["TonTai"] != DBNull.Value ? (bool)dtbl.Rows[0]["TonTai"] : SqlBoolean.Null;
                }
                // The table is returned after the fields are refreshed, so callers can bind it or
                // read the properties.
                return dtbl;
            }
            catch (Exception Ex)
            {
                // Failures in the row mapping above, such as type mismatches, are wrapped here
                // too.
                throw new Exception("clsKHDT_Quy_ChiNhanh::SelectOne::Error occured.", Ex);
            }
            finally
            {
                // close the SqlConnection when a local connection is created
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                // close the SqlCommand object
                cmd.Dispose();
                // The adapter is disposed along with the command, whether Fill and the error check
                // succeed or throw.
                adp.Dispose();
            }
        }

        /// <summary>
        /// list all KHDT_Quy_ChiNhanh
        /// </summary>
        public override DataTable SelectAll()
        {
            // create a new SqlCommand object
            SqlCommand cmd = new SqlCommand();

            // set SqlCommand object properties
            cmd.CommandText = "dbo.[pr_KHDT_Quy_ChiNhanh_SelectAll]";
            cmd.CommandType = CommandType.StoredProcedure;

            // Unlike SelectOne, no row is copied into the fields; the table is only returned.
            DataTable dtbl = new DataTable("KHDT_Quy_ChiNhanh");

            SqlDataAdapter adp = new SqlDataAdapter(cmd);

            cmd.Connection = m_scoMainConnection;
            // Only the error code parameter is sent, so the procedure receives no filter.
            try
            {
                // add params
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // open the connection depending on what state it is in
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                {
                    // Same transaction enlistment as the other CRUD methods, so reads inside a
                    // shared transaction see its uncommitted changes.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // execute the SqlCommand
                adp.Fill(dtbl);

                // retrieve output parameters
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // check the ErrorCode
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_KHDT_Quy_ChiNhanh_SelectAll' reported the ErrorCode: " + m_iErrorCode);

                // With no records this returns an empty table, never null.
                return dtbl;
            }
            catch (Exception Ex)
            {
                // Wraps any failure, including the error-code exception, under this method's name.
                throw new Exception("clsKHDT_Quy_ChiNhanh::SelectAll::Error occured.", Ex);
            }
            finally
            {
                // close the SqlConnection when a local connection is created
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                // close the SqlCommand object
                cmd.Dispose();
                // Both disposals run even when Fill throws.
                adp.Dispose();
            }
        }
        #endregion CRUD methods

        #region public properties

        /// <summary>
        /// gets/sets iID property
        /// </summary>
        public SqlInt32 iID
        {
            // Returns the key as held, which is Null until Insert, SelectOne or the setter assigns
            // it.
            get
            {
                return this.m_iID;
            }
            set
            {
                // iID is the only property that validates: assigning SqlInt32.Null throws
                // ArgumentOutOfRangeException, while any non-null value, zero or negative
                // included, is accepted.
                if (value.IsNull == true)
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                else
                    this.m_iID = value;
            }
        }

        /// <summary>
        /// gets/sets iNam property
        /// </summary>
        public SqlInt32 iNam
        {
            // Plain pass-through. NULL is accepted and sent as NULL by Insert and Update.
            get { return this.m_iNam; }
            set { this.m_iNam = value; }
        }

        /// <summary>
        /// gets/sets byQuy property
        /// </summary>
        public SqlByte byQuy
        {
            // No range check beyond what SqlByte itself allows, 0 to 255.
            get { return this.m_byQuy; }
            set { this.m_byQuy = value; }
        }

        /// <summary>
        /// gets/sets sMaChiNhanh property
        /// </summary>
        public SqlString sMaChiNhanh
        {
            // No length check here. Insert and Update cut the value to 100 characters when sending
            // it.
            get { return this.m_sMaChiNhanh; }
            set { this.m_sMaChiNhanh = value; }
        }

        /// <summary>
        /// gets/sets sNguoiTao property
        /// </summary>
        public SqlString sNguoiTao
        {
            // Not filled automatically. Insert sends whatever is held, NULL included.
            get { return this.m_sNguoiTao; }
            set { this.m_sNguoiTao = value; }
        }

        /// <summary>
        /// gets/sets daNgayTao property
        /// </summary>
        public SqlDateTime daNgayTao
        {
            // Also not set automatically. Callers supply the creation time before Insert.
            get { return this.m_daNgayTao; }
            set { this.m_daNgayTao = value; }
        }

        /// <summary>
        /// gets/sets sNguoiSua property
        /// </summary>
        public SqlString sNguoiSua
        {
            // Editor name is limited to 50 characters by the parameter size when sent.
            get { return this.m_sNguoiSua; }
            set { this.m_sNguoiSua = value; }
        }

        /// <summary>
        /// gets/sets daNgaySua property
        /// </summary>
        public SqlDateTime daNgaySua
        {
            // Update sends this value as held, so callers set it before calling Update.
            get { return this.m_daNgaySua; }
            set { this.m_daNgaySua = value; }
        }

        /// <summary>
        /// gets/sets iTrangThai property
        /// </summary>
        public SqlInt32 iTrangThai
        {
            // Separate from CapNhatTrangThai, which changes the status in the database by id
            // without touching this field.
            get { return this.m_iTrangThai; }
            set { this.m_iTrangThai = value; }
        }

        /// <summary>
        /// gets/sets bTonTai property
        /// </summary>
        public SqlBoolean bTonTai
        {
            // Update_TonTai changes this flag in the database but never updates this field.
            get { return this.m_bTonTai; }
            set { this.m_bTonTai = value; }
        }
        #endregion public properties

        #region Utils methods
        /// <summary>
        /// get all
        /// </summary>
        public DataTable GetALL(int iNam, int iQuy)
        {
            try
            {
                // The helper parameters carry no explicit SQL type, so the type is inferred from
                // the boxed value: int here.
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@iNam", Value = iNam });
                lstParams.Add(new SqlParameter() { ParameterName = "@iQuy", Value = iQuy });
                // Neither this object's connection nor its transaction is passed, so the query
                // runs through clsDB_Helper independently of the CRUD methods. The quarter goes as
                // @iQuy, not the @byQuy name Insert uses.
                return new clsDB_Helper().ExcuteStore("prKHDT_Quy_ChiNanh_GetALL", lstParams);
            }
            catch (System.Exception Ex)
            {
                // The message names the procedure rather than this class and method, unlike the
                // CRUD wrappers.
                throw new System.Exception("prKHDT_Quy_ChiNanh_GetALL::Error occured.", Ex);
            }
        }

        /// <summary>
        /// kiểm tra kế hoạch đã tồn tại chưa
        /// </summary>
        public int KiemTraTonTai(int nam, int quy, string maChiNhanh)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                lstParams.Add(new SqlParameter() { ParameterName = "@quy", Value = quy });
                // A null maChiNhanh leaves the parameter Value null, which SqlClient treats as not
                // supplied rather than as SQL NULL.
                lstParams.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                object scalar = new clsDB_Helper().ExecuteScalar("funcKiemTraTonTai_KHDT_Quy", lstParams);
                // Unboxing requires a boxed int. A null result throws NullReferenceException and a
                // DBNull or other type throws InvalidCastException, both wrapped below.
                return (int)scalar;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("funcKiemTraTonTai_KHDT_Quy::Error occured.", Ex);
            }
        }
        /// <summary>
        /// Cập nhật trạng thái
        /// </summary>
        public void CapNhatTrangThai(int id, int idTrangThai)
        {
            try
            {
                // Takes the key and status as arguments instead of reading m_iID or m_iTrangThai.
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                lstParams.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });

                // Nothing is returned or checked. Failure is visible only as an exception, and
                // this object's m_iTrangThai stays unchanged.
                new clsDB_Helper().ExcuteStoreNonQuery("pr_KHDT_Quy_ChiNhanh_CapNhatTrangThai", lstParams);
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNhanh_CapNhatTrangThai::Error occured.", Ex);
            }
        }
        /// <summary>
        /// Chi tiết
        /// </summary>
        public DataTable ChiTiet(int idKeHoach)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                // Filters by the plan key passed in, not by m_iID.
                lstParams.Add(new SqlParameter() { ParameterName = "@idKeHoach", Value = idKeHoach });

                // The columns of the returned table are defined entirely by the procedure.
                DataTable dt = new clsDB_Helper().ExcuteStore("spKHDT_Quy_ChiNhanh_ChiTiet", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("spKHDT_Quy_ChiNhanh_ChiTiet::Error occured.", Ex);
            }
        }
        /// <summary>
        /// get chi tiết
        /// </summary>
        public DataTable GetChiTiet(int idKeHoach)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@idKeHoach", Value = idKeHoach });

                // Same argument as ChiTiet but a different procedure, so the two tables can differ
                // in shape.
                DataTable dt = new clsDB_Helper().ExcuteStore("spKHDT_Quy_ChiNhanh_GetChiTiet", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("spKHDT_Quy_ChiNhanh_GetChiTiet::Error occured.", Ex);
            }
        }
        /// <summary>
        /// thông tin kế hoạch quý chi nhánh
        /// </summary>
        public DataTable KHDT_Quy_ChiNanh_ThongTin(int iID)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                // Looks up a plan by key like SelectOne, but through the helper and without
                // copying anything into the fields.
                lstParams.Add(new SqlParameter() { ParameterName = "@iID", Value = iID });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_ChiNanh_ThongTin", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNanh_ThongTin::Error occured.", Ex);
            }
        }
        /// <summary>
        /// update tồn tại kế hoạch quý chi nhánh
        /// </summary>
        public DataTable Update_TonTai(int id, bool tontai)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                // The bool is boxed, so the parameter is inferred as bit.
                lstParams.Add(new SqlParameter() { ParameterName = "@tontai", Value = tontai });

                // Although this changes data, it runs through ExcuteStore and returns whatever
                // table the procedure yields. m_bTonTai here is not updated.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_ChiNhanh", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNhanh::Error occured.", Ex);
            }
        }
        /// <summary>
        /// tổng hợp kế hoạch quý chi nhánh
        /// </summary>
        public DataTable TongHopKHQuy(int Nam)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                // Only the year is sent, so the summary covers all quarters the procedure returns
                // for it.
                lstParams.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_ChiNhanh_TongHopKHQuy", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNhanh_TongHopKHQuy::Error occured.", Ex);
            }
        }
        /// <summary>
        /// tổng hợp kế hoạch quý chi nhánh cty
        /// </summary>
        public DataTable TongHopKHQuy_Cty(int nam, int quy)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                // Year and quarter are both required. Passing them in swapped order still compiles
                // because both are int.
                lstParams.Add(new SqlParameter() { ParameterName = "@quy", Value = quy });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_ChiNhanhCT_TongHopKHQuy_Cty", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNhanhCT_TongHopKHQuy_Cty::Error occured.", Ex);
            }
        }
        /// <summary>
        /// tổng hợp kế hoạch quý chi nhánh theo hạng mục
        /// </summary>
        public DataTable TongHop_theoHangMuc(int nam, int quy)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                lstParams.Add(new SqlParameter() { ParameterName = "@quy", Value = quy });

                // Same year and quarter inputs as TongHopKHQuy_Cty, but a different procedure
                // grouping the result.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_ChiNhanhCT_TongHop_theoHangMuc", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNhanhCT_TongHop_theoHangMuc::Error occured.", Ex);
            }
        }
        /// <summary>
        /// cập nhật số lượng trong kế hoạch quý
        /// </summary>
        public DataTable CapNhatLaiSoLuong(int Quy, int Nam, int idChungLoai, int idNoiDung)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@Quy", Value = Quy });
                lstParams.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
                lstParams.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
                // Four int arguments share one type, so call sites must keep the order quarter,
                // year, type id, content id.
                lstParams.Add(new SqlParameter() { ParameterName = "@idNoiDung", Value = idNoiDung });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_ChiNhanhCT_CapNhatLaiSoLuong", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNhanhCT_CapNhatLaiSoLuong::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Sets the quantity on a detail row by id. The quantity comes first and the id second, and
        /// swapping them compiles but sends the wrong values.
        /// </summary>
        public DataTable Update_SoLuong(int soLuong, int id)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@soLuong", Value = soLuong });
                lstParams.Add(new SqlParameter() { ParameterName = "@id", Value = id });

                // Returns the table produced by ExcuteStore even though the call is an update. A
                // failure is wrapped below under the procedure's name.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_Quy_ChiNhanhCT_Update_SoLuong", lstParams);
                return dt;
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception("pr_KHDT_Quy_ChiNhanhCT_Update_SoLuong::Error occured.", Ex);
            }
        }
        #endregion
    }
}
