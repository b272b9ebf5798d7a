/*
 * Holds one asset's record as two integer identifiers and six strings, and can be filled either
 * all at once through the eight-argument constructor or property by property after the empty
 * constructor.
 */
namespace SyneRel.QuanLyKho.QuyetDinhDieuChuyen
{
    public class LuaChon_TaiSanChiNhanh
    {
        /// <summary>
        /// Each property reads and writes its backing field directly with no checks, so any integer
        /// and null strings are kept as given.
        /// </summary>
        private int _iDTaiSan;
        private int _iD_ChungLoaiTS;
        private string _sTenChungLoai;
        private string _sTenHangSX;
        private string _sKyHieu;
        private string _sDVT;
        private string _sSoMay;
        private string _SoTheTaiSan;
        public int iDTaiSan
        {
            get { return _iDTaiSan; }
            set { _iDTaiSan = value; }
        }

        public int iD_ChungLoaiTS
        {
            get { return _iD_ChungLoaiTS; }
            set { _iD_ChungLoaiTS = value; }
        }

        public string sTenChungLoai
        {
            get { return _sTenChungLoai; }
            set { _sTenChungLoai = value; }
        }

        public string sTenHangSX
        {
            get { return _sTenHangSX; }
            set { _sTenHangSX = value; }
        }

        public string sKyHieu
        {
            get { return _sKyHieu; }
            set { _sKyHieu = value; }
        }

        public string sDVT
        {
            get { return _sDVT; }
            set { _sDVT = value; }
        }

        public string sSoMay
        {
            get { return _sSoMay; }
            set { _sSoMay = value; }
        }

        /// <summary>
        /// Unlike the other string properties, this one has no s prefix, so code that reads it must
        /// use this exact spelling.
        /// </summary>
        public string SoTheTaiSan
        {
            get { return _SoTheTaiSan; }
            set { _SoTheTaiSan = value; }
        }

        /// <summary>
        /// The parameters share the field names, so inside this body the bare names mean the
        /// arguments; the values reach the fields through the properties, and _SoMay goes to
        /// sSoMay.
        /// </summary>
        public LuaChon_TaiSanChiNhanh(int _iDTaiSan, int _iD_ChungLoaiTS, string _sTenChungLoai, string _sTenHangSX, string _sKyHieu, string _sDVT,string _SoMay,string _SoTheTaiSan)
        {
            this.iDTaiSan         = _iDTaiSan;
            this.iD_ChungLoaiTS   = _iD_ChungLoaiTS;
            this.sTenChungLoai    = _sTenChungLoai;
            this.sTenHangSX       = _sTenHangSX;
            this.sKyHieu          = _sKyHieu;
            this.sDVT             = _sDVT;
            this.sSoMay           = _SoMay;
            this.SoTheTaiSan      = _SoTheTaiSan;

        }
        /// <summary>
        /// Leaves both identifiers at 0 and every string null until the properties are set.
        /// </summary>
        public LuaChon_TaiSanChiNhanh()
        {

        }



    }


}
