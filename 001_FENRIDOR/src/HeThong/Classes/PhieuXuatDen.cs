using System;
using System.Diagnostics;
using System.IO;
using FENRIDOR;
using GlobalModuls;

namespace HeThong
{
    /// <summary>Approval-level codes (sMaPhanCap) of an issue slip; LapPhieu is also the function code that lists every slip type.</summary>
    public static class SetPhanCap_PhieuXuat
    {
        public const string LapPhieu = "LapPhieu";
        public const string PheDuyet_1 = "PheDuyet_1";
        public const string PheDuyet_2 = "PheDuyet_2";
        public const string PheDuyet_3 = "PheDuyet_3";
        public const string PheDuyet_4 = "PheDuyet_4";
        public const string PheDuyet_5 = "PheDuyet_5";
    }

    /// <summary>Approval actions stored with an issue slip; the values are the list statuses they show as.</summary>
    public enum PheDuyetNoiDungAction : byte
    {
        NewPXNB = 6,
        PXNoiBoKD = 7,
        TrinhDuyet = 8,
        XNTB = 9,
        UyQuyen = 10
    }

    /// <summary>Attachments of a document: files on the FTP server under FTP_TaiLieuDinhKem/type/document, one record each.</summary>
    public static class SubFunctions
    {
        /// <summary>Document type code of the issue-slip attachments.</summary>
        public static string TaiLieuDinhKem_Files { get { return Global.MLLTaiLieu_PhieuThanhToan.Value; } }

        public static bool FTP_FilesUpload(string sMaTaiLieu, string sMaLoaiTaiLieu, string sFilePath, string sFileName)
        {
            if (sFilePath == string.Empty) return false;
            string sLoai = Global.FTP_TaiLieuDinhKem + "/" + sMaLoaiTaiLieu;
            if (!Global.FTP_DirectoryExists(sMaLoaiTaiLieu, Global.FTP_TaiLieuDinhKem)) Global.FTP_MakeDir(sMaLoaiTaiLieu, Global.FTP_TaiLieuDinhKem);
            if (!Global.FTP_DirectoryExists(sMaTaiLieu, sLoai)) Global.FTP_MakeDir(sMaTaiLieu, sLoai);
            if (!Global.FTP_Upload(sFilePath, sLoai + "/" + sMaTaiLieu)) return false;
            clsTaiLieuDinhKem_Files file = new clsTaiLieuDinhKem_Files();
            file.sMa_TaiLieu = sMaTaiLieu;
            file.sMa_LoaiTaiLieu = sMaLoaiTaiLieu;
            file.sTenFile = sFileName;
            file.sTenThuMuc_ChuyenDoi = sLoai + "/" + sMaTaiLieu;
            file.sTenDangNhap_Upload = Global.glbUName;
            file.daNgay_Upload = DateTime.Now;
            return file.Insert();
        }

        public static bool FTP_FilesDelete(string sMaLoaiTaiLieu, string sMaTaiLieu, string sTenFile, string sFilePath)
        {
            if (!Global.FTP_Delete(sTenFile, sFilePath)) return false;
            clsTaiLieuDinhKem_Files file = new clsTaiLieuDinhKem_Files();
            file.sMa_TaiLieu = sMaTaiLieu;
            file.sMa_LoaiTaiLieu = sMaLoaiTaiLieu;
            file.sTenFile = sTenFile;
            return file.Delete();
        }

        /// <summary>Opens a local file.</summary>
        public static void OpenFiles(string sFolder, string sFileName)
        {
            OpenFiles(sFolder, sFileName, false);
        }

        /// <summary>Opens a file with the program the system assigns to it; with bFTP it is first fetched from that FTP folder into the temp folder.</summary>
        public static void OpenFiles(string sFolder, string sFileName, bool bFTP)
        {
            if (bFTP)
            {
                string sTemp = Path.GetTempPath().TrimEnd('/', '\\');
                if (!Global.FTP_Download(sTemp, sFolder, sFileName)) return;
                sFolder = sTemp;
            }
            Process.Start(Path.Combine(sFolder, sFileName));
        }
    }
}
