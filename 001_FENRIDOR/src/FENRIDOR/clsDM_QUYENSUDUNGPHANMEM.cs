/*
 * Stores one record made of m_sTenDangNhap, m_sMaCT and m_byLoai, and moves it to and from the
 * database through stored procedures. The procedure names, parameter names, column names and
 * messages all come from Class1.FZZZZz03Uc7wit. Callers set the properties, then call a write or
 * select method, and each method builds a fresh SqlCommand from the current field values. All
 * methods share the inherited connection, the flag saying whether this object owns it, and
 * m_iErrorCode, which every procedure reports through an output parameter. A nonzero code or any
 * other failure comes out as a wrapping Exception.
 */
namespace FENRIDOR
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;

    /// <summary>
    /// Inherits m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider
    /// and m_iErrorCode from clsDBInteractionSYSDB. Every method below uses all four.
    /// </summary>
    public class clsDM_QUYENSUDUNGPHANMEM : clsDBInteractionSYSDB
    {
        /// <summary>
        /// Sent as NVarChar size 20 by every method except DeleteWMaCTLogic and SelectAll. Until it
        /// is set it holds default(SqlString), whose IsNull is true.
        /// </summary>
        private SqlString m_sTenDangNhap;
        /// <summary>
        /// Sent as NVarChar size 2 by every method except DeleteWTenDangNhapLogic and SelectAll.
        /// Like the field above, it starts out Null.
        /// </summary>
        private SqlString m_sMaCT;
        /// <summary>
        /// Only Insert and Update send this value, as TinyInt. SelectOne can write SqlByte.Null
        /// into it when the column is DBNull.
        /// </summary>
        private SqlByte m_byLoai;

        /// <summary>
        /// Does nothing beyond the implicit base constructor call, so the connection fields are
        /// whatever clsDBInteractionSYSDB leaves them as.
        /// </summary>
        public clsDM_QUYENSUDUNGPHANMEM()
        {
        }

        /// <summary>
        /// Writes the three fields through a stored procedure. Every call that returns gives true,
        /// because each failure path throws instead of returning false.
        /// </summary>
        public override bool Insert()
        {
            var command = new SqlCommand();
            command.CommandText = Class1.FZZZZz03Uc7wit("226395C06B5DB8F8BE9B3EC4CA1509364596B76AB716E63C3775DF0110E23225211F2308B326054EF72FFC24B1B2A57BD7BAEC26354E57D99B74BB68B9513EFA00CB358010D3DCA86A51DDB199525420");
            // CommandType.StoredProcedure makes CommandText be read as a procedure name, not as
            // SQL text.
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Connection = this.m_scoMainConnection;
            bool flag2;
            try
            {
                // The SqlParameter constructor used here takes name, type, size, direction,
                // isNullable, precision, scale, source column, row version and value, in that
                // order. Only the value matters for this direct execution.
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("88651C27ADCEA2B01301C14618923D97645A9AD59152682B2DB79CD622049984"), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("89FA0F7E5F7AB155751E8937FA219C662E2CD6AD242F1FC53F30547128BE5FF5"), SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaCT));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("E363B20883A6C2E08D5AED5F8E302EA37D64DEC86BBCDFCC203062E9D70B1691"), SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoai));
                // This parameter is declared as Output, so the procedure's result code is read
                // back from it after execution instead of from the return value.
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC"), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
                // If this object created the connection, it opens it here and closes it in
                // finally. Otherwise the provider owns the connection, and the command joins the
                // provider's pending transaction when there is one.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    // Without this assignment, SqlClient rejects a command that runs on a
                    // connection with an open transaction but has no Transaction set.
                    command.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                command.ExecuteNonQuery();
                // The output value is copied into the shared m_iErrorCode, so after the call that
                // field holds the code of the most recent procedure run.
                this.m_iErrorCode = (SqlInt32)command.Parameters[Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC")].Value;
                // The comparison gives a SqlBoolean. If the code comes back Null, the comparison
                // is not true, so no exception is thrown. Only a non-null nonzero code, for
                // example 5, reaches the throw.
                if ((this.m_iErrorCode != 0))
                {
                    // The message is the decoded text with the numeric code appended, for example
                    // the text followed by 5.
                    throw new Exception(Class1.FZZZZz03Uc7wit("95C176F8D3C1784AC765948E733BEB98") + this.m_iErrorCode);
                }
                flag2 = true;
            }
            catch (Exception exception)
            {
                // Every exception is caught here, including the one thrown just above, and
                // rethrown as a new Exception with the original as InnerException. Callers must
                // check InnerException for the real cause.
                throw new Exception(Class1.FZZZZz03Uc7wit("20201046221057CC36AC18FA2B52A1121E6E2A41245F684B9B3342527AF0B8AA"), exception);
            }
            finally
            {
                // Closing only a locally created connection leaves provider-owned connections and
                // their transactions open for the caller. The command is disposed in all cases.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                command.Dispose();
            }
            return flag2;
        }

        /// <summary>
        /// Follows the same steps as Insert with the same four parameters, but uses a different
        /// procedure and different messages. Like Insert, it returns true or throws.
        /// </summary>
        public override bool Update()
        {
            var command = new SqlCommand();
            command.CommandText = Class1.FZZZZz03Uc7wit("512C10E2446581693F94B16E49919BE5AB2F7CC17AA395482B0F6F7FCE927509");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Connection = this.m_scoMainConnection;
            bool flag2;
            try
            {
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("88651C27ADCEA2B01301C14618923D97645A9AD59152682B2DB79CD622049984"), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("89FA0F7E5F7AB155751E8937FA219C662E2CD6AD242F1FC53F30547128BE5FF5"), SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaCT));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("E363B20883A6C2E08D5AED5F8E302EA37D64DEC86BBCDFCC203062E9D70B1691"), SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, this.m_byLoai));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC"), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
                // This is the same ownership rule as in Insert: open a local connection, or enlist
                // in the provider's pending transaction.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    command.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                command.ExecuteNonQuery();
                // The result code is read only after ExecuteNonQuery has finished, because that is
                // when output parameter values become available.
                this.m_iErrorCode = (SqlInt32)command.Parameters[Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC")].Value;
                if ((this.m_iErrorCode != 0))
                {
                    throw new Exception(Class1.FZZZZz03Uc7wit("E5D0DF29EDD4DE087AEFAEFB1797DD7F") + this.m_iErrorCode);
                }
                flag2 = true;
            }
            catch (Exception exception)
            {
                // Wraps every failure, including a nonzero code, with the original exception kept
                // as InnerException.
                throw new Exception(Class1.FZZZZz03Uc7wit("E89439B03F7BBCDFD03C2C2E7953DB33A82C8415631B505D0ABB5F937ABCDC33"), exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                command.Dispose();
            }
            return flag2;
        }

        /// <summary>
        /// Identifies the record by m_sTenDangNhap and m_sMaCT only, so m_byLoai is not sent.
        /// </summary>
        public override bool Delete()
        {
            var command = new SqlCommand();
            command.CommandText = Class1.FZZZZz03Uc7wit("182D8B69B08D4336B94C104150FB3CBB9CCA5368ECDDD0DD9381957FD9FCD984");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Connection = this.m_scoMainConnection;
            bool flag2;
            try
            {
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("88651C27ADCEA2B01301C14618923D97645A9AD59152682B2DB79CD622049984"), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("89FA0F7E5F7AB155751E8937FA219C662E2CD6AD242F1FC53F30547128BE5FF5"), SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaCT));
                // The output code works the same way as in Insert. A non-null nonzero value is
                // turned into an exception.
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC"), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    command.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                command.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)command.Parameters[Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC")].Value;
                if ((this.m_iErrorCode != 0))
                {
                    throw new Exception(Class1.FZZZZz03Uc7wit("7F9DA4C7C5EF0AEA1E27CE8ED6766F58") + this.m_iErrorCode);
                }
                flag2 = true;
            }
            catch (Exception exception)
            {
                // The wrapped exception keeps the original failure as InnerException.
                throw new Exception(Class1.FZZZZz03Uc7wit("386157E3BFC1F7E11929C4F404D536991762D4C0E7057F2C7A0B7E37F5F33A1E"), exception);
            }
            finally
            {
                // Only a connection this object opened is closed here.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                command.Dispose();
            }
            return flag2;
        }

        /// <summary>
        /// Sends only m_sTenDangNhap to its procedure, so m_sMaCT and m_byLoai have no effect on
        /// this call.
        /// </summary>
        public bool DeleteWTenDangNhapLogic()
        {
            var command = new SqlCommand();
            command.CommandText = Class1.FZZZZz03Uc7wit("B44759C552578336337CC9B15E70F0AB94EFC248E288D0BC23899893A4E12DE8E302F5E2F1C73D19AE5ED99153BE7F0CD332605CEE7E965F");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Connection = this.m_scoMainConnection;
            bool flag2;
            try
            {
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("88651C27ADCEA2B01301C14618923D97645A9AD59152682B2DB79CD622049984"), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
                // The declared size 20 on an Int parameter does not change what the parameter
                // carries, because Int is a fixed-size type.
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC"), SqlDbType.Int, 20, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    command.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                command.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)command.Parameters[Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC")].Value;
                // This uses the same Null-tolerant check as the other methods. A Null code counts
                // as success.
                if ((this.m_iErrorCode != 0))
                {
                    throw new Exception(Class1.FZZZZz03Uc7wit("8A618F953DC33843D0F7E36C7D5302D016CEF4F1449A3843FB74EAFA69C0E82A") + this.m_iErrorCode);
                }
                flag2 = true;
            }
            catch (Exception exception)
            {
                throw new Exception(Class1.FZZZZz03Uc7wit("705B63CA39A2365733BCB1BA4D2257BDF547719B74A1BACD63096F08D6DB9F57"), exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                command.Dispose();
            }
            return flag2;
        }

        /// <summary>
        /// Sends only m_sMaCT to its procedure. This mirrors DeleteWTenDangNhapLogic with the other
        /// key.
        /// </summary>
        public bool DeleteWMaCTLogic()
        {
            var command = new SqlCommand();
            command.CommandText = Class1.FZZZZz03Uc7wit("B1C6695A265184695AB3E2F35970D3F3EF0F4AC53EDA30A99085AA45DC065A31A2C86B7AD7FCB141FACD28B29C7C3226");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Connection = this.m_scoMainConnection;
            bool flag2;
            try
            {
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("89FA0F7E5F7AB155751E8937FA219C662E2CD6AD242F1FC53F30547128BE5FF5"), SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaCT));
                // The Output direction and the read-back of the result code work as in the other
                // methods.
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC"), SqlDbType.Int, 2, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    command.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                command.ExecuteNonQuery();
                this.m_iErrorCode = (SqlInt32)command.Parameters[Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC")].Value;
                if ((this.m_iErrorCode != 0))
                {
                    // The exception message is the decoded text followed by the numeric code. The
                    // catch below then wraps this exception.
                    throw new Exception(Class1.FZZZZz03Uc7wit("C0F4B05E6A27B80C53A058F517998FA1DEEB504C779F4EB5FF1476EDC896C301") + this.m_iErrorCode);
                }
                flag2 = true;
            }
            catch (Exception exception)
            {
                throw new Exception(Class1.FZZZZz03Uc7wit("A088A301214F3A20A400C64A7DDEF948FFD7FCC24381C8070BA0009026618F1F"), exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                command.Dispose();
            }
            return flag2;
        }

        /// <summary>
        /// Fetches rows by m_sTenDangNhap and m_sMaCT and returns the whole table. When at least
        /// one row comes back, it also loads the first row into the three fields.
        /// </summary>
        public override DataTable SelectOne()
        {
            var command = new SqlCommand();
            command.CommandText = Class1.FZZZZz03Uc7wit("0B8899B4187AE03C9B29E2F80AF8CC87E7BB61612A45B67B90F795C9177E3516");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            // The DataTable is named with a decoded string, and SelectAll uses the same name.
            var table = new DataTable(Class1.FZZZZz03Uc7wit("4C345BAA63F214790397917DDE50882793FBE13EE108C8C93620E600A8E604F2"));
            // The adapter keeps this command as its SelectCommand, so the parameters and
            // connection settings added below still apply when Fill runs.
            var adapter = new SqlDataAdapter(command);
            command.Connection = this.m_scoMainConnection;
            DataTable table2;
            try
            {
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("88651C27ADCEA2B01301C14618923D97645A9AD59152682B2DB79CD622049984"), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("89FA0F7E5F7AB155751E8937FA219C662E2CD6AD242F1FC53F30547128BE5FF5"), SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sMaCT));
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC"), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    command.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // Fill runs the procedure and loads every result row into the table. Fill opens
                // and closes a closed connection on its own, but here a local connection is
                // already open.
                adapter.Fill(table);
                // Output parameters become readable once Fill has closed its data reader, so the
                // code must be read after Fill and not before.
                this.m_iErrorCode = (SqlInt32)command.Parameters[Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC")].Value;
                if ((this.m_iErrorCode != 0))
                {
                    throw new Exception(Class1.FZZZZz03Uc7wit("B2DA962173C40FA08C93422F97E4C66943CE97ABBE0A53F54B6FBF0F8B6C3013") + this.m_iErrorCode);
                }
                // With no rows, the fields keep their previous values and an empty table is still
                // returned. With several rows, only row 0 is copied into the fields.
                if ((table.Rows.Count > 0))
                {
                    // A direct string cast throws if the column holds DBNull. That exception is
                    // then wrapped by the catch below. The result converts implicitly to
                    // SqlString.
                    this.m_sTenDangNhap = (string)table.Rows[0][Class1.FZZZZz03Uc7wit("57C6BE303FE50D7DEC2E25C073AE3E56")];
                    this.m_sMaCT = (string)table.Rows[0][Class1.FZZZZz03Uc7wit("923F765E8EC144AF867092481CFD0415")];
                    // Here DBNull is checked first. For example, a row whose column is DBNull sets
                    // m_byLoai to SqlByte.Null, while a value of 3 sets it to 3.
                    this.m_byLoai = (table.Rows[0][Class1.FZZZZz03Uc7wit("4F1C78FDD8FF11B004FBE2B3BA890BAF")] == DBNull.Value) ? SqlByte.Null : ((byte)table.Rows[0][Class1.FZZZZz03Uc7wit("4F1C78FDD8FF11B004FBE2B3BA890BAF")]);
                }
                table2 = table;
            }
            catch (Exception exception)
            {
                throw new Exception(Class1.FZZZZz03Uc7wit("23D7A9D696F17BFF1349E932ED9D4180C0A7B98493D74DB2256FCE95A49023E7"), exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                command.Dispose();
                // The adapter is disposed together with the command. The returned table stays
                // usable after both are disposed.
                adapter.Dispose();
            }
            return table2;
        }

        /// <summary>
        /// Runs a procedure with no key parameters and returns every row it gives back. It does not
        /// change m_sTenDangNhap, m_sMaCT or m_byLoai.
        /// </summary>
        public override DataTable SelectAll()
        {
            var command = new SqlCommand();
            command.CommandText = Class1.FZZZZz03Uc7wit("9B4FB1B15B908764C4776E77CBAFEC67CFBDC1F1B082FE5EBCABB021407D99C9");
            command.CommandType = System.Data.CommandType.StoredProcedure;
            var table = new DataTable(Class1.FZZZZz03Uc7wit("4C345BAA63F214790397917DDE50882793FBE13EE108C8C93620E600A8E604F2"));
            var adapter = new SqlDataAdapter(command);
            command.Connection = this.m_scoMainConnection;
            DataTable table2;
            try
            {
                // The result code is the only parameter.
                command.Parameters.Add(new SqlParameter(Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC"), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    command.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                }
                // As in SelectOne, the output code can only be read after Fill has consumed the
                // result set.
                adapter.Fill(table);
                this.m_iErrorCode = (SqlInt32)command.Parameters[Class1.FZZZZz03Uc7wit("C878651BFC620D2A65C923E4C8F7CAEC")].Value;
                if ((this.m_iErrorCode != 0))
                {
                    // A nonzero code discards the filled table, because the method throws and
                    // returns nothing.
                    throw new Exception(Class1.FZZZZz03Uc7wit("E21C7A228C5300A36F26B12A72287BFC8B7255975276A10B3DB8EBAC8A73F9B2") + this.m_iErrorCode);
                }
                table2 = table;
            }
            catch (Exception exception)
            {
                throw new Exception(Class1.FZZZZz03Uc7wit("51E263B9DDB02BAF3DB80F2716CC7390273FBC3FC8BB65A467E85D44B8C9A650"), exception);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                command.Dispose();
                adapter.Dispose();
            }
            return table2;
        }

        /// <summary>
        /// Exposes m_sTenDangNhap. The setter accepts empty strings but rejects Null.
        /// </summary>
        public SqlString sTenDangNhap
        {
            get
            {
                var strValue = this.m_sTenDangNhap;
                return strValue;
            }
            set
            {
                var str = value;
                // A Null value raises ArgumentOutOfRangeException and leaves the stored value
                // unchanged.
                if ((str.IsNull == true))
                {
                    throw new ArgumentOutOfRangeException(Class1.FZZZZz03Uc7wit("57C6BE303FE50D7DEC2E25C073AE3E56"), Class1.FZZZZz03Uc7wit("19936FD4187F39766916CFAE751DB43B"));
                }
                this.m_sTenDangNhap = value;
            }
        }

        /// <summary>
        /// Exposes m_sMaCT with the same Null rejection as sTenDangNhap. Length is not checked
        /// here, even though the parameter is sent with size 2.
        /// </summary>
        public SqlString sMaCT
        {
            get
            {
                var strValue = this.m_sMaCT;
                return strValue;
            }
            set
            {
                var str = value;
                // Rejecting Null here only guards values set through this property. SelectOne
                // writes the field directly.
                if ((str.IsNull == true))
                {
                    throw new ArgumentOutOfRangeException(Class1.FZZZZz03Uc7wit("923F765E8EC144AF867092481CFD0415"), Class1.FZZZZz03Uc7wit("677F85C816D7A8263A648B8859C99BC51EEBDA068B38AE23"));
                }
                this.m_sMaCT = value;
            }
        }

        /// <summary>
        /// Unlike the two string properties, this setter accepts SqlByte.Null, which is then sent
        /// as a database NULL by Insert and Update.
        /// </summary>
        public SqlByte byLoai
        {
            get
            {
                var bytValue = this.m_byLoai;
                return bytValue;
            }
            set
            {
                this.m_byLoai = value;
            }
        }
    }
}
