/*
 * Plain data holder for one chosen entry in the XuatKho namespace, carrying its own ID in iDTaiSan
 * beside a type ID, plus six strings. Unlike LstChon it has no quantity field, and it has no logic
 * beyond get and set.
 */
namespace SyneRel.QuanLyKho.XuatKho
{
    public class ListChon
    {
        /// <summary>
        /// The two int IDs are separate values: iDTaiSan comes first in the full constructor and
        /// iD_ChungLoaiTS second, so swapped arguments compile without complaint.
        /// </summary>
        int m_iDTaiSan;
        int m_iD_ChungLoaiTS;
        string m_sTenChungLoai;
        string m_sTenHangSX;
        string m_sKyHieu;
        string m_sDVT;
        string m_sSoMay;
        string m_SoTheTaiSan;

        public int iDTaiSan
        {
            get { return m_iDTaiSan; }
            set { m_iDTaiSan = value; }
        }

        public int iD_ChungLoaiTS
        {
            get { return m_iD_ChungLoaiTS; }
            set { m_iD_ChungLoaiTS = value; }
        }

        public string sTenChungLoai
        {
            get { return m_sTenChungLoai; }
            set { m_sTenChungLoai = value; }
        }

        public string sTenHangSX
        {
            get { return m_sTenHangSX; }
            set { m_sTenHangSX = value; }
        }

        public string sKyHieu
        {
            get { return m_sKyHieu; }
            set { m_sKyHieu = value; }
        }
        public string sDVT
        {
            get { return m_sDVT; }
            set { m_sDVT = value; }
        }

        public string sSoMay
        {
            get { return m_sSoMay; }
            set { m_sSoMay = value; }
        }

        public string SoTheTaiSan
        {
            get { return m_SoTheTaiSan; }
            set { m_SoTheTaiSan = value; }
        }

        /// <summary>
        /// Assigns all eight values in parameter order through the properties and keeps null
        /// strings as null.
        /// </summary>
        public ListChon(int _iDTaiSan, int _iD_ChungLoaiTS, string _sTenChungLoai, string _sTenHangSX ,string _sKyHieu, string _sDVT ,string _SoMay ,string _SoTheTaiSan)
        {
            iDTaiSan = _iDTaiSan;
            iD_ChungLoaiTS = _iD_ChungLoaiTS;
            sTenChungLoai = _sTenChungLoai;
            sTenHangSX = _sTenHangSX;
            sKyHieu = _sKyHieu;
            sDVT = _sDVT;
            sSoMay = _SoMay;
            SoTheTaiSan = _SoTheTaiSan;
        }
        
        /// <summary>
        /// Leaves both IDs at 0 and every string null until the properties are set.
        /// </summary>
        public ListChon()
        { 
        
        }
    }
}
