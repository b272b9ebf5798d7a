/*
 * Maps one area record (ID and TenKhuVuc) to an object and moves it to and from SQL Server through
 * stored procedures. Insert, Update, Delete, SelectOne and SelectAll each build a command on the
 * inherited main connection. Each opens and closes that connection itself only when it was created
 * locally, and otherwise joins the provider's pending transaction. Each then reads the @iErrorCode
 * output and throws when it is non-zero. Callers set iID and sTenKhuVuc first; Insert writes the
 * new key back into m_iID, and SelectOne reloads both fields from the first returned row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using FENRIDOR;

namespace SyneRel
{
#region clsDinhMuc_KhuVucXayDung_Class

/// <summary>
/// This Class provides all required Methods of DinhMuc_KhuVucXayDung Table
/// </summary>
public class clsDinhMuc_KhuVucXayDung : clsDBInteractionTaiSan
{

	#region Method
	/// <summary>
	/// Works from its arguments rather than the object's fields and neither reads nor changes them.
	/// It hands the two values to clsDB_Helper.ExcuteStore and returns that table unchanged.
	/// </summary>
	public DataTable KhuVucXayDung_Them_Sua(int id,string tenKhuVuc)
	{

		try
		{
			List<SqlParameter> ParaList = new List<SqlParameter>();
			ParaList.Add(new SqlParameter { ParameterName = "@id", Value = id });
			ParaList.Add(new SqlParameter { ParameterName = "@tenKhuVuc", Value = tenKhuVuc });

			clsDB_Helper Helper = new clsDB_Helper();
			DataTable results = Helper.ExcuteStore("pr_DinhMuc_KhuVucXayDung_Them_Sua", ParaList);

			return results;
		}
		catch (Exception ex)
		{
			// The procedure name goes into the message and the original error is kept as the inner
			// exception.
			throw new Exception("pr_DinhMuc_KhuVucXayDung_Them_Sua::Error occured.", ex);
		}
	}

	#region Insert

	/// <summary>
	/// This Method Inserts Records in DinhMuc_KhuVucXayDung Table.
	/// </summary>
	/// <returns>Returns True/False value based on Records Inserted or Not.</returns>
	public override bool Insert()
	{
		// The command is disposed in finally whether execution succeeds or throws.
		SqlCommand cmdToExecute = new SqlCommand();
		cmdToExecute.CommandText = "dbo.[pr_DinhMuc_KhuVucXayDung_Insert]";
		cmdToExecute.CommandType = CommandType.StoredProcedure;
		cmdToExecute.Connection = m_scoMainConnection;

		try
		{
			// The name goes as NVarChar of size 50; a null SqlString in m_sTenKhuVuc is passed as
			// SQL NULL.
			cmdToExecute.Parameters.Add(new SqlParameter("@sTenKhuVuc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sTenKhuVuc));
			// @iID is output only: the procedure supplies the new key, and the value given here is
			// only the parameter's starting value.
			cmdToExecute.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
			cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

			// A locally created connection is opened here and closed in finally. A shared
			// connection is expected to be open already, and the command is enlisted in the
			// provider's pending transaction because SqlClient rejects a command without it on a
			// connection with an active transaction.
			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if(m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}

			cmdToExecute.ExecuteNonQuery();
			// Output parameters can be read only after execution; these casts expect the values
			// back as SqlInt32.
			m_iID = ((System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iID"].Value);
			m_iErrorCode = ((System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value);

			// A non-zero code becomes an exception that the catch below wraps again, so callers
			// see it one level down in InnerException.
			if(m_iErrorCode != 0)
			{
				throw new Exception("Stored Procedure 'pr_DinhMuc_KhuVucXayDung_Insert' reported the ErrorCode: " + m_iErrorCode);
			}

			// Every failure path throws, so this method only ever returns true.
			return true;
		}
		catch (Exception ex)
		{
			throw new Exception("clsDinhMuc_KhuVucXayDung::Insert::Error occured.", ex);
		}
		finally
		{
			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			cmdToExecute.Dispose();
		}
	}
	#endregion

	#region Update

	/// <summary>
	/// This Method Updates Records in DinhMuc_KhuVucXayDung Table.
	/// </summary>
	/// <returns>Returns True/False value based on Records Updated or Not.</returns>
	public override bool Update()
	{
		// Every field is input here: m_iID picks the row and m_sTenKhuVuc is its new name. Only
		// @iErrorCode comes back.
		SqlCommand cmdToExecute = new SqlCommand();
		cmdToExecute.CommandText = "dbo.[pr_DinhMuc_KhuVucXayDung_Update]";
		cmdToExecute.CommandType = CommandType.StoredProcedure;
		cmdToExecute.Connection = m_scoMainConnection;

		try
		{
			cmdToExecute.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
			cmdToExecute.Parameters.Add(new SqlParameter("@sTenKhuVuc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sTenKhuVuc));
			cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if(m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}

			cmdToExecute.ExecuteNonQuery();
			m_iErrorCode = ((System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value);

			if(m_iErrorCode != 0)
			{
				throw new Exception("Stored Procedure 'pr_DinhMuc_KhuVucXayDung_Update' reported the ErrorCode: " + m_iErrorCode);
			}

			return true;
		}
		catch (Exception ex)
		{
			throw new Exception("clsDinhMuc_KhuVucXayDung::Update::Error occured.", ex);
		}
		finally
		{
			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			cmdToExecute.Dispose();
		}
	}
	#endregion

	#region Delete

	/// <summary>
	/// This Method Deletes Records in DinhMuc_KhuVucXayDung Table.
	/// </summary>
	/// <returns>Returns True/False value based on Records Deleted or Not.</returns>
	public override bool Delete()
	{
		// Only m_iID is sent; the object's fields keep their values after the row is deleted.
		SqlCommand cmdToExecute = new SqlCommand();
		cmdToExecute.CommandText = "dbo.[pr_DinhMuc_KhuVucXayDung_Delete]";
		cmdToExecute.CommandType = CommandType.StoredProcedure;
		cmdToExecute.Connection = m_scoMainConnection;

		try
		{
			cmdToExecute.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
			cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if(m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}

			cmdToExecute.ExecuteNonQuery();
			m_iErrorCode = ((System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value);

			if(m_iErrorCode != 0)
			{
				throw new Exception("Stored Procedure 'pr_DinhMuc_KhuVucXayDung_Delete' reported the ErrorCode: " + m_iErrorCode);
			}

			return true;
		}
		catch (Exception ex)
		{
			throw new Exception("clsDinhMuc_KhuVucXayDung::Delete::Error occured.", ex);
		}
		finally
		{
			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			cmdToExecute.Dispose();
		}
	}
	#endregion

	#region SelectOne

	/// <summary>
	/// This Method Fetchs One Records from DinhMuc_KhuVucXayDung Table.
	/// </summary>
	/// <returns>Returns DataTable having Records.</returns>
	public override DataTable SelectOne()
	{
		// The adapter wraps this same command, so the parameters and transaction set below apply
		// to Fill.
		SqlCommand cmdToExecute = new SqlCommand();
		cmdToExecute.CommandText = "dbo.[pr_DinhMuc_KhuVucXayDung_SelectOne]";
		cmdToExecute.CommandType = CommandType.StoredProcedure;
		DataTable dtbResults = new DataTable("DinhMuc_KhuVucXayDung");
		SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
		cmdToExecute.Connection = m_scoMainConnection;
		try
		{
			cmdToExecute.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID));
			cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if(m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}

			// @iErrorCode is read after Fill because an output parameter is filled only once the
			// result set has been fully read.
			sdaAdapter.Fill(dtbResults);
			m_iErrorCode = ((System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value);

			if(m_iErrorCode != 0)
			{
				throw new Exception("Stored Procedure 'pr_DinhMuc_KhuVucXayDung_SelectOne' reported the ErrorCode: " + m_iErrorCode);
			}

			// With no matching row the table is empty and the fields keep their old values.
			// Otherwise the first row overwrites them: ID must be a non-null int for the cast, and
			// a DBNull name becomes SqlString.Null.
			if(dtbResults.Rows.Count > 0)
			{
				 m_iID = (int) dtbResults.Rows[0]["ID"];
				 this.m_sTenKhuVuc = dtbResults.Rows[0]["TenKhuVuc"] != System.DBNull.Value ? (String) dtbResults.Rows[0]["TenKhuVuc"] : SqlString.Null;
			}

			return dtbResults;
		}
		catch (Exception ex)
		{
			throw new Exception("clsDinhMuc_KhuVucXayDung::SelectOne::Error occured.", ex);
		}
		finally
		{
			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			cmdToExecute.Dispose();
			sdaAdapter.Dispose();
		}
	}
	#endregion

	#region SelectAll

	/// <summary>
	/// This Method Fetchs All Records from DinhMuc_KhuVucXayDung Table.
	/// </summary>
	/// <returns>Returns DataTable having Records.</returns>
	public override DataTable SelectAll()
	{
		// Takes no key and leaves the object's fields untouched; only the error code is stored.
		SqlCommand cmdToExecute = new SqlCommand();
		cmdToExecute.CommandText = "dbo.[pr_DinhMuc_KhuVucXayDung_SelectAll]";
		cmdToExecute.CommandType = CommandType.StoredProcedure;
		DataTable dtbResults = new DataTable("DinhMuc_KhuVucXayDung");
		SqlDataAdapter sdaAdapter = new SqlDataAdapter(cmdToExecute);
		cmdToExecute.Connection = m_scoMainConnection;
		try
		{
			cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Open();
			}
			else
			{
				if(m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
			}

			sdaAdapter.Fill(dtbResults);
			m_iErrorCode = ((System.Data.SqlTypes.SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value);

			if(m_iErrorCode != 0)
			{
				throw new Exception("Stored Procedure 'pr_DinhMuc_KhuVucXayDung_SelectAll' reported the ErrorCode: " + m_iErrorCode);
			}

			return dtbResults;
		}
		catch (Exception ex)
		{
			throw new Exception("clsDinhMuc_KhuVucXayDung::SelectAll::Error occured.", ex);
		}
		finally
		{
			if(m_bMainConnectionIsCreatedLocal)
			{
				m_scoMainConnection.Close();
			}
			cmdToExecute.Dispose();
			sdaAdapter.Dispose();
		}
	}
	#endregion
	#endregion

	#region Public_Properties

	/// <summary>
	/// The setter rejects SqlInt32.Null, but Insert and SelectOne assign m_iID directly and bypass
	/// this check.
	/// </summary>
	public SqlInt32 iID
	{
		get {return m_iID;}
		set {
			if(value.IsNull)
			{
				throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
			}
			m_iID = value;
		}
	}

	/// <summary>
	/// Accepts SqlString.Null, which Insert and Update then send as a NULL name.
	/// </summary>
	public SqlString sTenKhuVuc
	{
		get {return m_sTenKhuVuc;}
		set {m_sTenKhuVuc = value;}
	}

	#endregion

	#region Private_Variables

	private SqlInt32 m_iID;
	private SqlString m_sTenKhuVuc;

	#endregion
}
#endregion

}
