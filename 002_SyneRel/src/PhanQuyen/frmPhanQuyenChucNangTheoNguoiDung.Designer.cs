namespace SyneRel.PhanQuyen
{
    partial class frmPhanQuyenChucNangTheoNguoiDung
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpTaiKhoan;
        private System.Windows.Forms.GroupBox grpChucNang;
        private System.Windows.Forms.TextBox txtSearch;
        internal BELDEREX.Base.Controls.ucFlexGrid fg;
        internal System.Windows.Forms.TreeView tvChucNang;
        private System.Windows.Forms.Button btnLuu;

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
            this.grpTaiKhoan = new System.Windows.Forms.GroupBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.grpChucNang = new System.Windows.Forms.GroupBox();
            this.tvChucNang = new System.Windows.Forms.TreeView();
            this.btnLuu = new System.Windows.Forms.Button();
            this.grpTaiKhoan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.grpChucNang.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTaiKhoan
            // 
            this.grpTaiKhoan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpTaiKhoan.Controls.Add(this.txtSearch);
            this.grpTaiKhoan.Controls.Add(this.fg);
            this.grpTaiKhoan.Location = new System.Drawing.Point(3, 3);
            this.grpTaiKhoan.Name = "grpTaiKhoan";
            this.grpTaiKhoan.Size = new System.Drawing.Size(520, 520);
            this.grpTaiKhoan.Text = "Danh sách tài khoản";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(6, 17);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(235, 21);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // fg
            // 
            this.fg.AllowEditing = false;
            this.fg.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.BackColor = System.Drawing.Color.White;
            this.fg.ColumnInfo = "4,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";DataType:System.Int32;}\t1{Width:110;Name:\"sTenDangNhap\";Caption:\"Tên đăng nhập\";DataType:System.String;}\t2{Width:180;Name:\"sTenDayDu\";Caption:\"Họ tên\";DataType:System.String;}\t3{Width:160;Name:\"sTenBoPhan\";Caption:\"Bộ phận\";DataType:System.String;}\t";
            this.fg.ExtendLastCol = true;
            this.fg.Location = new System.Drawing.Point(6, 42);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 18;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.Size = new System.Drawing.Size(508, 472);
            this.fg.StyleInfo = "Fixed{TextAlign:CenterCenter;}\t";
            this.fg.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fg_AfterRowColChange);
            // 
            // grpChucNang
            // 
            this.grpChucNang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChucNang.Controls.Add(this.tvChucNang);
            this.grpChucNang.Location = new System.Drawing.Point(529, 3);
            this.grpChucNang.Name = "grpChucNang";
            this.grpChucNang.Size = new System.Drawing.Size(452, 520);
            this.grpChucNang.Text = "Chức năng được sử dụng";
            // 
            // tvChucNang
            // 
            this.tvChucNang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tvChucNang.CheckBoxes = true;
            this.tvChucNang.Location = new System.Drawing.Point(6, 17);
            this.tvChucNang.Name = "tvChucNang";
            this.tvChucNang.Size = new System.Drawing.Size(440, 497);
            this.tvChucNang.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvChucNang_AfterCheck);
            // 
            // btnLuu
            // 
            this.btnLuu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLuu.Location = new System.Drawing.Point(881, 529);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(100, 28);
            this.btnLuu.Text = "Lưu";
            this.btnLuu.UseVisualStyleBackColor = true;
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // frmPhanQuyenChucNangTheoNguoiDung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.grpTaiKhoan);
            this.Controls.Add(this.grpChucNang);
            this.Controls.Add(this.btnLuu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmPhanQuyenChucNangTheoNguoiDung";
            this.ShowIcon = false;
            this.Text = "Phân quyền chức năng";
            this.Load += new System.EventHandler(this.frmPhanQuyenChucNangTheoNguoiDung_Load);
            this.grpTaiKhoan.ResumeLayout(false);
            this.grpTaiKhoan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.grpChucNang.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
