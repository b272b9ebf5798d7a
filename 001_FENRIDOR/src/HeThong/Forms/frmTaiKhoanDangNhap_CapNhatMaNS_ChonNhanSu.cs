/*
 * Shows a dialog for picking one staff member from the DataTable the caller passes in. On load it
 * fills the branch combo with the distinct MaCN/TenCN pairs. It then either selects the given
 * branch through SetCmb or fills the grid with all staff. Picking a branch refills the grid with
 * that branch's rows sorted by HoTen, and the name box filters the grid. Confirming copies the
 * current row's MaNS and HoTen into the public fields and sets bXacNhan, which the caller reads
 * after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalModuls;
using C1.Win.C1FlexGrid;

namespace HeThong.Forms
{	
	public class frmTaiKhoanDangNhap_CapNhatMaNS_ChonNhanSu : System.Windows.Forms.Form
	{
        #region Khac

        private string m_MaChiNhanh = string.Empty;
        private string m_HoTen = string.Empty;

        public string m_MaNS_Chon = string.Empty;
        public string m_HoTen_Chon = string.Empty;

        /// <summary>
        /// Stays false when the dialog is closed with Bỏ qua or the window's close box, so callers
        /// check it before trusting m_MaNS_Chon and m_HoTen_Chon.
        /// </summary>
        public bool bXacNhan = false;

        private DataTable m_dtNhanSu;

        #endregion

        #region Controls

        private GroupBox Panel1;
        private Label lbKyHieu_NS_mhp;
        private Button Btn_Xoa_LocNhanh_CC;
        internal TextBox txtLocContains_HoTen;
        private Button btnDong;
        private Button btnXacNhan;
        internal C1.Win.C1List.C1Combo cboChiNhanh;
        internal Label lblChiNhanh;	
		public BELDEREX.Base.Controls.ucFlexGrid fg;

        #endregion

        private System.ComponentModel.IContainer components = null;

		#region Constructor & Destructor

        public frmTaiKhoanDangNhap_CapNhatMaNS_ChonNhanSu(
            string MaChiNhanh
            , string HoTen
            , DataTable dtNhanSu)
		{
            InitializeComponent();

            m_MaChiNhanh = MaChiNhanh;
            m_HoTen = HoTen;
            m_dtNhanSu = dtNhanSu;
        }

        protected override void Dispose( bool disposing )
		{
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
		
		#endregion


		#region Code Sinh Tu Dong
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaiKhoanDangNhap_CapNhatMaNS_ChonNhanSu));
            this.Panel1 = new System.Windows.Forms.GroupBox();
            this.lbKyHieu_NS_mhp = new System.Windows.Forms.Label();
            this.Btn_Xoa_LocNhanh_CC = new System.Windows.Forms.Button();
            this.txtLocContains_HoTen = new System.Windows.Forms.TextBox();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnDong = new System.Windows.Forms.Button();
            this.btnXacNhan = new System.Windows.Forms.Button();
            this.cboChiNhanh = new C1.Win.C1List.C1Combo();
            this.lblChiNhanh = new System.Windows.Forms.Label();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChiNhanh)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.Controls.Add(this.lbKyHieu_NS_mhp);
            this.Panel1.Controls.Add(this.Btn_Xoa_LocNhanh_CC);
            this.Panel1.Controls.Add(this.txtLocContains_HoTen);
            this.Panel1.Controls.Add(this.fg);
            this.Panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel1.Location = new System.Drawing.Point(2, 35);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(711, 392);
            this.Panel1.TabIndex = 472;
            this.Panel1.TabStop = false;
            this.Panel1.Text = "Thông tin";
            // 
            // lbKyHieu_NS_mhp
            // 
            this.lbKyHieu_NS_mhp.AutoSize = true;
            this.lbKyHieu_NS_mhp.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKyHieu_NS_mhp.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbKyHieu_NS_mhp.Location = new System.Drawing.Point(269, 20);
            this.lbKyHieu_NS_mhp.Name = "lbKyHieu_NS_mhp";
            this.lbKyHieu_NS_mhp.Size = new System.Drawing.Size(233, 13);
            this.lbKyHieu_NS_mhp.TabIndex = 473;
            this.lbKyHieu_NS_mhp.Text = "Nhấn Enter hoặc Double Click để chọn 1 Nhân sự";
            // 
            // Btn_Xoa_LocNhanh_CC
            // 
            this.Btn_Xoa_LocNhanh_CC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Btn_Xoa_LocNhanh_CC.Image = global::HeThong.Properties.Resources.BtnWarn_18x;
            this.Btn_Xoa_LocNhanh_CC.Location = new System.Drawing.Point(238, 16);
            this.Btn_Xoa_LocNhanh_CC.Name = "Btn_Xoa_LocNhanh_CC";
            this.Btn_Xoa_LocNhanh_CC.Size = new System.Drawing.Size(25, 23);
            this.Btn_Xoa_LocNhanh_CC.TabIndex = 471;
            this.Btn_Xoa_LocNhanh_CC.UseVisualStyleBackColor = true;
            // 
            // txtLocContains_HoTen
            // 
            this.txtLocContains_HoTen.BackColor = System.Drawing.Color.White;
            this.txtLocContains_HoTen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocContains_HoTen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLocContains_HoTen.Location = new System.Drawing.Point(4, 17);
            this.txtLocContains_HoTen.Name = "txtLocContains_HoTen";
            this.txtLocContains_HoTen.Size = new System.Drawing.Size(233, 21);
            this.txtLocContains_HoTen.TabIndex = 470;
            this.txtLocContains_HoTen.TextChanged += new System.EventHandler(this.txtLocContains_HoTen_TextChanged);
           // 
            // fg
            // 
            this.fg.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.fg.AllowEditing = false;
            this.fg.AllowFiltering = true;
            this.fg.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.BackColor = System.Drawing.Color.White;
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.fg.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg.Location = new System.Drawing.Point(4, 41);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 18;
            this.fg.Rows.MinSize = 19;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.Size = new System.Drawing.Size(703, 346);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 469;
            this.fg.Tree.Column = 3;
            this.fg.DoubleClick += new System.EventHandler(this.fg_DoubleClick);
            // 
            // btnDong
            // 
            this.btnDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDong.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDong.Image = global::HeThong.Properties.Resources.BtnCancel_18x;
            this.btnDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDong.Location = new System.Drawing.Point(2, 428);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(90, 25);
            this.btnDong.TabIndex = 475;
            this.btnDong.Text = "       Bỏ qua";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // btnXacNhan
            // 
            this.btnXacNhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXacNhan.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnXacNhan.Image = global::HeThong.Properties.Resources.BtnOK_18x;
            this.btnXacNhan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXacNhan.Location = new System.Drawing.Point(623, 428);
            this.btnXacNhan.Name = "btnXacNhan";
            this.btnXacNhan.Size = new System.Drawing.Size(90, 25);
            this.btnXacNhan.TabIndex = 476;
            this.btnXacNhan.Text = "       Xác nhận";
            this.btnXacNhan.UseVisualStyleBackColor = true;
            this.btnXacNhan.Click += new System.EventHandler(this.btnXacNhan_Click);
            // 
            // cboChiNhanh
            // 
            this.cboChiNhanh.AddItemSeparator = ';';
            this.cboChiNhanh.AutoCompletion = true;
            this.cboChiNhanh.Caption = "";
            this.cboChiNhanh.CaptionHeight = 17;
            this.cboChiNhanh.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboChiNhanh.ColumnCaptionHeight = 17;
            this.cboChiNhanh.ColumnFooterHeight = 17;
            this.cboChiNhanh.ColumnHeaders = false;
            this.cboChiNhanh.ColumnWidth = 100;
            this.cboChiNhanh.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboChiNhanh.ContentHeight = 15;
            this.cboChiNhanh.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboChiNhanh.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboChiNhanh.DefColWidth = 10;
            this.cboChiNhanh.DisplayMember = "Column 0";
            this.cboChiNhanh.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboChiNhanh.EditorFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboChiNhanh.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboChiNhanh.EditorHeight = 15;
            this.cboChiNhanh.ExtendRightColumn = true;
            this.cboChiNhanh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboChiNhanh.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.cboChiNhanh.ItemHeight = 15;
            this.cboChiNhanh.Location = new System.Drawing.Point(67, 5);
            this.cboChiNhanh.MatchEntryTimeout = ((long)(2000));
            this.cboChiNhanh.MaxDropDownItems = ((short)(15));
            this.cboChiNhanh.MaxLength = 32767;
            this.cboChiNhanh.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboChiNhanh.Name = "cboChiNhanh";
            this.cboChiNhanh.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboChiNhanh.Size = new System.Drawing.Size(222, 21);
            this.cboChiNhanh.TabIndex = 477;
            this.cboChiNhanh.ValueMember = "Column 3";
            this.cboChiNhanh.RowChange += new System.EventHandler(this.cboChiNhanh_RowChange);
            this.cboChiNhanh.PropBag = resources.GetString("cboChiNhanh.PropBag");
            // 
            // lblChiNhanh
            // 
            this.lblChiNhanh.AutoSize = true;
            this.lblChiNhanh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblChiNhanh.Location = new System.Drawing.Point(4, 9);
            this.lblChiNhanh.Name = "lblChiNhanh";
            this.lblChiNhanh.Size = new System.Drawing.Size(59, 13);
            this.lblChiNhanh.TabIndex = 478;
            this.lblChiNhanh.Text = "Bộ phận:";
            // 
            // frmTaiKhoanDangNhap_CapNhatMaNS_ChonNhanSu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(714, 456);
            this.Controls.Add(this.cboChiNhanh);
            this.Controls.Add(this.lblChiNhanh);
            this.Controls.Add(this.btnXacNhan);
            this.Controls.Add(this.btnDong);
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmTaiKhoanDangNhap_CapNhatMaNS_ChonNhanSu";
            this.ShowIcon = false;
            this.Text = "Chọn Nhân sự";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChiNhanh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
		
		#region Khai Bao Su Kien
        void Form_Load(object sender, System.EventArgs e)
        {
            Add_CCDV();

            // Setting Text raises TextChanged when the value differs, which applies the name
            // filter to the grid already filled; an empty m_HoTen changes nothing.
            txtLocContains_HoTen.Text = m_HoTen;
        }

        private void Add_CCDV()
        {
            C1.Win.C1List.C1Combo cbo = this.cboChiNhanh;

            // Tag 0 makes cboChiNhanh_RowChange ignore the row changes that ClearItems, AddItem
            // and SelectedIndex cause while the list is rebuilt; Tag 1 re-enables it.
            cbo.Tag = 0;
            cbo.ClearItems();

            // '|' matches the format string below, so each item splits into a code column and a
            // name column.
            cbo.AddItemSeparator = '|';

            DataView dv = new DataView(m_dtNhanSu);

            dv.Sort = "MaCN ASC" ;

            // The distinct flag keeps one row per MaCN/TenCN pair; for example, three staff in the
            // same branch give one combo item.
            DataTable dt = dv.ToTable(true, "MaCN", "TenCN");

            foreach (DataRow row in dt.Rows)
            {

                cbo.AddItem(string.Format("{0}|{1}", row["MaCN"], row["TenCN"]));
            }

            cbo.ColumnWidth = 0;
            cbo.SelectedIndex = -1;

            cbo.Tag = 1;

            if (m_MaChiNhanh != string.Empty)
            {
                GlobalModuls.Global.SetCmb(cbo, m_MaChiNhanh);
            }
            else
            {
                // With no starting branch nothing is selected, so the grid is filled here with
                // every staff row.
                Add_NhanSu();
            }
        }

        private void Add_NhanSu()
        {
            this.fg.Tag = 0;
            this.fg.BeginUpdate();

            DataView dv = new DataView(m_dtNhanSu);

            // SelectedIndex -1 means no branch is chosen, so no RowFilter is set and all staff are
            // listed.
            if (cboChiNhanh.SelectedIndex > -1)
            {
                dv.RowFilter = "MaCN = '" + GlobalModuls.Global.GetCode(cboChiNhanh) + "'";
            }

            dv.Sort = "HoTen ASC";

            DataTable dt = dv.ToTable();

            this.fg.SetDataSource(dt);

            this.fg.EndUpdate();
            this.fg.Tag = 1;
        }

        private void cboChiNhanh_RowChange(object sender, System.EventArgs e)
        {
            if (cboChiNhanh.Tag.ToString() != "1")
                return;

            Add_NhanSu();
        }

        private void txtLocContains_HoTen_TextChanged(object sender, System.EventArgs e)
        {
            this.fg.Filter("MaNS", "HoTen", this.txtLocContains_HoTen.Text);
        }

        private void btnDong_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnXacNhan_Click(object sender, System.EventArgs e)
        {
            // If the cursor is on a fixed header row, nothing is recorded and the dialog stays
            // open.
            if (this.fg.Row < this.fg.Rows.Fixed)
            {
                return;
            }

            m_MaNS_Chon = this.fg.GetDataDisplay(this.fg.Row, "MaNS");
            m_HoTen_Chon = this.fg.GetDataDisplay(this.fg.Row, "HoTen");

            bXacNhan = true;

            this.Close();
        }

        private void fg_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-click reuses the confirm path, including its header-row guard.
            btnXacNhan_Click(null, null);
        }

		#endregion
	}
}
