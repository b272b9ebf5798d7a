/*
 * Reads and writes rows of DS_BOSOLIEUDANGDUNG through stored procedures, keeping one record's
 * column values in private SqlString and SqlDateTime fields. Callers set those fields through the
 * properties before Insert, Update or Delete; SelectOne copies the first returned row back into
 * them, and SelectAll returns a table without touching them. Every method builds a SqlCommand on
 * the inherited main connection and reads back the @iErrCode output. It throws if that code is
 * nonzero and wraps any failure in an outer exception. Set sMaBSL before Delete or SelectOne,
 * since that key is the only input they send.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
	/// <summary>
	/// This class contains methods to interact with DS_BOSOLIEUDANGDUNG table  
	/// </summary>
	public class clsDS_BOSOLIEUDANGDUNG : clsDBInteractionSYSDB
	{
		#region Private Variables

		/// <summary>
		/// Record key. Delete and SelectOne send only this field, together with the error-code
		/// output.
		/// </summary>
		private SqlString	psMaBSL;
		private SqlString	psTenDangNhap_Tao;
		private SqlString	psTenDangNhap_Xoa;
		/// <summary>
		/// May hold SqlDateTime.Null, because neither its property nor SelectOne rejects null. It
		/// is sent as SmallDateTime.
		/// </summary>
		private SqlDateTime	pdaNgayTao_Xoa;
		private SqlString	psTenBSL;
		/// <summary>
		/// This field and psGhiChu accept null through their properties, and SelectOne maps DBNull
		/// in their columns to SqlString.Null.
		/// </summary>
		private SqlString	psDuongDanVatLy;
		private SqlString	psGhiChu;
		

		#endregion

		#region Constructor
		/// <summary>
		/// Constructor of class
		/// </summary>
		public clsDS_BOSOLIEUDANGDUNG ()
		{

		}
		#endregion

		#region Methods

		#region Method : Insert

		/// <summary>
		/// This method Inserts a record in DS_BOSOLIEUDANGDUNG
		/// </summary>
		public override bool Insert()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "spDS_BOSOLIEUDANGDUNG_Insert";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;
			try
			{
				// All record fields are sent as input parameters with declared NVarChar sizes of
				// 20 or 100 characters, so inputs longer than the declared size are limited by
				// that size.
				cmd.Parameters.Add(new SqlParameter("@sTenDangNhap_Tao",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psTenDangNhap_Tao));
				cmd.Parameters.Add(new SqlParameter("@sTenDangNhap_Xoa",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psTenDangNhap_Xoa));
				cmd.Parameters.Add(new SqlParameter("@sDuongDanVatLy",SqlDbType.NVarChar,100,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psDuongDanVatLy));
				cmd.Parameters.Add(new SqlParameter("@daNgayTao_Xoa",SqlDbType.SmallDateTime,4,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,pdaNgayTao_Xoa));
				cmd.Parameters.Add(new SqlParameter("@sTenBSL",SqlDbType.NVarChar,100,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psTenBSL));
				cmd.Parameters.Add(new SqlParameter("@sGhiChu",SqlDbType.NVarChar,100,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psGhiChu));
				cmd.Parameters.Add(new SqlParameter("@sMaBSL",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psMaBSL));
				// Output parameter with precision 10. Its Value is read back after execution to
				// decide success.
				cmd.Parameters.Add(new SqlParameter("@iErrCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));
				
				// A locally created connection is opened here and closed in finally. A shared
				// connection is not opened here, so it must already be open. The command joins the
				// provider's current transaction only when one is pending.
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
    				if(m_cpMainConnectionProvider.bIsTransactionPending) cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				cmd.ExecuteNonQuery();
				// The cast expects the procedure to have set @iErrCode. A DBNull value makes the
				// cast throw, and the catch below wraps that exception.
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrCode"].Value;
				if(m_iErrorCode != 0) 
				{
					// This exception is caught by the surrounding catch and wrapped again. Callers
					// see the outer message, with this one as InnerException.
					throw new Exception("Custom error msg: SP failed." + m_iErrorCode);
				}
				// True is the only value returned. Every failure path throws instead of returning
				// false.
				return true;
			}
			catch(Exception err)
			{
				// Any exception, including the nonzero error code above, becomes a new Exception
				// with the original as its inner exception.
				throw new Exception("Custom error msg: There is a problem in Inserting the data.", err);
			}
			finally
			{
				// Only a locally created connection is closed, so a shared connection and its
				// transaction stay open for later calls.
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				
				cmd.Dispose();
			}
		}
		#endregion

		#region Method : Update

		/// <summary>
		/// This method updates a record in DS_BOSOLIEUDANGDUNG
		/// </summary>
		public override bool Update()
		{
			SqlCommand cmd = new SqlCommand();
			// Sends the same seven field values as Insert, including the key @sMaBSL. All fields
			// should therefore be filled, for example by SelectOne, before calling.
			cmd.CommandText = "spDS_BOSOLIEUDANGDUNG_Update";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@sTenDangNhap_Tao",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psTenDangNhap_Tao));
				cmd.Parameters.Add(new SqlParameter("@sTenDangNhap_Xoa",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psTenDangNhap_Xoa));
				cmd.Parameters.Add(new SqlParameter("@sDuongDanVatLy",SqlDbType.NVarChar,100,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psDuongDanVatLy));
				cmd.Parameters.Add(new SqlParameter("@daNgayTao_Xoa",SqlDbType.SmallDateTime,4,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,pdaNgayTao_Xoa));
				cmd.Parameters.Add(new SqlParameter("@sTenBSL",SqlDbType.NVarChar,100,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psTenBSL));
				cmd.Parameters.Add(new SqlParameter("@sGhiChu",SqlDbType.NVarChar,100,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psGhiChu));
				cmd.Parameters.Add(new SqlParameter("@sMaBSL",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psMaBSL));
				cmd.Parameters.Add(new SqlParameter("@iErrCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending) cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				cmd.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrCode"].Value;
				if(m_iErrorCode != 0) 
				{
					throw new Exception("Custom error msg: SP failed." + m_iErrorCode);
				}
				return true;
			}
			catch(Exception err)
			{
				throw new Exception("Custom error msg: There is a problem in updating the data.", err);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				
				cmd.Dispose();
			}	
		}
		#endregion

		#region Method : Delete

		/// <summary>
		/// This method deletes a record in DS_BOSOLIEUDANGDUNG
		/// </summary>
		public override bool Delete()
		{
			SqlCommand cmd = new SqlCommand();
			// Only the key and the error-code output are passed. The other fields are ignored
			// here.
			cmd.CommandText = "spDS_BOSOLIEUDANGDUNG_Delete";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@sMaBSL",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psMaBSL));
				cmd.Parameters.Add(new SqlParameter("@iErrCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending) cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				cmd.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrCode"].Value;
				if(m_iErrorCode != 0) 
				{
					throw new Exception("Custom error msg: SP failed." + m_iErrorCode);
				}
				return true;
			}
			catch(Exception err)
			{
				throw new Exception("Custom error msg: There is a problem in deleting the data.", err);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				
				cmd.Dispose();
			}	
		}
		#endregion
		
		#region Method : SelectOne

		/// <summary>
		/// This method selects a record from DS_BOSOLIEUDANGDUNG
		/// </summary>
		public override System.Data.DataTable SelectOne()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "spDS_BOSOLIEUDANGDUNG_Select";
			cmd.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("DS_BOSOLIEUDANGDUNG_Table");
			// The adapter wraps cmd, so the parameters added below are used when Fill runs.
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			cmd.Connection = m_scoMainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@sMaBSL",SqlDbType.NVarChar,20,ParameterDirection.Input,false,0,0,"",DataRowVersion.Proposed,psMaBSL));
				cmd.Parameters.Add(new SqlParameter("@iErrCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending) cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				da.Fill(dt);
				// The output parameter is read after Fill has consumed the result set.
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrCode"].Value;
				if(m_iErrorCode != 0) 
				{
					throw new Exception("Custom error msg: SP failed." + m_iErrorCode);
				}
				// When no row comes back, the fields keep their previous values, and the empty
				// table is still returned without error unless the procedure set a code.
				if(dt.Rows.Count > 0)
				{
					// These four columns are cast straight to string, so a DBNull in any of them
					// throws and is wrapped by the catch. Only the path, date and note columns are
					// mapped to Null.
					psTenDangNhap_Tao = (SqlString)(System.String)dt.Rows[0]["sTenDangNhap_Tao"];
					psTenDangNhap_Xoa = (SqlString)(System.String)dt.Rows[0]["sTenDangNhap_Xoa"];
					psDuongDanVatLy = (dt.Rows[0]["sDuongDanVatLy"]==System.DBNull.Value)?SqlString.Null:(System.String)dt.Rows[0]["sDuongDanVatLy"];
					pdaNgayTao_Xoa = dt.Rows[0]["daNgayTao_Xoa"]==System.DBNull.Value?SqlDateTime.Null:(System.DateTime)dt.Rows[0]["daNgayTao_Xoa"];
					psTenBSL = (SqlString)(System.String)dt.Rows[0]["sTenBSL"];
					psGhiChu = (dt.Rows[0]["sGhiChu"]==System.DBNull.Value)?SqlString.Null:(System.String)dt.Rows[0]["sGhiChu"];
					psMaBSL = (SqlString)(System.String)dt.Rows[0]["sMaBSL"];
				}
				return dt;
			}
			catch(Exception err)
			{
				throw new Exception("Custom error msg: There is a problem in Selecting the data.", err);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				
				cmd.Dispose();
				da.Dispose();
			}
		}
		#endregion

		#region Method : SelectAll

		/// <summary>
		/// This method selects all records from DS_BOSOLIEUDANGDUNG
		/// </summary>
		public override System.Data.DataTable SelectAll()
		{
			SqlCommand cmd = new SqlCommand();
			// Needs no key and leaves every field unchanged. The caller gets the full result set
			// as a DataTable.
			cmd.CommandText = "spDS_BOSOLIEUDANGDUNG_SelectAll";
			cmd.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("DS_BOSOLIEUDANGDUNG_Table");
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			cmd.Connection = m_scoMainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@iErrCode",SqlDbType.Int,4,ParameterDirection.Output,false,10,0,"",DataRowVersion.Proposed,m_iErrorCode));
				
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if(m_cpMainConnectionProvider.bIsTransactionPending) cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				da.Fill(dt);
				// As in the other methods, a nonzero code discards the filled table and raises the
				// wrapped exception.
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrCode"].Value;
				if(m_iErrorCode != 0) 
				{
					throw new Exception("Custom error msg: SP failed." + m_iErrorCode);
				}
				return dt;
			}
			catch(Exception err)
			{
				throw new Exception("Custom error msg: There is a problem in selecting the data.", err);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				
				cmd.Dispose();
				da.Dispose();
			}
		}
		#endregion
		
		#endregion
		
		#region Public Properties
			

		/// <summary>Property sMaBSL (SqlString)</summary>
		public SqlString sMaBSL
		{
			get{return psMaBSL;}
			set
			{
				// Rejecting null keeps the key usable by Delete and SelectOne. SelectOne itself
				// assigns the field directly and bypasses this check.
				if(value.IsNull == true) 
				{
					throw new ArgumentOutOfRangeException("sMaBSL","Value cannot be null.");
				}
				psMaBSL = value;
			}
		}


		/// <summary>Property sTenDangNhap_Tao (SqlString)</summary>
		public SqlString sTenDangNhap_Tao
		{
			get{return psTenDangNhap_Tao;}
			set
			{
				// The same null rule applies here as for sMaBSL. SelectOne fills this field from a
				// direct cast, so a null from the database throws there instead.
				if(value.IsNull == true) 
				{
					throw new ArgumentOutOfRangeException("sTenDangNhap_Tao","Value cannot be null.");
				}
				psTenDangNhap_Tao = value;
			}
		}


		/// <summary>Property sTenDangNhap_Xoa (SqlString)</summary>
		public SqlString sTenDangNhap_Xoa
		{
			get{return psTenDangNhap_Xoa;}
			set
			{
				// Null is refused here, while the date field of the same row does accept null.
				if(value.IsNull == true) 
				{
					throw new ArgumentOutOfRangeException("sTenDangNhap_Xoa","Value cannot be null.");
				}
				psTenDangNhap_Xoa = value;
			}
		}


		/// <summary>Property daNgayTao_Xoa (SqlDateTime)</summary>
		public SqlDateTime daNgayTao_Xoa
		{
			// This setter has no null check, so SqlDateTime.Null is passed on to the SmallDateTime
			// parameter unchanged.
			get{return pdaNgayTao_Xoa;}
			set
			{
				pdaNgayTao_Xoa = value;
			}
		}


		/// <summary>Property sTenBSL (SqlString)</summary>
		public SqlString sTenBSL
		{
			get{return psTenBSL;}
			set
			{
				// Null is refused, which matches SelectOne reading this column with a direct
				// string cast.
				if(value.IsNull == true) 
				{
					throw new ArgumentOutOfRangeException("sTenBSL","Value cannot be null.");
				}
				psTenBSL = value;
			}
		}


		/// <summary>Property sDuongDanVatLy (SqlString)</summary>
		public SqlString sDuongDanVatLy
		{
			get{return psDuongDanVatLy;}
			set
			{
				// Accepts null, matching SelectOne's DBNull mapping for this column.
				psDuongDanVatLy = value;
			}
		}


		/// <summary>Property sGhiChu (SqlString)</summary>
		public SqlString sGhiChu
		{
			get{return psGhiChu;}
			set
			{
				// Accepts null, matching SelectOne's DBNull mapping for this column.
				psGhiChu = value;
			}
		}
		

		#endregion
	}
}
