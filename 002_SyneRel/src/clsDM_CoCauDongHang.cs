/*
 * Maps one row of the DM_CoCauDongHang table onto three typed fields and reads or writes rows
 * through stored procedures. Every operation builds a SqlCommand on the inherited main connection
 * and binds the fields as parameters. It opens and closes that connection itself only when the
 * base marks it as locally created; otherwise it joins the provider's pending transaction if one
 * exists. Each procedure returns an @iErrorCode output, and a nonzero value is thrown and then
 * wrapped with the class and method name. Insert fills iID from the database, while SelectOne,
 * Update and Delete all need iID set beforehand.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace SyneRel
{

    /// Class Generated for `DM_CoCauDongHang` table
	  
	public class clsDM_CoCauDongHang : FENRIDOR.clsDBInteractionTaiSan
    {
		#region Private members declaration
		
		private System.Data.SqlTypes.SqlBoolean m_bIsSuDung;
		/// <summary>
		/// Row key: an output of Insert and the input that selects the row for SelectOne, Update
		/// and Delete.
		/// </summary>
		private System.Data.SqlTypes.SqlInt32 m_iID;
		private System.Data.SqlTypes.SqlString m_sTen_DongHang;
        #endregion

        #region Constructors/Destructors

		/// <summary>
		/// Sets nothing here; the connection, provider and error-code fields used below are
		/// inherited from the base class.
		/// </summary>
		public clsDM_CoCauDongHang ()
		{
		}
  	    #endregion
			
        /// <summary>
        /// Returns true on success and never returns false; any failure surfaces as a wrapped
        /// exception instead.
        /// </summary>
        public override bool Insert()
        {

            SqlCommand cmdInsert = new SqlCommand();
            cmdInsert.CommandText = "dbo.[pr_DM_CoCauDongHang_Insert]";
            cmdInsert.CommandType = CommandType.StoredProcedure;
            cmdInsert.Connection = m_scoMainConnection;

            try
            {
                cmdInsert.Parameters.Add(new SqlParameter("@sTen_DongHang", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen_DongHang));
                cmdInsert.Parameters.Add(new SqlParameter("@bIsSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsSuDung));
                // The current m_iID is passed only to give the parameter a value; the key the
                // procedure assigns is read back after execution.
                cmdInsert.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // A locally created connection is opened here and closed in finally; a
                // provider-owned connection is used as is and only needs the transaction attached.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    // Commands on a connection with an open transaction must carry that
                    // transaction, so the provider's current one is attached whenever it reports
                    // one pending.
                    cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdInsert.ExecuteNonQuery();
                // Read only after ExecuteNonQuery, because output parameters are filled once the
                // call completes.
                m_iID = (System.Data.SqlTypes.SqlInt32)cmdInsert.Parameters["@iID"].Value;
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;

                // For example, if the procedure sets @iErrorCode to 1, this throws, and the catch
                // below wraps it so the caller sees the outer message with this one as the inner
                // exception.
                if ((m_iErrorCode != 0))
                {
                    throw new System.Exception("Stored Procedure 'pr_DM_CoCauDongHang_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;

            }
            catch (System.Exception exc)
            {
                // Every exception from the try block, including the error-code one above, is
                // rethrown wrapped, so callers must inspect InnerException for the cause.
                throw new System.Exception(GetType() + "::Insert::Error occured.", exc);
            }
            finally
            {
                // Closing only when opened here keeps a shared connection open for later calls in
                // the same transaction.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdInsert.Dispose();
            }
        }

        /// <summary>
        /// Writes the current name and flag to the row whose key is m_iID, so iID must be set or
        /// loaded first; like Insert, it returns true or throws.
        /// </summary>
        public override bool Update()
        {

            SqlCommand cmdUpdate = new SqlCommand();
            cmdUpdate.CommandText = "dbo.[pr_DM_CoCauDongHang_Update]";
            cmdUpdate.CommandType = CommandType.StoredProcedure;
            cmdUpdate.Connection = m_scoMainConnection;

            try
            {
                // Here @iID is input only, unlike Insert, so the key is never changed by this
                // call.
                cmdUpdate.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdUpdate.Parameters.Add(new SqlParameter("@sTen_DongHang", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen_DongHang));
                cmdUpdate.Parameters.Add(new SqlParameter("@bIsSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsSuDung));
                cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdUpdate.ExecuteNonQuery();
                // Only the error code is read back; the instance fields stay as they were sent.
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new System.Exception("Stored Procedure 'pr_DM_CoCauDongHang_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;

            }
            catch (System.Exception exc)
            {
                throw new System.Exception(GetType() + "::Update::Error occured.", exc);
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
        /// Removes the row keyed by m_iID; the instance fields are left holding the deleted values.
        /// </summary>
        public override bool Delete()
        {

            SqlCommand cmdDelete = new SqlCommand();
            cmdDelete.CommandText = "dbo.[pr_DM_CoCauDongHang_Delete]";
            cmdDelete.CommandType = CommandType.StoredProcedure;
            cmdDelete.Connection = m_scoMainConnection;

            try
            {
                cmdDelete.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                cmdDelete.ExecuteNonQuery();
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new System.Exception("Stored Procedure 'pr_DM_CoCauDongHang_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;

            }
            catch (System.Exception exc)
            {
                throw new System.Exception(GetType() + "::Delete::Error occured.", exc);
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
        /// Fetches the row keyed by m_iID, copies its columns into the fields and also returns the
        /// filled table.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmdSelectOne = new SqlCommand();
            cmdSelectOne.CommandText = "dbo.[pr_DM_CoCauDongHang_SelectOne]";
            cmdSelectOne.CommandType = CommandType.StoredProcedure;

            //Fill to dataSet
            DataTable dt = new DataTable("DM_CoCauDongHang");
            // The adapter holds this same command object, so setting the connection on the next
            // line still applies to the adapter's fill.
            SqlDataAdapter adap = new SqlDataAdapter(cmdSelectOne);
            cmdSelectOne.Connection = m_scoMainConnection;

            try
            {
                cmdSelectOne.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
                cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so the
                // provider-owned case also works when that connection is not yet open.
                adap.Fill(dt);
                // Read after Fill has consumed the result set, since the output value is only
                // available once the results are read.
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new System.Exception("Stored Procedure 'pr_DM_CoCauDongHang_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With no matching row, the fields keep their previous values and an empty table
                // is returned; the error code alone decides whether this throws.
                if (dt.Rows.Count > 0)
                {
                    // The ID column is cast straight to int, while the two columns below map
                    // DBNull to the typed Null values.
                    m_iID = (System.Data.SqlTypes.SqlInt32)((int)dt.Rows[0]["ID"]);
                    m_sTen_DongHang = (dt.Rows[0]["Ten_DongHang"] != System.DBNull.Value) ? (System.Data.SqlTypes.SqlString)((string)dt.Rows[0]["Ten_DongHang"]) : System.Data.SqlTypes.SqlString.Null;
                    m_bIsSuDung = (dt.Rows[0]["IsSuDung"] != System.DBNull.Value) ? (System.Data.SqlTypes.SqlBoolean)((bool)dt.Rows[0]["IsSuDung"]) : System.Data.SqlTypes.SqlBoolean.Null;
                }

                return dt;

            }
            catch (System.Exception exc)
            {
                throw new System.Exception(GetType() + "::SelectOne::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelectOne.Dispose();
                adap.Dispose();
            }
        }

        /// <summary>
        /// Returns every row the procedure yields and updates no instance field except
        /// m_iErrorCode.
        /// </summary>
        public override DataTable SelectAll()
        {

            SqlCommand cmdSelectAll = new SqlCommand();
            cmdSelectAll.CommandText = "dbo.[pr_DM_CoCauDongHang_SelectAll]";
            cmdSelectAll.CommandType = CommandType.StoredProcedure;

            //Fill to dataSet
            DataTable dt = new DataTable("DM_CoCauDongHang");
            SqlDataAdapter adap = new SqlDataAdapter(cmdSelectAll);
            cmdSelectAll.Connection = m_scoMainConnection;

            try
            {
                // The only parameter is the error-code output, so the procedure takes no filter
                // from this object.
                cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                adap.Fill(dt);
                // As in SelectOne, read after Fill so that the output value has arrived.
                m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

                if ((m_iErrorCode != 0))
                {
                    throw new System.Exception("Stored Procedure 'pr_DM_CoCauDongHang_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dt;

            }
            catch (System.Exception exc)
            {
                throw new System.Exception(GetType() + "::SelectAll::Error occured.", exc);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                cmdSelectAll.Dispose();
                adap.Dispose();
            }
        }

		#region Public Properties
		
		/// <summary>
		/// Key used by SelectOne, Update and Delete and filled by Insert.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID
        {
            get
            {
                return m_iID;
            }

            set
            {
                // Because a Null key is rejected here, the field can reach Null only through its
                // initial default, never through this setter.
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }

                m_iID = value;
            }
        }

        /// <summary>
        /// Accepts SqlString.Null with no check; length is not checked here, only declared as 50 on
        /// the parameters.
        /// </summary>
        public System.Data.SqlTypes.SqlString sTen_DongHang
        {
            get
            {
                return m_sTen_DongHang;
            }

            set
            {
                m_sTen_DongHang = value;
            }
        }

        /// <summary>
        /// Accepts SqlBoolean.Null, which is passed to the procedures as a database null.
        /// </summary>
        public System.Data.SqlTypes.SqlBoolean bIsSuDung
        {
            get
            {
                return m_bIsSuDung;
            }

            set
            {
                m_bIsSuDung = value;
            }
        }

		#endregion

    }
}
