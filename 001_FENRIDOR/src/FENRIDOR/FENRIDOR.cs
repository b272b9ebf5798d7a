/*
 * Calls stored procedures for two tables and defines connection providers for several databases.
 * Each data method builds a SqlCommand for one procedure and binds the object's SqlTypes fields as
 * named parameters, plus an @iErrorCode output. If m_bMainConnectionIsCreatedLocal is set, the
 * method opens the inherited main connection itself; otherwise it uses that connection as it
 * stands and enlists the command in m_cpMainConnectionProvider's transaction when one is pending.
 * After the call it reads @iErrorCode, throws on any nonzero value, wraps every exception with the
 * type and method name, and in finally closes only a connection it opened and disposes the
 * command. Each provider subclass creates an unopened SqlConnection from a global connection
 * string and an empty save-point list.
 */
#undef Debug

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Security;


namespace FENRIDOR
{
	/// <summary>
	/// Holds one row as eight SqlTypes fields, which the properties below read and write. Insert,
	/// Update and Delete send those fields to their procedures. SelectOne fills the fields from the
	/// first returned row, so a typical edit is: set iID_NoiDung, call SelectOne, change
	/// properties, call Update.
	/// </summary>
	public class clsBHD_QuyTrinh_NoiDung : clsDBInteractionSYSDB
	{
		/// <summary>
		/// These fields are never assigned by the constructor, so until a setter or SelectOne runs
		/// each one keeps its struct default, which for these SqlTypes is Null; Insert or Update
		/// then sends NULL for that column.
		/// </summary>
		private SqlBoolean m_bTinhTrangTonTai;
		private SqlInt32 m_iID_NoiDung;
		private SqlInt32 m_iID_QuyTrinh;
		private SqlString m_sTenDangNhap_SuaCuoi;
		private SqlString m_sTenDangNhap_Lap;
		private SqlDateTime m_daNgayBanHanh;
		private SqlDateTime m_daNgay_SuaCuoi;
		private SqlDateTime m_daNgay_Lap;

		/// <summary>
		/// Does no work of its own; the connection fields the methods use are inherited and must be
		/// set up before any data method is called.
		/// </summary>
		public clsBHD_QuyTrinh_NoiDung()
		{
		}

		public override Boolean Insert()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "up_BHD_QuyTrinh_NoiDung_Insert";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = m_scoMainConnection;
			try
			{

				// With CommandType.StoredProcedure, parameters are matched to the procedure by
				// name, not by the order they are added here. The arguments after the direction
				// are isNullable false, precision 10, scale 0, no source column and
				// DataRowVersion.Proposed, and they only matter for adapter updates.
				scoCommand.Parameters.Add(new SqlParameter("@iID_QuyTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_QuyTrinh));
				scoCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDangNhap_Lap));
				scoCommand.Parameters.Add(new SqlParameter("@daNgayBanHanh", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, daNgayBanHanh));
				scoCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, daNgay_Lap));
				scoCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDangNhap_SuaCuoi));
				scoCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, daNgay_SuaCuoi));
				scoCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bTinhTrangTonTai));
				// For an Output parameter the value passed here is not sent to the server, so the
				// current iID_NoiDung only sets the initial Value and is replaced after the call.
				scoCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_NoiDung));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				// A command on a connection that has a pending local transaction must carry that
				// transaction, or SqlClient refuses to execute it. A provider-owned connection is
				// not opened here, so it must already be open when this runs.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scoCommand.ExecuteNonQuery();
				// The key is read before the error check, so m_iID_NoiDung is overwritten even
				// when the procedure then reports a nonzero error code and the method throws.
				this.m_iID_NoiDung = (SqlInt32)scoCommand.Parameters["@iID_NoiDung"].Value;
				this.m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					// This exception is caught by the handler below and wrapped again, so the
					// final message carries the class and method prefix twice, for example
					// "FENRIDOR.x.Insert: FENRIDOR.x.Insert: 5".
					throw new Exception("FENRIDOR." + this.GetType().ToString() + ".Insert: " + this.m_iErrorCode);
				}
				return true;
			}
			catch (Exception exException)
			{
				// The original exception is kept as InnerException, so a SqlException from the
				// server can still be reached through it.
				throw new Exception("FENRIDOR." + this.GetType().ToString() + ".Insert: " + exException.Message, exException);
			}
			finally
			{
				// Only a connection this method opened is closed; a provider's connection stays
				// open so later commands can run in the same transaction.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}

		}


		/// <summary>
		/// Sends every field, including iID_NoiDung as an input key, so the ID must already hold
		/// the row to change, for example from Insert or SelectOne. Like Insert, it returns true or
		/// throws.
		/// </summary>
		public override Boolean Update()
		{
			SqlCommand scoCommand = new SqlCommand();

			scoCommand.CommandText = "up_BHD_QuyTrinh_NoiDung_Update";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = m_scoMainConnection;
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_NoiDung));
				scoCommand.Parameters.Add(new SqlParameter("@iID_QuyTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_QuyTrinh));
				scoCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDangNhap_Lap));
				scoCommand.Parameters.Add(new SqlParameter("@daNgayBanHanh", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, daNgayBanHanh));
				scoCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, daNgay_Lap));
				scoCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sTenDangNhap_SuaCuoi));
				scoCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, daNgay_SuaCuoi));
				scoCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, bTinhTrangTonTai));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scoCommand.ExecuteNonQuery();
				// Only the error code is read back; the fields are left exactly as they were sent.
				this.m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("FENRIDOR." + this.GetType().ToString() + ".Update: " + this.m_iErrorCode);
				}
				return true;
			}
			catch (Exception exException)
			{
				throw new Exception("FENRIDOR." + this.GetType().ToString() + ".Update: " + exException.Message, exException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}

		}

		/// <summary>
		/// Identifies the row by iID_NoiDung alone and leaves all fields unchanged in memory after
		/// the delete.
		/// </summary>
		public override Boolean Delete()
		{
			SqlCommand scoCommand = new SqlCommand();

			scoCommand.CommandText = "up_BHD_QuyTrinh_NoiDung_Delete";
			scoCommand.CommandType = CommandType.StoredProcedure;
			scoCommand.Connection = m_scoMainConnection;
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_NoiDung));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}

				scoCommand.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("FENRIDOR." + this.GetType().ToString() + ".Delete: " + this.m_iErrorCode);
				}
				return true;
			}
			catch (Exception exException)
			{
				throw new Exception("FENRIDOR." + this.GetType().ToString() + ".Delete: " + exException.Message, exException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}

		}


		public override DataTable SelectOne()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "up_BHD_QuyTrinh_NoiDung_SelectOne";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbBHD_QuyTrinh_NoiDung = new DataTable("dtbBHD_QuyTrinh_NoiDung");
			SqlDataAdapter scaBHD_QuyTrinh_NoiDung = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = m_scoMainConnection;
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iID_NoiDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_NoiDung));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scaBHD_QuyTrinh_NoiDung.Fill(dtbBHD_QuyTrinh_NoiDung);
				this.m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("FENRIDOR." + this.GetType().ToString() + ".SelectOne: " + this.m_iErrorCode);
				}

				// With no rows the fields keep their earlier values and an empty table is
				// returned, so a caller must check Rows.Count to tell a missing row from a found
				// one. If two rows come back, only the first is copied.
				if (dtbBHD_QuyTrinh_NoiDung.Rows.Count > 0)
				{
					// Each column is unboxed to its CLR type before conversion; a DBNull in any
					// column makes that cast throw InvalidCastException, which the catch below
					// wraps, and fields copied before it keep their new values.
					this.iID_NoiDung = (SqlInt32)((int)dtbBHD_QuyTrinh_NoiDung.Rows[0]["iID_NoiDung"]);
					this.iID_QuyTrinh = (SqlInt32)((int)dtbBHD_QuyTrinh_NoiDung.Rows[0]["iID_QuyTrinh"]);
					this.sTenDangNhap_Lap = (SqlString)((String)dtbBHD_QuyTrinh_NoiDung.Rows[0]["sTenDangNhap_Lap"]);
					this.daNgayBanHanh = (SqlDateTime)((DateTime)dtbBHD_QuyTrinh_NoiDung.Rows[0]["daNgayBanHanh"]);
					this.daNgay_Lap = (SqlDateTime)((DateTime)dtbBHD_QuyTrinh_NoiDung.Rows[0]["daNgay_Lap"]);
					this.sTenDangNhap_SuaCuoi = (SqlString)((String)dtbBHD_QuyTrinh_NoiDung.Rows[0]["sTenDangNhap_SuaCuoi"]);
					this.daNgay_SuaCuoi = (SqlDateTime)((DateTime)dtbBHD_QuyTrinh_NoiDung.Rows[0]["daNgay_SuaCuoi"]);
					this.bTinhTrangTonTai = (SqlBoolean)((Boolean)dtbBHD_QuyTrinh_NoiDung.Rows[0]["bTinhTrangTonTai"]);

				}

				return dtbBHD_QuyTrinh_NoiDung;
			}
			catch (Exception exException)
			{
				throw new Exception("FENRIDOR." + this.GetType().ToString() + ".SelectOne: " + exException.Message, exException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
				scaBHD_QuyTrinh_NoiDung.Dispose();
			}

		}

		/// <summary>
		/// Returns every row the procedure yields and does not touch the object's fields; the
		/// filled table is handed to the caller, while the command and adapter are disposed.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "up_BHD_QuyTrinh_NoiDung_SelectAll";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbBHD_QuyTrinh_NoiDung = new DataTable("dtbBHD_QuyTrinh_NoiDung");
			SqlDataAdapter scaBHD_QuyTrinh_NoiDung = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = m_scoMainConnection;
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scaBHD_QuyTrinh_NoiDung.Fill(dtbBHD_QuyTrinh_NoiDung);
				this.m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("FENRIDOR." + this.GetType().ToString() + ".SelectAll: " + this.m_iErrorCode);
				}
				return dtbBHD_QuyTrinh_NoiDung;
			}
			catch (Exception exException)
			{
				throw new Exception("FENRIDOR." + this.GetType().ToString() + ".SelectAll: " + exException.Message, exException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
				scaBHD_QuyTrinh_NoiDung.Dispose();
			}

		}


		/// <summary>
		/// Takes the process ID as a plain int argument instead of reading iID_QuyTrinh, and leaves
		/// all fields unchanged. The columns of the returned table are whatever the procedure
		/// selects.
		/// </summary>
		public DataTable LoadNgayBanHanh(int id_QuyTrinh)
		{
			SqlCommand scoCommand = new SqlCommand();
			scoCommand.CommandText = "up_BHD_QuyTrinh_NoiDung_LAYNGAYBANHANH";
			scoCommand.CommandType = CommandType.StoredProcedure;
			DataTable dtbBHD_QuyTrinh_NoiDung = new DataTable("dtbBHD_QuyTrinh_NoiDung");
			SqlDataAdapter scaBHD_QuyTrinh_NoiDung = new SqlDataAdapter(scoCommand);
			scoCommand.Connection = m_scoMainConnection;
			try
			{
				scoCommand.Parameters.Add(new SqlParameter("@iID_QuyTrinh", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, id_QuyTrinh));
				scoCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else if (m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scaBHD_QuyTrinh_NoiDung.Fill(dtbBHD_QuyTrinh_NoiDung);
				this.m_iErrorCode = (SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					throw new Exception("FENRIDOR." + this.GetType().ToString() + ".LoadNgayBanHanh: " + this.m_iErrorCode);
				}
				return dtbBHD_QuyTrinh_NoiDung;
			}
			catch (Exception exException)
			{
				throw new Exception("FENRIDOR." + this.GetType().ToString() + ".LoadNgayBanHanh: " + exException.Message, exException);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
				scaBHD_QuyTrinh_NoiDung.Dispose();
			}

		}


		/// <summary>
		/// Each setter below rejects SqlTypes Null with ArgumentOutOfRangeException, so Null can
		/// only reach a field by never setting it. Getters return the raw field, which is Null
		/// before any assignment.
		/// </summary>
		public SqlInt32 iID_NoiDung
		{
			get
			{
				return m_iID_NoiDung;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: iID_NoiDung in interface cannot be null!");
				}

				m_iID_NoiDung = value;
			}

		}

		public SqlInt32 iID_QuyTrinh
		{
			get
			{
				return m_iID_QuyTrinh;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: iID_QuyTrinh in interface cannot be null!");
				}

				m_iID_QuyTrinh = value;
			}

		}

		public SqlString sTenDangNhap_Lap
		{
			get
			{
				return m_sTenDangNhap_Lap;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: sTenDangNhap_Lap in interface cannot be null!");
				}

				m_sTenDangNhap_Lap = value;
			}

		}

		public SqlDateTime daNgayBanHanh
		{
			get
			{
				return m_daNgayBanHanh;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: daNgayBanHanh in interface cannot be null!");
				}

				m_daNgayBanHanh = value;
			}

		}

		public SqlDateTime daNgay_Lap
		{
			get
			{
				return m_daNgay_Lap;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: daNgay_Lap in interface cannot be null!");
				}

				m_daNgay_Lap = value;
			}

		}

		public SqlString sTenDangNhap_SuaCuoi
		{
			get
			{
				return m_sTenDangNhap_SuaCuoi;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: sTenDangNhap_SuaCuoi in interface cannot be null!");
				}

				m_sTenDangNhap_SuaCuoi = value;
			}

		}

		public SqlDateTime daNgay_SuaCuoi
		{
			get
			{
				return m_daNgay_SuaCuoi;
			}
			set
			{
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: daNgay_SuaCuoi in interface cannot be null!");
				}

				m_daNgay_SuaCuoi = value;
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
				if (value.IsNull)
				{
					throw new ArgumentOutOfRangeException("Value", "Error Message: bTinhTrangTonTai in interface cannot be null!");
				}

				m_bTinhTrangTonTai = value;
			}

		}

	}
}
namespace FENRIDOR
{
	/// <summary>
	/// Stores two SqlString values and overrides only Insert and SelectAll, both following the same
	/// open, execute, error-check and close pattern as the class above. Unlike that class, its
	/// setters accept Null, and Null is sent to the procedure as NULL.
	/// </summary>
	public class clsCHUYENDOIDONVI : clsDBInteractionSYSDB
	{
		private global::System.Data.SqlTypes.SqlString m_sNhanSu;
		private global::System.Data.SqlTypes.SqlString m_sGiaThanh;

		public clsCHUYENDOIDONVI()
		{
		}

		public override global::System.Boolean Insert()
		{
			global::System.Data.SqlClient.SqlCommand scoCommand = new global::System.Data.SqlClient.SqlCommand();
			scoCommand.CommandText = "up_QLSX_QUASANIX_CHUYENDOIDONVI_Insert";
			scoCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
			scoCommand.Connection = this.m_scoMainConnection;
			try
			{
				// The parameter size is 10, and SqlClient trims longer input strings to that size
				// before sending, so a 12-character sGiaThanh reaches the procedure as its first
				// 10 characters.
				scoCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sGiaThanh", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, global::System.Data.DataRowVersion.Proposed, this.sGiaThanh));
				scoCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sNhanSu", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, false, 0, 0, string.Empty, global::System.Data.DataRowVersion.Proposed, this.sNhanSu));
				scoCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@iErrorCode", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, global::System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scoCommand.ExecuteNonQuery();
				// A nonzero code becomes an exception that the catch below wraps again, so the
				// method name appears twice in the final message.
				this.m_iErrorCode = (global::System.Data.SqlTypes.SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					throw new global::System.Exception("FENRIDOR." + this.GetType().ToString() + ".Insert: " + this.m_iErrorCode);
				}
				return true;
			}
			catch (global::System.Exception exException)
			{
				throw new global::System.Exception("FENRIDOR." + this.GetType().ToString() + ".Insert: " + exException.Message, exException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}

				scoCommand.Dispose();
			}

		}


		public override global::System.Data.DataTable SelectAll()
		{
			global::System.Data.SqlClient.SqlCommand scoCommand = new global::System.Data.SqlClient.SqlCommand();
			scoCommand.CommandText = "up_QLSX_QUASANIX_CHUYENDOIDONVI_SelectAll";
			scoCommand.CommandType = global::System.Data.CommandType.StoredProcedure;
			global::System.Data.DataTable dtbCHUYENDOIDONVI = new global::System.Data.DataTable("dtbCHUYENDOIDONVI");
			global::System.Data.SqlClient.SqlDataAdapter scaCHUYENDOIDONVI = new global::System.Data.SqlClient.SqlDataAdapter(scoCommand);
			scoCommand.Connection = this.m_scoMainConnection;
			try
			{
				scoCommand.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@iErrorCode", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Output, false, 10, 0, string.Empty, global::System.Data.DataRowVersion.Proposed, this.m_iErrorCode));

				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else if (this.m_cpMainConnectionProvider.bIsTransactionPending)
				{
					scoCommand.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
				}
				scaCHUYENDOIDONVI.Fill(dtbCHUYENDOIDONVI);
				this.m_iErrorCode = (global::System.Data.SqlTypes.SqlInt32)scoCommand.Parameters["@iErrorCode"].Value;
				if ((this.m_iErrorCode != 0))
				{
					throw new global::System.Exception("FENRIDOR." + this.GetType().ToString() + ".SelectAll: " + this.m_iErrorCode);
				}
				return dtbCHUYENDOIDONVI;
			}
			catch (global::System.Exception exException)
			{
				throw new global::System.Exception("FENRIDOR." + this.GetType().ToString() + ".SelectAll: " + exException.Message, exException);
			}
			finally
			{
				if (this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				scoCommand.Dispose();
				scaCHUYENDOIDONVI.Dispose();
			}

		}


		/// <summary>
		/// No Null check here, unlike the properties of clsBHD_QuyTrinh_NoiDung.
		/// </summary>
		public global::System.Data.SqlTypes.SqlString sGiaThanh
		{
			get
			{
				return this.m_sGiaThanh;
			}
			set
			{
				this.m_sGiaThanh = value;
			}

		}

		public global::System.Data.SqlTypes.SqlString sNhanSu
		{
			get
			{
				return this.m_sNhanSu;
			}
			set
			{
				this.m_sNhanSu = value;
			}

		}

	}
}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_AnNinh

	public class clsConnectionProviderAnNinh : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderAnNinh()
		{
		}

		/// <summary>
		/// Builds the connection object without opening it; the provider's other members decide
		/// when it is opened and which transaction and save points apply. The save-point list
		/// starts empty on each call.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_AnNinh;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_BHLD

	public class clsConnectionProviderBHLD : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderBHLD()
		{
		}

		/// <summary>
		/// Same setup as the other providers; only the global connection string differs.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_BHLD;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_QLCL

	public class clsConnectionProviderChatLuong : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderChatLuong()
		{
		}

		/// <summary>
		/// Connection state is not checked here; calling this again replaces both the connection
		/// and the save-point list.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_QLCL;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_CTL

	public class clsConnectionProviderCTL : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderCTL()
		{
		}

		/// <summary>
		/// Reads glbConnectToDatabase_QUASANIX_CTL when the hook runs, so a later change to that
		/// global affects only providers initialized afterwards.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_CTL;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_DanhGia

	public class clsConnectionProviderDanhGia : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderDanhGia()
		{
		}

		/// <summary>
		/// Takes its string from glbConnectToDatabase_QUASANIX_DANHGIA.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_DANHGIA;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_HanhChinh

	public class clsConnectionProviderHanhChinh : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderHanhChinh()
		{
		}

		/// <summary>
		/// Leaves m_scoDBConnection closed; a data class using this provider gets an open
		/// connection only after the provider itself opens it.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_HanhChinh;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_HeThongERP

	public class clsConnectionProviderHeThongERP : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderHeThongERP()
		{
		}

		/// <summary>
		/// Uses glbConnectToDatabase_QUASANIX_HeThongERP; otherwise identical to the providers
		/// above.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_HeThongERP;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_Images

	public class clsConnectionProviderImages : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderImages()
		{
		}

		/// <summary>
		/// The string comes from glbConnectToDatabase_QUASANIX_Images; the connection and save
		/// points start fresh.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_Images;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_KSNB

	public class clsConnectionProviderKSNB : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderKSNB()
		{
		}

		/// <summary>
		/// Reads glbConnectToDatabase_QUASANIX_KSNB; nothing is opened here.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_KSNB;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: NSTL

	public class clsConnectionProviderNSTL : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderNSTL()
		{
		}

		/// <summary>
		/// Reads glbConnectToDatabase_NSTL, whose name has no QUASANIX prefix, unlike most other
		/// providers here.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_NSTL;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
namespace FENRIDOR
{
	// Connection to database: QUASANIX_QLCongViec

	public class clsConnectionProviderQLCongViec : clsConnectionProvider, System.IDisposable
	{
		public clsConnectionProviderQLCongViec()
		{
		}

		/// <summary>
		/// Reads glbConnectToDatabase_QUASANIX_QLCongViec and creates an empty save-point list,
		/// matching every other provider here.
		/// </summary>
		protected override void InitClass()
		{
			m_scoDBConnection = new SqlConnection();
			m_scoDBConnection.ConnectionString = GlobalModuls.Global.glbConnectToDatabase_QUASANIX_QLCongViec;
			m_alSavePoints = new System.Collections.ArrayList();
		}

	}

}
