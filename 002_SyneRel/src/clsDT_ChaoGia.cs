/*
 * Maps one row of DT_ChaoGia data onto SqlTypes fields and moves it to and from SQL Server through
 * stored procedures. Callers set the properties and then call Insert, Update, Delete,
 * Update_WbisChon or UpdateAllWidHoSoLogic, which send those fields as parameters. SelectOne goes
 * the other way and copies the first returned row back into the fields. These methods share the
 * base class's connection fields: a locally created connection is opened and closed around each
 * call; otherwise the command joins the provider's pending transaction, if one exists. DonGia,
 * DonGiaApDung and pr_DT_ChaoGia_Import instead pass plain argument values to
 * clsDB_Helper.ExcuteStore.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using FENRIDOR;
using System.Collections.Generic;

namespace SyneRel
{
	/// <summary>
	/// m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
	/// m_iErrorCode are not declared here and come from the base class. Every procedure call reads
	/// or writes those shared fields.
	/// </summary>
	public class clsDT_ChaoGia : clsDBInteractionTaiSan
	{
		#region Member Variables

		/// <summary>
		/// Each field holds one column as a SqlTypes struct so that it can carry NULL. A field
		/// never assigned keeps the struct default, which is Null, and reaches the procedure as
		/// NULL.
		/// </summary>
		private SqlInt64 m_lIdTienLuong;
        private SqlInt64 m_lID;
        private SqlBoolean m_bIsChon;
        private SqlDouble m_fDonGia;
        private SqlInt32 m_iIdHoSo;
        /// <summary>
        /// Read only by UpdateAllWidHoSoLogic and set only through iIdHoSoOld; SelectOne never
        /// fills it.
        /// </summary>
        private SqlInt32 m_iIdHoSoOld;
        private SqlString m_sGhiChu;
        private SqlString m_sThongTin;
        private SqlInt16 m_siID_DMLoaiDonGia;
		#endregion

		#region Constructor
		/// <summary>
		/// Adds no state of its own; connection setup is left to the base constructor.
		/// </summary>
		public clsDT_ChaoGia() : base()
		{
			
		}
        #endregion

        #region Member Method

        #region Update_WbisChon
        public bool Update_WbisChon()
        {
            SqlCommand scoCommand = new SqlCommand();
            scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_Update_WbisChon]";
            scoCommand.CommandType = CommandType.StoredProcedure;
            scoCommand.Connection = this.m_scoMainConnection;

            try
            {
                // Positional arguments are name, type, size in bytes, direction, nullable flag,
                // precision (19 digits for bigint), scale 0, source column, row version and value.
                // For a direct call, name, type, size, direction and value are what matter.
                scoCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, ((System.Byte)(19)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_lID));
                scoCommand.Parameters.Add(new SqlParameter("@bisChon", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bIsChon));

                // A connection owned by this object is opened here. A provider's connection is
                // expected to be open already, so only its pending transaction is attached;
                // SqlClient refuses to run a command on a connection with an open local
                // transaction unless the command is enlisted in it.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Open();
                }
                else
                {
                    if (this.m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                scoCommand.ExecuteNonQuery();

                return true;
            }
            catch (Exception exc)
            {
                // Any failure is rethrown with a message naming the method and the original
                // exception as InnerException.
                throw new Exception("clsDT_ChaoGia::Update_WbisChon::Error occured.", exc);
            }
            finally
            {
                // Closes only a connection this object opened itself, so a provider's connection
                // stays open for the remaining commands of its transaction.
                if (this.m_bMainConnectionIsCreatedLocal == true)
                {
                    this.m_scoMainConnection.Close();
                }

                scoCommand.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Returns the rows of pr_DT_DonGia for the given Nam and idLoaiTaiSan. The parameter types
        /// are inferred from the int values as SqlDbType.Int, and no field of this object is read
        /// or written.
        /// </summary>
        public DataTable DonGia(int Nam, int idLoaiTaiSan)
        {
            try
            {
                List<SqlParameter> pc = new List<SqlParameter>();
                pc.Add(new SqlParameter() { ParameterName = "@Nam", Value = Nam });
                pc.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                // A fresh clsDB_Helper runs the procedure; this object's connection and
                // transaction fields are not handed to it.
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DT_DonGia", pc);
                return dt;
            }
            catch (Exception exc)
            {
                // This message names the procedure rather than the class, unlike the ADO.NET
                // methods below.
                throw new Exception("pr_DT_DonGia::Error occured.", exc);
            }
        }
        /// <summary>
        /// Same flow as DonGia, but the DateTime argument is inferred as SqlDbType.DateTime, so a
        /// value outside SQL datetime's range fails on the server side.
        /// </summary>
        public DataTable DonGiaApDung(DateTime ngayApDung, int idLoaiTaiSan)
        {
            try
            {
                List<SqlParameter> pc = new List<SqlParameter>();
                pc.Add(new SqlParameter() { ParameterName = "@ngayApDung", Value = ngayApDung });
                pc.Add(new SqlParameter() { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DT_DonGiaApDung", pc);
                return dt;
            }
            catch (Exception exc)
            {
                throw new Exception("pr_DT_DonGiaApDung::Error occured.", exc);
            }
        }

        /// <summary>
        /// Takes every column as an argument instead of reading the fields, so it works on an
        /// unfilled object. It returns whatever rows the procedure yields, and no output id or
        /// error code is read back.
        /// </summary>
        public DataTable pr_DT_ChaoGia_Import(int iidHoSo, Int64 lidTienLuong, string sThongTin, double fDonGia,
            Int16 siID_DMLoaiDonGia, string sGhiChu)
        {
            try
            {
                List<SqlParameter> pc = new List<SqlParameter>();
                pc.Add(new SqlParameter() { ParameterName = "@iidHoSo", Value = iidHoSo });
                pc.Add(new SqlParameter() { ParameterName = "@lidTienLuong", Value = lidTienLuong });
                pc.Add(new SqlParameter() { ParameterName = "@sThongTin", Value = sThongTin });
                pc.Add(new SqlParameter() { ParameterName = "@fDonGia", Value = fDonGia });
                pc.Add(new SqlParameter() { ParameterName = "@siID_DMLoaiDonGia", Value = siID_DMLoaiDonGia });
                pc.Add(new SqlParameter() { ParameterName = "@sGhiChu", Value = sGhiChu });
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DT_ChaoGia_Import", pc);
                return dt;
            }
            catch (Exception exc)
            {
                throw new Exception("pr_DT_ChaoGia_Import::Error occured.", exc);
            }
        }

        #region Insert
        /// <summary>
        /// Sends every column field except m_iIdHoSoOld, then reads two outputs back. Output values
        /// are populated only after ExecuteNonQuery, which is why the reads come after the call.
        /// </summary>
        public override bool Insert()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_Insert]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = this.m_scoMainConnection;
		
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iidHoSo", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdHoSo));
				scoCommand.Parameters.Add(new SqlParameter("@lidTienLuong", SqlDbType.BigInt, 8, ParameterDirection.Input, false, ((System.Byte)(19)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_lIdTienLuong));
				scoCommand.Parameters.Add(new SqlParameter("@sThongTin", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sThongTin));
				scoCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fDonGia));
				scoCommand.Parameters.Add(new SqlParameter("@siID_DMLoaiDonGia", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_siID_DMLoaiDonGia));
				scoCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
				scoCommand.Parameters.Add(new SqlParameter("@bisChon", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bIsChon));
				// @lID is registered as an output, so the procedure supplies the new row's id.
				scoCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Output, false, ((System.Byte)(19)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_lID));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				scoCommand.ExecuteNonQuery();

				// The new id replaces m_lID, so a later Update, Delete or SelectOne on the same
				// object targets the inserted row.
				m_lID = ((System.Data.SqlTypes.SqlInt64) (scoCommand.Parameters["@lID"].Value));
				m_iErrorCode = ((System.Data.SqlTypes.SqlInt32) (scoCommand.Parameters["@iErrorCode"].Value));

				// If, for example, the procedure sets @iErrorCode to 5, the exception thrown here
				// is caught just below and rethrown as "clsDT_ChaoGia::Insert::Error occured.".
				// The text reporting code 5 then sits in InnerException, one level down.
				if(m_iErrorCode != SqlInt32.Zero)
				{
					throw new Exception("Stored Procedure 'pr_DT_ChaoGia_Insert' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				throw new Exception("clsDT_ChaoGia::Insert::Error occured.", exc);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Rewrites the row keyed by m_lID with all other column fields. m_lID must already hold a
		/// value, from lID, Insert or SelectOne, or it is sent as NULL.
		/// </summary>
		public override bool Update()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_Update]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = this.m_scoMainConnection;
		
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, ((System.Byte)(19)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_lID));
				scoCommand.Parameters.Add(new SqlParameter("@iidHoSo", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdHoSo));
				scoCommand.Parameters.Add(new SqlParameter("@lidTienLuong", SqlDbType.BigInt, 8, ParameterDirection.Input, false, ((System.Byte)(19)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_lIdTienLuong));
				scoCommand.Parameters.Add(new SqlParameter("@sThongTin", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sThongTin));
				scoCommand.Parameters.Add(new SqlParameter("@fDonGia", SqlDbType.Float, 8, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_fDonGia));
				scoCommand.Parameters.Add(new SqlParameter("@siID_DMLoaiDonGia", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_siID_DMLoaiDonGia));
				scoCommand.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_sGhiChu));
				scoCommand.Parameters.Add(new SqlParameter("@bisChon", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bIsChon));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// ExecuteNonQuery must finish before @iErrorCode can be read below.
				scoCommand.ExecuteNonQuery();

				m_iErrorCode = ((System.Data.SqlTypes.SqlInt32) (scoCommand.Parameters["@iErrorCode"].Value));

				if(m_iErrorCode != SqlInt32.Zero)
				{
					throw new Exception("Stored Procedure 'pr_DT_ChaoGia_Update' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				throw new Exception("clsDT_ChaoGia::Update::Error occured.", exc);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}
		}
		#endregion

		#region UpdateAllWidHoSoLogic
		/// <summary>
		/// Sends m_iIdHoSo and m_iIdHoSoOld together; set both through their properties first,
		/// since an unset one is sent as NULL.
		/// </summary>
		public bool UpdateAllWidHoSoLogic()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_UpdateAllWidHoSoLogic]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = this.m_scoMainConnection;
		
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iidHoSo", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdHoSo));
				scoCommand.Parameters.Add(new SqlParameter("@iidHoSoOld", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdHoSoOld));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				scoCommand.ExecuteNonQuery();

				// Same check as Insert: a nonzero code is thrown and then rewrapped by the catch
				// below.
				m_iErrorCode = ((System.Data.SqlTypes.SqlInt32) (scoCommand.Parameters["@iErrorCode"].Value));

				if(m_iErrorCode != SqlInt32.Zero)
				{
					throw new Exception("Stored Procedure 'pr_DT_ChaoGia_UpdateAllWidHoSoLogic' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				throw new Exception("clsDT_ChaoGia::UpdateAllWidHoSoLogic::Error occured.", exc);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes by m_lID alone; the object's other fields keep their values after the row is
		/// gone.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_Delete]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = this.m_scoMainConnection;
		
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, ((System.Byte)(19)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_lID));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// With a provider's connection that is not yet open, ExecuteNonQuery throws; only
				// the locally created branch opens the connection here.
				scoCommand.ExecuteNonQuery();

				m_iErrorCode = ((System.Data.SqlTypes.SqlInt32) (scoCommand.Parameters["@iErrorCode"].Value));

				if(m_iErrorCode != SqlInt32.Zero)
				{
					throw new Exception("Stored Procedure 'pr_DT_ChaoGia_Delete' reported the ErrorCode: " + m_iErrorCode);
				}

				return true;
			}
			catch(Exception exc)
			{
				throw new Exception("clsDT_ChaoGia::Delete::Error occured.", exc);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}
		}
		#endregion

		#region SelectOne
		/// <summary>
		/// Fills a table from pr_DT_ChaoGia_SelectOne for m_lID, and when at least one row comes
		/// back, copies row 0 into the fields. With zero rows the fields keep their earlier values
		/// and the empty table is still returned.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_SelectOne]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbNewTable = new DataTable("DT_ChaoGia");
			// The adapter keeps a reference to the command, so assigning the connection on the
			// next line still takes effect at Fill time.
			SqlDataAdapter scoDataAdapter = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = this.m_scoMainConnection;

			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@lID", SqlDbType.BigInt, 8, ParameterDirection.Input, false, ((System.Byte)(19)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_lID));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill opens and closes a closed connection itself and leaves an open one open, so
				// it works in both branches above. It closes its reader before returning, which is
				// what makes @iErrorCode readable next.
				scoDataAdapter.Fill(dtbNewTable);

				m_iErrorCode = ((System.Data.SqlTypes.SqlInt32) (scoCommand.Parameters["@iErrorCode"].Value));

				if(m_iErrorCode != SqlInt32.Zero)
				{
					throw new Exception("Stored Procedure 'pr_DT_ChaoGia_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}

		        // Only the first row is copied; any further rows stay only in the returned table.
		        if (dtbNewTable.Rows.Count > 0)
		        {
		            // These three columns are unboxed with no DBNull check. A NULL, or a column
		            // type other than bigint, int and bigint respectively, raises
		            // InvalidCastException, which is then wrapped by the catch below.
		            m_lID = ((long)(dtbNewTable.Rows[0]["ID"]));
		            m_iIdHoSo = ((int)(dtbNewTable.Rows[0]["idHoSo"]));
		            m_lIdTienLuong = ((long)(dtbNewTable.Rows[0]["idTienLuong"]));
        
		            // For the nullable columns, DBNull maps to the matching SqlTypes Null, so a
		            // NULL survives a SelectOne then Update round trip.
		            if(dtbNewTable.Rows[0]["ThongTin"] != System.DBNull.Value)
			            m_sThongTin = ((string)(dtbNewTable.Rows[0]["ThongTin"]));
		            else
			            m_sThongTin = System.Data.SqlTypes.SqlString.Null;

                    // The (double) unbox needs a SQL float column; a real or decimal column type
                    // would throw here.
                    if (dtbNewTable.Rows[0]["DonGia"] != System.DBNull.Value)
			            m_fDonGia = ((double)(dtbNewTable.Rows[0]["DonGia"]));
		            else
			            m_fDonGia = System.Data.SqlTypes.SqlDouble.Null;
        
		            // The (short) unbox needs a smallint column.
		            if(dtbNewTable.Rows[0]["ID_DMLoaiDonGia"] != System.DBNull.Value)
			            m_siID_DMLoaiDonGia = ((short)(dtbNewTable.Rows[0]["ID_DMLoaiDonGia"]));
		            else
			            m_siID_DMLoaiDonGia = System.Data.SqlTypes.SqlInt16.Null;
        
		            if(dtbNewTable.Rows[0]["GhiChu"] != System.DBNull.Value)
			            m_sGhiChu = ((string)(dtbNewTable.Rows[0]["GhiChu"]));
		            else
			            m_sGhiChu = System.Data.SqlTypes.SqlString.Null;
        
		            // The (bool) unbox needs a bit column; NULL becomes SqlBoolean.Null.
		            if(dtbNewTable.Rows[0]["isChon"] != System.DBNull.Value)
			            m_bIsChon = ((bool)(dtbNewTable.Rows[0]["isChon"]));
		            else
			            m_bIsChon = System.Data.SqlTypes.SqlBoolean.Null;
		        }

				return dtbNewTable;
			}
			catch(Exception exc)
			{
				throw new Exception("clsDT_ChaoGia::SelectOne::Error occured.", exc);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
				scoDataAdapter.Dispose();
			}
		}
		#endregion
		
		#region SelectAll
		/// <summary>
		/// Returns every row of pr_DT_ChaoGia_SelectAll. m_iErrorCode is the only field it touches.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_SelectAll]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbNewTable = new DataTable("DT_ChaoGia");
			SqlDataAdapter scoDataAdapter = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = this.m_scoMainConnection;

			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				scoDataAdapter.Fill(dtbNewTable);

				// This output is valid only after Fill has returned.
				m_iErrorCode = ((System.Data.SqlTypes.SqlInt32) (scoCommand.Parameters["@iErrorCode"].Value));

				if(m_iErrorCode != SqlInt32.Zero)
				{
					throw new Exception("Stored Procedure 'pr_DT_ChaoGia_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}

		        return dtbNewTable;
			}
			catch(Exception exc)
			{
				throw new Exception("clsDT_ChaoGia::SelectAll::Error occured.", exc);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
				scoDataAdapter.Dispose();
			}
		}
		#endregion

		#region SelectAllWidHoSoLogic
		/// <summary>
		/// Filters by m_iIdHoSo. Unlike SelectOne, it copies no row into the fields.
		/// </summary>
		public DataTable SelectAllWidHoSoLogic()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "dbo.[pr_DT_ChaoGia_SelectAllWidHoSoLogic]";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbNewTable = new DataTable("DT_ChaoGia");
			SqlDataAdapter scoDataAdapter = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = this.m_scoMainConnection;

			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iidHoSo", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iIdHoSo));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));

				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// As in SelectOne, Fill handles both an open and a closed connection.
				scoDataAdapter.Fill(dtbNewTable);

				m_iErrorCode = ((System.Data.SqlTypes.SqlInt32) (scoCommand.Parameters["@iErrorCode"].Value));

				if(m_iErrorCode != SqlInt32.Zero)
				{
					throw new Exception("Stored Procedure 'pr_DT_ChaoGia_SelectAllWidHoSoLogic' reported the ErrorCode: " + m_iErrorCode);
				}

		        return dtbNewTable;
			}
			catch(Exception exc)
			{
				throw new Exception("clsDT_ChaoGia::SelectAllWidHoSoLogic::Error occured.", exc);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal == true)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
				scoDataAdapter.Dispose();
			}
		}
		#endregion
		
		#endregion

		#region Properties
		/// <summary>
		/// The four key properties lID, iIdHoSo, iIdHoSoOld and lIdTienLuong reject Null with
		/// ArgumentOutOfRangeException. The remaining properties accept Null, which reaches the
		/// procedures as NULL.
		/// </summary>
		public SqlInt64 lID
		{
			set 
			{
				// The check covers only this setter; the field itself is still Null until it is
				// set or filled by Insert or SelectOne.
				if(value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("lID", "lID can't be NULL");
				}

				m_lID = value; 
			}

			get
			{ 
				return m_lID;
			}
		}

		public SqlInt32 iIdHoSo
		{
			set 
			{
				if(value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iIdHoSo", "iIdHoSo can't be NULL");
				}

				m_iIdHoSo = value; 
			}

			get
			{ 
				return m_iIdHoSo;
			}
		}

		public SqlInt32 iIdHoSoOld
		{
			set 
			{
				if(value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iIdHoSoOld", "iIdHoSoOld can't be NULL");
				}

				m_iIdHoSoOld = value; 
			}

			get
			{ 
				return m_iIdHoSoOld;
			}
		}

		public SqlInt64 lIdTienLuong
		{
			set 
			{
				if(value.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("lIdTienLuong", "lIdTienLuong can't be NULL");
				}

				m_lIdTienLuong = value; 
			}

			get
			{ 
				return m_lIdTienLuong;
			}
		}

		/// <summary>
		/// Accepts Null. Insert and Update declare this parameter with size 500, so SqlClient cuts
		/// longer text to 500 characters.
		/// </summary>
		public SqlString sThongTin
		{
			set {m_sThongTin = value; }
			
			get	{ return m_sThongTin; }
		}

		/// <summary>
		/// Sent as SQL float; Null is allowed and is sent as NULL.
		/// </summary>
		public SqlDouble fDonGia
		{
			set {m_fDonGia = value; }
			
			get	{ return m_fDonGia; }
		}

		/// <summary>
		/// Sent as smallint; SelectOne reads it back with a (short) unbox.
		/// </summary>
		public SqlInt16 siID_DMLoaiDonGia
		{
			set {m_siID_DMLoaiDonGia = value; }
			
			get	{ return m_siID_DMLoaiDonGia; }
		}

		/// <summary>
		/// Accepts Null; like sThongTin, it is sent with size 500.
		/// </summary>
		public SqlString sGhiChu
		{
			set {m_sGhiChu = value; }
			
			get	{ return m_sGhiChu; }
		}

        /// <summary>
        /// Read by Insert, Update and Update_WbisChon; only Update_WbisChon sends it with m_lID and
        /// nothing else.
        /// </summary>
        public SqlBoolean bIsChon
        {
            set { m_bIsChon = value; }

            get { return m_bIsChon; }
        }
		#endregion
	}
}
