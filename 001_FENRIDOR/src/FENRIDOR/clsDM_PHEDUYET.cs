using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BELDEREX.Base;
namespace FENRIDOR
{
    /// <summary>
    /// Data-access class for one approval-level record; the fields hold the row that Insert, Update
    /// and Delete send and that SelectOne loads. Every method either returns normally or throws, so
    /// callers must catch rather than test the Boolean result.
    /// </summary>
    public class clsDM_PHEDUYET:clsDBInteractionSYSDB
    {
	#region "Member Fields."
	    //Dinh nghia cac bien thanh vien cua Class.
        //Member Fields.
        private SqlBoolean m_bTinhTrangTonTai;
        /// <summary>
        /// Key of the record. Insert fills it from the procedure's output parameter; Update, Delete
        /// and SelectOne send it as input, so it must be set before those calls.
        /// </summary>
        private SqlInt32 m_iMaPheDuyet;
        private SqlInt32 m_iThuTuUuTien;
        private SqlString m_sGhiChu;

		#endregion
		#region "Constructors."
        public clsDM_PHEDUYET() { }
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
            sqlComm.CommandText = "spDM_PHEDUYETInsert";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                // Parameter names and types must match the stored procedure's signature exactly; a
                // longer note is cut or refused at the 50-character size given here.
                SqlParameter parGhiChu = new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sGhiChu);
                sqlComm.Parameters.Add(parGhiChu);
                SqlParameter parThuTuUuTien = new SqlParameter("@iThuTuUuTien", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iThuTuUuTien);
                sqlComm.Parameters.Add(parThuTuUuTien);
                SqlParameter parTinhTrangTonTai = new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bTinhTrangTonTai);
                sqlComm.Parameters.Add(parTinhTrangTonTai);
                // The value passed here is ignored on the way in because the direction is Output;
                // the procedure writes the new key into it.
                SqlParameter parMaPheDuyet = new SqlParameter("@iMaPheDuyet", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iMaPheDuyet);
                sqlComm.Parameters.Add(parMaPheDuyet);
                // Every procedure in this class reports failure through this output code rather
                // than only through SQL errors; zero means success.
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
                //Lay ket qua tra ve cua parameter Output iMaPheDuyet.
                m_iMaPheDuyet = (SqlInt32)(sqlComm.Parameters["@iMaPheDuyet"].Value);
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                // A nonzero code throws here, and the catch below wraps it again, so the code text
                // ends up in the inner exception.
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHEDUYETInsert khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, including the error-code check above, is rethrown as a plain
                // Exception with the original kept as the inner exception.
                throw (new Exception("spDM_PHEDUYETInsert thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c Insert !", ex));
            }
            finally
            {
                //Kiem tra co Dong connection tam Local hay khong.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    // Closing happens only for a connection this object opened; a shared
                    // connection stays open for the caller's transaction.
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
            sqlComm.CommandText = "spDM_PHEDUYETUpdate";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                // Update sends every column, so fields left unset are written as NULL or whatever
                // they last held.
                SqlParameter parMaPheDuyet = new SqlParameter("@iMaPheDuyet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iMaPheDuyet);
                sqlComm.Parameters.Add(parMaPheDuyet);
                SqlParameter parGhiChu = new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sGhiChu);
                sqlComm.Parameters.Add(parGhiChu);
                SqlParameter parThuTuUuTien = new SqlParameter("@iThuTuUuTien", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iThuTuUuTien);
                sqlComm.Parameters.Add(parThuTuUuTien);
                SqlParameter parTinhTrangTonTai = new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bTinhTrangTonTai);
                sqlComm.Parameters.Add(parTinhTrangTonTai);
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
                    throw (new Exception(String.Concat("Thuc thi spDM_PHEDUYETUpdate khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHEDUYETUpdate thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c Update!", ex));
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
            sqlComm.CommandText = "spDM_PHEDUYETDelete";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                // Delete needs only the key; the other fields are not sent.
                SqlParameter parSiteID = new SqlParameter("@iMaPheDuyet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iMaPheDuyet);
                sqlComm.Parameters.Add(parSiteID);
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
                    throw (new Exception(String.Concat("Thuc thi spDM_PHEDUYETDelete khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHEDUYETDelete thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c Delete!", ex));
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
            sqlComm.CommandText = "spDM_PHEDUYETSelectOne";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Tao Table
            DataTable dtbTableName = new DataTable("SysDM_PHEDUYET");
            //Tao bo chuyen doi Du lieu
            SqlDataAdapter sqlAdapTer = new SqlDataAdapter(sqlComm);
            //Xac dinh connection string
            sqlComm.Connection = base.m_scoMainConnection;
            try
            {
                SqlParameter parMaPheDuyet = new SqlParameter("@iMaPheDuyet", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iMaPheDuyet);
                sqlComm.Parameters.Add(parMaPheDuyet);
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
                // Fill opens and closes the connection itself if it is closed; here it is already
                // open or shared. The output code can be read only after the result set has been
                // read, which Fill does in full.
                sqlAdapTer.Fill(dtbTableName);
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHEDUYETSelectOne khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                // No row leaves the fields unchanged and returns an empty table, so check
                // Rows.Count rather than the fields to tell whether the key was found.
                if (dtbTableName.Rows.Count > 0)
                {
                    // The key column is cast without a DBNull check; a NULL key from the procedure
                    // would throw an InvalidCastException, which the catch wraps.
                    m_iMaPheDuyet = (Int32)(dtbTableName.Rows[0]["iMaPheDuyet"]);
                    // NULL columns become SqlString.Null and the like, so the fields keep the
                    // database's NULL instead of a default value.
                    m_sGhiChu = (dtbTableName.Rows[0]["sGhiChu"] == DBNull.Value) ? SqlString.Null : (SqlString)(String)dtbTableName.Rows[0]["sGhiChu"];
                    m_iThuTuUuTien = (dtbTableName.Rows[0]["iThuTuUuTien"] == DBNull.Value) ? SqlInt32.Null : (SqlInt32)(Int32)dtbTableName.Rows[0]["iThuTuUuTien"];
                    m_bTinhTrangTonTai = (dtbTableName.Rows[0]["bTinhTrangTonTai"] == DBNull.Value) ? SqlBoolean.Null : (SqlBoolean)(Boolean)dtbTableName.Rows[0]["bTinhTrangTonTai"];
                }
                return dtbTableName;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHEDUYETSelectOne thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c SelectOne!", ex));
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
            sqlComm.CommandText = "spDM_PHEDUYETSelectAll";
            sqlComm.CommandType = CommandType.StoredProcedure;
            //Tao Table
            DataTable dtbTableName = new DataTable("SysDM_PHEDUYET");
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
                // SelectAll does not load any fields; it only returns the table.
                sqlAdapTer.Fill(dtbTableName);
                //Lay ket qua tra ve cua parameter Output iErrorCode.
                m_iErrorCode = (SqlInt32)(sqlComm.Parameters["@iErrorCode"].Value);
                if (m_iErrorCode != 0)
                {
                    throw (new Exception(String.Concat("Thuc thi spDM_PHEDUYETSelectAll khong thanh cong! iErrorCode = ", m_iErrorCode.ToString())));
                }
                return dtbTableName;
            }
            catch (Exception ex)
            {
                throw (new Exception("spDM_PHEDUYETSelectAll thu?c he th?ng phê duy?t khong th?c thi th?; S?y ra l?i trong phuong th?c SelectAll!", ex));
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
        /// Cho phep doc / ghi m_iMaPheDuyet
        /// </summary>
        public SqlInt32 iMaPheDuyet
        {
            get
            {
                return (m_iMaPheDuyet);
            }
            set
            {
                // A null key is refused at once, so a record can never be sent with a NULL key
                // through this property. Insert writes the field directly and does not go through
                // this check.
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("Ma Phe Duyet","m_iMaPheDuyet không du?c gán null")); 
                }
                else
                {
                    m_iMaPheDuyet = value;
                }
            }
        }
        /// <summary>
        /// Cho phep doc / ghi m_sGhiCHu
        /// </summary>
        public SqlString sGhiChu
        {
            get
            {
                return (m_sGhiChu);
            }
            set
            {
                // Nullable columns accept Null without any check; the procedure decides whether
                // NULL is allowed.
                m_sGhiChu = value;
            }
        }
        /// <summary>
        /// Cho phep doc / ghi m_iThuTuUuTien
        /// </summary>
        public SqlInt32 iThuTuUuTien
        {
            get
            {
                return (m_iThuTuUuTien);
            }
            set
            {
                m_iThuTuUuTien = value;
            }
        }
        /// <summary>
        /// Cho phep doc / ghi m_bTinhTrangTonTai
        /// </summary>
        public SqlBoolean bTinhTrangTonTai
        {
            get
            {
                return (m_bTinhTrangTonTai);
            }
            set
            {
                m_bTinhTrangTonTai = value;
            }
        }
        #endregion
    }
}
