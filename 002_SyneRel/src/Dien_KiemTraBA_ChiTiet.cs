/*
 * Maps one row of table Dien_KiemTraBA_ChiTiet, identified by the pair ID_KiemTra and ID_TramBA,
 * onto stored procedures named pr_Dien_KiemTraBA_ChiTiet_*. Callers fill the private fields
 * through the properties, then call Insert, Update, a delete method or SelectOne, and each method
 * sends those fields as parameters. Every method follows the same order: build a SqlCommand, bind
 * parameters, open a locally owned connection or join the provider's pending transaction, execute,
 * check the @iErrorCode output, and close or dispose in finally. SelectOne also writes the first
 * returned row back into the same fields, so a later Update sends what was loaded unless a
 * property changes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
    ///<summary>
    ///<para>Class Dien_KiemTraBA_ChiTiet</para>
    ///</summary>
    public class clsDien_KiemTraBA_ChiTiet : FENRIDOR.clsDBInteractionQLTS
    {
        SqlDecimal m_dcCongSuatTT_KVA;
        /// <summary>
        /// Declared with precision 4 and scale 3, which leaves one digit before the point: 9.999
        /// fits the declaration, 10.5 does not.
        /// </summary>
        SqlDecimal m_dcHeSo;
        /// <summary>
        /// Declared with precision 5 and scale 4, so up to 9.9999: for example 0.8500 uses one
        /// integer digit and four decimals.
        /// </summary>
        SqlDecimal m_dcTyLe;
        /// <summary>
        /// Same declared shape as the KVA field: precision 8, scale 3, so 12345.678 fits but
        /// 123456.7 needs nine digits.
        /// </summary>
        SqlDecimal m_dcCongSuatTT_KW;
        /// <summary>
        /// One half of the two-part key; Update, Delete and SelectOne send it to find the row, and
        /// DeleteWID_KiemTraLogic uses it alone.
        /// </summary>
        SqlInt32 m_iID_KiemTra;
        /// <summary>
        /// Other half of the key; DeleteWID_TramBALogic filters on this field alone.
        /// </summary>
        SqlInt32 m_iID_TramBA;

        /// <summary>
        /// Default class constructor
        /// </summary>
        public clsDien_KiemTraBA_ChiTiet() { }

        /// <summary>
        /// Sends all six fields to the insert procedure. It returns true on success; any failure
        /// surfaces as an exception, never as false.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Dien_KiemTraBA_ChiTiet_Insert]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // The Int parameters use size 4 and precision 10, the full range of a 32-bit
                // integer. The value comes straight from the field, so an unset key is passed as
                // NULL.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));
                // Both power values share precision 8 and scale 3; changing the column types means
                // changing these numbers here and in Update.
                cmdToExecute.Parameters.Add(new SqlParameter("@dcCongSuatTT_KW", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 8, 3, "", DataRowVersion.Proposed, m_dcCongSuatTT_KW));
                cmdToExecute.Parameters.Add(new SqlParameter("@dcCongSuatTT_KVA", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 8, 3, "", DataRowVersion.Proposed, m_dcCongSuatTT_KVA));
                // Precision 4 with scale 3 is narrower than the other decimals, so this value must
                // stay below 10.
                cmdToExecute.Parameters.Add(new SqlParameter("@dcHeSo", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 3, "", DataRowVersion.Proposed, m_dcHeSo));
                // Scale 4 gives this value one more decimal place than the others.
                cmdToExecute.Parameters.Add(new SqlParameter("@dcTyLe", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 5, 4, "", DataRowVersion.Proposed, m_dcTyLe));
                // Output parameter the procedure uses to report its own status; the value passed
                // in only seeds it.
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // A locally created connection is opened and later closed by this method. A
                // connection supplied by a provider is assumed to be open already.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // With a shared connection, ADO.NET refuses to run a command on a connection
                    // that has an open local transaction unless the command's Transaction is set
                    // to it. This line therefore makes the insert part of the caller's unit of
                    // work.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The row count returned by ExecuteNonQuery is ignored; success is judged only by
                // @iErrorCode.
                cmdToExecute.ExecuteNonQuery();

                // The output value can be read only after execution; it is stored in the inherited
                // field so callers can inspect it after an exception.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    // A nonzero code from the procedure becomes an exception. The catch below
                    // immediately wraps it, so callers find this message in InnerException.
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception exErr)
            {
                // Every error, whether from SQL, the connection or the error-code check, reaches
                // the caller as a plain Exception naming the class and method, with the cause kept
                // as the inner exception.
                throw new Exception("clsDien_KiemTraBA_ChiTiet::Insert::Error occured.", exErr);
            }
            finally
            {
                // Only a connection this object created is closed; a provider's connection stays
                // open so its transaction can continue. The command is disposed in both cases.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Sends the same six parameters as Insert. The two key fields pick the row and the four
        /// decimals are the new values, so both keys must be set, by property or by an earlier
        /// SelectOne.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Dien_KiemTraBA_ChiTiet_Update]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // Key parameters come first, in the same order as in Insert.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));
                cmdToExecute.Parameters.Add(new SqlParameter("@dcCongSuatTT_KW", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 8, 3, "", DataRowVersion.Proposed, m_dcCongSuatTT_KW));
                cmdToExecute.Parameters.Add(new SqlParameter("@dcCongSuatTT_KVA", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 8, 3, "", DataRowVersion.Proposed, m_dcCongSuatTT_KVA));
                cmdToExecute.Parameters.Add(new SqlParameter("@dcHeSo", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 3, "", DataRowVersion.Proposed, m_dcHeSo));
                cmdToExecute.Parameters.Add(new SqlParameter("@dcTyLe", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 5, 4, "", DataRowVersion.Proposed, m_dcTyLe));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception exErr)
            {
                throw new Exception("clsDien_KiemTraBA_ChiTiet::Update::Error occured.", exErr);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Removes the single row matching both key fields; the decimal fields are not sent.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Dien_KiemTraBA_ChiTiet_Delete]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // Both halves of the key must be set, or NULL is sent for the missing one.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception exErr)
            {
                throw new Exception("clsDien_KiemTraBA_ChiTiet::Delete::Error occured.", exErr);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// This method deletes records in table Dien_KiemTraBA_ChiTiet. This method will delete one or more records based on logic WID_KiemTraLogic.
        /// </summary>
        /// <returns>True upon success.</returns>
        public bool DeleteWID_KiemTraLogic()
        {
            // Only m_iID_KiemTra is sent; m_iID_TramBA is ignored here, so every row sharing the
            // first key is removed, however many TramBA values they have.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Dien_KiemTraBA_ChiTiet_DeleteWID_KiemTraLogic]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // Setting this field is the only requirement before calling.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_ChiTiet_DeleteWID_KiemTraLogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception exErr)
            {
                throw new Exception("clsDien_KiemTraBA_ChiTiet::DeleteWID_KiemTraLogic::Error occured.", exErr);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// This method deletes records in table Dien_KiemTraBA_ChiTiet. This method will delete one or more records based on logic WID_TramBALogic.
        /// </summary>
        /// <returns>True upon success.</returns>
        public bool DeleteWID_TramBALogic()
        {
            // Mirror of DeleteWID_KiemTraLogic: only m_iID_TramBA is sent, so all rows for that
            // TramBA value are removed whatever their KiemTra value.
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Dien_KiemTraBA_ChiTiet_DeleteWID_TramBALogic]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // The other key field and the decimal fields are left out of this call.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdToExecute.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_ChiTiet_DeleteWID_TramBALogic' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception exErr)
            {
                throw new Exception("clsDien_KiemTraBA_ChiTiet::DeleteWID_TramBALogic::Error occured.", exErr);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
            }
        }

        /// <summary>
        /// Reads the row for both key fields. It returns the filled table and, when a row arrives,
        /// copies it into this object's fields.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Dien_KiemTraBA_ChiTiet_SelectOne]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            // The table name matches the database table, so callers can tell the result apart
            // inside a DataSet.
            DataTable dtbResult = new DataTable("Dien_KiemTraBA_ChiTiet");
            // The adapter wraps the same command, so the parameters and transaction set below also
            // apply to Fill.
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill reads the results and closes its reader before returning. Output parameters
                // such as @iErrorCode are only filled once that reader is closed, so it must run
                // before the next line.
                sdaAdapter.Fill(dtbResult);

                // A nonzero code is checked before any field is overwritten, so a failed read
                // leaves the fields as they were.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With no matching row, the fields keep their previous values and an empty table
                // is returned.
                if (dtbResult.Rows.Count > 0)
                {
					// Only the first row is copied. These casts expect non-null columns, and a
					// DBNull value here would throw an InvalidCastException that the catch wraps.
					// The plain Int32 and decimal values convert implicitly to the Sql types.
					m_iID_KiemTra = (Int32)dtbResult.Rows[0]["ID_KiemTra"];
					m_iID_TramBA = (Int32)dtbResult.Rows[0]["ID_TramBA"];
					// Loaded values are not Null, so they satisfy the same rule the property
					// setters enforce.
					m_dcCongSuatTT_KW = (decimal)dtbResult.Rows[0]["CongSuatTT_KW"];
					m_dcCongSuatTT_KVA = (decimal)dtbResult.Rows[0]["CongSuatTT_KVA"];
					m_dcHeSo = (decimal)dtbResult.Rows[0]["HeSo"];
					m_dcTyLe = (decimal)dtbResult.Rows[0]["TyLe"];
                }

                // The table is returned even when it has no rows, so callers test Rows.Count
                // instead of checking for null.
                return dtbResult;
            }
            catch (Exception exErr)
            {
                throw new Exception("clsDien_KiemTraBA_ChiTiet::SelectOne::Error occured.", exErr);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
                sdaAdapter.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields. Unlike SelectOne, it leaves all fields of this
        /// object untouched.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_Dien_KiemTraBA_ChiTiet_SelectAll]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable dtbResult = new DataTable("Dien_KiemTraBA_ChiTiet");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // The error code is the only parameter; no field is read.
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill also closes its reader here, which makes @iErrorCode readable on the next
                // line.
                sdaAdapter.Fill(dtbResult);

                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Dien_KiemTraBA_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dtbResult;
            }
            catch (Exception exErr)
            {
                throw new Exception("clsDien_KiemTraBA_ChiTiet::SelectAll::Error occured.", exErr);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmdToExecute.Dispose();
                sdaAdapter.Dispose();
            }
        }


        /// <summary>
        /// Setter rejects SqlInt32.Null with ArgumentOutOfRangeException. A Null value in this
        /// field can therefore only come from never assigning it.
        /// </summary>
        public SqlInt32 iID_KiemTra
        {
            get
            {
                return m_iID_KiemTra;
            }
            set
            {
                // IsNull checks for SQL NULL, not zero: 0 is accepted and stored.
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iID_KiemTra", "iID_KiemTra can't be NULL"));
                }
                else
                {
                    m_iID_KiemTra = value;
                }
            }
        }

        /// <summary>
        /// Same Null check as iID_KiemTra; this value feeds Update, Delete, SelectOne and
        /// DeleteWID_TramBALogic.
        /// </summary>
        public SqlInt32 iID_TramBA
        {
            get
            {
                return m_iID_TramBA;
            }
            set
            {
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iID_TramBA", "iID_TramBA can't be NULL"));
                }
                else
                {
                    m_iID_TramBA = value;
                }
            }
        }

        /// <summary>
        /// The setter checks only for Null, not precision or scale, so values too large for the
        /// declared decimal(8,3) parameter still reach the database call.
        /// </summary>
        public SqlDecimal dcCongSuatTT_KW
        {
            get
            {
                return m_dcCongSuatTT_KW;
            }
            set
            {
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("dcCongSuatTT_KW", "dcCongSuatTT_KW can't be NULL"));
                }
                else
                {
                    m_dcCongSuatTT_KW = value;
                }
            }
        }

        /// <summary>
        /// Same rule as dcCongSuatTT_KW: Null is rejected, any other size is stored unchecked.
        /// </summary>
        public SqlDecimal dcCongSuatTT_KVA
        {
            get
            {
                return m_dcCongSuatTT_KVA;
            }
            set
            {
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("dcCongSuatTT_KVA", "dcCongSuatTT_KVA can't be NULL"));
                }
                else
                {
                    m_dcCongSuatTT_KVA = value;
                }
            }
        }

        /// <summary>
        /// Only Null is rejected; values of 10 or more pass here even though the parameter declares
        /// precision 4, scale 3.
        /// </summary>
        public SqlDecimal dcHeSo
        {
            get
            {
                return m_dcHeSo;
            }
            set
            {
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("dcHeSo", "dcHeSo can't be NULL"));
                }
                else
                {
                    m_dcHeSo = value;
                }
            }
        }

        /// <summary>
        /// The last field follows the same rule: Null throws, anything else is stored and sent with
        /// precision 5, scale 4.
        /// </summary>
        public SqlDecimal dcTyLe
        {
            get
            {
                return m_dcTyLe;
            }
            set
            {
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("dcTyLe", "dcTyLe can't be NULL"));
                }
                else
                {
                    m_dcTyLe = value;
                }
            }
        }

    }
}
