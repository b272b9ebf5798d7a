namespace SyneRel.BangCanDoi.CanDoi
{
    /// <summary>Function ids (pq_chucnang) of the buttons of frmCanDoi_Main; rows in Database/60_balance.sql.</summary>
    public enum ChucNang
    {
        CapNhat = 85,
        Xoa = 86
    }
}
