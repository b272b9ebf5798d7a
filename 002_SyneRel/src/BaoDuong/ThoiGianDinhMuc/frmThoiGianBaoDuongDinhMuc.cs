using System;
using System.Data;
using BELDEREX.Base.Controls;
using SyneRel.DanhMuc;

namespace SyneRel.BaoDuong.ThoiGianDinhMuc
{
    /// <summary>
    /// Standard maintenance interval of each asset group of a type (years, months, days) and what is done then
    /// (clsBD_ThoiGianDinhMuc). Every group is listed; Xóa removes a group's norm.
    /// </summary>
    public class frmThoiGianBaoDuongDinhMuc : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbLoaiTS;

        public frmThoiGianBaoDuongDinhMuc()
        {
            Text = "Thời gian bảo dưỡng định mức";
            bThemDong = false;
            cbbLoaiTS = ThemBoLoc("Loại tài sản", new ucSearchLookupEdit { Name = "cbbLoaiTS" }, 180);
            cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            cbbLoaiTS.Properties.DataSource = new clsDM_LoaiTaiSan().DanhSach();
            cbbLoaiTS.EditValue = 3;
            cbbLoaiTS.EditValueChanged += (s, e) => LoadDanhSach();
            ThemCot("ID", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("ID_NhomTaiSan", "", 0, typeof(int), false).Visible = false;
            ThemCot("TenNhomTS", "Nhóm tài sản", 220, null, false);
            ThemCot("ThoiGian_Nam", "Số năm", 70, typeof(int));
            ThemCot("ThoiGian_Thang", "Số tháng", 70, typeof(int));
            ThemCot("ThoiGian_Ngay", "Số ngày", 70, typeof(int));
            ThemCot("NoiDung_BaoDuong", "Nội dung bảo dưỡng", 320);
            sCotTen = "TenNhomTS";
        }

        protected override DataTable LayDanhSach()
        {
            return new clsBD_ThoiGianDinhMuc().pr_BaoDuong_ThoiGianDinhMuc(Convert.ToInt32(cbbLoaiTS.EditValue ?? 0));
        }

        protected override void LuuDong(int row)
        {
            clsBD_ThoiGianDinhMuc dm = new clsBD_ThoiGianDinhMuc();
            int id = fg.GetIntValue(row, "ID"), nhom = fg.GetIntValue(row, "ID_NhomTaiSan");
            int nam = fg.GetIntValue(row, "ThoiGian_Nam"), thang = fg.GetIntValue(row, "ThoiGian_Thang"), ngay = fg.GetIntValue(row, "ThoiGian_Ngay");
            if (id == 0) dm.ThemMoi(nhom, nam, thang, ngay, Chuoi(row, "NoiDung_BaoDuong"));
            else dm.ThoiGianDinhMuc_Update(id, nhom, nam, thang, ngay, Chuoi(row, "NoiDung_BaoDuong"));
        }

        protected override void XoaDong(int row)
        {
            if (fg.GetIntValue(row, "ID") == 0) throw new Exception("Nhóm tài sản này chưa có thời gian định mức!");
            new clsBD_ThoiGianDinhMuc().ThoiGianDinhMuc_Delete(fg.GetIntValue(row, "ID"));
        }
    }
}
