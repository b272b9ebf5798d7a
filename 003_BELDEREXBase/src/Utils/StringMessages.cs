namespace BELDEREX.Base.Utils
{
    /// <summary>
    /// Status names of an issue slip (byTrangThai, plus the approval-action states 6 to 10).
    /// </summary>
    public static class StringMessages
    {
        public static string Message_TinhTrang0 = "Mới lập";
        public static string Message_TinhTrang1 = "Chờ duyệt";
        public static string Message_TinhTrang3 = "Không duyệt";
        public static string Message_TinhTrang5 = "Đã duyệt";
        public static string Message_TinhTrang6 = "Phiếu xuất nội bộ mới";
        public static string Message_TinhTrang7 = "Phiếu xuất nội bộ kinh doanh";
        public static string Message_TinhTrang8 = "Trình duyệt";
        public static string Message_TinhTrang9 = "Xác nhận thiết bị";
        public static string Message_TinhTrang10 = "Ủy quyền";
    }
}
