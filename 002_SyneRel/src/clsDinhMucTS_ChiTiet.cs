/*
 * Maps one DinhMucTS_ChiTiet record onto six Sql-typed fields and reads or writes it through the
 * pr_DinhMucTS_ChiTiet_* stored procedures. Callers first set the properties, then call a command
 * method. Each method builds a SqlCommand from the current field values and adds an @iErrorCode
 * output parameter. It runs the command on the inherited main connection and stores the returned
 * code in m_iErrorCode. A nonzero code, or any other failure, is rethrown wrapped with the class
 * and method name, so the bool methods either return true or throw; SelectOne also copies the
 * first returned row back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FENRIDOR;

namespace SyneRel
{
	public class clsDinhMucTS_ChiTiet :clsDBInteractionTaiSan
	{
		/// <summary>
		/// Both quantities go to the procedures as decimal with precision 4 and scale 2, so they
		/// carry two digits on each side of the point, for example 12.50 or 99.99.
		/// </summary>
		private SqlDecimal m_dcSL_DinhMuc;
		private SqlDecimal m_dcSL_DuPhong;
		/// <summary>
		/// The only field whose property accepts Null; SelectOne maps a DBNull STT_HT column back
		/// to SqlInt32.Null.
		/// </summary>
		private SqlInt32 m_iSTT_HT;
		/// <summary>
		/// A default SqlInt32 is Null, so an ID never set through its property is sent to the
		/// procedures as database NULL.
		/// </summary>
		private SqlInt32 m_iID_DinhMuc;
		private SqlInt32 m_iID_LoaiChuyen;
		private SqlInt32 m_iID_NhomTaiSan;
		
		
		public clsDinhMucTS_ChiTiet()
		{
		}
		
		
		
		// Methods
		// ______________________________________________
		//Insert
		public override bool Insert()
		{
			// Sends all six fields plus @iErrorCode; the IDs are supplied by the caller, and
			// nothing but the error code is read back after the call.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Insert]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				// Arguments are size 4, not nullable, precision 10, scale 0, no source column; the
				// Sql-typed field is the value, so a Null field goes to the procedure as NULL.
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_LoaiChuyen));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				// Precision 4 and scale 2 here match the decimal(4,2) shape described on the
				// field.
				objSQLCmd.Parameters.Add(new SqlParameter("@dcSL_DinhMuc", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, this.m_dcSL_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@dcSL_DuPhong", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, this.m_dcSL_DuPhong));
				objSQLCmd.Parameters.Add(new SqlParameter("@iSTT_HT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iSTT_HT));
				// Seeded with the current m_iErrorCode, but as an Output parameter its value is
				// replaced by whatever the procedure assigns.
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				// A connection created by this object is opened and closed around each call; a
				// connection from the shared provider is used as it is and must already be open.
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					// SqlClient refuses to run a command on a connection with a pending local
					// transaction unless the command is enlisted in it, so the provider's current
					// transaction is attached here.
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				objSQLCmd.ExecuteNonQuery();
				// The output value is cast to SqlInt32, so it is kept as a Sql type rather than a
				// boxed int.
				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				// Comparing SqlInt32 gives a SqlBoolean: a code of 5 gives True and throws, 0
				// gives False, and a Null code gives Null, whose IsTrue is false, so no exception
				// is raised.
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_Insert' reported the ErrorCode: ", this.m_iErrorCode));

				return true;
			}
			catch(Exception e)
			{
				// Also catches the error-code exception thrown just above, so callers always see
				// this outer message with the real cause as InnerException.
				throw new Exception("clsDinhMucTS_ChiTiet::Insert::Error occured.", e);
			}
			finally
			{
				// Only a locally created connection is closed; a provider connection stays open
				// for the provider's other commands and its transaction.
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objSQLCmd.Dispose();
			}
		}

		//Update
		public override bool Update()
		{
			// Sends the same seven parameters as Insert, so a field left unset goes to the
			// procedure as NULL.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Update]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_LoaiChuyen));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				objSQLCmd.Parameters.Add(new SqlParameter("@dcSL_DinhMuc", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, this.m_dcSL_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@dcSL_DuPhong", SqlDbType.Decimal, 5, ParameterDirection.Input, false, 4, 2, "", DataRowVersion.Proposed, this.m_dcSL_DuPhong));
				objSQLCmd.Parameters.Add(new SqlParameter("@iSTT_HT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iSTT_HT));
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				objSQLCmd.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_Update' reported the ErrorCode: ", this.m_iErrorCode));

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::Update::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objSQLCmd.Dispose();
			}
		}

		//Delete
		public override bool Delete()
		{
			// Only the three ID fields are sent; the quantity and STT_HT fields play no part in
			// the delete.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Delete]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_LoaiChuyen));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				objSQLCmd.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_Delete' reported the ErrorCode: ", this.m_iErrorCode));

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::Delete::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objSQLCmd.Dispose();
			}
		}

		//Delete by Foreign Key Parameters
		
		//DeleteWID_DinhMucLogic
		public bool DeleteWID_DinhMucLogic()
		{
			// Sends only m_iID_DinhMuc; the other two IDs and the quantities are ignored.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_DeleteWID_DinhMucLogic]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				objSQLCmd.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_DeleteWID_DinhMucLogic' reported the ErrorCode: ", this.m_iErrorCode));

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::DeleteWID_DinhMucLogic::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objSQLCmd.Dispose();
			}
		}

		//DeleteWID_LoaiChuyenLogic
		public bool DeleteWID_LoaiChuyenLogic()
		{
			// Sends only m_iID_LoaiChuyen; the other fields are ignored.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_DeleteWID_LoaiChuyenLogic]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_LoaiChuyen));
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				objSQLCmd.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_DeleteWID_LoaiChuyenLogic' reported the ErrorCode: ", this.m_iErrorCode));

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::DeleteWID_LoaiChuyenLogic::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objSQLCmd.Dispose();
			}
		}

		//DeleteWID_NhomTaiSanLogic
		public bool DeleteWID_NhomTaiSanLogic()
		{
			// Sends only m_iID_NhomTaiSan; the other fields are ignored.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_DeleteWID_NhomTaiSanLogic]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				
				objSQLCmd.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_DeleteWID_NhomTaiSanLogic' reported the ErrorCode: ", this.m_iErrorCode));

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::DeleteWID_NhomTaiSanLogic::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objSQLCmd.Dispose();
			}
		}


		//SelectDetail
		public override DataTable SelectOne()
		{
			// Looks up by the three ID fields and, unlike the write methods, returns the result
			// table and refreshes this object from it.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_SelectOne]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbTable = new DataTable("DinhMucTS_ChiTiet");
			// The adapter wraps this same command object, so setting the connection and parameters
			// afterwards still takes effect when Fill runs.
			SqlDataAdapter dadAdapter = new SqlDataAdapter(objSQLCmd);
			
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_LoaiChuyen", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_LoaiChuyen));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// Fill runs the procedure; the connection is already open here, so Fill leaves it
				// open. @iErrorCode is read only afterwards, because output values are filled in
				// once the result reader has closed.
				dadAdapter.Fill(dtbTable);
				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_SelectOne' reported the ErrorCode: ", this.m_iErrorCode));

				// An empty result is not an error: the fields keep their previous values and an
				// empty table is returned.
				if(dtbTable.Rows.Count >0)
				{
				
					// These columns are unboxed directly, so a DBNull or a non-int value throws
					// InvalidCastException, which surfaces as the wrapped SelectOne exception;
					// only STT_HT is checked for DBNull.
					this.m_iID_DinhMuc = (SqlInt32)(int)dtbTable.Rows[0]["ID_DinhMuc"];
					this.m_iID_LoaiChuyen = (SqlInt32)(int)dtbTable.Rows[0]["ID_LoaiChuyen"];
					this.m_iID_NhomTaiSan = (SqlInt32)(int)dtbTable.Rows[0]["ID_NhomTaiSan"];
					// The decimal columns are unboxed as decimal and wrapped in SqlDecimal; a
					// column of another CLR type would fail the cast the same way.
					this.m_dcSL_DinhMuc = (SqlDecimal)(decimal)dtbTable.Rows[0]["SL_DinhMuc"];
					this.m_dcSL_DuPhong = (SqlDecimal)(decimal)dtbTable.Rows[0]["SL_DuPhong"];
					this.m_iSTT_HT = (dtbTable.Rows[0]["STT_HT"]==DBNull.Value ?SqlInt32.Null:(SqlInt32)(int)dtbTable.Rows[0]["STT_HT"]);
				}
				
				// All returned rows stay in the table, but only row 0 was copied into the fields.
				return dtbTable;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::SelectOne::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				// The command and the adapter are both disposed whether Fill succeeded or not.
				objSQLCmd.Dispose();dadAdapter.Dispose();
			}
		}

		//SelectAll
		public override DataTable SelectAll()
		{
			// Takes no inputs and does not touch the fields; it returns every row the procedure
			// yields in a table named DinhMucTS_ChiTiet.
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_SelectAll]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			
			DataTable dtbTable = new DataTable("DinhMucTS_ChiTiet");
			SqlDataAdapter dadAdapter = new SqlDataAdapter(objSQLCmd);
			
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				// As in SelectOne, the error code is read after Fill has finished with the reader.
				dadAdapter.Fill(dtbTable);
				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_SelectAll' reported the ErrorCode: ", this.m_iErrorCode));

				return dtbTable;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::SelectAll::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				objSQLCmd.Dispose();dadAdapter.Dispose();
			}
		}

		// Properties
		// ______________________________________________
		//iID_DinhMuc
		public SqlInt32 iID_DinhMuc
		{
			// A Null value throws ArgumentOutOfRangeException before assignment, so the field
			// keeps its old value; the field can still be Null if it was never set.
			set
			{
				SqlInt32 iValue = value;
				if(iValue.IsNull == true)
					throw new ArgumentOutOfRangeException("iID_DinhMuc", "iID_DinhMuc can't be NULL");

				this.m_iID_DinhMuc = value;
			}
			get
			{
				return this.m_iID_DinhMuc;
			}
		}

		//iID_LoaiChuyen
		public SqlInt32 iID_LoaiChuyen
		{
			// Same Null rejection as iID_DinhMuc; the field is left unchanged on failure.
			set
			{
				SqlInt32 iValue = value;
				if(iValue.IsNull == true)
					throw new ArgumentOutOfRangeException("iID_LoaiChuyen", "iID_LoaiChuyen can't be NULL");

				this.m_iID_LoaiChuyen = value;
			}
			get
			{
				return this.m_iID_LoaiChuyen;
			}
		}

		//iID_NhomTaiSan
		public SqlInt32 iID_NhomTaiSan
		{
			// Same Null rejection as the other ID setters.
			set
			{
				SqlInt32 iValue = value;
				if(iValue.IsNull == true)
					throw new ArgumentOutOfRangeException("iID_NhomTaiSan", "iID_NhomTaiSan can't be NULL");

				this.m_iID_NhomTaiSan = value;
			}
			get
			{
				return this.m_iID_NhomTaiSan;
			}
		}

		//dcSL_DinhMuc
		public SqlDecimal dcSL_DinhMuc
		{
			// Rejects SqlDecimal.Null; the non-Null value is stored as given, and its range
			// against decimal(4,2) is not checked here.
			set
			{
				SqlDecimal iValue = value;
				if(iValue.IsNull == true)
					throw new ArgumentOutOfRangeException("dcSL_DinhMuc", "dcSL_DinhMuc can't be NULL");

				this.m_dcSL_DinhMuc = value;
			}
			get
			{
				return this.m_dcSL_DinhMuc;
			}
		}

		//dcSL_DuPhong
		public SqlDecimal dcSL_DuPhong
		{
			// Same Null rejection as dcSL_DinhMuc.
			set
			{
				SqlDecimal iValue = value;
				if(iValue.IsNull == true)
					throw new ArgumentOutOfRangeException("dcSL_DuPhong", "dcSL_DuPhong can't be NULL");

				this.m_dcSL_DuPhong = value;
			}
			get
			{
				return this.m_dcSL_DuPhong;
			}
		}

		//iSTT_HT
		public SqlInt32 iSTT_HT
		{
			// No check, so Null is accepted; it is sent as NULL and comes back as Null through
			// SelectOne's DBNull test.
			set
			{		
				this.m_iSTT_HT = value;
			}
			get
			{
				return this.m_iSTT_HT;
			}
		}
		/// <summary>
		/// Sends m_iID_DinhMuc and m_iID_NhomTaiSan but not m_iID_LoaiChuyen, so the procedure
		/// matches on those two IDs only. It uses the same connection, transaction and error-code
		/// handling as Delete.
		/// </summary>
		public bool Delete_WID_DinhMuc_And_ID_NhomTaiSan ( )
		{
			SqlCommand objSQLCmd = new SqlCommand();
			objSQLCmd.CommandText = "dbo.[pr_DinhMucTS_ChiTiet_Delete_WID_DinhMuc_And_ID_NhomTaiSan]";
			objSQLCmd.CommandType = CommandType.StoredProcedure;
			objSQLCmd.Connection = this.m_scoMainConnection;
			
			try
			{
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_DinhMuc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_DinhMuc));
				objSQLCmd.Parameters.Add(new SqlParameter("@iID_NhomTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, this.m_iID_NhomTaiSan));
				objSQLCmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, this.m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending)
						objSQLCmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				objSQLCmd.ExecuteNonQuery();

				this.m_iErrorCode = (SqlInt32)objSQLCmd.Parameters["@iErrorCode"].Value;
				if(((SqlBoolean)(this.m_iErrorCode!=0)).IsTrue)
					throw new Exception(string.Concat("Stored Procedure 'pr_DinhMucTS_ChiTiet_Delete_WID_DinhMuc_And_ID_NhomTaiSan' reported the ErrorCode: ", this.m_iErrorCode));

				return true;
			}
			catch(Exception e)
			{
				throw new Exception("clsDinhMucTS_ChiTiet::Delete_WID_DinhMuc_And_ID_NhomTaiSan::Error occured.", e);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}				
				objSQLCmd.Dispose();
			}
		}
	}
}
