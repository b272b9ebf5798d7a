/*
 * Moves one record keyed by sMaCT, a code of at most 2 characters, between its fields and stored
 * procedures for insert, update, delete, single-row select and full select. The record also holds
 * sTenCT, sTenTat, sFileEXE, the smallint siTT and the bit bSuDung. Callers set properties and
 * then call a method. Each method builds a stored-procedure command on the base-class connection,
 * runs it, reads the @RETURN_VALUE output and throws if it is nonzero. A locally created
 * connection is opened and closed per call, while a shared one joins the provider's pending
 * transaction. SelectOne writes the first returned row back into the fields.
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
    /// Unlike the key, the five other values may be Null. Their setters accept anything and
    /// SelectOne maps DBNull columns to Null, so a Null sent by Insert or Update reaches the
    /// procedure as a database NULL.
    /// </summary>
    public class clsDM_PHANMEM : clsDBInteractionSYSDB
{
	#region Attribute variables

    /// <summary>
    /// Each field starts as its type's Null value on a new instance, so any value not set before
    /// Insert is sent as NULL.
    /// </summary>
    private SqlBoolean bSuDung01_;
    private SqlString sFileEXE02_;
    /// <summary>
    /// Key field, sent by every method except SelectAll, and the only one whose setter rejects
    /// Null.
    /// </summary>
    private SqlString sMaCT03_;
    private SqlString sTenCT04_;
    private SqlString sTenTat05_;
    private SqlInt16 siTT06_;

	#endregion

	#region Instance Constructors

    /// <summary>
    /// Sets nothing itself. The connection, provider and error-code members used below come from
    /// the base class and must be ready before any method runs.
    /// </summary>
    public clsDM_PHANMEM()
	{

	}

	#endregion	
	
	#region Public Methods
	 
	//--------------------
	public override bool Insert()
	{
		//Init Command
		SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
		// Insert sends all six fields. It returns true or throws, never false.
		scoCommand.CommandText = "usp_DM_PHANMEM_Ins";
		scoCommand.CommandType = CommandType.StoredProcedure;

        //Init Return Value
        bool bResult;

        try
        {
	        //Init Parameters and Value Assigns
                    scoCommand.Parameters.Add(new SqlParameter("@sMaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMaCT03_));
                    // This and the neighbouring string parameters are cut to their Size before
                    // sending. An sMaCT of "ABC" goes out as "AB", and sTenCT, sTenTat and
                    // sFileEXE are cut at 100, 50 and 50 characters.
                    scoCommand.Parameters.Add(new SqlParameter("@sTenCT", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenCT04_));
                    scoCommand.Parameters.Add(new SqlParameter("@sTenTat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenTat05_));
                    scoCommand.Parameters.Add(new SqlParameter("@sFileEXE", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sFileEXE02_));
                    // SmallInt and Bit match the SqlInt16 and SqlBoolean fields; a Null field is
                    // sent as a database NULL.
                    scoCommand.Parameters.Add(new SqlParameter("@siTT", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, siTT06_));
                    scoCommand.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bSuDung01_));
                    // Output parameter, read back after execution into m_iErrorCode; the procedure
                    // must declare it under this name.
                    scoCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

	        //Open Connection if it was set to private connection
	        if (m_bMainConnectionIsCreatedLocal)
	        {
                // Owned connection: opened here and closed in finally, so it is open for this call
                // only.
                m_scoMainConnection.Open();
            }
	        else
	        {
		        // A shared connection must already be open. The command joins the provider's
		        // pending transaction, which SqlClient requires when one is active on that
		        // connection.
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
		        // A nonzero code such as 2 gives "Return Error Code2" and is caught just below, so
		        // it surfaces as the InnerException.
		        throw new Exception("Return Error Code" + m_iErrorCode);
	        }

	        //Return bResult
	        bResult = true;
        }
        catch(Exception ex)
        {
	        // Wraps every failure; the outer message names only the method and class.
	        throw new Exception("Method Insert of: clsDM_PHANMEM Error: " , ex);
        }
        finally
        {
	        //Close connection if it was set to local connection
	        if (m_bMainConnectionIsCreatedLocal)
	        {
		        // Only an owned connection is closed; a shared one stays open for further calls in
		        // its transaction.
		        m_scoMainConnection.Close();
	        }
	        scoCommand.Dispose();
        }

        // Reached only after success, so the value is always true.
        return bResult;        
    }
    //--------------------
	public override bool Update()
	{
        //Init Command
		SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
        // Update sends the same six fields and applies the same checks as Insert.
        scoCommand.CommandText = "usp_DM_PHANMEM_Upd";
		scoCommand.CommandType = CommandType.StoredProcedure;

        //Init Return Value
        bool bResult;

        try
        {
	        //Init Parameters and Value Assigns
                    scoCommand.Parameters.Add(new SqlParameter("@sMaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMaCT03_));
                    scoCommand.Parameters.Add(new SqlParameter("@sTenCT", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenCT04_));
                    scoCommand.Parameters.Add(new SqlParameter("@sTenTat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenTat05_));
                    scoCommand.Parameters.Add(new SqlParameter("@sFileEXE", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sFileEXE02_));
                    scoCommand.Parameters.Add(new SqlParameter("@siTT", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, siTT06_));
                    scoCommand.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bSuDung01_));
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
	        throw new Exception("Method Insert of: clsDM_PHANMEM Error: " , ex);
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
        // Delete sends only sMaCT, so the other five fields do not affect what the procedure
        // receives.
        scoCommand.CommandText = "usp_DM_PHANMEM_Del";
		scoCommand.CommandType = CommandType.StoredProcedure;

        //Init Return Value
        bool bResult;

        try
        {
	        //Init Parameters and Value Assigns
                    scoCommand.Parameters.Add(new SqlParameter("@sMaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMaCT03_));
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
	        throw new Exception("Method Insert of: clsDM_PHANMEMError: ", ex);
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
        // SelectOne looks up by sMaCT and returns the filled table. When any row comes back, it
        // also copies the first row into the fields.
        scoCommand.CommandText = "usp_DM_PHANMEM_SelOne";
		scoCommand.CommandType = CommandType.StoredProcedure;

        DataTable dtbSelOne = new DataTable("dtbSelOne");
        // Fill runs the command through this adapter; the output code is read after Fill has
        // consumed the results.
        SqlDataAdapter sdaSelOne = new SqlDataAdapter(scoCommand);
           
        try
        {
            //Init Parameters and Value Assigns
                    scoCommand.Parameters.Add(new SqlParameter("@sMaCT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMaCT03_));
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
                    // sMaCT is cast directly, so a DBNull there throws and is wrapped. The other
                    // five columns are checked for DBNull first and mapped to their Null values.
                    // siTT must come back as a smallint for the short cast to succeed, and bSuDung
                    // as a bit. With no rows, all six fields keep their earlier values.
                    sMaCT03_ = (string)dtbSelOne.Rows[0]["sMaCT"];
                    sTenCT04_ = dtbSelOne.Rows[0]["sTenCT"] == DBNull.Value ? SqlString.Null : (string)dtbSelOne.Rows[0]["sTenCT"];
                    sTenTat05_ = dtbSelOne.Rows[0]["sTenTat"] == DBNull.Value ? SqlString.Null : (string)dtbSelOne.Rows[0]["sTenTat"];
                    sFileEXE02_ = dtbSelOne.Rows[0]["sFileEXE"] == DBNull.Value ? SqlString.Null : (string)dtbSelOne.Rows[0]["sFileEXE"];
                    siTT06_ = dtbSelOne.Rows[0]["siTT"] == DBNull.Value ? SqlInt16.Null : (short)dtbSelOne.Rows[0]["siTT"];
                    bSuDung01_ = dtbSelOne.Rows[0]["bSuDung"] == DBNull.Value ? SqlBoolean.Null : (bool)dtbSelOne.Rows[0]["bSuDung"];
            }
         }
         catch(Exception ex)
         {
             throw new Exception("Method SelectOne of: clsDM_PHANMEM Error: " , ex);
         }
         finally
         {
             //Close connection if it was set to local connection
             if (m_bMainConnectionIsCreatedLocal)
             {
                 m_scoMainConnection.Close();
             }
             scoCommand.Dispose();
             // The returned table stays usable after the command and adapter are disposed.
             sdaSelOne.Dispose();
         }

        return dtbSelOne;
    }

	  //--------------------
	public override DataTable SelectAll()
	{
        //Init Command
        SqlCommand scoCommand = new SqlCommand("", m_scoMainConnection);
        // SelectAll takes no input and leaves the fields untouched; only the return code is
        // checked.
        scoCommand.CommandText = "usp_DM_PHANMEM_SelAll";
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
            throw new Exception("Method SelectOne of: clsDM_PHANMEM Error: ", ex);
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
	public SqlString sMaCT
	{
		get { return sMaCT03_; }
		set 
		{
			if (value.IsNull)	
			{
				// Null is rejected, so after any assignment the key holds a real value; a
				// never-assigned instance still holds Null. An empty string is not Null and
				// passes.
				throw new ArgumentOutOfRangeException("sMaCT", "sMaCT cannot be null.");
			}
			
			sMaCT03_ = value;   
		}
	}	
	//--------------------	
	public SqlString sTenCT
	{
		get { return sTenCT04_; }
		set 
		{
			
			// No check here: Null is stored and later sent as a database NULL.
			sTenCT04_ = value;   
		}
	}	
	//--------------------	
	public SqlString sTenTat
	{
		get { return sTenTat05_; }
		set 
		{
			
			sTenTat05_ = value;   
		}
	}	
	//--------------------	
	public SqlString sFileEXE
	{
		get { return sFileEXE02_; }
		set 
		{
			
			sFileEXE02_ = value;   
		}
	}	
	//--------------------	
	public SqlInt16 siTT
	{
		get { return siTT06_; }
		set 
		{
			
			// Accepts any SqlInt16, Null included. SelectOne also sets it to Null when the siTT
			// column is DBNull.
			siTT06_ = value;   
		}
	}	
	//--------------------	
	public SqlBoolean bSuDung
	{
		get { return bSuDung01_; }
		set 
		{
			
			bSuDung01_ = value;   
		}
	}	
	
	#endregion
}
}
