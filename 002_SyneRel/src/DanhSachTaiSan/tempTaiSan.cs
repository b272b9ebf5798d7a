/*
 * Holds one record's values in nine private fields, each read and written through a matching
 * public property with no checks, conversion or derived values.
 */
namespace SyneRel.DanhSachTaiSan
{
    /// <summary>
    /// Nothing initializes the fields, so a new instance has its int fields at zero and its string
    /// fields at null until they are set.
    /// </summary>
    public class tempTaiSan
    {
        private int _idTaiSan;
        private int _idChungLoai;
        private int _idNhomTS;
        private string _tenTaiSan;
        private string _kyHieu;
        private string _donViTinh;
        private string _hangSX;
        private string _soMay;
        private string _tenNhomTS;

        /// <summary>
        /// The int setters store any value as given, including zero or negatives.
        /// </summary>
        public int idTaiSan
        {
            get { return _idTaiSan; }
            set { _idTaiSan = value; }
        }

        public int idChungLoai
        {
            get { return _idChungLoai; }
            set { _idChungLoai = value; }
        }

        public int idNhomTS
        {
            get { return _idNhomTS; }
            set { _idNhomTS = value; }
        }

        /// <summary>
        /// The string setters keep null or empty values unchanged, and each getter returns exactly
        /// what was stored.
        /// </summary>
        public string tenTaiSan
        {
            get { return _tenTaiSan; }
            set { _tenTaiSan = value; }
        }

        public string kyHieu
        {
            get { return _kyHieu; }
            set { _kyHieu = value; }
        }

        public string donViTinh
        {
            get { return _donViTinh; }
            set { _donViTinh = value; }
        }

        public string hangSX
        {
            get { return _hangSX; }
            set { _hangSX = value; }
        }

        public string soMay
        {
            get { return _soMay; }
            set { _soMay = value; }
        }

        /// <summary>
        /// tenNhomTS is stored separately from idNhomTS, so setting one never updates the other.
        /// </summary>
        public string tenNhomTS
        {
            get { return _tenNhomTS; }
            set { _tenNhomTS = value; }
        }
    }
}
