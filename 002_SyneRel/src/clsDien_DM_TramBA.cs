/*
 * Maps one table row to fields and moves it to and from SQL Server through stored procedures in
 * the dbo schema. Insert, Update and Delete send the current field values. SelectOne loads the
 * fields from the first returned row, while SelectAll and LoadDS return whole tables. Every method
 * builds its own SqlCommand, uses the inherited connection, and turns a nonzero @iErrorCode output
 * into an exception. Callers set iID_TramBA before calling SelectOne, Update or Delete. Insert
 * writes the new id back into that field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel
{
	/// <summary>
	/// The connection, its provider, the local-ownership flag and m_iErrorCode are not declared
	/// here, so they come from clsDBInteractionQLTS and are shared by all the methods below.
	/// </summary>
	public class clsDien_DM_TramBA : clsDBInteractionQLTS
	{
		public clsDien_DM_TramBA() : base()
		{
		}

		// Insert

		public override bool Insert()
		{
			SqlCommand cmdToExecute;
			cmdToExecute = new SqlCommand();

			cmdToExecute.CommandText = "dbo.[pr_Dien_DM_TramBA_Insert]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			cmdToExecute.Connection = m_scoMainConnection;

			try
			{
				// Each input parameter takes its value from the matching private field. A field
				// never set or loaded is still the SQL NULL default of its struct, so it is sent
				// as a database NULL.
				cmdToExecute.Parameters.Add(new SqlParameter("@sSoMay", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoMay));
				cmdToExecute.Parameters.Add(new SqlParameter("@sViTri", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sViTri));
				cmdToExecute.Parameters.Add(new SqlParameter("@sDienAp", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sDienAp));
				// Precision 6 with scale 2 matches a SQL decimal(6,2) column, which holds at most
				// four digits before the point, up to 9999.99.
				cmdToExecute.Parameters.Add(new SqlParameter("@dcCongSuat", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 6, 2, "", DataRowVersion.Proposed, m_dcCongSuat));
				cmdToExecute.Parameters.Add(new SqlParameter("@daNgaySuDung", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySuDung));
				cmdToExecute.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai));
				// This is an output parameter, so the field value passed here is not what matters.
				// The procedure supplies the new row's id, which is read back after execution.
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));


				// The procedure reports failure through this output, and 0 means success. The same
				// parameter is added in every method.
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// When the base class created the connection, this method owns it: it opens it
				// here and closes it in finally. Otherwise the caller's connection is used as is,
				// and the command must join any pending transaction. ADO.NET refuses to run a
				// command without its Transaction on a connection that has an open local
				// transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// The procedure returns no rows to read, so ExecuteNonQuery is enough. Output
				// parameter values are available only after this call returns.
				cmdToExecute.ExecuteNonQuery();

				// Copies the generated id into the field so that later Update, Delete or SelectOne
				// calls on this object target the new row.
				m_iID_TramBA = (SqlInt32)cmdToExecute.Parameters["@iID_TramBA"].Value;

				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

				// A nonzero code becomes an exception, so the method returns true or throws and
				// never returns false.
				if ((SqlBoolean)(m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_Dien_DM_TramBA_Insert'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception objException)
			{
				// Every failure is wrapped here, including the error-code exception thrown just
				// above. The procedure's message therefore reaches the caller as InnerException.
				throw new Exception("clsDien_DM_TramBA::Insert::Error occured.", objException);
			}
			finally
			{
				// Only a locally created connection is closed. A provider's connection stays open
				// so that later calls can run in the same transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}

		// Update

		public override bool Update()
		{
			SqlCommand cmdToExecute;
			cmdToExecute = new SqlCommand();

			cmdToExecute.CommandText = "dbo.[pr_Dien_DM_TramBA_Update]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			cmdToExecute.Connection = m_scoMainConnection;

			try
			{
				// Here the id is an input that picks the row to overwrite. Unlike Insert, nothing
				// is read back into the fields except the error code.
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));
				cmdToExecute.Parameters.Add(new SqlParameter("@sSoMay", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoMay));
				cmdToExecute.Parameters.Add(new SqlParameter("@sViTri", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sViTri));
				cmdToExecute.Parameters.Add(new SqlParameter("@sDienAp", SqlDbType.NVarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sDienAp));
				cmdToExecute.Parameters.Add(new SqlParameter("@dcCongSuat", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 6, 2, "", DataRowVersion.Proposed, m_dcCongSuat));
				cmdToExecute.Parameters.Add(new SqlParameter("@daNgaySuDung", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySuDung));
				cmdToExecute.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai));


				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmdToExecute.ExecuteNonQuery();


				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

				if ((SqlBoolean)(m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_Dien_DM_TramBA_Update'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception objException)
			{
				throw new Exception("clsDien_DM_TramBA::Update::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}

		// Delete

		public override bool Delete()
		{
			SqlCommand cmdToExecute;
			cmdToExecute = new SqlCommand();

			cmdToExecute.CommandText = "dbo.[pr_Dien_DM_TramBA_Delete]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;
			cmdToExecute.Connection = m_scoMainConnection;

			try
			{
				// Only the id is sent, so the other fields play no part in the delete and keep
				// their values on this object.
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));

				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmdToExecute.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

				if ((SqlBoolean)(m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_Dien_DM_TramBA_Delete'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch (Exception objException)
			{
				throw new Exception("clsDien_DM_TramBA::Delete::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
			}
		}

		// SelectOne

		public override DataTable SelectOne()
		{
			SqlCommand cmdToExecute;
			cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText = "dbo.[pr_Dien_DM_TramBA_SelectOne]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;

			DataTable dtbReturn = new DataTable("Dien_DM_TramBA");
			// The adapter wraps the same command, so the parameters and transaction set below
			// apply when Fill runs it.
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);

			cmdToExecute.Connection = m_scoMainConnection;

			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@iID_TramBA", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TramBA));

				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill executes the procedure and reads all result rows. The @iErrorCode output is
				// read only after Fill has consumed the results.
				sdaAdapter.Fill(dtbReturn);
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

				if ((SqlBoolean)(m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_Dien_DM_TramBA_SelectOne'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				// Only the first row is copied into the fields. If no row matches, the fields keep
				// their earlier values and the caller gets an empty table. Each cast needs a
				// non-NULL column value, and a NULL would fail the cast and surface as the wrapped
				// exception.
				if (dtbReturn.Rows.Count > 0)
				{
					// The plain int, string, decimal, DateTime and bool values convert implicitly
					// to the Sql* field types.
					m_iID_TramBA = (int)dtbReturn.Rows[0]["ID_TramBA"];
					m_sSoMay = (string)dtbReturn.Rows[0]["SoMay"];
					m_sViTri = (string)dtbReturn.Rows[0]["ViTri"];
					m_sDienAp = (string)dtbReturn.Rows[0]["DienAp"];
					m_dcCongSuat = (decimal)dtbReturn.Rows[0]["CongSuat"];
					m_daNgaySuDung = (DateTime)dtbReturn.Rows[0]["NgaySuDung"];
					m_bTinhTrangTonTai = (bool)dtbReturn.Rows[0]["TinhTrangTonTai"];
				}

				return dtbReturn;
			}
			catch (Exception objException)
			{
				throw new Exception("clsDien_DM_TramBA::SelectOne::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
				sdaAdapter.Dispose();
			}
		}

		// SelectAll

		public override DataTable SelectAll()
		{
			// Same flow as SelectOne but with no id parameter, and the object's fields are left
			// untouched.
			SqlCommand cmdToExecute;
			cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText = "dbo.[pr_Dien_DM_TramBA_SelectAll]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;

			DataTable dtbReturn = new DataTable("Dien_DM_TramBA");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);

			cmdToExecute.Connection = m_scoMainConnection;

			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				sdaAdapter.Fill(dtbReturn);
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

				if ((SqlBoolean)(m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_Dien_DM_TramBA_SelectAll'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return dtbReturn;
			}
			catch (Exception objException)
			{
				throw new Exception("clsDien_DM_TramBA::SelectAll::Error occured.", objException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
				sdaAdapter.Dispose();
			}
		}

		//Public properties

		public SqlInt32 iID_TramBA
		{
			// Returns the id last set, loaded by SelectOne or generated by Insert.
			get
			{
				return m_iID_TramBA;
			}
			set
			{
				// Every setter in this class rejects SQL NULL with ArgumentOutOfRangeException, so
				// a field can only be NULL if it was never assigned.
				if (((SqlInt32)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_TramBA", "iID_TramBA can't be NULL");
				}
				else
				{
					m_iID_TramBA = value;
				}
			}
		}

		/// <summary>
		/// Update and Insert send this as NVarChar of size 20.
		/// </summary>
		public SqlString sSoMay
		{
			get
			{
				return m_sSoMay;
			}
			set
			{
				if (((SqlString)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("sSoMay", "sSoMay can't be NULL");
				}
				else
				{
					m_sSoMay = value;
				}
			}
		}

		/// <summary>
		/// Update and Insert send this as NVarChar of size 50.
		/// </summary>
		public SqlString sViTri
		{
			get
			{
				return m_sViTri;
			}
			set
			{
				if (((SqlString)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("sViTri", "sViTri can't be NULL");
				}
				else
				{
					m_sViTri = value;
				}
			}
		}

		/// <summary>
		/// Update and Insert send this as NVarChar of size 10.
		/// </summary>
		public SqlString sDienAp
		{
			get
			{
				return m_sDienAp;
			}
			set
			{
				if (((SqlString)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("sDienAp", "sDienAp can't be NULL");
				}
				else
				{
					m_sDienAp = value;
				}
			}
		}

		/// <summary>
		/// Update and Insert send this with precision 6 and scale 2.
		/// </summary>
		public SqlDecimal dcCongSuat
		{
			get
			{
				return m_dcCongSuat;
			}
			set
			{
				if (((SqlDecimal)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("dcCongSuat", "dcCongSuat can't be NULL");
				}
				else
				{
					m_dcCongSuat = value;
				}
			}
		}

		/// <summary>
		/// Update and Insert send this as SmallDateTime.
		/// </summary>
		public SqlDateTime daNgaySuDung
		{
			get
			{
				return m_daNgaySuDung;
			}
			set
			{
				if (((SqlDateTime)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("daNgaySuDung", "daNgaySuDung can't be NULL");
				}
				else
				{
					m_daNgaySuDung = value;
				}
			}
		}

		/// <summary>
		/// Update and Insert send this as Bit.
		/// </summary>
		public SqlBoolean bTinhTrangTonTai
		{
			get
			{
				return m_bTinhTrangTonTai;
			}
			set
			{
				if (((SqlBoolean)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("bTinhTrangTonTai", "bTinhTrangTonTai can't be NULL");
				}
				else
				{
					m_bTinhTrangTonTai = value;
				}
			}
		}


		/// <summary>
		/// Follows the same open, fill, check and close sequence as SelectAll but calls the LoadDS
		/// procedure. It returns the filled table without touching the fields.
		/// </summary>
		public DataTable LoadDS()
		{
			SqlCommand cmdToExecute;
			cmdToExecute = new SqlCommand();
			cmdToExecute.CommandText = "dbo.[pr_Dien_DM_TramBA_LoadDS]";
			cmdToExecute.CommandType = CommandType.StoredProcedure;

			DataTable dtbReturn = new DataTable("Dien_DM_TramBA");
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);

			cmdToExecute.Connection = m_scoMainConnection;

			try
			{
				cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// As in SelectAll, @iErrorCode is checked only after the full result has been read
				// into the table.
				sdaAdapter.Fill(dtbReturn);
				m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

				if ((SqlBoolean)(m_iErrorCode != 0))
				{
					throw new Exception("Stored Procedure 'pr_Dien_DM_TramBA_LoadDS'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return dtbReturn;
			}
			catch (Exception objException)
			{
				throw new Exception("clsDien_DM_TramBA::LoadDS::Error occured.", objException);
			}
			finally
			{
				// The cleanup matches the other methods: close only a connection this class
				// created, then dispose the command and the adapter.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdToExecute.Dispose();
				sdaAdapter.Dispose();
			}
		}


		//Private variables

		private SqlBoolean m_bTinhTrangTonTai;
		/// <summary>
		/// These fields hold the values of one row. They are written by the property setters and by
		/// SelectOne, and read by Insert and Update when building parameters.
		/// </summary>
		private SqlDecimal m_dcCongSuat;
		private SqlInt32 m_iID_TramBA;
		private SqlString m_sDienAp;
		private SqlString m_sSoMay;
		private SqlString m_sViTri;
		private SqlDateTime m_daNgaySuDung;
	}
}
