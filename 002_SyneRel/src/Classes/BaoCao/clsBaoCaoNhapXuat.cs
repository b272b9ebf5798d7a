/*
 * Wraps four report stored procedures. Each one is called through clsDB_Helper.ExcuteStore with a
 * date range, and three of them also take MaChiNhanh; the result set comes back as a DataTable.
 * Every method builds its own parameter list and helper, so no state is shared and the methods can
 * be called in any order. Any failure is rethrown as an Exception whose message names the
 * procedure, with the original error kept as InnerException.
 */
using System;
using System.Data;
using FENRIDOR;
using System.Data.SqlClient;
using System.Collections.Generic;
namespace SyneRel.Classes.BaoCao
{
    public class clsBaoCaoNhapXuat
    {
        #region BaoDuong
        /// <summary>
        /// NgayBatDau and NgayKetThuc are sent unchanged. Nothing here checks that the start comes
        /// before the end, and whether the range includes its ends is left to pr_BCNhapXuat.
        /// </summary>
        public DataTable BCNhapXuat(DateTime NgayBatDau, DateTime NgayKetThuc)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayBatDau", Value = NgayBatDau });
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayKetThuc", Value = NgayKetThuc });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_BCNhapXuat", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                // Putting the procedure name in the message lets a caller tell which report
                // failed; the database error itself is in InnerException.
                throw new Exception("pr_BCNhapXuat::Error occured.", ex);
            }
        }
        public DataTable BCNhapXuat_PhieuCT(string MaChiNhanh, DateTime NgayBatDau, DateTime NgayKetThuc)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                // A null MaChiNhanh is sent as DBNull.Value so the procedure receives SQL NULL. An
                // empty string is not converted and is sent as an empty string.
                plstParameters.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = (MaChiNhanh == null ? (object)DBNull.Value : MaChiNhanh) });
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayBatDau", Value = NgayBatDau });
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayKetThuc", Value = NgayKetThuc });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_BCNhapXuat_PhieuCT", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCNhapXuat_PhieuCT::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes the same parameters as BCNhapXuat_PhieuCT, including the null-to-DBNull mapping
        /// for MaChiNhanh; only the procedure name differs.
        /// </summary>
        public DataTable BCNhapXuat_TheTS_Nhap(string MaChiNhanh, DateTime NgayBatDau, DateTime NgayKetThuc)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = (MaChiNhanh == null ? (object)DBNull.Value : MaChiNhanh) });
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayBatDau", Value = NgayBatDau });
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayKetThuc", Value = NgayKetThuc });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_BCNhapXuat_TheTS_Nhap", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCNhapXuat_TheTS_Nhap::Error occured.", ex);
            }
        }
        /// <summary>
        /// Mirrors BCNhapXuat_TheTS_Nhap with a different procedure name, so a change to the
        /// parameter set has to be made in all three branch-filtered methods.
        /// </summary>
        public DataTable BCNhapXuat_TheTS_Xuat(string MaChiNhanh, DateTime NgayBatDau, DateTime NgayKetThuc)
        {
            try
            {
                List<SqlParameter> plstParameters = new List<SqlParameter>();
                plstParameters.Add(new SqlParameter() { ParameterName = "@MaChiNhanh", Value = (MaChiNhanh == null ? (object)DBNull.Value : MaChiNhanh) });
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayBatDau", Value = NgayBatDau });
                plstParameters.Add(new SqlParameter() { ParameterName = "@NgayKetThuc", Value = NgayKetThuc });
                clsDB_Helper dbh = new clsDB_Helper();
                DataTable dt = dbh.ExcuteStore("pr_BCNhapXuat_TheTS_Xuat", plstParameters);
                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("pr_BCNhapXuat_TheTS_Xuat::Error occured.", ex);
            }
        }
        #endregion
    }
}
