/*
 * Holds one row of data in two integer and nine string auto-properties, with no logic; unset
 * strings stay null and unset integers stay 0.
 */
using System.Linq.Expressions;

namespace SyneRel.QuanLyKho.NhapKho
{
    public class ListChon
    {
        public int iDTaiSan { get; set; }
        public string sTenChungLoai { get; set; }
        public string sHangSX { get; set; }
        public string sKyHieu { get; set; }
        public string sDVT { get; set; }
        public string sSoMay { get; set; }
        public string sTenNCC { get; set; }
        public string sTenNhom { get; set; }
        /// <summary>
        /// Integer key, set independently of the sTenChungLoai text field.
        /// </summary>
        public int iID_ChungLoai { get; set; }
        public string sTenViTri { get; set; }
        public string sTenTinhTrang { get; set; }
    }
}
