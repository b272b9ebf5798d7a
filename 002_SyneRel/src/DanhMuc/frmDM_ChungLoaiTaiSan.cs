using System;
using System.Data;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DanhMuc
{
    /// <summary>
    /// Asset kinds (models) of the asset type and group chosen above: symbol, name, group, maker, unit,
    /// specification, year of make, note and whether the kind is in use.
    /// </summary>
    public class frmDM_ChungLoaiTaiSan : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbLoaiTaiSan, cbbNhomTaiSan;

        public frmDM_ChungLoaiTaiSan()
        {
            Text = "Chủng loại tài sản";
            cbbLoaiTaiSan = ThemBoLoc("Loại tài sản", new ucSearchLookupEdit { Name = "cbbLoaiTaiSan" }, 150);
            cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            cbbNhomTaiSan = ThemBoLoc("Nhóm tài sản", new ucSearchLookupEdit { Name = "cbbNhomTaiSan" }, 200);
            cbbNhomTaiSan.Properties.DisplayMember = "TenNhomTS";
            cbbNhomTaiSan.Properties.ValueMember = "ID_NhomTaiSan";
            ThemCot("ID_ChungLoaiTS", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("KyHieu", "Ký hiệu", 100);
            ThemCot("TenTaiSan", "Tên chủng loại", 220);
            ThemCot("ID_NhomTaiSan", "Nhóm tài sản", 160);
            ThemCot("ID_HangSanXuat", "Hãng sản xuất", 120);
            ThemCot("DonViTinh", "Đơn vị tính", 70);
            ThemCot("QuiCach", "Quy cách", 150);
            ThemCot("NamSanXuat", "Năm SX", 60, typeof(int));
            ThemCot("GhiChu", "Ghi chú", 150);
            ThemCot("SuDung", "Sử dụng", 60, typeof(bool));
            ThemCot("NguoiTao", "Người tạo", 80, null, false);
            ThemCot("NgayTao", "Ngày tạo", 80, typeof(DateTime), false).Format = "dd/MM/yyyy";
            fg.LoadDataMap("ID_HangSanXuat", new clsDM_HangSanXuat().DanhSach(), "ID_HangSanXuat", "TenHangSX", true);
            DataTable dtLoai = new clsDM_LoaiTaiSan().DanhSach();
            cbbLoaiTaiSan.Properties.DataSource = dtLoai;
            if (dtLoai.Rows.Count > 0) cbbLoaiTaiSan.EditValue = dtLoai.Rows[0]["ID_LoaiTaiSan"];
            NapNhom();
            cbbLoaiTaiSan.EditValueChanged += (s, e) => { NapNhom(); LoadDanhSach(); };
            cbbNhomTaiSan.EditValueChanged += (s, e) => LoadDanhSach();
            sCotTen = "TenTaiSan";
            CotBatBuoc = new[] { "TenTaiSan", "ID_NhomTaiSan" };
        }

        private int IdLoai { get { return Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0); } }
        private int IdNhom { get { return Convert.ToInt32(cbbNhomTaiSan.EditValue ?? 0); } }

        /// <summary>Groups of the chosen type: the filter offers "Tất cả" (0) first; the grid column maps the group ids.</summary>
        private void NapNhom()
        {
            DataTable dt = new clsDM_NhomTaiSan().DanhSachTheoLoai(IdLoai);
            fg.LoadDataMap("ID_NhomTaiSan", dt, "ID_NhomTaiSan", "TenNhomTS", false);
            DataTable loc = dt.Copy();
            DataRow tatCa = loc.NewRow();
            tatCa["ID_NhomTaiSan"] = 0;
            tatCa["TenNhomTS"] = "Tất cả";
            loc.Rows.InsertAt(tatCa, 0);
            cbbNhomTaiSan.Properties.DataSource = loc;
            cbbNhomTaiSan.EditValue = 0;
        }

        protected override DataTable LayDanhSach() { return new clsDM_ChungLoaiTS().DanhSachTheoNhom(IdLoai, IdNhom); }

        protected override void MacDinh(int row)
        {
            fg[row, "SuDung"] = true;
            if (IdNhom > 0) fg[row, "ID_NhomTaiSan"] = IdNhom.ToString();
        }

        protected override void LuuDong(int row)
        {
            clsDM_ChungLoaiTS cl = new clsDM_ChungLoaiTS();
            int nhom = fg.GetIntValue(row, "ID_NhomTaiSan"), hang = fg.GetIntValue(row, "ID_HangSanXuat"), nam = fg.GetIntValue(row, "NamSanXuat");
            bool suDung = fg.GetBoolValue(row, "SuDung");
            if (DongMoi(row))
                cl.ThemMoi(nhom, hang, Chuoi(row, "KyHieu"), Chuoi(row, "TenTaiSan"), Chuoi(row, "DonViTinh"), Chuoi(row, "QuiCach"),
                    Chuoi(row, "GhiChu"), Global.glbUName, DateTime.Now, true, suDung, nam);
            else
                cl.Update(fg.GetIntValue(row, "ID_ChungLoaiTS"), nhom, hang, Chuoi(row, "KyHieu"), Chuoi(row, "TenTaiSan"), Chuoi(row, "DonViTinh"),
                    Chuoi(row, "QuiCach"), Chuoi(row, "GhiChu"), Chuoi(row, "NguoiTao"), fg[row, "NgayTao"] is DateTime d ? d : DateTime.Now,
                    true, suDung, nam);
        }

        protected override void XoaDong(int row) { new clsDM_ChungLoaiTS().Xoa(fg.GetIntValue(row, "ID_ChungLoaiTS")); }
    }
}
