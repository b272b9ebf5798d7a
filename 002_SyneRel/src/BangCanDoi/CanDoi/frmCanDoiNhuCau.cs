/*
 * A Windows Forms screen that balances machine-group demand against the machines a branch owns,
 * day by day. fgNhomMay gets one row per machine group and one generated column per day in the
 * chosen range, and each cell is filled with that day's demand and coloured red or green against
 * the owned count. A click on a day cell loads two detail grids, one by position and one by
 * branch. Rows in fgDuTru are transfer orders; clicking one stores its values in the form's
 * fields, which the edit and delete buttons then use. After any change to those orders,
 * UpdateColor_fgNhomMay recolours the covered day cells with the order quantity added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.CanDoi
{
    public class frmCanDoiNhuCau : Form
    {
        #region Biến toàn cục
        /// <summary>
        /// The fields below hold the last selection. fgDuTru_Click fills all of them,
        /// fgNhomMay_Click sets only _IDNhomMayCN, and the add, edit and delete handlers read them.
        /// Until a row is clicked they keep their defaults, such as 0 or null.
        /// </summary>
        int _IDNhomMayCN;
        int _IDLenh;
        string _MaCN_ThucHien;
        string _MaCN_THueMuon;
        int _soLuong;
        int _ID_DVN;
        int _ID_LoaiPhieu;
        DateTime _tuNgay;
        DateTime _denNgay;
        #endregion

        private System.Windows.Forms.DateTimePicker dtpDenNgay;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label3;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BELDEREX.Base.Controls.ucFlexGrid fgNhomMay;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabPage1;
        private BELDEREX.Base.Controls.ucFlexGrid fgNhuCauVT;
        private System.Windows.Forms.TabPage tabPage2;
        private BELDEREX.Base.Controls.ucFlexGrid fgNhuCauCN;
        private BELDEREX.Base.Controls.ucFlexGrid ucFlexGrid2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private BELDEREX.Base.Controls.ucFlexGrid fgDuTru;
        private DevExpress.XtraEditors.SimpleButton btnTaiDuLieu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblNhomMay;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btnXoa;
        private DevExpress.XtraEditors.SimpleButton btnSua;
        private DevExpress.XtraEditors.SimpleButton btnLenh;
        private System.ComponentModel.IContainer components = null;

        public frmCanDoiNhuCau()
        {
            InitializeComponent();
        }

        #region Loads
        private void frmCanDoiNhuCau_Load(object sender, EventArgs e)
        {
            // Eventhandler
            cbbChiNhanh.EditValueChanged -= cbbChiNhanh_EditValueChanged;

            //Chi Nhanh
            clsHeThong_Append APPEND = new clsHeThong_Append();
            // The handler was detached just above so that binding the list and setting the default
            // branch below do not start a reload before the date range exists.
            DataTable dtCN = APPEND.GetDanhSach_ChiNhanh();

            // Puts an extra row with an empty branch code at the top of the list, so the empty
            // code is passed on as the branch value when it is chosen.
            DataRow row = dtCN.NewRow();
            row[0] = "";
            row[1] = "Tất cả";
            dtCN.Rows.InsertAt(row, 0);

            cbbChiNhanh.Properties.DataSource = dtCN;

            cbbChiNhanh.EditValue = GlobalModuls.Global.glbMaChiNhanh;
            // Eventhandler
            cbbChiNhanh.EditValueChanged += new System.EventHandler(this.cbbChiNhanh_EditValueChanged);

            // Tạo thời gian mặc định
            DateTime FromDateT = new DateTime(GlobalModuls.Global.NgayLV().Year, GlobalModuls.Global.NgayLV().Month, 1);
            // The range runs from the first to the last day of the working date's month. For a
            // 30-day month this gives 30 day columns.
            DateTime ToDateT = FromDateT.AddMonths(1).AddDays(-1);
            dtpTuNgay.Value = FromDateT;
            dtpDenNgay.Value = ToDateT;

            // The order matters: groups are bound first, Load_Cols adds the day columns, and only
            // then can Fill_SL fill them.
            Load_fgNhomMay();
            Load_Cols();
            Fill_SL();

            // Both detail grids get their two-row headers once here. Later clicks only rebind
            // their data.
            HienThi_fgNhuCauVT();
            HienThi_fgNhuCauCN();
            Load_fgDuTru();

            #region UpdateColor_fgNhomMay
            // Runs after Load_fgDuTru because the recolouring reads the orders in fgDuTru.
            UpdateColor_fgNhomMay();
            #endregion
        }

        /// <summary>
        /// Binds one row per machine group. The day columns are added after this call by Load_Cols.
        /// </summary>
        private void Load_fgNhomMay()
        {
            clsNhomMayCN NhomMayCN = new clsNhomMayCN();
            DataTable NhomMayCNNhuCau = NhomMayCN.DanhSachNhomMayCN();

            fgNhomMay.SetDataSource(NhomMayCNNhuCau, true);
        }

        /// <summary>
        /// Appends one read-only decimal column per day, with both ends of the range included.
        /// </summary>
        private void Load_Cols()
        {
            DateTime fromDate = dtpTuNgay.Value.Date;
            DateTime toDate = dtpDenNgay.Value.Date;

            for (DateTime d = fromDate; d <= toDate; d = d.AddDays(1))
            {
                Column Col = fgNhomMay.Cols.Add();
                Col.DataType = typeof(decimal);
                Col.Width = 50;
                Col.AllowEditing = false;

                Col.Caption = String.Format("{0:dd-MM}", d);
                // The name is "Ngay_" followed by the DateTime's default string. Other methods cut
                // 10 characters after the 5-character prefix and parse them back, so the date has
                // to come first in that string.
                Col.Name = "Ngay_" + d.Date;
            }
        }

        private void Fill_SL()
        {
            // The day columns start right after TenNhomMay, and the loop takes every column from
            // there to the end.
            int ColumnIndexTuNgay = fgNhomMay.Cols["TenNhomMay"].Index + 1; // vi tri cot Tu Ngay

            int lastcol = fgNhomMay.Cols.Count;
            for (int c = ColumnIndexTuNgay; c < lastcol; c++)
            {
                string ColumnName = fgNhomMay.Cols[c].Name;
                string subNameDate = ColumnName.Substring(5, 10).Trim();
                DateTime dtSubName;
                // If the text does not parse, dtSubName stays DateTime.MinValue and the queries
                // below run for that value.
                DateTime.TryParse(subNameDate, out dtSubName);

                // Tinh nhu cau
                clsNhomMayCN NHUCAU = new clsNhomMayCN();
                // One query per day gives the demand rows of every machine group for the chosen
                // branch.
                DataTable dtNHUCAU = NHUCAU.SelectSL_NhomMayCNNhuCau(Convert.ToString(cbbChiNhanh.EditValue), dtSubName);

                if (dtNHUCAU.Rows.Count > 0)
                {
                    for (int r = fgNhomMay.Rows.Fixed; r < fgNhomMay.Rows.Count; r++)
                    {
                        int ID_NhomMay = fgNhomMay.GetIntValue(r, "ID_NhomMay");

                        // Lay ra so luong may co
                        clsNhomMayCN NhomMayCN = new clsNhomMayCN();
                        // Looks up the owned count for this group and branch. A row with no result
                        // is left blank for that day.
                        DataTable dtGetSL_ChiNhanh = NhomMayCN.SL_MayCN_ByID(Convert.ToString(cbbChiNhanh.EditValue), ID_NhomMay);
                        if (dtGetSL_ChiNhanh.Rows.Count > 0)
                        {
                            int SoLuongCo = Convert.ToInt32(dtGetSL_ChiNhanh.Rows[0][0]);

                            foreach (DataRow nc in dtNHUCAU.Rows)
                            {
                                int ID_NhomMay_ByCN = Convert.ToInt32(nc["ID_NhomMay"]);
                                if (ID_NhomMay == ID_NhomMay_ByCN)
                                {
                                    int _NhuCau = Convert.ToInt32(nc["SL_NhuCau"]);

                                    // Gia tri
                                    fgNhomMay[r, c] = _NhuCau;

                                    // Example: with 5 machines owned and a demand of 7 the cell
                                    // turns red, while a demand of 5 or less turns it green.
                                    if (SoLuongCo < _NhuCau) // nhu cau > sl may co
                                    {
                                        // Style
                                        CellStyle st = fgNhomMay.Styles.Add("NewStyle");
                                        st.BackColor = Color.Red;
                                        st.ForeColor = Color.White;
                                        fgNhomMay.SetCellStyle(r, c, st);
                                    }
                                    else
                                    {
                                        // Style
                                        CellStyle st = fgNhomMay.Styles.Add("NewStyle2");
                                        st.BackColor = Color.LimeGreen;
                                        st.ForeColor = Color.Black;
                                        fgNhomMay.SetCellStyle(r, c, st);
                                    }
                                    // Only the first demand row matching this group is used for
                                    // the cell.
                                    break;
                                }
                            }
                        }
                    }
                }

                fgNhomMay.Cols[c].Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            }

            #region SUM
            fgNhomMay.AddSummaryRowAuto();
            #endregion

            #region Xoa zezo
            // Runs after the summary row is added, over the day columns from the first to the last
            // date, which are found by the same generated names.
            ComponentAppend.FlexGrid_RemoveZero(fgNhomMay, "Ngay_" + dtpTuNgay.Value.Date, "Ngay_" + dtpDenNgay.Value.Date);
            #endregion
        }

        /// <summary>
        /// Rebinds the transfer-order list and adds a summary row.
        /// </summary>
        private void Load_fgDuTru()
        {
            fgDuTru.ClearRows();

            clsNhomMayCN DT = new clsNhomMayCN();
            DataTable dtDT = DT.DSBangCanDoi_DieuChuyen();
            fgDuTru.SetDataSource(dtDT, true);

            fgDuTru.AddSummaryRowAuto();
            fgDuTru.AutoSizeRows();
        }
        #endregion

        #region ChiNhanh_Changed
        /// <summary>
        /// Rebuilds the day grid for the new branch but does not recolour it against the orders.
        /// </summary>
        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            Load_fgNhomMay();

            // Keeps the two designer columns, ID_NhomMay and TenNhomMay at index 0 and 1, and
            // removes every generated day column before they are recreated.
            int colCount = fgNhomMay.Cols.Count - 2;
            fgNhomMay.Cols.RemoveRange(2, colCount);
            Load_Cols();
            Fill_SL();
        }
        #endregion

        #region fgNhomMay_Click
        /// <summary>
        /// Clears both detail grids first, so a click outside the accepted area leaves them empty.
        /// </summary>
        private void fgNhomMay_Click(object sender, EventArgs e)
        {
            fgNhuCauVT.ClearRows();
            fgNhuCauCN.ClearRows();

            // Lam lai tu dau
            int MouseRow = fgNhomMay.MouseRow;
            int MouseCol = fgNhomMay.MouseCol;

            // Acts only when the click is at row index 2 or below and on a column at index 2 or
            // later, which are the day columns.
            if (MouseRow > 1 && MouseRow <= fgNhomMay.Rows.Count && MouseCol > 1 && MouseCol <= fgNhomMay.Cols.Count)
            {
                string TenNhomMay = fgNhomMay.GetDataDisplay(MouseRow, "TenNhomMay");
                int ID_NhomMay = fgNhomMay.GetIntValue(MouseRow, "ID_NhomMay");
                // Remembered so that the add button can open the order dialog with this group
                // already set.
                _IDNhomMayCN = ID_NhomMay;

                string ColumnName = fgNhomMay.Cols[MouseCol].Name;
                string subNameDate = ColumnName.Substring(5, 10).Trim();
                DateTime dtSubName;
                DateTime.TryParse(subNameDate, out dtSubName);

                lblDate.Text = dtSubName.Date.ToString("dd-MM-yyyy");
                lblNhomMay.Text = TenNhomMay;

                // Fill NC_VT
                DataTable dtNCVT = new clsNhomMayCN().NhuCauTheoViTri(dtSubName, ID_NhomMay);
                fgNhuCauVT.SetDataSource(dtNCVT, true);

                // Fill NC_CN
                DataTable dtNCCN = new clsNhomMayCN().NhuCauTheoCN(dtSubName, ID_NhomMay);
                fgNhuCauCN.SetDataSource(dtNCCN, true);
            }

            #region Vi tri
            // A value of SL_BoSung above zero is marked red. Zero or a negative value is
            // overwritten with 0.
            for (int r = fgNhuCauVT.Rows.Fixed; r < fgNhuCauVT.Rows.Count; r++)
            {
                int sl = fgNhuCauVT.GetIntValue(r, "SL_BoSung");

                if (sl > 0)
                {
                    CellStyle st = fgNhuCauVT.Styles.Add("NewStyle");
                    st.BackColor = Color.Red;
                    st.ForeColor = Color.White;
                    fgNhuCauVT.SetCellStyle(r, fgNhuCauVT.Cols["SL_BoSung"].Index, st);
                }
                else
                    fgNhuCauVT[r, "SL_BoSung"] = 0;
            }
            #endregion

            #region Chi nhanh
            // A negative SL_Thua, meaning the branch has fewer machines than its demand, is marked
            // red.
            for (int r = fgNhuCauCN.Rows.Fixed; r < fgNhuCauCN.Rows.Count; r++)
            {
                int sl = fgNhuCauCN.GetIntValue(r, "SL_Thua");

                if (sl < 0)
                {
                    CellStyle st = fgNhuCauCN.Styles.Add("NewStyle2");
                    st.BackColor = Color.Red;
                    st.ForeColor = Color.White;
                    fgNhuCauCN.SetCellStyle(r, fgNhuCauCN.Cols["SL_Thua"].Index, st);
                }
            }
            #endregion

            #region SUM
            fgNhuCauVT.AddSummaryRowAuto();
            fgNhuCauCN.AddSummaryRowAuto();
            #endregion

            #region Xoa zezo
            // Each call covers the quantity columns from the first named column to the last.
            ComponentAppend.FlexGrid_RemoveZero(fgNhuCauVT, "SoLuong", "SL_BoSung");
            ComponentAppend.FlexGrid_RemoveZero(fgNhuCauCN, "SL_HienCo", "SL_Thua");
            #endregion
        }
        #endregion

        #region fgDuTru_Click
        /// <summary>
        /// Stores the clicked order so that the edit and delete buttons can act on it.
        /// </summary>
        private void fgDuTru_Click(object sender, EventArgs e)
        {
            int MouseRow = fgDuTru.MouseRow;
            int MouseCol = fgDuTru.MouseCol;

            // Uses the same row and column limits as fgNhomMay_Click.
            if (MouseRow > 1 && MouseRow <= fgDuTru.Rows.Count && MouseCol > 1 && MouseCol <= fgDuTru.Cols.Count)
            {
                _IDLenh = fgDuTru.GetIntValue(MouseRow, "ID");
                _IDNhomMayCN = fgDuTru.GetIntValue(MouseRow, "ID_NhomMayCN");
                _MaCN_ThucHien = fgDuTru.GetDataDisplay(MouseRow, "MaCN_ThucHien");
                _MaCN_THueMuon = fgDuTru.GetDataDisplay(MouseRow, "MaCN_ThueMuon");
                _soLuong = fgDuTru.GetIntValue(MouseRow, "SoLuong");
                _ID_LoaiPhieu = fgDuTru.GetIntValue(MouseRow, "ID_Phieu");
                _ID_DVN = fgDuTru.GetIntValue(MouseRow, "ID_DonViNgoai_ThueMuon");

                // DateTime.Parse throws if the displayed text is empty or does not parse.
                _tuNgay = DateTime.Parse(fgDuTru.GetDataDisplay(MouseRow, "ThueMuon_TuNgay"));
                _denNgay = DateTime.Parse(fgDuTru.GetDataDisplay(MouseRow, "ThueMuon_DenNgay"));
            }
        }
        #endregion



        #region Buttons
        #region Tai du lieu
        /// <summary>
        /// Rebuilds the day grid for the current branch and dates, then recolours it against the
        /// orders already loaded in fgDuTru.
        /// </summary>
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fgNhomMay();

            int colCount = fgNhomMay.Cols.Count - 2;
            fgNhomMay.Cols.RemoveRange(2, colCount);
            Load_Cols();

            Fill_SL();

            #region UpdateColor_fgNhomMay
            UpdateColor_fgNhomMay();
            #endregion
        }
        #endregion

        #region Them moi dieu chuyen
        private void btnLenh_Click(object sender, EventArgs e)
        {
            // typeForm 1 opens the dialog to add an order, using the group from the last day-cell
            // click. ShowDialog blocks, so the reload below runs after the dialog closes.
            new frmLenh { IDNhomMayCN = _IDNhomMayCN, typeForm = 1 }.ShowDialog();
            Load_fgDuTru();

            #region UpdateColor_fgNhomMay
            UpdateColor_fgNhomMay();
            #endregion
        }
        #endregion

        #region Sua lenh
        /// <summary>
        /// typeForm 2 opens the dialog with every stored field from the last fgDuTru click, so that
        /// order can be edited.
        /// </summary>
        private void btnSua_Click(object sender, EventArgs e)
        {
            new frmLenh
            {
                _IDLenh = _IDLenh,
                _IDNhomMayCN = _IDNhomMayCN,
                _MaCN_ThucHien = _MaCN_ThucHien,
                _MaCN_THueMuon = _MaCN_THueMuon,
                _soLuong = _soLuong,
                _ID_LoaiPhieu = _ID_LoaiPhieu,
                _ID_DVN = _ID_DVN,
                _tuNgay = _tuNgay,
                _denNgay = _denNgay,
                typeForm = 2
            }.ShowDialog();

            // The list and the colours are refreshed each time the dialog closes.
            Load_fgDuTru();


            #region UpdateColor_fgNhomMay
            UpdateColor_fgNhomMay();
            #endregion
        }
        #endregion

        #region Xóa lệnh
        /// <summary>
        /// Deletes the order selected in fgDuTru after a Yes answer. If nothing was clicked,
        /// _IDLenh is still 0.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            DialogResult rs = MessageBox.Show("Xóa lệnh?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rs == DialogResult.Yes)
            {
                new clsNhomMayCN().XoaCanDoi_DieuChuyen_ByID(_IDLenh);
                new Alert().ShowWarning("Xóa lệnh thành công.");
                Load_fgDuTru();


                #region UpdateColor_fgNhomMay
                UpdateColor_fgNhomMay();
                #endregion
            }
        }
        #endregion
        #endregion

        #region HienThi_fgNhuCauVT
        /// <summary>
        /// Sets up the two-level header of the position grid, which has two fixed rows. Each plain
        /// column fills both header rows, and "Số lượng" spans SoLuong to SL_BoSung above their own
        /// captions.
        /// </summary>
        private void HienThi_fgNhuCauVT()
        {
            ComponentAppend.Merge(fgNhuCauVT, 0, 1, "ID_ViTri", "ID_ViTri", "ID_ViTri");
            ComponentAppend.Merge(fgNhuCauVT, 0, 1, "TenViTri", "TenViTri", "Vị trí");
            ComponentAppend.Merge(fgNhuCauVT, 0, 1, "TenMaHang", "TenMaHang", "Mã hàng");
            ComponentAppend.Merge(fgNhuCauVT, 0, 1, "NgayVao", "NgayVao", "Ngày vào");
            ComponentAppend.Merge(fgNhuCauVT, 0, 1, "NgayRa", "NgayRa", "Ngày ra");
            ComponentAppend.Merge(fgNhuCauVT, 1, 1, "SoLuong", "SoLuong", "Nhu cầu");
            ComponentAppend.Merge(fgNhuCauVT, 1, 1, "SL_HienCo", "SL_HienCo", "Hiện có");
            ComponentAppend.Merge(fgNhuCauVT, 1, 1, "SL_BoSung", "SL_BoSung", "Bổ sung");
            ComponentAppend.Merge(fgNhuCauVT, 0, 0, "SoLuong", "SL_BoSung", "Số lượng");
        }
        #endregion

        #region HienThi_fgNhuCauCN
        /// <summary>
        /// The same two-level header layout for the branch grid, with "Số lượng" spanning SL_HienCo
        /// to SL_Thua.
        /// </summary>
        private void HienThi_fgNhuCauCN()
        {
            ComponentAppend.Merge(fgNhuCauCN, 0, 1, "MaChiNhanh", "MaChiNhanh", "MaChiNhanh");
            ComponentAppend.Merge(fgNhuCauCN, 0, 1, "TenChiNhanh", "TenChiNhanh", "Chi nhánh");
            ComponentAppend.Merge(fgNhuCauCN, 1, 1, "SL_NhuCau", "SL_NhuCau", "Nhu cầu");
            ComponentAppend.Merge(fgNhuCauCN, 1, 1, "SL_HienCo", "SL_HienCo", "Hiện có");
            ComponentAppend.Merge(fgNhuCauCN, 1, 1, "SL_Thua", "SL_Thua", "Thừa");
            ComponentAppend.Merge(fgNhuCauCN, 0, 0, "SL_HienCo", "SL_Thua", "Số lượng");
        }
        #endregion

        #region UpdateColor_fgNhomMay
        /// <summary>
        /// For each order row, every day cell of the same machine group whose date falls inside the
        /// order's rental period is recoloured. Each order is checked on its own, so when two
        /// orders cover the same cell, the later one's colour is the one that stays.
        /// </summary>
        private void UpdateColor_fgNhomMay()
        {
            // FlexgridDuTru
            for (int RowDT = fgDuTru.Rows.Fixed + 1; RowDT < fgDuTru.Rows.Count; RowDT++)
            {
                int ID_NhomMayCN = fgDuTru.GetIntValue(RowDT, "ID_NhomMayCN");
                int SoLuong = fgDuTru.GetIntValue(RowDT, "SoLuong");
                // Throws if either date cell does not parse.
                DateTime TuNgay = DateTime.Parse(fgDuTru.GetDataDisplay(RowDT, "ThueMuon_TuNgay"));
                DateTime DenNgay = DateTime.Parse(fgDuTru.GetDataDisplay(RowDT, "ThueMuon_DenNgay"));

                // FlexgridNhomMay
                for (int RowNM = fgNhomMay.Rows.Fixed + 1; RowNM < fgNhomMay.Rows.Count; RowNM++)
                {
                    int ID_NhomMayNM = fgNhomMay.GetIntValue(RowNM, "ID_NhomMay");

                    // Each day column's date is read back from its generated name, the same way as
                    // in Fill_SL.
                    for (int ColNM = fgNhomMay.Cols["TenNhomMay"].Index + 1; ColNM < fgNhomMay.Cols.Count; ColNM++)
                    {
                        string ColumnName = fgNhomMay.Cols[ColNM].Name;
                        string subNameDate = ColumnName.Substring(5, 10).Trim();
                        DateTime dtSubName;
                        DateTime.TryParse(subNameDate, out dtSubName);

                        if (TuNgay <= dtSubName && dtSubName <= DenNgay && ID_NhomMayCN == ID_NhomMayNM)
                        {
                            int value = fgNhomMay.GetIntValue(RowNM, ColumnName);

                            #region Tinh Thua/Thieu
                            // Lay ra so luong may co
                            clsNhomMayCN NhomMayCN = new clsNhomMayCN();
                            DataTable dtGetSL_ChiNhanh = NhomMayCN.SL_MayCN_ByID(Convert.ToString(cbbChiNhanh.EditValue), ID_NhomMayNM);
                            // An empty owned count counts as 0. The first row of the result is
                            // read without checking that one exists.
                            int SLCo = (dtGetSL_ChiNhanh.Rows[0][0] != DBNull.Value) ? Convert.ToInt32(dtGetSL_ChiNhanh.Rows[0][0]) : 0;

                            // The owned count minus the demand, plus the order quantity. Example:
                            // 5 owned, demand 8 and an order of 4 give 1, which is green; an order
                            // of 2 gives -1, which is red.
                            int Thieu = (SLCo - value) + SoLuong;
                            #endregion

                            if (Thieu >= 0)
                            {
                                // Style
                                CellStyle st = fgNhomMay.Styles.Add("NewStyle3");
                                st.BackColor = Color.LimeGreen;
                                st.ForeColor = Color.Black;
                                fgNhomMay.SetCellStyle(RowNM, ColNM, st);
                            }
                            else
                            {
                                // Style
                                CellStyle st = fgNhomMay.Styles.Add("NewStyle4");
                                st.BackColor = Color.Red;
                                st.ForeColor = Color.White;
                                fgNhomMay.SetCellStyle(RowNM, ColNM, st);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout. fgNhomMay starts with the two columns ID_NhomMay and TenNhomMay,
        /// which the day-column code relies on, and the detail grids are given two fixed header
        /// rows here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCanDoiNhuCau));
            this.dtpDenNgay = new System.Windows.Forms.DateTimePicker();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.fgNhomMay = new BELDEREX.Base.Controls.ucFlexGrid();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.fgNhuCauVT = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fgNhuCauCN = new BELDEREX.Base.Controls.ucFlexGrid();
            this.ucFlexGrid2 = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnSua = new DevExpress.XtraEditors.SimpleButton();
            this.btnLenh = new DevExpress.XtraEditors.SimpleButton();
            this.fgDuTru = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnTaiDuLieu = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblNhomMay = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgNhomMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgNhuCauVT)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgNhuCauCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucFlexGrid2)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgDuTru)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpDenNgay
            // 
            this.dtpDenNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpDenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDenNgay.Location = new System.Drawing.Point(208, 25);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.dtpDenNgay.Size = new System.Drawing.Size(100, 20);
            this.dtpDenNgay.TabIndex = 691;
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(106, 25);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Size = new System.Drawing.Size(100, 20);
            this.dtpTuNgay.TabIndex = 690;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(106, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(202, 22);
            this.label14.TabIndex = 689;
            this.label14.Text = "Ngày vào ra";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 22);
            this.label3.TabIndex = 687;
            this.label3.Text = "Chi nhánh";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbChiNhanh
            // 
            this.cbbChiNhanh.FieldGroup = "";
            this.cbbChiNhanh.FieldName = "";
            this.cbbChiNhanh.Location = new System.Drawing.Point(2, 23);
            this.cbbChiNhanh.Name = "cbbChiNhanh";
            this.cbbChiNhanh.Properties.AutoHeight = false;
            this.cbbChiNhanh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            this.cbbChiNhanh.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbChiNhanh.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbChiNhanh.Properties.NullText = "";
            this.cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            this.cbbChiNhanh.Properties.View = this.gridView3;
            this.cbbChiNhanh.Size = new System.Drawing.Size(102, 25);
            this.cbbChiNhanh.TabIndex = 688;
            this.cbbChiNhanh.EditValueChanged += new System.EventHandler(this.cbbChiNhanh_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(2, 51);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.fgNhomMay);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1343, 534);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.TabIndex = 692;
            // 
            // fgNhomMay
            // 
            this.fgNhomMay.AllowEditing = false;
            this.fgNhomMay.AllowFiltering = true;
            this.fgNhomMay.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fgNhomMay.ColumnInfo = "2,0,0,0,0,100,Columns:0{Name:\"ID_NhomMay\";Caption:\"ID_NhomMay\";Visible:False;}\t1{Width:167;Name:\"TenNhomMay\";Caption:\"Nhóm máy\";}\t";
            this.fgNhomMay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgNhomMay.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fgNhomMay.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fgNhomMay.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgNhomMay.Location = new System.Drawing.Point(0, 0);
            this.fgNhomMay.Margin = new System.Windows.Forms.Padding(2);
            this.fgNhomMay.Name = "fgNhomMay";
            this.fgNhomMay.Rows.Count = 1;
            this.fgNhomMay.Rows.DefaultSize = 20;
            this.fgNhomMay.Rows.MinSize = 18;
            this.fgNhomMay.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgNhomMay.Size = new System.Drawing.Size(1343, 284);
            this.fgNhomMay.StyleInfo = resources.GetString("fgNhomMay.StyleInfo");
            this.fgNhomMay.TabIndex = 673;
            this.fgNhomMay.Click += new System.EventHandler(this.fgNhomMay_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.tab);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer2.Size = new System.Drawing.Size(1343, 246);
            this.splitContainer2.SplitterDistance = 500;
            this.splitContainer2.TabIndex = 0;
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabPage1);
            this.tab.Controls.Add(this.tabPage2);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(500, 246);
            this.tab.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.fgNhuCauVT);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(492, 220);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1. Nhu cầu theo vị trí";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // fgNhuCauVT
            // 
            this.fgNhuCauVT.AllowEditing = false;
            this.fgNhuCauVT.AllowFiltering = true;
            this.fgNhuCauVT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fgNhuCauVT.ColumnInfo = resources.GetString("fgNhuCauVT.ColumnInfo");
            this.fgNhuCauVT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgNhuCauVT.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fgNhuCauVT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fgNhuCauVT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgNhuCauVT.Location = new System.Drawing.Point(3, 3);
            this.fgNhuCauVT.Margin = new System.Windows.Forms.Padding(2);
            this.fgNhuCauVT.Name = "fgNhuCauVT";
            this.fgNhuCauVT.Rows.Count = 2;
            this.fgNhuCauVT.Rows.DefaultSize = 20;
            this.fgNhuCauVT.Rows.Fixed = 2;
            this.fgNhuCauVT.Rows.MinSize = 18;
            this.fgNhuCauVT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgNhuCauVT.Size = new System.Drawing.Size(486, 214);
            this.fgNhuCauVT.StyleInfo = resources.GetString("fgNhuCauVT.StyleInfo");
            this.fgNhuCauVT.TabIndex = 674;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.fgNhuCauCN);
            this.tabPage2.Controls.Add(this.ucFlexGrid2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(492, 220);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2. Nhu cầu theo chi nhánh";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // fgNhuCauCN
            // 
            this.fgNhuCauCN.AllowEditing = false;
            this.fgNhuCauCN.AllowFiltering = true;
            this.fgNhuCauCN.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fgNhuCauCN.ColumnInfo = resources.GetString("fgNhuCauCN.ColumnInfo");
            this.fgNhuCauCN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgNhuCauCN.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fgNhuCauCN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fgNhuCauCN.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgNhuCauCN.Location = new System.Drawing.Point(3, 3);
            this.fgNhuCauCN.Margin = new System.Windows.Forms.Padding(2);
            this.fgNhuCauCN.Name = "fgNhuCauCN";
            this.fgNhuCauCN.Rows.Count = 2;
            this.fgNhuCauCN.Rows.DefaultSize = 20;
            this.fgNhuCauCN.Rows.Fixed = 2;
            this.fgNhuCauCN.Rows.MinSize = 18;
            this.fgNhuCauCN.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgNhuCauCN.Size = new System.Drawing.Size(486, 214);
            this.fgNhuCauCN.StyleInfo = resources.GetString("fgNhuCauCN.StyleInfo");
            this.fgNhuCauCN.TabIndex = 675;
            // 
            // ucFlexGrid2
            // 
            this.ucFlexGrid2.AllowEditing = false;
            this.ucFlexGrid2.AllowFiltering = true;
            this.ucFlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.ucFlexGrid2.ColumnInfo = "5,0,0,0,0,100,Columns:0{Width:101;Name:\"ID_NhomMay\";Caption:\"MaCN\";}\t1{Name:\"TenNhomMay\";Caption:\"Chi nhánh\";}\t2{Caption:\"Nhu cầu\";}\t3{Caption:\"Hiện có\";}\t4{Caption:\"Số dư\";}\t";
            this.ucFlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFlexGrid2.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.ucFlexGrid2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucFlexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.ucFlexGrid2.Location = new System.Drawing.Point(3, 3);
            this.ucFlexGrid2.Margin = new System.Windows.Forms.Padding(2);
            this.ucFlexGrid2.Name = "ucFlexGrid2";
            this.ucFlexGrid2.Rows.Count = 1;
            this.ucFlexGrid2.Rows.DefaultSize = 20;
            this.ucFlexGrid2.Rows.MinSize = 18;
            this.ucFlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.ucFlexGrid2.Size = new System.Drawing.Size(486, 214);
            this.ucFlexGrid2.StyleInfo = resources.GetString("ucFlexGrid2.StyleInfo");
            this.ucFlexGrid2.TabIndex = 674;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(839, 246);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnXoa);
            this.tabPage3.Controls.Add(this.btnSua);
            this.tabPage3.Controls.Add(this.btnLenh);
            this.tabPage3.Controls.Add(this.fgDuTru);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(831, 220);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "1. Dự trù thuê / mua / mượn";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnXoa
            // 
            this.btnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa.Image = global::SyneRel.Properties.Resources.ico_Delete2;
            this.btnXoa.Location = new System.Drawing.Point(215, 193);
            this.btnXoa.Margin = new System.Windows.Forms.Padding(2);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(101, 22);
            this.btnXoa.TabIndex = 679;
            this.btnXoa.Text = "Xóa lệnh";
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // btnSua
            // 
            this.btnSua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSua.Image = global::SyneRel.Properties.Resources.hand_icon;
            this.btnSua.Location = new System.Drawing.Point(110, 193);
            this.btnSua.Margin = new System.Windows.Forms.Padding(2);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(101, 22);
            this.btnSua.TabIndex = 678;
            this.btnSua.Text = "Sửa lệnh";
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // 
            // btnLenh
            // 
            this.btnLenh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLenh.Image = ((System.Drawing.Image)(resources.GetObject("btnLenh.Image")));
            this.btnLenh.Location = new System.Drawing.Point(5, 193);
            this.btnLenh.Margin = new System.Windows.Forms.Padding(2);
            this.btnLenh.Name = "btnLenh";
            this.btnLenh.Size = new System.Drawing.Size(101, 22);
            this.btnLenh.TabIndex = 677;
            this.btnLenh.Text = "Thêm lệnh";
            this.btnLenh.Click += new System.EventHandler(this.btnLenh_Click);
            // 
            // fgDuTru
            // 
            this.fgDuTru.AllowEditing = false;
            this.fgDuTru.AllowFiltering = true;
            this.fgDuTru.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fgDuTru.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fgDuTru.ColumnInfo = resources.GetString("fgDuTru.ColumnInfo");
            this.fgDuTru.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fgDuTru.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fgDuTru.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgDuTru.Location = new System.Drawing.Point(3, 3);
            this.fgDuTru.Margin = new System.Windows.Forms.Padding(2);
            this.fgDuTru.Name = "fgDuTru";
            this.fgDuTru.Rows.Count = 1;
            this.fgDuTru.Rows.DefaultSize = 20;
            this.fgDuTru.Rows.MinSize = 18;
            this.fgDuTru.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgDuTru.Size = new System.Drawing.Size(828, 186);
            this.fgDuTru.StyleInfo = resources.GetString("fgDuTru.StyleInfo");
            this.fgDuTru.TabIndex = 676;
            this.fgDuTru.Click += new System.EventHandler(this.fgDuTru_Click);
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnTaiDuLieu.Location = new System.Drawing.Point(312, 25);
            this.btnTaiDuLieu.Margin = new System.Windows.Forms.Padding(2);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(84, 20);
            this.btnTaiDuLieu.TabIndex = 693;
            this.btnTaiDuLieu.Text = "Tải Dữ Liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(444, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 694;
            this.label1.Text = "Ngày: ";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(488, 31);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(54, 16);
            this.lblDate.TabIndex = 695;
            this.lblDate.Text = ".../.../...";
            // 
            // lblNhomMay
            // 
            this.lblNhomMay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNhomMay.AutoSize = true;
            this.lblNhomMay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhomMay.Location = new System.Drawing.Point(589, 31);
            this.lblNhomMay.Name = "lblNhomMay";
            this.lblNhomMay.Size = new System.Drawing.Size(20, 16);
            this.lblNhomMay.TabIndex = 697;
            this.lblNhomMay.Text = "...";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(567, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 16);
            this.label4.TabIndex = 696;
            this.label4.Text = "-";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chi nhánh";
            this.gridColumn2.FieldName = "TenChiNhanh";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // frmCanDoiNhuCau
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1348, 587);
            this.Controls.Add(this.lblNhomMay);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnTaiDuLieu);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtpDenNgay);
            this.Controls.Add(this.dtpTuNgay);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbbChiNhanh);
            this.Name = "frmCanDoiNhuCau";
            this.Text = "Bảng cân đối nhu cầu";
            this.Load += new System.EventHandler(this.frmCanDoiNhuCau_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgNhomMay)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgNhuCauVT)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgNhuCauCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucFlexGrid2)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgDuTru)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
