/*
 * Reads and writes records of the QuanLyDienNang kind through stored procedures, with each record
 * held in this object's private fields. A caller sets the public properties and then calls Insert,
 * Update, Delete or SelectOne. Each of those binds the fields as named parameters, runs its
 * procedure over the connection field inherited from the base class, and copies outputs back into
 * the fields. GetAll_ByNam and SelectAll only return tables. Every method opens that shared
 * connection itself and closes it in a finally block, so the connection must be closed whenever a
 * method starts. Calls on one instance must not overlap. A non-zero error code from any procedure
 * becomes an exception, which is wrapped together with every other failure in an outer exception
 * naming the method.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
	
	namespace SyneRel.Classes{
	/// <summary>
	/// Overrides the base class's Insert, Update, Delete, SelectOne and SelectAll. One instance
	/// holds one record at a time in its private fields. Reusing an instance for a second record
	/// carries over every field that is not set again or reloaded by SelectOne.
	/// </summary>
	public class clsQuanLyDienNang : FENRIDOR.clsDBInteractionTaiSan {
	#region Constructors and Finalizers
	/// <summary>
	/// Leaves every field at its default, which for each of these Sql* struct types is the null
	/// value. So iID_DienNang, iNam and iID_ViTriDiemDo stay null until set or loaded, and a
	/// procedure called before then receives SQL nulls.
	/// </summary>
	public clsQuanLyDienNang() {}
	
	/// <summary>
	/// Returns every row the procedure yields for the value held in m_iNam. Unlike SelectOne, it
	/// changes no record field except the error code. If iNam was never set, the parameter goes out
	/// as a SQL null.
	/// </summary>
	public System.Data.DataTable GetAll_ByNam()
	{
	SqlCommand oSqlCommand = new SqlCommand();
	oSqlCommand.CommandText = "dbo.[pr_QuanLyDienNang_GetAll_ByNam]";
	oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	
	// The table name only labels the returned DataTable; its columns are whatever the procedure's
	// result set contains.
	System.Data.DataTable oDataTable = new System.Data.DataTable("QuanLyDienNang");
	// Create a SqlDataAdapter for the Select command.
	SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(oSqlCommand);
	
	//Assign the SqlCommand to new SqlConnection.
	oSqlCommand.Connection = m_scoMainConnection;
	
	// Parameter binding, Open, Fill and the error-code check all sit inside the try. Any failure
	// among them, including the error-code exception thrown below, therefore passes through the
	// catch and the finally.
	try
	{
	// Constructor arguments in order: name, SQL type, size, direction, nullable flag, precision,
	// scale, source column, row version, value. Source column and row version are adapter-update
	// settings that this direct procedure call does not use.
	oSqlCommand.Parameters.Add(new SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iNam));
	// Declared as output, so after the call its Value holds what the procedure set. The field
	// passed in here only fills the constructor's value slot.
	oSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
	
	
	// Open the connection.
	m_scoMainConnection.Open();
	
	
	// Execute the query.
	oSqlDataAdapter.Fill(oDataTable);
	
	
	// Read only after Fill, because output parameter values become available once the result set
	// has been read to the end. A non-zero code counts as failure even if rows already reached the
	// table.
	this.m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@iErrorCode"].Value;
	if(this.m_iErrorCode != 0)
	{
	// This exception is caught by the catch below and becomes the inner exception of the wrapper.
	// For example, code 5 reaches callers as an InnerException whose message ends "reported the
	// ErrorCode: 5".
	throw new System.Exception("Stored Procedure 'pr_QuanLyDienNang_GetAll_ByNam' reported the ErrorCode: " + this.m_iErrorCode);
	}
	
	return oDataTable;
	}
	catch (Exception oException)
	{
	// Fail
	throw new System.Exception("clsQuanLyDienNang::GetAll_ByNam::Error occured.", oException);
	}
	finally
	{
	// Runs on success and on every failure, so the connection is closed before the method returns
	// or rethrows. That matters because the next method calls Open on the same connection, and
	// opening one that is already open throws.
	m_scoMainConnection.Close();
	oSqlCommand.Dispose();
	// The adapter is disposed with the command because this method created both and neither
	// outlives the call.
	oSqlDataAdapter.Dispose();	
	}
	}
	/// <summary>
	/// Sends every field except the key to the insert procedure, then stores the key the procedure
	/// returns in m_iID_DienNang. After a true result the instance points at the new row, so Update
	/// or Delete can follow without reloading. It never returns false; every failure surfaces as an
	/// exception.
	/// </summary>
	public override bool Insert()
	{
	SqlCommand oSqlCommand = new SqlCommand();
	oSqlCommand.CommandText = "dbo.[pr_QuanLyDienNang_Insert]";
	oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	
	//Assign the SqlCommand to new SqlConnection.
	oSqlCommand.Connection = m_scoMainConnection;
	
	try
	{
	// The key is not among the inputs here; it comes back through the output parameter bound near
	// the end.
	oSqlCommand.Parameters.Add(new SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iNam));
	oSqlCommand.Parameters.Add(new SqlParameter("@iID_ViTriDiemDo", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_ViTriDiemDo));
	// Decimal parameters use precision 18 and scale 2: up to 16 digits before the point and 2
	// after, e.g. 1234567890123456.78. Size 9 is the storage size of that decimal type. Each T1 to
	// T12 pair is sent as a _KWh and a _VND value, and a null SqlDecimal field goes out as SQL
	// null.
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT1_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT1_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT1_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT1_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT2_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT2_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT2_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT2_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT3_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT3_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT3_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT3_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT4_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT4_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT4_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT4_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT5_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT5_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT5_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT5_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT6_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT6_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT6_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT6_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT7_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT7_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT7_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT7_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT8_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT8_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT8_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT8_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT9_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT9_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT9_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT9_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT10_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT10_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT10_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT10_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT11_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT11_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT11_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT11_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT12_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT12_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT12_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT12_VND));
	// The two date fields are sent as smalldatetime, which keeps minute precision only, so seconds
	// in m_daNgay_Lap and m_daNgay_SuaCuoi are not kept. A date outside that type's range makes
	// the call fail.
	oSqlCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daNgay_Lap));
	// Login-name fields go out as nvarchar parameters declared with size 50.
	oSqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sTenDangNhap_Lap));
	oSqlCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daNgay_SuaCuoi));
	oSqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sTenDangNhap_SuaCuoi));
	// The flag is sent as a bit; a null SqlBoolean goes out as SQL null.
	oSqlCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_bTinhTrangTonTai));
	// Output only, so whatever m_iID_DienNang held before the call is not used as a key for the
	// new row.
	oSqlCommand.Parameters.Add(new SqlParameter("@iID_DienNang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_DienNang));
	oSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
	
	
	// Open the connection.
	m_scoMainConnection.Open();
	
	
	// Execute the update.
	oSqlCommand.ExecuteNonQuery();
	
	
	// The key is copied back before the error code is checked. Even when the procedure then
	// reports a failure, the field already holds whatever key value was returned.
	this.m_iID_DienNang = (SqlInt32)oSqlCommand.Parameters["@iID_DienNang"].Value;
	this.m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@iErrorCode"].Value;
	if(this.m_iErrorCode != 0)
	{
	throw new System.Exception("Stored Procedure 'pr_QuanLyDienNang_Insert' reported the ErrorCode: " + this.m_iErrorCode);
	}
	
	return true;
	}
	catch (Exception oException)
	{
	// Fail
	throw new System.Exception("clsQuanLyDienNang::Insert::Error occured.", oException);
	}
	finally
	{
	m_scoMainConnection.Close();
	oSqlCommand.Dispose();
	}
	}
	/// <summary>
	/// Sends the key plus every other field, so all columns of the row with m_iID_DienNang are
	/// overwritten with the instance's current values. That includes nulls in fields never set or
	/// loaded. Calling SelectOne first fills every field from the row, so afterwards only the
	/// properties meant to change need setting.
	/// </summary>
	public override bool Update()
	{
	SqlCommand oSqlCommand = new SqlCommand();
	oSqlCommand.CommandText = "dbo.[pr_QuanLyDienNang_Update]";
	oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	
	//Assign the SqlCommand to new SqlConnection.
	oSqlCommand.Connection = m_scoMainConnection;
	
	try
	{
	// Here the key is an input that picks the row, whereas Insert receives it as an output.
	oSqlCommand.Parameters.Add(new SqlParameter("@iID_DienNang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_DienNang));
	oSqlCommand.Parameters.Add(new SqlParameter("@iNam", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iNam));
	oSqlCommand.Parameters.Add(new SqlParameter("@iID_ViTriDiemDo", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_ViTriDiemDo));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT1_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT1_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT1_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT1_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT2_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT2_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT2_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT2_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT3_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT3_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT3_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT3_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT4_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT4_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT4_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT4_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT5_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT5_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT5_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT5_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT6_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT6_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT6_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT6_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT7_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT7_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT7_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT7_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT8_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT8_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT8_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT8_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT9_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT9_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT9_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT9_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT10_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT10_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT10_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT10_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT11_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT11_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT11_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT11_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT12_KWh", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT12_KWh));
	oSqlCommand.Parameters.Add(new SqlParameter("@dcT12_VND", System.Data.SqlDbType.Decimal, 9, System.Data.ParameterDirection.Input, false, 18, 2, "", System.Data.DataRowVersion.Proposed, this.m_dcT12_VND));
	oSqlCommand.Parameters.Add(new SqlParameter("@daNgay_Lap", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daNgay_Lap));
	oSqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_Lap", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sTenDangNhap_Lap));
	oSqlCommand.Parameters.Add(new SqlParameter("@daNgay_SuaCuoi", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_daNgay_SuaCuoi));
	oSqlCommand.Parameters.Add(new SqlParameter("@sTenDangNhap_SuaCuoi", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_sTenDangNhap_SuaCuoi));
	oSqlCommand.Parameters.Add(new SqlParameter("@bTinhTrangTonTai", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, this.m_bTinhTrangTonTai));
	// No key output: Update reports back only through the error code.
	oSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
	
	
	// Open the connection.
	m_scoMainConnection.Open();
	
	
	// Execute the update.
	oSqlCommand.ExecuteNonQuery();
	
	
	// Same check as in the other methods: a non-zero code is thrown, then wrapped by the catch,
	// and the connection is still closed by the finally.
	this.m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@iErrorCode"].Value;
	if(this.m_iErrorCode != 0)
	{
	throw new System.Exception("Stored Procedure 'pr_QuanLyDienNang_Update' reported the ErrorCode: " + this.m_iErrorCode);
	}
	
	return true;
	}
	catch (Exception oException)
	{
	// Fail
	throw new System.Exception("clsQuanLyDienNang::Update::Error occured.", oException);
	}
	finally
	{
	m_scoMainConnection.Close();
	oSqlCommand.Dispose();
	}
	}
	/// <summary>
	/// Deletes by m_iID_DienNang alone. The other fields are neither sent nor cleared, so the
	/// instance still holds the deleted record's values afterwards.
	/// </summary>
	public override bool Delete()
	{
	SqlCommand oSqlCommand = new SqlCommand();
	oSqlCommand.CommandText = "dbo.[pr_QuanLyDienNang_Delete]";
	oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	
	//Assign the SqlCommand to new SqlConnection.
	oSqlCommand.Connection = m_scoMainConnection;
	
	try
	{
	oSqlCommand.Parameters.Add(new SqlParameter("@iID_DienNang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_DienNang));
	oSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
	
	
	// Open the connection.
	m_scoMainConnection.Open();
	
	
	// Execute the update.
	oSqlCommand.ExecuteNonQuery();
	
	
	this.m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@iErrorCode"].Value;
	if(this.m_iErrorCode != 0)
	{
	throw new System.Exception("Stored Procedure 'pr_QuanLyDienNang_Delete' reported the ErrorCode: " + this.m_iErrorCode);
	}
	
	return true;
	}
	catch (Exception oException)
	{
	// Fail
	throw new System.Exception("clsQuanLyDienNang::Delete::Error occured.", oException);
	}
	finally
	{
	m_scoMainConnection.Close();
	oSqlCommand.Dispose();
	}
	}
	/// <summary>
	/// Fetches the row for m_iID_DienNang, copies its first row into the fields, and also returns
	/// the filled table. With no matching row the table is empty and every field keeps its previous
	/// value, so callers must check Rows.Count, not the fields, to know whether the record exists.
	/// </summary>
	public override System.Data.DataTable SelectOne()
	{
	SqlCommand oSqlCommand = new SqlCommand();
	oSqlCommand.CommandText = "dbo.[pr_QuanLyDienNang_SelectOne]";
	oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	
	System.Data.DataTable oDataTable = new System.Data.DataTable("QuanLyDienNang");
	// Create a SqlDataAdapter for the Select command.
	SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(oSqlCommand);
	
	//Assign the SqlCommand to new SqlConnection.
	oSqlCommand.Connection = m_scoMainConnection;
	
	try
	{
	oSqlCommand.Parameters.Add(new SqlParameter("@iID_DienNang", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iID_DienNang));
	oSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
	
	
	// Open the connection.
	m_scoMainConnection.Open();
	
	
	// Execute the query.
	oSqlDataAdapter.Fill(oDataTable);
	
	
	// Checked before any row is copied, so a reported failure leaves all record fields as they
	// were.
	this.m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@iErrorCode"].Value;
	if(this.m_iErrorCode != 0)
	{
	throw new System.Exception("Stored Procedure 'pr_QuanLyDienNang_SelectOne' reported the ErrorCode: " + this.m_iErrorCode);
	}
	
	// Only the first row is copied; any further rows stay in the returned table and are not read
	// into fields.
	if(oDataTable.Rows.Count > 0)
	{
	// These three columns, and TinhTrangTonTai below, are cast directly. A DBNull in any of them
	// makes the cast throw, and the whole call fails through the catch. The remaining columns use
	// the DBNull test instead. A missing column name also throws.
	this.m_iID_DienNang = (int)oDataTable.Rows[0]["ID_DienNang"];
	this.m_iNam = (int)oDataTable.Rows[0]["Nam"];
	this.m_iID_ViTriDiemDo = (int)oDataTable.Rows[0]["ID_ViTriDiemDo"];
	// Each nullable column maps DBNull to the matching Sql* null and otherwise unboxes the value,
	// which converts implicitly to SqlDecimal. For example, 150.25 becomes a non-null SqlDecimal
	// 150.25, while DBNull becomes SqlDecimal.Null.
	this.m_dcT1_KWh = oDataTable.Rows[0]["T1_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T1_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT1_VND = oDataTable.Rows[0]["T1_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T1_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT2_KWh = oDataTable.Rows[0]["T2_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T2_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT2_VND = oDataTable.Rows[0]["T2_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T2_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT3_KWh = oDataTable.Rows[0]["T3_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T3_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT3_VND = oDataTable.Rows[0]["T3_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T3_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT4_KWh = oDataTable.Rows[0]["T4_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T4_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT4_VND = oDataTable.Rows[0]["T4_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T4_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT5_KWh = oDataTable.Rows[0]["T5_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T5_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT5_VND = oDataTable.Rows[0]["T5_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T5_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT6_KWh = oDataTable.Rows[0]["T6_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T6_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT6_VND = oDataTable.Rows[0]["T6_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T6_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT7_KWh = oDataTable.Rows[0]["T7_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T7_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT7_VND = oDataTable.Rows[0]["T7_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T7_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT8_KWh = oDataTable.Rows[0]["T8_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T8_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT8_VND = oDataTable.Rows[0]["T8_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T8_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT9_KWh = oDataTable.Rows[0]["T9_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T9_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT9_VND = oDataTable.Rows[0]["T9_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T9_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT10_KWh = oDataTable.Rows[0]["T10_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T10_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT10_VND = oDataTable.Rows[0]["T10_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T10_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT11_KWh = oDataTable.Rows[0]["T11_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T11_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT11_VND = oDataTable.Rows[0]["T11_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T11_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT12_KWh = oDataTable.Rows[0]["T12_KWh"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T12_KWh"] : System.Data.SqlTypes.SqlDecimal.Null;
	this.m_dcT12_VND = oDataTable.Rows[0]["T12_VND"] != System.DBNull.Value ? (decimal)oDataTable.Rows[0]["T12_VND"] : System.Data.SqlTypes.SqlDecimal.Null;
	// The date and login-name columns follow the same DBNull test, mapping to SqlDateTime.Null and
	// SqlString.Null respectively.
	this.m_daNgay_Lap = oDataTable.Rows[0]["Ngay_Lap"] != System.DBNull.Value ? (System.DateTime)oDataTable.Rows[0]["Ngay_Lap"] : System.Data.SqlTypes.SqlDateTime.Null;
	this.m_sTenDangNhap_Lap = oDataTable.Rows[0]["TenDangNhap_Lap"] != System.DBNull.Value ? (string)oDataTable.Rows[0]["TenDangNhap_Lap"] : System.Data.SqlTypes.SqlString.Null;
	this.m_daNgay_SuaCuoi = oDataTable.Rows[0]["Ngay_SuaCuoi"] != System.DBNull.Value ? (System.DateTime)oDataTable.Rows[0]["Ngay_SuaCuoi"] : System.Data.SqlTypes.SqlDateTime.Null;
	this.m_sTenDangNhap_SuaCuoi = oDataTable.Rows[0]["TenDangNhap_SuaCuoi"] != System.DBNull.Value ? (string)oDataTable.Rows[0]["TenDangNhap_SuaCuoi"] : System.Data.SqlTypes.SqlString.Null;
	// The unboxed bool converts implicitly to SqlBoolean.
	this.m_bTinhTrangTonTai = (bool)oDataTable.Rows[0]["TinhTrangTonTai"];
	
	}
	// The table is returned in both the found and not-found cases; an empty table means no row
	// matched.
	return oDataTable;
	}
	catch (Exception oException)
	{
	// Fail
	throw new System.Exception("clsQuanLyDienNang::SelectOne::Error occured.", oException);
	}
	finally
	{
	m_scoMainConnection.Close();
	oSqlCommand.Dispose();
	oSqlDataAdapter.Dispose();	
	}
	}
	
	/// <summary>
	/// Returns every row the procedure yields with no filter. It changes no record field except the
	/// error code, and follows the same open, fill, check, close order as GetAll_ByNam.
	/// </summary>
	public override System.Data.DataTable SelectAll()
	{
	SqlCommand oSqlCommand = new SqlCommand();
	oSqlCommand.CommandText = "dbo.[pr_QuanLyDienNang_SelectAll]";
	oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
	
	System.Data.DataTable oDataTable = new System.Data.DataTable("QuanLyDienNang");
	// Create a SqlDataAdapter for the Select command.
	SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(oSqlCommand);
	
	//Assign the SqlCommand to new SqlConnection.
	oSqlCommand.Connection = m_scoMainConnection;
	
	try
	{
	// The error code is the only parameter, since this procedure takes no filter value.
	oSqlCommand.Parameters.Add(new SqlParameter("@iErrorCode", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Output, false, 10, 0, "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
	
	
	// Open the connection.
	m_scoMainConnection.Open();
	
	
	// Execute the query.
	oSqlDataAdapter.Fill(oDataTable);
	
	
	// As elsewhere, read only after Fill has consumed the result set.
	this.m_iErrorCode = (SqlInt32)oSqlCommand.Parameters["@iErrorCode"].Value;
	if(this.m_iErrorCode != 0)
	{
	throw new System.Exception("Stored Procedure 'pr_QuanLyDienNang_SelectAll' reported the ErrorCode: " + this.m_iErrorCode);
	}
	
	return oDataTable;
	}
	catch (Exception oException)
	{
	// Fail
	throw new System.Exception("clsQuanLyDienNang::SelectAll::Error occured.", oException);
	}
	finally
	{
	m_scoMainConnection.Close();
	oSqlCommand.Dispose();
	oSqlDataAdapter.Dispose();	
	}
	}
	
	#endregion
	
	#region Public Properties
	/// <summary>
	/// Backing fields for the public properties. The command methods read them into parameters,
	/// SelectOne writes them from a row, and Insert writes the new key. Declaration order has no
	/// effect, because parameters and columns are matched by name.
	/// </summary>
	private SqlBoolean m_bTinhTrangTonTai;
	private SqlDecimal m_dcT8_KWh;
	private SqlDecimal m_dcT8_VND;
	private SqlDecimal m_dcT9_KWh;
	private SqlDecimal m_dcT6_VND;
	private SqlDecimal m_dcT7_KWh;
	private SqlDecimal m_dcT7_VND;
	private SqlDecimal m_dcT9_VND;
	private SqlDecimal m_dcT11_VND;
	private SqlDecimal m_dcT12_KWh;
	private SqlDecimal m_dcT12_VND;
	private SqlDecimal m_dcT10_KWh;
	private SqlDecimal m_dcT10_VND;
	private SqlDecimal m_dcT11_KWh;
	private SqlDecimal m_dcT2_VND;
	private SqlDecimal m_dcT3_KWh;
	private SqlDecimal m_dcT2_KWh;
	private SqlDecimal m_dcT1_KWh;
	private SqlDecimal m_dcT1_VND;
	private SqlDecimal m_dcT3_VND;
	private SqlDecimal m_dcT5_VND;
	private SqlDecimal m_dcT6_KWh;
	private SqlDecimal m_dcT5_KWh;
	private SqlDecimal m_dcT4_KWh;
	private SqlDecimal m_dcT4_VND;
	/// <summary>
	/// The three SqlInt32 fields are the only ones whose property setters refuse null; SelectOne
	/// and Insert write them directly, without that check.
	/// </summary>
	private SqlInt32 m_iID_DienNang;
	private SqlInt32 m_iNam;
	private SqlInt32 m_iID_ViTriDiemDo;
	private SqlString m_sTenDangNhap_SuaCuoi;
	private SqlString m_sTenDangNhap_Lap;
	private SqlDateTime m_daNgay_Lap;
	private SqlDateTime m_daNgay_SuaCuoi;
	
	/// <summary>
	/// The setter throws ArgumentOutOfRangeException for SqlInt32.Null, so assigning SqlInt32.Null
	/// fails while assigning 0 is accepted. The getter returns the field as is, which is null on a
	/// new instance until set or loaded.
	/// </summary>
	public SqlInt32 iID_DienNang
	{
	set
	{
	if(value.IsNull)
	{
	throw new System.ArgumentOutOfRangeException("iID_DienNang", "iID_DienNang can't be NULL");
	}
	else
	{
	this.m_iID_DienNang = value;
	}
	}
	get
	{
	return this.m_iID_DienNang;
	}
	}
	/// <summary>
	/// Same null rejection as iID_DienNang. This value is also the only filter GetAll_ByNam sends.
	/// </summary>
	public SqlInt32 iNam
	{
	set
	{
	if(value.IsNull)
	{
	throw new System.ArgumentOutOfRangeException("iNam", "iNam can't be NULL");
	}
	else
	{
	this.m_iNam = value;
	}
	}
	get
	{
	return this.m_iNam;
	}
	}
	public SqlInt32 iID_ViTriDiemDo
	{
	set
	{
	if(value.IsNull)
	{
	throw new System.ArgumentOutOfRangeException("iID_ViTriDiemDo", "iID_ViTriDiemDo can't be NULL");
	}
	else
	{
	this.m_iID_ViTriDiemDo = value;
	}
	}
	get
	{
	return this.m_iID_ViTriDiemDo;
	}
	}
	/// <summary>
	/// The T1 to T12 properties store whatever is assigned, null included, with no range check. A
	/// value with more digits than the parameter's precision 18 and scale 2 is only dealt with when
	/// the command runs.
	/// </summary>
	public SqlDecimal dcT1_KWh
	{
	set
	{
	this.m_dcT1_KWh = value;
	}
	get
	{
	return this.m_dcT1_KWh;
	}
	}
	public SqlDecimal dcT1_VND
	{
	set
	{
	this.m_dcT1_VND = value;
	}
	get
	{
	return this.m_dcT1_VND;
	}
	}
	public SqlDecimal dcT2_KWh
	{
	set
	{
	this.m_dcT2_KWh = value;
	}
	get
	{
	return this.m_dcT2_KWh;
	}
	}
	public SqlDecimal dcT2_VND
	{
	set
	{
	this.m_dcT2_VND = value;
	}
	get
	{
	return this.m_dcT2_VND;
	}
	}
	public SqlDecimal dcT3_KWh
	{
	set
	{
	this.m_dcT3_KWh = value;
	}
	get
	{
	return this.m_dcT3_KWh;
	}
	}
	public SqlDecimal dcT3_VND
	{
	set
	{
	this.m_dcT3_VND = value;
	}
	get
	{
	return this.m_dcT3_VND;
	}
	}
	public SqlDecimal dcT4_KWh
	{
	set
	{
	this.m_dcT4_KWh = value;
	}
	get
	{
	return this.m_dcT4_KWh;
	}
	}
	public SqlDecimal dcT4_VND
	{
	set
	{
	this.m_dcT4_VND = value;
	}
	get
	{
	return this.m_dcT4_VND;
	}
	}
	public SqlDecimal dcT5_KWh
	{
	set
	{
	this.m_dcT5_KWh = value;
	}
	get
	{
	return this.m_dcT5_KWh;
	}
	}
	public SqlDecimal dcT5_VND
	{
	set
	{
	this.m_dcT5_VND = value;
	}
	get
	{
	return this.m_dcT5_VND;
	}
	}
	public SqlDecimal dcT6_KWh
	{
	set
	{
	this.m_dcT6_KWh = value;
	}
	get
	{
	return this.m_dcT6_KWh;
	}
	}
	public SqlDecimal dcT6_VND
	{
	set
	{
	this.m_dcT6_VND = value;
	}
	get
	{
	return this.m_dcT6_VND;
	}
	}
	public SqlDecimal dcT7_KWh
	{
	set
	{
	this.m_dcT7_KWh = value;
	}
	get
	{
	return this.m_dcT7_KWh;
	}
	}
	public SqlDecimal dcT7_VND
	{
	set
	{
	this.m_dcT7_VND = value;
	}
	get
	{
	return this.m_dcT7_VND;
	}
	}
	public SqlDecimal dcT8_KWh
	{
	set
	{
	this.m_dcT8_KWh = value;
	}
	get
	{
	return this.m_dcT8_KWh;
	}
	}
	public SqlDecimal dcT8_VND
	{
	set
	{
	this.m_dcT8_VND = value;
	}
	get
	{
	return this.m_dcT8_VND;
	}
	}
	public SqlDecimal dcT9_KWh
	{
	set
	{
	this.m_dcT9_KWh = value;
	}
	get
	{
	return this.m_dcT9_KWh;
	}
	}
	public SqlDecimal dcT9_VND
	{
	set
	{
	this.m_dcT9_VND = value;
	}
	get
	{
	return this.m_dcT9_VND;
	}
	}
	public SqlDecimal dcT10_KWh
	{
	set
	{
	this.m_dcT10_KWh = value;
	}
	get
	{
	return this.m_dcT10_KWh;
	}
	}
	public SqlDecimal dcT10_VND
	{
	set
	{
	this.m_dcT10_VND = value;
	}
	get
	{
	return this.m_dcT10_VND;
	}
	}
	public SqlDecimal dcT11_KWh
	{
	set
	{
	this.m_dcT11_KWh = value;
	}
	get
	{
	return this.m_dcT11_KWh;
	}
	}
	public SqlDecimal dcT11_VND
	{
	set
	{
	this.m_dcT11_VND = value;
	}
	get
	{
	return this.m_dcT11_VND;
	}
	}
	public SqlDecimal dcT12_KWh
	{
	set
	{
	this.m_dcT12_KWh = value;
	}
	get
	{
	return this.m_dcT12_KWh;
	}
	}
	public SqlDecimal dcT12_VND
	{
	set
	{
	this.m_dcT12_VND = value;
	}
	get
	{
	return this.m_dcT12_VND;
	}
	}
	/// <summary>
	/// No method here sets this automatically. Insert and Update send whatever the caller assigned,
	/// so a date left unset goes out as SQL null.
	/// </summary>
	public SqlDateTime daNgay_Lap
	{
	set
	{
	this.m_daNgay_Lap = value;
	}
	get
	{
	return this.m_daNgay_Lap;
	}
	}
	/// <summary>
	/// Like the dates, this holds only what the caller assigned or SelectOne loaded, and it goes
	/// out as an nvarchar parameter of size 50.
	/// </summary>
	public SqlString sTenDangNhap_Lap
	{
	set
	{
	this.m_sTenDangNhap_Lap = value;
	}
	get
	{
	return this.m_sTenDangNhap_Lap;
	}
	}
	/// <summary>
	/// Update sends this with every other field, so it must be assigned before Update if the stored
	/// value is to change.
	/// </summary>
	public SqlDateTime daNgay_SuaCuoi
	{
	set
	{
	this.m_daNgay_SuaCuoi = value;
	}
	get
	{
	return this.m_daNgay_SuaCuoi;
	}
	}
	/// <summary>
	/// Same handling as sTenDangNhap_Lap: stored as given, null allowed, sent with size 50.
	/// </summary>
	public SqlString sTenDangNhap_SuaCuoi
	{
	set
	{
	this.m_sTenDangNhap_SuaCuoi = value;
	}
	get
	{
	return this.m_sTenDangNhap_SuaCuoi;
	}
	}
	/// <summary>
	/// Unlike the three SqlInt32 properties, this accepts SqlBoolean.Null, which Insert and Update
	/// send as SQL null. SelectOne, however, casts the TinhTrangTonTai column to bool, so a stored
	/// row with DBNull there cannot be loaded.
	/// </summary>
	public SqlBoolean bTinhTrangTonTai
	{
	set
	{
	this.m_bTinhTrangTonTai = value;
	}
	get
	{
	return this.m_bTinhTrangTonTai;
	}
	}
	
	#endregion
	}
	}
