namespace SyneRel.QuanLyKho.QR
{
    /// <summary>One asset card on the QR label sheet (rptQRcode_TheTaiSan_Cu).</summary>
    public class ThongTinTaiSan
    {
        public string SoThe, TenTS, HangSX, Nam, SoMay, tenchinhanh;
    }
}
