/*
 * Moves one record, made up of an integer id, a short code, a name, an optional parent id and an
 * order number, between five SqlTypes backing fields and a set of stored procedures. Callers set
 * the properties first, then call a method. Each method builds a stored-procedure command, adds
 * input parameters from the properties plus an output error code, and runs it. It either opens and
 * closes its own connection or joins the provider's pending transaction. A nonzero error code
 * becomes an exception. Insert writes the generated id back, and SelectOne loads the first
 * returned row into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
	public partial class clsBHD_DM_QuyTrinh : clsDBInteractionSYSDB
	{
		#region Constructor

		/// <summary>
		/// Nothing is initialised here, so every backing field keeps its struct default, which for
		/// SqlInt32 and SqlString is SQL null, until a setter, Insert or SelectOne assigns it.
		/// </summary>
		public clsBHD_DM_QuyTrinh()
		{
		}
		#endregion

		#region InSert, Update, Delete

		/// <summary>
		/// Sends code, name, parent id and order number, then reads back the new id and the error
		/// code. In the code shown it returns true or throws, so callers never see false.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = this.pUspName.Insert;
			objCommand.CommandType = CommandType.StoredProcedure;
			objCommand.Connection = this.m_scoMainConnection;

			try
			{
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.sMaCT,  System.Data.SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.sMaCT));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.sTen_QuyTrinh,  System.Data.SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.sTen_QuyTrinh));
				// iParentID is the only one of these properties whose setter accepts null, so a
				// record can be inserted without a parent.
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iParentID,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iParentID));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iSTT,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iSTT));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iID_QuyTrinh, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iID_QuyTrinh));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iErrorCode, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
			
				// A connection this object created is opened here and closed in finally. A shared
				// provider connection is used as it stands and only joins a transaction when one
				// is pending; otherwise the command runs outside any transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{	
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						objCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				objCommand.ExecuteNonQuery();
				
				// This writes the backing field directly rather than through the iID_QuyTrinh
				// setter, so a null returned by the procedure is stored without the setter's null
				// check.
				this.ag_iID_QuyTrinh = (SqlInt32)objCommand.Parameters[this.pParamName.iID_QuyTrinh].Value;
				this.m_iErrorCode = (SqlInt32)objCommand.Parameters[this.pParamName.iErrorCode].Value;
				
				// The exception thrown here is raised inside the try, so the catch below wraps it
				// again. Callers get the InsertProblems message outer exception, with the one
				// carrying the numeric code as its InnerException.
				if (this.m_iErrorCode != 0)
				{	
					throw (new Exception(this.pMsg.ExecSPProblems+this.m_iErrorCode));
				}

				return true;
			}
			catch (Exception objException)
			{
				throw (new Exception(this.pMsg.InsertProblems, objException));
			}
			finally
			{
				// Only connections this object opened are closed, so a provider's connection stays
				// open for later calls in the same transaction.
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objCommand.Dispose();
			}
		}

		/// <summary>
		/// Uses iID_QuyTrinh as the key and sends the other four values. Only the error code comes
		/// back, so none of the object's fields change.
		/// </summary>
		public override bool Update()
		{
			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = this.pUspName.Update;
			objCommand.CommandType = CommandType.StoredProcedure;
			objCommand.Connection = this.m_scoMainConnection;

			try
			{
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iID_QuyTrinh,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iID_QuyTrinh));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.sMaCT,  System.Data.SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.sMaCT));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.sTen_QuyTrinh,  System.Data.SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.sTen_QuyTrinh));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iParentID,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iParentID));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iSTT,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iSTT));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iErrorCode, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
			
				if (m_bMainConnectionIsCreatedLocal)
				{	
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						objCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				objCommand.ExecuteNonQuery();
				
				this.m_iErrorCode = (SqlInt32)objCommand.Parameters[this.pParamName.iErrorCode].Value;
				
				if (this.m_iErrorCode != 0)
				{	
					// As in Insert, this exception is caught and wrapped in the UpdateProblems
					// exception before it leaves the method.
					throw (new Exception(this.pMsg.UpdateExecSPProblems+this.m_iErrorCode));
				}

				return true;
			}
			catch (Exception objException)
			{
				throw (new Exception(this.pMsg.UpdateProblems, objException));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objCommand.Dispose();
			}
		}

		/// <summary>
		/// Sends only iID_QuyTrinh. Whatever the procedure does for an id that matches no row is
		/// reported only through the error code.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = this.pUspName.Delete;
			objCommand.CommandType = CommandType.StoredProcedure;
			objCommand.Connection = this.m_scoMainConnection;

			try
			{
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iID_QuyTrinh,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iID_QuyTrinh));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iErrorCode, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{	
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						objCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
		
				objCommand.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)objCommand.Parameters[this.pParamName.iErrorCode].Value;
				
				if (this.m_iErrorCode != 0)
				{	
					throw (new Exception(this.pMsg.DeleteExecSPProblems+this.m_iErrorCode));
				}

				return true;
			}
			catch (Exception objException)
			{
				throw (new Exception(this.pMsg.DeleteProblems, objException));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objCommand.Dispose();
			}
		}
		#endregion

		#region Select

		/// <summary>
		/// Looks up by iID_QuyTrinh and returns the filled table. It also copies the first row into
		/// the backing fields. If no row comes back, the table is empty and the fields keep their
		/// previous values.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = this.pUspName.SelectOne;
			objCommand.CommandType = CommandType.StoredProcedure;
			DataTable objDataTable = new DataTable(this.pTabName.Table);
			SqlDataAdapter objDataAdapter = new SqlDataAdapter(objCommand);
			objCommand.Connection = this.m_scoMainConnection;

			try
			{
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iID_QuyTrinh,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iID_QuyTrinh));

				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iErrorCode, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
			
				if (m_bMainConnectionIsCreatedLocal)
				{	
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						objCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				objDataAdapter.Fill(objDataTable);
				
				// The output error code is read after Fill, which has already consumed the whole
				// result set.
				this.m_iErrorCode = (SqlInt32)objCommand.Parameters[this.pParamName.iErrorCode].Value;
				
				if (this.m_iErrorCode != 0)
				{	
					throw (new Exception(this.pMsg.SelectOneExecSPProblems+this.m_iErrorCode));
				}

				if (objDataTable.Rows.Count > 0)
				{
					// These direct casts throw if the column holds DBNull, except for iParentID
					// below. Any such failure is wrapped in the SelectOneProblems exception.
					this.ag_iID_QuyTrinh = (int)objDataTable.Rows[0][this.pFieldName.iID_QuyTrinh];
					this.ag_sMaCT = (string)objDataTable.Rows[0][this.pFieldName.sMaCT];
					this.ag_sTen_QuyTrinh = (string)objDataTable.Rows[0][this.pFieldName.sTen_QuyTrinh];
					// DBNull becomes SqlInt32.Null and any integer is kept. For example, a parent
					// column of 5 stores 5, and an empty parent column stores null rather than
					// failing the cast.
					this.ag_iParentID = objDataTable.Rows[0][this.pFieldName.iParentID] == DBNull.Value ? SqlInt32.Null : (int)objDataTable.Rows[0][this.pFieldName.iParentID];
					this.ag_iSTT = (int)objDataTable.Rows[0][this.pFieldName.iSTT];
				}

				return objDataTable;
			}
			catch (Exception objException)
			{
				throw (new Exception(this.pMsg.SelectOneProblems, objException));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objCommand.Dispose();
				objDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Sends no filter, only the error-code output, and returns every row the procedure yields
		/// without touching the object's fields.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = this.pUspName.SelectAll;
			objCommand.CommandType = CommandType.StoredProcedure;
			DataTable objDataTable = new DataTable(this.pTabName.Table);
			SqlDataAdapter objDataAdapter = new SqlDataAdapter(objCommand);
			objCommand.Connection = this.m_scoMainConnection;

			try
			{
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iErrorCode, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
			
				if (m_bMainConnectionIsCreatedLocal)
				{	
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						objCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				objDataAdapter.Fill(objDataTable);
				
				this.m_iErrorCode = (SqlInt32)objCommand.Parameters[this.pParamName.iErrorCode].Value;
				
				if (this.m_iErrorCode != 0)
				{	
					throw (new Exception(this.pMsg.SelectAllExecSPProblems+this.m_iErrorCode));
				}

				return objDataTable;
			}
			catch (Exception objException)
			{
				throw (new Exception(this.pMsg.SelectAllProblems, objException));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objCommand.Dispose();
				objDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Filters by the current sMaCT value. Rows are returned as a table and are not copied into
		/// the fields.
		/// </summary>
		public DataTable Select_wMaCT()
		{
			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = this.pUspName.Select_wMaCT;
			objCommand.CommandType = CommandType.StoredProcedure;
			DataTable objDataTable = new DataTable(this.pTabName.Table);
			SqlDataAdapter objDataAdapter = new SqlDataAdapter(objCommand);
			objCommand.Connection = this.m_scoMainConnection;

			try
			{
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.sMaCT,  System.Data.SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.sMaCT));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iErrorCode, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
			
				if (m_bMainConnectionIsCreatedLocal)
				{	
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						objCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				objDataAdapter.Fill(objDataTable);
				
				this.m_iErrorCode = (SqlInt32)objCommand.Parameters[this.pParamName.iErrorCode].Value;
				
				if (this.m_iErrorCode != 0)
				{	
					throw (new Exception(this.pMsg.Select_wMaCTExecSPProblems+this.m_iErrorCode));
				}

				return objDataTable;
			}
			catch (Exception objException)
			{
				// The wrapping message is the generic SelectProblems one, while the inner
				// exception carries the Select_wMaCT-specific text and code.
				throw (new Exception(this.pMsg.SelectProblems, objException));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objCommand.Dispose();
				objDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Sends iParentID, which may be null, and returns the iSTT column of the first returned
		/// row. What value that row holds is decided by the stored procedure.
		/// </summary>
		public int Select_MaxSTT_wParentID()
		{
			SqlCommand objCommand = new SqlCommand();
			objCommand.CommandText = this.pUspName.Select_MaxSTT_wParentID;
			objCommand.CommandType = CommandType.StoredProcedure;
			DataTable objDataTable = new DataTable(this.pTabName.Table);
			SqlDataAdapter objDataAdapter = new SqlDataAdapter(objCommand);
			objCommand.Connection = this.m_scoMainConnection;

			try
			{
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iParentID,  System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.iParentID));
				objCommand.Parameters.Add(new SqlParameter(this.pParamName.iErrorCode, System.Data.SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
			
				if (m_bMainConnectionIsCreatedLocal)
				{	
					this.m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						objCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				objDataAdapter.Fill(objDataTable);
				
				this.m_iErrorCode = (SqlInt32)objCommand.Parameters[this.pParamName.iErrorCode].Value;
				
				if (this.m_iErrorCode != 0)
				{	
					throw (new Exception(this.pMsg.Select_MaxSTT_wParentIDExecSPProblems+this.m_iErrorCode));
				}

				// An empty result makes Rows[0] throw, and a DBNull value makes the int cast
				// throw. Either way the catch wraps it in the Select_MaxSTT_wParentIDProblems
				// exception.
				return (int)objDataTable.Rows[0][this.pFieldName.iSTT];
			}
			catch (Exception objException)
			{
				throw (new Exception(this.pMsg.Select_MaxSTT_wParentIDProblems, objException));
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objCommand.Dispose();
				objDataAdapter.Dispose();
			}
		}
		#endregion

		#region iID_QuyTrinh, sMaCT, sTen_QuyTrinh, iParentID, iSTT
		/// <summary>
		/// Setters guard the record's required values: assigning SQL null throws
		/// ArgumentOutOfRangeException and leaves the old value in place.
		/// </summary>
		public SqlInt32 iID_QuyTrinh
		{
			get
			{
				return this.ag_iID_QuyTrinh;
			}
			
			set
			{
				// For example, assigning SqlInt32.Null throws here, while assigning 0 is accepted;
				// no range check is made beyond null.
				if (value.IsNull)
				{
					throw (new ArgumentOutOfRangeException(this.pPropName.iID_QuyTrinh, this.pMsg.iID_QuyTrinhNotNull));
				}
				this.ag_iID_QuyTrinh = value;
			}
		}

		public SqlString sMaCT
		{
			get
			{
				return this.ag_sMaCT;
			}
			
			set
			{
				if (value.IsNull)
				{
					throw (new ArgumentOutOfRangeException(this.pPropName.sMaCT, this.pMsg.sMaCTNotNull));
				}
				this.ag_sMaCT = value;
			}
		}

		public SqlString sTen_QuyTrinh
		{
			get
			{
				return this.ag_sTen_QuyTrinh;
			}
			
			set
			{
				if (value.IsNull)
				{
					throw (new ArgumentOutOfRangeException(this.pPropName.sTen_QuyTrinh, this.pMsg.sTen_QuyTrinhNotNull));
				}
				this.ag_sTen_QuyTrinh = value;
			}
		}

		/// <summary>
		/// Unlike the other properties, this setter has no null check. SQL null is a valid parent
		/// id, and it is sent as such by Insert, Update and Select_MaxSTT_wParentID.
		/// </summary>
		public SqlInt32 iParentID
		{
			get
			{
				return this.ag_iParentID;
			}
			
			set
			{
				this.ag_iParentID = value;
			}
		}

		public SqlInt32 iSTT
		{
			get
			{
				return this.ag_iSTT;
			}
			
			set
			{
				if (value.IsNull)
				{
					throw (new ArgumentOutOfRangeException(this.pPropName.iSTT, this.pMsg.iSTTNotNull));
				}
				this.ag_iSTT = value;
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// These fields are also written directly by Insert and SelectOne, which skips the setters'
		/// null checks. A property can therefore return null even though its setter would reject
		/// one.
		/// </summary>
		SqlInt32 ag_iSTT;
		SqlInt32 ag_iParentID;
		SqlInt32 ag_iID_QuyTrinh;
		SqlString ag_sTen_QuyTrinh;
		SqlString ag_sMaCT;

		#endregion 

	}
}
