using System.Data;
using System.Data.SqlTypes;
using FENRIDOR;

namespace SyneRel.DanhMuc
{
    /// <summary>Branches: two-character code, names, contacts, order and whether the branch is in use.</summary>
    public class frmDM_ChiNhanh : frmDanhMucChung_Base
    {
        public frmDM_ChiNhanh()
        {
            Text = "Danh sách chi nhánh";
            ThemCot("sMaChiNhanh", "Mã chi nhánh", 80);
            ThemCot("sTenChiNhanh", "Tên chi nhánh", 180);
            ThemCot("sTenDayDu", "Tên đầy đủ", 220);
            ThemCot("sDiaChi", "Địa chỉ", 220);
            ThemCot("sSoDienThoai", "Điện thoại", 100);
            ThemCot("sEmail", "Email", 130);
            ThemCot("sNguoiDaiDien", "Người đại diện", 130);
            ThemCot("iSTT", "STT", 50, typeof(int));
            ThemCot("bTinhTrangSuDung", "Sử dụng", 70, typeof(bool));
            sCotMa = "sMaChiNhanh";
            sCotTen = "sTenChiNhanh";
            CotBatBuoc = new[] { "sMaChiNhanh", "sTenChiNhanh" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_CHINHANH().SelectAll(); }

        protected override void MacDinh(int row) { fg[row, "bTinhTrangSuDung"] = true; }

        protected override void LuuDong(int row)
        {
            clsDM_CHINHANH cn = new clsDM_CHINHANH();
            cn.sMaChiNhanh = Chuoi(row, "sMaChiNhanh");
            bool moi = DongMoi(row);
            if (moi)
                cn.bLoaiChiNhanh = cn.bChiNhanh_PhuTro = cn.bChiNhanh_Ngoai = false;
            else
                cn.SelectOne();
            cn.bTinhTrangTonTai = true;
            cn.sTenChiNhanh = Chuoi(row, "sTenChiNhanh");
            cn.sTenDayDu = Chuoi(row, "sTenDayDu");
            cn.sDiaChi = Chuoi(row, "sDiaChi");
            cn.sSoDienThoai = Chuoi(row, "sSoDienThoai");
            cn.sEmail = Chuoi(row, "sEmail");
            cn.sNguoiDaiDien = Chuoi(row, "sNguoiDaiDien");
            cn.iSTT = Chuoi(row, "iSTT") == "" ? SqlInt32.Null : fg.GetIntValue(row, "iSTT");
            cn.bTinhTrangSuDung = fg.GetBoolValue(row, "bTinhTrangSuDung");
            if (moi) cn.Insert(); else cn.Update();
        }

        protected override void XoaDong(int row)
        {
            clsDM_CHINHANH cn = new clsDM_CHINHANH();
            cn.sMaChiNhanh = Chuoi(row, "sMaChiNhanh");
            cn.Delete();
        }
    }
}
