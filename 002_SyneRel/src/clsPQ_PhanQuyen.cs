//------------------------------------------------------------------------------
// Custom Methods and Properties
//------------------------------------------------------------------------------
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;
using FENRIDOR;
using System.Security.Cryptography;
namespace SyneRel
{
    public class clsPQ_PhanQuyen:clsDBInteractionTaiSan
    {
        #region Declaration

        /// <summary>
        /// Function id for this row; SqlInt32 so it can hold Null, which is its value until set
        /// through iIdChucNang or loaded by SelectOne.
        /// </summary>
        private SqlInt32 m_iIdChucNang;
        /// <summary>
        /// Optional note; unlike the other two fields it may stay Null and is then sent to the
        /// database as a null.
        /// </summary>
        private SqlString m_sGhiChu;
        /// <summary>
        /// Employee code; Delete and DeleteWmaNhanVienLogic need it set, and Insert, Update and
        /// SelectOne send it.
        /// </summary>
        private SqlString m_sMaNhanVien;
        #endregion


        #region Custom Methods

        /// <summary>
        /// Runs pr_PhanQuyenChucNang_SelectAllWidChucNangLogic with the id taken as an argument,
        /// and passes iErrorCode as an ordinary input value, so no error code is read back; compare
        /// the parameterless overload below.
        /// </summary>
        public DataTable SelectAllWidChucNangLogic(int iidChucNang, int iErrorCode)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@iidChucNang",iidChucNang ));
                listParams.Add(new SqlParameter("@iErrorCode",iErrorCode ));

                // A new clsDB_Helper is created for every call, and neither the inherited
                // connection nor a pending transaction is handed to it.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PhanQuyenChucNang_SelectAllWidChucNangLogic", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure in the try block, including one while building parameters, is
                // rethrown with the procedure name in the message and the original exception as
                // InnerException.
                throw new Exception("pr_PhanQuyenChucNang_SelectAllWidChucNangLogic::Error occured.", ex);
            }
        }

        public DataTable SelectAllWithThongTinNhanVien(int iidChucNang)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@iidChucNang", iidChucNang));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PhanQuyenChucNang_SelectAllWithThongTinNhanVien", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PhanQuyenChucNang_SelectAllWithThongTinNhanVien::Error occured.", ex);
            }
        }

        /// <summary>
        /// A null smaNhanVien leaves the parameter's Value null, which SqlClient treats as not
        /// supplied rather than as a database null.
        /// </summary>
        public DataTable GetDaPhanQuyen_ChucNang_ByUser(string smaNhanVien, int iErrorCode)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@smaNhanVien", smaNhanVien));
                listParams.Add(new SqlParameter("@iErrorCode", iErrorCode));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_GetDaPhanQuyen_ChucNang_ByUser", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_GetDaPhanQuyen_ChucNang_ByUser::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same shape as GetDaPhanQuyen_ChucNang_ByUser but keyed by smaChucVu, with no error-code
        /// argument.
        /// </summary>
        public DataTable GetDaPhanQuyen_ChucNang_ByMaChucVu(string smaChucVu)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@smaChucVu", smaChucVu));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_GetDaPhanQuyen_ChucNang_ByMaChucVu", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_GetDaPhanQuyen_ChucNang_ByMaChucVu::Error occured.", ex);
            }
        }

        /// <summary>
        /// All six values are sent as given; SqlClient infers NVarChar for the strings and Int for
        /// the id. A null filter string is treated as not supplied, so the procedure needs a
        /// default for it, whereas DBNull.Value would send a database null.
        /// </summary>
        public DataTable TimKiemNhanVien(string sMaChiNhanh, string sMaBoPhan, string smaNhanVien, string sTenDangNhap, string sHoTen, int iIdChucNang)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@sMaChiNhanh", sMaChiNhanh));
                listParams.Add(new SqlParameter("@sMaBoPhan", sMaBoPhan));
                listParams.Add(new SqlParameter("@smaNhanVien", smaNhanVien));
                listParams.Add(new SqlParameter("@sTenDangNhap", sTenDangNhap));
                listParams.Add(new SqlParameter("@sHoTen", sHoTen));
                listParams.Add(new SqlParameter("@iIdChucNang", iIdChucNang));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PhanQuyenChucNang_TimKiemNhanVien", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PhanQuyenChucNang_TimKiemNhanVien::Error occured.", ex);
            }
        }

        /// <summary>
        /// Unboxes the helper's ExecuteScalar result as bool, so it succeeds only when that object
        /// is a boxed bool; a null or DBNull result makes the cast throw, and that exception is
        /// wrapped like any other failure.
        /// </summary>
        public bool KiemTraPhanQuyen(string maNhanVien, int idChucNang)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@maNhanVien",maNhanVien ));
                listParams.Add(new SqlParameter("@idChucNang",idChucNang ));

                object obj = new clsDB_Helper().ExecuteScalar("funcKiemTraPhanQuyen", listParams);
                return (bool)obj;
            }
            catch (Exception ex)
            {
                throw new Exception("funcKiemTraPhanQuyen::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes its values from another instance's properties rather than from this one's fields.
        /// </summary>
        public DataTable ThemNguoiDung(clsPQ_PhanQuyen phanQuyen)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                // .Value throws SqlNullValueException on a Null SqlInt32 or SqlString. The fields
                // start as Null, so iIdChucNang and sMaNhanVien must be set on the argument first.
                listParams.Add(new SqlParameter("@iidChucNang",phanQuyen.iIdChucNang.Value ));
                listParams.Add(new SqlParameter("@smaNhanVien",phanQuyen.sMaNhanVien.Value ));
                // sGhiChu's setter accepts Null, unlike the other two properties, so an unset note
                // is sent as a database null.
                listParams.Add(new SqlParameter("@sGhiChu", phanQuyen.sGhiChu.IsNull ? (object)DBNull.Value : phanQuyen.sGhiChu.Value));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PQ_PhanQuyen_ThemNguoiDung", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PQ_PhanQuyen_ThemNguoiDung::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same three values as ThemNguoiDung, but as plain arguments. A null sGhiChu is
        /// passed as a null Value, which counts as not supplied rather than DBNull.
        /// </summary>
        public DataTable Them(int iidChucNang, string smaNhanVien, string sGhiChu)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@iidChucNang", iidChucNang));
                listParams.Add(new SqlParameter("@smaNhanVien", smaNhanVien));
                listParams.Add(new SqlParameter("@sGhiChu", sGhiChu));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PQ_PhanQuyen_Them", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PQ_PhanQuyen_Them::Error occured.", ex);
            }
        }

        /// <summary>
        /// Deletes by the id and employee-code pair; Delete below reaches the database only through
        /// this method.
        /// </summary>
        public DataTable Xoa(int iidChucNang, string smaNhanVien)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@iidChucNang", iidChucNang));
                listParams.Add(new SqlParameter("@smaNhanVien", smaNhanVien));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PQ_PhanQuyen_Delete", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PQ_PhanQuyen_Delete::Error occured.", ex);
            }
        }

        /// <summary>
        /// Uses only the id argument and ignores this instance's fields.
        /// </summary>
        public DataTable DeleteWidChucNangLogic(int iidChucNang)
        {
            try
            {
                List<SqlParameter> listParams = new List<SqlParameter>();
                listParams.Add(new SqlParameter("@iidChucNang", iidChucNang));

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_PQ_PhanQuyen_DeleteWidChucNangLogic", listParams);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PQ_PhanQuyen_DeleteWidChucNangLogic::Error occured.", ex);
            }
        }
        #endregion


        #region Auto-generated Methods

        /// <summary>
        /// Leaves all three fields at the SqlType default, Null. Delete therefore throws until the
        /// id and employee code are set, and Insert or Update send database nulls for any field
        /// still unset.
        /// </summary>
        public clsPQ_PhanQuyen()
		{

		}
        public override bool Insert()
		{
		    SqlCommand sqlcmdCommand = new SqlCommand();
		    sqlcmdCommand.CommandText = "dbo.[pr_PQ_PhanQuyen_Insert]";
		    sqlcmdCommand.CommandType= CommandType.StoredProcedure;
		    // The command runs on the inherited main connection. Insert opens that connection only
		    // when it was created locally; otherwise the caller must already have opened it, and
		    // the command joins the provider's transaction if one is pending.
		    sqlcmdCommand.Connection= m_scoMainConnection;

		    try
		    {
				// Each value is the SqlType field itself, so a field still Null is sent as a
				// database null. The sourceColumn and row-version arguments have no effect on a
				// direct ExecuteNonQuery.
				sqlcmdCommand.Parameters.Add(new SqlParameter("@iidChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChucNang));
				sqlcmdCommand.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
				sqlcmdCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				// The output parameter starts with the inherited SqlInt32 m_iErrorCode as its
				// value, so SqlClient returns the output in that same type and the cast after
				// execution holds.
				sqlcmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
				    m_scoMainConnection.Open();                        
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlcmdCommand.Transaction= m_cpMainConnectionProvider.stCurrentTransaction; 
				}

				sqlcmdCommand.ExecuteNonQuery();
				// The code is stored in the inherited field before the check, so a caller can
				// still read it after the method throws.
				m_iErrorCode = (SqlInt32)sqlcmdCommand.Parameters["@iErrorCode"].Value;

				// The comparison yields an SqlBoolean: a code of 0 passes, a code of 5 throws with
				// "ErrorCode: 5", and a Null code compares as SqlBoolean.Null, which the if treats
				// as false, so it passes as success.
				if (m_iErrorCode != 0) 
				{
				    throw new Exception("Stored Procedure 'pr_PQ_PhanQuyen_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
		    }

		    catch (Exception ex)
		    {
		        // This catch also receives the error-code exception thrown just above, so callers
		        // see the method name on the outer exception and the procedure's message in
		        // InnerException.
		        throw new Exception("clsPQ_PhanQuyen::Insert::Error occured.", ex);
		    }

		    finally
		    {
		        // Only a locally created connection is closed here; a connection owned by the
		        // provider is left open for its owner.
		        if (m_bMainConnectionIsCreatedLocal) 
		        {
		            m_scoMainConnection.Close();
		        }
		        sqlcmdCommand.Dispose();
		    }
		}

        /// <summary>
        /// Reads .Value on both fields before any try block, so a Null id or employee code throws
        /// SqlNullValueException unwrapped. It then calls Xoa through clsDB_Helper without the main
        /// connection or pending transaction, discards the returned table and returns true.
        /// </summary>
        public override bool Delete()
        {
            Xoa(m_iIdChucNang.Value, m_sMaNhanVien.Value);
            return true;
        }

        /// <summary>
        /// Uses the same connection, transaction, error-code and cleanup steps as Insert, sending
        /// the same three fields to pr_PQ_PhanQuyen_Update.
        /// </summary>
        public override bool Update()
		{
		    SqlCommand sqlcmdCommand = new SqlCommand();
		    sqlcmdCommand.CommandText = "dbo.[pr_PQ_PhanQuyen_Update]";
		    sqlcmdCommand.CommandType= CommandType.StoredProcedure;
		    sqlcmdCommand.Connection= m_scoMainConnection;

		    try
		    {
				sqlcmdCommand.Parameters.Add(new SqlParameter("@iidChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChucNang));
				sqlcmdCommand.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
				sqlcmdCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				sqlcmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
				    m_scoMainConnection.Open();                        
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlcmdCommand.Transaction= m_cpMainConnectionProvider.stCurrentTransaction; 
				}

				sqlcmdCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)sqlcmdCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0) 
				{
				    throw new Exception("Stored Procedure 'pr_PQ_PhanQuyen_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
		    }

		    catch (Exception ex)
		    {
		        throw new Exception("clsPQ_PhanQuyen::Update::Error occured.", ex);
		    }

		    finally
		    {
		        if (m_bMainConnectionIsCreatedLocal) 
		        {
		            m_scoMainConnection.Close();
		        }
		        sqlcmdCommand.Dispose();
		    }
		}
		
		
		/// <summary>
		/// Sends only m_sMaNhanVien, so only the employee code needs to be set; the id and note are
		/// ignored. The connection, error-code and cleanup steps match Insert.
		/// </summary>
		public bool DeleteWmaNhanVienLogic()
		{
		    SqlCommand sqlcmdCommand = new SqlCommand();
		    sqlcmdCommand.CommandText = "dbo.[pr_PQ_PhanQuyen_DeleteWmaNhanVienLogic]";
		    sqlcmdCommand.CommandType= CommandType.StoredProcedure;
		    sqlcmdCommand.Connection= m_scoMainConnection;

		    try
		    {
		        sqlcmdCommand.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
		        sqlcmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 50, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
				    m_scoMainConnection.Open();                        
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlcmdCommand.Transaction= m_cpMainConnectionProvider.stCurrentTransaction; 
				}

				sqlcmdCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)sqlcmdCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0) 
				{
				    throw new Exception("Stored Procedure 'pr_PQ_PhanQuyen_DeleteWmaNhanVienLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
		    }

		    catch (Exception ex)
		    {
		        throw new Exception("clsPQ_PhanQuyen::DeleteWmaNhanVienLogic::Error occured.", ex);
		    }

		    finally
		    {
		        if (m_bMainConnectionIsCreatedLocal) 
		        {
		            m_scoMainConnection.Close();
		        }
		        sqlcmdCommand.Dispose();
		    }
		}
		

        public override DataTable SelectOne()
		{
		    SqlCommand sqlcmdCommand = new SqlCommand();
		    sqlcmdCommand.CommandText = "dbo.[pr_PQ_PhanQuyen_SelectOne]";
		    sqlcmdCommand.CommandType= CommandType.StoredProcedure;
		    // The table is always named PQ_PhanQuyen, whatever columns the procedure returns.
		    DataTable dt = new DataTable("PQ_PhanQuyen");
		    SqlDataAdapter sda = new SqlDataAdapter(sqlcmdCommand);
		    sqlcmdCommand.Connection= m_scoMainConnection;

		    try
		    {
				sqlcmdCommand.Parameters.Add(new SqlParameter("@iidChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChucNang));
				sqlcmdCommand.Parameters.Add(new SqlParameter("@smaNhanVien", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNhanVien));
				sqlcmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
				    m_scoMainConnection.Open();                        
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlcmdCommand.Transaction= m_cpMainConnectionProvider.stCurrentTransaction; 
				}

				// The error code is read only after Fill has consumed the result set, since
				// SqlClient fills output parameters only then.
				sda.Fill(dt);
				m_iErrorCode = (SqlInt32)sqlcmdCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0) 
				{
				    throw new Exception("Stored Procedure 'pr_PQ_PhanQuyen_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

				// Only the first row is copied into the fields; extra rows are ignored, and with
				// no rows the fields keep their previous values. These assignments bypass the
				// property setters. A DBNull in idChucNang or maNhanVien makes the cast throw,
				// while a DBNull GhiChu becomes SqlString.Null.
				if (dt.Rows.Count > 0 ) 
				{
				    m_iIdChucNang= (int)dt.Rows[0]["idChucNang"];
				    m_sMaNhanVien= (string)dt.Rows[0]["maNhanVien"];
				    m_sGhiChu= (dt.Rows[0]["GhiChu"] != System.DBNull.Value) ? (string)dt.Rows[0]["GhiChu"] : SqlString.Null;

				}
				return dt;
		    }

		    catch (Exception ex)
		    {
		        throw new Exception("clsPQ_PhanQuyen::SelectOne::Error occured.", ex);
		    }

		    finally
		    {
		        if (m_bMainConnectionIsCreatedLocal) 
		        {
		            m_scoMainConnection.Close();
		        }
		        sqlcmdCommand.Dispose();
		        sda.Dispose();
		    }
        }

        /// <summary>
        /// Takes no inputs besides the error-code output and returns every row the procedure
        /// yields.
        /// </summary>
        public override DataTable SelectAll()
		{
		    SqlCommand sqlcmdCommand = new SqlCommand();
		    sqlcmdCommand.CommandText = "dbo.[pr_PQ_PhanQuyen_SelectAll]";
		    sqlcmdCommand.CommandType= CommandType.StoredProcedure;
		    DataTable dt = new DataTable("PQ_PhanQuyen");
		    SqlDataAdapter sda = new SqlDataAdapter(sqlcmdCommand);
		    sqlcmdCommand.Connection= m_scoMainConnection;

		    try
		    {
		        sqlcmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
				    m_scoMainConnection.Open();                        
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlcmdCommand.Transaction= m_cpMainConnectionProvider.stCurrentTransaction; 
				}

				sda.Fill(dt);
				m_iErrorCode = (SqlInt32)sqlcmdCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0) 
				{
				    throw new Exception("Stored Procedure 'pr_PQ_PhanQuyen_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

				return dt;
		    }

		    catch (Exception ex)
		    {
		        throw new Exception("clsPQ_PhanQuyen::SelectAll::Error occured.", ex);
		    }

		    finally
		    {
		        if (m_bMainConnectionIsCreatedLocal) 
		        {
		            m_scoMainConnection.Close();
		        }
		        sqlcmdCommand.Dispose();
		        sda.Dispose();
		    }
        }

        /// <summary>
        /// Unlike the overload that takes arguments, this one reads the id from m_iIdChucNang, runs
        /// pr_PQ_PhanQuyen_SelectAllWidChucNangLogic on the main connection and checks the returned
        /// error code.
        /// </summary>
        public DataTable SelectAllWidChucNangLogic()
		{
		    SqlCommand sqlcmdCommand = new SqlCommand();
		    sqlcmdCommand.CommandText = "dbo.[pr_PQ_PhanQuyen_SelectAllWidChucNangLogic]";
		    sqlcmdCommand.CommandType= CommandType.StoredProcedure;
		    DataTable dt = new DataTable("PQ_PhanQuyen");
		    SqlDataAdapter sda = new SqlDataAdapter(sqlcmdCommand);
		    sqlcmdCommand.Connection= m_scoMainConnection;

		    try
		    {
		        sqlcmdCommand.Parameters.Add(new SqlParameter("@iidChucNang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdChucNang));
		        sqlcmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
				    m_scoMainConnection.Open();                        
				}
				else
				{
				    if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlcmdCommand.Transaction= m_cpMainConnectionProvider.stCurrentTransaction; 
				}

				sda.Fill(dt);
				m_iErrorCode = (SqlInt32)sqlcmdCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0) 
				{
				    throw new Exception("Stored Procedure 'pr_PQ_PhanQuyen_SelectAllWidChucNangLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return dt;
		    }

		    catch (Exception ex)
		    {
		        throw new Exception("clsPQ_PhanQuyen::SelectAllWidChucNangLogic::Error occured.", ex);
		    }

		    finally
		    {
		        if (m_bMainConnectionIsCreatedLocal) 
		        {
		            m_scoMainConnection.Close();
		        }
		        sqlcmdCommand.Dispose();
		        sda.Dispose();
		    }
        }

#endregion


        #region Auto-generated Properties

        /// <summary>
        /// Rejects Null with ArgumentOutOfRangeException, so once set the id cannot be cleared
        /// through this property; only SelectOne writes the field directly.
        /// </summary>
        public SqlInt32 iIdChucNang
        {
            get
            {
                return m_iIdChucNang;
            }

            set
            {
                SqlInt32 iIdChucNang = value;

                if (iIdChucNang.IsNull)
                    throw new System.ArgumentOutOfRangeException("iIdChucNang", "iIdChucNang can't be NULL");

                m_iIdChucNang = value;
            }
        }
        
        /// <summary>
        /// Applies the same Null rejection as iIdChucNang, here for the employee code.
        /// </summary>
        public SqlString sMaNhanVien
        {
            get
            {
                return m_sMaNhanVien;
            }

            set
            {
                SqlString sMaNhanVien = value;

                if (sMaNhanVien.IsNull)
                    throw new System.ArgumentOutOfRangeException("sMaNhanVien", "sMaNhanVien can't be NULL");

                m_sMaNhanVien = value;
            }
        }

        /// <summary>
        /// Has no check, so Null is accepted and later sent as a database null by Insert, Update
        /// and ThemNguoiDung.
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
        #endregion

        
    }
}
