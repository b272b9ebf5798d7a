using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace FENRIDOR
{
	/// <summary>
	/// Data-access class for one login-state row keyed by user name; every operation calls a stored
	/// procedure on the base class's main connection and reads its error-code output parameter.
	/// </summary>
	public class clsTRANGTHAIDANGNHAP : clsDBInteractionSYSDB
	{
		private SqlString m_sTenDangNhap;
		private SqlString m_sIP;
		private SqlString m_sComputerName;
		private SqlDateTime m_daThoiGianDangNhap;
		private SqlDateTime m_daThoiGianThoat;
		private SqlInt32 m_iSoLuongDangNhap;
		private SqlBoolean m_bTrangThai;
		public clsTRANGTHAIDANGNHAP()
		{
		}
		public override bool Insert()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText = global::f.br(-1426356560);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = base.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426407253), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356888), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sIP));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426330305), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sComputerName));
				// SmallDateTime only has minute precision, so login times lose their seconds when
				// stored.
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356893), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daThoiGianDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356987), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daThoiGianThoat));
				// The output error-code parameter comes after the inputs; its initial value is
				// whatever the last call left in m_iErrorCode.
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356948), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iSoLuongDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356940), SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bTrangThai));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					// A locally created connection is opened and closed by this call alone and
					// never joins a transaction.
					base.m_scoMainConnection.Open();
				}
				else
				{
					flag = base.m_cpMainConnectionProvider.bIsTransactionPending;
					if (flag)
					{
						// On a shared connection the command must enlist in the pending
						// transaction, or SqlClient rejects it while a transaction is open.
						sqlCommand.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				// The procedure reports failure through this output parameter rather than by
				// raising an error, so any nonzero value is turned into an exception here.
				base.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[global::f.br(-1426396712)].Value;
				flag = (base.m_iErrorCode != 0).IsTrue;
				if (flag)
				{
					throw new Exception(global::f.br(-1426356794) + base.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception inner)
			{
				// Every failure, including the nonzero error code thrown just above, is rewrapped
				// here, so callers get one outer exception with the cause in InnerException.
				throw new Exception(global::f.br(-1426356844), inner);
			}
			finally
			{
				// Only a connection this object opened itself is closed; a shared provider
				// connection stays open so its transaction can continue.
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return result;
		}
		public override bool Update()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText = global::f.br(-1426357177);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = base.m_scoMainConnection;
			bool result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426407253), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356888), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sIP));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426330305), SqlDbType.NVarChar, 200, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sComputerName));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356893), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daThoiGianDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356987), SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_daThoiGianThoat));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356948), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, this.m_iSoLuongDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426356940), SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_bTrangThai));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Open();
				}
				else
				{
					flag = base.m_cpMainConnectionProvider.bIsTransactionPending;
					if (flag)
					{
						sqlCommand.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				base.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[global::f.br(-1426396712)].Value;
				flag = (base.m_iErrorCode != 0).IsTrue;
				if (flag)
				{
					throw new Exception(global::f.br(-1426357121) + base.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception inner)
			{
				throw new Exception(global::f.br(-1426357043), inner);
			}
			finally
			{
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return result;
		}
		public override bool Delete()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText = global::f.br(-1426357000);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.Connection = base.m_scoMainConnection;
			bool result;
			try
			{
				// Delete and SelectOne take only the user name, so it must be set before they are
				// called.
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426407253), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Open();
				}
				else
				{
					flag = base.m_cpMainConnectionProvider.bIsTransactionPending;
					if (flag)
					{
						sqlCommand.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlCommand.ExecuteNonQuery();
				base.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[global::f.br(-1426396712)].Value;
				flag = (base.m_iErrorCode != 0).IsTrue;
				if (flag)
				{
					throw new Exception(global::f.br(-1426357104) + base.m_iErrorCode);
				}
				result = true;
			}
			catch (Exception inner)
			{
				throw new Exception(global::f.br(-1426357402), inner);
			}
			finally
			{
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
			}
			return result;
		}
		public override DataTable SelectOne()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText = global::f.br(-1426357487);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			DataTable dataTable = new DataTable(global::f.br(-1426357308));
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = base.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426407253), SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, this.m_sTenDangNhap));
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Open();
				}
				else
				{
					flag = base.m_cpMainConnectionProvider.bIsTransactionPending;
					if (flag)
					{
						sqlCommand.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill opens and closes the connection itself only when it is closed; the explicit
				// Open above keeps it open until the finally block.
				sqlDataAdapter.Fill(dataTable);
				// Output parameters are only filled in after Fill has read all the result rows, so
				// this read has to follow it.
				base.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[global::f.br(-1426396712)].Value;
				flag = (base.m_iErrorCode != 0).IsTrue;
				if (flag)
				{
					throw new Exception(global::f.br(-1426357268) + base.m_iErrorCode);
				}
				// With no matching row the fields keep their previous values and an empty table is
				// still returned.
				flag = (dataTable.Rows.Count > 0);
				if (flag)
				{
					// The user-name column is cast without a DBNull check, so a null there throws
					// InvalidCastException, which is wrapped by the catch below.
					this.m_sTenDangNhap = (SqlString)((string)dataTable.Rows[0][global::f.br(-1426395669)]);
					// Nullable columns map to the matching Sql*.Null so that an absent value can
					// be told apart from an empty or zero one.
					this.m_sIP = ((dataTable.Rows[0][global::f.br(-1426357315)] == DBNull.Value) ? SqlString.Null : ((SqlString)((string)dataTable.Rows[0][global::f.br(-1426357315)])));
					this.m_sComputerName = ((dataTable.Rows[0][global::f.br(-1426413810)] == DBNull.Value) ? SqlString.Null : ((SqlString)((string)dataTable.Rows[0][global::f.br(-1426413810)])));
					this.m_daThoiGianDangNhap = ((dataTable.Rows[0][global::f.br(-1426357322)] == DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((DateTime)dataTable.Rows[0][global::f.br(-1426357322)])));
					this.m_daThoiGianThoat = ((dataTable.Rows[0][global::f.br(-1426357667)] == DBNull.Value) ? SqlDateTime.Null : ((SqlDateTime)((DateTime)dataTable.Rows[0][global::f.br(-1426357667)])));
					this.m_iSoLuongDangNhap = ((dataTable.Rows[0][global::f.br(-1426357655)] == DBNull.Value) ? SqlInt32.Null : ((SqlInt32)((int)dataTable.Rows[0][global::f.br(-1426357655)])));
					this.m_bTrangThai = ((dataTable.Rows[0][global::f.br(-1426397172)] == DBNull.Value) ? SqlBoolean.Null : ((SqlBoolean)((bool)dataTable.Rows[0][global::f.br(-1426397172)])));
				}
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new Exception(global::f.br(-1426357641), inner);
			}
			finally
			{
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result;
		}
		public override DataTable SelectAll()
		{
			SqlCommand sqlCommand = new SqlCommand();

			sqlCommand.CommandText = global::f.br(-1426357699);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			// The table is returned to the caller and is not disposed, so the caller owns it.
			DataTable dataTable = new DataTable(global::f.br(-1426357308));
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			sqlCommand.Connection = base.m_scoMainConnection;
			DataTable result;
			try
			{
				sqlCommand.Parameters.Add(new SqlParameter(global::f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, base.m_iErrorCode));
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Open();
				}
				else
				{
					flag = base.m_cpMainConnectionProvider.bIsTransactionPending;
					if (flag)
					{
						sqlCommand.Transaction = base.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sqlDataAdapter.Fill(dataTable);
				base.m_iErrorCode = (SqlInt32)sqlCommand.Parameters[global::f.br(-1426396712)].Value;
				flag = (base.m_iErrorCode != 0).IsTrue;
				if (flag)
				{
					throw new Exception(global::f.br(-1426357552) + base.m_iErrorCode);
				}
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new Exception(global::f.br(-1426357599), inner);
			}
			finally
			{
				bool flag = base.m_bMainConnectionIsCreatedLocal;
				if (flag)
				{
					base.m_scoMainConnection.Close();
				}
				sqlCommand.Dispose();
				sqlDataAdapter.Dispose();
			}
			return result;
		}
		public SqlString sTenDangNhap
		{
			get
			{
				SqlString sqlString = this.m_sTenDangNhap;
				return sqlString;
			}
			set
			{
				SqlString sqlString = value;
				bool flag = sqlString.IsNull;
				if (flag)
				{
					// A null user name is rejected because it is the key every procedure uses; the
					// other fields accept null.
					throw new ArgumentOutOfRangeException(global::f.br(-1426450747), global::f.br(-1426450736));
				}
				this.m_sTenDangNhap = value;
			}
		}
		public SqlString sIP
		{
			get
			{
				SqlString sqlString = this.m_sIP;
				return sqlString;
			}
			set
			{
				this.m_sIP = value;
			}
		}
		public SqlString sComputerName
		{
			get
			{
				SqlString sqlString = this.m_sComputerName;
				return sqlString;
			}
			set
			{
				this.m_sComputerName = value;
			}
		}
		public SqlDateTime daThoiGianDangNhap
		{
			get
			{
				SqlDateTime sqlDateTime = this.m_daThoiGianDangNhap;
				return sqlDateTime;
			}
			set
			{
				this.m_daThoiGianDangNhap = value;
			}
		}
		public SqlDateTime daThoiGianThoat
		{
			get
			{
				SqlDateTime sqlDateTime = this.m_daThoiGianThoat;
				return sqlDateTime;
			}
			set
			{
				this.m_daThoiGianThoat = value;
			}
		}
		public SqlInt32 iSoLuongDangNhap
		{
			get
			{
				SqlInt32 sqlInt = this.m_iSoLuongDangNhap;
				return sqlInt;
			}
			set
			{
				this.m_iSoLuongDangNhap = value;
			}
		}
		public SqlBoolean bTrangThai
		{
			get
			{
				SqlBoolean sqlBoolean = this.m_bTrangThai;
				return sqlBoolean;
			}
			set
			{
				this.m_bTrangThai = value;
			}
		}
	}
}
