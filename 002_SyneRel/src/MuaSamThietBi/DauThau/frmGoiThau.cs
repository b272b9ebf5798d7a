/*
 * Fills fg_GoiThau with the packages for the year in cbbNam and the type in cbbLoaiTS. Clicking a
 * package row fills fg_TienLuong, fg_HoSo and fg_KetQua and the ucPheDuyet1 panel for it. Every
 * detail loader and button handler reads the package ID from fg_GoiThau.Row and gives up when it
 * is negative, so that current row is the state the whole form shares. Changes are made in modal
 * dialogs, and when one closes the handler reloads only the grid it touched. Approval events write
 * a numeric status to the package through CapNhatTrangThai, and LoadButton reads that status back
 * to enable or disable the editing buttons.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace SyneRel.MuaSamThietBi.DauThau
{
    public partial class frmGoiThau : DevExpress.XtraEditors.XtraForm
    {
        public bool m_bCheck = false;
        public frmGoiThau()
        {
            InitializeComponent();
            // Each button is passed to ComponentAppend.KiemTraChucNang with its own numeric code.
            // This runs once, in the constructor, right after InitializeComponent has created the
            // buttons.
            ComponentAppend.KiemTraChucNang(btnTaoDon, 50);
            ComponentAppend.KiemTraChucNang(btnSua, 51);
            ComponentAppend.KiemTraChucNang(btnXoa, 52);
            ComponentAppend.KiemTraChucNang(btnThemTienLuong, 53);

            ComponentAppend.KiemTraChucNang(btnThemMoiHoSo, 239);
            ComponentAppend.KiemTraChucNang(btnSuaHoSo, 240);
            ComponentAppend.KiemTraChucNang(btnXoaHoSo, 241);
            ComponentAppend.KiemTraChucNang(btnBaoGia, 242);
            ComponentAppend.KiemTraChucNang(btnLuaChon, 243);
        }

        private void frmGoiThau_Load(object sender, EventArgs e)
        {
            // Lists the years from the current one down to 2020 as boxed ints. For example, in
            // 2024 the list holds 2024, 2023, 2022, 2021 and 2020.
            for (int i = System.DateTime.Now.Year; i >= 2020; i--)
            {
                cbbNam.Items.Add(i);
            }
            // Setting SelectedItem to the boxed current year matches an item by value and raises
            // SelectedIndexChanged, which calls LoadGoiThau. That call returns at once while
            // cbbLoaiTS has no EditValue. The grid is really filled when Load_ccbLoaiTS sets
            // EditValue in the next step.
            cbbNam.SelectedItem = System.DateTime.Now.Year;

            Load_ccbLoaiTS();
        }

        /// <summary>
        /// Reloads the package grid from the year and type filters. The cast on cbbNam.SelectedItem
        /// needs an int item to be selected. Reloading replaces the rows, so the detail grids can
        /// keep data from a package that is no longer shown, which is why btnTaiDuLieu_Click clears
        /// them.
        /// </summary>
        public void LoadGoiThau()
        {
            if (cbbLoaiTS.EditValue == null) return;
            
            int iNam = (int)cbbNam.SelectedItem;
            int iLoai = Convert.ToInt32(cbbLoaiTS.EditValue);
            DataTable dt = new clsDT_GoiThau_Append().DanhSachTheoNam(iNam, iLoai);
            fg_GoiThau.SetDataSource(dt, true);
            fg_GoiThau.AutoSizeRows();
        }

        private void LoadHoSoDuThau()
        {
            // A negative Row means no package row is selected, so there is no ID to look up.
            if (fg_GoiThau.Row < 0)
                return;

            clsDT_HoSoDuThau hs = new clsDT_HoSoDuThau();
            int iIDGoiThau = fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID");
            DataTable dt = hs.DanhSachTheo_idGoiThau(iIDGoiThau);
            fg_HoSo.SetDataSource(dt, true);
            fg_HoSo.AutoSizeRows();
        }

        private void gvDauThau_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            
        }

        private void Load_fg_TienLuong()
        {
            if (fg_GoiThau.Row < 0)
                return;

            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            clsDT_TienLuong_Append tl = new clsDT_TienLuong_Append();
            DataTable dt = tl.DanhSach(iIDGoiThau);
            fg_TienLuong.SetDataSource(dt, true);
            fg_TienLuong.AutoSizeRows();
            // Grouping runs after SetDataSource because it inserts node rows into the grid that
            // was just filled. A reload without it would show ungrouped rows.
            Grouping_fg_TienLuong();
        }

        /// <summary>
        /// Refreshes everything that depends on the clicked package. LoadButton must run after
        /// Load_TrinhDuyet: both set the same eight buttons, and LoadButton disables them for
        /// statuses 94 to 97, while Load_TrinhDuyet does so only for 94 to 96. So for status 97 the
        /// buttons first become enabled and then disabled again.
        /// </summary>
        private void fg_GoiThau_Click(object sender, EventArgs e)
        {
            Load_fg_TienLuong();
            LoadHoSoDuThau();
            Load_fg_KetQua();
            Load_TrinhDuyet();
            LoadButton();
        }

        private void fg_GoiThau_BeforeEdit(object sender, RowColEventArgs e)
        {
            // All four grids cancel BeforeEdit, which makes them read-only. Every change goes
            // through a dialog or a delete handler instead.
            e.Cancel = true;
        }
        
        private void Load_fg_KetQua()
        {
            if (fg_GoiThau.Row < 0)
                return;

            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            DataTable dt = gt.KetQuaLuaChonChaoGia(iIDGoiThau);
            fg_KetQua.SetDataSource(dt, true);
            fg_KetQua.AutoSizeRows();
            Grouping_fg_KetQua();
            // Row numbering is applied after grouping, so it runs over the grid as it looks once
            // the node rows are in.
            fg_KetQua.SetSTT(true);
        }

        /// <summary>
        /// Builds the type lookup source: an ID 0 row is added first, and the rows from
        /// clsDM_LoaiTaiSan.SelectAll are merged in after it. Merge adds any columns of dt that dt2
        /// lacks. The string "0" in the first row is converted to the int column ID_LoaiTaiSan.
        /// </summary>
        private void Load_ccbLoaiTS()
        {
            clsDM_LoaiTaiSan loai = new clsDM_LoaiTaiSan();
            DataTable dt = loai.SelectAll();
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("ID_LoaiTaiSan", typeof(int));
            dt2.Columns.Add("TenLoai", typeof(string));
            dt2.Columns.Add("MaLoai", typeof(string));

            dt2.Rows.Add("0", "Tất cả", "0");
            dt2.Merge(dt, true);

            cbbLoaiTS.Properties.DataSource = dt2;
            // Selecting ID 0 raises EditValueChanged, and its handler loads the package grid for
            // the first time.
            cbbLoaiTS.EditValue = 0;
        }

        private void cbbLoaiTS_EditValueChanged(object sender, EventArgs e)
        {
            LoadGoiThau();
        }

        private void fg_HoSo_DoubleClick(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn gói thầu cập nhật hồ sơ!!!");
                return;
            }
            if (fg_HoSo.Row < 0)
            {
                return;
            }
            // Node rows are group header rows made by the tree and subtotal calls. They are not
            // records with an ID of their own, so a double-click on one does nothing.
            if (fg_HoSo.Rows[fg_HoSo.Row].IsNode)
            {
                return;
            }
            // Opens the same quotation dialog as btnBaoGia_Click, with the package ID, the dossier
            // ID and the supplier name taken from the selected rows.
            frmHoSoDuThau_BaoGia frm = new frmHoSoDuThau_BaoGia();
            frm.idGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            frm.iDHoSo = fg_HoSo.GetIntValue(fg_HoSo.Row, "ID");
            frm.TenNCC = fg_HoSo.GetDataDisplay(fg_HoSo.Row, "TenNhaCC");
            frm.ShowDialog();
        }

        private void fg_TienLuong_BeforeEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }

        private void fg_HoSo_BeforeEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }

        private void fg_KetQua_BeforeEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }
        private void Lock_Edit(bool check)
        {
            // Sets all eight buttons to the opposite of check in one chained assignment. btnTaoDon
            // is not included, so adding a package stays possible whatever the status is.
            btnSua.Enabled = btnXoa.Enabled = btnThemTienLuong.Enabled = btnThemMoiHoSo.Enabled = btnSuaHoSo.Enabled = btnXoaHoSo.Enabled = btnBaoGia.Enabled = btnLuaChon.Enabled = !check;
        }

        private void fg_TienLuong_KeyUp(object sender, KeyEventArgs e)
        {
            if (fg_GoiThau.Row < 0)
                return;

            //* => Neu trang thai cua Goi Thau la da phe duyet thi khong duoc sua
            clsDT_GoiThau goithau = new clsDT_GoiThau();
            // Reads the status from a fresh SelectOne, not from the grid cell, so a status changed
            // by an approval event is seen even before the grid is reloaded.
            goithau.iID = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            goithau.SelectOne();
            // Statuses 94, 95, 96 and 97 block deleting rows from fg_TienLuong, the same set that
            // LoadButton uses to disable the buttons.
            if (goithau.iIddmTrangThai.Value == 94 ||
                    goithau.iIddmTrangThai.Value == 95 ||
                    goithau.iIddmTrangThai.Value == 96 ||
                    goithau.iIddmTrangThai.Value == 97)
            {
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                // After ComponentAppend.HideSelectedRows, the loop goes over every non-fixed row
                // and deletes by ID each one whose IsDelete cell reads true. The same
                // clsDT_TienLuong object is reused, and only lID changes between calls.
                ComponentAppend.HideSelectedRows(fg_TienLuong);
                clsDT_TienLuong tl = new clsDT_TienLuong();
                for (int i = fg_TienLuong.Rows.Fixed; i < fg_TienLuong.Rows.Count; i++)
                {
                    if (fg_TienLuong.GetBoolValue(i, "IsDelete"))
                    {
                        tl.lID = fg_TienLuong.GetIntValue(i, "ID");
                        tl.Delete();
                    }
                }
                // Reloading rebuilds the grid from the database, so rows that were hidden and
                // deleted disappear and the grouping is rebuilt.
                Load_fg_TienLuong();
            }
        }

        /// <summary>
        /// Builds the tree on TenTaiSan and adds Count subtotal node rows at level 2. Each node row
        /// groups a run of consecutive rows with the same TenNhomTS, counts column 1, and shows a
        /// caption with {0} replaced by the group value. Because groups are consecutive runs, rows
        /// must come from the data source already ordered by TenNhomTS to get one group for each
        /// value.
        /// </summary>
        public void Grouping_fg_TienLuong()
        {
            fg_TienLuong.Tree.Column = fg_TienLuong.Cols["TenTaiSan"].Index;
            fg_TienLuong.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;
            fg_TienLuong.Tree.Show(1);
            // Clearing first removes node rows from an earlier call, so calling this again does
            // not stack a second set of subtotals.
            fg_TienLuong.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            fg_TienLuong.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Count, 2, fg_TienLuong.Cols["TenNhomTS"].Index, fg_TienLuong.Cols["TenNhomTS"].Index, 1, "Nhóm: {0}");
            // Merging node rows lets each group caption spread across empty neighbouring cells and
            // not be cut off in one column.
            fg_TienLuong.AllowMerging = AllowMergingEnum.Nodes;
            fg_TienLuong.AutoSizeRows();
        }

        /// <summary>
        /// Same pattern as Grouping_fg_TienLuong. Here the tree is on ChungLoai and the node rows
        /// group consecutive rows by TenNhaCC.
        /// </summary>
        public void Grouping_fg_KetQua()
        {
            fg_KetQua.Tree.Column = fg_KetQua.Cols["ChungLoai"].Index;
            fg_KetQua.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;
            fg_KetQua.Tree.Show(1);
            fg_KetQua.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            fg_KetQua.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Count, 2, fg_KetQua.Cols["TenNhaCC"].Index, fg_KetQua.Cols["TenNhaCC"].Index, 1, "Nhà cung cấp: {0}");
            fg_KetQua.AllowMerging = AllowMergingEnum.Nodes;
            fg_KetQua.AutoSizeRows();
        }

        private void cbbNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGoiThau();
        }

        private void btnTaoDon_Click(object sender, EventArgs e)
        {
            frmGoiThau_ThemMoi frm = new frmGoiThau_ThemMoi();
            // The new package dialog gets the type currently in the filter, which is 0 when the ID
            // 0 row is selected.
            frm.iDLoaiTS = Convert.ToInt32(cbbLoaiTS.EditValue);
            frm.ShowDialog();
            // Reloads after the dialog closes, whatever its result, because the dialog result is
            // not checked.
            LoadGoiThau();
        }

        private void btnSua_Click(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn dòng cần cập nhật");
                return;
            }
            int ID = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            frmGoiThau_CapNhat frm = new frmGoiThau_CapNhat();
            frm.idGoiThau = ID;
            // TrangThaiDuyet from the grid is converted to byte, so a value outside 0 to 255 or
            // one that cannot be converted throws here.
            frm.trangThai = Convert.ToByte(fg_GoiThau.GetData(fg_GoiThau.Row, "TrangThaiDuyet"));
            frm.ShowDialog();
            LoadGoiThau();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Hãy chọn dòng cần xóa");
                return;
            }

            if (MessageBox.Show("Xóa danh mục đã chọn?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                clsDT_GoiThau gt = new clsDT_GoiThau();
                gt.iID= fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID");
                gt.Delete();
            }
            // This reload runs whether the user answers Yes or No.
            LoadGoiThau();
        }

        private void btnThemTienLuong_Click(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn gói thầu cập nhật tiên lượng");
                return;
            }
            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            frmLuaChonTienLuong tl = new frmLuaChonTienLuong();
            tl.idGoiThau = iIDGoiThau;
            tl.ShowDialog();
            // Only fg_TienLuong is reloaded. The other detail grids and the package grid keep
            // their data.
            Load_fg_TienLuong();
        }

        private void btnThemMoiHoSo_Click(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn gói thầu cập nhật hồ sơ!!!");
                return;
            }
            frmHoSoDuThau_ThemMoi frm = new frmHoSoDuThau_ThemMoi();
            frm.idGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            frm.ShowDialog();
            LoadHoSoDuThau();
        }

        private void btnSuaHoSo_Click(object sender, EventArgs e)
        {

            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn gói thầu cập nhật hồ sơ!!!");
                return;
            }
            if (fg_HoSo.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn hồ sơ cập nhật !!!");
                return;
            }
            frmHoSoDuThau_CapNhat frm = new frmHoSoDuThau_CapNhat();
            frm.idGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            // Unlike the double-click path, this does not check for a node row, and it passes the
            // ID read from the selected fg_HoSo row.
            frm.iDHoSo = fg_HoSo.GetIntValue(fg_HoSo.Row, "ID");
            frm.ShowDialog();
            LoadHoSoDuThau();
        }

        private void ucButton3_Click(object sender, EventArgs e)
        {

        }

        private void btnXoaHoSo_Click(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn gói thầu cập nhật hồ sơ!!!");
                return;
            }
            if (fg_HoSo.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn hồ sơ cập nhật !!!");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo",
                               MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                clsDT_HoSoDuThau hs=new clsDT_HoSoDuThau();
                hs.iID = fg_HoSo.GetIntValue(fg_HoSo.Row, "ID");
                hs.Delete();
                // The reload sits inside the Yes branch, so fg_HoSo is left as it is when the user
                // cancels.
                LoadHoSoDuThau();
            }
        }
        private void btnBaoGia_Click(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn gói thầu cập nhật hồ sơ!!!");
                return;
            }
            if (fg_HoSo.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn hồ sơ cập nhật !!!");
                return;
            }
            frmHoSoDuThau_BaoGia frm = new frmHoSoDuThau_BaoGia();
            frm.idGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            frm.iDHoSo = fg_HoSo.GetIntValue(fg_HoSo.Row, "ID");
            frm.TenNCC = fg_HoSo.GetDataDisplay(fg_HoSo.Row, "TenNhaCC");
            frm.ShowDialog();
        }

        private void btnLuaChon_Click(object sender, EventArgs e)
        {
            if (fg_GoiThau.Row < 0)
            {
                MessageBox.Show("Vui lòng chọn gói thầu cập nhật hồ sơ!!!");
                return;
            }
            frmLuaChonChaoGia frm = new frmLuaChonChaoGia();
            frm.iDGoiThau = fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID");
            frm.ShowDialog();
            // The dialog works on the package ID alone, and only fg_KetQua is reloaded afterwards
            // to show the new selection.
            Load_fg_KetQua();
        }

        private void btnXoaTienLuong_Click(object sender, EventArgs e)
        {
            // Shows the Xoa check column so rows can be marked for btnLuu_TienLuong_Click.
            fg_TienLuong.Cols["Xoa"].Visible = true;
        }

        private void btnLuu_TienLuong_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá những tiên lượng đã chọn bên dưới??", "Cảnh bảo",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                clsDT_TienLuong tl = new clsDT_TienLuong();
                tl.iIdGoiThau = fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID");

                for (int i = fg_TienLuong.Rows.Fixed; i < fg_TienLuong.Rows.Count; i++)
                {
                    if (fg_TienLuong.GetBoolValue(i, "Xoa"))
                    {
                        tl.iIdChungLoaiTaiSan = fg_TienLuong.GetIntValue(i, "idChungLoaiTaiSan");
                        clsDT_TienLuong_Append tla = new clsDT_TienLuong_Append();
                        // Deletes by the pair of package ID and idChungLoaiTaiSan, not by the
                        // row's own ID. The fields set on tl just above are not used by this call.
                        tla.Delete_WidGoiThau_idChungLoaiTaiSan(
                            Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID")),
                             fg_TienLuong.GetIntValue(i, "idChungLoaiTaiSan")
                            );
                    }
                }
                Load_fg_TienLuong();
                // The Xoa column is hidden again only after a confirmed delete. Answering No
                // leaves it visible.
                fg_TienLuong.Cols["Xoa"].Visible = false;
            }
        }

        private void btnHuy_TienLuong_Click(object sender, EventArgs e)
        {
            Load_fg_TienLuong();
        }

        /// <summary>
        /// Reloads the package status from the database and sets the eight editing buttons for the
        /// selected row. They are disabled for statuses 94 to 97 and enabled for every other value.
        /// With no row selected it returns and leaves the buttons as they are.
        /// </summary>
        public void LoadButton()
        {
            if (fg_GoiThau.Row < 0)
                return;

            //* => Neu trang thai cua Goi Thau la da phe duyet thi khong duoc sua
            clsDT_GoiThau goithau = new clsDT_GoiThau();
            goithau.iID = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            goithau.SelectOne();
            if (goithau.iIddmTrangThai.Value == 94 ||
                    goithau.iIddmTrangThai.Value == 95 ||
                    goithau.iIddmTrangThai.Value == 96 ||
                    goithau.iIddmTrangThai.Value == 97)
            {
                btnSua.Enabled = false;
                btnXoa.Enabled = false;
                btnThemTienLuong.Enabled = false;
                btnThemMoiHoSo.Enabled = false;
                btnSuaHoSo.Enabled = false;
                btnXoaHoSo.Enabled = false;
                btnBaoGia.Enabled = false;
                btnLuaChon.Enabled = false;

            }
            else
            {
                btnSua.Enabled = true;
                btnXoa.Enabled = true;
                btnThemTienLuong.Enabled = true;
                btnThemMoiHoSo.Enabled = true;
                btnSuaHoSo.Enabled = true;
                btnXoaHoSo.Enabled = true;
                btnBaoGia.Enabled = true;
                btnLuaChon.Enabled = true;
            }
        }
       
        #region Trinh duyet
        /// <summary>
        /// Points ucPheDuyet1 at the "GoiThau" table and the selected package ID as a string before
        /// LoadView, so the panel shows that package's approval state. The lock check that follows
        /// covers only statuses above 93 and below 97.
        /// </summary>
        private void Load_TrinhDuyet()
        {
            if (fg_GoiThau.Row < 0)
                return;

            int id = fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID");
            ucPheDuyet1.tenBangThongTin = "GoiThau";
            ucPheDuyet1.idThongTin = id.ToString();
            ucPheDuyet1.LoadView();
            clsDT_GoiThau gt = new clsDT_GoiThau();
            gt.iID = fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID");
            gt.SelectOne();
            if (gt.iIddmTrangThai.Value > 93 && gt.iIddmTrangThai.Value < 97)
            {
                Lock_Edit(true);
            }
            else
            {
                Lock_Edit(false);
            }
        }
        /// <summary>
        /// Each approval handler below writes one status value to the selected package. None of
        /// them reloads the grid, the panel or the buttons, so the new state appears only after the
        /// next click on fg_GoiThau.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            if (fg_GoiThau.Row < 0)
                return;
            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            // Submitting sets status 93, the same value that the HuyDuyet handler restores.
            gt.CapNhatTrangThai(iIDGoiThau, 93);
        }

        private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            if (fg_GoiThau.Row < 0)
                return;
            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            gt.CapNhatTrangThai(iIDGoiThau, 92);
        }

        private void ucPheDuyet1_PheDuyet_Duyet_Click(object sender, EventArgs e)
        {
            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            if (fg_GoiThau.Row < 0)
                return;

            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            // thuTuDaDuyet picks the status: 1 gives 94, 2 gives 95, 3 gives 96 and 4 gives 97.
            // Any other value leaves the status unchanged.
            if (ucPheDuyet1.thuTuDaDuyet == 1)
            {
                gt.CapNhatTrangThai(iIDGoiThau, 94);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 2)
            {
                gt.CapNhatTrangThai(iIDGoiThau, 95);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 3)
            {
                gt.CapNhatTrangThai(iIDGoiThau, 96);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 4)
            {
                gt.CapNhatTrangThai(iIDGoiThau, 97);
            }
        }


        private void ucPheDuyet1_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
        {
            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            if (fg_GoiThau.Row < 0)
                return;

            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            gt.CapNhatTrangThai(iIDGoiThau, 93);
        }
        

        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            //1. Cập nhật gói thầu
            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            if (fg_GoiThau.Row < 0)
                return;

            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            // The status is written first, and only then is LuuDonGiaDauThau_DuyetXong called for
            // the same package ID.
            gt.CapNhatTrangThai(iIDGoiThau, 97);

            //Phê duyệt DauThau
            gt.LuuDonGiaDauThau_DuyetXong(iIDGoiThau);
        }

        private void ucPheDuyet1_PheDuyet_HuyDuyetXong_Click(object sender, EventArgs e)
        {

            //1. Cập nhật gói thầu
            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            if (fg_GoiThau.Row < 0)
                return;

            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            // Undoing the final approval sets status 92 and then calls HuyDonGiaDauThau_DuyetXong,
            // the reverse of the pair of calls in the DuyetXong handler.
            gt.CapNhatTrangThai(iIDGoiThau, 92);

            gt.HuyDonGiaDauThau_DuyetXong(iIDGoiThau);
        }
        #endregion

        private void ucPheDuyet1_PheDuyet_KhongDuyet_Click(object sender, EventArgs e)
        {
            clsDT_GoiThau_Append gt = new clsDT_GoiThau_Append();
            if (fg_GoiThau.Row < 0)
                return;

            int iIDGoiThau = Convert.ToInt32(fg_GoiThau.GetIntValue(fg_GoiThau.Row, "ID"));
            // Rejecting sets status 92, the same value that HuyTrinh and HuyDuyetXong set.
            gt.CapNhatTrangThai(iIDGoiThau, 92);
        }

        /// <summary>
        /// Reloads the package list and clears the three detail grids. After the reload the current
        /// row may point at a different package, so the old detail rows would no longer match it.
        /// </summary>
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            LoadGoiThau();
            Functions.Fg_ClearAll(fg_TienLuong);
            Functions.Fg_ClearAll(fg_HoSo);
            Functions.Fg_ClearAll(fg_KetQua);
        }
    }
}
