/*
 * Drives a balancing screen keyed by year, month and round (Lan), which are read from three combo
 * boxes as integers on every database call. The main grid fg lists branches for that key. Clicking
 * a branch fills seven detail grids through clsCanDoi queries that all filter on the selected
 * row's MaChiNhanh. The four plan/order tabs share one edit cycle: LockEdit unlocks one quantity
 * column, AfterEdit handlers set Is_Edit on each touched row, and the save methods send only
 * flagged rows before relocking and reloading. Changing the month picks the round and reloads the
 * list, and changing the round reloads it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.CanDoi
{
    public partial class frmCanDoi_Main : Form
    {
        public frmCanDoi_Main()
        {
            InitializeComponent();
            // Fits the header row height of each grid to its caption text; fg_ChungLoai is not
            // sized here.
            fg.AutoSizeRow(0);
            fg_ChiTiet.AutoSizeRow(0);
            fg_ViTri.AutoSizeRow(0);
            fg_TH_DieuChuyen.AutoSizeRow(0);
            fg_TH_LenhMua.AutoSizeRow(0);
            fg_TH_LenhThue.AutoSizeRow(0);
            fg_TH_LenhMuon.AutoSizeRow(0);
            ComponentAppend.KiemTraChucNang(btnThem, (int)ChucNang.CapNhat); //Nếu không có quyền thêm thì disable nút thêm
            ComponentAppend.KiemTraChucNang(btnSua, (int)ChucNang.CapNhat); //Nếu không có quyền thì disable nút sửa
            ComponentAppend.KiemTraChucNang(btnDongBo, (int)ChucNang.CapNhat); //Nếu không có quyền thì disable nút đồng bộ
            // Deleting a round is tied to the Xoa permission, while add, update and sync share
            // CapNhat.
            ComponentAppend.KiemTraChucNang(btnXoa, (int)ChucNang.Xoa);
        }

        #region Functions
        private void frmCanDoi_Main_Load(object sender, EventArgs e)
        {
            // Năm
            int startYear = 2021;
            // The year range comes from the system clock, while the month below comes from
            // GlobalModuls.Global.NgayLV(), so the two can come from different sources.
            int currentYear = DateTime.Now.Year;
            int endYear = currentYear + 3;
            // Range runs from 2021 to three years past the current one; in 2025 that is
            // 2021..2028, 8 entries.
            int numYears = endYear - startYear + 1;

            string[] years = new string[numYears];
            for (int i = 0; i < numYears; i++)
            {
                years[i] = (startYear + i).ToString();
            }

            // Newest year first, so the list opens with the future years at the top.
            Array.Reverse(years);
            cbbNam.Items.AddRange(years);

            cbbNam.Text = Convert.ToString(currentYear);

            // Tháng
            DateTime now = GlobalModuls.Global.NgayLV();

            for (int i = 1; i <= 12; i++)
            {
                cbbThang.Items.Add(i);
            }
            cbbThang.Tag = 0;
            // When this text matches one of the integer items, the combo box selects it and raises
            // SelectedIndexChanged, which runs LoadDL_cbbLan while cbbLan still has no items.
            cbbThang.Text = now.Month.ToString();

            cbbNam.Tag = 1;
            cbbThang.Tag = 1;

            // Lần
            for (int i = 1; i <= 5; i++)
            {
                // Round choices are fixed at 1 to 5, no matter how many rounds exist in the
                // database.
                cbbLan.Items.Add(i);
            }
        }

        //----------------------------------------------Method------------------------------------------------------------------
        private void LoadDanhSach()
        {
            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            // All three combo boxes must hold numeric text; Convert.ToInt32 throws a
            // FormatException on empty or non-numeric text.
            DataTable dt = db.DanhSachChiNhanhCanDoi(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text), Convert.ToInt32(cbbLan.Text));

            fg.SetDataSource(dt, true);
            ComponentAppend.FlexGrid_RemoveZero(fg, "SL_CanSuDung2", "SL_ConThieu");
            // Summary row is added only after zeros are blanked, so the totals are taken from the
            // cleaned grid.
            fg.AddSummaryRowAuto();

            // Details from an earlier branch are cleared so they cannot be shown against a new
            // list; the ChungLoai and order grids are left as they are until the next fg click.
            Functions.Fg_ClearAll(fg_ChiTiet);
            Functions.Fg_ClearAll(fg_ViTri);
            Functions.Fg_ClearAll(fg_TH_DieuChuyen);
        }
        private void Load_ChiTiet()
        {
            // With no current row there is no branch code to filter on, so the detail grid keeps
            // its contents.
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            // Branch code is read from the displayed text of the selected fg row, not from its raw
            // value.
            DataTable dt = db.ChiTietCanDoi(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text), Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"));
            fg_ChiTiet.SetDataSource(dt, true);
            ComponentAppend.FlexGrid_RemoveZero(fg_ChiTiet, "SL_CanSuDung", "SL_ConThieu");

            // Must run after SetDataSource, because it walks the freshly bound rows and inserts a
            // total row at the top.
            TinhTong();
        }
        private void Load_ViTri()
        {
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            DataTable dt = db.ChiTietCanDoiTheoViTri(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text),
                Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"));
            fg_ViTri.SetDataSource(dt, true);
            ComponentAppend.FlexGrid_RemoveZero(fg_ViTri, "SL_CanSuDung", "SL_CanBoSung");

            // Groups must be built before TinhTong_ViTri, which skips the rows Grouping_fg inserts
            // by testing for an empty MaChiNhanh.
            Grouping_fg(fg_ViTri, "TenTaiSan", "TenViTri");
           
            TinhTong_ViTri();
        }
        private void Load_ChungLoai()
        {
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            DataTable dt = db.ChiTietCanDoiTheoChungLoai(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text),
                Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"));
            fg_ChungLoai.SetDataSource(dt, true);
            ComponentAppend.FlexGrid_RemoveZero(fg_ChungLoai, "SL_CanSuDung", "SL_Thua");

            // Same grouping as the location tab with the columns swapped: the tree shows TenViTri
            // and subtotals break on TenTaiSan.
            Grouping_fg(fg_ChungLoai, "TenViTri", "TenTaiSan");
            
            TinhTong_ChungLoai();
        }
        private void Load_KeHoachDieuChuyen()
        {
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            DataTable dt = db.TongHopLenhDieuChuyen(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text),
                Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"));
            fg_TH_DieuChuyen.SetDataSource(dt, true);
            
            // The transfer plan is grouped by asset with subtotals per receiving branch, and the
            // tree is opened to level 3.
            ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_TH_DieuChuyen, "TenTaiSan", "ChiNhanh_Nhan", 2);
            fg_TH_DieuChuyen.Tree.Show(3);
        }
        private void Load_TongHopToTrinh()
        {
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            DataTable dt = db.TongHopToTrinh(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text),
                Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"), (int)clsEnum.LoaiBang.TAISAN);
            
        }
        /// <summary>
        /// Builds a level-2 subtotal tree on groupColumn for every visible numeric column and shows
        /// the tree in displayColumn.
        /// </summary>
        public void Grouping_fg(BELDEREX.Base.Controls.ucFlexGrid FG, string displayColumn, string groupColumn)
        {
            FG.Tree.Column = FG.Cols[displayColumn].Index;
            FG.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.SimpleLeaf;

            // Lấy danh sách tên cột số từ FlexGrid
            System.Collections.Generic.List<string> numericColumnNames = new System.Collections.Generic.List<string>();
            for (int i = 0; i < FG.Cols.Count; i++)
            {
                // Price columns are left out because a sum of unit prices has no meaning.
                if (FG.Cols[i].Name == "DonGia")
                    continue;
                if (FG.Cols[i].Name == "DonGiaVND")
                    continue;
                if (FG.Cols[i].Name == "DonGiaTrungBinh")
                    continue;
                if (FG.Cols[i].Name == "DonGiaTrungBinh")
                    continue;
                if (!FG.Cols[i].Visible)
                    continue;

                // Only int, decimal and double columns count as numeric, so a column bound as long
                // or float gets no subtotal.
                if (FG.Cols[i].DataType == typeof(int) || FG.Cols[i].DataType == typeof(decimal) || FG.Cols[i].DataType == typeof(double))
                    numericColumnNames.Add(FG.Cols[i].Name);


            }

            foreach (var columnName in numericColumnNames)
            {
                // One Subtotal call is made per column, all at level 2 and breaking on the same
                // column, with the group value as the caption.
                FG.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 2, FG.Cols[groupColumn].Index, FG.Cols[groupColumn].Index, FG.Cols[columnName].Index, "{0}");
            }
            FG.AutoSizeRows();
            // Expands the tree so the level-2 group rows and their subtotals are visible.
            FG.Tree.Show(2);
        }
        private void LoadDL_cbbLan()
        {
            clsCanDoi db = new clsCanDoi();

            // Passing round 0 asks for the list of rounds for the month rather than one round.
            DataTable dtLan = db.DanhSachLanCanDoi(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text), 0);
            if (dtLan != null && dtLan.Rows.Count > 0)
            {
                // Tìm max lần
                object maxLan = dtLan.Compute("MAX(Lan)", "");
                // Picks the highest existing round; with rounds 1, 2 and 3 the combo box shows 3.
                cbbLan.Text = maxLan.ToString();
            }
            else
            {
                // A month with no rounds yet falls back to round 1.
                cbbLan.Text = "1";
            }
            // Reloads the branch list for the round just chosen.
            LoadDanhSach();
        }
        /// <summary>
        /// Adds a bold green Tổng row to fg_ChiTiet and marks in red the SL_CanBoSung cells of rows
        /// still short of stock; fonts are copied from the main grid fg.
        /// </summary>
        private void TinhTong()
        {
            C1.Win.C1FlexGrid.CellStyle cs_Bold = fg_ChiTiet.Styles.Add("csBold");
            cs_Bold.Font = new System.Drawing.Font(fg.Font.FontFamily, fg.Font.Size, System.Drawing.FontStyle.Bold);
            cs_Bold.BackColor = System.Drawing.Color.LightGreen;

            C1.Win.C1FlexGrid.CellStyle cs_Red = fg_ChiTiet.Styles.Add("CanBoSung");
            cs_Red.Font = new System.Drawing.Font(fg.Font.FontFamily, fg.Font.Size, System.Drawing.FontStyle.Bold);
            cs_Red.BackColor = System.Drawing.Color.Red;

            int sl_CanSuDung = 0, sl_CanSuDung2 = 0, sl_HienCo = 0, sl_DieuChuyen = 0, sl_MuaMoi = 0, sl_Thue = 0, sl_Muon = 0;

            // Rows whose stock already exceeds need count only toward total need; they add nothing
            // to the other sums, so one branch's surplus does not hide another's shortage.
            for (int i = fg_ChiTiet.Rows.Fixed; i < fg_ChiTiet.Rows.Count; i++)
            {
                sl_CanSuDung += fg_ChiTiet.GetIntValue(i, "SL_CanSuDung");

                if (fg_ChiTiet.GetIntValue(i, "SL_HienCo") > fg_ChiTiet.GetIntValue(i, "SL_CanSuDung")) continue;

                sl_CanSuDung2 += fg_ChiTiet.GetIntValue(i, "SL_CanSuDung");
                sl_HienCo += fg_ChiTiet.GetIntValue(i, "SL_HienCo");
                sl_DieuChuyen += fg_ChiTiet.GetIntValue(i, "SL_DieuChuyen");
                sl_MuaMoi += fg_ChiTiet.GetIntValue(i, "SL_MuaMoi");
                sl_Thue += fg_ChiTiet.GetIntValue(i, "SL_Thue");
                sl_Muon += fg_ChiTiet.GetIntValue(i, "SL_Muon");

                // Example: need 5, stock 3 gives 2 > 0, so that row's SL_CanBoSung cell turns red;
                // need 2 with stock 2 stays plain.
                if (fg_ChiTiet.GetIntValue(i, "SL_CanSuDung") - fg_ChiTiet.GetIntValue(i, "SL_HienCo") > 0)
                {
                    fg_ChiTiet.SetCellStyle(
                        i,
                        fg_ChiTiet.Cols["SL_CanBoSung"].Index,
                        cs_Red
                    );
                }
            }
            // Inserted at Rows.Fixed so the total sits directly under the header; anything that
            // reads rows by index must allow for this extra row.
            C1.Win.C1FlexGrid.Row r = fg_ChiTiet.Rows.Insert(fg_ChiTiet.Rows.Fixed);
            r["TenTaiSan"] = "Tổng";
            r["SL_CanSuDung"] = sl_CanSuDung;
            r["SL_HienCo"] = sl_HienCo;
            // Example with rows (need 5, stock 3) and (need 2, stock 4): SL_CanSuDung = 7, but
            // only the first row is counted here, so SL_CanBoSung = 5 - 3 = 2.
            r["SL_CanBoSung"] = sl_CanSuDung2 - sl_HienCo;
            r["SL_DieuChuyen"] = sl_DieuChuyen;
            r["SL_MuaMoi"] = sl_MuaMoi;
            r["SL_Thue"] = sl_Thue;
            r["SL_Muon"] = sl_Muon;

            // What is still missing is the shortfall minus everything already planned; with a
            // shortfall of 2 and 1 transfer, no purchase, rent or loan, SL_ConThieu is 1.
            r["SL_ConThieu"] = (sl_CanSuDung2 - sl_HienCo) - (sl_DieuChuyen + sl_MuaMoi + sl_Thue + sl_Muon);
            r.Style = cs_Bold;
        }
        private void TinhTong_ViTri()
        {
            C1.Win.C1FlexGrid.CellStyle cs_Bold = fg_ViTri.Styles.Add("csBold");
            cs_Bold.Font = new System.Drawing.Font(fg.Font.FontFamily, fg.Font.Size, System.Drawing.FontStyle.Bold);
            cs_Bold.BackColor = System.Drawing.Color.LightGreen;

            int sl_CanSuDung = 0, sl_CanSuDung2 = 0, sl_HienCo = 0;

            for (int i = fg_ViTri.Rows.Fixed; i < fg_ViTri.Rows.Count; i++)
            {
                // Rows with an empty branch code are the subtotal rows from Grouping_fg; skipping
                // them keeps their sums from being counted twice.
                if (fg_ViTri.GetDataDisplay(i, "MaChiNhanh") == "")
                    continue;

                sl_CanSuDung += fg_ViTri.GetIntValue(i, "SL_CanSuDung");

                // Same surplus rule as TinhTong: rows with more stock than need add only to total
                // need.
                if (fg_ViTri.GetIntValue(i, "SL_HienCo") > fg_ViTri.GetIntValue(i, "SL_CanSuDung")) continue;

                sl_CanSuDung2 += fg_ViTri.GetIntValue(i, "SL_CanSuDung");
                sl_HienCo += fg_ViTri.GetIntValue(i, "SL_HienCo");
            }
            C1.Win.C1FlexGrid.Row r = fg_ViTri.Rows.Insert(fg_ViTri.Rows.Fixed);
            r["TenTaiSan"] = "Tổng";
            r["SL_CanSuDung"] = sl_CanSuDung;
            r["SL_HienCo"] = sl_HienCo;
            r["SL_CanBoSung"] = sl_CanSuDung2 - sl_HienCo;
            r.Style = cs_Bold;
        }
        private void TinhTong_ChungLoai()
        {
            C1.Win.C1FlexGrid.CellStyle cs_Bold = fg_ChungLoai.Styles.Add("csBold");
            cs_Bold.Font = new System.Drawing.Font(fg.Font.FontFamily, fg.Font.Size, System.Drawing.FontStyle.Bold);
            cs_Bold.BackColor = System.Drawing.Color.LightGreen;

            int sl_CanSuDung = 0, sl_CanSuDung2 = 0, sl_HienCo = 0;

            for (int i = fg_ChungLoai.Rows.Fixed; i < fg_ChungLoai.Rows.Count; i++)
            {
                // Skips the subtotal rows in the same way as TinhTong_ViTri.
                if (fg_ChungLoai.GetDataDisplay(i, "MaChiNhanh") == "")
                    continue;

                sl_CanSuDung += fg_ChungLoai.GetIntValue(i, "SL_CanSuDung");

                if (fg_ChungLoai.GetIntValue(i, "SL_HienCo") > fg_ChungLoai.GetIntValue(i, "SL_CanSuDung")) continue;

                sl_CanSuDung2 += fg_ChungLoai.GetIntValue(i, "SL_CanSuDung");
                sl_HienCo += fg_ChungLoai.GetIntValue(i, "SL_HienCo");
            }
            C1.Win.C1FlexGrid.Row r = fg_ChungLoai.Rows.Insert(fg_ChungLoai.Rows.Fixed);
            r["TenViTri"] = "Tổng";
            r["SL_CanSuDung"] = sl_CanSuDung;
            r["SL_HienCo"] = sl_HienCo;
            // The surplus column of the total row holds need minus stock over the counted rows
            // only, so it is zero or negative when no counted row has surplus.
            r["SL_Thua"] = sl_CanSuDung2 - sl_HienCo;
            r.Style = cs_Bold;
        }
        private void Load_TongHopLenhMua()
        {
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            // Purchase, rent and borrow summaries all come from the same query and differ only in
            // the LoaiBang value passed.
            DataTable dt = db.BangCanDoi_ToTrinh_TongHopToTrinh(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text),
                Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"), (int)clsEnum.LoaiBang.TAISAN);
            fg_TH_LenhMua.SetDataSource(dt, true);

            ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_TH_LenhMua, "TenTaiSan", "TenChiNhanh", 2);
            fg_TH_LenhMua.Tree.Show(3);
        }
        private void Load_TongHopLenhThue()
        {
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            DataTable dt = db.BangCanDoi_ToTrinh_TongHopToTrinh(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text),
                Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"), (int)clsEnum.LoaiBang.TAISAN_THUE);
            fg_TH_LenhThue.SetDataSource(dt, true);

            ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_TH_LenhThue, "TenTaiSan", "TenChiNhanh", 2);
            fg_TH_LenhThue.Tree.Show(3);
        }
        private void Load_TongHopLenhMuon()
        {
            if (fg.Row < 0) return;

            SyneRel.Classes.CanDoi.clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            DataTable dt = db.BangCanDoi_ToTrinh_TongHopToTrinh(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text),
                Convert.ToInt32(cbbLan.Text), fg.GetDataDisplay(fg.Row, "MaChiNhanh"), (int)clsEnum.LoaiBang.TAISAN_MUON);
            fg_TH_LenhMuon.SetDataSource(dt, true);

            ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_TH_LenhMuon, "TenTaiSan", "TenChiNhanh", 2);
            fg_TH_LenhMuon.Tree.Show(3);
        }


        #endregion Function

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmCanDoi_Them frm = new frmCanDoi_Them();
            // After a new round is added, LoadDL_cbbLan moves to the highest round and reloads the
            // list again.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadDanhSach();
                LoadDL_cbbLan();
            }
        }
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            LoadDanhSach();
        }
        private void btnXoa_Click(object sender, EventArgs e)
        {
            clsCanDoi db = new Classes.CanDoi.clsCanDoi();
            // Confirmation shows the year, month and round that will be deleted.
            if (MessageBox.Show("Bạn có chắc chắn muốn xóa cân đối năm " + cbbNam.Text + " tháng " + cbbThang.Text + " lần " + cbbLan.Text, "Cảnh báo", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Deletes the whole round for the selected year and month, not one branch.
                db.LanCanDoi_Xoa(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text), Convert.ToInt32(cbbLan.Text));
                new Alert().ShowWarning("Xóa thành công!!");
                LoadDanhSach();
                // After the delete, the selection moves to the highest remaining round, or to 1
                // when none is left.
                LoadDL_cbbLan();
            }
        }

        private void btnSua_Click(object sender, EventArgs e)
        {
            frmCanDoi_CapNhat frm = new frmCanDoi_CapNhat();
            frm.Nam = Convert.ToInt32(cbbNam.Text);
            frm.Thang = Convert.ToInt32(cbbThang.Text);
            frm.Lan = Convert.ToInt32(cbbLan.Text);
            // No reload follows the dialog, so the grids show the old data until the next load.
            frm.ShowDialog();

        }

        private void btnDongBo_Click(object sender, EventArgs e)
        {
            string maChiNhanh = "";

            // With no data row selected, an empty branch code is sent to the update.
            if (fg.Row > 0)
            {
                maChiNhanh = fg.GetDataDisplay(fg.Row, "MaChiNhanh");
            }

            clsCanDoi db = new Classes.CanDoi.clsCanDoi();

            if (MessageBox.Show("Bạn có chắc chắn muốn cập nhật cân đối năm " + cbbNam.Text + " tháng " + cbbThang.Text + " lần " + cbbLan.Text, "Cảnh báo", MessageBoxButtons.YesNo,
                   MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                db.BangCanDoi_ChiTiet_CapNhat(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text), Convert.ToInt32(cbbLan.Text), maChiNhanh);

                new Alert().ShowSuccess("Cập nhật thành công!!");

                // Only the branch list is reloaded; the detail tabs keep their data until fg is
                // clicked again.
                LoadDanhSach();
            }

        }
        /// <summary>
        /// Sends the new SL_SD of each flagged transfer row to the database, then relocks the grid
        /// and reloads the plan and the need details.
        /// </summary>
        private void Luu_Update_SoLuong_DC()
        {
            DataTable dt = new DataTable();
            for (int i = fg_TH_DieuChuyen.Rows.Fixed; i < fg_TH_DieuChuyen.Rows.Count; i++)
            {
                // Row indexes 0 to 2 are never sent, whatever Rows.Fixed is.
                if (i == 0 || i == 1 || i == 2) continue;
                // Is_Edit is set by fg_TH_DieuChuyen_AfterEdit, so only rows the user changed are
                // written.
                if (fg_TH_DieuChuyen.GetBoolValue(i, "Is_Edit"))
                {
                    int id_ChiTietCanDoi = fg_TH_DieuChuyen.GetIntValue(i, "ID_ChiTietCanDoi");
                    int id_ChungLoaiTS = fg_TH_DieuChuyen.GetIntValue(i, "ID_ChungLoaiTS");
                    int id_ViTri = fg_TH_DieuChuyen.GetIntValue(i, "ID_ViTri");
                    int sl_SuDung = fg_TH_DieuChuyen.GetIntValue(i, "SL_SD");

                    clsCanDoi db = new Classes.CanDoi.clsCanDoi();
                    // dt is overwritten on each update, so only the result of the last edited row
                    // decides the message below.
                    dt = db.BangCanDoi_DieuChuyen_UpdateSoLuong(id_ChiTietCanDoi, id_ChungLoaiTS, id_ViTri, sl_SuDung);
                }
            }
            // When nothing was flagged, dt is still the empty table made above, so no message
            // appears and the grid stays unlocked.
            if (dt.Rows.Count > 0)
            {
                new Alert().ShowSuccess("Cập nhật số lượng điều chuyển thành công !");
                LockEdit(true, btnLuu_DC, btnHuy_DC, btnCapNhat_DC, btnXoa_DC, fg_TH_DieuChuyen, "SL_SD");
                Load_KeHoachDieuChuyen();
                Load_ChiTiet();
            }
        }
        private void XoaDC()
        {
            // Row 0 is excluded, so no delete runs without a data row selected.
            if (fg_TH_DieuChuyen.Row > 0)
            {
                clsCanDoi db = new Classes.CanDoi.clsCanDoi();
                int id_ChiTietCanDoi = fg_TH_DieuChuyen.GetIntValue(fg_TH_DieuChuyen.Row, "ID_ChiTietCanDoi");
                int id_ChungLoaiTS = fg_TH_DieuChuyen.GetIntValue(fg_TH_DieuChuyen.Row, "ID_ChungLoaiTS");
                int id_ViTri = fg_TH_DieuChuyen.GetIntValue(fg_TH_DieuChuyen.Row, "ID_ViTri");
                // A transfer is identified by the detail id, asset type and location together.
                DataTable dt = db.BangCanDoi_DieuChuyen_DeleteDC(id_ChiTietCanDoi, id_ChungLoaiTS, id_ViTri);

                // The grids are reloaded only if the delete returns at least one row.
                if (dt.Rows.Count > 0)
                {
                    new Alert().ShowSuccess("Xóa điều chuyển thành công !");
                    Load_KeHoachDieuChuyen();
                    Load_ChiTiet();
                }
            }
        }

        private void btnLuu_DC_Click(object sender, EventArgs e)
        {
            Luu_Update_SoLuong_DC();
        }

        private void btnCapNhat_DC_Click(object sender, EventArgs e)
        {
            // Unlocks only SL_SD and swaps Update/Delete for Save/Cancel.
            LockEdit(false, btnLuu_DC, btnHuy_DC, btnCapNhat_DC, btnXoa_DC, fg_TH_DieuChuyen, "SL_SD");
        }

        private void btnXoa_DC_Click(object sender, EventArgs e)
        {
            XoaDC();
        }

        private void btnHuy_DC_Click(object sender, EventArgs e)
        {
            // Cancel only relocks the grid; edited values and Is_Edit flags stay in place until
            // the next reload.
            LockEdit(true, btnLuu_DC, btnHuy_DC, btnCapNhat_DC, btnXoa_DC, fg_TH_DieuChuyen, "SL_SD");
        }

        private void btnThem_Mua_Click_1(object sender, EventArgs e)
        {
            
        }

        private void btnCapNhat_Mua_Click(object sender, EventArgs e)
        {
            LockEdit(false, btnLuu_Mua, btnHuy_Mua, btnCapNhat_Mua, btnXoa_Mua, fg_TH_LenhMua, "SoLuong");
        }

        private void btnXoa_Mua_Click(object sender, EventArgs e)
        {
            XoaLenhMua();
        }
        private void XoaLenhMua()
        {
            // Unlike XoaDC, row 0 passes this check, so the current row's values are sent even
            // when it is the header.
            if (fg_TH_LenhMua.Row < 0) return;
            clsCanDoi db = new Classes.CanDoi.clsCanDoi();
            int id_CanDoi_ToTrinh = fg_TH_LenhMua.GetIntValue(fg_TH_LenhMua.Row, "ID_CanDoi_ToTrinh");
            DataTable dt = db.BangCanDoi_ToTrinh_Delete(id_CanDoi_ToTrinh);
            if (dt.Rows.Count > 0)
            {
                new Alert().ShowSuccess("Xóa lệnh mua thành công !");
                Load_TongHopLenhMua();
                Load_ChiTiet();

            }
        }

        private void btnLuu_Mua_Click(object sender, EventArgs e)
        {
            Update_SL_Mua();
        }
        private void Update_SL_Mua()
        {
            // Same save cycle as Luu_Update_SoLuong_DC, keyed by ID_CanDoi_ToTrinh and writing
            // SoLuong.
            DataTable dt = new DataTable();
            for (int i = fg_TH_LenhMua.Rows.Fixed; i < fg_TH_LenhMua.Rows.Count; i++)
            {
                if (i == 0 || i == 1 || i == 2) continue;
                if (fg_TH_LenhMua.GetBoolValue(i, "Is_Edit"))
                {
                    int id_canDoi_ToTrinh = fg_TH_LenhMua.GetIntValue(i, "ID_CanDoi_ToTrinh");
                    int sl = fg_TH_LenhMua.GetIntValue(i, "SoLuong");
                    clsCanDoi db = new Classes.CanDoi.clsCanDoi();
                    dt = db.BangCanDoi_ToTrinh_UpdateSL(id_canDoi_ToTrinh, sl);
                }
            }
            if (dt.Rows.Count > 0)
            {
                new Alert().ShowSuccess("Cập nhật số lượng thành công !");
                LockEdit(true, btnLuu_Mua, btnHuy_Mua, btnCapNhat_Mua, btnXoa_Mua, fg_TH_LenhMua, "SoLuong");
                Load_TongHopLenhMua();
            }
        }
        private void btnHuy_Mua_Click(object sender, EventArgs e)
        {
            LockEdit(true, btnLuu_Mua, btnHuy_Mua, btnCapNhat_Mua, btnXoa_Mua, fg_TH_LenhMua, "SoLuong");
        }
        /// <summary>
        /// block true is view mode: Save and Cancel hidden, Update and Delete shown, nameCol
        /// read-only; false is the reverse. The designer puts each pair at the same spot, so the
        /// buttons swap in place.
        /// </summary>
        private void LockEdit(bool block, BELDEREX.Base.Controls.ucButton btnLuu, BELDEREX.Base.Controls.ucButton btnHuy, BELDEREX.Base.Controls.ucButton btnCapNhat, BELDEREX.Base.Controls.ucButton btnXoa, BELDEREX.Base.Controls.ucFlexGrid fg, string nameCol)
        {
            btnLuu.Visible = btnHuy.Visible = !block;
            btnXoa.Visible = btnCapNhat.Visible = block;
            fg.Cols[nameCol].AllowEditing = !block;
        }
        /// <summary>
        /// Same as the overload above, but btnThem is shown and hidden together with Update and
        /// Delete.
        /// </summary>
        private void LockEdit(bool block, BELDEREX.Base.Controls.ucButton btnThem, BELDEREX.Base.Controls.ucButton btnLuu, BELDEREX.Base.Controls.ucButton btnHuy,
            BELDEREX.Base.Controls.ucButton btnCapNhat, BELDEREX.Base.Controls.ucButton btnXoa, BELDEREX.Base.Controls.ucFlexGrid fg, string nameCol)
        {
            btnLuu.Visible = btnHuy.Visible = !block;
            btnCapNhat.Visible = btnXoa.Visible = btnThem.Visible = block;
            fg.Cols[nameCol].AllowEditing = !block;
        }

        /// <summary>
        /// Each load re-reads year, month and round from the combo boxes and the branch from
        /// fg.Row, so every tab shows the same key.
        /// </summary>
        private void fg_Click(object sender, EventArgs e)
        {
            Load_ChiTiet();
            Load_ViTri();
            Load_ChungLoai();
            Load_KeHoachDieuChuyen();

            Load_TongHopLenhMua();
            Load_TongHopLenhThue();
            Load_TongHopLenhMuon();
        }

        private void fg_ChiTiet_DoubleClick(object sender, EventArgs e)
        {
            initFrmLenhs();
        }
        private void initFrmLenhs()
        {
            // MouseRow and MouseCol pick the action, while the values below are read from
            // fg_ChiTiet.Row, the current row.
            int row = fg_ChiTiet.MouseRow;
            int col = fg_ChiTiet.MouseCol;
            // Rows below index 2 do nothing; with one fixed row these are the header and the Tổng
            // row that TinhTong inserts.
            if (row >= 2 && col >= 0)
            {
                switch (col)
                {
                    case 12:
                        int SL_CanBoSung = fg_ChiTiet.GetIntValue(fg_ChiTiet.Row, "SL_CanBoSung");
                        int SL_DieuChuyen = fg_ChiTiet.GetIntValue(fg_ChiTiet.Row, "SL_DieuChuyen");
                        // Example: a shortfall of 4 with 1 already transferred opens the transfer
                        // form; 4 and 4 shows the warning instead.
                        if (SL_DieuChuyen < SL_CanBoSung)
                        {
                            initFrmDieuChuyen();
                        }
                        else
                        {
                            MessageBox.Show("Đã đủ MMTB cần điều chuyển bổ sung!", "Cảnh báo", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }

                        break;
                    // The purchase, rent and borrow columns each pass their type code, then reload
                    // the detail grid and the matching summary.
                    case 13:
                        initFrmLenh(1);
                        Load_ChiTiet();
                        Load_TongHopLenhMua();
                        break;
                    case 14:
                        initFrmLenh(2);
                        Load_ChiTiet();
                        Load_TongHopLenhThue();
                        break;
                    case 15:
                        initFrmLenh(3);
                        Load_ChiTiet();
                        Load_TongHopLenhMuon();
                        break;
                }
            }
        }
        private void initFrmDieuChuyen()
        {
            frmDieuChuyen frm = new frmDieuChuyen();
            // Row 0 is excluded so no header values reach the form.
            if (fg_ChiTiet.Row > 0)
            {
                frm.idChungLoaiTS = fg_ChiTiet.GetIntValue(fg_ChiTiet.Row, "ID_ChungLoaiTS");
                frm.idBCD_CT = fg_ChiTiet.GetIntValue(fg_ChiTiet.Row, "ID");
                frm.idVT_Nhan = fg_ChiTiet.GetIntValue(fg_ChiTiet.Row, "ID_ViTri_Nhan");
                // This value is parsed from the displayed text, so the cell must hold a number.
                frm.SL_CanBoSung = Convert.ToInt32(fg_ChiTiet.GetDataDisplay(fg_ChiTiet.Row, "SL_CanBoSung"));
                frm.maChiNhanh_Nhan = fg.GetDataDisplay(fg.Row, "MaChiNhanh");
                frm.nam = Convert.ToInt32(cbbNam.Text);
                frm.thang = Convert.ToInt32(cbbThang.Text);
                frm.lan = Convert.ToInt32(cbbLan.Text);

                frm.ShowDialog();

                // Reloads after the dialog closes whatever its result, so the detail totals and
                // transfer plan show what the form saved.
                Load_ChiTiet();
                Load_KeHoachDieuChuyen();
            }
        }
        /// <summary>
        /// 1. SL_Mua, 2. SL_Thue, 3. SL_Muon cả 3 lệnh dạng như nhau
        /// </summary>
        /// <param name="typeFrm">Chỉ số loại lệnh</param>
        private void initFrmLenh(int typeFrm)
        {
        }

        private void cbbLan_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsCanDoi db = new Classes.CanDoi.clsCanDoi();
            // Passing the chosen round returns that round's rows; the first row gives the date
            // range shown in the read-only pickers.
            DataTable dtLan = db.DanhSachLanCanDoi(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cbbThang.Text), Convert.ToInt32(cbbLan.Text));
            if (dtLan != null && dtLan.Rows.Count > 0)
            {
                dtpTuNgay.Value = Convert.ToDateTime(dtLan.Rows[0]["TuNgay"]);
                dtpDenNgay.Value = Convert.ToDateTime(dtLan.Rows[0]["DenNgay"]);
            }
            // The branch list is reloaded even when the round has no rows, and then the dates keep
            // their old values.
            LoadDanhSach();
        }

        private void cboThang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new month means a new set of rounds, so the round is picked again before the list
            // loads.
            LoadDL_cbbLan();
        }

        private void fg_TH_DieuChuyen_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Flags the edited row so the save loop writes it; the flag is set on the current row,
            // not on e.Row.
            fg_TH_DieuChuyen[fg_TH_DieuChuyen.Row, "Is_Edit"] = true;
        }

        private void cbbNam_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void fg_TH_LenhMua_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Flags the row for Update_SL_Mua in the same way.
            fg_TH_LenhMua[fg_TH_LenhMua.Row, "Is_Edit"] = true;
        }

        private void fg_TH_LenhThue_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            fg_TH_LenhThue[fg_TH_LenhThue.Row, "Is_Edit"] = true;
        }

        private void fg_TH_LenhMuon_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            fg_TH_LenhMuon[fg_TH_LenhMuon.Row, "Is_Edit"] = true;
        }

        private void btnCapNhat_Thue_Click(object sender, EventArgs e)
        {
            LockEdit(false, btnLuu_Thue, btnHuy_Thue, btnCapNhat_Thue, btnXoa_Thue, fg_TH_LenhThue, "SoLuong");
        }

        private void btnHuy_Thue_Click(object sender, EventArgs e)
        {
            LockEdit(true, btnLuu_Thue, btnHuy_Thue, btnCapNhat_Thue, btnXoa_Thue, fg_TH_LenhThue, "SoLuong");
        }

        private void btnLuu_Thue_Click(object sender, EventArgs e)
        {
            Update_SL_Thue();
        }
        private void Update_SL_Thue()
        {
            // Same save cycle as Update_SL_Mua for the rent tab, including the skip of row indexes
            // 0 to 2 and the last-result check.
            DataTable dt = new DataTable();
            for (int i = fg_TH_LenhThue.Rows.Fixed; i < fg_TH_LenhThue.Rows.Count; i++)
            {
                if (i == 0 || i == 1 || i == 2) continue;
                if (fg_TH_LenhThue.GetBoolValue(i, "Is_Edit"))
                {
                    int id_canDoi_ToTrinh = fg_TH_LenhThue.GetIntValue(i, "ID_CanDoi_ToTrinh");
                    int sl = fg_TH_LenhThue.GetIntValue(i, "SoLuong");
                    clsCanDoi db = new Classes.CanDoi.clsCanDoi();
                    dt = db.BangCanDoi_ToTrinh_UpdateSL(id_canDoi_ToTrinh, sl);
                }
            }
            if (dt.Rows.Count > 0)
            {
                new Alert().ShowSuccess("Cập nhật số lượng thành công !");
                LockEdit(true, btnLuu_Thue, btnHuy_Thue, btnCapNhat_Thue, btnXoa_Thue, fg_TH_LenhThue, "SoLuong");
                Load_TongHopLenhThue();
            }
        }

        private void btnXoa_Thue_Click(object sender, EventArgs e)
        {
            XoaLenhThue();
        }
        private void XoaLenhThue()
        {
            if (fg_TH_LenhThue.Row < 0) return;
            clsCanDoi db = new Classes.CanDoi.clsCanDoi();
            int id_CanDoi_ToTrinh = fg_TH_LenhThue.GetIntValue(fg_TH_LenhThue.Row, "ID_CanDoi_ToTrinh");
            DataTable dt = db.BangCanDoi_ToTrinh_Delete(id_CanDoi_ToTrinh);
            if (dt.Rows.Count > 0)
            {
                new Alert().ShowSuccess("Xóa lệnh thuê thành công !");
                // After deleting a rent order the transfer plan is reloaded as well as the rent
                // summary and the need details.
                Load_KeHoachDieuChuyen();
                Load_TongHopLenhThue();
                Load_ChiTiet();

            }
        }

        private void btnCapNhat_Muon_Click(object sender, EventArgs e)
        {
            LockEdit(false, btnLuu_Muon, btnHuy_Muon, btnCapNhat_Muon, btnXoa_Muon, fg_TH_LenhMuon, "SoLuong");
        }

        private void btnHuy_Muon_Click(object sender, EventArgs e)
        {
            LockEdit(true, btnLuu_Muon, btnHuy_Muon, btnCapNhat_Muon, btnXoa_Muon, fg_TH_LenhMuon, "SoLuong");
        }

        private void btnLuu_Muon_Click(object sender, EventArgs e)
        {
            Update_SL_Muon();
        }
        private void Update_SL_Muon()
        {
            // Same save cycle as Update_SL_Mua for the borrow tab.
            DataTable dt = new DataTable();
            for (int i = fg_TH_LenhMuon.Rows.Fixed; i < fg_TH_LenhMuon.Rows.Count; i++)
            {
                if (i == 0 || i == 1 || i == 2) continue;
                if (fg_TH_LenhMuon.GetBoolValue(i, "Is_Edit"))
                {
                    int id_canDoi_ToTrinh = fg_TH_LenhMuon.GetIntValue(i, "ID_CanDoi_ToTrinh");
                    int sl = fg_TH_LenhMuon.GetIntValue(i, "SoLuong");
                    clsCanDoi db = new Classes.CanDoi.clsCanDoi();
                    dt = db.BangCanDoi_ToTrinh_UpdateSL(id_canDoi_ToTrinh, sl);
                }
            }
            if (dt.Rows.Count > 0)
            {
                new Alert().ShowSuccess("Cập nhật số lượng thành công !");
                LockEdit(true, btnLuu_Muon, btnHuy_Muon, btnCapNhat_Muon, btnXoa_Muon, fg_TH_LenhMuon, "SoLuong");
                Load_TongHopLenhMuon();
            }
        }

        private void btnXoa_Muon_Click(object sender, EventArgs e)
        {
            XoaLenhMuon();
        }
        private void XoaLenhMuon()
        {
            if (fg_TH_LenhMuon.Row < 0) return;

            clsCanDoi db = new Classes.CanDoi.clsCanDoi();
            int id_CanDoi_ToTrinh = fg_TH_LenhMuon.GetIntValue(fg_TH_LenhMuon.Row, "ID_CanDoi_ToTrinh");

            // The order is removed by its ID_CanDoi_ToTrinh alone, whatever its type.
            DataTable dt = db.BangCanDoi_ToTrinh_Delete(id_CanDoi_ToTrinh);

            if (dt.Rows.Count > 0)
            {
                new Alert().ShowSuccess("Xóa lệnh mượn thành công !");
                Load_KeHoachDieuChuyen();
                Load_TongHopLenhMuon();
                Load_ChiTiet();
            }
        }
    }
}
