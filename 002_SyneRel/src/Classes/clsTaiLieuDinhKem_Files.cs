/*
 * Reads and writes rows of TaiLieuDinhKem_Files through stored procedures. The instance's seven
 * fields hold one row's values, and Ma_TaiLieu, Ma_LoaiTaiLieu and TenFile act as its key. Callers
 * set fields through the properties, then call a write or select method; SelectOne and
 * Select_By_MaTaiLieu_And_Ma_LoaiTaiLieu also copy the first returned row back into the fields.
 * Every data-access method follows one pattern: build a stored-procedure command on the inherited
 * connection, bind inputs plus an @iErrorCode output, open the connection only when it is locally
 * owned (otherwise join the provider's pending transaction), run it, and turn a non-zero error
 * code into an exception. Failures reach the caller as an Exception wrapping the cause, and
 * finally closes the connection only when it is locally owned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel.Classes
{
    /// <summary>
    /// The connection state used below (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
    /// m_cpMainConnectionProvider) and m_iErrorCode come from the base class. Insert, Update,
    /// Delete, SelectOne and SelectAll override base members, while the remaining query and delete
    /// methods exist only on this type.
    /// </summary>
    public class clsTaiLieuDinhKem_Files : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// These fields carry row values to the procedures and back from the two loading selects.
        /// TenThuMuc_ChuyenDoi, GhiChu, TenDangNhap_Upload and Ngay_Upload may hold SQL null. The
        /// key fields start as the SqlString default, which is null, until they are set.
        /// </summary>
        SqlString m_sTenThuMuc_ChuyenDoi;
        SqlString m_sGhiChu;
        SqlString m_sTenDangNhap_Upload;
        /// <summary>
        /// With m_sMa_LoaiTaiLieu and m_sTenFile this forms the key triple sent to Delete,
        /// SelectOne and Delete_wMaTaiLieu. DeleteWMa_TaiLieu_And_Ma_LoaiTaiLieu, Select_wMaTaiLieu
        /// and Select_By_MaTaiLieu_And_Ma_LoaiTaiLieu send only this field and the type code.
        /// </summary>
        SqlString m_sMa_TaiLieu;
        SqlString m_sMa_LoaiTaiLieu;
        SqlString m_sTenFile;
        /// <summary>
        /// This value is sent as SmallDateTime, which stores minutes but no seconds, so any seconds
        /// in it are lost once the row is written and read back.
        /// </summary>
        SqlDateTime m_daNgay_Upload;

        /// <summary>
        /// Sets nothing, so every field starts null; set the three key properties before calling
        /// any method that sends them.
        /// </summary>
        public clsTaiLieuDinhKem_Files()
        {
        }

        /// <summary>
        /// Adds one row built from all seven fields. The method returns true or throws, and never
        /// returns false, so callers only need to handle exceptions.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmdInsert = new SqlCommand();
            // With CommandType.StoredProcedure the parameters are matched to the procedure by
            // name. The names below must equal the procedure's own parameter names, but their
            // order in the collection does not matter.
            cmdInsert.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Insert]";
            cmdInsert.CommandType = CommandType.StoredProcedure;
            // The command shares the inherited connection object; m_bMainConnectionIsCreatedLocal
            // below decides whether it is opened here.
            cmdInsert.Connection = m_scoMainConnection;

            // Only ever set to true. Every failure path ends in a throw, so the return below is
            // reached only after success.
            bool bReturnValue;
            try
            {
                // The arguments follow the long SqlParameter constructor: name, type, size,
                // direction, nullable flag, precision, scale, source column, row version, value.
                // For a direct command call only name, type, size, direction and value matter;
                // source column and row version serve data-adapter updates. Size caps the
                // characters sent, for example 200 for Ma_TaiLieu.
                cmdInsert.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
                cmdInsert.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdInsert.Parameters.Add(new SqlParameter("@sTenFile", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenFile));
                cmdInsert.Parameters.Add(new SqlParameter("@sTenThuMuc_ChuyenDoi", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenThuMuc_ChuyenDoi));
                cmdInsert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdInsert.Parameters.Add(new SqlParameter("@sTenDangNhap_Upload", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_Upload));
                // Size 4 matches smalldatetime's four-byte storage; see m_daNgay_Upload for its
                // minute precision.
                cmdInsert.Parameters.Add(new SqlParameter("@daNgay_Upload", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_Upload));
                // The procedure reports failure through this output parameter, which is read back
                // only after the call completes.
                cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Only a locally owned connection is opened here and closed in finally. A shared
                // connection is not opened, so its owner must already have opened it before
                // ExecuteNonQuery below runs.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // SqlClient refuses to run a command on a connection with a pending local
                    // transaction unless the command's Transaction is set to it, so the provider's
                    // current transaction is attached whenever one is pending.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // The affected-row count is ignored; success is judged only from @iErrorCode.
                cmdInsert.ExecuteNonQuery();
                // Output values are available once ExecuteNonQuery returns, so the code is read
                // straight afterwards and kept in the inherited field for callers to inspect.
                m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;
                // A non-zero code is raised here, and the catch below wraps it, so callers see the
                // procedure's code in the InnerException message.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                    bReturnValue = true;
            }
            catch (Exception objEx)
            {
                // Every failure is wrapped in a plain Exception naming this class and method,
                // including the error-code exception above and any SqlException from the server.
                // The original stays in InnerException.
                throw new Exception("clsTaiLieuDinhKem_Files::Insert::Error occured.", objEx);
            }
            finally
            {
                // Runs after success and failure alike. Only a locally owned connection is closed,
                // so a shared one is left as its owner set it. Calling Close on a connection whose
                // Open failed does not throw.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                // Disposing the command does not close its connection, so the Close above is still
                // needed.
                cmdInsert.Dispose();
            }
            return bReturnValue;
        }

        /// <summary>
        /// Sends all seven fields to pr_TaiLieuDinhKem_Files_Update, with the same open,
        /// transaction, error-code and cleanup steps as Insert. The procedure decides which columns
        /// it uses to pick the row. Returns true or throws.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Update]";
            cmdUpdate.CommandType = CommandType.StoredProcedure;
            cmdUpdate.Connection = m_scoMainConnection;

            bool bReturnValue;
            try
            {
                // The key fields are listed first, but binding is by name, so this order does not
                // affect which procedure parameter gets each value.
                cmdUpdate.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
                cmdUpdate.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdUpdate.Parameters.Add(new SqlParameter("@sTenFile", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenFile));
                cmdUpdate.Parameters.Add(new SqlParameter("@sTenThuMuc_ChuyenDoi", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenThuMuc_ChuyenDoi));
                cmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdUpdate.Parameters.Add(new SqlParameter("@sTenDangNhap_Upload", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_Upload));
                // A nullable field holding SqlDateTime.Null or SqlString.Null is sent to the
                // server as NULL.
                cmdUpdate.Parameters.Add(new SqlParameter("@daNgay_Upload", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_Upload));
                cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmdUpdate.ExecuteNonQuery();
                // A non-zero code means the procedure reported a failure after running, so the
                // method throws rather than returning false.
                m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                    bReturnValue = true;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Update::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdUpdate.Dispose();
            }
            return bReturnValue;
        }

        /// <summary>
        /// Removes by the three key fields; the non-key fields are not sent. The method returns
        /// true or throws. Whether zero matching rows counts as an error depends only on the code
        /// the procedure returns.
        /// </summary>
        public override bool Delete()
        {
            System.Data.SqlClient.SqlCommand cmdDelete = new System.Data.SqlClient.SqlCommand();
            cmdDelete.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Delete]";
            cmdDelete.CommandType = System.Data.CommandType.StoredProcedure;
            cmdDelete.Connection = m_scoMainConnection;

            bool bReturnValue;
            try
            {
                // Uses the same key triple as SelectOne, so a row loaded by SelectOne can be
                // deleted without setting any field again.
                cmdDelete.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sMa_TaiLieu", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMa_TaiLieu));
                cmdDelete.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sMa_LoaiTaiLieu", System.Data.SqlDbType.NVarChar, 20, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdDelete.Parameters.Add(new System.Data.SqlClient.SqlParameter("@sTenFile", System.Data.SqlDbType.NVarChar, 200, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, m_sTenFile));
                cmdDelete.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmdDelete.ExecuteNonQuery();
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                    bReturnValue = true;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Delete::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdDelete.Dispose();
            }
            return bReturnValue;
        }

        /// <summary>
        /// Fetches by the three key fields. When a row comes back, all seven fields are overwritten
        /// with its values, so the object then mirrors that row. The DataTable is returned as well;
        /// with zero rows it is empty and the fields keep the values that were sent.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdSelectOne = new SqlCommand();
            cmdSelectOne.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_SelectOne]";
            cmdSelectOne.CommandType = CommandType.StoredProcedure;
            // The name only labels the DataTable; its columns come from the procedure's result set
            // when Fill runs.
            DataTable dtbTemp = new DataTable("TaiLieuDinhKem_Files");
            // The command becomes the adapter's SelectCommand. Attaching the connection afterwards
            // works because the adapter uses it only when Fill runs.
            SqlDataAdapter dadmTemp = new SqlDataAdapter(cmdSelectOne);
            cmdSelectOne.Connection = m_scoMainConnection;

            try
            {
                cmdSelectOne.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
                cmdSelectOne.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdSelectOne.Parameters.Add(new SqlParameter("@sTenFile", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenFile));
                cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill opens a closed connection itself and closes it again, so on the shared path
                // this query works even if the owner left the connection closed. Fill reads the
                // whole result set, so @iErrorCode is set by the time the next line reads it.
                dadmTemp.Fill(dtbTemp);
                m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                // Only the first row is copied; any further rows stay in the returned table but
                // never reach the fields.
                if (dtbTemp.Rows.Count > 0)
                {
                    // Fields are assigned directly, bypassing the property setters' null checks.
                    // The three key columns are cast with no DBNull test, while the four lines
                    // below map DBNull to SQL null. Each string converts implicitly to SqlString.
                    m_sMa_TaiLieu = (string)dtbTemp.Rows[0]["Ma_TaiLieu"];
                    m_sMa_LoaiTaiLieu = (string)dtbTemp.Rows[0]["Ma_LoaiTaiLieu"];
                    m_sTenFile = (string)dtbTemp.Rows[0]["TenFile"];
                    m_sTenThuMuc_ChuyenDoi = dtbTemp.Rows[0]["TenThuMuc_ChuyenDoi"] != System.DBNull.Value ? (string)dtbTemp.Rows[0]["TenThuMuc_ChuyenDoi"] : SqlString.Null;
                    m_sGhiChu = dtbTemp.Rows[0]["GhiChu"] != System.DBNull.Value ? (string)dtbTemp.Rows[0]["GhiChu"] : SqlString.Null;
                    m_sTenDangNhap_Upload = dtbTemp.Rows[0]["TenDangNhap_Upload"] != System.DBNull.Value ? (string)dtbTemp.Rows[0]["TenDangNhap_Upload"] : SqlString.Null;
                    // The row's DateTime converts implicitly to SqlDateTime.
                    m_daNgay_Upload = dtbTemp.Rows[0]["Ngay_Upload"] != System.DBNull.Value ? (DateTime)dtbTemp.Rows[0]["Ngay_Upload"] : SqlDateTime.Null;
                }
                // Returning inside try still runs finally, so the local connection is closed and
                // the adapter disposed before the caller receives the table.
                return dtbTemp;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::SelectOne::Error occured.", objEx);
            }
            finally
            {
                // Disposing the adapter and command leaves the returned DataTable intact; the
                // caller owns it.
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdSelectOne.Dispose();
                dadmTemp.Dispose();
            }
        }

        /// <summary>
        /// Returns every row pr_TaiLieuDinhKem_Files_SelectAll yields. No field is used as a filter
        /// or changed, apart from m_iErrorCode.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdSelectAll = new SqlCommand();
            cmdSelectAll.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_SelectAll]";
            cmdSelectAll.CommandType = CommandType.StoredProcedure;
            DataTable dtbTemp = new DataTable("TaiLieuDinhKem_Files");
            SqlDataAdapter dadmTemp = new SqlDataAdapter(cmdSelectAll);
            cmdSelectAll.Connection = m_scoMainConnection;

            try
            {
                // The only parameter is the output error code.
                cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // The entire result set is loaded into memory in one call.
                dadmTemp.Fill(dtbTemp);
                m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbTemp;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::SelectAll::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdSelectAll.Dispose();
                dadmTemp.Dispose();
            }
        }

        /// <summary>
        /// Unlike the other queries, this one takes its filter as arguments instead of reading
        /// fields. It can run without any property being set, and it changes no field other than
        /// m_iErrorCode. The plain string arguments are not checked for null here.
        /// </summary>
        public DataTable Select_By_MaTaiLieu(string Ma_LoaiTaiLieu, string MaTaiLieu)
        {
            SqlCommand cmdSelect_By_MaTaiLieu = new SqlCommand();
            cmdSelect_By_MaTaiLieu.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Select_By_MaTaiLieu]";
            cmdSelect_By_MaTaiLieu.CommandType = CommandType.StoredProcedure;
            DataTable dtbTemp = new DataTable("TaiLieuDinhKem_Files");
            SqlDataAdapter dadmTemp = new SqlDataAdapter(cmdSelect_By_MaTaiLieu);
            cmdSelect_By_MaTaiLieu.Connection = m_scoMainConnection;

            try
            {
                // The parameter order is Ma_LoaiTaiLieu, then MaTaiLieu. Both are strings, so
                // swapping them at the call site sends each value to the wrong procedure parameter
                // without any error here.
                cmdSelect_By_MaTaiLieu.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Ma_LoaiTaiLieu));
                cmdSelect_By_MaTaiLieu.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, MaTaiLieu));
                cmdSelect_By_MaTaiLieu.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdSelect_By_MaTaiLieu.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill manages the connection here just as in SelectOne.
                dadmTemp.Fill(dtbTemp);
                m_iErrorCode = (SqlInt32)cmdSelect_By_MaTaiLieu.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Select_By_MaTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbTemp;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Select_By_MaTaiLieu::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdSelect_By_MaTaiLieu.Dispose();
                dadmTemp.Dispose();
            }
        }

        /// <summary>
        /// Filters by m_sMa_TaiLieu and m_sMa_LoaiTaiLieu and returns the rows without copying any
        /// into the fields. TenFile is not sent.
        /// </summary>
        public DataTable Select_wMaTaiLieu()
        {
            SqlCommand cmdSelect_wMaTaiLieu = new SqlCommand();
            cmdSelect_wMaTaiLieu.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Select_wMaTaiLieu]";
            cmdSelect_wMaTaiLieu.CommandType = CommandType.StoredProcedure;
            DataTable dtbTemp = new DataTable("TaiLieuDinhKem_Files");
            SqlDataAdapter dadmTemp = new SqlDataAdapter(cmdSelect_wMaTaiLieu);
            cmdSelect_wMaTaiLieu.Connection = m_scoMainConnection;

            try
            {
                // The parameter names here are @sMaTaiLieu and @sMaLoaiTaiLieu, without the
                // underscore used elsewhere; they must match this procedure's own parameter names.
                cmdSelect_wMaTaiLieu.Parameters.Add(new SqlParameter("@sMaTaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
                // The size here is 50, against 20 for the same field elsewhere, so up to 50
                // characters of the type code reach this procedure.
                cmdSelect_wMaTaiLieu.Parameters.Add(new SqlParameter("@sMaLoaiTaiLieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdSelect_wMaTaiLieu.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdSelect_wMaTaiLieu.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                dadmTemp.Fill(dtbTemp);
                m_iErrorCode = (SqlInt32)cmdSelect_wMaTaiLieu.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Select_wMaTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbTemp;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Select_wMaTaiLieu::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdSelect_wMaTaiLieu.Dispose();
                dadmTemp.Dispose();
            }
        }

        /// <summary>
        /// Sends the same three key fields as Delete, but to
        /// pr_TaiLieuDinhKem_Files_Delete_wMaTaiLieu and under different parameter names; that
        /// procedure decides which rows go. Returns true or throws.
        /// </summary>
        public bool Delete_wMaTaiLieu()
        {
            SqlCommand cmdDelete_wMaTaiLieu = new SqlCommand();
            cmdDelete_wMaTaiLieu.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_Delete_wMaTaiLieu]";
            cmdDelete_wMaTaiLieu.CommandType = CommandType.StoredProcedure;
            cmdDelete_wMaTaiLieu.Connection = m_scoMainConnection;

            bool bReturnValue;
            try
            {
                // As in Select_wMaTaiLieu, the names lack underscores and the type-code size is
                // 50. Listing the parameters in a different order from Delete has no effect,
                // because binding is by name.
                cmdDelete_wMaTaiLieu.Parameters.Add(new SqlParameter("@sMaTaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
                cmdDelete_wMaTaiLieu.Parameters.Add(new SqlParameter("@sTenFile", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenFile));
                cmdDelete_wMaTaiLieu.Parameters.Add(new SqlParameter("@sMaLoaiTaiLieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdDelete_wMaTaiLieu.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdDelete_wMaTaiLieu.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // The affected-row count is ignored, as in Delete.
                cmdDelete_wMaTaiLieu.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmdDelete_wMaTaiLieu.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_Delete_wMaTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                    bReturnValue = true;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Delete_wMaTaiLieu::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdDelete_wMaTaiLieu.Dispose();
            }
            return bReturnValue;
        }

        /// <summary>
        /// The three key properties reject a null SqlString with ArgumentOutOfRangeException before
        /// storing it, so a value set through them is never null. An empty string is accepted.
        /// </summary>
        public SqlString sMa_TaiLieu
        {
            get { return m_sMa_TaiLieu; }
            set
            {
                // The check uses IsNull because SqlString is a struct whose null is a state, not a
                // null reference.
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("sMa_TaiLieu", "sMa_TaiLieu can't be NULL");
                m_sMa_TaiLieu = value;
            }
        }

        public SqlString sMa_LoaiTaiLieu
        {
            get { return m_sMa_LoaiTaiLieu; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("sMa_LoaiTaiLieu", "sMa_LoaiTaiLieu can't be NULL");
                m_sMa_LoaiTaiLieu = value;
            }
        }

        /// <summary>
        /// Part of the key triple used by Delete and SelectOne; the same null rule as sMa_TaiLieu
        /// applies.
        /// </summary>
        public SqlString sTenFile
        {
            get { return m_sTenFile; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("sTenFile", "sTenFile can't be NULL");
                m_sTenFile = value;
            }
        }

        /// <summary>
        /// The four non-key properties store any value, including SqlString.Null, which the write
        /// methods then send as NULL.
        /// </summary>
        public SqlString sTenThuMuc_ChuyenDoi
        {
            get { return m_sTenThuMuc_ChuyenDoi; }
            set { m_sTenThuMuc_ChuyenDoi = value; }
        }

        public SqlString sGhiChu
        {
            get { return m_sGhiChu; }
            set { m_sGhiChu = value; }
        }

        public SqlString sTenDangNhap_Upload
        {
            get { return m_sTenDangNhap_Upload; }
            set { m_sTenDangNhap_Upload = value; }
        }

        /// <summary>
        /// Accepts SqlDateTime.Null. A set value keeps only minute precision once written, as noted
        /// at the field.
        /// </summary>
        public SqlDateTime daNgay_Upload
        {
            get { return m_daNgay_Upload; }
            set { m_daNgay_Upload = value; }
        }

        /// <summary>
        /// Sends only m_sMa_TaiLieu and m_sMa_LoaiTaiLieu, leaving TenFile out. The parameter names
        /// and sizes match Insert's, not Delete_wMaTaiLieu's. Returns true or throws.
        /// </summary>
        public bool DeleteWMa_TaiLieu_And_Ma_LoaiTaiLieu()
        {
            SqlCommand cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu = new SqlCommand();
            cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_DeleteWMa_TaiLieu_And_Ma_LoaiTaiLieu]";
            cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.CommandType = CommandType.StoredProcedure;
            cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Connection = m_scoMainConnection;

            bool bReturnValue;
            try
            {
                cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
                cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // When a provider transaction is pending, this delete runs inside it, so
                    // rolling that transaction back undoes the delete together with the provider's
                    // other work.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_DeleteWMa_TaiLieu_And_Ma_LoaiTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                    bReturnValue = true;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::DeleteWMa_TaiLieu_And_Ma_LoaiTaiLieu::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdDelete_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Dispose();
            }
            return bReturnValue;
        }

        /// <summary>
        /// Filters by the two fields and, like SelectOne, copies the first returned row into all
        /// seven fields. This can replace m_sTenFile with that row's file name. The full table is
        /// returned as well.
        /// </summary>
        public DataTable Select_By_MaTaiLieu_And_Ma_LoaiTaiLieu()
        {
            SqlCommand cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu = new SqlCommand();
            cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.CommandText = "dbo.[pr_TaiLieuDinhKem_Files_SelectWMa_TaiLieu_And_Ma_LoaiTaiLieu]";
            cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.CommandType = CommandType.StoredProcedure;
            DataTable dtbTemp = new DataTable("TaiLieuDinhKem_Files");
            SqlDataAdapter dadmTemp = new SqlDataAdapter(cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu);
            cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Connection = m_scoMainConnection;

            try
            {
                // Binding is by name, so listing the type code before the document code does not
                // change which procedure parameter receives it.
                cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters.Add(new SqlParameter("@sMa_LoaiTaiLieu", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_LoaiTaiLieu));
                cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters.Add(new SqlParameter("@sMa_TaiLieu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMa_TaiLieu));
                cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                        cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
                dadmTemp.Fill(dtbTemp);
                m_iErrorCode = (SqlInt32)cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiLieuDinhKem_Files_SelectWMa_TaiLieu_And_Ma_LoaiTaiLieu' reported the ErrorCode: " + m_iErrorCode);
                }
                // With no rows, the fields keep the filter values and their previous non-key
                // values.
                if (dtbTemp.Rows.Count > 0)
                {
                    m_sMa_TaiLieu = (string)dtbTemp.Rows[0]["Ma_TaiLieu"];
                    m_sMa_LoaiTaiLieu = (string)dtbTemp.Rows[0]["Ma_LoaiTaiLieu"];
                    m_sTenFile = (string)dtbTemp.Rows[0]["TenFile"];
                    m_sTenThuMuc_ChuyenDoi = dtbTemp.Rows[0]["TenThuMuc_ChuyenDoi"] != System.DBNull.Value ? (string)dtbTemp.Rows[0]["TenThuMuc_ChuyenDoi"] : SqlString.Null;
                    m_sGhiChu = dtbTemp.Rows[0]["GhiChu"] != System.DBNull.Value ? (string)dtbTemp.Rows[0]["GhiChu"] : SqlString.Null;
                    m_sTenDangNhap_Upload = dtbTemp.Rows[0]["TenDangNhap_Upload"] != System.DBNull.Value ? (string)dtbTemp.Rows[0]["TenDangNhap_Upload"] : SqlString.Null;
                    m_daNgay_Upload = dtbTemp.Rows[0]["Ngay_Upload"] != System.DBNull.Value ? (DateTime)dtbTemp.Rows[0]["Ngay_Upload"] : SqlDateTime.Null;
                }
                // As in SelectOne, finally runs before the caller receives the table.
                return dtbTemp;
            }
            catch (Exception objEx)
            {
                throw new Exception("clsTaiLieuDinhKem_Files::Select_By_MaTaiLieu::Error occured.", objEx);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                    m_scoMainConnection.Close();
                cmdSelect_wMa_TaiLieu_And_Ma_LoaiTaiLieu.Dispose();
                dadmTemp.Dispose();
            }
        }
    }
}
