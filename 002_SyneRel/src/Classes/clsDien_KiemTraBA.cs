/*
 * Reads and writes one Dien_KiemTraBA record through stored procedures named pr_Dien_KiemTraBA_*,
 * keeping the record's columns in typed SqlTypes fields. Insert, Update, Delete and SelectOne work
 * on this object's fields. LoadDS_List, LoadDS_ChiTiet and BaoCao take their inputs as arguments
 * and return a DataTable without touching the record fields. Every method follows one pattern:
 * build the command, open the inherited connection if it was created locally or else join the
 * provider's pending transaction, run the procedure, read @iErrorCode and throw if it is non-zero,
 * then close a local connection and dispose the command in finally. An object filled by SelectOne,
 * or given its key by Insert, can be changed through its properties and passed to Update or
 * Delete.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel.Classes
{
    /// <summary>
    /// Relies on members inherited from clsDBInteractionTaiSan: the connection m_scoMainConnection,
    /// the flag m_bMainConnectionIsCreatedLocal, the provider m_cpMainConnectionProvider and
    /// m_iErrorCode, which every method overwrites.
    /// </summary>
    public class clsDien_KiemTraBA : clsDBInteractionTaiSan
    {

		//---------------------------------------------
		// Members
		//-------------------------------------------------
		private SqlInt32 m_iID_KiemTra;
		private SqlString m_sTenDangNhap_Lap;
		private SqlString m_sTenDangNhap_SuaCuoi;
		/// <summary>
		/// This field and m_daNgay_XacNhan are the only fields whose setters accept Null, and
		/// SelectOne maps a DBNull column to Null only for these two.
		/// </summary>
		private SqlString m_sTenDangNhap_XacNhan;
		private SqlDateTime m_daNgay_XacNhan;
        private SqlDateTime m_daNgay_KiemTra;
		private SqlDateTime m_daNgay_Lap;
		private SqlDateTime m_daNgay_SuaCuoi;
		/// <summary>
		/// Sent as TinyInt, so the 0 to 255 range of SqlByte matches the column parameter exactly.
		/// </summary>
		private SqlByte m_byTrangThai;


		//--------------------------------------------------
		// Methods
		//---------------------------
		public override Boolean Insert()
		{
			// The command is created before try so finally can dispose it even when building a
			// parameter throws.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_Dien_KiemTraBA_Insert]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;
			
				try
				{
				
					// Each field is sent as it stands; a Null SqlDateTime or SqlString reaches the
					// procedure as a database NULL, as can happen for the two XacNhan fields.
					cmd.Parameters.Add( new SqlParameter("@daNgay_KiemTra", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_KiemTra) );
					cmd.Parameters.Add( new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_Lap) );
					cmd.Parameters.Add( new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_Lap) );
					cmd.Parameters.Add( new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_SuaCuoi) );
					cmd.Parameters.Add( new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_SuaCuoi) );
					cmd.Parameters.Add( new SqlParameter("@daNgay_XacNhan", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_XacNhan) );
					cmd.Parameters.Add( new SqlParameter("@sTenDangNhap_XacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_XacNhan) );
					cmd.Parameters.Add( new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai) );;
					// Marked Output so the procedure can hand back the key of the new record; the
					// value read back after execution replaces m_iID_KiemTra.
					cmd.Parameters.Add( new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra) );;
					// @iErrorCode is how the procedure reports failure; it is read after execution
					// and any non-zero value becomes an exception.
					cmd.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );

				// Open the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					// A locally created connection is opened here and closed in finally, giving
					// each call one open and close cycle.
					m_scoMainConnection.Open();
				}
				else
				{
					// Join the current transaction if any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						// SqlClient refuses to run a command on a connection with a pending
						// transaction unless the command carries that transaction; attaching it
						// also makes the insert commit or roll back with the provider's other
						// work.
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
        
				// Execute
        
				cmd.ExecuteNonQuery();
        
				// Pick up output parameter from the command
					m_iID_KiemTra = (SqlInt32)cmd.Parameters[ "@iID_KiemTra" ].Value;
					// Output values exist only after ExecuteNonQuery returns; the key read just
					// above goes straight into the field and does not pass through the iID_KiemTra
					// setter's Null check.
					m_iErrorCode = (SqlInt32)cmd.Parameters[ "@iErrorCode" ].Value;

				// Check proc's return value
				if( m_iErrorCode != 0 )
				{
					// The comparison gives a SqlBoolean; a Null error code makes it Null, which
					// the if treats as false, so only a concrete non-zero code throws.
					throw ( new Exception( "Stored Procedure 'pr_Dien_KiemTraBA_Insert' reported the ErrorCode: " + m_iErrorCode ) );
				}
        
				// Every failure leaves by an exception, so callers never receive false from this
				// method.
				return true;
			}
			catch( Exception ex )
			{
				// Wraps every failure, including the error-code exception above, so the
				// procedure's message ends up in InnerException.
				throw ( new Exception( "clsDien_KiemTraBA::Insert::Error occured.", ex ) );
			}
			finally
			{
				// Close the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					// A connection supplied through the provider stays open for the provider to
					// manage.
					m_scoMainConnection.Close();
				}

				// Release unmanaged resources
				cmd.Dispose();
			}
		}


		//----------------
		public override Boolean Update()
		{
			// Same flow as Insert, but the key is sent as input and only @iErrorCode comes back.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_Dien_KiemTraBA_Update]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;
			
				try
				{
				
					// m_iID_KiemTra picks the record to change, so it must already hold a key, for
					// example from Insert or SelectOne.
					cmd.Parameters.Add( new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra) );
					cmd.Parameters.Add( new SqlParameter("@daNgay_KiemTra", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_KiemTra) );
					cmd.Parameters.Add( new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_Lap) );
					cmd.Parameters.Add( new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_Lap) );
					cmd.Parameters.Add( new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_SuaCuoi) );
					cmd.Parameters.Add( new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_SuaCuoi) );
					cmd.Parameters.Add( new SqlParameter("@daNgay_XacNhan", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_XacNhan) );
					cmd.Parameters.Add( new SqlParameter("@sTenDangNhap_XacNhan", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTenDangNhap_XacNhan) );
					cmd.Parameters.Add( new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, 3, 0, "", DataRowVersion.Proposed, m_byTrangThai) );;
					// m_iErrorCode only seeds the output parameter; its value is replaced after
					// execution.
					cmd.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );

				// Open the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// Join the current transaction if any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						// Joins the provider's pending transaction so the update commits or rolls
						// back with it.
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
        
				// Execute
        
				cmd.ExecuteNonQuery();
        
				// Pick up output parameter from the command
				
					m_iErrorCode = (SqlInt32)cmd.Parameters[ "@iErrorCode" ].Value;

				// Check proc's return value
				if( m_iErrorCode != 0 )
				{
					// Any non-zero code turns into an exception, which the catch below wraps with
					// the method name.
					throw ( new Exception( "Stored Procedure 'pr_Dien_KiemTraBA_Update' reported the ErrorCode: " + m_iErrorCode ) );
				}
        
				return true;
			}
			catch( Exception ex )
			{
				throw ( new Exception( "clsDien_KiemTraBA::Update::Error occured.", ex ) );
			}
			finally
			{
				// Close the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					// Only a connection this object opened is closed; a provider connection is
					// left as found.
					m_scoMainConnection.Close();
				}

				// Release unmanaged resources
				cmd.Dispose();
			}
		}


		//----------------
		public override Boolean Delete()
		{
			// Sends only the key and the error-code slot; the fields of this object keep their
			// values after the delete.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_Dien_KiemTraBA_Delete]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = m_scoMainConnection;
			
				try
				{
				
					// The record removed is the one whose key is in m_iID_KiemTra at call time.
					cmd.Parameters.Add( new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra) );
					cmd.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );

				// Open the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// Join the current transaction if any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						// Joins the pending transaction so the delete is undone if the provider
						// rolls back.
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
        
				// Execute
        
				cmd.ExecuteNonQuery();
        
				// Pick up output parameter from the command
				
					m_iErrorCode = (SqlInt32)cmd.Parameters[ "@iErrorCode" ].Value;

				// Check proc's return value
				if( m_iErrorCode != 0 )
				{
					// A non-zero code from the delete procedure is turned into an exception and
					// wrapped below.
					throw ( new Exception( "Stored Procedure 'pr_Dien_KiemTraBA_Delete' reported the ErrorCode: " + m_iErrorCode ) );
				}
        
				return true;
			}
			catch( Exception ex )
			{
				throw ( new Exception( "clsDien_KiemTraBA::Delete::Error occured.", ex ) );
			}
			finally
			{
				// Close the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					m_scoMainConnection.Close();
				}

				// Release unmanaged resources
				cmd.Dispose();
			}
		}


		//----------------------
		public override DataTable SelectOne()
		{
			// Loads the record whose key is in m_iID_KiemTra into this object's fields and also
			// returns the rows as a table.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[pr_Dien_KiemTraBA_SelectOne]";
			cmd.CommandType = CommandType.StoredProcedure;
			// The table is named Dien_KiemTraBA, the same name used by the list methods below.
			DataTable pdtb = new DataTable( "Dien_KiemTraBA" );
			// The adapter wraps this same command, so the parameters added below are the ones Fill
			// sends.
			SqlDataAdapter da = new SqlDataAdapter( cmd );
			cmd.Connection = m_scoMainConnection;
			
				try
				{
				
					cmd.Parameters.Add( new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_KiemTra) );
					cmd.Parameters.Add( new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode) );

				// Open the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					// Since the connection is already open when Fill runs, Fill leaves it open and
					// the finally block closes it.
					m_scoMainConnection.Open();
				}
				else
				{
					// Join the current transaction if any
					if( m_cpMainConnectionProvider.bIsTransactionPending == true )
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
        
				// Execute

				da.Fill( pdtb );

				// Pick up output parameter from the command
				
					m_iErrorCode = (SqlInt32)cmd.Parameters[ "@iErrorCode" ].Value;

				// Check proc's return value
				if( m_iErrorCode != 0 )
				{
					// The error code is checked only after Fill has finished reading the result,
					// which is when SqlClient sets output parameters.
					throw ( new Exception( "Stored Procedure 'pr_Dien_KiemTraBA_SelectOne' reported the ErrorCode: " + m_iErrorCode ) );
				}

				// Load values in the object
				if( pdtb.Rows.Count > 0 )
				{
					// Only the first row is copied into the fields; if no row comes back, every
					// field keeps its previous value and the empty table is still returned.
					m_iID_KiemTra = (SqlInt32)(int)pdtb.Rows[ 0 ][ "ID_KiemTra" ];
					m_daNgay_KiemTra = (SqlDateTime)(DateTime)pdtb.Rows[ 0 ][ "Ngay_KiemTra" ];
					m_daNgay_Lap = (SqlDateTime)(DateTime)pdtb.Rows[ 0 ][ "Ngay_Lap" ];
					m_sTenDangNhap_Lap = (SqlString)(string)pdtb.Rows[ 0 ][ "TenDangNhap_Lap" ];
					m_daNgay_SuaCuoi = (SqlDateTime)(DateTime)pdtb.Rows[ 0 ][ "Ngay_SuaCuoi" ];
					m_sTenDangNhap_SuaCuoi = (SqlString)(string)pdtb.Rows[ 0 ][ "TenDangNhap_SuaCuoi" ];
					// Ngay_XacNhan and TenDangNhap_XacNhan are the only columns tested for DBNull;
					// a DBNull Ngay_XacNhan, for example, leaves m_daNgay_XacNhan.IsNull true, and
					// a later Update sends it back as NULL.
					this.m_daNgay_XacNhan = pdtb.Rows[0]["Ngay_XacNhan"] !=
                                            DBNull.Value ? (SqlDateTime)(DateTime)pdtb.Rows[0]["Ngay_XacNhan"] : SqlDateTime.Null;
				    this.m_sTenDangNhap_XacNhan = pdtb.Rows[0]["TenDangNhap_XacNhan"]!=
                                                  DBNull.Value? (SqlString)(string)pdtb.Rows[0]["TenDangNhap_XacNhan"] : SqlString.Null;
					// TrangThai is read as a byte, matching the TinyInt sent by Insert and Update.
					m_byTrangThai = (SqlByte)(byte)pdtb.Rows[ 0 ][ "TrangThai" ];
				}
        				
				// The whole table is returned, so callers also see any columns that are not mapped
				// to fields.
				return pdtb;
			}
			catch( Exception ex )
			{
				throw ( new Exception( "clsDien_KiemTraBA::SelectOne::Error occured.", ex ) );
			}
			finally
			{
				// Close the connection if local
				if( m_bMainConnectionIsCreatedLocal == true )
				{
					m_scoMainConnection.Close();
				}

				// Release unmanaged resources
				cmd.Dispose();
				// The adapter is disposed together with the command on every exit path.
				da.Dispose();
			}
		}

		//--------------------------------------------------
		// Properties
		//--------------------------------------------------

		public SqlInt32 iID_KiemTra
		{
			get
			{ 
				return m_iID_KiemTra;
			}
			// Rejects Null with ArgumentOutOfRangeException; Insert and SelectOne write the field
			// directly and are not bound by this check.
			set
			{ 
				if( value.IsNull == true) {
					throw ( new ArgumentOutOfRangeException( "iID_KiemTra", "iID_KiemTra can't be NULL" ) );
				}
				m_iID_KiemTra = value; 
			}
		}
		//------------------------------------------
		public SqlDateTime daNgay_KiemTra
		{
			get
			{ 
				return m_daNgay_KiemTra;
			}
			// Refuses Null, but a field never assigned still holds the default SqlDateTime, which
			// is Null, so this check covers only values passed in here.
			set
			{ 
				if( value.IsNull == true) {
					throw ( new ArgumentOutOfRangeException( "daNgay_KiemTra", "daNgay_KiemTra can't be NULL" ) );
				}
				m_daNgay_KiemTra = value; 
			}
		}
		//------------------------------------------
		public SqlDateTime daNgay_Lap
		{
			get
			{ 
				return m_daNgay_Lap;
			}
			// Same Null rule as the other required columns.
			set
			{ 
				if( value.IsNull == true) {
					throw ( new ArgumentOutOfRangeException( "daNgay_Lap", "daNgay_Lap can't be NULL" ) );
				}
				m_daNgay_Lap = value; 
			}
		}
		//------------------------------------------
		public SqlString sTenDangNhap_Lap
		{
			get
			{ 
				return m_sTenDangNhap_Lap;
			}
			// Null is refused; length is not checked here, although the parameter is declared as
			// NVarChar of size 50.
			set
			{ 
				if( value.IsNull == true) {
					throw ( new ArgumentOutOfRangeException( "sTenDangNhap_Lap", "sTenDangNhap_Lap can't be NULL" ) );
				}
				m_sTenDangNhap_Lap = value; 
			}
		}
		//------------------------------------------
		public SqlDateTime daNgay_SuaCuoi
		{
			get
			{ 
				return m_daNgay_SuaCuoi;
			}
			// Same Null rule as daNgay_KiemTra.
			set
			{ 
				if( value.IsNull == true) {
					throw ( new ArgumentOutOfRangeException( "daNgay_SuaCuoi", "daNgay_SuaCuoi can't be NULL" ) );
				}
				m_daNgay_SuaCuoi = value; 
			}
		}
		//------------------------------------------
		public SqlString sTenDangNhap_SuaCuoi
		{
			get
			{ 
				return m_sTenDangNhap_SuaCuoi;
			}
			// Same Null rule as sTenDangNhap_Lap.
			set
			{ 
				if( value.IsNull == true) {
					throw ( new ArgumentOutOfRangeException( "sTenDangNhap_SuaCuoi", "sTenDangNhap_SuaCuoi can't be NULL" ) );
				}
				m_sTenDangNhap_SuaCuoi = value; 
			}
		}
		//------------------------------------------
		public SqlDateTime daNgay_XacNhan
		{
			get
			{ 
				return m_daNgay_XacNhan;
			}
			// No Null check here: the value may be Null and is then sent to Insert and Update as
			// NULL.
			set
			{ 
				m_daNgay_XacNhan = value; 
			}
		}
		//------------------------------------------
		public SqlString sTenDangNhap_XacNhan
		{
			get
			{ 
				return m_sTenDangNhap_XacNhan;
			}
			// Accepts Null, matching SelectOne's DBNull mapping for TenDangNhap_XacNhan.
			set
			{ 
				m_sTenDangNhap_XacNhan = value; 
			}
		}
		//------------------------------------------
		public SqlByte byTrangThai
		{
			get
			{ 
				return m_byTrangThai;
			}
			// Only Null is refused; any value from 0 to 255 is accepted.
			set
			{ 
				if( value.IsNull == true) {
					throw ( new ArgumentOutOfRangeException( "byTrangThai", "byTrangThai can't be NULL" ) );
				}
				m_byTrangThai = value; 
			}
		}


        //----------------
        public DataTable LoadDS_List(DateTime tuNgay,DateTime denNgay)
        {
            // Lists records for a date range given as arguments, without reading or changing the
            // record fields; only m_iErrorCode is updated.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_Dien_KiemTraBA_LoadDS_List]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable pdtbList = new DataTable("Dien_KiemTraBA");
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;

            try
            {
                // Both plain DateTime arguments are sent as SmallDateTime, which SQL Server stores
                // only to the minute.
                cmd.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 4,
                                                    ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,
                                                    tuNgay));
                cmd.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 4,
                                                    ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,
                                                    denNgay));
                
                // m_iErrorCode only seeds the output parameter; the procedure's value replaces it
                // after Fill.
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,
                                                    10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Open the connection if local
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // Join the current transaction if any
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        // Joins the provider's pending transaction so the read can see that
                        // transaction's uncommitted changes.
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute

                da.Fill(pdtbList);

                // Pick up output parameter from the command

                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // Check proc's return value
                if (m_iErrorCode != 0)
                {
                    // A non-zero code turns into an exception even if rows were already filled, so
                    // callers never get a partial table.
                    throw (new Exception("Stored Procedure 'pr_Dien_KiemTraBA_LoadDS_List' reported the ErrorCode: " +
                                         m_iErrorCode));
                }

                // Returns every row the procedure produced; an empty table is a normal result, not
                // an error.
                return pdtbList;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDien_KiemTraBA::LoadDS_List::Error occured.", ex));
            }
            finally
            {
                // Close the connection if local
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    // Only a connection opened by this object is closed here.
                    m_scoMainConnection.Close();
                }

                // Release unmanaged resources
                cmd.Dispose();
                da.Dispose();
            }
        }

        //----------------
        public DataTable LoadDS_ChiTiet(byte loai, int id_KiemTra)
        {
            // Returns the rows that pr_Dien_KiemTraBA_LoadDS_ChiTiet produces for a loai value and
            // a key, both passed as arguments.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_Dien_KiemTraBA_LoadDS_ChiTiet]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable pdtbList = new DataTable("Dien_KiemTraBA");
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;

            try
            {

                // loai goes out as TinyInt and id_KiemTra as Int; both come from the arguments,
                // not from m_iID_KiemTra, so the object need not be loaded first.
                cmd.Parameters.Add(new SqlParameter("@byLoai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false,
                                                    3, 0, "", DataRowVersion.Proposed, loai));
                cmd.Parameters.Add(new SqlParameter("@iID_KiemTra", SqlDbType.Int, 4, ParameterDirection.Input, false,
                                                    10, 0, "", DataRowVersion.Proposed, id_KiemTra));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,
                                                    10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Open the connection if local
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // Join the current transaction if any
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        // Joins the pending transaction so the read works on a provider connection
                        // that has one open.
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute

                da.Fill(pdtbList);

                // Pick up output parameter from the command

                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // Check proc's return value
                if (m_iErrorCode != 0)
                {
                    // A non-zero code discards the filled table and surfaces as a wrapped
                    // exception.
                    throw (new Exception("Stored Procedure 'pr_Dien_KiemTraBA_LoadDS_ChiTiet' reported the ErrorCode: " +
                                         m_iErrorCode));
                }

                // The rows are returned as they come; none are copied into the fields.
                return pdtbList;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDien_KiemTraBA::LoadDS_ChiTiet::Error occured.", ex));
            }
            finally
            {
                // Close the connection if local
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                // Release unmanaged resources
                cmd.Dispose();
                da.Dispose();
            }
        }
        //----------------
        public DataTable BaoCao()
        {
            // Takes no input: the procedure is called with only the @iErrorCode output parameter,
            // and its result set is returned.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "dbo.[pr_Dien_KiemTraBA_BaoCao]";
            cmd.CommandType = CommandType.StoredProcedure;
            DataTable pdtbList = new DataTable("Dien_KiemTraBA");
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            cmd.Connection = m_scoMainConnection;

            try
            {
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false,
                                                    10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Open the connection if local
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    // Opened only when local; otherwise the provider's open connection is used as
                    // it is.
                    m_scoMainConnection.Open();
                }
                else
                {
                    // Join the current transaction if any
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Execute
                da.Fill(pdtbList);

                // Pick up output parameter from the command
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                // Check proc's return value
                if (m_iErrorCode != 0)
                {
                    // A non-zero code becomes an exception, wrapped below with the method name.
                    throw (new Exception("Stored Procedure 'pr_Dien_KiemTraBA_BaoCao' reported the ErrorCode: " +
                                         m_iErrorCode));
                }

                // The table is returned without any further processing.
                return pdtbList;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDien_KiemTraBA::BaoCao::Error occured.", ex));
            }
            finally
            {
                // Close the connection if local
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                // Release unmanaged resources
                cmd.Dispose();
                // The command and adapter are both disposed whether the report succeeded or threw.
                da.Dispose();
            }
        }
    }
}
