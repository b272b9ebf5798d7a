/*
 * Wraps system-level stored procedures as methods that return a DataTable, a bool or a string,
 * built on the inherited database base class. Some readers build a SqlCommand on the inherited
 * m_scoMainConnection, open it, fill a table, copy the @iErrorCode output into the shared
 * m_iErrorCode field, and throw when that code is nonzero, closing the connection in every case.
 * Other readers pass a parameter list to a new clsDB_Helper and return its table without any
 * error-code check. The image insert, update and delete methods and the code generator follow the
 * connection-ownership flag: they open and close only a locally created connection, and otherwise
 * join the provider's pending transaction. Every catch block except the one in TaoMaSoMacDinh
 * rethrows the error wrapped with a procedure or method name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace SyneRel.Classes
{
    /// <summary>
    /// Uses the inherited m_scoMainConnection, m_iErrorCode, m_bMainConnectionIsCreatedLocal and
    /// m_cpMainConnectionProvider. m_iErrorCode holds the code from the most recent direct-command
    /// call on this instance, and the clsDB_Helper-based methods leave it untouched.
    /// </summary>
    public class clsHeThong_AppendERP : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// Hàm dùng để lấy thông tin đăng nhập của nhân viên
        /// </summary>
        /// <param name="tenDangNhap"></param>
        /// <returns></returns>
        public DataTable GetThongTinDangNhap(string tenDangNhap)
        {
            // The command and adapter are created before the try block so that the finally block
            // can dispose them on both the success and the failure path.
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Get_ThongTin_wUser]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            // The string given here only sets the DataTable's TableName and has no effect on which
            // procedure runs or what columns come back.
            DataTable tblTemp = new DataTable("GetHangMuc_wNam");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            // The adapter was built around this same command object as its SelectCommand, so the
            // connection set here is the one Fill uses.
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // SqlParameter truncates a longer input string to the declared size before sending
                // it, so a 60-character login reaches the procedure as its first 50 characters.
                sqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.VarChar,50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, tenDangNhap));
                // For an Output parameter the value supplied here, the current m_iErrorCode, is
                // not sent to the server; the procedure assigns the value and ADO.NET writes it
                // back into this parameter.
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Opening explicitly requires the shared connection to be closed on entry, because
                // Open on an already open SqlConnection throws InvalidOperationException, which
                // the catch below would then wrap.
                m_scoMainConnection.Open();
                // Fill runs the procedure and closes its data reader. Output parameter values are
                // only populated once the reader is closed, which is why the error code is read
                // after this call and not before.
                adapTemp.Fill(tblTemp);

                // The cast requires the procedure to assign @iErrorCode. If it leaves the value
                // NULL, Value is DBNull and the cast throws InvalidCastException, which is wrapped
                // like any other failure.
                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    // This exception is caught by the catch block just below, so callers receive
                    // it as the InnerException of the wrapping exception rather than directly.
                    throw (new Exception("Stored Procedure 'pr_HeThong_Get_ThongTin_wUser' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::GetHangMuc_wNam::Error occured.", eX));
            }
            finally
            {
                // Runs whether the method returned or threw, so the shared connection is closed
                // again for the next direct-command call. Calling Close on a connection that is
                // already closed does not throw.
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }
        #region "Chi nhánh được phân quyền"
        public DataTable ChiNhanhDuocPhanQuyen(string tenDangNhap)
        {
            try
            {
                // The login name is sent under the @maNhanVien parameter name, and its SQL type is
                // inferred from the .NET string value because no SqlDbType is given.
                List<SqlParameter> oPara = new List<SqlParameter>();
                oPara.Add(new SqlParameter
                {
                    ParameterName = "@maNhanVien",
                    Value = tenDangNhap
                });

                // A new clsDB_Helper is created for each call. This path uses neither
                // m_scoMainConnection nor m_iErrorCode, so no output error code is read or checked
                // here.
                DataTable oDT = new clsDB_Helper().ExcuteStore("spChiNhanhDuocPhanQuyen", oPara);
                return oDT;
            }
            catch (Exception eX)
            {
                // The wrapper message names the stored procedure rather than this class and
                // method, unlike the direct-command methods.
                throw (new Exception("spChiNhanhDuocPhanQuyen::Error occured.", eX));
            }
        }
        #endregion
        /// <summary>
        /// Hàm dùng để lấy thông tin danh sách chi nhánh
        /// </summary>
        /// <returns></returns>
        public DataTable GetDanhSach_ChiNhanh()
        {
            // Follows the same open, Fill, check-code and close sequence as GetThongTinDangNhap,
            // but this procedure takes no input, only the output error code.
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Get_DanhSachChiNhanh]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable tblTemp = new DataTable("GetDanhSach_ChiNhanh");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                adapTemp.Fill(tblTemp);

                // Any nonzero value, for example 1 or -1, makes the method throw instead of
                // returning the rows that Fill already loaded.
                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Get_DanhSachChiNhanh' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::GetDanhSach_ChiNhanh::Error occured.", eX));
            }
            finally
            {
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }

        /// <summary>
        /// Hàm dùng để lấy thông tin danh sách chi nhánh
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachChiNhanh()
        {
            try
            {
                // An empty list means the procedure is called with no parameters. This method runs
                // a different procedure from GetDanhSach_ChiNhanh and skips the error-code check
                // that GetDanhSach_ChiNhanh performs.
                List<SqlParameter> oPara = new List<SqlParameter>();
                DataTable oDT = new clsDB_Helper().ExcuteStore("pr_DanhSachChiNhanh", oPara);
                return oDT;
            }
            catch (Exception eX)
            {
                throw (new Exception("pr_DanhSachChiNhanh::Error occured.", eX));
            }
        }

        /// <summary>
        /// Hàm dùng để lấy danh sách chi nhánh máy
        /// </summary>
        /// <returns></returns>
        public DataTable Get_DanhSach_ChiNhanh_May()
        {
            try
            {
                // Takes no input. Failures from the helper are rethrown with the procedure name as
                // the message.
                List<SqlParameter> oPara = new List<SqlParameter>();
                DataTable oDT = new clsDB_Helper().ExcuteStore("pr_HeThong_Get_DanhSach_ChiNhanh_May", oPara);
                return oDT;
            }
            catch (Exception eX)
            {
                throw (new Exception("pr_HeThong_Get_DanhSach_ChiNhanh_May::Error occured.", eX));
            }
        }

        /// <summary>
        /// Hàm dùng để lấy thông tin danh sách bộ phận
        /// </summary>
        /// <returns></returns>
        public DataTable GetDanhSach_BoPhan()
        {
            // Same direct-command pattern with only the output error code, so the shared
            // connection must again be closed when this method is called.
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Get_DanhSachBoPhan]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable tblTemp = new DataTable("GetDanhSach_BoPhan");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                adapTemp.Fill(tblTemp);

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Get_DanhSachBoPhan' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::GetDanhSach_BoPhan::Error occured.", eX));
            }
            finally
            {
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }

        /// <summary>
        /// Hàm dùng để lấy thông tin danh sách Bộ phận theo chi nhánh
        /// </summary>
        /// <returns></returns>
        public DataTable GetBoPhan_wChiNhanh(string maCn)
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Get_BoPhan_wChiNhanh]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable tblTemp = new DataTable("GetBoPhan_wChiNhanh");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // The parameter is declared as NVarChar of size 2, so a longer branch code is
                // silently truncated. For example, "HCM" is sent as "HC", so only codes of at most
                // two characters match exactly.
                sqlCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maCn));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                adapTemp.Fill(tblTemp);

                // The error code is read here, after Fill has consumed the result set, for the
                // same reason as in the other direct-command readers.
                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Get_BoPhan_wChiNhanh' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::GetBoPhan_wChiNhanh::Error occured.", eX));
            }
            finally
            {
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }

        /// <summary>
        /// Hàm dùng để lấy danh sách đơn vị tính thời gian
        /// </summary>
        /// <returns></returns>
        public DataTable GetDVT_ThoiGian()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Get_DanhSachDVT_ThoiGian]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable tblTemp = new DataTable("GetDVT_ThoiGian");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // Only the output error code is declared, and the procedure returns the whole
                // time-unit list.
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                adapTemp.Fill(tblTemp);

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Get_DanhSachDVT_ThoiGian' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::GetDVT_ThoiGian::Error occured.", eX));
            }
            finally
            {
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }

        /// <summary>
        /// Hàm dùng để lấy danh sách nhà cung cấp
        /// </summary>
        /// <returns></returns>
        public DataTable GetDanhSach_NhaCungCap()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_GetDanhSach_NhaCungCap]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable tblTemp = new DataTable("GetDanhSach_NhaCungCap");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // The same sequence of output code, open, Fill and check as the other
                // parameterless direct-command readers.
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                adapTemp.Fill(tblTemp);

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_GetDanhSach_NhaCungCap' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::GetDanhSach_NhaCungCap::Error occured.", eX));
            }
            finally
            {
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }

        /// <summary>
        /// Hàm dùng để lấy danh sách chi nhánh và đơn vị ngoài
        /// </summary>
        /// <returns></returns>
        public DataTable GetDanhSach_ChiNhanh_DonViNgoai()
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Get_DanhSachChiNhanh_DonViNgoai]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable tblTemp = new DataTable("GetDanhSach_ChiNhanh_DonViNgoai");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // This procedure receives no filter, and nonzero codes throw after the rows have
                // been filled.
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                adapTemp.Fill(tblTemp);

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Get_DanhSachChiNhanh_DonViNgoai' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::GetDanhSach_ChiNhanh_DonViNgoai::Error occured.", eX));
            }
            finally
            {
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }

        /// <summary>
        /// Hàm dùng để lấy chi nhánh theo mã chi nhánh
        /// </summary>
        /// <returns></returns>
        public DataTable Select_WMaChiNhanh(string sMaChiNhanh)
        {
            try
            {
                // The branch code parameter has no declared size, so the whole string is sent.
                // This differs from GetBoPhan_wChiNhanh, which cuts the code to two characters.
                List<SqlParameter> oPara = new List<SqlParameter>();
                oPara.Add(new SqlParameter
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                DataTable oDT = new clsDB_Helper().ExcuteStore("pr_DM_CHINHANH_Select_WMaChiNhanh", oPara);
                return oDT;
            }
            catch (Exception eX)
            {
                throw (new Exception("pr_DM_CHINHANH_Select_WMaChiNhanh::Error occured.", eX));
            }
        }
        #region "Ngày 15/11"
        /// <summary>
        /// Lấy hình ảnh theo chức năng
        /// </summary>
        public DataTable Get_HinhAnh_wChucNang(string maCn, int id, int sId)
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Get_HinhAnh_wChucNang]";
            sqlCommand.CommandType = CommandType.StoredProcedure;

            DataTable tblTemp = new DataTable("Get_HinhAnh_wChucNang");
            SqlDataAdapter adapTemp = new SqlDataAdapter(sqlCommand);
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // Here maCn is a function code of up to 100 characters, sent as @sMaChucNang, not
                // a branch code.
                sqlCommand.Parameters.Add(new SqlParameter("@sMaChucNang", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maCn));
                sqlCommand.Parameters.Add(new SqlParameter("@iKhoa", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, id));
                // The integer sId is sent under an NVarChar parameter, and ADO.NET converts it to
                // its text form, so 7 is sent as "7".
                sqlCommand.Parameters.Add(new SqlParameter("@sKhoa", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sId));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                m_scoMainConnection.Open();
                adapTemp.Fill(tblTemp);

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Get_HinhAnh_wChucNang' reported the ErrorCode: " + m_iErrorCode));
                }

                return tblTemp;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::Get_HinhAnh_wChucNang::Error occured.", eX));
            }
            finally
            {
                m_scoMainConnection.Close();
                sqlCommand.Dispose();
                adapTemp.Dispose();
            }
        }

        /// <summary>
        /// Insert hình ảnh theo chức năng
        /// </summary>
        public Boolean Insert_HinhAnh_wChucNang(string maCn, int id, string sId, string anh1, string anh2)
        {
            // Unlike the readers, this method does not always open the connection itself; what it
            // does depends on who owns the connection, checked below.
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Insert_HinhAnh]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                sqlCommand.Parameters.Add(new SqlParameter("@sMaChucNang", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maCn));
                sqlCommand.Parameters.Add(new SqlParameter("@iKhoa", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, id));
                sqlCommand.Parameters.Add(new SqlParameter("@ssKhoa", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sId));
                // A size of -1 maps to nvarchar(max), so the image strings are sent in full
                // whatever their length.
                sqlCommand.Parameters.Add(new SqlParameter("@sAnh1", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, anh1));
                sqlCommand.Parameters.Add(new SqlParameter("@sAnh2", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, anh2));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // When this instance created the connection, it opens the connection here and
                // closes it in the finally block. Otherwise the connection belongs to the
                // provider, which is expected to have opened it already.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }

                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    // A SqlCommand that runs on a connection with an open local transaction must
                    // carry that transaction, or ExecuteNonQuery throws. Attaching it also makes
                    // this insert commit or roll back together with the caller's other work.
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // Runs without a result set, so the output error code can be read immediately
                // afterwards.
                sqlCommand.ExecuteNonQuery();

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Insert_HinhAnh' reported the ErrorCode: " + m_iErrorCode));
                }

                // Only true is ever returned, because every failure path throws. Callers therefore
                // never receive false.
                return true;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::Insert_HinhAnh_wChucNang::Error occured.", eX));
            }
            finally
            {
                // Only a locally owned connection is closed, so a provider connection that carries
                // a transaction stays open for the caller's later commands.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Update hình ảnh theo chức năng
        /// </summary>
        public Boolean Update_HinhAnh_wChucNang(int id, string anh1, string anh2)
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Update_HinhAnh]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // The image row is identified by its numeric @iID, and only the two image strings
                // are replaced.
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, id));
                sqlCommand.Parameters.Add(new SqlParameter("@sAnh1", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, anh1));
                sqlCommand.Parameters.Add(new SqlParameter("@sAnh2", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, anh2));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Uses the same ownership rule as the insert: open locally owned connections,
                // otherwise attach any pending provider transaction.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }

                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                sqlCommand.ExecuteNonQuery();

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Update_HinhAnh' reported the ErrorCode: " + m_iErrorCode));
                }

                // Returns true only when the procedure reports code 0; every other outcome throws
                // a wrapped exception.
                return true;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::Update_HinhAnh_wChucNang::Error occured.", eX));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Xóa hình ảnh theo chức năng
        /// </summary>
        public Boolean Delete_HinhAnh_wChucNang(int id)
        {
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_HeThong_Delete_HinhAnh]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // Deletion is keyed only on @iID, with no function code or key strings.
                sqlCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, id));
                sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }

                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    // Attaching the pending transaction lets the delete be rolled back along with
                    // the rest of the caller's transaction.
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                sqlCommand.ExecuteNonQuery();

                m_iErrorCode = (int)sqlCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_HeThong_Delete_HinhAnh' reported the ErrorCode: " + m_iErrorCode));
                }

                return true;
            }
            catch (Exception eX)
            {
                throw (new Exception("clsHeThong_Append::Delete_HinhAnh_wChucNang::Error occured.", eX));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    // The connection is closed only when this instance opened it itself.
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Tạo mã số mặc định
        /// </summary>
        public string TaoMaSoMacDinh(string bangThongTin, string idThongTin)
        {
            // Starts as an empty string. This is also the value given to the output parameter, but
            // an Output parameter's value is not sent to the server.
            string maSoMacDinh = "";
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "dbo.[pr_TaoMaSoMacDinh]";
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Connection = m_scoMainConnection;

            try
            {
                // Both input parameters infer their SQL type from the string values because no
                // SqlDbType is specified.
                sqlCommand.Parameters.Add(new SqlParameter("@bangThongTin", bangThongTin));
                sqlCommand.Parameters.Add(new SqlParameter("@idThongTin", idThongTin));
                // The generated code is returned through an NVarChar output parameter limited to
                // 100 characters.
                sqlCommand.Parameters.Add(new SqlParameter("@maSoMacDinh", SqlDbType.NVarChar, 100, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, maSoMacDinh));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }

                else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                sqlCommand.ExecuteNonQuery();

                // If the procedure leaves the output NULL, Value is DBNull and this cast throws
                // InvalidCastException, which the catch below turns into an empty string.
                maSoMacDinh = (string)sqlCommand.Parameters["@maSoMacDinh"].Value;
                return maSoMacDinh;
            }
            catch (Exception)
            {
                // Any exception, whether from the connection, the procedure or the cast, results
                // in "" with no rethrow. This method has no error-code parameter and leaves
                // m_iErrorCode unchanged.
                return "";
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                sqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Hàm dùng để lấy danh sách loại KHDT
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachLoai_KHDT()
        {
            try
            {
                // Parameterless helper call. Failures are rethrown with the procedure name as the
                // message.
                List<SqlParameter> oPara = new List<SqlParameter>();
                DataTable oDT = new clsDB_Helper().ExcuteStore("pr_DanhSachLoai_KHDT", oPara);
                return oDT;
            }
            catch (Exception eX)
            {
                throw (new Exception("pr_DanhSachLoai_KHDT::Error occured.", eX));
            }
        }
        #endregion
        /// <summary>
        /// Hàm dùng để lấy thông tin danh sách chức vụ
        /// </summary>
        /// <returns></returns>
        public DataTable DanhSachChucVu()
        {
            try
            {
                // Parameterless helper call to the position list procedure. Errors are wrapped
                // with the procedure name.
                List<SqlParameter> oPara = new List<SqlParameter>();
                DataTable oDT = new clsDB_Helper().ExcuteStore("pr_DM_CHUCVU_DanhSachChucVu", oPara);
                return oDT;
            }
            catch (Exception eX)
            {
                throw (new Exception("pr_DM_CHUCVU_DanhSachChucVu::Error occured.", eX));
            }
        }
        #region "Thêm nhân viên vào chức năng"
        /// <summary>
        /// Hàm thêm nhân viên cho chức năng
        /// </summary>
        /// <returns></returns>
        public DataTable ThemNhanVienChoChucNang(int idChucNang, string machucvu)
        {
            try
            {
                // Sends the integer function id and the position code, with SQL types inferred
                // from an int and a string. The method returns whatever table the procedure
                // produces rather than a success flag.
                List<SqlParameter> oPara = new List<SqlParameter>();
                oPara.Add(new SqlParameter
                {
                    ParameterName = "@idChucNang",
                    Value = idChucNang
                });
                oPara.Add(new SqlParameter
                {
                    ParameterName = "@machucvu",
                    Value = machucvu
                });
                // Runs through a new clsDB_Helper like the other list helpers, so it does not join
                // the provider transaction that the image and code methods use.
                DataTable oDT = new clsDB_Helper().ExcuteStore("pr_ThemNhanVienChoChucNang", oPara);
                return oDT;
            }
            catch (Exception eX)
            {
                throw (new Exception("pr_ThemNhanVienChoChucNang::Error occured.", eX));
            }
        }
        #endregion
    }
}
