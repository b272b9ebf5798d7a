/*
 * Lists the equipment of branch machinhanh in three tabs, split by years of use against two
 * settings, GioiHanNam_LuongXanh and GioiHanNam_LuongDo. In each row the user can tick ThanhLy,
 * GiuLai or DieuChuyen, and each tick is saved at once against proposal id. On load, the
 * asset-type lookup is filled and given a leading row valued 0, and the tab captions get the
 * thresholds. Changing the type or pressing the load button reloads all three grids through the
 * Load_fg_* methods, which differ only in the mode string they pass. The same three text boxes
 * filter all three grids, through one filter manager per grid.
 */
using System;
using System.Windows.Forms;
using FENRIDOR;
using SyneRel.Classes.BaoCao;
using BELDEREX.Base.Utils;
using QuanLyTaiSan = SyneRel;

namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    public partial class frmDeNghiThanhLy_ThemTaiSan : Form
    {

        /// <summary>
        /// Each grid gets its own FlexGridFilterManager, and all three share the same text boxes,
        /// so one filter entry narrows every tab at once.
        /// </summary>
        public frmDeNghiThanhLy_ThemTaiSan()
        {
            InitializeComponent();
            m_oFilter = new FlexGridFilterManager(fg_NhoHon);
            m_oFilter.AddFilterControl(txtSoMay);
            m_oFilter.AddFilterControl(txtTheTaiSan);
            m_oFilter.AddFilterControl(txtTenTS);

            m_oFilter2 = new FlexGridFilterManager(fg_TuDen);
            m_oFilter2.AddFilterControl(txtSoMay);
            m_oFilter2.AddFilterControl(txtTheTaiSan);
            m_oFilter2.AddFilterControl(txtTenTS);

            m_oFilter3 = new FlexGridFilterManager(fg_LonHon);
            m_oFilter3.AddFilterControl(txtSoMay);
            m_oFilter3.AddFilterControl(txtTheTaiSan);
            m_oFilter3.AddFilterControl(txtTenTS);

            // Only the first grid's header row is auto-sized here.
            fg_NhoHon.AutoSizeRow(0);
        }
        /// <summary>
        /// machinhanh is passed to each list query, and id is the last argument of every ThemMoi
        /// save, so the caller sets both before the form loads.
        /// </summary>
        public string machinhanh;
        public int id;
       
        private void frmDeNghiThanhLy_ThemTaiSan_Load(object sender, EventArgs e)
        {
            clsDM_LoaiTaiSan objLTS = new clsDM_LoaiTaiSan();
            System.Data.DataTable tb_LTS = objLTS.SelectAll();     
            // The lookup is bound before the extra row is inserted; the inserted row still shows
            // because it goes into the same DataTable object.
            cbbLoaiTaiSan.Properties.DataSource = tb_LTS;

            // The row is filled by position, so this relies on the first two columns of
            // SelectAll's table being the type id and the type name.
            System.Data.DataRow rowTatCa = tb_LTS.NewRow();
            rowTatCa[0] = 0;
            rowTatCa[1] = "Tất cả";
            // thêm dòng ở vị trí đầu tiên bảng
            tb_LTS.Rows.InsertAt(rowTatCa, 0);
            // Value 0 selects the inserted row, and the loaders pass this 0 as the type filter.
            // Setting EditValue can raise EditValueChanged, which loads all three grids during
            // Load.
            cbbLoaiTaiSan.EditValue = 0;

            //-------- Hiển thị giá trị trên tiêu đề Tab Page --------
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            System.Data.DataTable dtNam_LuongXanh = baocao.LayGiaTriLuong("GioiHanNam_LuongXanh");
            System.Data.DataTable dtNam_LuongDo = baocao.LayGiaTriLuong("GioiHanNam_LuongDo");
            // Captions change only if both settings return a row. With LuongXanh 5 and LuongDo 10
            // they read "1. TGSD < 5 năm", "2. 5 - 10 năm" and "3. TGSD >= 10 năm". Otherwise the
            // designer captions stay.
            if (dtNam_LuongXanh.Rows.Count > 0 && dtNam_LuongDo.Rows.Count > 0)
            {
                int LuongXanh = Convert.ToInt32(dtNam_LuongXanh.Rows[0]["GiaTri"]);
                int LuongDo = Convert.ToInt32(dtNam_LuongDo.Rows[0]["GiaTri"]);
                tabPage1.Text = "1. TGSD < " + LuongXanh + " năm";
                tabPage2.Text = "2. " + LuongXanh + " - " + LuongDo + " năm";
                tabPage3.Text = "3. TGSD >= " + LuongDo + " năm";

            }

        }
        /// <summary>
        /// Re-reads both thresholds on every call. If either setting is missing, the grid is left
        /// as it was and nothing is queried.
        /// </summary>
        private void Load_fg_NhoHon()
        {
            clsBaoCaoThietBi clsBaoCaoThietBi = new clsBaoCaoThietBi();
            System.Data.DataTable dtNam_LuongXanh = clsBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongXanh");
            System.Data.DataTable dtNam_LuongDo = clsBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongDo");
            if (dtNam_LuongXanh.Rows.Count > 0 && dtNam_LuongDo.Rows.Count > 0)
            {
                int LuongXanh = Convert.ToInt32(dtNam_LuongXanh.Rows[0]["GiaTri"]);
                int LuongDo = Convert.ToInt32(dtNam_LuongDo.Rows[0]["GiaTri"]);

                clsTL_BienBanTiepNhan objMMTS = new clsTL_BienBanTiepNhan();
                    
                // Convert.ToInt32 turns a null EditValue into 0, the same value as the inserted
                // row.
                System.Data.DataTable tb_MMTB = objMMTS.DanhSachMMTB_DeNghiThanhLy(machinhanh, Convert.ToInt32(cbbLoaiTaiSan.EditValue), "NhoHon", LuongXanh, LuongDo);

                // The subtotal rows, grouped on TenNhomTS, are added after binding, so every
                // reload rebuilds them on the fresh data. Tree.Show then sets the outline level
                // that is displayed.
                fg_NhoHon.SetDataSource(tb_MMTB, true);
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_NhoHon, "SoThe_TaiSan", "TenNhomTS", 2);
                fg_NhoHon.Tree.Show((short)(3));
            }
        }
        /// <summary>
        /// Same steps as Load_fg_NhoHon for the second tab, with mode "TuDen".
        /// </summary>
        private void Load_fg_TuDen()
        {
            clsBaoCaoThietBi clsBaoCaoThietBi = new clsBaoCaoThietBi();
            System.Data.DataTable dtNam_LuongXanh = clsBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongXanh");
            System.Data.DataTable dtNam_LuongDo = clsBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongDo");
            if (dtNam_LuongXanh.Rows.Count > 0 && dtNam_LuongDo.Rows.Count > 0)
            {
                int LuongXanh = Convert.ToInt32(dtNam_LuongXanh.Rows[0]["GiaTri"]);
                int LuongDo = Convert.ToInt32(dtNam_LuongDo.Rows[0]["GiaTri"]);

                clsTL_BienBanTiepNhan objMMTS = new clsTL_BienBanTiepNhan();

                System.Data.DataTable tb_MMTB = objMMTS.DanhSachMMTB_DeNghiThanhLy(machinhanh, Convert.ToInt32(cbbLoaiTaiSan.EditValue), "TuDen", LuongXanh, LuongDo);

                fg_TuDen.SetDataSource(tb_MMTB, true);
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_TuDen, "SoThe_TaiSan", "TenNhomTS", 2);
                fg_TuDen.Tree.Show((short)(3));
            }
        }
        /// <summary>
        /// Same steps for the third tab, with mode "LonHon".
        /// </summary>
        private void Load_fg_LonHon()
        {
            clsBaoCaoThietBi clsBaoCaoThietBi = new clsBaoCaoThietBi();
            System.Data.DataTable dtNam_LuongXanh = clsBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongXanh");
            System.Data.DataTable dtNam_LuongDo = clsBaoCaoThietBi.LayGiaTriLuong("GioiHanNam_LuongDo");
            if (dtNam_LuongXanh.Rows.Count > 0 && dtNam_LuongDo.Rows.Count > 0)
            {
                int LuongXanh = Convert.ToInt32(dtNam_LuongXanh.Rows[0]["GiaTri"]);
                int LuongDo = Convert.ToInt32(dtNam_LuongDo.Rows[0]["GiaTri"]);

                clsTL_BienBanTiepNhan objMMTS = new clsTL_BienBanTiepNhan();

                System.Data.DataTable tb_MMTB = objMMTS.DanhSachMMTB_DeNghiThanhLy(machinhanh, Convert.ToInt32(cbbLoaiTaiSan.EditValue), "LonHon", LuongXanh, LuongDo);

                fg_LonHon.SetDataSource(tb_MMTB, true);
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_LonHon, "SoThe_TaiSan", "TenNhomTS", 2);
                fg_LonHon.Tree.Show((short)(3));
            }

        }
        /// <summary>
        /// fg_AfterEdit. Sua gia trị trong flexgrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Nothing is saved when the grid has no current row.
            if (fg_NhoHon.Row < 0) return;
            // Each of the three columns saves only its own choice, using code 1, 2 or 3 and the
            // cell's new checked state. It then unticks the other two columns in that row on
            // screen, so a row shows at most one choice. For example, ticking GiuLai on the row of
            // asset 42 calls ThemMoi(42, 2, true, id) and blanks ThanhLy and DieuChuyen. The
            // cleared columns are not sent to ThemMoi.
            if (fg_NhoHon.Cols[fg_NhoHon.Col].Name == "ThanhLy")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_NhoHon.GetIntValue(e.Row, "ID_TaiSan"), 1,fg_NhoHon.GetBoolValue(e.Row, "ThanhLy"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_NhoHon.SetData(e.Row, "GiuLai", false);
                fg_NhoHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_NhoHon.Cols[e.Col].Name == "GiuLai")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_NhoHon.GetIntValue(e.Row, "ID_TaiSan"), 2, fg_NhoHon.GetBoolValue(e.Row, "GiuLai"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_NhoHon.SetData(e.Row, "ThanhLy", false);
                fg_NhoHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_NhoHon.Cols[e.Col].Name == "DieuChuyen")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_NhoHon.GetIntValue(e.Row, "ID_TaiSan"),3, fg_NhoHon.GetBoolValue(e.Row, "DieuChuyen"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_NhoHon.SetData(e.Row, "ThanhLy", false);
                fg_NhoHon.SetData(e.Row, "GiuLai", false);
            }
        }
        /// <summary>
        /// Same save-and-untick steps as fg_AfterEdit, applied to the second tab's grid.
        /// </summary>
        private void fg_TuDen_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (fg_TuDen.Row < 0) return;
            if (fg_TuDen.Cols[fg_TuDen.Col].Name == "ThanhLy")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_TuDen.GetIntValue(e.Row, "ID_TaiSan"), 1, fg_TuDen.GetBoolValue(e.Row, "ThanhLy"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_TuDen.SetData(e.Row, "GiuLai", false);
                fg_TuDen.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_TuDen.Cols[e.Col].Name == "GiuLai")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_TuDen.GetIntValue(e.Row, "ID_TaiSan"), 2, fg_TuDen.GetBoolValue(e.Row, "GiuLai"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_TuDen.SetData(e.Row, "ThanhLy", false);
                fg_TuDen.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_TuDen.Cols[e.Col].Name == "DieuChuyen")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_TuDen.GetIntValue(e.Row, "ID_TaiSan"), 3, fg_TuDen.GetBoolValue(e.Row, "DieuChuyen"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_TuDen.SetData(e.Row, "ThanhLy", false);
                fg_TuDen.SetData(e.Row, "GiuLai", false);
            }
        }
        /// <summary>
        /// Same save-and-untick steps, applied to the third tab's grid.
        /// </summary>
        private void fg_LonHon_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (fg_LonHon.Row < 0) return;
            if (fg_LonHon.Cols[fg_LonHon.Col].Name == "ThanhLy")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_LonHon.GetIntValue(e.Row, "ID_TaiSan"), 1, fg_LonHon.GetBoolValue(e.Row, "ThanhLy"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_LonHon.SetData(e.Row, "GiuLai", false);
                fg_LonHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_LonHon.Cols[e.Col].Name == "GiuLai")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_LonHon.GetIntValue(e.Row, "ID_TaiSan"), 2, fg_LonHon.GetBoolValue(e.Row, "GiuLai"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_LonHon.SetData(e.Row, "ThanhLy", false);
                fg_LonHon.SetData(e.Row, "DieuChuyen", false);
            }
            if (fg_LonHon.Cols[e.Col].Name == "DieuChuyen")
            {
                QuanLyTaiSan.clsTL_TaiSanDeNghi obj = new QuanLyTaiSan.clsTL_TaiSanDeNghi();
                obj.ThemMoi(fg_LonHon.GetIntValue(e.Row, "ID_TaiSan"), 3, fg_LonHon.GetBoolValue(e.Row, "DieuChuyen"), id);
                new Alert().ShowSuccess("Lưu thành công");
                fg_LonHon.SetData(e.Row, "ThanhLy", false);
                fg_LonHon.SetData(e.Row, "GiuLai", false);
            }
        }
        /// <summary>
        /// Wired to the first grid's Click event, but the body is empty.
        /// </summary>
        private void fg_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any type change reloads all three tabs, and each tab runs its own two threshold queries
        /// and one list query.
        /// </summary>
        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg_NhoHon();
            Load_fg_TuDen();
            Load_fg_LonHon();
        }

        /// <summary>
        /// Reloads with the current type and thresholds, so newer data shows without changing the
        /// selection.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            Load_fg_NhoHon();
            Load_fg_TuDen();
            Load_fg_LonHon();
        }

       
    }
}
