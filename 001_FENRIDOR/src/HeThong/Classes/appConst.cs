namespace QUASANIX_SYSCL
{
    /// <summary>Column names and filter pieces of the login-computer (MAC address) screen.</summary>
    public static class appConst
    {
        public const string S_TEN_DANG_NHAP = "sTenDangNhap";
        public const string S_HO_TEN = "sTenDayDu";
        public const string SO_LUONG_MAC = "iSoLuongMAC";
        public const string I_ID_MAC_ADDRESS = "iID_MACAddress";
        public const string S_MAC_ADDRESS = "sMAC_Address";
        public const string S_COMPUTER_NAME = "sComputerName";
        public const string S_COMPUTER_SN = "sComputerSN";
        public const string BIT_COLUMN = "bSuDung";
        public const string DA_XOA = "bDaXoa";
        public const string DA_CAPNHAT = "bDaCapNhat";
        public const string LOC_TEN_DANG_NHAP = "sTenDangNhap = '";
        public const string KET_THUC_LOC = "'";
    }

    public static class appSystemGlobalResources
    {
        public const string strDoesNotHaveAnyData = "Chưa có dữ liệu được chọn!";
    }
}
