/*
 * Maintains rows that link a login name to a branch code with a one-byte type, through stored
 * procedures. The overrides follow the inherited connection pattern: fields go out as typed
 * parameters, a pending provider transaction is joined, @iErrorCode is checked, and SelectOne
 * copies the first row back into the fields. The other public methods take their arguments
 * directly instead of the fields and build untyped parameter lists. They pass these to a new
 * clsDB_Helper through ExcuteStore and return the table it gives back, without using the inherited
 * connection, transaction or error code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
namespace SyneRel
{
    /// <summary>
    /// The lookup and write procedures are given the pair of login name and branch code, with
    /// byLoai as the one extra column.
    /// </summary>
    public class clsPhanQuyen_ChiNhanh : FENRIDOR.clsDBInteractionTaiSan
    {
        /// <summary>
        /// All three fields start as SQL Null, so for example an unset byLoai reaches the
        /// procedures as NULL.
        /// </summary>
        private SqlString m_sMaChiNhanh;
        private SqlString m_sTenDangNhap;
        private SqlByte m_byLoai;
        public clsPhanQuyen_ChiNhanh() { }
        public override bool Insert()
        {
            SqlCommand cmInsert = new SqlCommand();
            cmInsert.CommandText = "dbo.[pr_PhanQuyen_ChiNhanh_Insert]";
            cmInsert.CommandType = CommandType.StoredProcedure;
            cmInsert.Connection = m_scoMainConnection;
            try
            {
                // The login name goes as NVarChar(50) and the branch code as NVarChar(2).
                // SqlClient trims an input longer than Size, so a three-character branch code
                // would arrive as its first two characters.
                cmInsert.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap));
                cmInsert.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                // TinyInt with precision 3 carries byLoai, whose range of 0 to 255 is fixed by
                // SqlByte.
                cmInsert.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byLoai));
                cmInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                // Opens and closes only a locally created connection, otherwise it runs inside the
                // provider's pending transaction if there is one.
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                cmInsert.ExecuteNonQuery();
                // A nonzero code is thrown here and rewrapped by the catch as
                // "clsPhanQuyen_ChiNhanh::Insert::Error occured.", so success is only ever
                // reported as true.
                m_iErrorCode = (SqlInt32)cmInsert.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_PhanQuyen_ChiNhanh_Insert' reported the ErrorCode: " + m_iErrorCode);

                return (true);
            }
            catch (Exception ex)
            {
                throw new Exception("clsPhanQuyen_ChiNhanh::Insert::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmInsert.Dispose();
            }
        }
        /// <summary>
        /// Sends the same three fields as Insert, with key fields passed as they stand, or NULL if
        /// they were never set.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmUpdate = new SqlCommand();
            cmUpdate.CommandText = "dbo.[pr_PhanQuyen_ChiNhanh_Update]";
            cmUpdate.CommandType = CommandType.StoredProcedure;
            cmUpdate.Connection = m_scoMainConnection;
            try
            {
                cmUpdate.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap));
                cmUpdate.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmUpdate.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byLoai));
                cmUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                cmUpdate.ExecuteNonQuery();
                m_iErrorCode = (SqlInt32)cmUpdate.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_PhanQuyen_ChiNhanh_Update' reported the ErrorCode: " + m_iErrorCode);

                return (true);
            }
            catch (Exception ex)
            {
                throw new Exception("clsPhanQuyen_ChiNhanh::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmUpdate.Dispose();
            }
        }
        /// <summary>
        /// Looks up by both key parts. On a hit the first row overwrites all three fields, and with
        /// no rows the fields are kept and an empty table is returned.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmSelect = new SqlCommand();
            cmSelect.CommandText = "dbo.[pr_PhanQuyen_ChiNhanh_SelectOne]";
            cmSelect.CommandType = CommandType.StoredProcedure;
            DataTable tbData = new DataTable("PhanQuyen_ChiNhanh");
            SqlDataAdapter dap = new SqlDataAdapter(cmSelect);
            cmSelect.Connection = m_scoMainConnection;
            try
            {
                cmSelect.Parameters.Add(new SqlParameter("@sTenDangNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap));
                cmSelect.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                cmSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                // The adapter leaves the locally opened connection open, and the output code is
                // available only once Fill has read the results.
                dap.Fill(tbData);
                m_iErrorCode = (SqlInt32)cmSelect.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_PhanQuyen_ChiNhanh_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                if (tbData.Rows.Count > 0)
                {
                    m_sTenDangNhap = (string)tbData.Rows[0]["TenDangNhap"];
                    m_sMaChiNhanh = (string)tbData.Rows[0]["MaChiNhanh"];
                    // Loai is unboxed as byte, so the column has to come back as tinyint for the
                    // cast to succeed, and DBNull becomes SqlByte.Null.
                    m_byLoai = tbData.Rows[0]["Loai"] != System.DBNull.Value ? (byte)tbData.Rows[0]["Loai"] : SqlByte.Null;
                }
                return tbData;
            }
            catch (Exception ex)
            {
                throw new Exception("clsPhanQuyen_ChiNhanh::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmSelect.Dispose();
                dap.Dispose();
            }
        }
        /// <summary>
        /// Returns every row the procedure yields, leaving the fields as they were.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmSelect = new SqlCommand();
            cmSelect.CommandText = "dbo.[pr_PhanQuyen_ChiNhanh_SelectAll]";
            cmSelect.CommandType = CommandType.StoredProcedure;
            DataTable tbData = new DataTable("PhanQuyen_ChiNhanh");
            SqlDataAdapter dap = new SqlDataAdapter(cmSelect);
            cmSelect.Connection = m_scoMainConnection;
            try
            {
                cmSelect.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Open();
                else
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    cmSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;

                dap.Fill(tbData);
                m_iErrorCode = (SqlInt32)cmSelect.Parameters["@iErrorCode"].Value;
                if (m_iErrorCode != 0)
                    throw new Exception("Stored Procedure 'pr_PhanQuyen_ChiNhanh_SelectAll' reported the ErrorCode: " + m_iErrorCode);

                return (tbData);
            }
            catch (Exception ex)
            {
                throw new Exception("clsPhanQuyen_ChiNhanh::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                    m_scoMainConnection.Close();

                cmSelect.Dispose();
                dap.Dispose();
            }
        }
        /// <summary>
        /// Rejects SqlString.Null with ArgumentOutOfRangeException, so through the property this
        /// key part can only be set to a real string.
        /// </summary>
        public SqlString sTenDangNhap
        {
            get { return m_sTenDangNhap; }
            set
            {
                SqlString sTenDangNhapTemp = value;
                if (sTenDangNhapTemp.IsNull)
                    throw new ArgumentOutOfRangeException("sTenDangNhap", "sTenDangNhap can't be NULL");

                m_sTenDangNhap = value;
            }
        }
        /// <summary>
        /// Same Null rejection as the login name, but the value stored here is still cut to two
        /// characters when sent by the overrides.
        /// </summary>
        public SqlString sMaChiNhanh
        {
            get { return m_sMaChiNhanh; }
            set
            {
                SqlString sMaChiNhanhTemp = value;
                if (sMaChiNhanhTemp.IsNull)
                    throw new ArgumentOutOfRangeException("sMaChiNhanh", "sMaChiNhanh can't be NULL");

                m_sMaChiNhanh = value;
            }
        }
        /// <summary>
        /// Unlike the two key parts, byLoai accepts Null.
        /// </summary>
        public SqlByte byLoai
        {
            get { return m_byLoai; }
            set { m_byLoai = value; }
        }
        /// <summary>
        /// Runs spChiNhanhDuocPhanQuyen for one employee code. The parameter has only a name and
        /// value, so its SQL type is inferred from the .NET string.
        /// </summary>
        public DataTable ChiNhanhDuocPhanQuyen( string maNhanVien)
        {
            try
            {
                List<SqlParameter> lstparameter = new List<SqlParameter>();
                lstparameter.Add(new SqlParameter { ParameterName = "@maNhanVien", Value = maNhanVien });               
                // A fresh helper per call, given no connection or transaction from this object.
                clsDB_Helper helper = new clsDB_Helper();
                DataTable tbData = helper.ExcuteStore("spChiNhanhDuocPhanQuyen", lstparameter);
                return tbData;
            }
            catch (Exception ex)
            {
                // The wrapper message names the procedure rather than the class, unlike the
                // overrides.
                throw new Exception("spChiNhanhDuocPhanQuyen::Error occured.", ex);
            }

        }
        /// <summary>
        /// Lists employees for a branch code passed straight through. The inferred size follows the
        /// string's length, so the two-character cap of the overrides does not apply here.
        /// </summary>
        public DataTable DanhSachNhanVien(string  MaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstparameter = new List<SqlParameter>();
      
                lstparameter.Add(new SqlParameter { ParameterName = "@MaChiNhanh", Value = MaChiNhanh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable tbData = helper.ExcuteStore("pr_PhanQuyen_ChiNhanh_DanhSachNhanVien", lstparameter);
                return tbData;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PhanQuyen_ChiNhanh_DanhSachNhanVien::Error occured.", ex);
            }

        }
        /// <summary>
        /// Same shape as the lookups above, keyed by the login name instead.
        /// </summary>
        public DataTable DanhSachChiNhanhTheoNhanVien(string tendangnhap)
        {
            try
            {
                List<SqlParameter> lstparameter = new List<SqlParameter>();

                lstparameter.Add(new SqlParameter { ParameterName = "@tendangnhap", Value = tendangnhap});
                clsDB_Helper helper = new clsDB_Helper();
                DataTable tbData = helper.ExcuteStore("pr_PhanQuyen_ChiNhanh_DanhSachChiNhanhTheoNhanVien", lstparameter);
                return tbData;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PhanQuyen_ChiNhanh_DanhSachChiNhanhTheoNhanVien::Error occured.", ex);
            }

        }
        public DataTable PhanQuyen_ChiNhanh_Insert(string sTenDangNhap, string sMaChiNhanh, byte byLoai)
        {
            try
            {
                List<SqlParameter> lstparameter = new List<SqlParameter>();
                lstparameter.Add(new SqlParameter { ParameterName = "@sTenDangNhap",Value= sTenDangNhap});
                lstparameter.Add(new SqlParameter { ParameterName = "@sMaChiNhanh",Value= sMaChiNhanh });
                // A byte value makes the inferred parameter type TinyInt, matching the typed
                // @byLoai used in Insert.
                lstparameter.Add(new SqlParameter { ParameterName = "@byLoai", Value = byLoai });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable tbData = helper.ExcuteStore("pr_PhanQuyen_ChiNhanh_Insert", lstparameter);
                return tbData;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PhanQuyen_ChiNhanh_Insert::Error occured.", ex);
            }

        }
        /// <summary>
        /// Removes a login-branch link by passing the two key parts from its arguments. Like the
        /// other helper calls it performs no error-code check and leaves the fields untouched.
        /// </summary>
        public DataTable PhanQuyen_ChiNhanh_Delete(string sTenDangNhap, string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> lstparameter = new List<SqlParameter>();
                lstparameter.Add(new SqlParameter { ParameterName = "@sTenDangNhap", Value = sTenDangNhap });
                lstparameter.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                clsDB_Helper helper = new clsDB_Helper();
                DataTable tbData = helper.ExcuteStore("pr_PhanQuyen_ChiNhanh_Delete", lstparameter);
                return tbData;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_PhanQuyen_ChiNhanh_Delete::Error occured.", ex);
            }
        }
    }
}
