/*
 * Holds one DM_LoaiDonGia record in three Sql-typed fields and moves it to and from SQL Server
 * through the dbo.pr_DM_LoaiDonGia_* stored procedures. Insert, Update, Delete and SelectOne read
 * the fields as parameters, and Insert and SelectOne write results back into them, so callers set
 * the properties first and then call the method. Every method uses the connection, connection
 * provider and error code inherited from the base class, checks the procedure's @iErrorCode
 * output, and wraps any failure in an Exception whose message names the class and method. A
 * connection created locally is opened and closed around each call, while a shared one is left
 * open and joined to its pending transaction.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace SyneRel
{
	/// <summary>
	/// The Insert, Update, Delete, SelectOne and SelectAll methods here override base-class
	/// members, so code holding the base type reaches these stored procedures.
	/// </summary>
	public class clsDM_LoaiDonGia : FENRIDOR.clsDBInteractionTaiSan
	{

		#region Private Variables


		/// <summary>
		/// Like the two fields below, this starts as the Sql type's Null default and stays Null
		/// until a setter, Insert or SelectOne assigns it.
		/// </summary>
		private SqlBoolean m_bSuDung;
		private SqlString m_sTenLoaiDonGia;
		private SqlInt16 m_siID_DMLoaiDonGia;
		#endregion Private Variables

		/// <summary>
		/// Runs a parameterless procedure and returns its rows as a new table; unlike SelectOne it
		/// never copies anything into the fields.
		/// </summary>
		public DataTable Select_WID_LoaiDonGia()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_DM_LoaiDonGia_Select_WID_LoaiDonGia]";
			sqlCommand.CommandType = CommandType.StoredProcedure;

			DataTable dataTable = new DataTable("DM_LoaiTaiSan");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;

			try
			{
				// Only the output value matters; the current m_iErrorCode passed as the initial
				// value is not read by the procedure, since the direction is Output.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4,ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				// A local connection is opened here and closed in finally. A shared connection is
				// expected to be open already, and a command on a connection with a pending
				// transaction must carry that transaction or SqlCommand refuses to execute.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				
				// Fill finishes and closes its reader before returning, which is what makes the
				// output parameter readable on the next line.
				sqlDataAdapter.Fill(dataTable);

				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;

				// This exception is caught by the catch below and rethrown as its inner exception,
				// so the error code appears in the InnerException message, not the outer one.
				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_LoaiDonGia_Select_WID_LoaiDonGia' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return dataTable;
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_LoaiTaiSan::Select_WID_LoaiDonGia::Error occured.", e);
			}
			finally
			{

				// Only a connection this object opened is closed; a shared connection stays open
				// so the provider can keep using it and its transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}

		#region Constructor

		public clsDM_LoaiDonGia()
		{
		}

		#endregion Constructor

		#region Public Methods

		/// <summary>
		/// Sends the name and flag, then copies the new ID returned by the procedure into
		/// m_siID_DMLoaiDonGia, so after a successful call siID_DMLoaiDonGia identifies the
		/// inserted row for later Update, Delete or SelectOne calls.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_DM_LoaiDonGia_Insert]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;

			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@sTenLoaiDonGia", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenLoaiDonGia));
				sqlCommand.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bSuDung));
				// Output parameter; the value passed in is not sent, and the procedure's result
				// replaces the field below.
				sqlCommand.Parameters.Add(new SqlParameter("@siID_DMLoaiDonGia", SqlDbType.SmallInt, 2, ParameterDirection.Output, false, 5, 0, string.Empty, DataRowVersion.Proposed, this.m_siID_DMLoaiDonGia));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				sqlCommand.ExecuteNonQuery();

				// The ID is copied before the error code is checked, so the field is overwritten
				// even on a call that then throws for a nonzero code.
				m_siID_DMLoaiDonGia = (SqlInt16)sqlCommand.Parameters["@siID_DMLoaiDonGia"].Value;
				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_LoaiDonGia_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_LoaiDonGia::Insert::Error occured.", e);
			}
			finally
			{

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Identifies the row by m_siID_DMLoaiDonGia and writes the name and flag over it, so all
		/// three fields must be set beforehand; fields left at their Null default are sent as they
		/// are.
		/// </summary>
		public override bool Update()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_DM_LoaiDonGia_Update]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;

			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@siID_DMLoaiDonGia", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, m_siID_DMLoaiDonGia));
				sqlCommand.Parameters.Add(new SqlParameter("@sTenLoaiDonGia", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sTenLoaiDonGia));
				sqlCommand.Parameters.Add(new SqlParameter("@bSuDung", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_bSuDung));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Unlike Insert, no value comes back except the error code, so the fields are not
				// changed by this call.
				sqlCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32) sqlCommand.Parameters["@iErrorCode"].Value;

				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_LoaiDonGia_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return true;
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_LoaiDonGia::Update::Error occured.", e);
			}
			finally
			{

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Only the ID field is sent; the name and flag fields keep their values after the row is
		/// removed.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_DM_LoaiDonGia_Delete]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = this.m_scoMainConnection;

			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@siID_DMLoaiDonGia", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, m_siID_DMLoaiDonGia));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				sqlCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_LoaiDonGia_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_LoaiDonGia::Delete::Error occured.", e);
			}
			finally
			{

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Fetches the row whose ID is in m_siID_DMLoaiDonGia, returns the table and also copies
		/// its first row into the fields. When no row matches, the empty table is returned and the
		/// fields keep their previous values.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_DM_LoaiDonGia_SelectOne]";
			sqlCommand.CommandType = CommandType.StoredProcedure;

			DataTable dataTable = new DataTable("DM_LoaiDonGia");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;

			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@siID_DMLoaiDonGia", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, m_siID_DMLoaiDonGia));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				sqlDataAdapter.Fill(dataTable);

				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_LoaiDonGia_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				else
				{
					if (dataTable.Rows.Count > 0)
					{
						// The direct casts expect each column to hold a non-null value of exactly
						// short, string and bool; a DBNull or another type makes the cast throw,
						// and the catch wraps that exception like any other.
						m_siID_DMLoaiDonGia = (SqlInt16)(short)dataTable.Rows[0]["ID_DMLoaiDonGia"];
						m_sTenLoaiDonGia = (SqlString)(string)dataTable.Rows[0]["TenLoaiDonGia"];
						m_bSuDung = (SqlBoolean)(bool)dataTable.Rows[0]["SuDung"];
					}
				}

				return dataTable;
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_LoaiDonGia::SelectOne::Error occured.", e);
			}
			finally
			{

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Returns every row the procedure yields as a new table; the fields are not read or
		/// changed.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_DM_LoaiDonGia_SelectAll]";
			sqlCommand.CommandType = CommandType.StoredProcedure;

			DataTable dataTable = new DataTable("DM_LoaiDonGia");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = this.m_scoMainConnection;

			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						sqlCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				sqlDataAdapter.Fill(dataTable);

				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;

				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_DM_LoaiDonGia_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
				}
				return dataTable;
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_LoaiDonGia::SelectAll::Error occured.", e);
			}
			finally
			{

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}
		#endregion Public Methods

		#region Public Properties

		/// <summary>
		/// The setter refuses SqlInt16.Null with ArgumentOutOfRangeException, so through this
		/// property the field can only take real values; a Null ID can only remain from the default
		/// state.
		/// </summary>
		public SqlInt16 siID_DMLoaiDonGia
		{
			get { return m_siID_DMLoaiDonGia; }
			set
			{
				SqlInt16 siID_DMLoaiDonGia = value;
				if (siID_DMLoaiDonGia.IsNull)
				{
					throw new ArgumentOutOfRangeException("siID_DMLoaiDonGia", "siID_DMLoaiDonGia can't be NULL");

				}
				else
				{
					m_siID_DMLoaiDonGia = value;
				}
			}
		}

		/// <summary>
		/// Same Null rule as the ID: SqlString.Null throws, while an empty string is accepted.
		/// </summary>
		public SqlString sTenLoaiDonGia
		{
			get { return m_sTenLoaiDonGia; }
			set
			{
				SqlString sTenLoaiDonGia = value;
				if (sTenLoaiDonGia.IsNull)
				{
					throw new ArgumentOutOfRangeException("sTenLoaiDonGia", "sTenLoaiDonGia can't be NULL");

				}
				else
				{
					m_sTenLoaiDonGia = value;
				}
			}
		}

		/// <summary>
		/// Same Null rule: SqlBoolean.Null throws, so only True or False can be assigned here.
		/// </summary>
		public SqlBoolean bSuDung
		{
			get { return m_bSuDung; }
			set
			{
				SqlBoolean bSuDung = value;
				if (bSuDung.IsNull)
				{
					throw new ArgumentOutOfRangeException("bSuDung", "bSuDung can't be NULL");

				}
				else
				{
					m_bSuDung = value;
				}
			}
		}
		#endregion Public Properties
	}
}
