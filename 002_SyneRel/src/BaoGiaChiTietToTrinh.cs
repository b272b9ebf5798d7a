/*
 * Holds one detail line of a quotation attached to a proposal, as a plain bag of fields with
 * public get/set properties and no validation or computation. The int IDs default to 0 and the
 * strings to null until assigned, while supplier ID, quote ID, unit price and quantity are
 * nullable, so callers can tell "not set" apart from zero.
 */
using System;

namespace SyneRel
{
    public class BaoGiaChiTietToTrinh
    {
        private int _ID_ToTrinh;
        private int _ID_ToTrinhCT;
        private int _ID_ChungLoaiTS;
        /// <summary>
        /// Nullable, so a line can exist with no supplier ID while TenNhaCungCap may still carry a
        /// name; nothing here keeps the two in step.
        /// </summary>
        private Nullable<int> _ID_NhaCC;
        private string _TenNhaCungCap;
        private string _TenTaiSan;
        private string _DonViTinh;
        /// <summary>
        /// A 64-bit nullable ID, wider than the other IDs; it stays null when the line is not tied
        /// to a quote.
        /// </summary>
        private Nullable<Int64> _idChaoGia;
        /// <summary>
        /// Price and quantity are nullable doubles, and no total is derived from them here, so
        /// callers multiplying them must handle null first.
        /// </summary>
        private Nullable<double> _DonGia;
        private Nullable<double> _SoLuong;
        private string _GhiChu;

        public int ID_ToTrinh
        {
            set { _ID_ToTrinh = value; }
            get { return _ID_ToTrinh; }
        }

        public int ID_ToTrinhCT
        {
            set { _ID_ToTrinhCT = value; }
            get { return _ID_ToTrinhCT; }
        }

        public int ID_ChungLoaiTS
        {
            set { _ID_ChungLoaiTS = value; }
            get { return _ID_ChungLoaiTS; }
        }

        public Nullable<int> ID_NhaCC
        {
            set { _ID_NhaCC = value; }
            get { return _ID_NhaCC; }
        }

        public string TenNhaCungCap
        {
            set { _TenNhaCungCap = value; }
            get { return _TenNhaCungCap; }
        }

        public string TenTaiSan
        {
            set { _TenTaiSan = value; }
            get { return _TenTaiSan; }
        }

        public string DonViTinh
        {
            set { _DonViTinh = value; }
            get { return _DonViTinh; }
        }

        public Nullable<Int64> idChaoGia
        {
            set { _idChaoGia = value; }
            get { return _idChaoGia; }
        }

        public Nullable<double> DonGia
        {
            set { _DonGia = value; }
            get { return _DonGia; }
        }

        public Nullable<double> SoLuong
        {
            set { _SoLuong = value; }
            get { return _SoLuong; }
        }

        public string GhiChu
        {
            set { _GhiChu = value; }
            get { return _GhiChu; }
        }

    }
}
