namespace SyneRel.DonHang.ToTrinh
{
    /// <summary>"Sửa tờ trình": frmToTrinh_Them on an existing proposal; its branch, number and types stay as made.</summary>
    public class frmToTrinh_Sua : frmToTrinh_Them
    {
        public int iID_Totrinh { get { return idToTrinh; } set { idToTrinh = value; } }

        public frmToTrinh_Sua()
        {
            Text = "Sửa tờ trình";
        }
    }
}
