/*
 * Gives callers access to a set of SQL Server stored procedures in two styles. The first group of
 * public methods builds a parameter list from its arguments, hands it with a procedure name to
 * clsDB_Helper.ExcuteStore, returns the resulting DataTable and keeps no state. The overridden
 * Insert, Update, Delete, SelectOne and SelectAll instead run their procedures on the connection
 * inherited from the base class, exchange values with the private fields behind the properties at
 * the end, and treat a nonzero @iErrorCode output as failure. Callers set iID, and for writes the
 * other properties, before calling these; Insert and SelectOne write values back into the fields
 * afterwards. Each method wraps any failure in a new Exception whose message names the procedure
 * or method, with the original kept as InnerException.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel
{
    /// <summary>
    /// Keeps one record's column values in the m_ fields below and relies on the base class for
    /// m_scoMainConnection, the m_bMainConnectionIsCreatedLocal flag, m_cpMainConnectionProvider
    /// and m_iErrorCode, none of which are declared here.
    /// </summary>
    public class clsHanMucDauTuThietBi : FENRIDOR.clsDBInteractionTaiSan
    {
        //---------------------------------------------------------------------
        private SqlDateTime	m_daNgayTongHop;
        private SqlInt32 	m_iIdTrangThai;
        private SqlInt32 	m_iID;
        private SqlInt32	m_iIdLanCanDoi;
        private SqlString	m_sNguoiTongHop;
        //---------------------------------------------------------------------

        public DataTable LuuDinhMucDauTu_TuCanDoi(int idDinhMuc, string maChiNhanh)
        {
            
            // No SqlDbType is given, so each parameter's SQL type is inferred from the boxed CLR
            // value, here an int and a string.
            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idDinhMuc", Value = idDinhMuc });
                myList.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh});
                // A new clsDB_Helper is made on every call; none of the helper methods pass it the
                // inherited connection or the provider's pending transaction.
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("prLuuDinhMucDauTu_TuCanDoi", myList);
                return dt;
            }
            catch (Exception ex)
            {
                // The wrapper adds the procedure name and keeps the original error as
                // InnerException, so the SQL message is only found one level down.
                throw (new Exception("prLuuDinhMucDauTu_TuCanDoi::Error occured.", ex));
            }
            
        }

        /// <summary>
        /// Same pattern as LuuDinhMucDauTu_TuCanDoi, but keyed by an idHanMuc and lanCanDoi pair
        /// instead of an idDinhMuc and branch code, and calling the procedure with the 2 suffix.
        /// </summary>
        public DataTable LuuDinhMucDauTu_TuCanDoi2(int idHanMuc, int lanCanDoi)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                myList.Add(new SqlParameter { ParameterName = "@lanCanDoi", Value = lanCanDoi });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("prLuuDinhMucDauTu_TuCanDoi2", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("prLuuDinhMucDauTu_TuCanDoi2::Error occured.", ex));
            }

        }

        /// <summary>
        /// Passes id and idTrangThai straight to the procedure; m_iIdTrangThai in memory is not
        /// changed, so an object loaded by SelectOne keeps its old iIdTrangThai until it is read
        /// again.
        /// </summary>
        public DataTable CapNhatTrangThai(int id, int idTrangThai)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@id", Value = id });
                myList.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTuThietBi_CapNhatTrangThai", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTuThietBi_CapNhatTrangThai::Error occured.", ex));
            }

        }

        /// <summary>
        /// The four values are sent as given with no range checks here, so a zero or negative
        /// soluong reaches the procedure unchanged.
        /// </summary>
        public DataTable UpdateSoLuong(string MaChiNhanh, int idDinhMuc, int idNhomTaiSan, int soluong)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                myList.Add(new SqlParameter { ParameterName = "@idDinhMuc", Value = idDinhMuc });
                myList.Add(new SqlParameter { ParameterName = "@idNhomTaiSan", Value = idNhomTaiSan });
                myList.Add(new SqlParameter { ParameterName = "@soluong", Value = soluong });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTuThietBiCT_UpdateSoLuong", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTuThietBiCT_UpdateSoLuong::Error occured.", ex));
            }

        }

        /// <summary>
        /// Takes the same idDinhMuc key as LuuDinhMucDauTu_TuCanDoi and returns the procedure's
        /// table as is.
        /// </summary>
        public DataTable XemIn(int idDinhMuc)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idDinhMuc", Value = idDinhMuc });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTuThietBiCT_XemIn", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTuThietBiCT_XemIn::Error occured.", ex));
            }

        }

        /// <summary>
        /// Nam is sent as a plain int; no bounds are applied before the call.
        /// </summary>
        public DataTable DanhSachTheoNam(int Nam)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@Nam", Value = Nam });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTuThietBi_DanhSachTheoNam", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTuThietBi_DanhSachTheoNam::Error occured.", ex));
            }

        }

        /// <summary>
        /// idLoaiTS is the only filter passed; an empty table comes back if the procedure yields no
        /// rows.
        /// </summary>
        public DataTable DanhSachGiaTri(int idLoaiTS)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idLoaiTS", Value = idLoaiTS });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("HanMucDauTu_GiaTriDuKien_DanhSach", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("HanMucDauTu_GiaTriDuKien_DanhSach::Error occured.", ex));
            }

        }

        /// <summary>
        /// Sends an empty parameter list, so the procedure runs with no arguments at all.
        /// </summary>
        public DataTable ThemNhomTS()
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_GiaTriDuKien_ThemNhomTS", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_GiaTriDuKien_ThemNhomTS::Error occured.", ex));
            }

        }

        /// <summary>
        /// DonGia is boxed as a double, so its parameter type is inferred as SQL float rather than
        /// a decimal type.
        /// </summary>
        public DataTable ThemDonGia(int id, double DonGia)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@id", Value = id });
                myList.Add(new SqlParameter { ParameterName = "@DonGia", Value = DonGia });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_GiaTriDuKien_ThemDonGia", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_GiaTriDuKien_ThemDonGia::Error occured.", ex));
            }

        }

        /// <summary>
        /// CanCu has no declared size, so the parameter length follows the string passed in.
        /// </summary>
        public DataTable ThemCanCu(int id, string CanCu)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@id", Value = id });
                myList.Add(new SqlParameter { ParameterName = "@CanCu", Value = CanCu });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_GiaTriDuKien_ThemCanCu", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_GiaTriDuKien_ThemCanCu::Error occured.", ex));
            }

        }

        /// <summary>
        /// This method and the three after it take the same idHanMuc argument and differ only in
        /// which list procedure they call.
        /// </summary>
        public DataTable NoiDung_DanhSach(int idHanMuc)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_NoiDung_DanhSach", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_NoiDung_DanhSach::Error occured.", ex));
            }

        }

        /// <summary>
        /// Same key and flow as NoiDung_DanhSach; only the procedure name differs.
        /// </summary>
        public DataTable NoiDung_DanhSachBHLD(int idHanMuc)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_NoiDung_DanhSachBHLD", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_NoiDung_DanhSachBHLD::Error occured.", ex));
            }

        }

        /// <summary>
        /// Same key and flow as NoiDung_DanhSach; only the procedure name differs.
        /// </summary>
        public DataTable NoiDung_DanhSachDTM(int idHanMuc)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_NoiDung_DanhSachDTM", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_NoiDung_DanhSachDTM::Error occured.", ex));
            }

        }

        /// <summary>
        /// Same key and flow as NoiDung_DanhSach; only the procedure name differs.
        /// </summary>
        public DataTable NoiDung_DanhSachCNTT(int idHanMuc)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_NoiDung_DanhSachCNTT", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_NoiDung_DanhSachCNTT::Error occured.", ex));
            }

        }

        /// <summary>
        /// Uses the same idHanMuc key as the list methods above and returns whatever table the
        /// procedure yields.
        /// </summary>
        public DataTable NoiDung_Xoa(int idHanMuc)
        {

            try
            {
                List<SqlParameter> myList = new List<SqlParameter>();
                myList.Add(new SqlParameter { ParameterName = "@idHanMuc", Value = idHanMuc });
                clsDB_Helper myDB = new clsDB_Helper();
                DataTable dt = myDB.ExcuteStore("pr_HanMucDauTu_NoiDung_Xoa", myList);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new Exception("pr_HanMucDauTu_NoiDung_Xoa::Error occured.", ex));
            }

        }

        /// <summary>
        /// All connection setup is left to the base constructor; no field is assigned here, so
        /// every Sql-type field starts as its default, which is Null.
        /// </summary>
        public clsHanMucDauTuThietBi() : base()
        {}

        //---------------------------------------------------------------------
        public override bool Insert()
        {
            // The command is bound to the inherited connection before the try, so errors while
            // adding parameters or opening are still wrapped and the finally still disposes the
            // command.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_HanMucDauTuThietBi_Insert]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // Inputs are read from the fields at this moment, so the properties must be set
                // before Insert; a field left Null is sent as a database NULL.
                myCommand.Parameters.Add(new SqlParameter("@iidLanCanDoi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLanCanDoi));
                myCommand.Parameters.Add(new SqlParameter("@daNgayTongHop", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTongHop));
                // Declared as NVarChar with size 50, so a longer m_sNguoiTongHop is cut to 50
                // characters when sent.
                myCommand.Parameters.Add(new SqlParameter("@sNguoiTongHop", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTongHop));
                myCommand.Parameters.Add(new SqlParameter("@iidTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdTrangThai));
                // Declared as Output, so the current m_iID is not used as input; the new key is
                // read back after execution.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        
                // When this object owns the connection it opens it here and closes it in finally;
                // otherwise the connection is left as it is and the command only joins the
                // provider's transaction when one is pending.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else 
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Runs the insert; output parameter values are only filled in after this returns.
                myCommand.ExecuteNonQuery();

                // m_iID is refreshed before the error code is checked, so it already holds the
                // returned value even when a nonzero code causes a throw.
                m_iID = (SqlInt32)myCommand.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    // This throw is caught just below, so callers see it as the inner exception of
                    // the Insert wrapper rather than directly.
                    throw new Exception("Stored Procedure 'pr_HanMucDauTuThietBi_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsHanMucDauTuThietBi::Insert::Error occured.", ex));
            }
            finally
            {
                // Only a locally created connection is closed, leaving a provider's connection to
                // its owner; closing a connection that never opened does not throw.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                
                myCommand.Dispose();
            }
        }
        //---------------------------------------------------------------------
        public override bool Update()
        {
            // Same flow as Insert, but @iID is an input, so iID must already hold the key of the
            // record to change.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_HanMucDauTuThietBi_Update]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // All five fields are sent, so any property not set since the last load goes out
                // with its current value, possibly Null.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@iidLanCanDoi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLanCanDoi));
                myCommand.Parameters.Add(new SqlParameter("@daNgayTongHop", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTongHop));
                myCommand.Parameters.Add(new SqlParameter("@sNguoiTongHop", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTongHop));
                myCommand.Parameters.Add(new SqlParameter("@iidTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdTrangThai));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else 
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();

                // Only the error code is read back; the fields are not refreshed from the database
                // after an update.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_HanMucDauTuThietBi_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsHanMucDauTuThietBi::Update::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                
                myCommand.Dispose();
            }
        }
        //---------------------------------------------------------------------
        public override bool Delete()
        {
            // Only iID is sent; the other fields stay in memory unchanged after a successful
            // delete.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_HanMucDauTuThietBi_Delete]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // m_iID must be set, through iID or a prior Insert or SelectOne, before this call.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else 
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_HanMucDauTuThietBi_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsHanMucDauTuThietBi::Delete::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
        
                myCommand.Dispose();
            }
        }
        //---------------------------------------------------------------------
        public override DataTable SelectOne()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_HanMucDauTuThietBi_SelectOne]";
            myCommand.CommandType = CommandType.StoredProcedure;
            // The result table is named after the record type; SelectAll uses the same name.
            DataTable myResult = new DataTable("HanMucDauTuThietBi");
            // The adapter wraps the same command, so the parameters and transaction set below
            // apply to Fill.
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
            myCommand.Connection = m_scoMainConnection;

            try
            {
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else 
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill runs the command and reads all rows; @iErrorCode is read only after this
                // because output values arrive once the result set has been consumed.
                myAdapter.Fill(myResult);

                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_HanMucDauTuThietBi_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With zero rows the fields keep their previous values and an empty table is
                // returned without error, unless the procedure set a nonzero error code.
                if (myResult.Rows.Count > 0)
                {
                    // ID is unboxed straight to int, so a DBNull or a non-int column throws and is
                    // wrapped as a SelectOne error; the other columns map DBNull to the matching
                    // Sql Null, for example a DBNull idTrangThai leaves iIdTrangThai.IsNull true.
                    m_iID = (int)myResult.Rows[0]["ID"];
        			m_iIdLanCanDoi = (myResult.Rows[0]["idLanCanDoi"] != System.DBNull.Value) ? (SqlInt32)(int)myResult.Rows[0]["idLanCanDoi"] : SqlInt32.Null;
        			m_daNgayTongHop = (myResult.Rows[0]["NgayTongHop"] != System.DBNull.Value) ? (SqlDateTime)(DateTime)myResult.Rows[0]["NgayTongHop"] : SqlDateTime.Null;
        			m_sNguoiTongHop = (myResult.Rows[0]["NguoiTongHop"] != System.DBNull.Value) ? (SqlString)(string)myResult.Rows[0]["NguoiTongHop"] : SqlString.Null;
        			m_iIdTrangThai = (myResult.Rows[0]["idTrangThai"] != System.DBNull.Value) ? (SqlInt32)(int)myResult.Rows[0]["idTrangThai"] : SqlInt32.Null;
                }

                return myResult;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsHanMucDauTuThietBi::SelectOne::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                
                myCommand.Dispose();
                // The adapter is disposed alongside the command; the filled DataTable stays usable
                // since it holds its own copy of the rows.
                myAdapter.Dispose();
            }
        }
        //---------------------------------------------------------------------
        public override DataTable SelectAll()
        {
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = "dbo.[pr_HanMucDauTuThietBi_SelectAll]";
            myCommand.CommandType = CommandType.StoredProcedure;
            DataTable myResult = new DataTable("HanMucDauTuThietBi");
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // Only the error-code output is declared; apart from m_iErrorCode, SelectAll
                // leaves the object's fields unchanged.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
        
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else 
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // As in SelectOne, the output code is read only after Fill has consumed the
                // result.
                myAdapter.Fill(myResult);

                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_HanMucDauTuThietBi_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return myResult;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsHanMucDauTuThietBi::SelectAll::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                
                myCommand.Dispose();
                myAdapter.Dispose();
            }
        }

        //---------------------------------------------------------------------
        public SqlInt32 iID
        {
            set
            {
                // iID rejects Null because Update, Delete and SelectOne send it as their key; the
                // other setters accept Null and pass it on as a database NULL.
                if (((SqlInt32)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
        
                m_iID = value;
            }
            get
            {
                return m_iID;
            }
        }
        //---------------------------------------------------------------------
        public SqlInt32 iIdLanCanDoi
        {
            set
            {
                // No validation: any value, including Null, is stored and later sent by Insert and
                // Update.
                m_iIdLanCanDoi = value;
            }
            get
            {
                return m_iIdLanCanDoi;
            }
        }
        //---------------------------------------------------------------------
        public SqlDateTime daNgayTongHop
        {
            set
            {
                // A DateTime outside SqlDateTime's supported range already fails when converted to
                // SqlDateTime, before this setter runs.
                m_daNgayTongHop = value;
            }
            get
            {
                return m_daNgayTongHop;
            }
        }
        //---------------------------------------------------------------------
        public SqlString sNguoiTongHop
        {
            set
            {
                // Length is not checked here; Insert and Update send at most 50 characters of it.
                m_sNguoiTongHop = value;
            }
            get
            {
                return m_sNguoiTongHop;
            }
        }
        //---------------------------------------------------------------------
        public SqlInt32 iIdTrangThai
        {
            set
            {
                // Setting this only changes memory; Update must be called to store it, while
                // CapNhatTrangThai writes a status directly without touching this field.
                m_iIdTrangThai = value;
            }
            get
            {
                return m_iIdTrangThai;
            }
        }
        //---------------------------------------------------------------------
    }
}
