/*
 * Holds one Kho_PhieuNhap row in SqlTypes fields and moves data between them and SQL Server stored
 * procedures. Insert, Update, Delete, SelectOne, SelectAll, GetChiTiet, GetSoPhieu and
 * Update_DanhSach_ChoNhap run a SqlCommand on the inherited main connection. They open and close
 * it only when it was created locally, otherwise join the provider's pending transaction, and turn
 * a nonzero @iErrorCode output into an exception. The other public methods pass a parameter list
 * to a new clsDB_Helper per call, reading and writing no field. Set fields through the properties
 * before Insert or Update; SelectOne refills them from the first returned row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace SyneRel.Classes
{
    /// <summary>
    /// Overrides the inherited Insert, Update, Delete, SelectOne and SelectAll, and relies on the
    /// inherited m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider
    /// and m_iErrorCode, which every SqlCommand-based method here reads or writes.
    /// </summary>
    public class clsKho_PhieuNhap : FENRIDOR.clsDBInteractionTaiSan 
	{ 
		
		// Constructor
        public clsKho_PhieuNhap() { }

        #region Member Variables
        /// <summary>
        /// Sent as Bit parameters by Insert and Update and refilled from the TonTai and
        /// IsChuyenDonVi_QL columns by SelectOne; a Null value travels as database NULL in both
        /// directions.
        /// </summary>
        private SqlBoolean
			m_bTonTai,
			m_bIsChuyenDonVi_QL;
        /// <summary>
        /// m_daNgayNhap is sent as SmallDateTime, so it is rounded to the minute and limited to
        /// that type's narrower range; m_daNgayTao and m_daNgaySua are sent as DateTime.
        /// </summary>
        private SqlDateTime
			m_daNgayNhap,
			m_daNgayTao,
			m_daNgaySua;
        /// <summary>
        /// m_iID_PhieuNhap is the row key: an input to Update, Delete and SelectOne, and an output
        /// of Insert, which overwrites it with the value the procedure returns.
        /// </summary>
        private SqlInt32
			m_iIddmLoaiPhieuNhap,
			m_iIddmTrangThai,
			m_iID_PhieuNhap,
			m_iID_BienBanGD,
			m_iID_DMKhoTS,
			m_iIdLoaiTaiSan,
			m_iID_PhieuXuat;
        /// <summary>
        /// Sent as NVarChar with sizes 50 for m_sSoPhieuNhap, m_sNguoiTao and m_sNguoiSua, 250 for
        /// m_sGhiChu and 500 for m_sNoiDung; the parameter Size caps how many characters are
        /// transmitted.
        /// </summary>
        private SqlString
			m_sSoPhieuNhap,
			m_sNguoiTao,
			m_sNguoiSua,
			m_sGhiChu,
			m_sNoiDung;
        #endregion

			#region DBInteraction Methods


        /// <summary>
        /// Sends every field except the key to pr_Kho_PhieuNhap_Insert and reads two outputs back:
        /// the new key into m_iID_PhieuNhap and the status into m_iErrorCode. It returns true only
        /// for status zero, so it never returns false; any other status or SqlClient error leaves
        /// as an Exception carrying the cause as InnerException.
        /// </summary>
        public override bool Insert()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_PhieuNhap_Insert]";
            cmd.CommandType = CommandType.StoredProcedure;
            // The command is bound to the shared connection before parameters are added; whether
            // the connection gets opened here depends on m_bMainConnectionIsCreatedLocal below.
            cmd.Connection = m_scoMainConnection;
            
			try
			{
				// The ten-argument constructor takes name, type, size, direction, nullability,
				// precision, scale, source column, row version and value; source column and row
				// version are adapter settings and play no part when the command is executed
				// directly. A Null SqlInt32 value is sent as NULL.
				cmd.Parameters.Add(new SqlParameter("@iID_DMKhoTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DMKhoTS));
				cmd.Parameters.Add(new SqlParameter("@sSoPhieuNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoPhieuNhap));
				cmd.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDung));
				// SmallDateTime keeps minutes only, so a time of 10:29:31 reaches the procedure as
				// 10:30, and a value read back by SelectOne can differ from the one set.
				cmd.Parameters.Add(new SqlParameter("@daNgayNhap", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayNhap));
				cmd.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
				cmd.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				cmd.Parameters.Add(new SqlParameter("@iidLoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiTaiSan));
				cmd.Parameters.Add(new SqlParameter("@iiddmLoaiPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiPhieuNhap));
				cmd.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				cmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				cmd.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmd.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				cmd.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
				cmd.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
				cmd.Parameters.Add(new SqlParameter("@bIsChuyenDonVi_QL", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsChuyenDonVi_QL));
				// Output direction: the value given here is not sent; after execution the
				// parameter holds the key the procedure assigned. Its position in the list does
				// not matter, because stored procedure parameters are bound by name.
				cmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuNhap));
				// Output-only status; each SqlCommand-based method in this class declares it the
				// same way and reads it back after execution.
				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				// A locally created connection is opened and closed by this method alone; a
				// provider connection must already be open, since ExecuteNonQuery throws on a
				// closed connection, and it is left as found.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// When the provider's connection is inside a transaction, a command without
					// that transaction is refused by SqlClient, so it is attached here; without a
					// pending transaction the command runs on its own.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmd.ExecuteNonQuery();

				// The cast works because the parameter was given a SqlInt32 value, so SqlClient
				// returns the output as SqlInt32; a NULL output becomes SqlInt32.Null and is
				// stored directly, bypassing the iID_PhieuNhap property's null check.
				m_iID_PhieuNhap = (SqlInt32)cmd.Parameters["@iID_PhieuNhap"].Value;
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				
				// This check sits inside the try, so its exception is caught below and wrapped
				// again: a caller sees the Insert wrapper message, and status 2, for example,
				// appears only in the InnerException message ending in 2.
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_Insert' reported the ErrorCode: " + m_iErrorCode);
				}
				else
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				// Every failure, SqlException and the status exception above included, becomes a
				// plain Exception, so callers cannot catch SqlException directly and must inspect
				// InnerException.
				throw new Exception("clsKho_PhieuNhap::Insert::Error occured.", ex);
			}
			finally
			{
				// Runs on success and failure alike, so a locally created connection never stays
				// open after the call; a shared connection is left for its owner to close.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmd.Dispose();
			}
        }

        /// <summary>
        /// Sends all seventeen fields, key first, to pr_Kho_PhieuNhap_Update; m_iID_PhieuNhap must
        /// already name the row, usually from Insert or SelectOne. Unset fields are sent as NULL,
        /// and what the procedure does with them is decided on the server. Returns true or throws,
        /// never false.
        /// </summary>
        public override bool Update()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_PhieuNhap_Update]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;

			try
			{
				// Unlike Insert, the key is an input here and no key output is declared, so the
				// field keeps its value.
				cmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuNhap));
				cmd.Parameters.Add(new SqlParameter("@iID_DMKhoTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DMKhoTS));
				cmd.Parameters.Add(new SqlParameter("@sSoPhieuNhap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoPhieuNhap));
				cmd.Parameters.Add(new SqlParameter("@sNoiDung", SqlDbType.NVarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNoiDung));
				cmd.Parameters.Add(new SqlParameter("@daNgayNhap", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayNhap));
				cmd.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_BienBanGD));
				cmd.Parameters.Add(new SqlParameter("@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuXuat));
				cmd.Parameters.Add(new SqlParameter("@iidLoaiTaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIdLoaiTaiSan));
				cmd.Parameters.Add(new SqlParameter("@iiddmLoaiPhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmLoaiPhieuNhap));
				cmd.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));
				cmd.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));
				cmd.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sGhiChu));
				cmd.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));
				cmd.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));
				cmd.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));
				cmd.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));
				cmd.Parameters.Add(new SqlParameter("@bIsChuyenDonVi_QL", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsChuyenDonVi_QL));
				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmd.ExecuteNonQuery();

				// Only the status is read back; no row field changes on success, so the object
				// still holds what was sent.
				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_Update' reported the ErrorCode: " + m_iErrorCode);
				}
				else
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				throw new Exception("clsKho_PhieuNhap::Update::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmd.Dispose();
			}
        }

        /// <summary>
        /// Sends only m_iID_PhieuNhap to pr_Kho_PhieuNhap_Delete; the other fields are neither sent
        /// nor cleared, so after a successful call the object still holds the deleted row's values.
        /// </summary>
        public override bool Delete()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_PhieuNhap_Delete]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;
            
			try
			{
				cmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuNhap));
				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				cmd.ExecuteNonQuery();

				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_Delete' reported the ErrorCode: " + m_iErrorCode);
				}
				else
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				throw new Exception("clsKho_PhieuNhap::Delete::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmd.Dispose();
			}
        }

        /// <summary>
        /// Loads the row whose key is m_iID_PhieuNhap into a DataTable named Kho_PhieuNhap, copies
        /// its first row into the fields and returns the table. With no matching row the table is
        /// empty and every field keeps its previous value, so callers should check Rows.Count
        /// rather than the fields.
        /// </summary>
        public override DataTable SelectOne()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_PhieuNhap_SelectOne]";
            cmd.CommandType = CommandType.StoredProcedure;

			DataTable dt = new DataTable("Kho_PhieuNhap");

			// The adapter takes the command now; the connection, parameters and transaction set
			// afterwards are read only when Fill runs.
			SqlDataAdapter adp = new SqlDataAdapter(cmd);

            cmd.Connection = m_scoMainConnection;
            
			try
			{
				cmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_PhieuNhap));
				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// Fill leaves the connection in the state it found it, opening and closing a
				// closed one itself. Its reader is closed when Fill returns, which is what makes
				// the output parameter readable on the next line.
				adp.Fill(dt);

				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_SelectOne' reported the ErrorCode: " + m_iErrorCode);
				}
				else
				{
					// Only row 0 is copied; any further rows stay in the returned table and never
					// reach the fields.
					if (dt.Rows.Count > 0)
					{
						// The key is cast without a DBNull check, so a NULL key throws
						// InvalidCastException, wrapped below; every unboxing cast in this block
						// also needs the exact column type, for example an int column for (int).
						m_iID_PhieuNhap = (int)dt.Rows[0]["ID_PhieuNhap"];
						// Each nullable column maps DBNull to the SqlTypes Null, so the value
						// round-trips to NULL on the next Update.
						m_iID_DMKhoTS = dt.Rows[0]["ID_DMKhoTS"] != DBNull.Value ? (int)dt.Rows[0]["ID_DMKhoTS"] : SqlInt32.Null;
						m_sSoPhieuNhap = dt.Rows[0]["SoPhieuNhap"] != DBNull.Value ? (string)dt.Rows[0]["SoPhieuNhap"] : SqlString.Null;
						m_sNoiDung = dt.Rows[0]["NoiDung"] != DBNull.Value ? (string)dt.Rows[0]["NoiDung"] : SqlString.Null;
						m_daNgayNhap = dt.Rows[0]["NgayNhap"] != DBNull.Value ? (DateTime)dt.Rows[0]["NgayNhap"] : SqlDateTime.Null;
						m_iID_BienBanGD = dt.Rows[0]["ID_BienBanGD"] != DBNull.Value ? (int)dt.Rows[0]["ID_BienBanGD"] : SqlInt32.Null;
						m_iID_PhieuXuat = dt.Rows[0]["ID_PhieuXuat"] != DBNull.Value ? (int)dt.Rows[0]["ID_PhieuXuat"] : SqlInt32.Null;
						m_iIdLoaiTaiSan = dt.Rows[0]["idLoaiTaiSan"] != DBNull.Value ? (int)dt.Rows[0]["idLoaiTaiSan"] : SqlInt32.Null;
						m_iIddmLoaiPhieuNhap = dt.Rows[0]["iddmLoaiPhieuNhap"] != DBNull.Value ? (int)dt.Rows[0]["iddmLoaiPhieuNhap"] : SqlInt32.Null;
						m_iIddmTrangThai = dt.Rows[0]["iddmTrangThai"] != DBNull.Value ? (int)dt.Rows[0]["iddmTrangThai"] : SqlInt32.Null;
						m_bTonTai = dt.Rows[0]["TonTai"] != DBNull.Value ? (bool)dt.Rows[0]["TonTai"] : SqlBoolean.Null;
						m_sGhiChu = dt.Rows[0]["GhiChu"] != DBNull.Value ? (string)dt.Rows[0]["GhiChu"] : SqlString.Null;
						m_sNguoiTao = dt.Rows[0]["NguoiTao"] != DBNull.Value ? (string)dt.Rows[0]["NguoiTao"] : SqlString.Null;
						m_daNgayTao = dt.Rows[0]["NgayTao"] != DBNull.Value ? (DateTime)dt.Rows[0]["NgayTao"] : SqlDateTime.Null;
						m_sNguoiSua = dt.Rows[0]["NguoiSua"] != DBNull.Value ? (string)dt.Rows[0]["NguoiSua"] : SqlString.Null;
						m_daNgaySua = dt.Rows[0]["NgaySua"] != DBNull.Value ? (DateTime)dt.Rows[0]["NgaySua"] : SqlDateTime.Null;
						m_bIsChuyenDonVi_QL = dt.Rows[0]["IsChuyenDonVi_QL"] != DBNull.Value ? (bool)dt.Rows[0]["IsChuyenDonVi_QL"] : SqlBoolean.Null;

					}

					return dt;
				}
			}
			catch (Exception ex)
			{
				throw new Exception("clsKho_PhieuNhap::SelectOne::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmd.Dispose();
				// Disposal order of command and adapter is independent; neither disposal closes a
				// connection supplied by the provider.
				adp.Dispose();
			}
        }

        /// <summary>
        /// Returns every row pr_Kho_PhieuNhap_SelectAll yields; m_iErrorCode is the only field
        /// written, so the row fields stay as they were.
        /// </summary>
        public override DataTable SelectAll()
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_PhieuNhap_SelectAll]";
            cmd.CommandType = CommandType.StoredProcedure;

			DataTable dt = new DataTable("Kho_PhieuNhap");

			SqlDataAdapter adp = new SqlDataAdapter(cmd);

            cmd.Connection = m_scoMainConnection;
            
			try
			{
				cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}

				// As in SelectOne, the status is read only after Fill has closed its reader, and a
				// nonzero status discards the filled table by throwing.
				adp.Fill(dt);

				m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;
				
				if (m_iErrorCode != 0)
				{
					throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_SelectAll' reported the ErrorCode: " + m_iErrorCode);
				}
				else
				{
					return dt;
				}
			}
			catch (Exception ex)
			{
				throw new Exception("clsKho_PhieuNhap::SelectAll::Error occured.", ex);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				cmd.Dispose();
				adp.Dispose();
			}
        }
			#endregion
			#region Public Properties




			/// <summary>
			/// The only property that validates: setting Null throws ArgumentOutOfRangeException,
			/// while Insert and SelectOne write the field directly and skip this check.
			/// </summary>
			public SqlInt32 iID_PhieuNhap
			{
				get
				{
					return m_iID_PhieuNhap;
				}
				set
				{
					if (value.IsNull)
					{
						throw new ArgumentOutOfRangeException("iID_PhieuNhap", "iID_PhieuNhap can't be NULL");
					}
					else
					{
						m_iID_PhieuNhap = value;
					}
				}
			}

			/// <summary>
			/// This and every later property stores any value unchanged, Null included; Null
			/// reaches the database as NULL on the next Insert or Update.
			/// </summary>
			public SqlInt32 iID_DMKhoTS
			{
				get
				{
					return m_iID_DMKhoTS;
				}
				set
				{
					m_iID_DMKhoTS = value;
				}
			}

			public SqlString sSoPhieuNhap
			{
				get
				{
					return m_sSoPhieuNhap;
				}
				set
				{
					m_sSoPhieuNhap = value;
				}
			}

			public SqlString sNoiDung
			{
				get
				{
					return m_sNoiDung;
				}
				set
				{
					m_sNoiDung = value;
				}
			}

			/// <summary>
			/// Stored at full DateTime precision here; rounding to the minute happens only when
			/// Insert or Update sends it as SmallDateTime.
			/// </summary>
			public SqlDateTime daNgayNhap
			{
				get
				{
					return m_daNgayNhap;
				}
				set
				{
					m_daNgayNhap = value;
				}
			}

			public SqlInt32 iID_BienBanGD
			{
				get
				{
					return m_iID_BienBanGD;
				}
				set
				{
					m_iID_BienBanGD = value;
				}
			}

			public SqlInt32 iID_PhieuXuat
			{
				get
				{
					return m_iID_PhieuXuat;
				}
				set
				{
					m_iID_PhieuXuat = value;
				}
			}

			public SqlInt32 iIdLoaiTaiSan
			{
				get
				{
					return m_iIdLoaiTaiSan;
				}
				set
				{
					m_iIdLoaiTaiSan = value;
				}
			}

			public SqlInt32 iIddmLoaiPhieuNhap
			{
				get
				{
					return m_iIddmLoaiPhieuNhap;
				}
				set
				{
					m_iIddmLoaiPhieuNhap = value;
				}
			}

			public SqlInt32 iIddmTrangThai
			{
				get
				{
					return m_iIddmTrangThai;
				}
				set
				{
					m_iIddmTrangThai = value;
				}
			}

			public SqlBoolean bTonTai
			{
				get
				{
					return m_bTonTai;
				}
				set
				{
					m_bTonTai = value;
				}
			}

			public SqlString sGhiChu
			{
				get
				{
					return m_sGhiChu;
				}
				set
				{
					m_sGhiChu = value;
				}
			}

			public SqlString sNguoiTao
			{
				get
				{
					return m_sNguoiTao;
				}
				set
				{
					m_sNguoiTao = value;
				}
			}

			/// <summary>
			/// No method here fills this except SelectOne, so the caller sets it before Insert; it
			/// goes out as DateTime.
			/// </summary>
			public SqlDateTime daNgayTao
			{
				get
				{
					return m_daNgayTao;
				}
				set
				{
					m_daNgayTao = value;
				}
			}

			public SqlString sNguoiSua
			{
				get
				{
					return m_sNguoiSua;
				}
				set
				{
					m_sNguoiSua = value;
				}
			}

			/// <summary>
			/// Sent by both Insert and Update, so whatever it holds, Null included, is written on
			/// each call.
			/// </summary>
			public SqlDateTime daNgaySua
			{
				get
				{
					return m_daNgaySua;
				}
				set
				{
					m_daNgaySua = value;
				}
			}

			public SqlBoolean bIsChuyenDonVi_QL
			{
				get
				{
					return m_bIsChuyenDonVi_QL;
				}
				set
				{
					m_bIsChuyenDonVi_QL = value;
				}
			}
			#endregion

        /// <summary>
        /// Builds seven parameters with only names and values, so SqlClient infers types: int as
        /// Int, DateTime as DateTime, string as NVarChar. A null string leaves Value null, which
        /// SqlClient treats as not supplied, so the procedure's default applies or it reports a
        /// missing parameter. A DateTime below the SQL datetime range, such as default(DateTime),
        /// makes the call fail before the procedure runs.
        /// </summary>
        public DataTable GetAll(int idKho, int idLoaiPhieuNhap, int idLoaiTaiSan, DateTime daTuNgay, DateTime daDenNgay, string sMaChiNhanh, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@idKho", Value = idKho });
                param.Add(new SqlParameter { ParameterName = "@idLoaiPhieuNhap", Value = idLoaiPhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@idLoaiTaiSan", Value = idLoaiTaiSan });
                param.Add(new SqlParameter { ParameterName = "@daTuNgay",Value= daTuNgay });
                param.Add(new SqlParameter { ParameterName = "@daDenNgay", Value = daDenNgay });
                param.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                

                // A fresh helper per call; nothing from this object's connection, provider
                // transaction or fields is passed to it.
                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_GetAll", param);
                return dt;
            }
            catch (Exception ex)
            {
                // The message names the procedure rather than the method, and the original
                // exception is kept as InnerException.
                throw new Exception("pr_Kho_PhieuNhap_GetAll::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_Kho_PhieuNhap_Get_ChiTietNhap with explicit types on the shared connection,
        /// following the open, transaction and status steps of SelectAll. The key comes from
        /// idPhieu, not m_iID_PhieuNhap, and no row field is changed.
        /// </summary>
        public DataTable GetChiTiet(int idPhieu, string maChiNhanh)
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_PhieuNhap_Get_ChiTietNhap]";
            cmd.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("GetChiTiet");

            SqlDataAdapter adp = new SqlDataAdapter(cmd);

            cmd.Connection = m_scoMainConnection;

            try
            {
                cmd.Parameters.Add(new SqlParameter("@iID_PhieuNhap", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, idPhieu));
                // VarChar with Size 2: maChiNhanh is sent as at most two non-Unicode characters,
                // so a longer code is cut to its first two.
                cmd.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maChiNhanh));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                adp.Fill(dt);

                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_Get_ChiTietNhap' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    
                    return dt;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuNhap::GetChiTiet::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmd.Dispose();
                adp.Dispose();
            }
        }

        /// <summary>
        /// Passes one date and returns whatever table pr_Kho_PhieuNhap_Get_SoPhieu produces; the
        /// date goes as SmallDateTime, so 10:29:31 is seen by the procedure as 10:30.
        /// </summary>
        public DataTable GetSoPhieu(DateTime ngay)
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_PhieuNhap_Get_SoPhieu]";
            cmd.CommandType = CommandType.StoredProcedure;

            DataTable dt = new DataTable("GetSoPhieu");

            SqlDataAdapter adp = new SqlDataAdapter(cmd);

            cmd.Connection = m_scoMainConnection;

            try
            {
                cmd.Parameters.Add(new SqlParameter("@daNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ngay));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                adp.Fill(dt);

                // A nonzero status throws even when Fill already returned rows, so the caller gets
                // either the full table or an exception.
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_PhieuNhap_Get_SoPhieu' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return dt;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuNhap::GetChiTiet::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmd.Dispose();
                adp.Dispose();
            }
        }

        /// <summary>
        /// Sends idBB, idTS and the daNhap flag to pr_Kho_TaiSan_ChoNhap_Update_Append with the
        /// same open, transaction and status steps as Update; it returns true or throws, never
        /// false, and leaves the row fields untouched.
        /// </summary>
        public bool Update_DanhSach_ChoNhap(int idBB, int idTS, bool daNhap)
        {
            SqlCommand cmd = new SqlCommand();

            cmd.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_Update_Append]";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = m_scoMainConnection;

            try
            {
                cmd.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, idBB));
                cmd.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, idTS));
                // A bool value is sent as Bit: true as 1, false as 0.
                cmd.Parameters.Add(new SqlParameter("@bDaNhap", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, daNhap));
                cmd.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending)
                    {
                        cmd.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                cmd.ExecuteNonQuery();

                // Only status zero returns; status 1, for example, becomes an inner exception
                // under the Update_DanhSach_ChoNhap wrapper message.
                m_iErrorCode = (SqlInt32)cmd.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_Update' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("clsKho_PhieuNhap::Update_DanhSach_ChoNhap::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Close();
                }

                cmd.Dispose();

            }

        }

        /// <summary>
        /// Returns the rows pr_Kho_PhieuNhap_ChiTiet_Select_WID_BienBanGD gives for one
        /// iID_BienBanGD, sent as an inferred Int; m_iID_BienBanGD is not read.
        /// </summary>
        public DataTable Select_WID_BienBanGD(int iID_BienBanGD)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_Select_WID_BienBanGD", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_Select_WID_BienBanGD::Error occured.", ex);
            }
        }

		/// <summary>
		/// Keyed by idDonHang alone; it reads and writes no field and returns the helper's table
		/// unchanged.
		/// </summary>
		public DataTable DonDatHang_ChiTietDonDatHang(int idDonHang)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@idDonHang", Value = idDonHang });


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_DonDatHang_ChiTietDonDatHang", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DonDatHang_ChiTietDonDatHang::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same shape as Select_WID_BienBanGD, but reads from pr_Kho_PhieuNhap_Thue_ChiTiet.
        /// </summary>
        public DataTable PhieuNhap_Thue_ChiTiet_WID_BienBanGD(int iID_BienBanGD)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_BienBanGD", Value = iID_BienBanGD });


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_Thue_ChiTiet", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_Thue_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the key as an argument instead of reading m_iID_PhieuNhap, so it works on an
        /// object that was never loaded.
        /// </summary>
        public DataTable Select_WID_PhieuNhap(int iID_PhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuNhap", Value = iID_PhieuNhap });


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_Select_WID_PhieuNhap", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_Select_WID_PhieuNhap::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same key and shape as Select_WID_PhieuNhap, against pr_Kho_PhieuNhapThue_ChiTiet.
        /// </summary>
        public DataTable PhieuNhapThue_ChiTiet(int iID_PhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuNhap", Value = iID_PhieuNhap });


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhapThue_ChiTiet", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhapThue_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Keyed by a PhieuXuat id rather than a PhieuNhap id, the same kind of key
        /// DanhSachTaiSan_ChoMuon takes.
        /// </summary>
        public DataTable Select_WID_PhieuXuat(int iID_PhieuXuat)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuXuat", Value = iID_PhieuXuat });


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_Select_WID_PhieuXuat", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_Select_WID_PhieuXuat::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends the key and a status id through the helper; m_iIddmTrangThai is not changed, so a
        /// later Update sends the old value unless the caller also sets iIddmTrangThai.
        /// </summary>
        public DataTable CapNhatTrangThai(int idPhieuNhap, int idTrangThai)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@idPhieuNhap", Value = idPhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@idTrangThai", Value = idTrangThai });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_CapNhatTrangThai", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_CapNhatTrangThai::Error occured.", ex);
            }
        }

        /// <summary>
        /// The list is empty, so the procedure runs with no arguments.
        /// </summary>
        public DataTable DanhSachPhieuNhap_ThueMuon()
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_DanhSachPhieuNhap_ThueMuon", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_DanhSachPhieuNhap_ThueMuon::Error occured.", ex);
            }
        }

        /// <summary>
        /// Uses the helper's non-query call and returns nothing; success is silent and any failure
        /// arrives as the wrapped exception.
        /// </summary>
        public void CapNhatSauDuyet(int idPhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@idPhieuNhap", Value = idPhieuNhap });

                clsDB_Helper db = new clsDB_Helper();
                db.ExcuteStoreNonQuery("spPhieuNhap_CapNhatSauDuyet", param);
                
            }
            catch (Exception ex)
            {
                throw new Exception("spPhieuNhap_CapNhatSauDuyet::Error occured.", ex);
            }
        }

        /// <summary>
        /// Returns the table from pr_Kho_PhieuNhap_ThongTinPhieuNhap for one key given as an
        /// argument.
        /// </summary>
        public DataTable ThongTinPhieuNhap(int idphieunhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@idphieunhap", Value = idphieunhap });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_ThongTinPhieuNhap", param);
                return dt; 
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ThongTinPhieuNhap::Error occured.", ex);
            }
        }

        /// <summary>
        /// Runs pr_Kho_PhieuNhap_Xoa by key; unlike Delete it reads no status code, so only an
        /// exception signals failure, and every field, the key included, is left as it was.
        /// </summary>
        public void Xoa(int iID_PhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuNhap", Value = iID_PhieuNhap });

                clsDB_Helper db = new clsDB_Helper();
                db.ExcuteStore("pr_Kho_PhieuNhap_Xoa", param);

            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_Xoa::Error occured.", ex);
            }
        }

        /// <summary>
        /// Keyed by a TaiSan id rather than a PhieuNhap id; the helper's table is returned to the
        /// caller as is.
        /// </summary>
        public DataTable Update_MaChiNhanh_QLGoc(int idTaiSan)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@idTaiSan", Value = idTaiSan });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_Update_MaChiNhanh_QLGoc", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_Update_MaChiNhanh_QLGoc::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same procedure family as Update_MaChiNhanh_QLGoc, but keyed by a PhieuNhap id.
        /// </summary>
        public DataTable Update_MaChiNhanh_QL(int idPhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@idPhieuNhap", Value = idPhieuNhap });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_Update_MaChiNhanh_QL", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_Update_MaChiNhanh_QL::Error occured.", ex);
            }
        }

        public DataTable DanhSachTaiSan_ChoMuon(int ID_PhieuXuat)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@ID_PhieuXuat", Value = ID_PhieuXuat });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuXuat_DanhSachTaiSan_ChoMuon", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuXuat_DanhSachTaiSan_ChoMuon::Error occured.", ex);
            }
        }

        /// <summary>
        /// No arguments are sent; the returned table is whatever pr_CheckSoLuongMMTB_VPCT selects.
        /// </summary>
        public DataTable CheckSoLuongMMTB_VPCT()
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();


                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_CheckSoLuongMMTB_VPCT", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_CheckSoLuongMMTB_VPCT::Error occured.", ex);
            }
        }

        /// <summary>
        /// Reads one record by key through the helper; unlike SelectOne it copies nothing into the
        /// fields and checks no status code.
        /// </summary>
        public DataTable PhieuNhap_Select_One(int iID_PhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuNhap", Value = iID_PhieuNhap });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_Select_One", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_Select_One::Error occured.", ex);
            }
        }

        /// <summary>
        /// Four inferred parameters; NgayHoanTra goes as DateTime, so default(DateTime) fails the
        /// call. ThemMoiChiTiet2 sends the same first three values to a separate procedure without
        /// the date.
        /// </summary>
        public DataTable ThemMoiChiTiet(int iidChiTietPhieuNhap, int iidTheTaiSan, string sGhiChu, DateTime NgayHoanTra)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iidChiTietPhieuNhap", Value = iidChiTietPhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
                param.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                param.Add(new SqlParameter { ParameterName = "@NgayHoanTra", Value = NgayHoanTra });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_TaiSan_ThemMoiChiTiet", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_TaiSan_ThemMoiChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// A null sGhiChu leaves Value null and counts as not supplied, as described for GetAll.
        /// </summary>
        public DataTable ThemMoiChiTiet2(int iidChiTietPhieuNhap, int iidTheTaiSan, string sGhiChu)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iidChiTietPhieuNhap", Value = iidChiTietPhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
                param.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_TaiSan_ThemMoiChiTiet2", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_TaiSan_ThemMoiChiTiet2::Error occured.", ex);
            }
        }

        public DataTable PhieuNhap_Insert(int iID_DMKhoTS, string sSoPhieuNhap, string sNoiDung, DateTime daNgayNhap, int iID_DonDatHang, int iID_PhieuXuat, int iidLoaiTaiSan, int iiddmLoaiPhieuNhap, int iiddmTrangThai, bool bTonTai, string sGhiChu, string sNguoiTao, DateTime daNgayTao)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_DMKhoTS", Value = iID_DMKhoTS });
                param.Add(new SqlParameter { ParameterName = "@sSoPhieuNhap", Value = sSoPhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@sNoiDung", Value = sNoiDung });
                param.Add(new SqlParameter { ParameterName = "@daNgayNhap", Value = daNgayNhap });
                param.Add(new SqlParameter { ParameterName = "@iID_DonDatHang", Value = iID_DonDatHang });
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuXuat", Value = iID_PhieuXuat });
                param.Add(new SqlParameter { ParameterName = "@iidLoaiTaiSan", Value = iidLoaiTaiSan });
                param.Add(new SqlParameter { ParameterName = "@iiddmLoaiPhieuNhap", Value = iiddmLoaiPhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@iiddmTrangThai", Value = iiddmTrangThai });
                param.Add(new SqlParameter { ParameterName = "@bTonTai", Value = bTonTai });
                param.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                param.Add(new SqlParameter { ParameterName = "@sNguoiTao", Value = sNguoiTao });
                param.Add(new SqlParameter { ParameterName = "@daNgayTao", Value = daNgayTao });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_Insert", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_Insert::Error occured.", ex);
            }
        }

        /// <summary>
        /// Sends six values to pr_Kho_PhieuNhap_Update, the procedure Update calls with seventeen;
        /// fields are neither read nor changed, and how the omitted columns are handled is decided
        /// on the server.
        /// </summary>
        public DataTable PhieuNhap_Update(int iID_PhieuNhap, int iID_DMKhoTS, string sNoiDung, DateTime daNgayNhap, string sNguoiSua, DateTime daNgaySua)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuNhap", Value = iID_PhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@iID_DMKhoTS", Value = iID_DMKhoTS });
                param.Add(new SqlParameter { ParameterName = "@sNoiDung", Value = sNoiDung });
                param.Add(new SqlParameter { ParameterName = "@daNgayNhap", Value = daNgayNhap });
                param.Add(new SqlParameter { ParameterName = "@sNguoiSua", Value = sNguoiSua });
                param.Add(new SqlParameter { ParameterName = "@daNgaySua", Value = daNgaySua });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_Update", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_Update::Error occured.", ex);
            }
        }

        /// <summary>
        /// fSoLuong is a double, so it goes as Float; 2.5, for example, is sent as 2.5 with no
        /// rounding.
        /// </summary>
        public DataTable PhieuNhap_ChiTiet_Insert(int iID_PhieuNhap, int iID_ChungLoaiTS, double fSoLuong, string sGhiChu,int ID_TinhTrang)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID_PhieuNhap", Value = iID_PhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@iID_ChungLoaiTS", Value = iID_ChungLoaiTS });
                param.Add(new SqlParameter { ParameterName = "@fSoLuong", Value = fSoLuong });
                param.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                param.Add(new SqlParameter { ParameterName = "@ID_TinhTrang", Value = ID_TinhTrang });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_Insert", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_Insert::Error occured.", ex);
            }
        }

        public DataTable PhieuNhap_ChiTiet_Update(int iID, double fSoLuong, string sGhiChu,int idTinhTrang)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                param.Add(new SqlParameter { ParameterName = "@fSoLuong", Value = fSoLuong });
                param.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });
                param.Add(new SqlParameter { ParameterName = "@idTinhTrang", Value = idTinhTrang });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_Update", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_Update::Error occured.", ex);
            }
        }

        public DataTable PhieuNhap_ChiTiet_Delete(int iID)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID", Value = iID });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_Delete", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_Delete::Error occured.", ex);
            }
        }

        /// <summary>
        /// NgayYCHoanTra goes as inferred DateTime, so values outside the SQL datetime range fail
        /// the call.
        /// </summary>
        public DataTable PhieuNhap_ChiTiet_UpdateNgayYCHoanTra(int id, DateTime NgayYCHoanTra)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@id", Value = id });
                param.Add(new SqlParameter { ParameterName = "@NgayYCHoanTra", Value = NgayYCHoanTra });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_UpdateNgayYCHoanTra", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_UpdateNgayYCHoanTra::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same three parameters as ThemMoiChiTiet2, sent to pr_Kho_PhieuNhap_TaiSan_Insert
        /// instead.
        /// </summary>
        public DataTable PhieuNhap_TaiSan_Insert(int iidChiTietPhieuNhap, int iidTheTaiSan,string sGhiChu)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iidChiTietPhieuNhap", Value = iidChiTietPhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@iidTheTaiSan", Value = iidTheTaiSan });
                param.Add(new SqlParameter { ParameterName = "@sGhiChu", Value = sGhiChu });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_TaiSan_Insert", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_TaiSan_Insert::Error occured.", ex);
            }
        }

        /// <summary>
        /// Both ids go as inferred Int; no field, including m_iID_PhieuNhap, is read or changed.
        /// </summary>
        public DataTable PhieuNhap_UpdateNhaCC(int ID_PhieuNhap, int ID_NhaCC)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@ID_PhieuNhap", Value = ID_PhieuNhap });
                param.Add(new SqlParameter { ParameterName = "@ID_NhaCC", Value = ID_NhaCC });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt= db.ExcuteStore("pr_Kho_PhieuNhap_UpdateNhaCC", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_UpdateNhaCC::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes ID_PhieuNhap as an argument and returns the rows of
        /// pr_Kho_PhieuNhap_ChiTiet_ChiTiet_KhongDat.
        /// </summary>
        public DataTable PhieuNhap_ChiTiet_KhongDat(int ID_PhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@ID_PhieuNhap", Value = ID_PhieuNhap });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_ChiTiet_ChiTiet_KhongDat", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_ChiTiet_ChiTiet_KhongDat::Error occured.", ex);
            }
        }

        /// <summary>
        /// Same key as PhieuNhap_ChiTiet_KhongDat, but reads through
        /// pr_Kho_PhieuNhap_TaiSan_KhongDat.
        /// </summary>
        public DataTable PhieuNhap_TaiSan_KhongDat(int ID_PhieuNhap)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@ID_PhieuNhap", Value = ID_PhieuNhap });

                clsDB_Helper db = new clsDB_Helper();
                DataTable dt = db.ExcuteStore("pr_Kho_PhieuNhap_TaiSan_KhongDat", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Kho_PhieuNhap_TaiSan_KhongDat::Error occured.", ex);
            }
        }

    }
}
