/*
 * Maps one record type to stored procedures, mostly ones named pr_BienBan_GiamDinh, and holds that
 * record's columns in SqlTypes fields so each can carry SQL NULL. Insert, Update, Delete,
 * SelectOne and SelectAll override the base class and read or write those fields through the
 * inherited m_scoMainConnection. When that connection is not local, they join any pending
 * transaction of m_cpMainConnectionProvider. The first region's methods use the same connection
 * but open and close it themselves on every call, while the later regions pass plain values to a
 * new clsDB_Helper and return its table. A caller sets the properties before Insert or Update,
 * sets iID_BienBanGD before Delete or SelectOne, and after SelectOne reads the loaded row back
 * from the same fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using FENRIDOR;


namespace SyneRel.Classes
{
    /// <summary>
    /// Derives from FENRIDOR.clsDBInteractionTaiSan, which supplies m_scoMainConnection,
    /// m_iErrorCode, m_bMainConnectionIsCreatedLocal and m_cpMainConnectionProvider; the fields
    /// below are the only state this class adds, and nothing resets them between calls, so values
    /// left by one call are still in place for the next.
    /// </summary>
    public class clsBienBan_GiamDinh :
        FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// Record columns kept as SqlTypes so an absent value is Null rather than a CLR default;
        /// SelectOne fills them from the first returned row, and Insert, Update and
        /// Update_WID_BienBanGD send them as parameters.
        /// </summary>
        SqlBoolean m_bTonTai;
        SqlDateTime m_daNgaySua;
        SqlDateTime m_daNgayTao;
        /// <summary>
        /// The record key: Insert writes the generated value back here, and Update, Delete,
        /// SelectOne, Select_WID_BienBanGD and Update_WID_BienBanGD send it as input.
        /// </summary>
        SqlInt32 m_iID_BienBanGD;
        SqlInt32 m_iID_ListNhap;
        SqlString m_sSoBienBan;
        SqlString m_sTieuDe;
        SqlString m_sMaChiNhanh;
        SqlString m_sNguoiTao;
        SqlString m_sNguoiSua;
        SqlString m_sGhiChu;
        /// <summary>
        /// Sent as TinyInt by Insert and Update, so its range is the 0 to 255 that SqlByte already
        /// enforces.
        /// </summary>
        SqlByte m_byTrangThai;

        #region - Add [Link]
        /// <summary>
        /// Returns the rows the procedure selects for one ListNhap id and branch code, in a table
        /// named ListNhap. The connection is opened here without checking
        /// m_bMainConnectionIsCreatedLocal and closed in finally, so it must be closed on entry,
        /// because SqlConnection.Open throws on a connection that is already open; no pending
        /// transaction of the connection provider is attached to the command.
        /// </summary>
        public DataTable Select_WID_ListNhap_MaChiNhanh(int iID_ListNhap, string sMaChiNhanh)
        {
            SqlCommand cmdSelectEach = new SqlCommand();
            cmdSelectEach.CommandText = "dbo.[pr_BienBan_GiamDinh_Select_WID_ListNhap_MaChiNhanh]";
            cmdSelectEach.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("ListNhap");
            // The adapter wraps the command object itself, so Fill below runs with every parameter
            // added later in the try block.
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectEach);

            // Binding the inherited connection here, before the try, means the finally block can
            // close it even when adding parameters or opening fails.
            cmdSelectEach.Connection = m_scoMainConnection;

            try
            {
                // Typed Int with size 4 and precision 10; the empty source column and
                // DataRowVersion.Proposed matter only to an adapter update, and this adapter is
                // used only for Fill.
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_ListNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, iID_ListNhap));
                // NVarChar with size 2 makes SqlParameter cut a longer string to that size, so a
                // branch code of abc would be sent as ab; a null sMaChiNhanh leaves Value null,
                // which ADO.NET treats as a parameter not supplied rather than as SQL NULL.
                cmdSelectEach.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sMaChiNhanh));
                // The output parameter is seeded with the current m_iErrorCode; the procedure
                // replaces it, and the new value is readable only after execution.
                cmdSelectEach.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();

                // Fill reads the whole result set and closes its reader, and SQL Server delivers
                // output parameters only after that point, which is why @iErrorCode is read after
                // Fill and not before. An empty result still gives a table with the returned
                // columns and no rows, and that counts as success when the code is zero.
                dadLocal.Fill(dtbReturn);

                // A nonzero code throws inside the try, so the catch below wraps it once more: the
                // caller sees the method message outermost, and the procedure name and code sit in
                // InnerException, for example an inner message ending in ErrorCode: 2.
                m_iErrorCode = (SqlInt32)cmdSelectEach.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0) { throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Select_WID_ListNhap_MaChiNhanh' reported the ErrorCode: " + m_iErrorCode); }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                // Every failure, SqlException included, is rethrown as a plain Exception, so a
                // caller that needs the database error has to look at InnerException.
                throw new Exception("clsBienBan_GiamDinh::Select_WID_ListNhap_MaChiNhanh::Error occured.", objException);
            }
            finally
            {
                // Runs on success and failure alike; Close on a connection that never opened does
                // not throw, so this is also sound when Open itself failed, and disposing the
                // command and adapter afterwards leaves the returned table usable.
                m_scoMainConnection.Close();
                cmdSelectEach.Dispose();
                dadLocal.Dispose();
            }
        }

        /// <summary>
        /// Same open, fill, check, close sequence as Select_WID_ListNhap_MaChiNhanh but without the
        /// branch filter: only the ListNhap id and the error-code output are sent.
        /// </summary>
        public DataTable Select_WID_ListNhap(int iID_ListNhap)
        {
            SqlCommand cmdSelectEach = new SqlCommand();
            cmdSelectEach.CommandText = "dbo.[pr_BienBan_GiamDinh_Select_WID_ListNhap]";
            cmdSelectEach.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("ListNhap");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectEach);

            cmdSelectEach.Connection = m_scoMainConnection;

            try
            {
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_ListNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, iID_ListNhap));
                cmdSelectEach.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();

                dadLocal.Fill(dtbReturn);

                m_iErrorCode = (SqlInt32)cmdSelectEach.Parameters["@iErrorCode"].Value;
                // The error message names the procedure, and the catch adds the class and method
                // name around it.
                if (m_iErrorCode != 0) { throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Select_WID_ListNhap' reported the ErrorCode: " + m_iErrorCode); }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::Select_WID_ListNhap::Error occured.", objException);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdSelectEach.Dispose();
                dadLocal.Dispose();
            }
        }

        /// <summary>
        /// The ToTrinh variant of the ListNhap lookup, with the same single input and the same
        /// sequence; its table is also named ListNhap, like the two methods above.
        /// </summary>
        public DataTable Select_WID_ListNhap_ToTrinh(int iID_ListNhap)
        {
            SqlCommand cmdSelectEach = new SqlCommand();
            cmdSelectEach.CommandText = "dbo.[pr_BienBan_GiamDinh_Select_WID_ListNhap_ToTrinh]";
            cmdSelectEach.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("ListNhap");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectEach);

            cmdSelectEach.Connection = m_scoMainConnection;

            try
            {
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_ListNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, iID_ListNhap));
                cmdSelectEach.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();

                dadLocal.Fill(dtbReturn);

                m_iErrorCode = (SqlInt32)cmdSelectEach.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0) { throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Select_WID_ListNhap_ToTrinh' reported the ErrorCode: " + m_iErrorCode); }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::Select_WID_ListNhap_ToTrinh::Error occured.", objException);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdSelectEach.Dispose();
                dadLocal.Dispose();
            }
        }

        /// <summary>
        /// Sends an empty parameter list to pr_DM_TinhTrangTaiSan_Select through a new
        /// clsDB_Helper; neither m_scoMainConnection nor m_iErrorCode is involved, so connection
        /// and error-code handling are whatever ExcuteStore does.
        /// </summary>
        public DataTable DM_TinhTrangTaiSan_Select()
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();              
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_TinhTrangTaiSan_Select", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                // Methods built on clsDB_Helper name the procedure in their wrapping message,
                // while the first region's methods name the class and method.
                throw new Exception("pr_DM_TinhTrangTaiSan_Select::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Takes no arguments: the key comes from m_iID_BienBanGD and the ListNhap id from the
        /// iID_ListNhap property, so both must be set first, through the setters or a prior
        /// SelectOne. On a fresh instance both are SqlInt32.Null and are sent as SQL NULL.
        /// </summary>
        public DataTable Select_WID_BienBanGD()
        {
            SqlCommand cmdSelectEach = new SqlCommand();
            cmdSelectEach.CommandText = "dbo.[pr_BienBan_GiamDinh_Select_WID_BienBanGD]";
            cmdSelectEach.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("BienBan_GiamDinh");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectEach);

            cmdSelectEach.Connection = m_scoMainConnection;

            try
            {
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
                // iID_ListNhap here is the property of this class, which returns m_iID_ListNhap,
                // not a method argument.
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_ListNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, iID_ListNhap));
                cmdSelectEach.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();

                dadLocal.Fill(dtbReturn);

                m_iErrorCode = (SqlInt32)cmdSelectEach.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0) { throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Select_WID_BienBanGD' reported the ErrorCode: " + m_iErrorCode); }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::Select_WID_BienBanGD::Error occured.", objException);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdSelectEach.Dispose();
                dadLocal.Dispose();
            }
        }

        /// <summary>
        /// Sends the record fields to pr_BienBan_GiamDinh_Update_WID_BienBanGD and returns any rows
        /// it selects. It carries the same values as Update except byTrangThai. Like the rest of
        /// this region, it opens and closes m_scoMainConnection itself and never attaches the
        /// provider's transaction.
        /// </summary>
        public DataTable Update_WID_BienBanGD()
        {
            SqlCommand cmdSelectEach = new SqlCommand();
            cmdSelectEach.CommandText = "dbo.[pr_BienBan_GiamDinh_Update_WID_BienBanGD]";
            cmdSelectEach.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("BienBan_GiamDinh");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectEach);

            cmdSelectEach.Connection = m_scoMainConnection;

            try
            {
                // Parameters of a stored procedure call are matched by name, so the order of these
                // Add calls does not matter, but each name must match the procedure's declaration.
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
                // The declared sizes are 50 for number and user names, 250 for title and note, and
                // 2 for the branch code; an empty SqlString is not Null and is sent as an empty
                // string.
                cmdSelectEach.Parameters.Add(new SqlParameter("@sSoBienBan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoBienBan));
                cmdSelectEach.Parameters.Add(new SqlParameter("@sTieuDe", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTieuDe));
                cmdSelectEach.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdSelectEach.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                // Dates are SqlDateTime, so a value outside the SQL Server datetime range already
                // failed when it was converted into the field; a Null field goes out as SQL NULL.
                cmdSelectEach.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdSelectEach.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmdSelectEach.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                // Sent as Bit; the setter keeps it from being Null once assigned, but a never-set
                // field is still Null here.
                cmdSelectEach.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmdSelectEach.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_ListNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ListNhap));
                cmdSelectEach.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();

                dadLocal.Fill(dtbReturn);

                // The id is an input here, so unlike Insert nothing is written back to
                // m_iID_BienBanGD.
                m_iErrorCode = (SqlInt32)cmdSelectEach.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0) { throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Update_WID_BienBanGD' reported the ErrorCode: " + m_iErrorCode); }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::Update_WID_BienBanGD::Error occured.", objException);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdSelectEach.Dispose();
                dadLocal.Dispose();
            }
        }

        /// <summary>
        /// Looks up rows for one ToTrinh id with the same self-managed connection sequence,
        /// returning a table named ListNhap like the lookups above.
        /// </summary>
        public DataTable ToTrinh_WMaChiNhanh_Den(int iID_ToTrinh)
        {
            SqlCommand cmdSelectEach = new SqlCommand();
            cmdSelectEach.CommandText = "dbo.[pr_ToTrinh_WMaChiNhanh_Den]";
            cmdSelectEach.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("ListNhap");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectEach);

            cmdSelectEach.Connection = m_scoMainConnection;

            try
            {
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, iID_ToTrinh));
                cmdSelectEach.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();

                dadLocal.Fill(dtbReturn);

                // As in every method of this region, the code is read after Fill, once the output
                // is available, and a nonzero value leaves the connection to the finally block.
                m_iErrorCode = (SqlInt32)cmdSelectEach.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0) { throw new Exception("Stored Procedure 'pr_ToTrinh_WMaChiNhanh_Den' reported the ErrorCode: " + m_iErrorCode); }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::ToTrinh_WMaChiNhanh_Den::Error occured.", objException);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdSelectEach.Dispose();
                dadLocal.Dispose();
            }
        }

        public DataTable DonDatHang_ChiTiet_WMaChiNhanh(int iID_DonDatHang)
        {
            SqlCommand cmdSelectEach = new SqlCommand();
            cmdSelectEach.CommandText = "dbo.[pr_DonDatHang_ChiTiet_WMaChiNhanh]";
            cmdSelectEach.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("ListNhap");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectEach);

            cmdSelectEach.Connection = m_scoMainConnection;

            try
            {
                cmdSelectEach.Parameters.Add(new SqlParameter("@iID_DonDatHang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, iID_DonDatHang));
                cmdSelectEach.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();

                dadLocal.Fill(dtbReturn);

                m_iErrorCode = (SqlInt32)cmdSelectEach.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0) { throw new Exception("Stored Procedure 'pr_DonDatHang_ChiTiet_WMaChiNhanh' reported the ErrorCode: " + m_iErrorCode); }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::DonDatHang_ChiTiet_WMaChiNhanh::Error occured.", objException);
            }
            finally
            {
                m_scoMainConnection.Close();
                cmdSelectEach.Dispose();
                dadLocal.Dispose();
            }
        }
        #endregion

        #region - Add
        /// <summary>
        /// Passes a date range, branch code and viewer through clsDB_Helper; each SqlParameter
        /// built with only a name and a value gets its database type from the value, so the two
        /// dates go as DateTime and the strings as NVarChar.
        /// </summary>
        public DataTable Select_WdaTuNgay_daDenNgay(DateTime daTuNgay, DateTime daDenNgay, string sMachinhanh, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                // The DateTime values keep their time of day, so the bounds reach the procedure
                // exactly as given.
                parram.Add(new SqlParameter { ParameterName = "@daTuNgay", Value = daTuNgay });
                parram.Add(new SqlParameter { ParameterName = "@daDenNgay", Value = daDenNgay });
                parram.Add(new SqlParameter { ParameterName = "@sMachinhanh", Value = sMachinhanh });
                parram.Add(new SqlParameter { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                // Each call builds a new clsDB_Helper, so no helper state carries over between
                // calls or touches this instance's connection.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_Select_WdaTuNgay_daDenNgay", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_Select_WdaTuNgay_daDenNgay::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Fetches by the given id rather than m_iID_BienBanGD and leaves the instance fields
        /// untouched, unlike the SelectOne override.
        /// </summary>
        public DataTable BienBan_GiamDinh_WID_BienBanGD(int iID_BienBanGD)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_WID_BienBanGD", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_WID_BienBanGD::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Reads through pr_BienBan_GiamDinh_CT_ChiTietBienBanGiamDinh, part of the same _CT_
        /// procedure family that BienBan_GiamDinh_CT_Insert, _Update and _Delete call, keyed on the
        /// parent id.
        /// </summary>
        public DataTable ChiTietBienBanGiamDinh(int iID_BienBanGD)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_CT_ChiTietBienBanGiamDinh", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_CT_ChiTietBienBanGiamDinh::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Keyed on the ListNhap id passed in, not on m_iID_ListNhap.
        /// </summary>
        public DataTable BienBan_GiamDinh_Select_WDanhMuc(int iID_ListNhap)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID_ListNhap", Value = iID_ListNhap });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_Select_WDanhMuc", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_Select_WDanhMuc::Error occured.", Ex);
            }
        }

        public DataTable pr_BienBanGiamDinh_TheoChiNhanh(string maChiNhanh)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBanGiamDinh_TheoChiNhanh", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBanGiamDinh_TheoChiNhanh::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Same branch-code input as the method above; the two differ only in which procedure the
        /// helper runs.
        /// </summary>
        public DataTable BienBanGiamDinh_CanTaoPhieuNhap(string maChiNhanh)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBanGiamDinh_CanTaoPhieuNhap", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBanGiamDinh_CanTaoPhieuNhap::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Adds two Int32 filters to BienBanGiamDinh_CanTaoPhieuNhap, both inferred as Int,
        /// alongside the branch code.
        /// </summary>
        public DataTable BienBanGiamDinh_CanTaoPhieuNhap_TheoLoai(string maChiNhanh, Int32 idLoaiDonHang, Int32 idloaiTS)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                parram.Add(new SqlParameter { ParameterName = "@idLoaiDonHang", Value = idLoaiDonHang });
                parram.Add(new SqlParameter { ParameterName = "@idloaiTS", Value = idloaiTS });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBanGiamDinh_CanTaoPhieuNhap_TheoLoai", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBanGiamDinh_CanTaoPhieuNhap_TheoLoai::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Changes a status by id through the helper and returns its table; m_byTrangThai is not
        /// updated, so an instance loaded by SelectOne keeps the old status until it is loaded
        /// again.
        /// </summary>
        public DataTable CapNhatTrangThai(Int32 id, Int32 idTrangThai)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@id", Value = id });
                parram.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });
               
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_CapNhatTrangThai", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_CapNhatTrangThai::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Reads one record by id through its own procedure, as BienBan_GiamDinh_WID_BienBanGD and
        /// BienBan_GiamDinh_SelectOne also do; none of the three touches the instance fields.
        /// </summary>
        public DataTable ThongTinBienBanGD(Int32 idbienban)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@idbienban", Value = idbienban });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_ThongTinBienBanGD", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_ThongTinBienBanGD::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Works on ListNhap detail rows keyed by idlist, returning the table of
        /// pr_ListNhap_ChiTiet_ChiTiet unchanged.
        /// </summary>
        public DataTable ChiTiet(int idlist)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@idlist", Value = idlist });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_ListNhap_ChiTiet_ChiTiet", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_ListNhap_ChiTiet_ChiTiet::Error occured.", Ex);
            }
        }

        /// <summary>
        /// The result is whatever rows pr_ListNhap_ChiTiet_Check_ConLai returns for the list, so
        /// the caller decides what an empty table means.
        /// </summary>
        public DataTable Check_ConLai(int idlist)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@idlist", Value = idlist });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_ListNhap_ChiTiet_Check_ConLai", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_ListNhap_ChiTiet_Check_ConLai::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Hands a record id to pr_TaoPhieuNhapPhuTungTuDong in a single helper call; nothing here
        /// attaches m_cpMainConnectionProvider's transaction, so it is not part of any transaction
        /// the overrides below may be running in.
        /// </summary>
        public DataTable TaoPhieuNhapPhuTungTuDong(int idBienBanGD)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@idBienBanGD", Value = idBienBanGD });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_TaoPhieuNhapPhuTungTuDong", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_TaoPhieuNhapPhuTungTuDong::Error occured.", Ex);
            }
        }
        #endregion

        #region - Add [Func]
        public DataTable BienBan_GiamDinh_SelectOne(int iID_BienBanGD)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_SelectOne", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_SelectOne::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Adds one _CT_ row under the given parent id with a ChungLoaiTS id, a TinhTrang id, a
        /// note and a quantity; the int quantity reaches the procedure as given, zero or negative
        /// included, with no check here.
        /// </summary>
        public DataTable BienBan_GiamDinh_CT_Insert(int iID_BienBanGD, int iID_ChungLoaiTS, int iID_TinhTrang, string sGhiChu, int iSoLuong)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });
                parram.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                parram.Add(new SqlParameter { ParameterName = "@iID_TinhTrang", Value = iID_TinhTrang });
                parram.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                parram.Add(new SqlParameter { ParameterName = "@iSoLuong", Value = iSoLuong });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_CT_Insert", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_CT_Insert::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Takes the row key iID plus the same five values as BienBan_GiamDinh_CT_Insert, so every
        /// value is sent on each call, changed or not.
        /// </summary>
        public DataTable BienBan_GiamDinh_CT_Update(int iID, int iID_BienBanGD, int iID_ChungLoaiTS, int iID_TinhTrang, string sGhiChu, int iSoLuong)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                parram.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });
                parram.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                parram.Add(new SqlParameter { ParameterName = "@iID_TinhTrang", Value = iID_TinhTrang });
                parram.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                parram.Add(new SqlParameter { ParameterName = "@iSoLuong", Value = iSoLuong });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_CT_Update", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_CT_Update::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Removes by row key alone; the parent id is not sent.
        /// </summary>
        public DataTable BienBan_GiamDinh_CT_Delete(int iID)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_CT_Delete", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_CT_Delete::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Argument-based counterpart of the Insert override, using the same
        /// pr_BienBan_GiamDinh_Insert procedure: it sends the nine input values but neither output
        /// parameter, so the new id is not written to m_iID_BienBanGD and reaches the caller only
        /// if it is in the returned table.
        /// </summary>
        public DataTable BienBan_GiamDinh_Insert(string sSoBienBan, string sTieuDe, string sGhiChu, string sNguoiTao, DateTime daNgayTao, byte byTrangThai, bool bTonTai, string sMaChiNhanh, int iID_ListNhap)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@sSoBienBan", Value = sSoBienBan });
                parram.Add(new SqlParameter { ParameterName = "@sTieuDe", Value = sTieuDe });
                parram.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                parram.Add(new SqlParameter { ParameterName = "@sNguoiTao", Value = sNguoiTao });
                parram.Add(new SqlParameter { ParameterName = "@daNgayTao", Value = daNgayTao });
                // A byte value makes the inferred type TinyInt, the same type the Insert override
                // declares for this parameter.
                parram.Add(new SqlParameter { ParameterName = "@byTrangThai", Value = byTrangThai });
                parram.Add(new SqlParameter { ParameterName = "@bTonTai", Value = bTonTai });
                parram.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                parram.Add(new SqlParameter { ParameterName = "@iID_ListNhap", Value = iID_ListNhap });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_Insert", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_Insert::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Sends six values to pr_BienBan_GiamDinh_Update, the procedure the Update override calls
        /// with thirteen parameters; sSoBienBan, sNguoiTao, byTrangThai, bTonTai, sMaChiNhanh,
        /// iID_ListNhap and the error-code output are not sent here.
        /// </summary>
        public DataTable BienBan_GiamDinh_Update(int iID_BienBanGD, string sTieuDe, string sGhiChu, DateTime daNgayTao, string sNguoiSua, DateTime daNgaySua)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });
                parram.Add(new SqlParameter { ParameterName = "@sTieuDe", Value = sTieuDe });
                parram.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                parram.Add(new SqlParameter { ParameterName = "@daNgayTao", Value = daNgayTao });
                parram.Add(new SqlParameter { ParameterName = "@sNguoiSua", Value = sNguoiSua });
                parram.Add(new SqlParameter { ParameterName = "@daNgaySua", Value = daNgaySua });              
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_Update", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_Update::Error occured.", Ex);
            }
        }

        /// <summary>
        /// Deletes by the given id without reading or clearing m_iID_BienBanGD.
        /// </summary>
        public DataTable BienBan_GiamDinh_Delete(int iID_BienBanGD)
        {
            try
            {
                List<SqlParameter> parram = new List<SqlParameter>();
                parram.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_BienBan_GiamDinh_Delete", parram);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_BienBan_GiamDinh_Delete::Error occured.", Ex);
            }
        }
        #endregion

        /// <summary>
        /// Relies only on the base constructor, so every field starts at its SqlTypes default,
        /// which is Null; reading a property before SelectOne or a setter gives Null rather than an
        /// exception.
        /// </summary>
        public clsBienBan_GiamDinh()
            : base()
        {
        }

        /// <summary>
        /// Writes the current fields as a new row and returns true, or throws; on success the key
        /// the procedure generates is copied into m_iID_BienBanGD, so a later Update, Delete or
        /// SelectOne on the same instance targets the new row.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmdInsert = new SqlCommand();
            cmdInsert.CommandText = "dbo.[pr_BienBan_GiamDinh_Insert]";
            cmdInsert.CommandType = CommandType.StoredProcedure;
            cmdInsert.Connection = m_scoMainConnection;

            try
            {
                cmdInsert.Parameters.Add(new SqlParameter("@sSoBienBan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoBienBan));
                cmdInsert.Parameters.Add(new SqlParameter("@sTieuDe", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTieuDe));
                cmdInsert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdInsert.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmdInsert.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdInsert.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmdInsert.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmdInsert.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai));
                cmdInsert.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmdInsert.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmdInsert.Parameters.Add(new SqlParameter("@iID_ListNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ListNhap));
                // As an output parameter, @iID_BienBanGD is not sent as input; its value is set by
                // the procedure and read back after execution.
                cmdInsert.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
                cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Connection ownership decides the path. When the base class created the
                // connection locally, this method opens it and finally closes it. Otherwise the
                // provider owns it and it must already be open; the command is given the
                // provider's current transaction when one is pending, because a command on a
                // connection with an active local transaction must carry that transaction to run.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // ExecuteNonQuery is enough because the results read here are the two output
                // parameters.
                cmdInsert.ExecuteNonQuery();

                // The id is copied before the error code is checked, so when the code is nonzero
                // m_iID_BienBanGD already holds whatever the procedure returned in the output.
                m_iID_BienBanGD = (SqlInt32)cmdInsert.Parameters["@iID_BienBanGD"].Value;
                m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception objException)
            {
                // The error-code exception thrown above is caught here as well, so it reaches the
                // caller as the InnerException of this one.
                throw new Exception("clsBienBan_GiamDinh::Insert::Error occured.", objException);
            }
            finally
            {
                // Only a locally created connection is closed; a provider-owned one stays open for
                // the rest of the provider's work.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdInsert.Dispose();
            }
        }

        /// <summary>
        /// Sends every field, with m_iID_BienBanGD as the input key, and returns true or throws;
        /// the setters' null checks keep required fields from being Null only if they were set at
        /// least once.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = "dbo.[pr_BienBan_GiamDinh_Update]";
            cmdUpdate.CommandType = CommandType.StoredProcedure;
            cmdUpdate.Connection = m_scoMainConnection;

            try
            {
                cmdUpdate.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
                cmdUpdate.Parameters.Add(new SqlParameter("@sSoBienBan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoBienBan));
                cmdUpdate.Parameters.Add(new SqlParameter("@sTieuDe", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTieuDe));
                cmdUpdate.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
                cmdUpdate.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
                cmdUpdate.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
                cmdUpdate.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
                cmdUpdate.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
                cmdUpdate.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai));
                cmdUpdate.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
                cmdUpdate.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmdUpdate.Parameters.Add(new SqlParameter("@iID_ListNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ListNhap));
                cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Same ownership rule as Insert: a local connection is opened here and closed in
                // finally, and a provider connection is left open and bound to its pending
                // transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdUpdate.ExecuteNonQuery();

                // The affected-row count from ExecuteNonQuery is not used, so a key matching no
                // row still returns true when the procedure reports code zero.
                m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::Update::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdUpdate.Dispose();
            }
        }


        /// <summary>
        /// Removes the row keyed by m_iID_BienBanGD; the other fields are neither sent nor cleared,
        /// so the instance still holds the deleted row's values afterwards.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.CommandText = "dbo.[pr_BienBan_GiamDinh_Delete]";
            cmdDelete.CommandType = CommandType.StoredProcedure;
            cmdDelete.Connection = m_scoMainConnection;

            try
            {
                cmdDelete.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
                cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // The same open-or-join-transaction rule as Insert applies, so a delete on a
                // provider connection commits or rolls back with the provider's transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdDelete.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::Delete::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdDelete.Dispose();
            }
        }


        /// <summary>
        /// Loads the row keyed by m_iID_BienBanGD into every field and also returns the filled
        /// table. With no matching row the table is empty, the fields keep their earlier values and
        /// nothing throws, so callers check Rows.Count to tell a miss from a hit.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdSelectOne = new SqlCommand();
            cmdSelectOne.CommandText = "dbo.[pr_BienBan_GiamDinh_SelectOne]";
            cmdSelectOne.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("BienBan_GiamDinh");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectOne);

            cmdSelectOne.Connection = m_scoMainConnection;

            try
            {
                cmdSelectOne.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
                cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The adapter executes this same command object, so the transaction set above also
                // applies to Fill.
                dadLocal.Fill(dtbReturn);

                m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                // Only the first row is copied into the fields; any further rows remain in the
                // returned table alone.
                if (dtbReturn.Rows.Count > 0)
                {
                    // Columns without a DBNull check are cast directly, so NULL in ID_BienBanGD,
                    // SoBienBan, TieuDe, NguoiTao, NgayTao, TrangThai, TonTai or ID_ListNhap
                    // throws InvalidCastException, which the catch wraps. Unboxing needs the exact
                    // CLR type, so TrangThai must arrive as a byte; a boxed int would not unbox to
                    // byte.
                    m_iID_BienBanGD = (int)dtbReturn.Rows[0]["ID_BienBanGD"];
                    m_sSoBienBan = (string)dtbReturn.Rows[0]["SoBienBan"];
                    m_sTieuDe = (string)dtbReturn.Rows[0]["TieuDe"];
                    // Columns that may be NULL map DBNull to the matching SqlTypes Null, in line
                    // with the setters that accept Null: GhiChu, NguoiSua, NgaySua and MaChiNhanh.
                    // Fields are assigned directly here, so the setters' checks do not run.
                    m_sGhiChu = dtbReturn.Rows[0]["GhiChu"] != DBNull.Value ? (string)dtbReturn.Rows[0]["GhiChu"] : SqlString.Null;
                    m_sNguoiTao = (string)dtbReturn.Rows[0]["NguoiTao"];
                    m_daNgayTao = (DateTime)dtbReturn.Rows[0]["NgayTao"];
                    m_sNguoiSua = dtbReturn.Rows[0]["NguoiSua"] != DBNull.Value ? (string)dtbReturn.Rows[0]["NguoiSua"] : SqlString.Null;
                    m_daNgaySua = dtbReturn.Rows[0]["NgaySua"] != DBNull.Value ? (DateTime)dtbReturn.Rows[0]["NgaySua"] : SqlDateTime.Null;
                    m_byTrangThai = (byte)dtbReturn.Rows[0]["TrangThai"];
                    m_bTonTai = (bool)dtbReturn.Rows[0]["TonTai"];
                    m_sMaChiNhanh = dtbReturn.Rows[0]["MaChiNhanh"] != DBNull.Value ? (string)dtbReturn.Rows[0]["MaChiNhanh"] : SqlString.Null;
                    m_iID_ListNhap = (int)dtbReturn.Rows[0]["ID_ListNhap"];
                }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::SelectOne::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelectOne.Dispose();
                dadLocal.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure selects under the same connection rule as the other
        /// overrides, and leaves all fields unchanged.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdSelectAll = new SqlCommand();
            cmdSelectAll.CommandText = "dbo.[pr_BienBan_GiamDinh_SelectAll]";
            cmdSelectAll.CommandType = CommandType.StoredProcedure;
            DataTable dtbReturn = new DataTable("BienBan_GiamDinh");
            SqlDataAdapter dadLocal = new SqlDataAdapter(cmdSelectAll);

            cmdSelectAll.Connection = m_scoMainConnection;

            try
            {
                cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // As in SelectOne, the error code is read only after Fill has consumed the result
                // set.
                dadLocal.Fill(dtbReturn);

                m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BienBan_GiamDinh_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dtbReturn;
            }
            catch (Exception objException)
            {
                throw new Exception("clsBienBan_GiamDinh::SelectAll::Error occured.", objException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelectAll.Dispose();
                dadLocal.Dispose();
            }
        }

        /// <summary>
        /// Exposes the key that Update, Delete and SelectOne send; the setter rejects Null with
        /// ArgumentOutOfRangeException, so once set, the key cannot be put back to Null through
        /// this property.
        /// </summary>
        public SqlInt32 iID_BienBanGD
        {
            get
            {
                return m_iID_BienBanGD;
            }
            set
            {
                SqlInt32 iID_BienBanGDTmp = value;
                if (iID_BienBanGDTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_BienBanGD", "iID_BienBanGD can't be NULL");
                }
                m_iID_BienBanGD = value;
            }
        }

        /// <summary>
        /// Required: Null is refused, but an empty string is not Null and passes; Insert and Update
        /// declare it as NVarChar of size 50.
        /// </summary>
        public SqlString sSoBienBan
        {
            get
            {
                return m_sSoBienBan;
            }
            set
            {
                SqlString sSoBienBanTmp = value;
                if (sSoBienBanTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("sSoBienBan", "sSoBienBan can't be NULL");
                }
                m_sSoBienBan = value;
            }
        }

        /// <summary>
        /// Required like sSoBienBan; the procedures receive it with a declared size of 250.
        /// </summary>
        public SqlString sTieuDe
        {
            get
            {
                return m_sTieuDe;
            }
            set
            {
                SqlString sTieuDeTmp = value;
                if (sTieuDeTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("sTieuDe", "sTieuDe can't be NULL");
                }
                m_sTieuDe = value;
            }
        }

        /// <summary>
        /// Optional: no check, so Null is stored and sent as SQL NULL, matching SelectOne's DBNull
        /// mapping for GhiChu.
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

        /// <summary>
        /// Required; Insert, Update and Update_WID_BienBanGD all send it with a declared size of
        /// 50.
        /// </summary>
        public SqlString sNguoiTao
        {
            get
            {
                return m_sNguoiTao;
            }
            set
            {
                SqlString sNguoiTaoTmp = value;
                if (sNguoiTaoTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("sNguoiTao", "sNguoiTao can't be NULL");
                }
                m_sNguoiTao = value;
            }
        }

        /// <summary>
        /// Required; because the type is SqlDateTime, a DateTime outside the SQL Server datetime
        /// range already fails when converted to it, before this setter runs.
        /// </summary>
        public SqlDateTime daNgayTao
        {
            get
            {
                return m_daNgayTao;
            }
            set
            {
                SqlDateTime daNgayTaoTmp = value;
                if (daNgayTaoTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("daNgayTao", "daNgayTao can't be NULL");
                }
                m_daNgayTao = value;
            }
        }

        /// <summary>
        /// Optional with no check; Insert also sends it, so a new row gets whatever is set here,
        /// which is Null on a fresh instance.
        /// </summary>
        public SqlString sNguoiSua
        {
            get
            {
                return m_sNguoiSua;
            }
            set
            {
                m_sNguoiSua = value;
            }
        }

        /// <summary>
        /// Optional with no check, handled like sNguoiSua, and read back as Null by SelectOne when
        /// the column is NULL.
        /// </summary>
        public SqlDateTime daNgaySua
        {
            get
            {
                return m_daNgaySua;
            }
            set
            {
                m_daNgaySua = value;
            }
        }

        /// <summary>
        /// Required; SqlByte holds 0 to 255, and Insert and Update send it as TinyInt, while
        /// Update_WID_BienBanGD does not send it.
        /// </summary>
        public SqlByte byTrangThai
        {
            get
            {
                return m_byTrangThai;
            }
            set
            {
                SqlByte byTrangThaiTmp = value;
                if (byTrangThaiTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("byTrangThai", "byTrangThai can't be NULL");
                }
                m_byTrangThai = value;
            }
        }

        /// <summary>
        /// Required; sent as Bit by Insert, Update and Update_WID_BienBanGD.
        /// </summary>
        public SqlBoolean bTonTai
        {
            get
            {
                return m_bTonTai;
            }
            set
            {
                SqlBoolean bTonTaiTmp = value;
                if (bTonTaiTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("bTonTai", "bTonTai can't be NULL");
                }
                m_bTonTai = value;
            }
        }

        /// <summary>
        /// Optional with no check; Insert, Update and Update_WID_BienBanGD send it with a declared
        /// size of 2, and SelectOne maps a NULL column to Null here.
        /// </summary>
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

        public SqlInt32 iID_ListNhap
        {
            get
            {
                return m_iID_ListNhap;
            }
            set
            {
                SqlInt32 iID_ListNhapTmp = value;
                if (iID_ListNhapTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_ListNhap", "iID_ListNhap can't be NULL");
                }
                m_iID_ListNhap = value;
            }
        }
    }
}
