/*
 * Builds a report form that compares, for each machine type, the equipment each branch holds, what
 * its plan requires and what it actually uses. When the form is first shown, it loads the branch
 * list, sets the default date range without triggering reloads, runs one stored procedure that
 * returns seven tables, and then builds the grid from those tables. A date change or Refresh runs
 * the same load-and-build sequence and then reapplies the branch checkboxes to column visibility.
 * Double-clicking a count opens a detail list for that branch and machine type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util;
using DevExpress.XtraEditors.Controls;
using BELDEREX.Base.Forms;
using BELDEREX.Base.Utils;
using GlobalModuls;
using FENRIDOR;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// Form state lives in the DataTable fields. LoadData overwrites them all, and Load_FgTBCN and
    /// the double-click handler only read them, so LoadData must run before either.
    /// </summary>
    public class frmBC_ThietBi : Form
    {
        #region VARIABLES AND INIT
        System.ComponentModel.IContainer components = null;
        public frmBC_ThietBi()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the filtered, sorted branches plus a synthetic row with code "0". This table
        /// drives both column creation and the total columns.
        /// </summary>
        DataTable dtChiNhanh;
        DataTable dtLoaiMay;
        DataTable dtHienCo;
        DataTable dtNhuCau;
        DataTable dtThucDung;
        DataTable dtDanhSachTB_HienCo;
        DataTable dtDanhSachTB_ThucDung;
        DataTable dtDanhSachTB_NhuCau;
        #endregion

        #region DESIGNER
        internal BELDEREX.Base.Controls.ucFlexGrid fgTBCN;
        private GroupBox groupBox3;
        private Label label5;
        internal C1.Win.C1Input.C1DateEdit dtpTuNgay;
        private BELDEREX.Base.Controls.ucCheckedComboBox cmbChiNhanh;
        private Label label8;
        private Label label1;
        internal C1.Win.C1Input.C1DateEdit dtpDenNgay;
        private Button cmdRefresh;
        private GroupBox groupBox1;
        private Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only but filterable. Both date pickers and the branch combo are wired
        /// to handlers that rebuild the grid or change which columns are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBC_ThietBi));
            this.fgTBCN = new BELDEREX.Base.Controls.ucFlexGrid();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.cmdRefresh = new Button();
            this.label1 = new Label();
            this.dtpDenNgay = new C1.Win.C1Input.C1DateEdit();
            this.label5 = new Label();
            this.dtpTuNgay = new C1.Win.C1Input.C1DateEdit();
            this.cmbChiNhanh = new BELDEREX.Base.Controls.ucCheckedComboBox();
            this.label8 = new Label();
            this.groupBox1 = new GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.fgTBCN)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDenNgay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTuNgay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChiNhanh.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fgTBCN
            // 
            this.fgTBCN.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.fgTBCN.AllowEditing = false;
            this.fgTBCN.AllowFiltering = true;
            this.fgTBCN.BackColor = Color.White;
            this.fgTBCN.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fgTBCN.ColumnInfo = resources.GetString("fgTBCN.ColumnInfo");
            this.fgTBCN.Dock = DockStyle.Fill;
            this.fgTBCN.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fgTBCN.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fgTBCN.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.fgTBCN.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgTBCN.Location = new Point(3, 20);
            this.fgTBCN.Name = "fgTBCN";
            this.fgTBCN.Rows.Count = 1;
            this.fgTBCN.Rows.DefaultSize = 18;
            this.fgTBCN.Rows.MinSize = 20;
            this.fgTBCN.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.fgTBCN.Size = new Size(1174, 475);
            this.fgTBCN.StyleInfo = resources.GetString("fgTBCN.StyleInfo");
            this.fgTBCN.TabIndex = 46;
            this.fgTBCN.Click += new EventHandler(this.fgTBCN_Click);
            this.fgTBCN.DoubleClick += new EventHandler(this.fgTBCN_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cmdRefresh);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.dtpDenNgay);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.dtpTuNgay);
            this.groupBox3.Controls.Add(this.cmbChiNhanh);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new Point(2, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(1180, 57);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Chọn thông tin";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 8.25F, ((FontStyle)((FontStyle.Bold | FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DarkGreen;
            this.label2.Location = new Point(743, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(383, 17);
            this.label2.TabIndex = 371;
            this.label2.Text = "(Click đúp vào cột +/- để xem danh sách thiết bị thừa)";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdRefresh.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.cmdRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdRefresh.Location = new Point(640, 20);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new Size(90, 25);
            this.cmdRefresh.TabIndex = 370;
            this.cmdRefresh.Text = "    &Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new EventHandler(this.cmdRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(185, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(73, 17);
            this.label1.TabIndex = 297;
            this.label1.Text = "Đến ngày:";
            // 
            // dtpDenNgay
            // 
            this.dtpDenNgay.AutoSize = false;
            this.dtpDenNgay.BackColor = Color.White;
            this.dtpDenNgay.BorderStyle = BorderStyle.FixedSingle;
            this.dtpDenNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpDenNgay.EmptyAsNull = true;
            this.dtpDenNgay.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpDenNgay.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDenNgay.Location = new Point(248, 22);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.dtpDenNgay.Size = new Size(110, 20);
            this.dtpDenNgay.TabIndex = 296;
            this.dtpDenNgay.Tag = null;
            this.dtpDenNgay.TextAlign = HorizontalAlignment.Center;
            this.dtpDenNgay.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.dtpDenNgay.ValueChanged += new EventHandler(this.dtpDenNgay_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(9, 25);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 17);
            this.label5.TabIndex = 294;
            this.label5.Text = "Từ ngày:";
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.AutoSize = false;
            this.dtpTuNgay.BackColor = Color.White;
            this.dtpTuNgay.BorderStyle = BorderStyle.FixedSingle;
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.EmptyAsNull = true;
            this.dtpTuNgay.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpTuNgay.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpTuNgay.Location = new Point(65, 22);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Size = new Size(110, 20);
            this.dtpTuNgay.TabIndex = 293;
            this.dtpTuNgay.Tag = null;
            this.dtpTuNgay.TextAlign = HorizontalAlignment.Center;
            this.dtpTuNgay.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.dtpTuNgay.ValueChanged += new EventHandler(this.dtpTuNgay_ValueChanged);
            // 
            // cmbChiNhanh
            // 
            this.cmbChiNhanh.FieldGroup = "";
            this.cmbChiNhanh.FieldName = "";
            this.cmbChiNhanh.Location = new Point(432, 22);
            this.cmbChiNhanh.Name = "cmbChiNhanh";
            this.cmbChiNhanh.Properties.AutoHeight = false;
            this.cmbChiNhanh.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            this.cmbChiNhanh.Properties.DropDownRows = 20;
            this.cmbChiNhanh.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cmbChiNhanh.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            this.cmbChiNhanh.Size = new Size(200, 21);
            this.cmbChiNhanh.TabIndex = 47;
            this.cmbChiNhanh.EditValueChanged += new EventHandler(this.cmbChiNhanh_EditValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(368, 25);
            this.label8.Name = "label8";
            this.label8.Size = new Size(75, 17);
            this.label8.TabIndex = 48;
            this.label8.Text = "Chi nhánh:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.fgTBCN);
            this.groupBox1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(2, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1180, 498);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Báo cáo sử dụng thiết bị";
            // 
            // frmBC_ThietBi
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(1184, 561);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmBC_ThietBi";
            this.ShowIcon = false;
            this.Text = "Báo cáo sử dụng thiết bị";
            this.Load += new EventHandler(this.frmBC_ThietBi_Load);
            this.Shown += new EventHandler(this.frmBC_SuDungTBCN_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.fgTBCN)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDenNgay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTuNgay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChiNhanh.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region PAGE CONTROL
        /// <summary>
        /// Order matters here. Branches must load before the grid build, because Load_FgTBCN
        /// creates one column group per row of dtChiNhanh.
        /// </summary>
        private void frmBC_SuDungTBCN_Shown(object sender, EventArgs e)
        {
            WaitForm.ShowSplashScreen();
            Load_cmbChiNhanh();
            DateTime dtTuNgay = Global.NgayLV().Date;
            // Tag "0" tells both ValueChanged handlers to return early, so setting the two dates
            // here does not trigger two extra reloads. Tag must be non-null before any Value
            // assignment, because the handlers call Tag.ToString().
            dtpTuNgay.Tag = dtpDenNgay.Tag = 0;
            dtpTuNgay.Value = dtTuNgay;
            // The default range runs from the working date to fifteen days after it.
            dtpDenNgay.Value = dtTuNgay.AddDays(15);
            dtpTuNgay.Tag = dtpDenNgay.Tag = 1;
            // LoadData fills the tables that Load_FgTBCN reads, so these two calls cannot be
            // swapped.
            LoadData();
            Load_FgTBCN();
            WaitForm.CloseForm();
        }

        private void dtpTuNgay_ValueChanged(object sender, EventArgs e)
        {
            // A "0" tag means the value was set by the Shown handler, which does its own single
            // load.
            if (dtpTuNgay.Tag.ToString() == "0") return;
            WaitForm.ShowSplashScreen();
            LoadData();
            Load_FgTBCN();
            // Reapplies the branch selection to the rebuilt columns after the data is reloaded.
            cmbChiNhanh_EditValueChanged(null, null);
            WaitForm.CloseForm();
        }

        private void dtpDenNgay_ValueChanged(object sender, EventArgs e)
        {
            if (dtpDenNgay.Tag.ToString() == "0") return;
            WaitForm.ShowSplashScreen();
            LoadData();
            Load_FgTBCN();
            cmbChiNhanh_EditValueChanged(null, null);
            WaitForm.CloseForm();
        }

        /// <summary>
        /// Shows only the branch column groups whose codes are checked in the combo.
        /// </summary>
        private void cmbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            fgTBCN.BeginUpdate();
            // EditValue is read as comma-separated branch codes with spaces stripped. For example,
            // "1, 5, 0" becomes ["1","5","0"]; "0" is the total row's code.
            var listChiNhanh = cmbChiNhanh.EditValue.ToString().Replace(" ", "").Split(',').ToList();
            // Starts just past TenLoaiMay, because Load_FgTBCN guarantees every column after it is
            // a branch column named code_suffix.
            for (int i = fgTBCN.Cols["TenLoaiMay"].Index + 1; i < fgTBCN.Cols.Count; i++)
            {
                var fgName = fgTBCN.Cols[i].Name.ToString();
                // The branch code is the name text before the first underscore. For example,
                // "5_NhuCau" yields "5", so all four columns of a branch are shown or hidden
                // together.
                fgTBCN.Cols[i].Visible = listChiNhanh.Contains(fgName.Substring(0, fgName.IndexOf('_')));
            }
            fgTBCN.EndUpdate();
        }
        #endregion

        #region LOAD

        /// <summary>
        /// Runs the report procedure for the chosen date range and keeps its result sets in the
        /// fields.
        /// </summary>
        private void LoadData()
        {
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = Global.glbConnectToDatabase_SYNEREL;
            conn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            // The timeout is 300 seconds, because the summary procedure can run longer than the
            // default command timeout.
            cmd.CommandTimeout = 300;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "pr_Report_ThietBi_TongHopThietBi_New_0208";
            cmd.Parameters.AddWithValue("@daTuNgay", dtpTuNgay.Value);
            cmd.Parameters.AddWithValue("@daDenNgay", dtpDenNgay.Value);

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            // The result sets are mapped below purely by position, so the assignments must follow
            // the order in which the procedure returns its tables.
            da.Fill(ds);
            conn.Close();
            conn.Dispose();
            dtLoaiMay = ds.Tables[0];             //Danh sách loại máy
            dtDanhSachTB_HienCo = ds.Tables[1];   //Danh sách thiết bị hiện có
            dtHienCo = ds.Tables[2];              //Hiện có ở mỗi chi nhánh
            dtNhuCau = ds.Tables[3];              //Nhu cầu PACN chi nhánh
            dtThucDung = ds.Tables[4];            //Thực tế sử dụng chi nhánh
            dtDanhSachTB_ThucDung = ds.Tables[5]; //Danh sách thiết bị thực tế sử dụng
            dtDanhSachTB_NhuCau = ds.Tables[6];   //Danh sách thiết bị phải cấp thêm( Ds máy của nhu cầu PACN)
        }
 
        /// <summary>
        /// Fills the branch combo and dtChiNhanh, which also defines which branch columns the grid
        /// gets.
        /// </summary>
        private void Load_cmbChiNhanh()
        {
            clsDM_CHINHANH oCN = new clsDM_CHINHANH();
            dtChiNhanh = oCN.SelectAll();
            // Keeps only branches whose in-use and existence flags are 1, whose ChiNhanh_May flag
            // is 1 and whose ChiNhanh_Ngoai flag is 0, and excludes code '37'. The result is
            // ordered by STT.
            dtChiNhanh.DefaultView.RowFilter = "TinhTrangSuDung = 1 AND TinhTrangTonTai = 1 AND ChiNhanh_May = 1 AND ChiNhanh_Ngoai = 0 AND MaChiNhanh NOT IN ('37')";
            dtChiNhanh.DefaultView.Sort = "STT ASC";
            // ToTable materializes the filtered, sorted view, so later row loops see only those
            // branches in STT order.
            dtChiNhanh = dtChiNhanh.DefaultView.ToTable();
            // The appended row "0" produces the "0_*" total columns that Load_FgTBCN writes sums
            // into. Because it is added last, its column group sits at the right end.
            DataRow tongcong = dtChiNhanh.NewRow();
            tongcong["MaChiNhanh"] = "0";
            tongcong["TenChiNhanh"] = "Tổng cộng";
            dtChiNhanh.Rows.Add(tongcong);
            cmbChiNhanh.Properties.DataSource = dtChiNhanh;
            // All items, including the total, start checked, so every column group is visible
            // after the first build.
            cmbChiNhanh.CheckAll();
            cmbChiNhanh.RefreshEditValue();
        }
 
        /// <summary>
        /// Rebuilds the whole grid: it binds machine types, adds four columns per branch, fills the
        /// counts and differences, then colours, summarizes and freezes.
        /// </summary>
        private void Load_FgTBCN()
        {
            //BEGIN
            fgTBCN.BeginUpdate();
            //ROWS
            fgTBCN.Rows.Count = 2;
            // Two fixed header rows are used: row 0 holds the branch name and row 1 holds the
            // measure. With Spill merging on row 0, the four equal branch names merge into one
            // caption.
            fgTBCN.Rows.Fixed = 2;
            fgTBCN.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            fgTBCN.Rows[0].AllowMerging = true;
            //COLS
            for (int i = 0; i < fgTBCN.Cols.Count; i++)
            {
                fgTBCN.Cols[i].AllowMerging = true;
                // Copies each existing header into row 1, so the bound columns show identical text
                // in both header rows and merge vertically.
                fgTBCN[1, i] = fgTBCN[0, i];
            }
            fgTBCN.SetDataSource(dtLoaiMay);
            // Drops every column after TenLoaiMay, so all columns added below are branch columns.
            // The visibility handler depends on this.
            fgTBCN.Cols.Count = fgTBCN.Cols["TenLoaiMay"].Index + 1;
            //CHI NHÁNH
            C1.Win.C1FlexGrid.CellStyle csStyle = fgTBCN.Styles.Add("csHienCo");
            csStyle.BackColor = Color.Honeydew;
            csStyle.DataType = typeof(int);
            csStyle.Format = "#,###";
            csStyle.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // Each branch, the total row included, gets four columns in a fixed order, named by
            // code and suffix. For example, code 5 yields 5_HienCo, 5_NhuCau, 5_ThucDung and
            // 5_ChenhLech.
            foreach (DataRow item in dtChiNhanh.Rows)
            {
                var CatCol = fgTBCN.Cols.Add();
                CatCol.Name = item["MaChiNhanh"] + "_HienCo";
                fgTBCN[0, CatCol.Index] = item["TenChiNhanh"].ToString();
                fgTBCN[1, CatCol.Index] = "Hiện có";
                CatCol.DataType = typeof(int);
                CatCol.Format = "#,###";
                CatCol.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.Width = 55;
                CatCol.Style = csStyle;

                CatCol = fgTBCN.Cols.Add();
                CatCol.Name = item["MaChiNhanh"] + "_NhuCau";
                fgTBCN[0, CatCol.Index] = item["TenChiNhanh"].ToString();
                fgTBCN[1, CatCol.Index] = "Nhu cầu PACN";
                CatCol.DataType = typeof(int);
                CatCol.Format = "#,###";
                CatCol.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.Width = 55;

                CatCol = fgTBCN.Cols.Add();
                CatCol.Name = item["MaChiNhanh"] + "_ThucDung";
                fgTBCN[0, CatCol.Index] = item["TenChiNhanh"].ToString();
                fgTBCN[1, CatCol.Index] = "Thực tế SD";
                CatCol.DataType = typeof(int);
                CatCol.Format = "#,###";
                CatCol.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.Width = 55;

                CatCol = fgTBCN.Cols.Add();
                CatCol.Name = item["MaChiNhanh"] + "_ChenhLech";
                fgTBCN[0, CatCol.Index] = item["TenChiNhanh"].ToString();
                fgTBCN[1, CatCol.Index] = "+/-";
                CatCol.DataType = typeof(int);
                CatCol.Format = "#,###";
                CatCol.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                CatCol.Width = 55;
            }
            //FILL
            C1.Win.C1FlexGrid.CellStyle cRed = fgTBCN.Styles.Add("csRed");
            cRed.BackColor = Color.Red;
            cRed.ForeColor = Color.White;
            C1.Win.C1FlexGrid.CellStyle cGreen = fgTBCN.Styles.Add("csYellow");
            cGreen.BackColor = Color.Yellow;
            cGreen.ForeColor = Color.Black;
            // Walks the data rows, one per machine type, and fills counts from the three
            // per-branch tables matched on ID_LoaiMay.
            for (int i = fgTBCN.Rows.Fixed; i < fgTBCN.Rows.Count; i++)
            {
                int total;
                total = 0;
                foreach (DataRow item in dtHienCo.Select("ID_LoaiMay = " + fgTBCN[i, "ID_LoaiMay"]))
                {
                    // Skips source rows for branches filtered out of dtChiNhanh, since they have
                    // no column. Their counts are therefore also left out of the total.
                    if (fgTBCN.Cols.Contains(item["MaChiNhanh"] + "_HienCo"))
                    {
                        fgTBCN[i, item["MaChiNhanh"] + "_HienCo"] = item["HienCo"];
                        total += item["HienCo"].ConvertToInt();
                    }
                }
                // The total is the sum over shown branches. For example, 3 held at branch 1 and 2
                // at branch 5 gives 0_HienCo = 5.
                fgTBCN[i, "0_HienCo"] = total;
                total = 0;
                foreach (DataRow item in dtThucDung.Select("ID_LoaiMay = " + fgTBCN[i, "ID_LoaiMay"]))
                {
                    if (fgTBCN.Cols.Contains(item["MaChiNhanh"] + "_ThucDung"))
                    {
                        fgTBCN[i, item["MaChiNhanh"] + "_ThucDung"] = item["ThucDung"];
                        total += item["ThucDung"].ConvertToInt();
                    }
                }
                fgTBCN[i, "0_ThucDung"] = total;
                total = 0;
                foreach (DataRow item in dtNhuCau.Select("ID_LoaiMay = " + fgTBCN[i, "ID_LoaiMay"]))
                {
                    if (fgTBCN.Cols.Contains(item["MaChiNhanh"] + "_NhuCau"))
                    {
                        fgTBCN[i, item["MaChiNhanh"] + "_NhuCau"] = item["NhuCau"];
                        total += item["NhuCau"].ConvertToInt();
                    }
                }
                fgTBCN[i, "0_NhuCau"] = total;
                var tongcong = 0M;
                // Excludes the total row, so each real branch gets its difference first.
                foreach (DataRow item in dtChiNhanh.Select("MaChiNhanh <> '0'"))
                {
                    int HienCo = fgTBCN.GetIntValue(i, item["MaChiNhanh"] + "_HienCo");
                    int NhuCau = fgTBCN.GetIntValue(i, item["MaChiNhanh"] + "_NhuCau");
                    int ThucDung = fgTBCN.GetIntValue(i, item["MaChiNhanh"] + "_ThucDung");
                    // The difference is holdings minus planned need. For example, HienCo 5 and
                    // NhuCau 3 gives +2. Because the total sums these per-branch differences, it
                    // equals 0_HienCo minus 0_NhuCau.
                    fgTBCN[i, item["MaChiNhanh"] + "_ChenhLech"] = HienCo - NhuCau;
                    tongcong += fgTBCN.GetDecimalValue(i, item["MaChiNhanh"] + "_ChenhLech");
                }
                fgTBCN[i, "0_ChenhLech"] = tongcong;
                //FORMAT
                foreach (DataRow item in dtChiNhanh.Rows)
                {
                    string col = item["MaChiNhanh"] + "_ChenhLech";
                    if (fgTBCN.GetDecimalValue(i, col) > 0)
                        fgTBCN.SetCellStyle(i, fgTBCN.Cols[col].Index, cRed);
                    else if (fgTBCN.GetDecimalValue(i, col) < 0)
                        fgTBCN.SetCellStyle(i, fgTBCN.Cols[col].Index, cGreen);

                }
            }
            //TỔNG SỐ ĐẦU
            fgTBCN.AddSummaryRowAuto(BELDEREX.Base.Controls.ucFlexGrid.FgRowSummaryPosition.Top);
            // Freezes the columns through TenLoaiMay, so the machine-type labels stay in view
            // while scrolling across branches.
            fgTBCN.Cols.Frozen = fgTBCN.Cols["TenLoaiMay"].Index + 1;
            fgTBCN.ClearZeroValue();
            //END
            fgTBCN.AutoSizeRows();
            fgTBCN.EndUpdate();
        }

        /// <summary>
        /// The column suffix picks the source list, and the column name minus the suffix gives the
        /// branch code. Each branch passes that code and the row's ID_LoaiMay to the detail form.
        /// </summary>
        private void fgTBCN_DoubleClick(object sender, EventArgs e)
        {
            // Columns without one of these suffixes, such as the machine-type columns, do nothing
            // on double-click.
            if (fgTBCN.Cols[fgTBCN.Col].Name.Contains("_HienCo"))
            {
                frmBC_SuDungTBCN_DanhSachTB frm = new frmBC_SuDungTBCN_DanhSachTB(dtDanhSachTB_HienCo, fgTBCN.Cols[fgTBCN.Col].Name.Replace("_HienCo", ""), fgTBCN.GetDataDisplay(fgTBCN.Row, "ID_LoaiMay"));
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }
            else if (fgTBCN.Cols[fgTBCN.Col].Name.Contains("_ThucDung"))
            {
                frmBC_SuDungTBCN_DanhSachTB frm = new frmBC_SuDungTBCN_DanhSachTB(dtDanhSachTB_ThucDung, fgTBCN.Cols[fgTBCN.Col].Name.Replace("_ThucDung", ""), fgTBCN.GetDataDisplay(fgTBCN.Row, "ID_LoaiMay"));
                // Only the in-use list turns on the department and position flags of the detail
                // form.
                frm.bHienPhongBan = true;
                frm.hienViTri = true;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }
            else if (fgTBCN.Cols[fgTBCN.Col].Name.Contains("_NhuCau"))
            {
                frmBC_ThietBi_DanhSachTBNhuCau frm = new frmBC_ThietBi_DanhSachTBNhuCau(dtDanhSachTB_NhuCau, fgTBCN.Cols[fgTBCN.Col].Name.Replace("_NhuCau", ""), fgTBCN.GetDataDisplay(fgTBCN.Row, "ID_LoaiMay"));
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }
            else if (fgTBCN.Cols[fgTBCN.Col].Name.Contains("_ChenhLech"))
            {
                // A list opens only when the difference is positive, which matches the red cells
                // and the on-screen hint about surplus equipment.
                if (fgTBCN.GetIntValue(fgTBCN.Row, fgTBCN.Col) > 0)
                {
                    string MaCN = fgTBCN.Cols[fgTBCN.Col].Name.Replace("_ChenhLech", "");
                    // Clone copies only the schema, so dtTemp starts empty with the same columns
                    // as the held-equipment list.
                    DataTable dtTemp = dtDanhSachTB_HienCo.Clone();
                    if (MaCN != "0")
                    {
                        foreach (DataRow item in dtDanhSachTB_HienCo.Select("MaChiNhanh = '" + MaCN + "'"))
                        {
                            // A held device counts as surplus when its asset tag SoThe_TaiSan
                            // appears nowhere in the in-use list. Matching devices are skipped.
                            if (dtDanhSachTB_ThucDung.Select("SoThe_TaiSan = '" + item["SoThe_TaiSan"].ToString() + "'").Length > 0)
                                continue;
                            dtTemp.ImportRow(item);
                        }
                    }
                    else
                    {
                        // Code "0" is the total column, so held equipment from every branch is
                        // checked instead of one branch's.
                        foreach (DataRow item in dtDanhSachTB_HienCo.Rows)
                        {
                            if (dtDanhSachTB_ThucDung.Select("SoThe_TaiSan = '" + item["SoThe_TaiSan"].ToString() + "'").Length > 0)
                                continue;
                            dtTemp.ImportRow(item);
                        }
                    }
                    frmBC_SuDungTBCN_DanhSachTB frm = new frmBC_SuDungTBCN_DanhSachTB(dtTemp, fgTBCN.Cols[fgTBCN.Col].Name.Replace("_ChenhLech", ""), fgTBCN.GetDataDisplay(fgTBCN.Row, "ID_LoaiMay"));
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Show();
                }
            }
        }
        #endregion

        /// <summary>
        /// Reloads for the current dates with the same sequence as the date handlers, keeping the
        /// current branch selection.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            WaitForm.ShowSplashScreen();
            LoadData();
            Load_FgTBCN();
            cmbChiNhanh_EditValueChanged(null, null);
            WaitForm.CloseForm();
        }

        private void fgTBCN_Click(object sender, EventArgs e)
        {

        }

        private void frmBC_ThietBi_Load(object sender, EventArgs e)
        {

        }
    }
}
