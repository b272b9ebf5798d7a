/*
 * Stores one link between a decision-detail key and an asset-card key, with a note, and works on
 * it through stored procedures. The three private fields are set through the properties or loaded
 * by SelectOne, and the other methods send the ones each needs as parameters, so the keys must be
 * set before calling. Those methods share one pattern: build a SqlCommand on the inherited
 * connection, open and close it only when the object created it locally, otherwise attach any
 * pending provider transaction, then read @iErrorCode and throw when it is not zero.
 * DanhSachTheTaiSan is the exception: it passes its argument to clsDB_Helper and uses none of
 * this.
 */
using System;
using System.Data.Common ;
using System.Data ;
using System.Data.SqlClient ;
using System.Data.SqlTypes ;
using System.Collections.Generic;
using FENRIDOR;
namespace SyneRel
{
    /// <summary>
    /// Inherits m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider
    /// and m_iErrorCode from clsDBInteractionTaiSan. Every command method here except
    /// DanhSachTheTaiSan depends on them.
    /// </summary>
    public class clsKho_QuyetDinhDieuChuyen_TaiSan : clsDBInteractionTaiSan
    {
        SqlInt32 m_iIdTheTaiSan;
        SqlInt32 m_iIdChiTietQuyetDinh;
        /// <summary>
        /// Free-text note, sent only by ThemMoi, Insert and Update. Unlike the two keys, it may
        /// legitimately be SqlString.Null.
        /// </summary>
        SqlString m_sGhiChu;
        /// <summary>
        /// Lists the asset cards for one decision detail by passing idchitiet straight to the
        /// procedure. It ignores the fields and the inherited connection, so no pending transaction
        /// of m_cpMainConnectionProvider is attached to this call.
        /// </summary>
        public DataTable DanhSachTheTaiSan(int idchitiet)
        {
            try
            {
                List<SqlParameter> arrPa = new List<SqlParameter>();
                arrPa.Add(new SqlParameter() {ParameterName ="@idchitiet", Value =idchitiet});
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_Kho_QuyetDinhDieuChuyen_TaiSan_DanhSachTheTaiSan", arrPa);
                return dt;
            }
            catch (Exception Ex)
            {
                throw new Exception("pr_Kho_QuyetDinhDieuChuyen_TaiSan_DanhSachTheTaiSan::Error occured.", Ex);
            }
        }
        
        /// <summary>
        /// Runs the ThemMoi procedure with the same three inputs and the same error-code output as
        /// Insert. It differs only in the procedure name and in the method name inside the wrapped
        /// error message.
        /// </summary>
        public bool ThemMoi()
        {
            // The command is created before the try block so that the finally block can dispose it
            // whichever path the method takes.
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_ThemMoi]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                // The arguments are name, type, size, direction, not nullable, precision 10, scale
                // 0, empty source column, Proposed row version and the value. The source column
                // and row version only matter for DataAdapter updates, which this method does not
                // perform.
                cmdTemp.Parameters.Add(new SqlParameter("@iidChiTietQuyetDinh", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdChiTietQuyetDinh));

                cmdTemp.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdTheTaiSan));

                // The size of 100 limits the note sent to the procedure to 100 characters.
                cmdTemp.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100
                    , ParameterDirection.Input, false, 0, 0
                    , "", DataRowVersion.Proposed, m_sGhiChu));

                // m_iErrorCode only supplies the initial value of this output parameter; the value
                // set by the procedure replaces it after execution.
                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    // A locally owned connection is opened just for this call and closed again in
                    // finally, so the same object can run several methods one after another.
                    m_scoMainConnection.Open();
                }
                else
                {
                    // A shared connection is not opened here. If its provider has a transaction
                    // pending, the command must join it, because ADO.NET rejects a command that
                    // lacks the transaction on a connection that has a local transaction open.
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The affected-row count from ExecuteNonQuery is discarded; success is judged only
                // by @iErrorCode.
                cmdTemp.ExecuteNonQuery();

                // The cast requires the output value to come back as a SqlInt32. The result is
                // kept in the inherited field, so callers can read it after the call.
                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                // Example: if the procedure sets @iErrorCode to 3, this throws "…reported the
                // ErrorCode: 3". The catch below then makes that the inner exception of
                // "clsKho_QuyetDinhDieuChuyen_TaiSan::ThemMoi::Error occured.".
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_ThemMoi' reported the ErrorCode: "+m_iErrorCode);
                }
                return true;
            }
            catch(Exception Ex)
            {
                // Every failure, including the non-zero error code above, leaves the method as
                // this wrapper; the method either returns true or throws and never returns false.
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::ThemMoi::Error occured.", Ex);
            }
            finally
            {
                // This runs on success and failure alike. A shared connection is left open for its
                // provider.
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
            }
        }
        #region Constructors

        /// <summary>
        /// Leaves the three fields at their defaults, so both keys and the note start as Null.
        /// </summary>
        public clsKho_QuyetDinhDieuChuyen_TaiSan() : base()
        {
        }

        #endregion   // End of Constructors

        #region Public Methods

        /// <summary>
        /// Adds a row from the current keys and note. On a shared connection with a pending
        /// transaction, the insert becomes part of that transaction and stands or falls with it.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_Insert]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iidChiTietQuyetDinh", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdChiTietQuyetDinh));

                cmdTemp.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdTheTaiSan));

                cmdTemp.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100
                    , ParameterDirection.Input, false, 0, 0
                    , "", DataRowVersion.Proposed, m_sGhiChu));

                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdTemp.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_Insert' reported the ErrorCode: "+m_iErrorCode);
                }
                return true;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::Insert::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
            }
        }

        /// <summary>
        /// Sends both keys and the note. Which row changes is decided by the procedure from those
        /// keys, so set both keys before calling.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_Update]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iidChiTietQuyetDinh", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdChiTietQuyetDinh));

                cmdTemp.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdTheTaiSan));

                cmdTemp.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100
                    , ParameterDirection.Input, false, 0, 0
                    , "", DataRowVersion.Proposed, m_sGhiChu));

                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdTemp.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_Update' reported the ErrorCode: "+m_iErrorCode);
                }
                return true;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::Update::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
            }
        }

        /// <summary>
        /// Identifies the row by the two keys only; m_sGhiChu is not sent.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_Delete]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iidChiTietQuyetDinh", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdChiTietQuyetDinh));

                cmdTemp.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdTheTaiSan));

                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdTemp.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_Delete' reported the ErrorCode: "+m_iErrorCode);
                }
                return true;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::Delete::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
            }
        }

        /// <summary>
        /// Sends only m_iIdChiTietQuyetDinh, so only the decision-detail key needs to be set;
        /// m_iIdTheTaiSan is not used here.
        /// </summary>
        public bool DeleteWidChiTietQuyetDinhLogic()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_DeleteWidChiTietQuyetDinhLogic]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iidChiTietQuyetDinh", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdChiTietQuyetDinh));

                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdTemp.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_DeleteWidChiTietQuyetDinhLogic' reported the ErrorCode: "+m_iErrorCode);
                }
                return true;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::DeleteWidChiTietQuyetDinhLogic::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
            }
        }

        /// <summary>
        /// Keyed on m_iIdTheTaiSan alone; m_iIdChiTietQuyetDinh is not sent.
        /// </summary>
        public bool DeleteWidTheTaiSanLogic()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_DeleteWidTheTaiSanLogic]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdTheTaiSan));

                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmdTemp.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_DeleteWidTheTaiSanLogic' reported the ErrorCode: "+m_iErrorCode);
                }
                return true;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::DeleteWidTheTaiSanLogic::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
            }
        }


        /// <summary>
        /// Reads one row by both keys. Besides returning the table, it copies the first row back
        /// into the fields, so a later Update or Delete reuses what was loaded.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_SelectOne]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("Kho_QuyetDinhDieuChuyen_TaiSan");
            // The adapter wraps this same command, so the parameters and the transaction set below
            // also apply to Fill.
            SqlDataAdapter sdaTemp = new SqlDataAdapter(cmdTemp);
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iidChiTietQuyetDinh", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdChiTietQuyetDinh));

                cmdTemp.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdTheTaiSan));

                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill runs the procedure and loads every row it returns. @iErrorCode is read only
                // after Fill, once the result has been consumed.
                sdaTemp.Fill(dt);

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_SelectOne' reported the ErrorCode: "+m_iErrorCode);
                }

                // With zero rows, the fields keep their earlier values and the empty table is
                // still returned.
                if(dt.Rows.Count>0)
                {
                    // These unboxing casts expect idChiTietQuyetDinh and idTheTaiSan to come back
                    // as non-null int columns.
                    m_iIdChiTietQuyetDinh = (SqlInt32)(int)dt.Rows[0]["idChiTietQuyetDinh"];
                    m_iIdTheTaiSan = (SqlInt32)(int)dt.Rows[0]["idTheTaiSan"];
                    // A DBNull note becomes SqlString.Null; any other value is unboxed as a string
                    // and wrapped in a SqlString.
                    m_sGhiChu = (dt.Rows[0]["GhiChu"] != System.DBNull.Value ? (SqlString)(string)dt.Rows[0]["GhiChu"] : SqlString.Null);
                }

                return dt;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::SelectOne::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
                sdaTemp.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields, sending only the error-code parameter and
        /// leaving the three fields untouched.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_SelectAll]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("Kho_QuyetDinhDieuChuyen_TaiSan");
            SqlDataAdapter sdaTemp = new SqlDataAdapter(cmdTemp);
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdaTemp.Fill(dt);

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_SelectAll' reported the ErrorCode: "+m_iErrorCode);
                }

                return dt;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::SelectAll::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
                sdaTemp.Dispose();
            }
        }

        /// <summary>
        /// Returns the rows for m_iIdChiTietQuyetDinh without changing any field, unlike SelectOne.
        /// </summary>
        public DataTable SelectAllWidChiTietQuyetDinhLogic()
        {
            SqlCommand cmdTemp = new SqlCommand();
            cmdTemp.CommandText = "dbo.[pr_Kho_QuyetDinhDieuChuyen_TaiSan_SelectAllWidChiTietQuyetDinhLogic]";
            cmdTemp.CommandType = CommandType.StoredProcedure;
            DataTable dt = new DataTable("Kho_QuyetDinhDieuChuyen_TaiSan");
            SqlDataAdapter sdaTemp = new SqlDataAdapter(cmdTemp);
            cmdTemp.Connection = m_scoMainConnection;
            
            try
            {
                cmdTemp.Parameters.Add(new SqlParameter("@iidChiTietQuyetDinh", SqlDbType.Int, 4
                    , ParameterDirection.Input, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iIdChiTietQuyetDinh));

                cmdTemp.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4
                    , ParameterDirection.Output, false, 10, 0
                    , "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command 

                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if(m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdTemp.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdaTemp.Fill(dt);

                m_iErrorCode = (SqlInt32)cmdTemp.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_QuyetDinhDieuChuyen_TaiSan_SelectAllWidChiTietQuyetDinhLogic' reported the ErrorCode: "+m_iErrorCode);
                }

                return dt;
            }
            catch(Exception Ex)
            {
                throw new Exception("clsKho_QuyetDinhDieuChuyen_TaiSan::SelectAllWidChiTietQuyetDinhLogic::Error occured.", Ex);
            }
            finally
            {
                if(m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdTemp.Dispose();
                sdaTemp.Dispose();
            }
        }


        #endregion // End of Public Methods

        #region Public Properties
        
        /// <summary>
        /// Setting the key through this property refuses Null early; the underlying field is still
        /// Null if the property is never set.
        /// </summary>
        public SqlInt32 iIdChiTietQuyetDinh
        {
            get
            {
                return m_iIdChiTietQuyetDinh;
            }
            set
            {
                // Callers can assign a plain int, which converts implicitly to a non-null
                // SqlInt32. Only SqlInt32.Null fails the IsNull test, and it is rejected with an
                // ArgumentOutOfRangeException that names the property.
                if(((SqlInt32)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("iIdChiTietQuyetDinh", "iIdChiTietQuyetDinh can't be NULL");
                }
                else
                {
                    m_iIdChiTietQuyetDinh = value;
                }
            }
        }
        
        /// <summary>
        /// Same Null check as iIdChiTietQuyetDinh, applied to the asset-card key.
        /// </summary>
        public SqlInt32 iIdTheTaiSan
        {
            get
            {
                return m_iIdTheTaiSan;
            }
            set
            {
                if(((SqlInt32)value).IsNull)
                {
                    throw new ArgumentOutOfRangeException("iIdTheTaiSan", "iIdTheTaiSan can't be NULL");
                }
                else
                {
                    m_iIdTheTaiSan = value;
                }
            }
        }
        
        /// <summary>
        /// No check here: SqlString.Null is accepted and sent to the procedures as a null note.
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
        #endregion // End of Public Properties
    }
}
