using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyneRel
{
	/// <summary>
	/// Business Access Layer for the approval stored procedures.
	/// </summary>
    public class clsPheDuyet : FENRIDOR.clsDBInteractionTaiSan
	{
		/// <summary>
		/// Method to invoke pr_PD_DanhSachDuyet stored procedure.
		/// </summary>
        public DataTable DanhSachDuyet(string TenbangThongTin, string ID_ThongTin)
		{
			// construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

			// add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@TenbangThongTin", Value = TenbangThongTin });
            // The id goes to the procedure as a string. A null argument leaves the parameter
            // without a value, which SqlClient treats as not supplied, so the procedure's default
            // or an error applies. Use DBNull.Value when SQL NULL is meant.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@ID_ThongTin", Value = ID_ThongTin });
		
			// ExcuteStore DataTable
			try
			{
                // A new helper is created for each call, so no connection or state is shared
                // between these methods.
                return new clsDB_Helper().ExcuteStore("pr_PD_DanhSachDuyet", arlstParameters);
			}
			catch(Exception objException)
			{
				// Wrap the exception with the procedure name for debugging
				throw new Exception
					("pr_PD_DanhSachDuyet::Error occured.", objException);
			}
		}

        /// <summary>
        /// Lists the approvals for one employee within one branch and warehouse. isDaDuyet is sent
        /// as a bit and chooses between items already handled and items still pending.
        /// </summary>
        public DataTable DanhSachDuyetCaNhan(string tenBangThongtin, string maChiNhanh, int idKho, string maNhanVien, bool isDaDuyet)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@tenBangThongtin", Value = tenBangThongtin });
            // The branch code is a string, while the warehouse is identified by an int id.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
            // The warehouse id is sent as an int.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idKho", Value = idKho });
            // The employee code whose approval list is requested.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@maNhanVien", Value = maNhanVien });
            // A bool value is sent as SQL bit, true as 1 and false as 0.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@isDaDuyet", Value = isDaDuyet });

            // ExcuteStore DataTable
            try
            {
                // Every catch wraps the original error under the procedure name. The SQL error
                // itself stays in InnerException, so handlers must look there for the cause.
                return new clsDB_Helper().ExcuteStore("pr_PD_DanhSachDuyetCaNhan", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception
                    ("pr_PD_DanhSachDuyetCaNhan::Error occured.", objException);
            }
        }

        /// <summary>
        /// Method to invoke pr_PD_ThongTinDuyet stored procedure.
        /// </summary>
        public DataTable ThongTinDuyet(int idDuyet)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idDuyet", Value = idDuyet });

            // ExcuteStore DataTable
            try
            {
                // Returns the approval details for one approval id. An unknown id gives whatever
                // the procedure returns, and no check is made here.
                return new clsDB_Helper().ExcuteStore("pr_PD_ThongTinDuyet", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception("pr_PD_ThongTinDuyet::Error occured.", objException);
            }
        }

        /// <summary>
        /// Method to invoke funcCheckQuyenDuyet stored functions.
        /// </summary>
        public bool KiemTraQuyenDuyet(int idDuyet, string maNhanVien)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idDuyet", Value = idDuyet });
            // Checks whether this employee may act on this approval. The employee code is sent as
            // text.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@maNhanVien", Value = maNhanVien });

            // ExecuteScalar bool
            try
            {
                // The result is unboxed straight to bool, so the function must return a bit value.
                // A NULL or empty result cannot be unboxed and ends up in the catch as a wrapped
                // exception, never as false.
                return (bool)new clsDB_Helper().ExecuteScalar("funcCheckQuyenDuyet", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception
                    ("funcCheckQuyenDuyet::Error occured.", objException);
            }
        }

        public bool KiemTraHuyDuyetKeHoachNam(int idkeHoachNam)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idkeHoachNam", Value = idkeHoachNam });

            // ExecuteScalar bool
            try
            {
                // Same unboxing rule as the rights check. A missing or NULL result throws and is
                // wrapped rather than being read as "revocation not allowed".
                return (bool)new clsDB_Helper().ExecuteScalar("funcCheckHuyDuyetKeHoachNam", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception
                    ("funcCheckHuyDuyetKeHoachNam::Error occured.", objException);
            }
        }

        /// <summary>
        /// Method to invoke pr_PD_TrinhDuyet stored procedure.
        /// </summary>
        public DataTable TrinhDuyet(string tenBangThongTin, string maChiNhanh, int idKho, int idLoaiPhieuXuat, int idLoaiPhieuNhap, string idThongTin, string nhanVienTrinh)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@tenBangThongTin", Value = tenBangThongTin });
            // Branch and warehouse scope the submission to the place that owns the document.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
            // The int ids take their SQL type from the boxed value (Int). A string id keeps
            // NVarChar, so the names here must match the procedure's declared parameters exactly.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idKho", Value = idKho });
            // Export slip type id, sent even when the document is not a slip.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idLoaiPhieuXuat", Value = idLoaiPhieuXuat });
            // Import slip type id, sent the same way.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idLoaiPhieuNhap", Value = idLoaiPhieuNhap });
            // Unlike the warehouse and type ids, the document id is passed as a string because the
            // same call serves several tables.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idThongTin", Value = idThongTin });
            // The submitting employee is recorded by code.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@nhanVienTrinh", Value = nhanVienTrinh });

            // ExcuteStore DataTable
            try
            {
                // Submits a document for approval. The export and import slip type ids travel with
                // every call, whichever table is named.
                return new clsDB_Helper().ExcuteStore("pr_PD_TrinhDuyet", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception("pr_PD_TrinhDuyet::Error occured.", objException);
            }
        }

        /// <summary>
        /// Method to invoke pr_PD_HuyTrinhDuyet stored procedure.
        /// </summary>
        public DataTable HuyTrinhDuyet(string tenBangThongTin, string idThongTin)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@tenBangThongTin", Value = tenBangThongTin });
            // Only the table name and id are needed to withdraw a submission, with no employee
            // recorded here.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idThongTin", Value = idThongTin });

            // ExcuteStore DataTable
            try
            {
                // Withdraws a submission for one document identified by table name and id.
                return new clsDB_Helper().ExcuteStore("pr_PD_HuyTrinhDuyet", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception
                    ("pr_PD_HuyTrinhDuyet::Error occured.", objException);
            }
        }
      
        /// <summary>
        /// Records one employee's approval of one document at the given step. The returned table
        /// carries whatever result the procedure reports.
        /// </summary>
        public DataTable Duyet(string tenBangThongTin, string idThongTin, int thuTuDuyet, string nhanVienDuyet)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@tenBangThongTin", Value = tenBangThongTin });
            // Same pairing of table name and id as in submission.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idThongTin", Value = idThongTin });
            // thuTuDuyet is the approval step being signed. It must match the step the procedure
            // expects for this document, so one employee's signature is tied to a single level.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@thuTuDuyet", Value = thuTuDuyet });
            // The approving employee is recorded by code alongside the step.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@nhanVienDuyet", Value = nhanVienDuyet });

            // ExcuteStore DataTable
            try
            {
                // Returns the procedure's result table directly.
                return new clsDB_Helper().ExcuteStore("pr_PD_Duyet", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception
                    ("pr_PD_Duyet::Error occured.", objException);
            }
        }

        /// <summary>
        /// Undoes the approval at the given step for one document. Callers check revocability first
        /// with the CheckHuyDuyet methods.
        /// </summary>
        public DataTable HuyDuyet(string tenBangThongTin, string idThongTin, int thuTuDuyet, string nhanVienHuyDuyet)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@tenBangThongTin", Value = tenBangThongTin });
            // The document is identified by table name plus id, because ids alone are not unique
            // across tables.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@idThongTin", Value = idThongTin });
            // Revocation names the same step number as the approval, which lets the procedure undo
            // just that level.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@thuTuDuyet", Value = thuTuDuyet });
            // The employee who revokes is recorded separately from the one who approved.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@nhanVienHuyDuyet", Value = nhanVienHuyDuyet });

            // ExcuteStore DataTable
            try
            {
                // Returns the procedure's result table directly.
                return new clsDB_Helper().ExcuteStore("pr_PD_HuyDuyet", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception
                    ("pr_PD_HuyDuyet::Error occured.", objException);
            }
        }

        public DataTable KhongDuyet(string ID_ThongTin, string TenBangThongTin)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@ID_ThongTin", Value = ID_ThongTin });
            // This method lists the id before the table name, the reverse of the other methods.
            // Parameters are matched by name, so the order here does not matter, but callers must
            // still pass the arguments in this method's own order.
            arlstParameters.Add(new SqlParameter() { ParameterName = "@TenBangThongTin", Value = TenBangThongTin });

            // ExcuteStore DataTable
            try
            {
                // Rejection goes through its own procedure rather than through pr_PD_Duyet with a
                // flag.
                return new clsDB_Helper().ExcuteStore("pr_PD_Duyet_KhongDuyet", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception("pr_PD_Duyet_KhongDuyet::Error occured.", objException);
            }
        }

        /// <summary>
        /// Checks whether approval of a proposal can be revoked given its linked purchase orders.
        /// The answer is the table the procedure returns, not an exception.
        /// </summary>
        public DataTable CheckHuyDuyetDonHangChoToTrinh(int ID_ToTrinh)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });

            // ExcuteStore DataTable
            try
            {
                // The error message repeats this procedure name, so keep the two in step when
                // renaming.
                return new clsDB_Helper().ExcuteStore("pr_DonDatHang_CheckHuyDuyetDonHangChoToTrinh", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception("pr_DonDatHang_CheckHuyDuyetDonHangChoToTrinh::Error occured.", objException);
            }
        }

        /// <summary>
        /// Same check for a single purchase order.
        /// </summary>
        public DataTable CheckHuyDuyetChoDonHang(int ID_DonDatHang)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@ID_DonDatHang", Value = ID_DonDatHang });

            // ExcuteStore DataTable
            try
            {
                // Per-order check. One row or flag per order is whatever the procedure defines.
                return new clsDB_Helper().ExcuteStore("pr_DonDatHang_CheckHuyDuyetChoDonHang", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception("pr_DonDatHang_CheckHuyDuyetChoDonHang::Error occured.", objException);
            }
        }

        /// <summary>
        /// Checks revocation for an export slip. The procedure name sits under the import-slip
        /// group, so keep that exact name when renaming.
        /// </summary>
        public DataTable CheckHuyDuyetPhieuXuat(int ID_PhieuXuat)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@ID_PhieuXuat", Value = ID_PhieuXuat });

            // ExcuteStore DataTable
            try
            {
                // As with the other checks, an empty table is passed back unchanged for the caller
                // to interpret.
                return new clsDB_Helper().ExcuteStore("pr_Kho_PhieuNhap_CheckHuyDuyetPhieuXuat", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception("pr_Kho_PhieuNhap_CheckHuyDuyetPhieuXuat::Error occured.", objException);
            }
        }

        /// <summary>
        /// Checks revocation for a disposal proposal through its related export slips.
        /// </summary>
        public DataTable CheckHuyDuyetToTrinhThanhLy(int ID_ToTrinh)
        {
            // construct a new parameter collection
            List<SqlParameter> arlstParameters = new List<SqlParameter>();

            // add individual parameters
            arlstParameters.Add(new SqlParameter() { ParameterName = "@ID_ToTrinh", Value = ID_ToTrinh });

            // ExcuteStore DataTable
            try
            {
                // The wrapped message names this procedure, which identifies the failing check in
                // logs.
                return new clsDB_Helper().ExcuteStore("pr_Kho_PhieuXuat_CheckHuyDuyetToTrinhThanhLy", arlstParameters);
            }
            catch (Exception objException)
            {
                // Wrap the exception with the procedure name for debugging
                throw new Exception("pr_Kho_PhieuXuat_CheckHuyDuyetToTrinhThanhLy::Error occured.", objException);
            }
        }


	}
}
