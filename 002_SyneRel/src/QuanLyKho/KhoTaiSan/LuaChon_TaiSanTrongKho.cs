/*
 * Holds one selectable record: an iID_ChungLoai with a SoLuong count, optionally with the text
 * fields sTenChungLoai, tenhangSX, sKyHieu and sDVT.
 */
namespace SyneRel.QuanLyKho.KhoTaiSan
{
    public class LuaChon_TaiSanTrongKho
    {
        public int iID_ChungLoai { get; set; }
        public string sTenChungLoai { get; set; }
        public string tenhangSX { get; set; }
        public string sKyHieu { get; set; }
        public string sDVT { get; set; }
        public int SoLuong { get; set; }
        /// <summary>
        /// Sets only the id and count, so the four string properties stay null.
        /// </summary>
        public LuaChon_TaiSanTrongKho(int _iD_ChungLoaiTS, int _SoLuongSD)
        {
            iID_ChungLoai = _iD_ChungLoaiTS;
            SoLuong = _SoLuongSD;
        }
        public LuaChon_TaiSanTrongKho(int _iD_ChungLoaiTS, string _sTenTaiSan, string _sTenHangSX, string _sKyHieu, string _sDVT, int _SoLuongSD)
        {
            iID_ChungLoai = _iD_ChungLoaiTS;
            sTenChungLoai = _sTenTaiSan;
            tenhangSX = _sTenHangSX;
            sKyHieu = _sKyHieu;
            sDVT = _sDVT;
            SoLuong = _SoLuongSD;
        }
        /// <summary>
        /// Leaves every property at its default: zero for the ints, null for the strings.
        /// </summary>
        public LuaChon_TaiSanTrongKho()
        {
        }
    }
}
