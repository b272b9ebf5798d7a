/*
 * Holds one row of item data as a mutable record: each private field is exposed by a public
 * get/set property that stores or returns the value unchanged, with no validation, conversion or
 * cross-field checks. Callers fill it by setting properties after construction.
 */
using System.Data.SqlClient;
namespace SyneRel.DonHang.ToTrinh
{
    /// <summary>
    /// Instances carry no behaviour beyond storage, so any rule about which fields must be set
    /// together lives in the code that fills and reads them.
    /// </summary>
    public class ListThietBi
    {
        /// <summary>
        /// The int identifiers default to 0 until set, so this class alone cannot tell a 0 id apart
        /// from an unset one.
        /// </summary>
        private int _idChungLoai;
        private int _idNhomTaiSan;
        /// <summary>
        /// String fields start as null, not empty, so readers should expect null for any name never
        /// assigned.
        /// </summary>
        private string _sTenChungLoai;
        private string _sKyHieu;
        private string _sDVT;
        /// <summary>
        /// Quantity and unit price are double, so fractional values such as 2.5 are kept, subject
        /// to binary floating-point rounding.
        /// </summary>
        private double _dSoLuong;
        private double _dDonGia;
        private string _sTenLoaiDonGia;
        private int _iID_DMLoaiDonGia;
        private string _tenNCC;
        private string _tenhangxSX;
        private int _idNCC;
        private int _idHangMuc;
        /// <summary>
        /// Unlike quantity and price this is an int, so a value stored through tyGia must be whole;
        /// a fractional rate has to be converted by the caller before it is assigned.
        /// </summary>
        private int _tyGia;
        public int idChungLoai
        {
            get
            {
                return this._idChungLoai;
            }

            set
            {
                this._idChungLoai = value;
            }
        }
        public int idNhomTaiSan
        {
            get
            {
                return this._idNhomTaiSan;
            }

            set
            {
                this._idNhomTaiSan = value;
            }
        }
        public string sTenChungLoai
        {
            get
            {
                return this._sTenChungLoai;
            }

            set
            {
                this._sTenChungLoai = value;
            }
        }
        public string sKyHieu
        {
            get
            {
                return this._sKyHieu;
            }

            set
            {
                this._sKyHieu = value;
            }
        }
        public string sDVT
        {
            get
            {
                return this._sDVT;
            }

            set
            {
                this._sDVT = value;
            }
        }
        public double dSoLuong
        {
            get
            {
                return this._dSoLuong;
            }

            // The setter accepts any double, including negative numbers, NaN and infinity.
            set
            {
                this._dSoLuong = value;
            }
        }
        public double dDonGia
        {
            get
            {
                return this._dDonGia;
            }

            set
            {
                this._dDonGia = value;
            }
        }
        public string sTenLoaiDonGia
        {
            get
            {
                return this._sTenLoaiDonGia;
            }

            set
            {
                this._sTenLoaiDonGia = value;
            }
        }
        public int iID_DMLoaiDonGia
        {
            get
            {
                return this._iID_DMLoaiDonGia;
            }

            set
            {
                this._iID_DMLoaiDonGia = value;
            }
        }
        public string tenNCC
        {
            get
            {
                return this._tenNCC;
            }

            set
            {
                this._tenNCC = value;
            }
        }
        public string tenhangxSX
        {
            get
            {
                return this._tenhangxSX;
            }

            set
            {
                this._tenhangxSX = value;
            }
        }
        public int idNCC
        {
            get
            {
                return this._idNCC;
            }

            set
            {
                this._idNCC = value;
            }
        }
        public int idHangMuc
        {
            get
            {
                return this._idHangMuc;
            }

            set
            {
                this._idHangMuc = value;
            }
        }
        /// <summary>
        /// Reading this after the parameterless constructor, with no assignment, yields 0.
        /// </summary>
        public int tyGia
        {
            get
            {
                return this._tyGia;
            }

            set
            {
                this._tyGia = value;
            }
        }

        /// <summary>
        /// The body is empty and the fields have no initializers, so each field keeps its default:
        /// 0 for ints and doubles, null for strings.
        /// </summary>
        public ListThietBi()
        {
        }
    }
}
