using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BELDEREX.Base;
namespace FENRIDOR
{
    /// <summary>
    /// Data-access class for one delivery-method record. It follows the same rules as the
    /// approval-level class: errors come back as exceptions, and it joins the caller's transaction
    /// when it does not own the connection.
    /// </summary>
    public class clsDM_PHUONGTHUCGIAOHANG:clsDBInteractionSYSDB
    {
	#region "Member Fields."
	    //Dinh nghia cac bien thanh vien cua Class.
        //Member Fields.
        private SqlByte m_byTinhTrangSuDung;
        /// <summary>
        /// Status values are SqlByte because they map to TINYINT columns, so their range is 0 to
        /// 255.
        /// </summary>
        private SqlByte m_byTinhTrangTonTai;
        /// <summary>
        /// Key of the record. Insert fills it from the procedure's output; Update, Delete and
        /// SelectOne need it set beforehand.
        /// </summary>
        private SqlInt32 m_iMaPhuongThucGH;
        private SqlString m_sTenDayDu;
        private SqlString m_sTenTatPhuongThucGH;

		#endregion
		#region "Constructors."
        public clsDM_PHUONGTHUCGIAOHANG() { }
        #endregion
        #region "Public Methods ."
        /// <summary>
        /// Thuc thi phuong thuc Insert.
        /// </summary>
        /// <returns>Ket qua insert. Tra ve true neu Insert thanh cong; Neu that bai thi nem ra Exception.</returns>
        public override Boolean Insert()
        {
            SqlCommand sqlComm = new SqlCommand();
            //Thiet lap thuoc tinh
            sqlComm.CommandText = "spDM_PHUONGTHUCGIAOHANGInsert";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                // The short name is limited to 50 characters and the full name to 500, the sizes
                // declared in the procedure's parameters.
                SqlParameter parTenTatPhuongThucGH = new SqlParameter("@sTenTatPhuongThucGH", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenTatPhuongThucGH);
                sqlComm.Parameters.Add(parTenTatPhuongThucGH);
                SqlParameter parTenDayDu = new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDayDu);
                sqlComm.Parameters.Add(parTenDayDu);
                // These are TinyInt parameters with precision 3; a SqlByte value always fits,
                // since 255 has three digits.
                SqlParameter parTinhTrangTonTai = new SqlParameter("@byTinhTrangTonTai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, byTinhTrangTonTai);
                sqlComm.Parameters.Add(parTinhTrangTonTai);
                SqlParameter parTinhTrangSuDung = new SqlParameter("@byTinhTrangSuDung", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, byTinhTrangSuDung);
                sqlComm.Parameters.Add(parTinhTrangSuDung);
                // The direction is Output, so the current field value is ignored; the procedure
                // returns the new key here.
                SqlParameter parMaPhuongThucGH = new SqlParameter("@iMaPhuongThucGH", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaPhuongThucGH);
                sqlComm.Parameters.Add(parMaPhuongThucGH);
                SqlParameter parErrorCode = new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode);
                sqlComm.Parameters.Add(parErrorCode);
                //Kiem tra co mo connection tam Local hay khong.
                //Neu khong mo connection tam thi thiet lap thuoc tinh transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlComm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sqlComm.ExecuteNonQuery();
                //Lay ket qua tra ve cua parameter Output iMaPhuongThucGH.
                m_iMaPhuongThucGH = (SqlInt32)(sqlComm.Parameters["@iMaPhuongThucGH"].Value);
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                // A nonzero procedure code becomes an exception; the catch then wraps it, so
                // callers see it as the inner exception.
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHUONGTHUCGIAOHANGInsert khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return true;
            }
            catch (Exception ex)
            {
                // All failures are rethrown as a plain Exception with the cause kept as the inner
                // exception.
                throw (new Exception("spDM_PHUONGTHUCGIAOHANGInsert thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c Insert !", ex));
            }
            finally
            {
                //Kiem tra co Dong connection tam Local hay khong.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    // A shared connection is left open so the caller's transaction can continue.
                    m_scoMainConnection.Close();
                }
                sqlComm.Dispose();
            }
        }
        /// <summary>
        /// Thuc thi phuong thuc Update.
        /// </summary>
        /// <returns>Ket qua Update. Tra ve true neu update thanh cong; Neu that bai thi nem ra Exception.</returns>
        public override Boolean Update()
        {
            SqlCommand sqlComm = new SqlCommand();
            //Thiet lap thuoc tinh
            sqlComm.CommandText = "spDM_PHUONGTHUCGIAOHANGUpdate";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                // Update writes every column from the current fields, so load the record first
                // with SelectOne if only some values should change.
                SqlParameter parMaPhuongThucGH = new SqlParameter("@iMaPhuongThucGH", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iMaPhuongThucGH);
                sqlComm.Parameters.Add(parMaPhuongThucGH);
                SqlParameter parTenTatPhuongThucGH = new SqlParameter("@sTenTatPhuongThucGH", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenTatPhuongThucGH);
                sqlComm.Parameters.Add(parTenTatPhuongThucGH);
                SqlParameter parTenDayDu = new SqlParameter("@sTenDayDu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDayDu);
                sqlComm.Parameters.Add(parTenDayDu);
                SqlParameter parTinhTrangTonTai = new SqlParameter("@byTinhTrangTonTai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, byTinhTrangTonTai);
                sqlComm.Parameters.Add(parTinhTrangTonTai);
                SqlParameter parTinhTrangSuDung = new SqlParameter("@byTinhTrangSuDung", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, string.Empty, DataRowVersion.Proposed, byTinhTrangSuDung);
                sqlComm.Parameters.Add(parTinhTrangSuDung);
                SqlParameter parErrorCode = new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode);
                sqlComm.Parameters.Add(parErrorCode);
                //Kiem tra co mo connection tam Local hay khong.
                //Neu khong mo connection tam thi thiet lap thuoc tinh transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlComm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sqlComm.ExecuteNonQuery();
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHUONGTHUCGIAOHANGUpdate khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHUONGTHUCGIAOHANGUpdate thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c Update!", ex));
            }
            finally
            {
                //Kiem tra co Dong connection tam Local hay khong.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlComm.Dispose();
            }
        }
        /// <summary>
        /// Thuc thi phuong thuc Delete.
        /// </summary>
        /// <returns>Ket qua Delete. Tra ve true neu Delete thanh cong; Neu that bai thi nem ra Exception.</returns>
        public override Boolean Delete()
        {
            SqlCommand sqlComm = new SqlCommand();
            //Thiet lap thuoc tinh
            sqlComm.CommandText = "spDM_PHUONGTHUCGIAOHANGDelete";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                // Only the key is sent; the other fields play no part in deleting.
                SqlParameter parMaPhuongThucGH = new SqlParameter("@iMaPhuongThucGH", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iMaPhuongThucGH);
                sqlComm.Parameters.Add(parMaPhuongThucGH);
                SqlParameter parErrorCode = new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode);
                sqlComm.Parameters.Add(parErrorCode);
                //Kiem tra co mo connection tam Local hay khong.
                //Neu khong mo connection tam thi thiet lap thuoc tinh transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlComm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                sqlComm.ExecuteNonQuery();
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHUONGTHUCGIAOHANGDelete khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHUONGTHUCGIAOHANGDelete thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c Delete!", ex));
            }
            finally
            {
                //Kiem tra co Dong connection tam Local hay khong.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlComm.Dispose();
            }
        }
        /// <summary>
        /// Tra ve mot dong du lieu (Dua vao khoa chinh).
        /// </summary>
        /// <returns>Tra ve DataTable. Tra ve DataTable rong neu khong co du lieu.</returns>
        public override DataTable SelectOne()
        {
            SqlCommand sqlComm = new SqlCommand();
            //Thiet lap thuoc tinh
            sqlComm.CommandText = "spDM_PHUONGTHUCGIAOHANGSelectOne";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Tao Table
            DataTable dtbTableName = new DataTable("SysDM_PHUONGTHUCGIAOHANG");
            //Tao bo chuyen doi Du lieu
            SqlDataAdapter sqlAdapTer = new SqlDataAdapter(sqlComm);
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                SqlParameter parMaPhuongThucGH = new SqlParameter("@iMaPhuongThucGH", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iMaPhuongThucGH);
                sqlComm.Parameters.Add(parMaPhuongThucGH);
                SqlParameter parErrorCode = new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode);
                sqlComm.Parameters.Add(parErrorCode);
                //Kiem tra co mo connection tam Local hay khong.
                //Neu khong mo connection tam thi thiet lap thuoc tinh transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlComm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // The output error code becomes readable only after Fill has read the whole result
                // set.
                sqlAdapTer.Fill(dtbTableName);
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHUONGTHUCGIAOHANGSelectOne khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                // When no row matches, the fields keep their previous values and an empty table is
                // returned.
                if (dtbTableName.Rows.Count > 0)
                {
                    // There is no DBNull check on the key, so a NULL key would fail the cast and
                    // be wrapped by the catch.
                    m_iMaPhuongThucGH = (Int32)(dtbTableName.Rows[0]["iMaPhuongThucGH"]);
                    m_sTenTatPhuongThucGH = (dtbTableName.Rows[0]["sTenTatPhuongThucGH"] == DBNull.Value) ? SqlString.Null : (SqlString)(String)dtbTableName.Rows[0]["sTenTatPhuongThucGH"];
                    m_sTenDayDu = (dtbTableName.Rows[0]["sTenDayDu"] == DBNull.Value) ? SqlString.Null : (SqlString)(String)dtbTableName.Rows[0]["sTenDayDu"];
                    // The status columns are read as Byte; a column of another integer type would
                    // fail this unboxing cast.
                    m_byTinhTrangTonTai = (dtbTableName.Rows[0]["byTinhTrangTonTai"] == DBNull.Value) ? SqlByte.Null : (SqlByte)(Byte)dtbTableName.Rows[0]["byTinhTrangTonTai"];
                    m_byTinhTrangSuDung = (dtbTableName.Rows[0]["byTinhTrangSuDung"] == DBNull.Value) ? SqlByte.Null : (SqlByte)(Byte)dtbTableName.Rows[0]["byTinhTrangSuDung"];
                }
                return dtbTableName;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHUONGTHUCGIAOHANGSelectOne thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c SelectOne!", ex));
            }
            finally
            {
                //Kiem tra co Dong connection tam Local hay khong.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlComm.Dispose();
                sqlAdapTer.Dispose();
            }
        }
        /// <summary>
        /// Tra ve tất cả mọi dong trong table (Không can truyen parameter).
        /// </summary>
        /// <returns>Tra ve DataTable. Tra ve DataTable rong neu khong co du lieu.</returns>
        public override DataTable SelectAll()
        {
            SqlCommand sqlComm = new SqlCommand();
            //Thiet lap thuoc tinh
            sqlComm.CommandText = "spDM_PHUONGTHUCGIAOHANGSelectAll";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Tao Table
            DataTable dtbTableName = new DataTable("SysDM_PHUONGTHUCGIAOHANG");
            //Tao bo chuyen doi Du lieu
            SqlDataAdapter sqlAdapTer = new SqlDataAdapter(sqlComm);
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                SqlParameter parErrorCode = new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode);
                sqlComm.Parameters.Add(parErrorCode);
                //Kiem tra co mo connection tam Local hay khong.
                //Neu khong mo connection tam thi thiet lap thuoc tinh transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        sqlComm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }
                // SelectAll returns the table only and does not touch the fields.
                sqlAdapTer.Fill(dtbTableName);
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHUONGTHUCGIAOHANGSelectAll khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return dtbTableName;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHUONGTHUCGIAOHANGSelectAll thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c SelectAll!", ex));
            }
            finally
            {
                //Kiem tra co Dong connection tam Local hay khong.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                sqlComm.Dispose();
                 sqlAdapTer.Dispose();
            }
        }
        #endregion
        #region "Properties."
        /// <summary>
        /// Cho phep doc / ghi m_iMaPhuongThucGH
        /// </summary>
        public SqlInt32 iMaPhuongThucGH
        {
            get
            {
                return (m_iMaPhuongThucGH);
            }
            set
            {
                // Null keys are refused here. Insert sets the field directly from the output
                // parameter, so it does not go through this check.
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("iMaPhuongThucGH", "iMaPhuongThucGH không duoc de trong."));
                }
                else
                {
                    m_iMaPhuongThucGH = value;
                }
            }
        }
        /// <summary>
        /// Cho phep doc / ghi m_sTenTatPhuongThucGH
        /// </summary>
        public SqlString sTenTatPhuongThucGH
        {
            get
            {
                return (m_sTenTatPhuongThucGH);
            }
            set
            {
                // Accepts Null freely; the procedure enforces any NOT NULL rule.
                m_sTenTatPhuongThucGH = value;
            }
        }
        /// <summary>
        /// Cho phep doc / ghi m_sTenDayDu
        /// </summary>
        public SqlString sTenDayDu
        {
            get
            {
                return (m_sTenDayDu);
            }
            set
            {
                m_sTenDayDu = value;
            }
        }
        /// <summary>
        /// Cho phep doc / ghi m_byTinhTrangTonTai
        /// </summary>
        public SqlByte byTinhTrangTonTai
        {
            get
            {
                return (m_byTinhTrangTonTai);
            }
            set
            {
                m_byTinhTrangTonTai = value;
            }
        }
        /// <summary>
        /// Cho phep doc / ghi m_byTinhTrangSuDung
        /// </summary>
        public SqlByte byTinhTrangSuDung
        {
            get
            {
                return (m_byTinhTrangSuDung);
            }
            set
            {
                m_byTinhTrangSuDung = value;
            }
        }
        #endregion
    }
}
