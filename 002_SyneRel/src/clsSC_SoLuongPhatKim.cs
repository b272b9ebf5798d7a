/*
 * Stores and loads one record per instance through stored procedures. The private fields hold the
 * record's column values: Insert, Update and Delete send them as parameters, SelectOne reads one
 * row back into them, and SelectAll returns every row without touching them. Each method builds
 * its own SqlCommand on the inherited connection. If that connection was created locally, the
 * method opens and closes it; otherwise the command joins the provider's pending transaction.
 * Every call reads the @iErrorCode output and throws on a non-zero value, and any failure is
 * rethrown wrapped with the class and method name. Set iID before calling Update, Delete or
 * SelectOne; Insert fills iID itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
    public class clsSC_SoLuongPhatKim : clsDBInteractionTaiSan
    {
        /// <summary>
        /// The fields use System.Data.SqlTypes so each can carry SQL NULL. A field never assigned
        /// keeps its struct default, which these types report as IsNull, so it is sent to the
        /// procedure as NULL.
        /// </summary>
        private SqlDateTime		            m_daNgay;
        private SqlDouble		            m_fSoLuong;
        /// <summary>
        /// Row key: Insert overwrites it from the procedure's output, and Update, Delete and
        /// SelectOne send it to pick the row.
        /// </summary>
        private SqlInt32		            m_iID;
        private SqlInt32		            m_iID_LoaiKim;
        private SqlString		            m_sGhiChu;
        private SqlString                   m_sNhanVienPhatKim;
        private SqlString                   m_sMachinhanh;
        /// <summary>
        /// Constructor
        /// </summary>
        public clsSC_SoLuongPhatKim() : base()
        {
            
        }

        /// <summary>
        /// Inserts a new row in SC_SoLuongPhatKim
        /// </summary>
        /// <returns>true, nếu lưu thành công</returns>
        public override bool Insert()
        {
            // A fresh command is built per call and disposed in the finally block, so no
            // parameters carry over between calls.
            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = "dbo.[pr_SC_SoLuongPhatKim_Insert]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // The arguments after the value type are size, direction, nullability flag,
                // precision, scale, source column and row version. The source column and row
                // version matter only to adapter-driven updates, so the effective input here is
                // the field passed last.
                sqlCommand.Parameters.Add(new SqlParameter("@iID_LoaiKim",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,m_iID_LoaiKim));
                sqlCommand.Parameters.Add(new SqlParameter("@sMachinhanh",SqlDbType.NVarChar,10,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,m_sMachinhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@fSoLuong",SqlDbType.Float,8,ParameterDirection.Input,false,38,0,"",DataRowVersion.Proposed,m_fSoLuong));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay",SqlDbType.SmallDateTime,3,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,m_daNgay));
                sqlCommand.Parameters.Add(new SqlParameter("@sNhanVienPhatKim", SqlDbType.NVarChar,50,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,m_sNhanVienPhatKim));
                // Size -1 makes this an nvarchar(max) parameter, so the note is not cut to a fixed
                // length.
                sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar,-1,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,m_sGhiChu));
                // Output parameter: the field passed here is only an initial value, and the
                // procedure's output replaces it after execution.
                sqlCommand.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));

                // A locally created connection is owned by this method, which opens it here and
                // closes it in finally. A provider's connection is assumed already open. When that
                // provider has a transaction pending, the command must be given it, because
                // ADO.NET refuses to execute a command without its Transaction on a connection
                // that has an active one.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlCommand.ExecuteNonQuery();
                // Output values are readable only after ExecuteNonQuery returns; this is how a
                // newly inserted row's key reaches iID.
                m_iID = (SqlInt32)sqlCommand.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                // Comparing SqlInt32 values yields a SqlBoolean. A Null error code gives a Null
                // result, which the if treats as not true, so only a real non-zero code throws.
                if ((m_iErrorCode != 0))
                {
                    // This exception lands in the catch below. For example, a code of 5 reaches
                    // the caller as "clsSC_SoLuongPhatKim::Insert::Error occured." with
                    // "...reported the ErrorCode: 5" as its InnerException.
                    throw new Exception("Stored Procedure 'pr_SC_SoLuongPhatKim_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure, whether from the connection, the procedure or the error-code
                // check, is wrapped the same way, with the original kept as InnerException.
                throw new Exception("clsSC_SoLuongPhatKim::Insert::Error occured.", ex);
            }
            finally
            {
                // Only a locally created connection is closed, so a provider's connection stays
                // open for the rest of its transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Updates a row in SC_SoLuongPhatKim
        /// </summary>
        /// <returns>true, nếu lưu thành công</returns>
        public override bool Update()
        {
            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = "dbo.[pr_SC_SoLuongPhatKim_Update]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;
 
            try
            {
                // iID selects the row, and every other column is sent too. Fields left Null
                // therefore overwrite the stored values with NULL, so load the row with SelectOne
                // first when changing only some columns.
                sqlCommand.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iID_LoaiKim",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,m_iID_LoaiKim));
                sqlCommand.Parameters.Add(new SqlParameter("@sMachinhanh",SqlDbType.NVarChar,10,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,m_sMachinhanh));
                sqlCommand.Parameters.Add(new SqlParameter("@fSoLuong",SqlDbType.Float,8,ParameterDirection.Input,false,38,0,"",DataRowVersion.Proposed,m_fSoLuong));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay",SqlDbType.SmallDateTime,3,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,m_daNgay));
                sqlCommand.Parameters.Add(new SqlParameter("@sNhanVienPhatKim", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNhanVienPhatKim));
                sqlCommand.Parameters.Add(new SqlParameter("@sGhiChu",SqlDbType.NVarChar,-1,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,m_sGhiChu));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlCommand.ExecuteNonQuery();
                // Update has no key output, so only the error code is read back.
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_SC_SoLuongPhatKim_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_SoLuongPhatKim::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Deletes a row from SC_SoLuongPhatKim
        /// </summary>
        /// <returns>true, nếu lưu thành công</returns>
        public override bool Delete()
        {
            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = "dbo.[pr_SC_SoLuongPhatKim_Delete]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // Deleting needs only the key; the other fields are neither sent nor cleared
                // afterwards.
                sqlCommand.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_SC_SoLuongPhatKim_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_SoLuongPhatKim::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Returns a row from SC_SoLuongPhatKim
        /// </summary>
        /// <returns>Returns a DataTable</returns>
        public override DataTable SelectOne()
        {
            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = "dbo.[pr_SC_SoLuongPhatKim_SelectOne]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("SC_SoLuongPhatKim");
            // The adapter wraps the same command, so the parameters, connection and transaction
            // set below apply to its Fill call.
            SqlDataAdapter sda = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID",SqlDbType.Int,4,ParameterDirection.Input,false,10,0,"",DataRowVersion.Proposed,m_iID));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill runs the procedure and reads all its rows before the output parameter is
                // read on the next line; output values are not available while the result set is
                // still open.
                sda.Fill(dt);
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_SC_SoLuongPhatKim_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With no matching row, the fields keep their previous values and an empty table
                // is returned without error; only the first row is used if several come back.
                if ((dt.Rows.Count > 0))
                {
                    // ID is cast without a DBNull check. Each column below is checked and mapped
                    // to its type's Null when the database holds NULL.
                    m_iID = (SqlInt32)(int)dt.Rows[0]["ID"];

                    if ((DBNull.Value != dt.Rows[0]["ID_LoaiKim"]))
                    {
                        m_iID_LoaiKim = (SqlInt32)(int)dt.Rows[0]["ID_LoaiKim"];
                    }
                    else
                    {
                        m_iID_LoaiKim = SqlInt32.Null;
                    }

                    if ((DBNull.Value != dt.Rows[0]["Machinhanh"]))
                    {
                        // For example, a NULL Machinhanh column becomes SqlString.Null, and that
                        // is sent back as NULL on a later Update.
                        m_sMachinhanh = (SqlString)(string)dt.Rows[0]["Machinhanh"];
                    }
                    else
                    {
                        m_sMachinhanh = SqlString.Null;
                    }
                    if ((DBNull.Value != dt.Rows[0]["SoLuong"]))
                    {
                        m_fSoLuong = (SqlDouble)(double)dt.Rows[0]["SoLuong"];
                    }
                    else
                    {
                        m_fSoLuong = SqlDouble.Null;
                    }

                    if ((DBNull.Value != dt.Rows[0]["Ngay"]))
                    {
                        m_daNgay = (SqlDateTime)(DateTime)dt.Rows[0]["Ngay"];
                    }
                    else
                    {
                        m_daNgay = SqlDateTime.Null;
                    }

                    if ((DBNull.Value != dt.Rows[0]["NhanVienPhatKim"]))
                    {
                        m_sNhanVienPhatKim = (SqlString)(string)dt.Rows[0]["NhanVienPhatKim"];
                    }
                    else
                    {
                        m_sNhanVienPhatKim = SqlString.Null;
                    }

                    if ((DBNull.Value != dt.Rows[0]["GhiChu"]))
                    {
                        m_sGhiChu = (SqlString)(string)dt.Rows[0]["GhiChu"];
                    }
                    else
                    {
                        m_sGhiChu = SqlString.Null;
                    }

                }

                // The same table is returned after its first row has been copied into the fields,
                // so callers can use either.
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_SoLuongPhatKim::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
                sda.Dispose();
            }
        }
        
        /// <summary>
        /// Returns all rows from SC_SoLuongPhatKim
        /// </summary>
        /// <returns>Returns a DataTable</returns>
        public override DataTable SelectAll()
        {
            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = "dbo.[pr_SC_SoLuongPhatKim_SelectAll]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("SC_SoLuongPhatKim");
            SqlDataAdapter sda = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // SelectAll sends only the error-code output and never changes the instance's
                // fields.
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The rows are read first and the error code checked afterwards, so a non-zero
                // code throws even when rows came back.
                sda.Fill(dt);
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new Exception("Stored Procedure 'pr_SC_SoLuongPhatKim_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_SoLuongPhatKim::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
                sda.Dispose();
            }
        }
        

        /// <summary>
        /// iID is the only property that refuses Null, and it raises ArgumentOutOfRangeException.
        /// Insert, however, assigns the field directly from the procedure output, bypassing this
        /// check.
        /// </summary>
        public SqlInt32 iID
        {
            get {return m_iID;}
            set {
                    if ((value.IsNull))
                    {
                        throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                    }
                    else
                    {
                        m_iID = value;
                    }
                }
        }

        /// <summary>
        /// Pass-through with no validation; Null is accepted and reaches the procedure as NULL.
        /// </summary>
        public SqlInt32 iID_LoaiKim
        {
            get { return m_iID_LoaiKim; }
            set { m_iID_LoaiKim = value; }
        }

        /// <summary>
        /// Sent as nvarchar(10). ADO.NET trims an input string to the parameter Size, so longer
        /// values are cut to 10 characters instead of failing.
        /// </summary>
        public SqlString sMachinhanh { get { return m_sMachinhanh; } set { m_sMachinhanh = value; } }
        

            /// <summary>
            /// Sent as SQL float, which matches the double held by SqlDouble without loss.
            /// </summary>
            public SqlDouble fSoLuong
        {
            get {return m_fSoLuong;}
            set {m_fSoLuong = value;}
        }

        /// <summary>
        /// Sent as smalldatetime, which keeps only minute precision and has a narrower range than
        /// SqlDateTime. Seconds are rounded away, and out-of-range values fail when the command
        /// runs.
        /// </summary>
        public SqlDateTime daNgay
        {
            get {return m_daNgay;}
            set {m_daNgay = value;}
        }

        /// <summary>
        /// Sent as nvarchar(50), so the parameter Size trims anything longer to 50 characters.
        /// </summary>
        public SqlString sNhanVienPhatKim
        {
            get { return m_sNhanVienPhatKim; }
            set { m_sNhanVienPhatKim = value; }
        }

        /// <summary>
        /// Sent as nvarchar(max), so notes of any length go through unchanged, and Null clears the
        /// stored note.
        /// </summary>
        public SqlString sGhiChu
        {
            get {return m_sGhiChu;}
            set {m_sGhiChu = value;}
        }
    }
}
