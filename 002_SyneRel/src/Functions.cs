/*
 * A static helper shared by the forms. It holds per-user session values (the permission table,
 * branch, department, role) and status colours, and it answers permission lookups from that table.
 * It fills C1FlexGrid grids and C1Combo lists from DataTables and hides grid rows that fail an
 * accent-insensitive search. It also checks a record's TrangThai before an action is allowed. It
 * moves attachments between a local folder, an FTP server and the attachment-record table. dtQuyen
 * must be assigned before either GetQuyen method runs, and fills set the control's Tag to 1 when
 * they finish.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GlobalModuls;
using FENRIDOR;
using BELDEREX.Base.Controls;

namespace SyneRel
{
    public class Functions
    {
        /// <summary>
        /// Permission rows with FuncID, FuncID_Main and Loai columns. Both GetQuyen methods call
        /// Select on it, so they throw while it is still null.
        /// </summary>
        public static DataTable dtQuyen = null;
        /// <summary>
        /// Session values about the current user. The defaults shown here hold until other code
        /// assigns them.
        /// </summary>
        public static int iLoaiChiNhanh_Of_User = 1;
        public static string sMaChiNhanh_Of_User = "0";
        public static string sTenChiNhanh_Of_User = "";
        public static string sMaBoPhan_Of_User = "0";
        public static string sMaLoaiNghiepVu_Of_User = "0";
        public static string sMaChucVu_Of_User = "";
        public static string sTenDayDu = "";
        public static string sFTP_RootDirectory = "TaiSan";

        /// <summary>
        /// Back and fore colours paired with the status names in their identifiers (DangLap,
        /// TrinhDuyet, XacNhan, PheDuyet1, PheDuyet2, HuyPheDuyet).
        /// </summary>
        public static Color Mau_DangLap_BackColor = Color.White;
        public static Color Mau_DangLap_ForeColor = Color.Black;
        public static Color Mau_TrinhDuyet_BackColor = Color.Wheat;
        public static Color Mau_TrinhDuyet_ForeColor = Color.Black;
        public static Color Mau_XacNhan_BackColor = Color.Orange;
        public static Color Mau_PheDuyet1_BackColor = Color.PaleGreen;
        public static Color Mau_PheDuyet2_BackColor = Color.PaleTurquoise;
        public static Color Mau_PheDuyet2_ForeColor = Color.Black;
        public static Color Mau_HuyPheDuyet_BackColor = Color.Red;
        public static Color Mau_HuyPheDuyet_ForeColor = Color.White;

        public static string sMaChiNhanh_CongTy = "17";
        public static string sFilePath_QuyTrinh = "BHD_QuyTrinh";
        public static string sFilePath_BieuMau = "BHD_BieuMau";
        /// <summary>
        /// Local root under which Download_TaiLieuDinhKem builds one subfolder per remote path.
        /// </summary>
        public static string sThuMuc_Download = "C:\\QuanLyTaiSan_Files";
        public static string sMa_LoaiTaiLieu_BienAp_SoDo = "BienAp_SoDo";

        /// <summary>
        /// Row 0 lists the plain letters. Every later row i holds the accented forms of the letter
        /// at index i-1 of row 0: row 1 maps to 'a', row 11 ("đ") to 'd', and row 14 to 'Y'.
        /// </summary>
        private static readonly string[] VietnameseSigns = new string[]
        {
            "aAeEoOuUiIdDyY",
            "áàạảãâấầậẩẫăắằặẳẵ",
            "ÁÀẠẢÃÂẤẦẬẨẪĂẮẰẶẲẴ",
            "éèẹẻẽêếềệểễ",
            "ÉÈẸẺẼÊẾỀỆỂỄ",
            "óòọỏõôốồộổỗơớờợởỡ",
            "ÓÒỌỎÕÔỐỒỘỔỖƠỚỜỢỞỠ",
            "úùụủũưứừựửữ",
            "ÚÙỤỦŨƯỨỪỰỬỮ",
            "íìịỉĩ",
            "ÍÌỊỈĨ",
            "đ",
            "Đ",
            "ýỳỵỷỹ",
            "ÝỲỴỶỸ"
        };

        /// <summary>
        /// Byte-backed file categories with explicit values 0 to 4.
        /// </summary>
        public enum FileType : byte
        {
            AllFile = 0,
            VanBan = 1,
            PDF = 2,
            Video = 3,
            Images = 4,
        }

        public Functions()
        {
        }

        /// <summary>
        /// Returns "" on success, or a message when the FTP settings table is null or empty. Each
        /// row's values are copied into Global, so if there are several rows the last one wins. Any
        /// exception is replaced by a new Exception carrying the not-configured message, and the
        /// original detail is dropped.
        /// </summary>
        public static string SetThongSoFTP()
        {
            try
            {
                clsThongSo_FTP objThongSo = new clsThongSo_FTP();
                DataTable dtThongSo = objThongSo.SelectAll();
                if (dtThongSo == null || dtThongSo.Rows.Count < 1)
                {
                    return "Chưa thiết lập thông số ftp";
                }

                foreach (DataRow dr in dtThongSo.Rows)
                {
                    Global.FTP_Server = dr["FTP_Server"].ToString();
                    Global.FTP_Port = dr["FTP_Port"].ToString();
                    Global.FTP_UserName = dr["FTP_UserName"].ToString();
                    Global.FTP_PassWord = dr["FTP_PassWord"].ToString();
                    Global.FTP_TaiLieuDinhKem = dr["FTP_RootDirectory"].ToString();
                }
                return "";
            }
            catch (Exception)
            {
                throw new Exception("Chưa thiết lập thông số ftp");
            }
        }

        /// <summary>
        /// Returns -1 when no row has this FuncID. Otherwise it returns 1 when the first match's
        /// Loai is "true" in any case or "1", and 0 for any other value. For example, a Loai of
        /// "True" lowercases to "true" and gives 1.
        /// </summary>
        public static int GetQuyen_By_FuncID(string FuncID)
        {
            int iQuyen = -1;
            DataRow[] arrRows = dtQuyen.Select("FuncID='" + FuncID + "'");
            if (arrRows.Length > 0)
            {
                DataRow dr = arrRows[0];
                iQuyen = 0;
                if (dr["Loai"].ToString().ToLower() == "true" || dr["Loai"].ToString() == "1")
                    iQuyen = 1;
            }
            return iQuyen;
        }

        /// <summary>
        /// Same three-way result as GetQuyen_By_FuncID (-1, 0, 1), but rows are matched on
        /// FuncID_Main.
        /// </summary>
        public static int GetQuyen_Main(string FuncID)
        {
            int iQuyen = -1;
            DataRow[] arrRows = dtQuyen.Select("FuncID_Main = '" + FuncID + "'");
            if (arrRows.Length > 0)
            {
                DataRow dr = arrRows[0];
                iQuyen = 0;
                if (dr["Loai"].ToString().ToLower() == "true" || dr["Loai"].ToString() == "1")
                    iQuyen = 1;
            }
            return iQuyen;
        }

        /// <summary>
        /// Keeps only the fixed rows, then appends one grid row per DataRow. Values are copied only
        /// into grid columns whose Name matches a DataTable column. With one fixed row, the first
        /// data row makes Count 2, so STT = 2 - 1 = 1.
        /// </summary>
        public static void FillDataTableAndGrid(DataTable dt, C1FlexGrid fg)
        {
            fg.Rows.Count = fg.Rows.Fixed;
            int iRow;
            foreach (DataRow dr in dt.Rows)
            {
                fg.Rows.Count = fg.Rows.Count + 1;
                iRow = fg.Rows.Count - 1;
                foreach (Column col in fg.Cols)
                {
                    if (dt.Columns.Contains(col.Name))
                        fg[iRow, col.Index] = dr[col.Name];
                    // This runs after the copy, so the running number overwrites any STT value
                    // taken from the table.
                    if (col.Name == "STT")
                        fg[iRow, col.Index] = fg.Rows.Count - fg.Rows.Fixed;
                }
            }
            fg.Tag = 1;
        }

        /// <summary>
        /// Tag is 0 while the rows are removed and 1 afterwards, the same value the fill and combo
        /// methods leave behind.
        /// </summary>
        public static void Fg_ClearAll(C1FlexGrid fg)
        {
            fg.Tag = 0;
            fg.BeginUpdate();
            fg.Rows.Count = fg.Rows.Fixed;
            // Row -1 leaves no row selected once only the fixed rows remain.
            fg.Row = -1;
            fg.EndUpdate();
            fg.Tag = 1;
        }

        /// <summary>
        /// Returns false and shows a message when the record no longer exists or its stored
        /// TrangThai does not allow the requested action. It uses one connection for both queries.
        /// </summary>
        public static bool KiemTraHopLe(string TableName, string ID, string TrangThai_KiemTra, string TenBanGhi)
        {
            bool bHopLe = true;
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = Global.glbConnectToDatabase_QUASANIX_QLTS;
            conn.Open();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            // sp_pkeys lists the table's primary-key columns. Only the first row's COLUMN_NAME is
            // used, so for a composite key the lookup matches on that first column alone.
            cmd.CommandText = "sp_pkeys";
            cmd.Parameters.AddWithValue("@table_name", TableName);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);

            string sCotKhoa = "";
            if (dt.Rows.Count > 0)
            {
                sCotKhoa = dt.Rows[0]["COLUMN_NAME"].ToString();
            }

            cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            // Table and key names are bracket-quoted with any ']' doubled, while the ID travels as
            // a parameter, with null sent as DBNull.
            cmd.CommandText = "SELECT TrangThai FROM [" + TableName.Replace("]", "]]") + "] WHERE [" + sCotKhoa.Replace("]", "]]") + "] = @ID";
            cmd.Parameters.AddWithValue("@ID", (object)ID ?? DBNull.Value);
            da = new SqlDataAdapter(cmd);
            dt = new DataTable();
            da.Fill(dt);
            conn.Close();

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(TenBanGhi + " này đã bị xóa!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                bHopLe = false;
            }
            else
            {
                string sTrangThai = dt.Rows[0]["TrangThai"].ToString();
                // Allowed stored states per requested action: "0" fails when the status is 4 or 5;
                // "1" needs 0 or 3; "3" needs 1 or 4; "4" needs 1 or 5; "5" needs 4. Any other
                // request passes. For example, a request of "1" on a stored "1" shows the
                // not-being-drafted message and returns false.
                switch (TrangThai_KiemTra)
                {
                    case "0":
                        if (sTrangThai == "4" || sTrangThai == "5")
                        {
                            MessageBox.Show(TenBanGhi + " này đã phê duyệt, bạn không được chỉnh sửa!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            bHopLe = false;
                        }
                        break;
                    case "1":
                        if (sTrangThai != "0" && sTrangThai != "3")
                        {
                            MessageBox.Show(TenBanGhi + " này không ở trạng thái đang lập!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            bHopLe = false;
                        }
                        break;
                    case "3":
                        if (sTrangThai != "1" && sTrangThai != "4")
                        {
                            MessageBox.Show(TenBanGhi + " này không ở trạng thái trình duyệt hoặc đã phê duyệt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            bHopLe = false;
                        }
                        break;
                    case "4":
                        if (sTrangThai != "1" && sTrangThai != "5")
                        {
                            MessageBox.Show(TenBanGhi + " này không ở trạng thái trình duyệt!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            bHopLe = false;
                        }
                        break;
                    case "5":
                        if (sTrangThai != "4")
                        {
                            MessageBox.Show(TenBanGhi + " này không ở trạng thái đã xác nhận", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            bHopLe = false;
                        }
                        break;
                    default:
                        break;
                }
            }
            return bHopLe;
        }

        /// <summary>
        /// Column 0 of dt is the stored key and column 1 the displayed text. The DataMap makes the
        /// grid column show the text for each key. ListDictionary.Add throws ArgumentException on a
        /// duplicate key.
        /// </summary>
        public static void FillComBo_For_Grid(ucFlexGrid fg, string TenCot, DataTable dt)
        {
            ListDictionary ldMap = new ListDictionary();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ldMap.Add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString());
            }
            fg.Cols[TenCot].DataMap = ldMap;
        }

        /// <summary>
        /// Node rows are skipped and keep their visibility. Every other row is shown only when the
        /// display text of ColName1, or ColName2 if it is not empty, contains the search text. Both
        /// sides are lowercased, have spaces removed and are stripped of accents, so "Máy Biến"
        /// becomes "maybien" and matches "MÁY BIẾN ÁP". An empty search matches every row.
        /// </summary>
        public static void FgSearch(C1FlexGrid fg, string ColName1, string ColName2, string Search)
        {
            fg.BeginUpdate();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (fg.Rows[i].IsNode)
                    continue;

                fg.Rows[i].Visible = true;
                bool bTimThay = RemoveSign4VietnameseString(fg.GetDataDisplay(i, ColName1).ToLower().Replace(" ", "")).Contains(RemoveSign4VietnameseString(Search.Trim().ToLower().Replace(" ", "")))
                    || (ColName2 != "" && RemoveSign4VietnameseString(fg.GetDataDisplay(i, ColName2).ToLower().Replace(" ", "")).Contains(RemoveSign4VietnameseString(Search.ToLower().Trim().Replace(" ", ""))));
                if (!bTimThay)
                    fg.Rows[i].Visible = false;
            }
            fg.EndUpdate();
        }

        /// <summary>
        /// Opens a new connection for each call and runs the text or stored procedure as given. It
        /// returns the filled table after closing and disposing the connection.
        /// </summary>
        public static DataTable ExecuteQuerry(string strConnect, CommandType cmdType, string Querry)
        {
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = strConnect;
            conn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = cmdType;
            cmd.CommandText = Querry;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            conn.Close();
            conn.Dispose();
            return dt;
        }

        /// <summary>
        /// Rebuilds the list as "code|name" items, with an optional "All" item first. A code
        /// already in the list is not added again. The previously selected code is found again
        /// after the rebuild, otherwise index 0 is chosen. Tag is 0 during the reload and 1 after.
        /// </summary>
        public static void LoadCombo(C1.Win.C1List.C1Combo cmb, string CotMa, string CotTen, DataTable dataSource, bool isShowAllItem)
        {
            string sMaCu = Global.GetCode(cmb);
            cmb.Tag = 0;
            cmb.AddItemSeparator = '|';
            cmb.ClearItems();
            if (isShowAllItem)
                cmb.AddItem(string.Format("{0}|{1}", "All", "Tất cả"));
            foreach (DataRow dr in dataSource.Rows)
            {
                if (cmb.FindStringExact(dr[CotMa].ToString(), 0, 0) == -1)
                    cmb.AddItem(string.Format("{0}|{1}", dr[CotMa], dr[CotTen]));
            }
            cmb.ColumnWidth = 0;
            int iIndex = cmb.FindStringExact(sMaCu, 0, 0);
            cmb.SelectedIndex = iIndex == -1 ? 0 : iIndex;
            cmb.Tag = 1;
        }

        /// <summary>
        /// Same as the overload above, but only rows matching whereCondition are used, and they are
        /// sorted by the name column ascending.
        /// </summary>
        public static void LoadCombo(C1.Win.C1List.C1Combo cmb, string CotMa, string CotTen, DataTable dataSource, string whereCondition, bool isShowAllItem)
        {
            string sMaCu = Global.GetCode(cmb);
            cmb.Tag = 0;
            cmb.AddItemSeparator = '|';
            cmb.ClearItems();
            if (isShowAllItem)
                cmb.AddItem(string.Format("{0}|{1}", "All", "Tất cả"));
            foreach (DataRow dr in dataSource.Select(whereCondition, CotTen + " ASC"))
            {
                if (cmb.FindStringExact(dr[CotMa].ToString(), 0, 0) == -1)
                    cmb.AddItem(string.Format("{0}|{1}", dr[CotMa], dr[CotTen]));
            }
            cmb.ColumnWidth = 0;
            int iIndex = cmb.FindStringExact(sMaCu, 0, 0);
            cmb.SelectedIndex = iIndex == -1 ? 0 : iIndex;
            cmb.Tag = 1;
        }

        /// <summary>
        /// Replaces each accented letter with its plain letter, row by row through VietnameseSigns,
        /// so "Đường" becomes "Duong". A null str throws on the first Replace.
        /// </summary>
        public static string RemoveSign4VietnameseString(string str)
        {
            for (int i = 1; i < VietnameseSigns.Length; i++)
            {
                for (int j = 0; j < VietnameseSigns[i].Length; j++)
                    str = str.Replace(VietnameseSigns[i][j], VietnameseSigns[0][i - 1]);
            }
            return str;
        }

        /// <summary>
        /// Creates the local folder sThuMuc_Download\DuongDan_File if it is missing, then passes
        /// that folder, the same relative path and the file name to Global.FTP_Download. When
        /// asked, it opens the file, ignoring OpenFile's result.
        /// </summary>
        public static void Download_TaiLieuDinhKem(string DuongDan_File, string Ten_File, bool isOpenNow)
        {
            string sThuMuc = sThuMuc_Download + "\\" + DuongDan_File;
            if (!Directory.Exists(sThuMuc))
                Directory.CreateDirectory(sThuMuc);
            Global.FTP_Download(sThuMuc, DuongDan_File, Ten_File);
            if (isOpenNow)
                OpenFile(sThuMuc, Ten_File);
        }

        /// <summary>
        /// Returns false without starting anything when the file is absent. Otherwise it starts a
        /// process named by the file, with its folder as working directory, and returns
        /// Process.Start's result.
        /// </summary>
        public static bool OpenFile(string FilePath, string FileName)
        {
            Process proc = new Process();
            if (!File.Exists(FilePath + "\\" + FileName))
                return false;

            proc.StartInfo.WorkingDirectory = FilePath + "\\";
            proc.StartInfo.FileName = FileName;
            return proc.Start();
        }

        /// <summary>
        /// Uploads into root\Ma_LoaiTaiLieu\Ma_TaiLieu on the FTP server, creating each level when
        /// missing. For example, root "R", type "BienAp_SoDo" and id "TS01" give
        /// "R\BienAp_SoDo\TS01". Any exception, including an empty settings table at Rows[0], is
        /// shown and gives false.
        /// </summary>
        public static bool UpLoad_TaiLieu(string Ma_TaiLieu, string Ma_LoaiTaiLieu, string FilePath, string TenFile)
        {
            try
            {
                if (FilePath == "")
                {
                    MessageBox.Show("Chưa chọn file upload!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // The root is read again from the settings table rather than from Global, so the
                // upload uses the stored value even if SetThongSoFTP was never called.
                string sThuMuc = new clsThongSo_FTP().SelectAll().Rows[0]["FTP_RootDirectory"].ToString().Trim();
                if (!Global.FTP_DirectoryExists(Ma_LoaiTaiLieu, sThuMuc))
                {
                    // If creating the type folder fails, the method returns false without a
                    // message, unlike the document-folder step below.
                    if (!Global.FTP_MakeDir(Ma_LoaiTaiLieu, sThuMuc))
                        return false;
                }
                sThuMuc = sThuMuc + "\\" + Ma_LoaiTaiLieu;

                if (!Global.FTP_DirectoryExists(Ma_TaiLieu, sThuMuc))
                {
                    if (!Global.FTP_MakeDir(Ma_TaiLieu, sThuMuc))
                    {
                        MessageBox.Show(string.Format("Không thể tạo thư mục {0} trên máy chủ tài liệu!", Ma_TaiLieu), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                sThuMuc = sThuMuc + "\\" + Ma_TaiLieu;

                if (!Global.FTP_Upload(FilePath, sThuMuc))
                {
                    MessageBox.Show("Tên file không để tiếng việt", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                clsTaiLieuDinhKem_Files objFile = new clsTaiLieuDinhKem_Files();
                objFile.sMa_LoaiTaiLieu = Ma_LoaiTaiLieu;
                objFile.sMa_TaiLieu = Ma_TaiLieu;
                objFile.sTenFile = TenFile;
                // Removing any record with the same type, document and file name before Insert
                // means a re-upload replaces the record instead of adding a second one.
                objFile.Delete();
                // The remote folder is stored so that Delete_TaiLieu can later find the file on
                // the server.
                objFile.sTenThuMuc_ChuyenDoi = sThuMuc;
                objFile.sTenDangNhap_Upload = Global.glbUName;
                objFile.daNgay_Upload = Global.NgayLV();
                objFile.Insert();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the file from the FTP folder first and removes the database record only if that
        /// succeeds, so a failed server delete leaves the record in place. Exceptions are shown and
        /// return false.
        /// </summary>
        public static bool Delete_TaiLieu(string Ma_TaiLieu, string Ma_LoaiTaiLieu, string TenFile, string TenThuMuc_ChuyenDoi)
        {
            try
            {
                if (!Global.FTP_Delete(TenFile, TenThuMuc_ChuyenDoi))
                {
                    MessageBox.Show("Không xóa được tài liệu!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                clsTaiLieuDinhKem_Files objFile = new clsTaiLieuDinhKem_Files();
                objFile.sMa_LoaiTaiLieu = Ma_LoaiTaiLieu;
                objFile.sMa_TaiLieu = Ma_TaiLieu;
                objFile.sTenFile = TenFile;
                objFile.Delete();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
    }
}
