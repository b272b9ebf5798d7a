/*
 * Saves and loads DM_DonViNgoai records through stored procedures, keeping one record's columns in
 * SqlTypes fields that are sent as parameters and filled back from results. Insert, Update,
 * Delete, SelectOne and SelectAll share the same pattern with the inherited connection. If the
 * class created the connection itself, each call opens it and closes it again. Otherwise the
 * command joins the provider's pending transaction and the connection is left open. Each of these
 * calls reads an @iErrorCode output and turns a nonzero code into an exception. DonViNgoai_GetAll
 * goes through a separate helper instead.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;
namespace SyneRel
{
	public  class clsDM_DonViNgoai :clsDBInteractionTaiSan 
	{
		#region Private Members
		
		/// <summary>
		/// Key of the record. Insert fills it from the procedure's output, and SelectOne overwrites
		/// it from the returned row; Update, Delete and SelectOne send it as their input.
		/// </summary>
		private SqlInt32 m_iID_DonViNgoai;
		/// <summary>
		/// May hold SqlString.Null; the property accepts Null, and SelectOne maps a DBNull column
		/// to SqlString.Null.
		/// </summary>
		private SqlString m_sGhiChu;
		private SqlString m_sDiaChi;
		/// <summary>
		/// Required name: its property rejects Null, and SelectOne casts the column straight to
		/// string, so a DBNull value there would throw.
		/// </summary>
		private SqlString m_sTen_DonViNgoai;

		#endregion	
		#region Contructor	
		public clsDM_DonViNgoai() : base()        
        {
		      
		}
		#endregion		

		#region Public function

		/// <summary>
		/// Executes the Stored Procedure 'pr_DM_DonViNgoai_Insert'.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_DM_DonViNgoai_Insert]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;

			try
			{
				cmd.Parameters.Add(new SqlParameter("@sTen_DonViNgoai", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sTen_DonViNgoai));
				cmd.Parameters.Add(new SqlParameter("@sDiaChi", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sDiaChi));
				cmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
				// Direction is Output, so the field's current value is not sent; the new key is
				// read back only after ExecuteNonQuery.
				cmd.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_DonViNgoai));

				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));


				// Ownership decides who manages the connection: a locally created connection is
				// opened here and closed in finally, while a shared one is assumed to be open
				// already.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// SqlClient refuses to run a command on a connection with a pending local
					// transaction unless Command.Transaction is set, so the command must join the
					// provider's transaction.
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmd.ExecuteNonQuery();
				// Output values exist only after execution; if the procedure leaves the key NULL,
				// Value is DBNull and this cast throws, which the catch below wraps.
				m_iID_DonViNgoai = (SqlInt32)cmd.Parameters["@iID_DonViNgoai"].Value;
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				// The error-code exception is raised inside try, so it is wrapped again. For
				// example, code 5 becomes an inner "reported the ErrorCode: 5" under
				// "clsDM_DonViNgoai::Insert::Error occured.".
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_DonViNgoai_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception ex)
			{

				// Every failure, including an Open failure, reaches the caller as this generic
				// exception, with the real cause in InnerException.
				throw new Exception("clsDM_DonViNgoai::Insert::Error occured.", ex);
			}
			finally
			{
				// Closes only a connection this object opened; a provider's shared connection
				// stays open for the rest of its transaction.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		/// Executes the Stored Procedure 'pr_DM_DonViNgoai_Update'.
		/// </summary>
		public override bool Update()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_DM_DonViNgoai_Update]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;

			try
			{
				// Update identifies the row solely by this key, so iID_DonViNgoai must be set
				// first, by the property, Insert or SelectOne.
				cmd.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_DonViNgoai));
				cmd.Parameters.Add(new SqlParameter("@sTen_DonViNgoai", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sTen_DonViNgoai));
				cmd.Parameters.Add(new SqlParameter("@sDiaChi", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sDiaChi));
				cmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));

				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));


				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmd.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_DonViNgoai_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception ex)
			{

				throw new Exception("clsDM_DonViNgoai::Update::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}
		/// <summary>
		/// Executes the Stored Procedure 'pr_DM_DonViNgoai_Delete'.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_DM_DonViNgoai_Delete]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;

			try
			{
				// Delete needs only the key; the other fields are ignored and stay unchanged in
				// memory.
				cmd.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_DonViNgoai));

				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));


				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				cmd.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_DonViNgoai_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
				return true;
			}
			catch (Exception ex)
			{

				throw new Exception("clsDM_DonViNgoai::Delete::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Executes the Stored Procedure 'pr_DM_DonViNgoai_SelectOne'.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_DM_DonViNgoai_SelectOne]";
			cmd.CommandType = CommandType.StoredProcedure;
			DataTable dt=new DataTable("DM_DonViNgoai");
			// The adapter reads cmd.Connection when Fill runs, so assigning the connection on the
			// next line is still in time.
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			cmd.Connection = m_scoMainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@iID_DonViNgoai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_DonViNgoai));

				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				 da.Fill(dt);
				// Output parameters of a procedure run through a reader are set only once the
				// reader closes; Fill has already closed it, so the error code can be read here.
				m_iErrorCode=(SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_DonViNgoai_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				// When no row matches, the fields keep their previous values and an empty table is
				// returned without an error.
				if(dt.Rows.Count > 0)
				{
					// Only the first row is copied. ID and name are cast without a DBNull check,
					// while the two optional columns are checked.
					m_iID_DonViNgoai=(SqlInt32)((int)dt.Rows[0]["ID_DonViNgoai"]);
					m_sTen_DonViNgoai=(SqlString)((string)dt.Rows[0]["Ten_DonViNgoai"]);
					m_sDiaChi = dt.Rows[0]["DiaChi"] != DBNull.Value ? (SqlString)((string)dt.Rows[0]["DiaChi"]) : SqlString.Null;
					m_sGhiChu = dt.Rows[0]["GhiChu"] != DBNull.Value ? (SqlString)((string)dt.Rows[0]["GhiChu"]) : SqlString.Null;
				}
				return dt;
			}
			catch(Exception ex)
			{
				throw new Exception("clsDM_DonViNgoai::SelectOne::Error occured.", ex);
			}
			finally
			{  
				if(m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}  
				cmd.Dispose();
				// The adapter and command are disposed on every path, including the error paths.
				da.Dispose();
			}
		}

		/// <summary>
		/// Executes the Stored Procedure 'pr_DM_DonViNgoai_SelectAll'.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_DM_DonViNgoai_SelectAll]";
			cmd.CommandType = CommandType.StoredProcedure;
			DataTable dt=new DataTable("DM_DonViNgoai");
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			cmd.Connection = m_scoMainConnection;
			try
			{

				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				 da.Fill(dt);
				// SelectAll returns the table without copying any row into this object's fields.
				m_iErrorCode=(SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_DonViNgoai_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

				return dt;
			}
			catch(Exception ex)
			{
				throw new Exception("clsDM_DonViNgoai::SelectAll::Error occured.", ex);
			}
			finally
			{  
				if(m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}  
				cmd.Dispose();
				da.Dispose();
			}
		}
		#endregion

		#region Public Properties
			
		/// <summary>
		/// Setting Null throws ArgumentOutOfRangeException, but Insert and SelectOne assign the
		/// field directly and skip this check.
		/// </summary>
		public SqlInt32 iID_DonViNgoai
		{
			get {return m_iID_DonViNgoai;}
			set 
			{	if(value.IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_DonViNgoai", "iID_DonViNgoai can't be NULL");
				}
				m_iID_DonViNgoai = value;
			}
		}

		public SqlString sTen_DonViNgoai
		{
			get {return m_sTen_DonViNgoai;}
			set 
			{	if(value.IsNull)
				{
					throw new ArgumentOutOfRangeException("sTen_DonViNgoai", "sTen_DonViNgoai can't be NULL");
				}
				m_sTen_DonViNgoai = value;
			}
		}

		/// <summary>
		/// No Null check: address and note are optional and reach the procedures as NULL when
		/// unset.
		/// </summary>
		public SqlString sDiaChi
		{
			get {return m_sDiaChi;}
			set {m_sDiaChi = value;}
		}

		public SqlString sGhiChu
		{
			get {return m_sGhiChu;}
			set {m_sGhiChu = value;}
		}
		/// <summary>
		/// Executes the Stored Procedure 'pr_DM_DonViNgoai_GetAll'.
		/// </summary>
		public DataTable DonViNgoai_GetAll()
		{
			
			try
			{
				List<SqlParameter> lstSPs = new List<SqlParameter>();				
				// Unlike the methods above, this path does not use the inherited connection,
				// transaction or @iErrorCode fields; the empty list means the procedure receives
				// no parameters.
				clsDB_Helper db = new clsDB_Helper();
				DataTable dt = db.ExcuteStore("pr_DM_DonViNgoai_GetAll", lstSPs);
				return dt;
			}
			catch (Exception ex)
			{

				// The message names the procedure rather than class::method as the other methods
				// do; the helper's exception is kept as InnerException.
				throw new Exception("pr_DM_DonViNgoai_GetAll::Error occured.", ex);
			}
		}
		#endregion				
	}
}
