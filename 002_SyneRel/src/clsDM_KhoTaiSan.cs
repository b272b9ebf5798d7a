/*
 * Maps one row of the DM_KhoTaiSan table onto four typed fields and moves it to and from SQL
 * Server through stored procedures. The Insert, Update, Delete, SelectOne and SelectAll overrides
 * each build a command on the inherited main connection. They open and close that connection
 * themselves only when it was created locally, and otherwise enlist the command in the provider's
 * pending transaction. Each turns a nonzero @iErrorCode output into an exception. SelectOne and
 * Insert write their results back into the fields, which the public properties expose and guard
 * against SQL Null, while the last three methods take plain arguments and run their procedures
 * through a separate clsDB_Helper instance.
 */
using FENRIDOR;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel 
{
    /// <summary>
    /// Inherits the connection fields, the connection provider and m_iErrorCode from
    /// clsDBInteractionTaiSan; the five overrides repeat one pattern, so a change to connection or
    /// error handling in one of them normally has to be made in all five.
    /// </summary>
    public class clsDM_KhoTaiSan : clsDBInteractionTaiSan
    {
        /// <summary>
        /// Each field starts as SQL Null, because a default SqlBoolean, SqlInt32 or SqlString is
        /// Null; the property setters refuse Null, but Insert and SelectOne assign the fields
        /// directly, so a getter on a fresh instance can still return Null, and such a value goes
        /// to the procedures as a database NULL.
        /// </summary>
        private SqlBoolean m_bTonTai;
        private SqlInt32 m_iID_DMKhoTS;
        private SqlString m_sTenKho;
        private SqlString m_sMaChiNhanh;
        public clsDM_KhoTaiSan() : base()
        {
        }
        public override Boolean Insert()
        {
            SqlCommand scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_DM_KhoTaiSan_Insert]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;
            scmSQLCommand.Connection = this.m_scoMainConnection;

            try
            {
                // The declared sizes of 50 and 2 cap what is sent: ADO.NET cuts a longer string to
                // the parameter size, so a three-character branch code reaches the procedure as
                // its first two characters.
                scmSQLCommand.Parameters.Add(new SqlParameter("@sTenKho", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_sTenKho));
                scmSQLCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_sMaChiNhanh));
                scmSQLCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_bTonTai));
                // With direction Output, the field's current value is not sent; the procedure
                // fills the parameter and the value is read back after the command runs.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_DMKhoTS", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iID_DMKhoTS));
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                // When this object owns its connection it opens it here and closes it in finally;
                // a shared connection is used as the provider left it, and the command is given
                // the provider's transaction when one is pending, since SqlClient rejects a
                // command on a connection with an open transaction unless the command carries it.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    scmSQLCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                scmSQLCommand.ExecuteNonQuery();

                // Output values exist only after execution; because the key is stored first, it is
                // kept even when the error-code check below then throws.
                this.m_iID_DMKhoTS = (SqlInt32)scmSQLCommand.Parameters["@iID_DMKhoTS"].Value;
                this.m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;

                // Any nonzero code, for example 5, raises an exception whose message ends with
                // that code; the catch below then wraps it again.
                if (this.m_iErrorCode != (System.Int32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_KhoTaiSan_Insert' reported the ErrorCode: " + this.m_iErrorCode.ToString());
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure, including the error-code exception just above, leaves wrapped
                // once more with the method name, so callers find the procedure's own message in
                // InnerException.
                throw new Exception("clsDM_KhoTaiSan::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs on success and failure alike; closing only a connection this object opened
                // leaves a shared connection, and any transaction on it, open for the provider's
                // further commands.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }

                scmSQLCommand.Dispose();
            }
        }
        /// <summary>
        /// Writes all four fields to the row whose key is m_iID_DMKhoTS, so that key has to be set
        /// first through the property, Insert or SelectOne; unlike Insert, nothing but the error
        /// code is read back.
        /// </summary>
        public override Boolean Update()
        {
            SqlCommand scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_DM_KhoTaiSan_Update]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;
            scmSQLCommand.Connection = this.m_scoMainConnection;

            try
            {
                // A stored procedure call binds parameters by name, so listing the key first here,
                // unlike Insert, has no effect on which value goes where.
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_DMKhoTS", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iID_DMKhoTS));
                scmSQLCommand.Parameters.Add(new SqlParameter("@sTenKho", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_sTenKho));
                scmSQLCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_sMaChiNhanh));
                scmSQLCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_bTonTai));
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    scmSQLCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                scmSQLCommand.ExecuteNonQuery();

                this.m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;

                if (this.m_iErrorCode != (System.Int32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_KhoTaiSan_Update' reported the ErrorCode: " + this.m_iErrorCode.ToString());
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_KhoTaiSan::Update::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }

                scmSQLCommand.Dispose();
            }
        }
        /// <summary>
        /// Removes the row keyed by m_iID_DMKhoTS; the fields are not cleared afterward, so the
        /// object still holds the deleted row's key and values.
        /// </summary>
        public override Boolean Delete()
        {
            SqlCommand scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_DM_KhoTaiSan_Delete]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;
            scmSQLCommand.Connection = this.m_scoMainConnection;

            try
            {
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_DMKhoTS", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iID_DMKhoTS));
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    scmSQLCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                scmSQLCommand.ExecuteNonQuery();

                this.m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;

                if (this.m_iErrorCode != (System.Int32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_KhoTaiSan_Delete' reported the ErrorCode: " + this.m_iErrorCode.ToString());
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_KhoTaiSan::Delete::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }

                scmSQLCommand.Dispose();
            }
        }
        /// <summary>
        /// Fetches the row keyed by m_iID_DMKhoTS into a table named DM_KhoTaiSan and, when at
        /// least one row comes back, copies the first into the four fields. With no row, the fields
        /// keep their earlier values and the empty table is returned, so callers should check
        /// Rows.Count rather than the fields.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_DM_KhoTaiSan_SelectOne]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;

            DataTable dtbData = new DataTable("DM_KhoTaiSan");
            // The adapter wraps this same command, so the parameters and transaction assigned
            // below also apply when Fill runs it.
            SqlDataAdapter scmSQLAdapter = new SqlDataAdapter(scmSQLCommand);

            scmSQLCommand.Connection = this.m_scoMainConnection;

            try
            {
                scmSQLCommand.Parameters.Add(new SqlParameter("@iID_DMKhoTS", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iID_DMKhoTS));
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    scmSQLCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Fill reads the whole result before returning, which is why @iErrorCode can be
                // read straight after it; if the shared connection is closed, Fill opens it and
                // closes it again itself.
                scmSQLAdapter.Fill(dtbData);

                this.m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;

                if (this.m_iErrorCode != (System.Int32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_KhoTaiSan_SelectOne' reported the ErrorCode: " + this.m_iErrorCode.ToString());
                }

                // Rows after the first are ignored; a DBNull in any of these four columns fails
                // its cast and reaches the caller as the wrapped exception from the catch.
                if (dtbData.Rows.Count > 0)
                {
                    this.m_iID_DMKhoTS = (SqlInt32)(System.Int32)dtbData.Rows[0]["ID_DMKhoTS"];
                    this.m_sTenKho = (SqlString)(System.String)dtbData.Rows[0]["TenKho"];
                    this.m_sMaChiNhanh = (SqlString)(System.String)dtbData.Rows[0]["MaChiNhanh"];
                    this.m_bTonTai = (SqlBoolean)(Boolean)dtbData.Rows[0]["TonTai"];
                }

                return dtbData;

            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_KhoTaiSan::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }

                scmSQLCommand.Dispose();
                scmSQLAdapter.Dispose();
            }
        }
        /// <summary>
        /// Returns every row the procedure yields in a new table; the four row fields are left
        /// untouched and only m_iErrorCode changes.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand scmSQLCommand = new SqlCommand();

            scmSQLCommand.CommandText = "dbo.[pr_DM_KhoTaiSan_SelectAll]";
            scmSQLCommand.CommandType = CommandType.StoredProcedure;

            DataTable dtbData = new DataTable("DM_KhoTaiSan");
            SqlDataAdapter scmSQLAdapter = new SqlDataAdapter(scmSQLCommand);

            scmSQLCommand.Connection = this.m_scoMainConnection;

            try
            {
                scmSQLCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    scmSQLCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }

                scmSQLAdapter.Fill(dtbData);

                this.m_iErrorCode = (SqlInt32)scmSQLCommand.Parameters["@iErrorCode"].Value;

                if (this.m_iErrorCode != (System.Int32)0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_KhoTaiSan_SelectAll' reported the ErrorCode: " + this.m_iErrorCode.ToString());
                }

                return dtbData;

            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_KhoTaiSan::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }

                scmSQLCommand.Dispose();
                scmSQLAdapter.Dispose();
            }
        }
        /// <summary>
        /// Each of the four properties returns its field as stored and throws
        /// ArgumentOutOfRangeException for a Null value, so Null can reach the fields only from the
        /// class's own code, such as their initial defaults.
        /// </summary>
        public SqlInt32 iID_DMKhoTS
        {
            get
            {
                return this.m_iID_DMKhoTS;
            }
            set
            {
                if (((SqlInt32)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_DMKhoTS", "iID_DMKhoTS can't be NULL");
                }
                this.m_iID_DMKhoTS = value;
            }
        }
        public SqlString sTenKho
        {
            get
            {
                return this.m_sTenKho;
            }
            set
            {
                if (((SqlString)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("sTenKho", "sTenKho can't be NULL");
                }
                this.m_sTenKho = value;
            }
        }
        /// <summary>
        /// The setter checks only for Null, not length; Insert and Update send at most two
        /// characters of this value.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                return this.m_sMaChiNhanh;
            }
            set
            {
                if (((SqlString)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("sMaChiNhanh", "sMaChiNhanh can't be NULL");
                }

                this.m_sMaChiNhanh = value;
            }
        }
        public SqlBoolean bTonTai
        {
            get
            {
                return this.m_bTonTai;
            }
            set
            {
                if (((SqlBoolean)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("bTonTai", "bTonTai can't be NULL");
                }
                this.m_bTonTai = value;
            }
        }


        /// <summary>
        /// Runs its procedure through a new clsDB_Helper with one parameter and returns the
        /// helper's table; it uses none of the inherited connection, transaction or row fields, so
        /// it works on an instance that holds no row, and any failure is rethrown wrapped with the
        /// procedure name.
        /// </summary>
        public DataTable DanhSachKhoTaiSan(string sMaChiNhanh)
        {
            clsDB_Helper clsSql = new clsDB_Helper();
            List<SqlParameter> lstParam = new List<SqlParameter>();

            // No SqlDbType is given, so the type is inferred from the string; a null argument
            // leaves Value null, which ADO.NET treats as not supplying the parameter at all,
            // unlike DBNull.Value.
            lstParam.Add(new SqlParameter
            {
                ParameterName = "@sMaChiNhanh",
                Value = sMaChiNhanh
            });

            try
            {
                DataTable dt = clsSql.ExcuteStore("pr_DM_KhoTaiSan_DanhSachKhoTaiSan", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_KhoTaiSan_DanhSachKhoTaiSan::Error occured.", ex);
            }
        }

        public DataTable pr_DM_KhoTaiSan_ChiNhanh(string maChiNhanh)
        {
            clsDB_Helper clsSql = new clsDB_Helper();
            List<SqlParameter> lstParam = new List<SqlParameter>();

            lstParam.Add(new SqlParameter
            {
                ParameterName = "@maChiNhanh",
                Value = maChiNhanh
            });

            try
            {
                DataTable dt = clsSql.ExcuteStore("pr_DM_KhoTaiSan_ChiNhanh", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_KhoTaiSan_ChiNhanh::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes all four values as arguments instead of reading the fields, so it neither needs
        /// nor changes the object's state; the returned table is whatever the procedure selects.
        /// </summary>
        public DataTable ThemSua(int id,string TenKho, string MaChiNhanh,bool TonTai)
        {
            clsDB_Helper clsSql = new clsDB_Helper();
            List<SqlParameter> lstParam = new List<SqlParameter>();

            // The parameter types are inferred from the values passed in: int for the key, strings
            // for the name and branch code, and bit for the bool flag below.
            lstParam.Add(new SqlParameter
            {
                ParameterName = "@id",
                Value = id
            });
            lstParam.Add(new SqlParameter
            {
                ParameterName = "@TenKho",
                Value = TenKho
            });
            lstParam.Add(new SqlParameter
            {
                ParameterName = "@MaChiNhanh",
                Value = MaChiNhanh
            });
            lstParam.Add(new SqlParameter
            {
                ParameterName = "@TonTai",
                Value = TonTai
            });
            try
            {
                DataTable dt = clsSql.ExcuteStore("pr_DM_KhoTaiSan_ThemSua", lstParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_KhoTaiSan_ThemSua::Error occured.", ex);
            }
        }


    }
}
