namespace SyneRel.QuanLyKho.KiemKe
{
    /// <summary>
    /// "Cập nhật biên bản kiểm kê": the add screen opened on the record iD of the branch Machinhanh.
    /// </summary>
    public class frmCapNhat_BienBanKiemKe : frmThemMoi_BienBanKiemKe
    {
        public int iD { get { return iIDKiemKe; } set { iIDKiemKe = value; } }
        public string Machinhanh { get { return sMaChiNhanh; } set { sMaChiNhanh = value; } }

        public frmCapNhat_BienBanKiemKe()
        {
            Text = "Cập nhật biên bản kiểm kê";
        }
    }
}
