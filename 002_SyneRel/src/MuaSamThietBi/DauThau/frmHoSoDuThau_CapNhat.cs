namespace SyneRel.MuaSamThietBi.DauThau
{
    /// <summary>"Cập nhật hồ sơ dự thầu": frmHoSoDuThau_ThemMoi on an existing bid.</summary>
    public class frmHoSoDuThau_CapNhat : frmHoSoDuThau_ThemMoi
    {
        public int iDHoSo { get { return idHoSo; } set { idHoSo = value; } }

        public frmHoSoDuThau_CapNhat()
        {
            Text = "Cập nhật hồ sơ dự thầu";
        }
    }
}
