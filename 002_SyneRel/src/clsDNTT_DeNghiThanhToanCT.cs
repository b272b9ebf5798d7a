/*
 * Maps one row of the DNTT_DeNghiThanhToanCT table to private fields and moves it through stored
 * procedures: insert, update, delete, select one row, select all rows, select by idDeNghi, and
 * move rows from one idDeNghi to another. Callers set fields through the properties before a call.
 * Insert writes the new ID back, and SelectOne copies the first returned row back into the fields.
 * Every method opens and closes the connection only when this object created it; otherwise the
 * command joins the provider's pending transaction. Each method reads the @iErrorCode output,
 * throws on any non-zero value, and wraps every failure in an exception that carries the method's
 * name.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace SyneRel
{
	/// <summary>
	/// Connection state (m_scoMainConnection, m_bMainConnectionIsCreatedLocal,
	/// m_cpMainConnectionProvider) and m_iErrorCode come from the inherited base class. Each method
	/// here uses that state the same way.
	/// </summary>
	public class clsDNTT_DeNghiThanhToanCT : FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// The four SqlDouble amounts may hold SqlDouble.Null. SelectOne sets them to Null when the
		/// column is DBNull, and a Null is sent to the procedures as a database null.
		/// </summary>
		private SqlDouble m_fGT_ConLai;
		private SqlDouble m_fGT_LuyKeKyTruoc;
		private SqlDouble m_fGT_KyNay;
		private SqlDouble m_fGT_CanThanhToan;
		private SqlInt32 m_iID;
		/// <summary>
		/// Unlike the ID fields, this one can legally be Null, because its property setter has no
		/// null check.
		/// </summary>
		private SqlInt32 m_iIdPhieuNhap;
		private SqlInt32 m_iIdDeNghi;
		/// <summary>
		/// Read only by UpdateAllWidDeNghiLogic, as the idDeNghi value that rows are moved away
		/// from.
		/// </summary>
		private SqlInt32 m_iIdDeNghiOld;

		public clsDNTT_DeNghiThanhToanCT()
		{
		}

		/// <summary>
		/// Sends the idDeNghi, the idPhieuNhap and the four amounts, then stores the generated ID
		/// in m_iID. It returns true on success and throws otherwise, so it never returns false.
		/// </summary>
		public override bool Insert()
		{
			const string METHOD_NAME = "clsDNTT_DeNghiThanhToanCT::Insert::Error occured.";

			SqlCommand insertCommand = new SqlCommand();

			insertCommand.CommandText = "dbo." + "[pr_DNTT_DeNghiThanhToanCT_Insert]";

			insertCommand.CommandType = CommandType.StoredProcedure;
			insertCommand.Connection = m_scoMainConnection;

			try
			{
				insertCommand.Parameters.Add(new SqlParameter("@iidDeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDeNghi));
				insertCommand.Parameters.Add(new SqlParameter("@iidPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdPhieuNhap));
				insertCommand.Parameters.Add(new SqlParameter("@fGT_CanThanhToan", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_CanThanhToan));
				insertCommand.Parameters.Add(new SqlParameter("@fGT_LuyKeKyTruoc", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_LuyKeKyTruoc));
				insertCommand.Parameters.Add(new SqlParameter("@fGT_KyNay", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_KyNay));
				insertCommand.Parameters.Add(new SqlParameter("@fGT_ConLai", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_ConLai));
				insertCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				insertCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// A locally created connection is opened here and closed in finally. A
				// provider-owned connection is used as it is. If that connection has a pending
				// transaction, SqlClient requires the command's Transaction to be set, or
				// execution fails.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						insertCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				insertCommand.ExecuteNonQuery();

				// The cast depends on Value coming back as SqlInt32, matching the SqlInt32 value
				// the parameter was built with.
				m_iID = (SqlInt32)insertCommand.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32)insertCommand.Parameters["@iErrorCode"].Value;

				// This throw is caught by the catch below and wrapped. Callers therefore see the
				// METHOD_NAME message, with this stored-procedure message as InnerException.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure " + "'pr_DNTT_DeNghiThanhToanCT_Insert'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return (true);
			}
			catch (Exception exc)
			{
				// Every failure (SQL errors, cast errors, non-zero error codes) reaches the caller
				// as a plain Exception, and the original is kept in InnerException.
				throw new Exception(METHOD_NAME, exc);
			}
			finally
			{
				// Only a connection this object opened is closed. A provider's connection stays
				// open so later calls can run in the same transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				insertCommand.Dispose();
			}
		} //Insert

		/// <summary>
		/// Sends every field with m_iID as the row key, so m_iID must be set, either through iID or
		/// by an earlier Insert or SelectOne. Nothing is read back except the error code.
		/// </summary>
		public override bool Update()
		{
			const string METHOD_NAME = "clsDNTT_DeNghiThanhToanCT::Update::Error occured.";

			SqlCommand updateCommand = new SqlCommand();

			updateCommand.CommandText = "dbo." + "[pr_DNTT_DeNghiThanhToanCT_Update]";

			updateCommand.CommandType = CommandType.StoredProcedure;
			updateCommand.Connection = m_scoMainConnection;

			try
			{
				updateCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				updateCommand.Parameters.Add(new SqlParameter("@iidDeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDeNghi));
				updateCommand.Parameters.Add(new SqlParameter("@iidPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdPhieuNhap));
				updateCommand.Parameters.Add(new SqlParameter("@fGT_CanThanhToan", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_CanThanhToan));
				updateCommand.Parameters.Add(new SqlParameter("@fGT_LuyKeKyTruoc", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_LuyKeKyTruoc));
				updateCommand.Parameters.Add(new SqlParameter("@fGT_KyNay", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_KyNay));
				updateCommand.Parameters.Add(new SqlParameter("@fGT_ConLai", SqlDbType.Float, 8, ParameterDirection.Input, false, 38, 0, "", DataRowVersion.Proposed, m_fGT_ConLai));
				updateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						updateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				updateCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)updateCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure " + "'pr_DNTT_DeNghiThanhToanCT_Update'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return (true);
			}
			catch (Exception exc)
			{
				throw new Exception(METHOD_NAME, exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				updateCommand.Dispose();
			}
		} //Update that accept Transaction

		/// <summary>
		/// Passes only m_iIdDeNghi and m_iIdDeNghiOld, so set both through their properties first.
		/// Both properties reject Null, but a field that was never set is still Null by default.
		/// The other fields are ignored, and only the error code is read back.
		/// </summary>
		public bool UpdateAllWidDeNghiLogic()
		{
			const string METHOD_NAME = "clsDNTT_DeNghiThanhToanCT::UpdateAllWidDeNghiLogic::Error occured.";

			SqlCommand updateCommand = new SqlCommand();

			updateCommand.CommandText = "dbo." + "[pr_DNTT_DeNghiThanhToanCT_UpdateAllWidDeNghiLogic]";

			updateCommand.CommandType = CommandType.StoredProcedure;
			updateCommand.Connection = m_scoMainConnection;

			try
			{
				updateCommand.Parameters.Add(new SqlParameter("@iidDeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDeNghi));
				updateCommand.Parameters.Add(new SqlParameter("@iidDeNghiOld", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDeNghiOld));
				updateCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						updateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				updateCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)updateCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure " + "'pr_DNTT_DeNghiThanhToanCT_UpdateAllWidDeNghiLogic'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return (true);
			}
			catch (Exception exc)
			{
				throw new Exception(METHOD_NAME, exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				updateCommand.Dispose();
			}
		}

		/// <summary>
		/// Deletes by m_iID alone. The in-memory fields keep their values after the call, so the
		/// object can still be re-inserted with Insert.
		/// </summary>
		public override bool Delete()
		{
			const string METHOD_NAME = "clsDNTT_DeNghiThanhToanCT::Delete::Error occured.";

			SqlCommand deleteCommand = new SqlCommand();

			deleteCommand.CommandText = "dbo." + "[pr_DNTT_DeNghiThanhToanCT_Delete]";

			deleteCommand.CommandType = CommandType.StoredProcedure;
			deleteCommand.Connection = m_scoMainConnection;

			try
			{
				deleteCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				deleteCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						deleteCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				deleteCommand.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)deleteCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure " + "'pr_DNTT_DeNghiThanhToanCT_Delete'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				return (true);
			}
			catch (Exception exc)
			{
				throw new Exception(METHOD_NAME, exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				deleteCommand.Dispose();
			}
		} //Delete

		public override DataTable SelectOne()
		{
			const string METHOD_NAME = "clsDNTT_DeNghiThanhToanCT::SelectOne::Error occured.";

			SqlCommand selectCommand = new SqlCommand();

			selectCommand.CommandText = "dbo." + "[pr_DNTT_DeNghiThanhToanCT_SelectOne]";

			selectCommand.CommandType = CommandType.StoredProcedure;

			DataTable selectResult = new DataTable("DNTT_DeNghiThanhToanCT");

			SqlDataAdapter selectDataAdapter = new SqlDataAdapter(selectCommand);

			selectCommand.Connection = m_scoMainConnection;

			try
			{
				selectCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID));
				selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						selectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill reads the result set to the end, which makes the output parameter available
				// in the next step.
				selectDataAdapter.Fill(selectResult);

				m_iErrorCode = (SqlInt32)selectCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure " + "'pr_DNTT_DeNghiThanhToanCT_SelectOne'" + " reported the ErrorCode: " + m_iErrorCode);
				}

				// When no rows come back, the fields keep their earlier values and the table is
				// empty. Callers must check Rows.Count instead of trusting the properties.
				if (selectResult.Rows.Count > 0)
				{
					// ID and idDeNghi are cast directly. A DBNull in either column would make the
					// cast throw, and the caller would receive it as the wrapped exception.
					m_iID = (int)selectResult.Rows[0]["ID"];
					m_iIdDeNghi = (int)selectResult.Rows[0]["idDeNghi"];
					// Example: a DBNull idPhieuNhap becomes SqlInt32.Null, while a value of 15 is
					// unboxed to int and implicitly converted to SqlInt32 15. The amounts below
					// follow the same pattern with double and SqlDouble.
					m_iIdPhieuNhap = selectResult.Rows[0]["idPhieuNhap"] != System.DBNull.Value ? (int)selectResult.Rows[0]["idPhieuNhap"] : SqlInt32.Null;
					m_fGT_CanThanhToan = selectResult.Rows[0]["GT_CanThanhToan"] != System.DBNull.Value ? (double)selectResult.Rows[0]["GT_CanThanhToan"] : SqlDouble.Null;
					m_fGT_LuyKeKyTruoc = selectResult.Rows[0]["GT_LuyKeKyTruoc"] != System.DBNull.Value ? (double)selectResult.Rows[0]["GT_LuyKeKyTruoc"] : SqlDouble.Null;
					m_fGT_KyNay = selectResult.Rows[0]["GT_KyNay"] != System.DBNull.Value ? (double)selectResult.Rows[0]["GT_KyNay"] : SqlDouble.Null;
					m_fGT_ConLai = selectResult.Rows[0]["GT_ConLai"] != System.DBNull.Value ? (double)selectResult.Rows[0]["GT_ConLai"] : SqlDouble.Null;
				}

				return selectResult;
			}
			catch (Exception exc)
			{
				throw new Exception(METHOD_NAME, exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				selectCommand.Dispose();
				selectDataAdapter.Dispose();
			}
		} //SelectOne

		/// <summary>
		/// Takes no filter, only the error-code output. The instance fields are neither sent nor
		/// changed, and the rows come back only as the returned table.
		/// </summary>
		public override DataTable SelectAll()
		{
			const string METHOD_NAME = "clsDNTT_DeNghiThanhToanCT::SelectAll::Error occured.";

			SqlCommand selectCommand = new SqlCommand();

			selectCommand.CommandText = "dbo." + "[pr_DNTT_DeNghiThanhToanCT_SelectAll]";

			selectCommand.CommandType = CommandType.StoredProcedure;

			DataTable selectResult = new DataTable("DNTT_DeNghiThanhToanCT");

			SqlDataAdapter selectDataAdapter = new SqlDataAdapter(selectCommand);

			selectCommand.Connection = m_scoMainConnection;

			try
			{
				selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						selectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				selectDataAdapter.Fill(selectResult);

				m_iErrorCode = (SqlInt32)selectCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure " + "'pr_DNTT_DeNghiThanhToanCT_SelectAll'" + " reported the ErrorCode: " + m_iErrorCode);
				}
				return selectResult;
			}
			catch (Exception exc)
			{
				throw new Exception(METHOD_NAME, exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				selectCommand.Dispose();
				selectDataAdapter.Dispose();
			}
		}//SelectAll

		/// <summary>
		/// Sends m_iIdDeNghi as the only input and returns the procedure's rows as a table. Unlike
		/// SelectOne, it leaves every field unchanged.
		/// </summary>
		public DataTable SelectAllWidDeNghiLogic()
		{
			const string METHOD_NAME = "clsDNTT_DeNghiThanhToanCT::SelectAllWidDeNghiLogic::Error occured.";

			SqlCommand selectCommand = new SqlCommand();

			selectCommand.CommandText = "dbo." + "[pr_DNTT_DeNghiThanhToanCT_SelectAllWidDeNghiLogic]";

			selectCommand.CommandType = CommandType.StoredProcedure;

			DataTable selectResult = new DataTable("DNTT_DeNghiThanhToanCT");

			SqlDataAdapter selectDataAdapter = new SqlDataAdapter(selectCommand);

			selectCommand.Connection = m_scoMainConnection;

			try
			{
				selectCommand.Parameters.Add(new SqlParameter("@iidDeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdDeNghi));
				selectCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						selectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				selectDataAdapter.Fill(selectResult);

				m_iErrorCode = (SqlInt32)selectCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure " + "'pr_DNTT_DeNghiThanhToanCT_SelectAllWidDeNghiLogic'" + " reported the ErrorCode: " + m_iErrorCode);
				}
				return selectResult;
			}
			catch (Exception exc)
			{
				throw new Exception(METHOD_NAME, exc);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				selectCommand.Dispose();
				selectDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// The setter rejects Null with ArgumentOutOfRangeException. A field that was never
		/// assigned is still Null, because default(SqlInt32).IsNull is true, so Update, Delete or
		/// SelectOne called before any assignment send a null key.
		/// </summary>
		public SqlInt32 iID
		{
			get
			{
				return (m_iID);
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("iID", "iID can't be NULL");
				m_iID = value;
			}
		}

		/// <summary>
		/// The same Null rule as iID. The value feeds Insert, Update, UpdateAllWidDeNghiLogic and
		/// SelectAllWidDeNghiLogic.
		/// </summary>
		public SqlInt32 iIdDeNghi
		{
			get
			{
				return (m_iIdDeNghi);
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("iIdDeNghi", "iIdDeNghi can't be NULL");
				m_iIdDeNghi = value;
			}
		}
		/// <summary>
		/// Needed only before UpdateAllWidDeNghiLogic. Setting it has no effect on any other
		/// method.
		/// </summary>
		public SqlInt32 iIdDeNghiOld
		{
			get
			{
				return (m_iIdDeNghiOld);
			}
			set
			{
				if (value.IsNull)
					throw new System.ArgumentOutOfRangeException("iIdDeNghiOld", "iIdDeNghiOld can't be NULL");
				m_iIdDeNghiOld = value;
			}
		}

		public SqlInt32 iIdPhieuNhap
		{
			get
			{
				return (m_iIdPhieuNhap);
			}
			set
			{
				m_iIdPhieuNhap = value;
			}
		}

		/// <summary>
		/// Like the other three amount properties, this setter accepts any value, Null included,
		/// with no range or sign check.
		/// </summary>
		public SqlDouble fGT_CanThanhToan
		{
			get
			{
				return (m_fGT_CanThanhToan);
			}
			set
			{
				m_fGT_CanThanhToan = value;
			}
		}

		public SqlDouble fGT_LuyKeKyTruoc
		{
			get
			{
				return (m_fGT_LuyKeKyTruoc);
			}
			set
			{
				m_fGT_LuyKeKyTruoc = value;
			}
		}

		public SqlDouble fGT_KyNay
		{
			get
			{
				return (m_fGT_KyNay);
			}
			set
			{
				m_fGT_KyNay = value;
			}
		}

		/// <summary>
		/// No method derives this amount from the other three. Whatever is set here is sent to
		/// Insert and Update as given, and only SelectOne replaces it.
		/// </summary>
		public SqlDouble fGT_ConLai
		{
			get
			{
				return (m_fGT_ConLai);
			}
			set
			{
				m_fGT_ConLai = value;
			}
		}
	}
}
