/*
 * Wraps five stored procedures (insert, update, delete, select-one and select-all) as methods.
 * Each method builds a fresh SqlParameter list from its arguments, passes the procedure name and
 * that list to a new clsDB_Helper's ExcuteStore, and returns the DataTable it yields. The methods
 * read no instance state, so the properties below hold their values apart from those calls, and no
 * call order is needed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel
{
	public class clsBD_NoiDungBaoDuong : FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Starts as SqlInt32 null, because the constructor assigns nothing and only the iID setter
		/// rejects null.
		/// </summary>
		private SqlInt32 m_iID;
		private SqlString m_sMoTa;
		private SqlString m_sTenCongViec;

		public clsBD_NoiDungBaoDuong()
		{
		}

		public System.Data.DataTable Insert(
			string sTenCongViec, 
			string sMoTa
		)
		{
			try
			{
				List<SqlParameter> objSpar = new List<SqlParameter>();
				// Parameter names are matched by name, so they must equal the names the stored
				// procedure declares.
				objSpar.Add(new SqlParameter { ParameterName = "@sTenCongViec", Value = sTenCongViec }); 
				objSpar.Add(new SqlParameter { ParameterName = "@sMoTa", Value = sMoTa }); 
				var objTable = new clsDB_Helper().ExcuteStore("pr_BD_NoiDungBaoDuong_Insert", objSpar);
				return objTable;
			}
			catch (Exception ex)
			{
				// The message is prefixed with the procedure name and the original exception is
				// kept as InnerException, so a caller can tell which call failed.
				throw new Exception("pr_BD_NoiDungBaoDuong_Insert::Error occured.", ex);
			}
		}

		public System.Data.DataTable Update(
			int iID, 
			string sTenCongViec, 
			string sMoTa
		)
		{
			try
			{
				List<SqlParameter> objSpar = new List<SqlParameter>();
				objSpar.Add(new SqlParameter { ParameterName = "@iID", Value = iID }); 
				objSpar.Add(new SqlParameter { ParameterName = "@sTenCongViec", Value = sTenCongViec }); 
				objSpar.Add(new SqlParameter { ParameterName = "@sMoTa", Value = sMoTa }); 
				var objTable = new clsDB_Helper().ExcuteStore("pr_BD_NoiDungBaoDuong_Update", objSpar);
				return objTable;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_BD_NoiDungBaoDuong_Update::Error occured.", ex);
			}
		}

		public System.Data.DataTable Delete(int iID)
		{
			try
			{
				List<SqlParameter> objSpar = new List<SqlParameter>();
				objSpar.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
				var objTable = new clsDB_Helper().ExcuteStore("pr_BD_NoiDungBaoDuong_Delete", objSpar);
				return objTable;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_BD_NoiDungBaoDuong_Delete::Error occured.", ex);
			}
		}

		public System.Data.DataTable SelectOne(int iID)
		{
			try
			{
				List<SqlParameter> objSpar = new List<SqlParameter>();
				objSpar.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
				var objTable = new clsDB_Helper().ExcuteStore("pr_BD_NoiDungBaoDuong_SelectOne", objSpar);
				return objTable;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_BD_NoiDungBaoDuong_SelectOne::Error occured.", ex);
			}
		}

		public System.Data.DataTable SelectAll()
		{
			try
			{
				List<SqlParameter> objSpar = new List<SqlParameter>();
				// An empty parameter list is passed because this procedure takes no filter.
				var objTable = new clsDB_Helper().ExcuteStore("pr_BD_NoiDungBaoDuong_SelectAll", objSpar);
				return objTable;
			}
			catch (Exception ex)
			{
				throw new Exception("pr_BD_NoiDungBaoDuong_SelectAll::Error occured.", ex);
			}
		}

		public SqlInt32 iID
		{
			get
			{
				return m_iID;
			}

			set
			{
				// Only SqlInt32 null is refused; any integer, including zero or a negative value,
				// is stored.
				if (value.IsNull)
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");	

				m_iID = value;
			}
		}

		public SqlString sTenCongViec
		{
			get
			{
				return m_sTenCongViec;
			}

			set
			{
				// Unlike iID, this setter and the sMoTa setter accept SqlString.Null without any
				// check.
				m_sTenCongViec = value;
			}
		}

		public SqlString sMoTa
		{
			get
			{
				return m_sMoTa;
			}

			set
			{
				m_sMoTa = value;
			}
		}

	}
}
