/* Tool:        SQLTier 1.15
 * DB object:   TaiLieuDinhKem_Files
 * Purpose:     Class to do data interaction for the table dbo.[TaiLieuDinhKem_Files].
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
    public class clsTaiLieuDinhKem_Files : FENRIDOR.clsDBInteractionQLTS
    {
        #region member variable

        /// <summary>
        /// Optional column, like m_sGhiChu and m_sTenDangNhap_Upload below. Insert and Update send
        /// it as a parameter, and SelectOne fills it. Its property accepts SqlString.Null, and
        /// SelectOne stores that value when the column comes back as DBNull.
        /// </summary>
        private SqlString			  m_sTenThuMuc_ChuyenDoi;
        private SqlString			  m_sGhiChu;
        private SqlString			  m_sTenDangNhap_Upload;
        /// <summary>
        /// Together with m_sMa_LoaiTaiLieu and m_sTenFile this forms the key that Delete, SelectOne
        /// and Delete_wMaTaiLieu send. The properties refuse SqlString.Null for these three, but
        /// SelectOne assigns the fields directly.
        /// </summary>
        private SqlString             m_sMa_TaiLieu;
        private SqlString			  m_sMa_LoaiTaiLieu;
        private SqlString             m_sTenFile;
        /// <summary>
        /// Sent as SQL Server smalldatetime, which keeps minute precision. Seconds set here do not
        /// survive a round trip through Insert and SelectOne.
        /// </summary>
        private SqlDateTime			  m_daNgay_Upload;

        #endregion

        // constructor
        public clsTaiLieuDinhKem_Files() : base() {
        }

        /// <summary>
        /// Runs the insert procedure with all seven fields and returns true on success. Every
        /// failure path throws instead of returning false, so a false result never occurs.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Insert]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            // The connection comes from the base class. Whether this method opens and closes it
            // depends on m_bMainConnectionIsCreatedLocal below.
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
				// The SqlParameter arguments are name, type, size, direction, nullable flag,
				// precision, scale, source column, row version and value. Only name, type, size,
				// direction and value affect a command that is executed directly. Size caps what
				// is sent for nvarchar, so a 250-character code is sent as its first 200
				// characters.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_TaiLieu",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_TaiLieu			));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu",		SqlDbType.NVarChar,		 20,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_LoaiTaiLieu		));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenFile",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenFile				));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenThuMuc_ChuyenDoi",SqlDbType.NVarChar,		250,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenThuMuc_ChuyenDoi	));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu",				SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sGhiChu				));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenDangNhap_Upload",	SqlDbType.NVarChar,		 50,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenDangNhap_Upload	));
				// A size of 4 matches smalldatetime storage. A Null m_daNgay_Upload goes to the
				// procedure as NULL.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@daNgay_Upload",		SqlDbType.SmallDateTime,  4,ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_daNgay_Upload			));
				// Output-only parameter, so the initial m_iErrorCode value is not sent. The
				// procedure reports its status here, and any value other than 0 is turned into an
				// exception below.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode",			SqlDbType.Int,			  4,ParameterDirection.Output, false, 10, 0, "",				DataRowVersion.Proposed,	m_iErrorCode));

                // This handles connection ownership. When this object created the connection, it
                // opens it here and closes it in finally. Otherwise the provider keeps control of
                // the connection's state, and the method only joins a pending transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // ADO.NET requires a command on a connection with an active local transaction
                    // to carry that transaction. Without this assignment, execution throws
                    // InvalidOperationException.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // The result is not used. Success is judged only by the @iErrorCode output, not by
                // the affected-row count.
                l_cmdUpdate.ExecuteNonQuery();
                // Output parameter values are available only after execution, so this read must
                // follow ExecuteNonQuery.
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                // For example, a procedure that sets @iErrorCode to 3 makes this throw with a
                // message ending "ErrorCode: 3", which the catch below then wraps.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception e) { 
                // Wraps every exception, including the error-code one thrown just above. Callers
                // see this method's name in the outer message and the procedure's code or the
                // SqlException in InnerException.
                throw new Exception("clsTaiLieuDinhKem_Files::Insert::Error occured.", e); } 
            finally
            {
                // Runs on success and failure alike. A provider-owned connection is left in
                // whatever state it was in, so a surrounding transaction can continue.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
            }
        }

        /// <summary>
        /// Follows the same steps as Insert, but calls the update procedure with the same seven
        /// fields. Which columns identify the row and which are overwritten is decided by the
        /// procedure. Returns true or throws.
        /// </summary>
        public override bool Update()
        {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Update]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
				// The key fields are sent alongside the optional ones. A row whose key changed in
				// memory since SelectOne is therefore looked up by the new values.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_TaiLieu",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_TaiLieu			));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu",		SqlDbType.NVarChar,		 20,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_LoaiTaiLieu		));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenFile",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenFile				));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenThuMuc_ChuyenDoi",SqlDbType.NVarChar,		250,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenThuMuc_ChuyenDoi	));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu",				SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sGhiChu				));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenDangNhap_Upload",	SqlDbType.NVarChar,		 50,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenDangNhap_Upload	));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@daNgay_Upload",		SqlDbType.SmallDateTime,  4,ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_daNgay_Upload			));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode",			SqlDbType.Int,			  4,ParameterDirection.Output, false, 10, 0, "",				DataRowVersion.Proposed,	m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                l_cmdUpdate.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception e) { 
                throw new Exception("clsTaiLieuDinhKem_Files::Update::Error occured.", e); } 
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
            }
        }

        /// <summary>
        /// Sends only the three key fields, so the optional fields are ignored. A key that matches
        /// no row still returns true unless the procedure reports a nonzero code.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Delete]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
				// Same sizes as in Insert. A key longer than 200 characters is cut before it
				// reaches the procedure and may not match the stored value.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_TaiLieu",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_TaiLieu			));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu",		SqlDbType.NVarChar,		 20,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_LoaiTaiLieu		));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenFile",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenFile				));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode",			SqlDbType.Int,			  4,ParameterDirection.Output, false, 10, 0, "",				DataRowVersion.Proposed,	m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                l_cmdUpdate.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception e) { 
                throw new Exception("clsTaiLieuDinhKem_Files::Delete::Error occured.", e); } 
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
            }
        }

        /// <summary>
        /// Fills a new table from the select-one procedure using the three key fields, then copies
        /// its first row back into every field so the object mirrors the stored row. With zero rows
        /// the fields keep their previous values and an empty table is returned. With several rows
        /// only the first is copied, but all are returned.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_SelectOne]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            DataTable l_dtbTaiLieuDinhKem_Files = new DataTable("TaiLieuDinhKem_Files");
            // The adapter wraps this same command, so the parameters added to l_cmdUpdate below
            // are the ones Fill uses.
            SqlDataAdapter l_sdaTaiLieuDinhKem_Files = new SqlDataAdapter(l_cmdUpdate);
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_TaiLieu",				SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_TaiLieu			));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu",			SqlDbType.NVarChar,		 20,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_LoaiTaiLieu		));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenFile",				SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenFile				));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode",				SqlDbType.Int,			  4,ParameterDirection.Output, false, 10, 0, "",				DataRowVersion.Proposed,	m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill executes the procedure and loads all result rows. @iErrorCode is read
                // afterwards because output values are set only once the results are consumed.
                l_sdaTaiLieuDinhKem_Files.Fill(l_dtbTaiLieuDinhKem_Files);
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

				// The error-code check comes first, so fields are overwritten only when the
				// procedure reported 0.
				if (l_dtbTaiLieuDinhKem_Files.Rows.Count > 0)
				{
					// Key columns are cast straight to string, which converts implicitly to
					// SqlString. A DBNull here would fail the cast and surface as the wrapped
					// exception. These assignments bypass the properties' null checks.
					m_sMa_TaiLieu					= (string)l_dtbTaiLieuDinhKem_Files.Rows[0]["Ma_TaiLieu"];
					m_sMa_LoaiTaiLieu				= (string)l_dtbTaiLieuDinhKem_Files.Rows[0]["Ma_LoaiTaiLieu"];
					m_sTenFile						= (string)l_dtbTaiLieuDinhKem_Files.Rows[0]["TenFile"];
					// For optional columns, DBNull maps to the typed Null. For example, a row
					// whose GhiChu is NULL leaves m_sGhiChu.IsNull true rather than holding an
					// empty string.
					m_sTenThuMuc_ChuyenDoi			= l_dtbTaiLieuDinhKem_Files.Rows[0]["TenThuMuc_ChuyenDoi"] != DBNull.Value ? (string)l_dtbTaiLieuDinhKem_Files.Rows[0]["TenThuMuc_ChuyenDoi"]	: SqlString.Null;
					m_sGhiChu						= l_dtbTaiLieuDinhKem_Files.Rows[0]["GhiChu"] != DBNull.Value ? (string)l_dtbTaiLieuDinhKem_Files.Rows[0]["GhiChu"]	: SqlString.Null;
					m_sTenDangNhap_Upload			= l_dtbTaiLieuDinhKem_Files.Rows[0]["TenDangNhap_Upload"] != DBNull.Value ? (string)l_dtbTaiLieuDinhKem_Files.Rows[0]["TenDangNhap_Upload"]	: SqlString.Null;
					// The boxed DateTime converts implicitly to SqlDateTime. A NULL upload date
					// becomes SqlDateTime.Null.
					m_daNgay_Upload					= l_dtbTaiLieuDinhKem_Files.Rows[0]["Ngay_Upload"] != DBNull.Value ? (DateTime)l_dtbTaiLieuDinhKem_Files.Rows[0]["Ngay_Upload"]	: SqlDateTime.Null;
				}

                // The table stays usable after the adapter and command are disposed in finally,
                // because a DataTable holds its own copy of the rows.
                return l_dtbTaiLieuDinhKem_Files;
            }
            catch (Exception e) { 
                throw new Exception("clsTaiLieuDinhKem_Files::SelectOne::Error occured.", e); } 
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
                // Both the command and the adapter are released on every path, including after a
                // wrapped exception.
                l_sdaTaiLieuDinhKem_Files.Dispose();
            }
        }

        public override DataTable SelectAll()
        {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_SelectAll]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            DataTable l_dtbTaiLieuDinhKem_Files = new DataTable("TaiLieuDinhKem_Files");
            SqlDataAdapter l_sdaTaiLieuDinhKem_Files = new SqlDataAdapter(l_cmdUpdate);
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
				// This is the only parameter. The procedure needs no filter values from this
				// object.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode",				SqlDbType.Int,			  4,ParameterDirection.Output, false, 10, 0, "",				DataRowVersion.Proposed,	m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                l_sdaTaiLieuDinhKem_Files.Fill(l_dtbTaiLieuDinhKem_Files);
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return l_dtbTaiLieuDinhKem_Files;
            }
            catch (Exception e) { 
                throw new Exception("clsTaiLieuDinhKem_Files::SelectAll::Error occured.", e); } 
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
                l_sdaTaiLieuDinhKem_Files.Dispose();
            }
        }

        /// <summary>
        /// Filters by its two arguments rather than by the fields, so it runs without setting
        /// properties and leaves them unchanged. The returned table holds every row the procedure
        /// yields for that type and document code, possibly none.
        /// </summary>
        public DataTable Select_By_MaTaiLieu(string Ma_LoaiTaiLieu, string MaTaiLieu)
        {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Select_By_MaTaiLieu]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            DataTable l_dtbTaiLieuDinhKem_Files = new DataTable("TaiLieuDinhKem_Files");
            SqlDataAdapter l_sdaTaiLieuDinhKem_Files = new SqlDataAdapter(l_cmdUpdate);
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
                // Stored-procedure parameters are bound by name. The order of these Add calls,
                // type code first, does not need to match the procedure's declaration order.
                l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Ma_LoaiTaiLieu));
                l_cmdUpdate.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MaTaiLieu));
                l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                l_sdaTaiLieuDinhKem_Files.Fill(l_dtbTaiLieuDinhKem_Files);
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Select_By_MaTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }

                return l_dtbTaiLieuDinhKem_Files;
            }
            catch (Exception e)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Select_By_MaTaiLieu::Error occured.", e);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
                l_sdaTaiLieuDinhKem_Files.Dispose();
            }
        }

        /// <summary>
        /// Same query shape as Select_By_MaTaiLieu, but it takes the document and type codes from
        /// m_sMa_TaiLieu and m_sMa_LoaiTaiLieu. Set those properties before calling. The fields are
        /// not updated from the result.
        /// </summary>
        public DataTable Select_wMaTaiLieu() {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Select_wMaTaiLieu]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            DataTable l_dtbTaiLieuDinhKem_Files = new DataTable("TaiLieuDinhKem_Files");
            SqlDataAdapter l_sdaTaiLieuDinhKem_Files = new SqlDataAdapter(l_cmdUpdate);
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
				// These parameter names lack the underscore used by the other procedures, and they
				// must match this procedure's own declared names.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMaTaiLieu",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_TaiLieu));
				// This parameter has size 50, while the other methods use 20. A 30-character type
				// code reaches this procedure whole, but Insert, Update and Delete cut it to its
				// first 20 characters.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMaLoaiTaiLieu",		SqlDbType.NVarChar,		50,		ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_LoaiTaiLieu));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode",			SqlDbType.Int,			 4,		ParameterDirection.Output, false, 10, 0, "",			DataRowVersion.Proposed,	m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                l_sdaTaiLieuDinhKem_Files.Fill(l_dtbTaiLieuDinhKem_Files);
                // Read after Fill for the same reason as in SelectOne. A nonzero value discards
                // the filled table and throws.
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Select_wMaTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }

                return l_dtbTaiLieuDinhKem_Files;
            }
            catch (Exception e)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Select_wMaTaiLieu::Error occured.", e);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
                l_sdaTaiLieuDinhKem_Files.Dispose();
            }
        }

        /// <summary>
        /// Calls its own delete procedure with the document code, file name and type code, using
        /// the underscore-free parameter names. Optional fields are not sent. Returns true or
        /// throws, like Delete.
        /// </summary>
        public bool Delete_wMaTaiLieu()
        {
            SqlCommand l_cmdUpdate = new SqlCommand();
            l_cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Delete_wMaTaiLieu]";
            l_cmdUpdate.CommandType = CommandType.StoredProcedure;
            l_cmdUpdate.Connection = m_scoMainConnection;
            try
            {
				// The values come from the fields, so the matching properties must be set first.
				// These are the same three key values Delete sends, bound here under different
				// names and with a wider type-code size.
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMaTaiLieu",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_TaiLieu));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sTenFile",			SqlDbType.NVarChar,		200,	ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sTenFile));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@sMaLoaiTaiLieu",		SqlDbType.NVarChar,		50,		ParameterDirection.Input, false,  0, 0, "",				DataRowVersion.Proposed,	m_sMa_LoaiTaiLieu));
				l_cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode",			SqlDbType.Int,			 4,		ParameterDirection.Output, false, 10, 0, "",			DataRowVersion.Proposed,	m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        l_cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // As in Delete, the affected-row count is ignored, and only @iErrorCode decides
                // success.
                l_cmdUpdate.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)l_cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Delete_wMaTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception e) { 
                throw new Exception("clsTaiLieuDinhKem_Files::Delete_wMaTaiLieu::Error occured.", e); } 
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                l_cmdUpdate.Dispose();
            }
        }

        #region Public properties
		
		/// <summary>
		/// Key property. Its setter throws ArgumentOutOfRangeException on SqlString.Null, so a null
		/// key cannot be stored through it. An empty string passes the check.
		/// </summary>
		public SqlString sMa_TaiLieu
		{
			get {return m_sMa_TaiLieu;}
			set 
			{
				// The field is assigned only after the IsNull test passes. A rejected value
				// therefore leaves the previous key in place.
				SqlString pBuf = value;
				if (pBuf.IsNull)
					throw new ArgumentOutOfRangeException("sMa_TaiLieu", "sMa_TaiLieu can't be NULL");
				m_sMa_TaiLieu = value;
			}
        }
		
		/// <summary>
		/// Same rule as sMa_TaiLieu. This value is sent as nvarchar of size 20 by most methods and
		/// 50 by the two underscore-free procedures.
		/// </summary>
		public SqlString sMa_LoaiTaiLieu
		{
			get {return m_sMa_LoaiTaiLieu;}
			set 
			{
				SqlString pBuf = value;
				if (pBuf.IsNull)
					throw new ArgumentOutOfRangeException("sMa_LoaiTaiLieu", "sMa_LoaiTaiLieu can't be NULL");
				m_sMa_LoaiTaiLieu = value;
			}
        }
		
		/// <summary>
		/// Same null rule. This property is part of the key for Delete, SelectOne and
		/// Delete_wMaTaiLieu.
		/// </summary>
		public SqlString sTenFile
		{
			get {return m_sTenFile;}
			set 
			{
				SqlString pBuf = value;
				if (pBuf.IsNull)
					throw new ArgumentOutOfRangeException("sTenFile", "sTenFile can't be NULL");
				m_sTenFile = value;
			}
        }
		
		/// <summary>
		/// Optional column, as are sGhiChu and sTenDangNhap_Upload below. The setters accept any
		/// value, including SqlString.Null, which Insert and Update then send as NULL.
		/// </summary>
		public SqlString sTenThuMuc_ChuyenDoi
		{
			get {return m_sTenThuMuc_ChuyenDoi;}
			set {m_sTenThuMuc_ChuyenDoi = value;}
		}
		
		public SqlString sGhiChu
		{
			get {return m_sGhiChu;}
			set {m_sGhiChu = value;}
		}
		
		public SqlString sTenDangNhap_Upload
		{
			get {return m_sTenDangNhap_Upload;}
			set {m_sTenDangNhap_Upload = value;}
		}
		
        /// <summary>
        /// Accepts SqlDateTime.Null. A non-null value is sent as smalldatetime by Insert and Update
        /// and loses its seconds there.
        /// </summary>
        public SqlDateTime daNgay_Upload
		{
			get {return m_daNgay_Upload;}
			set {m_daNgay_Upload = value;}
		}
        #endregion
    }
}
