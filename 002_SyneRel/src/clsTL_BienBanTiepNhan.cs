/*
 * Maps one row handled by the pr_TL_BienBanTiepNhan_* stored procedures onto private Sql-typed
 * fields, and also wraps a set of other stored procedures. Insert, Update, Delete, SelectOne and
 * SelectAll each build a SqlCommand from the fields and run it on the connection inherited from
 * clsDBInteractionTaiSan. Each then reads the @iErrorCode output and throws when it is non-zero.
 * Insert writes the new key back into m_iID and SelectOne copies the first returned row into the
 * fields, so the properties and these methods share state through the same fields. The remaining
 * public methods take plain arguments, hand them to a fresh clsDB_Helper and return its DataTable
 * without touching the fields.
 */
namespace SyneRel
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using FENRIDOR;

    #endregion

    /// <summary>
    /// clsTL_BienBanTiepNhan:
    ///		1) Insert
    ///		2) Update
    ///		3) Delete
    ///		4) SelectAll
    ///		5) SelectOne
    ///	</summary>

    public class clsTL_BienBanTiepNhan : clsDBInteractionTaiSan
    {
        #region Private Variables

        /// <summary>
        /// Each field starts as the default of its Sql type, which is Null, so a new object sends
        /// NULL for any value not set through a property; SelectOne refills all of them from the
        /// database.
        /// </summary>
        private SqlBoolean m_bIsXacNhan;
        private SqlDateTime m_daThoiGianTiepNhan;
        /// <summary>
        /// Key of the row: an output of Insert, and the input that Update, Delete and SelectOne use
        /// to pick their row.
        /// </summary>
        private SqlInt32 m_iID;
        private SqlInt32 m_iTrangThai;
        private SqlString m_sNguoiGiaoXacNhan;
        private SqlString m_sNguoiXacNhan;
        private SqlString m_sGhiChu;
        private SqlString m_sTenBienBan;
        private SqlString m_sMaChiNhanh;
        private SqlString m_sNguoiBanGiao;
        private SqlString m_sNguoiTiepNhan;

        #endregion

        #region Constructors

        /// <summary>
        /// Sets nothing itself; every field value begins Null, and the connection used by the CRUD
        /// methods comes from the inherited members.
        /// </summary>
        public clsTL_BienBanTiepNhan()
        {
        }

        #endregion

        #region Private Methods
        #endregion

        #region Public Methods

        /// <summary>
        /// Inserts a row from the current field values and returns true; it never returns false,
        /// because every failure path ends in the catch block, which throws. On success m_iID holds
        /// the key reported by the procedure, so a later Update or Delete on the same object
        /// targets that new row.
        /// </summary>
        public override bool Insert()
        {
            // The command is created per call and disposed in finally, so no command object is
            // shared between calls on the same instance.
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_TL_BienBanTiepNhan_Insert]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            // The command is bound to the inherited connection before any parameters are added;
            // whether it gets opened here depends on m_bMainConnectionIsCreatedLocal below.
            sqlCmd.Connection = this.m_scoMainConnection;

            try
            {
                // Each input uses the long SqlParameter constructor: type, size, direction, a
                // non-nullable flag, precision, scale, an empty source column, the Proposed row
                // version, then the field as value. Size is the most characters transmitted for
                // these NVarChar inputs: 10 for MaChiNhanh, 200 for TenBienBan and GhiChu, 50 for
                // the person columns. A Null field goes out as database NULL.
                sqlCmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
                sqlCmd.Parameters.Add(new SqlParameter("@sTenBienBan", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenBienBan));
                sqlCmd.Parameters.Add(new SqlParameter("@daThoiGianTiepNhan", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daThoiGianTiepNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiTiepNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiTiepNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiBanGiao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiBanGiao));
                // m_bIsXacNhan goes out as a Bit, so SqlBoolean True becomes 1 and False becomes
                // 0.
                sqlCmd.Parameters.Add(new SqlParameter("@bisXacNhan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsXacNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiXacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiXacNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiGiaoXacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiGiaoXacNhan));
                // Int parameters carry precision 10, the number of digits in the largest 32-bit
                // integer.
                sqlCmd.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iTrangThai));
                sqlCmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));

                // @iID is an output here: the procedure fills it with the key of the inserted row,
                // which is read back into m_iID after execution.
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                // @iErrorCode is also an output; the procedure's status code comes back through it
                // and decides whether the call counts as failed.
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                // A locally created connection is opened for this one command and closed again in
                // finally; a connection supplied by m_cpMainConnectionProvider is not opened here,
                // so it must already be open before the call.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    // bIsTransactionPending is checked on every call, so commands issued while the
                    // provider has a transaction pending join it, and those issued before or after
                    // it run outside it.
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Output parameter values are only available after execution, which is why both
                // are read on the following lines.
                sqlCmd.ExecuteNonQuery();

                m_iID = (SqlInt32)sqlCmd.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                // Comparing SqlInt32 values yields a SqlBoolean: an error code of 0 gives False
                // and no throw, 5 gives True and the throw below with text ending in 5, and a Null
                // code gives Null, whose IsTrue is false, so a Null code also counts as success.
                if ((m_iErrorCode != (SqlInt32)0).IsTrue)
                {
                    // This throw sits inside the try, so it is caught at once by the catch below
                    // and reaches the caller only as the InnerException of the wrapped exception.
                    throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhan_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, whether opening the connection, running the procedure or a non-zero
                // code, is rethrown as a new Exception naming the class and method, with the
                // original kept as InnerException.
                throw new Exception("clsTL_BienBanTiepNhan::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs after both the return and the throw. Only a connection this object opened
                // is closed, which leaves a provider's connection open for further commands in its
                // transaction; the command is disposed in every case.
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Writes all current field values to the row whose key is m_iID and returns true or
        /// throws, like Insert. Because a new object starts with m_iID Null, the key must come from
        /// the iID property, Insert or SelectOne first.
        /// </summary>
        public override bool Update()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_TL_BienBanTiepNhan_Update]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = this.m_scoMainConnection;

            try
            {
                // Here @iID is an input rather than an output, sent ahead of the same ten columns
                // that Insert sends.
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));
                sqlCmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sMaChiNhanh));
                sqlCmd.Parameters.Add(new SqlParameter("@sTenBienBan", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sTenBienBan));
                sqlCmd.Parameters.Add(new SqlParameter("@daThoiGianTiepNhan", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daThoiGianTiepNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiTiepNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiTiepNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiBanGiao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiBanGiao));
                sqlCmd.Parameters.Add(new SqlParameter("@bisXacNhan", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsXacNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiXacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiXacNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@sNguoiGiaoXacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sNguoiGiaoXacNhan));
                sqlCmd.Parameters.Add(new SqlParameter("@iTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iTrangThai));
                sqlCmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));

                // Only the status code comes back from Update, so no field other than m_iErrorCode
                // changes.
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlCmd.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != (SqlInt32)0).IsTrue)
                {
                    throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhan_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsTL_BienBanTiepNhan::Update::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Deletes the row identified by m_iID alone; the other fields are neither sent nor
        /// cleared, so the object still holds the deleted row's values afterwards.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_TL_BienBanTiepNhan_Delete]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            sqlCmd.Connection = this.m_scoMainConnection;

            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));

                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sqlCmd.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                // Same status check as Insert: a non-zero code throws and is wrapped, while a zero
                // or Null code lets the method return true.
                if ((m_iErrorCode != (SqlInt32)0).IsTrue)
                {
                    throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhan_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsTL_BienBanTiepNhan::Delete::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
            }
        }

        /// <summary>
        /// Loads the row whose key is m_iID, copies its columns into the fields and also returns
        /// the whole table, so callers can use either the properties or the DataTable.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_TL_BienBanTiepNhan_SelectOne]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            // SelectOne and SelectAll both name their table TL_BienBanTiepNhan, so their results
            // look alike to code that checks DataTable.TableName.
            DataTable dt = new DataTable("TL_BienBanTiepNhan");
            // The adapter keeps a reference to sqlCmd, so the connection, parameters and
            // transaction set on the command after this line still apply when Fill runs.
            SqlDataAdapter sqlAdap = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = this.m_scoMainConnection;

            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID));

                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill reads every result row into dt using the command as configured above; the
                // @iErrorCode output is read only after Fill, once the results have been consumed.
                sqlAdap.Fill(dt);

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != (SqlInt32)0).IsTrue)
                {
                    throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhan_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With no rows, the fields keep their previous values and an empty table is
                // returned; with two or more rows, only row 0 is copied into the fields, though
                // all rows stay in dt.
                if (dt.Rows.Count > 0)
                {
                    // ID is cast straight to int with no DBNull check, so the returned row must
                    // carry a non-null ID; every other column below maps DBNull to the Null of its
                    // Sql type.
                    m_iID = (SqlInt32)(int)dt.Rows[0]["ID"];
                    this.m_sMaChiNhanh = dt.Rows[0]["MaChiNhanh"] != DBNull.Value ? (SqlString)(string)dt.Rows[0]["MaChiNhanh"] : SqlString.Null;
                    this.m_sTenBienBan = dt.Rows[0]["TenBienBan"] != DBNull.Value ? (SqlString)(string)dt.Rows[0]["TenBienBan"] : SqlString.Null;
                    this.m_daThoiGianTiepNhan = dt.Rows[0]["ThoiGianTiepNhan"] != DBNull.Value ? (SqlDateTime)(DateTime)dt.Rows[0]["ThoiGianTiepNhan"] : SqlDateTime.Null;
                    this.m_sNguoiTiepNhan = dt.Rows[0]["NguoiTiepNhan"] != DBNull.Value ? (SqlString)(string)dt.Rows[0]["NguoiTiepNhan"] : SqlString.Null;
                    this.m_sNguoiBanGiao = dt.Rows[0]["NguoiBanGiao"] != DBNull.Value ? (SqlString)(string)dt.Rows[0]["NguoiBanGiao"] : SqlString.Null;
                    // The value must unbox as bool, which is what SqlClient returns for a bit
                    // column; each cast here needs that exact type, such as int for TrangThai and
                    // DateTime for ThoiGianTiepNhan.
                    this.m_bIsXacNhan = dt.Rows[0]["isXacNhan"] != DBNull.Value ? (SqlBoolean)(bool)dt.Rows[0]["isXacNhan"] : SqlBoolean.Null;
                    this.m_sNguoiXacNhan = dt.Rows[0]["NguoiXacNhan"] != DBNull.Value ? (SqlString)(string)dt.Rows[0]["NguoiXacNhan"] : SqlString.Null;
                    this.m_sNguoiGiaoXacNhan = dt.Rows[0]["NguoiGiaoXacNhan"] != DBNull.Value ? (SqlString)(string)dt.Rows[0]["NguoiGiaoXacNhan"] : SqlString.Null;
                    this.m_iTrangThai = dt.Rows[0]["TrangThai"] != DBNull.Value ? (SqlInt32)(int)dt.Rows[0]["TrangThai"] : SqlInt32.Null;
                    this.m_sGhiChu = dt.Rows[0]["GhiChu"] != DBNull.Value ? (SqlString)(string)dt.Rows[0]["GhiChu"] : SqlString.Null;
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsTL_BienBanTiepNhan::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                // The adapter is disposed along with the command; dt is not, since it is returned
                // to the caller.
                sqlCmd.Dispose();
                sqlAdap.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure gives back, takes no input parameters, and leaves all
        /// fields except m_iErrorCode untouched.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "dbo.[pr_TL_BienBanTiepNhan_SelectAll]";
            sqlCmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("TL_BienBanTiepNhan");
            SqlDataAdapter sqlAdap = new SqlDataAdapter(sqlCmd);
            sqlCmd.Connection = this.m_scoMainConnection;

            try
            {
                sqlCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlCmd.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // A zero-row result is not an error: dt is returned empty as long as the status
                // code is zero or Null.
                sqlAdap.Fill(dt);

                m_iErrorCode = (SqlInt32)sqlCmd.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != (SqlInt32)0).IsTrue)
                {
                    throw new Exception("Stored Procedure 'pr_TL_BienBanTiepNhan_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("clsTL_BienBanTiepNhan::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (this.m_bMainConnectionIsCreatedLocal)
                {
                    this.m_scoMainConnection.Close();
                }
                sqlCmd.Dispose();
                sqlAdap.Dispose();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The key is the only property with a guard: assigning SqlInt32.Null throws
        /// ArgumentOutOfRangeException, while any non-null value, including 0 or a negative number,
        /// is stored as given.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }
            set
            {
                SqlInt32 temp = value;

                // The Null check runs before the assignment, so nothing is stored when it fails
                // and the previous key stays in place.
                if (temp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }

                m_iID = value;
            }
        }

        /// <summary>
        /// This and the remaining properties store whatever they are given, Null included, with no
        /// length or range check; a Null here is sent as database NULL by Insert and Update.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get
            {
                return m_sMaChiNhanh;
            }
            set
            {
                this.m_sMaChiNhanh = value;
            }
        }

        public SqlString sTenBienBan
        {
            get
            {
                return m_sTenBienBan;
            }
            set
            {
                this.m_sTenBienBan = value;
            }
        }

        public SqlDateTime daThoiGianTiepNhan
        {
            get
            {
                return m_daThoiGianTiepNhan;
            }
            set
            {
                this.m_daThoiGianTiepNhan = value;
            }
        }

        public SqlString sNguoiTiepNhan
        {
            get
            {
                return m_sNguoiTiepNhan;
            }
            set
            {
                this.m_sNguoiTiepNhan = value;
            }
        }

        public SqlString sNguoiBanGiao
        {
            get
            {
                return m_sNguoiBanGiao;
            }
            set
            {
                this.m_sNguoiBanGiao = value;
            }
        }

        public SqlBoolean bIsXacNhan
        {
            get
            {
                return m_bIsXacNhan;
            }
            set
            {
                this.m_bIsXacNhan = value;
            }
        }

        public SqlString sNguoiXacNhan
        {
            get
            {
                return m_sNguoiXacNhan;
            }
            set
            {
                this.m_sNguoiXacNhan = value;
            }
        }

        public SqlString sNguoiGiaoXacNhan
        {
            get
            {
                return m_sNguoiGiaoXacNhan;
            }
            set
            {
                this.m_sNguoiGiaoXacNhan = value;
            }
        }

        public SqlInt32 iTrangThai
        {
            get
            {
                return m_iTrangThai;
            }
            set
            {
                this.m_iTrangThai = value;
            }
        }

        public SqlString sGhiChu
        {
            get
            {
                return m_sGhiChu;
            }
            set
            {
                this.m_sGhiChu = value;
            }
        }


        #endregion

        /// <summary>
        /// Each method from here on passes its arguments to one stored procedure through a new
        /// clsDB_Helper and returns the DataTable that ExcuteStore gives back. None of them reads
        /// or writes the fields above, or passes this object's connection or transaction to the
        /// helper. This one runs pr_TL_TaiSanDeNghi_DanhSachTaiSanCanTiepNhan with machinhanh.
        /// </summary>
        public DataTable DanhSachTaiSanCanTiepNhan(string machinhanh)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                // The parameter's SqlDbType is inferred from the value, NVarChar for a string; a
                // null string leaves Value null, which SqlClient treats as not supplying the
                // parameter, so the procedure's default, if it has one, applies.
                myPara.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                // A new helper is created on every call, so nothing from one call's helper carries
                // over to the next.
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_TaiSanDeNghi_DanhSachTaiSanCanTiepNhan", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                // Failures are wrapped with the procedure's name rather than the class and method
                // names used by the CRUD methods; the original exception becomes the
                // InnerException.
                throw new Exception("pr_TL_TaiSanDeNghi_DanhSachTaiSanCanTiepNhan::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs spDS_BienBanTiepNhanMayThanhLy for one maChiNhanh value and returns its rows.
        /// </summary>
        public DataTable BienBanTiepNhanMayThanhLy(string maChiNhanh)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("spDS_BienBanTiepNhanMayThanhLy", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spDS_BienBanTiepNhanMayThanhLy::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs spBB_TiepNhanMayThanhLy_ChiTiet for the given idBienBan, which goes out as an Int
        /// parameter and has no link to m_iID.
        /// </summary>
        public DataTable TiepNhanMayThanhLy_ChiTiet(int idBienBan)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@idBienBan", Value = idBienBan });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("spBB_TiepNhanMayThanhLy_ChiTiet", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spBB_TiepNhanMayThanhLy_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends id and NguoiXacNhan to pr_TL_BienBanTiepNhan_Update_NguoiXacNhan; m_sNguoiXacNhan
        /// on this object is not changed, so the properties show the stored value only after
        /// another SelectOne.
        /// </summary>
        public DataTable Update_NguoiXacNhan(int id, string NguoiXacNhan)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@id", Value = id });
                myPara.Add(new SqlParameter { ParameterName = "@NguoiXacNhan", Value = NguoiXacNhan });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_BienBanTiepNhan_Update_NguoiXacNhan", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_BienBanTiepNhan_Update_NguoiXacNhan::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_TL_BienBanTiepNhan_Update_HuyNguoiXacNhan for id only and returns whatever table
        /// the procedure produces.
        /// </summary>
        public DataTable Update_HuyNguoiXacNhan(int id)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@id", Value = id });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_BienBanTiepNhan_Update_HuyNguoiXacNhan", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_BienBanTiepNhan_Update_HuyNguoiXacNhan::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same shape as Update_HuyNguoiXacNhan, but runs
        /// pr_TL_BienBanTiepNhan_Update_HuyNguoiGiao.
        /// </summary>
        public DataTable Update_HuyNguoiGiao(int id)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@id", Value = id });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_BienBanTiepNhan_Update_HuyNguoiGiao", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_BienBanTiepNhan_Update_HuyNguoiGiao::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends id and nguoiGiaoXN to pr_TL_BienBanTiepNhan_Update_NguoiGiaoXN; as with the other
        /// Update_ wrappers, m_sNguoiGiaoXacNhan keeps its old value.
        /// </summary>
        public DataTable Update_NguoiGiaoXN(int id, string nguoiGiaoXN)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@id", Value = id });
                myPara.Add(new SqlParameter { ParameterName = "@nguoiGiaoXN", Value = nguoiGiaoXN });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_BienBanTiepNhan_Update_NguoiGiaoXN", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_BienBanTiepNhan_Update_NguoiGiaoXN::Error occured.", ex);
            }
        }

        public DataTable DanhSachMayThanhLy(string Machinhanh)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@Machinhanh", Value = Machinhanh });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuXuat_DanhSachMayThanhLy", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuXuat_DanhSachMayThanhLy::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends idDieuChuyen and idTrangThai to pr_TL_BienBanTiepNhan_CapNhatTrangThai; the key
        /// comes from the argument, not m_iID, and m_iTrangThai is left as it was.
        /// </summary>
        public DataTable CapNhatTrangThai(int idDieuChuyen, int idTrangThai)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@idDieuChuyen", Value = idDieuChuyen });
                myPara.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_BienBanTiepNhan_CapNhatTrangThai", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_BienBanTiepNhan_CapNhatTrangThai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs spBB_TiepNhanMayThanhLy_ChiTiet_UpdateTiepnhan for idBienBan, the same kind of key
        /// argument that TiepNhanMayThanhLy_ChiTiet takes.
        /// </summary>
        public DataTable UpdateTiepnhan(int idBienBan)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@idBienBan", Value = idBienBan });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("spBB_TiepNhanMayThanhLy_ChiTiet_UpdateTiepnhan", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spBB_TiepNhanMayThanhLy_ChiTiet_UpdateTiepnhan::Error occured.", ex);
            }
        }

        /// <summary>
        /// Passes five values to pr_TL_ChiNhanhDNTL_ThemMoi and returns its table.
        /// </summary>
        public DataTable ThemMoi(int idLanDenNghi, string MaChiNhanh, string NhanVienChot, int iddmTrangThai, DateTime ThoiGianTao)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@idLanDenNghi", Value = idLanDenNghi });
                myPara.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                myPara.Add(new SqlParameter { ParameterName = "@NhanVienChot", Value = NhanVienChot });
                myPara.Add(new SqlParameter { ParameterName = "@iddmTrangThai", Value = iddmTrangThai });
                // A DateTime value is inferred as SqlDbType.DateTime, so ThoiGianTao must lie
                // within the SQL Server datetime range; DateTime.MinValue, for example, is
                // rejected when the command runs.
                myPara.Add(new SqlParameter { ParameterName = "@ThoiGianTao", Value = ThoiGianTao });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_ChiNhanhDNTL_ThemMoi", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_ChiNhanhDNTL_ThemMoi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_TL_ChiNhanhDNTL_DanhSachDeNghiThanhLy with machinhanh and the int lan.
        /// </summary>
        public DataTable DanhSachDeNghiThanhLy(string machinhanh, int lan)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                myPara.Add(new SqlParameter { ParameterName = "@lan", Value = lan });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_ChiNhanhDNTL_DanhSachDeNghiThanhLy", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_ChiNhanhDNTL_DanhSachDeNghiThanhLy::Error occured.", ex);
            }
        }

        /// <summary>
        /// Passes machinhanh, idLoaiTS and the TuNam and DenNam ints to pr_TaiSan_SoLuong_Tbi
        /// exactly as given, with no check between the two year-style bounds here.
        /// </summary>
        public DataTable SoLuong_Tbi(string machinhanh, int idLoaiTS, int TuNam, int DenNam)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                myPara.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                myPara.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                myPara.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TaiSan_SoLuong_Tbi", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_SoLuong_Tbi::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_TL_TaiSanDeNghi_DeNghiThanhLy_ChiTiet for idDeNghiCN and idLoaiDeNghi.
        /// </summary>
        public DataTable DeNghiThanhLy_ChiTiet(int idDeNghiCN, int idLoaiDeNghi)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@idDeNghiCN", Value = idDeNghiCN });
                myPara.Add(new SqlParameter { ParameterName = "@idLoaiDeNghi", Value = idLoaiDeNghi });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_TaiSanDeNghi_DeNghiThanhLy_ChiTiet", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_TaiSanDeNghi_DeNghiThanhLy_ChiTiet::Error occured.", ex);
            }
        }

        public DataTable CapNhatTrangThai_DeNghi(int id, int idTrangThai)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@id", Value = id });
                myPara.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_ChiNhanhDNTL_CapNhatTrangThai", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_ChiNhanhDNTL_CapNhatTrangThai::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_TL_TaiSanDeNghi_DanhSachMMTB_DeNghiThanhLy with five filters; Phanloai is a
        /// string, so a null value is left out of the call as described for
        /// DanhSachTaiSanCanTiepNhan.
        /// </summary>
        public DataTable DanhSachMMTB_DeNghiThanhLy(string maChiNhanh, int idLoaiTS, string Phanloai, int TuNam, int DenNam)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                myPara.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                myPara.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });
                myPara.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                myPara.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_TaiSanDeNghi_DanhSachMMTB_DeNghiThanhLy", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_TaiSanDeNghi_DanhSachMMTB_DeNghiThanhLy::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same five filters as DanhSachMMTB_DeNghiThanhLy plus idDeNghiCN, and sends all
        /// six to pr_TL_ChiNhanhDNTL_ChiTiet.
        /// </summary>
        public DataTable ChiNhanhDNTL_ChiTiet(string maChiNhanh, int idLoaiTS, string Phanloai, int TuNam, int DenNam, int idDeNghiCN)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                myPara.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                myPara.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });
                myPara.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                myPara.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam });
                myPara.Add(new SqlParameter { ParameterName = "@idDeNghiCN", Value = idDeNghiCN });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_ChiNhanhDNTL_ChiTiet", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TL_ChiNhanhDNTL_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends TuNam, DenNam, idLoaiTS, idDeNghiCN and Phanloai to
        /// pr_TL_TaiSanDeNghi_DanhSachCapNhat; the list order differs from ChiNhanhDNTL_ChiTiet,
        /// which does not matter because stored procedure parameters are bound by name.
        /// </summary>
        public DataTable DanhSachCapNhat(int TuNam, int DenNam, int idLoaiTS, int idDeNghiCN , string Phanloai)
        {
            try
            {
                List<SqlParameter> myPara = new List<SqlParameter>();
                myPara.Add(new SqlParameter { ParameterName = "@TuNam", Value = TuNam });
                myPara.Add(new SqlParameter { ParameterName = "@DenNam", Value = DenNam });
                myPara.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                myPara.Add(new SqlParameter { ParameterName = "@idDeNghiCN", Value = idDeNghiCN });
                myPara.Add(new SqlParameter { ParameterName = "@Phanloai", Value = Phanloai });
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_TL_TaiSanDeNghi_DanhSachCapNhat", myPara);
                return dt;
            }
            catch (Exception ex)
            {
                // Like every wrapper here, the method either returns the helper's table or throws;
                // it has no false or empty-table result of its own.
                throw new Exception("pr_TL_TaiSanDeNghi_DanhSachCapNhat::Error occured.", ex);
            }
        }
    }
}
