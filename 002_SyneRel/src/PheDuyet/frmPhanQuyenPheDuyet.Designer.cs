namespace SyneRel.PheDuyet
{
    partial class frmPhanQuyenPheDuyet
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
            this.label1 = new System.Windows.Forms.Label();
            this.cboBangThongTin = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboChiNhanh = new System.Windows.Forms.ComboBox();
            this.grpBuoc = new System.Windows.Forms.GroupBox();
            this.fgBuoc = new BELDEREX.Base.Controls.ucFlexGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.numThuTu = new DevExpress.XtraEditors.SpinEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtChucVu = new System.Windows.Forms.TextBox();
            this.btnThemBuoc = new BELDEREX.Base.Controls.ucButton();
            this.btnSuaBuoc = new BELDEREX.Base.Controls.ucButton();
            this.btnXoaBuoc = new BELDEREX.Base.Controls.ucButton();
            this.grpNguoiDuyet = new System.Windows.Forms.GroupBox();
            this.fgNguoiDuyet = new BELDEREX.Base.Controls.ucFlexGrid();
            this.cboNhanVien = new System.Windows.Forms.ComboBox();
            this.btnThemNguoiDuyet = new BELDEREX.Base.Controls.ucButton();
            this.btnXoaNguoiDuyet = new BELDEREX.Base.Controls.ucButton();
            this.grpBuoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgBuoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThuTu)).BeginInit();
            this.grpNguoiDuyet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgNguoiDuyet)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(70, 17);
            this.label1.Text = "Nội dung";
            // 
            // cboBangThongTin
            // 
            this.cboBangThongTin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBangThongTin.Location = new System.Drawing.Point(85, 12);
            this.cboBangThongTin.Name = "cboBangThongTin";
            this.cboBangThongTin.Size = new System.Drawing.Size(250, 21);
            this.cboBangThongTin.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(360, 15);
            this.label2.Size = new System.Drawing.Size(70, 17);
            this.label2.Text = "Chi nhánh";
            // 
            // cboChiNhanh
            // 
            this.cboChiNhanh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChiNhanh.Location = new System.Drawing.Point(433, 12);
            this.cboChiNhanh.Name = "cboChiNhanh";
            this.cboChiNhanh.Size = new System.Drawing.Size(250, 21);
            this.cboChiNhanh.TabIndex = 1;
            // 
            // grpBuoc
            // 
            this.grpBuoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.grpBuoc.Controls.Add(this.fgBuoc);
            this.grpBuoc.Controls.Add(this.label3);
            this.grpBuoc.Controls.Add(this.numThuTu);
            this.grpBuoc.Controls.Add(this.label4);
            this.grpBuoc.Controls.Add(this.txtChucVu);
            this.grpBuoc.Controls.Add(this.btnThemBuoc);
            this.grpBuoc.Controls.Add(this.btnSuaBuoc);
            this.grpBuoc.Controls.Add(this.btnXoaBuoc);
            this.grpBuoc.Location = new System.Drawing.Point(12, 45);
            this.grpBuoc.Name = "grpBuoc";
            this.grpBuoc.Size = new System.Drawing.Size(520, 420);
            this.grpBuoc.Text = "Bước duyệt";
            // 
            // fgBuoc
            // 
            this.fgBuoc.AllowEditing = false;
            this.fgBuoc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fgBuoc.ColumnInfo = "5,1,0,0,0,95,Columns:0{Width:25;}\t1{Name:\"ID\";Caption:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:70;Name:\"ThuTuDuyet\";Caption:\"Thứ tự\";DataType:System.Int32;}\t3{Width:150;Name:\"ChucVu\";Caption:\"Chức vụ duyệt\";DataType:System.String;}\t4{Width:250;Name:\"NguoiDuyet\";Caption:\"Người duyệt\";DataType:System.String;}\t";
            this.fgBuoc.Location = new System.Drawing.Point(6, 20);
            this.fgBuoc.Name = "fgBuoc";
            this.fgBuoc.Rows.Count = 1;
            this.fgBuoc.Size = new System.Drawing.Size(508, 330);
            this.fgBuoc.TabIndex = 2;
            this.fgBuoc.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fgBuoc_AfterRowColChange);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Location = new System.Drawing.Point(6, 361);
            this.label3.Size = new System.Drawing.Size(45, 17);
            this.label3.Text = "Thứ tự";
            // 
            // numThuTu
            // 
            this.numThuTu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numThuTu.Location = new System.Drawing.Point(55, 358);
            this.numThuTu.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numThuTu.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.numThuTu.Name = "numThuTu";
            this.numThuTu.Size = new System.Drawing.Size(50, 21);
            this.numThuTu.TabIndex = 3;
            this.numThuTu.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Location = new System.Drawing.Point(120, 361);
            this.label4.Size = new System.Drawing.Size(90, 17);
            this.label4.Text = "Chức vụ duyệt";
            // 
            // txtChucVu
            // 
            this.txtChucVu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtChucVu.Location = new System.Drawing.Point(212, 358);
            this.txtChucVu.MaxLength = 50;
            this.txtChucVu.Name = "txtChucVu";
            this.txtChucVu.Size = new System.Drawing.Size(302, 21);
            this.txtChucVu.TabIndex = 4;
            // 
            // btnThemBuoc
            // 
            this.btnThemBuoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnThemBuoc.Image = global::SyneRel.Properties.Resources.ico_Add;
            this.btnThemBuoc.Location = new System.Drawing.Point(212, 387);
            this.btnThemBuoc.Name = "btnThemBuoc";
            this.btnThemBuoc.Size = new System.Drawing.Size(95, 25);
            this.btnThemBuoc.TabIndex = 5;
            this.btnThemBuoc.Text = "&Thêm";
            this.btnThemBuoc.Click += new System.EventHandler(this.btnThemBuoc_Click);
            // 
            // btnSuaBuoc
            // 
            this.btnSuaBuoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSuaBuoc.Image = global::SyneRel.Properties.Resources.ico_Edit;
            this.btnSuaBuoc.Location = new System.Drawing.Point(315, 387);
            this.btnSuaBuoc.Name = "btnSuaBuoc";
            this.btnSuaBuoc.Size = new System.Drawing.Size(95, 25);
            this.btnSuaBuoc.TabIndex = 6;
            this.btnSuaBuoc.Text = "&Sửa";
            this.btnSuaBuoc.Click += new System.EventHandler(this.btnSuaBuoc_Click);
            // 
            // btnXoaBuoc
            // 
            this.btnXoaBuoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoaBuoc.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoaBuoc.Location = new System.Drawing.Point(418, 387);
            this.btnXoaBuoc.Name = "btnXoaBuoc";
            this.btnXoaBuoc.Size = new System.Drawing.Size(95, 25);
            this.btnXoaBuoc.TabIndex = 7;
            this.btnXoaBuoc.Text = "&Xóa";
            this.btnXoaBuoc.Click += new System.EventHandler(this.btnXoaBuoc_Click);
            // 
            // grpNguoiDuyet
            // 
            this.grpNguoiDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNguoiDuyet.Controls.Add(this.fgNguoiDuyet);
            this.grpNguoiDuyet.Controls.Add(this.cboNhanVien);
            this.grpNguoiDuyet.Controls.Add(this.btnThemNguoiDuyet);
            this.grpNguoiDuyet.Controls.Add(this.btnXoaNguoiDuyet);
            this.grpNguoiDuyet.Location = new System.Drawing.Point(540, 45);
            this.grpNguoiDuyet.Name = "grpNguoiDuyet";
            this.grpNguoiDuyet.Size = new System.Drawing.Size(400, 420);
            this.grpNguoiDuyet.Text = "Người duyệt của bước";
            // 
            // fgNguoiDuyet
            // 
            this.fgNguoiDuyet.AllowEditing = false;
            this.fgNguoiDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fgNguoiDuyet.ColumnInfo = "4,1,0,0,0,95,Columns:0{Width:25;}\t1{Name:\"ID\";Caption:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:120;Name:\"MaNhanVien\";Caption:\"Tên đăng nhập\";DataType:System.String;}\t3{Width:220;Name:\"TenNhanVien\";Caption:\"Họ tên\";DataType:System.String;}\t";
            this.fgNguoiDuyet.Location = new System.Drawing.Point(6, 20);
            this.fgNguoiDuyet.Name = "fgNguoiDuyet";
            this.fgNguoiDuyet.Rows.Count = 1;
            this.fgNguoiDuyet.Size = new System.Drawing.Size(388, 330);
            this.fgNguoiDuyet.TabIndex = 8;
            // 
            // cboNhanVien
            // 
            this.cboNhanVien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboNhanVien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNhanVien.Location = new System.Drawing.Point(6, 358);
            this.cboNhanVien.Name = "cboNhanVien";
            this.cboNhanVien.Size = new System.Drawing.Size(388, 21);
            this.cboNhanVien.TabIndex = 9;
            // 
            // btnThemNguoiDuyet
            // 
            this.btnThemNguoiDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnThemNguoiDuyet.Image = global::SyneRel.Properties.Resources.ico_Add;
            this.btnThemNguoiDuyet.Location = new System.Drawing.Point(196, 387);
            this.btnThemNguoiDuyet.Name = "btnThemNguoiDuyet";
            this.btnThemNguoiDuyet.Size = new System.Drawing.Size(95, 25);
            this.btnThemNguoiDuyet.TabIndex = 10;
            this.btnThemNguoiDuyet.Text = "Thêm &người";
            this.btnThemNguoiDuyet.Click += new System.EventHandler(this.btnThemNguoiDuyet_Click);
            // 
            // btnXoaNguoiDuyet
            // 
            this.btnXoaNguoiDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXoaNguoiDuyet.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoaNguoiDuyet.Location = new System.Drawing.Point(299, 387);
            this.btnXoaNguoiDuyet.Name = "btnXoaNguoiDuyet";
            this.btnXoaNguoiDuyet.Size = new System.Drawing.Size(95, 25);
            this.btnXoaNguoiDuyet.TabIndex = 11;
            this.btnXoaNguoiDuyet.Text = "Xóa người";
            this.btnXoaNguoiDuyet.Click += new System.EventHandler(this.btnXoaNguoiDuyet_Click);
            // 
            // frmPhanQuyenPheDuyet
            // 
            this.ClientSize = new System.Drawing.Size(952, 477);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBangThongTin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboChiNhanh);
            this.Controls.Add(this.grpBuoc);
            this.Controls.Add(this.grpNguoiDuyet);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmPhanQuyenPheDuyet";
            this.Text = "Phân quyền phê duyệt";
            this.Load += new System.EventHandler(this.frmPhanQuyenPheDuyet_Load);
            this.grpBuoc.ResumeLayout(false);
            this.grpBuoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgBuoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThuTu)).EndInit();
            this.grpNguoiDuyet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgNguoiDuyet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBangThongTin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboChiNhanh;
        private System.Windows.Forms.GroupBox grpBuoc;
        private BELDEREX.Base.Controls.ucFlexGrid fgBuoc;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit numThuTu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtChucVu;
        private BELDEREX.Base.Controls.ucButton btnThemBuoc;
        private BELDEREX.Base.Controls.ucButton btnSuaBuoc;
        private BELDEREX.Base.Controls.ucButton btnXoaBuoc;
        private System.Windows.Forms.GroupBox grpNguoiDuyet;
        private BELDEREX.Base.Controls.ucFlexGrid fgNguoiDuyet;
        private System.Windows.Forms.ComboBox cboNhanVien;
        private BELDEREX.Base.Controls.ucButton btnThemNguoiDuyet;
        private BELDEREX.Base.Controls.ucButton btnXoaNguoiDuyet;
    }
}
