/*
 * Maps one row of the APPLICATION_FILES table (an integer ID, a file name, a version string and
 * the file's bytes) onto an object whose Insert, Update, Delete, SelectOne and SelectAll each run
 * a matching stored procedure. Every method builds a SqlCommand from the current property values,
 * adds an output @piSqlErrorCode, and runs on the connection held by the clsDBInteractionSYSDB
 * base. It opens and closes that connection itself only when the base reports it as created
 * locally. A non-zero returned code, or any other failure, is rethrown as an Exception naming the
 * operation, with the cause as inner exception. Insert and SelectOne write database values back
 * into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace FENRIDOR
{
	/// <summary>
	/// This class holds only the four private fields below; the connection, provider and error-code
	/// members it uses are inherited.
	/// </summary>
	public class clsAPPLICATION_FILES : 
		clsDBInteractionSYSDB
	{
		public clsAPPLICATION_FILES()
			: 
			base()
		{
			return;
		}
		public override bool Insert()
		{
			SqlCommand scm;
			int iDataLength;
			bool success;
			scm = new SqlCommand();
			scm.CommandText = "[sp_APPLICATION_FILES_Insert]";
			scm.CommandType = CommandType.StoredProcedure;
			scm.Connection = m_scoMainConnection;
			try
			{
				// The NVarChar parameters have a fixed size of 50, so a longer name or version is
				// truncated to 50 characters when sent.
				scm.Parameters.Add(new SqlParameter("@psFileName", SqlDbType.NVarChar, 50,
					ParameterDirection.Input, false,
					0, 0, string.Empty, DataRowVersion.Proposed, this.sFileName));
				scm.Parameters.Add(new SqlParameter("@psVersion", SqlDbType.NVarChar, 50,
					ParameterDirection.Input, false,
					0, 0, string.Empty, DataRowVersion.Proposed, this.sFileVersion));
				// The Image parameter's size follows the blob: a 1,024-byte value gives 1024,
				// while a null blob keeps 0 and is sent as a database null.
				iDataLength = 0;
				if (!(this.blobFileData.IsNull))
				{
					iDataLength = this.blobFileData.Length;
				}
				scm.Parameters.Add(new SqlParameter("@pblobFileData", SqlDbType.Image, iDataLength,
					ParameterDirection.Input, false,
					0, 0, string.Empty, DataRowVersion.Proposed, this.blobFileData));
				scm.Parameters.Add(new SqlParameter("@piID", SqlDbType.Int, 4,
					ParameterDirection.Output, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.iID));
				scm.Parameters.Add(new SqlParameter("@piSqlErrorCode", SqlDbType.Int, 4,
					ParameterDirection.Output, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				// A locally created connection is opened here and closed in finally. A shared one
				// is never opened here, so the caller must already have it open, and the command
				// joins the provider's transaction when one is pending.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scm.ExecuteNonQuery();
				this.piID = (SqlInt32)(scm.Parameters["@piID"].Value);
				this.m_iErrorCode = (SqlInt32)(scm.Parameters["@piSqlErrorCode"].Value);
				// The comparison yields a SqlBoolean: a null code gives SqlBoolean.Null, whose
				// IsTrue is false, so only a non-null, non-zero code throws.
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new Exception("sp_APPLICATION_FILES_Insert returned error code: " + this.m_iErrorCode);
				}
				success = true;
			}
			catch (Exception ex)
			{
				// This also catches the error-code exception thrown just above, so callers see
				// this message with the procedure's code in InnerException.
				throw new Exception("clsAPPLICATION_FILES: failed to insert the record.", ex);
			}
			finally
			{
				// Closes only a connection this method opened; a shared connection is left open
				// for its owner.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scm.Dispose();
			}
			return success;
		}
		/// <summary>
		/// Same flow as Insert, except iID is an input naming the row to overwrite and only the
		/// error code is read back.
		/// </summary>
		public override bool Update()
		{
			SqlCommand scm;
			int iDataLength;
			bool success;
			scm = new SqlCommand();
			scm.CommandText = "[sp_APPLICATION_FILES_Update]";
			scm.CommandType = CommandType.StoredProcedure;
			scm.Connection = m_scoMainConnection;
			try
			{
				scm.Parameters.Add(new SqlParameter("@piID", SqlDbType.Int, 4,
					ParameterDirection.Input, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.iID));
				scm.Parameters.Add(new SqlParameter("@psFileName", SqlDbType.NVarChar, 50,
					ParameterDirection.Input, false,
					0, 0, string.Empty, DataRowVersion.Proposed, this.sFileName));
				scm.Parameters.Add(new SqlParameter("@psVersion", SqlDbType.NVarChar, 50,
					ParameterDirection.Input, false,
					0, 0, string.Empty, DataRowVersion.Proposed, this.sFileVersion));
				iDataLength = 0;
				if (!(this.blobFileData.IsNull))
				{
					iDataLength = this.blobFileData.Length;
				}
				scm.Parameters.Add(new SqlParameter("@pblobFileData", SqlDbType.Image, iDataLength,
					ParameterDirection.Input, false,
					0, 0, string.Empty, DataRowVersion.Proposed, this.blobFileData));
				scm.Parameters.Add(new SqlParameter("@piSqlErrorCode", SqlDbType.Int, 4,
					ParameterDirection.Output, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scm.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)(scm.Parameters["@piSqlErrorCode"].Value);
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new Exception("sp_APPLICATION_FILES_Update returned error code: " + this.m_iErrorCode);
				}
				success = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsAPPLICATION_FILES: failed to update the record.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scm.Dispose();
			}
			return success;
		}
		/// <summary>
		/// Removes the row identified by iID; no other field is sent.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand scm;
			bool success;
			scm = new SqlCommand();
			scm.CommandText = "[sp_APPLICATION_FILES_Delete]";
			scm.CommandType = CommandType.StoredProcedure;
			scm.Connection = m_scoMainConnection;
			try
			{
				scm.Parameters.Add(new SqlParameter("@piID", SqlDbType.Int, 4,
					ParameterDirection.Input, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.iID));
				scm.Parameters.Add(new SqlParameter("@piSqlErrorCode", SqlDbType.Int, 4,
					ParameterDirection.Output, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scm.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)(scm.Parameters["@piSqlErrorCode"].Value);
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new Exception("sp_APPLICATION_FILES_Delete returned error code: " + this.m_iErrorCode);
				}
				success = true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsAPPLICATION_FILES: failed to delete the record.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scm.Dispose();
			}
			return success;
		}
		/// <summary>
		/// Returns the filled table and, when at least one row comes back, also loads the first row
		/// into this object's fields; with no rows the fields keep their previous values.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand scm;
			SqlDataAdapter sda;
			DataTable dtbl;
			scm = new SqlCommand();
			scm.CommandText = "[sp_APPLICATION_FILES_SelectOne]";
			scm.CommandType = CommandType.StoredProcedure;
			dtbl = new DataTable("APPLICATION_FILES");
			sda = new SqlDataAdapter(scm);
			scm.Connection = m_scoMainConnection;
			try
			{
				scm.Parameters.Add(new SqlParameter("@piID", SqlDbType.Int, 4,
					ParameterDirection.Input, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.iID));
				scm.Parameters.Add(new SqlParameter("@piSqlErrorCode", SqlDbType.Int, 4,
					ParameterDirection.Output, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				// The error code is read after Fill because output parameters become available
				// only once the adapter has finished reading the results.
				sda.Fill(dtbl);
				this.m_iErrorCode = (SqlInt32)(scm.Parameters["@piSqlErrorCode"].Value);
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new Exception("sp_APPLICATION_FILES_SelectOne returned error code: " + this.m_iErrorCode);
				}
				if (dtbl.Rows.Count > 0)
				{
					// iID and sFileName are cast directly, so a DBNull in either makes the cast
					// throw and surfaces as a select failure; sVersion and blobFileData map DBNull
					// to SqlString.Null and SqlBinary.Null.
					this.piID = (int)(dtbl.Rows[0]["iID"]);
					this.psFileName = (string)(dtbl.Rows[0]["sFileName"]);
					this.psVersion = (dtbl.Rows[0]["sVersion"] == System.DBNull.Value ? SqlString.Null : (string)(dtbl.Rows[0]["sVersion"]));
					this.pblobFileData = (dtbl.Rows[0]["blobFileData"] == System.DBNull.Value ? SqlBinary.Null : (byte[])(dtbl.Rows[0]["blobFileData"]));
				}
			}
			catch (Exception ex)
			{
				throw new Exception("clsAPPLICATION_FILES: failed to select the record.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scm.Dispose();
				sda.Dispose();
			}
			return dtbl;
		}
		/// <summary>
		/// Returns every row the procedure yields without changing this object's fields.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand scm;
			SqlDataAdapter sda;
			DataTable dtbl;
			scm = new SqlCommand();
			scm.CommandText = "[sp_APPLICATION_FILES_SelectAll]";
			scm.CommandType = CommandType.StoredProcedure;
			dtbl = new DataTable("APPLICATION_FILES");
			sda = new SqlDataAdapter(scm);
			scm.Connection = m_scoMainConnection;
			try
			{
				scm.Parameters.Add(new SqlParameter("@piSqlErrorCode", SqlDbType.Int, 4,
					ParameterDirection.Output, false,
					10, 0, string.Empty, DataRowVersion.Proposed, this.m_iErrorCode));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				sda.Fill(dtbl);
				this.m_iErrorCode = (SqlInt32)(scm.Parameters["@piSqlErrorCode"].Value);
				if ((this.m_iErrorCode != 0).IsTrue)
				{
					throw new Exception("sp_APPLICATION_FILES_SelectAll returned error code: " + this.m_iErrorCode);
				}
				// Returning inside try still runs finally, so the connection, command and adapter
				// are released before the caller gets the table.
				return dtbl;
			}
			catch (Exception ex)
			{
				throw new Exception("clsAPPLICATION_FILES: failed to select all records.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scm.Dispose();
				sda.Dispose();
			}
		}
		/// <summary>
		/// Rejects SqlInt32.Null with ArgumentOutOfRangeException because Update, Delete and
		/// SelectOne pass this value as the row key.
		/// </summary>
		public SqlInt32 iID
		{
			get
			{
				return this.piID;
			}
			set
			{
				if (value.IsNull == true)
				{
					throw new ArgumentOutOfRangeException("iID", "You've attempted to set the iID field to null!");
				}
				else
				{
					this.piID = value;
				}
			}
		}
		/// <summary>
		/// Also rejects null, consistent with SelectOne casting the sFileName column without a
		/// DBNull check.
		/// </summary>
		public SqlString sFileName
		{
			get
			{
				return this.psFileName;
			}
			set
			{
				if (value.IsNull == true)
				{
					throw new ArgumentOutOfRangeException("sFileName", "You've attempted to set the sFileName field to null!");
				}
				else
				{
					this.psFileName = value;
				}
			}
		}
		public SqlString sFileVersion
		{
			get
			{
				return this.psVersion;
			}
			set
			{
				this.psVersion = value;
			}
		}
		/// <summary>
		/// Null is accepted; Insert and Update then give the Image parameter a size of zero.
		/// </summary>
		public SqlBinary blobFileData
		{
			get
			{
				return this.pblobFileData;
			}
			set
			{
				this.pblobFileData = value;
			}
		}
		/// <summary>
		/// Insert and SelectOne write these fields directly, so the null checks in the iID and
		/// sFileName setters do not apply to them.
		/// </summary>
		private SqlBinary pblobFileData;
		private SqlInt32 piID;
		private SqlString psFileName;
		private SqlString psVersion;
	}
}
