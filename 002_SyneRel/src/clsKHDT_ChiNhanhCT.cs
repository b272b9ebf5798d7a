/*
 * Reads and writes one row of a table reached only through stored procedures named
 * pr_KHDT_ChiNhanhCT_*. The column values sit in private SqlTypes fields that callers fill through
 * properties that refuse Null. Every data method follows the same steps: it builds a
 * stored-procedure command on the inherited m_scoMainConnection, binds fields as parameters, opens
 * the connection and executes. It then reads the @iErrorCode output and throws if it is nonzero,
 * and closes the connection and disposes the command in finally. Calls share state through the
 * fields: Insert writes the new key into m_iID, SelectOne loads the first returned row into the
 * fields, and Update, Delete and SelectOne identify the row by m_iID.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace SyneRel
{
    /// <summary>
    /// m_scoMainConnection and m_iErrorCode are not declared here, so they come from the base
    /// class. The override methods replace the base versions of Insert, Update, Delete, SelectOne
    /// and SelectAll.
    /// </summary>
    public class clsKHDT_ChiNhanhCT : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// Each field starts as its SqlTypes Null value, because the default of these structs is
        /// Null. A field never set by a property or by SelectOne is therefore sent to its stored
        /// procedure as a database NULL.
        /// </summary>
        private SqlBoolean      m_bIsTinhKhauHao;
        private SqlDouble       m_fDonGia;
        private SqlDouble       m_fTyGiaVND;
        private SqlDouble       m_fDonGiaLuu;
        private SqlInt32        m_iIdCT_LanTruoc;
        /// <summary>
        /// The row key: Insert fills it from an output parameter, SelectOne overwrites it from the
        /// ID column, and Update, Delete and SelectOne send it as the row to act on.
        /// </summary>
        private SqlInt32        m_iID;
        private SqlInt32        m_iIdDuAn;
        private SqlInt32        m_iIdChungLoai;
        private SqlInt32        m_iIdKeHoach;
        /// <summary>
        /// Only UpdateAllWidKeHoachLogic sends this field, and SelectOne never loads it, so it
        /// holds whatever the caller last set through iIdKeHoachOld.
        /// </summary>
        private SqlInt32        m_iIdKeHoachOld;
        private SqlInt32        m_iID_NoiDung;
        private SqlInt32        m_iID_NhomTaiSan;
        private SqlInt32        m_iIdLoaiDonGia;
        private SqlInt32        m_iSoLuong;
        private SqlInt32        m_iID_HangMuc;
        /// <summary>
        /// Sent as NVarChar with size 500, so a longer value is cut to 500 characters before it
        /// reaches the procedure.
        /// </summary>
        private SqlString       m_sGhiChu;

        #region [ Constructor, Destructor ]

        public clsKHDT_ChiNhanhCT()
        {
        }

        #endregion

        #region [ Public Methods ]

        /// <summary>
        /// Sends every column field except m_iID, takes the generated key back into m_iID, and
        /// returns true; any failure surfaces as an exception, so false is never returned.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmdDB = new SqlCommand();
            cmdDB.CommandText = "dbo.[pr_KHDT_ChiNhanhCT_Insert]";
            cmdDB.CommandType = CommandType.StoredProcedure;
            // All methods share this one connection, which each call opens and closes itself, so a
            // method must not be called while another call on the same object holds the connection
            // open.
            cmdDB.Connection = this.m_scoMainConnection;

            try
            {
                // Of the long constructor arguments, only the name, type, size, direction and
                // value matter for a direct ExecuteNonQuery; the source column and DataRowVersion
                // only affect adapter-driven updates.
                cmdDB.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
                cmdDB.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
                cmdDB.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NoiDung));
                cmdDB.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangMuc));
                cmdDB.Parameters.Add(new SqlParameter("@iSoLuong", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iSoLuong));
                cmdDB.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGia));
                cmdDB.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiDonGia));
                cmdDB.Parameters.Add(new SqlParameter("@fTyGiaVND", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fTyGiaVND));
                cmdDB.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChungLoai));
                cmdDB.Parameters.Add(new SqlParameter("@iidDuAn", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDuAn));
                // The size of 500 here is what limits m_sGhiChu; precision and scale are 0 because
                // they do not apply to text or bit.
                cmdDB.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdDB.Parameters.Add(new SqlParameter("@bisTinhKhauHao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsTinhKhauHao));
                cmdDB.Parameters.Add(new SqlParameter("@iidCT_LanTruoc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdCT_LanTruoc));
                cmdDB.Parameters.Add(new SqlParameter("@fDonGiaLuu", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGiaLuu));
                // Marked as Output, so the m_iID value passed here is not sent; the procedure
                // supplies the new key, which is read back after execution.
                cmdDB.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                // The procedure reports its outcome in this output; the value given here is only a
                // placeholder for the slot.
                cmdDB.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               
                // Opening inside try means a failure to connect is wrapped by the catch below like
                // any other error.
                m_scoMainConnection.Open();
                cmdDB.ExecuteNonQuery();

                // Output values can only be read after ExecuteNonQuery returns; the key is stored
                // before the error check, so m_iID changes even when the procedure then reports an
                // error.
                m_iID = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iID"].Value;
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iErrorCode"].Value;
                // Comparing SqlInt32 values yields a SqlBoolean, and a Null result counts as
                // false, so a Null error code passes as success; an error code of 3 throws.
                if (m_iErrorCode != 0)
                {
                    // This exception is raised inside try, so the catch below wraps it again; with
                    // code 3 the caller sees the Insert wrapper message, and its inner exception
                    // carries "reported the ErrorCode: 3".
                    throw new Exception("Stored Procedure 'pr_KHDT_ChiNhanhCT_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception catchObj)
            {
                // Every failure, from connecting, executing or the error code check, reaches the
                // caller as this wrapper with the cause as the inner exception.
                throw new Exception("clsKHDT_ChiNhanhCT::Insert::Error occured.", catchObj);
            }
            finally
            {
                // Runs on success and on failure, so the connection is released even when Open
                // itself failed; closing a connection that is already closed does nothing.
                m_scoMainConnection.Close();
                cmdDB.Dispose();
            }
        }

        /// <summary>
        /// Writes every column field to the row whose key is m_iID, so load the row with SelectOne
        /// or set every property first, or unset fields overwrite columns with NULL.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmdDB = new SqlCommand();
            cmdDB.CommandText = "dbo.[pr_KHDT_ChiNhanhCT_Update]";
            cmdDB.CommandType = CommandType.StoredProcedure;
            cmdDB.Connection = this.m_scoMainConnection;

            try
            {
                // Unlike Insert, the key is an input here and selects the row to change; a Null
                // m_iID is sent as NULL.
                cmdDB.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdDB.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
                cmdDB.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
                cmdDB.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NoiDung));
                cmdDB.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangMuc));
                cmdDB.Parameters.Add(new SqlParameter("@iSoLuong", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iSoLuong));
                cmdDB.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGia));
                cmdDB.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiDonGia));
                cmdDB.Parameters.Add(new SqlParameter("@fTyGiaVND", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fTyGiaVND));
                cmdDB.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChungLoai));
                cmdDB.Parameters.Add(new SqlParameter("@iidDuAn", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDuAn));
                cmdDB.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdDB.Parameters.Add(new SqlParameter("@bisTinhKhauHao", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsTinhKhauHao));
                cmdDB.Parameters.Add(new SqlParameter("@iidCT_LanTruoc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdCT_LanTruoc));
                cmdDB.Parameters.Add(new SqlParameter("@fDonGiaLuu", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fDonGiaLuu));
                // The only output parameter; there is no key to read back because the row already
                // exists.
                cmdDB.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               
                m_scoMainConnection.Open();
                cmdDB.ExecuteNonQuery();

                // Same check as Insert: nonzero throws, and a Null code is treated as success.
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_ChiNhanhCT_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception catchObj)
            {
                throw new Exception("clsKHDT_ChiNhanhCT::Update::Error occured.", catchObj);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdDB.Dispose();
            }
        }

        /// <summary>
        /// Sends only the current and old KeHoach ids, m_iIdKeHoach and m_iIdKeHoachOld, so set
        /// both properties before calling; the other fields and the row key play no part.
        /// </summary>
        public bool UpdateAllWidKeHoachLogic()
        {
            SqlCommand cmdDB = new SqlCommand();
            cmdDB.CommandText = "dbo.[pr_KHDT_ChiNhanhCT_UpdateAllWidKeHoachLogic]";
            cmdDB.CommandType = CommandType.StoredProcedure;
            cmdDB.Connection = this.m_scoMainConnection;

            try
            {
                cmdDB.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
                // The only place m_iIdKeHoachOld is used.
                cmdDB.Parameters.Add(new SqlParameter("@iidKeHoachOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoachOld));
                cmdDB.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               
                m_scoMainConnection.Open();
                cmdDB.ExecuteNonQuery();

                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_ChiNhanhCT_UpdateAllWidKeHoachLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception catchObj)
            {
                throw new Exception("clsKHDT_ChiNhanhCT::UpdateAllWidKeHoachLogic::Error occured.", catchObj);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdDB.Dispose();
            }
        }

        /// <summary>
        /// Sends only m_iID; the other fields keep their values after the delete, so the object
        /// still holds the removed row's data.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmdDB = new SqlCommand();
            cmdDB.CommandText = "dbo.[pr_KHDT_ChiNhanhCT_Delete]";
            cmdDB.CommandType = CommandType.StoredProcedure;
            cmdDB.Connection = this.m_scoMainConnection;

            try
            {
                // With a Null m_iID the procedure receives NULL as the key.
                cmdDB.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdDB.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               
                m_scoMainConnection.Open();
                cmdDB.ExecuteNonQuery();

                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_ChiNhanhCT_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception catchObj)
            {
                throw new Exception("clsKHDT_ChiNhanhCT::Delete::Error occured.", catchObj);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdDB.Dispose();
            }
        }

        /// <summary>
        /// Fetches by m_iID, copies the first returned row into the fields and also returns the
        /// whole table, so after a successful call the properties reflect the stored row.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdDB = new SqlCommand();
            cmdDB.CommandText = "dbo.[pr_KHDT_ChiNhanhCT_SelectOne]";
            cmdDB.CommandType = CommandType.StoredProcedure;
            DataTable tblOutput = new DataTable("KHDT_ChiNhanhCT");
            // The adapter wraps the same command object, so the connection assigned on the next
            // line also applies to the Fill call.
            SqlDataAdapter adapter = new SqlDataAdapter(cmdDB);
            cmdDB.Connection = this.m_scoMainConnection;

            try
            {
                cmdDB.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdDB.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               
                m_scoMainConnection.Open();
                // Fill reads the result set and closes its reader before returning, which is why
                // the output error code below can be read afterwards.
                adapter.Fill(tblOutput);

                // The error code is checked before any field is touched, so on a reported error
                // the fields keep their earlier values.
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_ChiNhanhCT_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With no matching row the fields stay unchanged and an empty table is returned,
                // so callers must check the row count before trusting the properties.
                if (tblOutput.Rows.Count > 0)
                {
                    // ID is copied without a DBNull test; each later column maps DBNull to the
                    // field type's Null and otherwise unboxes the stored value.
                    m_iID = (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["ID"];
                    // A row whose idKeHoach is DBNull leaves m_iIdKeHoach as SqlInt32.Null, and a
                    // later Update then sends NULL for @iidKeHoach even though the property setter
                    // would refuse Null.
                    m_iIdKeHoach = tblOutput.Rows[0]["idKeHoach"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["idKeHoach"];
                    m_iID_NhomTaiSan = tblOutput.Rows[0]["ID_NhomTaiSan"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["ID_NhomTaiSan"];
                    m_iID_NoiDung = tblOutput.Rows[0]["ID_NoiDung"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["ID_NoiDung"];
                    m_iID_HangMuc = tblOutput.Rows[0]["ID_HangMuc"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["ID_HangMuc"];
                    m_iSoLuong = tblOutput.Rows[0]["SoLuong"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["SoLuong"];
                    m_fDonGia = tblOutput.Rows[0]["DonGia"] == DBNull.Value ? System.Data.SqlTypes.SqlDouble.Null : (System.Data.SqlTypes.SqlDouble)(double)tblOutput.Rows[0]["DonGia"];
                    m_iIdLoaiDonGia = tblOutput.Rows[0]["idLoaiDonGia"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["idLoaiDonGia"];
                    m_fTyGiaVND = tblOutput.Rows[0]["TyGiaVND"] == DBNull.Value ? System.Data.SqlTypes.SqlDouble.Null : (System.Data.SqlTypes.SqlDouble)(double)tblOutput.Rows[0]["TyGiaVND"];
                    m_iIdChungLoai = tblOutput.Rows[0]["idChungLoai"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["idChungLoai"];
                    m_iIdDuAn = tblOutput.Rows[0]["idDuAn"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["idDuAn"];
                    m_sGhiChu = tblOutput.Rows[0]["GhiChu"] == DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)tblOutput.Rows[0]["GhiChu"];
                    m_bIsTinhKhauHao = tblOutput.Rows[0]["isTinhKhauHao"] == DBNull.Value ? System.Data.SqlTypes.SqlBoolean.Null : (System.Data.SqlTypes.SqlBoolean)(bool)tblOutput.Rows[0]["isTinhKhauHao"];
                    m_iIdCT_LanTruoc = tblOutput.Rows[0]["idCT_LanTruoc"] == DBNull.Value ? System.Data.SqlTypes.SqlInt32.Null : (System.Data.SqlTypes.SqlInt32)(int)tblOutput.Rows[0]["idCT_LanTruoc"];
                    // This is the last column mapped; m_iIdKeHoachOld has no column here and keeps
                    // its earlier value.
                    m_fDonGiaLuu = tblOutput.Rows[0]["DonGiaLuu"] == DBNull.Value ? System.Data.SqlTypes.SqlDouble.Null : (System.Data.SqlTypes.SqlDouble)(double)tblOutput.Rows[0]["DonGiaLuu"];
                }

                // The returned table is the same data just copied into the fields, including any
                // rows after the first, which are not loaded.
                return tblOutput;
            }
            catch (Exception catchObj)
            {
                throw new Exception("clsKHDT_ChiNhanhCT::SelectOne::Error occured.", catchObj);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdDB.Dispose();
                // The adapter is disposed here as well because the select methods create one
                // alongside the command.
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields as a table and leaves all fields except
        /// m_iErrorCode unchanged, so it needs no property set beforehand.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdDB = new SqlCommand();
            cmdDB.CommandText = "dbo.[pr_KHDT_ChiNhanhCT_SelectAll]";
            cmdDB.CommandType = CommandType.StoredProcedure;
            DataTable tblOutput = new DataTable("KHDT_ChiNhanhCT");
            SqlDataAdapter adapter = new SqlDataAdapter(cmdDB);
            cmdDB.Connection = this.m_scoMainConnection;

            try
            {
                cmdDB.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               
                m_scoMainConnection.Open();
                // The same Fill-then-read-output order as SelectOne applies here.
                adapter.Fill(tblOutput);

                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_ChiNhanhCT_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return tblOutput;
            }
            catch (Exception catchObj)
            {
                throw new Exception("clsKHDT_ChiNhanhCT::SelectAll::Error occured.", catchObj);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdDB.Dispose();
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Returns the rows the procedure yields for the current m_iIdKeHoach without loading any
        /// of them into the fields; set iIdKeHoach first, or NULL is sent.
        /// </summary>
        public DataTable SelectAllWidKeHoachLogic()
        {
            SqlCommand cmdDB = new SqlCommand();
            cmdDB.CommandText = "dbo.[pr_KHDT_ChiNhanhCT_SelectAllWidKeHoachLogic]";
            cmdDB.CommandType = CommandType.StoredProcedure;
            DataTable tblOutput = new DataTable("KHDT_ChiNhanhCT");
            SqlDataAdapter adapter = new SqlDataAdapter(cmdDB);
            cmdDB.Connection = this.m_scoMainConnection;

            try
            {
                // m_iIdKeHoach is the only input this procedure gets.
                cmdDB.Parameters.Add(new SqlParameter("@iidKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdKeHoach));
                cmdDB.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
               
                m_scoMainConnection.Open();
                adapter.Fill(tblOutput);

                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDB.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_ChiNhanhCT_SelectAllWidKeHoachLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                // An empty table is returned as is; only a nonzero error code turns into an
                // exception.
                return tblOutput;
            }
            catch (Exception catchObj)
            {
                throw new Exception("clsKHDT_ChiNhanhCT::SelectAllWidKeHoachLogic::Error occured.", catchObj);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdDB.Dispose();
                adapter.Dispose();
            }
        }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// Each setter below rejects a Null value with ArgumentOutOfRangeException, so a field can
        /// become Null again only through SelectOne.
        /// </summary>
        public SqlInt32 iID
        {
            get { return m_iID; }
            set {
                    // The check uses IsNull, so a zero key is accepted; only SqlInt32.Null is
                    // refused.
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                    }
            m_iID = value;
                }
        }

        /// <summary>
        /// Used by Insert, Update and UpdateAllWidKeHoachLogic as the new KeHoach id, and as the
        /// only input of SelectAllWidKeHoachLogic.
        /// </summary>
        public SqlInt32 iIdKeHoach
        {
            get { return m_iIdKeHoach; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iIdKeHoach", "iIdKeHoach can't be NULL");
                    }
            m_iIdKeHoach = value;
                }
        }

        /// <summary>
        /// Only UpdateAllWidKeHoachLogic reads this value.
        /// </summary>
        public SqlInt32 iIdKeHoachOld
        {
            get { return m_iIdKeHoachOld; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iIdKeHoachOld", "iIdKeHoachOld can't be NULL");
                    }
            m_iIdKeHoachOld = value;
                }
        }

        public SqlInt32 iID_NhomTaiSan
        {
            get { return m_iID_NhomTaiSan; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iID_NhomTaiSan", "iID_NhomTaiSan can't be NULL");
                    }
            m_iID_NhomTaiSan = value;
                }
        }

        public SqlInt32 iID_NoiDung
        {
            get { return m_iID_NoiDung; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iID_NoiDung", "iID_NoiDung can't be NULL");
                    }
            m_iID_NoiDung = value;
                }
        }

        public SqlInt32 iID_HangMuc
        {
            get { return m_iID_HangMuc; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iID_HangMuc", "iID_HangMuc can't be NULL");
                    }
            m_iID_HangMuc = value;
                }
        }

        /// <summary>
        /// Only Null is refused; zero and negative counts pass to the procedure unchanged.
        /// </summary>
        public SqlInt32 iSoLuong
        {
            get { return m_iSoLuong; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iSoLuong", "iSoLuong can't be NULL");
                    }
            m_iSoLuong = value;
                }
        }

        /// <summary>
        /// SqlDouble.Null is refused, but any other double, including NaN or a negative value, is
        /// stored as given.
        /// </summary>
        public SqlDouble fDonGia
        {
            get { return m_fDonGia; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("fDonGia", "fDonGia can't be NULL");
                    }
            m_fDonGia = value;
                }
        }

        public SqlInt32 iIdLoaiDonGia
        {
            get { return m_iIdLoaiDonGia; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iIdLoaiDonGia", "iIdLoaiDonGia can't be NULL");
                    }
            m_iIdLoaiDonGia = value;
                }
        }

        public SqlDouble fTyGiaVND
        {
            get { return m_fTyGiaVND; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("fTyGiaVND", "fTyGiaVND can't be NULL");
                    }
            m_fTyGiaVND = value;
                }
        }

        public SqlInt32 iIdChungLoai
        {
            get { return m_iIdChungLoai; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iIdChungLoai", "iIdChungLoai can't be NULL");
                    }
            m_iIdChungLoai = value;
                }
        }

        public SqlInt32 iIdDuAn
        {
            get { return m_iIdDuAn; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iIdDuAn", "iIdDuAn can't be NULL");
                    }
            m_iIdDuAn = value;
                }
        }

        /// <summary>
        /// An empty string is accepted because it is not Null; strings over 500 characters are cut
        /// to 500 when Insert or Update sends them.
        /// </summary>
        public SqlString sGhiChu
        {
            get { return m_sGhiChu; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("sGhiChu", "sGhiChu can't be NULL");
                    }
            m_sGhiChu = value;
                }
        }

        /// <summary>
        /// Sent as a bit parameter; only SqlBoolean.Null is refused, so true and false are both
        /// accepted.
        /// </summary>
        public SqlBoolean bIsTinhKhauHao
        {
            get { return m_bIsTinhKhauHao; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("bIsTinhKhauHao", "bIsTinhKhauHao can't be NULL");
                    }
            m_bIsTinhKhauHao = value;
                }
        }

        /// <summary>
        /// Like the other setters, it refuses Null, so a link cleared in the database can only be
        /// held here after SelectOne loads it.
        /// </summary>
        public SqlInt32 iIdCT_LanTruoc
        {
            get { return m_iIdCT_LanTruoc; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("iIdCT_LanTruoc", "iIdCT_LanTruoc can't be NULL");
                    }
            m_iIdCT_LanTruoc = value;
                }
        }

        public SqlDouble fDonGiaLuu
        {
            get { return m_fDonGiaLuu; }
            set {
                    if (value.IsNull)
                    {
                        throw new ArgumentOutOfRangeException("fDonGiaLuu", "fDonGiaLuu can't be NULL");
                    }
            m_fDonGiaLuu = value;
                }
        }
        #endregion
        

    }
}
