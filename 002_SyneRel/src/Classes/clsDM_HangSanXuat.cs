/*
 * Handles HangSanXuat rows in two independent ways. DanhSach, ThemSua and Xoa take their values as
 * arguments, run stored procedures through clsDB_Helper and keep no state. Insert, Update, Delete,
 * SelectOne and SelectAll instead work on the object's own fields and on the connection,
 * transaction provider and m_iErrorCode inherited from clsDBInteractionTaiSan. With those, callers
 * set properties, call a method, then read back the fields it fills, such as the new key after
 * Insert or every column after SelectOne. Each of those five methods checks the @iErrorCode output
 * and turns any nonzero value into an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
using System.Collections.Generic;
namespace SyneRel.Classes
{
    public class clsDM_HangSanXuat : clsDBInteractionTaiSan
    {

		/// <summary>
		/// Row key. Insert fills it from its output parameter and SelectOne from the first row;
		/// Update, Delete and SelectOne send it as input.
		/// </summary>
		private SqlInt32		m_iID_HangSanXuat;
		/// <summary>
		/// TenVietTat and XuatXu may hold SqlString.Null, matching their unchecked setters and
		/// SelectOne's DBNull mapping.
		/// </summary>
		private SqlString		m_sXuatXu;
		private SqlString		m_sTenVietTat;
		/// <summary>
		/// TenHangSX is required: its setter refuses NULL and SelectOne reads it without a DBNull
		/// check.
		/// </summary>
		private SqlString		m_sTenHangSX;
		/// <summary>
		/// Sends no parameters and leaves the fields untouched. By contrast, SelectAll uses the
		/// inherited connection and checks an error code.
		/// </summary>
		public DataTable DanhSach()
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_DM_HangSanXuat_DanhSach", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_HangSanXuat_DanhSach::Error occured.", ex);
            }
        }
        /// <summary>
        /// Sends all four values straight to pr_DM_HangSanXuat_ThemSua, which decides whether
        /// ID_HangSX means an insert or an update. The object's fields are neither read nor
        /// changed.
        /// </summary>
        public DataTable ThemSua(int ID_HangSX, string TenHangSX, string TenVietTat, string XuatXu)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@ID_HangSX", Value = ID_HangSX });
                plstParameters.Add(new SqlParameter() { ParameterName = "@TenHangSX", Value = TenHangSX });
                plstParameters.Add(new SqlParameter() { ParameterName = "@TenVietTat", Value = TenVietTat });
                plstParameters.Add(new SqlParameter() { ParameterName = "@XuatXu", Value = XuatXu });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_DM_HangSanXuat_ThemSua", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_HangSanXuat_ThemSua::Error occured.", ex);
            }
        }
        /// <summary>
        /// Calls pr_DM_HangSanXuat_Delete_Append, a different procedure from the one Delete uses.
        /// It returns that procedure's table without any error-code check.
        /// </summary>
        public DataTable Xoa(int iID_HangSanXuat)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@iID_HangSanXuat", Value = iID_HangSanXuat });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_DM_HangSanXuat_Delete_Append", plstParameters);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_HangSanXuat_Delete_Append::Error occured.", ex);
            }
        }       
		#region Constructor

		/// <summary>
		/// Leaves every field unset. Callers set the name properties before Insert, and
		/// iID_HangSanXuat before Update, Delete or SelectOne.
		/// </summary>
		public clsDM_HangSanXuat()
        {
		}

		#endregion //Constructor

		#region Custom Methods

		public override bool Insert()
		{
			SqlCommand	cmdInsert = new SqlCommand();

			cmdInsert.CommandText = "dbo.[pr_DM_HangSanXuat_Insert]";
			cmdInsert.CommandType = CommandType.StoredProcedure;
			cmdInsert.Connection = m_scoMainConnection;

			try
			{
				// Sizes 150, 50 and 150 set the declared NVarChar lengths of the three name
				// parameters.
				cmdInsert.Parameters.Add(new SqlParameter("@sTenHangSX", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenHangSX));
				cmdInsert.Parameters.Add(new SqlParameter("@sTenVietTat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenVietTat));
				cmdInsert.Parameters.Add(new SqlParameter("@sXuatXu", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sXuatXu));
				cmdInsert.Parameters.Add(new SqlParameter("@iID_HangSanXuat", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangSanXuat));
				// The value passed in here is replaced by whatever the procedure writes to this
				// output parameter.
				cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				// Execute the command
				if (m_bMainConnectionIsCreatedLocal)
				{
					// A connection this object created is opened here and closed in finally. A
					// provider's connection is used as the provider left it.
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					// SqlClient refuses to run a command on a connection with a pending local
					// transaction unless the command's Transaction is set, so the command joins
					// that transaction here.
					cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				cmdInsert.ExecuteNonQuery();
				
				// Retrieve output parameter values
				m_iID_HangSanXuat = (SqlInt32)cmdInsert.Parameters["@iID_HangSanXuat"].Value;
				// Output values are readable only after the command has run. Note that
				// m_iID_HangSanXuat is overwritten before the error code is checked.
				m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;

				// A nonzero code is treated as failure. For example, a code of 5 raises "reported
				// the ErrorCode: 5", which the catch below wraps again, so that text ends up in
				// the InnerException the caller sees.
				if (m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_DM_HangSanXuat_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return (true);
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_HangSanXuat::Insert::Error occured.", e);
			}
			finally
			{
				// Only a connection this object opened is closed here. Disposing the command does
				// not close the shared one.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdInsert.Dispose();
			}
		}

		public override bool Update()
		{
			SqlCommand	cmdUpdate = new SqlCommand();

			cmdUpdate.CommandText = "dbo.[pr_DM_HangSanXuat_Update]";
			cmdUpdate.CommandType = CommandType.StoredProcedure;
			cmdUpdate.Connection = m_scoMainConnection;

			try
			{
				cmdUpdate.Parameters.Add(new SqlParameter("@iID_HangSanXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangSanXuat));
				cmdUpdate.Parameters.Add(new SqlParameter("@sTenHangSX", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenHangSX));
				cmdUpdate.Parameters.Add(new SqlParameter("@sTenVietTat", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenVietTat));
				cmdUpdate.Parameters.Add(new SqlParameter("@sXuatXu", SqlDbType.NVarChar, 150, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sXuatXu));
				cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				// Execute the command
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				cmdUpdate.ExecuteNonQuery();
				
				// Retrieve output parameter values
				m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_DM_HangSanXuat_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return (true);
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_HangSanXuat::Update::Error occured.", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdUpdate.Dispose();
			}
		}

		/// <summary>
		/// Deletes by m_iID_HangSanXuat. The fields keep their values, so the object still holds
		/// the deleted row's data afterwards.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand	cmdDelete = new SqlCommand();

			cmdDelete.CommandText = "dbo.[pr_DM_HangSanXuat_Delete]";
			cmdDelete.CommandType = CommandType.StoredProcedure;
			cmdDelete.Connection = m_scoMainConnection;

			try
			{
				cmdDelete.Parameters.Add(new SqlParameter("@iID_HangSanXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangSanXuat));
				cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
					
				// Execute the command
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				cmdDelete.ExecuteNonQuery();
				
				// Retrieve output parameter values
				m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_DM_HangSanXuat_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return (true);
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_HangSanXuat::Delete::Error occured.", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdDelete.Dispose();
			}
		}

		/// <summary>
		/// Runs the procedure through a SqlDataAdapter built on the same command, fills a table
		/// named DM_HangSanXuat, then copies its first row into the fields.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand	cmdSelectOne = new SqlCommand();
			DataTable	dtbSelectOne = new DataTable("DM_HangSanXuat");
			SqlDataAdapter	dadSelectOne = new SqlDataAdapter (cmdSelectOne);

			cmdSelectOne.CommandText = "dbo.[pr_DM_HangSanXuat_SelectOne]";
			cmdSelectOne.CommandType = CommandType.StoredProcedure;
			cmdSelectOne.Connection = m_scoMainConnection;

			try
			{
				cmdSelectOne.Parameters.Add(new SqlParameter("@iID_HangSanXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_HangSanXuat));
				cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				// Execute the command
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				// Fill reads the whole result set. @iErrorCode is read only after this because
				// output values are set once the results have been consumed.
				dadSelectOne.Fill(dtbSelectOne);
				
				// Retrieve output parameter values
				m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_DM_HangSanXuat_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				// With no rows, the fields keep their previous values and an empty table is
				// returned. With several rows, only the first is copied.
				if (dtbSelectOne.Rows.Count > 0)
				{
					m_iID_HangSanXuat = (int)dtbSelectOne.Rows[0]["ID_HangSanXuat"];
					// TenHangSX is cast straight to string, so a DBNull in that column would raise
					// InvalidCastException, which is wrapped like any other error. TenVietTat and
					// XuatXu map DBNull to SqlString.Null instead.
					m_sTenHangSX = (string)dtbSelectOne.Rows[0]["TenHangSX"];
					m_sTenVietTat = (dtbSelectOne.Rows[0]["TenVietTat"] != System.DBNull.Value) ? (string)dtbSelectOne.Rows[0]["TenVietTat"] : SqlString.Null;
					m_sXuatXu = (dtbSelectOne.Rows[0]["XuatXu"] != System.DBNull.Value) ? (string)dtbSelectOne.Rows[0]["XuatXu"] : SqlString.Null;
				}

				return (dtbSelectOne);
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_HangSanXuat::SelectOne::Error occured.", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				// Both the command and the adapter are disposed. The returned table does not
				// depend on either, so it stays usable.
				cmdSelectOne.Dispose();
				dadSelectOne.Dispose();
			}
		}

		/// <summary>
		/// Follows the same flow as SelectOne but has no key parameter and copies no rows into the
		/// fields; the whole table is returned.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand	cmdSelectAll = new SqlCommand();
			DataTable	dtbSelectAll = new DataTable("DM_HangSanXuat");
			SqlDataAdapter	dadSelectAll = new SqlDataAdapter (cmdSelectAll);

			cmdSelectAll.CommandText = "dbo.[pr_DM_HangSanXuat_SelectAll]";
			cmdSelectAll.CommandType = CommandType.StoredProcedure;
			cmdSelectAll.Connection = m_scoMainConnection;

			try
			{
				cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));
				
				// Execute the command
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				dadSelectAll.Fill(dtbSelectAll);
				
				// Retrieve output parameter values
				m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != (SqlInt32)0)
				{
					throw new Exception("Stored Procedure 'pr_DM_HangSanXuat_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return (dtbSelectAll);
			}
			catch (Exception e)
			{
				throw new Exception("clsDM_HangSanXuat::SelectAll::Error occured.", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				cmdSelectAll.Dispose();
				dadSelectAll.Dispose();
			}
		}

		#endregion

		#region Public Properties

		public SqlInt32
			iID_HangSanXuat
		{
			get
			{
				return m_iID_HangSanXuat;
			}

			set
			{
				// Rejects SqlInt32.Null with ArgumentOutOfRangeException, so the key cannot be
				// cleared through this property. A plain int converts implicitly.
				if (((SqlInt32)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("iID_HangSanXuat", "iID_HangSanXuat can\'t be NULL");
				}
				
				m_iID_HangSanXuat = value;
			}
		}


		public SqlString
			sTenHangSX
		{
			get
			{
				return m_sTenHangSX;
			}

			set
			{
				// NULL is refused here, but an empty SqlString is accepted.
				if (((SqlString)value).IsNull)
				{
					throw new ArgumentOutOfRangeException("sTenHangSX", "sTenHangSX can\'t be NULL");
				}
				
				m_sTenHangSX = value;
			}
		}


		public SqlString
			sTenVietTat
		{
			get
			{
				return m_sTenVietTat;
			}

			set
			{
				// No null check, so TenVietTat can be stored as SqlString.Null and sent that way
				// by Insert and Update.
				m_sTenVietTat = value;
			}
		}


		public SqlString
			sXuatXu
		{
			get
			{
				return m_sXuatXu;
			}

			set
			{
				// Like sTenVietTat, XuatXu is optional and accepts SqlString.Null.
				m_sXuatXu = value;
			}
		}
		#endregion
	}
}
