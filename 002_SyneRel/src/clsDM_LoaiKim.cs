/*
 * Maps one row of DM_LoaiKim onto private fields and moves it to and from SQL Server through the
 * pr_DM_LoaiKim_* stored procedures. Callers set the properties and then call Insert, Update or
 * Delete, or set iID and call SelectOne to copy the stored row back into the fields. Insert,
 * Update, Delete, SelectOne and SelectAll share one pattern: build a stored-procedure command on
 * the inherited main connection, open and close that connection only when it was created locally,
 * otherwise join the provider's pending transaction, then read @iErrorCode and throw on any
 * nonzero value. LoadDanhSach works apart from this, through clsDB_Helper.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace SyneRel
{
    public class clsDM_LoaiKim : FENRIDOR.clsDBInteractionTaiSan
    {
        #region Variable Declaration

        /// <summary>
        /// The fields use SqlInt32 and SqlString so that a Null value can be passed as a parameter
        /// value and reach the procedures as a database NULL; all of them start out Null.
        /// </summary>
        private SqlInt32 m_iID_HangSX;
        private SqlInt32 m_iID;
        private SqlString m_sMoTa;
        private SqlString m_sMaChiNhanh;
        private SqlString m_sTenKim;
        private SqlString m_sKichThuocKim;
        private SqlString m_sKyHieu;

        #endregion Variable Declaration 

        #region Constructor

        /// <summary>
        /// Connection and transaction state (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
        /// m_cpMainConnectionProvider, m_iErrorCode) comes from the base class, so its constructor
        /// decides which connection the methods below use.
        /// </summary>
        public clsDM_LoaiKim() : base() 
        {
        }

        #endregion Constructor

        #region Database Interaction Methods
        // Insert Methods 
        public override Boolean Insert()
        {   
            // The command is created before the try so that the finally block can dispose it on
            // every path out of the method.
            SqlCommand cmdInsert = new SqlCommand();
        
            cmdInsert.CommandText = "dbo.[pr_DM_LoaiKim_Insert]";
            cmdInsert.CommandType = CommandType.StoredProcedure;
            cmdInsert.Connection = m_scoMainConnection;


            try
            {
                // The parameter names must match those the procedure declares, because they are
                // bound by name; the constructor arguments are name, type, size, direction,
                // nullable flag, precision, scale, source column, row version and value.
                cmdInsert.Parameters.Add(new SqlParameter("@sTenKim", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenKim ));
                cmdInsert.Parameters.Add(new SqlParameter("@sKichThuocKim", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sKichThuocKim ));
                cmdInsert.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sKyHieu ));
                // A size of -1 maps to nvarchar(max), so the description is not cut at 50
                // characters like the other text fields.
                cmdInsert.Parameters.Add(new SqlParameter("@sMoTa", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMoTa ));
                cmdInsert.Parameters.Add(new SqlParameter("@iID_HangSX", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangSX ));
                cmdInsert.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh ));
                // This is an output parameter, so the value of m_iID given here is only its
                // starting value; the procedure supplies the new key.
                cmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID ));
                cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode ));

                // A connection created locally belongs to this object and is opened here and
                // closed in finally; a provider's connection is assumed to be open already and is
                // left open.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // ADO.NET refuses to execute a command on a connection with a pending local
                    // transaction unless the command carries that transaction, so it is attached
                    // here.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdInsert.ExecuteNonQuery();
                
                // Storing the returned key lets a later Update, Delete or SelectOne on this same
                // object target the row just inserted.
                m_iID = (SqlInt32)cmdInsert.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;

                // This exception is thrown inside the try, so the catch below wraps it, and
                // callers see it as the InnerException of the generic error.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_LoaiKim_Insert' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch(Exception exc)
            {
                // Every failure, from SQL Server, from the casts or from a nonzero error code,
                // leaves the method as this one exception type, and the cause is kept in
                // InnerException.
                throw new Exception("clsDM_LoaiKim::Insert::Error occured.", exc);
            }
            finally
            {
                // Only a connection this object owns is closed, so commands that other objects
                // send through a shared provider connection in the same transaction still find it
                // open.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdInsert.Dispose();
            }
        }
                
                
        // Update Methods 
      
        public override Boolean Update()
        {
            // Follows the same steps as Insert, but @iID is an input that picks the row to change.
            // Every field is sent, and Null fields go as NULL, so the caller should load or set
            // every field before calling.
            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = "dbo.[pr_DM_LoaiKim_Update]";
            cmdUpdate.CommandType = CommandType.StoredProcedure;
            cmdUpdate.Connection = m_scoMainConnection;

            try
            {
                // iID must hold the key of an existing row; its setter keeps it from being Null,
                // but an object that never set it still holds the default Null.
                cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdUpdate.Parameters.Add(new SqlParameter("@sTenKim", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenKim));
                cmdUpdate.Parameters.Add(new SqlParameter("@sKichThuocKim", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sKichThuocKim));
                cmdUpdate.Parameters.Add(new SqlParameter("@sKyHieu", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sKyHieu));
                cmdUpdate.Parameters.Add(new SqlParameter("@sMoTa", SqlDbType.NVarChar, -1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMoTa));
                cmdUpdate.Parameters.Add(new SqlParameter("@iID_HangSX", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangSX));
                cmdUpdate.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
                 cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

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

                // Only the error code comes back; nothing else on this object is changed by a
                // successful update.
                m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_LoaiKim_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exc)
            {
                throw new Exception("clsDM_LoaiKim::Update::Error occured.", exc);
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

        public override Boolean Delete()
        {
            // Only the key and the error code are sent, so the other fields may hold anything;
            // they keep their values after the delete.
            SqlCommand cmdDelete = new SqlCommand();

            cmdDelete.CommandText = "dbo.[pr_DM_LoaiKim_Delete]";
            cmdDelete.CommandType = CommandType.StoredProcedure;
            cmdDelete.Connection = m_scoMainConnection;


            try
            {
                
		        cmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID ));
                cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode ));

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
                    throw new Exception("Stored Procedure 'pr_DM_LoaiKim_Delete' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception exc)
            {
                throw new Exception("clsDM_LoaiKim::Delete::Error occured.", exc);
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

        // Select Methods 
        public override System.Data.DataTable SelectOne()
        {
            SqlCommand cmdTmp = new SqlCommand();
            cmdTmp.CommandText = "dbo.[pr_DM_LoaiKim_SelectOne]";
            cmdTmp.CommandType = CommandType.StoredProcedure;
            DataTable tblTmp = new DataTable("DM_LoaiKim");
            // The adapter keeps a reference to cmdTmp, so the connection and parameters set on the
            // command afterwards still apply when Fill runs.
            SqlDataAdapter adpTmp = new SqlDataAdapter(cmdTmp);
            cmdTmp.Connection = m_scoMainConnection;

            try
            {
		        
		        cmdTmp.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID ));
                cmdTmp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode ));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTmp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill reads the result set to the end and closes its reader, which is when SQL
                // Server's output parameter values become readable.
                adpTmp.Fill(tblTmp);

                // The error code is read after Fill because output parameters are only filled in
                // once the result set has been read in full.
                m_iErrorCode = (SqlInt32)cmdTmp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_LoaiKim_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {

                    // With no matching row the fields keep their earlier values and an empty table
                    // is returned, so callers must check Rows.Count to tell a miss from a hit.
                    if (tblTmp.Rows.Count > 0)
                    {
                        // ID is cast straight to int with no DBNull check, so the row returned
                        // must have a non-null ID.
                        m_iID = (int)tblTmp.Rows[0]["ID"];
                        // Each nullable column becomes the matching Sql Null when the cell holds
                        // DBNull; otherwise the value is unboxed to string or int and converted,
                        // for example a TenKim cell holding "A1" becomes SqlString "A1".
                        m_sTenKim = (tblTmp.Rows[0]["TenKim"] == System.DBNull.Value) ? SqlString.Null : (SqlString)(string)tblTmp.Rows[0]["TenKim"];
                        m_sKichThuocKim = (tblTmp.Rows[0]["KichThuocKim"] == System.DBNull.Value) ? SqlString.Null : (SqlString)(string)tblTmp.Rows[0]["KichThuocKim"];
                        m_sKyHieu = (tblTmp.Rows[0]["KyHieu"] == System.DBNull.Value) ? SqlString.Null : (SqlString)(string)tblTmp.Rows[0]["KyHieu"];
                        m_sMoTa = (tblTmp.Rows[0]["MoTa"] == System.DBNull.Value) ? SqlString.Null : (SqlString)(string)tblTmp.Rows[0]["MoTa"];
                        m_iID_HangSX = (tblTmp.Rows[0]["ID_HangSX"] == System.DBNull.Value) ? SqlInt32.Null : (SqlInt32)(int)tblTmp.Rows[0]["ID_HangSX"];
                        m_sMaChiNhanh = (tblTmp.Rows[0]["MaChiNhanh"] == System.DBNull.Value) ? SqlString.Null : (SqlString)(string)tblTmp.Rows[0]["MaChiNhanh"];
                    }
                    
                    return tblTmp;
                }
            }
            catch (Exception exc)
            {
                throw new Exception("clsDM_LoaiKim::SelectOne::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTmp.Dispose();
                adpTmp.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields as a DataTable named DM_LoaiKim and, unlike
        /// SelectOne, does not touch the fields.
        /// </summary>
        public override System.Data.DataTable SelectAll()
        {
            SqlCommand cmdTmp = new SqlCommand();
            cmdTmp.CommandText = "dbo.[pr_DM_LoaiKim_SelectAll]";
            cmdTmp.CommandType = CommandType.StoredProcedure;
            DataTable tblTmp = new DataTable("DM_LoaiKim");
            SqlDataAdapter adpTmp = new SqlDataAdapter(cmdTmp);
            cmdTmp.Connection = m_scoMainConnection;

            try
            {
		
                // The error code is the only parameter, so any filtering is left to the procedure.
                cmdTmp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode ));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTmp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                adpTmp.Fill(tblTmp);

                m_iErrorCode = (SqlInt32)cmdTmp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_DM_LoaiKim_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return tblTmp;
                }
            }
            catch (Exception exc)
            {
                throw new Exception("clsDM_LoaiKim::SelectAll::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTmp.Dispose();
                adpTmp.Dispose();
            }
        }
        #endregion Database Interaction Methods

        #region Properties

        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }
            set
            {
                // The value is already a SqlInt32, so this cast only gives a named local for the
                // IsNull test.
                SqlInt32 iIDTmp = (SqlInt32)value;

                // Rejecting Null here means an iID set through this property always carries a key
                // into Update, Delete and SelectOne.
                if (iIDTmp.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                else
                {
                    m_iID = value;
                }
            }
        }

        /// <summary>
        /// This and the other string and HangSX setters accept Null, and Null is then sent to the
        /// procedures as NULL.
        /// </summary>
        public SqlString sTenKim
        {
            get
            {
                return m_sTenKim;
            }
            set
            {
                m_sTenKim = value;
            }
        }

        public SqlString sKichThuocKim
        {
            get
            {
                return m_sKichThuocKim;
            }
            set
            {
                m_sKichThuocKim = value;
            }
        }

        public SqlString sKyHieu
        {
            get
            {
                return m_sKyHieu;
            }
            set
            {
                m_sKyHieu = value;
            }
        }

        public SqlString sMoTa
        {
            get
            {
                return m_sMoTa;
            }
            set
            {
                m_sMoTa = value;
            }
        }

        public SqlInt32 iID_HangSX
        {
            get
            {
                return m_iID_HangSX;
            }
            set
            {
                m_iID_HangSX = value;
            }
        }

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

        #endregion Properties

        public DataTable LoadDanhSach(string machinhanh, string nhanVienXem)
        {
            try
            {
                
                List<SqlParameter> param = new List<SqlParameter>();
                // No SqlDbType is given, so the parameter type is inferred from the value; a .NET
                // string is sent as nvarchar.
                param.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                param.Add(new SqlParameter { ParameterName = "@nhanVienXem", Value = nhanVienXem });

                clsDB_Helper cls = new clsDB_Helper();
                // Whatever ExcuteStore returns is passed back to the caller as it stands.
                DataTable data = cls.ExcuteStore("pr_DM_LoaiKim_LoadDanhSach", param);
                return data;
            }
            catch (Exception exc)
            {
                // The wrapper message names the procedure rather than the class, as the other
                // methods do, and keeps the cause in InnerException.
                throw new Exception("pr_DM_LoaiKim_LoadDanhSach::Error occured.", exc);
            }
        }
    }
}
