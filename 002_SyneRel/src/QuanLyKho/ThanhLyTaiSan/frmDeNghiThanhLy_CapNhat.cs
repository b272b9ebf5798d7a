/*
 * Fills the asset-type filter, reads two year limits from the settings table, and loads three
 * grids that split the assets of one proposal (idDeNghi) by those limits. Load and the reload
 * button both go through Load_fg, which refreshes each grid with the same type filter and a
 * different band keyword. Ticking a choice column in any grid saves it at once through ThemMoi,
 * using code 1, 2 or 3, and clears the other two choices in that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SyneRel.Classes.BaoCao;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    public partial class frmDeNghiThanhLy_CapNhat : Form
    {
        /// <summary>
        /// Proposal id sent with every list query and every ThemMoi save; it is read when the form
        /// loads, so it must be set before the form is shown, and it stays 0 otherwise.
        /// </summary>
        public int idDeNghi = 0;
        public frmDeNghiThanhLy_CapNhat()
        {
            InitializeComponent();
        }

        private void frmDeNghiThanhLy_CapNhat_Load(object sender, EventArgs e)
        {
            clsDM_LoaiTaiSan objLoai = new clsDM_LoaiTaiSan();
            DataTable dtbLoai = objLoai.SelectAll();
            // The "Tất cả" row is written by column position, so it shows as intended only when
            // SelectAll returns the id first and the name second; EditValue 0 then selects it and
            // the loaders pass 0 as the type.
            cbbLoaiTaiSan.Properties.DataSource = dtbLoai;
            DataRow newRow;
            newRow = dtbLoai.NewRow();
            newRow[0] = 0;
            newRow[1] = "Tất cả";
            dtbLoai.Rows.InsertAt(newRow, 0);
            cbbLoaiTaiSan.EditValue = 0;
            clsBaoCaoThietBi objLuong = new clsBaoCaoThietBi();
            DataTable dtbXanh = objLuong.LayGiaTriLuong("GioiHanNam_LuongXanh");
            DataTable dtbDo = objLuong.LayGiaTriLuong("GioiHanNam_LuongDo");
            // Tab titles change only when both limits exist; otherwise the designer titles stay.
            // For example, limits 3 and 5 give "1. TGSD < 3 năm", "2. 3 - 5 năm" and "3. TGSD >= 5
            // năm".
            if (dtbXanh.Rows.Count > 0 && dtbDo.Rows.Count > 0)
            {
                int namXanh = Convert.ToInt32(dtbXanh.Rows[0]["GiaTri"]);
                int namDo = Convert.ToInt32(dtbDo.Rows[0]["GiaTri"]);
                tabPage1.Text = "1. TGSD < " + namXanh + " năm";
                tabPage2.Text = "2. " + namXanh + " - " + namDo + " năm";
                tabPage3.Text = "3. TGSD >= " + namDo + " năm";
            }
            Load_fg();
        }

        /// <summary>
        /// Each grid is loaded on its own, so a grid whose limits are missing keeps its previous
        /// rows while the others refresh.
        /// </summary>
        private void Load_fg()
        {
            Load_fg_NhoHon();
            Load_fg_TuDen();
            Load_fg_LonHon();
        }

        /// <summary>
        /// Reads both limits again rather than sharing those read in Load, so a reload picks up
        /// changed settings; with either limit missing the grid is left untouched. "NhoHon" selects
        /// the band below the first limit.
        /// </summary>
        private void Load_fg_NhoHon()
        {
            clsBaoCaoThietBi objLuong = new clsBaoCaoThietBi();
            DataTable dtbXanh = objLuong.LayGiaTriLuong("GioiHanNam_LuongXanh");
            DataTable dtbDo = objLuong.LayGiaTriLuong("GioiHanNam_LuongDo");
            if (dtbXanh.Rows.Count > 0 && dtbDo.Rows.Count > 0)
            {
                int namXanh = Convert.ToInt32(dtbXanh.Rows[0]["GiaTri"]);
                int namDo = Convert.ToInt32(dtbDo.Rows[0]["GiaTri"]);
                clsTL_BienBanTiepNhan objTiepNhan = new clsTL_BienBanTiepNhan();
                DataTable dtbNhoHon = objTiepNhan.DanhSachCapNhat(namXanh, namDo, Convert.ToInt32(cbbLoaiTaiSan.EditValue), idDeNghi, "NhoHon");
                // Totals rows are added only after the new data is bound, and the outline is then
                // shown to level 3, so each reload starts from the fresh rows.
                fg_NhoHon.SetDataSource(dtbNhoHon, true);
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_NhoHon, "SoThe_TaiSan", "TenNhomTS", 2);
                fg_NhoHon.Tree.Show(3);
            }
        }

        /// <summary>
        /// Same steps as Load_fg_NhoHon with the band keyword "TuDen", for assets between the two
        /// limits.
        /// </summary>
        private void Load_fg_TuDen()
        {
            clsBaoCaoThietBi objLuong = new clsBaoCaoThietBi();
            DataTable dtbXanh = objLuong.LayGiaTriLuong("GioiHanNam_LuongXanh");
            DataTable dtbDo = objLuong.LayGiaTriLuong("GioiHanNam_LuongDo");
            if (dtbXanh.Rows.Count > 0 && dtbDo.Rows.Count > 0)
            {
                int namXanh = Convert.ToInt32(dtbXanh.Rows[0]["GiaTri"]);
                int namDo = Convert.ToInt32(dtbDo.Rows[0]["GiaTri"]);
                clsTL_BienBanTiepNhan objTiepNhan = new clsTL_BienBanTiepNhan();
                DataTable dtbTuDen = objTiepNhan.DanhSachCapNhat(namXanh, namDo, Convert.ToInt32(cbbLoaiTaiSan.EditValue), idDeNghi, "TuDen");
                fg_TuDen.SetDataSource(dtbTuDen, true);
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_TuDen, "SoThe_TaiSan", "TenNhomTS", 2);
                fg_TuDen.Tree.Show(3);
            }
        }

        /// <summary>
        /// Same steps as Load_fg_NhoHon with the band keyword "LonHon", for assets at or above the
        /// second limit.
        /// </summary>
        private void Load_fg_LonHon()
        {
            clsBaoCaoThietBi objLuong = new clsBaoCaoThietBi();
            DataTable dtbXanh = objLuong.LayGiaTriLuong("GioiHanNam_LuongXanh");
            DataTable dtbDo = objLuong.LayGiaTriLuong("GioiHanNam_LuongDo");
            if (dtbXanh.Rows.Count > 0 && dtbDo.Rows.Count > 0)
            {
                int namXanh = Convert.ToInt32(dtbXanh.Rows[0]["GiaTri"]);
                int namDo = Convert.ToInt32(dtbDo.Rows[0]["GiaTri"]);
                clsTL_BienBanTiepNhan objTiepNhan = new clsTL_BienBanTiepNhan();
                DataTable dtbLonHon = objTiepNhan.DanhSachCapNhat(namXanh, namDo, Convert.ToInt32(cbbLoaiTaiSan.EditValue), idDeNghi, "LonHon");
                fg_LonHon.SetDataSource(dtbLonHon, true);
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_LonHon, "SoThe_TaiSan", "TenNhomTS", 2);
                fg_LonHon.Tree.Show(3);
            }
        }

        /// <summary>
        /// Reloads all three grids with the type now chosen in the lookup.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        /// <summary>
        /// Saves one choice per edit: ThanhLy is sent as code 1, GiuLai as 2 and DieuChuyen as 3,
        /// together with the cell's new checked state and idDeNghi. For example, ticking GiuLai on
        /// a row with ID_TaiSan 42 calls ThemMoi(42, 2, true, idDeNghi) and then unticks ThanhLy
        /// and DieuChuyen in that row.
        /// </summary>
        private void fg_NhoHon_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Stops at once when the grid has no current row, so no save is attempted.
            if (fg_NhoHon.Row < 0) return;
            if (fg_NhoHon.Cols[fg_NhoHon.Col].Name == "ThanhLy")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_NhoHon.GetIntValue(e.Row, "ID_TaiSan"), 1, fg_NhoHon.GetBoolValue(e.Row, "ThanhLy"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                // Only the edited choice is sent to ThemMoi; the other two are cleared in the grid
                // alone, which keeps at most one choice ticked per row on screen.
                fg_NhoHon.SetData(e.Row, "GiuLai", false);
                fg_NhoHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_NhoHon.Cols[e.Col].Name == "GiuLai")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_NhoHon.GetIntValue(e.Row, "ID_TaiSan"), 2, fg_NhoHon.GetBoolValue(e.Row, "GiuLai"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_NhoHon.SetData(e.Row, "ThanhLy", false);
                fg_NhoHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_NhoHon.Cols[e.Col].Name == "DieuChuyen")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_NhoHon.GetIntValue(e.Row, "ID_TaiSan"), 3, fg_NhoHon.GetBoolValue(e.Row, "DieuChuyen"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_NhoHon.SetData(e.Row, "ThanhLy", false);
                fg_NhoHon.SetData(e.Row, "GiuLai", false);
            }
        }

        /// <summary>
        /// Same three codes and the same clearing rule as fg_NhoHon_AfterEdit, applied to the
        /// middle-band grid.
        /// </summary>
        private void fg_TuDen_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (fg_TuDen.Row < 0) return;
            if (fg_TuDen.Cols[fg_TuDen.Col].Name == "ThanhLy")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_TuDen.GetIntValue(e.Row, "ID_TaiSan"), 1, fg_TuDen.GetBoolValue(e.Row, "ThanhLy"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_TuDen.SetData(e.Row, "GiuLai", false);
                fg_TuDen.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_TuDen.Cols[e.Col].Name == "GiuLai")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_TuDen.GetIntValue(e.Row, "ID_TaiSan"), 2, fg_TuDen.GetBoolValue(e.Row, "GiuLai"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_TuDen.SetData(e.Row, "ThanhLy", false);
                fg_TuDen.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_TuDen.Cols[e.Col].Name == "DieuChuyen")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_TuDen.GetIntValue(e.Row, "ID_TaiSan"), 3, fg_TuDen.GetBoolValue(e.Row, "DieuChuyen"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_TuDen.SetData(e.Row, "ThanhLy", false);
                fg_TuDen.SetData(e.Row, "GiuLai", false);
            }
        }

        /// <summary>
        /// Same three codes and the same clearing rule as fg_NhoHon_AfterEdit, applied to the
        /// upper-band grid.
        /// </summary>
        private void fg_LonHon_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (fg_LonHon.Row < 0) return;
            if (fg_LonHon.Cols[fg_LonHon.Col].Name == "ThanhLy")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_LonHon.GetIntValue(e.Row, "ID_TaiSan"), 1, fg_LonHon.GetBoolValue(e.Row, "ThanhLy"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_LonHon.SetData(e.Row, "GiuLai", false);
                fg_LonHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_LonHon.Cols[e.Col].Name == "GiuLai")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_LonHon.GetIntValue(e.Row, "ID_TaiSan"), 2, fg_LonHon.GetBoolValue(e.Row, "GiuLai"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_LonHon.SetData(e.Row, "ThanhLy", false);
                fg_LonHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_LonHon.Cols[e.Col].Name == "DieuChuyen")
            {
                clsTL_TaiSanDeNghi objDeNghi = new clsTL_TaiSanDeNghi();
                objDeNghi.ThemMoi(fg_LonHon.GetIntValue(e.Row, "ID_TaiSan"), 3, fg_LonHon.GetBoolValue(e.Row, "DieuChuyen"), idDeNghi);
                new Alert().ShowSuccess("Lưu thành công");
                fg_LonHon.SetData(e.Row, "ThanhLy", false);
                fg_LonHon.SetData(e.Row, "GiuLai", false);
            }
        }
    }
}
