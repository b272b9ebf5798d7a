/*
 * Reads and writes rows of the ViTri_NhanSuSuaChua table through stored procedures; a row pairs a
 * position id with a staff code and a nullable team-leader flag. Insert, SelectOne, SelectAll and
 * SelectAllWID_ViTriLogic build a SqlCommand on the inherited main connection and send the private
 * fields as parameters. They either open and close that connection themselves or join the
 * provider's pending transaction. All four read the @iErrorCode output and throw when it is
 * nonzero. Callers set iID_ViTri and sMaNS before Insert or SelectOne, and SelectOne copies its
 * first row back into those fields. The helpers at the end take plain arguments and run through a
 * new clsDB_Helper, apart from the fields and the shared connection.
 */
#region Using Directives

using System;

using System.Collections.Generic;

using System.Data;

using System.Data.SqlClient;

using System.Data.SqlTypes;

using FENRIDOR;
#endregion

namespace SyneRel
{
	#region Class: clsViTri_NhanSuSuaChua
	/// <summary>
	/// Represents the methods to handle table [ViTri_NhanSuSuaChua].
	/// </summary>
	public class clsViTri_NhanSuSuaChua: clsDBInteractionTaiSan
	{
		#region Constructor
		/// <summary>
		/// Creates a new clsViTri_NhanSuSuaChua object.
		/// </summary>
		public clsViTri_NhanSuSuaChua(): base()
		{
		}
		#endregion

		#region SQL Methods
		#region Public Methods
		/// <summary>
		/// Inserts data to table [ViTri_NhanSuSuaChua]
		/// </summary>
		/// <returns>Boolean value: returns true if succeeded.</returns>
		public override bool Insert()
		{
			// A fresh command is built on every call and disposed in the finally block, while the
			// connection itself comes from the base class and is shared.
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_ViTri_NhanSuSuaChua_Insert]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = m_scoMainConnection;
			try
			{
				// The source column is empty, so the Proposed row version plays no part here; what
				// is sent is the current field value, which is why the properties must be set
				// before calling.
				sqlCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaNS", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNS));
				// The flag may hold SqlBoolean.Null, since its property setter accepts null,
				// unlike the two key properties.
				sqlCommand.Parameters.Add(new SqlParameter("@bisNhomTruong", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsNhomTruong));
				// The output parameter starts from the field's current value; only the value
				// written back by the procedure after execution is used.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// A locally created connection is opened and closed by this method. A
				// provider-owned connection is left as it is, and the command enlists in the
				// provider's transaction only when one is pending, because SqlClient refuses to
				// run a command without its Transaction set on a connection with an active local
				// transaction.
				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				sqlCommand.ExecuteNonQuery();
				// A nonzero code becomes an exception, which the catch below wraps again, so
				// callers see the generic message with the procedure's message as the inner
				// exception.
				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_ViTri_NhanSuSuaChua_Insert' reported the ErrorCode: " + m_iErrorCode);

				// Success is the only way this method returns; every failure surfaces as an
				// exception, so false is never returned.
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_NhanSuSuaChua::Insert::Error occured.", ex);
			}
			finally
			{
				// Only a connection opened here is closed; a provider's connection stays open for
				// the rest of its transaction.
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				sqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Selects a single record from table [ViTri_NhanSuSuaChua].
		/// </summary>
		/// <returns>Results in a DataTable.</returns>
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_ViTri_NhanSuSuaChua_SelectOne]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult = new DataTable("ViTri_NhanSuSuaChua");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = m_scoMainConnection;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				sqlCommand.Parameters.Add(new SqlParameter("@sMaNS", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaNS));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// The output error code is read only after Fill has consumed the result set, since
				// SqlClient fills output parameters once results are done.
				sqlDataAdapter.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_ViTri_NhanSuSuaChua_SelectOne' reported the ErrorCode: " + m_iErrorCode);

				// For example, a first row with ID_ViTri 5, MaNS "A1" and a DBNull isNhomTruong
				// leaves the fields at 5, "A1" and SqlBoolean.Null. An empty result leaves the
				// fields unchanged and still returns the empty table. The direct casts expect
				// ID_ViTri and MaNS to be non-null.
				if (dtbResult.Rows.Count > 0)
				{
					m_iID_ViTri = (int)dtbResult.Rows[0]["ID_ViTri"];
					m_sMaNS = (string)dtbResult.Rows[0]["MaNS"];
					// DBNull is mapped to SqlBoolean.Null because a direct bool cast of DBNull
					// would throw.
					m_bIsNhomTruong = (dtbResult.Rows[0]["isNhomTruong"] != DBNull.Value)?((bool)dtbResult.Rows[0]["isNhomTruong"]):SqlBoolean.Null;
				}

				return dtbResult;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_NhanSuSuaChua::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Selects all records from table [ViTri_NhanSuSuaChua].
		/// </summary>
		/// <returns>Results in a DataTable.</returns>
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_ViTri_NhanSuSuaChua_SelectAll]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult = new DataTable("ViTri_NhanSuSuaChua");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = m_scoMainConnection;
			try
			{
				// Only the error-code output is passed, so the result depends on no field.
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				sqlDataAdapter.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_ViTri_NhanSuSuaChua_SelectAll' reported the ErrorCode: " + m_iErrorCode);

				return dtbResult;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_NhanSuSuaChua::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}

		/// <summary>
		/// Selects all records from table [ViTri_NhanSuSuaChua].
		/// </summary>
		/// <returns>Results in a DataTable.</returns>
		public DataTable SelectAllWID_ViTriLogic()
		{
			// The result is filtered by the current m_iID_ViTri, and unlike SelectOne, nothing is
			// copied back into the fields.
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "dbo.[pr_ViTri_NhanSuSuaChua_SelectAllWID_ViTriLogic]";
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbResult = new DataTable("ViTri_NhanSuSuaChua");
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = m_scoMainConnection;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter("@iID_ViTri", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ViTri));
				sqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
					m_scoMainConnection.Open();
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
						sqlCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				sqlDataAdapter.Fill(dtbResult);
				m_iErrorCode = (SqlInt32)sqlCommand.Parameters["@iErrorCode"].Value;
				if ((m_iErrorCode != 0))
					throw new Exception("Stored Procedure 'pr_ViTri_NhanSuSuaChua_SelectAllWID_ViTriLogic' reported the ErrorCode: " + m_iErrorCode);

				return dtbResult;
			}
			catch (Exception ex)
			{
				throw new Exception("clsViTri_NhanSuSuaChua::SelectAllWID_ViTriLogic::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
		}
		#endregion
		#endregion

		#region Properties
		public SqlInt32 iID_ViTri
		{
			get
			{
				return m_iID_ViTri;
			}
			set
			{
				// Null is rejected with ArgumentOutOfRangeException. Until this setter or
				// SelectOne assigns it, the field keeps the default SqlInt32, which is null.
				if (((SqlInt32)value).IsNull)
					throw new ArgumentOutOfRangeException("iID_ViTri", "iID_ViTri can't be NULL");
					
				m_iID_ViTri = value;
			}
		}

		public SqlString sMaNS
		{
			get
			{
				return m_sMaNS;
			}
			set
			{
				// As with the id, null is rejected; a never-assigned field stays at the default
				// null SqlString.
				if (((SqlString)value).IsNull)
					throw new ArgumentOutOfRangeException("sMaNS", "sMaNS can't be NULL");
					
				m_sMaNS = value;
			}
		}
		
		/// <summary>
		/// No null check here, so the flag may be cleared to SqlBoolean.Null and then sent as such
		/// by Insert.
		/// </summary>
		public SqlBoolean bIsNhomTruong
		{
			get
			{
				return m_bIsNhomTruong;
			}
			set
			{
				m_bIsNhomTruong = value;
			}
		}
		#endregion

		#region Fields
		private SqlBoolean m_bIsNhomTruong;
		private SqlInt32 m_iID_ViTri;
		private SqlString m_sMaNS;
		#endregion

		#region Stored Procedure Helpers
        /// <summary>
        /// This helper and the others below build a parameter list, let a new clsDB_Helper run the
        /// named procedure, and wrap any failure with the procedure name. They do not use the
        /// fields, the shared connection, the pending transaction or an error-code output.
        /// </summary>
        public DataTable ViTri_GiaoSuaChua(string machinhanh)
        {
            try
            {

                List<SqlParameter> arrPara = new List<SqlParameter>();
                // The parameter's SQL type is inferred from the runtime type of the value rather
                // than declared.
                arrPara.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                DataTable dtbResult = new clsDB_Helper().ExcuteStore("pr_ViTri_GiaoSuaChua", arrPara);
                return dtbResult;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_GiaoSuaChua::Error occured.", ex);
            }
        }

        public DataTable NhanSuSuaChua_TheoViTri(int idvitri)
        {
            try
            {

                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter { ParameterName = "@idvitri", Value = idvitri });
                DataTable dtbResult = new clsDB_Helper().ExcuteStore("pr_NhanSuSuaChua_TheoViTri", arrPara);
                return dtbResult;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_NhanSuSuaChua_TheoViTri::Error occured.", ex);
            }
        }

        public DataTable DanhSachNhanSu_TheoChiNhanh(int idViTri)
        {
            try
            {

                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter { ParameterName = "@idViTri", Value = idViTri });
                DataTable dtbResult = new clsDB_Helper().ExcuteStore("pr_DanhSachNhanSu_TheoChiNhanh", arrPara);
                return dtbResult;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachNhanSu_TheoChiNhanh::Error occured.", ex);
            }
        }
        
        public DataTable spLuaChonGiaoViTriSuaChua(int idViTri, string maNS)
        {
            try
            {

                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter { ParameterName = "@idViTri", Value = idViTri });
                arrPara.Add(new SqlParameter { ParameterName = "@maNS", Value = maNS });
                DataTable dtbResult = new clsDB_Helper().ExcuteStore("spLuaChonGiaoViTriSuaChua", arrPara);
                return dtbResult;

            }
            catch (Exception ex)
            {
                throw new Exception("spLuaChonGiaoViTriSuaChua::Error occured.", ex);
            }
        }

        public DataTable NhanSuSuaChua_Insert(int iID_ViTri, string sMaNS, bool bisNhomTruong)
        {
            try
            {

                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter { ParameterName = "@iID_ViTri", Value = iID_ViTri });
                arrPara.Add(new SqlParameter { ParameterName = "@sMaNS", Value = sMaNS });
                arrPara.Add(new SqlParameter { ParameterName = "@bisNhomTruong", Value = bisNhomTruong });
                DataTable dtbResult = new clsDB_Helper().ExcuteStore("pr_ViTri_NhanSuSuaChua_Insert", arrPara);
                return dtbResult;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_NhanSuSuaChua_Insert::Error occured.", ex);
            }
        }

        /// <summary>
        /// Values come from the arguments, and the fields are left untouched after the update.
        /// </summary>
        public DataTable NhanSuSuaChua_Update(int iID_ViTri, string sMaNS, bool bisNhomTruong)
        {
            try
            {

                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter { ParameterName = "@iID_ViTri", Value = iID_ViTri });
                arrPara.Add(new SqlParameter { ParameterName = "@sMaNS", Value = sMaNS });
                arrPara.Add(new SqlParameter { ParameterName = "@bisNhomTruong", Value = bisNhomTruong });
                DataTable dtbResult = new clsDB_Helper().ExcuteStore("pr_ViTri_NhanSuSuaChua_Update", arrPara);
                return dtbResult;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_NhanSuSuaChua_Update::Error occured.", ex);
            }
        }

        /// <summary>
        /// The row is identified by the position id and staff code pair, the same two values that
        /// SelectOne takes as its key.
        /// </summary>
        public DataTable NhanSuSuaChua_Delete( int iID_ViTri, string sMaNS)
        {
            try
            {

                List<SqlParameter> arrPara = new List<SqlParameter>();
                arrPara.Add(new SqlParameter { ParameterName = "@iID_ViTri", Value = iID_ViTri });
                arrPara.Add(new SqlParameter { ParameterName = "@sMaNS", Value = sMaNS });
                DataTable dtbResult = new clsDB_Helper().ExcuteStore("pr_ViTri_NhanSuSuaChua_Delete", arrPara);
                return dtbResult;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_ViTri_NhanSuSuaChua_Delete::Error occured.", ex);
            }
        }
        #endregion
    }
	#endregion class: clsViTri_NhanSuSuaChua
}
