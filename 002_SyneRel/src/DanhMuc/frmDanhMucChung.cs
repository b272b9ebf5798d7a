using System;
using System.Data;
using BELDEREX.Base.Controls;
using SyneRel.Classes;

namespace SyneRel.DanhMuc
{
    /// <summary>
    /// General catalogue: the lookup values the screens read by catalogue code (MaDanhMuc), e.g. order
    /// types or statuses, with order, default value and colours. A new row takes the chosen code.
    /// </summary>
    public class frmDanhMucChung : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbMaDanhMuc;

        public frmDanhMucChung()
        {
            Text = "Danh mục chung";
            cbbMaDanhMuc = ThemBoLoc("Mã danh mục", new ucSearchLookupEdit { Name = "cbbMaDanhMuc" }, 200);
            cbbMaDanhMuc.Properties.DisplayMember = cbbMaDanhMuc.Properties.ValueMember = "MaDanhMuc";
            NapMaDanhMuc();
            cbbMaDanhMuc.EditValueChanged += (s, e) => LoadDanhSach();
            ThemCot("ID", "ID", 50, typeof(int), false);
            ThemCot("MaDanhMuc", "Mã danh mục", 130);
            ThemCot("TenDanhMuc", "Tên danh mục", 250);
            ThemCot("MoTa", "Mô tả", 200);
            ThemCot("GiaTriMacDinh", "Giá trị mặc định", 100);
            ThemCot("ThuTuHienThi", "Thứ tự", 60, typeof(int));
            ThemCot("idCapCha", "ID cấp cha", 70, typeof(int));
            ThemCot("MauNen", "Màu nền", 80);
            ThemCot("MauChu", "Màu chữ", 80);
            sCotTen = "TenDanhMuc";
            CotBatBuoc = new[] { "MaDanhMuc", "TenDanhMuc" };
        }

        private void NapMaDanhMuc()
        {
            DataTable dt = new clsDanhMucChung().DanhSachNhom();
            cbbMaDanhMuc.Properties.DataSource = dt;
            if (cbbMaDanhMuc.EditValue == null && dt.Rows.Count > 0) cbbMaDanhMuc.EditValue = dt.Rows[0]["MaDanhMuc"];
        }

        protected override DataTable LayDanhSach()
        {
            NapMaDanhMuc();
            return new clsDanhMucChung().DanhSachTheoNhom(Convert.ToString(cbbMaDanhMuc.EditValue));
        }

        protected override void MacDinh(int row) { fg[row, "MaDanhMuc"] = Convert.ToString(cbbMaDanhMuc.EditValue); }

        protected override void LuuDong(int row)
        {
            clsDanhMucChung dm = new clsDanhMucChung();
            if (DongMoi(row))
                dm.DanhMucChung_Insert(fg.GetIntValue(row, "idCapCha"), Chuoi(row, "MaDanhMuc"), Chuoi(row, "TenDanhMuc"), Chuoi(row, "MoTa"),
                    Chuoi(row, "GiaTriMacDinh"), fg.GetIntValue(row, "ThuTuHienThi"), Chuoi(row, "MauNen"), Chuoi(row, "MauChu"));
            else
                dm.DanhMucChung_Update(fg.GetIntValue(row, "ID"), fg.GetIntValue(row, "idCapCha"), Chuoi(row, "MaDanhMuc"), Chuoi(row, "TenDanhMuc"),
                    Chuoi(row, "MoTa"), Chuoi(row, "GiaTriMacDinh"), fg.GetIntValue(row, "ThuTuHienThi"), Chuoi(row, "MauNen"), Chuoi(row, "MauChu"));
        }

        protected override void XoaDong(int row) { new clsDanhMucChung().DanhMucChung_Delete(fg.GetIntValue(row, "ID")); }
    }
}
