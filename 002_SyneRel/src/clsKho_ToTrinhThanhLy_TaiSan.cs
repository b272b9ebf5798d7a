/*
 * Maps one row that links the key pair m_iIdChiTietToTrinh and m_iIdTheTaiSan, plus the GhiChu
 * note, to a set of SQL Server stored procedures. Callers set the key properties, and sGhiChu
 * where it is needed, then call one operation. Each operation sends the fields as parameters and
 * runs its procedure. It then reads the @iErrorCode output into the inherited m_iErrorCode and
 * throws if that code is nonzero. SelectOne also works the other way: it copies the first returned
 * row back into the fields. Connection and transaction handling comes from the base class members
 * m_scoMainConnection, m_bMainConnectionIsCreatedLocal and m_cpMainConnectionProvider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace SyneRel
{
 /// <summary>
 /// All members except DanhSachTheTaiSan follow one pattern: build a command, bind the fields, open
 /// the connection or join the pending transaction, execute, check the error code, and close in
 /// finally. Every failure reaches the caller wrapped in an Exception whose message names the class
 /// and the method.
 /// </summary>
 public class clsKho_ToTrinhThanhLy_TaiSan : FENRIDOR.clsDBInteractionTaiSan
 {
  #region Private Members...
    private SqlInt32 m_iIdTheTaiSan ;
    private SqlInt32 m_iIdChiTietToTrinh ;
    /// <summary>
    /// Optional note text. It may be SqlString.Null, and SelectOne sets it to Null when the GhiChu
    /// column is DBNull.
    /// </summary>
    private SqlString m_sGhiChu ;
    #endregion Private Members....

  #region Constructor...
    /// <summary>
    /// Sets nothing itself. The three fields start as their SqlTypes defaults, which are Null, so a
    /// call made before the properties are assigned sends NULL keys to the procedure.
    /// </summary>
    public clsKho_ToTrinhThanhLy_TaiSan(): base()
    {
       }
    #endregion Constructor...

  #region Abstract Methods
    /// <summary>
    /// Inserts a row from the three fields through pr_Kho_ToTrinhThanhLy_TaiSan_Insert and returns
    /// true when the procedure reports code 0. It never returns false: any failure throws.
    /// </summary>
    public override bool Insert()
    {
        SqlCommand cmdSave = new SqlCommand();
        cmdSave.CommandText ="dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_Insert]";
        cmdSave.CommandType = CommandType.StoredProcedure;
        cmdSave.Connection = m_scoMainConnection;

        try
        {
	        // The byte arguments are the precision (10) and scale (0) in this SqlParameter
	        // overload. The last argument is the value that gets sent, here the current field.
	        cmdSave.Parameters.Add(new SqlParameter("@iidChiTietToTrinh",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietToTrinh));
            cmdSave.Parameters.Add(new SqlParameter("@iidTheTaiSan",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
            cmdSave.Parameters.Add(new SqlParameter("@sGhiChu",  SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
            // For an Output parameter the starting value from m_iErrorCode is not sent. Only the
            // value the procedure assigns is read back after execution.
            cmdSave.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			// The class opens the connection only when it created that connection itself. A
			// connection from the provider is used in the state the provider left it.
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    // On a shared connection the command must join the provider's open transaction, or
			    // the server rejects it. The 'as' cast gives null when the current transaction is
			    // not a SqlTransaction, and the command then runs with no transaction.
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdSave.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			cmdSave.ExecuteNonQuery();
            // The output value is only available after ExecuteNonQuery has finished, so this read
            // has to follow the call.
            m_iErrorCode = (SqlInt32)cmdSave.Parameters["@iErrorCode"].Value;

			// This throw is caught by the catch below and wrapped again. The caller therefore sees
			// the generic message, and the message carrying the code sits in InnerException.
			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_Insert' reported the ErrorCode: " + m_iErrorCode);
               }

            return true;
        }
        catch (Exception exc)
        {
            // Wraps every failure, including the error-code exception above, so callers always
            // receive a plain Exception with the original as InnerException.
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::Insert::Error occured.", exc);
        }
        finally
        {
            // A connection owned by the provider stays open so that later calls in the same
            // transaction can reuse it. A locally created one is closed whether the call succeeded
            // or threw.
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdSave.Dispose();
        }
    }//End of Insert...
   //GeneratorOperation="Update"
    public override bool Update()
    {
        // Same flow as Insert, but through pr_Kho_ToTrinhThanhLy_TaiSan_Update with the same three
        // inputs. Both keys are sent, so the procedure receives the full key together with the new
        // GhiChu.
        SqlCommand cmdSave = new SqlCommand();
        cmdSave.CommandText ="dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_Update]";
        cmdSave.CommandType = CommandType.StoredProcedure;
        cmdSave.Connection = m_scoMainConnection;

        try
        {
	        cmdSave.Parameters.Add(new SqlParameter("@iidChiTietToTrinh",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietToTrinh));
            cmdSave.Parameters.Add(new SqlParameter("@iidTheTaiSan",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
            cmdSave.Parameters.Add(new SqlParameter("@sGhiChu",  SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
            cmdSave.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdSave.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			cmdSave.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)cmdSave.Parameters["@iErrorCode"].Value;

			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_Update' reported the ErrorCode: " + m_iErrorCode);
               }

            return true;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::Update::Error occured.", exc);
        }
        finally
        {
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdSave.Dispose();
        }
    }//End of Update.....
   //GeneratorOperation="Delete"
   public override bool Delete()
    {
        // Deletes by the full key pair only. GhiChu is not sent, so its field value has no effect
        // here.
        SqlCommand cmdDelete = new SqlCommand();
        cmdDelete.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_Delete]";
        cmdDelete.CommandType = CommandType.StoredProcedure;
        cmdDelete.Connection = m_scoMainConnection;

        try
        {
			cmdDelete.Parameters.Add(new SqlParameter("@iidChiTietToTrinh",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietToTrinh));
            cmdDelete.Parameters.Add(new SqlParameter("@iidTheTaiSan",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
            cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			cmdDelete.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_Delete' reported the ErrorCode: " + m_iErrorCode);
               }

            return true;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::Delete::Error occured.", exc);
        }
        finally
        {
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdDelete.Dispose();
        }
    }//End of Delete....
 
    /// <summary>
    /// Sends only m_iIdChiTietToTrinh, so the procedure can act on every row that shares that key
    /// part. m_iIdTheTaiSan is ignored.
    /// </summary>
    public Boolean DeleteWidChiTietToTrinhLogic()
    {
        SqlCommand cmdDelete = new SqlCommand();
        cmdDelete.CommandText ="dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_DeleteWidChiTietToTrinhLogic]";
        cmdDelete.CommandType = CommandType.StoredProcedure;
        cmdDelete.Connection = m_scoMainConnection;

        try
        {
	        cmdDelete.Parameters.Add(new SqlParameter("@iidChiTietToTrinh",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietToTrinh));
            cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			cmdDelete.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_DeleteWidChiTietToTrinhLogic' reported the ErrorCode: " + m_iErrorCode);
               }

            return true;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::DeleteWidChiTietToTrinhLogic::Error occured.", exc);
        }
        finally
        {
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdDelete.Dispose();
        }
    }
    /// <summary>
    /// Mirror of DeleteWidChiTietToTrinhLogic: only m_iIdTheTaiSan is sent, and m_iIdChiTietToTrinh
    /// is ignored.
    /// </summary>
    public Boolean DeleteWidTheTaiSanLogic()
    {
        SqlCommand cmdDelete = new SqlCommand();
        cmdDelete.CommandText ="dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_DeleteWidTheTaiSanLogic]";
        cmdDelete.CommandType = CommandType.StoredProcedure;
        cmdDelete.Connection = m_scoMainConnection;

        try
        {
	        cmdDelete.Parameters.Add(new SqlParameter("@iidTheTaiSan",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
            cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			cmdDelete.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_DeleteWidTheTaiSanLogic' reported the ErrorCode: " + m_iErrorCode);
               }

            return true;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::DeleteWidTheTaiSanLogic::Error occured.", exc);
        }
        finally
        {
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdDelete.Dispose();
        }
    }

//GeneratorOperation="SelectOne"
    public override DataTable SelectOne()
    {
		// Loads the row for the current key pair, returns it as a DataTable, and also refreshes
		// the fields from it.
		SqlCommand cmdSelect = new SqlCommand();
        cmdSelect.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_SelectOne]";
        cmdSelect.CommandType = CommandType.StoredProcedure;
        DataTable dt = new DataTable("Kho_ToTrinhThanhLy_TaiSan");
        // The adapter wraps cmdSelect, so the parameters added below to cmdSelect are the ones
        // Fill uses.
        SqlDataAdapter da = new SqlDataAdapter(cmdSelect);
        cmdSelect.Connection = m_scoMainConnection;
        try
        {
			cmdSelect.Parameters.Add(new SqlParameter("@iidChiTietToTrinh",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietToTrinh));
            cmdSelect.Parameters.Add(new SqlParameter("@iidTheTaiSan",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
            cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			// DataAdapter.Fill opens a closed connection itself and closes it afterward. It leaves
			// an already open connection open, so both branches above work.
			da.Fill(dt);
            // Read after Fill, because output parameters are populated only once the result reader
            // has been closed.
            m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;

			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_SelectOne' reported the ErrorCode: " + m_iErrorCode);
               }
			
			// With zero rows the fields keep their earlier values and an empty table is returned.
			// With several rows only the first is copied back.
			if ( dt.Rows.Count > 0)
			{
				// Unboxes through int, so this code expects idChiTietToTrinh and idTheTaiSan to
				// come back as non-null int columns.
				m_iIdChiTietToTrinh = (SqlInt32)(int)dt.Rows[0]["idChiTietToTrinh"];
m_iIdTheTaiSan = (SqlInt32)(int)dt.Rows[0]["idTheTaiSan"];
// DBNull becomes SqlString.Null, and any other value is taken as a string. For example, a NULL
// GhiChu leaves sGhiChu.IsNull true.
m_sGhiChu = (dt.Rows[0]["GhiChu"] != System.DBNull.Value)? (SqlString)((string)dt.Rows[0]["GhiChu"]): SqlString.Null;
			}
            return dt;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::SelectOne::Error occured.", exc);
        }
        finally
        {
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdSelect.Dispose();
			da.Dispose();
        }
    }//End of SelectOne.....

//GeneratorOperation="SelectAll"
    public override DataTable SelectAll()
    {
		// Returns every row the procedure yields, with only the error-code parameter bound. The
		// fields are neither read nor changed.
		SqlCommand cmdSelect = new SqlCommand();
        cmdSelect.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_SelectAll]";
        cmdSelect.CommandType = CommandType.StoredProcedure;
        DataTable dt = new DataTable("Kho_ToTrinhThanhLy_TaiSan");
        SqlDataAdapter da = new SqlDataAdapter(cmdSelect);
        cmdSelect.Connection = m_scoMainConnection;
        try
        {
			cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			da.Fill(dt);
            m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;

			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_SelectAll' reported the ErrorCode: " + m_iErrorCode);
               }
			
            return dt;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::SelectAll::Error occured.", exc);
        }
        finally
        {
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdSelect.Dispose();
			da.Dispose();
        }
    }//End of SelectAll.....

    /// <summary>
    /// Returns the rows for the current m_iIdChiTietToTrinh without copying anything into the
    /// fields. An empty result is returned as an empty table, not as an error.
    /// </summary>
    public DataTable SelectAllWidChiTietToTrinhLogic()
    {
		SqlCommand cmdSelect = new SqlCommand();
        cmdSelect.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_SelectAllWidChiTietToTrinhLogic]";
        cmdSelect.CommandType = CommandType.StoredProcedure;
        DataTable dt = new DataTable("Kho_ToTrinhThanhLy_TaiSan");
        SqlDataAdapter da = new SqlDataAdapter(cmdSelect);
        cmdSelect.Connection = m_scoMainConnection;
        try
        {
			cmdSelect.Parameters.Add(new SqlParameter("@iidChiTietToTrinh",  SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietToTrinh));
            cmdSelect.Parameters.Add(new SqlParameter("@iErrorCode",  SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
		   
			if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Open();
			}
			else
			{
			    if ( m_cpMainConnectionProvider.bIsTransactionPending )
				{
				    cmdSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
				}
			}

			da.Fill(dt);
            m_iErrorCode = (SqlInt32)cmdSelect.Parameters["@iErrorCode"].Value;

			if (  m_iErrorCode != 0 )
               {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_SelectAllWidChiTietToTrinhLogic' reported the ErrorCode: " + m_iErrorCode);
               }
			
            return dt;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::SelectAllWidChiTietToTrinhLogic::Error occured.", exc);
        }
        finally
        {
            if ( m_bMainConnectionIsCreatedLocal )
			{
			    m_scoMainConnection.Close();
			}
			cmdSelect.Dispose();
			da.Dispose();
        }
    }
   #endregion Abstract Methods.....

  #region Public properties
    /// <summary>
    /// The key setters reject SqlInt32.Null, but SelectOne and the field defaults bypass this
    /// check.
    /// </summary>
    public SqlInt32 iIdChiTietToTrinh
    {
       get { return m_iIdChiTietToTrinh; }
       set
       {
           // ArgumentOutOfRangeException is used for the null case. Callers catching
           // ArgumentNullException will not see it.
           if (value.IsNull)
           {
               throw new ArgumentOutOfRangeException("iIdChiTietToTrinh", "iIdChiTietToTrinh can't be NULL");
           }
           this.m_iIdChiTietToTrinh = value;
       }
    }
    public SqlInt32 iIdTheTaiSan
    {
       get { return m_iIdTheTaiSan; }
       set
       {
           if (value.IsNull)
           {
               throw new ArgumentOutOfRangeException("iIdTheTaiSan", "iIdTheTaiSan can't be NULL");
           }
           this.m_iIdTheTaiSan = value;
       }
    }
    /// <summary>
    /// No null check here, because the note is optional. Text goes out through a parameter declared
    /// NVarChar with size 100.
    /// </summary>
    public SqlString sGhiChu
    {
       get { return m_sGhiChu; }
       set { this.m_sGhiChu = value; }
    }
  #endregion Public properties....
  #region Public Methods
    /// <summary>
    /// Takes the same inputs and follows the same flow as Insert, but runs
    /// pr_Kho_ToTrinhThanhLy_TaiSan_ThemMoi instead.
    /// </summary>
    public bool ThemMoi()
    {
        SqlCommand cmdSave = new SqlCommand();
        cmdSave.CommandText = "dbo.[pr_Kho_ToTrinhThanhLy_TaiSan_ThemMoi]";
        cmdSave.CommandType = CommandType.StoredProcedure;
        cmdSave.Connection = m_scoMainConnection;

        try
        {
            cmdSave.Parameters.Add(new SqlParameter("@iidChiTietToTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdChiTietToTrinh));
            cmdSave.Parameters.Add(new SqlParameter("@iidTheTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdTheTaiSan));
            cmdSave.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
            cmdSave.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

            if (m_bMainConnectionIsCreatedLocal)
            {
                m_scoMainConnection.Open();
            }
            else
            {
                if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdSave.Transaction = m_cpMainConnectionProvider.stCurrentTransaction as SqlTransaction;
                }
            }

            cmdSave.ExecuteNonQuery();
            m_iErrorCode = (SqlInt32)cmdSave.Parameters["@iErrorCode"].Value;

            if (m_iErrorCode != 0)
            {
                throw new Exception("Stored Procedure 'pr_Kho_ToTrinhThanhLy_TaiSan_ThemMoi' reported the ErrorCode: " + m_iErrorCode);
            }

            return true;
        }
        catch (Exception exc)
        {
            throw new Exception("clsKho_ToTrinhThanhLy_TaiSan::ThemMoi::Error occured.", exc);
        }
        finally
        {
            if (m_bMainConnectionIsCreatedLocal)
            {
                m_scoMainConnection.Close();
            }
            cmdSave.Dispose();
        }
    }

    /// <summary>
    /// Lấy danh sách thẻ tài sản
    /// </summary>
    public DataTable DanhSachTheTaiSan(int idchitiet)
    {
        // Unlike the other members, this method uses its idchitiet argument rather than the
        // fields, and it does not touch m_scoMainConnection or the provider's transaction.
        try
        {
            var args = new System.Collections.Generic.List<SqlParameter>();
            args.Add(new SqlParameter()
            {
                ParameterName = "@idchitiet",
                Value = idchitiet
            });

            // A fresh clsDB_Helper runs the procedure, so the call is outside any transaction
            // pending on this object's connection. No @iErrorCode is bound or checked here.
            var context = new clsDB_Helper();
            // The procedure name is passed without the dbo. schema prefix the other members use.
            // Its result table is returned unchanged.
            DataTable dt = context.ExcuteStore("pr_Kho_ToTrinhThanhLy_TaiSan_DanhSachTheTaiSan", args);
            return dt;
        }
        catch (Exception exc)
        {
            throw new Exception("pr_Kho_ToTrinhThanhLy_TaiSan_DanhSachTheTaiSan::Error occured.", exc);
        }
    }

    #endregion  Public methods......
  }//End of class clsKho_ToTrinhThanhLy_TaiSan.....
}//End of namespace SyneRel
