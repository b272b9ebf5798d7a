/*
 * Groups several enum types inside clsEnumeration, which holds no data and only serves as a
 * container, so each enum is referred to as clsEnumeration.Name. Every member has an explicit
 * number, and that number is what a cast from a stored int or byte resolves to, so changing a
 * value changes which member an existing number maps to.
 */
namespace SyneRel
{
    /// <summary>
    /// Tạo Enumeration
    /// </summary>
    public class clsEnumeration
    {
        /// <summary>
        /// Empty constructor; the nested enums need no instance.
        /// </summary>
        public clsEnumeration()
        {
        }

        /// <summary>
        /// TrangThai phe duyet
        /// </summary>
        public enum TrangThaiPheDuyet : int
        {
            DangLap = 0,
            TrinhDuyet = 1,
            XacNhan = 2,
            HuyPD = 3,
            PheDuyet1 = 4,
            PheDuyet2 = 5,
            /// <summary>
            /// No member has the value 6, so casting 6 to this type gives an unnamed value that
            /// matches none of these members.
            /// </summary>
            PheDuyet3 = 7
        }

        public enum DongBo_DM_ChiNhanh : int
        {
            /// <summary>
            /// StringValue attaches a text to each member; for CN_Giat_BaoBi, VanPhongCongTy and
            /// CN_Theu_Bong that text holds two names separated by '|'. The values run from 2 to 29
            /// with gaps, so they cannot be used as dense array indexes.
            /// </summary>
            [StringValue("Chi Nhánh May Việt Đức")]
            VietDuc = 2,
            [StringValue("Chi Nhánh May Việt Thái")]
            VietThai = 3,
            [StringValue("Chi Nhánh May Sông công 1")]
            SongCong1 = 4,
            [StringValue("Chi Nhánh May Sông công 2")]
            SongCong2 = 5,
            [StringValue("Chi Nhánh May Phú bình 1")]
            PhuBinh1 = 6,
            [StringValue("Chi Nhánh Giặt|Chi Nhánh Sản Xuất Bao Bì")]
            CN_Giat_BaoBi = 8,
            [StringValue("Chi Nhánh May Sông công 3")]
            SongCong3 = 12,
            [StringValue("Chi Nhánh May Phú bình 2")]
            PhuBinh2 = 14,
            [StringValue("Chi Nhánh May Sông Công 4")]
            SongCong4 = 15,
            [StringValue("")]
            PhongMau = 16,
            [StringValue("Văn phòng công ty|Khối kinh doanh")]
            VanPhongCongTy = 17,
            [StringValue("Chi Nhánh Thêu|Chi Nhánh Sản Xuất Bông")]
            CN_Theu_Bong = 18,
            [StringValue("")]
            CongTyCPThoiTrang = 19,
            [StringValue("")]
            TNGF = 20,
            [StringValue("")]
            PhuBinh3 = 21,
            [StringValue("")]
            VP_CongTy_SongCong = 23,
            [StringValue("")]
            VP_CongTy_PhuBinh = 24,
            [StringValue("")]
            PhongMau2 = 25,
            [StringValue("")]
            PhongMau1 = 26,
            [StringValue("")]
            PhuBinh4 = 27,
            [StringValue("")]
            DoiVanTai = 28,
            [StringValue("")]
            DaiTu = 29,
        }

        /// <summary>
        /// TrangThai Xac nhan
        /// </summary>
        public enum TrangThaiXacNhan : int
        {
            /// <summary>
            /// Reuses the names DangLap, TrinhDuyet and HuyPD from TrangThaiPheDuyet, but HuyPD is
            /// 2 here and 3 there, so a stored number has to be read with the enum it came from.
            /// </summary>
            DangLap = 0,
            TrinhDuyet = 1,
            HuyPD = 2,
            XacNhan1 = 3,
            XacNhan2 = 4,
            XacNhan3 = 5
        }
        /// <summary>
        /// Suggestion Relation
        /// </summary>
        public enum SuggestionRelation : int
        {
            Giong = 0,
            Khac = 1,
            BoQua = 2,
        }
        /// <summary>
        /// Loại trang thái TS
        /// </summary>
        public enum LoaiTaiSan : int
        {
            /// <summary>
            /// TatCa is -1, outside the 0 to 2 range of the other members, so it never equals any
            /// of them.
            /// </summary>
            TatCa=-1,
            
            ThietBi = 0,
            PhuTung = 1,
            ThietBi_ATNN = 2,
        }
        /// <summary>
        /// TrangThai tai san
        /// </summary>
        public enum TrangThaiTaiSan : int
        {
            /// <summary>
            /// Values run from 0 to 5 and then jump to 9 and 10, so 6 to 8 name no member, and a
            /// check such as value &lt;= 5 covers only the first six.
            /// </summary>
            ChoPhanBo = 0,
            DangHoatDong = 1,
            KhongHoatDong = 2,
            DangBaoDuong = 3,
            DangSuaChua = 4,
            ChoThanhLy = 5,
            /// <summary>
            /// Mất
            /// </summary>
            Mat = 9,

            DaThanhLy = 10
        }
        /// <summary>
        /// TrangThai thiet bi dang cho muon
        /// </summary>
        public enum TrangThaiTaiSan_MuonNgoai : int
        {
            ThemMoi = 0,
            DangMuon = 1,
            DaTra = 2,
            DangThue = 3
        }
        /// <summary>
        /// Loai Dieu Chuyen
        /// </summary>
        public enum LoaiDeNghi_DieuChuyen : byte
        {
            /// <summary>
            /// Backed by byte and starting at 1, so a default-initialised field of this type holds
            /// 0, which names no member.
            /// </summary>
            MuonDonViNgoai = 1,
            ChoMuonNoiBo = 2,
            ChoDonViNgoaiMuon = 3,
            TraLaiNoiBo = 4,
            TraLaiDonViNgoai = 5,
            ThueDonViNgoai = 6,
            TraThueDonViNgoai = 7

        }
        /// <summary>
        /// Loại Đề nghị : Đề nghị bổ sung thiết bị/ Đề nghị bổ sung phụ tùng
        /// </summary>
        public enum LoaiDeNghi : int
        {
            BoSung_ThietBi = 0,
            BoSung_PhuTung = 1,

        }
        /// <summary>
        /// Loại kiểm kê
        /// </summary>
        public enum LoaiKiemKe : int
        {
           KiemKe_DotXuat = 0,
           KiemKe_DinhKy = 1,
           KiemKe_PhuTung = 2
        }

    }
}
