/*
 * Maps one customer record between SqlTypes fields and five stored procedures: insert, update,
 * delete, select by key and select all. Callers set fields through the properties and then call an
 * operation. Insert writes the new key back into the key field, and Update, Delete and SelectOne
 * send that field as input. Each operation builds its own SqlCommand on the inherited connection;
 * it opens and closes that connection only when the base marks it as created locally, and
 * otherwise joins the provider's pending transaction. Each operation reads an output error code,
 * and a nonzero code or any exception reaches the caller as a wrapped Exception.
 */
namespace FENRIDOR
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	
	/// <summary>
	/// Holds one customer row in memory. The setters for the key, short name, name, creator login,
	/// creation date and status reject Null. SelectOne casts those same columns, plus three of the
	/// bit columns, with no DBNull check, so the database must not hold NULL in them either. All
	/// other fields accept Null, which goes to the procedures as a database NULL.
	/// </summary>
	public class clsDM_KHACHHANG : clsDBInteractionSYSDB
	{
		// Definition of field properties
		private     System.Data.SqlTypes.SqlBoolean     m_bNhap_ChiTietPO;
		private     System.Data.SqlTypes.SqlBoolean     m_bIsKhachHang_PhatTrien;
		private     System.Data.SqlTypes.SqlBoolean     m_bKhongDanChuyen;
		private     System.Data.SqlTypes.SqlBoolean     m_bTinhTrangTonTai;
		private     System.Data.SqlTypes.SqlBoolean     m_bTinhTrangSuDung;
		/// <summary>
		/// Sent as decimal with precision 18 and scale 2, which allows up to 16 digits before the
		/// point and 2 after, for example 12.50 for a difference of twelve and a half.
		/// </summary>
		private     System.Data.SqlTypes.SqlDecimal     m_dcPhanTramChenhLech_SLSX;
		private     System.Data.SqlTypes.SqlBinary      m_blobConDau;
		/// <summary>
		/// Record key. Insert fills it from the procedure's output parameter. Update, Delete and
		/// SelectOne send it as their only identifying input, so it must hold the right key before
		/// any of those three is called.
		/// </summary>
		private     System.Data.SqlTypes.SqlInt32       m_iMaKhachHang;
		private     System.Data.SqlTypes.SqlString      m_sTenTat;
		private     System.Data.SqlTypes.SqlString      m_sFax;
		private     System.Data.SqlTypes.SqlString      m_sMaSoThue;
		private     System.Data.SqlTypes.SqlString      m_sNguoiDeNghi;
		private     System.Data.SqlTypes.SqlString      m_sNhom_KhachHang;
		private     System.Data.SqlTypes.SqlString      m_sTenKhachHang;
		private     System.Data.SqlTypes.SqlString      m_sTenDangNhap_PheDuyet;
		private     System.Data.SqlTypes.SqlString      m_sSoDienThoai;
		private     System.Data.SqlTypes.SqlString      m_sTenDangNhap_Lap;
		private     System.Data.SqlTypes.SqlString      m_sDiaChi;
		private     System.Data.SqlTypes.SqlString      m_sNganHang;
		private     System.Data.SqlTypes.SqlString      m_sSoTaiKhoan;
		private     System.Data.SqlTypes.SqlString      m_sTenTA;
		private     System.Data.SqlTypes.SqlString      m_sNguoiDaiDien;
		private     System.Data.SqlTypes.SqlString      m_sMaPhuongThucTT;
		private     System.Data.SqlTypes.SqlString      m_sSoHopDong;
		private     System.Data.SqlTypes.SqlString      m_sEmail;
		private     System.Data.SqlTypes.SqlString      m_sWeb;
		private     System.Data.SqlTypes.SqlString      m_sGhiChu;
		/// <summary>
		/// These five date fields go to the procedures as smalldatetime. SQL Server keeps that type
		/// only to the minute and over a narrower span of years than SqlDateTime. A value outside
		/// that span is rejected when the command runs, not when the property is set.
		/// </summary>
		private     System.Data.SqlTypes.SqlDateTime    m_daNgayHopDong;
		private     System.Data.SqlTypes.SqlDateTime    m_daNgayHetHan_HopDong;
		private     System.Data.SqlTypes.SqlDateTime    m_daNgayDeNghi;
		private     System.Data.SqlTypes.SqlDateTime    m_daNgay_Lap;
		private     System.Data.SqlTypes.SqlDateTime    m_daNgay_PheDuyet;
		/// <summary>
		/// Sent as tinyint. SqlByte already limits the value to 0 through 255, so it cannot
		/// overflow the parameter.
		/// </summary>
		private     System.Data.SqlTypes.SqlByte        m_byTrangThai;
	
		//
		// Constructor from clsDM_KHACHHANG class
		//
		public clsDM_KHACHHANG() //  Constructor
		{
		}
		
		///--------------------------------------------------------------------------------
		
		public override     bool    Insert()
		{
			// Insert sends the customer fields as inputs to spdmi_KHACHHANG and receives the new
			// key and an error code through two output parameters. A new command is built on each
			// call, so parameters never carry over from an earlier call on the same object.
			SqlCommand  cmdCommandInsert = new SqlCommand(); // Insert command
			// Becomes true only after the procedure runs and reports error code 0. Every other
			// path throws, so a caller never sees false from this method.
			bool    blInsertOk = false; // Nothing done yet
			// Define Add command
			cmdCommandInsert.CommandText = "spdmi_KHACHHANG"; // Name of SqlProcedure
			// Declaring the type as StoredProcedure makes SqlClient send the parameters by name.
			// The names added below must therefore match the procedure's parameter names, but
			// their order does not matter.
			cmdCommandInsert.CommandType = CommandType.StoredProcedure;
			// Uses the connection held by the base class. Whether this method opens and closes it
			// depends on m_bMainConnectionIsCreatedLocal, which is checked in the try block below.
			cmdCommandInsert.Connection = m_scoMainConnection;
			
			// Add parameters:
			

				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sTenTat",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sTenTat )
													);
				// Each parameter is built with the positional constructor: name, type, size,
				// direction, nullable flag, precision, scale, source column and row version, then
				// the value. The empty source column and the Proposed version only matter when a
				// data adapter updates rows, so they have no effect on a command run directly. A
				// string longer than the given size, here 200 characters, is cut to that length
				// before it is sent.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sTenKhachHang",
														 SqlDbType.NVarChar,
														 200,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sTenKhachHang )
													);
				// The false nullable flag does not stop a Null value from being sent. Which fields
				// may be Null is decided by the property setters and by the procedure itself.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sDiaChi",
														 SqlDbType.NVarChar,
														 200,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sDiaChi )
													);
				// The phone number is limited to 20 characters. A longer value is cut short, not
				// rejected, so a maintainer who widens the column must also raise this size.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sSoDienThoai",
														 SqlDbType.NVarChar,
														 20,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sSoDienThoai )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sFax",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sFax )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sEmail",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sEmail )
													);
				// The note field has the widest size in this command, 500 characters, and the same
				// truncation rule applies to it.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sGhiChu",
														 SqlDbType.NVarChar,
														 500,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sGhiChu )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sTenTA",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sTenTA )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sNguoiDaiDien",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sNguoiDaiDien )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sNganHang",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sNganHang )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sSoTaiKhoan",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sSoTaiKhoan )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sMaPhuongThucTT",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sMaPhuongThucTT )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sWeb",
														 SqlDbType.NVarChar,
														 200,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sWeb )
													);
				// For a decimal, precision 18 and scale 2 describe the value. The size of 9 is the
				// byte width of such a decimal, and the server rounds any further fractional
				// digits to two places.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@dcPhanTramChenhLech_SLSX",
														 SqlDbType.Decimal,
														 9,
														 ParameterDirection.Input,
														 false,
														 18,
														 2,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_dcPhanTramChenhLech_SLSX )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sSoHopDong",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sSoHopDong )
													);
				// The size 4 matches the byte width of smalldatetime. A SqlDateTime that carries
				// seconds is stored to the nearest minute.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@daNgayHopDong",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_daNgayHopDong )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@daNgayHetHan_HopDong",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_daNgayHetHan_HopDong )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sMaSoThue",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sMaSoThue )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sNguoiDeNghi",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sNguoiDeNghi )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@daNgayDeNghi",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_daNgayDeNghi )
													);
				// Bit parameters take the SqlBoolean directly. True and False become 1 and 0, and
				// SqlBoolean.Null, the default for an unset field, becomes NULL.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@bIsKhachHang_PhatTrien",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_bIsKhachHang_PhatTrien )
													);
				// The group code is limited to 5 characters. Anything longer is cut to its first
				// five characters before the procedure sees it.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sNhom_KhachHang",
														 SqlDbType.NVarChar,
														 5,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sNhom_KhachHang )
													);
				// The creator login and creation date must be set before Insert, because their
				// setters reject Null. A fresh object that never set them still sends NULL, since
				// the fields start in the Null state.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sTenDangNhap_Lap",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sTenDangNhap_Lap )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@daNgay_Lap",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_daNgay_Lap )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@sTenDangNhap_PheDuyet",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_sTenDangNhap_PheDuyet )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@daNgay_PheDuyet",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_daNgay_PheDuyet )
													);
				// Precision 3 covers the three decimal digits of the 0 to 255 tinyint range.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@byTrangThai",
														 SqlDbType.TinyInt,
														 1,
														 ParameterDirection.Input,
														 false,
														 3,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_byTrangThai )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@bNhap_ChiTietPO",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_bNhap_ChiTietPO )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@bKhongDanChuyen",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_bKhongDanChuyen )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@bTinhTrangSuDung",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_bTinhTrangSuDung )
													);
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@bTinhTrangTonTai",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_bTinhTrangTonTai )
													);
				// Although m_iMaKhachHang is passed as the value, the Output direction means
				// whatever it holds now is not sent. The procedure's assigned key is read back
				// after execution.
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														 "@iMaKhachHang",
														 SqlDbType.Int,
														 4,
														 ParameterDirection.Output,
														 false,
														 10,
														 0,
														 string.Empty,
														 DataRowVersion.Proposed,
														  m_iMaKhachHang )
													);
			
			// Add parameters for error:
			
				cmdCommandInsert.Parameters.Add(new SqlParameter(
														"@p_iErrorCode",
														SqlDbType.Int,
														4,
														ParameterDirection.Output,
														false,
														10,
														0,
														string.Empty, 
														DataRowVersion.Proposed,
                                                          m_iErrorCode)
                                                    
											   );
			
			// The setup above cannot throw a database error. Execution and reading the outputs are
			// wrapped so the finally block always closes a local connection and disposes the
			// command.
			try
			{
				// A locally created connection is opened for this call alone and closed in the
				// finally block. A shared connection is left in whatever state the provider keeps
				// it.
				if(m_bMainConnectionIsCreatedLocal) // If local, execute
				{
					// Opening here assumes the local connection is closed on entry. Open throws on
					// a connection that is already open, and that exception is then wrapped by the
					// catch below.
					m_scoMainConnection.Open(); // Open the SqlConnection in its own
					// Send to the database
					cmdCommandInsert.ExecuteNonQuery(); // Execute SqlCommand for database interaction
				}
				else
				{
					// On a shared connection, SqlClient requires a command to carry the pending
					// transaction explicitly. Without this assignment ExecuteNonQuery would fail
					// while a transaction is open on that connection.
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						// In a transaction
						cmdCommandInsert.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; // Attach transaction to the command
					}
					//
					// Send to the database
					cmdCommandInsert.ExecuteNonQuery(); // Execute SqlCommand for database interaction
				}
				
				// Retrieve the new key and the error code
				
					m_iMaKhachHang = (System.Data.SqlTypes.SqlInt32)cmdCommandInsert.Parameters["@iMaKhachHang"].Value;
				// Output values are available only after ExecuteNonQuery returns, so both reads
				// must follow the execution and cannot be moved above it. The key is read before
				// the error check, so the field is overwritten even when the procedure then
				// reports an error.
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommandInsert.Parameters["@p_iErrorCode"].Value;
				
				// The procedure signals failure through the error code rather than by raising an
				// error. Any value other than 0 is treated as a failure here.
				if(m_iErrorCode != 0)
				{
					// This exception is thrown inside the try, so the catch below catches it
					// again. A code of 3, for example, reaches the caller as the outer "An
					// exception occured." message, with "Database returned error: 3" as its
					// InnerException.
					throw new Exception("clsDM_KHACHHANG::Insert => Database returned error: " + m_iErrorCode);
				}
				blInsertOk = true;
			}
			catch(Exception ex)
			{
				// Every failure, whether it comes from SqlClient, a cast or the error-code check,
				// is rethrown as a plain Exception with the original kept as InnerException.
				// Callers must read InnerException to find the cause.
				throw new Exception("clsDM_KHACHHANG::Insert => An exception occured.", ex);
			}
			finally
			{
				// Runs on success and on failure, so a local connection is never left open. A
				// shared connection is not closed here because its owner may still be using it or
				// its transaction.
				if(m_bMainConnectionIsCreatedLocal) // If local, close
				{
					m_scoMainConnection.Close(); // Close the SqlConnection	
				}
				// The command is created per call, so it is disposed on every path. This does not
				// touch the connection, which the command does not own.
				cmdCommandInsert.Dispose(); // Release the command
			}
			// Reached only after a successful run, so the value returned here is always true.
			return blInsertOk;
		}
	
		///--------------------------------------------------------------------------------
		///
		
		public override     bool    Update()
		{
			
			// Update sends the key and the customer fields to spdmu_KHACHHANG, which uses the key
			// to choose the row. The key must already be set, through the property, by Insert or
			// by SelectOne. Other fields left in the Null state are sent as NULL and can overwrite
			// stored values.
			SqlCommand  cmdCommandUpdate = new SqlCommand(); // Update command
			bool    blUpdateOk = false; // Nothing done yet
			// Define Update command
			cmdCommandUpdate.CommandText = "spdmu_KHACHHANG"; // Name of SqlProcedure
			// The connection, transaction and error-code handling below follow the same steps as
			// Insert. The only output here is the error code, so nothing but that code changes in
			// this object.
			cmdCommandUpdate.CommandType = CommandType.StoredProcedure;
			cmdCommandUpdate.Connection = m_scoMainConnection;
			
			// Add parameters:
			
			
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@iMaKhachHang",
														 SqlDbType.Int,
														 4,
														 ParameterDirection.Input,
														 false,
														 10,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_iMaKhachHang )
													);
				// The field parameters carry the same sizes as in Insert. If one size changes, the
				// other command should match it, or the same value may be cut differently on
				// insert and on update.
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sTenTat",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sTenTat )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sTenKhachHang",
														 SqlDbType.NVarChar,
														 200,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sTenKhachHang )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sDiaChi",
														 SqlDbType.NVarChar,
														 200,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sDiaChi )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sSoDienThoai",
														 SqlDbType.NVarChar,
														 20,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sSoDienThoai )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sFax",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sFax )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sEmail",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sEmail )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sGhiChu",
														 SqlDbType.NVarChar,
														 500,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sGhiChu )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sTenTA",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sTenTA )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sNguoiDaiDien",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sNguoiDaiDien )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sNganHang",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sNganHang )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sSoTaiKhoan",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sSoTaiKhoan )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sMaPhuongThucTT",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sMaPhuongThucTT )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sWeb",
														 SqlDbType.NVarChar,
														 200,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sWeb )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@dcPhanTramChenhLech_SLSX",
														 SqlDbType.Decimal,
														 9,
														 ParameterDirection.Input,
														 false,
														 18,
														 2,
														 string.Empty,DataRowVersion.Proposed,
														  m_dcPhanTramChenhLech_SLSX )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sSoHopDong",
														 SqlDbType.NVarChar,
														 100,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sSoHopDong )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@daNgayHopDong",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_daNgayHopDong )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@daNgayHetHan_HopDong",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_daNgayHetHan_HopDong )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sMaSoThue",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sMaSoThue )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sNguoiDeNghi",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sNguoiDeNghi )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@daNgayDeNghi",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_daNgayDeNghi )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@bIsKhachHang_PhatTrien",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_bIsKhachHang_PhatTrien )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sNhom_KhachHang",
														 SqlDbType.NVarChar,
														 5,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sNhom_KhachHang )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sTenDangNhap_Lap",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sTenDangNhap_Lap )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@daNgay_Lap",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_daNgay_Lap )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@sTenDangNhap_PheDuyet",
														 SqlDbType.NVarChar,
														 50,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_sTenDangNhap_PheDuyet )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@daNgay_PheDuyet",
														 SqlDbType.SmallDateTime,
														 4,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_daNgay_PheDuyet )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@byTrangThai",
														 SqlDbType.TinyInt,
														 1,
														 ParameterDirection.Input,
														 false,
														 3,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_byTrangThai )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@bNhap_ChiTietPO",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_bNhap_ChiTietPO )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@bKhongDanChuyen",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_bKhongDanChuyen )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@bTinhTrangSuDung",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_bTinhTrangSuDung )
													);
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														 "@bTinhTrangTonTai",
														 SqlDbType.Bit,
														 1,
														 ParameterDirection.Input,
														 false,
														 0,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_bTinhTrangTonTai )
													);
			
			// Add parameters for error:
			
				cmdCommandUpdate.Parameters.Add(new SqlParameter(
														"@p_iErrorCode",
														SqlDbType.Int,
														4,
														ParameterDirection.Output,
														false,
														10,
														0,
														string.Empty,DataRowVersion.Proposed,
													     m_iErrorCode)
												);
			
			// As in Insert, a local connection is opened and closed around this single execution.
			// A shared connection only takes on the pending transaction.
			try
			{
				if(m_bMainConnectionIsCreatedLocal) // If local, execute
				{
					m_scoMainConnection.Open(); // Open the SqlConnection in its own
					// Send to the database
					cmdCommandUpdate.ExecuteNonQuery(); // Execute SqlCommand for database interaction
				}
				else
				{
					// Joins the pending transaction so this update commits or rolls back together
					// with the other commands the provider runs on the same connection.
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						// In a transaction
						cmdCommandUpdate.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; // Attach transaction to the command
					}
					//
					// Send to the database
					cmdCommandUpdate.ExecuteNonQuery(); // Update SqlCommand for database interaction
				}
				
				// Retrieve error code
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommandUpdate.Parameters["@p_iErrorCode"].Value;
				
				// A nonzero code from the procedure turns into an exception, even if a row was
				// already changed. Whether such a change stays depends on the procedure and on any
				// pending transaction.
				if(m_iErrorCode != 0)
				{
					throw new Exception("clsDM_KHACHHANG::Update => Database returned error: " + m_iErrorCode);
				}
				// Set only when the procedure reports 0. Failure always throws, so false is never
				// returned.
				blUpdateOk = true;
			}
			catch(Exception ex)
			{
				// Wraps every failure, including the error-code exception thrown just above, so
				// the cause is found in InnerException.
				throw new Exception("clsDM_KHACHHANG::Update => An exception occured.", ex);
			}
			finally
			{
				// Closes only a connection this object opened. A shared one stays open for its
				// provider.
				if(m_bMainConnectionIsCreatedLocal) // If local, close
				{
					m_scoMainConnection.Close(); // Close the SqlConnection	
				}
				cmdCommandUpdate.Dispose(); // Release the command
			}
			// Always true when reached, because every failure has already thrown.
			return blUpdateOk;
			
		}
		
		///--------------------------------------------------------------------------------
		///
		
		public override     bool    Delete()
		{
			
			// Delete passes only the key to spdmd_KHACHHANG and reads back an error code. The
			// other fields in this object are not sent and are not cleared afterwards, so the
			// object still holds the deleted record's values.
			SqlCommand  cmdCommandDelete = new SqlCommand(); // Delete command
			bool    blDeleteOk = false; // Nothing done yet
			// Define Delete command
			cmdCommandDelete.CommandText = "spdmd_KHACHHANG"; // Name of SqlProcedure
			cmdCommandDelete.CommandType = CommandType.StoredProcedure;
			// The command uses the base-class connection. It is opened here only when that
			// connection is marked as local.
			cmdCommandDelete.Connection = m_scoMainConnection;
			
			// Add parameters:
			
			
				cmdCommandDelete.Parameters.Add(new SqlParameter(
														 "@iMaKhachHang",
														 SqlDbType.Int,
														 4,
														 ParameterDirection.Input,
														 false,
														 10,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_iMaKhachHang)
													);
			
			// Add parameters for error:
			
				cmdCommandDelete.Parameters.Add(new SqlParameter(
														"@p_iErrorCode",
														SqlDbType.Int,
														4,
														ParameterDirection.Output,
														false,
														10,
														0,
														string.Empty, 
														DataRowVersion.Proposed,
														 m_iErrorCode)
												   );
			
			// Uses the same pattern as Insert and Update: open and close a local connection, or
			// join the pending transaction on a shared one.
			try
			{
				if(m_bMainConnectionIsCreatedLocal) // If local, execute
				{
					m_scoMainConnection.Open(); // Open the SqlConnection in its own
					// Send to the database
					cmdCommandDelete.ExecuteNonQuery(); // Execute SqlCommand for database interaction
				}
				else
				{
					// Attaching the transaction lets a caller undo this delete by rolling back the
					// provider's transaction, since the delete then belongs to it.
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						// In a transaction
						cmdCommandDelete.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; // Attach transaction to the command
					}
					//
					// Send to the database
					cmdCommandDelete.ExecuteNonQuery(); // Delete SqlCommand for database interaction
				}
				
				// Retrieve error code
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommandDelete.Parameters["@p_iErrorCode"].Value;
				
				// A nonzero code fails the call even though the procedure has run. The caller
				// cannot tell from the result whether a row was removed.
				if(m_iErrorCode != 0)
				{
					throw new Exception("clsDM_KHACHHANG::Delete => Database returned error: " + m_iErrorCode);
				}
				// Set only when the procedure returned error code 0.
				blDeleteOk = true;
			}
			catch(Exception ex)
			{
				// As in the other operations, the original exception is kept as InnerException.
				throw new Exception("clsDM_KHACHHANG::Delete => An exception occured.", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal) // If local, close
				{
					m_scoMainConnection.Close(); // Close the SqlConnection	
				}
				// Disposes only the command. The connection remains under the base class's
				// control.
				cmdCommandDelete.Dispose(); // Release the command
			}
			// True whenever execution reaches this point, because failures throw before it.
			return blDeleteOk;
		}
		
		///--------------------------------------------------------------------------------
		///
		
		public override     DataTable SelectOne()
		{
			// Define Select command
			SqlCommand cmdCommandSelect = new SqlCommand(); // Command select
			// SelectOne runs spdms_KHACHHANG with the key, returns the result as a DataTable, and
			// also copies the first row into this object's fields.
			cmdCommandSelect.CommandText = "spdms_KHACHHANG"; // Name of stored procedures
			cmdCommandSelect.CommandType = CommandType.StoredProcedure;
			
			// Create DataTable
			DataTable dtDataTableSelect = new DataTable("SelectionKHACHHANG"); // Table to be returned
			// The adapter runs the command through Fill. A data adapter needs its command's
			// connection before Fill, which the next line supplies.
			SqlDataAdapter adpDataAdapterSelect = new SqlDataAdapter(cmdCommandSelect);
			cmdCommandSelect.Connection = m_scoMainConnection;
			
			// Add parameters:
			
			
				cmdCommandSelect.Parameters.Add(new SqlParameter(
														 "@iMaKhachHang",
														 SqlDbType.Int,
														 4,
														 ParameterDirection.Input,
														 false,
														 10,
														 0,
														 string.Empty,DataRowVersion.Proposed,
														  m_iMaKhachHang )
				);
	
			
			// Add parameters for error:
			
				cmdCommandSelect.Parameters.Add(new SqlParameter(
														"@p_iErrorCode",
														SqlDbType.Int,
														4,
														ParameterDirection.Output,
														false,
														10,
														0,
														string.Empty,DataRowVersion.Proposed,
														 m_iErrorCode)
                    );
			
			// Fill executes the procedure and reads the whole result. Output parameters such as
			// the error code are filled only after the rows have been read, which is why the code
			// is checked after Fill.
			try
			{
				if(m_bMainConnectionIsCreatedLocal) // If local, execute
				{
					m_scoMainConnection.Open(); // Open the SqlConnection in its own
					// Send to the database
					adpDataAdapterSelect.Fill(dtDataTableSelect); // Execute SqlCommand for database interaction
				}
				else
				{
					// On a shared connection, the pending transaction is attached so the read sees
					// rows that the same transaction has changed but not yet committed.
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						// In a transaction
						cmdCommandSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; // Attach transaction to the command
					}
					//
					// Send to the database
					adpDataAdapterSelect.Fill(dtDataTableSelect); // Select SqlCommand for database interaction
				}
				
				// Retrieve error code
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommandSelect.Parameters["@p_iErrorCode"].Value;
				
				// The error code is checked before any field is touched. If the procedure reports
				// an error, the object keeps its earlier values.
				if(m_iErrorCode != 0)
				{
					throw new Exception("clsDM_KHACHHANG::SelectOne => Database returned error: " + m_iErrorCode);
				}
				
				// Retrieve the result of the select command, and transfer that data into the properties
				
				if(dtDataTableSelect.Rows.Count > 0)
				{
					
					
					// Copies the first row into the fields, so a later Update or Delete on this
					// object acts on the loaded record. If the result is empty, nothing is copied,
					// no error is raised, and the fields keep their earlier values, so callers
					// must check the row count. The key, short name and name are cast with no
					// DBNull check, so a NULL in them raises InvalidCastException, which is
					// wrapped by the catch.
					m_iMaKhachHang = (System.Data.SqlTypes.SqlInt32)(int)dtDataTableSelect.Rows[0]["iMaKhachHang"];
					m_sTenTat = (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sTenTat"];
					m_sTenKhachHang = (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sTenKhachHang"];
					// Columns that may hold NULL are tested against DBNull first. For example, if
					// sDiaChi is NULL, the field becomes SqlString.Null, and an Update run
					// straight afterwards sends NULL back, not an empty string.
					m_sDiaChi = dtDataTableSelect.Rows[0]["sDiaChi"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sDiaChi"];
					m_sSoDienThoai = dtDataTableSelect.Rows[0]["sSoDienThoai"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sSoDienThoai"];
					m_sFax = dtDataTableSelect.Rows[0]["sFax"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sFax"];
					m_sEmail = dtDataTableSelect.Rows[0]["sEmail"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sEmail"];
					m_sGhiChu = dtDataTableSelect.Rows[0]["sGhiChu"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sGhiChu"];
					m_sTenTA = dtDataTableSelect.Rows[0]["sTenTA"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sTenTA"];
					m_sNguoiDaiDien = dtDataTableSelect.Rows[0]["sNguoiDaiDien"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sNguoiDaiDien"];
					m_sNganHang = dtDataTableSelect.Rows[0]["sNganHang"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sNganHang"];
					m_sSoTaiKhoan = dtDataTableSelect.Rows[0]["sSoTaiKhoan"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sSoTaiKhoan"];
					m_sMaPhuongThucTT = dtDataTableSelect.Rows[0]["sMaPhuongThucTT"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sMaPhuongThucTT"];
					m_sWeb = dtDataTableSelect.Rows[0]["sWeb"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sWeb"];
					// The double cast unboxes the column as a .NET decimal and then converts it to
					// SqlDecimal. The column must really come back as decimal, or the unboxing
					// throws.
					m_dcPhanTramChenhLech_SLSX = dtDataTableSelect.Rows[0]["dcPhanTramChenhLech_SLSX"] == System.DBNull.Value ? System.Data.SqlTypes.SqlDecimal.Null : (System.Data.SqlTypes.SqlDecimal)(decimal)dtDataTableSelect.Rows[0]["dcPhanTramChenhLech_SLSX"];
					m_sSoHopDong = dtDataTableSelect.Rows[0]["sSoHopDong"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sSoHopDong"];
					m_daNgayHopDong = dtDataTableSelect.Rows[0]["daNgayHopDong"] == System.DBNull.Value ? System.Data.SqlTypes.SqlDateTime.Null : (System.Data.SqlTypes.SqlDateTime)(System.DateTime)dtDataTableSelect.Rows[0]["daNgayHopDong"];
					m_daNgayHetHan_HopDong = dtDataTableSelect.Rows[0]["daNgayHetHan_HopDong"] == System.DBNull.Value ? System.Data.SqlTypes.SqlDateTime.Null : (System.Data.SqlTypes.SqlDateTime)(System.DateTime)dtDataTableSelect.Rows[0]["daNgayHetHan_HopDong"];
					m_sMaSoThue = dtDataTableSelect.Rows[0]["sMaSoThue"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sMaSoThue"];
					m_sNguoiDeNghi = dtDataTableSelect.Rows[0]["sNguoiDeNghi"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sNguoiDeNghi"];
					m_daNgayDeNghi = dtDataTableSelect.Rows[0]["daNgayDeNghi"] == System.DBNull.Value ? System.Data.SqlTypes.SqlDateTime.Null : (System.Data.SqlTypes.SqlDateTime)(System.DateTime)dtDataTableSelect.Rows[0]["daNgayDeNghi"];
					// This bit column has no DBNull check, unlike the other bits below, so it must
					// never be NULL in the result.
					m_bIsKhachHang_PhatTrien = (System.Data.SqlTypes.SqlBoolean)(bool)dtDataTableSelect.Rows[0]["bIsKhachHang_PhatTrien"];
					m_sNhom_KhachHang = dtDataTableSelect.Rows[0]["sNhom_KhachHang"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sNhom_KhachHang"];
					// The creator login and creation date are read without a DBNull check. This
					// matches their setters, which also reject Null.
					m_sTenDangNhap_Lap = (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sTenDangNhap_Lap"];
					m_daNgay_Lap = (System.Data.SqlTypes.SqlDateTime)(System.DateTime)dtDataTableSelect.Rows[0]["daNgay_Lap"];
					m_sTenDangNhap_PheDuyet = dtDataTableSelect.Rows[0]["sTenDangNhap_PheDuyet"] == System.DBNull.Value ? System.Data.SqlTypes.SqlString.Null : (System.Data.SqlTypes.SqlString)(string)dtDataTableSelect.Rows[0]["sTenDangNhap_PheDuyet"];
					m_daNgay_PheDuyet = dtDataTableSelect.Rows[0]["daNgay_PheDuyet"] == System.DBNull.Value ? System.Data.SqlTypes.SqlDateTime.Null : (System.Data.SqlTypes.SqlDateTime)(System.DateTime)dtDataTableSelect.Rows[0]["daNgay_PheDuyet"];
					// Unboxed as byte, so the status column must come back as tinyint. Any other
					// integer type fails the cast even when its value is small.
					m_byTrangThai = (System.Data.SqlTypes.SqlByte)(byte)dtDataTableSelect.Rows[0]["byTrangThai"];
					// These two bits may be NULL and map to SqlBoolean.Null in that case. The two
					// state bits that follow have no such check.
					m_bNhap_ChiTietPO = dtDataTableSelect.Rows[0]["bNhap_ChiTietPO"] == System.DBNull.Value ? System.Data.SqlTypes.SqlBoolean.Null : (System.Data.SqlTypes.SqlBoolean)(bool)dtDataTableSelect.Rows[0]["bNhap_ChiTietPO"];
					m_bKhongDanChuyen = dtDataTableSelect.Rows[0]["bKhongDanChuyen"] == System.DBNull.Value ? System.Data.SqlTypes.SqlBoolean.Null : (System.Data.SqlTypes.SqlBoolean)(bool)dtDataTableSelect.Rows[0]["bKhongDanChuyen"];
					// Read with a direct cast, so a NULL here throws. The same holds for the state
					// bit read on the next line.
					m_bTinhTrangSuDung = (System.Data.SqlTypes.SqlBoolean)(bool)dtDataTableSelect.Rows[0]["bTinhTrangSuDung"];
					m_bTinhTrangTonTai = (System.Data.SqlTypes.SqlBoolean)(bool)dtDataTableSelect.Rows[0]["bTinhTrangTonTai"];
				}
				
				// The caller gets the full table, including any extra rows and columns, even
				// though only the first row was copied into the fields.
				return dtDataTableSelect;
			}
			catch(Exception ex)
			{
				// Wraps cast failures from the field copy as well as database errors, so a NULL in
				// a required column also shows up here.
				throw new Exception("clsDM_KHACHHANG::SelectOne => An exception occured.", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal) // If local, close
				{
					m_scoMainConnection.Close(); // Close the SqlConnection	
				}
				cmdCommandSelect.Dispose(); // Release the command
				// The adapter is disposed after the command. The returned DataTable is not tied to
				// either, so it stays usable after both are released.
				adpDataAdapterSelect.Dispose(); // Finished data adapter
			}
		}
		
		///--------------------------------------------------------------------------------
		///
		
		public override     System.Data.DataTable SelectAll()
		{
			// Define Select command
			SqlCommand cmdCommandSelect = new SqlCommand(); // Command select
			// SelectAll runs spdmsAll_KHACHHANG with no input and returns every row it yields. It
			// never changes this object's fields, apart from the shared error-code field.
			cmdCommandSelect.CommandText = "spdmsAll_KHACHHANG"; // Name of stored procedures
			cmdCommandSelect.CommandType = CommandType.StoredProcedure;
			
			// Create DataTable
			DataTable dtDataTableSelect = new DataTable("SelectionKHACHHANG"); // Table to be returned
			SqlDataAdapter adpDataAdapterSelect = new SqlDataAdapter(cmdCommandSelect);
			// The connection is set after the adapter is built. This works because the adapter
			// holds the command object, not a copy of its settings.
			cmdCommandSelect.Connection = m_scoMainConnection;
	
			
			// Add parameters for error:
			
				cmdCommandSelect.Parameters.Add(new SqlParameter(
														"@p_iErrorCode",
														SqlDbType.Int,
														4,
														ParameterDirection.Output, 
														false,
														10,
														0, 
														string.Empty, DataRowVersion.Proposed,
														 m_iErrorCode)
                    );
			
			try
			{
				if(m_bMainConnectionIsCreatedLocal) // If local, execute
				{
					m_scoMainConnection.Open(); // Open the SqlConnection in its own
					// Send to the database
					adpDataAdapterSelect.Fill(dtDataTableSelect); // Execute SqlCommand for database interaction
				}
				else
				{
					// On a shared connection, joins the pending transaction so the list reflects
					// any uncommitted changes made on it.
					if(m_cpMainConnectionProvider.bIsTransactionPending == true)
					{
						// In a transaction
						cmdCommandSelect.Transaction = m_cpMainConnectionProvider.stCurrentTransaction; // Attach transaction to the command
					}
					//
					// Send to the database
					adpDataAdapterSelect.Fill(dtDataTableSelect); // Select SqlCommand for database interaction
				}
				
				// Retrieve error code
				m_iErrorCode = (System.Data.SqlTypes.SqlInt32)cmdCommandSelect.Parameters["@p_iErrorCode"].Value;
				
				// The error code is read after Fill has finished the result, and any nonzero value
				// discards the filled table by throwing.
				if(m_iErrorCode != 0)
				{
					throw new Exception("clsDM_KHACHHANG::SelectAll => Database returned error: " + m_iErrorCode);
				}
				// Returns the table as filled. No row is copied into the fields, so the object's
				// current record is unaffected.
				return dtDataTableSelect;
			}
			catch(Exception ex)
			{
				throw new Exception("clsDM_KHACHHANG::SelectAll => An exception occured.", ex);
			}
			finally
			{
				if(m_bMainConnectionIsCreatedLocal) // If local, close
				{
					m_scoMainConnection.Close(); // Close the SqlConnection	
				}
				cmdCommandSelect.Dispose(); // Release the command
				// Both the command and the adapter are created per call and disposed on every
				// path, whether the call succeeded or failed.
				adpDataAdapterSelect.Dispose(); // Finished data adapter
			}
		}
		
		//--------------------------------------------------------------------------------
		
		public System.Data.SqlTypes.SqlInt32 iMaKhachHang
		{
			get {
					return m_iMaKhachHang;
				}
			// Rejects only SqlInt32.Null. Any non-null number is accepted as it is, and whether
			// that key exists is only found out when Update, Delete or SelectOne runs.
			set {
					if(value.IsNull == true)
					{
						throw new ArgumentOutOfRangeException("iMaKhachHang", "iMaKhachHang cannot be null.");
					}
					m_iMaKhachHang = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sTenTat
		{
			get {
					return m_sTenTat;
				}
			set {
					// Rejects SqlString.Null. An empty SqlString is not Null, so it passes this
					// check and is sent as an empty string.
					if(value.IsNull == true)
					{
						throw new ArgumentOutOfRangeException("sTenTat", "sTenTat cannot be null.");
					}
					m_sTenTat = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sTenKhachHang
		{
			get {
					return m_sTenKhachHang;
				}
			set {
					// Uses the same guard as the short name: a Null value throws
					// ArgumentOutOfRangeException, and the stored value is left unchanged.
					if(value.IsNull == true)
					{
						throw new ArgumentOutOfRangeException("sTenKhachHang", "sTenKhachHang cannot be null.");
					}
					m_sTenKhachHang = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sDiaChi
		{
			get {
					return m_sDiaChi;
				}
			set {
					// Optional fields like this one take any value, including Null, with no check.
					// Null is sent as NULL by Insert and Update.
					m_sDiaChi = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sSoDienThoai
		{
			get {
					return m_sSoDienThoai;
				}
			set {
					m_sSoDienThoai = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sFax
		{
			get {
					return m_sFax;
				}
			set {
					m_sFax = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sEmail
		{
			get {
					return m_sEmail;
				}
			set {
					m_sEmail = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sGhiChu
		{
			get {
					return m_sGhiChu;
				}
			set {
					m_sGhiChu = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sTenTA
		{
			get {
					return m_sTenTA;
				}
			set {
					m_sTenTA = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sNguoiDaiDien
		{
			get {
					return m_sNguoiDaiDien;
				}
			set {
					m_sNguoiDaiDien = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sNganHang
		{
			get {
					return m_sNganHang;
				}
			set {
					m_sNganHang = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sSoTaiKhoan
		{
			get {
					return m_sSoTaiKhoan;
				}
			set {
					m_sSoTaiKhoan = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sMaPhuongThucTT
		{
			get {
					return m_sMaPhuongThucTT;
				}
			set {
					m_sMaPhuongThucTT = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sWeb
		{
			get {
					return m_sWeb;
				}
			set {
					m_sWeb = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlDecimal dcPhanTramChenhLech_SLSX
		{
			// Accepts any SqlDecimal. Digits beyond the second decimal place are rounded only when
			// the value reaches the database, not here.
			get {
					return m_dcPhanTramChenhLech_SLSX;
				}
			set {
					m_dcPhanTramChenhLech_SLSX = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sSoHopDong
		{
			get {
					return m_sSoHopDong;
				}
			set {
					m_sSoHopDong = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlDateTime daNgayHopDong
		{
			get {
					return m_daNgayHopDong;
				}
			// Dates are stored as given. The smalldatetime limits apply only when Insert or Update
			// runs.
			set {
					m_daNgayHopDong = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlDateTime daNgayHetHan_HopDong
		{
			get {
					return m_daNgayHetHan_HopDong;
				}
			set {
					m_daNgayHetHan_HopDong = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sMaSoThue
		{
			get {
					return m_sMaSoThue;
				}
			set {
					m_sMaSoThue = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sNguoiDeNghi
		{
			get {
					return m_sNguoiDeNghi;
				}
			set {
					m_sNguoiDeNghi = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlDateTime daNgayDeNghi
		{
			get {
					return m_daNgayDeNghi;
				}
			set {
					m_daNgayDeNghi = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlBoolean bIsKhachHang_PhatTrien
		{
			get {
					return m_bIsKhachHang_PhatTrien;
				}
			set {
					m_bIsKhachHang_PhatTrien = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sNhom_KhachHang
		{
			get {
					return m_sNhom_KhachHang;
				}
			set {
					m_sNhom_KhachHang = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlBinary blobConDau
		{
			// Stores and returns the binary value as given, with no check.
			get {
					return m_blobConDau;
				}
			set {
					m_blobConDau = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sTenDangNhap_Lap
		{
			get {
					return m_sTenDangNhap_Lap;
				}
			set {
					// Required for Insert: Null is rejected here, and SelectOne also reads this
					// column without a DBNull check.
					if(value.IsNull == true)
					{
						throw new ArgumentOutOfRangeException("sTenDangNhap_Lap", "sTenDangNhap_Lap cannot be null.");
					}
					m_sTenDangNhap_Lap = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlDateTime daNgay_Lap
		{
			get {
					return m_daNgay_Lap;
				}
			set {
					// Rejects SqlDateTime.Null. Any non-null SqlDateTime is accepted, even one
					// outside the smalldatetime range that Insert and Update use.
					if(value.IsNull == true)
					{
						throw new ArgumentOutOfRangeException("daNgay_Lap", "daNgay_Lap cannot be null.");
					}
					m_daNgay_Lap = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlString sTenDangNhap_PheDuyet
		{
			get {
					return m_sTenDangNhap_PheDuyet;
				}
			set {
					m_sTenDangNhap_PheDuyet = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlDateTime daNgay_PheDuyet
		{
			get {
					return m_daNgay_PheDuyet;
				}
			set {
					m_daNgay_PheDuyet = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlByte byTrangThai
		{
			get {
					return m_byTrangThai;
				}
			set {
					// Rejects SqlByte.Null. Because SqlByte is limited to 0 through 255, no
					// further range check is needed.
					if(value.IsNull == true)
					{
						throw new ArgumentOutOfRangeException("byTrangThai", "byTrangThai cannot be null.");
					}
					m_byTrangThai = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlBoolean bNhap_ChiTietPO
		{
			get {
					return m_bNhap_ChiTietPO;
				}
			set {
					// Nullable bit. Null is allowed here and is read back as Null by SelectOne.
					m_bNhap_ChiTietPO = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlBoolean bKhongDanChuyen
		{
			get {
					return m_bKhongDanChuyen;
				}
			set {
					m_bKhongDanChuyen = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlBoolean bTinhTrangSuDung
		{
			get {
					return m_bTinhTrangSuDung;
				}
			set {
					// This setter accepts Null, but SelectOne casts the column directly, so a NULL
					// stored through Insert or Update would make a later SelectOne throw.
					m_bTinhTrangSuDung = value;
			}
		}
	
		///--------------------------------------------------------------------------------
		public System.Data.SqlTypes.SqlBoolean bTinhTrangTonTai
		{
			get {
					return m_bTinhTrangTonTai;
				}
			set {
					// Same as the bit above: Null is accepted here, but SelectOne cannot read a
					// NULL back from this column.
					m_bTinhTrangTonTai = value;
			}
		}
	}
	
	//====================================================================================
}
