namespace HeThong.Forms.TheoDoiDangNhap
{
    partial class frmTK_MACAddress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTK_MACAddress));
            this.grdTaiKhoan = new BELDEREX.Base.Controls.ucFlexGrid();
            this.grpTaiKhoan = new System.Windows.Forms.GroupBox();
            this.btnTimTaiKhoan = new System.Windows.Forms.Button();
            this.txtTimTaiKhoan = new System.Windows.Forms.TextBox();
            this.btnDong = new System.Windows.Forms.Button();
            this.btnHuy = new System.Windows.Forms.Button();
            this.btnDongY = new System.Windows.Forms.Button();
            this.btnSua = new System.Windows.Forms.Button();
            this.grpMACAddress = new System.Windows.Forms.GroupBox();
            this.btnTimMACAddress = new System.Windows.Forms.Button();
            this.txtTimMACAddress = new System.Windows.Forms.TextBox();
            this.grdMACAddress = new BELDEREX.Base.Controls.ucFlexGrid();
            this.cmnMACAddress = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuXoaDong = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdTaiKhoan)).BeginInit();
            this.grpTaiKhoan.SuspendLayout();
            this.grpMACAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMACAddress)).BeginInit();
            this.cmnMACAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdTaiKhoan
            // 
            this.grdTaiKhoan.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdTaiKhoan.AllowEditing = false;
            this.grdTaiKhoan.AllowFiltering = true;
            this.grdTaiKhoan.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.grdTaiKhoan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grdTaiKhoan.BackColor = System.Drawing.Color.White;
            this.grdTaiKhoan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdTaiKhoan.ColumnInfo = resources.GetString("xm.ColumnInfo");
            this.grdTaiKhoan.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grdTaiKhoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTaiKhoan.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdTaiKhoan.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grdTaiKhoan.Location = new System.Drawing.Point(4, 41);
            this.grdTaiKhoan.Name = "xm";
            this.grdTaiKhoan.Rows.Count = 1;
            this.grdTaiKhoan.Rows.DefaultSize = 18;
            this.grdTaiKhoan.Rows.MinSize = 19;
            this.grdTaiKhoan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdTaiKhoan.Size = new System.Drawing.Size(575, 484);
            this.grdTaiKhoan.StyleInfo = resources.GetString("xm.StyleInfo");
            this.grdTaiKhoan.TabIndex = 469;
            this.grdTaiKhoan.Tree.Column = 3;
            this.grdTaiKhoan.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grdTaiKhoan_AfterRowChange);
            // 
            // grpTaiKhoan
            // 
            this.grpTaiKhoan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTaiKhoan.Controls.Add(this.btnTimTaiKhoan);
            this.grpTaiKhoan.Controls.Add(this.txtTimTaiKhoan);
            this.grpTaiKhoan.Controls.Add(this.grdTaiKhoan);
            this.grpTaiKhoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTaiKhoan.Location = new System.Drawing.Point(2, 3);
            this.grpTaiKhoan.Name = "xn";
            this.grpTaiKhoan.Size = new System.Drawing.Size(583, 530);
            this.grpTaiKhoan.TabIndex = 470;
            this.grpTaiKhoan.TabStop = false;
            this.grpTaiKhoan.Text = "Tìm kiếm theo tên (F3)";
            // 
            // btnTimTaiKhoan
            // 
            this.btnTimTaiKhoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimTaiKhoan.Image = ((System.Drawing.Image)(resources.GetObject("xp.Image")));
            this.btnTimTaiKhoan.Location = new System.Drawing.Point(238, 16);
            this.btnTimTaiKhoan.Name = "xp";
            this.btnTimTaiKhoan.Size = new System.Drawing.Size(25, 23);
            this.btnTimTaiKhoan.TabIndex = 471;
            this.btnTimTaiKhoan.UseVisualStyleBackColor = true;
            // 
            // txtTimTaiKhoan
            // 
            this.txtTimTaiKhoan.BackColor = System.Drawing.Color.White;
            this.txtTimTaiKhoan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimTaiKhoan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimTaiKhoan.Location = new System.Drawing.Point(4, 17);
            this.txtTimTaiKhoan.Name = "xo";
            this.txtTimTaiKhoan.Size = new System.Drawing.Size(233, 21);
            this.txtTimTaiKhoan.TabIndex = 470;
            this.txtTimTaiKhoan.TextChanged += new System.EventHandler(this.txtTimTaiKhoan_TextChanged);
            // 
            // btnDong
            // 
            this.btnDong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDong.Image = ((System.Drawing.Image)(resources.GetObject("xt.Image")));
            this.btnDong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDong.Location = new System.Drawing.Point(993, 535);
            this.btnDong.Name = "xt";
            this.btnDong.Size = new System.Drawing.Size(90, 25);
            this.btnDong.TabIndex = 474;
            this.btnDong.Text = "Đóng";
            this.btnDong.UseVisualStyleBackColor = true;
            this.btnDong.Click += new System.EventHandler(this.btnDong_Click);
            // 
            // btnHuy
            // 
            this.btnHuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy.Image = ((System.Drawing.Image)(resources.GetObject("xr.Image")));
            this.btnHuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuy.Location = new System.Drawing.Point(97, 535);
            this.btnHuy.Name = "xr";
            this.btnHuy.Size = new System.Drawing.Size(90, 25);
            this.btnHuy.TabIndex = 472;
            this.btnHuy.Text = "Hủy";
            this.btnHuy.UseVisualStyleBackColor = true;
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // btnDongY
            // 
            this.btnDongY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDongY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDongY.Image = ((System.Drawing.Image)(resources.GetObject("xq.Image")));
            this.btnDongY.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDongY.Location = new System.Drawing.Point(1, 535);
            this.btnDongY.Name = "xq";
            this.btnDongY.Size = new System.Drawing.Size(90, 25);
            this.btnDongY.TabIndex = 471;
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.UseVisualStyleBackColor = true;
            this.btnDongY.Click += new System.EventHandler(this.btnDongY_Click);
            // 
            // btnSua
            // 
            this.btnSua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSua.Image = ((System.Drawing.Image)(resources.GetObject("xs.Image")));
            this.btnSua.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSua.Location = new System.Drawing.Point(1, 535);
            this.btnSua.Name = "xs";
            this.btnSua.Size = new System.Drawing.Size(90, 25);
            this.btnSua.TabIndex = 473;
            this.btnSua.Text = "Sửa";
            this.btnSua.UseVisualStyleBackColor = true;
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // 
            // grpMACAddress
            // 
            this.grpMACAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMACAddress.Controls.Add(this.btnTimMACAddress);
            this.grpMACAddress.Controls.Add(this.txtTimMACAddress);
            this.grpMACAddress.Controls.Add(this.grdMACAddress);
            this.grpMACAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMACAddress.Location = new System.Drawing.Point(587, 3);
            this.grpMACAddress.Name = "xu";
            this.grpMACAddress.Size = new System.Drawing.Size(497, 530);
            this.grpMACAddress.TabIndex = 475;
            this.grpMACAddress.TabStop = false;
            this.grpMACAddress.Text = "Tìm kiếm theo phần cứng (F6)";
            // 
            // btnTimMACAddress
            // 
            this.btnTimMACAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimMACAddress.Image = ((System.Drawing.Image)(resources.GetObject("xp.Image")));
            this.btnTimMACAddress.Location = new System.Drawing.Point(238, 16);
            this.btnTimMACAddress.Name = "xv";
            this.btnTimMACAddress.Size = new System.Drawing.Size(25, 23);
            this.btnTimMACAddress.TabIndex = 471;
            this.btnTimMACAddress.UseVisualStyleBackColor = true;
            // 
            // txtTimMACAddress
            // 
            this.txtTimMACAddress.BackColor = System.Drawing.Color.White;
            this.txtTimMACAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimMACAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTimMACAddress.Location = new System.Drawing.Point(4, 17);
            this.txtTimMACAddress.Name = "xw";
            this.txtTimMACAddress.Size = new System.Drawing.Size(233, 21);
            this.txtTimMACAddress.TabIndex = 470;
            this.txtTimMACAddress.TextChanged += new System.EventHandler(this.txtTimMACAddress_TextChanged);
            // 
            // grdMACAddress
            // 
            this.grdMACAddress.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdMACAddress.AllowEditing = false;
            this.grdMACAddress.AllowFiltering = true;
            this.grdMACAddress.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.grdMACAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.grdMACAddress.BackColor = System.Drawing.Color.White;
            this.grdMACAddress.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdMACAddress.ColumnInfo = resources.GetString("xx.ColumnInfo");
            this.grdMACAddress.ContextMenuStrip = this.cmnMACAddress;
            this.grdMACAddress.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grdMACAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdMACAddress.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdMACAddress.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grdMACAddress.Location = new System.Drawing.Point(4, 41);
            this.grdMACAddress.Name = "xx";
            this.grdMACAddress.Rows.Count = 1;
            this.grdMACAddress.Rows.DefaultSize = 18;
            this.grdMACAddress.Rows.MinSize = 19;
            this.grdMACAddress.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdMACAddress.Size = new System.Drawing.Size(489, 484);
            this.grdMACAddress.StyleInfo = resources.GetString("xx.StyleInfo");
            this.grdMACAddress.TabIndex = 469;
            this.grdMACAddress.Tree.Column = 3;
            this.grdMACAddress.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grdMACAddress_AfterEdit);
            this.grdMACAddress.AfterFilter += new System.EventHandler(this.grdMACAddress_AfterFilter);
            this.grdMACAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdMACAddress_KeyUp);
            // 
            // cmnMACAddress
            // 
            this.cmnMACAddress.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuXoaDong});
            this.cmnMACAddress.Name = "xy";
            this.cmnMACAddress.Size = new System.Drawing.Size(166, 126);
            // 
            // mnuXoaDong
            // 
            this.mnuXoaDong.Image = ((System.Drawing.Image)(resources.GetObject("xz.Image")));
            this.mnuXoaDong.Name = "xz";
            this.mnuXoaDong.Size = new System.Drawing.Size(165, 22);
            this.mnuXoaDong.Text = "Xóa dòng đã chọn";
            this.mnuXoaDong.Click += new System.EventHandler(this.mnuXoaDong_Click);
            // 
            // frmTK_MACAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1084, 562);
            this.Controls.Add(this.grpMACAddress);
            this.Controls.Add(this.btnDong);
            this.Controls.Add(this.btnHuy);
            this.Controls.Add(this.grpTaiKhoan);
            this.Controls.Add(this.btnSua);
            this.Controls.Add(this.btnDongY);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmTK_MACAddress";
            this.ShowIcon = false;
            this.Text = "Danh sách tài khoản đăng nhập & MAC Address";
            this.Load += new System.EventHandler(this.frmTK_MACAddress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTaiKhoan)).EndInit();
            this.grpTaiKhoan.ResumeLayout(false);
            this.grpTaiKhoan.PerformLayout();
            this.grpMACAddress.ResumeLayout(false);
            this.grpMACAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMACAddress)).EndInit();
            this.cmnMACAddress.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal BELDEREX.Base.Controls.ucFlexGrid grdTaiKhoan;
        private System.Windows.Forms.GroupBox grpTaiKhoan;
        internal System.Windows.Forms.TextBox txtTimTaiKhoan;
        private System.Windows.Forms.Button btnTimTaiKhoan;
        private System.Windows.Forms.Button btnDongY;
        private System.Windows.Forms.Button btnHuy;
        private System.Windows.Forms.Button btnSua;
        private System.Windows.Forms.Button btnDong;
        private System.Windows.Forms.GroupBox grpMACAddress;
        private System.Windows.Forms.Button btnTimMACAddress;
        internal System.Windows.Forms.TextBox txtTimMACAddress;
        internal BELDEREX.Base.Controls.ucFlexGrid grdMACAddress;
        private System.Windows.Forms.ContextMenuStrip cmnMACAddress;
        private System.Windows.Forms.ToolStripMenuItem mnuXoaDong;
    }
}
