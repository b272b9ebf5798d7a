namespace SyneRel.QuanLyKho.BienBan
{
    /// <summary>
    /// "Cập nhật biên bản giám định": the add screen opened on the existing record m_idGiamDinh; its title,
    /// note and the lines' quantity, condition and note are saved.
    /// </summary>
    public class frmChiTietBBGiamDinh : frmBienBanGiamDinh_ThemMoi
    {
        public int m_idGiamDinh { get { return idGiamDinh; } set { idGiamDinh = value; } }

        public frmChiTietBBGiamDinh()
        {
            Text = "Cập nhật biên bản giám định";
        }
    }
}
