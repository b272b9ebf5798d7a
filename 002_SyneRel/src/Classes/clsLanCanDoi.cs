/*
 * Moves one database record between fields on this object and five stored procedures: insert,
 * update, delete, select one and select all. Each method builds a SqlCommand and binds the fields
 * as parameters. It opens the inherited connection itself only when the base class marks it as
 * created locally; otherwise it enlists the command in the provider's pending transaction, if
 * there is one. After running the procedure it reads the @iErrorCode output and throws on any
 * non-zero value, then closes and disposes in finally. Insert writes the new key into m_iID, and
 * Update, Delete and SelectOne read that key, so it must be set before those calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel.Classes
{
	/// <summary>
	/// Balancing round related business and Data Access Layer implementation
	/// </summary>
	public class clsLanCanDoi : clsDBInteractionTaiSan
	{
		// Member Variables
		private SqlDateTime 	m_daNgayLap;
		private SqlInt32 	m_iIddmTrangThai;
		private SqlInt32 	m_iIdLanCanDoiTruoc;
		private SqlInt32 	m_iID;
		private SqlString 	m_sNguoiLap;
		private SqlString 	m_sTenKeHoach;

		public clsLanCanDoi()
		{
		}

		#region Methods

		public override bool Insert()
		{
			SqlCommand dcmExecute = new SqlCommand();
			dcmExecute.CommandText = "dbo.[pr_LanCanDoi_Insert]";
			dcmExecute.CommandType = CommandType.StoredProcedure;
			dcmExecute.Connection = m_scoMainConnection;

			try
			{
				dcmExecute.Parameters.Add( new SqlParameter( "@sTenKeHoach", SqlDbType.NVarChar , 500 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_sTenKeHoach));
				dcmExecute.Parameters.Add( new SqlParameter( "@sNguoiLap", SqlDbType.NVarChar , 50 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_sNguoiLap));
				dcmExecute.Parameters.Add( new SqlParameter( "@daNgayLap", SqlDbType.DateTime , 8 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_daNgayLap));
				dcmExecute.Parameters.Add( new SqlParameter( "@iiddmTrangThai", SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iIddmTrangThai));
				dcmExecute.Parameters.Add( new SqlParameter( "@iidLanCanDoiTruoc", SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iIdLanCanDoiTruoc));
				// The initial value given to this output parameter is not used; m_iID is
				// overwritten from it after execution.
				dcmExecute.Parameters.Add( new SqlParameter( "@iID", SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
				dcmExecute.Parameters.Add( new SqlParameter( "@iErrorCode", SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));

				// A locally created connection is opened here and closed in finally. A shared
				// connection is left as it is, but the command must carry the provider's pending
				// transaction, because ADO.NET refuses to run a command without it on a connection
				// with an active local transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				dcmExecute.ExecuteNonQuery();

				// Output parameter values can only be read after ExecuteNonQuery has returned.
				m_iID = (SqlInt32) dcmExecute.Parameters["@iID"].Value;
				m_iErrorCode = (SqlInt32) dcmExecute.Parameters["@iErrorCode"].Value;

				// This throw happens inside the try, so the catch below wraps it again. The caller
				// sees "Insert::Error occured" with the error-code message as the inner exception.
				if (m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_LanCanDoi_Insert' reported the ErrorCode: " + m_iErrorCode);

				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsLanCanDoi::Insert::Error occured.", ex);
			}
			finally
			{
				// Only a connection this method opened is closed; a shared connection stays open
				// for its provider.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				dcmExecute.Dispose();
			}
		}

		/// <summary>
		/// Overwrites the record whose key is m_iID with all current field values, including null
		/// ones. Unlike Insert, it has no output key.
		/// </summary>
		public override bool Update()
		{
			SqlCommand dcmExecute = new SqlCommand();
			dcmExecute.CommandText = "dbo.[pr_LanCanDoi_Update]";
			dcmExecute.CommandType = CommandType.StoredProcedure;
			dcmExecute.Connection = m_scoMainConnection;

			try
			{
				dcmExecute.Parameters.Add( new SqlParameter( "@iID", SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
				dcmExecute.Parameters.Add( new SqlParameter( "@sTenKeHoach", SqlDbType.NVarChar , 500 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_sTenKeHoach));
				dcmExecute.Parameters.Add( new SqlParameter( "@sNguoiLap", SqlDbType.NVarChar , 50 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_sNguoiLap));
				dcmExecute.Parameters.Add( new SqlParameter( "@daNgayLap", SqlDbType.DateTime , 8 , ParameterDirection.Input , false , 0 , 0 , "" , DataRowVersion.Proposed , m_daNgayLap));
				dcmExecute.Parameters.Add( new SqlParameter( "@iiddmTrangThai", SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iIddmTrangThai));
				dcmExecute.Parameters.Add( new SqlParameter( "@iidLanCanDoiTruoc", SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iIdLanCanDoiTruoc));
				dcmExecute.Parameters.Add( new SqlParameter( "@iErrorCode", SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				dcmExecute.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32) dcmExecute.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_LanCanDoi_Update' reported the ErrorCode: " + m_iErrorCode);

				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsLanCanDoi::Update::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				dcmExecute.Dispose();
			}
		}

		/// <summary>
		/// Needs only m_iID to be set; the other fields are neither sent nor cleared.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand dcmExecute = new SqlCommand();
			dcmExecute.CommandText = "dbo.[pr_LanCanDoi_Delete]";
			dcmExecute.CommandType = CommandType.StoredProcedure;
			dcmExecute.Connection = m_scoMainConnection;

			try
			{
				dcmExecute.Parameters.Add( new SqlParameter( "@iID", SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
				dcmExecute.Parameters.Add( new SqlParameter( "@iErrorCode", SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				dcmExecute.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32) dcmExecute.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_LanCanDoi_Delete' reported the ErrorCode: " + m_iErrorCode);

				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsLanCanDoi::Delete::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				dcmExecute.Dispose();
			}
		}

		/// <summary>
		/// Loads the record keyed by m_iID into a table named "LanCanDoi" and also copies the first
		/// row back into the fields, so the properties reflect the database after the call.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand dcmExecute = new SqlCommand();
			dcmExecute.CommandText = "dbo.[pr_LanCanDoi_SelectOne]";
			dcmExecute.CommandType = CommandType.StoredProcedure;
			DataTable dtbReturn = new DataTable("LanCanDoi");
			SqlDataAdapter dadExecute = new SqlDataAdapter(dcmExecute);
			dcmExecute.Connection = m_scoMainConnection;

			try
			{
				dcmExecute.Parameters.Add( new SqlParameter( "@iID", SqlDbType.Int , 4 , ParameterDirection.Input , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iID));
				dcmExecute.Parameters.Add( new SqlParameter( "@iErrorCode", SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill consumes the whole result set before the output parameter is read below,
				// which is why @iErrorCode is read only after Fill.
				dadExecute.Fill(dtbReturn);

				m_iErrorCode = (SqlInt32) dcmExecute.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_LanCanDoi_SelectOne' reported the ErrorCode: " + m_iErrorCode);

				// When no row matches, the fields keep their previous values and an empty table is
				// returned, with no error raised.
				if ( dtbReturn.Rows.Count > 0 )
				{
					// The ID column is cast without a DBNull check. Every other column maps DBNull
					// to the typed Null, so a NULL NgayLap yields m_daNgayLap = SqlDateTime.Null
					// and daNgayLap.IsNull is true.
					m_iID = (int)dtbReturn.Rows[ 0 ][ "ID" ];
					m_sTenKeHoach = dtbReturn.Rows[ 0 ][ "TenKeHoach" ] != System.DBNull.Value ? (string)dtbReturn.Rows[ 0 ][ "TenKeHoach" ] : SqlString.Null;
					m_sNguoiLap = dtbReturn.Rows[ 0 ][ "NguoiLap" ] != System.DBNull.Value ? (string)dtbReturn.Rows[ 0 ][ "NguoiLap" ] : SqlString.Null;
					m_daNgayLap = dtbReturn.Rows[ 0 ][ "NgayLap" ] != System.DBNull.Value ? (DateTime)dtbReturn.Rows[ 0 ][ "NgayLap" ] : SqlDateTime.Null;
					m_iIddmTrangThai = dtbReturn.Rows[ 0 ][ "iddmTrangThai" ] != System.DBNull.Value ? (int)dtbReturn.Rows[ 0 ][ "iddmTrangThai" ] : SqlInt32.Null;
					m_iIdLanCanDoiTruoc = dtbReturn.Rows[ 0 ][ "idLanCanDoiTruoc" ] != System.DBNull.Value ? (int)dtbReturn.Rows[ 0 ][ "idLanCanDoiTruoc" ] : SqlInt32.Null;
				}
				return dtbReturn;
			}
			catch (Exception ex)
			{
				throw new Exception("clsLanCanDoi::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				dcmExecute.Dispose();
				dadExecute.Dispose();
			}
		}

		/// <summary>
		/// Returns every row the procedure yields, in a table named "LanCanDoi". Only m_iErrorCode
		/// is changed; the record fields are left untouched.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand dcmExecute = new SqlCommand();
			dcmExecute.CommandText = "dbo.[pr_LanCanDoi_SelectAll]";
			dcmExecute.CommandType = CommandType.StoredProcedure;
			DataTable dtbReturn = new DataTable("LanCanDoi");
			SqlDataAdapter dadExecute = new SqlDataAdapter(dcmExecute);
			dcmExecute.Connection = m_scoMainConnection;

			try
			{
				// This is the only parameter, because the procedure takes no key.
				dcmExecute.Parameters.Add( new SqlParameter( "@iErrorCode", SqlDbType.Int , 4 , ParameterDirection.Output , false , 10 , 0 , "" , DataRowVersion.Proposed , m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						dcmExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				dadExecute.Fill(dtbReturn);

				m_iErrorCode = (SqlInt32) dcmExecute.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
					throw new Exception("Stored Procedure 'pr_LanCanDoi_SelectAll' reported the ErrorCode: " + m_iErrorCode);

				return dtbReturn;
			}
			catch (Exception ex)
			{
				throw new Exception("clsLanCanDoi::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				dcmExecute.Dispose();
				dadExecute.Dispose();
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Key property used to choose the record for Update, Delete and SelectOne.
		/// </summary>
		public SqlInt32 iID
		{
			get	{ return m_iID; }
			set	
			{
				// The setter rejects null, so callers cannot clear the key through this property.
				// Insert and SelectOne still assign m_iID directly.
				SqlInt32 iTmp = (SqlInt32) value;
				if (iTmp.IsNull)
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				m_iID = value; 
			}
		}

		/// <summary>
		/// No length check here; the value is bound as NVarChar with size 500 in Insert and Update.
		/// </summary>
		public SqlString sTenKeHoach
		{
			get	{ return m_sTenKeHoach; }
			set	{ m_sTenKeHoach = value; }
		}

		/// <summary>
		/// No length check here; the value is bound as NVarChar with size 50 in Insert and Update.
		/// </summary>
		public SqlString sNguoiLap
		{
			get	{ return m_sNguoiLap; }
			set	{ m_sNguoiLap = value; }
		}

		public SqlDateTime daNgayLap
		{
			get	{ return m_daNgayLap; }
			set	{ m_daNgayLap = value; }
		}

		public SqlInt32 iIddmTrangThai
		{
			get	{ return m_iIddmTrangThai; }
			set	{ m_iIddmTrangThai = value; }
		}

		public SqlInt32 iIdLanCanDoiTruoc
		{
			get	{ return m_iIdLanCanDoiTruoc; }
			set	{ m_iIdLanCanDoiTruoc = value; }
		}

		#endregion

	}
}
