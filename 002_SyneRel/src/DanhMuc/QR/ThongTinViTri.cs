namespace SyneRel.DanhMuc.QR
{
    /// <summary>One location on the QR label sheet (rptQRcode_ViTri).</summary>
    public class ThongTinViTri
    {
        public int idvitri;
        public string tenvitri;
    }
}
