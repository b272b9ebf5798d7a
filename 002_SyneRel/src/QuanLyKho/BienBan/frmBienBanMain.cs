/*
 * Lists inspection reports for a date range and branch, shows the detail lines of the selected
 * report, and runs its approval workflow by writing status codes. The date pickers and branch
 * combo each call Load_fg, which fetches the rows and gives them both to the filter manager and to
 * the grid fg. Clicking a row loads its detail lines and binds the approval control ucPheDuyet1 to
 * that record. LoadButton then enables or disables edit, delete and submit buttons from the
 * record's creator, the approval step and the status. Each approval handler writes a status code
 * for the selected row and passes the same code to LoadButton.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyneRel.QuanLyKho.BienBan
{
    public partial class frmBienBanMain : HeThong.FormBaseQUASANIX
    {
        /// <summary>
        /// Filters fg by the report-number box and the status combo; Load_fg gives it each new data
        /// set.
        /// </summary>
        private BELDEREX.Base.Utils.FlexGridFilterManager m_oLocList;

        public frmBienBanMain()
        {
            InitializeComponent();

            // Built after InitializeComponent because it needs fg and the filter controls to
            // exist.
            m_oLocList = new BELDEREX.Base.Utils.FlexGridFilterManager(fg);
            m_oLocList.AddFilterControl(txtSoBienBan);
            m_oLocList.AddFilterControl(cbbTrangThai);


            fg_ChiTietGD.AutoSizeRow(0);
            
        }

        private void frmBienBanMain_Load(object sender, EventArgs e)
        {

            dtpDenNgay1.Tag = dtpTuNgay1.Tag = 0; 
            // Range runs from the first to the last day of the working date's month: day 1 plus
            // one month is day 1 of the next month, and one day less gives, for a 30-day month,
            // day 30.
            DateTime tuNgay = new DateTime(GlobalModuls.Global.NgayLV().Year, GlobalModuls.Global.NgayLV().Month, 1);
            DateTime denNgay = tuNgay.AddMonths(1).AddDays(-1);

            // Each assignment that changes a picker value raises ValueChanged, so Load_fg runs
            // here before the branch combo has data; Convert.ToString then turns its null value
            // into "".
            dtpTuNgay1.Value = tuNgay;
            dtpDenNgay1.Value = denNgay;
            dtpDenNgay1.Tag = dtpTuNgay1.Tag = 1;

            //Load chi nhánh
            SyneRel.Classes.clsHeThong_Append _Append = new SyneRel.Classes.clsHeThong_Append();
            // Only branches the current user may see; the row inserted at index 0 has an empty
            // code and the label "Tất cả", and setting EditValue to "" selects it.
            DataTable _dt_ChiNhanh = _Append.ChiNhanhDuocPhanQuyen(GlobalModuls.Global.glbUName);
            DataRow newRow = _dt_ChiNhanh.NewRow();
            // Fills the first two columns by position, which must match the MaChiNhanh value
            // column and the TenChiNhanh display column.
            newRow[0] = "";
            newRow[1] = "Tất cả";
            _dt_ChiNhanh.Rows.InsertAt(newRow, 0);
            cbbChiNhanh.Properties.DataSource = _dt_ChiNhanh;
            cbbChiNhanh.EditValue = "";
        }

        private void Load_fg()
        {
            SyneRel.Classes.clsBienBan_GiamDinh _BBGD = new Classes.clsBienBan_GiamDinh();
            // Parses the pickers' shown text (dd/MM/yyyy) with the current culture and sends the
            // branch code ("" for the first row) and the user name.
            DataTable _dt_ThanhLyTS = _BBGD.Select_WdaTuNgay_daDenNgay(DateTime.Parse(dtpTuNgay1.Text), DateTime.Parse(dtpDenNgay1.Text), Convert.ToString(cbbChiNhanh.EditValue), GlobalModuls.Global.glbUName);

            // Order matters: the filter manager gets the data, fills its filter combos, then
            // filters before the grid is rebound.
            m_oLocList.SetDataSource(_dt_ThanhLyTS);
            m_oLocList.Load_AllCombo();
            m_oLocList.FilterGrid();

            //Áp dụng bộ lọc cho FlexGrid
            fg.ApplyFilters();

            fg.SetDataSource(_dt_ThanhLyTS, true);
            // Passes the status column and the background and text colour columns for row
            // colouring.
            ComponentAppend.ChangeColorStatus(fg, "", "TrangThai", "MauNen", "MauChu");
        }

        private void dtpTuNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void dtpDenNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg();
        }

        /// <summary>
        /// Details load first, then the approval control and buttons for the same selected row.
        /// </summary>
        private void fg_Click(object sender, EventArgs e)
        {
            Load_ChiTiet();
            Load_TrinhDuyet();
        }

        private void Load_ChiTiet()
        {

            // No selected row means nothing to load; the previous detail rows stay.
            if (fg.Row < 0)
                return;

            SyneRel.Classes.clsBienBan_GiamDinh _BienBan_GiamDinh = new Classes.clsBienBan_GiamDinh();
            // The selected row's ID_BienBanGD picks which report's lines are fetched.
            DataTable _dt = _BienBan_GiamDinh.ChiTietBienBanGiamDinh(fg.GetIntValue(fg.Row, "ID_BienBanGD"));

            fg_ChiTietGD.SetDataSource(_dt, true);
            // Groups the detail grid by TenTaiSan with TenTinhTrang, at level 2.
            ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_ChiTietGD, "TenTaiSan", "TenTinhTrang", 2);

        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels every edit, keeping the list read-only.
        /// </summary>
        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }


        /// <summary>
        /// Builds a tree on TenTaiSan, clears earlier subtotals, then adds level-2 counts grouped
        /// and counted on TenTinhTrang with the caption "Chất lượng: {0}".
        /// </summary>
        public void Grouping_fg()
        {
            // Default tree display
            this.fg_ChiTietGD.Tree.Column = ((int)(this.fg_ChiTietGD.Cols["TenTaiSan"].Index));
            this.fg_ChiTietGD.Tree.Style = (C1.Win.C1FlexGrid.TreeStyleFlags)(((C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols) | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf));

            this.fg_ChiTietGD.Tree.Show((int)(1));

            this.fg_ChiTietGD.Subtotal((C1.Win.C1FlexGrid.AggregateEnum)C1.Win.C1FlexGrid.AggregateEnum.Clear);

            this.fg_ChiTietGD.Subtotal((C1.Win.C1FlexGrid.AggregateEnum)C1.Win.C1FlexGrid.AggregateEnum.Count, 2, this.fg_ChiTietGD.Cols["TenTinhTrang"].Index
            , this.fg_ChiTietGD.Cols["TenTinhTrang"].Index, 1, "Chất lượng: {0}");

            this.fg_ChiTietGD.AutoSizeRows();

            this.fg_ChiTietGD.AllowMerging = (C1.Win.C1FlexGrid.AllowMergingEnum)(C1.Win.C1FlexGrid.AllowMergingEnum.Spill | C1.Win.C1FlexGrid.AllowMergingEnum.Nodes);

        }

        private void fg_ChiTietGD_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg();
        }

        /// <summary>
        /// The three checks run in order and a later match overrides an earlier one. Example: the
        /// creator, with thuTuDaDuyet 0 and status 102, fails the first check and passes the
        /// second, enabling edit, delete and submit. The same user at status 103 gets edit and
        /// delete off and only cancel-submit on. Status 104, 105 or 106 falls in the open range 103
        /// to 107 and disables everything.
        /// </summary>
        private void LoadButton(int iddmTrangThai)
        {
            // The Admin user skips every check, so buttons keep their current state.
            if (GlobalModuls.Global.glbUName == "Admin")
            {
            }
            else
            {
                // Holds the record ID, despite the name; the record is reloaded to read its
                // creator.
                int trangThai = fg.GetIntValue(fg.Row, "ID_BienBanGD");
                SyneRel.Classes.clsBienBan_GiamDinh _Trang_Thai_BBGD = new SyneRel.Classes.clsBienBan_GiamDinh();
                DataTable dt = _Trang_Thai_BBGD.BienBan_GiamDinh_SelectOne(trangThai);
                if (dt.Rows.Count > 0)
                {
                    // A non-string or DBNull creator becomes null through "as", so the equality
                    // checks fail and the first block disables the buttons.
                    object nguoiTao = dt.Rows[0]["NguoiTao"];
                    //Nếu User name đã duyệt có giá trị thì không cho ẩn nút cập nhật và xóa
                    if (ucPheDuyet1.thuTuDaDuyet > 0 || GlobalModuls.Global.glbUName != (nguoiTao as string) || (iddmTrangThai > 103 && iddmTrangThai < 107))
                    {
                        btnSua.Enabled = false;
                        btnXoa.Enabled = false;
                        ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                        ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);

                    }
                    //Nếu username không được duyệt và trạng thái = 102 
                    if (GlobalModuls.Global.glbUName == (nguoiTao as string) && ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 102)
                    {
                        btnSua.Enabled = true;
                        btnXoa.Enabled = true;
                        ucPheDuyet1.btnTrinhDuyet_Set_Enabled(true);
                        ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
                    }
                    //Nếu Username chưa được duyệt và trạng thái = 103
                    if (GlobalModuls.Global.glbUName == (nguoiTao as string) && ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 103)
                    {
                        btnSua.Enabled = false;
                        btnXoa.Enabled = false;
                        ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(true);
                        ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                    }
                }

            }


        }


        /// <summary>
        /// With no row, the table name and ID are cleared so the approval control shows no record.
        /// </summary>
        private void Load_TrinhDuyet()
        {
            if (fg.Row < 0)
            {
                ucPheDuyet1.tenBangThongTin = "";
                ucPheDuyet1.idThongTin = "";
                ucPheDuyet1.LoadView();
            }
            else
            {
                int trangThai = fg.GetIntValue(fg.Row, "ID_BienBanGD");

                ucPheDuyet1.tenBangThongTin = "BienBanGiamDinh";
                ucPheDuyet1.idThongTin = trangThai + "";

                // LoadView runs before LoadButton, which reads ucPheDuyet1.thuTuDaDuyet.
                ucPheDuyet1.LoadView();
                LoadButton(fg.GetIntValue(fg.Row, "TrangThai"));
            }
        }

        /// <summary>
        /// Submitting writes status 103; the grid is not reloaded, so the row's shown status and
        /// colour stay old until Load_fg runs.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsBienBan_GiamDinh _Trang_Thai_BBGD = new SyneRel.Classes.clsBienBan_GiamDinh();
            if (fg.Row < 0)
            {
                return;
            }
            {
                int idGhiTang = Convert.ToInt32(fg.GetIntValue(fg.Row, "ID_BienBanGD"));
                _Trang_Thai_BBGD.CapNhatTrangThai(idGhiTang, 103);
                LoadButton(103);
            }
        }
        /// <summary>
        /// Cancelling a submission writes status 102.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsBienBan_GiamDinh _Trang_Thai_BBGD = new SyneRel.Classes.clsBienBan_GiamDinh();
            if (fg.Row < 0)
            {
                return;
            }
            {
                int idGhiTang = Convert.ToInt32(fg.GetIntValue(fg.Row, "ID_BienBanGD"));
                _Trang_Thai_BBGD.CapNhatTrangThai(idGhiTang, 102);
                LoadButton(102);
            }
        }

        /// <summary>
        /// The approval step picks the code: 1 gives 104, 2 gives 105, 3 gives 188, 4 gives 106;
        /// any other value writes nothing.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_Duyet_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsBienBan_GiamDinh _Trang_Thai_BBGD = new SyneRel.Classes.clsBienBan_GiamDinh();
            if (fg.Row < 0)
            {
                return;
            }
            else
            {
                int id_QuyetDinh = Convert.ToInt32(fg.GetIntValue(fg.Row, "ID_BienBanGD"));
                //cấp 1 cập nhật trạng thái là 104, - cấp 2 cập nhật trạng thái là 105
                if(ucPheDuyet1.thuTuDaDuyet == 1)
                {
                    _Trang_Thai_BBGD.CapNhatTrangThai(id_QuyetDinh, 104);
                    LoadButton(104);
                }

                if(ucPheDuyet1.thuTuDaDuyet == 2)
                {
                    _Trang_Thai_BBGD.CapNhatTrangThai(id_QuyetDinh, 105);
                    LoadButton(105);
                }

                if(ucPheDuyet1.thuTuDaDuyet == 3)
                {
                    _Trang_Thai_BBGD.CapNhatTrangThai(id_QuyetDinh, 188);
                    LoadButton(188);
                }

                if(ucPheDuyet1.thuTuDaDuyet == 4)
                {
                    _Trang_Thai_BBGD.CapNhatTrangThai(id_QuyetDinh, 106);
                    LoadButton(106);
                }
               
            }
        }

        /// <summary>
        /// Cancelling an approval writes status 103.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsBienBan_GiamDinh _Trang_Thai_BBGD = new SyneRel.Classes.clsBienBan_GiamDinh();
            if (fg.Row < 0)
            {
                return;
            }
            else
            {
                int id_QuyetDinh = Convert.ToInt32(fg.GetIntValue(fg.Row, "ID_BienBanGD"));
                _Trang_Thai_BBGD.CapNhatTrangThai(id_QuyetDinh, 103);
                LoadButton(103);
            }
        }

        /// <summary>
        /// Final approval writes 106, then creates the input slip from the same record ID.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsBienBan_GiamDinh _Trang_Thai_BBGD = new SyneRel.Classes.clsBienBan_GiamDinh();
            if (fg.Row < 0)
            {
                return;
            }
            else
            {
                int id_QuyetDinh = Convert.ToInt32(fg.GetIntValue(fg.Row, "ID_BienBanGD"));
                _Trang_Thai_BBGD.CapNhatTrangThai(id_QuyetDinh, 106);
                LoadButton(106);
                new Alert().ShowSuccess("Duyệt thành công");

                //sau khi duyệt xong sẽ tự động tạo phiếu nhập
                _Trang_Thai_BBGD.TaoPhieuNhapPhuTungTuDong(id_QuyetDinh);
                new Alert().ShowSuccess("Tạo phiếu nhập tự động thành công");
            }
        }

        /// <summary>
        /// Cancelling the final approval writes status 102.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_HuyDuyetXong_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsBienBan_GiamDinh _Trang_Thai_BBGD = new SyneRel.Classes.clsBienBan_GiamDinh();
            if (fg.Row < 0)
            {
                return;
            }
            else
            {
                int id_QuyetDinh = Convert.ToInt32(fg.GetIntValue(fg.Row, "ID_BienBanGD"));
                _Trang_Thai_BBGD.CapNhatTrangThai(id_QuyetDinh, 102);
                LoadButton(102);
            }
        }

        /// <summary>
        /// Requires a selected row and a Yes answer before deleting.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg.Row < 0)
            {
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                SyneRel.Classes.clsBienBan_GiamDinh _BBGD = new Classes.clsBienBan_GiamDinh();
                _BBGD.BienBan_GiamDinh_Delete(fg.GetIntValue(fg.Row, "ID_BienBanGD"));

                //Cap nhat trang thai
                clsListNhap _ListNhap = new clsListNhap();
                // Read from the same row before Load_fg rebinds the grid, which would change
                // fg.Row's data.
                int id_ListNhap = Convert.ToInt32(fg.GetIntValue(fg.Row, "ID_ListNhap"));
                // Resets the linked list entry to status 100 and then clears its stored items.
                _ListNhap.CapNhatTrangThai(id_ListNhap, 100);

                //Xóa những tài sản lưu trữ trong bảng hàng hóa
                _ListNhap.ListNhap_HuyDuyet(id_ListNhap);



                Load_fg();
                // The deleted report's lines would otherwise stay in the detail grid.
                Functions.Fg_ClearAll(fg_ChiTietGD);
            }
        }

        /// <summary>
        /// Reloads the list and clears the details, since no row is selected yet.
        /// </summary>
        private void btnLoadDL_Click(object sender, EventArgs e)
        {
            Load_fg();
            Functions.Fg_ClearAll(fg_ChiTietGD);
        }

        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            if (fg.Row < 0)
            {
                MessageBox.Show("Hãy chọn biên bản bạn muốn cập nhật");
                return;
            }
            else
            {
                frmChiTietBBGiamDinh frm = new frmChiTietBBGiamDinh();

                // The dialog gets the record ID before ShowDialog; the list reloads only after the
                // dialog closes.
                frm.m_idGiamDinh = fg.GetIntValue(fg.Row, "ID_BienBanGD");
                frm.ShowDialog();
                Load_fg();
            }
        }

        private void btnXemIn_Click_1(object sender, EventArgs e)
        {
            // Also rejects the header row, because Rows.Fixed counts fixed rows.
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn biên bản muốn in");
                return;
            }
            else
            {
                // The report takes the selected record ID; Run(true) builds the document shown by
                // the preview form.
                rptBienBanGiamDinh rpt = new rptBienBanGiamDinh(fg.GetIntValue(fg.Row, "ID_BienBanGD"));
                SyneRel.TienIch.PreviewForm viewForm = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
                rpt.Run(true);
                viewForm.Show();
            }
        }

        private void btnThemTheoDonHang_Click(object sender, EventArgs e)
        {
            // Opens the new-record dialog modally; the list is not reloaded afterwards.
            frmBienBanGiamDinh_ThemMoi _frmBienBanGD = new frmBienBanGiamDinh_ThemMoi();
            _frmBienBanGD.ShowDialog();
        }



    }
}
