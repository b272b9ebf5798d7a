/*
 * Plain data holder for one chosen entry in the NhapKho namespace, made of a type ID, four display
 * strings and an integer quantity, with no validation or behavior beyond get and set.
 */
namespace SyneRel.QuanLyKho.NhapKho
{
    public class LstChon
    {
        int m_iID_ChungLoai;
        string m_sTenChungLoai;
        string m_tenhangSX;
        string m_sKyHieu;
        string m_sDVT;
        /// <summary>
        /// Held as an int, so a fractional quantity cannot be stored here.
        /// </summary>
        int m_SoLuong;

        public int iID_ChungLoai
        {
            get { return m_iID_ChungLoai; }
            set { m_iID_ChungLoai = value; }
        }

        public string sTenChungLoai
        {
            get { return m_sTenChungLoai; }
            set { m_sTenChungLoai = value; }
        }

        public string tenhangSX
        {
            get { return m_tenhangSX; }
            set { m_tenhangSX = value; }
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


        public int SoLuong
        {
            get { return m_SoLuong; }
            set { m_SoLuong = value; }
        }

        /// <summary>
        /// Sets only the ID and the quantity. The four strings stay null until assigned, so code
        /// that displays them must allow for null.
        /// </summary>
        public LstChon(int _iD_ChungLoaiTS,int _SoLuongSD) 
        {
            iID_ChungLoai = _iD_ChungLoaiTS;
            SoLuong = _SoLuongSD;
        }

        public LstChon(int _iD_ChungLoaiTS,string _sTenTaiSan,string _sTenHangSX, string _sKyHieu ,string _sDVT,int _SoLuongSD)
        {
            iID_ChungLoai = _iD_ChungLoaiTS;
            sTenChungLoai = _sTenTaiSan;
            tenhangSX = _sTenHangSX;
            sKyHieu = _sKyHieu;
            sDVT = _sDVT;
            SoLuong = _SoLuongSD;
        }
        
        /// <summary>
        /// Leaves the ID and the quantity at 0 and every string null.
        /// </summary>
        public LstChon()
        { 
        
        }
    }
}
