/*
 * Maps rows of the table PXD_PhieuXuat_ChiTiet to an object with SqlTypes fields, and reads and
 * writes them through named stored procedures. Each data method builds a SqlCommand and binds the
 * current property values plus an @iErrorCode output parameter. It runs the command on the
 * connection held by the base class and turns a nonzero code into an exception. Callers set the
 * properties first: both key properties for row calls, only iID_PhieuXuat for the header-wide
 * calls. SelectOne is the only method that copies a result back into the properties. A locally
 * created connection is opened and closed around each call; a shared one is left open and joins
 * the provider's pending transaction.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace FENRIDOR
{
	/// <summary>
	/// The connection, its provider, the local-connection flag and m_iErrorCode are not declared
	/// here, so they come from clsDBInteractionSYSDB; every method below reads them and writes
	/// m_iErrorCode.
	/// </summary>
	public class clsPXD_PhieuXuat_ChiTiet: clsDBInteractionSYSDB
	{
		/// <summary>
		/// Together with m_siSTT_ChiTiet this identifies one row. Until a setter runs, both hold
		/// the default SqlTypes value, which is the null state, so calling a keyed method before
		/// setting them sends NULL keys.
		/// </summary>
		private SqlInt32		m_iID_PhieuXuat;
		private SqlInt16		m_siSTT_ChiTiet;
		/// <summary>
		/// The string fields accept SqlString.Null, and SelectOne stores Null here when the column
		/// is DBNull.
		/// </summary>
		private SqlString		m_sNoiDung;
		private SqlString		m_sMaSo;
		private SqlString		m_sDonViTinh;
		private SqlDecimal		m_dcSoLuong_YeuCau;
		private SqlDecimal		m_dcSoLuong_ThucXuat;
		private SqlDecimal		m_dcDonGia;
		/// <summary>
		/// Nothing in this class derives dcThanhTien from quantity and unit price; whatever the
		/// caller sets is what gets stored.
		/// </summary>
		private SqlDecimal		m_dcThanhTien;


		/// <summary>
		/// Leaves every field at its null default; the caller must assign the properties before any
		/// database call.
		/// </summary>
		public clsPXD_PhieuXuat_ChiTiet()
		{
		
		}


		/// <summary>
		/// Returns true on success and never returns false: a procedure error code or an ADO.NET
		/// failure surfaces as an exception wrapped with the table name.
		/// </summary>
		public override bool Insert()
		{
			SqlCommand InsertCommand = new SqlCommand();
			InsertCommand.CommandText = "spd_PXD_PhieuXuat_ChiTiet_Ins";
			InsertCommand.CommandType = CommandType.StoredProcedure;
			InsertCommand.Connection = m_scoMainConnection;

			try
			{
				// The constructor arguments are type, size, direction, nullable, precision, scale,
				// source column, row version and value; only the type, direction and value matter
				// for a stored procedure call here.
				InsertCommand.Parameters.Add(new SqlParameter( "@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_PhieuXuat ));
				InsertCommand.Parameters.Add(new SqlParameter( "@siSTT_ChiTiet", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, siSTT_ChiTiet ));
				InsertCommand.Parameters.Add(new SqlParameter( "@sNoiDung", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sNoiDung ));
				InsertCommand.Parameters.Add(new SqlParameter( "@sMaSo", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMaSo ));
				InsertCommand.Parameters.Add(new SqlParameter( "@sDonViTinh", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sDonViTinh ));
				// Decimals are declared to the procedure as precision 18, scale 5, matching the
				// sizes Update uses for the same columns.
				InsertCommand.Parameters.Add(new SqlParameter( "@dcSoLuong_YeuCau", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcSoLuong_YeuCau ));
				InsertCommand.Parameters.Add(new SqlParameter( "@dcSoLuong_ThucXuat", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcSoLuong_ThucXuat ));
				InsertCommand.Parameters.Add(new SqlParameter( "@dcDonGia", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcDonGia ));
				InsertCommand.Parameters.Add(new SqlParameter( "@dcThanhTien", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcThanhTien ));
				InsertCommand.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode ));
				// A locally owned connection is opened here and closed in finally. A shared
				// connection is not opened, so it must already be open when the provider owns it.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					// Without this assignment, a command on a connection that has an open
					// transaction would fail, so it is enlisted whenever the provider reports one
					// pending.
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						InsertCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					} 
				}

				InsertCommand.ExecuteNonQuery();
				// The code is stored on the instance, so it stays readable after the call,
				// including after a failure.
				m_iErrorCode = (SqlInt32)InsertCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					// This throw is inside the try, so the catch below wraps it. Callers see the
					// table message, with the procedure code in InnerException.Message.
					throw new Exception("System Stored Procedure spd_PXD_PhieuXuat_ChiTiet_Ins Return Error Code #" + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("Error Writing to Table [PXD_PhieuXuat_ChiTiet]", e);
			}
			finally
			{
				// Runs on success and on failure, so a locally created connection never stays open
				// past the call; a shared connection is left for its provider to close.
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				InsertCommand.Dispose();
			}
		}
     

		/// <summary>
		/// Sends the same nine values as Insert; the procedure locates the row by the two key
		/// parameters and replaces the other seven with the current property values, Null ones
		/// included.
		/// </summary>
		public override bool Update()
		{
			SqlCommand UpdateCommand = new SqlCommand();
			UpdateCommand.CommandText = "spd_PXD_PhieuXuat_ChiTiet_Upd";
			UpdateCommand.CommandType = CommandType.StoredProcedure;
			UpdateCommand.Connection = m_scoMainConnection;

			try
			{
				UpdateCommand.Parameters.Add(new SqlParameter( "@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_PhieuXuat ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@siSTT_ChiTiet", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, siSTT_ChiTiet ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@sNoiDung", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sNoiDung ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@sMaSo", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sMaSo ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@sDonViTinh", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, sDonViTinh ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@dcSoLuong_YeuCau", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcSoLuong_YeuCau ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@dcSoLuong_ThucXuat", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcSoLuong_ThucXuat ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@dcDonGia", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcDonGia ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@dcThanhTien", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, string.Empty, DataRowVersion.Proposed, dcThanhTien ));
				UpdateCommand.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode ));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						UpdateCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					} 
				}

				UpdateCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)UpdateCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("System Stored Procedure spd_PXD_PhieuXuat_ChiTiet_Upd Return Error Code #" + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("Error Writing to Table [PXD_PhieuXuat_ChiTiet]", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				UpdateCommand.Dispose();
			}
		}


		/// <summary>
		/// Removes one row identified by the two key properties; the other properties are neither
		/// sent nor changed.
		/// </summary>
		public override bool Delete()
		{
			SqlCommand DeleteCommand = new SqlCommand();
			DeleteCommand.CommandText = "spd_PXD_PhieuXuat_ChiTiet_Del";
			DeleteCommand.CommandType = CommandType.StoredProcedure;
			DeleteCommand.Connection = m_scoMainConnection;

			try
			{
				DeleteCommand.Parameters.Add(new SqlParameter( "@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_PhieuXuat ));
				DeleteCommand.Parameters.Add(new SqlParameter( "@siSTT_ChiTiet", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, siSTT_ChiTiet ));
				DeleteCommand.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode ));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						DeleteCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					} 
				}

				DeleteCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)DeleteCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("System Stored Procedure spd_PXD_PhieuXuat_ChiTiet_Del Return Error Code #" + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("Error Deleting Data from Table [PXD_PhieuXuat_ChiTiet]", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				DeleteCommand.Dispose();
			}
		}

		/// <summary>
		/// Sends only the header id, so siSTT_ChiTiet and the other properties play no part. Errors
		/// are wrapped like those of Delete.
		/// </summary>
		public bool DeleteWID_PhieuXuatLogic()
		{
			SqlCommand DeleteCommand = new SqlCommand();
			DeleteCommand.CommandText = "spd_PXD_PhieuXuat_ChiTiet_DelWID_PhieuXuatLogic";
			DeleteCommand.CommandType = CommandType.StoredProcedure;
			DeleteCommand.Connection = m_scoMainConnection;

			try
			{
				// The procedure receives just this key; what it does to the rows of that header is
				// decided on the server.
				DeleteCommand.Parameters.Add(new SqlParameter( "@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_PhieuXuat ));
				DeleteCommand.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode ));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						DeleteCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					} 
				}

				DeleteCommand.ExecuteNonQuery();
				m_iErrorCode = (SqlInt32)DeleteCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("System Stored Procedure spd_PXD_PhieuXuat_ChiTiet_DelWID_PhieuXuatLogic Return Error Code #" + m_iErrorCode.ToString());
				}
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("Error Deleting Data from Table [PXD_PhieuXuat_ChiTiet]", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				DeleteCommand.Dispose();
			}
		}


		/// <summary>
		/// Fetches by the two-part key and, when a row comes back, copies it into the properties as
		/// well as returning the table. With no row, the properties keep their previous values and
		/// an empty table is returned.
		/// </summary>
		public override DataTable SelectOne()
		{
			SqlCommand SelectCommand = new SqlCommand();
			SelectCommand.CommandText = "spd_PXD_PhieuXuat_ChiTiet_Sel";
			SelectCommand.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("PXD_PhieuXuat_ChiTiet");
			// The adapter wraps the command created above, so its parameters, connection and
			// transaction apply to Fill.
			SqlDataAdapter Adapter = new SqlDataAdapter( SelectCommand );
			SelectCommand.Connection = m_scoMainConnection;

			try
			{
				SelectCommand.Parameters.Add(new SqlParameter( "@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_PhieuXuat ));
				SelectCommand.Parameters.Add(new SqlParameter( "@siSTT_ChiTiet", SqlDbType.SmallInt, 2, ParameterDirection.Input, false, 5, 0, string.Empty, DataRowVersion.Proposed, siSTT_ChiTiet ));
				SelectCommand.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode ));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						SelectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					} 
				}

				// Output parameters are only filled after the result set has been read to the end,
				// which Fill does, so the error code is read after this line and not before.
				Adapter.Fill(dt);
				m_iErrorCode = (SqlInt32)SelectCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("System Stored Procedure spd_PXD_PhieuXuat_ChiTiet_Sel Return Error Code #" + m_iErrorCode.ToString());
				}

				// Only the first row is used; if the procedure returned more, the rest stay in the
				// returned table but do not reach the properties.
				if (dt.Rows.Count > 0)
				{
					// The key columns are cast directly with no DBNull check; a NULL there causes
					// a cast exception, which the catch wraps like any other read error.
					this.iID_PhieuXuat				= (int)dt.Rows[0]["iID_PhieuXuat"];
					this.siSTT_ChiTiet				= (short)dt.Rows[0]["siSTT_ChiTiet"];
					// DBNull becomes SqlString.Null and a value is converted implicitly. For
					// example, a NULL sMaSo gives sMaSo.IsNull == true instead of an empty string.
					this.sNoiDung				= DBNull.Value != dt.Rows[0]["sNoiDung"] ? (string)dt.Rows[0]["sNoiDung"] : SqlString.Null;
					this.sMaSo				= DBNull.Value != dt.Rows[0]["sMaSo"] ? (string)dt.Rows[0]["sMaSo"] : SqlString.Null;
					this.sDonViTinh				= DBNull.Value != dt.Rows[0]["sDonViTinh"] ? (string)dt.Rows[0]["sDonViTinh"] : SqlString.Null;
					// A non-null decimal 12.5 becomes SqlDecimal 12.5, and DBNull becomes
					// SqlDecimal.Null, so callers test IsNull before reading Value.
					this.dcSoLuong_YeuCau				= DBNull.Value != dt.Rows[0]["dcSoLuong_YeuCau"] ? (decimal)dt.Rows[0]["dcSoLuong_YeuCau"] : SqlDecimal.Null;
					this.dcSoLuong_ThucXuat				= DBNull.Value != dt.Rows[0]["dcSoLuong_ThucXuat"] ? (decimal)dt.Rows[0]["dcSoLuong_ThucXuat"] : SqlDecimal.Null;
					this.dcDonGia				= DBNull.Value != dt.Rows[0]["dcDonGia"] ? (decimal)dt.Rows[0]["dcDonGia"] : SqlDecimal.Null;
					this.dcThanhTien				= DBNull.Value != dt.Rows[0]["dcThanhTien"] ? (decimal)dt.Rows[0]["dcThanhTien"] : SqlDecimal.Null;
				}

				// The DataTable is owned by the caller; the finally block disposes only the
				// command and adapter.
				return dt;
			}
			catch (Exception e)
			{
				throw new Exception("Error Reading from Table [PXD_PhieuXuat_ChiTiet]", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				SelectCommand.Dispose();
				Adapter.Dispose();
			}
		}


		/// <summary>
		/// Takes no input values; the procedure chooses which rows to return, and they are not
		/// copied into any property.
		/// </summary>
		public override DataTable SelectAll()
		{
			SqlCommand SelectAllCommand = new SqlCommand();
			SelectAllCommand.CommandText = "spd_PXD_PhieuXuat_ChiTiet_SelAll";
			SelectAllCommand.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("PXD_PhieuXuat_ChiTiet");
			SqlDataAdapter Adapter = new SqlDataAdapter( SelectAllCommand );
			SelectAllCommand.Connection = m_scoMainConnection;

			try
			{
				SelectAllCommand.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode ));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						SelectAllCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					} 
				}

				// If the connection is shared and no transaction is pending, the command runs on
				// it as is, outside any transaction.
				Adapter.Fill(dt);
				m_iErrorCode = (SqlInt32)SelectAllCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("System Stored Procedure spd_PXD_PhieuXuat_ChiTiet_SelAll Return Error Code #" + m_iErrorCode.ToString());
				}

				return dt;
			}
			catch (Exception e)
			{
				throw new Exception("Error Reading from Table [PXD_PhieuXuat_ChiTiet]", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				SelectAllCommand.Dispose();
				Adapter.Dispose();
			}
		}


		//Properties
		public SqlInt32 iID_PhieuXuat
		{
			get
			{
				SqlInt32 iValue = this.m_iID_PhieuXuat;
				return iValue;
			}

			set
			{
				SqlInt32 iValue = value;
				// Both key setters reject a null value with ArgumentOutOfRangeException, so once
				// assigned, a key can't return to Null through its property.
				if (iValue.IsNull)
					throw new ArgumentOutOfRangeException("iID_PhieuXuat", "Cannot be null.");
				this.m_iID_PhieuXuat = value;
			}
		}

		public SqlInt16 siSTT_ChiTiet
		{
			get
			{
				SqlInt16 iValue = this.m_siSTT_ChiTiet;
				return iValue;
			}

			set
			{
				SqlInt16 iValue = value;
				if (iValue.IsNull)
					throw new ArgumentOutOfRangeException("siSTT_ChiTiet", "Cannot be null.");
				this.m_siSTT_ChiTiet = value;
			}
		}

		/// <summary>
		/// The setters of the non-key properties accept Null without checks; the procedure
		/// parameters are declared non-nullable, yet the values are passed as given.
		/// </summary>
		public SqlString sNoiDung
		{
			get
			{
				SqlString iValue = this.m_sNoiDung;
				return iValue;
			}

			set
			{
				this.m_sNoiDung = value;
			}
		}

		public SqlString sMaSo
		{
			get
			{
				SqlString iValue = this.m_sMaSo;
				return iValue;
			}

			set
			{
				this.m_sMaSo = value;
			}
		}

		public SqlString sDonViTinh
		{
			get
			{
				SqlString iValue = this.m_sDonViTinh;
				return iValue;
			}

			set
			{
				this.m_sDonViTinh = value;
			}
		}

		public SqlDecimal dcSoLuong_YeuCau
		{
			get
			{
				SqlDecimal iValue = this.m_dcSoLuong_YeuCau;
				return iValue;
			}

			set
			{
				this.m_dcSoLuong_YeuCau = value;
			}
		}

		public SqlDecimal dcSoLuong_ThucXuat
		{
			get
			{
				SqlDecimal iValue = this.m_dcSoLuong_ThucXuat;
				return iValue;
			}

			set
			{
				this.m_dcSoLuong_ThucXuat = value;
			}
		}

		public SqlDecimal dcDonGia
		{
			get
			{
				SqlDecimal iValue = this.m_dcDonGia;
				return iValue;
			}

			set
			{
				this.m_dcDonGia = value;
			}
		}

		public SqlDecimal dcThanhTien
		{
			get
			{
				SqlDecimal iValue = this.m_dcThanhTien;
				return iValue;
			}

			set
			{
				this.m_dcThanhTien = value;
			}
		}

		/// <summary>
		/// Returns all rows for the current iID_PhieuXuat as a table without touching any property,
		/// so siSTT_ChiTiet does not need to be set first.
		/// </summary>
		public DataTable Select_wPhieuXuat()
		{
			SqlCommand SelectCommand = new SqlCommand();
			SelectCommand.CommandText = "spd_PXD_PhieuXuat_ChiTiet_SelWID_PhieuXuat";
			SelectCommand.CommandType = CommandType.StoredProcedure;
			DataTable dt = new DataTable("PXD_PhieuXuat_ChiTiet");
			SqlDataAdapter Adapter = new SqlDataAdapter( SelectCommand );
			SelectCommand.Connection = m_scoMainConnection;

			try
			{
				SelectCommand.Parameters.Add(new SqlParameter( "@iID_PhieuXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, iID_PhieuXuat ));
				SelectCommand.Parameters.Add(new SqlParameter( "@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode ));
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Open();
				}
				else
				{
					if (m_cpMainConnectionProvider.bIsTransactionPending)
					{
						SelectCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
					} 
				}

				// As in SelectOne, the error code is read after Fill, once the result set is
				// consumed. A nonzero code throws before the table is returned.
				Adapter.Fill(dt);
				m_iErrorCode = (SqlInt32)SelectCommand.Parameters["@iErrorCode"].Value;

				if (m_iErrorCode != 0)
				{
					throw new Exception("System Stored Procedure spd_PXD_PhieuXuat_ChiTiet_SelWID_PhieuXuat Return Error Code #" + m_iErrorCode.ToString());
				}

				return dt;
			}
			catch (Exception e)
			{
				throw new Exception("Error Reading from Table [PXD_PhieuXuat_ChiTiet]", e);
			}
			finally
			{
				if (m_bMainConnectionIsCreatedLocal)
				{
					m_scoMainConnection.Close();
				}
				// Disposing the command and adapter here leaves the returned DataTable usable,
				// since it holds its own copy of the rows.
				SelectCommand.Dispose();
				Adapter.Dispose();
			}
		}
	}
}
