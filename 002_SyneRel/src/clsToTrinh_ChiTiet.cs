/*
 * Maps one row of the ToTrinh_ChiTiet table onto typed fields and moves it to and from SQL Server
 * through stored procedures in the dbo schema. Every data method follows the same path: build a
 * SqlCommand on the inherited shared connection m_scoMainConnection, bind fields as parameters,
 * open the connection, run the procedure, copy the @iErrorCode output into m_iErrorCode and throw
 * if it is non-zero, then close the connection and dispose the command in finally. Callers set
 * fields through the properties before calling a method. Insert and SelectOne write results back
 * into the fields, so a later call on the same instance reuses them. Failure never returns false;
 * it always surfaces as a wrapping exception that names the class and method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
    #region public class clsToTrinh_ChiTiet : 

    /// <summary>
    /// Class definition which encapsulates data access on Row of "ToTrinh_ChiTiet" table in MS SQL Database.
    /// </summary>
    public class clsToTrinh_ChiTiet : FENRIDOR.clsDBInteractionTaiSan
    {
        // Constructor(s) 
        //*******************************
        public clsToTrinh_ChiTiet(): base()            { }
        #region public override bool Insert()
        /// <summary>
        /// Adds a row from the current field values and, on success, stores the new key in m_iID so
        /// a following Update, Delete or SelectOne on this instance targets that row. The shared
        /// connection must be closed on entry, because SqlConnection.Open throws on a connection
        /// that is already open.
        /// </summary>
        public override bool Insert()
        {
            // creatre SqlCommand 
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_ToTrinh_ChiTiet_Insert]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // Arguments after the name are type, size, direction, nullable flag, precision,
                // scale, source column, row version and value. The source column and row version
                // play no part, because the command is executed directly rather than through an
                // adapter update. A field never assigned is still SqlInt32.Null, so it is sent as
                // database NULL.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_ToTrinh" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_ToTrinh));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_ChungLoai" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_ChungLoai));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_HangMuc" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_HangMuc));
                // Float with size 8 is the SQL Server double type, which matches the SqlDouble
                // fields; precision 38 has no effect on it.
                cmdToExecute.Parameters.Add(new SqlParameter("@fSoLuong" , SqlDbType.Float , 8 , ParameterDirection.Input , false , 38 , 0 , "" , DataRowVersion.Proposed , m_fSoLuong));
                cmdToExecute.Parameters.Add(new SqlParameter("@fDonGia" , SqlDbType.Float , 8 , ParameterDirection.Input , false , 38 , 0 , "" , DataRowVersion.Proposed , m_fDonGia));
                // The declared size of 250 is the largest number of characters this parameter
                // carries for the note text.
                cmdToExecute.Parameters.Add(new SqlParameter("@sGhiChu" , SqlDbType.NVarChar , 250 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_sGhiChu));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_NhaCC" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_NhaCC));
                cmdToExecute.Parameters.Add(new SqlParameter("@iThoiGianThue" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iThoiGianThue));
                // SmallDateTime keeps only whole minutes and covers a narrower range than
                // DateTime. A value outside that range makes the call fail, and the failure is
                // wrapped below.
                cmdToExecute.Parameters.Add(new SqlParameter("@daNgayThueDuKien" , SqlDbType.SmallDateTime , 3 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_daNgayThueDuKien));
                cmdToExecute.Parameters.Add(new SqlParameter("@daNgayTraDuKien" , SqlDbType.SmallDateTime , 3 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_daNgayTraDuKien));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_DMLoaiDonGia" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_DMLoaiDonGia));
                // @iID is an output parameter. The current m_iID is bound as its starting value,
                // but the procedure's value replaces it after execution.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));
                
                // Opening is left until all parameters are built, so the connection is held only
                // for the single ExecuteNonQuery.
                m_scoMainConnection.Open();
                cmdToExecute.ExecuteNonQuery();
                // Output values are readable only after ExecuteNonQuery returns, so the new key
                // and error code are copied back here and not earlier.
                m_iID = (SqlInt32) cmdToExecute.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;
                // Comparing a SqlInt32 yields a SqlBoolean, so a Null error code counts as not
                // true and does not throw. For example, a returned code of 5 throws "…reported the
                // ErrorCode: 5", while 0 falls through to return true.
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
                return true;
            }
            catch (Exception ex)
            {
                // Catches the error-code exception above as well as ADO.NET failures. Callers
                // therefore always get an outer "clsToTrinh_ChiTiet::Insert" exception and must
                // look at InnerException for the cause.
                throw new Exception("clsToTrinh_ChiTiet::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs on success and failure alike, so the shared connection is not left open to
                // break the next method's Open. Closing an unopened SqlConnection does not throw.
                m_scoMainConnection.Close();
                cmdToExecute.Dispose();
            }
        }
        #endregion
        #region public override bool Update()
        /// <summary>
        /// Rewrites the row whose key is m_iID with every other column field. This makes m_iID a
        /// precondition, normally set by Insert, SelectOne or the iID property.
        /// </summary>
        public override bool Update()
        {
            // creatre SqlCommand 
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_ToTrinh_ChiTiet_Update]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // Parameters reach a stored procedure by name, so the different order here and in
                // Insert (where @iID is last and an output) does not matter.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_ToTrinh" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_ToTrinh));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_ChungLoai" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_ChungLoai));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_HangMuc" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_HangMuc));
                cmdToExecute.Parameters.Add(new SqlParameter("@fSoLuong" , SqlDbType.Float , 8 , ParameterDirection.Input , false , 38 , 0 , "" , DataRowVersion.Proposed , m_fSoLuong));
                cmdToExecute.Parameters.Add(new SqlParameter("@fDonGia" , SqlDbType.Float , 8 , ParameterDirection.Input , false , 38 , 0 , "" , DataRowVersion.Proposed , m_fDonGia));
                cmdToExecute.Parameters.Add(new SqlParameter("@sGhiChu" , SqlDbType.NVarChar , 250 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_sGhiChu));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_NhaCC" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_NhaCC));
                cmdToExecute.Parameters.Add(new SqlParameter("@iThoiGianThue" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iThoiGianThue));
                cmdToExecute.Parameters.Add(new SqlParameter("@daNgayThueDuKien" , SqlDbType.SmallDateTime , 3 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_daNgayThueDuKien));
                cmdToExecute.Parameters.Add(new SqlParameter("@daNgayTraDuKien" , SqlDbType.SmallDateTime , 3 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_daNgayTraDuKien));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_DMLoaiDonGia" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_DMLoaiDonGia));
                // Update returns nothing but the error code, so m_iErrorCode is the only field it
                // changes.
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));
                
                m_scoMainConnection.Open();
                cmdToExecute.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh_ChiTiet::Update::Error occured.", ex);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdToExecute.Dispose();
            }
        }
        #endregion
        #region public bool UpdateAllWID_ToTrinhLogic()
        /// <summary>
        /// Runs a procedure with two inputs, m_iID_ToTrinh and m_iID_ToTrinhOld, so both should be
        /// set through their properties first. No other method of this class sends
        /// m_iID_ToTrinhOld.
        /// </summary>
        public bool UpdateAllWID_ToTrinhLogic()
        {
            // creatre SqlCommand 
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_ToTrinh_ChiTiet_UpdateAllWID_ToTrinhLogic]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // Only these two fields reach the procedure. The row fields such as m_iID and the
                // amounts are ignored by this call.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_ToTrinh" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_ToTrinh));
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_ToTrinhOld" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_ToTrinhOld));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));
                
                m_scoMainConnection.Open();
                cmdToExecute.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_UpdateAllWID_ToTrinhLogic' reported the ErrorCode: " + m_iErrorCode.ToString());
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh_ChiTiet::UpdateAllWID_ToTrinhLogic::Error occured.", ex);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdToExecute.Dispose();
            }
        }
        #endregion
        #region public override bool Delete()
        /// <summary>
        /// Removes the row keyed by m_iID. The fields keep their values afterwards, so calling
        /// Insert next on the same instance would send them again.
        /// </summary>
        public override bool Delete()
        {
            // creatre SqlCommand 
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_ToTrinh_ChiTiet_Delete]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // m_iID is the only input, so it alone selects what the procedure acts on.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));
                
                m_scoMainConnection.Open();
                cmdToExecute.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh_ChiTiet::Delete::Error occured.", ex);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdToExecute.Dispose();
            }
        }
        #endregion
        #region public override DataTable SelectOne()
        /// <summary>
        /// Loads one row keyed by m_iID into a DataTable, copies the first row's columns into the
        /// fields and also returns the table to the caller.
        /// </summary>
        public override DataTable SelectOne()
        {
            // creatre SqlCommand 
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_ToTrinh_ChiTiet_SelectOne]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable tbl = new DataTable("ToTrinh_ChiTiet");
            // The adapter wraps the same command object, so parameters and the connection assigned
            // afterwards are still used by Fill.
            SqlDataAdapter adp = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iID" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));
                
                m_scoMainConnection.Open();
                // Because the connection is already open, Fill leaves it open when done; the
                // finally block is what closes it.
                adp.Fill(tbl);
                // Output parameters are read after Fill because they are set only once the result
                // rows have been consumed.
                m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
                // When no row comes back, the fields keep their previous values and the empty
                // table is returned without an exception. Callers must check Rows.Count, not the
                // fields.
                if (tbl.Rows.Count > 0)
                {
                    // These columns are cast directly, so a NULL in any of them raises
                    // InvalidCastException, which the catch wraps.
                    m_iID = (int) tbl.Rows[0]["ID"];
                    m_iID_ToTrinh = (int) tbl.Rows[0]["ID_ToTrinh"];
                    m_iID_ChungLoai = (int) tbl.Rows[0]["ID_ChungLoai"];
                    m_iID_HangMuc = (int) tbl.Rows[0]["ID_HangMuc"];
                    m_fSoLuong = (double) tbl.Rows[0]["SoLuong"];
                    m_fDonGia = (double) tbl.Rows[0]["DonGia"];
                    // Nullable columns become the matching Sql Null, e.g. a NULL ID_NhaCC gives
                    // SqlInt32.Null. This bypasses the property setters, so fields can hold Null
                    // values the setters would reject, and a following Update sends them as NULL.
                    m_sGhiChu = (tbl.Rows[0]["GhiChu"] == DBNull.Value) ? SqlString.Null : (string) tbl.Rows[0]["GhiChu"];
                    m_iID_NhaCC = (tbl.Rows[0]["ID_NhaCC"] == DBNull.Value) ? SqlInt32.Null : (int) tbl.Rows[0]["ID_NhaCC"];
                    m_iThoiGianThue = (tbl.Rows[0]["ThoiGianThue"] == DBNull.Value) ? SqlInt32.Null : (int) tbl.Rows[0]["ThoiGianThue"];
                    m_daNgayThueDuKien = (tbl.Rows[0]["NgayThueDuKien"] == DBNull.Value) ? SqlDateTime.Null : (DateTime) tbl.Rows[0]["NgayThueDuKien"];
                    m_daNgayTraDuKien = (tbl.Rows[0]["NgayTraDuKien"] == DBNull.Value) ? SqlDateTime.Null : (DateTime) tbl.Rows[0]["NgayTraDuKien"];
                    m_iID_DMLoaiDonGia = (tbl.Rows[0]["ID_DMLoaiDonGia"] == DBNull.Value) ? SqlInt32.Null : (int) tbl.Rows[0]["ID_DMLoaiDonGia"];
                }
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh_ChiTiet::SelectOne::Error occured.", ex);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdToExecute.Dispose();
                // The adapter is disposed along with the command; neither is reused after this
                // call.
                adp.Dispose();
            }
        }
        #endregion
        #region public override DataTable SelectAll()
        /// <summary>
        /// Returns every row the procedure yields without changing any row field; only m_iErrorCode
        /// is updated.
        /// </summary>
        public override DataTable SelectAll()
        {
            // creatre SqlCommand 
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_ToTrinh_ChiTiet_SelectAll]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable tbl = new DataTable("ToTrinh_ChiTiet");
            SqlDataAdapter adp = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));
                
                m_scoMainConnection.Open();
                adp.Fill(tbl);
                m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh_ChiTiet::SelectAll::Error occured.", ex);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdToExecute.Dispose();
                adp.Dispose();
            }
        }
        #endregion
        #region public DataTable SelectAllWID_ToTrinhLogic()
        /// <summary>
        /// Returns the rows the procedure yields for the m_iID_ToTrinh input, leaving the row
        /// fields untouched.
        /// </summary>
        public DataTable SelectAllWID_ToTrinhLogic()
        {
            // creatre SqlCommand 
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_ToTrinh_ChiTiet_SelectAllWID_ToTrinhLogic]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;
            DataTable tbl = new DataTable("ToTrinh_ChiTiet");
            SqlDataAdapter adp = new SqlDataAdapter(cmdToExecute);
            cmdToExecute.Connection = m_scoMainConnection;
            try
            {
                // m_iID_ToTrinh is the only input, so it must be set through iID_ToTrinh or by a
                // SelectOne beforehand.
                cmdToExecute.Parameters.Add(new SqlParameter("@iID_ToTrinh" , SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID_ToTrinh));
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode" , SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));
                
                m_scoMainConnection.Open();
                adp.Fill(tbl);
                m_iErrorCode = (SqlInt32) cmdToExecute.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_ToTrinh_ChiTiet_SelectAllWID_ToTrinhLogic' reported the ErrorCode: " + m_iErrorCode.ToString());
                return tbl;
            }
            catch (Exception ex)
            {
                throw new Exception("clsToTrinh_ChiTiet::SelectAllWID_ToTrinhLogic::Error occured.", ex);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdToExecute.Dispose();
                adp.Dispose();
            }
        }
        #endregion
        #region Public properties
        #region public SqlInt32 iID 
        /// <summary>
        /// Like most properties here, the setter throws ArgumentOutOfRangeException for a Null
        /// value, so callers cannot clear a field this way. Only SelectOne can place a Null in it.
        /// </summary>
        public SqlInt32 iID
        {
            get { return m_iID; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                m_iID = value ; 
            }
        }
        #endregion
        #region public SqlInt32 iID_ToTrinh 
        public SqlInt32 iID_ToTrinh
        {
            get { return m_iID_ToTrinh; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_ToTrinh", "iID_ToTrinh can't be NULL");
                m_iID_ToTrinh = value ; 
            }
        }
        #endregion
        #region public SqlInt32 iID_ToTrinhOld 
        /// <summary>
        /// Setting this alone changes nothing in the database; it is read only by
        /// UpdateAllWID_ToTrinhLogic.
        /// </summary>
        public SqlInt32 iID_ToTrinhOld
        {
            get { return m_iID_ToTrinhOld; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_ToTrinhOld", "iID_ToTrinhOld can't be NULL");
                m_iID_ToTrinhOld = value ; 
            }
        }
        #endregion
        #region public SqlInt32 iID_ChungLoai 
        public SqlInt32 iID_ChungLoai
        {
            get { return m_iID_ChungLoai; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_ChungLoai", "iID_ChungLoai can't be NULL");
                m_iID_ChungLoai = value ; 
            }
        }
        #endregion
        #region public SqlInt32 iID_HangMuc 
        public SqlInt32 iID_HangMuc
        {
            get { return m_iID_HangMuc; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_HangMuc", "iID_HangMuc can't be NULL");
                m_iID_HangMuc = value ; 
            }
        }
        #endregion
        #region public SqlDouble fSoLuong 
        public SqlDouble fSoLuong
        {
            get { return m_fSoLuong; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("fSoLuong", "fSoLuong can't be NULL");
                m_fSoLuong = value ; 
            }
        }
        #endregion
        #region public SqlDouble fDonGia 
        /// <summary>
        /// The only setter without a Null check, so fDonGia can be set to SqlDouble.Null and then
        /// sent as NULL by Insert or Update.
        /// </summary>
        public SqlDouble fDonGia
        {
            get { return m_fDonGia; }
            set
            {
                m_fDonGia = value ; 
            }
        }
        #endregion
        #region public SqlString sGhiChu 
        /// <summary>
        /// Rejects Null but accepts an empty string.
        /// </summary>
        public SqlString sGhiChu
        {
            get { return m_sGhiChu; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("sGhiChu", "sGhiChu can't be NULL");
                m_sGhiChu = value ; 
            }
        }
        #endregion
        #region public SqlInt32 iID_NhaCC 
        public SqlInt32 iID_NhaCC
        {
            get { return m_iID_NhaCC; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_NhaCC", "iID_NhaCC can't be NULL");
                m_iID_NhaCC = value ; 
            }
        }
        #endregion
        #region public SqlInt32 iThoiGianThue 
        public SqlInt32 iThoiGianThue
        {
            get { return m_iThoiGianThue; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iThoiGianThue", "iThoiGianThue can't be NULL");
                m_iThoiGianThue = value ; 
            }
        }
        #endregion
        #region public SqlDateTime daNgayThueDuKien 
        /// <summary>
        /// The two planned dates are checked only for Null; nothing compares them with each other.
        /// </summary>
        public SqlDateTime daNgayThueDuKien
        {
            get { return m_daNgayThueDuKien; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("daNgayThueDuKien", "daNgayThueDuKien can't be NULL");
                m_daNgayThueDuKien = value ; 
            }
        }
        #endregion
        #region public SqlDateTime daNgayTraDuKien 
        public SqlDateTime daNgayTraDuKien
        {
            get { return m_daNgayTraDuKien; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("daNgayTraDuKien", "daNgayTraDuKien can't be NULL");
                m_daNgayTraDuKien = value ; 
            }
        }
        #endregion
        #region public SqlInt32 iID_DMLoaiDonGia 
        public SqlInt32 iID_DMLoaiDonGia
        {
            get { return m_iID_DMLoaiDonGia; }
            set
            {
                if (value.IsNull)
                    throw new ArgumentOutOfRangeException("iID_DMLoaiDonGia", "iID_DMLoaiDonGia can't be NULL");
                m_iID_DMLoaiDonGia = value ; 
            }
        }
        #endregion
        #endregion
        #region Private  Members
        /// <summary>
        /// Fields start as their type's default, which for these SqlTypes structs is Null. A field
        /// not set before Insert is therefore sent as database NULL.
        /// </summary>
        SqlDateTime m_daNgayTraDuKien;
        SqlDateTime m_daNgayThueDuKien;
        SqlDouble m_fSoLuong;
        SqlDouble m_fDonGia;
        SqlInt32 m_iID_NhaCC;
        SqlInt32 m_iThoiGianThue;
        SqlInt32 m_iID_DMLoaiDonGia;
        SqlInt32 m_iID_ToTrinh;
        SqlInt32 m_iID_ToTrinhOld;
        SqlInt32 m_iID_ChungLoai;
        SqlInt32 m_iID_HangMuc;
        /// <summary>
        /// Holds the row key used by Update, Delete and SelectOne, and is overwritten by Insert
        /// with the key the procedure returns.
        /// </summary>
        SqlInt32 m_iID;
        SqlString m_sGhiChu;
        #endregion
    }
    #endregion
}
