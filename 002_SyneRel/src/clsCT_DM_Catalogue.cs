using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using FENRIDOR;


namespace SyneRel
{	
	/// <summary>
	///  Class clsCT_DM_Catalogue.
	/// </summary>

	

	
	public class clsCT_DM_Catalogue : clsDBInteractionQLTS
	{   

    //--------------------------------------------------------------------
    // Constructor and destructor ( default )
    //--------------------------------------------------------------------
		public clsCT_DM_Catalogue()	: base()
		{
		}
	    


		//--------------------------------------------------------------------
		// Declare structures for holding local class instance variables.
		//--------------------------------------------------------------------		

		private SqlBoolean m_bTinhTrangTonTai;
		/// <summary>
		/// SqlTypes fields start as Null, so any value not set through its property is sent to the
		/// procedure as NULL. Once set, the properties below never let it go back to Null.
		/// </summary>
		private SqlInt32	m_iID_Catalogue;
		private SqlString	m_sTen_Catalogue;
		private SqlDateTime	m_daNgay_CapNhat;

		//--------------------------------------------------------------------
		// Implementation of the class methods.
		//--------------------------------------------------------------------		
		public override bool Insert()
		{
            // Create Instance of Connection and Command Object
            SqlCommand myCommand = new SqlCommand();

            // Mark the Command as a SPROC
            myCommand.CommandType = CommandType.StoredProcedure;


            // Mark the Command as a SPROC
   
            myCommand.CommandText = "dbo.[pr_CT_DM_Catalogue_Insert]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;
	
			try
			{
                // Add Parameters to SPROC
                myCommand.Parameters.Add(new SqlParameter("@sTen_Catalogue", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen_Catalogue));
                // SmallDateTime holds only about 1900-01-01 to 2079-06-06 at minute precision. A
                // wider SqlDateTime is accepted here and fails or is rounded at the server.
                myCommand.Parameters.Add(new SqlParameter("@daNgay_CapNhat", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_CapNhat));
                myCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai));
                // The new key comes back only through this output parameter. The field's current
                // value does not choose the ID.
                myCommand.Parameters.Add(new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue));
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


				//Open the connection if the connection object was created in this class 
				if(m_bMainConnectionIsCreatedLocal)
				{m_scoMainConnection.Open(); }
                else if(m_cpMainConnectionProvider.bIsTransactionPending)
					{ myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }

				myCommand.ExecuteNonQuery();

				// Assign output parameter
                m_iID_Catalogue = (SqlInt32)myCommand.Parameters["@iID_Catalogue"].Value;
                // Output parameters can only be read after the command has run, so this must stay
                // after ExecuteNonQuery.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				// Check the error code issued by the SPROC
				if((SqlBoolean)(m_iErrorCode != 0))
					throw(new Exception("Stored Procedure 'pr_CT_DM_Catalogue_Insert' reported the ErrorCode: " + m_iErrorCode));

				// There is no false path. Any failure reaches the caller as an exception, so the
				// bool carries no information beyond "did not throw".
				return true;
			}			
			catch(Exception err)
			{ 
				// Every failure is rewrapped here, including the error-code exception thrown just
				// above, so callers must look at InnerException for the stored procedure's code or
				// the SqlClient error.
				throw(new Exception("clsCT_DM_Catalogue::Insert::Error occured.", err));
			}
			finally
			{
				//Close the connection if the connection object was created in this class as a local object to this method 
				if(m_bMainConnectionIsCreatedLocal)
				{ m_scoMainConnection.Close(); }

				// This runs after the local connection is closed, on success and on failure alike.
				myCommand.Dispose();
			}
		}


		//--------------------------------------------------------------------
		// Implementation of the class methods.
		//--------------------------------------------------------------------		
		public override bool Update()
		{
            // Create Instance of Connection and Command Object
            SqlCommand myCommand = new SqlCommand();

            // Mark the Command as a SPROC
            myCommand.CommandType = CommandType.StoredProcedure;

            // Mark the Command as a SPROC
            myCommand.CommandText = "dbo.[pr_CT_DM_Catalogue_Update]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

			try
			{
                // Add Parameters to SPROC
				
				myCommand.Parameters.Add(new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue));
				myCommand.Parameters.Add(new SqlParameter("@sTen_Catalogue", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sTen_Catalogue));
				myCommand.Parameters.Add(new SqlParameter("@daNgay_CapNhat", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgay_CapNhat));

				myCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTinhTrangTonTai));

				// Read back after execution; a nonzero value aborts with an exception.
				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


				//Open the connection if the connection object was created in this class 
				if(m_bMainConnectionIsCreatedLocal)
				{m_scoMainConnection.Open(); }
                else if(m_cpMainConnectionProvider.bIsTransactionPending)
					{ myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }

				myCommand.ExecuteNonQuery();

				// Assign output parameter
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				// Check the error code issued by the SPROC
				if((SqlBoolean)(m_iErrorCode != 0))
					throw(new Exception("Stored Procedure 'pr_CT_DM_Catalogue_Update' reported the ErrorCode: " + m_iErrorCode));

				return true;
			}
			catch(Exception err)
			{ 
				throw(new Exception("clsCT_DM_Catalogue::Update::Error occured.", err));
			}
			finally
			{
				//Close the connection if the connection object was created in this class as a local object to this method 
				if(m_bMainConnectionIsCreatedLocal)
				{ m_scoMainConnection.Close(); }

				myCommand.Dispose();
			}
		}


		//--------------------------------------------------------------------
		// Implementation of the class methods.
		//--------------------------------------------------------------------		
		public override bool Delete()
		{
            // Create Instance of Connection and Command Object
            SqlCommand myCommand = new SqlCommand();

            // Mark the Command as a SPROC
            myCommand.CommandType = CommandType.StoredProcedure;

            // Mark the Command as a SPROC
            myCommand.CommandText = "dbo.[pr_CT_DM_Catalogue_Delete]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

			try
			{
                // Add Parameters to SPROC
				
				myCommand.Parameters.Add(new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue));

				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


				//Open the connection if the connection object was created in this class 
				if(m_bMainConnectionIsCreatedLocal)
				{m_scoMainConnection.Open(); }
                else if(m_cpMainConnectionProvider.bIsTransactionPending)
					{ myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }

				myCommand.ExecuteNonQuery();
			
				
				// Assign output parameter
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				// Check the error code issued by the SPROC
				if((SqlBoolean)(m_iErrorCode != 0))
					throw(new Exception("Stored Procedure 'pr_CT_DM_Catalogue_Delete' reported the ErrorCode: " + m_iErrorCode));

				return true;
			}
			catch(Exception err)
			{ 
				throw(new Exception("clsCT_DM_Catalogue::Delete::Error occured.", err));
			}
			finally
			{
				//Close the connection if the connection object was created in this class as a local object to this method 
				if(m_bMainConnectionIsCreatedLocal)
				{ m_scoMainConnection.Close(); }

				myCommand.Dispose();
			}
		}

		//--------------------------------------------------------------------
		// Implementation of the class methods.
		//--------------------------------------------------------------------		
		public override DataTable SelectOne()
		{
            // Create Instance of Connection and Command Object
            SqlCommand myCommand = new SqlCommand();

            // Mark the Command as a SPROC
            myCommand.CommandType = CommandType.StoredProcedure;

            //Get the data from db into dataset
            DataTable dtbCT_DM_Catalogue = new DataTable("CT_DM_Catalogue");
            // The adapter keeps this same command object, so the CommandText, connection,
            // parameters and transaction set below all apply when Fill runs.
            SqlDataAdapter daCT_DM_Catalogue = new SqlDataAdapter(myCommand); 

            // Mark the Command as a SPROC
            myCommand.CommandText = "dbo.[pr_CT_DM_Catalogue_SelectOne]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

			try
			{
                // Add Parameters to SPROC
				
				myCommand.Parameters.Add(new SqlParameter("@iID_Catalogue", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Catalogue));

				myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


				//Open the connection if the connection object was created in this class 
				if(m_bMainConnectionIsCreatedLocal)
				{m_scoMainConnection.Open(); }
                else if(m_cpMainConnectionProvider.bIsTransactionPending)
					{ myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }

				// The connection is already open here, so Fill leaves it open. If it were closed,
				// Fill would open and close it itself.
				daCT_DM_Catalogue.Fill(dtbCT_DM_Catalogue);

				// Assign output parameter
				m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

				// Check the error code issued by the SPROC
				if((SqlBoolean)(m_iErrorCode != 0))
					throw(new Exception("Stored Procedure 'pr_CT_DM_Catalogue_SelectOne' reported the ErrorCode: " + m_iErrorCode));

				// With no matching row the fields keep their previous values and an empty table is
				// returned without error. Callers must check Rows.Count.
				if (dtbCT_DM_Catalogue.Rows.Count > 0)
				{
					// These casts assume non-null columns of exactly these types. A DBNull or
					// other type throws InvalidCastException, which ends up wrapped by the catch
					// below.
					m_iID_Catalogue = (SqlInt32)(int)dtbCT_DM_Catalogue.Rows[0]["ID_Catalogue"];
					m_sTen_Catalogue = (SqlString)(string)dtbCT_DM_Catalogue.Rows[0]["Ten_Catalogue"];
					m_daNgay_CapNhat = (SqlDateTime)(DateTime)dtbCT_DM_Catalogue.Rows[0]["Ngay_CapNhat"];

					// The flag is read from the row as well, so a later Update resends what the
					// database held unless the caller changes it.
					m_bTinhTrangTonTai = (SqlBoolean)(bool)dtbCT_DM_Catalogue.Rows[0]["TinhTrangTonTai"];
				}
				return dtbCT_DM_Catalogue;
			}
			catch(Exception err)
			{
		        throw(new Exception("clsCT_DM_Catalogue::SelectOne::Error occured.", err));
      		}
			finally
			{
				//Close the connection if the connection object was created in this class as a local object to this method 
				if(m_bMainConnectionIsCreatedLocal)
				{ m_scoMainConnection.Close(); }

				myCommand.Dispose();
				// The adapter is disposed separately from the command it wraps.
				daCT_DM_Catalogue.Dispose();
			}
		}


        //--------------------------------------------------------------------
        // Implementation of the class methods.
        //--------------------------------------------------------------------		
        public override DataTable SelectAll()
        {
            // Create Instance of Connection and Command Object
            SqlCommand myCommand = new SqlCommand();

            // Mark the Command as a SPROC
            myCommand.CommandType = CommandType.StoredProcedure;

            //Get the data from db into dataset
            DataTable dtbCT_DM_Catalogue = new DataTable("CT_DM_Catalogue");
            // As in SelectOne, the adapter shares the command configured below.
            SqlDataAdapter daCT_DM_Catalogue = new SqlDataAdapter(myCommand);

            // Mark the Command as a SPROC
            myCommand.CommandText = "dbo.[pr_CT_DM_Catalogue_SelectAll]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;
            try
            {
                // Add Parameters to SPROC

                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                //Open the connection if the connection object was created in this class 
                if (m_bMainConnectionIsCreatedLocal)
                { m_scoMainConnection.Open(); }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                { myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }

                daCT_DM_Catalogue.Fill(dtbCT_DM_Catalogue);

                // Assign output parameter
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                // Check the error code issued by the SPROC
                if ((SqlBoolean)(m_iErrorCode != 0))
                    throw (new Exception("Stored Procedure 'pr_CT_DM_Catalogue_SelectAll' reported the ErrorCode: " + m_iErrorCode));

                // An empty result is returned as an empty table, not as an error.
                return dtbCT_DM_Catalogue;
            }
            catch (Exception err)
            {
                throw (new Exception("clsCT_DM_Catalogue::SelectAll::Error occured.", err));
            }
            finally
            {
                //Close the connection if the connection object was created in this class as a local object to this method 
                if (m_bMainConnectionIsCreatedLocal)
                { m_scoMainConnection.Close(); }

                myCommand.Dispose();
                daCT_DM_Catalogue.Dispose();
            }
        }

        //--------------------------------------------------------------------
        // Implementation of the class methods.
        //--------------------------------------------------------------------		
        public DataTable Select_DanhSach_Catalog()
        {
            // Create Instance of Connection and Command Object
            SqlCommand myCommand = new SqlCommand();

            // Mark the Command as a SPROC
            myCommand.CommandType = CommandType.StoredProcedure;

            //Get the data from db into dataset
            DataTable dtbCT_DM_Catalogue = new DataTable("CT_DM_Catalogue");
            // The adapter shares the command configured below.
            SqlDataAdapter daCT_DM_Catalogue = new SqlDataAdapter(myCommand);

            // Mark the Command as a SPROC
            myCommand.CommandText = "dbo.[pr_CT_DM_Catalogue_Select_DanhSach_Catalog]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;
            try
            {
                // Add Parameters to SPROC

                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                //Open the connection if the connection object was created in this class 
                if (m_bMainConnectionIsCreatedLocal)
                { m_scoMainConnection.Open(); }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                { myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; }

                daCT_DM_Catalogue.Fill(dtbCT_DM_Catalogue);

                // Assign output parameter
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                // Check the error code issued by the SPROC
                if ((SqlBoolean)(m_iErrorCode != 0))
                    throw (new Exception("Stored Procedure 'pr_CT_DM_Catalogue_Select_DanhSach_Catalog' reported the ErrorCode: " + m_iErrorCode));

                // The table is returned even when empty.
                return dtbCT_DM_Catalogue;
            }
            catch (Exception err)
            {
                throw (new Exception("clsCT_DM_Catalogue::Select_DanhSach_Catalog::Error occured.", err));
            }
            finally
            {
                //Close the connection if the connection object was created in this class as a local object to this method 
                if (m_bMainConnectionIsCreatedLocal)
                { m_scoMainConnection.Close(); }

                myCommand.Dispose();
                daCT_DM_Catalogue.Dispose();
            }
        }



		//--------------------------------------------------------------------
		// Declaration of the class properties.
		//--------------------------------------------------------------------

        public SqlInt32 iID_Catalogue
        {
            get
            {
                return m_iID_Catalogue;
            }
            set
            {
				// The null check is needed because SqlInt32 can hold Null. A Null ID would make
				// Update, Delete and SelectOne pass NULL.
				SqlInt32  myiID_Catalogue= (SqlInt32) value;
				if ( myiID_Catalogue.IsNull )
					throw(new ArgumentOutOfRangeException("iID_Catalogue", "iID_Catalogue can't be NULL"));
				m_iID_Catalogue = value;
            }
        }



        public SqlString sTen_Catalogue
        {
            get
            {
                return m_sTen_Catalogue;
            }
            set
            {
				// Only SQL Null is rejected. An empty string is accepted and passed on unchanged.
				SqlString  mysTen_Catalogue= (SqlString) value;
				if ( mysTen_Catalogue.IsNull )
					throw(new ArgumentOutOfRangeException("sTen_Catalogue", "sTen_Catalogue can't be NULL"));
				m_sTen_Catalogue = value;
            }
        }



        public SqlDateTime daNgay_CapNhat
        {
            get
            {
                return m_daNgay_CapNhat;
            }
            set
            {
				// Only Null is rejected here. The SmallDateTime range is not checked until the
				// procedure runs.
				SqlDateTime  mydaNgay_CapNhat= (SqlDateTime) value;
				if ( mydaNgay_CapNhat.IsNull )
					throw(new ArgumentOutOfRangeException("daNgay_CapNhat", "daNgay_CapNhat can't be NULL"));
				m_daNgay_CapNhat = value;
            }
        }


		public SqlBoolean bTinhTrangTonTai
		{
			get
			{
				return m_bTinhTrangTonTai;
			}
			set
			{
				// Rejecting Null keeps the bit parameter always 0 or 1 once it has been set.
				SqlBoolean mybTinhTrangTonTai = value;
				if (mybTinhTrangTonTai.IsNull)
					throw (new ArgumentOutOfRangeException("bTinhTrangTonTai", "bTinhTrangTonTai can't be NULL"));
				m_bTinhTrangTonTai = value;
			}
		}
	}
}
