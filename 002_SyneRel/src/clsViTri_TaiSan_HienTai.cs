/*
 * Maps one row of ViTri_TaiSan_HienTai data onto four fields and moves it through five stored
 * procedures, each named by prefixing SchemaName. Callers set the fields through the properties
 * and then call Insert, Update or Delete. They can also call SelectOne to load the fields by asset
 * id, or SelectAll to get every row as a DataTable. Every method follows the same sequence: build
 * a stored-procedure command, bind fields as parameters, open the inherited connection if this
 * object owns it or else join the provider's pending transaction, run it, check the @iErrorCode
 * output, and close an owned connection in finally. Any failure, including a non-zero error code,
 * surfaces as a wrapping System.Exception that names the class and method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
    public class clsViTri_TaiSan_HienTai : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// These four fields hold the column values sent as parameters and refilled by SelectOne.
        /// Until assigned, each holds its type's default, a SQL null. The property setters can
        /// never produce that null, but the methods still send it.
        /// </summary>
        private SqlDateTime m_daNgay_CapNhat;
        private SqlInt32 m_iID_ViTri;
        private SqlInt32 m_iID_TaiSan;
        private SqlString m_sNhanSu_CapNhat;

        /// Constructor.
        //
        public clsViTri_TaiSan_HienTai()
        {
        }

        /// <summary>
        /// Sends all four fields to the insert procedure and returns true only when the procedure
        /// reports error code 0. It never returns false, since every failure is thrown.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand sqlCommand = new SqlCommand();

            // The schema comes from the inherited SchemaName, so the same class can target
            // whichever schema the base object is configured with.
            sqlCommand.CommandText = this.SchemaName + ".[pr_ViTri_TaiSan_HienTai_Insert]";
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_TaiSan));
                sqlCommand.Parameters.Add(new SqlParameter("@iID_ViTri", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_ViTri));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_CapNhat", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_daNgay_CapNhat));
                // With Size fixed at 14, SqlClient sends at most 14 characters of
                // m_sNhanSu_CapNhat, so a 20-character value reaches the procedure as its first 14
                // characters.
                sqlCommand.Parameters.Add(new SqlParameter("@sNhanSu_CapNhat", System.Data.SqlDbType.VarChar, 14, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_sNhanSu_CapNhat));
                // As an Output parameter, the value given here is not sent; the procedure's value
                // replaces it after execution.
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

                // When this object created the connection, it opens it here and closes it in
                // finally. Otherwise the connection is managed elsewhere, and the command must
                // join the provider's pending transaction, because SqlClient rejects a command
                // without one on a connection that has an open transaction.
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

                // This read follows ExecuteNonQuery because output parameters are only populated
                // once the call has completed.
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    // This throw lands in the catch below and is wrapped again, so callers see the
                    // generic Insert message with this one as InnerException.
                    throw new System.Exception("Stored Procedure 'pr_ViTri_TaiSan_HienTai_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("clsViTri_TaiSan_HienTai::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs after success and failure alike; a connection supplied by the provider is
                // left open for its owner to close.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Same flow as Insert, using the update procedure and the same four parameters. Which of
        /// them identifies the row is decided inside the procedure.
        /// </summary>
        public override bool Update()
        {
            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = this.SchemaName + ".[pr_ViTri_TaiSan_HienTai_Update]";
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_TaiSan));
                sqlCommand.Parameters.Add(new SqlParameter("@iID_ViTri", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_ViTri));
                sqlCommand.Parameters.Add(new SqlParameter("@daNgay_CapNhat", System.Data.SqlDbType.SmallDateTime, 3, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_daNgay_CapNhat));
                sqlCommand.Parameters.Add(new SqlParameter("@sNhanSu_CapNhat", System.Data.SqlDbType.VarChar, 14, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_sNhanSu_CapNhat));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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

                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("Stored Procedure 'pr_ViTri_TaiSan_HienTai_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("clsViTri_TaiSan_HienTai::Update::Error occured.", ex);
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
        /// Sends only m_iID_TaiSan, so the row to remove is chosen by asset id alone and the other
        /// three fields are ignored.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = this.SchemaName + ".[pr_ViTri_TaiSan_HienTai_Delete]";
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_TaiSan));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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

                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("Stored Procedure 'pr_ViTri_TaiSan_HienTai_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("clsViTri_TaiSan_HienTai::Delete::Error occured.", ex);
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
        /// Looks up by m_iID_TaiSan and returns the filled table. As a side effect, it copies the
        /// first returned row into the four fields, so later Update or Delete calls use those
        /// values.
        /// </summary>
        public override System.Data.DataTable SelectOne()
        {
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = this.SchemaName + ".[pr_ViTri_TaiSan_HienTai_SelectOne]";
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

            System.Data.DataTable dataTable = new System.Data.DataTable("ViTri_TaiSan_HienTai");

            // The adapter keeps a reference to sqlCommand, so the connection, parameters and
            // transaction assigned afterwards still apply when Fill runs.
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);

            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iID_TaiSan));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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

                sqlDataAdapter.Fill(dataTable);

                // Read after Fill because the output value is only available once the adapter has
                // finished and closed its reader.
                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("Stored Procedure 'pr_ViTri_TaiSan_HienTai_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With zero rows the fields keep their earlier values, so only the returned
                // table's row count shows a missed lookup. If several rows come back, only row 0
                // is copied.
                if (dataTable.Rows.Count > 0)
                {
                    // Each cell is unboxed to its CLR type before conversion, so a DBNull cell
                    // fails with InvalidCastException, which the catch below wraps like any other
                    // error.
                    m_iID_TaiSan = (SqlInt32)(int)dataTable.Rows[0]["ID_TaiSan"];
                    m_iID_ViTri = (SqlInt32)(int)dataTable.Rows[0]["ID_ViTri"];
                    m_daNgay_CapNhat = (SqlDateTime)(DateTime)dataTable.Rows[0]["Ngay_CapNhat"];
                    m_sNhanSu_CapNhat = (SqlString)(string)dataTable.Rows[0]["NhanSu_CapNhat"];
                }

                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("clsViTri_TaiSan_HienTai::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Both command and adapter are disposed here, and the returned DataTable remains
                // usable because it holds its own rows.
                sqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Takes no inputs and leaves the four fields untouched; the rows come back only in the
        /// returned table, which is empty when the procedure returns none.
        /// </summary>
        public override System.Data.DataTable SelectAll()
        {
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.CommandText = this.SchemaName + ".[pr_ViTri_TaiSan_HienTai_SelectAll]";
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;

            System.Data.DataTable dataTable = new System.Data.DataTable("ViTri_TaiSan_HienTai");

            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);

            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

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

                sqlDataAdapter.Fill(dataTable);

                m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new System.Exception("Stored Procedure 'pr_ViTri_TaiSan_HienTai_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("clsViTri_TaiSan_HienTai::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
                sqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Each setter rejects a SQL null with ArgumentOutOfRangeException, so once a field has
        /// been set through its property it cannot be set back to null this way.
        /// </summary>
        public SqlInt32 iID_TaiSan
        {
            get
            {
                return m_iID_TaiSan;
            }

            set
            {
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("iID_TaiSan", "iID_TaiSan can't be NULL");
                }

                m_iID_TaiSan = value;
            }
        }

        public SqlInt32 iID_ViTri
        {
            get
            {
                return m_iID_ViTri;
            }

            set
            {
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("iID_ViTri", "iID_ViTri can't be NULL");
                }

                m_iID_ViTri = value;
            }
        }

        /// <summary>
        /// No range or precision check is made here; the value is sent as SmallDateTime, so what is
        /// stored follows that type's minute precision.
        /// </summary>
        public SqlDateTime daNgay_CapNhat
        {
            get
            {
                return m_daNgay_CapNhat;
            }

            set
            {
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("daNgay_CapNhat", "daNgay_CapNhat can't be NULL");
                }

                m_daNgay_CapNhat = value;
            }
        }

        /// <summary>
        /// Length is not checked here, and anything beyond 14 characters is cut off by the
        /// parameter size in Insert and Update.
        /// </summary>
        public SqlString sNhanSu_CapNhat
        {
            get
            {
                return m_sNhanSu_CapNhat;
            }

            set
            {
                if (value.IsNull)
                {
                    throw new System.ArgumentOutOfRangeException("sNhanSu_CapNhat", "sNhanSu_CapNhat can't be NULL");
                }

                m_sNhanSu_CapNhat = value;
            }
        }
    }
}
