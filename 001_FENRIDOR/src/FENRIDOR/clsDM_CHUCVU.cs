/*
 * Holds one DM_CHUCVU record (a two-character id, a name of up to 100 characters and two bit
 * flags) in SqlTypes fields, and moves it between this object and the database through five stored
 * procedures. Callers set the properties, then call Insert, Update or Delete to send the fields as
 * parameters, or SelectOne to load the row for the current id back into the fields; SelectAll
 * returns a table of rows without touching the fields. Each method follows the same pattern on the
 * inherited connection state: open a locally created connection or join the provider's pending
 * transaction, execute, read the @iErrCode output, and close only what it opened. A nonzero code
 * or any other failure surfaces as an exception, so the boolean results are true whenever they
 * return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FENRIDOR
{
	/// <summary>
	/// Provides object representation of the <code>DM_CHUCVU</code> database table of the SYSDB database
	/// with database interaction methods.
	/// </summary>
    public class clsDM_CHUCVU : clsDBInteractionSYSDB
    {

        private SqlString         ChucvuID;
        private SqlBoolean            taisaodao;
        private SqlBoolean            ansaodao;
        private SqlString            Chucvu;
        

        /// <summary>
        /// Does no setup; the connection and error-code fields used by every method are inherited
        /// from the base class.
        /// </summary>
        public clsDM_CHUCVU()
        {

        }

        /// <summary>
        /// Sends all four fields to prc_DM_CHUCVU_Insert and returns true when the procedure
        /// reports code 0; it never returns false, since every failure is thrown instead.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand oCommand = new SqlCommand();										
			oCommand.CommandText = "[prc_DM_CHUCVU_Insert]" ;
			oCommand.CommandType = CommandType.StoredProcedure;							
			oCommand.Connection = m_scoMainConnection;											
			
			try
			{ 
                // The size of 2 caps the id sent to the server, so SqlParameter trims a longer
                // string rather than rejecting it.
                oCommand.Parameters.Add(new SqlParameter("@ChucvuID",        SqlDbType.NVarChar, 2,	ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed,  ChucvuID));
                oCommand.Parameters.Add(new SqlParameter("@Chucvu",           SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, Chucvu));
                oCommand.Parameters.Add(new SqlParameter("@bTinhTrangSuDung", SqlDbType.Bit,    1,	   ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed, taisaodao));
                oCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit,    1,   ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed, ansaodao));

                // Direction is Output, so the m_iErrorCode value given here is not sent; the
                // procedure writes its status into this parameter.
                oCommand.Parameters.Add(new SqlParameter("@iErrCode",         SqlDbType.Int,    4,	   ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
               
                // A connection owned by this object is opened here and closed in finally; a
                // provider's shared connection is used as it is and enlisted only when a
                // transaction is pending, since a command without it would be refused on a
                // connection with an open transaction.
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{					
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

                oCommand.ExecuteNonQuery();

                m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrCode"].Value;

                // Example: a returned code of 5 throws an exception naming the procedure and the
                // 5, which the catch below then wraps again.
                if (m_iErrorCode != 0)
				{
                    throw (new Exception("prc_DM_CHUCVU_Insert:\nLỗi: " + m_iErrorCode));
				}
               
                return true;
            }

            
            catch (Exception ex)
			{
				// Every exception from the try, including the error-code one above, becomes the
				// inner exception here, so callers find the procedure name and code in
				// InnerException.
				throw (new Exception("clsDM_CHUCVU.Insert:\nLỗi thêm mới dữ liệu.", ex));
			}
			finally
			{
				// Closes only a locally created connection, so a provider's connection and
				// transaction stay usable for later calls; the command is disposed either way.
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}

				oCommand.Dispose();	
			}
        }

        /// <summary>
        /// Same flow as Insert against prc_DM_CHUCVU_Update, sending ChucvuID together with the new
        /// name and flags.
        /// </summary>
        public override bool Update()
        {
            SqlCommand oCommand = new SqlCommand();										
			oCommand.CommandText = "[prc_DM_CHUCVU_Update]";
			oCommand.CommandType = CommandType.StoredProcedure;							
			oCommand.Connection = m_scoMainConnection;											

			try
			{
                oCommand.Parameters.Add(new SqlParameter("@ChucvuID",        SqlDbType.NVarChar, 2,	ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed,  ChucvuID));
                oCommand.Parameters.Add(new SqlParameter("@Chucvu",           SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, Chucvu));
                oCommand.Parameters.Add(new SqlParameter("@bTinhTrangSuDung", SqlDbType.Bit,    1,	   ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed, taisaodao));
                oCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit,    1,   ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed, ansaodao));


                oCommand.Parameters.Add(new SqlParameter("@iErrCode",         SqlDbType.Int,    4,	   ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));


                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				
				oCommand.ExecuteNonQuery();
				
				m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrCode"].Value;
 

                if (m_iErrorCode != 0)
				{
                    throw (new Exception("prc_DM_CHUCVU_Update:\nLỗi: " + m_iErrorCode));
				}
					
				return true;
			}
			catch (Exception ex)
			{
				throw (new Exception("clsDM_CHUCVU.Update:\nLỗi cập nhật dữ liệu.", ex));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}

				oCommand.Dispose();	
			}
        }

        /// <summary>
        /// Sends only the key, so only sMaChucVu needs to be set; the in-memory fields are left as
        /// they were after a successful delete.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand oCommand = new SqlCommand();										
			oCommand.CommandText = "[prc_DM_CHUCVU_Delete]";
			oCommand.CommandType = CommandType.StoredProcedure;							
			oCommand.Connection = m_scoMainConnection;											

			try
			{
                oCommand.Parameters.Add(new SqlParameter("@ChucvuID",  SqlDbType.NVarChar, 2,  ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed, ChucvuID));

                oCommand.Parameters.Add(new SqlParameter("@iErrCode",  SqlDbType.Int,    4,	   ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{ 
						oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				oCommand.ExecuteNonQuery();
				
				m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrCode"].Value;

                if (m_iErrorCode != 0)
				{
                    throw (new Exception("prc_DM_CHUCVU_Delete:\nLỗi: " + m_iErrorCode));
				}
					
				return true;
			}
			catch (Exception ex)
			{
				throw (new Exception("clsDM_CHUCVU.Delete:\nLỗi xóa dữ liệu.", ex));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}

				oCommand.Dispose();	
			}
        }

        /// <summary>
        /// Fetches rows for the current ChucvuID into a new DataTable and copies the first row into
        /// the fields, so one call both returns the table and refreshes this object.
        /// </summary>
        public override DataTable SelectOne()
        {

            SqlCommand oCommand = new SqlCommand();										
			oCommand.CommandText = "[prc_DM_CHUCVU_SelectOne]";						
			oCommand.CommandType = CommandType.StoredProcedure;							
			DataTable oDataTable = new DataTable("prc_DM_CHUCVU_SelectOne");
			// The adapter keeps a reference to the command, so the connection and transaction set
			// on it afterwards still apply when Fill runs.
			SqlDataAdapter oDataAdapter = new SqlDataAdapter(oCommand);
			oCommand.Connection = m_scoMainConnection;						

			try
			{
                oCommand.Parameters.Add(new SqlParameter("@ChucvuID",  SqlDbType.NVarChar, 2,	ParameterDirection.Input,  false, 0, 0, string.Empty, DataRowVersion.Proposed, ChucvuID));

				oCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4,	ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));
				
                if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill runs the procedure and reads all result rows; @iErrCode is read afterwards
				// because output parameters are filled only once the result reader is closed,
				// which Fill does.
				oDataAdapter.Fill(oDataTable);

				m_iErrorCode = (SqlInt32) oCommand.Parameters["@iErrCode"].Value;

				if (m_iErrorCode != 0)
				{
                    throw (new Exception("prc_DM_CHUCVU_SelectOne:\nLỗi: " + m_iErrorCode));
				}

                // With no matching row the fields keep their earlier values and an empty table is
                // returned, so callers should check Rows.Count rather than trust the fields.
                if (oDataTable.Rows.Count > 0)
                {
                                                                 
                    // ChucvuID, taisaodao and ansaodao are cast straight from the row, so a DBNull
                    // in any of them throws InvalidCastException, which the catch wraps.
                    ChucvuID        = (SqlString)(string)         oDataTable.Rows[0]["ChucvuID"];
                    // Example: a row whose Chucvu column is NULL leaves sTenChucVu as
                    // SqlString.Null, so IsNull must be checked before reading its Value.
                    Chucvu          = oDataTable.Rows[0]["Chucvu"]          == DBNull.Value ? SqlString.Null : (SqlString)(string)oDataTable.Rows[0]["Chucvu"]; 
                    taisaodao       = (SqlBoolean)(bool)          oDataTable.Rows[0]["taisaodao"];
                    ansaodao        = (SqlBoolean)(bool)          oDataTable.Rows[0]["ansaodao"];                                      
                }

                return oDataTable;  
			}
			catch (Exception ex)
			{
				throw (new Exception("clsDM_CHUCVU.SelectOne:\nLỗi khi thao tác lên cơ sở dữ liệu.", ex));
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal == true)
				{
					m_scoMainConnection.Close();
				}
				// Only the command and adapter are disposed; the returned DataTable stays with the
				// caller.
				oCommand.Dispose();		
                oDataAdapter.Dispose();

			}
            

        }

        /// <summary>
        /// Sends only the output error-code parameter and returns the rows the procedure yields;
        /// unlike SelectOne it never changes the fields.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand oCommand = new SqlCommand();
            oCommand.CommandText = "[prc_DM_CHUCVU_SelectAll]";
            oCommand.CommandType = CommandType.StoredProcedure;
            DataTable oDataTable = new DataTable("prc_DM_CHUCVU_SelectOne");
            SqlDataAdapter oDataAdapter = new SqlDataAdapter(oCommand);
            oCommand.Connection = m_scoMainConnection;

            try
            {
                oCommand.Parameters.Add(new SqlParameter("@iErrCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        oCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Same order as SelectOne: fill first, then read @iErrCode once the reader has
                // been closed.
                oDataAdapter.Fill(oDataTable);

                m_iErrorCode = (SqlInt32)oCommand.Parameters["@iErrCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("prc_DM_CHUCVU_SelectAll:\nLỗi: " + m_iErrorCode));
                }

                return oDataTable;
            }

            catch (Exception ex)
            {
                throw (new Exception("clsDM_CHUCVU.SelectAll:\nLỗi khi thao tác lên cơ sở dữ liệu.", ex));
            }
            finally
            {
                // Mirrors the other methods: a provider's connection is left open, a local one is
                // closed.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }


                oCommand.Dispose();
                oDataAdapter.Dispose();

            }

        }

        /// <summary>
        /// Source of Property is database table.
        /// Mechanism for automatically generated properties is:
        ///		- From a data type of the SYSDB database to a data type of the C#.
        ///		- From NULL constraint of the SYSDB database to type of normalized for its data type 
        ///	      of the C#.
        /// </summary>
        public SqlString sMaChucVu
        {
            // Rejects SqlString.Null because the key is sent to every procedure but SelectAll; an
            // empty string is still accepted.
            set
            {
                if (value.IsNull)
                {
                    throw (new ArgumentOutOfRangeException("sMaChucVu", "sMaChucVu: \"sMaChucVu\" giá trị không được là NULL."));
                }

                ChucvuID = value;
            }

            get
            {
                return ChucvuID;
            }
        }
        public SqlString sTenChucVu
        {
            // No check here, so a Null name reaches @Chucvu as database NULL and the procedure
            // decides whether that is allowed.
            set
            {
                Chucvu = value;
            }

            get
            {
                return Chucvu;
            }
        }
        public SqlBoolean bTinhTrangSuDung
        {
            // Backed by taisaodao; a Null value is accepted and passed to the Bit parameter as it
            // is.
            set
            {
                taisaodao = value;
            }

            get
            {
                return taisaodao;
            }
        }

        public SqlBoolean bTinhTrangTonTai
        {
            // Backed by ansaodao and sent as @bTinhTrangTonTai; like bTinhTrangSuDung it performs
            // no validation.
            set
            {
                ansaodao = value;
            }

            get
            {
                return ansaodao;
            }
        }
        
    }
    
    
}
