/*
 * Shows an equipment-usage report in a grid with two header rows, one column group per branch plus
 * a total group. On load the form sets default dates, fills the branch picker with an "all" row at
 * the top and writes the header captions. Refresh runs the report query on a background worker
 * and, when it finishes, binds the result and paints negative cells red. Double-clicking a count
 * cell opens a detail form chosen by the column name, passing the suffix from that name and the
 * current date range.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BELDEREX.Base.Utils;
using BELDEREX.Base.Forms;
using DevExpress.XtraEditors.Controls;

namespace SyneRel.BaoCao
{
    public partial class frmBaoCao_SD_Tbi : Form
    {
        public frmBaoCao_SD_Tbi()
        {
            InitializeComponent();
            // Row 1 is the second fixed header row, which holds the per-column captions that
            // XuLyHeader writes.
            fg.AutoSizeRow(1);
            // The filter manager is tied to fg, and txtTenTS is registered as a filter input; its
            // Tag is "TenNhomTS", the same name as the frozen asset-group column.
            m_oFilter = new FlexGridFilterManager(fg);
            m_oFilter.AddFilterControl(txtTenTS);
        }

        private void frmBaoCao_SD_Tbi_Load(object sender, EventArgs e)
        {

            // Frozen is a column count, so index + 1 keeps every column up to and including
            // TenNhomTS fixed while scrolling; for example, an index of 1 gives Frozen = 2.
            fg.Cols.Frozen = fg.Cols["TenNhomTS"].Index + 1;
            var oDate = GlobalModuls.Global.NgayLV().Date;


            // Tag stays 0 while the default dates are assigned and is set to 1 only after both are
            // in place.
            dtpDenNgay.Tag = dtpTuNgay.Tag = 0;
            dtpTuNgay.Value = oDate;
            // The default range runs from working day D to D + 15 days, with the time part removed
            // by .Date.
            dtpDenNgay.Value = oDate.AddDays(15);
            dtpTuNgay.Tag = dtpDenNgay.Tag = 1;

            var oCNLib = new Classes.clsHeThong_Append();
            var temp = oCNLib.GetDanhSach_ChiNhanh();
            // The code writes an empty code into column 0 and the label into column 1 of a new
            // row, and inserts it at position 0 so it is listed first.
            var _data = temp.NewRow(); _data[0] = ""; _data[1] = "Tất cả";
            temp.Rows.InsertAt(_data, 0);
            cbbChiNhanh.Properties.DataSource = temp;

            cbbChiNhanh.Tag = 0;
            cbbChiNhanh.Tag = 1;
            // An empty EditValue matches the inserted row, so the picker starts on "Tất cả" and an
            // empty branch code is passed to the query.
            cbbChiNhanh.EditValue = "";
            XuLyHeader();
        }
        void Load_DL()
        {
            // The wait form is shown and the whole form disabled before the worker starts, so no
            // second refresh can begin while one is running.
            BELDEREX.Base.Forms.WaitForm.ShowSplashScreen();
            this.Enabled = false;
            var worker = new BackgroundWorker();
            try
            {
                var BCTB = new Classes.BaoCao.clsBaoCaoThietBi();
                // The branch code and both dates are read when the refresh starts, so they are
                // the values at the moment the worker is started.
                var maChiNhanh = Convert.ToString(cbbChiNhanh.EditValue);
                // With EmptyAsNull set, a cleared date box can yield a null value that Convert
                // cannot turn into a DateTime; the outer catch below handles that exception.
                var tuNgay = Convert.ToDateTime(dtpTuNgay.Value);
                var denNgay = Convert.ToDateTime(dtpDenNgay.Value);
                System.Data.DataTable table = null;
                worker.DoWork += (sender, e) =>
                {
                    // Only the query runs on the worker thread; the grid is touched only in
                    // RunWorkerCompleted, which runs back on the UI thread because the worker was
                    // created there.
                    table = BCTB.BaoCaoSuDungThietBi_v5(maChiNhanh, tuNgay, denNgay);
                };
                worker.RunWorkerCompleted += (sender, e) =>
                {
                    try
                    {
                        // If the query threw, its exception arrives here, and table is still null,
                        // so nothing is bound.
                        if (e.Error != null)
                        {
                            BELDEREX.Base.Utils.BaseMessages.ShowErrorMessage(e.Error.Message);
                            return;
                        }
                        fg.SetDataSource(table, true);
                        fg.AddSummaryRowAuto();
                        fg.AutoSizeRows();
                        // The zero removal and the red-cell pass below both cover the contiguous
                        // range from HienCo_02 to SoLuongDu_Tong, so any new branch column must
                        // lie inside that range.
                        fg.FlexGrid_RemoveZero("HienCo_02", "SoLuongDu_Tong");
                        CellStyle cellstyle = fg.Styles.Add("BOLD");
                        cellstyle.BackColor = System.Drawing.Color.Red;

                        // Only data rows are scanned, starting at Rows.Fixed, which is 2, so the
                        // two header rows are skipped.
                        for (int nRow = fg.Rows.Fixed; nRow < fg.Rows.Count; nRow++)
                        {
                            for (int nCol = fg.Cols["HienCo_02"].Index; nCol <= fg.Cols["SoLuongDu_Tong"].Index; nCol++)
                            {
                                // The check reads display text, so a cell left empty by the zero
                                // removal is skipped instead of being parsed; for example, "-3"
                                // parses to -3 and is painted red.
                                string temp = fg.GetDataDisplay(nRow, nCol);
                                if (temp == "")
                                    continue;
                                // Text that is not a number throws here, and the catch below shows
                                // the message; cells after that point stay unstyled.
                                if (Convert.ToDecimal(temp) < 0)
                                {
                                    fg.SetCellStyle(nRow, nCol, cellstyle);
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        BELDEREX.Base.Utils.BaseMessages.ShowErrorMessage(ex.Message);
                    }
                    finally
                    {
                        // The form is enabled again and the wait form closed only here or in the
                        // outer catch, so the screen stays locked until the data is shown.
                        this.Enabled = true;
                        BELDEREX.Base.Forms.WaitForm.CloseForm();
                    }
                };
                worker.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                // This catch covers failures before the worker starts, such as a bad date
                // conversion, and undoes the lock set at the top.
                this.Enabled = true;
                BELDEREX.Base.Forms.WaitForm.CloseForm();
                BELDEREX.Base.Utils.BaseMessages.ShowErrorMessage(ex.Message);
            }



        }

        private void XuLyHeader()
        {
            #region XuLyHeader
            // STT and TenNhomTS span both header rows, while each branch group has a caption
            // across its four columns on row 0 and one caption per column on row 1.
            fg.Merge(0, 1, "STT", "STT", "STT");
            fg.Merge(0, 1, "TenNhomTS", "TenNhomTS", "Thiết bị");

            //Vĩnh Đà
            fg.Merge(0, 0, "HienCo_02", "SoLuongDu_VĐ", "VĐ");
            fg.Merge(1, 1, "HienCo_02", "HienCo_02", "Hiện có");
            fg.Merge(1, 1, "DangSD_02", "DangSD_02", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_02", "NhuCauCN_02", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_VĐ", "SoLuongDu_VĐ", "Chênh lệch");

            //Vĩnh Trung
            fg.Merge(0, 0, "HienCo_03", "SoLuongDu_VT", "VT");
            fg.Merge(1, 1, "HienCo_03", "HienCo_03", "Hiện có");
            fg.Merge(1, 1, "DangSD_03", "DangSD_03", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_03", "NhuCauCN_03", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_VT", "SoLuongDu_VT", "Chênh lệch");

            //Sài Gòn 1
            fg.Merge(0, 0, "HienCo_04", "SoLuongDu_SC1", "SC1");
            fg.Merge(1, 1, "HienCo_04", "HienCo_04", "Hiện có");
            fg.Merge(1, 1, "DangSD_04", "DangSD_04", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_04", "NhuCauCN_04", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_SC1", "SoLuongDu_SC1", "Chênh lệch");

            //Sài Gòn 2
            fg.Merge(0, 0, "HienCo_05", "SoLuongDu_SC2", "SC2");
            fg.Merge(1, 1, "HienCo_05", "HienCo_05", "Hiện có");
            fg.Merge(1, 1, "DangSD_05", "DangSD_05", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_05", "NhuCauCN_05", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_SC2", "SoLuongDu_SC2", "Chênh lệch");

            //Sài Gòn 3
            fg.Merge(0, 0, "HienCo_12", "SoLuongDu_SC3", "SC3");
            fg.Merge(1, 1, "HienCo_12", "HienCo_12", "Hiện có");
            fg.Merge(1, 1, "DangSD_12", "DangSD_12", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_12", "NhuCauCN_12", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_SC3", "SoLuongDu_SC3", "Chênh lệch");
            //Sài Gòn 4
            fg.Merge(0, 0, "HienCo_11", "SoLuongDu_SC4", "SC4");
            fg.Merge(1, 1, "HienCo_11", "HienCo_11", "Hiện có");
            fg.Merge(1, 1, "DangSD_11", "DangSD_11", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_11", "NhuCauCN_11", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_SC4", "SoLuongDu_SC4", "Chênh lệch");

            //Phước Bình 1
            fg.Merge(0, 0, "HienCo_06", "SoLuongDu_PB1", "PB1");
            fg.Merge(1, 1, "HienCo_06", "HienCo_06", "Hiện có");
            fg.Merge(1, 1, "DangSD_06", "DangSD_06", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_06", "NhuCauCN_06", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_PB1", "SoLuongDu_PB1", "Chênh lệch");

            //Phước Bình 2
            fg.Merge(0, 0, "HienCo_14", "SoLuongDu_PB2", "PB2");
            fg.Merge(1, 1, "HienCo_14", "HienCo_14", "Hiện có");
            fg.Merge(1, 1, "DangSD_14", "DangSD_14", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_14", "NhuCauCN_14", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_PB2", "SoLuongDu_PB2", "Chênh lệch");
            //Phước Bình 3
            fg.Merge(0, 0, "HienCo_21", "SoLuongDu_PB3", "PB3");
            fg.Merge(1, 1, "HienCo_21", "HienCo_21", "Hiện có");
            fg.Merge(1, 1, "DangSD_21", "DangSD_21", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_21", "NhuCauCN_21", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_PB3", "SoLuongDu_PB3", "Chênh lệch");

            //Phước Bình 4
            fg.Merge(0, 0, "HienCo_27", "SoLuongDu_PB4", "PB4");
            fg.Merge(1, 1, "HienCo_27", "HienCo_27", "Hiện có");
            fg.Merge(1, 1, "DangSD_27", "DangSD_27", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_27", "NhuCauCN_27", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_PB4", "SoLuongDu_PB4", "Chênh lệch");

            //Văn Nhơn 1
            fg.Merge(0, 0, "HienCo_35", "SoLuongDu_VN1", "VN1");
            fg.Merge(1, 1, "HienCo_35", "HienCo_35", "Hiện có");
            fg.Merge(1, 1, "DangSD_35", "DangSD_35", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_35", "NhuCauCN_35", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_VN1", "SoLuongDu_VN1", "Chênh lệch");

            //Văn Nhơn 2
            fg.Merge(0, 0, "HienCo_38", "SoLuongDu_VN2", "VN2");
            fg.Merge(1, 1, "HienCo_38", "HienCo_38", "Hiện có");
            fg.Merge(1, 1, "DangSD_38", "DangSD_38", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_38", "NhuCauCN_38", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_VN2", "SoLuongDu_VN2", "Chênh lệch");

            fg.Merge(0, 0, "HienCo_19", "SoLuongDu_TNGF", "TNGF");
            fg.Merge(1, 1, "HienCo_19", "HienCo_19", "Hiện có");
            fg.Merge(1, 1, "DangSD_19", "DangSD_19", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_19", "NhuCauCN_19", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_TNGF", "SoLuongDu_TNGF", "Chênh lệch");

            //Đăk Hà
            fg.Merge(0, 0, "HienCo_36", "SoLuongDu_ĐH", "ĐH");
            fg.Merge(1, 1, "HienCo_36", "HienCo_36", "Hiện có");
            fg.Merge(1, 1, "DangSD_36", "DangSD_36", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_36", "NhuCauCN_36", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_ĐH", "SoLuongDu_ĐH", "Chênh lệch");

            //Đồng Tâm
            fg.Merge(0, 0, "HienCo_29", "SoLuongDu_ĐT", "ĐT");
            fg.Merge(1, 1, "HienCo_29", "HienCo_29", "Hiện có");
            fg.Merge(1, 1, "DangSD_29", "DangSD_29", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_29", "NhuCauCN_29", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_ĐT", "SoLuongDu_ĐT", "Chênh lệch");

            //Tổng
            fg.Merge(0, 0, "HienCo_Tong", "SoLuongDu_Tong", "Tổng");
            fg.Merge(1, 1, "HienCo_Tong", "HienCo_Tong", "Hiện có");
            fg.Merge(1, 1, "Dang_SD_Tong", "Dang_SD_Tong", "Đang sử dụng");
            fg.Merge(1, 1, "NhuCauCN_Tong", "NhuCauCN_Tong", "Nhu cầu PACN");
            fg.Merge(1, 1, "SoLuongDu_Tong", "SoLuongDu_Tong", "Chênh lệch");
            #endregion

        }

        private void cmbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Each refresh reads the current branch and dates again and rebuilds the grid from a
            // new query.
            Load_DL();
        }


        /// <summary>
        /// This field is set in the constructor and holds the filter link between fg and txtTenTS
        /// for the life of the form.
        /// </summary>
        private FlexGridFilterManager m_oFilter;

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            var value = Convert.ToString(cbbChiNhanh.EditValue);
            var lib = new Classes.clsHeThong_Append();
            var temp = lib.GetDanhSach_ChiNhanh();
            for (int i = 0; i < temp.Rows.Count; i++)
                try
                {
                }
                catch { }


        }

        private void button1_Click(object sender, EventArgs e)
        {
            //XemSoLieu_TheoMaHang
            var f = new ThietBi.frmBaoCao_SD_Tbi_TheoMaHang();
            // The form opens modally, so this form waits until it is closed.
            f.ShowDialog();

        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {
            if (fg.Row < 0)
                return;
            // The asset-name column is not a count, so double-clicking it opens nothing.
            if (fg.Cols[fg.Col].Name == "TenNhomTS")
                return;
            var s = fg.Cols[fg.Col].Name;
            string[] words = s.Split('_');
            // A column name without an underscore, such as "STT", gives one part and is ignored.
            if (words.Length < 2)
                return;
            // The part after the first underscore is passed as the branch code; for example,
            // "HienCo_06" gives "06", and "SoLuongDu_VĐ" gives "VĐ".
            var index = words[1];
            // Hiện có and Đang sử dụng cells open the usage detail form; every other column with
            // an underscore, including Nhu cầu PACN and Chênh lệch, opens the PACN detail form.
            if (fg.Cols[fg.Col].Name == "HienCo_"+index || fg.Cols[fg.Col].Name == "DangSD_"+index)
            {
                new frmBaoCao_SD_Tbi_ChiTiet()
                {
                    // The asset group ID comes from a hidden data column of the clicked row, and
                    // the dates are read again from the pickers, not from the values used by the
                    // last refresh.
                    idNhomTS = fg.GetIntValue(fg.Row, "ID_NhomTaiSan"),
                    machinhanh = index,
                    tungay = Convert.ToDateTime(dtpTuNgay.Value),
                    denngay = Convert.ToDateTime(dtpDenNgay.Value)
                }.ShowDialog();

            }
            else
            {
                new frmBaoCao_SD_Tbi_ChiTiet_PACN()
                {
                    idNhomTS = fg.GetIntValue(fg.Row, "ID_NhomTaiSan"),
                    machinhanh = index,
                    tuNgay = Convert.ToDateTime(dtpTuNgay.Value),
                    denNgay = Convert.ToDateTime(dtpDenNgay.Value)
                }.ShowDialog();
            }

        }
    }
}
