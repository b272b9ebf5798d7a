/*
 * Holds one row of four SqlInt32 values in private fields and moves it to and from the database
 * through dbo stored procedures on the base class's main connection. Each method follows the same
 * steps: build the command, copy the fields it needs into parameters, open the connection or join
 * a pending transaction, execute, read the @iErrorCode output, and close in finally. Callers set
 * the properties a method needs before calling it. SelectOne writes its first result row back into
 * the same fields, so one instance serves as a reusable row buffer. The bool methods only ever
 * return true; every failure is reported by an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel.Classes
{
/// <summary>
/// Class: clsCanDoi_CoCauChuyen
/// </summary>

public class clsCanDoi_CoCauChuyen: FENRIDOR.clsDBInteractionTaiSan
{
  

    /// <summary>
    /// Each field starts as SqlInt32.Null, which is the struct's default value. The property
    /// setters refuse Null, so once a field is set through its property it cannot go back to Null.
    /// A field that was never set is sent to the procedures as a database NULL.
    /// </summary>
    private System.Data.SqlTypes.SqlInt32	m_iID_Chuyen;
    /// <summary>
    /// Only Insert and Update send this field. Delete and SelectOne identify the row by the other
    /// three fields without it.
    /// </summary>
    private System.Data.SqlTypes.SqlInt32	m_iSoLuong;
    private System.Data.SqlTypes.SqlInt32	m_iID_CanDoiTS;
    private System.Data.SqlTypes.SqlInt32	m_iThang;
    // Constructors
  	
public clsCanDoi_CoCauChuyen()
{}
	
// Lifecycle Methods
  	
public override bool Insert()
{
    
    // Insert sends all four fields. Set every property first, because any field left unset reaches
    // the procedure as NULL.
    SqlCommand cmdToExecute = new SqlCommand();
    
    cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_Insert]";
    cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
    cmdToExecute.Connection = m_scoMainConnection;
	
    try
    {
                                // The arguments are: type Int, size 4, input direction, not
                                // nullable, precision 10, scale 0, and no source column. The last
                                // argument is the field's current value, which is captured when
                                // the parameter is built.
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_CanDoiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_CanDoiTS));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iThang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iThang));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_Chuyen", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_Chuyen));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iSoLuong", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iSoLuong));
                                // This is an output slot. Whatever value it starts with is not
                                // used here, because the code reads it back after execution.
                                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                
        
	
    // When the connection is created locally, this method opens it here. In the other branch
    // it is assumed open, and the command only joins the provider's pending transaction.
    if (m_bMainConnectionIsCreatedLocal == true)
    { 
        m_scoMainConnection.Open();
    }
    else
    {
        // With no pending transaction, nothing is attached and the command runs on the provider's
        // connection outside any transaction.
        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
        {
            // SqlClient refuses to run a command on a connection with an open local transaction
            // unless the command carries that transaction. This assignment is therefore required
            // whenever one is pending.
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
    }

        
    // The returned row count is ignored. Success is judged only by @iErrorCode, which holds the
    // procedure's value only after this call completes.
    cmdToExecute.ExecuteNonQuery();
    
    // The output value is cast to SqlInt32 and stored in m_iErrorCode. That field stays on the
    // instance after the call, so callers can still read the last code.
    m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
        
    // Zero means success and any other code throws. If the code is NULL, the SqlInt32 comparison
    // yields SqlBoolean.Null, which the if treats as false, so NULL also counts as success. For
    // example, code 3 produces the message ending in "reported the ErrorCode: 3".
    if (m_iErrorCode != 0)
    {
        throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_Insert' reported the ErrorCode: "+ m_iErrorCode);
    }

    return true;
    }
    catch (System.Exception eX)
    {
        // Every failure is rewrapped here, including the error-code exception thrown just above.
        // Callers therefore see this outer message, with the original exception kept as
        // InnerException.
        throw new System.Exception("clsCanDoi_CoCauChuyen::Insert::Error occured.", eX);
    }
    finally
    {
        // This runs on both success and failure. Only a connection this instance opened itself is
        // closed, so a provider-owned connection and its transaction stay open for the caller's
        // later commands.
        if (m_bMainConnectionIsCreatedLocal == true)
        {
           m_scoMainConnection.Close();
        }
        cmdToExecute.Dispose();
    }
}
  	
public override bool Update()
{
    
    // Update follows Insert step for step and sends the same four fields, so all four must be set.
    SqlCommand cmdToExecute = new SqlCommand();
    
    cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_Update]";
    cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
    cmdToExecute.Connection = m_scoMainConnection;
	
    try
    {
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_CanDoiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_CanDoiTS));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iThang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iThang));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_Chuyen", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_Chuyen));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iSoLuong", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iSoLuong));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                
        
	
    if (m_bMainConnectionIsCreatedLocal == true)
    { 
        m_scoMainConnection.Open();
    }
    else
    {
        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
        {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
    }

        
    cmdToExecute.ExecuteNonQuery();
    
    m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
        
    if (m_iErrorCode != 0)
    {
        throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_Update' reported the ErrorCode: "+ m_iErrorCode);
    }

    return true;
    }
    catch (System.Exception eX)
    {
        throw new System.Exception("clsCanDoi_CoCauChuyen::Update::Error occured.", eX);
    }
    finally
    {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
           m_scoMainConnection.Close();
        }
        cmdToExecute.Dispose();
    }
}
  	
public override bool Delete()
{
    
    // Delete sends only the three fields that SelectOne also uses to find a row. m_iSoLuong is not
    // sent and need not be set.
    SqlCommand cmdToExecute = new SqlCommand();
    
    cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_Delete]";
    cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
    cmdToExecute.Connection = m_scoMainConnection;
	
    try
    {
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_CanDoiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_CanDoiTS));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iThang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iThang));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_Chuyen", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_Chuyen));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                
        
	
    if (m_bMainConnectionIsCreatedLocal == true)
    { 
        m_scoMainConnection.Open();
    }
    else
    {
        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
        {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
    }

        
    cmdToExecute.ExecuteNonQuery();
    
    m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
        
    if (m_iErrorCode != 0)
    {
        throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_Delete' reported the ErrorCode: "+ m_iErrorCode);
    }

    return true;
    }
    catch (System.Exception eX)
    {
        throw new System.Exception("clsCanDoi_CoCauChuyen::Delete::Error occured.", eX);
    }
    finally
    {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
           m_scoMainConnection.Close();
        }
        cmdToExecute.Dispose();
    }
}

/// <summary>
/// Only m_iID_CanDoiTS is sent, so it is the only filter this method passes. Set iID_CanDoiTS
/// first, because an unset field is sent as NULL.
/// </summary>
public  bool DeleteWID_CanDoiTSLogic()
{
    
    SqlCommand cmdToExecute = new SqlCommand();
    
    cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_DeleteWID_CanDoiTSLogic]";
    cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
    cmdToExecute.Connection = m_scoMainConnection;
	
    try
    {
                                        cmdToExecute.Parameters.Add(new SqlParameter("@iID_CanDoiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_CanDoiTS));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                
        
	
    if (m_bMainConnectionIsCreatedLocal == true)
    { 
        m_scoMainConnection.Open();
    }
    else
    {
        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
        {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
    }

        
    cmdToExecute.ExecuteNonQuery();
    
    m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
        
    if (m_iErrorCode != 0)
    {
        throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_DeleteWID_CanDoiTSLogic' reported the ErrorCode: "+ m_iErrorCode);
    }

    return true;
    }
    catch (System.Exception eX)
    {
        throw new System.Exception("clsCanDoi_CoCauChuyen::DeleteWID_CanDoiTSLogic::Error occured.", eX);
    }
    finally
    {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
           m_scoMainConnection.Close();
        }
        cmdToExecute.Dispose();
    }
}
    /// <summary>
    /// Works like DeleteWID_CanDoiTSLogic but passes only m_iThang. The other fields on the
    /// instance are ignored.
    /// </summary>
    public  bool DeleteWThangLogic()
    {

        SqlCommand cmdToExecute = new SqlCommand();

        cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_DeleteWThangLogic]";
        cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
        cmdToExecute.Connection = m_scoMainConnection;

        try
        {
            cmdToExecute.Parameters.Add(new SqlParameter("@iThang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iThang));
            cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));




            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
            }


            cmdToExecute.ExecuteNonQuery();

            m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

            if (m_iErrorCode != 0)
            {
                throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_DeleteWThangLogic' reported the ErrorCode: " + m_iErrorCode);
            }

            return true;
        }
        catch (System.Exception eX)
        {
            throw new System.Exception("clsCanDoi_CoCauChuyen::DeleteWThangLogic::Error occured.", eX);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            cmdToExecute.Dispose();
        }
    }
    /// <summary>
    /// Works the same way again, passing only m_iID_Chuyen as input.
    /// </summary>
    public  bool DeleteWID_ChuyenLogic()
    {

        SqlCommand cmdToExecute = new SqlCommand();

        cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_DeleteWID_ChuyenLogic]";
        cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
        cmdToExecute.Connection = m_scoMainConnection;

        try
        {
            cmdToExecute.Parameters.Add(new SqlParameter("@iID_Chuyen", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_Chuyen));
            cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));




            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                {
                    cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }
            }


            cmdToExecute.ExecuteNonQuery();

            m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

            if (m_iErrorCode != 0)
            {
                throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_DeleteWID_ChuyenLogic' reported the ErrorCode: " + m_iErrorCode);
            }

            return true;
        }
        catch (System.Exception eX)
        {
            throw new System.Exception("clsCanDoi_CoCauChuyen::DeleteWID_ChuyenLogic::Error occured.", eX);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal == true)
            {
                m_scoMainConnection.Close();
            }
            cmdToExecute.Dispose();
        }
    }
/// <summary>
/// Looks up a row by the same three fields as Delete and returns the filled table.
/// </summary>
public override DataTable SelectOne()
{

    SqlCommand cmdToExecute = new SqlCommand();
    
    cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_SelectOne]";
    cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
    
    DataTable dtbTemp = new DataTable("CanDoi_CoCauChuyen");
    
    // The adapter is built around the command before its connection and parameters are set. It
    // keeps a reference to that same command object, so those later changes still apply when Fill
    // runs.
    SqlDataAdapter daAdapter = new SqlDataAdapter(cmdToExecute);
    
    cmdToExecute.Connection = m_scoMainConnection;
    
    try
    {
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_CanDoiTS", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_CanDoiTS));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iThang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iThang));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iID_Chuyen", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_Chuyen));
                                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                
    
    if (m_bMainConnectionIsCreatedLocal == true)
    { 
        m_scoMainConnection.Open();
    }
    else
    {
        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
        {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
    }
        
    // Fill reads the result set and closes its reader, and only then does @iErrorCode hold the
    // procedure's value. The error-code read must therefore stay after Fill.
    daAdapter.Fill(dtbTemp);
        
    m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
        
    if (m_iErrorCode != 0)
    {
        throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_SelectOne' reported the ErrorCode: " + m_iErrorCode);
    }
    

    // With no rows, the fields keep their earlier values and an empty table is returned. With
    // several rows, only the first is copied. Each column is unboxed with (int), so a DBNull or
    // non-int value throws InvalidCastException, which reaches the caller wrapped as a SelectOne
    // error. For example, a row with SoLuong 12 sets m_iSoLuong to 12 through the implicit
    // int-to-SqlInt32 conversion.
    if (dtbTemp.Rows.Count > 0)
    {
                                m_iID_CanDoiTS = ((int)dtbTemp.Rows[0]["ID_CanDoiTS"]);
                                m_iThang = ((int)dtbTemp.Rows[0]["Thang"]);
                                m_iID_Chuyen = ((int)dtbTemp.Rows[0]["ID_Chuyen"]);
                                m_iSoLuong = ((int)dtbTemp.Rows[0]["SoLuong"]);
                }

    return dtbTemp;

    }
    catch (System.Exception eX)
    {
        throw new System.Exception("clsCanDoi_CoCauChuyen::SelectOne::Error occured.", eX);
    }
    finally
    {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
           m_scoMainConnection.Close();
        }
        cmdToExecute.Dispose();
        daAdapter.Dispose();
    }
}

/// <summary>
/// Returns every row the procedure yields. The four row fields are neither sent nor changed; only
/// m_iErrorCode is updated.
/// </summary>
public override DataTable SelectAll()
{

    SqlCommand cmdToExecute = new SqlCommand();
    
    cmdToExecute.CommandText = "dbo.[pr_CanDoi_CoCauChuyen_SelectAll]";
    cmdToExecute.CommandType = System.Data.CommandType.StoredProcedure;
    
    DataTable dtbTemp = new DataTable("CanDoi_CoCauChuyen");
    
    SqlDataAdapter daAdapter = new SqlDataAdapter(cmdToExecute);
    
    cmdToExecute.Connection = m_scoMainConnection;
    
    try
    {
                                        cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                
    
    if (m_bMainConnectionIsCreatedLocal == true)
    { 
        m_scoMainConnection.Open();
    }
    else
    {
        if (m_cpMainConnectionProvider.bIsTransactionPending == true)
        {
            cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
        }
    }
        
    daAdapter.Fill(dtbTemp);
        
    m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;
        
    if (m_iErrorCode != 0)
    {
        throw new System.Exception("Stored Procedure 'pr_CanDoi_CoCauChuyen_SelectAll' reported the ErrorCode: " + m_iErrorCode);
    }
    

    return dtbTemp;

    }
    catch (System.Exception eX)
    {
        throw new System.Exception("clsCanDoi_CoCauChuyen::SelectAll::Error occured.", eX);
    }
    finally
    {
        if (m_bMainConnectionIsCreatedLocal == true)
        {
           m_scoMainConnection.Close();
        }
        cmdToExecute.Dispose();
        daAdapter.Dispose();
    }
}
		/// <summary>
		/// The setter throws ArgumentOutOfRangeException for SqlInt32.Null. Any non-null int,
		/// including zero and negative values, is stored unchanged.
		/// </summary>
		public  System.Data.SqlTypes.SqlInt32 iID_CanDoiTS
		{
        get { return m_iID_CanDoiTS; }
        set { 
                if (value.IsNull)
				{
                throw new System.ArgumentOutOfRangeException("iID_CanDoiTS","iID_CanDoiTS can't be NULL");
                }
			m_iID_CanDoiTS= value; 
					}
    }
		public  System.Data.SqlTypes.SqlInt32 iThang
		{
        get { return m_iThang; }
        set { 
                if (value.IsNull)
				{
                throw new System.ArgumentOutOfRangeException("iThang","iThang can't be NULL");
                }
			m_iThang= value; 
					}
    }
		public  System.Data.SqlTypes.SqlInt32 iID_Chuyen
		{
        get { return m_iID_Chuyen; }
        set { 
                if (value.IsNull)
				{
                throw new System.ArgumentOutOfRangeException("iID_Chuyen","iID_Chuyen can't be NULL");
                }
			m_iID_Chuyen= value; 
					}
    }

		/// <summary>
		/// Only Insert and Update send this value, and a SelectOne that finds a row overwrites it
		/// from the first row.
		/// </summary>
		public  System.Data.SqlTypes.SqlInt32 iSoLuong
		{
        get { return m_iSoLuong; }
        set { 
                if (value.IsNull)
				{
                throw new System.ArgumentOutOfRangeException("iSoLuong","iSoLuong can't be NULL");
                }
			m_iSoLuong= value; 
					}
    }

	
	

  
}

}
