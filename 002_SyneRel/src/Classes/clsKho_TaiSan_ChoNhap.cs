/*
 * Reads and writes rows of one table through stored procedures, keeping the current row's five
 * values in private fields. The properties check values before they reach the fields; Insert and
 * Update send all five fields, while Delete and SelectOne send only the bien-ban and tai-san IDs.
 * Every method follows the same steps: build a command, open the connection only when the base
 * class marks it as local (otherwise join any pending transaction from the provider), run the
 * procedure, read the @iErrorCode output, and close the local connection in finally. A non-zero
 * error code, or any other failure, comes back as an exception wrapped with the method name rather
 * than a false return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using FENRIDOR;
using HeThong;

namespace SyneRel.Classes
{
	public class clsKho_TaiSan_ChoNhap : clsDBInteractionTaiSan
	{		
		#region "Attributes"
			/// <summary>
			/// These fields hold the single row the object stands for. A default SqlBoolean or
			/// SqlInt32 is Null, so until a setter or SelectOne fills a field, Null is what the
			/// procedures receive for it.
			/// </summary>
			SqlBoolean m_bDaNhap;
			SqlInt32 m_iID_TinhTrang;
			SqlInt32 m_iID_BienBanGD;
			SqlInt32 m_iID_TaiSan;
			SqlInt32 m_iID_ChungLoai;
		#endregion
		#region "Properties"
			/// <summary>
			/// Each setter rejects SqlInt32.Null (or SqlBoolean.Null) with
			/// ArgumentOutOfRangeException, so the properties cannot make a field Null again.
			/// SelectOne writes the fields directly and skips this check.
			/// </summary>
			public SqlInt32 iID_BienBanGD
			{
				get { return m_iID_BienBanGD; }
				set
				{
					if (((SqlInt32) value).IsNull) 
					{
						throw (new System.ArgumentOutOfRangeException("iID_BienBanGD", "iID_BienBanGD can't be NULL"));
					}

					m_iID_BienBanGD = value;
				}
			}
			/// <summary>
			/// Same Null check as iID_BienBanGD. This ID and iID_BienBanGD are the only values
			/// Delete and SelectOne send.
			/// </summary>
			public SqlInt32 iID_TaiSan
			{
				get { return m_iID_TaiSan; }
				set
				{
					if (((SqlInt32) value).IsNull) 
					{
						throw (new System.ArgumentOutOfRangeException("iID_TaiSan", "iID_TaiSan can't be NULL"));
					}

					m_iID_TaiSan = value;
				}
			}
			/// <summary>
			/// Same Null check. Only Insert and Update send this value.
			/// </summary>
			public SqlInt32 iID_ChungLoai
			{
				get { return m_iID_ChungLoai; }
				set
				{
					if (((SqlInt32) value).IsNull) 
					{
						throw (new System.ArgumentOutOfRangeException("iID_ChungLoai", "iID_ChungLoai can't be NULL"));
					}

					m_iID_ChungLoai = value;
				}
			}
			/// <summary>
			/// Same Null check. Only Insert and Update send this value.
			/// </summary>
			public SqlInt32 iID_TinhTrang
			{
				get { return m_iID_TinhTrang; }
				set
				{
					if (((SqlInt32) value).IsNull) 
					{
						throw (new System.ArgumentOutOfRangeException("iID_TinhTrang", "iID_TinhTrang can't be NULL"));
					}

					m_iID_TinhTrang = value;
				}
			}
			/// <summary>
			/// Same Null check on a SqlBoolean. It is sent as a bit parameter of size 1 with
			/// precision 0.
			/// </summary>
			public SqlBoolean bDaNhap
			{
				get { return m_bDaNhap; }
				set
				{
					if (((SqlBoolean) value).IsNull) 
					{
						throw (new System.ArgumentOutOfRangeException("bDaNhap", "bDaNhap can't be NULL"));
					}

					m_bDaNhap = value;
				}
			}
		#endregion
		#region "Constructor"
			/// <summary>
			/// Does no setup, so every row field starts as Null; the connection fields come from
			/// the base class.
			/// </summary>
			public clsKho_TaiSan_ChoNhap()
			{
			}
		#endregion
		#region "Methods"
			/// <summary>
			/// Returns true on success and otherwise throws; it never returns false.
			/// </summary>
			public override bool Insert()
			{
				SqlCommand cmdDBCommand = new SqlCommand();

				cmdDBCommand.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_Insert]";
				cmdDBCommand.CommandType = CommandType.StoredProcedure;
				cmdDBCommand.Connection = m_scoMainConnection;

				try { 
					// The constructor arguments give size 4, precision 10, scale 0, no source
					// column and DataRowVersion.Proposed. Only the type, direction and value
					// matter here, because no adapter update uses this command.
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_BienBanGD));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_TaiSan));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_ChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChungLoai));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_TinhTrang", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_TinhTrang));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@bDaNhap", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bDaNhap));	
					// The field is passed as the initial value, but an Output parameter sends
					// nothing in. The procedure's code is read back after execution.
					cmdDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));	

					// When the connection is local, this method opens and closes it itself. When
					// it is shared, the caller is expected to have it open, and the command must
					// be given the pending transaction; ADO.NET refuses to run a command without
					// it on a connection that has an open local transaction.
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else
					{
						if (m_cpMainConnectionProvider.bIsTransactionPending)
						{
							cmdDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
					}

					cmdDBCommand.ExecuteNonQuery();
					// m_iErrorCode is overwritten on each call, so it keeps the code from the last
					// procedure run by this object.
					m_iErrorCode = (SqlInt32) cmdDBCommand.Parameters["@iErrorCode"].Value;

					// Comparing a SqlInt32 yields a SqlBoolean, and IsTrue is false for Null. For
					// example, code 0 gives false and the method returns true; code 3 throws with
					// the message ending "ErrorCode: 3"; a Null code is treated as success.
					if ((m_iErrorCode != 0).IsTrue)
					{
						throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_Insert' reported the ErrorCode: " + m_iErrorCode);
					}

					return true;
				}
				catch (Exception err)
				{
					// The catch also wraps the exception thrown just above. Callers therefore
					// always get this outer message, with the procedure's message or the ADO.NET
					// error as InnerException.
					throw new Exception("clsKho_TaiSan_ChoNhap::Insert::Error occured.", err);
				}
				finally
				{
					// Only a local connection is closed, so a shared connection and its
					// transaction stay open for the caller. The command is disposed in every case.
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdDBCommand.Dispose();
				}
			}
	
			/// <summary>
			/// Sends the same five values as Insert. Which of them locate the row and which are
			/// changed is decided inside the procedure.
			/// </summary>
			public override bool Update()
			{
				SqlCommand cmdDBCommand = new SqlCommand();

				cmdDBCommand.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_Update]";
				cmdDBCommand.CommandType = CommandType.StoredProcedure;
				cmdDBCommand.Connection = m_scoMainConnection;

				try { 
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_BienBanGD));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_TaiSan));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_ChungLoai", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_ChungLoai));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_TinhTrang", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_TinhTrang));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@bDaNhap", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_bDaNhap));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));	

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else
					{
						if (m_cpMainConnectionProvider.bIsTransactionPending)
						{
							cmdDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
					}

					cmdDBCommand.ExecuteNonQuery();
					m_iErrorCode = (SqlInt32) cmdDBCommand.Parameters["@iErrorCode"].Value;

					if ((m_iErrorCode != 0).IsTrue)
					{
						throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_Update' reported the ErrorCode: " + m_iErrorCode);
					}

					return true;
				}
				catch (Exception err)
				{
					throw new Exception("clsKho_TaiSan_ChoNhap::Update::Error occured.", err);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdDBCommand.Dispose();
				}
			}

			/// <summary>
			/// Sends only the bien-ban and tai-san IDs; the other three fields are ignored.
			/// </summary>
			public override bool Delete()
			{
				SqlCommand cmdDBCommand = new SqlCommand();

				cmdDBCommand.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_Delete]";
				cmdDBCommand.CommandType = CommandType.StoredProcedure;
				cmdDBCommand.Connection = m_scoMainConnection;

				try { 
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_BienBanGD));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_TaiSan));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));	

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else
					{
						if (m_cpMainConnectionProvider.bIsTransactionPending)
						{
							cmdDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
					}

					cmdDBCommand.ExecuteNonQuery();
					m_iErrorCode = (SqlInt32) cmdDBCommand.Parameters["@iErrorCode"].Value;

					if ((m_iErrorCode != 0).IsTrue)
					{
						throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_Delete' reported the ErrorCode: " + m_iErrorCode);
					}

					return true;
				}
				catch (Exception err)
				{
					throw new Exception("clsKho_TaiSan_ChoNhap::Delete::Error occured.", err);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdDBCommand.Dispose();
				}
			}

			/// <summary>
			/// Sends only m_iID_BienBanGD, so it needs just that field set. What the procedure does
			/// with rows carrying this ID is decided inside the procedure.
			/// </summary>
			public bool DeleteWID_BienBanGDLogic()
			{
				SqlCommand cmdDBCommand = new SqlCommand();

				cmdDBCommand.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_DeleteWID_BienBanGDLogic]";
				cmdDBCommand.CommandType = CommandType.StoredProcedure;
				cmdDBCommand.Connection = m_scoMainConnection;

				try { 
					// This is the only input parameter, so whether it acts on one row or many
					// depends on the procedure, not on this class.
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_BienBanGD));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));	

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else
					{
						if (m_cpMainConnectionProvider.bIsTransactionPending)
						{
							cmdDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
					}

					cmdDBCommand.ExecuteNonQuery();
					m_iErrorCode = (SqlInt32) cmdDBCommand.Parameters["@iErrorCode"].Value;

					if ((m_iErrorCode != 0).IsTrue)
					{
						throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_DeleteWID_BienBanGDLogic' reported the ErrorCode: " + m_iErrorCode);
					}

					return true;
				}
				catch (Exception err)
				{
					throw new Exception("clsKho_TaiSan_ChoNhap::DeleteWID_BienBanGDLogic::Error occured.", err);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdDBCommand.Dispose();
				}
			}

			/// <summary>
			/// Mirrors DeleteWID_BienBanGDLogic but sends only m_iID_TaiSan.
			/// </summary>
			public bool DeleteWID_TaiSanLogic()
			{
				SqlCommand cmdDBCommand = new SqlCommand();

				cmdDBCommand.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_DeleteWID_TaiSanLogic]";
				cmdDBCommand.CommandType = CommandType.StoredProcedure;
				cmdDBCommand.Connection = m_scoMainConnection;

				try { 
					// Only m_iID_TaiSan is sent; m_iID_BienBanGD is not passed, even if it is set.
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_TaiSan));	
					cmdDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));	

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else
					{
						if (m_cpMainConnectionProvider.bIsTransactionPending)
						{
							cmdDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
					}

					cmdDBCommand.ExecuteNonQuery();
					m_iErrorCode = (SqlInt32) cmdDBCommand.Parameters["@iErrorCode"].Value;

					if ((m_iErrorCode != 0).IsTrue)
					{
						throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_DeleteWID_TaiSanLogic' reported the ErrorCode: " + m_iErrorCode);
					}

					return true;
				}
				catch (Exception err)
				{
					throw new Exception("clsKho_TaiSan_ChoNhap::DeleteWID_TaiSanLogic::Error occured.", err);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdDBCommand.Dispose();
				}
			}

			/// <summary>
			/// Returns the table the procedure filled and also copies its first row into the
			/// fields. The fields then match what Update would send back.
			/// </summary>
			public override DataTable SelectOne()
			{
				SqlCommand cmdDBCommand = new SqlCommand();
				
				cmdDBCommand.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_SelectOne]";
				cmdDBCommand.CommandType = CommandType.StoredProcedure;

				DataTable dtbData = new DataTable("Kho_TaiSan_ChoNhap");
				// The adapter is built around the command before the connection is assigned. It
				// holds the same command object, so the assignment on the next line still applies
				// to it.
				SqlDataAdapter daData = new SqlDataAdapter(cmdDBCommand);
				cmdDBCommand.Connection = m_scoMainConnection;

				try 
				{ 
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_BienBanGD", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_BienBanGD));
					cmdDBCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iID_TaiSan));
					cmdDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));	

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else
					{
						if (m_cpMainConnectionProvider.bIsTransactionPending)
						{
							cmdDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
					}

					// Fill returns an already-open connection in the state it found it, so the
					// explicit Open and finally Close above still control the connection's
					// lifetime.
					daData.Fill(dtbData);
					// The output parameter is read only after Fill, because SQL Server returns
					// output values only after the result set has been fully read.
					m_iErrorCode = (SqlInt32) cmdDBCommand.Parameters["@iErrorCode"].Value;

					if ((m_iErrorCode != 0).IsTrue)
					{
						throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_SelectOne' reported the ErrorCode: " + m_iErrorCode);
					}

					// With zero rows, the fields keep their earlier values and an empty table is
					// returned. With several rows, only row 0 is copied.
					if (dtbData.Rows.Count > 0)
					{
						// Unboxing with (int) and (bool) throws InvalidCastException if a column
						// holds DBNull; the catch below wraps that error. The fields are set
						// directly, bypassing the Null checks in the setters.
						m_iID_BienBanGD = (SqlInt32) (int) dtbData.Rows[0]["ID_BienBanGD"];
						m_iID_TaiSan = (SqlInt32) (int) dtbData.Rows[0]["ID_TaiSan"];
						m_iID_ChungLoai = (SqlInt32) (int) dtbData.Rows[0]["ID_ChungLoai"];
						m_iID_TinhTrang = (SqlInt32) (int) dtbData.Rows[0]["ID_TinhTrang"];
						m_bDaNhap = (SqlBoolean) (bool) dtbData.Rows[0]["DaNhap"];
					}

					return dtbData;
				}
				catch (Exception err)
				{
					throw new Exception("clsKho_TaiSan_ChoNhap::SelectOne::Error occured.", err);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdDBCommand.Dispose();
					// The adapter is disposed along with the command, since both are created fresh
					// on each call.
					daData.Dispose();
				}
			}

			/// <summary>
			/// Takes no inputs and leaves the row fields unchanged; only m_iErrorCode is updated.
			/// </summary>
			public override DataTable SelectAll()
			{
				SqlCommand cmdDBCommand = new SqlCommand();
				
				cmdDBCommand.CommandText = "dbo.[pr_Kho_TaiSan_ChoNhap_SelectAll]";
				cmdDBCommand.CommandType = CommandType.StoredProcedure;

				DataTable dtbData = new DataTable("Kho_TaiSan_ChoNhap");
				SqlDataAdapter daData = new SqlDataAdapter(cmdDBCommand);
				cmdDBCommand.Connection = m_scoMainConnection;

				try 
				{ 
					cmdDBCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Proposed, m_iErrorCode));	

					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Open();
					}
					else
					{
						if (m_cpMainConnectionProvider.bIsTransactionPending)
						{
							cmdDBCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
						}
					}

					// The returned table has the same name as SelectOne's, "Kho_TaiSan_ChoNhap",
					// and holds every row the procedure returns.
					daData.Fill(dtbData);
					m_iErrorCode = (SqlInt32) cmdDBCommand.Parameters["@iErrorCode"].Value;

					if ((m_iErrorCode != 0).IsTrue)
					{
						throw new Exception("Stored Procedure 'pr_Kho_TaiSan_ChoNhap_SelectAll' reported the ErrorCode: " + m_iErrorCode);
					}

					// No row is copied into the fields, so calling Update after SelectAll sends
					// whatever values the fields already held.
					return dtbData;
				}
				catch (Exception err)
				{
					throw new Exception("clsKho_TaiSan_ChoNhap::SelectAll::Error occured.", err);
				}
				finally
				{
					if (m_bMainConnectionIsCreatedLocal)
					{
						m_scoMainConnection.Close();
					}
					cmdDBCommand.Dispose();
					daData.Dispose();
				}
			}
		#endregion

	} // End of class clsKho_TaiSan_ChoNhap
} // End of namespace
