using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DanhMuc
{
    /// <summary>
    /// Gives the repair/maintenance positions of a branch to its maintenance staff: pick a position on the
    /// left, tick the staff who serve it (and its team leader) on the right, then Cập nhật / Lưu lại.
    /// </summary>
    public class frmGiaoViTriSuaChua : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbChiNhanh;
        private ucFlexGrid fgViTri;
        private bool dangNap;

        public frmGiaoViTriSuaChua()
        {
            Text = "Giao vị trí sửa chữa";
            bThemDong = bXoa = false;
            fgViTri = ThemLuoiPhu("fgViTri", DockStyle.Left, 380);
            ThemCot(fgViTri, "ID_ViTri", "ID", 0).Visible = false;
            ThemCot(fgViTri, "TenViTri", "Vị trí", 150);
            ThemCot(fgViTri, "NhanSu", "Nhân sự được giao", 210);
            fgViTri.AfterRowColChange += (s, e) => { if (!dangNap && e.OldRange.r1 != e.NewRange.r1) { LockEdit(true); LoadDanhSach(); } };
            cbbChiNhanh = ThemLocChiNhanh();
            ThemCot("MaNS", "Mã nhân sự", 90, null, false);
            ThemCot("HoTen", "Họ tên", 200, null, false);
            ThemCot("SDT", "Điện thoại", 100, null, false);
            ThemCot("Chon", "Giao", 50, typeof(bool));
            ThemCot("isNhomTruong", "Nhóm trưởng", 80, typeof(bool));
            ThemCot("DaChon", "", 0, typeof(bool), false).Visible = false;
            sCotTen = "HoTen";
        }

        private int IdViTri { get { return fgViTri.Row >= fgViTri.Rows.Fixed ? fgViTri.GetIntValue(fgViTri.Row, "ID_ViTri") : 0; } }

        /// <summary>Positions of the branch (kept on the same position when reloaded), then the staff of the chosen one.</summary>
        protected override DataTable LayDanhSach()
        {
            int id = IdViTri;
            DataTable vt = new clsViTri_NhanSuSuaChua().ViTri_GiaoSuaChua(Convert.ToString(cbbChiNhanh.EditValue));
            dangNap = true;
            fgViTri.SetDataSource(vt);
            int r = fgViTri.FindRow(id.ToString(), fgViTri.Rows.Fixed, fgViTri.Cols["ID_ViTri"].Index, false);
            if (r < 0 && vt.Rows.Count > 0) r = fgViTri.Rows.Fixed;
            if (r >= 0) fgViTri.Row = r;
            dangNap = false;
            return IdViTri > 0 ? new clsViTri_NhanSuSuaChua().DanhSachNhanSu_TheoChiNhanh(IdViTri) : null;
        }

        protected override void LuuDong(int row)
        {
            clsViTri_NhanSuSuaChua ns = new clsViTri_NhanSuSuaChua();
            string ma = Chuoi(row, "MaNS");
            bool chon = fg.GetBoolValue(row, "Chon"), daChon = fg.GetBoolValue(row, "DaChon"), nhomTruong = fg.GetBoolValue(row, "isNhomTruong");
            if (chon && !daChon) ns.NhanSuSuaChua_Insert(IdViTri, ma, nhomTruong);
            else if (chon) ns.NhanSuSuaChua_Update(IdViTri, ma, nhomTruong);
            else if (daChon) ns.NhanSuSuaChua_Delete(IdViTri, ma);
        }
    }
}
