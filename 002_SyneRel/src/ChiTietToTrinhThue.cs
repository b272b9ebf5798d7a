/*
 * Holds one detail line of a rental proposal, as a plain bag of fields with public get/set
 * properties and no validation. It carries the same ID, supplier, asset, unit, price, quantity and
 * note fields as the quotation detail, plus a rental duration and an expected return date.
 */
using System;

namespace SyneRel
{
    public class ChiTietToTrinhThue
    {
        private int _ID_ToTrinh;
        private int _ID_ToTrinhCT;
        private int _ID_ChungLoaiTS;
        /// <summary>
        /// Nullable, so a line may have no supplier ID; TenNhaCungCap is a separate string and is
        /// not filled from this ID here.
        /// </summary>
        private Nullable<int> _ID_NhaCC;
        private string _TenNhaCungCap;
        private string _TenTaiSan;
        private string _DonViTinh;
        /// <summary>
        /// A plain int that defaults to 0; no unit is fixed in this class, and it is never checked
        /// against NgayTraDuKien.
        /// </summary>
        private int _ThoiGianThue;
        /// <summary>
        /// Not nullable, so an unset value reads back as DateTime.MinValue rather than null;
        /// callers needing "no date" must test for that value.
        /// </summary>
        private DateTime _NgayTraDuKien;
        /// <summary>
        /// Nullable price and quantity; nothing here multiplies them or checks them for sign.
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

        public int ThoiGianThue
        {
            set { _ThoiGianThue = value; }
            get { return _ThoiGianThue; }
        }

        public DateTime NgayTraDuKien
        {
            set { _NgayTraDuKien = value; }
            get { return _NgayTraDuKien; }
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
