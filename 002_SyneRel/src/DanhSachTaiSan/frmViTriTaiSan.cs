using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.DanhMuc;

namespace SyneRel.DanhSachTaiSan
{
    /// <summary>
    /// Where the assets of a branch stand: its positions on the left, the assets at the chosen position in
    /// the middle, the branch's assets on the right. Ticked assets are moved to the chosen position; the
    /// asset selected in the middle can be taken off it.
    /// </summary>
    public class frmViTriTaiSan : frmDanhMucChung_Base
    {
        private ucSearchLookupEdit cbbChiNhanh;
        private ucFlexGrid fgViTri, fgTaiSan;
        private ucButton btnDuaVao, btnBo;
        private bool dangNap;

        public frmViTriTaiSan()
        {
            Text = "Vị trí tài sản";
            bThemDong = bXoa = false;
            fgViTri = ThemLuoiPhu("fgViTri", DockStyle.Left, 260);
            ThemCot(fgViTri, "ID_ViTri", "ID", 0).Visible = false;
            ThemCot(fgViTri, "TenViTri", "Vị trí", 170);
            ThemCot(fgViTri, "SoLuong", "Số tài sản", 70, typeof(long));
            fgViTri.AfterRowColChange += (s, e) => { if (!dangNap && e.OldRange.r1 != e.NewRange.r1) LoadDanhSach(); };
            fgTaiSan = ThemLuoiPhu("fgTaiSan", DockStyle.Right, 440);
            fgTaiSan.AllowEditing = true;
            ThemCot(fgTaiSan, "Chon", "Chọn", 45, typeof(bool));
            ThemCot(fgTaiSan, "ID_TaiSan", "ID", 0).Visible = false;
            ThemCot(fgTaiSan, "SoThe_TaiSan", "Số thẻ", 90).AllowEditing = false;
            ThemCot(fgTaiSan, "SoMay", "Số máy", 90).AllowEditing = false;
            ThemCot(fgTaiSan, "TenTaiSan", "Tên tài sản", 120).AllowEditing = false;
            ThemCot(fgTaiSan, "TenViTri", "Vị trí hiện tại", 90).AllowEditing = false;
            cbbChiNhanh = ThemLocChiNhanh();
            ThemCot("ID_TaiSan", "ID", 0, typeof(int), false).Visible = false;
            ThemCot("SoThe_TaiSan", "Số thẻ", 90, null, false);
            ThemCot("SoMay", "Số máy", 90, null, false);
            ThemCot("TenTaiSan", "Tên tài sản", 150, null, false);
            ThemCot("ThoiGianCapNhat", "Cập nhật lúc", 110, typeof(DateTime), false).Format = "dd/MM/yyyy HH:mm";
            ThemCot("NhanVienCapNhat", "Người cập nhật", 90, null, false);
            btnBo = NewButton("btnBo", "&Bỏ khỏi vị trí", SyneRel.Properties.Resources.ico_Delete, 2, btnBo_Click);
            btnDuaVao = NewButton("btnDuaVao", "&Đưa vào vị trí", SyneRel.Properties.Resources.ico_Add, 130, btnDuaVao_Click);
            btnBo.Width = btnDuaVao.Width = 120;
            pnNut.Controls.AddRange(new Control[] { btnBo, btnDuaVao });
            Load += (s, e) => btnCapNhat.Visible = false;
        }

        private int IdViTri { get { return fgViTri.Row >= fgViTri.Rows.Fixed ? fgViTri.GetIntValue(fgViTri.Row, "ID_ViTri") : 0; } }

        /// <summary>Positions (kept on the chosen one) and the branch's assets, then the assets at the chosen position.</summary>
        protected override DataTable LayDanhSach()
        {
            string cn = Convert.ToString(cbbChiNhanh.EditValue);
            int id = IdViTri;
            clsTaiSan ts = new clsTaiSan();
            DataTable vt = ts.ViTriTaiSan_byChiNhanh(cn);
            dangNap = true;
            fgViTri.SetDataSource(vt);
            int r = fgViTri.FindRow(id.ToString(), fgViTri.Rows.Fixed, fgViTri.Cols["ID_ViTri"].Index, false);
            if (r < 0 && vt.Rows.Count > 0) r = fgViTri.Rows.Fixed;
            if (r >= 0) fgViTri.Row = r;
            dangNap = false;
            fgTaiSan.SetDataSource(ts.TaiSanChiNhanh(cn));
            return IdViTri > 0 ? ts.TaiSanViTri(IdViTri) : null;
        }

        private void btnDuaVao_Click(object sender, EventArgs e)
        {
            fgTaiSan.FinishEditing();
            int dem = 0;
            if (IdViTri == 0)
            {
                MessageBox.Show("Mời chọn vị trí!");
                return;
            }
            for (int i = fgTaiSan.Rows.Fixed; i < fgTaiSan.Rows.Count; i++)
            {
                if (!fgTaiSan.GetBoolValue(i, "Chon")) continue;
                clsViTri_TaiSan vt = new clsViTri_TaiSan();
                vt.iID_TaiSan = fgTaiSan.GetIntValue(i, "ID_TaiSan");
                vt.DeleteWID_TaiSanLogic();
                vt.iID_ViTri = IdViTri;
                vt.daThoiGianCapNhat = DateTime.Now;
                vt.sNhanVienCapNhat = Global.glbUName;
                vt.Insert();
                dem++;
            }
            if (dem == 0)
            {
                MessageBox.Show("Mời chọn tài sản cần đưa vào vị trí!");
                return;
            }
            LoadDanhSach();
            new Alert().ShowSuccess("Đã đưa " + dem + " tài sản vào vị trí \"" + fgViTri.GetDataDisplay(fgViTri.Row, "TenViTri") + "\".");
        }

        private void btnBo_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Mời chọn tài sản cần bỏ khỏi vị trí!");
                return;
            }
            clsViTri_TaiSan vt = new clsViTri_TaiSan();
            vt.iID_TaiSan = fg.GetIntValue(fg.Row, "ID_TaiSan");
            vt.iID_ViTri = IdViTri;
            vt.Delete();
            LoadDanhSach();
            new Alert().ShowSuccess("Đã bỏ tài sản khỏi vị trí.");
        }
    }
}
