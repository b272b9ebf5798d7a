/*
 * Wraps asset-catalogue stored procedures as methods that either delete a row by id or return a
 * DataTable. Two styles are used: some methods build a SqlCommand on the inherited
 * m_scoMainConnection, add an @iErrorCode output parameter, run the procedure, store the returned
 * code in the inherited m_iErrorCode and throw when it is not zero; the others hand a list of
 * SqlParameter to a new clsDB_Helper and return its result unchecked. The command-based delete
 * methods respect an externally provided connection and its pending transaction, whereas the
 * command-based read methods open and close m_scoMainConnection themselves on every call. Each
 * failure is rethrown wrapped in a new Exception whose message names the method or the procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENRIDOR;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel.Classes
{
    /// <summary>
    /// Takes the connection, the connection-ownership flag, the connection provider and the
    /// error-code field from clsDBInteractionTaiSan, so all command-based calls on one instance
    /// share one connection and one m_iErrorCode.
    /// </summary>
    public class clsDM_Append : clsDBInteractionTaiSan
    {
        /// <summary>
        /// Deletes a group by id and returns true; a non-zero error code or any other failure
        /// surfaces as an exception, so callers never receive false.
        /// </summary>
        public bool DM_NhomTaiSan_Delete_append(int id)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DM_NhomTaiSan_Delete_Append]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                // Arguments are name, Int type, size 4, input direction, not nullable, precision
                // 10, scale 0, no source column, Proposed row version and the value; id is the
                // only input the procedure gets.
                cmd.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, id));
                // The procedure reports its outcome through this output parameter, which is read
                // back once the command has run.
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // When this instance created the connection itself it must open it here; otherwise
                // the connection belongs to the provider, which must already have opened it before
                // this call.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        // SqlCommand will not execute on a connection that has an active local
                        // transaction unless it is given that transaction, so the delete joins the
                        // provider's pending transaction and is committed or rolled back together
                        // with it.
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmd.ExecuteNonQuery();

                // Output parameter values are available as soon as ExecuteNonQuery returns, since
                // no reader is left open.
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    // Thrown inside the try, so the catch below wraps it again; callers find the
                    // procedure's error code in the InnerException message.
                    throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_Delete_Append' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception oException)
            {
                throw (new Exception("clsDM_Append::DM_NhomTaiSan_Delete_append::Error occured.", oException));
            }
            finally
            {
                // Only a locally created connection is closed here; a provider's connection is
                // left open so later commands can run in the same transaction.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }

        public bool DM_LoaiTaiSan_Delete_append(int id)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DM_LoaiTaiSan_Delete_Append]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iID_LoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, id));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmd.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_LoaiTaiSan_Delete_Append' reported the ErrorCode: " + m_iErrorCode);
                }
                return true;
            }
            catch (Exception oException)
            {
                throw (new Exception("clsDM_Append::DM_LoaiTaiSan_Delete_append::Error occured.", oException));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Reads every group into a DataTable named after the method; the procedure takes no input,
        /// only the error-code output.
        /// </summary>
        public DataTable DM_NhomTaiSan_GetALL()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DM_NhomTaiSan_GetAll]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("DM_NhomTaiSan_GetALL");
            // The adapter wraps cmd, so Fill runs the procedure on whatever connection cmd holds
            // when Fill is called, which is set on the next line.
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Opened unconditionally and with no provider transaction attached;
                // SqlConnection.Open throws if the connection is already open, so
                // m_scoMainConnection must be closed on entry.
                m_scoMainConnection.Open();
                oSqlDataAdapter.Fill(dt);
                // Read after Fill because output parameters are populated only once the result
                // reader has been consumed and closed, which Fill does before returning.
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_NhomTaiSan_GetAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dt;
            }
            catch (Exception oException)
            {
                throw (new Exception("clsDM_Append::DM_NhomTaiSan_GetALL::Error occured.", oException));
            }
            finally
            {
                // Closes on success and failure alike, so the next call can open the shared
                // connection again.
                m_scoMainConnection.Close();
                cmd.Dispose();
                oSqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Lay tat ca danh sach chung loai tai san
        /// </summary>
        /// <returns></returns>
        public DataTable DM_ChungLoaiTS_GetAll()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // Passes an empty list because the procedure takes no arguments; the table comes
                // straight from clsDB_Helper and no error code is checked here.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_ChungLoaiTS_GetAll", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                // The message names the procedure rather than class and method, unlike the
                // command-based methods above.
                throw new Exception("pr_DM_ChungLoaiTS_GetAll::Error occured.", ex);
            }
        }

        /// <summary>
        /// Returns rows for one year, following the same open, fill, error-code check and close
        /// sequence as DM_NhomTaiSan_GetALL.
        /// </summary>
        public DataTable DM_ChungLoaiTS_Get_wKH_DauTu_Nam(int nam)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DM_ChungLoaiTS_Get_wKH_DauTu_Nam]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("DM_ChungLoaiTS_Get_wKH_DauTuNam");
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();
                oSqlDataAdapter.Fill(dt);

                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_Get_wKH_DauTu_Nam' reported the ErrorCode: " + m_iErrorCode);
                }
                return dt;
            }
            catch (Exception oException)
            {
                throw (new Exception("clsDM_Append::DM_ChungLoaiTS_Get_wKH_DauTuNam::Error occured.", oException));
            }
            finally
            {
                m_scoMainConnection.Close();
                cmd.Dispose();
                oSqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Adds a quarter input to the per-year query; the sequence of open, fill, error check and
        /// close is unchanged.
        /// </summary>
        public DataTable DM_ChungLoaiTS_Get_wKH_DauTu_Quy(int nam, byte quy)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DM_ChungLoaiTS_Get_wKH_DauTu_Quy]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("DM_ChungLoaiTS_Get_wKH_DauTu_Quy");
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
                // Being a byte, quy can range from 0 to 255 and is not range-checked here; for
                // example a value of 5 is sent unchanged.
                cmd.Parameters.Add(new SqlParameter("@byQuy", SqlDbType.TinyInt, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, quy));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();
                oSqlDataAdapter.Fill(dt);

                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_Get_wKH_DauTu_Quy' reported the ErrorCode: " + m_iErrorCode);
                }
                return dt;
            }
            catch (Exception oException)
            {
                throw (new Exception("clsDM_Append::DM_ChungLoaiTS_Get_wKH_DauTu_Quy::Error occured.", oException));
            }
            finally
            {
                m_scoMainConnection.Close();
                cmd.Dispose();
                oSqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Sends both the year and idToTrinh and returns the resulting rows; the connection
        /// handling matches the other command-based readers.
        /// </summary>
        public DataTable DM_ChungLoaiTS_Get_DuocTrinhBoSung(int nam, int idToTrinh)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DM_ChungLoaiTS_Get_DuocTrinhBoSung]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("DM_ChungLoaiTS_Get_DuocPhepBoSung");
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                cmd.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));
                cmd.Parameters.Add(new SqlParameter("@iID_ToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, idToTrinh));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();
                oSqlDataAdapter.Fill(dt);

                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_ChungLoaiTS_Get_DuocTrinhBoSung' reported the ErrorCode: " + m_iErrorCode);
                }
                return dt;
            }
            catch (Exception oException)
            {
                throw (new Exception("clsDM_Append::DM_ChungLoaiTS_Get_DuocPhepBoSung::Error occured.", oException));
            }
            finally
            {
                m_scoMainConnection.Close();
                cmd.Dispose();
                oSqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Unlike the other deletes it returns nothing and sends no error-code parameter; success
        /// means only that ExcuteStoreNonQuery raised no exception.
        /// </summary>
        public void DM_DonViNgoai_Delete_Append(int iID_DonViNgoai)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                // No SqlDbType is set, so SqlParameter infers Int from the int value.
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID_DonViNgoai",
                    Value = iID_DonViNgoai
                });

                new clsDB_Helper().ExcuteStoreNonQuery("pr_DM_DonViNgoai_Delete_Append", parameters);                
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_DonViNgoai_Delete_Append::Error occured.", ex);
            }
        }

        /// <summary>
        /// Returns dm kho
        /// </summary>
        /// <returns></returns>
        public DataTable DM_Kho_GetALL(string maChiNhanh)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_DM_KhoTaiSan_GetAll]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("DM_Kho_GetALL");
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;
            try
            {
                // Size 2 limits the text sent for @sMaChiNhanh to two characters, so a
                // three-character code would reach the procedure as its first two; precision 10
                // does not apply to NVarChar, hence 0.
                cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maChiNhanh));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                m_scoMainConnection.Open();
                oSqlDataAdapter.Fill(dt);
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_KhoTaiSan_GetAll' reported the ErrorCode: " + m_iErrorCode);
                }
                return dt;
            }
            catch (Exception oException)
            {
                throw (new Exception("clsDM_Append::DM_Kho_GetALL::Error occured.", oException));
            }
            finally
            {
                m_scoMainConnection.Close();
                cmd.Dispose();
                oSqlDataAdapter.Dispose();
            }
        }

        /// <summary>
        /// Parameterless lookup passed through clsDB_Helper; failures are wrapped with the
        /// procedure name.
        /// </summary>
        public DataTable DM_Chung_Nhom()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_SelectMa", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_SelectMa::Error occured.", ex);
            }
        }

        public DataTable DM_Chung_DanhSach(String maDanhMuc)
        {
            try
            {
                // A string value makes SqlParameter infer NVarChar; a null maDanhMuc leaves Value
                // null, which SqlClient treats as an argument not supplied rather than as SQL
                // NULL.
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@sMaDanhMuc",
                    Value = maDanhMuc
                });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhMucChung_SelectDanhMuc", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhMucChung_SelectDanhMuc::Error occured.", ex);
            }
        }

        ///<summary>
        ///Lay ds nhom tai san
        ///</summary>
        public DataTable pr_DM_NhomTaiSan_SelectAll_WID_LoaiTaiSan(int iID_LoaiTaiSan)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@iID_LoaiTaiSan",
                    Value = iID_LoaiTaiSan
                });

                // The method keeps the procedure's own name, pr_ prefix included, and filters
                // groups by iID_LoaiTaiSan alone.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhomTaiSan_SelectAll_WID_LoaiTaiSan", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhomTaiSan_SelectAll_WID_LoaiTaiSan::Error occured.", ex);
            }
        }

        ///<summary>
        ///Lay ds chung loai ts
        ///</summary>
        public DataTable DanhSachChungLoaiTS_WID_LoaiTaiSan_ID_NhomTaiSan(int idnhomTS)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idnhomTS",
                    Value = idnhomTS
                });

                // Only the group id is sent although the procedure name also mentions the type;
                // GetChungLoai_By_LoaiAndNhom is the variant that sends both.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachChungLoaiTS_WID_LoaiTaiSan_ID_NhomTaiSan", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachChungLoaiTS_WID_LoaiTaiSan_ID_NhomTaiSan::Error occured.", ex);
            }
        }

        public DataTable GetChungLoai_By_LoaiAndNhom(int idnhomTS, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idnhomTS",
                    Value = idnhomTS
                });
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@idLoaiTS",
                    Value = idLoaiTS
                });
                // Both ids go to the procedure, the group id first and the type id second, each
                // typed as Int from its value.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_GetChungLoai_By_LoaiAndNhom", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_GetChungLoai_By_LoaiAndNhom::Error occured.", ex);
            }
        }

        //Lay danh sach tat ca cac HR_Staff 
        public DataTable DanhSachTatCaNhanVien()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // Returns the full list with no filter; the result size depends only on what the
                // procedure selects.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachTatCaNhanVien", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachTatCaNhanVien::Error occured.", ex);
            }
        }

        public DataTable DM_LoaiMay_CongNgheSX()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                // The procedure name uses an sp prefix instead of pr_, so searches for pr_ names
                // will not find it.
                DataTable dt = new clsDB_Helper().ExcuteStore("spDM_LoaiMay_CongNgheSX", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("spDM_LoaiMay_CongNgheSX::Error occured.", ex);
            }
        }

        /// <summary>
        /// Load danh sách nhóm máy công nghệ
        /// </summary>
        /// <returns></returns>
        public DataTable LoadDS_NhomMayCN()
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                // Parameterless like the other lookups; the returned table is passed through
                // without any error-code check.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_LoadDS_NhomMayCN", parameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_LoadDS_NhomMayCN::Error occured.", ex);
            }
        }
    }
}
