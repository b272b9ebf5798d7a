/*
 * Reads and writes the records behind a set of stored procedures, in two styles. The first group
 * of methods builds a SqlParameter list from its arguments, hands it to
 * clsDB_Helper().ExcuteStore, and returns the resulting table, wrapping any failure in an
 * exception that names the procedure. The overridden Insert, Update, SelectOne and SelectAll
 * instead work from the instance fields set through the properties, and from the inherited
 * connection, local-connection flag and connection provider. When the connection was created
 * locally it is opened before the call and closed in finally; otherwise the command joins the
 * provider's transaction while one is pending. SelectOne copies the first returned row back into
 * the fields, so a caller can set iID, call SelectOne, change properties and then call Update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Collections.Generic;
namespace SyneRel
{
    public class clsPQ_ChucNang:FENRIDOR.clsDBInteractionTaiSan
    {
         /// <summary>
         /// Backing fields for the properties below. The setters for iID, sTenChucNang and iLevel
         /// reject SQL null, but m_iIdCapCha and m_sMoTa may hold it. Insert, Update and SelectOne
         /// read these fields, and SelectOne overwrites them.
         /// </summary>
         SqlInt32				m_iLevel;SqlInt32				m_iIdCapCha;SqlInt32				m_iID;SqlString				m_sMoTa;SqlString				m_sTenChucNang;
		 #region ::   Other Methods

		/// <summary>
		/// Sends an empty parameter list. The caller gets whatever table ExcuteStore returns, and
		/// any error comes back wrapped with the procedure name.
		/// </summary>
		public DataTable GetAll()
		{
			try
			{
				List<SqlParameter> parameterList = new List<SqlParameter>();
				DataTable detail = new clsDB_Helper().ExcuteStore("pr_DanhMucChucNang_GetAll", parameterList);
				return detail;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_DanhMucChucNang_GetAll::Error occured.", ex);
			}
		}
		
		/// <summary>
		/// iErrorCode is sent here as an ordinary input value and never read back. The caller sees
		/// only the returned table.
		/// </summary>
		public DataTable SelectAllByLevel(int iLevel , int iErrorCode)
		{
			try
			{
				List<SqlParameter> parameterList = new List<SqlParameter>();
				parameterList.Add(new SqlParameter(){ParameterName = "@iLevel" , Value = iLevel });
				parameterList.Add(new SqlParameter(){ParameterName = "@iErrorCode" , Value = iErrorCode });
				DataTable detail = new clsDB_Helper().ExcuteStore("pr_DanhMucChucNang_SelectAllByLevel", parameterList);
				return detail;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_DanhMucChucNang_SelectAllByLevel::Error occured.", ex);
			}
		}
		
		/// <summary>
		/// Same pattern as SelectAllByLevel, but the filter is the iIdCapCha value passed in.
		/// </summary>
		public DataTable SelectAllByCapCha(int iIdCapCha , int iErrorCode)
		{
			try
			{
				List<SqlParameter> parameterList = new List<SqlParameter>();
				parameterList.Add(new SqlParameter(){ParameterName = "@iIdCapCha" , Value = iIdCapCha });
				parameterList.Add(new SqlParameter(){ParameterName = "@iErrorCode" , Value = iErrorCode });
				DataTable detail = new clsDB_Helper().ExcuteStore("pr_DanhMucChucNang_SelectAllByCapCha", parameterList);
				return detail;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_DanhMucChucNang_SelectAllByCapCha::Error occured.", ex);
			}
		}
		
		public DataTable PQ_ChucNang_Insert(int iidCapCha , string sTenChucNang , int iLevel , string sMoTa)
		{
			try
			{
				List<SqlParameter> parameterList = new List<SqlParameter>();
				parameterList.Add(new SqlParameter(){ParameterName = "@iidCapCha" , Value = iidCapCha });
				parameterList.Add(new SqlParameter(){ParameterName = "@sTenChucNang" , Value = sTenChucNang });
				parameterList.Add(new SqlParameter(){ParameterName = "@iLevel" , Value = iLevel });
				parameterList.Add(new SqlParameter(){ParameterName = "@sMoTa" , Value = sMoTa });
				DataTable detail = new clsDB_Helper().ExcuteStore("pr_PQ_ChucNang_Insert", parameterList);
				return detail;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_PQ_ChucNang_Insert::Error occured.", ex);
			}
		}
		
		/// <summary>
		/// Parameter-list version of the update. Unlike the Update override below, it does not read
		/// back an error code.
		/// </summary>
		public DataTable PQ_ChucNang_Update(int iID , int iidCapCha , string sTenChucNang , int iLevel , string sMoTa)
		{
			try
			{
				List<SqlParameter> parameterList = new List<SqlParameter>();
				parameterList.Add(new SqlParameter(){ParameterName = "@iID" , Value = iID });
				parameterList.Add(new SqlParameter(){ParameterName = "@iidCapCha" , Value = iidCapCha });
				parameterList.Add(new SqlParameter(){ParameterName = "@sTenChucNang" , Value = sTenChucNang });
				parameterList.Add(new SqlParameter(){ParameterName = "@iLevel" , Value = iLevel });
				parameterList.Add(new SqlParameter(){ParameterName = "@sMoTa" , Value = sMoTa });
				DataTable detail = new clsDB_Helper().ExcuteStore("pr_PQ_ChucNang_Update", parameterList);
				return detail;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_PQ_ChucNang_Update::Error occured.", ex);
			}
		}
		
		/// <summary>
		/// Deletes by iID only. The returned table is whatever the procedure selects, possibly
		/// empty.
		/// </summary>
		public DataTable PQ_ChucNang_Delete(int iID)
		{
			try
			{
				List<SqlParameter> parameterList = new List<SqlParameter>();
				parameterList.Add(new SqlParameter(){ParameterName = "@iID" , Value = iID });
				DataTable detail = new clsDB_Helper().ExcuteStore("pr_PQ_ChucNang_Delete", parameterList);
				return detail;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_PQ_ChucNang_Delete::Error occured.", ex);
			}
		}

		/// <summary>
		/// This method will allow you to update clsPQ_ChucNang object in DataBase.
		/// </summary>
		/// <returns> true flag if success.</returns>
		public override bool Insert()
		{
			// Each .Value throws SqlNullValueException when its field is null or was never set.
			// That includes iIdCapCha and sMoTa, whose setters allow null, so the call fails
			// before reaching the database. It returns true whatever the procedure returns;
			// failures only surface as exceptions.
			PQ_ChucNang_Insert(iIdCapCha.Value, sTenChucNang.Value, iLevel.Value, sMoTa.Value);
			return true;
		}

		public override bool Update()
		{
			// Builds its own SqlCommand rather than calling PQ_ChucNang_Update, so it can read the
			// @iErrorCode output parameter.
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_PQ_ChucNang_Update]";
			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Connection = m_scoMainConnection;
			
			try
			{
				// The source-column and DataRowVersion arguments matter only to data adapters;
				// here only the type, size, direction and the field value are used.
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				myCommand.Parameters.Add(new SqlParameter("@iidCapCha", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdCapCha));
				myCommand.Parameters.Add(new SqlParameter("@sTenChucNang", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenChucNang));
				myCommand.Parameters.Add(new SqlParameter("@iLevel", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iLevel));
				myCommand.Parameters.Add(new SqlParameter("@sMoTa", SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMoTa));
				// An output parameter whose initial value is the current m_iErrorCode. The
				// procedure's result replaces it after execution.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// With a shared connection, the method does not open it. The command is
					// enlisted in the provider's transaction only while bIsTransactionPending is
					// true.
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				myCommand.ExecuteNonQuery();
				// Output values are read after execution. For example, a returned 3 makes the next
				// check throw.
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
				if ((SqlInt32)m_iErrorCode != 0)
				{
					// This exception is caught by the catch below and wrapped again. Callers
					// therefore see the Update message, with this one as the inner exception.
					throw new Exception("Stored Procedure 'pr_PQ_ChucNang_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
					
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("clsPQ_ChucNang::Update::Error occured.", ex);
			}
			finally
			{
				// Runs on success and failure alike, so a locally created connection is never left
				// open by this method.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				
			}
			
			
		}

		/// <summary>
		/// This method will allow you to get clsPQ_ChucNang object in DataBase.
		/// </summary>
		/// <returns> Table contains resultset.</returns>
		public override DataTable SelectOne()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_PQ_ChucNang_SelectOne]";
			myCommand.CommandType = CommandType.StoredProcedure;
			// The result table is named "PQ_ChucNang", and callers get that name on the returned
			// DataTable.
			DataTable myResultset = new DataTable("PQ_ChucNang");
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				

                // Fill opens and closes the connection itself only if it is closed. A locally
                // created connection was already opened above, so it stays open until finally.
                myAdapter.Fill(myResultset);

				
					// The output parameter is read only after Fill has consumed the result set,
					// because SQL Server delivers output values after the rows.
					m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
					if ((SqlInt32)m_iErrorCode != 0)
					{
						throw new Exception("Stored Procedure 'pr_PQ_ChucNang_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
					}

				// With zero rows the fields keep their previous values and the empty table is
				// returned without error.
				if (myResultset.Rows.Count > 0) 
				{

					// ID, TenChucNang and Level are cast directly, so a DBNull in those columns
					// would throw InvalidCastException. idCapCha and MoTa map DBNull to SQL null
					// instead.
					m_iID = (int)myResultset.Rows[0]["ID"];
					m_iIdCapCha = (myResultset.Rows[0]["idCapCha"] != System.DBNull.Value)? (SqlInt32)((int)myResultset.Rows[0]["idCapCha"]) : SqlInt32.Null;
					m_sTenChucNang = (string)myResultset.Rows[0]["TenChucNang"];
					m_iLevel = (int)myResultset.Rows[0]["Level"];
					m_sMoTa = (myResultset.Rows[0]["MoTa"] != System.DBNull.Value)? (SqlString)((string)myResultset.Rows[0]["MoTa"]) : SqlString.Null;
				}
				
				return myResultset;
			}
			catch(Exception ex)
			{
				throw new Exception("clsPQ_ChucNang::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myAdapter.Dispose();
				
			}

			
		}

		/// <summary>
		/// This method will allow you to get clsPQ_ChucNang objects in DataBase.
		/// </summary>
		/// <returns> Table contains all clsPQ_ChucNang objects.</returns>
		public override DataTable SelectAll()
		{
			SqlCommand myCommand = new SqlCommand();
			myCommand.CommandText = "dbo.[pr_PQ_ChucNang_SelectAll]";
			myCommand.CommandType = CommandType.StoredProcedure;
			DataTable myResultset = new DataTable("PQ_ChucNang");
			SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
			myCommand.Connection = m_scoMainConnection;
			try
			{
				// @iErrorCode is the only parameter. Every row the procedure returns ends up in
				// the table, and no fields are changed.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				myAdapter.Fill(myResultset);

				
					m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;
					if ((SqlInt32)m_iErrorCode != 0)
					{
						throw new Exception("Stored Procedure 'pr_PQ_ChucNang_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
					}
				
				return myResultset;
			}
			catch(Exception ex)
			{
				throw new Exception("clsPQ_ChucNang::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				myCommand.Dispose();
				myAdapter.Dispose();
				
			}

			
		}

		#endregion
		
        #region ::   methods


		/// <summary>
		/// Sets nothing itself; any connection setup comes from the base constructor.
		/// </summary>
		public clsPQ_ChucNang()
            : base()
        {
           
            
        }
        
        
        #endregion
        
        #region ::   Properties
        
		/// <summary>
		/// Key used by Update and SelectOne. Assigning SqlInt32.Null throws
		/// ArgumentOutOfRangeException and leaves the field unchanged.
		/// </summary>
		public SqlInt32 iID
        {
            get{ return m_iID; }
            set
            {
                if (value.IsNull == true)
                {
                    throw(new ArgumentOutOfRangeException("iID", "iID can't be NULL"));
                }
                m_iID = value; 
            }
        }

		/// <summary>
		/// Accepts null without complaint, but Insert reads iIdCapCha.Value and would throw on it.
		/// SelectOne assigns null here when the column is DBNull.
		/// </summary>
		public SqlInt32 iIdCapCha
        {
            get{ return m_iIdCapCha; }
            set
            {
                 m_iIdCapCha = value; 
            }
        }

		/// <summary>
		/// Rejects null, matching the direct string cast in SelectOne. Update sends this value with
		/// a parameter size of 100.
		/// </summary>
		public SqlString sTenChucNang
        {
            get{ return m_sTenChucNang; }
            set
            {
                if (value.IsNull == true)
                {
                    throw(new ArgumentOutOfRangeException("sTenChucNang", "sTenChucNang can't be NULL"));
                }
                m_sTenChucNang = value; 
            }
        }

		/// <summary>
		/// Rejects null. Insert and Update pass it as an int.
		/// </summary>
		public SqlInt32 iLevel
        {
            get{ return m_iLevel; }
            set
            {
                if (value.IsNull == true)
                {
                    throw(new ArgumentOutOfRangeException("iLevel", "iLevel can't be NULL"));
                }
                m_iLevel = value; 
            }
        }

		/// <summary>
		/// Accepts null. Update sends it with a parameter size of 200, but Insert throws if it is
		/// null because it reads .Value.
		/// </summary>
		public SqlString sMoTa
        {
            get{ return m_sMoTa; }
            set
            {
                 m_sMoTa = value; 
            }
        }


        #endregion
    }
}
