/*
 * Maps one document record onto stored procedures that load, list, insert, update and delete it
 * through the SQL Server client. Each call builds a stored-procedure command from the current
 * field values and runs it on the inherited main connection. When that connection was created
 * locally, the method opens and closes it itself; otherwise it joins the connection provider's
 * pending transaction, if one exists. Every procedure reports a status through an @iErrorCode
 * output parameter, and a non-zero status becomes an exception. Any failure is rethrown wrapped in
 * a message naming the procedure, so a caller sets fields through the properties, calls a method,
 * then reads the properties back.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace FENRIDOR
{
	/// <summary>
	/// Holds one record's columns in nullable SQL types and overrides the base class's Insert,
	/// Update, Delete, SelectOne and SelectAll. The inherited connection, its locally-created flag,
	/// the connection provider and the error code are shared by every method here.
	/// </summary>
	public class clsTL_TaiLieu : clsDBInteractionSYSDB
	{
		#region Declaration
		/* Khai bao variable cua database */
		private SqlInt32 m_iiID_LoaiTaiLieu;
		/// <summary>
		/// The Sql* types keep a database NULL distinct from zero or an empty string. The load
		/// methods write these fields directly, bypassing the setters, so they can hold Null values
		/// that the matching property setters would refuse.
		/// </summary>
		private SqlInt32 m_iiID_TaiLieu;
		private SqlString m_isTen_TaiLieu;
		private SqlString m_isGhiChu;
		private SqlString m_isTenDangNhap_PheDuyet;
		private SqlDateTime m_idaNgay_PheDuyet;
		private SqlByte m_ibyTrangThai;
		#endregion

		/// <summary>
		/// Creates an empty record; the key or category must be set through the properties before
		/// calling a method that sends it.
		/// </summary>
		public clsTL_TaiLieu()
		{
		}
		/// <summary>
		/// Returns every row for the category in iID_LoaiTaiLieu and also loads the first of those
		/// rows into this object's fields, overwriting the current key.
		/// </summary>
		public DataTable Select_DanhSachTaiLieu_wID_LoaiTaiLieu()
		{
			const string c_sSelect_DanhSachTaiLieu_wID_LoaiTaiLieuSP = "Pro_SelTL_TaiLieu_wID_LoaiTaiLieu";
			SqlCommand scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu = new SqlCommand();
			scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.CommandText = c_sSelect_DanhSachTaiLieu_wID_LoaiTaiLieuSP;
			scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.CommandType = CommandType.StoredProcedure;
			DataTable dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu = new DataTable("TableResult");
			SqlDataAdapter sdaSelect_DanhSachTaiLieu_wID_LoaiTaiLieu = new SqlDataAdapter(scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu);
            scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Connection = this.m_scoMainConnection;
			try
			{
				// The category is read through its property getter, which does not validate, so
				// whatever the field holds is sent.
				scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Parameters.Add(new SqlParameter("@iID_LoaiTaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.iID_LoaiTaiLieu));
				scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), "", System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
				// A locally created connection is opened here and closed in the finally block. A
				// provider-owned connection is left as it is, and the command is enlisted in the
				// provider's transaction when one is pending.
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				// Fill returns only after the result set has been read and closed, and SQL Server
				// output parameters become available only then. That is why the error code is read
				// after Fill and not before.
				sdaSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Fill(dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu);
				this.m_iErrorCode = (SqlInt32)scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Parameters["@iErrorCode"].Value;
				// A non-zero status is thrown here and then caught by this method's own catch, so
				// callers receive the wrapper exception with this one as its inner exception.
				if(this.m_iErrorCode != 0)
				{
					throw new Exception("Pro_SelTL_TaiLieu_wID_LoaiTaiLieu - Error: " +this.m_iErrorCode); 
				}
				// Only row 0 is copied into the fields. For example, if the category has three
				// documents, the returned table holds all three rows, but the properties
				// afterwards describe the first one in the procedure's order. An empty result
				// leaves the fields unchanged.
				if(dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows.Count > 0)
				{
					this.m_iiID_TaiLieu = (int)dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["iID_TaiLieu"];
					this.m_iiID_LoaiTaiLieu = (int)dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["iID_LoaiTaiLieu"];
					this.m_isTen_TaiLieu = (dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["sTen_TaiLieu"] == System.DBNull.Value)?SqlString.Null:(string)dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["sTen_TaiLieu"];
					this.m_isGhiChu = (dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["sGhiChu"] == System.DBNull.Value)?SqlString.Null:(string)dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["sGhiChu"];
					this.m_isTenDangNhap_PheDuyet = (dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["sTenDangNhap_PheDuyet"] == System.DBNull.Value)?SqlString.Null:(string)dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["sTenDangNhap_PheDuyet"];
					this.m_idaNgay_PheDuyet = (dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["daNgay_PheDuyet"] == System.DBNull.Value)?SqlDateTime.Null:(System.DateTime)dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["daNgay_PheDuyet"];
					// Unlike the three text and date columns above, the id, category and status
					// columns are cast without a DBNull check. A NULL in any of them raises an
					// InvalidCastException, which the catch below wraps.
					this.m_ibyTrangThai = (byte)dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Rows[0]["byTrangThai"];
				}
				return dtbSelect_DanhSachTaiLieu_wID_LoaiTaiLieu;
			}
			catch(Exception err)
			{
				// Every exception, including the non-zero status thrown above, is replaced by one
				// naming the procedure, with the original kept as the inner exception.
				throw new Exception("Pro_SelTL_TaiLieu_wID_LoaiTaiLieu có lỗi!", err);
			}
			finally
			{
				// The connection is closed only when this object created it, so a shared
				// connection stays open for the provider's other work even after a failure.
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				scmSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Dispose();
				sdaSelect_DanhSachTaiLieu_wID_LoaiTaiLieu.Dispose();
			}
		}
		/// <summary>
		/// Sends all non-key fields to the insert procedure and stores the key that the database
		/// returns. The method either returns true or throws.
		/// </summary>
		public override bool Insert()
		{
			const string c_sUpdateSP = "Pro_InsTL_TaiLieu";
			SqlCommand scmInsert = new SqlCommand();
			scmInsert.CommandText = c_sUpdateSP;
			scmInsert.CommandType = CommandType.StoredProcedure;
            scmInsert.Connection = this.m_scoMainConnection;
			try
			{
				scmInsert.Parameters.Add(new SqlParameter("@iID_LoaiTaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.iID_LoaiTaiLieu));
				// For variable-length types the declared size caps what is transmitted, so a name
				// or note longer than 255 characters, or a login longer than 50, is cut to that
				// length.
				scmInsert.Parameters.Add(new SqlParameter("@sTen_TaiLieu", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.sTen_TaiLieu));
				scmInsert.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.sGhiChu));               
                scmInsert.Parameters.Add(new SqlParameter("@sTenDangNhap_PheDuyet", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.sTenDangNhap_PheDuyet));
				scmInsert.Parameters.Add(new SqlParameter("@daNgay_PheDuyet", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.daNgay_PheDuyet));
				scmInsert.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.byTrangThai));
				// The key goes out as an Output parameter, so its current value is not used; the
				// database fills it in with the new record's key.
				scmInsert.Parameters.Add(new SqlParameter("@iID_TaiLieu", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.iID_TaiLieu));
				scmInsert.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scmInsert.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				scmInsert.ExecuteNonQuery();
				// The returned key is stored before the status is checked, so after a failed
				// insert the key field may already hold whatever value the procedure set.
				this.m_iiID_TaiLieu = (SqlInt32)scmInsert.Parameters["@iID_TaiLieu"].Value;
				this.m_iErrorCode = (SqlInt32)scmInsert.Parameters["@iErrorCode"].Value;
				if(this.m_iErrorCode != 0)
				{
							throw new Exception("Pro_InsTL_TaiLieu - Error: " +this.m_iErrorCode); 
				}
				return true;
			}
			catch(Exception err)
			{
				throw new Exception("Pro_InsTL_TaiLieu có lỗi!", err);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				scmInsert.Dispose();
			}
		}
		/// <summary>
		/// Overwrites the stored record identified by iID_TaiLieu with every current field value,
		/// so unset fields are written as NULL or their default. Returns true or throws.
		/// </summary>
		public override bool Update()
		{
			const string c_sUpdateSP = "Pro_UpdTL_TaiLieu";
			SqlCommand scmUpdate = new SqlCommand();
			scmUpdate.CommandText = c_sUpdateSP;
			scmUpdate.CommandType = CommandType.StoredProcedure;
            scmUpdate.Connection = this.m_scoMainConnection;
			try
			{
				// Unlike Insert, the key is an input here and must already identify an existing
				// record, typically one loaded by SelectOne.
				scmUpdate.Parameters.Add(new SqlParameter("@iID_TaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.iID_TaiLieu));
				scmUpdate.Parameters.Add(new SqlParameter("@iID_LoaiTaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.iID_LoaiTaiLieu));
				scmUpdate.Parameters.Add(new SqlParameter("@sTen_TaiLieu", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.sTen_TaiLieu));
				scmUpdate.Parameters.Add(new SqlParameter("@sGhiChu", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.sGhiChu));
				scmUpdate.Parameters.Add(new SqlParameter("@sTenDangNhap_PheDuyet", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.sTenDangNhap_PheDuyet));
				scmUpdate.Parameters.Add(new SqlParameter("@daNgay_PheDuyet", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.daNgay_PheDuyet));
				scmUpdate.Parameters.Add(new SqlParameter("@byTrangThai", SqlDbType.TinyInt, 1, ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.byTrangThai));
				scmUpdate.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scmUpdate.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				scmUpdate.ExecuteNonQuery();
				this.m_iErrorCode = (SqlInt32)scmUpdate.Parameters["@iErrorCode"].Value;
				if(this.m_iErrorCode != 0)
				{
							throw new Exception("Pro_UpdTL_TaiLieu - Error: " +this.m_iErrorCode); 
				}
				return true;				
			}
			catch(Exception err)
			{
				throw new Exception("Pro_UpdTL_TaiLieu có lỗi!", err);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				scmUpdate.Dispose();
			}
		}
		/// <summary>
		/// Removes the record whose key is in iID_TaiLieu. Only the key is sent, and the other
		/// fields keep their values after the call.
		/// </summary>
		public override bool Delete()
		{
			const string c_sDeleteSP = "Pro_DelTL_TaiLieu";
			SqlCommand scmDelete = new SqlCommand();
			scmDelete.CommandText = c_sDeleteSP;
			scmDelete.CommandType = CommandType.StoredProcedure;
            scmDelete.Connection = this.m_scoMainConnection;
			try
			{
				scmDelete.Parameters.Add(new SqlParameter("@iID_TaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.iID_TaiLieu));
				scmDelete.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scmDelete.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				scmDelete.ExecuteNonQuery();
				// The procedure's status is the only signal of success checked here; the number of
				// affected rows from ExecuteNonQuery is not examined.
				this.m_iErrorCode = (SqlInt32)scmDelete.Parameters["@iErrorCode"].Value;
				if(this.m_iErrorCode != 0)
				{
							throw new Exception("Pro_DelTL_TaiLieu - Error: " +this.m_iErrorCode); 
				}
				return true;			
			}
			catch(Exception err)
			{
				throw new Exception("Pro_DelTL_TaiLieu có lỗi!", err);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				scmDelete.Dispose();
			}
		}
		/// <summary>
		/// Loads the record whose key is in iID_TaiLieu into the fields and also returns the result
		/// table. An empty table leaves the fields as they were without raising an error.
		/// </summary>
		public override DataTable SelectOne()
		{
			const string c_sSelectOneSP = "Pro_SelTL_TaiLieu";
			SqlCommand scmSelectOne = new SqlCommand();
			scmSelectOne.CommandText = c_sSelectOneSP;
			scmSelectOne.CommandType = CommandType.StoredProcedure;
			DataTable dtbSelectOne = new DataTable("TableResult");
			SqlDataAdapter sdaSelectOne = new SqlDataAdapter(scmSelectOne);
            scmSelectOne.Connection = this.m_scoMainConnection;
			try
			{
				scmSelectOne.Parameters.Add(new SqlParameter("@iID_TaiLieu", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.iID_TaiLieu));
				scmSelectOne.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scmSelectOne.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sdaSelectOne.Fill(dtbSelectOne);
				this.m_iErrorCode = (SqlInt32)scmSelectOne.Parameters["@iErrorCode"].Value;
				if(this.m_iErrorCode != 0)
				{
					throw new Exception("Pro_SelTL_TaiLieu - Error: " +this.m_iErrorCode); 
				}
				if(dtbSelectOne.Rows.Count > 0)
				{
					this.m_iiID_TaiLieu = (int)dtbSelectOne.Rows[0]["iID_TaiLieu"];
					this.m_iiID_LoaiTaiLieu = (int)dtbSelectOne.Rows[0]["iID_LoaiTaiLieu"];
					// The name column is cast without a DBNull check here, unlike the same column
					// in Select_DanhSachTaiLieu_wID_LoaiTaiLieu, so a NULL name raises an
					// InvalidCastException that is then wrapped.
					this.m_isTen_TaiLieu = (string)dtbSelectOne.Rows[0]["sTen_TaiLieu"];
					this.m_isGhiChu = (dtbSelectOne.Rows[0]["sGhiChu"] == System.DBNull.Value)?SqlString.Null:(string)dtbSelectOne.Rows[0]["sGhiChu"];
					this.m_isTenDangNhap_PheDuyet = (dtbSelectOne.Rows[0]["sTenDangNhap_PheDuyet"] == System.DBNull.Value)?SqlString.Null:(string)dtbSelectOne.Rows[0]["sTenDangNhap_PheDuyet"];
					this.m_idaNgay_PheDuyet = (dtbSelectOne.Rows[0]["daNgay_PheDuyet"] == System.DBNull.Value)?SqlDateTime.Null:(System.DateTime)dtbSelectOne.Rows[0]["daNgay_PheDuyet"];
					this.m_ibyTrangThai = (byte)dtbSelectOne.Rows[0]["byTrangThai"];
				}
				return dtbSelectOne;
			}
			catch(Exception err)
			{
				throw new Exception("Pro_SelTL_TaiLieu có lỗi!", err);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				scmSelectOne.Dispose();
				sdaSelectOne.Dispose();
			}
		}
		/// <summary>
		/// Returns the table filled by the same procedure name as SelectOne, but without sending a
		/// key. The fields of this object are left untouched.
		/// </summary>
		public override DataTable SelectAll()
		{
			const string c_sSelectAllSP = "Pro_SelTL_TaiLieu";
			SqlCommand scmSelectAll = new SqlCommand();
			scmSelectAll.CommandText = c_sSelectAllSP;
			scmSelectAll.CommandType = CommandType.StoredProcedure;
			DataTable dtbSelectAll = new DataTable("TableResult");
			SqlDataAdapter sdaSelectAll = new SqlDataAdapter(scmSelectAll);
            scmSelectAll.Connection = this.m_scoMainConnection;
			try
			{
				// Only the status parameter is added, so the procedure receives no key value from
				// this call.
				scmSelectAll.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, ((System.Byte)(10)), ((System.Byte)(0)), string.Empty, System.Data.DataRowVersion.Proposed, this.m_iErrorCode));
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Open();
				}
				else
				{
					if(this.m_cpMainConnectionProvider.bIsTransactionPending)
					{
						scmSelectAll.Transaction = this.m_cpMainConnectionProvider.stCurrentTransaction;
					}
				}
				sdaSelectAll.Fill(dtbSelectAll);
				this.m_iErrorCode = (SqlInt32)scmSelectAll.Parameters["@iErrorCode"].Value;
				if(this.m_iErrorCode != 0)
				{
							throw new Exception("Pro_SelTL_TaiLieu - Error: " +this.m_iErrorCode); 
				}
				return dtbSelectAll;
			}
			catch(Exception err)
			{
				throw new Exception("Pro_SelTL_TaiLieu có lỗi!", err);
			}
			finally
			{
				if(this.m_bMainConnectionIsCreatedLocal)
				{
					this.m_scoMainConnection.Close();
				}
				scmSelectAll.Dispose();
				sdaSelectAll.Dispose();
			}
		}
		#region Properties


		/// <summary>
		/// The setter refuses Null with ArgumentOutOfRangeException. Only values set through this
		/// property are checked; the load methods write the field directly.
		/// </summary>
		public SqlInt32 iID_TaiLieu
		{
			get{return this.m_iiID_TaiLieu;}
			set
			{
				SqlInt32 iiID_TaiLieu = value;
				if(iiID_TaiLieu.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iiID_TaiLieu","Giá trị của iiID_TaiLieu không thể NULL!");
				}
				this.m_iiID_TaiLieu = value;
			}
		}

		public SqlInt32 iID_LoaiTaiLieu
		{
			get{return this.m_iiID_LoaiTaiLieu;}
			set
			{
				SqlInt32 iiID_LoaiTaiLieu = value;
				if(iiID_LoaiTaiLieu.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("iiID_LoaiTaiLieu","Giá trị của iiID_LoaiTaiLieu không thể NULL!");
				}
				this.m_iiID_LoaiTaiLieu = value;
			}
		}

		/// <summary>
		/// Null is refused here, yet Select_DanhSachTaiLieu_wID_LoaiTaiLieu can store Null in the
		/// same field when the column is NULL.
		/// </summary>
		public SqlString sTen_TaiLieu
		{
			get{return this.m_isTen_TaiLieu;}
			set
			{
				SqlString isTen_TaiLieu = value;
				if(isTen_TaiLieu.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("isTen_TaiLieu","Giá trị của isTen_TaiLieu không thể NULL!");
				}
				this.m_isTen_TaiLieu = value;
			}
		}

		/// <summary>
		/// Accepts Null, which is then sent to the procedures as a database NULL.
		/// </summary>
		public SqlString sGhiChu
		{
			get{return this.m_isGhiChu;}
			set
			{
				this.m_isGhiChu = value;
			}
		}

		public SqlString sTenDangNhap_PheDuyet
		{
			get{return this.m_isTenDangNhap_PheDuyet;}
			set
			{
				this.m_isTenDangNhap_PheDuyet = value;
			}
		}

		/// <summary>
		/// Accepts Null. Otherwise the value is sent as SmallDateTime, whose range is narrower than
		/// SqlDateTime's, so the server limits which dates it can accept.
		/// </summary>
		public SqlDateTime daNgay_PheDuyet
		{
			get{return this.m_idaNgay_PheDuyet;}
			set
			{
				this.m_idaNgay_PheDuyet = value;
			}
		}

		/// <summary>
		/// The status must not be Null; any value from 0 to 255 that SqlByte can hold passes the
		/// setter unchanged.
		/// </summary>
		public SqlByte byTrangThai
		{
			get{return this.m_ibyTrangThai;}
			set
			{
				SqlByte ibyTrangThai = value;
				if(ibyTrangThai.IsNull)
				{
					throw new System.ArgumentOutOfRangeException("ibyTrangThai","Giá trị của ibyTrangThai không thể NULL!");
				}
				this.m_ibyTrangThai = value;
			}
		}
		#endregion
	}
}
