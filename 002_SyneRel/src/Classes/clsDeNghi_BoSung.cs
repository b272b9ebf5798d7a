/*
 * Keeps one DeNghi_BoSung record in Sql-typed fields and moves it to and from the database through
 * stored procedures. Insert, Update, Delete, SelectOne, SelectAll, Delete_CT, Get_STT and GetALL
 * follow one pattern. Each builds a SqlCommand on the inherited main connection. It opens and
 * closes that connection itself only when it is local; otherwise it joins the provider's pending
 * transaction. It then turns a non-zero @iErrorCode into an exception. Insert stores the new ID in
 * m_iID_DeNghi, which Update, Delete, SelectOne and Delete_CT send as their key. The other methods
 * ignore the fields and the connection and pass argument lists to a new clsDB_Helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Windows.Forms;
using FENRIDOR;


namespace SyneRel.Classes
{
  /// <summary>
  /// Relies on m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
  /// m_iErrorCode from clsDBInteractionTaiSan, since this non-partial class does not declare them.
  /// Each SqlCommand-based method overwrites m_iErrorCode after a successful execution, so its
  /// value reflects only the latest such call.
  /// </summary>
  public class clsDeNghi_BoSung : clsDBInteractionTaiSan
   {
        #region Constructors
        /// <summary>
        /// Sets no field, so every column field starts as its Sql type's Null. An object sent to
        /// the database before any property is set passes NULL for each column.
        /// </summary>
        public clsDeNghi_BoSung()
        {	
        }
        #endregion

        #region Insert Update Delete SelectAll SelectOne FillDataset FillDatatable
        // Insert
        public override bool Insert()
        {		
            // Created before the try so that the finally block can dispose it whether execution
            // succeeds or throws.
            SqlCommand	cmdInsert	=	new SqlCommand();
	
            // With CommandType.StoredProcedure, CommandText is taken as the procedure name rather
            // than as SQL text, and the parameters below are bound by name.
            cmdInsert.CommandText	= "dbo.[pr_DeNghi_BoSung_Insert]";
            cmdInsert.CommandType	= CommandType.StoredProcedure;
	
            cmdInsert.Connection	=	m_scoMainConnection;
	
            // Parameters are matched to the procedure by name, so their order here need not follow
            // its declaration. Each one sends the field's current value, and an unset field goes
            // as NULL.
            try
            {
                // Set the parameters values
		
                // @iNam
                cmdInsert.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
		
                // @sSoDeNghi
                cmdInsert.Parameters.Add(new SqlParameter("@sSoDeNghi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoDeNghi));
		
                // @sMaChiNhanh
                cmdInsert.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
		
                // @daThoiGian
                cmdInsert.Parameters.Add(new SqlParameter("@daThoiGian", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGian));
		
                // @sLyDo
                cmdInsert.Parameters.Add(new SqlParameter("@sLyDo", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLyDo));
		
                // @sNguoiTao
                cmdInsert.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
		
                // @daNgayTao
                cmdInsert.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
		
                // @sNguoiSua
                cmdInsert.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
		
                // @daNgaySua
                cmdInsert.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
		
                // @iiddmTrangThai
                cmdInsert.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
		
                // @bTonTai
                cmdInsert.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
		
                // @iID_DeNghi
                cmdInsert.Parameters.Add(new SqlParameter("@iID_DeNghi", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DeNghi));

                // @iErrorCode
                cmdInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command
                if (m_bMainConnectionIsCreatedLocal)
                {
                    // A locally created connection is opened just for this call and closed again
                    // in finally, so the insert runs on its own short-lived connection with no
                    // transaction attached.
                    m_scoMainConnection.Open();
                }
                else
                {
                    // A shared connection is neither opened nor closed here, so the caller must
                    // already have opened it. When the provider has a pending transaction, the
                    // command is attached to it, because SqlClient refuses to run a command on a
                    // connection with an open local transaction unless Transaction is set.
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // After this call, the output @iID_DeNghi holds the ID the procedure produced. The
                // next line copies it into m_iID_DeNghi, so a later Update, Delete or SelectOne on
                // the same object targets the row just inserted.
                cmdInsert.ExecuteNonQuery();

                // Get the output values
                m_iID_DeNghi = (SqlInt32)cmdInsert.Parameters["@iID_DeNghi"].Value;

                // Output parameters are read only after execution, because SqlClient fills them
                // when the command completes.
                m_iErrorCode = (SqlInt32)cmdInsert.Parameters["@iErrorCode"].Value;

                // Comparing a SqlInt32 with 0 yields a SqlBoolean, and if uses its true operator.
                // A NULL @iErrorCode therefore counts as success just like 0, and only a non-null,
                // non-zero code raises.
                if (m_iErrorCode != 0)
                {
                    // The catch below catches this exception and wraps it, so callers see the
                    // generic Insert message with this one as InnerException. For example, a code
                    // of 3 reaches them as InnerException.Message ending in "reported the
                    // ErrorCode: 3".
                    throw (new Exception("Stored Procedure 'pr_DeNghi_BoSung_Insert' reported the ErrorCode: " + m_iErrorCode));
                }

                // This is the only return, so a normal return always gives true. Failure is
                // reported only through exceptions.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure here is rethrown in a new exception that names the class and method,
                // with the original kept as InnerException. That covers opening the connection,
                // SQL errors, casting the outputs, or a reported error code.
                throw (new Exception("clsDeNghi_BoSung::Insert::Error occured.", ex));
            }
            finally
            {
                // Only a connection this class created is closed. A provider's shared connection
                // stays open for the caller, including when an exception is in flight.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Disposing in finally releases the command on success and failure alike. Its
                // parameters have already been read by then.
                cmdInsert.Dispose();
            }
        } // Insert

        // Update
        public override bool Update()
        {
            // Follows the same flow as Insert, but @iID_DeNghi is an input here. The row changed
            // is the one whose ID is in m_iID_DeNghi, and no ID comes back.
            SqlCommand	cmdUpdate	=	new SqlCommand();

            cmdUpdate.CommandText	= "dbo.[pr_DeNghi_BoSung_Update]";
            cmdUpdate.CommandType	= CommandType.StoredProcedure;

            cmdUpdate.Connection	=	m_scoMainConnection;

            // Every column field is sent, including NguoiTao and NgayTao. For an object with only
            // iID_DeNghi set, each other column goes to the procedure as NULL, so the object
            // should first be filled by SelectOne or through every property.
            try
            {
                // Set the parameters values
		
                // @iID_DeNghi
                cmdUpdate.Parameters.Add(new SqlParameter("@iID_DeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DeNghi));
		
                // @iNam
                cmdUpdate.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNam));
		
                // @sSoDeNghi
                cmdUpdate.Parameters.Add(new SqlParameter("@sSoDeNghi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoDeNghi));
		
                // @sMaChiNhanh
                cmdUpdate.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh));
		
                // @daThoiGian
                cmdUpdate.Parameters.Add(new SqlParameter("@daThoiGian", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daThoiGian));
		
                // @sLyDo
                cmdUpdate.Parameters.Add(new SqlParameter("@sLyDo", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sLyDo));
		
                // @sNguoiTao
                cmdUpdate.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
		
                // @daNgayTao
                cmdUpdate.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
		
                // @sNguoiSua
                cmdUpdate.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
		
                // @daNgaySua
                cmdUpdate.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
		
                // @iiddmTrangThai
                cmdUpdate.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
		
                // @bTonTai
                cmdUpdate.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
		
                // @iErrorCode
                cmdUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command
                if (m_bMainConnectionIsCreatedLocal)
                {
                    // Connection handling matches Insert: the connection is opened here only when
                    // local, otherwise the command joins any pending provider transaction.
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The affected-row count is discarded. Whether a row matched m_iID_DeNghi is
                // visible to the caller only through what the procedure reports in @iErrorCode.
                cmdUpdate.ExecuteNonQuery();

                // Get the output values
                m_iErrorCode = (SqlInt32)cmdUpdate.Parameters["@iErrorCode"].Value;

                // As in Insert, a NULL code passes, while a non-zero code is thrown here and then
                // wrapped by the catch below.
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_DeNghi_BoSung_Update' reported the ErrorCode: " + m_iErrorCode));
                }

                return true;
            }
            catch (Exception ex)
            {
                // The wrapped message names Update, so callers tell it apart from the other
                // methods by Message and find the cause in InnerException.
                throw (new Exception("clsDeNghi_BoSung::Update::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdUpdate.Dispose();
            }
        } // Update

        // Delete
        public override bool Delete()
        {
            // Sends only m_iID_DeNghi and the error code, so the other fields may be unset.
            // Delete_CT runs a separate procedure with the same key and is not called from here.
            SqlCommand	cmdDelete	=	new SqlCommand();
	
            cmdDelete.CommandText	= "dbo.[pr_DeNghi_BoSung_Delete]";
            cmdDelete.CommandType	= CommandType.StoredProcedure;
	
            cmdDelete.Connection	=	m_scoMainConnection;
	
            try
            {
                // Set the parameters values
		
                // @iID_DeNghi
                cmdDelete.Parameters.Add(new SqlParameter("@iID_DeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DeNghi));
		
                // @iErrorCode
                cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The row count is ignored here too. A missing ID is an error only if the
                // procedure sets a non-zero code for it.
                cmdDelete.ExecuteNonQuery();

                // Get the output values
                m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    // Raised with the procedure's code, then wrapped as
                    // "clsDeNghi_BoSung::Delete::Error occured." by the catch.
                    throw (new Exception("Stored Procedure 'pr_DeNghi_BoSung_Delete' reported the ErrorCode: " + m_iErrorCode));
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDeNghi_BoSung::Delete::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdDelete.Dispose();
            }
        } // Delete

        // SelectOne
        public override DataTable SelectOne()
        {
            // Fetches the record keyed by m_iID_DeNghi, copies the first returned row into the
            // fields, and also returns the whole table.
            SqlCommand	cmdSelectOne	=	new SqlCommand();
	
            cmdSelectOne.CommandText	= "dbo.[pr_DeNghi_BoSung_SelectOne]";
            cmdSelectOne.CommandType	= CommandType.StoredProcedure;

            DataTable	dtbSelectOne	=	new DataTable("DeNghi_BoSung");
            // The adapter wraps this command, so the parameters, connection and transaction set on
            // cmdSelectOne below are the ones Fill uses.
            SqlDataAdapter	sdaSelectOne	=	new SqlDataAdapter(cmdSelectOne);	

            cmdSelectOne.Connection	=	m_scoMainConnection;
	
            try
            {
                // Set the parameters values
		
                // @iID_DeNghi
                cmdSelectOne.Parameters.Add(new SqlParameter("@iID_DeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DeNghi));
		
                // @iErrorCode
                cmdSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command
                if (m_bMainConnectionIsCreatedLocal)
                {
                    // When the connection is local it is opened here. Fill then leaves it open,
                    // because it only closes connections that it opened itself, and finally closes
                    // it.
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSelectOne.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill reads the complete result set before returning. SqlClient only sets output
                // parameters once that reader is finished, which is why @iErrorCode is read
                // afterwards.
                sdaSelectOne.Fill(dtbSelectOne);

                // Get the output values
                m_iErrorCode = (SqlInt32)cmdSelectOne.Parameters["@iErrorCode"].Value;

                // A NULL code counts as success, as in the other methods.
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_DeNghi_BoSung_SelectOne' reported the ErrorCode: " + m_iErrorCode));
                }

                // With no rows, the fields keep whatever values they had before and an empty table
                // is returned. Callers must therefore check Rows.Count, not the properties, to
                // learn whether the ID exists.
                if (dtbSelectOne.Rows.Count > 0)
                {
                    // ID_DeNghi is cast without a DBNull check, unlike the columns below. A NULL
                    // there throws InvalidCastException, which the catch wraps. Fields are
                    // assigned directly, so the iID_DeNghi setter's non-null rule is not applied.
                    m_iID_DeNghi	=	(int)dtbSelectOne.Rows[0]["ID_DeNghi"];
			
                    // Each nullable column maps DBNull to the Sql type's Null and otherwise casts
                    // the CLR value. For example, Nam = DBNull makes iNam.IsNull true, while Nam =
                    // 5 makes iNam.Value 5.
                    m_iNam	=	dtbSelectOne.Rows[0]["Nam"] != DBNull.Value ? (int)dtbSelectOne.Rows[0]["Nam"] : SqlInt32.Null;
			
                    m_sSoDeNghi	=	dtbSelectOne.Rows[0]["SoDeNghi"] != DBNull.Value ? (string)dtbSelectOne.Rows[0]["SoDeNghi"] : SqlString.Null;
			
                    m_sMaChiNhanh	=	dtbSelectOne.Rows[0]["MaChiNhanh"] != DBNull.Value ? (string)dtbSelectOne.Rows[0]["MaChiNhanh"] : SqlString.Null;
			
                    // SqlClient returns both datetime and smalldatetime columns as DateTime, so
                    // one cast serves ThoiGian, NgayTao and NgaySua.
                    m_daThoiGian	=	dtbSelectOne.Rows[0]["ThoiGian"] != DBNull.Value ? (DateTime)dtbSelectOne.Rows[0]["ThoiGian"] : SqlDateTime.Null;
			
                    m_sLyDo	=	dtbSelectOne.Rows[0]["LyDo"] != DBNull.Value ? (string)dtbSelectOne.Rows[0]["LyDo"] : SqlString.Null;
			
                    m_sNguoiTao	=	dtbSelectOne.Rows[0]["NguoiTao"] != DBNull.Value ? (string)dtbSelectOne.Rows[0]["NguoiTao"] : SqlString.Null;
			
                    m_daNgayTao	=	dtbSelectOne.Rows[0]["NgayTao"] != DBNull.Value ? (DateTime)dtbSelectOne.Rows[0]["NgayTao"] : SqlDateTime.Null;
			
                    m_sNguoiSua	=	dtbSelectOne.Rows[0]["NguoiSua"] != DBNull.Value ? (string)dtbSelectOne.Rows[0]["NguoiSua"] : SqlString.Null;
			
                    m_daNgaySua	=	dtbSelectOne.Rows[0]["NgaySua"] != DBNull.Value ? (DateTime)dtbSelectOne.Rows[0]["NgaySua"] : SqlDateTime.Null;
			
                    m_iIddmTrangThai	=	dtbSelectOne.Rows[0]["iddmTrangThai"] != DBNull.Value ? (int)dtbSelectOne.Rows[0]["iddmTrangThai"] : SqlInt32.Null;
			
                    // TonTai is read back as bool, matching the Bit type Insert and Update use to
                    // write it.
                    m_bTonTai	=	dtbSelectOne.Rows[0]["TonTai"] != DBNull.Value ? (bool)dtbSelectOne.Rows[0]["TonTai"] : SqlBoolean.Null;
                }

                // The returned table holds the same row just copied into the fields. Its column
                // names are those of the procedure's result set.
                return dtbSelectOne;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDeNghi_BoSung::SelectOne::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                // Both the command and the adapter are disposed, but the returned DataTable is
                // not, and it stays usable by the caller.
                cmdSelectOne.Dispose();
                sdaSelectOne.Dispose();
            }
        } // SelectOne

        // SelectAll
        public override DataTable SelectAll()
        {
            // Runs the list procedure with no inputs and returns every row it yields. Unlike
            // SelectOne, it changes no field except m_iErrorCode.
            SqlCommand	cmdSelectAll	=	new SqlCommand();
	
            cmdSelectAll.CommandText	= "dbo.[pr_DeNghi_BoSung_SelectAll]";
            cmdSelectAll.CommandType	= CommandType.StoredProcedure;

            DataTable	dtbSelectAll	=	new DataTable("DeNghi_BoSung");
            SqlDataAdapter	sdaSelectAll	=	new SqlDataAdapter(cmdSelectAll);	

            cmdSelectAll.Connection	=	m_scoMainConnection;
	
            try
            {
                // Set the parameters values
		
                // @iErrorCode
                cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Fill creates the columns and rows in the new table. An empty result still
                // returns a table object with no rows, never null.
                sdaSelectAll.Fill(dtbSelectAll);

                // Get the output values
                m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

                // Checked after Fill for the same reason as in SelectOne: the output value exists
                // only once the result set has been read.
                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure 'pr_DeNghi_BoSung_SelectAll' reported the ErrorCode: " + m_iErrorCode));
                }

                return dtbSelectAll;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDeNghi_BoSung::SelectAll::Error occured.", ex));
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmdSelectAll.Dispose();
                sdaSelectAll.Dispose();
            }
        } // SelectAll
        #endregion
        
	    #region Public Properties

		
		/// <summary>
		/// This is the only property with validation: assigning Null throws
		/// ArgumentOutOfRangeException. The getter can still return Null on a new object, and
		/// Insert and SelectOne write the field without going through this setter.
		/// </summary>
		public	SqlInt32	iID_DeNghi
		{
			get
			{
				return m_iID_DeNghi;
			}
			set
			{
				if (value.IsNull)
				{
					throw (new System.ArgumentOutOfRangeException("iID_DeNghi", "iID_DeNghi can't be NULL"));
				}

				m_iID_DeNghi = value;
			}
		} // iID_DeNghi
		
		/// <summary>
		/// This and every later property store any value, including Null, without checks. The sizes
		/// declared on the command parameters, such as 2 for MaChiNhanh and 500 for LyDo, are not
		/// enforced here.
		/// </summary>
		public	SqlInt32	iNam
		{
			get
			{
				return m_iNam;
			}
			set
			{
				m_iNam = value;
			}
		} // iNam
		
		public	SqlString	sSoDeNghi
		{
			get
			{
				return m_sSoDeNghi;
			}
			set
			{
				m_sSoDeNghi = value;
			}
		} // sSoDeNghi
		
		public	SqlString	sMaChiNhanh
		{
			get
			{
				return m_sMaChiNhanh;
			}
			set
			{
				m_sMaChiNhanh = value;
			}
		} // sMaChiNhanh
		
		/// <summary>
		/// SqlDateTime only holds dates from 1753 onward, so converting an earlier DateTime to it
		/// throws. Insert and Update then send this value as SmallDateTime, while NgayTao and
		/// NgaySua go as DateTime.
		/// </summary>
		public	SqlDateTime	daThoiGian
		{
			get
			{
				return m_daThoiGian;
			}
			set
			{
				m_daThoiGian = value;
			}
		} // daThoiGian
		
		public	SqlString	sLyDo
		{
			get
			{
				return m_sLyDo;
			}
			set
			{
				m_sLyDo = value;
			}
		} // sLyDo
		
		public	SqlString	sNguoiTao
		{
			get
			{
				return m_sNguoiTao;
			}
			set
			{
				m_sNguoiTao = value;
			}
		} // sNguoiTao
		
		public	SqlDateTime	daNgayTao
		{
			get
			{
				return m_daNgayTao;
			}
			set
			{
				m_daNgayTao = value;
			}
		} // daNgayTao
		
		public	SqlString	sNguoiSua
		{
			get
			{
				return m_sNguoiSua;
			}
			set
			{
				m_sNguoiSua = value;
			}
		} // sNguoiSua
		
		public	SqlDateTime	daNgaySua
		{
			get
			{
				return m_daNgaySua;
			}
			set
			{
				m_daNgaySua = value;
			}
		} // daNgaySua
		
		public	SqlInt32	iIddmTrangThai
		{
			get
			{
				return m_iIddmTrangThai;
			}
			set
			{
				m_iIddmTrangThai = value;
			}
		} // iIddmTrangThai
		
		public	SqlBoolean	bTonTai
		{
			get
			{
				return m_bTonTai;
			}
			set
			{
				m_bTonTai = value;
			}
		} // bTonTai

        #endregion

        #region Private Fields
		
        /// <summary>
        /// These fields back the properties. They are set through those properties, by SelectOne
        /// from a fetched row, and, for m_iID_DeNghi, by Insert's output.
        /// </summary>
        private	SqlBoolean	m_bTonTai;
		
        private	SqlDateTime	m_daNgayTao;
		
        private	SqlDateTime	m_daThoiGian;
		
        private	SqlDateTime	m_daNgaySua;
		
        private	SqlInt32	m_iIddmTrangThai;
		
        /// <summary>
        /// This is the record key: Update, Delete, SelectOne and Delete_CT send it as input, and
        /// Insert fills it from its output parameter.
        /// </summary>
        private	SqlInt32	m_iID_DeNghi;
		
        private	SqlInt32	m_iNam;
		
        private	SqlString	m_sSoDeNghi;
		
        private	SqlString	m_sLyDo;
		
        private	SqlString	m_sNguoiTao;
		
        private	SqlString	m_sMaChiNhanh;
		
        private	SqlString	m_sNguoiSua;

        #endregion


       #region Bo sung funct
       /// <summary>
       /// Runs pr_DeNghi_BoSung_CT_Delete_wDeNghi keyed by m_iID_DeNghi, with the same connection,
       /// transaction and error-code rules as Delete. Delete does not call it, so the caller
       /// decides whether and in which order both run. On a shared connection with a pending
       /// transaction, both join that transaction.
       /// </summary>
       public bool Delete_CT()
        {
            SqlCommand cmdDelete = new SqlCommand();

            cmdDelete.CommandText = "dbo.[pr_DeNghi_BoSung_CT_Delete_wDeNghi]";
            cmdDelete.CommandType = CommandType.StoredProcedure;

            cmdDelete.Connection = m_scoMainConnection;

            try
            {
                // Set the parameters values

                // @iID_DeNghi
                cmdDelete.Parameters.Add(new SqlParameter("@iID_DeNghi", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DeNghi));

                // @iErrorCode
                cmdDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                // Execute the command
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmdDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // The row count is discarded; only @iErrorCode signals a failure reported by the
                // procedure.
                cmdDelete.ExecuteNonQuery();

                // Get the output values
                m_iErrorCode = (SqlInt32)cmdDelete.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw (new Exception("Stored Procedure '[pr_DeNghi_BoSung_CT_Delete_wDeNghi]' reported the ErrorCode: " + m_iErrorCode));
                }

                return true;
            }
            catch (Exception ex)
            {
                throw (new Exception("clsDeNghi_BoSung::Delete_CT::Error occured.", ex));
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
       /// Runs pr_DeNghi_BoSung_Get_SoTT with no inputs and returns its result as a table named
       /// Get_STT. What the rows contain is decided by the procedure, and only m_iErrorCode changes
       /// on this object.
       /// </summary>
       public DataTable Get_STT()
       {
           SqlCommand cmdSelectAll = new SqlCommand();

           cmdSelectAll.CommandText = "dbo.[pr_DeNghi_BoSung_Get_SoTT]";
           cmdSelectAll.CommandType = CommandType.StoredProcedure;

           DataTable dtbSelectAll = new DataTable("Get_STT");
           SqlDataAdapter sdaSelectAll = new SqlDataAdapter(cmdSelectAll);

           cmdSelectAll.Connection = m_scoMainConnection;

           try
           {
               // Set the parameters values

               // @iErrorCode
               cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

               // Execute the command
               if (m_bMainConnectionIsCreatedLocal)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending)
                   {
                       cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                   }
               }

               // Output @iErrorCode is read after Fill, as in SelectAll, and a NULL value passes.
               sdaSelectAll.Fill(dtbSelectAll);

               // Get the output values
               m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw (new Exception("Stored Procedure 'pr_DeNghi_BoSung_Get_SoTT' reported the ErrorCode: " + m_iErrorCode));
               }

               return dtbSelectAll;
           }
           catch (Exception ex)
           {
               throw (new Exception("clsDeNghi_BoSung::Get_STT::Error occured.", ex));
           }
           finally
           {
               if (m_bMainConnectionIsCreatedLocal)
               {
                   m_scoMainConnection.Close();
               }

               cmdSelectAll.Dispose();
               sdaSelectAll.Dispose();
           }

       }

       /// <summary>
       /// Filters by the nam and cn arguments rather than by the fields, so it works without a
       /// loaded record. Here cn is sent as VarChar of size 2, while Insert and Update send
       /// m_sMaChiNhanh as NVarChar.
       /// </summary>
       public DataTable GetALL(int nam, string cn)
       {
           SqlCommand cmdSelectAll = new SqlCommand();

           cmdSelectAll.CommandText = "dbo.[pr_DeNghi_BoSung_GetALL]";
           cmdSelectAll.CommandType = CommandType.StoredProcedure;

           DataTable dtbSelectAll = new DataTable("GetALL");
           SqlDataAdapter sdaSelectAll = new SqlDataAdapter(cmdSelectAll);

           cmdSelectAll.Connection = m_scoMainConnection;

           try
           {
               // Set the parameters values

               // @iNam
               cmdSelectAll.Parameters.Add(new SqlParameter("@iNam", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, nam));

               // @sMaChiNhanh
               cmdSelectAll.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, cn));

               // @iErrorCode
               cmdSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

               // Execute the command
               if (m_bMainConnectionIsCreatedLocal)
               {
                   m_scoMainConnection.Open();
               }
               else
               {
                   if (m_cpMainConnectionProvider.bIsTransactionPending)
                   {
                       cmdSelectAll.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                   }
               }

               // The connection is opened above only when it is local. Otherwise Fill runs on the
               // caller's open connection inside any pending transaction.
               sdaSelectAll.Fill(dtbSelectAll);

               // Get the output values
               m_iErrorCode = (SqlInt32)cmdSelectAll.Parameters["@iErrorCode"].Value;

               if (m_iErrorCode != 0)
               {
                   throw (new Exception("Stored Procedure 'pr_DeNghi_BoSung_GetALL' reported the ErrorCode: " + m_iErrorCode));
               }

               return dtbSelectAll;
           }
           catch (Exception ex)
           {
               throw (new Exception("clsDeNghi_BoSung::GetALL::Error occured.", ex));
           }
           finally
           {
               if (m_bMainConnectionIsCreatedLocal)
               {
                   m_scoMainConnection.Close();
               }

               cmdSelectAll.Dispose();
               sdaSelectAll.Dispose();
           }

       }


       /// <summary>
       /// Get danh sach chi tiet tung de nghi
       /// </summary>
       public DataTable Get_wDeNghi(int iID_DeNghi)
       {
           // From here on, each method builds untyped parameters and hands them to a new
           // clsDB_Helper. None of them passes m_scoMainConnection or the provider's transaction,
           // and none changes m_iErrorCode or any field.
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();
               // Only ParameterName and Value are set, so SqlClient infers the type from the
               // value: an int goes as Int.
               para.Add(new SqlParameter() { ParameterName = "@iID_DeNghi", Value = iID_DeNghi });
               // Whatever ExcuteStore returns is passed straight back. This method neither checks
               // the table nor disposes the helper.
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_CT_Get_wDeNghi", para);
               return dt;
           }
           catch (Exception ex)
           {
               // The message names the procedure rather than the class, and the helper's own
               // exception is kept as InnerException.
               throw (new Exception("pr_DeNghi_BoSung_CT_Get_wDeNghi::Error occured.", ex));
           }
       }



       public DataTable CapNhatTrangThai(int id, int idTrangThai)
       {
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();
               para.Add(new SqlParameter() { ParameterName = "@id", Value = id });
               para.Add(new SqlParameter() { ParameterName = "@idTrangThai", Value = idTrangThai });
               // The result table is returned unchanged, so the caller sees whatever the procedure
               // selects after the update.
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_CapNhatTrangThai", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_DeNghi_BoSung_CapNhatTrangThai::Error occured.", ex));
           }
       }


       /// <summary>
       /// Danh sách đề nghị theo kế hoạch năm
       /// </summary>
       public DataTable DanhSachDeNghi(int idKeHoachNam)
       {
           // idKeHoachNam is not held in any field of this class, so it is passed in directly and
           // sent as Int.
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();
               para.Add(new SqlParameter() { ParameterName = "@idKeHoachNam", Value = idKeHoachNam });
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_DanhSachDeNghi", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_DeNghi_BoSung_DanhSachDeNghi::Error occured.", ex));
           }
       }

       /// <summary>
       /// Lấy đơn giá trần theo chủng loại
       /// </summary>
       public DataTable DonGiaChungLoai(int idChungLoai, int iNam)
       {
           // Runs pr_KHDT_DonGiaNhomTaiSan_DonGiaChungLoai with idChungLoai and iNam, both
           // inferred as Int. The class's own fields play no part.
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();
               para.Add(new SqlParameter(){ParameterName="@idChungLoai",  Value=idChungLoai });
               para.Add(new SqlParameter() { ParameterName = "@iNam", Value = iNam });
               
               // Any exception from the helper is wrapped with the procedure's name in the
               // message.
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_KHDT_DonGiaNhomTaiSan_DonGiaChungLoai", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_KHDT_DonGiaNhomTaiSan_DonGiaChungLoai::Error occured.", ex));
           }
       }


       /// <summary>
       /// Sends only idDeNghi. How TonTai changes is decided inside the procedure, and this
       /// object's bTonTai field is not refreshed.
       /// </summary>
       public DataTable Update_TonTai(int idDeNghi)
       {
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();
               para.Add(new SqlParameter()
               {
                   ParameterName = "@idDeNghi",
                   Value = idDeNghi
               });

               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_Update_TonTai", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_DeNghi_BoSung_Update_TonTai::Error occured.", ex));
           }
       }

       /// <summary>
       /// Creates a record from its arguments instead of the fields. Unlike Insert, it also sends
       /// idKeHoachNam and no NguoiSua or NgaySua. Any new ID comes back only in the returned
       /// table, never in m_iID_DeNghi.
       /// </summary>
       public DataTable DeNghi_BoSung_ThemMoi(int Nam, int idKeHoachNam, string SoDeNghi, string MaChiNhanh, DateTime ThoiGian, string LyDo, string NguoiTao, DateTime NgayTao, int iddmTrangThai, bool TonTai)
       {
           try
           {
               // These parameter names (@Nam, @SoDeNghi and so on) differ from Insert's prefixed
               // names and must match pr_DeNghi_BoSung_ThemMoi's declaration.
               List<SqlParameter> para = new List<SqlParameter>();
               
               para.Add(new SqlParameter()
               {
                   ParameterName = "@Nam",
                   Value = Nam
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@idKeHoachNam",
                   Value = idKeHoachNam
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@SoDeNghi",
                   Value = SoDeNghi
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@MaChiNhanh",
                   Value = MaChiNhanh
               });
               // DateTime values are inferred as DateTime, not SmallDateTime as in Insert, so any
               // narrowing happens in the procedure's own declaration.
               para.Add(new SqlParameter()
               {
                   ParameterName = "@ThoiGian",
                   Value = ThoiGian
               });


               para.Add(new SqlParameter()
               {
                   ParameterName = "@LyDo",
                   Value = LyDo
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@NguoiTao",
                   Value = NguoiTao
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@NgayTao",
                   Value = NgayTao
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@iddmTrangThai",
                   Value = iddmTrangThai
               });
               // A bool is inferred as Bit, so TonTai arrives as 1 or 0.
               para.Add(new SqlParameter()
               {
                   ParameterName = "@TonTai",
                   Value = TonTai
               });
 

               // All ten arguments are sent in one call. Nothing is kept on this object, so a
               // following Update would not target the new record.
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_ThemMoi", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_DeNghi_BoSung_ThemMoi::Error occured.", ex));
           }
       }

       /// <summary>
       /// Adds one row through pr_DeNghi_BoSung_CT_ThemMoi for the ID_DeNghi passed in. The ints go
       /// as Int and the two doubles as Float.
       /// </summary>
       public DataTable DeNghi_BoSung_CT_ThemMoi(int ID_DeNghi, int ID_ChungLoai, int ID_NoiDung, int ID_HangMuc, int SoLuong, double DonGIa, double TyGiaVND, int idLoaiDonGia)
       {
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();

               para.Add(new SqlParameter()
               {
                   ParameterName = "@ID_DeNghi",
                   Value = ID_DeNghi
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@ID_ChungLoai",
                   Value = ID_ChungLoai
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@ID_NoiDung",
                   Value = ID_NoiDung
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@ID_HangMuc",
                   Value = ID_HangMuc
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@SoLuong",
                   Value = SoLuong
               });
               // A double is inferred as Float, so the price reaches the procedure at full double
               // precision. Any rounding to a narrower type happens there.
               para.Add(new SqlParameter()
               {
                   ParameterName = "@DonGIa",
                   Value = DonGIa
               });


               para.Add(new SqlParameter()
               {
                   ParameterName = "@TyGiaVND",
                   Value = TyGiaVND
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@idLoaiDonGia",
                   Value = idLoaiDonGia
               });
               

               // The helper's result table is returned as is, for example to read back values the
               // procedure selects.
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_CT_ThemMoi", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_DeNghi_BoSung_CT_ThemMoi::Error occured.", ex));
           }
       }
       //pr_DeNghi_BoSung_CT_CapNhat
       public DataTable DeNghi_BoSung_CT_CapNhat(int iID_ChiTiet, int iID_DeNghi, int iID_ChungLoai, int iID_NoiDung, int iID_HangMuc, int iSoLuong, double fDonGIa, double TyGia, int iidLoaiDonGia)
       {
           // Updates the row identified by iID_ChiTiet. All nine values are sent on each call, so
           // unchanged ones have to be supplied again with their current values.
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();

               para.Add(new SqlParameter()
               {
                   ParameterName = "@iID_ChiTiet",
                   Value = iID_ChiTiet
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@iID_DeNghi",
                   Value = iID_DeNghi
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@iID_ChungLoai",
                   Value = iID_ChungLoai
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@iID_NoiDung",
                   Value = iID_NoiDung
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@iID_HangMuc",
                   Value = iID_HangMuc
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@iSoLuong",
                   Value = iSoLuong
               });
               // fDonGIa and TyGia are doubles and are therefore inferred as Float, matching
               // DeNghi_BoSung_CT_ThemMoi.
               para.Add(new SqlParameter()
               {
                   ParameterName = "@fDonGIa",
                   Value = fDonGIa
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@TyGia",
                   Value = TyGia
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@iidLoaiDonGia",
                   Value = iidLoaiDonGia
               });
               

               // The result is returned unchecked, and failures surface only as the wrapped
               // exception below.
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_CT_CapNhat", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_DeNghi_BoSung_CT_CapNhat::Error occured.", ex));
           }
       }

       /// <summary>
       /// Sends only iID_DeNghi, daThoiGian, sLyDo, sNguoiSua and daNgaySua. Unlike Update, it
       /// leaves out the year, number, MaChiNhanh, creator and status, and it neither reads nor
       /// refreshes this object's fields.
       /// </summary>
       public DataTable DeNghi_BoSung_CapNhat(int iID_DeNghi, DateTime daThoiGian, string sLyDo, string sNguoiSua, DateTime daNgaySua)
       {
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();

               para.Add(new SqlParameter()
               {
                   ParameterName = "@iID_DeNghi",
                   Value = iID_DeNghi
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@daThoiGian",
                   Value = daThoiGian
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@sLyDo",
                   Value = sLyDo
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@sNguoiSua",
                   Value = sNguoiSua
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@daNgaySua",
                   Value = daNgaySua
               });
               

               // A DateTime argument always carries a value, so daThoiGian and daNgaySua can never
               // be sent as NULL from here.
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_CapNhat", para);
               return dt;
           }
           catch (Exception ex)
           {
               throw (new Exception("pr_DeNghi_BoSung_CapNhat::Error occured.", ex));
           }
       }

       /// <summary>
       /// Sets the isDauTu flag of the row whose ID is ID_ChiTiet. The bool is inferred as Bit.
       /// </summary>
       public DataTable UpdateisDauTu(int ID_ChiTiet, bool isDauTu)
       {
           try
           {
               List<SqlParameter> para = new List<SqlParameter>();
               para.Add(new SqlParameter()
               {
                   ParameterName = "@ID_ChiTiet",
                   Value = ID_ChiTiet
               });
               para.Add(new SqlParameter()
               {
                   ParameterName = "@isDauTu",
                   Value = isDauTu
               });
               DataTable dt = new clsDB_Helper().ExcuteStore("pr_DeNghi_BoSung_CT_UpdateisDauTu", para);
               return dt;
           }
           catch (Exception ex)
           {
               // Wrapped with the procedure's name, like the other helper-based methods.
               throw (new Exception("pr_DeNghi_BoSung_CT_UpdateisDauTu::Error occured.", ex));
           }
       }
       #endregion



   } // clsDeNghi_BoSung
}
