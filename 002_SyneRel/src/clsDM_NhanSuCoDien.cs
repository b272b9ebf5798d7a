/*
 * Runs stored procedures over the rows of the DM_NhanSuCoDien table and returns their results as
 * DataTables. SelectAll overrides a base-class method and runs its own SqlCommand through the base
 * class's connection, transaction-provider and error-code fields, with an output error code
 * checked after the fill. Every other method builds a list of named SqlParameter objects, hands it
 * and a procedure name to a newly created clsDB_Helper, and returns the table it gets back. Each
 * method catches any exception and rethrows a new one whose message names the class or procedure,
 * with the original kept as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FENRIDOR;
using System.Data.SqlTypes;
using System.Collections.Generic;

namespace SyneRel
{
	/// <summary>
	/// Derives from clsDBInteractionTaiSan, which supplies the SelectAll signature overridden here
	/// and the m_scoMainConnection, m_bMainConnectionIsCreatedLocal, m_cpMainConnectionProvider and
	/// m_iErrorCode fields it uses.
	/// </summary>
	public class clsDM_NhanSuCoDien : clsDBInteractionTaiSan
	{
		#region Constructor
		
		public clsDM_NhanSuCoDien()
		{
		}

		#endregion

		#region Fields Declaration
        /// <summary>
        /// These SqlTypes structs default to their Null value, so each field reads as Null until
        /// its property is set.
        /// </summary>
        private SqlBoolean m_bIsHoatDong;
		private SqlInt32 m_iID;
        private SqlString m_sSDT;
        private SqlString m_sHoTen;
        private SqlString m_sMaNS;
        private SqlString m_sMaChiNhanh;
		#endregion

		#region Properties Declaration

		public SqlInt32 iID
		{
			set
			{
				// Only this setter refuses SqlInt32.Null, throwing ArgumentOutOfRangeException;
				// the other properties accept Null, and m_iID itself stays Null until first
				// assigned.
				if (value.IsNull)
					throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
				m_iID = value;
			}
			get{return m_iID;}
		}
        public SqlString sMaNS
		{
			set {m_sMaNS = value;}
			get{return m_sMaNS;}
		}
        public SqlString sHoTen
		{
			set {m_sHoTen = value;}
			get{return m_sHoTen;}
		}
        public SqlString sMaChiNhanh
		{
			set {m_sMaChiNhanh = value;}
			get{return m_sMaChiNhanh;}
		}
        public SqlString sSDT
        {
            set { m_sSDT = value; }
            get { return m_sSDT; }
        }
        public SqlBoolean bIsHoatDong
        {
            set { m_bIsHoatDong = value; }
            get { return m_bIsHoatDong; }
        }
		#endregion

		#region Methods Declaration

        public override DataTable SelectAll()
        {
            SqlCommand cmdToExecute = new SqlCommand();
            cmdToExecute.CommandText = "dbo.[pr_DM_NhanSuCoDien_SelectAll]";
            cmdToExecute.CommandType = CommandType.StoredProcedure;

            DataTable dtbReturn = new DataTable("DM_NhanSuCoDien");
            SqlDataAdapter sdaReturn = new SqlDataAdapter(cmdToExecute);

            cmdToExecute.Connection = m_scoMainConnection;

            try
            {
                // The output Int parameter (size 4, precision 10, scale 0) starts with the current
                // m_iErrorCode and receives the procedure's status code.
                cmdToExecute.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                // A connection this object created is opened here and closed in finally; a
                // provider-owned connection is left as it is, but the command must be enlisted in
                // the provider's pending transaction, because SqlClient refuses to run a command
                // on a connection with an open transaction otherwise.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        cmdToExecute.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                sdaReturn.Fill(dtbReturn);
                // Output parameter values are only available after the command has run, so the
                // code is read after Fill, not before.
                m_iErrorCode = (SqlInt32)cmdToExecute.Parameters["@iErrorCode"].Value;

                // A nonzero code such as 5 throws here and is caught at once by the catch below,
                // so the caller receives the SelectAll wrapper exception with this message as its
                // InnerException.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure '" + "pr_DM_NhanSuCoDien_SelectAll" + "' reported the ErrorCode: " + m_iErrorCode);
                }

                return dtbReturn;
            }
            catch (Exception ex)
            {
                throw new Exception("clsDM_NhanSuCoDien" + "::" + "SelectAll" + "::" + "Error occured.", ex);
            }
            finally
            {
                // Runs on success and failure alike; a provider-owned connection stays open for
                // its owner, while the command and adapter are always disposed.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                cmdToExecute.Dispose();
                sdaReturn.Dispose();
            }
        }

        /// <summary>
        /// SqlParameter infers the SQL type from each value, so both strings go as NVarChar; a
        /// fresh clsDB_Helper is created on every call and its result is returned unchanged.
        /// </summary>
        public DataTable DanhSachCoDien_TheoChiNhanh(string machinhanh, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                param.Add(new SqlParameter { ParameterName = "@nhanVienXem", Value = nhanVienXem });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhanSuCoDien_DanhSachCoDien_TheoChiNhanh", param);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, whether from building parameters or from the helper, surfaces as
                // this message with the cause in InnerException.
                throw new Exception("pr_DM_NhanSuCoDien_DanhSachCoDien_TheoChiNhanh::Error occured.", ex);
            }
        }
        /// <summary>
        /// The int and bool arguments are inferred as Int and Bit; the returned table holds
        /// whatever the procedure selects, which may have no rows.
        /// </summary>
        public DataTable UpdateHoatDong(int iID, bool ishoatdong)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                param.Add(new SqlParameter { ParameterName = "@ishoatdong", Value = ishoatdong });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhanSuCoDien_UpdateHoatDong", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhanSuCoDien_UpdateHoatDong::Error occured.", ex);
            }
        }
        public DataTable DanhSachNhanSu(string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DanhSachNhanSu", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DanhSachNhanSu::Error occured.", ex);
            }
        }

        public DataTable DanhSachViTriSuaChua(string machinhanh, string manhansu)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@machinhanh", Value = machinhanh });
                param.Add(new SqlParameter { ParameterName = "@manhansu", Value = manhansu });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhanSuCoDien_DanhSachViTriSuaChua", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhanSuCoDien_DanhSachViTriSuaChua::Error occured.", ex);
            }
        }

        public DataTable DM_NhanSuCoDien_Insert(string sMaNS, string sHoTen, string sMaChiNhanh, string sSDT, bool bIsHoatDong)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@sMaNS", Value = sMaNS });
                param.Add(new SqlParameter { ParameterName = "@sHoTen", Value = sHoTen });
                param.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@sSDT", Value = sSDT });
                param.Add(new SqlParameter { ParameterName = "@bIsHoatDong", Value = bIsHoatDong });
               
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhanSuCoDien_Insert", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhanSuCoDien_Insert::Error occured.", ex);
            }
        }

        /// <summary>
        /// Passes the id as an Int; an id with no matching row yields whatever the procedure
        /// returns, usually an empty table.
        /// </summary>
        public DataTable DM_NhanSuCoDien_SelectOne(int iID)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
               
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhanSuCoDien_SelectOne", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhanSuCoDien_SelectOne::Error occured.", ex);
            }
        }

        public DataTable DM_NhanSuCoDien_Update(int iID, string sMaNS, string sHoTen, string sMaChiNhanh, string sSDT, bool bIsHoatDong)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID", Value = iID });
                param.Add(new SqlParameter { ParameterName = "@sMaNS", Value = sMaNS });
                param.Add(new SqlParameter { ParameterName = "@sHoTen", Value = sHoTen });
                param.Add(new SqlParameter { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                param.Add(new SqlParameter { ParameterName = "@sSDT", Value = sSDT });
                param.Add(new SqlParameter { ParameterName = "@bIsHoatDong", Value = bIsHoatDong });
               
                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhanSuCoDien_Update", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhanSuCoDien_Update::Error occured.", ex);
            }
        }

        public DataTable DM_NhanSuCoDien_Delete(int iID)
        {
            try
            {
                List<SqlParameter> param = new List<SqlParameter>();
                param.Add(new SqlParameter { ParameterName = "@iID", Value = iID });

                DataTable dt = new clsDB_Helper().ExcuteStore("pr_DM_NhanSuCoDien_Delete", param);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_NhanSuCoDien_Delete::Error occured.", ex);
            }
        }
		#endregion
	}
}
