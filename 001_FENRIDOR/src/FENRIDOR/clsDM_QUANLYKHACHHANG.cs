/*
 * Maps one table row, keyed by an integer, to private fields and moves it to and from SQL Server
 * through stored procedures. Insert, Update, Delete and the three select methods each build a
 * SqlCommand on the inherited connection, bind fields as parameters, run it, and read back an
 * integer error code that must be 0 or the call throws. Callers set fields through the properties
 * before writing, and SelectOne copies the first returned row back into those same fields, so one
 * instance carries state between calls. Inherited flags decide whether the connection is opened
 * and closed per call or left to a shared provider and its transaction.
 */
namespace FENRIDOR
{
   using System;
   using System.Data;
   using System.Data.SqlClient;
   using System.Data.SqlTypes;
 
   /// <summary>
   /// Each field starts as the Null value of its Sql type, since a default SqlInt32, SqlString or
   /// SqlByte is Null, until a property, Insert or SelectOne assigns it.
   /// </summary>
   public class clsDM_QUANLYKHACHHANG : clsDBInteractionSYSDB
	{
		/// <summary>
		/// Key of the row. It is input to Update, Delete and SelectOne, and Insert overwrites it
		/// from its output parameter.
		/// </summary>
		private SqlInt32	m_iMaQuanLyKhachHang;
		private SqlString	m_sMaDonHang;
		private SqlString	m_sMaKhachHang;
		private SqlString	m_sTenDangNhap;
		private SqlByte	m_byLoai;
		
		public clsDM_QUANLYKHACHHANG()
		{
		}
		
		/// <summary>
		/// Sends the four data fields as inputs and receives both the new key and the error code as
		/// outputs. It returns true only when the code is 0 and otherwise throws, so it never
		/// returns false.
		/// </summary>
		public override Boolean Insert()
		{
			String		stSQLStatement		= f.br(-1426456499);
			SqlCommand	scmCommand          = new SqlCommand();
            scmCommand.CommandText          = stSQLStatement;
            scmCommand.CommandType          = CommandType.StoredProcedure;
            scmCommand.Connection           = m_scoMainConnection;
            try
			{
				// The sizes 30 and 50 cap the strings sent, and SqlParameter truncates a longer
				// value to that length instead of rejecting it.
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426407253), SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456474), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sMaKhachHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456462), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sMaDonHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456548), SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, String.Empty, DataRowVersion.Proposed, m_byLoai));
				// Because this parameter is an output, the key's current value is ignored on the
				// way in and replaced after the call.
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456558), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iMaQuanLyKhachHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			    // A locally created connection is opened here and closed in finally. A shared one
			    // is used as already open, and if its provider has a transaction pending the
			    // command must join it, since SqlClient refuses to run a command on a connection
			    // with a pending transaction otherwise.
			    if(m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open(); else if(m_cpMainConnectionProvider.bIsTransactionPending) scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				scmCommand.ExecuteNonQuery();
				// Output parameters hold their values only after the command has run, so these
				// reads must stay after ExecuteNonQuery.
				m_iMaQuanLyKhachHang = (SqlInt32)scmCommand.Parameters[f.br(-1426456558)].Value;
				m_iErrorCode = (SqlInt32)scmCommand.Parameters[f.br(-1426396712)].Value;
				// A nonzero code becomes an exception whose message is the f.br text followed by
				// the code, e.g. code 5 appends "5".
				if (m_iErrorCode != 0) throw new Exception(f.br(-1426456524) + m_iErrorCode);
				return true;
			}
            catch (Exception exException)
            {
                // Every failure, including the nonzero-code exception just above and any
                // connection error, is wrapped again, so callers find the specific cause in
                // InnerException.
                throw new Exception(f.br(-1426456437), exException);
            }
            finally
            {
                // Closes only a connection this method opened; a provider-owned connection stays
                // open after the call.
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmCommand.Dispose();
            }
		}
		
		/// <summary>
		/// Identifies the row by the key and overwrites its four data columns with the current
		/// fields, Null ones included. Only the error code comes back.
		/// </summary>
		public override Boolean Update()
		{
			String		stSQLStatement		= f.br(-1426456393);
			SqlCommand	scmCommand          = new SqlCommand();
            scmCommand.CommandText          = stSQLStatement;
            scmCommand.CommandType          = CommandType.StoredProcedure;
            scmCommand.Connection           = m_scoMainConnection;
            try
			{
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456558), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iMaQuanLyKhachHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426407253), SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456474), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sMaKhachHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456462), SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sMaDonHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456548), SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, String.Empty, DataRowVersion.Proposed, m_byLoai));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			    if(m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open(); else if(m_cpMainConnectionProvider.bIsTransactionPending) scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				scmCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)scmCommand.Parameters[f.br(-1426396712)].Value;
				if (m_iErrorCode != 0) throw new Exception(f.br(-1426452632) + m_iErrorCode);
				return true;
			}
            catch (Exception exException)
            {
                throw new Exception(f.br(-1426452673), exException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmCommand.Dispose();
            }
		}
		
		/// <summary>
		/// Removes the row whose key is in the key field. The other fields are not sent and keep
		/// their values.
		/// </summary>
		public override Boolean Delete()
		{
			String		stSQLStatement		= f.br(-1426452501);
			SqlCommand	scmCommand          = new SqlCommand();
            scmCommand.CommandText          = stSQLStatement;
            scmCommand.CommandType          = CommandType.StoredProcedure;
            scmCommand.Connection           = m_scoMainConnection;
            try
			{
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456558), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iMaQuanLyKhachHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			    if(m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open(); else if(m_cpMainConnectionProvider.bIsTransactionPending) scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				scmCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)scmCommand.Parameters[f.br(-1426396712)].Value;
				if (m_iErrorCode != 0) throw new Exception(f.br(-1426452580) + m_iErrorCode);
				return true;
			}
            catch (Exception exException)
            {
                throw new Exception(f.br(-1426452909), exException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmCommand.Dispose();
            }
		}
		
		/// <summary>
		/// Loads the row for the current key into a DataTable and, when at least one row comes
		/// back, copies the first into the fields, so a later Update writes back what was read.
		/// </summary>
		public override DataTable SelectOne()
		{
			String		stSQLStatement		= f.br(-1426452961);
			SqlCommand	scmCommand          = new SqlCommand();
			DataTable	dttData				= new DataTable(f.br(-1426452941));
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCommand);
            scmCommand.CommandText          = stSQLStatement;
            scmCommand.CommandType          = CommandType.StoredProcedure;
            scmCommand.Connection           = m_scoMainConnection;
            try
			{
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426456558), SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iMaQuanLyKhachHang));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			    if(m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open(); else if(m_cpMainConnectionProvider.bIsTransactionPending) scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				// The output error code is read only after Fill has consumed the result set, which
				// is why the read follows this call.
				sdaAdapter.Fill(dttData);
				m_iErrorCode = (SqlInt32)scmCommand.Parameters[f.br(-1426396712)].Value;
				if (m_iErrorCode != 0) throw new Exception(f.br(-1426452780) + m_iErrorCode);
				
				// With zero rows the fields keep their earlier values and the empty table is still
				// returned. Rows after the first are returned but not copied.
				if (dttData.Rows.Count > 0)
				{
					// The key column is cast without a DBNull check, while each of the other four
					// columns maps DBNull to the Null of its Sql type.
					m_iMaQuanLyKhachHang = (Int32) dttData.Rows[0][f.br(-1426452826)];
					if (dttData.Rows[0][f.br(-1426395669)] == DBNull.Value) m_sTenDangNhap = SqlString.Null; else m_sTenDangNhap = (String) dttData.Rows[0][f.br(-1426395669)];
					if (dttData.Rows[0][f.br(-1426430599)] == DBNull.Value) m_sMaKhachHang = SqlString.Null; else m_sMaKhachHang = (String) dttData.Rows[0][f.br(-1426430599)];
					if (dttData.Rows[0][f.br(-1426453170)] == DBNull.Value) m_sMaDonHang = SqlString.Null; else m_sMaDonHang = (String) dttData.Rows[0][f.br(-1426453170)];
					if (dttData.Rows[0][f.br(-1426391677)] == DBNull.Value) m_byLoai = SqlByte.Null; else m_byLoai = (Byte) dttData.Rows[0][f.br(-1426391677)];
				}
				return dttData;
			}
            catch (Exception exException)
            {
                throw new Exception(f.br(-1426453154), exException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmCommand.Dispose();
                sdaAdapter.Dispose();
            }
		}
		
		/// <summary>
		/// Sends only m_sTenDangNhap, as the 30-character parameter, and returns every row the
		/// procedure yields. No field is changed, unlike SelectOne.
		/// </summary>
		public DataTable SelectByThongTinKhachHang()
		{
			String		stSQLStatement		= f.br(-1426453243);
			SqlCommand	scmCommand          = new SqlCommand();
			DataTable	dttData				= new DataTable(f.br(-1426452941));
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCommand);
            scmCommand.CommandText          = stSQLStatement;
            scmCommand.CommandType          = CommandType.StoredProcedure;
            scmCommand.Connection           = m_scoMainConnection;
            try
			{
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426407253), SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, String.Empty, DataRowVersion.Proposed, m_sTenDangNhap));
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			    if(m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open(); else if(m_cpMainConnectionProvider.bIsTransactionPending) scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				sdaAdapter.Fill(dttData);
				m_iErrorCode = (SqlInt32)scmCommand.Parameters[f.br(-1426396712)].Value;
				if (m_iErrorCode != 0) throw new Exception(f.br(-1426453197) + m_iErrorCode);
				
				return dttData;
			}
            catch (Exception exException)
            {
                throw new Exception(f.br(-1426453097), exException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmCommand.Dispose();
                sdaAdapter.Dispose();
            }
		}
		
		/// <summary>
		/// Takes no input besides the error-code output and returns the table as filled. No field
		/// is updated.
		/// </summary>
		public override DataTable SelectAll()
		{
			String		stSQLStatement		= f.br(-1426453394);
			SqlCommand	scmCommand          = new SqlCommand();
			DataTable	dttData				= new DataTable(f.br(-1426452941));
			SqlDataAdapter sdaAdapter = new SqlDataAdapter(scmCommand);
            scmCommand.CommandText          = stSQLStatement;
            scmCommand.CommandType          = CommandType.StoredProcedure;
            scmCommand.Connection           = m_scoMainConnection;
            try
			{
				scmCommand.Parameters.Add(new SqlParameter(f.br(-1426396712), SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, String.Empty, DataRowVersion.Proposed, m_iErrorCode));
			    if(m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Open(); else if(m_cpMainConnectionProvider.bIsTransactionPending) scmCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				sdaAdapter.Fill(dttData);
				m_iErrorCode = (SqlInt32)scmCommand.Parameters[f.br(-1426396712)].Value;
				if (m_iErrorCode != 0) throw new Exception(f.br(-1426453502) + m_iErrorCode);
				
				return dttData;
			}
            catch (Exception exException)
            {
                throw new Exception(f.br(-1426453268), exException);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal) m_scoMainConnection.Close();
                scmCommand.Dispose();
                sdaAdapter.Dispose();
            }
		}

		/// <summary>
		/// The setter rejects SqlInt32.Null with ArgumentOutOfRangeException, so the key cannot be
		/// reset to Null through it. Insert and SelectOne assign the field directly and bypass this
		/// check.
		/// </summary>
		public SqlInt32 iMaQuanLyKhachHang
		{
			get
			{
				SqlInt32 temp	= m_iMaQuanLyKhachHang;
				return temp;
			}				
			set
			{
				SqlInt32 temp	= value;
				if (temp.IsNull) throw new ArgumentOutOfRangeException(f.br(-1426453349), f.br(-1426453316));
				m_iMaQuanLyKhachHang = value;
			}
		}

		/// <summary>
		/// Unlike the key, Null is accepted here and is sent to the procedures as a database NULL.
		/// </summary>
		public SqlString sTenDangNhap
		{
			get
			{
				SqlString temp	= m_sTenDangNhap;
				return temp;
			}				
			set
			{
				m_sTenDangNhap = value;
			}
		}

		/// <summary>
		/// Accepts Null as well. Insert and Update send it as a 50-character parameter, so a longer
		/// value is truncated.
		/// </summary>
		public SqlString sMaKhachHang
		{
			get
			{
				SqlString temp	= m_sMaKhachHang;
				return temp;
			}				
			set
			{
				m_sMaKhachHang = value;
			}
		}

		/// <summary>
		/// Same rules as the previous string: Null is accepted, and the value is sent with a
		/// 50-character limit by Insert and Update.
		/// </summary>
		public SqlString sMaDonHang
		{
			get
			{
				SqlString temp	= m_sMaDonHang;
				return temp;
			}				
			set
			{
				m_sMaDonHang = value;
			}
		}

		/// <summary>
		/// Accepts any SqlByte, Null included. It is sent as TinyInt with precision 3, which
		/// matches the byte's 0–255 range.
		/// </summary>
		public SqlByte byLoai
		{
			get
			{
				SqlByte temp	= m_byLoai;
				return temp;
			}				
			set
			{
				m_byLoai = value;
			}
		}

	}
}
