/*
 * Holds one DeNghi_BoSung_CT record as nullable SqlTypes fields and moves it to and from SQL
 * Server, calling one stored procedure per operation: insert, update, delete, fetch one row and
 * fetch all rows. Every operation takes the same path. It builds a StoredProcedure command on the
 * inherited main connection and adds parameters from the fields. It then either opens the
 * connection itself or joins the provider's pending transaction, executes, reads the @iErrorCode
 * output into the inherited m_iErrorCode, and throws when that code is non-zero. Insert writes the
 * new key back into m_iID_ChiTiet and SelectOne refreshes the fields from the first returned row,
 * so the key must be set before Update, Delete or SelectOne, and any failure surfaces as a wrapped
 * System.Exception naming the method.
 */
using System;
using System.Data;
using System.Data.SqlClient;


/*
WARNING! 

DO NOT MODIFY THIS FILE ! 

IF YOU WANT TO DO YOUR CUSTOMIZATION, PLEASE INHERIT THIS CLASS AND DO YOUR OWN CHANGE
*/
namespace  SyneRel.Classes
{


	
	/// <summary>
	/// Derives from FENRIDOR.clsDBInteractionTaiSan, which supplies m_scoMainConnection,
	/// m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and m_iErrorCode used by every
	/// override below.
	/// </summary>
	public  class clsDeNghi_BoSung_CT:FENRIDOR.clsDBInteractionTaiSan
	{

		
		/// <summary>
		/// Unit price sent as SQL float; while it is SqlDouble.Null the procedure receives a
		/// database NULL.
		/// </summary>
		private System.Data.SqlTypes.SqlDouble m_fDonGIa = System.Data.SqlTypes.SqlDouble.Null;
		private System.Data.SqlTypes.SqlInt32 m_iID_HangMuc = System.Data.SqlTypes.SqlInt32.Null;
		private System.Data.SqlTypes.SqlInt32 m_iSoLuong = System.Data.SqlTypes.SqlInt32.Null;
		private System.Data.SqlTypes.SqlInt32 m_iIdLoaiDonGia = System.Data.SqlTypes.SqlInt32.Null;
		private System.Data.SqlTypes.SqlInt32 m_iID_DeNghi = System.Data.SqlTypes.SqlInt32.Null;
		/// <summary>
		/// Record key with no explicit initializer; it is filled by Insert's output parameter or by
		/// SelectOne, and its property refuses Null.
		/// </summary>
		private System.Data.SqlTypes.SqlInt32 m_iID_ChiTiet;
		private System.Data.SqlTypes.SqlInt32 m_iID_NoiDung = System.Data.SqlTypes.SqlInt32.Null;
		private System.Data.SqlTypes.SqlInt32 m_iID_ChungLoai = System.Data.SqlTypes.SqlInt32.Null;



	
		/// <summary>
		/// Leaves every field Null, so an Insert right after construction passes NULL for each
		/// column that was never set.
		/// </summary>
		public clsDeNghi_BoSung_CT()
		{
		}
		

		
		/// <summary>
		/// Adds a row from the current field values and returns true. It never returns false,
		/// because every failure, including a non-zero procedure error code, leaves as an
		/// exception. On success m_iID_ChiTiet holds the key the procedure assigned.
		/// </summary>
		public  override System.Boolean Insert()
		{
			
			System.Data.SqlClient.SqlCommand cm =new System.Data.SqlClient.SqlCommand();
			
			cm.CommandText = "dbo.[pr_DeNghi_BoSung_CT_Insert]";
			cm.CommandType = System.Data.CommandType.StoredProcedure;
			cm.Connection =m_scoMainConnection;


            try
            {
                // Parameter names must match the procedure's declared names; each value is the
                // field as it stands, so a Null field is sent as NULL.
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_DeNghi", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_DeNghi));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_ChungLoai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoai));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NoiDung", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NoiDung));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_HangMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_HangMuc));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iSoLuong", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iSoLuong));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fDonGIa", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fDonGIa));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidLoaiDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiDonGia));
                // Output parameter: the value passed in is only a placeholder, and the procedure
                // sets it to the new row's key, which is read back after execution.
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_ChiTiet", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChiTiet));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
                // A connection created for this object is opened here and closed in finally around
                // this single call. A shared connection is assumed already open, and when the
                // provider has a transaction pending the command must be enlisted in it, or
                // SqlClient refuses to execute on that connection.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cm.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }


                cm.ExecuteNonQuery();

				
				// The cast to SqlInt32 holds because the parameter was created with a SqlInt32
				// value, so SqlClient returns the output in that type as well.
				m_iID_ChiTiet = (System.Data.SqlTypes.SqlInt32) cm.Parameters["@iID_ChiTiet"].Value;
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cm.Parameters["@iErrorCode"].Value;


				// Comparing a SqlInt32 with 0 yields a SqlBoolean. If the procedure leaves
				// @iErrorCode NULL, the result is SqlBoolean.Null, which counts as false, so the
				// call is treated as a success. A code of 3, for example, throws with the message
				// ending "ErrorCode: 3".
				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_DeNghi_BoSung_CT_Insert' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return true;
			}

			catch (System.Exception objException)
			{
				// This also catches the error-code exception thrown just above, so callers get
				// this wrapper with the detailed message as its InnerException.
				throw new System.Exception("clsDeNghi_BoSung_CT::Insert::Error occured.", objException);
			}
		

			finally
			{
                // Runs on success and failure alike. Only a locally created connection is closed,
                // which leaves a shared connection and its transaction open for the caller.
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					
					m_scoMainConnection.Close();
				}
				cm.Dispose();
				
			}

		}


		
		/// <summary>
		/// Rewrites the row whose key is m_iID_ChiTiet with every current field, Null ones
		/// included, so fields that were never set or loaded by SelectOne are passed as NULL.
		/// </summary>
		public  override System.Boolean Update()
		{
			
			System.Data.SqlClient.SqlCommand cm =new System.Data.SqlClient.SqlCommand();
			
			cm.CommandText = "dbo.[pr_DeNghi_BoSung_CT_Update]";
			cm.CommandType = System.Data.CommandType.StoredProcedure;
			cm.Connection =m_scoMainConnection;


            try
            {
                // Here the key is an input that selects the row; no output parameter reads it
                // back.
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_ChiTiet", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChiTiet));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_DeNghi", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_DeNghi));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_ChungLoai", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChungLoai));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_NoiDung", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_NoiDung));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_HangMuc", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_HangMuc));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iSoLuong", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iSoLuong));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@fDonGIa", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, false, 38, 0, "", System.Data.DataRowVersion.Proposed, m_fDonGIa));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iidLoaiDonGia", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iIdLoaiDonGia));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cm.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;	
					}
				}


				cm.ExecuteNonQuery();

				
				// Only the error code comes back; a non-zero value throws and is wrapped the same
				// way as in Insert.
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cm.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_DeNghi_BoSung_CT_Update' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return true;
			}

			catch (System.Exception objException)
			{
				throw new System.Exception("clsDeNghi_BoSung_CT::Update::Error occured.", objException);
			}
		

			finally
			{
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					
					m_scoMainConnection.Close();
				}
				cm.Dispose();
				
			}

		}



		
		/// <summary>
		/// Removes the row keyed by m_iID_ChiTiet. No other field is sent, and this object keeps
		/// its values afterwards.
		/// </summary>
		public  override System.Boolean Delete()
		{
			
			System.Data.SqlClient.SqlCommand cm =new System.Data.SqlClient.SqlCommand();
			
			cm.CommandText = "dbo.[pr_DeNghi_BoSung_CT_Delete]";
			cm.CommandType = System.Data.CommandType.StoredProcedure;
			cm.Connection =m_scoMainConnection;


			try
			{
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_ChiTiet", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChiTiet));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cm.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;	
					}
				}


				cm.ExecuteNonQuery();

				
				// Same error-code rule as Insert: non-zero throws, while a NULL code passes as
				// success.
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cm.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_DeNghi_BoSung_CT_Delete' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return true;

			}
			catch (System.Exception objException)
			{
				throw new System.Exception("clsDeNghi_BoSung_CT::Delete::Error occured.", objException);
			}
		

			finally
			{
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cm.Dispose();
			}

		}
		
		
		

		
		/// <summary>
		/// Fetches the row keyed by m_iID_ChiTiet, copies its columns into the fields and also
		/// returns the filled table to the caller.
		/// </summary>
		public  override System.Data.DataTable SelectOne()
		{
			
			System.Data.SqlClient.SqlCommand cm =new System.Data.SqlClient.SqlCommand();
			
			cm.CommandText = "dbo.[pr_DeNghi_BoSung_CT_SelectOne]";
			cm.CommandType = System.Data.CommandType.StoredProcedure;
			
			System.Data.DataTable dt=new DataTable("DeNghi_BoSung_CT");
			// The adapter wraps this same command, so the parameters and transaction set below are
			// the ones Fill uses.
			System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);

			cm.Connection =m_scoMainConnection;


			try
			{
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iID_ChiTiet", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iID_ChiTiet));
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cm.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;	
					}
				}


				// Fill runs the procedure and reads its whole result set. Output parameters such
				// as @iErrorCode are only populated after that result set is consumed, which is
				// why the code reads the code after Fill.
				da.Fill(dt);
				
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cm.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_DeNghi_BoSung_CT_SelectOne' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				// With no rows the fields keep their previous values and an empty table is
				// returned without error; with several rows only the first is copied.
				if (dt.Rows.Count>0)
				{
					
					// Each (int) unbox needs the column to hold exactly an Int32, and DonGIa
					// exactly a Double, or the InvalidCastException is wrapped below. ID_ChiTiet
					// is unboxed with no DBNull check, while every other column maps DBNull to the
					// Null of its SqlType.
					m_iID_ChiTiet = (System.Data.SqlTypes.SqlInt32) (int) dt.Rows[0]["ID_ChiTiet"];
					m_iID_DeNghi = dt.Rows[0]["ID_DeNghi"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32) (int) dt.Rows[0]["ID_DeNghi"] : System.Data.SqlTypes.SqlInt32.Null;
					m_iID_ChungLoai = dt.Rows[0]["ID_ChungLoai"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32) (int) dt.Rows[0]["ID_ChungLoai"] : System.Data.SqlTypes.SqlInt32.Null;
					m_iID_NoiDung = dt.Rows[0]["ID_NoiDung"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32) (int) dt.Rows[0]["ID_NoiDung"] : System.Data.SqlTypes.SqlInt32.Null;
					m_iID_HangMuc = dt.Rows[0]["ID_HangMuc"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32) (int) dt.Rows[0]["ID_HangMuc"] : System.Data.SqlTypes.SqlInt32.Null;
					m_iSoLuong = dt.Rows[0]["SoLuong"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32) (int) dt.Rows[0]["SoLuong"] : System.Data.SqlTypes.SqlInt32.Null;
					m_fDonGIa = dt.Rows[0]["DonGIa"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlDouble) (double) dt.Rows[0]["DonGIa"] : System.Data.SqlTypes.SqlDouble.Null;
					m_iIdLoaiDonGia = dt.Rows[0]["idLoaiDonGia"] != System.DBNull.Value ? (System.Data.SqlTypes.SqlInt32) (int) dt.Rows[0]["idLoaiDonGia"] : System.Data.SqlTypes.SqlInt32.Null;
				}

				return dt;

			}
			
			catch (System.Exception objException)
			{
				throw new System.Exception("clsDeNghi_BoSung_CT::SelectOne::Error occured.", objException);
			}
		

			finally
			{
                // Besides the command, the adapter is disposed here too, whether Fill succeeded or
                // not.
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cm.Dispose();
				da.Dispose();
			}

		}


		
		/// <summary>
		/// Returns every row the procedure yields. Unlike SelectOne, it sends no key and leaves all
		/// fields untouched, so the returned table is the only result.
		/// </summary>
		public  override System.Data.DataTable SelectAll()
		{
			
			System.Data.SqlClient.SqlCommand cm =new System.Data.SqlClient.SqlCommand();
			
			cm.CommandText = "dbo.[pr_DeNghi_BoSung_CT_SelectAll]";
			cm.CommandType = System.Data.CommandType.StoredProcedure;
			
			System.Data.DataTable dt=new DataTable("DeNghi_BoSung_CT");
			System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);

			cm.Connection =m_scoMainConnection;


			try
			{
                // Only the output error code is sent; a non-zero value read after Fill throws.
                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, m_iErrorCode));
				
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						cm.Transaction =m_cpMainConnectionProvider.stCurrentTransaction;	
					}
				}


				da.Fill(dt);
				
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32) cm.Parameters["@iErrorCode"].Value;


				if (m_iErrorCode != 0)
				{
					throw new System.Exception("Stored Procedure 'pr_DeNghi_BoSung_CT_SelectAll' reported the ErrorCode: " + m_iErrorCode.ToString());
				}

				return dt;

			}
			
			catch (System.Exception objException)
			{
				throw new System.Exception("clsDeNghi_BoSung_CT::SelectAll::Error occured.", objException);
			}
		

			finally
			{
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				cm.Dispose();
				da.Dispose();
			}

		}


		
		/// <summary>
		/// The setter rejects Null with ArgumentOutOfRangeException, yet the field is still Null on
		/// a new object until Insert or SelectOne fills it.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_ChiTiet
		{
			get{ return m_iID_ChiTiet; }
			
			set{
				
				if (((System.Data.SqlTypes.SqlInt32) value).IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iID_ChiTiet", "iID_ChiTiet can't be NULL");
				}
				
				m_iID_ChiTiet = value;

			}

		}

		
		/// <summary>
		/// Setters from here down accept Null, which Insert and Update pass to the procedure as a
		/// database NULL.
		/// </summary>
		public System.Data.SqlTypes.SqlInt32 iID_DeNghi
		{
			get{ return m_iID_DeNghi; }
			
			set{
				
				m_iID_DeNghi = value;

			}

		}

		
		public System.Data.SqlTypes.SqlInt32 iID_ChungLoai
		{
			get{ return m_iID_ChungLoai; }
			
			set{
				
				m_iID_ChungLoai = value;

			}

		}

		
		public System.Data.SqlTypes.SqlInt32 iID_NoiDung
		{
			get{ return m_iID_NoiDung; }
			
			set{
				
				m_iID_NoiDung = value;

			}

		}

		
		public System.Data.SqlTypes.SqlInt32 iID_HangMuc
		{
			get{ return m_iID_HangMuc; }
			
			set{
				
				m_iID_HangMuc = value;

			}

		}

		
		public System.Data.SqlTypes.SqlInt32 iSoLuong
		{
			get{ return m_iSoLuong; }
			
			set{
				
				m_iSoLuong = value;

			}

		}

		
		/// <summary>
		/// Mapped to SqlDbType.Float; SelectOne reads it back only from a column holding a .NET
		/// double.
		/// </summary>
		public System.Data.SqlTypes.SqlDouble fDonGIa
		{
			get{ return m_fDonGIa; }
			
			set{
				
				m_fDonGIa = value;

			}

		}

		
		public System.Data.SqlTypes.SqlInt32 iIdLoaiDonGia
		{
			get{ return m_iIdLoaiDonGia; }
			
			set{
				
				m_iIdLoaiDonGia = value;

			}

		}
		
		
		

	}

}
