/*
 * Maps one KHDT_DuTru row onto an object and runs its stored procedures. The private Sql-typed
 * fields hold the row: the properties fill them, Insert and Update send them as parameters, and
 * Insert and SelectOne write values back into them. Delete and SelectOne send only the key. The
 * five overrides share one connection pattern: they open and close m_scoMainConnection themselves
 * when m_bMainConnectionIsCreatedLocal is set, and otherwise join any transaction pending on
 * m_cpMainConnectionProvider. Each then checks the @iErrorCode output. DanhSach_KeHoach_DuTru and
 * Update_SoLuong bypass all of this, taking plain arguments and going through a fresh
 * clsDB_Helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
using HeThong;
using BELDEREX.Base;
using System.Collections.Generic;

namespace SyneRel
{
    /// <summary>
    /// Overrides Insert, Update, Delete, SelectOne and SelectAll of clsDBInteractionTaiSan.
    /// m_iErrorCode and the connection fields used below are read and written here but are not
    /// declared in this class.
    /// </summary>
    public class clsKHDT_DuTru : clsDBInteractionTaiSan
    {
        #region "Public Constant"
        #endregion

        #region "Private Data"

        /// <summary>
        /// Sql-typed fields let a column be held as SQL NULL. SelectOne sets a field to its type's
        /// Null when the column is DBNull, and a Null value passed as a parameter reaches the
        /// procedure as NULL.
        /// </summary>
        private SqlDouble m_fDonGia;
        private SqlDouble m_fSoLuong;
        private SqlInt32 m_iID_HangMuc;
        private SqlInt32 m_iIdDuAn;
        private SqlInt32 m_iIdChungLoai;
        private SqlInt32 m_iIdLoaiDonGia;
        private SqlInt32 m_iIdLoaiKeHoach;
        private SqlInt32 m_iNam;
        private SqlInt32 m_iID;
        private SqlInt32 m_iID_NoiDung;
        private SqlInt32 m_iID_NhomTaiSan;
        private SqlString m_sGhiChu;
        /// <summary>
        /// Sent as NVarChar with size 10, so longer text is cut to 10 characters before it reaches
        /// the procedure.
        /// </summary>
        private SqlString m_sMaChiNhanh;
        #endregion


        #region "Public Methods"

        public DataTable DanhSach_KeHoach_DuTru(int nam, int loaiKH, string machinhanh)
        {
            try
            {
                List<SqlParameter> listPara = new List<SqlParameter>();
                listPara.Add(new SqlParameter() { ParameterName = "@nam", Value = nam });
                listPara.Add(new SqlParameter() { ParameterName = "@loaiKH", Value = loaiKH });
                listPara.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_DuTru_DanhSach_KeHoach", listPara);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, including one inside the helper, is rethrown with the procedure
                // name and the original exception as InnerException.
                throw new Exception("pr_KHDT_DuTru_DanhSach_KeHoach::Error occured.", ex);
            }
        }


        /// <summary>
        /// Sends soLuong and id straight to pr_KHDT_DuTru_Update_SoLuong without reading or
        /// changing m_fSoLuong or m_iID, so the object's fields do not reflect this update
        /// afterwards.
        /// </summary>
        public DataTable Update_SoLuong(int soLuong, int id)
        {
            try
            {
                List<SqlParameter> listPara = new List<SqlParameter>();
                listPara.Add(new SqlParameter() { ParameterName = "@soLuong", Value = soLuong });
                listPara.Add(new SqlParameter() { ParameterName = "@id", Value = id });               
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_DuTru_Update_SoLuong", listPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_KHDT_DuTru_Update_SoLuong::Error occured.", ex);
            }
        }
        #endregion
        #region "Constructor"
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Adds a new row from the current field values and stores the key the procedure returns in
        /// m_iID. It returns true on success and otherwise throws, so it never returns false.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand scmCommand = new SqlCommand();
            scmCommand.CommandText = "dbo.[pr_KHDT_DuTru_Insert]";
            scmCommand.CommandType = CommandType.StoredProcedure;
            // The command borrows the shared connection field; it owns no connection of its own.
            scmCommand.Connection = m_scoMainConnection;
            try
            {
                // Parameters setup
                scmCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iNam));
                // Each parameter is given type, size, direction, a nullability flag, precision,
                // scale, an empty source column and DataRowVersion.Proposed. The source column and
                // row version matter only when a DataAdapter maps table columns, which this direct
                // call does not do.
                scmCommand.Parameters.Add(new SqlParameter("@iidLoaiKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdLoaiKeHoach));
                scmCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sMaChiNhanh));
                scmCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
                scmCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_NoiDung));
                scmCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_HangMuc));
                // SoLuong and DonGia go as Float, which is 8-byte double, matching the SqlDouble
                // fields.
                scmCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuong));
                scmCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fDonGia));
                scmCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdLoaiDonGia));
                scmCommand.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChungLoai));
                scmCommand.Parameters.Add(new SqlParameter("@iidDuAn", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdDuAn));
                scmCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
                // @iID is an output parameter, so whatever m_iID holds here is not sent. The key
                // produced by the procedure is read back into it after execution.
                scmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
                // @iErrorCode is how the procedure reports status; any nonzero value read back is
                // treated as failure.
                scmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                // Open connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    // A locally created connection is opened here and closed in finally, so each
                    // call is self-contained.
                    m_scoMainConnection.Open();
                }
                else
                {
                    // A shared connection is expected to be open already. When its provider has a
                    // transaction in progress, the command must join it, because SqlClient refuses
                    // to run a command on a connection with a pending local transaction unless
                    // Transaction is set.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute the command
                scmCommand.ExecuteNonQuery();

                // Retreive the values
                m_iID = (SqlInt32)(scmCommand.Parameters["@iID"].Value);
                // Output values are available only after execution. m_iID is assigned first, so it
                // already holds the returned key even if the error check below throws.
                m_iErrorCode = (SqlInt32)(scmCommand.Parameters["@iErrorCode"].Value);

                //Error Checking
                if ((m_iErrorCode != (SqlInt32)(0)))
                {
                    // This exception is caught by the catch below and wrapped again. For example,
                    // a returned code of 3 reaches the caller as "clsKHDT_DuTru::Insert::Error
                    // occured." with "...reported the ErrorCode: 3" as InnerException.
                    throw new Exception("Stored Procedure 'pr_KHDT_DuTru_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
                }

                return true;

            }
            catch (Exception ex)
            {
                // Every failure, whether raised by SqlClient, a cast or the error check, surfaces
                // as this one message with the cause kept as InnerException.
                throw new Exception("clsKHDT_DuTru::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs on success and failure alike. A shared connection is left open for its
                // owner, and only the command is disposed.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Release resources
                scmCommand.Dispose();
            }
        }

        /// <summary>
        /// Writes every current field to the row keyed by m_iID, with the same connection and
        /// error-code handling as Insert. Here m_iID is an input, so it must first be set through
        /// iID, or by Insert or SelectOne.
        /// </summary>
        public override bool Update()
        {
            SqlCommand scmCommand = new SqlCommand();
            scmCommand.CommandText = "dbo.[pr_KHDT_DuTru_Update]";
            scmCommand.CommandType = CommandType.StoredProcedure;
            scmCommand.Connection = m_scoMainConnection;
            try
            {
                // Parameters setup
                scmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
                scmCommand.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iNam));
                scmCommand.Parameters.Add(new SqlParameter("@iidLoaiKeHoach", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdLoaiKeHoach));
                scmCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sMaChiNhanh));
                scmCommand.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_NhomTaiSan));
                scmCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_NoiDung));
                scmCommand.Parameters.Add(new SqlParameter("@iID_HangMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_HangMuc));
                scmCommand.Parameters.Add(new SqlParameter("@fSoLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fSoLuong));
                scmCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fDonGia));
                scmCommand.Parameters.Add(new SqlParameter("@iidLoaiDonGia", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdLoaiDonGia));
                scmCommand.Parameters.Add(new SqlParameter("@iidChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChungLoai));
                scmCommand.Parameters.Add(new SqlParameter("@iidDuAn", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdDuAn));
                scmCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
                // No @iID output is declared, so this call leaves m_iID unchanged.
                scmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                // Open connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        // Setting Transaction before execution is what lets the update become part
                        // of the caller's transaction instead of being rejected.
                        scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute the command
                scmCommand.ExecuteNonQuery();

                // Retreive the values
                m_iErrorCode = (SqlInt32)(scmCommand.Parameters["@iErrorCode"].Value);

                //Error Checking
                if ((m_iErrorCode != (SqlInt32)(0)))
                {
                    // Wrapped again by the catch below, as in Insert, so the code appears in
                    // InnerException.
                    throw new Exception("Stored Procedure 'pr_KHDT_DuTru_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
                }

                return true;

            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_DuTru::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Release resources
                scmCommand.Dispose();
            }
        }

        /// <summary>
        /// Removes the row keyed by m_iID. The other fields are neither sent nor cleared, so
        /// afterwards the object still holds the deleted row's values.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand scmCommand = new SqlCommand();
            scmCommand.CommandText = "dbo.[pr_KHDT_DuTru_Delete]";
            scmCommand.CommandType = CommandType.StoredProcedure;
            scmCommand.Connection = m_scoMainConnection;
            try
            {
                // Parameters setup
                scmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
                // Only the key and the error-code output are passed.
                scmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                // Open connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute the command
                scmCommand.ExecuteNonQuery();

                // Retreive the values
                m_iErrorCode = (SqlInt32)(scmCommand.Parameters["@iErrorCode"].Value);

                //Error Checking
                if ((m_iErrorCode != (SqlInt32)(0)))
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_DuTru_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
                }

                return true;

            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_DuTru::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Release resources
                scmCommand.Dispose();
            }
        }

        /// <summary>
        /// Loads the row keyed by m_iID into the fields and also returns the filled table, named
        /// KHDT_DuTru.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand scmCommand = new SqlCommand();
            scmCommand.CommandText = "dbo.[pr_KHDT_DuTru_SelectOne]";
            scmCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("KHDT_DuTru");
            // The adapter wraps this same command, so the Fill below runs it with the parameters
            // and transaction set on scmCommand.
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCommand);
            scmCommand.Connection = m_scoMainConnection;

            try
            {
                // Parameters setup
                scmCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
                // This output is read only after Fill has consumed and closed the result set,
                // which is what makes its value available.
                scmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                // Open connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        // The transaction must be attached before Fill, which executes the
                        // command.
                        scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute the command
                sdaAdapter.Fill(dtbData);

                // Retreive the values
                m_iErrorCode = (SqlInt32)(scmCommand.Parameters["@iErrorCode"].Value);

                //Error Checking
                if ((m_iErrorCode != (SqlInt32)(0)))
                {
                    // Thrown when the code is nonzero, even if rows were returned. The fields are
                    // then not loaded, and the message is wrapped by the catch below.
                    throw new Exception("Stored Procedure 'pr_KHDT_DuTru_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
                }

                // get data into stuctures
                if ((dtbData.Rows.Count > 0))
                {
                    // Only the first row is used. If no row matches, the fields keep their
                    // previous values and an empty table is returned. ID is unboxed without a
                    // DBNull check, so the result must contain it. Each (int) or (double) unboxing
                    // needs the column to be exactly int or float, or it throws
                    // InvalidCastException.
                    m_iID = (SqlInt32)((int)(dtbData.Rows[0]["ID"]));
                    // Each remaining column maps DBNull to its field type's Null. For example, a
                    // DBNull Nam gives m_iNam = SqlInt32.Null, while a Nam of 7 gives 7.
                    this.m_iNam = (dtbData.Rows[0]["Nam"] != System.DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["Nam"])) : (SqlInt32.Null);
                    this.m_iIdLoaiKeHoach = (dtbData.Rows[0]["idLoaiKeHoach"] != DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["idLoaiKeHoach"])) : (SqlInt32.Null);
                    // Text columns go through a string unboxing into SqlString, so the column must
                    // be a character type.
                    this.m_sMaChiNhanh = (dtbData.Rows[0]["MaChiNhanh"] != DBNull.Value) ? (SqlString)((string)(dtbData.Rows[0]["MaChiNhanh"])) : (SqlString.Null);
                    this.m_iID_NhomTaiSan = (dtbData.Rows[0]["ID_NhomTaiSan"] != DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["ID_NhomTaiSan"])) : (SqlInt32.Null);
                    this.m_iID_NoiDung = (dtbData.Rows[0]["ID_NoiDung"] != DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["ID_NoiDung"])) : (SqlInt32.Null);
                    this.m_iID_HangMuc = (dtbData.Rows[0]["ID_HangMuc"] != DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["ID_HangMuc"])) : (SqlInt32.Null);
                    // SoLuong and DonGia are read as double, matching the Float parameters that
                    // Insert and Update send.
                    this.m_fSoLuong = (dtbData.Rows[0]["SoLuong"] != DBNull.Value) ? (SqlDouble)((double)(dtbData.Rows[0]["SoLuong"])) : (SqlDouble.Null);
                    this.m_fDonGia = (dtbData.Rows[0]["DonGia"] != DBNull.Value) ? (SqlDouble)((double)(dtbData.Rows[0]["DonGia"])) : (SqlDouble.Null);
                    this.m_iIdLoaiDonGia = (dtbData.Rows[0]["idLoaiDonGia"] != DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["idLoaiDonGia"])) : (SqlInt32.Null);
                    this.m_iIdChungLoai = (dtbData.Rows[0]["idChungLoai"] != DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["idChungLoai"])) : (SqlInt32.Null);
                    this.m_iIdDuAn = (dtbData.Rows[0]["idDuAn"] != DBNull.Value) ? (SqlInt32)((int)(dtbData.Rows[0]["idDuAn"])) : (SqlInt32.Null);
                    this.m_sGhiChu = (dtbData.Rows[0]["GhiChu"] != DBNull.Value) ? (SqlString)((string)(dtbData.Rows[0]["GhiChu"])) : (SqlString.Null);
                }

                // The table is returned after the fields are set, so callers can read either.
                return dtbData;


            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_DuTru::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Close resources
                scmCommand.Dispose();
                // The adapter is disposed with the command. dtbData is not disposed, because it is
                // returned to the caller.
                sdaAdapter.Dispose();
            }
        }

        public override DataTable SelectAll()
        {
            SqlCommand scmCommand = new SqlCommand();
            scmCommand.CommandText = "dbo.[pr_KHDT_DuTru_SelectAll]";
            scmCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("KHDT_DuTru");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCommand);
            scmCommand.Connection = m_scoMainConnection;

            try
            {
                // Parameters setup
                scmCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

                // Open connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute the command
                sdaAdapter.Fill(dtbData);

                // Retreive the values
                m_iErrorCode = (SqlInt32)(scmCommand.Parameters["@iErrorCode"].Value);

                //Error Checking
                if ((m_iErrorCode != (SqlInt32)(0)))
                {
                    throw new Exception("Stored Procedure 'pr_KHDT_DuTru_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
                }

                // Rows are returned as the procedure delivers them; no fields are loaded from
                // them.
                return dtbData;


            }
            catch (Exception ex)
            {
                throw new Exception("clsKHDT_DuTru::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Close resources
                scmCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }
        #endregion

        #region "Public Properties"
        /// <summary>
        /// The only property that validates its value. Assigning SqlInt32.Null throws
        /// ArgumentOutOfRangeException, because Update, Delete and SelectOne all key on this value.
        /// Insert and SelectOne assign m_iID directly and bypass this check.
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
                {
                    throw (new System.ArgumentOutOfRangeException("iID", "iID can't be NULL"));
                }
                else
                {
                    m_iID = value;
                }
            }
        }

        /// <summary>
        /// This and the remaining properties accept Null values as given, and Insert and Update
        /// then send them as NULL. No range or length checks are made.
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

        public SqlInt32 iIdLoaiKeHoach
        {
            get
            {
                return m_iIdLoaiKeHoach;
            }
            set
            {
                m_iIdLoaiKeHoach = value;
            }
        }

        public SqlString sMaChiNhanh
        {
            get
            {
                return m_sMaChiNhanh;
            }
            set
            {
                m_sMaChiNhanh = value;
            }
        }

        public SqlInt32 iID_NhomTaiSan
        {
            get
            {
                return m_iID_NhomTaiSan;
            }
            set
            {
                m_iID_NhomTaiSan = value;
            }
        }

        public SqlInt32 iID_NoiDung
        {
            get
            {
                return m_iID_NoiDung;
            }
            set
            {
                m_iID_NoiDung = value;
            }
        }

        public SqlInt32 iID_HangMuc
        {
            get
            {
                return m_iID_HangMuc;
            }
            set
            {
                m_iID_HangMuc = value;
            }
        }

        /// <summary>
        /// Insert and Update send this value; Update_SoLuong takes its own int argument and does
        /// not read it.
        /// </summary>
        public SqlDouble fSoLuong
        {
            get
            {
                return m_fSoLuong;
            }
            set
            {
                m_fSoLuong = value;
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

        public SqlInt32 iIdDuAn
        {
            get
            {
                return m_iIdDuAn;
            }
            set
            {
                m_iIdDuAn = value;
            }
        }

        /// <summary>
        /// Not length-checked here; Insert and Update send it with size 500, so longer text is cut
        /// to 500 characters.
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
