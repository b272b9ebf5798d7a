using System.Data;
using SyneRel.Classes;

namespace SyneRel.DanhMuc
{
    /// <summary>Asset groups: name, asset type, unit, department, power and the in-use / compressed-air flags.</summary>
    public class frmDM_NhomTaiSan : frmDanhMucChung_Base
    {
        public frmDM_NhomTaiSan()
        {
            Text = "Nhóm tài sản";
            ThemCot("ID_NhomTaiSan", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("TenNhomTS", "Tên nhóm tài sản", 250);
            ThemCot("ID_LoaiTaiSan", "Loại tài sản", 150);
            ThemCot("DonViTinh", "Đơn vị tính", 80);
            ThemCot("ID_BoPhan", "Bộ phận", 150);
            ThemCot("CongSuat", "Công suất", 80, typeof(decimal));
            ThemCot("IsSuDung", "Sử dụng", 70, typeof(bool));
            ThemCot("SuDungNenKhi", "Dùng khí nén", 90, typeof(bool));
            fg.LoadDataMap("ID_LoaiTaiSan", new clsDM_LoaiTaiSan().DanhSach(), "ID_LoaiTaiSan", "TenLoai", false);
            fg.LoadDataMap("ID_BoPhan", new clsDM_NhomTaiSan().SelecALL(), "ID_BoPhan", "TenBoPhan", true);
            sCotTen = "TenNhomTS";
            CotBatBuoc = new[] { "TenNhomTS", "ID_LoaiTaiSan" };
        }

        protected override DataTable LayDanhSach() { return new clsDM_NhomTaiSan().LoadDS(); }

        protected override void MacDinh(int row) { fg[row, "IsSuDung"] = true; }

        protected override void LuuDong(int row)
        {
            clsDM_NhomTaiSan n = new clsDM_NhomTaiSan();
            string ten = Chuoi(row, "TenNhomTS"), dvt = Chuoi(row, "DonViTinh");
            int loai = fg.GetIntValue(row, "ID_LoaiTaiSan"), boPhan = fg.GetIntValue(row, "ID_BoPhan");
            decimal congSuat = fg.GetDecimalValue(row, "CongSuat");
            bool suDung = fg.GetBoolValue(row, "IsSuDung"), nenKhi = fg.GetBoolValue(row, "SuDungNenKhi");
            if (DongMoi(row))
                n.ThemMoi(ten, loai, dvt, suDung, boPhan, congSuat, nenKhi);
            else
                n.CapNhat(fg.GetIntValue(row, "ID_NhomTaiSan"), ten, loai, dvt, suDung, boPhan, congSuat, nenKhi);
        }

        protected override void XoaDong(int row) { new clsDM_NhomTaiSan().Xoa(fg.GetIntValue(row, "ID_NhomTaiSan")); }
    }
}
