/*
 * Holds one server-and-database record as typed SQL fields and moves it to and from SQL Server
 * through stored procedures. Callers set the properties and then call Insert, Update or Delete, or
 * set iID and call SelectOne to load the fields. SelectAll returns the procedure's rows as a table
 * without touching the fields. Each method builds a SqlCommand on the inherited
 * m_scoMainConnection. It opens and closes that connection only when
 * m_bMainConnectionIsCreatedLocal is true; otherwise it joins the provider's pending transaction,
 * if there is one. A nonzero error code from the procedure's output parameter becomes an
 * exception, and any failure is rethrown wrapped in a new Exception.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
  



namespace FENRIDOR
{
    /// <summary>
    /// Overrides the base class's Insert, Update, Delete, SelectOne and SelectAll. It reuses the
    /// inherited connection, connection provider and m_iErrorCode, so one instance should run one
    /// call at a time.
    /// </summary>
    public class clsDM_MAYCHU : clsDBInteractionSYSDB
    {
        
        #region "Private Properties"
        /// <summary>
        /// All backing fields start as the SQL Null of their type, because the default of SqlInt32
        /// and SqlString is Null. An unset field is therefore sent to a procedure as a database
        /// NULL.
        /// </summary>
        private SqlInt32 m_iID;
        private SqlString m_sMaCT;
        private SqlString m_sTenServer;
        private SqlString m_sTenServer_Internet;
        private SqlString m_sTenDatabase;
        private SqlString m_sUser_LoginInDatabase;
        /// <summary>
        /// Unlike most fields, this one and m_sTenServer_Internet may legitimately hold Null.
        /// SelectOne maps DBNull in their columns to SqlString.Null, and their setters accept Null.
        /// </summary>
        private SqlString m_sPass_LoginInDatabase;
        #endregion
          
        #region "Public Properties"        
        /// <summary>
        /// The setter rejects SqlInt32.Null with ArgumentOutOfRangeException, so once set through
        /// the property, the key is always a real integer. Insert and SelectOne write m_iID
        /// directly and bypass this check.
        /// </summary>
        public SqlInt32 iID
        {
            get
            {
                SqlInt32 _temp_f = m_iID;
                return (_temp_f);
            }
            set
            {
                SqlInt32 _temp_f = value;
                // Comparing IsNull with true rejects only a Null value. Zero or negative numbers
                // pass unchanged.
                if (_temp_f.IsNull == true)
                {
                    throw (new ArgumentOutOfRangeException(global::f.br(-1426411063), global::f.br(-1426411069)));
                }
                m_iID = value;
            }
        }

        public SqlString sMaCT
        {
            get
            {
                SqlString _temp_f = m_sMaCT;
                return (_temp_f);
            }
            set
            {
                SqlString _temp_f = value;
                // Only Null is rejected here. An empty string passes, and length is not checked
                // against the 2-character parameter size used by the procedures.
                if (_temp_f.IsNull == true)
                {
                    throw (new ArgumentOutOfRangeException(global::f.br(-1426408590), global::f.br(-1426408698)));
                }
                m_sMaCT = value;
            }
        }
           
        public SqlString sTenServer
        {
            get
            {
                SqlString _temp_f = m_sTenServer;
                return (_temp_f);
            }
            set
            {
                SqlString _temp_f = value;
                if (_temp_f.IsNull == true)
                {
                    throw (new ArgumentOutOfRangeException(global::f.br(-1426429007), global::f.br(-1426429374)));
                }
                m_sTenServer = value;
            }
        }
                   
        /// <summary>
        /// This is one of the two properties whose setter has no Null check, so assigning
        /// SqlString.Null is allowed and is sent as NULL.
        /// </summary>
        public SqlString sTenServer_Internet
        {
            get
            {
                SqlString _temp_f = m_sTenServer_Internet;
                return (_temp_f);
            }
            set
            {
                 
                m_sTenServer_Internet = value;
            }
        }
                   
        public SqlString sTenDatabase
        {
            get
            {
                SqlString _temp_f = m_sTenDatabase;
                return (_temp_f);
            }
            set
            {
                SqlString _temp_f = value;
                if (_temp_f.IsNull == true)
                {
                    throw (new ArgumentOutOfRangeException(global::f.br(-1426429343), global::f.br(-1426429428)));
                }
                m_sTenDatabase = value;
            }
        }
                   
        public SqlString sUser_LoginInDatabase
        {
            get
            {
                SqlString _temp_f = m_sUser_LoginInDatabase;
                return (_temp_f);
            }
            set
            {
                SqlString _temp_f = value;
                if (_temp_f.IsNull == true)
                {
                    throw (new ArgumentOutOfRangeException(global::f.br(-1426429395), global::f.br(-1426429391)));
                }
                m_sUser_LoginInDatabase = value;
            }
        }
                   
        /// <summary>
        /// This setter also accepts Null, matching the DBNull handling for the same column in
        /// SelectOne.
        /// </summary>
        public SqlString sPass_LoginInDatabase
        {
            get
            {
                SqlString _temp_f = m_sPass_LoginInDatabase;
                return (_temp_f);
            }
            set
            {
                 
                m_sPass_LoginInDatabase = value;
            }
        }
                   
        #endregion
          
        #region "Constructor Declaration"
        /// <summary>
        /// Does nothing beyond the base constructor, so every field starts as Null until assigned.
        /// </summary>
        public clsDM_MAYCHU()
        {
         }
        #endregion 
         
        #region "Public Methods"

        /// <summary>
        /// Adds a new row from the current field values and stores the key the procedure returns in
        /// m_iID. It returns true on success and never returns false: any failure throws instead.
        /// </summary>
        public override bool Insert()
        {           
               SqlCommand cd = new SqlCommand();
               cd.CommandText = global::f.br(-1426428320);
               cd.CommandType = CommandType.StoredProcedure;
               cd.Connection = m_scoMainConnection;  
              try
              {
                              // Size 2 limits this NVarChar parameter to two characters. The
                              // server names and database use 100, and the login and password use
                              // 50.
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426411081), SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sMaCT)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428416), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenServer));
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428398), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenServer_Internet)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428363), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDatabase)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428223), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sUser_LoginInDatabase)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428186), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sPass_LoginInDatabase));  
                              // The key is an output parameter, so the current iID value is not
                              // sent. After execution, the value written by the procedure replaces
                              // m_iID.
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426410424), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID));
                              // Every procedure in this class reports its status through this
                              // output parameter. The code read back into m_iErrorCode decides
                              // whether the call counts as failed.
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode)); 


                              // A locally created connection is opened here and closed in the
                              // finally block. A shared connection is used as it is, so it must
                              // already be open. When the provider has a transaction pending, the
                              // command is enlisted in it so the work commits or rolls back with
                              // the caller's other commands.
                              if (m_bMainConnectionIsCreatedLocal == true)
                              {
                                m_scoMainConnection.Open(); 
                              }  
                              else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                              {
                                cd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                              }
                              
                              cd.ExecuteNonQuery();
                              // The output values can be read only after ExecuteNonQuery has
                              // finished. Reading them earlier would return the values that were
                              // sent.
                              m_iID = (SqlInt32)cd.Parameters[global::f.br(-1426410424)].Value;
                              m_iErrorCode = (SqlInt32)cd.Parameters[global::f.br(-1426396712)].Value;
                              
                              // The comparison yields a SqlBoolean. If the procedure left the code
                              // Null, IsTrue is false and the call is treated as success. For
                              // example, a code of 0 returns true, and a code of 5 throws with 5
                              // appended to the message.
                              if ((m_iErrorCode != 0).IsTrue == true)
                              {
                                 throw (new Exception(global::f.br(-1426428277) + m_iErrorCode));
                              }    
                               
                               return (true); 
              }              
              catch (Exception th)   
              {                     
                  // The error-code exception thrown above is also caught here. Callers therefore
                  // always see this outer exception, with the original cause, including any
                  // nonzero-code exception, in InnerException.
                  throw (new Exception(global::f.br(-1426428607), th));                 
              }               
              finally
              { 
                // Runs on success and on failure alike. It closes only a connection this object
                // opened, leaving a shared connection and its transaction open for the provider,
                // and it always disposes the command.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                  m_scoMainConnection.Close();  
                }
                cd.Dispose();
              }
        }
                 
        /// <summary>
        /// Sends every field, keyed by iID, to the update procedure. Fields that were never set go
        /// as NULL rather than being skipped, so callers usually load the row with SelectOne or set
        /// all properties first.
        /// </summary>
        public override bool Update()
        {           
               SqlCommand cd = new SqlCommand();
               cd.CommandText = global::f.br(-1426428556);
               cd.CommandType = CommandType.StoredProcedure;
               cd.Connection = m_scoMainConnection;  
              try
              {
                              // Here the key is an input parameter, unlike in Insert, and m_iID is
                              // not changed by this call.
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426410424), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426411081), SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sMaCT)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428416), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenServer));
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428398), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenServer_Internet)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428363), SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sTenDatabase)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428223), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sUser_LoginInDatabase)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426428186), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, sPass_LoginInDatabase)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode)); 


                              if (m_bMainConnectionIsCreatedLocal == true)
                              {
                                m_scoMainConnection.Open(); 
                              }  
                              else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                              {
                                cd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                              }
                              
                              cd.ExecuteNonQuery();
                              m_iErrorCode = (SqlInt32)cd.Parameters[global::f.br(-1426396712)].Value;
                              
                              // Same rule as Insert: only a non-Null nonzero code fails, and that
                              // exception is wrapped again by the catch below.
                              if ((m_iErrorCode != 0).IsTrue == true)
                              {
                                 throw (new Exception(global::f.br(-1426428652) + m_iErrorCode));
                              }    
                               
                               return (true); 
              }              
              catch (Exception th)   
              {                     
                  throw (new Exception(global::f.br(-1426428462), th));                 
              }               
              finally
              { 
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                  m_scoMainConnection.Close();  
                }
                cd.Dispose();
              }
        }
                 
        /// <summary>
        /// Removes the row identified by iID. Only the key and the error-code parameter are sent;
        /// the other fields stay as they are on the object.
        /// </summary>
        public override bool Delete()
        {           
               SqlCommand cd = new SqlCommand();
               cd.CommandText = global::f.br(-1426428539);
               cd.CommandType = CommandType.StoredProcedure;
               cd.Connection = m_scoMainConnection;  
              try
              {
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426410424), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode)); 


                              if (m_bMainConnectionIsCreatedLocal == true)
                              {
                                m_scoMainConnection.Open(); 
                              }  
                              else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                              {
                                cd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                              }
                              
                              cd.ExecuteNonQuery();
                              m_iErrorCode = (SqlInt32)cd.Parameters[global::f.br(-1426396712)].Value;
                              
                              if ((m_iErrorCode != 0).IsTrue == true)
                              {
                                 // A nonzero code reaches the caller only as the InnerException of
                                 // the wrapper thrown in the catch.
                                 throw (new Exception(global::f.br(-1426428507) + m_iErrorCode));
                              }    
                               
                               return (true); 
              }              
              catch (Exception th)   
              {                     
                  throw (new Exception(global::f.br(-1426428829), th));                 
              }               
              finally
              { 
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                  m_scoMainConnection.Close();  
                }
                cd.Dispose();
              }
        }
                 
        /// <summary>
        /// Fetches the row for iID and returns it as a DataTable. When at least one row comes back,
        /// it also copies the first row into the backing fields, so the object then mirrors the
        /// database.
        /// </summary>
        public override DataTable SelectOne()
        {           
               SqlCommand cd = new SqlCommand();
               cd.CommandText = global::f.br(-1426428906);
               cd.CommandType = CommandType.StoredProcedure;
               DataTable dt = new DataTable(global::f.br(-1426428879));
               // The adapter is built on the command before the connection is assigned. Because it
               // holds the same command object, the connection, parameters and transaction set
               // later still apply when Fill runs.
               SqlDataAdapter da = new SqlDataAdapter(cd);
               cd.Connection = m_scoMainConnection;  
              try
              {
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426410424), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, iID)); 
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode)); 


                              if (m_bMainConnectionIsCreatedLocal == true)
                              {
                                m_scoMainConnection.Open(); 
                              }  
                              else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                              {
                                cd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                              }
                              
                              // Fill reads the whole result and closes its reader. This is what
                              // makes the output error code readable on the next line.
                              da.Fill(dt);
                              m_iErrorCode = (SqlInt32)cd.Parameters[global::f.br(-1426396712)].Value;
                              
                              if ((m_iErrorCode != 0).IsTrue == true)
                              {
                                throw (new Exception(global::f.br(-1426428735) + m_iErrorCode));
                              }
                              
                                 // With no rows, the fields keep their earlier values and an empty
                                 // table is still returned. Callers must check the row count to
                                 // tell that no match was found.
                                 if (dt.Rows.Count > 0)
                                 {                      
                                                 // These columns are cast straight to int or string
                                                 // and written to the fields, bypassing the property
                                                 // setters. A DBNull in any of them would raise a
                                                 // cast exception, which the catch wraps.
                                                 m_iID = (SqlInt32)(int)dt.Rows[0][global::f.br(-1426410950)]; 
                                                 m_sMaCT = (SqlString)(string)dt.Rows[0][global::f.br(-1426407109)]; 
                                                 m_sTenServer  = (SqlString)(string)dt.Rows[0][global::f.br(-1426428774)]; 
                                                 // This column may be DBNull, so it is mapped to
                                                 // SqlString.Null instead of being cast, which would
                                                 // otherwise throw.
                                                 m_sTenServer_Internet = dt.Rows[0][global::f.br(-1426428758)] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0][global::f.br(-1426428758)]; 
                                                 m_sTenDatabase = (SqlString)(string)dt.Rows[0][global::f.br(-1426406962)]; 
                                                 m_sUser_LoginInDatabase = (SqlString)(string)dt.Rows[0][global::f.br(-1426428749)]; 
                                                 m_sPass_LoginInDatabase = dt.Rows[0][global::f.br(-1426429098)] == System.DBNull.Value ? SqlString.Null : (SqlString)(string)dt.Rows[0][global::f.br(-1426429098)];                    
                                 }
                                 // The table is returned even though the command and adapter are
                                 // disposed in the finally block. Its rows are already filled into
                                 // memory and stay usable.
                                 return (dt);
              }              
              catch (Exception th)   
              {                     
                  throw (new Exception(global::f.br(-1426429063), th));                 
              }               
              finally
              { 
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                  m_scoMainConnection.Close();  
                }
                cd.Dispose();
                da.Dispose();
              }
        }
                 
        /// <summary>
        /// Runs the list procedure and returns its rows. It sends only the error-code parameter and
        /// leaves this object's fields untouched.
        /// </summary>
        public override DataTable SelectAll()
        {           
               SqlCommand cd = new SqlCommand();
               cd.CommandText = global::f.br(-1426429137);
               cd.CommandType = CommandType.StoredProcedure;
               // Uses the same table name as SelectOne, so tables from both methods have the same
               // TableName.
               DataTable dt = new DataTable(global::f.br(-1426428879));
               SqlDataAdapter da = new SqlDataAdapter(cd);
               cd.Connection = m_scoMainConnection;  
              try
              {
                              cd.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode)); 


                              if (m_bMainConnectionIsCreatedLocal == true)
                              {
                                m_scoMainConnection.Open(); 
                              }  
                              else if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                              {
                                cd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                              }
                              
                              da.Fill(dt);
                              m_iErrorCode = (SqlInt32)cd.Parameters[global::f.br(-1426396712)].Value;
                              
                              // Checked after Fill for the same reason as in SelectOne. A nonzero
                              // code discards the filled table and throws instead.
                              if ((m_iErrorCode != 0).IsTrue == true)
                              {
                                throw (new Exception(global::f.br(-1426428982) + m_iErrorCode));
                              }
                              
                                 return (dt);
              }              
              catch (Exception th)   
              {                     
                  throw (new Exception(global::f.br(-1426429053), th));                 
              }               
              finally
              { 
                // Disposes both the command and the adapter, and closes the connection only if
                // this object opened it.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                  m_scoMainConnection.Close();  
                }
                cd.Dispose();
                da.Dispose();
              }
        }
                 
        #endregion
    }
}
