/*
 * Holds the process-wide session state of a WinForms client and a toolbox of static helpers around
 * it. Startup code is expected to set glbConnectToDatabase_FENRIDOR, call CreateConnToDatabase to
 * derive one connection string per module, then set glbUName and call GetFullThongTinOfUser, which
 * fills the user fields and the branch-permission table that CheckQuyenDonVi and isCoQuyenDonVi
 * later filter against. The FTP helpers all build their URIs from the shared FTP_* fields. The
 * other helpers fill C1FlexGrid and C1Combo controls, format Vietnamese text, hash with MD5, play
 * number sounds, and pull updated program files from SQL Server.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using System.Media;
using System.Text;
using System.Security.Cryptography;
using C1.Win.C1List;
using System.Net;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;

namespace GlobalModuls
{
    /// <summary>
    /// Static-only class: every member is static, so all forms in the process share one copy of
    /// these fields, and the order in which startup code assigns them matters.
    /// </summary>
    public class Global
    {        
        /// <summary>
        /// Not read or written by any method in this class.
        /// </summary>
        public static int dboLoaiNguoiDung;
        public static int glbPhongBanID;
        public static int glbLoaiChiNhanh;
        public static int glbDonViID;

        public static string glbLogin_Internet = @"*brasatra";
        public static string glbUName = string.Empty;
        public static string glbUTenDayDu = string.Empty;
        public static string glbUMaNS = string.Empty;
        public static string glbServerName = string.Empty;
        public static string glbPass = string.Empty;
        /// <summary>
        /// Database name that CreateConnToDatabase searches for inside
        /// glbConnectToDatabase_FENRIDOR and replaces with each module's database name, so it must
        /// appear verbatim in that connection string.
        /// </summary>
        public static string glbDatabase_FENRIDOR = @"_@ThueNhaKB_@";
        public static string glbMaChiNhanh = string.Empty;
        // Branch whose issue slips skip the first three approval levels (none unless set).
        public static string gsMaChiNhanh_BoQuaDuyet;
        // Document type code of the issue-slip attachments (FTP folder and sMa_LoaiTaiLieu).
        public static System.Data.SqlTypes.SqlString MLLTaiLieu_PhieuThanhToan = "PhieuThanhToan";

        /// <summary>
        /// Not read by any method in this class.
        /// </summary>
        public static int iMalgo_v = 5;
        /// <summary>
        /// Branch type of the logged-in user; GetFullThongTinOfUser sets 1 for the head-office
        /// names it recognises and 0 otherwise, and the value stays 1 until then.
        /// </summary>
        public static int uLoaiChiNhanh = 1;

        /// <summary>
        /// Overwritten with the MADV column by GetFullThongTinOfUser when the user row is found;
        /// otherwise keeps its initial value.
        /// </summary>
        public static string uMaChiNhanh = @"*root";
        public static string uTenChiNhanh = string.Empty;
        public static string uMaBoPhan = string.Empty;
        public static string uTenBoPhan = string.Empty;
        public static string uMaChucVu = string.Empty;
        public static string uMaLoaiNghiepVu = string.Empty;
        /// <summary>
        /// Branch codes (MADV column) the user may see, loaded by GetFullThongTinOfUser. An empty
        /// table means no restriction: isCoQuyenDonVi then returns true and CheckQuyenDonVi returns
        /// its input unchanged.
        /// </summary>
        public static DataTable udtListQuyen_ChiNhanh = new DataTable();

        /// <summary>
        /// Module codes; most match the maCTCon values that CreateConnToDatabase switches on.
        /// </summary>
        public static string MaChuongTrinh_QLSX = @"QLSX";
        public static string MaChuongTrinh_QLNS = @"QLNS";
        public static string MaChuongTrinh_QLDH = @"QLDH";
        public static string MaChuongTrinh_QLKT = @"QLKT";
        public static string MaChuongTrinh_QLTC = @"QLTC";
        public static string MaChuongTrinh_QLKD = @"QLKD";
        public static string MaChuongTrinh_DGTNXH = @"DGTNXH";
        public static string MaChuongTrinh_QLTS = @"QLTS";
        public static string MaChuongTrinh_QLCL = @"QLCL";
        public static string MaChuongTrinh_QLCongViec = @"QLCongViec";
        public static string MaChuongTrinh_DGNB = @"DGNB";
        public static string MaChuongTrinh_DANHGIA = @"DANHGIA";
        public static string MaChuongTrinh_DGP = @"DGP";
        public static string MaChuongTrinh_KiemSoatVon = @"KiemSoatVon";
        public static string MaChuongTrinh_CRM = @"CRM";
        public static string MaChuongTrinh_HeThongERP = @"HeThongERP";
        public static string MaChuongTrinh_AnNinh = @"AnNinh";
        public static string MaChuongTrinh_HanhChinh = @"HanhChinh";
        public static string MaChuongTrinh_XNK = @"XNK";
        public static string MaChuongTrinh_BHLD = @"BHLD";
        public static string MaChuongTrinh_XDCB = @"XDCB";
        public static string MaChuongTrinh_KSNB = @"KSNB";
        public static string MaChuongTrinh_TAISAN = @"TAISAN";

        /// <summary>
        /// Per-module database names, filled by CreateConnToDatabase from TENDICHVU; each stays
        /// null if its module row is absent or inactive.
        /// </summary>
        public static string glbDatabase_QLSX;
        public static string glbDatabase_NSTL;
        public static string glbDatabase_QLDH;
        public static string glbDatabase_QLKT;
        public static string glbDatabase_QLTC;
        public static string glbDatabase_QLKD;
        public static string glbDatabase_DGTNXH;
        public static string glbDatabase_QLTS;
        public static string glbDatabase_QLCL;
        public static string glbDatabase_QLCongViec;
        public static string glbDatabase_DGNB;
        public static string glbDatabase_DANHGIA;
        public static string glbDatabase_DGP;
        public static string glbDatabase_KiemSoatVon;
        public static string glbDatabase_CRM;
        public static string glbDatabase_HeThongERP;
        public static string glbDatabase_AnNinh;
        public static string glbDatabase_HanhChinh;
        public static string glbDatabase_XNK;
        public static string glbDatabase_BHLD;
        public static string glbDatabase_XDCB;
        public static string glbDatabase_KSNB;
        public static string glbDatabase_TAISAN;

        /// <summary>
        /// Per-module connection strings built by CreateConnToDatabase;
        /// glbConnectToDatabase_FENRIDOR is the template and must be set before that call.
        /// </summary>
        public static string glbConnectToDatabase_QUASANIX_QLDH;
        public static string glbConnectToDatabase_NSTL;
        public static string glbConnectToDatabase_QUASANIX_CTL;
        public static string glbConnectToDatabase_FENRIDOR;
        public static string glbConnectToDatabase_QUASANIX_QLSX;
        public static string glbConnectToDatabase_QUASANIX_QLKT;
        public static string glbConnectToDatabase_QUASANIX_QLTC;
        public static string glbConnectToDatabase_QUASANIX_QLKD;
        public static string glbConnectToDatabase_QUASANIX_DGTNXH;
        public static string glbConnectToDatabase_QUASANIX_QLTS;
        public static string glbConnectToDatabase_QUASANIX_QLCL;
        public static string glbConnectToDatabase_QUASANIX_QLCongViec;
        public static string glbConnectToDatabase_QUASANIX_DGNB;
        public static string glbConnectToDatabase_QUASANIX_DANHGIA;
        public static string glbConnectToDatabase_QUASANIX_DGP;
        public static string glbConnectToDatabase_QUASANIX_KiemSoatVon;
        public static string glbConnectToDatabase_QUASANIX_CRM;
        public static string glbConnectToDatabase_QUASANIX_HeThongERP;
        public static string glbConnectToDatabase_QUASANIX_AnNinh;
        public static string glbConnectToDatabase_QUASANIX_HanhChinh;
        public static string glbConnectToDatabase_QUASANIX_XNK;
        public static string glbConnectToDatabase_QUASANIX_BHLD;
        public static string glbConnectToDatabase_QUASANIX_XDCB;
        public static string glbConnectToDatabase_QUASANIX_KSNB;
        /// <summary>
        /// Filled from the TAISAN module row, not from a row of its own name.
        /// </summary>
        public static string glbConnectToDatabase_SYNEREL;
        /// <summary>
        /// Set together with the QLKT connection, so it stays null unless an active QLKT row
        /// exists.
        /// </summary>
        public static string glbConnectToDatabase_QUASANIX_Images;



        //---FTP-----------------------
        public static string FTP_Server = string.Empty;
        /// <summary>
        /// Together with FTP_Server and FTP_Port, these credentials go into every FTP request; they
        /// must be set before any FTP_* method runs.
        /// </summary>
        public static string FTP_UserName = string.Empty;
        public static string FTP_PassWord = string.Empty;
        /// <summary>
        /// Not read by any method in this class.
        /// </summary>
        public static string FTP_TaiLieuDinhKem = string.Empty;
        public static string FTP_Port = string.Empty;

        /// <summary>
        /// Create ConnectionString
        /// </summary>
        public static void CreateConnToDatabase()
        {
            // Lists the server/module registry rows; each row maps a module code (maCTCon) to a
            // database name (TENDICHVU) and has an activity flag (TRANGTHAI).
            FENRIDOR.clsDM_MAYCHU objSys = new FENRIDOR.clsDM_MAYCHU();
            DataTable dt = objSys.SelectAll();
            // Every module string is this template with the main database name swapped out; if the
            // name is not found, Replace returns the template unchanged and the module points at
            // the main database.
            string constr = glbConnectToDatabase_FENRIDOR;
            string connsysdb = glbDatabase_FENRIDOR;
            foreach (DataRow dr in dt.Rows)
            {
                // Only active rows are used; rows whose flag is anything other than "1" leave the
                // matching fields untouched.
                if (dr["TRANGTHAI"].ToString() == "1")
                {
                    // Codes not listed here are ignored. If several active rows share a code, the
                    // last one read wins because each assignment overwrites the previous one.
                    switch (dr["maCTCon"].ToString())
                    {
                        case "QLDH":
                            Global.glbConnectToDatabase_QUASANIX_QLDH = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLDH = dr["TENDICHVU"].ToString();
                            break;
                        case "QLKD":
                            Global.glbConnectToDatabase_QUASANIX_QLKD = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLKD = dr["TENDICHVU"].ToString();
                            break;
                        case "QLKT":
                            Global.glbConnectToDatabase_QUASANIX_QLKT = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLKT = dr["TENDICHVU"].ToString();
                            // The images database name is fixed, not read from the registry table,
                            // and only gets set when an active QLKT row exists.
                            Global.glbConnectToDatabase_QUASANIX_Images = constr.Replace(connsysdb, @"ERP_Mimetor_Images");
                            break;
                        case "QLTC":
                            Global.glbConnectToDatabase_QUASANIX_QLTC = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLTC = dr["TENDICHVU"].ToString();
                            break;
                        case "QLSX":
                            Global.glbConnectToDatabase_QUASANIX_QLSX = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLSX = dr["TENDICHVU"].ToString();
                            break;
                        case "QLCL":
                            Global.glbConnectToDatabase_QUASANIX_QLCL = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLCL = dr["TENDICHVU"].ToString();
                            break;
                        case "QLNS":
                            // QLNS writes the NSTL fields, and also sets the controller connection
                            // from a fixed database name.
                            Global.glbConnectToDatabase_NSTL = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_NSTL = dr["TENDICHVU"].ToString();
                            Global.glbConnectToDatabase_QUASANIX_CTL = constr.Replace(connsysdb, @"RENVAREL_ERP_Controller");
                            break;
                        case "DGTNXH":
                            Global.glbConnectToDatabase_QUASANIX_DGTNXH = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_DGTNXH = dr["TENDICHVU"].ToString();
                            break;
                        case "QLTS":
                            Global.glbConnectToDatabase_QUASANIX_QLTS = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLTS = dr["TENDICHVU"].ToString();
                            break;
                        case "QLCongViec":
                            Global.glbConnectToDatabase_QUASANIX_QLCongViec = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_QLCongViec = dr["TENDICHVU"].ToString();
                            break;
                        case "DGNB":
                            Global.glbConnectToDatabase_QUASANIX_DGNB = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_DGNB = dr["TENDICHVU"].ToString();
                            break;
                        case "DANHGIA":
                            Global.glbConnectToDatabase_QUASANIX_DANHGIA = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_DANHGIA = dr["TENDICHVU"].ToString();
                            break;
                        case "DGP":
                            Global.glbConnectToDatabase_QUASANIX_DGP = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_DGP = dr["TENDICHVU"].ToString();
                            break;
                        case "KiemSoatVon":
                            Global.glbConnectToDatabase_QUASANIX_KiemSoatVon = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_KiemSoatVon = dr["TENDICHVU"].ToString();
                            break;
                        case "CRM":
                            Global.glbConnectToDatabase_QUASANIX_CRM = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_CRM = dr["TENDICHVU"].ToString();
                            break;
                        case "HeThongERP":
                            Global.glbConnectToDatabase_QUASANIX_HeThongERP = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_HeThongERP = dr["TENDICHVU"].ToString();
                            break;
                        case "AnNinh":
                            Global.glbConnectToDatabase_QUASANIX_AnNinh = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_AnNinh = dr["TENDICHVU"].ToString();
                            break;
                        case "HanhChinh":
                            Global.glbConnectToDatabase_QUASANIX_HanhChinh = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_HanhChinh = dr["TENDICHVU"].ToString();
                            break;
                        case "XNK":
                            Global.glbConnectToDatabase_QUASANIX_XNK = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_XNK = dr["TENDICHVU"].ToString();
                            break;
                        case "BHLD":
                            Global.glbConnectToDatabase_QUASANIX_BHLD = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_BHLD = dr["TENDICHVU"].ToString();
                            break;
                        case "XDCB":
                            Global.glbConnectToDatabase_QUASANIX_XDCB = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_XDCB = dr["TENDICHVU"].ToString();
                            break;
                        case "KSNB":
                            Global.glbConnectToDatabase_QUASANIX_KSNB = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_KSNB = dr["TENDICHVU"].ToString();
                            break;
                        case "TAISAN":
                            // TAISAN writes to glbConnectToDatabase_SYNEREL, since no
                            // QUASANIX_TAISAN connection field exists.
                            Global.glbConnectToDatabase_SYNEREL = constr.Replace(connsysdb, dr["TENDICHVU"].ToString());
                            Global.glbDatabase_TAISAN = dr["TENDICHVU"].ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// thiết lập các thông tin của user
        /// </summary>
        public static void GetFullThongTinOfUser()
        {
            // Requires glbConnectToDatabase_FENRIDOR and glbUName to be set beforehand; the login
            // name is passed as a parameter rather than concatenated into the SQL.
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = Global.glbConnectToDatabase_FENRIDOR;
            conn.Open();
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType = CommandType.Text;
            comm.CommandText = "select * from DM_NHOM_NGUOI_DUNG ndnd INNER JOIN DM_NGUOI_DUNG nd ON ndnd.iDM_NND = nd.iDM_NND where nd.TENDANGNHAP = @TENDANGNHAP";
            comm.Parameters.AddWithValue("@TENDANGNHAP", Global.glbUName);
            SqlDataAdapter adp = new SqlDataAdapter(comm);
            DataTable result = new DataTable();
            adp.Fill(result);
            conn.Close();
            conn.Dispose();
            // If the login is not found, every user field keeps its previous value; only the first
            // matching row is used.
            if (result.Rows.Count > 0)
            {
                Global.glbUTenDayDu = result.Rows[0]["HONVATEN"].ToString();
                Global.glbUMaNS = result.Rows[0]["MANHANVIEN"].ToString().Trim();
                // The branch counts as head office when its name, lower-cased, is "công ty" or is
                // exactly "Holdings"; the second test is case-sensitive.
                if (result.Rows[0]["TENCHINHANH"].ToString().ToLower() == "công ty" || result.Rows[0]["TENCHINHANH"].ToString() == "Holdings")
                {                    
                    Global.uLoaiChiNhanh = 1;
                }
                else
                {
                    Global.uLoaiChiNhanh = 0;
                }
                // uMaChiNhanh and uMaBoPhan both take the MADV column.
                Global.uMaChiNhanh = result.Rows[0]["MADV"].ToString();
                Global.uTenBoPhan = result.Rows[0]["TENBP"].ToString();
                Global.uMaBoPhan = result.Rows[0]["MADV"].ToString();
                Global.uTenBoPhan = result.Rows[0]["TENBP"].ToString();
                Global.uMaChucVu = result.Rows[0]["MACHUCVU"].ToString();
                Global.uMaLoaiNghiepVu = result.Rows[0]["MALOAIHINHTHUCXL"].ToString();
            }

            //--Danh sách quyền chi nhánh

            FENRIDOR.clsConnectionProvider cls = new FENRIDOR.clsConnectionProvider();
            // A second connection, opened through the provider class, loads the permission list;
            // it is closed and disposed once the table has been read.
            cls.sConnectionString = Global.glbConnectToDatabase_FENRIDOR;
            cls.OpenConnection();

            FENRIDOR.clsPhanQuyen_ChiNhanh objQuyenChiNhanh = new FENRIDOR.clsPhanQuyen_ChiNhanh();
            objQuyenChiNhanh.cpMainConnectionProvider = cls;
            objQuyenChiNhanh.sTenDangNhap = glbUName;
            // Replaces the shared permission table that CheckQuyenDonVi and isCoQuyenDonVi read.
            // Calling this again for another user swaps the filter for the whole process.
            udtListQuyen_ChiNhanh = objQuyenChiNhanh.Select_By_TenDangNhap(glbUName);
            cls.CloseConnection(false);
            cls.Dispose();
        }

        /// <summary>
        /// Tạo thư mục mới
        /// </summary>
        /// <param name="NewDirName"></param>
        /// <param name="ParentFolder"></param>
        /// <returns></returns>
        public static bool FTP_MakeDir(string NewDirName, string ParentFolder)
        {
            FtpWebRequest reqFTP = null;
            try
            {
                //Create new directory
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + NewDirName));
                reqFTP.Method = WebRequestMethods.Ftp.MakeDirectory;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);

                // GetResponse sends the command; any error, including an existing directory or bad
                // credentials, lands in the catch and becomes false.
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                ftpStream.Close();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Remove thư mục cấp 1
        /// </summary>
        /// <param name="DirName"></param>
        /// <param name="ParentFolder"></param>
        /// <returns></returns>
        public static bool FTP_RemoveDir(string DirName, string ParentFolder)
        {
            FtpWebRequest reqFTP = null;
            try
            {
                //Remover directory
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + DirName));
                reqFTP.Method = WebRequestMethods.Ftp.RemoveDirectory;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                ftpStream.Close();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Load Cmb for dataMap for grid
        /// </summary>
        /// <param name="fg"></param>
        /// <param name="TenCot"></param>
        /// <param name="dt"></param>
        public static void LoadComBo_For_Grid(C1FlexGrid fg, string TenCot, DataTable dt)
        {
            // Builds a value-to-text map for a grid column: column 0 of each row is the stored key
            // and column 1 the text shown. ListDictionary.Add throws ArgumentException on a
            // duplicate key, so the source must have unique first-column values.
            ListDictionary cbx = new ListDictionary();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cbx.Add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString());
            }
            // Throws if the grid has no column with this name. An empty table assigns an empty
            // map.
            fg.Cols[TenCot].DataMap = cbx;
        }

        /// <summary>
        /// Kiểm tra tồn tại thư mục
        /// </summary>
        /// <param name="DirName"></param>
        /// <param name="ParentFolder"></param>
        /// <returns></returns>
        public static bool FTP_DirectoryExists(string DirName, string ParentFolder)
        {
            // The trailing slash makes the listing target the directory itself; if the listing
            // succeeds the directory exists.
            FtpWebRequest checkDir = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + DirName + "/"));
            checkDir.Method = WebRequestMethods.Ftp.ListDirectory;
            checkDir.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);
            try
            {
                using (checkDir.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// rename file/folder
        /// </summary>
        /// <param name="currentFileName"></param>
        /// <param name="newFileName"></param>
        /// <param name="ParentFolder"></param>
        /// <returns></returns>
        public static bool FTP_ReName(string currentFileName, string newFileName, string ParentFolder)
        {
            FtpWebRequest reqFTP = null;
            try
            {
                // The source is ParentFolder/currentFileName. RenameTo is sent as given, so the
                // server resolves a bare newFileName relative to its own current directory.
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + currentFileName));
                reqFTP.Method = WebRequestMethods.Ftp.Rename;
                reqFTP.RenameTo = newFileName;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);

                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                ftpStream.Close();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uploads a local file under its own file name (path removed) into ParentFolder on the FTP
        /// server, using a single non-kept-alive connection.
        /// </summary>
        public static bool FTP_Upload(string FileName, string ParentFolder)
        {
            FileInfo objFile = new FileInfo(FileName);
            FtpWebRequest reqFTP = null;
            //-----------------Upload---------------
            reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + objFile.Name));
            reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);
            reqFTP.KeepAlive = false;
            reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
            reqFTP.UseBinary = true;
            // ContentLength is taken from the local file size. FileInfo.Length throws
            // FileNotFoundException before the try block if the file is missing, so that error
            // reaches the caller.
            reqFTP.ContentLength = objFile.Length;

            // Copies in 2048-byte chunks; the buffer holds one extra byte that is never filled.
            int buffLength = 2048;
            byte[] buff = new byte[buffLength + 1];
            int contentLen;
            // Opened outside the try, so an unreadable file throws to the caller instead of
            // returning false.
            FileStream fs = objFile.OpenRead();
            try
            {
                Stream strm = reqFTP.GetRequestStream();
                contentLen = fs.Read(buff, 0, buffLength);
                // Read returns 0 only at end of file, so the loop ends after the last partial
                // chunk; for a 5000-byte file it writes 2048, 2048 and 904 bytes.
                while (contentLen != 0)
                {
                    strm.Write(buff, 0, contentLen);
                    contentLen = fs.Read(buff, 0, buffLength);
                }
                strm.Close();
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Disposes the file stream on every path, including after a normal Close.
                if (fs != null)
                    fs.Dispose();
            }
        }


        /// <summary>
        /// Deletes one file at ParentFolder/FileName; returns false on any error, including a
        /// missing file.
        /// </summary>
        public static bool FTP_Delete(string FileName, string ParentFolder)
        {
            FtpWebRequest reqFTP;

            //-------Delete -------------------
            try
            {
                reqFTP = null;
                reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + FileName));
                reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;
                reqFTP.UseBinary = true;

                string result = String.Empty;
                // The response body is read to the end and then discarded; success is decided only
                // by GetResponse not throwing.
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                long size = response.ContentLength;
                Stream datastream = response.GetResponseStream();
                StreamReader sr = new StreamReader(datastream);
                result = sr.ReadToEnd();
                sr.Close();
                datastream.Close();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the raw ListDirectoryDetails lines, one array element per line, in whatever
        /// format the server produces; returns null on any failure.
        /// </summary>
        public static string[] FTP_GetFilesDetailList(string FolderName, string ParentFolder)
        {
            string[] downloadFiles;
            try
            {
                StringBuilder result = new StringBuilder();
                FtpWebRequest reqFTP;
                reqFTP = null;
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + FolderName + "/"));
                reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);
                reqFTP.Method = WebRequestMethods.Ftp.ListDirectoryDetails;

                WebResponse response = reqFTP.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());

                // Joins the lines with '\\' and later splits on it again, so a line that itself
                // contains a backslash comes back as several elements.
                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append('\\');
                    line = reader.ReadLine();
                }
                // Drops the trailing separator. For an empty listing LastIndexOf returns -1,
                // Remove throws, and the catch turns that into null rather than an empty array.
                result.Remove(result.ToString().LastIndexOf("\\"), 1);
                reader.Close();
                response.Close();

                return result.ToString().Split('\\');
            }
            catch (Exception)
            {
                downloadFiles = null;
                return downloadFiles;
            }

        }

        /// <summary>
        /// Download file
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="ParentFolder"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static bool FTP_Download(string FilePath, string ParentFolder, string FileName)
        {
            FtpWebRequest reqFTP = null;
            try
            {
                // The local file is created, or truncated, before the FTP request runs, so a
                // failed request still leaves a file at FilePath\FileName.
                FileStream outputStream = new FileStream(FilePath + "\\" + FileName, FileMode.Create);
                // Remote path is ParentFolder/FileName, and the local name is the same FileName.
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + FileName));
                reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);
                FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                Stream ftpStream = response.GetResponseStream();
                long cl = response.ContentLength;
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize + 1];
                readCount = ftpStream.Read(buffer, 0, bufferSize);
                // Copies in 2048-byte chunks until Read returns 0; ContentLength is read but not
                // used to limit the loop.
                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }
                ftpStream.Close();
                outputStream.Close();
                response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lấy danh sách các file trong 1 folder
        /// </summary>
        /// <param name="FolderName"></param>
        /// <param name="ParentFolder"></param>
        /// <returns></returns>
        public static string[] FTP_GetFilesList(string FolderName, string ParentFolder)
        {
            string[] downloadFiles;
            try
            {
                StringBuilder result = new StringBuilder();
                FtpWebRequest reqFTP;
                reqFTP = null;
                reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri("ftp://" + Global.FTP_Server + ":" + Global.FTP_Port + "/" + ParentFolder + "/" + FolderName + "/"));
                reqFTP.UseBinary = true;
                reqFTP.Credentials = new NetworkCredential(Global.FTP_UserName, Global.FTP_PassWord);
                reqFTP.Method = WebRequestMethods.Ftp.ListDirectory;

                WebResponse response = reqFTP.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());

                string line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append('\\');
                    line = reader.ReadLine();
                }
                result.Remove(result.ToString().LastIndexOf("\\"), 1);
                reader.Close();
                response.Close();

                return result.ToString().Split('\\');
            }
            catch (Exception)
            {
                downloadFiles = null;
                return downloadFiles;
            }
        }

        /// <summary>
        /// Viết hoa ký tự đầu tiên của mỗi từ có trong chuỗi đầu vào
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static string UpperFirstChar(string strIn)
        {
            // Capitalises the first character and each character that follows a space, '/' or '-',
            // and lower-cases all the rest. For example "hà NỘI-mới" becomes "Hà Nội-Mới". A null
            // input throws at the Length check.
            int i = 0;
            string strOut = string.Empty;
            bool blCheck = false;
            if (strIn.Length == 0)
            {
                return string.Empty;
            }
            else
            {
                blCheck = false;
                strOut = strIn[0].ToString().ToUpper();
                i = 1;
                while (i < strIn.Length)
                {
                    if (blCheck == true)
                    {
                        strOut += strIn[i].ToString().ToUpper();
                        blCheck = false;
                    }
                    else
                    {
                        strOut += strIn[i].ToString().ToLower();
                    }
                    // The separator test runs after the character is appended, so the flag affects
                    // the next character only. Repeated separators keep the flag set until a
                    // non-separator arrives.
                    if (strIn[i].ToString() == " " || strIn[i].ToString() == "/" || strIn[i].ToString() == "-")
                    {
                        blCheck = true;
                    }
                    i += 1;
                }
                return strOut;
            }
        }

        /// <summary>
        /// Tên máy tính
        /// </summary>
        /// <returns></returns>
        public static string DNSUtility()
        {
            // Returns " \\hostname " followed by "IP Address i: address " for each address the DNS
            // lookup returns, and echoes the same data to the console.
            string hostname = string.Empty;
            string strMessage = string.Empty;

            hostname = System.Net.Dns.GetHostName();
            strMessage = @" \\" + hostname + @" ";
            Console.WriteLine(@"Hostname: " + hostname);

            IPHostEntry myIPhe = System.Net.Dns.GetHostEntry(hostname);
            System.Net.IPAddress[] iph = myIPhe.AddressList;

            for (int i = 0; i < iph.Length; i++)
            {
                Console.WriteLine(string.Format("IP Address {0}: {1} ", i, iph[i].ToString()));
                strMessage += string.Format("IP Address {0}: {1} ", i, iph[i].ToString());
            }
            return strMessage;
        }

        /// <summary>
        /// Chuyển đổi ngày hiện hành (Ngày Việt Nam)
        /// </summary>
        /// <param name="dateIn"></param>
        /// <returns></returns>
        public static string ConvertDate(string dateIn)
        {
            string strText = string.Empty;
            string dateTime = string.Empty;

            // Too short an input throws ArgumentOutOfRangeException here. A non-numeric day or
            // year throws FormatException in the check below.
            switch (dateIn.Substring(3, 2))
            {
                case "01":
                    strText = "Tháng Giêng";
                    break;
                case "02":
                    strText = "Tháng Hai";
                    break;
                case "03":
                    strText = "Tháng Ba";
                    break;
                case "04":
                    strText = "Tháng Tư";
                    break;
                case "05":
                    strText = "Tháng Năm";
                    break;
                case "06":
                    strText = "Tháng Sáu";
                    break;
                case "07":
                    strText = "Tháng Bảy";
                    break;
                case "08":
                    strText = "Tháng Tám";
                    break;
                case "09":
                    strText = "Tháng Chín";
                    break;
                case "10":
                    strText = "Tháng Mười";
                    break;
                case "11":
                    strText = "Tháng Mười Một";
                    break;
                case "12":
                    strText = "Tháng Mười Hai";
                    break;
                default:
                    dateTime = string.Empty;
                    return dateTime;
            }
            // The day must be between 1 and the month's length, and the year decides February. For
            // example day 31 with month 04 fails, because DaysInMonth returns 30, and the result
            // is empty.
            if (!(short.Parse(dateIn.Substring(0, 2)) < 1 || short.Parse(dateIn.Substring(0, 2)) > DateTime.DaysInMonth(short.Parse(dateIn.Substring(6)), short.Parse(dateIn.Substring(3, 2)))))
            {
                dateTime = string.Format("{0}, Ngày {1} năm {2}", strText, dateIn.Substring(0, 2), dateIn.Substring(6));
            }
            else
            {
                dateTime = string.Empty;
            }
            return dateTime;
        }

        /// <summary>
        /// Mã hoá mật khẩu
        /// </summary>
        /// <param name="pass"></param>
        /// <returns></returns>
        public static string EncryptPass(string pass)
        {
            string password = string.Empty;
            if (pass == string.Empty)
            {
                password = @"*root" + char.GetNumericValue(string.Format(@"{0:00}", @"_"), 0);
            }
            return password;
        }

        /// <summary>
        /// Spells a decimal amount in Vietnamese words, taking three-digit groups for tỷ, triệu,
        /// ngàn and units from high to low. Example 20000: the tỷ and triệu groups are 0 and are
        /// skipped; the ngàn group is 20, so h=0, d=2, u=0 gives "hai mươi " plus "ngàn"; the units
        /// group is 0 and skipped, and after Trim the result is "hai mươi ngàn". Zero returns an
        /// empty string.
        /// </summary>
        public static string WriteNum(decimal num)
        {
            string pre = string.Empty;
            int group = 1000000000;
            string[] Num = new string[] { string.Empty, "một", "hai", "ba", "bốn", "năm", "sáu", "bẩy", "tám", "chín" };
            string[] G = new string[] { "tỷ", "triệu", "ngàn", string.Empty };
            for (int i = 0; i < 4; i++)
            {
                decimal n = num;
                // Decimal division keeps fractions, so the int casts below truncate them; the %
                // 1000 means the tỷ group holds only 0-999, and digits above that are dropped.
                // Fractional cents of num are never spelled.
                n = (n / group) % 1000; //nhom 3 so
                int h, d, u;
                h = (int)(n / 100);
                d = (int)(n / 10) % 10;
                u = (int)(n % 10);
                // An all-zero group adds no words and no group name.
                if (h == 0 && d == 0 && u == 0)
                {
                    group = group / 1000;
                    continue;
                }
                // When a lower group has no hundreds digit after a higher group has produced
                // words, a space is added before the (empty) hundreds word.
                if (h == 0 && pre != string.Empty)
                    pre += " ";
                pre += Num[h] + (h != 0 ? " trăm" : string.Empty);

                if (pre != string.Empty)
                    pre += " ";

                if (d != 0)
                {
                    // Tens digit 1 reads "mười"; a units digit of 5 after it becomes "lăm" instead
                    // of "năm".
                    if (d == 1)
                    {
                        pre += "mười " + ((u == 5) ? string.Empty : Num[u]);
                        if (u == 5)
                        {
                            pre += "lăm";
                        }
                    }
                    else
                    {
                        // From twenty upward the units 1 and 5 become "mốt" and "lăm"; other units
                        // reuse the digit word.
                        pre += Num[d] + " mươi ";
                        pre += (u == 1 || u == 5) ? string.Empty : Num[u];
                        if (u == 1 && d > 1)
                            pre += " mốt";
                        if (u == 5)
                        {
                            pre += "lăm";
                        }
                    }
                }
                else
                {
                    // With no tens, a non-zero unit after earlier words gets "lẻ", so 105 reads as
                    // "một trăm lẻ năm".
                    if (u != 0 && pre != string.Empty)
                        pre += "lẻ ";
                    pre += Num[u];
                }

                // Only groups that produce words get their group name; G[3] is empty for the units
                // group.
                if (pre != string.Empty)
                    pre += G[i];
                group = group / 1000;
            }

            string result = pre.Trim();
            return result;
        }

        /// <summary>
        /// Reads a string value from a fixed subkey under HKEY_LOCAL_MACHINE. A missing subkey or
        /// value, or a value that is not a string (the 'as' cast gives null), yields an empty
        /// string, never null.
        /// </summary>
        public static string GetRegKey(string KeyName)
        {
            string result = null;
            try
            {
                RegistryKey software = Registry.LocalMachine;
                RegistryKey keyVersions = software.OpenSubKey(@"SOFTWARE\Draletra\AutoTraining");
                if (keyVersions == null)
                    return string.Empty;
                result = keyVersions.GetValue(KeyName) as string;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                result = string.Empty;
            }
            if (result == null) result = string.Empty;
            return result;
        }

        /// <summary>
        /// CreateSubKey opens the subkey, creating it if it does not exist, and the value is stored
        /// as a string. Writing under HKEY_LOCAL_MACHINE usually needs elevated rights, and a
        /// failure is only shown in a message box.
        /// </summary>
        public static void SaveRegKey(string KeyName, string ValueToSet)
        {
            try
            {
                RegistryKey software = Registry.LocalMachine;
                RegistryKey Key = software.CreateSubKey(@"SOFTWARE\Draletra\AutoTraining");
                Key.SetValue(KeyName, ValueToSet);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fill dữ liệu trong bảng dt vào lưới flexgrid
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="fg"></param>
        public static void FillDataTableAndGrid(DataTable dt, C1FlexGrid fg)
        {
            // The grid's Tag is "_" while rows are being added and "1" once filling ends, so event
            // handlers can check it to tell a bulk load from user edits. Redraw is off to avoid
            // repainting on every row.
            fg.Tag = "_";
            fg.Redraw = false;
            // Removes all data rows but keeps the fixed header rows, so calling this again
            // replaces rather than appends.
            fg.Rows.Count = fg.Rows.Fixed;
            fg.Enabled = false;
            foreach (DataRow dr in dt.Rows)
            {
                fg.Rows.Count += 1;
                foreach (Column cl in fg.Cols)
                {
                    // Values are matched by column name; grid columns with no source column of
                    // that name stay empty, and source columns with no grid column are ignored.
                    if (dt.Columns.Contains(cl.Name))
                        (fg[fg.Rows.Count - 1, cl.Index]) = dr[cl.Name];
                    // IDM_STT gets a 1-based row number. With one fixed row, the first data row
                    // makes Rows.Count 2, giving 2 - 1 = 1. It is written after the copy, so it
                    // wins over a source column of the same name.
                    if (cl.Name == "IDM_STT")
                        (fg[fg.Rows.Count - 1, cl.Index]) = fg.Rows.Count - fg.Rows.Fixed;
                }
            }
            fg.Redraw = true;
            fg.Enabled = true;
            fg.Tag = "1";
        }

        /// <summary>
        /// Lock or unlock controls on panel
        /// </summary>
        /// <param name="parentCtrl"></param>
        /// <param name="locked"></param>
        public static void LockControls(Control parentCtrl, bool locked)
        {
            // Only direct children are visited; recursion happens only for containers matched
            // below.
            foreach (Control ctrl in parentCtrl.Controls)
            {
                String type = ctrl.GetType().Name;
                // Matches on the exact runtime type name, so a subclass of TextBox or ComboBox
                // does not match these cases and falls to the default, where it is disabled
                // instead of made read-only.
                switch (type)
                {
                    case "TextBox":
                        ((TextBox)ctrl).ReadOnly = locked;
                        break;
                    case "ComboBox":
                        // Locking a ComboBox changes its style to Simple; it is not disabled.
                        if (locked == true)
                        {
                            ((ComboBox)(ctrl)).DropDownStyle = ComboBoxStyle.Simple;
                        }
                        else
                        {
                            // On unlock, a Tag of "1" marks a combo that allows only list items
                            // (DropDownList); any other Tag, or none, gives an editable DropDown.
                            if (ctrl.Tag != null && ctrl.Tag.ToString() == "1")
                            {
                                ((ComboBox)(ctrl)).DropDownStyle = ComboBoxStyle.DropDownList;
                            }
                            else
                            {
                                ((ComboBox)(ctrl)).DropDownStyle = ComboBoxStyle.DropDown;
                            }
                        }
                        break;
                    case "Panel":
                        LockControls(ctrl, locked);
                        break;
                    // Only a control whose type is named exactly "FlexGrid" is recursed into; any
                    // other grid type goes to the default case.
                    case "FlexGrid":
                        LockControls(ctrl, locked);
                        break;
                    case "GroupBox":
                        LockControls(ctrl, locked);
                        break;
                    default:
                        // Every other control, including the Label and Button types, is simply
                        // enabled or disabled.
                        ctrl.Enabled = !locked;
                        break;
                }
            }
        }

        /// <summary>
        /// Lấy ngày giờ server
        /// </summary>
        /// <returns></returns>
        public static DateTime NgayLV()
        {
            // Asks SQL Server for its current time through the provider's connection, so the value
            // comes from the server clock, not the client's. SqlDataAdapter.Fill opens the
            // connection itself if it is closed and closes it again afterwards.
            SqlCommand cmdTime = new SqlCommand();
            FENRIDOR.clsConnectionProviderSYSDB cls = new FENRIDOR.clsConnectionProviderSYSDB();
            cmdTime.Connection = cls.scoDBConnection;
            cmdTime.CommandText = "Select GetDate()";
            cmdTime.CommandType = CommandType.Text;
            DataTable dtTime = new DataTable("dtTime");
            SqlDataAdapter da = new SqlDataAdapter(cmdTime);
            da.Fill(dtTime);
            DateTime dateTime = (DateTime)dtTime.Rows[0][0];
            return dateTime;
        }

        /// <summary>
        /// Turns a date range into a Vietnamese label: a single day, a quarter, a half year, a full
        /// year, one month or a month span. Whole-month ranges are required for the period labels;
        /// anything else falls back to "Từ ngày: start đến end" using the default DateTime format.
        /// </summary>
        public static string KhoangTG(DateTime Ngay1, DateTime Ngay2)
        {
            string KhoangTGian;
            if (Ngay1.Day == Ngay2.Day && Ngay1.Month == Ngay2.Month && Ngay1.Year == Ngay2.Year)
            {
                KhoangTGian = string.Format("Ngày: {0}/{1}/{2}", Ngay1.Day, Ngay1.Month, Ngay1.Year);
            }
            else
            {
                // Period labels need the same year, a start on day 1 and an end on the last day of
                // the end month; times of day are ignored.
                if (Ngay1.Year == Ngay2.Year && Ngay1.Day == 1 && Ngay2.Day == DateTime.DaysInMonth(Ngay2.Year, Ngay2.Month))
                {
                    // Tested before the half-year and year cases. A start in month 4 and an end in
                    // month 6 give 6 - 4 = 2 and 4 % 3 = 1, so the label is "Quý: 2", because 6 /
                    // 3 = 2.
                    if ((Ngay2.Month - Ngay1.Month == 2) && (Ngay1.Month % 3 == 1))
                        KhoangTGian = string.Format("Quý: {0} năm {1}", Ngay2.Month / 3, Ngay1.Year);
                    else if (Ngay1.Month == 1 && Ngay2.Month == 6)
                        KhoangTGian = string.Format("Nửa đầu {0}", Ngay1.Year);
                    else if (Ngay1.Month == 7 && Ngay2.Month == 12)
                        KhoangTGian = string.Format("Nửa cuối {0}", Ngay1.Year);
                    else if (Ngay1.Month == 1 && Ngay2.Month == 12)
                        KhoangTGian = string.Format("Năm: {0}", Ngay1.Year);
                    else
                        if (Ngay1.Month == Ngay2.Month)
                            KhoangTGian = string.Format("Tháng: {0}/{1}", Ngay1.Month, Ngay1.Year);
                        else
                            KhoangTGian = string.Format("Tháng: {0} đến {1}", Ngay1.Month, Ngay2.Month);
                }
                else
                {
                    KhoangTGian = string.Format("Từ ngày: {0} đến {1}", Ngay1, Ngay2);
                }
            }
            return KhoangTGian;
        }

        /// <summary>
        /// Returns the MD5 of the input as 32 lower-case hex characters. Encoding.Default is the
        /// machine's ANSI code page, so text outside ASCII can hash differently on machines with
        /// different code pages.
        /// </summary>
        public static string getMd5Hash(string input)
        {
            MD5 md5Hash = MD5.Create();
            byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
                sb.Append(data[i].ToString(@"x2"));

            return sb.ToString();
        }

        #region "Xử lý combo"
        /// <summary>
        /// Hàm set selectindex của combo dựa vào giá trị định danh trong combo
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="itemvalue"></param>
        public static void SetCmb(C1Combo cmb, string itemvalue)
        {
            // Selects the row whose column-0 text exactly equals itemvalue, searching from row 0.
            cmb.SelectedIndex = cmb.FindStringExact(itemvalue, 0, 0);
        }

        /// <summary>
        /// Load về mã tại vị trí index hiện hành dạng "string" từ các combo
        /// </summary>
        /// <param name="cmb"></param>
        /// <returns></returns>
        public static string GetCode(C1Combo cmb)
        {
            // Reads column 0 at the current selection; an empty cell becomes null so callers can
            // pass it straight as a missing value.
            string strCode = cmb.Columns[0].CellText(cmb.SelectedIndex);
            if (strCode == string.Empty) strCode = null;
            return strCode;
        }

        /// <summary>
        /// Same lookup by named column, but an empty cell stays an empty string.
        /// </summary>
        public static string GetCode(C1Combo cmb, string columnName)
        {
            string strCode = cmb.Columns[columnName].CellText(cmb.SelectedIndex);
            return strCode;
        }
        #endregion

        public static bool verifyMd5Hash(string input, string hash)
        {
            string hashOfInput = getMd5Hash(input);
            // Case-insensitive ordinal comparison, so a stored upper-case hex hash still matches
            // the lower-case output of getMd5Hash.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            if (0 == comparer.Compare(hashOfInput, hash))
                return true;
            return false;
        }

        /// <summary>
        /// Speaks a sequence of tokens separated by '_' by playing one WAV file from the Wav folder
        /// under the program directory for each known token. For example "1_2_,_5" plays num1,
        /// num2, phay and num5 in order. Tokens not found in BangSo are skipped silently.
        /// </summary>
        public static void SpeechNum(string InString)
        {
            // BangSo and TenFile are parallel arrays: entry i of one goes with entry i of the
            // other, so both must keep 19 entries in the same order.
            string[] BangSo = new string[19] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", ",", ".", "-", "trừ", "phẩy", "chấm", "_", "AM", "PM" };
            string[] TenFile = new string[19] { "num0.wav", "num1.wav", "num2.wav", "num3.wav", "num4.wav", "num5.wav", "num6.wav", "num7.wav", "num8.wav", "num9.wav", "phay.wav", "cham.wav", "am.wav", "am.wav", "phay.wav", "cham.wav", "space.wav", "AM.wav", "PM.wav" };
            SoundPlayer player = new SoundPlayer();       //The default constructor
            //-------------phat am-------------
            string sStr = InString + "_";
            string s = sStr.Substring(0, sStr.IndexOf("_"));
            while (sStr.Length > 0)
            {
                s = sStr.Substring(0, sStr.IndexOf("_"));
                sStr = sStr.Substring(sStr.IndexOf("_") + 1);
                for (int i = 0; i <= 18; i++)
                {
                    if (s == BangSo[i])
                    {
                        player.SoundLocation = Application.StartupPath + @"\Wav\" + TenFile[i];
                        // PlaySync blocks until the file finishes, so the sounds play one after
                        // another, and the calling thread is held for the whole sequence.
                        player.PlaySync();
                    }
                }
            }
            player.Dispose();
        }

        /// <summary>
        /// Return true if version in Server like version in Client
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static bool CheckMatch_FileVersion(string strConn_SYSDB, string FileName)
        {
            bool blCheck = false;
            string FileFullName = Application.StartupPath + "\\" + FileName;
            if (File.Exists(FileFullName))
            {
                SqlConnection conn = new SqlConnection();
                conn.ConnectionString = strConn_SYSDB;
                conn.Open();
                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;
                comm.CommandType = CommandType.Text;
                comm.CommandText = "select * from DM_MODULE where FILE_MODULE=@FILE_MODULE";
                comm.Parameters.AddWithValue("@FILE_MODULE", FileName);
                SqlDataAdapter adp = new SqlDataAdapter(comm);
                DataTable result = new DataTable();
                adp.Fill(result);
                if (result.Rows.Count > 0)
                {
                    string vFileCli = FileVersionInfo.GetVersionInfo(FileFullName).FileVersion;
                    string vFileSer = result.Rows[0]["FILE_VERSION"].ToString();
                    // A plain string comparison, so versions that differ only in formatting, such
                    // as "1.0" and "1.0.0", count as different.
                    if (string.Compare(vFileCli, vFileSer) == 0)
                    {
                        blCheck = true;
                    }
                }
            }
            return blCheck;
        }

        /// <summary>
        /// Download file lưu chương trình autotraining dưới Server kèm thời gian đăng ký file
        /// </summary>
        /// <param name="ConnectSQL"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public static bool Download_File(SqlConnection ConnectSQL, string FileName)
        {
            bool result = true;
            string VersionSave = string.Empty;
            SqlCommand objCMD = null;
            try
            {
                //--lấy version file ở local
                if (!(File.Exists(Application.StartupPath + @"\" + FileName)))
                {
                    result = false;
                }
                string VersionCurrent = string.Empty;
                if (result)
                {
                    // For files not ending in BAK or DAT, the local version is the last-write time
                    // formatted as yy.MM.dd.HH.mm; BAK and DAT files use their embedded
                    // FileVersion.
                    if (FileName.Substring(FileName.Length - 3).ToUpper() != "BAK" && FileName.Substring(FileName.Length - 3).ToUpper() != "DAT")
                    {
                        VersionCurrent = string.Format(@"{0:yy.MM.dd.HH.mm}", File.GetLastWriteTime(Application.StartupPath + @"\" + FileName));
                    }
                    else
                    {
                        VersionCurrent = FileVersionInfo.GetVersionInfo(Application.StartupPath + @"\" + FileName).FileVersion;
                    }
                }


                objCMD = new SqlCommand();
                objCMD.Connection = ConnectSQL;
                objCMD.CommandText = @"Select Version from [dbo].[AutoTraining_Files]  where File_name = @File_name";
                objCMD.Parameters.AddWithValue("@File_name", FileName);
                SqlDataReader objReader = objCMD.ExecuteReader();
                // No row for the file leaves VersionSave empty, so the comparison below is never
                // less than 0 and nothing is downloaded.
                if (objReader.Read()) VersionSave = objReader["Version"].ToString();
                objReader.Close();
                // String.Compare is culture-sensitive, text-based ordering, not numeric version
                // ordering.
                if (string.Compare(VersionCurrent, VersionSave) < 0)
                {
                    objCMD = new SqlCommand();
                    objCMD.Connection = ConnectSQL;
                    // The long timeout allows for large files stored in the table.
                    objCMD.CommandTimeout = 9000;
                    objCMD.CommandText = @"select [File] from [dbo].[AutoTraining_Files]  where File_name = @File_name";
                    objCMD.Parameters.AddWithValue("@File_name", FileName);
                    byte[] getdata = (byte[])objCMD.ExecuteScalar();
                    {
                        if (getdata != null)
                        {
                            // The bytes go to a temporary file first and are then copied over the
                            // target, which is overwritten if present.
                            Stream outStream = File.OpenWrite(Application.StartupPath + @"\download.zip");
                            outStream.Write(getdata, 0, getdata.Length);
                            outStream.Close();
                            if (result)
                            {
                                //--Lưu backup trước rồi update mới nếu download file thực thi fileHT
                                File.Copy(Application.StartupPath + @"\" + FileName, Application.StartupPath + @"\BACKUP\" + FileName, true);
                            }
                            File.Copy(Application.StartupPath + @"\download.zip", Application.StartupPath + @"\" + FileName, true);
                            if (FileName.Substring(FileName.Length - 3).ToUpper() == "ZIP")
                            {
                                // Rebuilds a date from fixed positions in VersionSave (year from
                                // 0-3, month 5-6, day 8-9, hour 11-12, minute 14-15) and stamps it
                                // on downloaded ZIP files, so the stored version must follow that
                                // layout.
                                string dateTime = VersionSave.Substring(0, 4) + @"/" + VersionSave.Substring(5, 2) + @"/" + VersionSave.Substring(8, 2) + " " + VersionSave.Substring(11, 2) + ":" + VersionSave.Substring(14, 2);
                                File.SetLastWriteTime(Application.StartupPath + @"\" + FileName, DateTime.Parse(dateTime));
                            }
                            // The temporary file is deleted only on success; after an exception it
                            // stays in the program directory.
                            File.Delete(Application.StartupPath + @"\download.zip");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Download Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                throw;
            }
            finally
            {
                if (objCMD != null)
                    objCMD.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Hàm tạo shortcut trên desktop dựa vào file thực thi của chương trình      
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="shortcutName"></param>
        public static void CreateDesktop_Shortcut(string fileName, string shortcutName)
        {
            //Find the desktop folder and then combine the path with our new shortcut
            string shortcutLocation = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), shortcutName + ".lnk");
            if (!File.Exists(shortcutLocation))
            {
                CreateOrRemoveShortCut(shortcutLocation, fileName, true);
            }
        }

        /// <summary>
        /// Creates a shortcut at shortcutLocation pointing to fileName.exe in the program directory
        /// when blCreatedShortcut is true, or deletes the shortcut file when it is false; errors in
        /// either branch are shown in a message box.
        /// </summary>
        private static void CreateOrRemoveShortCut(string shortcutLocation, string fileName, bool blCreatedShortcut)
        {
            if (blCreatedShortcut == true)
            {
                try
                {
                    string calcLocation = System.IO.Path.Combine(Application.StartupPath, fileName + ".exe");

                    //Create the shortcut
                    IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
                    IWshRuntimeLibrary.WshShortcut shortcut = (IWshRuntimeLibrary.WshShortcut)shell.CreateShortcut(shortcutLocation);
                    shortcut.TargetPath = calcLocation;
                    shortcut.IconLocation = calcLocation + ", 0"; //Use file's icon
                    shortcut.WorkingDirectory = Application.StartupPath;
                    shortcut.Arguments = string.Empty;
                    shortcut.Save();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else
            {
                try
                {
                    //Delete the shortcut
                    if (File.Exists(shortcutLocation))
                    {
                        File.Delete(shortcutLocation);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Keeps the rows of dtSource whose branch columns (up to three, given by name) match the
        /// user's permitted MADV list. Column names that are absent or blank for a row are skipped.
        /// For example, a row with MADV "CN01" is kept only if the permission table contains
        /// "CN01".
        /// </summary>
        public static DataTable CheckQuyenDonVi(DataTable dtSource, string TenCot1, string TenCot2, string TenCot3)
        {
            // An empty permission list means no restriction: the same DataTable instance is
            // returned, not a copy, so changes to the result also change the source.
            if (udtListQuyen_ChiNhanh.Rows.Count == 0) return dtSource;
            // Clone copies only the schema; matching rows are added with ImportRow below.
            DataTable dtNew = dtSource.Clone();
            DataView dv = new DataView(udtListQuyen_ChiNhanh);
            DataTable dtTemp = dv.ToTable();
            if (dtTemp.Rows.Count > 0)
            {
                foreach (DataRow row in dtSource.Rows)
                {
                    string TenCotFilter1 = string.Empty;
                    string TenCotFilter2 = string.Empty;
                    string TenCotFilter3 = string.Empty;
                    if (dtSource.Columns.Contains(TenCot1)) TenCotFilter1 = row[TenCot1].ToString();
                    if (dtSource.Columns.Contains(TenCot2)) TenCotFilter2 = row[TenCot2].ToString();
                    if (dtSource.Columns.Contains(TenCot3)) TenCotFilter3 = row[TenCot3].ToString();
                    string strFilter = null;
                    // Single quotes are doubled so codes containing an apostrophe stay valid in
                    // the DataTable filter.
                    if (TenCotFilter1 != string.Empty) strFilter = "[MADV] = '" + TenCotFilter1.Replace("'", "''") + "'";
                    // Several filled columns are joined with AND against the same MADV column, so
                    // a row is kept only when all its filled values are equal and present in the
                    // list.
                    if (TenCotFilter2 != string.Empty) strFilter += (strFilter == null ? string.Empty : " AND ") + "[MADV] = '" + TenCotFilter2.Replace("'", "''") + "'";
                    if (TenCotFilter3 != string.Empty) strFilter += (strFilter == null ? string.Empty : " AND ") + "[MADV] = '" + TenCotFilter3.Replace("'", "''") + "'";
                    // If every filter column is blank or missing, strFilter is null, Select
                    // returns all permission rows, and the row is kept.
                    DataRow[] dtrFilter = dtTemp.Select(strFilter);
                    // The loop with an immediate break imports the row once if there is at least
                    // one match.
                    for (int i = 0; i < dtrFilter.Length; i++)
                    {
                        dtNew.ImportRow(row);
                        break;
                    }
                }
            }
            return dtNew;
        }
        /// <summary>
        /// Filters on the row's MADV column only.
        /// </summary>
        public static DataTable CheckQuyenDonVi(DataTable dtSource)
        {
            DataTable dtNew = CheckQuyenDonVi(dtSource, "MADV", string.Empty, string.Empty);
            return dtNew;
        }
        public static DataTable CheckQuyenDonVi(DataTable dtSource, string TenCot)
        {
            DataTable dtNew = CheckQuyenDonVi(dtSource, TenCot, string.Empty, string.Empty);
            return dtNew;
        }
        public static DataTable CheckQuyenDonVi(DataTable dtSource, string TenCot1, string TenCot2)
        {
            DataTable dtNew = CheckQuyenDonVi(dtSource, TenCot1, TenCot2, string.Empty);
            return dtNew;
        }

        /// <summary>
        /// True when the user has no branch restriction or when MaChiNhanh appears in the
        /// permission list. A null code becomes the filter [MADV] = '', which matches only an empty
        /// code.
        /// </summary>
        public static bool isCoQuyenDonVi(string MaChiNhanh)
        {
            bool blCheck = false;
            if (udtListQuyen_ChiNhanh.Rows.Count == 0)
            {
                blCheck = true;
            }
            else
            {
                DataRow[] dtrFilter = udtListQuyen_ChiNhanh.Select("[MADV] = '" + (MaChiNhanh == null ? MaChiNhanh : MaChiNhanh.Replace("'", "''")) + "'");
                for (int i = 0; i < dtrFilter.Length; i++)
                {
                    blCheck = true;
                    break;
                }
            }
            return blCheck;
        }        
    }  
}
