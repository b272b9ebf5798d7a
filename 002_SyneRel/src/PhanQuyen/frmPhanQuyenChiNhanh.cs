namespace SyneRel.PhanQuyen
{
    /// <summary>
    /// "Phân quyền chi nhánh" of the menu: the branches each login may work on. The FENRIDOR screen
    /// HeThong.Forms.PhanQuyen.frmPhanQuyen_ChiNhanh does this job; this is that screen under the name frmMain opens.
    /// </summary>
    public class frmPhanQuyenChiNhanh : HeThong.Forms.PhanQuyen.frmPhanQuyen_ChiNhanh
    {
    }
}
