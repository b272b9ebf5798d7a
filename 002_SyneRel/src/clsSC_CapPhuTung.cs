/*
 * Maps rows of the SC_CapPhuTung table to and from SQL Server stored procedure calls, using two
 * styles that share no state. The first group of public methods takes plain arguments, builds a
 * name-and-value parameter list, runs a named procedure through a new clsDB_Helper and returns its
 * DataTable without touching any field of the object. The later Insert, Update, Delete and Select
 * methods instead send the private SqlTypes fields over the connection inherited from
 * clsDBInteractionTaiSan; those fields are set through the properties or loaded by SelectOne. Each
 * of those later methods opens and closes that connection only when the base marks it as locally
 * created, otherwise joins the provider's pending transaction, and turns a nonzero @iErrorCode
 * output into an exception. The usual order is to assign the properties, or set lID and call
 * SelectOne, before calling a write method; Insert then leaves the new key in lID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel
{
    /// <summary>
    /// One instance stands for one row: the fields hold its column values between calls. The
    /// connection, the provider, the local-creation flag and m_iErrorCode are not declared here, so
    /// they come from the base class.
    /// </summary>
    public class clsSC_CapPhuTung : clsDBInteractionTaiSan
    {
        #region Private data
        private SqlInt64 m_lID_YeuCau;
        /// <summary>
        /// Read only by UpdateAllWID_YeuCauLogic and set only through the lID_YeuCauOld property,
        /// so that property must be assigned before that call.
        /// </summary>
        private SqlInt64 m_lID_YeuCauOld;
        private SqlInt64 m_lID;
        /// <summary>
        /// These SqlTypes fields start at their struct default, which is Null. Any field never
        /// assigned therefore reaches the procedure as a database NULL rather than as zero or
        /// false.
        /// </summary>
        private SqlBoolean m_bDaCap;
        private SqlBoolean m_bIsChotSo;
        private SqlDateTime m_daNgayCap;
        private SqlDouble m_fKhoiLuong;
        private SqlDouble m_fKhoiLuongDaCap;
        private SqlInt32 m_iID_ChungLoaiTS;
        /// <summary>
        /// Sent by Insert and Update and loaded by SelectOne; no helper method above takes it as an
        /// argument.
        /// </summary>
        private SqlInt32 m_iID_PhieuXuat;
        private SqlString m_sGhiChu;
        private SqlString m_sDonViTinh;
        #endregion
        /// <summary>
        /// Passes the three arguments by name to pr_SC_CapPhuTung_ThayThe_CLTS and returns the
        /// table ExcuteStore yields; no field or inherited connection is used.
        /// </summary>
        public DataTable ThayThe_CLTS(long lID, int iID_ChungLoaiTS, string sDonViTinh)
        {
            try
            {
                // Each parameter carries only a name and a value, so SqlClient infers its type
                // from the CLR value: long becomes BigInt, int becomes Int and string becomes
                // NVarChar. A null sDonViTinh stays a null Value, which SqlClient treats as an
                // unsupplied parameter, not as DBNull.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });
                parameters.Add(new SqlParameter() { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                parameters.Add(new SqlParameter() { ParameterName = "@sDonViTinh", Value = sDonViTinh });
                // A new helper is made on every call, so nothing is cached or shared between
                // calls, including with the inherited connection and its transaction.
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_ThayThe_CLTS", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                // Any failure, including one raised inside the helper, is rethrown as a plain
                // Exception naming the procedure, with the original kept as InnerException.
                throw new Exception("pr_SC_CapPhuTung_ThayThe_CLTS::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends the branch code, the date range and three more filters unchanged. No time-of-day
        /// trimming is done here, so what the bounds include is whatever the procedure makes of the
        /// exact values passed.
        /// </summary>
        public DataTable ThongKePhuTung(string sMaChiNhanh, DateTime daTuNgay, DateTime daDenNgay, string nhanVienXem, int idLoaiTS, int idViTri)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                // DateTime is inferred as SqlDbType.DateTime. A value below that SQL type's
                // minimum, such as DateTime.MinValue, makes the call fail, and the failure is
                // wrapped by the catch below.
                parameters.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                parameters.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                parameters.Add(new SqlParameter() { ParameterName = "@idViTri", Value = idViTri });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_ThongKePhuTung", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_ThongKePhuTung::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sets the flag for one row by id through pr_SC_CapPhuTung_Update_ChotSo. It changes no
        /// field of this object, so bIsChotSo here can differ from the stored value afterward until
        /// SelectOne reloads it.
        /// </summary>
        public DataTable Update_ChotSo(bool isChotSo, int id)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@isChotSo", Value = isChotSo });
                parameters.Add(new SqlParameter() { ParameterName = "@id", Value = id });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_Update_ChotSo", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_Update_ChotSo::Error occured.", ex);
            }
        }
        /// <summary>
        /// Calls a procedure of the SC_SoLuongPhatKim group rather than SC_CapPhuTung; the wrapped
        /// error text names that procedure.
        /// </summary>
        public DataTable DanhSachPhatKim(string machinhanh, string nhanVienXem, DateTime tungay, DateTime denngay)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@machinhanh", Value = machinhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                parameters.Add(new SqlParameter() { ParameterName = "@tungay", Value = tungay });
                parameters.Add(new SqlParameter() { ParameterName = "@denngay", Value = denngay });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_SoLuongPhatKim_DanhSachPhatKim", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_SoLuongPhatKim_DanhSachPhatKim::Error occured.", ex);
            }
        }
        /// <summary>
        /// Same branch, date range and asset-type filters as ThongKePhuTung, minus the viewer and
        /// position arguments, sent to pr_SC_CapPhuTung_ChotSoBoSung.
        /// </summary>
        public DataTable ChotSoBoSung(string sMaChiNhanh, DateTime daTuNgay, DateTime daDenNgay, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                parameters.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                parameters.Add(new SqlParameter() { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_ChotSoBoSung", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_ChotSoBoSung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the key as an argument and uses the helper. SelectAllWID_YeuCauLogic reaches a
        /// different procedure with the key taken from m_lID_YeuCau and through the inherited
        /// connection.
        /// </summary>
        public DataTable DanhSachTheoIDYeuCau(long lID_YeuCau)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@lID_YeuCau", Value = lID_YeuCau });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_DanhSachTheoIDYeuCau", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_DanhSachTheoIDYeuCau::Error occured.", ex);
            }
        }
        public DataTable SC_CapPhuTung_Insert(long lID_YeuCau, int iID_ChungLoaiTS, string sGhiChu, double fSoLuongDaCap, DateTime daNgayCap)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@lID_YeuCau", Value = lID_YeuCau });
                parameters.Add(new SqlParameter() { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                parameters.Add(new SqlParameter() { ParameterName = "@sGhiChu", Value = sGhiChu });
                parameters.Add(new SqlParameter() { ParameterName = "@fSoLuongDaCap", Value = fSoLuongDaCap });
                parameters.Add(new SqlParameter() { ParameterName = "@daNgayCap", Value = daNgayCap });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_Insert", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_Insert::Error occured.", ex);
            }
        }
        public DataTable SC_CapPhuTung_Delete(long lID)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_Delete", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_Delete::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends only the key and fKhoiLuongDaCap to the procedure that Update calls with the full
        /// column set; no error code is read.
        /// </summary>
        public DataTable SC_CapPhuTung_Update(long lID, double fKhoiLuongDaCap)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter() { ParameterName = "@lID", Value = lID });
                parameters.Add(new SqlParameter() { ParameterName = "@fKhoiLuongDaCap", Value = fKhoiLuongDaCap });
                clsDB_Helper database = new clsDB_Helper();
                DataTable dataTable = database.ExcuteStore("pr_SC_CapPhuTung_Update", parameters);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SC_CapPhuTung_Update::Error occured.", ex);
            }
        }

        #region Constructors And Destructors
        /// <summary>
        /// Does no database work and leaves every field at its Null default; the connection state
        /// comes from the base class.
        /// </summary>
        public clsSC_CapPhuTung()
        {
        }
        #endregion

        /// <summary>
        /// Sends every column field except the key, reads the generated key back into m_lID, and
        /// returns true. Every failure path throws, so the method never returns false.
        /// </summary>
        public override bool Insert()
        {
            // The command is created before the try block so that the finally block can always
            // dispose it, even when adding parameters fails.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_SC_CapPhuTung_Insert]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // The positional constructor sets type, size, direction, nullability, precision
                // and scale. The empty source column and DataRowVersion only matter when a
                // DataAdapter maps parameters to DataRow columns, which does not happen here, so
                // the last argument is the value actually sent.
                myCommand.Parameters.Add(new SqlParameter("@lID_YeuCau", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID_YeuCau));
                myCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_ChungLoaiTS));
                myCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sDonViTinh));
                myCommand.Parameters.Add(new SqlParameter("@fKhoiLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fKhoiLuong));
                myCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
                myCommand.Parameters.Add(new SqlParameter("@bDaCap", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bDaCap));
                myCommand.Parameters.Add(new SqlParameter("@fKhoiLuongDaCap", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fKhoiLuongDaCap));
                myCommand.Parameters.Add(new SqlParameter("@daNgayCap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daNgayCap));
                myCommand.Parameters.Add(new SqlParameter("@bIsChotSo", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsChotSo));
                myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_PhieuXuat));
                // Marked Output; after execution this slot holds the key the procedure assigns,
                // which is then copied into m_lID.
                myCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Output, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                // Each command built from the fields ends with this output, and a nonzero value
                // after execution is turned into an exception.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                // When the base created the connection itself, this method opens it and closes it
                // in finally. Otherwise the provider owns it, so it must already be open, since
                // ExecuteNonQuery throws on a closed connection.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // SqlClient refuses to run a command on a connection with a pending local
                    // transaction unless the command is given that transaction. Enlisting also
                    // makes this statement commit or roll back together with the provider's other
                    // work.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();
                // Output parameter values are only filled in once execution has finished, so they
                // are read after ExecuteNonQuery.
                m_lID = (SqlInt64)myCommand.Parameters["@lID"].Value;
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                // Example: if the procedure sets @iErrorCode to 1, this throws, the catch just
                // below wraps it, and the caller sees the Insert error text with the ErrorCode
                // message as InnerException.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhuTung_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every exception is wrapped again here, including the ErrorCode one thrown inside
                // this try, so callers get one outer message per method.
                throw new Exception("clsSC_CapPhuTung::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs on both success and failure, so a locally created connection is never left
                // open here, while a provider-owned connection stays open for its owner.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
            }
        }
        /// <summary>
        /// Writes every column field to the row named by m_lID and returns true or throws. Unlike
        /// Insert, the key is an input, and only the error code comes back.
        /// </summary>
        public override bool Update()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_SC_CapPhuTung_Update]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // The key must already be set, through lID, Insert or SelectOne; a Null m_lID is
                // sent as NULL and matches no row by value.
                myCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                myCommand.Parameters.Add(new SqlParameter("@lID_YeuCau", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID_YeuCau));
                myCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_ChungLoaiTS));
                myCommand.Parameters.Add(new SqlParameter("@sDonViTinh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sDonViTinh));
                myCommand.Parameters.Add(new SqlParameter("@fKhoiLuong", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fKhoiLuong));
                myCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_sGhiChu));
                myCommand.Parameters.Add(new SqlParameter("@bDaCap", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bDaCap));
                myCommand.Parameters.Add(new SqlParameter("@fKhoiLuongDaCap", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, this.m_fKhoiLuongDaCap));
                myCommand.Parameters.Add(new SqlParameter("@daNgayCap", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_daNgayCap));
                myCommand.Parameters.Add(new SqlParameter("@bIsChotSo", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, this.m_bIsChotSo));
                myCommand.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_PhieuXuat));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                // Same ownership rule as Insert: open only a local connection, otherwise join the
                // provider's transaction.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhuTung_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhuTung::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
            }
        }
        /// <summary>
        /// Sends only m_lID_YeuCau and m_lID_YeuCauOld. Both properties reject Null, but the fields
        /// start as Null, so both must be assigned before this call for the procedure to receive
        /// actual keys.
        /// </summary>
        public bool UpdateAllWID_YeuCauLogic()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_SC_CapPhuTung_UpdateAllWID_YeuCauLogic]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                myCommand.Parameters.Add(new SqlParameter("@lID_YeuCau", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID_YeuCau));
                myCommand.Parameters.Add(new SqlParameter("@lID_YeuCauOld", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID_YeuCauOld));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 8, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();
                // As in the other write methods, a nonzero code throws and is then wrapped with
                // this method's name.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhuTung_UpdateAllWID_YeuCauLogic' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhuTung::UpdateAllWID_YeuCauLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
            }
        }
        /// <summary>
        /// Needs only m_lID, so set lID or load it through Insert or SelectOne first. All fields
        /// keep their values after the row is removed.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_SC_CapPhuTung_Delete]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                myCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhuTung_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhuTung::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Fetches the row for m_lID and returns the filled table. It also copies the first row
        /// into the fields, so a later Update sends the loaded values back unless properties change
        /// them.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_SC_CapPhuTung_SelectOne]";
            myCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("SC_CapPhuTung");
            // The adapter wraps the same command object, so the parameters and transaction set on
            // myCommand below apply to Fill.
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(myCommand);

            myCommand.Connection = m_scoMainConnection;

            try
            {
                myCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill leaves the connection in the state it found it, so a local connection is
                // still open for the finally block to close. The output code is readable because
                // Fill has finished and closed its reader.
                sdaAdapter.Fill(dtbData);
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhuTung_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                // With no matching row, the fields keep their earlier values and an empty table is
                // returned without any exception.
                if (dtbData.Rows.Count > 0)
                {
                    // ID and ID_YeuCau are unboxed without a DBNull check, so both columns must be
                    // non-null and must come back as Int64. Any other value raises
                    // InvalidCastException, which the catch below wraps.
                    m_lID = (System.Int64)dtbData.Rows[0]["ID"];
                    m_lID_YeuCau = (System.Int64)dtbData.Rows[0]["ID_YeuCau"];
                    // Nullable columns map DBNull to the matching SqlTypes Null. For example, a
                    // KhoiLuong of DBNull leaves fKhoiLuong.IsNull true, while a KhoiLuong of 2.5
                    // gives SqlDouble 2.5; each column's CLR type must match its cast exactly.
                    m_iID_ChungLoaiTS = (dtbData.Rows[0]["ID_ChungLoaiTS"] != System.DBNull.Value ? (System.Int32)dtbData.Rows[0]["ID_ChungLoaiTS"] : SqlInt32.Null);
                    m_sDonViTinh = (dtbData.Rows[0]["DonViTinh"] != System.DBNull.Value ? (System.String)dtbData.Rows[0]["DonViTinh"] : SqlString.Null);
                    m_fKhoiLuong = (dtbData.Rows[0]["KhoiLuong"] != System.DBNull.Value ? (System.Double)dtbData.Rows[0]["KhoiLuong"] : SqlDouble.Null);
                    m_sGhiChu = (dtbData.Rows[0]["GhiChu"] != System.DBNull.Value ? (System.String)dtbData.Rows[0]["GhiChu"] : SqlString.Null);
                    m_bDaCap = (dtbData.Rows[0]["DaCap"] != System.DBNull.Value ? (System.Boolean)dtbData.Rows[0]["DaCap"] : SqlBoolean.Null);
                    m_fKhoiLuongDaCap = (dtbData.Rows[0]["KhoiLuongDaCap"] != System.DBNull.Value ? (System.Double)dtbData.Rows[0]["KhoiLuongDaCap"] : SqlDouble.Null);
                    m_daNgayCap = (dtbData.Rows[0]["NgayCap"] != System.DBNull.Value ? (System.DateTime)dtbData.Rows[0]["NgayCap"] : SqlDateTime.Null);
                    m_bIsChotSo = (dtbData.Rows[0]["IsChotSo"] != System.DBNull.Value ? (System.Boolean)dtbData.Rows[0]["IsChotSo"] : SqlBoolean.Null);
                    m_iID_PhieuXuat = (dtbData.Rows[0]["ID_PhieuXuat"] != System.DBNull.Value ? (System.Int32)dtbData.Rows[0]["ID_PhieuXuat"] : SqlInt32.Null);
                }
                return dtbData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhuTung::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }
        /// <summary>
        /// Returns every row the procedure yields and, unlike SelectOne, leaves all fields
        /// unchanged.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_SC_CapPhuTung_SelectAll]";
            myCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("SC_CapPhuTung");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(myCommand);

            myCommand.Connection = m_scoMainConnection;

            try
            {
                // The only parameter is the error output, so the procedure gets no filter from
                // this object.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdaAdapter.Fill(dtbData);
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhuTung_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhuTung::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }
        /// <summary>
        /// Filters by m_lID_YeuCau, so lID_YeuCau must be assigned first; no field is changed by
        /// the result.
        /// </summary>
        public DataTable SelectAllWID_YeuCauLogic()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_SC_CapPhuTung_SelectAllWID_YeuCauLogic]";
            myCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtbData = new DataTable("SC_CapPhuTung");
            SqlDataAdapter sdaAdapter = new SqlDataAdapter(myCommand);

            myCommand.Connection = m_scoMainConnection;

            try
            {
                myCommand.Parameters.Add(new SqlParameter("@lID_YeuCau", SqlDbType.BigInt, 8, ParameterDirection.Input, false, 19, 0, "", DataRowVersion.Proposed, this.m_lID_YeuCau));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdaAdapter.Fill(dtbData);
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_SC_CapPhuTung_SelectAllWID_YeuCauLogic' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsSC_CapPhuTung::SelectAllWID_YeuCauLogic::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                myCommand.Dispose();
                sdaAdapter.Dispose();
            }
        }
        /// <summary>
        /// Null is refused with ArgumentOutOfRangeException, so a successful set always stores a
        /// number. The field can still be Null before any set, Insert or SelectOne.
        /// </summary>
        public SqlInt64 lID
        {
            set
            {
                SqlInt64 temp = value;
                if (temp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("lID", "lID can't be NULL");
                }
                m_lID = value;
            }
            get
            {
                return m_lID;
            }
        }
        /// <summary>
        /// Same Null rule as lID; this key is sent by the insert, update and filtered-select
        /// methods.
        /// </summary>
        public SqlInt64 lID_YeuCau
        {
            set
            {
                SqlInt64 temp = value;
                if (temp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("lID_YeuCau", "lID_YeuCau can't be NULL");
                }
                m_lID_YeuCau = value;
            }
            get
            {
                return m_lID_YeuCau;
            }
        }
        public SqlInt64 lID_YeuCauOld
        {
            set
            {
                SqlInt64 temp = value;
                if (temp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("lID_YeuCauOld", "lID_YeuCauOld can't be NULL");
                }
                m_lID_YeuCauOld = value;
            }
            get
            {
                return m_lID_YeuCauOld;
            }
        }
        /// <summary>
        /// No check is made, so Null is accepted and sent to the procedures as a database NULL.
        /// </summary>
        public SqlInt32 iID_ChungLoaiTS
        {
            set
            {
                m_iID_ChungLoaiTS = value;
            }
            get
            {
                return m_iID_ChungLoaiTS;
            }
        }
        /// <summary>
        /// Length is not checked here; the parameters declare NVarChar with size 50.
        /// </summary>
        public SqlString sDonViTinh
        {
            set
            {
                m_sDonViTinh = value;
            }
            get
            {
                return m_sDonViTinh;
            }
        }
        /// <summary>
        /// Accepts Null; it is sent as a Float parameter by Insert and Update only.
        /// </summary>
        public SqlDouble fKhoiLuong
        {
            set
            {
                m_fKhoiLuong = value;
            }
            get
            {
                return m_fKhoiLuong;
            }
        }
        /// <summary>
        /// Length is not checked here; the parameters declare NVarChar with size 100.
        /// </summary>
        public SqlString sGhiChu
        {
            set
            {
                m_sGhiChu = value;
            }
            get
            {
                return m_sGhiChu;
            }
        }
        /// <summary>
        /// Accepts Null, which SqlBoolean keeps distinct from false when it is sent as a Bit
        /// parameter.
        /// </summary>
        public SqlBoolean bDaCap
        {
            set
            {
                m_bDaCap = value;
            }
            get
            {
                return m_bDaCap;
            }
        }
        /// <summary>
        /// Sent in full by Update; SC_CapPhuTung_Update sends a value from its own argument and
        /// never reads this field.
        /// </summary>
        public SqlDouble fKhoiLuongDaCap
        {
            set
            {
                m_fKhoiLuongDaCap = value;
            }
            get
            {
                return m_fKhoiLuongDaCap;
            }
        }
        /// <summary>
        /// SqlDateTime itself rejects values outside the SQL datetime range when one is converted
        /// from DateTime, so such values fail before this setter runs.
        /// </summary>
        public SqlDateTime daNgayCap
        {
            set
            {
                m_daNgayCap = value;
            }
            get
            {
                return m_daNgayCap;
            }
        }
        /// <summary>
        /// Sent by Insert and Update and loaded by SelectOne. Update_ChotSo changes the stored flag
        /// without touching this field.
        /// </summary>
        public SqlBoolean bIsChotSo
        {
            get
            {
                return m_bIsChotSo;
            }
            set
            {
                m_bIsChotSo = value;
            }
        }
        /// <summary>
        /// Accepts Null; sent as an Int parameter by Insert and Update and loaded from ID_PhieuXuat
        /// by SelectOne.
        /// </summary>
        public SqlInt32 iID_PhieuXuat
        {
            get
            {
                return m_iID_PhieuXuat;
            }
            set
            {
                m_iID_PhieuXuat = value;
            }
        }
    }
}
