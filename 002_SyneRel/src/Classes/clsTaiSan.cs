/*
 * Wraps a set of SQL Server stored procedures behind one class that also carries a single record
 * as nullable SqlTypes fields. There are two call paths. Insert, Update, Delete, SelectOne,
 * SelectAll, GettAll and Get_ListNhapMoi build their own SqlCommand on the inherited main
 * connection, join the connection provider's pending transaction when there is one, and check an
 * @iErrorCode output. The other query and update methods fill a List of SqlParameter and hand it,
 * with a procedure name, to a new clsDB_Helper. SelectOne loads the record fields from the first
 * returned row, Insert writes them and stores the returned key, and Update and Delete use the key
 * already held, so a usual sequence is: set iID_TaiSan, call SelectOne, change properties, call
 * Update. Every failure is rethrown as a new Exception whose InnerException holds the cause.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections.Generic;
//dối tượng: TaiSan

namespace SyneRel.Classes
{
    #region class
    /// <summary>
    /// clsTaiSan
    /// </summary>
    public class clsTaiSan:FENRIDOR.clsDBInteractionTaiSan
    {

        #region Private Properties

        /// <summary>
        /// All record fields start as the Null value of their SqlType. A new object therefore sends
        /// NULL for every column that Insert or Update includes, until a property is set or
        /// SelectOne fills the field. SelectOne also writes Null back into a field whenever its
        /// column comes back as DBNull.
        /// </summary>
        private SqlBoolean m_bTonTai = SqlBoolean.Null;
        private SqlBoolean m_bCCDC = SqlBoolean.Null;
        private SqlBoolean m_bIsInQRCode = SqlBoolean.Null;
        private SqlBoolean m_bIdDanQRCode = SqlBoolean.Null;
        /// <summary>
        /// Insert and Update declare this value as smalldatetime. It therefore travels with minute
        /// precision and must lie within that type's range of 1900-01-01 to 2079-06-06.
        /// </summary>
        private SqlDateTime m_daHanBaoHanh = SqlDateTime.Null;
        private SqlDateTime m_daNgaySua = SqlDateTime.Null;
        private SqlDateTime m_daNgayTao = SqlDateTime.Null;
        /// <summary>
        /// Insert and Update send this field as a decimal with precision 18 and scale 2, while
        /// m_dcKhoiLuong is declared with scale 5. The two fields therefore reach the command-based
        /// procedures with different numbers of fractional digits.
        /// </summary>
        private SqlDecimal m_dcCongSuat = SqlDecimal.Null;
        private SqlDecimal m_dcKhoiLuong = SqlDecimal.Null;
        private SqlInt32 m_iIddmTinhTrang = SqlInt32.Null;
        private SqlInt32 m_iIddmTrangThai = SqlInt32.Null;
        private SqlInt32 m_iNamSuDung = SqlInt32.Null;
        private SqlInt32 m_iID_DonViNgoai_TT = SqlInt32.Null;
        private SqlInt32 m_iID_DonViNgoai_QL = SqlInt32.Null;
        private SqlInt32 m_iIddmNguonGoc = SqlInt32.Null;
        private SqlInt32 m_iID_NhaCC = SqlInt32.Null;
        private SqlInt32 m_iID_TaiSan = SqlInt32.Null;
        private SqlInt32 m_iID_Kho_QuanLy = SqlInt32.Null;
        private SqlInt32 m_iID_ChungLoaiTS = SqlInt32.Null;
        private SqlInt32 m_iNamSanXuat = SqlInt32.Null;
        private SqlInt32 m_iNienHanSuDung = SqlInt32.Null;
        private SqlString m_sMaSoKeToan = SqlString.Null;
        private SqlString m_sSoThe_TaiSan = SqlString.Null;
        private SqlString m_sNguoiTao = SqlString.Null;
        private SqlString m_sKichThuoc = SqlString.Null;
        private SqlString m_sSoMay = SqlString.Null;
        /// <summary>
        /// Insert and Update declare this field and m_sMaChiNhanh_QL as NVarChar of size 2, so only
        /// the first two characters are transmitted; for example "ABC" is sent as "AB".
        /// m_sMaChiNhanh_QL_Goc is declared with size 50 instead.
        /// </summary>
        private SqlString m_sMaChiNhanh_TT = SqlString.Null;
        private SqlString m_sMaChiNhanh_QL = SqlString.Null;
        private SqlString m_sNguoiSua = SqlString.Null;
        private SqlString m_sSoKhung = SqlString.Null;
        private SqlString m_sMaChiNhanh_QL_Goc = SqlString.Null;

        #endregion

        #region Get All

        /// <summary>
        /// Runs pr_TaiSan_GetAll for one key and returns all the rows it produces in a table named
        /// GettAll. Unlike SelectOne it leaves the record fields unchanged. It does overwrite the
        /// inherited m_iErrorCode with the procedure's output.
        /// </summary>
        public DataTable GettAll(int iID_TaiSan)
        {
            // The command, table and adapter are created before the try block so that the finally
            // block can dispose the command and adapter on every path, including when adding
            // parameters or opening the connection throws.
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_TaiSan_GetAll]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtb = new DataTable("GettAll");
            // The adapter takes cmdCommand as its SelectCommand, so the parameters and the
            // transaction assigned to cmdCommand below are the ones Fill uses.
            SqlDataAdapter sda = new SqlDataAdapter(cmdCommand);
            cmdCommand.Connection = m_scoMainConnection;
            try
            {
                #region Put Parameters.

                // The positional SqlParameter constructor supplies, in order: type Int, size 4,
                // direction, nullability false, precision 10, scale 0, no source column, the row
                // version, and finally the value. The plain int argument becomes the @iID_TaiSan
                // value.
                cmdCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, iID_TaiSan));

                // @iErrorCode is declared as an output and seeded with the current m_iErrorCode.
                // Only the value that the procedure writes back is used, after Fill.
                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                #endregion

                #region Open Connection.

                // Connection handling depends on ownership. A connection created by this object is
                // opened here and closed in finally. A connection owned by the provider is neither
                // opened nor closed here; it only gets the provider's pending transaction
                // attached, so the command runs inside it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    // SqlClient refuses to run a command on a connection that has an active local
                    // transaction unless the command carries that transaction, so the transaction
                    // is attached here rather than leaving Transaction unset.
                    cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                #endregion

                #region Execute Operations.
                // Fill opens the connection itself if it is still closed and closes it again
                // afterwards. It reads all result rows and closes the reader first, and only then
                // does SqlClient fill in the output parameter read below.
                sda.Fill(dtb);
                #endregion

                #region Take Output Parameters.
                // The cast requires the output value to come back as a SqlInt32. A nonzero code
                // turns the whole call into an exception, even though rows may already have been
                // loaded into dtb.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    // This exception is caught by the catch block below and wrapped again. Callers
                    // therefore see "clsTaiSan::GettAll::Error occured." with this message in the
                    // InnerException.
                    throw new Exception("Stored Procedure 'pr_TaiSan_GetAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dtb;
                #endregion

            }
            catch (Exception ex)
            {
                // Every failure leaves the method as a new Exception with the original as
                // InnerException, whether it comes from SqlClient, the cast or the error-code
                // check. Callers that need the real cause must inspect InnerException.
                throw new Exception("clsTaiSan::GettAll::Error occured.", ex);
            }
            finally
            {
                // Only a connection that this object created and opened is closed here. A
                // connection owned by the provider stays open, so later commands in the same
                // transaction can still use it.
                if (m_bMainConnectionIsCreatedLocal)
                {

                    m_scoMainConnection.Close();
                }
                // The command and adapter are disposed on every path. The DataTable that is
                // returned is not disposed and belongs to the caller.
                cmdCommand.Dispose();
                sda.Dispose();

            }
        }
        #endregion

        #region Get List  nhap Moi

        /// <summary>
        /// Follows the same command pattern as GettAll, but runs pr_TaiSan_Get_ListNhapMoi filtered
        /// by maChiNhanh and returns its rows in a table named Get_ListNhapMoi.
        /// </summary>
        public DataTable Get_ListNhapMoi(string maChiNhanh)
        {
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_TaiSan_Get_ListNhapMoi]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtb = new DataTable("Get_ListNhapMoi");
            SqlDataAdapter sda = new SqlDataAdapter(cmdCommand);
            cmdCommand.Connection = m_scoMainConnection;
            try
            {
                #region Put Parameters.

                // @sMaChiNhanh is a VarChar of size 2, so only the first two characters of
                // maChiNhanh are transmitted; "ABC", for example, reaches the procedure as "AB".
                cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.VarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, maChiNhanh));

                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                #endregion

                #region Open Connection.

                // Same ownership rule as in GettAll: open a connection created by this object,
                // otherwise join the provider's pending transaction if there is one.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                #endregion

                #region Execute Operations.
                sda.Fill(dtb);
                #endregion

                #region Take Output Parameters.
                // The value that the procedure wrote is copied into the shared m_iErrorCode before
                // the check, so the field keeps the last code even when the method then throws.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;

                // A nonzero code makes the method throw through the catch below. The rows already
                // loaded into dtb are then not returned.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Get_ListNhapMoi' reported the ErrorCode: " + m_iErrorCode);
                }

                return dtb;
                #endregion

            }
            catch (Exception ex)
            {
                // The outer message names this class and method, and the stored-procedure message
                // or SqlClient error is in InnerException.
                throw new Exception("clsTaiSan::Get_ListNhapMoi::Error occured.", ex);
            }
            finally
            {
                // As in GettAll, only a connection opened by this object is closed. The command
                // and adapter are disposed on every path.
                if (m_bMainConnectionIsCreatedLocal)
                {

                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                sda.Dispose();

            }
        }
        #endregion

        #region TaiSanChiNhanh

        public DataTable TaiSanChiNhanh(string maChiNhanh)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                // The SqlParameter is created without a type. ADO.NET infers the SqlDbType from
                // the CLR type of Value, here string, and takes the size from the value's length.
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@maChiNhanh";
                // A null maChiNhanh is stored as a C# null Value, not as DBNull.Value. It is
                // handed to the helper unchanged.
                para.Value = maChiNhanh;
                parameterList.Add(para);


                // A new helper is created for each call. The procedure name is given without the
                // dbo.[...] form that the command-based methods use.
                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_GetDM_TaiSanChiNhanh", parameterList);
                return dt;


            }
            catch (Exception ex)
            {
                // The wrapping message names the stored procedure rather than the method, so the
                // outer message shows which procedure call failed.
                throw new Exception("pr_TaiSan_GetDM_TaiSanChiNhanh::Error occured.", ex);
            }
        }

        #endregion

        #region TaiSanViTri

        /// <summary>
        /// Returns the rows of pr_TaiSan_GetDM_TaiSanViTri for one iID_ViTri, using the same helper
        /// path as TaiSanChiNhanh.
        /// </summary>
        public DataTable TaiSanViTri(int iID_ViTri)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_ViTri";
                // The int is boxed into Value, so the parameter is inferred as Int. Passing 0
                // sends the number 0, not NULL.
                para.Value = iID_ViTri;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_GetDM_TaiSanViTri", parameterList);
                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_GetDM_TaiSanViTri::Error occured.", ex);
            }
        }

        #endregion

        #region ViTriTaiSan_byChiNhanh

        public DataTable ViTriTaiSan_byChiNhanh(string maChiNhanh)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@maChiNhanh";
                para.Value = maChiNhanh;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_GetDM_ViTriTaiSan", parameterList);
                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_GetDM_ViTriTaiSan::Error occured.", ex);
            }
        }

        #endregion

        #region DanhSachTaiSan_TheoChiNhanh_v2

        /// <summary>
        /// Runs pr_TaiSan_DanhSachTaiSan_TheoChiNhanh_v2 with five filters and returns its rows.
        /// Each parameter name here must match the name the procedure declares; this class does not
        /// check the procedure's signature.
        /// </summary>
        public DataTable DanhSachTaiSan_TheoChiNhanh_v2(int iID_LoaiTaiSan, int idnhomts, string MaChiNhanh, string CNSuDung, int idNguonGoc)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_LoaiTaiSan";
                para.Value = iID_LoaiTaiSan;
                parameterList.Add(para);

                // The local variable is reused, but each filter gets a new SqlParameter before it
                // is added. The list holds references, so changing the previous instance instead
                // would also change the entry already added.
                para = new SqlParameter();
                para.ParameterName = "@idnhomts";
                para.Value = idnhomts;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@CNSuDung";
                para.Value = CNSuDung;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idNguonGoc";
                para.Value = idNguonGoc;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_DanhSachTaiSan_TheoChiNhanh_v2", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_DanhSachTaiSan_TheoChiNhanh_v2::Error occured.", ex);
            }
        }

        #endregion

        #region TaiSanInQRCode

        /// <summary>
        /// Returns the rows of prTaiSanInQRCode for four filters: a type id, a branch code, a
        /// location id and the nhanVienXem string. The procedure name has no underscore after its
        /// prefix and must be spelled exactly as here.
        /// </summary>
        public DataTable TaiSanInQRCode(int iID_LoaiTaiSan, string MaChiNhanh, int idViTri, string nhanVienXem)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_LoaiTaiSan";
                para.Value = iID_LoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idViTri";
                para.Value = idViTri;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@nhanVienXem";
                para.Value = nhanVienXem;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("prTaiSanInQRCode", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("prTaiSanInQRCode::Error occured.", ex);
            }
        }

        #endregion

        #region TaiSanInQRCode_v2

        public DataTable TaiSanInQRCode_v2(int iID_LoaiTaiSan, string MaChiNhanh, int idViTri, string nhanVienXem,int idNguonGoc)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_LoaiTaiSan";
                para.Value = iID_LoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idViTri";
                para.Value = idViTri;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@nhanVienXem";
                para.Value = nhanVienXem;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idNguonGoc";
                para.Value = idNguonGoc;
                parameterList.Add(para);

                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("prTaiSanInQRCode_v2", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("prTaiSanInQRCode_v2::Error occured.", ex);
            }
        }

        #endregion

        #region ChuaCo_CLTS_TheoChiNhanh

        public DataTable ChuaCo_CLTS_TheoChiNhanh(string MaChiNhanh)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();


                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_ChuaCo_CLTS_TheoChiNhanh", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_ChuaCo_CLTS_TheoChiNhanh::Error occured.", ex);
            }
        }

        #endregion

        #region TaiSanThieuChungLoai

        /// <summary>
        /// Runs pr_TaiSanThieuChungLoai with the MaChiNhanh and nhanVienXem strings and returns the
        /// result rows.
        /// </summary>
        public DataTable TaiSanThieuChungLoai(string MaChiNhanh, string nhanVienXem)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@nhanVienXem";
                para.Value = nhanVienXem;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSanThieuChungLoai", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSanThieuChungLoai::Error occured.", ex);
            }
        }

        #endregion

        #region LichSuNhapKho

        public DataTable LichSuNhapKho(int iID_TaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_LichSuNhapKho", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_LichSuNhapKho::Error occured.", ex);
            }
        }

        #endregion

        #region LichSuXuat

        /// <summary>
        /// Same shape as LichSuNhapKho, calling pr_TaiSan_LichSuXuat with the key.
        /// </summary>
        public DataTable LichSuXuat(int iID_TaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_LichSuXuat", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_LichSuXuat::Error occured.", ex);
            }
        }

        #endregion

        #region LichSuBaoDuong

        /// <summary>
        /// Same shape as LichSuNhapKho, calling pr_TaiSan_LichSuBaoDuong with the key.
        /// </summary>
        public DataTable LichSuBaoDuong(int iID_TaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_LichSuBaoDuong", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_LichSuBaoDuong::Error occured.", ex);
            }
        }

        #endregion

        #region LichSuSuaChua

        /// <summary>
        /// Same shape as LichSuNhapKho, calling pr_TaiSan_LichSuSuaChua with the key.
        /// </summary>
        public DataTable LichSuSuaChua(int iID_TaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_LichSuSuaChua", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_LichSuSuaChua::Error occured.", ex);
            }
        }

        #endregion

        #region LoadThongTinTheTaiSan

        public DataTable LoadThongTinTheTaiSan(int idchungloai)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idchungloai";
                para.Value = idchungloai;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_DM_ChungLoaiTS_LoadThongTinTheTaiSan", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_ChungLoaiTS_LoadThongTinTheTaiSan::Error occured.", ex);
            }
        }

        #endregion

        #region MaChiNhanh

        /// <summary>
        /// Takes an idkho, calls pr_DM_KhoTaiSan_MaChiNhanh and returns the whole table. The caller
        /// reads whatever value it needs out of the returned rows.
        /// </summary>
        public DataTable MaChiNhanh(int idkho)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idkho";
                para.Value = idkho;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_DM_KhoTaiSan_MaChiNhanh", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_DM_KhoTaiSan_MaChiNhanh::Error occured.", ex);
            }
        }

        #endregion

        #region CheckTrung_IDChungLoai_SoMay

        /// <summary>
        /// Sends an idchungloai and somay pair to pr_TaiSan_CheckTrung_IDChungLoai_SoMay and
        /// returns the rows it yields. The method makes no decision itself, so the caller must
        /// interpret an empty or non-empty table.
        /// </summary>
        public DataTable CheckTrung_IDChungLoai_SoMay(int idchungloai, string somay)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idchungloai";
                para.Value = idchungloai;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@somay";
                para.Value = somay;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_CheckTrung_IDChungLoai_SoMay", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_CheckTrung_IDChungLoai_SoMay::Error occured.", ex);
            }
        }

        #endregion

        #region Update_ChungLoaiTS

        /// <summary>
        /// Sends a key and a new iID_ChungLoaiTS to pr_TaiSan_Update_ChungLoaiTS and returns any
        /// rows it selects. This object's fields, including m_iID_ChungLoaiTS, are not changed to
        /// match.
        /// </summary>
        public DataTable Update_ChungLoaiTS(int iID_TaiSan, int iID_ChungLoaiTS)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_ChungLoaiTS";
                para.Value = iID_ChungLoaiTS;
                parameterList.Add(para);

                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_ChungLoaiTS", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_ChungLoaiTS::Error occured.", ex);
            }
        }

        #endregion

        #region Update_ChungLoai_MaTS

        /// <summary>
        /// This overload also sends sSoMay and calls pr_TaiSan_Update_ChungLoai_MaTS, while the
        /// two-argument overload below calls pr_TaiSan_Update_ChungLoai. Choosing the overload
        /// therefore chooses the procedure.
        /// </summary>
        public DataTable Update_ChungLoai_MaTS(int iID_TaiSan, string sSoMay, int iID_ChungLoaiTS)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sSoMay";
                para.Value = sSoMay;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_ChungLoaiTS";
                para.Value = iID_ChungLoaiTS;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_ChungLoai_MaTS", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_ChungLoai_MaTS::Error occured.", ex);
            }
        }

        /// <summary>
        /// Two-argument overload. It sends the same parameters as Update_ChungLoaiTS but calls a
        /// different procedure, pr_TaiSan_Update_ChungLoai.
        /// </summary>
        public DataTable Update_ChungLoai_MaTS(int iID_TaiSan, int iID_ChungLoaiTS)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_ChungLoaiTS";
                para.Value = iID_ChungLoaiTS;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_ChungLoai", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_ChungLoai::Error occured.", ex);
            }
        }

        #endregion

        #region TaiSan_GetOne

        /// <summary>
        /// Returns the rows of pr_TaiSan_GetOne for one key through the helper. Unlike SelectOne,
        /// it copies no column into the record fields.
        /// </summary>
        public DataTable TaiSan_GetOne(int iID_TaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_GetOne", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_GetOne::Error occured.", ex);
            }
        }

        #endregion

        #region Update_ThongTin

        /// <summary>
        /// Copies sixteen properties of the taiSan argument, not of this object, into parameters
        /// for pr_TaiSan_Update_ThongTin. Each property is read through .Value, which throws
        /// SqlNullValueException when it is Null, so all sixteen must be set first, for example by
        /// SelectOne followed by edits. That exception is wrapped by the catch below.
        /// </summary>
        public DataTable Update_ThongTin(clsTaiSan taiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                // taiSan must not be null. A null argument throws NullReferenceException here, and
                // it is wrapped the same way.
                para.Value = taiSan.iID_TaiSan.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_NhaCC";
                para.Value = taiSan.iID_NhaCC.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sSoMay";
                para.Value = taiSan.sSoMay.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_ChungLoaiTS";
                para.Value = taiSan.iID_ChungLoaiTS.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNamSanXuat";
                para.Value = taiSan.iNamSanXuat.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcCongSuat";
                // SqlDecimal.Value gives a plain decimal, so precision and scale are inferred from
                // the value rather than the 18,2 declared by Insert and Update. Conversion to the
                // procedure's declared type happens on the server.
                para.Value = taiSan.dcCongSuat.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcKhoiLuong";
                para.Value = taiSan.dcKhoiLuong.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sKichThuoc";
                para.Value = taiSan.sKichThuoc.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@daHanBaoHanh";
                // daHanBaoHanh goes out as a DateTime, which is inferred as datetime rather than
                // the smalldatetime that Insert and Update declare.
                para.Value = taiSan.daHanBaoHanh.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                // The parameter names use a lowercase iiddm prefix, while the properties use
                // iIddm. The names sent must match the procedure's names, not the property names.
                para.ParameterName = "@iiddmTinhTrang";
                para.Value = taiSan.iIddmTinhTrang.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNienHanSuDung";
                para.Value = taiSan.iNienHanSuDung.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmTrangThai";
                para.Value = taiSan.iIddmTrangThai.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmNguonGoc";
                para.Value = taiSan.iIddmNguonGoc.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sNguoiSua";
                para.Value = taiSan.sNguoiSua.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@daNgaySua";
                para.Value = taiSan.daNgaySua.Value;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@bTonTai";
                // bTonTai is required as well. Its .Value is a bool, which is inferred as bit.
                para.Value = taiSan.bTonTai.Value;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_ThongTin", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_ThongTin::Error occured.", ex);
            }
        }

        #endregion

        #region UpdateDanQRCode

        /// <summary>
        /// Runs prUpdateDanQRCode for one id through the helper's non-query call and returns
        /// nothing, so the caller gets no result or row count. m_bIdDanQRCode on this object is not
        /// changed.
        /// </summary>
        public void UpdateDanQRCode(int idTaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idTaiSan";
                para.Value = idTaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                hepler.ExcuteStoreNonQuery("prUpdateDanQRCode", parameterList);

            }
            catch (Exception ex)
            {
                throw new Exception("prUpdateDanQRCode::Error occured.", ex);
            }
        }

        #endregion

        #region UpdateInQRCode

        /// <summary>
        /// Same as UpdateDanQRCode, but calls prUpdateInQRCode. m_bIsInQRCode on this object is not
        /// changed.
        /// </summary>
        public void UpdateInQRCode(int idTaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idTaiSan";
                para.Value = idTaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                hepler.ExcuteStoreNonQuery("prUpdateInQRCode", parameterList);

            }
            catch (Exception ex)
            {
                throw new Exception("prUpdateInQRCode::Error occured.", ex);
            }
        }

        #endregion

        #region ChonTaiSanDieuCuyen

        /// <summary>
        /// Passes two branch codes, three ids and two free-text filters to pr_ChonTaiSanDieuCuyen
        /// and returns its rows. The procedure name string must match the database object exactly,
        /// spelling included.
        /// </summary>
        public DataTable ChonTaiSanDieuCuyen(string MaChiNhanhSD, string MaChiNhanhQL,int idLoaiTaiSan, int idNhomTaiSan,int  idChungLoai,string tenTaiSan, string soMay)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@MaChiNhanhSD";
                para.Value = MaChiNhanhSD;
                parameterList.Add(para);
                
                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanhQL";
                para.Value = MaChiNhanhQL;
                parameterList.Add(para);
                
                para = new SqlParameter();
                para.ParameterName = "@idLoaiTaiSan";
                para.Value = idLoaiTaiSan;
                parameterList.Add(para);
                
                para = new SqlParameter();
                para.ParameterName = "@idNhomTaiSan";
                para.Value =idNhomTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idChungLoai";
                para.Value = idChungLoai;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@tenTaiSan";
                // tenTaiSan and soMay are passed through as given. Any partial or pattern matching
                // on them is decided inside the procedure, not here.
                para.Value = tenTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@soMay";
                para.Value = soMay;
                parameterList.Add(para);

                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_ChonTaiSanDieuCuyen", parameterList);

                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_ChonTaiSanDieuCuyen::Error occured.", ex);
            }
        }

        #endregion

        #region ChonTaiSanDieuChuyen_v2

        /// <summary>
        /// Shorter form of ChonTaiSanDieuCuyen that sends only the two branch codes and two of the
        /// ids, to pr_ChonTaiSanDieuChuyen_v2.
        /// </summary>
        public DataTable ChonTaiSanDieuChuyen_v2(string MaChiNhanhSD, string MaChiNhanhQL, int idLoaiTaiSan, int idNhomTaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@MaChiNhanhSD";
                para.Value = MaChiNhanhSD;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanhQL";
                para.Value = MaChiNhanhQL;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idLoaiTaiSan";
                para.Value = idLoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idNhomTaiSan";
                para.Value = idNhomTaiSan;
                parameterList.Add(para);
               
                
                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_ChonTaiSanDieuChuyen_v2", parameterList);
                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_ChonTaiSanDieuChuyen_v2::Error occured.", ex);
            }
        }

        #endregion

        #region Update_TrangThai

        public DataTable Update_TrangThai(int idTrangThai, int id)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idTrangThai";
                para.Value = idTrangThai;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@id";
                para.Value = id;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_TrangThai", parameterList);

             
                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_TrangThai::Error occured.", ex);
            }
        }

        #endregion

        #region Update_NamSanXuat

        public DataTable Update_NamSanXuat(int Nam, int id)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@Nam";
                para.Value = Nam;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@id";
                para.Value = id;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_NamSanXuat", parameterList);


                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_NamSanXuat::Error occured.", ex);
            }
        }

        #endregion

        #region UpdateNamSD

        public DataTable UpdateNamSD(int iNam,int idTaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iNam";
                para.Value = iNam;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idTaiSan";
                para.Value = idTaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_UpdateNamSD", parameterList);


                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_UpdateNamSD::Error occured.", ex);
            }
        }

        #endregion

        #region Update_TinhTrang

        public DataTable Update_TinhTrang(int idTinhTrang, int id)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idTinhTrang";
                para.Value = idTinhTrang;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@id";
                para.Value = id;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_TinhTrang", parameterList);


                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_TinhTrang::Error occured.", ex);
            }
        }

        #endregion

        #region UpDateTonTai_v2

        /// <summary>
        /// Sends the key together with the editing user and time to pr_TaiSan_UpDateTonTai_v2. The
        /// time is exactly what the caller passes; nothing is stamped here.
        /// </summary>
        public DataTable UpDateTonTai_v2(int idTaiSan, string nguoisua, DateTime ngaysua)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idTaiSan";
                para.Value = idTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@nguoisua";
                para.Value = nguoisua;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@ngaysua";
                // A DateTime is inferred as datetime, which starts at 1753-01-01. A value such as
                // default(DateTime), 0001-01-01, therefore fails when sent, and the failure is
                // wrapped below.
                para.Value = ngaysua;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_UpDateTonTai_v2", parameterList);


                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_UpDateTonTai_v2::Error occured.", ex);
            }
        }

        #endregion

        #region UpdateSoTheTaiSan

        /// <summary>
        /// Sends only the key to pr_TaiSan_UpdateSoTheTaiSan. No card number is passed from here,
        /// so any value written comes from the procedure, and this object's m_sSoThe_TaiSan is not
        /// refreshed.
        /// </summary>
        public DataTable UpdateSoTheTaiSan(int idTaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idTaiSan";
                para.Value = idTaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_UpdateSoTheTaiSan", parameterList);


                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_UpdateSoTheTaiSan::Error occured.", ex);
            }
        }

        #endregion

        #region CapNhatTinhTrangTBi

        public DataTable CapNhatTinhTrangTBi(int iID_LoaiTaiSan, string MaChiNhanh, int idViTri, string nhanVienXem,int idNhomTS)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_LoaiTaiSan";
                para.Value = iID_LoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idViTri";
                para.Value = idViTri;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@nhanVienXem";
                para.Value = nhanVienXem;
                parameterList.Add(para);
                
                para = new SqlParameter();
                para.ParameterName = "@idNhomTS";
                para.Value =idNhomTS ;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_CapNhatTinhTrangTBi", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_CapNhatTinhTrangTBi::Error occured.", ex);
            }
        }

        #endregion

        #region CapNhatTinhTrangTBi_MaSoKT

        /// <summary>
        /// Sends only the type id and the branch code, to pr_TaiSan_CapNhatTinhTrangTBi_MaSoKT.
        /// </summary>
        public DataTable CapNhatTinhTrangTBi_MaSoKT(int iID_LoaiTaiSan, string MaChiNhanh)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_LoaiTaiSan";
                para.Value = iID_LoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_CapNhatTinhTrangTBi_MaSoKT", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_CapNhatTinhTrangTBi_MaSoKT::Error occured.", ex);
            }
        }

        #endregion

        #region UpdateMasoKeToan

        /// <summary>
        /// Here the key comes first (ID_TaiSan, MaSoKeToan), and the parameter names have no i or s
        /// prefix. m_sMaSoKeToan on this object is left as it was.
        /// </summary>
        public DataTable UpdateMasoKeToan(int ID_TaiSan, string MaSoKeToan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@ID_TaiSan";
                para.Value = ID_TaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaSoKeToan";
                para.Value = MaSoKeToan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_UpdateMasoKeToan", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_UpdateMasoKeToan::Error occured.", ex);
            }
        }

        #endregion

        #region DanhSachTaiSanTheoNhom

        public DataTable DanhSachTaiSanTheoNhom(int idNhomTS)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idNhomTS";
                para.Value = idNhomTS;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_DanhSachTaiSanTheoNhom", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_DanhSachTaiSanTheoNhom::Error occured.", ex);
            }
        }

        #endregion

        #region GetAll_v2

        public DataTable GetAll_v2(int iID_TaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_GetAll_v2", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_GetAll_v2::Error occured.", ex);
            }
        }

        #endregion

        #region TongSoLuongTheoChiNhanh

        /// <summary>
        /// Sends four filters to pr_TaiSan_TongSoLuongTheoChiNhanh. Any totals come back as rows of
        /// the returned table, not as a scalar.
        /// </summary>
        public DataTable TongSoLuongTheoChiNhanh(int idLoaiTaiSan, int idNhomTS, int idNguonGoc, string MaChiNhanh)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@idLoaiTaiSan";
                para.Value = idLoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idNhomTS";
                para.Value =idNhomTS ;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idNguonGoc";
                para.Value = idNguonGoc;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_TongSoLuongTheoChiNhanh", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_TongSoLuongTheoChiNhanh::Error occured.", ex);
            }
        }

        #endregion

        #region DanhSachTaiSan_TheoChiNhanh

        /// <summary>
        /// Sends the same filters as DanhSachTaiSan_TheoChiNhanh_v2 except CNSuDung, but with the
        /// branch code first. A caller switching between the two methods must reorder its
        /// arguments.
        /// </summary>
        public DataTable DanhSachTaiSan_TheoChiNhanh(string MaChiNhanh, int idLoaiTaiSan, int idnhomts,int idNguonGoc)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@MaChiNhanh";
                para.Value = MaChiNhanh;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idLoaiTaiSan";
                para.Value = idLoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idnhomts";
                para.Value = idnhomts;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idNguonGoc";
                para.Value = idNguonGoc;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_DanhSachTaiSan_TheoChiNhanh", parameterList);
                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_DanhSachTaiSan_TheoChiNhanh::Error occured.", ex);
            }
        }

        #endregion

        #region DanhSachTaiSan_TheoChiNhanh_v3

        /// <summary>
        /// Splits the branch filter into MaChiNhanh_QL and MaChiNhanh_TT and sends both, with three
        /// id filters, to pr_TaiSan_DanhSachTaiSan_TheoChiNhanh_v3.
        /// </summary>
        public DataTable DanhSachTaiSan_TheoChiNhanh_v3(string MaChiNhanh_QL, string MaChiNhanh_TT, int idLoaiTaiSan, int idnhomts, int idNguonGoc)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@MaChiNhanh_QL";
                para.Value = MaChiNhanh_QL;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MaChiNhanh_TT";
                para.Value =MaChiNhanh_TT;
                parameterList.Add(para);


                para = new SqlParameter();
                para.ParameterName = "@idLoaiTaiSan";
                para.Value = idLoaiTaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idnhomts";
                para.Value = idnhomts;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@idNguonGoc";
                para.Value = idNguonGoc;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_DanhSachTaiSan_TheoChiNhanh_v3", parameterList);
                return dt;


            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_DanhSachTaiSan_TheoChiNhanh_v3::Error occured.", ex);
            }
        }

        #endregion

        #region TaiSan_Import

        /// <summary>
        /// Sends six values to pr_TaiSan_Import. Unlike Insert, it reads no new key into
        /// m_iID_TaiSan, so any key the procedure returns has to be taken from the returned table.
        /// </summary>
        public DataTable TaiSan_Import(int ID_ChungLoaiTS, string MachiNhanh_QL, string MachiNhanh_TT, string SoMay, int NamSX, string NguoiTao)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@ID_ChungLoaiTS";
                para.Value = ID_ChungLoaiTS;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MachiNhanh_QL";
                para.Value = MachiNhanh_QL;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@MachiNhanh_TT";
                para.Value = MachiNhanh_TT;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@SoMay";
                para.Value = SoMay;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@NamSX";
                para.Value = NamSX;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@NguoiTao";
                para.Value = NguoiTao;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Import", parameterList);
                 return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Import::Error occured.", ex);
            }
        }

        #endregion

        #region Update_v2

        /// <summary>
        /// Takes every value as a plain argument instead of reading this object's fields, so the
        /// record state is neither used nor updated. Eighteen values go to pr_TaiSan_Update_v2,
        /// with types inferred from their CLR types.
        /// </summary>
        public DataTable Update_v2(int iID_TaiSan, int iID_ChungLoaiTS, int iID_NhaCC, string sSoMay,
            int iNamSanXuat, decimal dcCongSuat, decimal dcKhoiLuong, string sKichThuoc, int iNienHanSuDung,
            int iiddmNguonGoc, int iiddmTinhTrang, int iiddmTrangThai, int iID_DonViNgoai_QL, string sMaChiNhanh_QL,
            string sMaChiNhanh_TT, string sNguoiSua, DateTime daNgaySua, int iNamSuDung)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_ChungLoaiTS";
                para.Value =iID_ChungLoaiTS;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_NhaCC";
                para.Value = iID_NhaCC;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sSoMay";
                para.Value = sSoMay;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNamSanXuat";
                para.Value = iNamSanXuat;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcCongSuat";
                // A decimal sent this way takes its precision and scale from the value itself;
                // 12.345 goes out with three fractional digits. Conversion to the procedure's
                // declared type happens on the server.
                para.Value = dcCongSuat;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcKhoiLuong";
                para.Value = dcKhoiLuong;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sKichThuoc";
                para.Value = sKichThuoc;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNienHanSuDung";
                para.Value = iNienHanSuDung;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmNguonGoc";
                para.Value = iiddmNguonGoc;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmTinhTrang";
                para.Value =iiddmTinhTrang ;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmTrangThai";
                para.Value =iiddmTrangThai ;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_DonViNgoai_QL";
                para.Value = iID_DonViNgoai_QL;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sMaChiNhanh_QL";
                para.Value = sMaChiNhanh_QL;
                // The branch codes are sent with no size limit here, unlike the two-character
                // NVarChar that Insert and Update declare.
                parameterList.Add(para);


                para = new SqlParameter();
                para.ParameterName = "@sMaChiNhanh_TT";
                para.Value = sMaChiNhanh_TT;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sNguoiSua";
                para.Value = sNguoiSua;
                parameterList.Add(para);


                para = new SqlParameter();
                para.ParameterName = "@daNgaySua";
                // daNgaySua is inferred as datetime, so default(DateTime) or any other date before
                // 1753 fails when sent.
                para.Value = daNgaySua;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNamSuDung";
                para.Value = iNamSuDung;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_v2", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_v2::Error occured.", ex);
            }
        }

        #endregion

        #region Update_v3
        /// <summary>
        /// Same as Update_v2 with a nineteenth argument, iID_DonViNgoai_TT, appended last and sent
        /// to pr_TaiSan_Update_v3. An existing Update_v2 argument list carries over with one value
        /// added at the end.
        /// </summary>
        public DataTable Update_v3(int iID_TaiSan, int iID_ChungLoaiTS, int iID_NhaCC, string sSoMay,
           int iNamSanXuat, decimal dcCongSuat, decimal dcKhoiLuong, string sKichThuoc, int iNienHanSuDung,
           int iiddmNguonGoc, int iiddmTinhTrang, int iiddmTrangThai, int iID_DonViNgoai_QL, string sMaChiNhanh_QL,
           string sMaChiNhanh_TT, string sNguoiSua, DateTime daNgaySua, int iNamSuDung, int iID_DonViNgoai_TT)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_ChungLoaiTS";
                para.Value = iID_ChungLoaiTS;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_NhaCC";
                para.Value = iID_NhaCC;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sSoMay";
                para.Value = sSoMay;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNamSanXuat";
                para.Value = iNamSanXuat;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcCongSuat";
                para.Value = dcCongSuat;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcKhoiLuong";
                para.Value = dcKhoiLuong;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sKichThuoc";
                para.Value = sKichThuoc;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNienHanSuDung";
                para.Value = iNienHanSuDung;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmNguonGoc";
                para.Value = iiddmNguonGoc;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmTinhTrang";
                para.Value = iiddmTinhTrang;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmTrangThai";
                para.Value = iiddmTrangThai;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_DonViNgoai_QL";
                para.Value = iID_DonViNgoai_QL;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sMaChiNhanh_QL";
                para.Value = sMaChiNhanh_QL;
                parameterList.Add(para);


                para = new SqlParameter();
                para.ParameterName = "@sMaChiNhanh_TT";
                para.Value = sMaChiNhanh_TT;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sNguoiSua";
                para.Value = sNguoiSua;
                parameterList.Add(para);


                para = new SqlParameter();
                para.ParameterName = "@daNgaySua";
                para.Value = daNgaySua;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNamSuDung";
                para.Value = iNamSuDung;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_DonViNgoai_TT";
                para.Value = iID_DonViNgoai_TT;
                parameterList.Add(para);

                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_v3", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_v3::Error occured.", ex);
            }
        }

        #endregion

        #region TaiSan_Insert

        public DataTable TaiSan_Insert(int iID_Kho_QuanLy, int iID_ChungLoaiTS, string sSoKhung, string sSoMay, 
            int iNamSanXuat, decimal dcCongSuat, decimal dcKhoiLuong, string sKichThuoc, int iiddmNguonGoc, 
            int iiddmTinhTrang, int iiddmTrangThai, int iID_DonViNgoai_QL, string sMaChiNhanh_QL, string sMaChiNhanh_TT, string sNguoiTao, 
            DateTime daNgayTao, bool bTonTai, int iNamSuDung)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_Kho_QuanLy";
                para.Value = iID_Kho_QuanLy;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_ChungLoaiTS";
                para.Value = iID_ChungLoaiTS;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sSoKhung";
                para.Value = sSoKhung;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sSoMay";
                para.Value = sSoMay;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNamSanXuat";
                para.Value = iNamSanXuat;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcCongSuat";
                para.Value = dcCongSuat;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@dcKhoiLuong";
                para.Value = dcKhoiLuong;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sKichThuoc";
                para.Value = sKichThuoc;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmNguonGoc";
                para.Value = iiddmNguonGoc;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmTinhTrang";
                para.Value = iiddmTinhTrang;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iiddmTrangThai";
                para.Value = iiddmTrangThai;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iID_DonViNgoai_QL";
                para.Value = iID_DonViNgoai_QL;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sMaChiNhanh_QL";
                para.Value = sMaChiNhanh_QL;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sMaChiNhanh_TT";
                para.Value = sMaChiNhanh_TT;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@sNguoiTao";
                para.Value = sNguoiTao;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@daNgayTao";
                para.Value = daNgayTao;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@bTonTai";
                // The bool is inferred as bit. The caller must pass true or false explicitly,
                // because there is no Null state here as there is with m_bTonTai.
                para.Value = bTonTai;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@iNamSuDung";
                para.Value = iNamSuDung;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Insert", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Insert::Error occured.", ex);
            }
        }

        #endregion

        #region Update_NgayNhapXuat

        /// <summary>
        /// Sends the key and a date chosen by the caller to pr_TaiSan_Update_NgayNhapXuat. The 1753
        /// lower limit of datetime applies to daNgayNhapXuat.
        /// </summary>
        public DataTable Update_NgayNhapXuat(int iID_TaiSan, DateTime daNgayNhapXuat)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);

                para = new SqlParameter();
                para.ParameterName = "@daNgayNhapXuat";
                para.Value =daNgayNhapXuat;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_NgayNhapXuat", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_NgayNhapXuat::Error occured.", ex);
            }
        }

        #endregion

        #region Update_NgayNhapXuat2

        /// <summary>
        /// Key-only variant that calls pr_TaiSan_Update_NgayNhapXuat2. No date is passed, so any
        /// date written is chosen by the procedure.
        /// </summary>
        public DataTable Update_NgayNhapXuat2(int iID_TaiSan)
        {
            try
            {

                List<SqlParameter> parameterList = new List<SqlParameter>();
                SqlParameter para = new SqlParameter();

                para.ParameterName = "@iID_TaiSan";
                para.Value = iID_TaiSan;
                parameterList.Add(para);


                clsDB_Helper hepler = new clsDB_Helper();
                DataTable dt = hepler.ExcuteStore("pr_TaiSan_Update_NgayNhapXuat2", parameterList);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_TaiSan_Update_NgayNhapXuat2::Error occured.", ex);
            }
        }

        #endregion

        #region Insert

        /// <summary>
        /// Creates the Database object and adds values into Database
        /// </summary>
        /// <returns>Returns true/false</returns>
        public override bool Insert()
        {

            // Uses the inherited connection and its transaction the same way as GettAll, but runs
            // the command with ExecuteNonQuery instead of an adapter.
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_TaiSan_Insert]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            cmdCommand.Connection = m_scoMainConnection;
            try
            {
                #region Put Parameters.

                // Each field is passed as its SqlType value, so a Null field is sent as database
                // NULL. The sizes, precisions and scales declared here are the ones the procedure
                // receives.
                cmdCommand.Parameters.Add(new SqlParameter("@iID_Kho_QuanLy", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Kho_QuanLy));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhaCC));

                cmdCommand.Parameters.Add(new SqlParameter("@sSoThe_TaiSan", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoThe_TaiSan));

                cmdCommand.Parameters.Add(new SqlParameter("@sMaSoKeToan", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaSoKeToan));

                cmdCommand.Parameters.Add(new SqlParameter("@sSoKhung", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoKhung));

                cmdCommand.Parameters.Add(new SqlParameter("@sSoMay", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoMay));

                cmdCommand.Parameters.Add(new SqlParameter("@iNamSanXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNamSanXuat));

                // Precision 18 with scale 2 here, and scale 5 for @dcKhoiLuong on the next
                // parameter. The size argument 9 matches the 9-byte storage of decimal values with
                // precision 10 to 19.
                cmdCommand.Parameters.Add(new SqlParameter("@dcCongSuat", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 2, "", DataRowVersion.Proposed, m_dcCongSuat));

                cmdCommand.Parameters.Add(new SqlParameter("@dcKhoiLuong", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, "", DataRowVersion.Proposed, m_dcKhoiLuong));

                cmdCommand.Parameters.Add(new SqlParameter("@sKichThuoc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sKichThuoc));

                // Declared as smalldatetime, so the value is rounded to the minute and must fall
                // between 1900-01-01 and 2079-06-06.
                cmdCommand.Parameters.Add(new SqlParameter("@daHanBaoHanh", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daHanBaoHanh));

                cmdCommand.Parameters.Add(new SqlParameter("@iNienHanSuDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNienHanSuDung));

                cmdCommand.Parameters.Add(new SqlParameter("@iiddmNguonGoc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmNguonGoc));

                cmdCommand.Parameters.Add(new SqlParameter("@iiddmTinhTrang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTinhTrang));

                cmdCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai_QL", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonViNgoai_QL));

                // @sMaChiNhanh_QL_Goc allows 50 characters, while the two branch codes after it
                // are limited to 2; "ABC" would be sent as "AB".
                cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_QL_Goc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh_QL_Goc));

                cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_QL", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh_QL));

                cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_TT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh_TT));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai_TT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonViNgoai_TT));

                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));

                cmdCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));

                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));

                cmdCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));

                cmdCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));

                cmdCommand.Parameters.Add(new SqlParameter("@bCCDC", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bCCDC));


                // The parameter names @bisInQRCode and @bidDanQRCode differ in letter case from
                // the field names. The names sent are the ones the procedure has to match.
                cmdCommand.Parameters.Add(new SqlParameter("@bisInQRCode", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsInQRCode));
                
                cmdCommand.Parameters.Add(new SqlParameter("@bidDanQRCode", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIdDanQRCode));
                
                cmdCommand.Parameters.Add(new SqlParameter("@iNamSuDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNamSuDung));


                // After execution, the procedure's value for @iID_TaiSan replaces m_iID_TaiSan, so
                // the caller reads the new key through the iID_TaiSan property.
                cmdCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));

                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                #endregion

                #region Open Connection.

                // ExecuteNonQuery, unlike Fill, does not open a closed connection itself. A
                // connection owned by the provider must therefore already be open when Insert
                // runs.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                #endregion

                #region Execute Operations.

                cmdCommand.ExecuteNonQuery();

                #endregion

                #region Take Output Parameters.
                // The key is read before the error code is checked. m_iID_TaiSan thus holds the
                // procedure's output even when a nonzero code then makes Insert throw.
                m_iID_TaiSan = (SqlInt32)cmdCommand.Parameters["@iID_TaiSan"].Value;

                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                // Insert returns true on success and has no path that returns false; failure is
                // reported only by the exception.
                return true;
                #endregion

            }
            catch (Exception ex)
            {
                // Wraps any failure, including the error-code exception above, as
                // "clsTaiSan::Insert::Error occured." with the cause in InnerException.
                throw new Exception("clsTaiSan::Insert::Error occured.", ex);
            }
            finally
            {
                // Closes only a connection this object opened, then disposes the command. There is
                // no adapter on this path.
                if (m_bMainConnectionIsCreatedLocal)
                {

                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();

            }
        }
        #endregion

        #region Update

        /// <summary>
        /// Updates the Database with values present in the properties 
        /// </summary>
        /// <returns>Returns true/false</returns>
        public override bool Update()
        {

            // Sends every record field, with m_iID_TaiSan first as the key, to
            // dbo.[pr_TaiSan_Update]. The parameter set is the same as Insert's, except that the
            // key is an input and nothing besides the error code is returned.
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_TaiSan_Update]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            cmdCommand.Connection = m_scoMainConnection;
            try
            {
                #region Put Parameters.

                // m_iID_TaiSan must hold the key of an existing row, usually set through the
                // iID_TaiSan property or by SelectOne or Insert. A Null key is sent as NULL.
                cmdCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_Kho_QuanLy", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_Kho_QuanLy));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_ChungLoaiTS", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_ChungLoaiTS));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_NhaCC", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_NhaCC));

                cmdCommand.Parameters.Add(new SqlParameter("@sSoThe_TaiSan", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoThe_TaiSan));

                cmdCommand.Parameters.Add(new SqlParameter("@sMaSoKeToan", SqlDbType.NVarChar, 30, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaSoKeToan));

                cmdCommand.Parameters.Add(new SqlParameter("@sSoKhung", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoKhung));

                cmdCommand.Parameters.Add(new SqlParameter("@sSoMay", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sSoMay));

                cmdCommand.Parameters.Add(new SqlParameter("@iNamSanXuat", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNamSanXuat));

                cmdCommand.Parameters.Add(new SqlParameter("@dcCongSuat", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 2, "", DataRowVersion.Proposed, m_dcCongSuat));

                cmdCommand.Parameters.Add(new SqlParameter("@dcKhoiLuong", SqlDbType.Decimal, 9, ParameterDirection.Input, false, 18, 5, "", DataRowVersion.Proposed, m_dcKhoiLuong));

                cmdCommand.Parameters.Add(new SqlParameter("@sKichThuoc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sKichThuoc));

                cmdCommand.Parameters.Add(new SqlParameter("@daHanBaoHanh", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daHanBaoHanh));

                cmdCommand.Parameters.Add(new SqlParameter("@iNienHanSuDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNienHanSuDung));

                cmdCommand.Parameters.Add(new SqlParameter("@iiddmNguonGoc", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmNguonGoc));

                cmdCommand.Parameters.Add(new SqlParameter("@iiddmTinhTrang", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTinhTrang));

                cmdCommand.Parameters.Add(new SqlParameter("@iiddmTrangThai", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iIddmTrangThai));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai_QL", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonViNgoai_QL));

                cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_QL_Goc", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh_QL_Goc));

                 cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_QL", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh_QL));

                 cmdCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh_TT", SqlDbType.NVarChar, 2, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sMaChiNhanh_TT));

                cmdCommand.Parameters.Add(new SqlParameter("@iID_DonViNgoai_TT", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_DonViNgoai_TT));

                // The creation fields @sNguoiTao and @daNgayTao are sent too. An object that was
                // not loaded by SelectOne sends NULL for them unless they were set.
                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiTao));

                cmdCommand.Parameters.Add(new SqlParameter("@daNgayTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgayTao));

                cmdCommand.Parameters.Add(new SqlParameter("@sNguoiSua", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_sNguoiSua));

                cmdCommand.Parameters.Add(new SqlParameter("@daNgaySua", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_daNgaySua));

                cmdCommand.Parameters.Add(new SqlParameter("@bTonTai", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bTonTai));

                cmdCommand.Parameters.Add(new SqlParameter("@bCCDC", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bCCDC));

                cmdCommand.Parameters.Add(new SqlParameter("@bisInQRCode", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIsInQRCode));

                cmdCommand.Parameters.Add(new SqlParameter("@bidDanQRCode", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, m_bIdDanQRCode));

                cmdCommand.Parameters.Add(new SqlParameter("@iNamSuDung", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iNamSuDung));



                // Only this output is read after execution; the record fields keep the values that
                // were sent.
                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                #endregion

                #region Open Connection.

                // As with Insert, a connection owned by the provider must already be open, because
                // ExecuteNonQuery does not open it.
                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                #endregion

                #region Execute Operations.

                cmdCommand.ExecuteNonQuery();

                #endregion

                #region Take Output Parameters.
                // The cast requires a SqlInt32 output value. A nonzero code raises the exception
                // that the catch block wraps.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                // Returns true on success and otherwise throws; it never returns false.
                return true;
                #endregion

            }
            catch (Exception ex)
            {
                // Wraps every failure as "clsTaiSan::Update::Error occured." with the cause in
                // InnerException.
                throw new Exception("clsTaiSan::Update::Error occured.", ex);
            }
            finally
            {
                // Closes only a connection this object opened and disposes the command.
                if (m_bMainConnectionIsCreatedLocal)
                {

                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();

            }
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes the Database with values present in the properties 
        /// </summary>
        /// <returns>Returns true/false</returns>
        public override bool Delete()
        {

            // Deletes by key: only m_iID_TaiSan and the error-code output go to
            // dbo.[pr_TaiSan_Delete]. The record fields, including the key, are left as they were
            // after the call.
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_TaiSan_Delete]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            cmdCommand.Connection = m_scoMainConnection;
            try
            {
                #region Put Parameters.

                // A Null key is sent as NULL. The iID_TaiSan setter cannot produce one, but a new
                // object that was never given a key still holds Null.
                cmdCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));

                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                #endregion

                #region Open Connection.

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                #endregion

                #region Execute Operations.

                // The same precondition as in Insert applies: a connection owned by the provider
                // must already be open.
                cmdCommand.ExecuteNonQuery();

                #endregion

                #region Take Output Parameters.
                // A nonzero code becomes an exception and is wrapped by the catch below. The
                // method returns true only when the code is 0.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
                #endregion

            }
            catch (Exception ex)
            {
                throw new Exception("clsTaiSan::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {

                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();

            }
        }
        #endregion

        #region Select One

        /// <summary>
        /// Selects a single record from the database into a DataTable based on the filter data provided.
        /// </summary>
        /// <returns>Returns a DataTable</returns>
        public override DataTable SelectOne()
        {
            // Loads one record by m_iID_TaiSan through dbo.[pr_TaiSan_SelectOne]. It copies the
            // first row's columns into the record fields and also returns the table, which is
            // named TaiSan.
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_TaiSan_SelectOne]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtb = new DataTable("TaiSan");
            SqlDataAdapter sda = new SqlDataAdapter(cmdCommand);
            cmdCommand.Connection = m_scoMainConnection;
            try
            {
                #region Put Parameters.

                cmdCommand.Parameters.Add(new SqlParameter("@iID_TaiSan", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, "", DataRowVersion.Proposed, m_iID_TaiSan));

                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                #endregion

                #region Open Connection.

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                #endregion

                #region Execute Operations.
                // Fill opens a closed connection and closes it again, so SelectOne does not need
                // an open provider connection the way Insert, Update and Delete do.
                sda.Fill(dtb);
                #endregion

                #region Take Output Parameters.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }

                // With zero rows the fields keep their previous values and the empty table is
                // returned, so callers must check the row count to tell a missing key from a found
                // one. With several rows, only row 0 is copied.
                if (dtb.Rows.Count > 0)
                {
                    // ID_TaiSan is unboxed with no DBNull check, so that column must hold a
                    // non-null int. Every other column falls back to the Null value of its SqlType
                    // when it is DBNull.
                    m_iID_TaiSan = (int)dtb.Rows[0]["ID_TaiSan"];
                    // Each cast is an unboxing, so the column's CLR type must match exactly: int
                    // for SqlInt32 fields, and decimal, DateTime, string or bool for the others. A
                    // bigint or tinyint column would throw InvalidCastException, which is then
                    // wrapped by the catch.
                    m_iID_Kho_QuanLy = dtb.Rows[0]["ID_Kho_QuanLy"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["ID_Kho_QuanLy"]) : SqlInt32.Null;
                    m_iID_ChungLoaiTS = dtb.Rows[0]["ID_ChungLoaiTS"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["ID_ChungLoaiTS"]) : SqlInt32.Null;
                    m_iID_NhaCC = dtb.Rows[0]["ID_NhaCC"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["ID_NhaCC"]) : SqlInt32.Null;
                    m_sSoThe_TaiSan = dtb.Rows[0]["SoThe_TaiSan"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["SoThe_TaiSan"]) : SqlString.Null;
                    m_sMaSoKeToan = dtb.Rows[0]["MaSoKeToan"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["MaSoKeToan"]) : SqlString.Null;
                    m_sSoKhung = dtb.Rows[0]["SoKhung"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["SoKhung"]) : SqlString.Null;
                    m_sSoMay = dtb.Rows[0]["SoMay"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["SoMay"]) : SqlString.Null;
                    m_iNamSanXuat = dtb.Rows[0]["NamSanXuat"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["NamSanXuat"]) : SqlInt32.Null;
                    // CongSuat and KhoiLuong are copied with the column's own scale. The fields
                    // keep that scale until Insert or Update sends them again with scale 2 or 5.
                    m_dcCongSuat = dtb.Rows[0]["CongSuat"] != DBNull.Value ? (SqlDecimal)((decimal)dtb.Rows[0]["CongSuat"]) : SqlDecimal.Null;
                    m_dcKhoiLuong = dtb.Rows[0]["KhoiLuong"] != DBNull.Value ? (SqlDecimal)((decimal)dtb.Rows[0]["KhoiLuong"]) : SqlDecimal.Null;
                    m_sKichThuoc = dtb.Rows[0]["KichThuoc"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["KichThuoc"]) : SqlString.Null;
                    m_daHanBaoHanh = dtb.Rows[0]["HanBaoHanh"] != DBNull.Value ? (SqlDateTime)((DateTime)dtb.Rows[0]["HanBaoHanh"]) : SqlDateTime.Null;
                    m_iNienHanSuDung = dtb.Rows[0]["NienHanSuDung"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["NienHanSuDung"]) : SqlInt32.Null;
                    m_iIddmNguonGoc = dtb.Rows[0]["iddmNguonGoc"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["iddmNguonGoc"]) : SqlInt32.Null;
                    m_iIddmTinhTrang = dtb.Rows[0]["iddmTinhTrang"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["iddmTinhTrang"]) : SqlInt32.Null;
                    m_iIddmTrangThai = dtb.Rows[0]["iddmTrangThai"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["iddmTrangThai"]) : SqlInt32.Null;
                    m_iID_DonViNgoai_QL = dtb.Rows[0]["ID_DonViNgoai_QL"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["ID_DonViNgoai_QL"]) : SqlInt32.Null;
                    m_sMaChiNhanh_QL_Goc = dtb.Rows[0]["MaChiNhanh_QL_Goc"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["MaChiNhanh_QL_Goc"]) : SqlString.Null;
                    m_sMaChiNhanh_QL = dtb.Rows[0]["MaChiNhanh_QL"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["MaChiNhanh_QL"]) : SqlString.Null;
                    m_sMaChiNhanh_TT = dtb.Rows[0]["MaChiNhanh_TT"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["MaChiNhanh_TT"]) : SqlString.Null;
                    m_iID_DonViNgoai_TT = dtb.Rows[0]["ID_DonViNgoai_TT"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["ID_DonViNgoai_TT"]) : SqlInt32.Null;
                    m_sNguoiTao = dtb.Rows[0]["NguoiTao"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["NguoiTao"]) : SqlString.Null;
                    m_daNgayTao = dtb.Rows[0]["NgayTao"] != DBNull.Value ? (SqlDateTime)((DateTime)dtb.Rows[0]["NgayTao"]) : SqlDateTime.Null;
                    m_sNguoiSua = dtb.Rows[0]["NguoiSua"] != DBNull.Value ? (SqlString)((string)dtb.Rows[0]["NguoiSua"]) : SqlString.Null;
                    m_daNgaySua = dtb.Rows[0]["NgaySua"] != DBNull.Value ? (SqlDateTime)((DateTime)dtb.Rows[0]["NgaySua"]) : SqlDateTime.Null;
                    // The four bit columns map to SqlBoolean fields, including the QR flags that
                    // UpdateInQRCode and UpdateDanQRCode change through their own procedures.
                    // Calling SelectOne again is how this object picks up those changes.
                    m_bTonTai = dtb.Rows[0]["TonTai"] != DBNull.Value ? (SqlBoolean)((bool)dtb.Rows[0]["TonTai"]) : SqlBoolean.Null;
                    m_bCCDC = dtb.Rows[0]["CCDC"] != DBNull.Value ? (SqlBoolean)((bool)dtb.Rows[0]["CCDC"]) : SqlBoolean.Null;
                    m_bIsInQRCode = dtb.Rows[0]["isInQRCode"] != DBNull.Value ? (SqlBoolean)((bool)dtb.Rows[0]["isInQRCode"]) : SqlBoolean.Null;
                    m_bIdDanQRCode = dtb.Rows[0]["idDanQRCode"] != DBNull.Value ? (SqlBoolean)((bool)dtb.Rows[0]["idDanQRCode"]) : SqlBoolean.Null;
                    m_iNamSuDung = dtb.Rows[0]["NamSuDung"] != DBNull.Value ? (SqlInt32)((int)dtb.Rows[0]["NamSuDung"]) : SqlInt32.Null;
                }

                // The same table that the fields were copied from is returned to the caller, who
                // can read columns that have no matching field.
                return dtb;
                #endregion

            }
            catch (Exception ex)
            {
                // Wraps every failure, including a cast error in the copy above, as
                // "clsTaiSan::SelectOne::Error occured." with the cause in InnerException.
                throw new Exception("clsTaiSan::SelectOne::Error occured.", ex);
            }
            finally
            {
                // Closes only a connection this object opened. The command and adapter are
                // disposed on every path.
                if (m_bMainConnectionIsCreatedLocal)
                {

                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                sda.Dispose();

            }
        }
        #endregion

        #region Select All

        /// <summary>
        /// Selects all records from the database into a DataTable.
        /// </summary>
        /// <returns>Returns a DataTable</returns>
        public override DataTable SelectAll()
        {
            // Returns all rows of dbo.[pr_TaiSan_SelectAll] in a table named TaiSan without
            // touching the record fields. Its only parameter is the @iErrorCode output.
            SqlCommand cmdCommand = new SqlCommand();
            cmdCommand.CommandText = "dbo.[pr_TaiSan_SelectAll]";
            cmdCommand.CommandType = CommandType.StoredProcedure;
            DataTable dtb = new DataTable("TaiSan");
            SqlDataAdapter sda = new SqlDataAdapter(cmdCommand);
            cmdCommand.Connection = m_scoMainConnection;
            try
            {
                #region Put Parameters.

                cmdCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, "", DataRowVersion.Proposed, m_iErrorCode));


                #endregion

                #region Open Connection.

                if (m_bMainConnectionIsCreatedLocal)
                {
                    m_scoMainConnection.Open();
                }
                else if (m_cpMainConnectionProvider.bIsTransactionPending)
                {
                    cmdCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                }

                #endregion

                #region Execute Operations.
                // Fill loads every row before the error code is read. A nonzero code then discards
                // them, because the method throws instead of returning dtb.
                sda.Fill(dtb);
                #endregion

                #region Take Output Parameters.
                // The cast requires a SqlInt32 output. The code is stored in the shared
                // m_iErrorCode before the check.
                m_iErrorCode = (SqlInt32)cmdCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_TaiSan_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return dtb;
                #endregion

            }
            catch (Exception ex)
            {
                // Wraps every failure as "clsTaiSan::SelectAll::Error occured." with the cause in
                // InnerException.
                throw new Exception("clsTaiSan::SelectAll::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal)
                {

                    m_scoMainConnection.Close();
                }
                cmdCommand.Dispose();
                sda.Dispose();

            }
        }
        #endregion

        #region Public Properties


        /// <summary>
        ///	Properties for iID_TaiSan
        /// </summary>
        public SqlInt32 iID_TaiSan
        {

            // Update, Delete and SelectOne send this key, and this setter alone rejects Null,
            // throwing ArgumentOutOfRangeException. Every other property setter accepts Null
            // without a check.
            set
            {
                if (value.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID_TaiSan", "iID_TaiSan can't be NULL");
                }
                m_iID_TaiSan = value;
            }
            // The getter can still return Null on a new object, because the field starts as Null
            // and only the setter checks the value.
            get
            {
                return m_iID_TaiSan;
            }
        }
        /// <summary>
        ///	Properties for iID_Kho_QuanLy
        /// </summary>
        public SqlInt32 iID_Kho_QuanLy
        {

            // Stores the value without checks. It reaches the database only when Insert or Update
            // runs, and SelectOne overwrites it.
            set
            {
                m_iID_Kho_QuanLy = value;
            }
            get
            {
                return m_iID_Kho_QuanLy;
            }
        }
        /// <summary>
        ///	Properties for iID_ChungLoaiTS
        /// </summary>
        public SqlInt32 iID_ChungLoaiTS
        {

            set
            {
                m_iID_ChungLoaiTS = value;
            }
            get
            {
                return m_iID_ChungLoaiTS;
            }
        }
        /// <summary>
        ///	Properties for iID_NhaCC
        /// </summary>
        public SqlInt32 iID_NhaCC
        {

            set
            {
                m_iID_NhaCC = value;
            }
            get
            {
                return m_iID_NhaCC;
            }
        }
        /// <summary>
        ///	Properties for sSoThe_TaiSan
        /// </summary>
        public SqlString sSoThe_TaiSan
        {

            set
            {
                m_sSoThe_TaiSan = value;
            }
            get
            {
                return m_sSoThe_TaiSan;
            }
        }
        /// <summary>
        ///	Properties for sMaSoKeToan
        /// </summary>
        public SqlString sMaSoKeToan
        {

            set
            {
                m_sMaSoKeToan = value;
            }
            get
            {
                return m_sMaSoKeToan;
            }
        }
        /// <summary>
        ///	Properties for sSoKhung
        /// </summary>
        public SqlString sSoKhung
        {

            set
            {
                m_sSoKhung = value;
            }
            get
            {
                return m_sSoKhung;
            }
        }
        /// <summary>
        ///	Properties for sSoMay
        /// </summary>
        public SqlString sSoMay
        {

            set
            {
                m_sSoMay = value;
            }
            get
            {
                return m_sSoMay;
            }
        }
        /// <summary>
        ///	Properties for iNamSanXuat
        /// </summary>
        public SqlInt32 iNamSanXuat
        {

            set
            {
                m_iNamSanXuat = value;
            }
            get
            {
                return m_iNamSanXuat;
            }
        }
        /// <summary>
        ///	Properties for dcCongSuat
        /// </summary>
        public SqlDecimal dcCongSuat
        {

            // No precision or scale check here. Scale 2 takes effect only when Insert or Update
            // declares the parameter, and Update_ThongTin sends the value with its own scale.
            set
            {
                m_dcCongSuat = value;
            }
            get
            {
                return m_dcCongSuat;
            }
        }
        /// <summary>
        ///	Properties for dcKhoiLuong
        /// </summary>
        public SqlDecimal dcKhoiLuong
        {

            set
            {
                m_dcKhoiLuong = value;
            }
            get
            {
                return m_dcKhoiLuong;
            }
        }
        /// <summary>
        ///	Properties for sKichThuoc
        /// </summary>
        public SqlString sKichThuoc
        {

            set
            {
                m_sKichThuoc = value;
            }
            get
            {
                return m_sKichThuoc;
            }
        }
        /// <summary>
        ///	Properties for daHanBaoHanh
        /// </summary>
        public SqlDateTime daHanBaoHanh
        {

            // Any SqlDateTime is accepted. A value outside the smalldatetime range fails later,
            // when Insert or Update sends it, not at this point.
            set
            {
                m_daHanBaoHanh = value;
            }
            get
            {
                return m_daHanBaoHanh;
            }
        }
        /// <summary>
        ///	Properties for iNienHanSuDung
        /// </summary>
        public SqlInt32 iNienHanSuDung
        {

            set
            {
                m_iNienHanSuDung = value;
            }
            get
            {
                return m_iNienHanSuDung;
            }
        }
        /// <summary>
        ///	Properties for iIddmNguonGoc
        /// </summary>
        public SqlInt32 iIddmNguonGoc
        {

            set
            {
                m_iIddmNguonGoc = value;
            }
            get
            {
                return m_iIddmNguonGoc;
            }
        }
        /// <summary>
        ///	Properties for iIddmTinhTrang
        /// </summary>
        public SqlInt32 iIddmTinhTrang
        {

            set
            {
                m_iIddmTinhTrang = value;
            }
            get
            {
                return m_iIddmTinhTrang;
            }
        }
        /// <summary>
        ///	Properties for iIddmTrangThai
        /// </summary>
        public SqlInt32 iIddmTrangThai
        {

            set
            {
                m_iIddmTrangThai = value;
            }
            get
            {
                return m_iIddmTrangThai;
            }
        }
        /// <summary>
        ///	Properties for iID_DonViNgoai_QL
        /// </summary>
        public SqlInt32 iID_DonViNgoai_QL
        {

            set
            {
                m_iID_DonViNgoai_QL = value;
            }
            get
            {
                return m_iID_DonViNgoai_QL;
            }
        }

        /// <summary>
        ///	Properties for sMaChiNhanh_QL_Goc
        /// </summary>
        public SqlString sMaChiNhanh_QL_Goc
        {

            set
            {
                m_sMaChiNhanh_QL_Goc = value;
            }
            get
            {
                return m_sMaChiNhanh_QL_Goc;
            }
        }
        /// <summary>
        ///	Properties for sMaChiNhanh_QL
        /// </summary>
        public SqlString sMaChiNhanh_QL
        {

            set
            {
                // Accepts any length, but only the first two characters reach the database through
                // Insert and Update.
                m_sMaChiNhanh_QL = value;
            }
            get
            {
                return m_sMaChiNhanh_QL;
            }
        }
        /// <summary>
        ///	Properties for sMaChiNhanh_TT
        /// </summary>
        public SqlString sMaChiNhanh_TT
        {

            set
            {
                // Same rule as sMaChiNhanh_QL: any length is stored, and only two characters are
                // transmitted by Insert and Update.
                m_sMaChiNhanh_TT = value;
            }
            get
            {
                return m_sMaChiNhanh_TT;
            }
        }
        /// <summary>
        ///	Properties for iID_DonViNgoai_TT
        /// </summary>
        public SqlInt32 iID_DonViNgoai_TT
        {

            set
            {
                m_iID_DonViNgoai_TT = value;
            }
            get
            {
                return m_iID_DonViNgoai_TT;
            }
        }


        /// <summary>
        ///	Properties for sNguoiTao
        /// </summary>
        public SqlString sNguoiTao
        {

            set
            {
                // Not stamped automatically. Insert and Update send whatever was set here, or NULL
                // if nothing was.
                m_sNguoiTao = value;
            }
            get
            {
                return m_sNguoiTao;
            }
        }
        /// <summary>
        ///	Properties for daNgayTao
        /// </summary>
        public SqlDateTime daNgayTao
        {

            set
            {
                m_daNgayTao = value;
            }
            get
            {
                return m_daNgayTao;
            }
        }


        /// <summary>
        ///	Properties for sNguoiSua
        /// </summary>
        public SqlString sNguoiSua
        {

            set
            {
                // Not stamped automatically. Insert and Update send this value as given, while
                // Update_ThongTin reads it through .Value and needs it non-null.
                m_sNguoiSua = value;
            }
            get
            {
                return m_sNguoiSua;
            }
        }
        /// <summary>
        ///	Properties for daNgaySua
        /// </summary>
        public SqlDateTime daNgaySua
        {

            set
            {
                // Insert and Update send this as datetime, which starts at 1753-01-01.
                // Update_ThongTin reads it through .Value, so it must not be Null there.
                m_daNgaySua = value;
            }
            get
            {
                return m_daNgaySua;
            }
        }
        /// <summary>
        ///	Properties for bTonTai
        /// </summary>
        public SqlBoolean bTonTai
        {

            set
            {
                // Update_ThongTin reads this through .Value, so it must be set before that call.
                // Insert and Update send Null as NULL.
                m_bTonTai = value;
            }
            get
            {
                return m_bTonTai;
            }
        }
        /// <summary>
        ///	Properties for bCCDC
        /// </summary>
        public SqlBoolean bCCDC
        {

            set
            {
                m_bCCDC = value;
            }
            get
            {
                return m_bCCDC;
            }
        }
        
        /// <summary>
        /// properties for bIsInQRCode
        /// </summary>
        public SqlBoolean bIsInQRCode 
        {

            set
            {
                // Changing this only affects what the next Insert or Update sends. UpdateInQRCode
                // works directly on the database and does not read it.
                m_bIsInQRCode = value;
            }
            get
            {
                return m_bIsInQRCode;
            }
            
        }

        /// <summary>
        /// properties for bIdDanQRCode
        /// </summary>
        public SqlBoolean bIdDanQRCode 
        {

            set
            {
                // Changing this only affects what the next Insert or Update sends. UpdateDanQRCode
                // works directly on the database and does not read it.
                m_bIdDanQRCode  = value;
            }
            get
            {
                return m_bIdDanQRCode;
            }
        }


        /// <summary>
        ///	Properties for iNamSuDung
        /// </summary>
        public SqlInt32 iNamSuDung
        {

            set
            {
                // Insert and Update send this as @iNamSuDung, and SelectOne refreshes it from
                // NamSuDung. UpdateNamSD changes the stored value without touching this field.
                m_iNamSuDung = value;
            }
            get
            {
                return m_iNamSuDung;
            }
        }
        #endregion
    }
    #endregion
}
