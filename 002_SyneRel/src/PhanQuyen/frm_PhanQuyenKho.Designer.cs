namespace SyneRel.PhanQuyen
{
    partial class frm_PhanQuyenKho
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpKho;
        private System.Windows.Forms.GroupBox grpNguoiQuanLy;
        internal BELDEREX.Base.Controls.ucFlexGrid fgKho;
        internal BELDEREX.Base.Controls.ucFlexGrid fg;
        private System.Windows.Forms.Label lblTaiKhoan;
        private System.Windows.Forms.Label lblChucDanh;
        internal System.Windows.Forms.ComboBox cboTaiKhoan;
        internal System.Windows.Forms.TextBox txtChucDanh;
        internal System.Windows.Forms.CheckBox chkThuKho;
        private System.Windows.Forms.Button btnThem;
        private System.Windows.Forms.Button btnXoa;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpKho = new System.Windows.Forms.GroupBox();
            this.fgKho = new BELDEREX.Base.Controls.ucFlexGrid();
            this.grpNguoiQuanLy = new System.Windows.Forms.GroupBox();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.lblTaiKhoan = new System.Windows.Forms.Label();
            this.cboTaiKhoan = new System.Windows.Forms.ComboBox();
            this.lblChucDanh = new System.Windows.Forms.Label();
            this.txtChucDanh = new System.Windows.Forms.TextBox();
            this.chkThuKho = new System.Windows.Forms.CheckBox();
            this.btnThem = new System.Windows.Forms.Button();
            this.btnXoa = new System.Windows.Forms.Button();
            this.grpKho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgKho)).BeginInit();
            this.grpNguoiQuanLy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // grpKho
            // 
            this.grpKho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpKho.Controls.Add(this.fgKho);
            this.grpKho.Location = new System.Drawing.Point(3, 3);
            this.grpKho.Name = "grpKho";
            this.grpKho.Size = new System.Drawing.Size(380, 555);
            this.grpKho.Text = "Danh sách kho";
            // 
            // fgKho
            // 
            this.fgKho.AllowEditing = false;
            this.fgKho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fgKho.BackColor = System.Drawing.Color.White;
            this.fgKho.ColumnInfo = "4,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";DataType:System.Int32;}\t1{Name:\"id_DMKhoTS\";Caption:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:220;Name:\"TenKho\";Caption:\"Kho\";DataType:System.String;}\t3{Width:70;Name:\"MaChiNhanh\";Caption:\"Chi nhánh\";DataType:System.String;}\t";
            this.fgKho.ExtendLastCol = true;
            this.fgKho.Location = new System.Drawing.Point(6, 17);
            this.fgKho.Name = "fgKho";
            this.fgKho.Rows.Count = 1;
            this.fgKho.Rows.DefaultSize = 18;
            this.fgKho.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgKho.Size = new System.Drawing.Size(368, 532);
            this.fgKho.StyleInfo = "Fixed{TextAlign:CenterCenter;}\t";
            this.fgKho.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fgKho_AfterRowColChange);
            // 
            // grpNguoiQuanLy
            // 
            this.grpNguoiQuanLy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNguoiQuanLy.Controls.Add(this.fg);
            this.grpNguoiQuanLy.Location = new System.Drawing.Point(389, 3);
            this.grpNguoiQuanLy.Name = "grpNguoiQuanLy";
            this.grpNguoiQuanLy.Size = new System.Drawing.Size(592, 520);
            this.grpNguoiQuanLy.Text = "Người quản lý kho";
            // 
            // fg
            // 
            this.fg.AllowEditing = false;
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.BackColor = System.Drawing.Color.White;
            this.fg.ColumnInfo = "5,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";DataType:System.Int32;}\t1{Width:110;Name:\"maNhanVien\";Caption:\"Tài khoản\";DataType:System.String;}\t2{Width:170;Name:\"sTenDayDu\";Caption:\"Họ tên\";DataType:System.String;}\t3{Width:150;Name:\"ChucDanh\";Caption:\"Chức danh\";DataType:System.String;}\t4{Width:60;Name:\"isThuKho\";Caption:\"Thủ kho\";DataType:System.Boolean;TextAlign:CenterCenter;}\t";
            this.fg.ExtendLastCol = true;
            this.fg.Location = new System.Drawing.Point(6, 17);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 18;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.Size = new System.Drawing.Size(580, 497);
            this.fg.StyleInfo = "Fixed{TextAlign:CenterCenter;}\t";
            // 
            // lblTaiKhoan, cboTaiKhoan, lblChucDanh, txtChucDanh, chkThuKho
            // 
            this.lblTaiKhoan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTaiKhoan.AutoSize = true;
            this.lblTaiKhoan.Location = new System.Drawing.Point(392, 536);
            this.lblTaiKhoan.Text = "Tài khoản";
            this.cboTaiKhoan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboTaiKhoan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTaiKhoan.Location = new System.Drawing.Point(452, 532);
            this.cboTaiKhoan.Name = "cboTaiKhoan";
            this.cboTaiKhoan.Size = new System.Drawing.Size(130, 21);
            this.lblChucDanh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChucDanh.AutoSize = true;
            this.lblChucDanh.Location = new System.Drawing.Point(590, 536);
            this.lblChucDanh.Text = "Chức danh";
            this.txtChucDanh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtChucDanh.Location = new System.Drawing.Point(655, 532);
            this.txtChucDanh.Name = "txtChucDanh";
            this.txtChucDanh.Size = new System.Drawing.Size(120, 21);
            this.chkThuKho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkThuKho.AutoSize = true;
            this.chkThuKho.Location = new System.Drawing.Point(782, 534);
            this.chkThuKho.Name = "chkThuKho";
            this.chkThuKho.Text = "Thủ kho";
            // 
            // btnThem, btnXoa
            // 
            this.btnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnThem.Location = new System.Drawing.Point(851, 529);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(62, 28);
            this.btnThem.Text = "Thêm";
            this.btnThem.UseVisualStyleBackColor = true;
            this.btnThem.Click += new System.EventHandler(this.btnThem_Click);
            this.btnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXoa.Location = new System.Drawing.Point(919, 529);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(62, 28);
            this.btnXoa.Text = "Xóa";
            this.btnXoa.UseVisualStyleBackColor = true;
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // frm_PhanQuyenKho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.grpKho);
            this.Controls.Add(this.grpNguoiQuanLy);
            this.Controls.Add(this.lblTaiKhoan);
            this.Controls.Add(this.cboTaiKhoan);
            this.Controls.Add(this.lblChucDanh);
            this.Controls.Add(this.txtChucDanh);
            this.Controls.Add(this.chkThuKho);
            this.Controls.Add(this.btnThem);
            this.Controls.Add(this.btnXoa);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frm_PhanQuyenKho";
            this.ShowIcon = false;
            this.Text = "Phân quyền quản lý kho";
            this.Load += new System.EventHandler(this.frm_PhanQuyenKho_Load);
            this.grpKho.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgKho)).EndInit();
            this.grpNguoiQuanLy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
