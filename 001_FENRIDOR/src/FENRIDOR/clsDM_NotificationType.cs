/*
 * Maps a notification-type record, an integer ID and a name of up to 50 characters, onto stored
 * procedures for insert, update, delete, single-row select and full select. Callers set the
 * properties and then call a method. Each method builds a stored-procedure command on the
 * base-class connection, adds parameters from the fields plus an @RETURN_VALUE output, runs it and
 * throws on a nonzero code. A locally created connection is opened and closed around each call; a
 * shared one is left open and the command joins its pending transaction. SelectOne also copies the
 * first returned row back into the fields.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Resources;
using FENRIDOR;

namespace FENRIDOR
{
    /// <summary>
    /// Holds the field values between calls. The same instance can be loaded with SelectOne,
    /// changed through the properties and written back with Update, since every method reads the
    /// fields at the moment it runs.
    /// </summary>
    public class clsDM_NotificationType : clsDBInteractionSYSDB
    {
        #region Attribute variables

        /// <summary>
        /// Key of the record, sent by every method except SelectAll. A new instance holds
        /// SqlInt32.Null here until the property is set, so Insert on a fresh object sends a
        /// database NULL as the ID.
        /// </summary>
        private SqlInt32 iNotificationTypeID01_;
        /// <summary>
        /// Name value, sent only by Insert and Update, and overwritten by SelectOne when a row
        /// comes back.
        /// </summary>
        private SqlString sNotificationTypeName02_;
        

        #endregion

        #region Instance Constructors

        /// <summary>
        /// Sets nothing itself. The connection, provider and error-code members used below come
        /// from the base class and must be ready before any method runs.
        /// </summary>
        public clsDM_NotificationType()
        {

        }

        #endregion

        #region Public Methods

        //--------------------
        public override bool Insert()
        {
		    //Init Command
		    SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
		    // Insert runs this procedure with both fields as input. It returns true on success and
		    // otherwise throws, so false is never returned.
		    scoCommand.CommandText = "usp_DM_NotificationType_Ins";
		    scoCommand.CommandType = CommandType.StoredProcedure;

            //Init Return Value
            bool bResult;

            // Every failure in this block, including a nonzero procedure code, ends in the catch
            // below and leaves as a new Exception wrapping the original.
            try
            {
	            //Init Parameters and Value Assigns
                        scoCommand.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4,ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iNotificationTypeID01_));
                        // With Size 50 on NVarChar, a longer name is cut to its first 50
                        // characters before it is sent rather than raising an error here.
                        scoCommand.Parameters.Add(new SqlParameter("@sNotificationTypeName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sNotificationTypeName02_));
                        // Declared as Output, not ReturnValue, so the procedure must expose an
                        // output parameter with this exact name. Its value is read back after
                        // execution and stored in m_iErrorCode.
                        scoCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

	            //Open Connection if it was set to private connection
	            if (m_bMainConnectionIsCreatedLocal)
	            {
                    // Opened only when this object owns the connection; the matching Close in
                    // finally keeps it open for just this one call.
                    m_scoMainConnection.Open();
                }
	            else
	            {
		            // A shared connection is used as given, so it must already be open. When the
		            // provider has a pending transaction the command is attached to it, since
		            // SqlClient refuses to run a command without it on a connection with an active
		            // local transaction.
		            if (m_cpMainConnectionProvider.bIsTransactionPending)
		            {
			            scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
		            }
	            }

	            //RUN
	            scoCommand.ExecuteNonQuery();

	            //GET Output Parameters
	            m_iErrorCode = (SqlInt32)scoCommand.Parameters["@RETURN_VALUE"].Value;

	            //If Return Error Code
	            if (m_iErrorCode!=0)
	            {
		            // For a code of 5 the inner message reads "Return Error Code5", with no space.
		            // This exception is caught just below, so callers find it as the
		            // InnerException.
		            throw new Exception("Return Error Code" + m_iErrorCode);
	            }

	            //Return bResult
	            bResult = true;
            }
            catch(Exception ex)
            {
	            // The outer message carries only the method and class name; the database or
	            // return-code detail is in InnerException.
	            throw new Exception("Method Insert of: clsDM_NotificationType Error: " , ex);
            }
            finally
            {
	            //Close connection if it was set to local connection
	            if (m_bMainConnectionIsCreatedLocal)
	            {
		            // Runs on success and failure alike. A shared connection stays open so later
		            // calls in the same transaction can still use it.
		            m_scoMainConnection.Close();
	            }
	            scoCommand.Dispose();
            }

            // Reached only when no exception was thrown, so bResult is always true here.
            return bResult;        
        }
        //--------------------
        public override bool Update()
        {
            //Init Command
		    SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
            // Update sends the same two fields and applies the same error check as Insert; only
            // the procedure differs.
            scoCommand.CommandText = "usp_DM_NotificationType_Upd";
		    scoCommand.CommandType = CommandType.StoredProcedure;

            //Init Return Value
            bool bResult;

            try
            {
	            //Init Parameters and Value Assigns
                        scoCommand.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4,ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iNotificationTypeID01_));
                        scoCommand.Parameters.Add(new SqlParameter("@sNotificationTypeName", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sNotificationTypeName02_));
                        scoCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

	            //Open Connection if it was set to private connection
	            if (m_bMainConnectionIsCreatedLocal)
	            {
                    m_scoMainConnection.Open();
                }
	            else
	            {
		            if (m_cpMainConnectionProvider.bIsTransactionPending)
		            {
			            scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
		            }
	            }

	            //RUN
	            scoCommand.ExecuteNonQuery();

	            //GET Output Parameters
	            m_iErrorCode = (SqlInt32)scoCommand.Parameters["@RETURN_VALUE"].Value;

	            //If Return Error Code
	            if (m_iErrorCode!=0)
	            {
		            throw new Exception("Return Error Code" + m_iErrorCode);
	            }

	            //Return bResult
	            bResult = true;
            }
            catch(Exception ex)
            {
	            throw new Exception("Method Insert of: clsDM_NotificationType Error: " , ex);
            }
            finally
            {
	            //Close connection if it was set to local connection
	            if (m_bMainConnectionIsCreatedLocal)
	            {
		            m_scoMainConnection.Close();
	            }
	            scoCommand.Dispose();
            }

            return bResult;      
        }
        //--------------------
        public override bool Delete()
        {
            //Init Command
		    SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
            // Delete sends only the ID, so the name field has no effect on what the procedure is
            // given.
            scoCommand.CommandText = "usp_DM_NotificationType_Del";
		    scoCommand.CommandType = CommandType.StoredProcedure;

            //Init Return Value
            bool bResult;

            try
            {
	            //Init Parameters and Value Assigns
                        scoCommand.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4,ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iNotificationTypeID01_));
                        scoCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

	            //Open Connection if it was set to private connection
	            if (m_bMainConnectionIsCreatedLocal)
	            {
                    m_scoMainConnection.Open();
                }
	            else
	            {
		            if (m_cpMainConnectionProvider.bIsTransactionPending)
		            {
			            scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
		            }
	            }

	            //RUN
	            scoCommand.ExecuteNonQuery();

	            //GET Output Parameters
	            m_iErrorCode = (SqlInt32)scoCommand.Parameters["@RETURN_VALUE"].Value;

	            //If Return Error Code
	            if (m_iErrorCode!=0)
	            {
		            throw new Exception("Return Error Code" + m_iErrorCode);
	            }

	            //Return bResult
	            bResult = true;
            }
            catch(Exception ex)
            {
	            throw new Exception("Method Insert of: clsDM_NotificationTypeError: ", ex);
            }
            finally
            {
	            //Close connection if it was set to local connection
	            if (m_bMainConnectionIsCreatedLocal)
	            {
		            m_scoMainConnection.Close();
	            }
	            scoCommand.Dispose();
            }

            return bResult;
        
        }
        //--------------------
        public override DataTable SelectOne()
        {
            //Init Command
		    SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
            // SelectOne fetches by the ID field. It returns the filled table and, when at least
            // one row comes back, also copies the first row into the fields.
            scoCommand.CommandText = "usp_DM_NotificationType_SelOne";
		    scoCommand.CommandType = CommandType.StoredProcedure;

            DataTable dtbSelOne = new DataTable("dtbSelOne");
            // The adapter runs the command during Fill, using the parameters added below. The
            // output code is read after Fill completes, once the results have been consumed.
            SqlDataAdapter sdaSelOne = new SqlDataAdapter(scoCommand);

            try
            {
                //Init Parameters and Value Assigns
                        scoCommand.Parameters.Add(new SqlParameter("@iNotificationTypeID", SqlDbType.Int, 4,ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iNotificationTypeID01_));
                        scoCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                //Open Connection if it was set to private connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                //RUN
                sdaSelOne.Fill(dtbSelOne);

                //GET Output Parameters
                m_iErrorCode = (SqlInt32)scoCommand.Parameters["@RETURN_VALUE"].Value;

                //If Return Error Code
                if (m_iErrorCode!=0)
                {
                    throw new Exception("Return Error Code" + m_iErrorCode);
                }

                //If Data has rows, assign value
                if (dtbSelOne.Rows.Count>0)
                {
                        // Only the first row is used, even if more come back. Both columns are
                        // cast directly, so a DBNull in either makes the cast throw, and that
                        // failure is wrapped like any other. With no rows, both fields keep their
                        // earlier values and the returned table is empty.
                        iNotificationTypeID01_ = (int)dtbSelOne.Rows[0]["iNotificationTypeID"];
                        sNotificationTypeName02_ = (string)dtbSelOne.Rows[0]["sNotificationTypeName"];
                }
             }
             catch(Exception ex)
             {
                 throw new Exception("Method SelectOne of: clsDM_NotificationType Error: " , ex);
             }
             finally
             {
                 //Close connection if it was set to local connection
                 if (m_bMainConnectionIsCreatedLocal)
                 {
                     m_scoMainConnection.Close();
                 }
                 scoCommand.Dispose();
                 // Disposing the adapter and command does not affect the returned table, which
                 // holds its own rows.
                 sdaSelOne.Dispose();
             }

            return dtbSelOne;
        }

          //--------------------
        public override DataTable SelectAll()
        {
            //Init Command
            SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
            // SelectAll takes no input and changes no fields. It returns whatever rows the
            // procedure yields, with the same connection and error-code handling.
            scoCommand.CommandText = "usp_DM_NotificationType_SelAll";
            scoCommand.CommandType = CommandType.StoredProcedure;

            DataTable dtbSelAll = new DataTable("dtbSelOne");
            SqlDataAdapter sdaSelOne = new SqlDataAdapter(scoCommand);

            try
            {
                //Init Parameters and Value Assigns
                scoCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                //Open Connection if it was set to private connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                //RUN
                sdaSelOne.Fill(dtbSelAll);

                //GET Output Parameters
                m_iErrorCode = (SqlInt32)scoCommand.Parameters["@RETURN_VALUE"].Value;

                //If Return Error Code
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Return Error Code" + m_iErrorCode);
                }


            }
            catch (Exception ex)
            {
                throw new Exception("Method SelectOne of: clsDM_NotificationType Error: ", ex);
            }
            finally
            {
                //Close connection if it was set to local connection
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }
                scoCommand.Dispose();
                sdaSelOne.Dispose();
            }

            return dtbSelAll;
        }


        #endregion

        #region PUBLIC ATTRIBUTES

        //--------------------
        public SqlInt32 iNotificationTypeID
        {
            get { return iNotificationTypeID01_; }
            set
            {
                // Null is rejected with ArgumentOutOfRangeException, so after any assignment the
                // key is a real integer. It can still be Null on an instance that was never
                // assigned.
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iNotificationTypeID", "iNotificationTypeID cannot be null.");
                }

                iNotificationTypeID01_ = value;
            }
        }
        //--------------------
        public SqlString sNotificationTypeName
        {
            get { return sNotificationTypeName02_; }
            set
            {
                // Only SqlString.Null is rejected; an empty string passes and is sent to the
                // procedure as is.
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("sNotificationTypeName", "sNotificationTypeName cannot be null.");
                }

                sNotificationTypeName02_ = value;
            }
        }


        #endregion
    }
}
