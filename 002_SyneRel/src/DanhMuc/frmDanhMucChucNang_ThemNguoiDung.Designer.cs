namespace SyneRel.DanhMuc
{
    partial class frmDanhMucChucNang_ThemNguoiDung
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblChucNang = new BELDEREX.Base.Controls.ucLabel();
            this.txtTimKiem = new System.Windows.Forms.TextBox();
            this.btnTimKiem = new BELDEREX.Base.Controls.ucButton();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnDongY = new BELDEREX.Base.Controls.ucButton();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChucNang
            // 
            this.lblChucNang.Location = new System.Drawing.Point(8, 10);
            this.lblChucNang.Name = "lblChucNang";
            this.lblChucNang.Size = new System.Drawing.Size(500, 13);
            // 
            // txtTimKiem
            // 
            this.txtTimKiem.Location = new System.Drawing.Point(8, 30);
            this.txtTimKiem.Name = "txtTimKiem";
            this.txtTimKiem.Size = new System.Drawing.Size(220, 20);
            this.txtTimKiem.TabIndex = 0;
            // 
            // btnTimKiem
            // 
            this.btnTimKiem.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnTimKiem.Location = new System.Drawing.Point(234, 28);
            this.btnTimKiem.Name = "btnTimKiem";
            this.btnTimKiem.Size = new System.Drawing.Size(95, 24);
            this.btnTimKiem.TabIndex = 1;
            this.btnTimKiem.Text = "Tìm kiếm";
            this.btnTimKiem.Click += new System.EventHandler(this.btnTimKiem_Click);
            // 
            // fg
            // 
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.ColumnInfo = "5,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:45;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;TextAlign:CenterCenter;}\t2{Width:100;Name:\"MaNhanVien\";Caption:\"Mã nhân viên\";AllowEditing:False;}\t3{Width:110;Name:\"TenDangNhap\";Caption:\"Tên đăng nhập\";AllowEditing:False;}\t4{Width:200;Name:\"HoTen\";Caption:\"Họ tên\";AllowEditing:False;}\t";
            this.fg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg.Location = new System.Drawing.Point(8, 58);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Size = new System.Drawing.Size(520, 300);
            this.fg.TabIndex = 2;
            // 
            // btnDongY
            // 
            this.btnDongY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDongY.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnDongY.Location = new System.Drawing.Point(8, 364);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new System.Drawing.Size(95, 25);
            this.btnDongY.TabIndex = 3;
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.Click += new System.EventHandler(this.btnDongY_Click);
            // 
            // frmDanhMucChucNang_ThemNguoiDung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 396);
            this.Controls.Add(this.lblChucNang);
            this.Controls.Add(this.txtTimKiem);
            this.Controls.Add(this.btnTimKiem);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.btnDongY);
            this.Name = "frmDanhMucChucNang_ThemNguoiDung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm người dùng";
            this.Load += new System.EventHandler(this.frmDanhMucChucNang_ThemNguoiDung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BELDEREX.Base.Controls.ucLabel lblChucNang;
        private System.Windows.Forms.TextBox txtTimKiem;
        private BELDEREX.Base.Controls.ucButton btnTimKiem;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private BELDEREX.Base.Controls.ucButton btnDongY;
    }
}
