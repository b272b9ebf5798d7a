namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    /// <summary>
    /// "Cập nhật biên bản tiếp nhận": the add screen opened on the record id; unticking a line removes it.
    /// </summary>
    public class frmTiepNhanTaiSanThanhLy_Sua : frmTiepNhanTaiSanThanhLy_Them
    {
        public int id { get { return idBienBan; } set { idBienBan = value; } }

        public frmTiepNhanTaiSanThanhLy_Sua()
        {
            Text = "Cập nhật biên bản tiếp nhận tài sản thanh lý";
        }
    }
}
