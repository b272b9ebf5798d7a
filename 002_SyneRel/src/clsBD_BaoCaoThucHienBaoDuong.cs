/*
 * Reads and writes maintenance-execution report data in SQL Server through stored procedures, in
 * two styles. The report wrappers each turn their arguments into a SqlParameter list and run one
 * named procedure through a new clsDB_Helper, returning its DataTable. The record methods keep one
 * report row in six private fields, exposed through properties, and run the Insert, Update,
 * Delete, SelectOne and SelectAll procedures on the inherited connection, sharing m_iErrorCode as
 * the procedures' error channel. Fields must be set through the properties before Insert or
 * Update, and iID must be set before SelectOne or Delete. SelectOne also copies the first returned
 * row back into the fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using FENRIDOR;
using System.Collections.Generic;

namespace SyneRel
{
    /// <summary>
    /// Inherits from clsDBInteractionTaiSan the connection fields m_scoMainConnection,
    /// m_bMainConnectionIsCreatedLocal and m_cpMainConnectionProvider and the m_iErrorCode field
    /// used below, and overrides the base Insert, Update, Delete, SelectOne and SelectAll.
    /// </summary>
    public class clsBD_BaoCaoThucHienBaoDuong : clsDBInteractionTaiSan
    {
        #region Hàm gọi Store
        /// <summary>
        /// pr_BD_BaoCaoThucHienBaoDuong_DanhSach
        /// </summary>
        public DataTable DanhSach(DateTime daTuNgay, DateTime daDenNgay, string machinhanh, string nhanVienXem)
        {
            // Each report wrapper in this region has the same shape: build the parameters, run the
            // procedure through clsDB_Helper and return its table. Any failure is rethrown as a
            // new Exception whose message names the procedure, with the original error kept as
            // InnerException.
            try
            {
                // The parameters carry no SqlDbType, so ADO.NET infers the SQL type from the CLR
                // value: DateTime becomes datetime, string becomes nvarchar and int becomes int.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@daTuNgay",
                    Value = daTuNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@daDenNgay",
                    Value = daDenNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@machinhanh",
                    Value = machinhanh
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@nhanVienXem",
                    Value = nhanVienXem
                });

                // The names added above must match the procedure's declared parameters. The date
                // range is not checked here, so a daTuNgay later than daDenNgay reaches the
                // procedure as given.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BD_BaoCaoThucHienBaoDuong_DanhSach", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                // The caller reaches the underlying database error through InnerException; the
                // outer message only identifies which procedure failed.
                throw new Exception("pr_BD_BaoCaoThucHienBaoDuong_DanhSach::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BD_BaoCaoThucHienBaoDuongCT
        /// </summary>
        public DataTable ChiTiet(int idBaoCao)
        {
            try
            {
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                // idBaoCao is passed as given and is not checked against iID or any stored record.
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@idBaoCao",
                    Value = idBaoCao
                });

                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BD_BaoCaoThucHienBaoDuongCT", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BD_BaoCaoThucHienBaoDuongCT::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BD_BaoCaoThucHienBaoDuong_GetOne
        /// </summary>
        public DataTable GetOne(int iID)
        {
            try
            {
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iID",
                    Value = iID
                });

                // Returns the table as is and, unlike SelectOne, leaves this object's fields
                // untouched, so it works without iID being set first.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BD_BaoCaoThucHienBaoDuong_GetOne", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BD_BaoCaoThucHienBaoDuong_GetOne::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BaoDuong_BaoCao_SoLuong
        /// </summary>
        public DataTable BaoCao_SoLuong(int iThang, int iNam)
        {
            try
            {
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                // Month and year are sent unvalidated; a month of 0 or 13 reaches the procedure
                // unchanged.
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iThang",
                    Value = iThang
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iNam",
                    Value = iNam
                });

                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoDuong_BaoCao_SoLuong", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_BaoCao_SoLuong::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BaoDuong_BaoCao_SoLuong_TheoNam
        /// </summary>
        public DataTable BaoCao_SoLuong_TheoNam(int iThang, int iNam)
        {
            try
            {
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iThang",
                    Value = iThang
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iNam",
                    Value = iNam
                });

                // Takes the same arguments, under the same parameter names, as BaoCao_SoLuong;
                // only the procedure name differs.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoDuong_BaoCao_SoLuong_TheoNam", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_BaoCao_SoLuong_TheoNam::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BaoDuong_BaoCao_SoLuong_TheoNam_2608
        /// </summary>
        public DataTable BaoCao_SoLuong_TheoNam_2608(int iThang, int iNam)
        {
            try
            {
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iThang",
                    Value = iThang
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iNam",
                    Value = iNam
                });

                // The argument list matches BaoCao_SoLuong_TheoNam, so the two differ only in
                // which procedure runs.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoDuong_BaoCao_SoLuong_TheoNam_2608", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_BaoCao_SoLuong_TheoNam_2608::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BaoDuong_BaoCao_SoLuong_TheoNam_ChiTiet
        /// </summary>
        public DataTable BaoCao_SoLuong_TheoNam_ChiTiet(int iThang, int iNam, string sMaChiNhanh)
        {
            try
            {
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iThang",
                    Value = iThang
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iNam",
                    Value = iNam
                });
                // The branch code is added as a third parameter after month and year, on top of
                // the two-argument form used by the wrappers above.
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });

                // Returns whatever rows the procedure yields for that month, year and branch; an
                // empty table is passed back unchanged.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoDuong_BaoCao_SoLuong_TheoNam_ChiTiet", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_BaoCao_SoLuong_TheoNam_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BD_BaoCao_DanhSach_ChiTiet
        /// </summary>
        public DataTable DanhSach_ChiTiet(string maChiNhanh, int iID_NhomTS, int iThang, int iNam)
        {
            try
            {
                // The list is built in argument order: branch code, group id, month, year.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@maChiNhanh",
                    Value = maChiNhanh
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iID_NhomTS",
                    Value = iID_NhomTS
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iThang",
                    Value = iThang
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@iNam",
                    Value = iNam
                });

                // The group id is an int, so a caller cannot send a NULL group here; any "all
                // groups" meaning has to come through a value the procedure recognises.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BD_BaoCao_DanhSach_ChiTiet", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BD_BaoCao_DanhSach_ChiTiet::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BaoDuong_BaoCaoThucHienBaoDuong_v2
        /// </summary>
        public DataTable BaoDuong_BaoCaoThucHienBaoDuong_v2(String sMaChiNhanh, DateTime dTuNgay, DateTime dDenNgay, int idLoaiTS)
        {
            try
            {
                // This wrapper and BaoCaoChiTietTheoToMay_v2 build identical parameter sets:
                // branch, from-date, to-date and asset-type id.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@dTuNgay",
                    Value = dTuNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@dDenNgay",
                    Value = dDenNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@idLoaiTS",
                    Value = idLoaiTS
                });

                // Only this procedure name separates this wrapper from BaoCaoChiTietTheoToMay_v2
                // below.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoDuong_BaoCaoThucHienBaoDuong_v2", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_BaoCaoThucHienBaoDuong_v2::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BaoDuong_BaoCaoChiTietTheoToMay_v2
        /// </summary>
        public DataTable BaoCaoChiTietTheoToMay_v2(String sMaChiNhanh, DateTime dTuNgay, DateTime dDenNgay, int idLoaiTS)
        {
            try
            {
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@dTuNgay",
                    Value = dTuNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@dDenNgay",
                    Value = dDenNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@idLoaiTS",
                    Value = idLoaiTS
                });

                // Uses the same four parameters as BaoDuong_BaoCaoThucHienBaoDuong_v2, so a row
                // from one report can be drilled into with the other using the same arguments.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoDuong_BaoCaoChiTietTheoToMay_v2", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoDuong_BaoCaoChiTietTheoToMay_v2::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_pr_BaoDuong_BaoCaoThucHienBaoDuong_ChiTiet_v2
        /// </summary>
        public DataTable BaoCaoThucHienBaoDuong_ChiTiet_v2(String sMaChiNhanh, int idChungLoai, DateTime dTuNgay, DateTime dDenNgay, string PhanLoai)
        {
            try
            {
                // Adds the category id and a free-text PhanLoai string to the branch and
                // date-range filters. The wrapper checks none of them.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@sMaChiNhanh",
                    Value = sMaChiNhanh
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@idChungLoai",
                    Value = idChungLoai
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@dTuNgay",
                    Value = dTuNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@dDenNgay",
                    Value = dDenNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@PhanLoai",
                    Value = PhanLoai
                });

                // The procedure name is used exactly as written here, including its doubled
                // prefix, and must match the database object's name.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_pr_BaoDuong_BaoCaoThucHienBaoDuong_ChiTiet_v2", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_pr_BaoDuong_BaoCaoThucHienBaoDuong_ChiTiet_v2::Error occured.", ex);
            }
        }
        /// <summary>
        /// pr_BD_LichBaoDuong_ChiTiet_TongHopKetQua_BD
        /// </summary>
        public DataTable TongHopKetQua_BD(String machinhanh, DateTime tuNgay, DateTime denNgay)
        {
            try
            {
                // The branch code and both dates go in under lower-case names (@machinhanh,
                // @tuNgay, @denNgay), and those names must match the procedure's declaration.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@machinhanh",
                    Value = machinhanh
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@tuNgay",
                    Value = tuNgay
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@denNgay",
                    Value = denNgay
                });


                // No asset-type filter is passed, so the result covers every asset type for the
                // branch and date range.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BD_LichBaoDuong_ChiTiet_TongHopKetQua_BD", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BD_LichBaoDuong_ChiTiet_TongHopKetQua_BD::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BD_LichBaoDuong_ChiTiet_KeHoachBD
        /// </summary>
        public DataTable KeHoachBD(Int32 Nam, String Machinhanh)
        {
            try
            {
                // The year comes first, then the branch code under the name @Machinhanh.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@Nam",
                    Value = Nam
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@Machinhanh",
                    Value = Machinhanh
                });


                // Returns the procedure's table directly; there is no month argument, so the
                // result spans the whole year given.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BD_LichBaoDuong_ChiTiet_KeHoachBD", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BD_LichBaoDuong_ChiTiet_KeHoachBD::Error occured.", ex);
            }
        }
        #region Báo cáo số lượng được  bảo dưỡng từng tháng trong năm theo nhóm tài sản
        /// <summary>
        /// pr_BaoCao_SoLuongBaoDuong_TungThang
        /// </summary>
        public DataTable SoLuongBaoDuong_TungThang(Int32 nam, Int32 idLoaiTS)
        {
            try
            {
                // Year plus asset-type id; no month argument is passed, so any month breakdown
                // comes from the procedure's own result.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@idLoaiTS",
                    Value = idLoaiTS
                });
                // Errors raised here surface with this procedure's name in the wrapping message.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoCao_SoLuongBaoDuong_TungThang", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SoLuongBaoDuong_TungThang::Error occured.", ex);
            }
        }
        #endregion

        #region Báo cáo số lượng bảo dưỡng của từng tài sản trong tháng (Số lượng thiết bị test theo từng tháng)
        /// <summary>
        /// pr_BaoCao_SoLuongBaoDuong_TheoNhomTS
        /// </summary>
        public DataTable SoLuongBaoDuong_TheoNhomTS(Int32 nam, Int32 thang, Int32 idLoaiTS)
        {
            try
            {
                // Sends year, month and asset-type id as @nam, @thang and @idLoaiTS.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@thang",
                    Value = thang
                });

                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@idLoaiTS",
                    Value = idLoaiTS
                });
                // Returns the procedure's table for the one month requested.
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoCao_SoLuongBaoDuong_TheoNhomTS", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SoLuongBaoDuong_TheoNhomTS::Error occured.", ex);
            }
        }

        /// <summary>
        /// pr_BaoCao_SoLuongBaoDuong_TheoNhomTS
        /// </summary>
        public DataTable BaoCao_SoLuongBaoDuong_TheoNhomTS(Int32 nam, Int32 thang, Int32 idNhomTS)
        {
            try
            {
                // Sends the same year and month names as SoLuongBaoDuong_TheoNhomTS, with the
                // third argument named @idNhomTS.
                List<SqlParameter> sqlParam = new List<SqlParameter>();
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@nam",
                    Value = nam
                });
                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@thang",
                    Value = thang
                });

                sqlParam.Add(new SqlParameter
                {
                    ParameterName = "@idNhomTS",
                    Value = idNhomTS
                });
                DataTable dt = (new clsDB_Helper()).ExcuteStore("pr_BaoCao_SoLuongBaoDuong_TheoNhomTS", sqlParam);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("pr_BaoCao_SoLuongBaoDuong_TheoNhomTS::Error occured.", ex);
            }
        }
        #endregion


        #endregion

        #region Table's Field
        /// <summary>
        /// Key of the report row. Insert fills it from the procedure's output parameter, and
        /// SelectOne, Update and Delete send it as input.
        /// </summary>
        SqlInt32 m_iID;

        /// <summary>
        /// Creator field. Its property rejects null, and SelectOne expects a non-null NhanVienTao
        /// column.
        /// </summary>
        SqlString m_sNhanVienTao;

        /// <summary>
        /// Creation time. It is sent as datetime, whose range starts at 1753-01-01, and its
        /// property rejects null.
        /// </summary>
        SqlDateTime m_daThoiGianTao;

        /// <summary>
        /// Branch code. It may be SqlString.Null, which ADO.NET sends to the procedures as SQL
        /// NULL.
        /// </summary>
        SqlString m_sMaChiNhanh;

        /// <summary>
        /// Period start. It may be null, and Insert and Update send it as smalldatetime.
        /// </summary>
        SqlDateTime m_daTuNgay;

        /// <summary>
        /// Period end. Nullable and typed like m_daTuNgay.
        /// </summary>
        SqlDateTime m_daDenNgay;

        public SqlInt32 iID
        {
            get
            {
                return m_iID;
            }

            // Assigning SqlInt32.Null throws ArgumentOutOfRangeException with parameter name "iID"
            // and leaves the stored value unchanged; assigning 5 converts implicitly and is
            // stored.
            set
            {
                SqlInt32 tmpiID = value;
                if (tmpiID.IsNull)
                {
                    throw new ArgumentOutOfRangeException("iID", "iID can't be NULL");
                }
                else
                {
                    m_iID = value;
                }
            }
        }

        public SqlString sNhanVienTao
        {
            get
            {
                return m_sNhanVienTao;
            }

            // Rejects SqlString.Null but accepts an empty string, because only IsNull is tested.
            set
            {
                SqlString tmpsNhanVienTao = value;
                if (tmpsNhanVienTao.IsNull)
                {
                    throw new ArgumentOutOfRangeException("sNhanVienTao", "sNhanVienTao can't be NULL");
                }
                else
                {
                    m_sNhanVienTao = value;
                }
            }
        }

        public SqlDateTime daThoiGianTao
        {
            get
            {
                return m_daThoiGianTao;
            }

            // Rejects SqlDateTime.Null. A value outside the SqlDateTime range fails earlier, when
            // it is converted to SqlDateTime, before this check runs.
            set
            {
                SqlDateTime tmpdaThoiGianTao = value;
                if (tmpdaThoiGianTao.IsNull)
                {
                    throw new ArgumentOutOfRangeException("daThoiGianTao", "daThoiGianTao can't be NULL");
                }
                else
                {
                    m_daThoiGianTao = value;
                }
            }
        }
        public SqlString sMaChiNhanh
        {
            get
            {
                return m_sMaChiNhanh;
            }

            // There is no null check, unlike iID, sNhanVienTao and daThoiGianTao, so
            // SqlString.Null is stored and later sent as SQL NULL.
            set
            {
                
                    m_sMaChiNhanh = value;
                
            }
        }

        public SqlDateTime daTuNgay
        {
            get
            {
                return m_daTuNgay;
            }

            // Accepts null and any SqlDateTime. The narrower smalldatetime range is enforced only
            // when Insert or Update sends the value.
            set
            {
                
                    m_daTuNgay = value;
                
            }
        }

        public SqlDateTime daDenNgay
        {
            get
            {
                return m_daDenNgay;
            }

            // Accepts null and is not compared with daTuNgay, so an end date before the start date
            // is stored as given.
            set
            {
                
                    m_daDenNgay = value;
                
            }
        }
        #endregion

        #region Method(s)




        /// <summary>
        /// Execute store procedure 'pr_BD_BaoCaoThucHienBaoDuong_Insert'
        /// </summary>
        public override bool Insert()
        {
            // Each call creates its own command and disposes of it in finally. Only the connection
            // is shared, through the inherited field.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = @"dbo.[pr_BD_BaoCaoThucHienBaoDuong_Insert]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // Because the NVarChar parameters have an explicit size of 50, ADO.NET truncates
                // longer input values: a 60-character string is sent as its first 50 characters.
                myCommand.Parameters.Add(new SqlParameter("@sNhanVienTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNhanVienTao));
                myCommand.Parameters.Add(new SqlParameter("@daThoiGianTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daThoiGianTao));
                myCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                // smalldatetime holds only 1900-01-01 through 2079-06-06 at minute precision.
                // Seconds are rounded to the nearest minute, so 10:15:29 is stored as 10:15 and
                // 10:15:30 as 10:16, and a date outside that range makes the call fail.
                myCommand.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daTuNgay));
                myCommand.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daDenNgay));
                // As an output parameter, @iID gets its value from the procedure. The m_iID passed
                // in only sets the parameter's initial value and type.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));

                // @iErrorCode is the procedure's own status flag, which is checked after execution
                // in addition to any SQL exception.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // When this object created the connection, it opens it here and closes it in
                // finally. Otherwise the provider's connection is used as it stands, so it must
                // already be open.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    // ADO.NET refuses to run a command on a connection with an active transaction
                    // unless the command is enlisted in it, so the pending transaction is attached
                    // here.
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();

                // The casts to SqlInt32 expect the output values back in the same Sql type the
                // parameters were created with. After this line m_iID holds the key the procedure
                // returned.
                m_iID = (SqlInt32)myCommand.Parameters["@iID"].Value;
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                // This comparison yields a SqlBoolean. If the procedure leaves @iErrorCode NULL,
                // the result is SqlBoolean.Null, which does not count as true, so no exception is
                // raised.
                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BD_BaoCaoThucHienBaoDuong_Insert' reported the ErrorCode: " + m_iErrorCode);
                }

                // Success always returns true; every failure path throws instead of returning
                // false.
                return true;
            }
            catch (Exception ex)
            {
                // The ErrorCode exception above is caught here too, so callers see this wrapper
                // message with the procedure's error code in InnerException.
                throw new Exception("clsBD_BaoCaoThucHienBaoDuong::Insert::Error occured.", ex);
            }
            finally
            {
                // Runs on both success and failure. A connection supplied by the provider stays
                // open for its owner.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Execute store procedure 'pr_BD_BaoCaoThucHienBaoDuong_Update'
        /// </summary>
        public override bool Update()
        {
            // Update sends every field, including the key, so all six must hold the intended
            // values before the call, for example after a SelectOne.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = @"dbo.[pr_BD_BaoCaoThucHienBaoDuong_Update]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // Here @iID is input and identifies which row to change; it must not be null.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));
                myCommand.Parameters.Add(new SqlParameter("@sNhanVienTao", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sNhanVienTao));
                myCommand.Parameters.Add(new SqlParameter("@daThoiGianTao", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daThoiGianTao));
                myCommand.Parameters.Add(new SqlParameter("@sMaChiNhanh", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_sMaChiNhanh));
                // The same smalldatetime range and rounding as in Insert apply to both period
                // dates.
                myCommand.Parameters.Add(new SqlParameter("@daTuNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daTuNgay));
                myCommand.Parameters.Add(new SqlParameter("@daDenNgay", SqlDbType.SmallDateTime, 3, ParameterDirection.Input, false, 0, 0, string.Empty, DataRowVersion.Proposed, m_daDenNgay));

                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // The same local-open or enlist-in-transaction choice as in Insert.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();

                // Only the error code is read back, and no field of this object changes on
                // success.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BD_BaoCaoThucHienBaoDuong_Update' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors are wrapped the same way as in Insert, under the Update label.
                throw new Exception("clsBD_BaoCaoThucHienBaoDuong::Update::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Execute store procedure 'pr_BD_BaoCaoThucHienBaoDuong_Delete'
        /// </summary>
        public override bool Delete()
        {
            // Delete needs only m_iID. The other fields keep their values after the row is
            // removed.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = @"dbo.[pr_BD_BaoCaoThucHienBaoDuong_Delete]";
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // The key is the only input, so iID must be set first.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));

                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // The connection handling matches Insert and Update.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myCommand.ExecuteNonQuery();

                // The error code is the only output checked; the number of rows removed is not
                // looked at.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BD_BaoCaoThucHienBaoDuong_Delete' reported the ErrorCode: " + m_iErrorCode);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Wrapped under the Delete label.
                throw new Exception("clsBD_BaoCaoThucHienBaoDuong::Delete::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Execute store procedure 'pr_BD_BaoCaoThucHienBaoDuong_SelectOne'
        /// </summary>
        public override DataTable SelectOne()
        {
            // Unlike the report wrappers, SelectOne both returns the row and loads it into this
            // object's fields.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = @"dbo.[pr_BD_BaoCaoThucHienBaoDuong_SelectOne]";
            myCommand.CommandType = CommandType.StoredProcedure;

            DataTable myTable = new DataTable("BD_BaoCaoThucHienBaoDuong");
            // The adapter is bound to the command before the connection is assigned; Fill uses
            // whatever connection the command has at call time.
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // The row is chosen by m_iID, so set iID first.
                myCommand.Parameters.Add(new SqlParameter("@iID", SqlDbType.Int, 4, ParameterDirection.Input, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iID));

                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // The same local-open or enlist logic as the writers.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                // Output parameters become readable only after the result rows are consumed, so
                // the error code is read after Fill.
                myAdapter.Fill(myTable);

                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BD_BaoCaoThucHienBaoDuong_SelectOne' reported the ErrorCode: " + m_iErrorCode);
                }
                else
                {
                    // With no row, the fields keep whatever they held before and an empty table is
                    // returned. Only row 0 is copied, even if more rows come back.
                    if (myTable.Rows.Count > 0)
                    {
                        // ID, NhanVienTao and ThoiGianTao are cast directly, so a DBNull in any of
                        // them throws InvalidCastException. The fields are assigned directly,
                        // bypassing the property setters.
                        m_iID = (SqlInt32)(Int32)myTable.Rows[0]["ID"];

                        m_sNhanVienTao = (SqlString)(String)myTable.Rows[0]["NhanVienTao"];

                        m_daThoiGianTao = (SqlDateTime)(DateTime)myTable.Rows[0]["ThoiGianTao"];

                        // The three optional columns map DBNull to the matching Sql Null. For
                        // example, a row with no TuNgay leaves m_daTuNgay as SqlDateTime.Null.
                        m_sMaChiNhanh = myTable.Rows[0]["MaChiNhanh"] == DBNull.Value ? SqlString.Null : (SqlString)(String)myTable.Rows[0]["MaChiNhanh"];

                        m_daTuNgay = myTable.Rows[0]["TuNgay"] == DBNull.Value ? SqlDateTime.Null : (SqlDateTime)(DateTime)myTable.Rows[0]["TuNgay"];

                        m_daDenNgay = myTable.Rows[0]["DenNgay"] == DBNull.Value ? SqlDateTime.Null : (SqlDateTime)(DateTime)myTable.Rows[0]["DenNgay"];
                    }
                }

                return myTable;
            }
            catch (Exception ex)
            {
                // Wrapped under the SelectOne label; fields assigned before the failure keep their
                // new values.
                throw new Exception("clsBD_BaoCaoThucHienBaoDuong::SelectOne::Error occured.", ex);
            }
            finally
            {
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                // Both the command and the adapter are disposed of, whatever the outcome.
                myCommand.Dispose();
                myAdapter.Dispose();
            }
        }

        /// <summary>
        /// Execute store procedure 'pr_BD_BaoCaoThucHienBaoDuong_SelectAll'
        /// </summary>
        public override DataTable SelectAll()
        {
            // SelectAll returns every row from the procedure and does not touch the record fields.
            SqlCommand myCommand = new SqlCommand();
            myCommand.CommandText = @"dbo.[pr_BD_BaoCaoThucHienBaoDuong_SelectAll]";
            myCommand.CommandType = CommandType.StoredProcedure;

            // The table is named "BD_BaoCaoThucHienBaoDuong", the same name SelectOne uses.
            DataTable myTable = new DataTable("BD_BaoCaoThucHienBaoDuong");
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
            myCommand.Connection = m_scoMainConnection;

            try
            {
                // The error code is the only parameter, so no filtering happens in this method.
                myCommand.Parameters.Add(new SqlParameter("@iErrorCode", SqlDbType.Int, 4, ParameterDirection.Output, false, 10, 0, string.Empty, DataRowVersion.Proposed, m_iErrorCode));

                // The connection handling is the same as in the other record methods.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Open();
                }
                else
                {
                    if (m_cpMainConnectionProvider.bIsTransactionPending == true)
                    {
                        myCommand.Transaction = m_cpMainConnectionProvider.stCurrentTransaction;
                    }
                }

                myAdapter.Fill(myTable);

                // As in SelectOne, the error code is read only after Fill has consumed the rows.
                m_iErrorCode = (SqlInt32)myCommand.Parameters["@iErrorCode"].Value;

                if (m_iErrorCode != 0)
                {
                    throw new Exception("Stored Procedure 'pr_BD_BaoCaoThucHienBaoDuong_SelectAll' reported the ErrorCode: " + m_iErrorCode);
                }

                return myTable;
            }
            catch (Exception ex)
            {
                // Wrapped under the SelectAll label.
                throw new Exception("clsBD_BaoCaoThucHienBaoDuong::SelectAll::Error occured.", ex);
            }
            finally
            {
                // Closes only a connection this object opened, then disposes of the command and
                // the adapter.
                if (m_bMainConnectionIsCreatedLocal == true)
                {
                    m_scoMainConnection.Close();
                }

                myCommand.Dispose();
                myAdapter.Dispose();
            }
        }
        #endregion
    }
}
