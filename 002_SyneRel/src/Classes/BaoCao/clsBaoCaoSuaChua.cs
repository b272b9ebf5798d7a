/*
 * Wraps stored procedures behind one C# method each, and each method runs a single procedure. It
 * packs its arguments into named SqlParameter objects, runs the procedure through a fresh
 * clsDB_Helper().ExcuteStore call, and returns the resulting DataTable untouched. The methods keep
 * no state between calls, so they can be called in any order and each call stands alone. Any
 * exception raised while building the parameters or running the procedure is rethrown as a plain
 * Exception. Its message is a procedure name followed by "::Error occured.", and its
 * InnerException keeps the original error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using FENRIDOR;


namespace SyneRel.Classes.BaoCao
{
    /// <summary>
    /// Every method creates its own clsDB_Helper instead of keeping one in a field, so no
    /// connection or helper object outlives a call.
    /// </summary>
    public class clsBaoCaoSuaChua : clsDBInteractionTaiSan
    {

        #region "Báo cáo SC_TheoThoiGian"
        public DataTable DSYeuCau_TheoThoiGian(DateTime daTuNgay, DateTime daDenNgay)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                // Value is a DateTime, so SqlParameter infers a date-time type; both bounds are
                // passed as given, time of day included, with no trimming to whole days here.
                lstParams.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_Get_DSYeuCau_TheoThoiGian", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                // Example: a SQL error inside the procedure surfaces as an Exception with message
                // "pr_Get_DSYeuCau_TheoThoiGian::Error occured." and the SqlException as
                // InnerException, so callers must read InnerException for the database detail.
                throw new Exception("pr_Get_DSYeuCau_TheoThoiGian" + "::Error occured.", ex);
            }
        }
        /// <summary>
        /// Takes the same date pair as the method above plus two strings, added in the order
        /// maChiNhanh then nhanVienXem.
        /// </summary>
        public DataTable ChiTiet_BaoCaoCS_TheoThoiGian(DateTime daTuNgay, DateTime daDenNgay, string maChiNhanh, string nhanVienXem)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@maChiNhanh", Value = maChiNhanh });
                lstParams.Add(new SqlParameter() { ParameterName = "@nhanVienXem", Value = nhanVienXem });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_Get_ChiTiet_BaoCaoCS_TheoThoiGian", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Get_ChiTiet_BaoCaoCS_TheoThoiGian" + "::Error occured.", ex);
            }
        }
        /// <summary>
        /// Returns whatever table pr_Select_SoNgay_LamViec yields for the date pair; no counting or
        /// date arithmetic is done in C#.
        /// </summary>
        public DataTable SoNgay_LamViec(DateTime daTuNgay, DateTime daDenNgay)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@daTuNgay", Value = daTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@daDenNgay", Value = daDenNgay });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_Select_SoNgay_LamViec", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_Select_SoNgay_LamViec" + "::Error occured.", ex);
            }
        }
        #endregion

        public DataTable BaoCaoThucHienSuaChua_TheoChungLoai(string sMaChiNhanh, DateTime dTuNgay, DateTime dDenNgay)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                lstParams.Add(new SqlParameter() { ParameterName = "@dTuNgay", Value = dTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@dDenNgay", Value = dDenNgay });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_SuaChua_BaoCaoThucHienSuaChua_TheoChungLoai", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SuaChua_BaoCaoThucHienSuaChua" + "::Error occured.", ex);
            }
        }

        /// <summary>
        /// Takes the same argument set as the previous method and calls a different procedure, so
        /// both tables can be requested with identical inputs.
        /// </summary>
        public DataTable BaoCaoThucHienSuaChua_TheoViTri(string sMaChiNhanh, DateTime dTuNgay, DateTime dDenNgay)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                lstParams.Add(new SqlParameter() { ParameterName = "@dTuNgay", Value = dTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@dDenNgay", Value = dDenNgay });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_SuaChua_BaoCaoThucHienSuaChua_TheoViTri", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SuaChua_BaoCaoThucHienSuaChua_TheoViTri" + "::Error occured.", ex);
            }
        }

        /// <summary>
        /// Follows the same pattern, with sMaChiNhanh first and then the date range.
        /// </summary>
        public DataTable BaoCaoChiTietTheoToMay(string sMaChiNhanh, DateTime dTuNgay, DateTime dDenNgay) {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                lstParams.Add(new SqlParameter() { ParameterName = "@dTuNgay", Value = dTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@dDenNgay", Value = dDenNgay });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_SuaChua_BaoCaoChiTietTheoToMay", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SuaChua_BaoCaoChiTietTheoToMay" + "::Error occured.", ex);
            }
        }

        /// <summary>
        /// The three arguments go through unchanged; any filtering by sMaChiNhanh or by date
        /// happens inside pr_SuaChua_BaoCaoPhuTungThayThe.
        /// </summary>
        public DataTable SuaChua_BaoCaoPhuTungThayThe(string sMaChiNhanh, DateTime dTuNgay, DateTime dDenNgay)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                lstParams.Add(new SqlParameter() { ParameterName = "@dTuNgay", Value = dTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@dDenNgay", Value = dDenNgay });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_SuaChua_BaoCaoPhuTungThayThe", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SuaChua_BaoCaoPhuTungThayThe" + "::Error occured.", ex);
            }
        }

        /// <summary>
        /// Has the same inputs and wrapping as the other three-argument methods; only the procedure
        /// name differs.
        /// </summary>
        public DataTable BaoCaoThucHienSuaChua_NhanSu(string sMaChiNhanh, DateTime dTuNgay, DateTime dDenNgay)
        {
            try
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                lstParams.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                lstParams.Add(new SqlParameter() { ParameterName = "@dTuNgay", Value = dTuNgay });
                lstParams.Add(new SqlParameter() { ParameterName = "@dDenNgay", Value = dDenNgay });
                DataTable _data = new clsDB_Helper().ExcuteStore("pr_SuaChua_BaoCaoThucHienSuaChua_NhanSu", lstParams);
                return _data;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_SuaChua_BaoCaoThucHienSuaChua_NhanSu" + "::Error occured.", ex);
            }
        }

        /// <summary>
        /// This is the only method with an int argument. idChungLoai is placed between sMaChiNhanh
        /// and the dates, and SqlParameter infers an integer type from it, so an idChungLoai of 0
        /// is sent as the number 0, not as a missing value.
        /// </summary>
        public DataTable BaoCaoThucHienSuaChua_ChiTiet(string sMaChiNhanh,int idChungLoai, DateTime dTuNgay, DateTime dDenNgay) {
                try
                {
                    List<SqlParameter> lstParams = new List<SqlParameter>();
                    lstParams.Add(new SqlParameter() { ParameterName = "@sMaChiNhanh", Value = sMaChiNhanh });
                    lstParams.Add(new SqlParameter() { ParameterName = "@idChungLoai", Value = idChungLoai });
                    lstParams.Add(new SqlParameter() { ParameterName = "@dTuNgay", Value = dTuNgay });
                    lstParams.Add(new SqlParameter() { ParameterName = "@dDenNgay", Value = dDenNgay });
                    DataTable _data = new clsDB_Helper().ExcuteStore("pr_BaoCaoThucHienSuaChua_ChiTiet", lstParams);
                    return _data;
                }
                catch (Exception ex)
                {
                    throw new Exception("pr_BaoCaoThucHienSuaChua_ChiTiet" + "::Error occured.", ex);
                }
        }

    }
}
