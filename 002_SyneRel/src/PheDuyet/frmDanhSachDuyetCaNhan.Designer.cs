namespace SyneRel.PheDuyet
{
    partial class frmDanhSachDuyetCaNhan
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
            this.chkDaDuyet = new System.Windows.Forms.CheckBox();
            this.btnXem = new BELDEREX.Base.Controls.ucButton();
            this.btnThongTinDuyet = new BELDEREX.Base.Controls.ucButton();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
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
            // chkDaDuyet
            // 
            this.chkDaDuyet.Location = new System.Drawing.Point(350, 13);
            this.chkDaDuyet.Name = "chkDaDuyet";
            this.chkDaDuyet.Size = new System.Drawing.Size(90, 20);
            this.chkDaDuyet.TabIndex = 1;
            this.chkDaDuyet.Text = "Đã duyệt";
            // 
            // btnXem
            // 
            this.btnXem.Image = global::SyneRel.Properties.Resources.ico_Search;
            this.btnXem.Location = new System.Drawing.Point(445, 10);
            this.btnXem.Name = "btnXem";
            this.btnXem.Size = new System.Drawing.Size(95, 25);
            this.btnXem.TabIndex = 2;
            this.btnXem.Text = "&Xem";
            this.btnXem.Click += new System.EventHandler(this.btnXem_Click);
            // 
            // btnThongTinDuyet
            // 
            this.btnThongTinDuyet.Image = global::SyneRel.Properties.Resources.ico_Check;
            this.btnThongTinDuyet.Location = new System.Drawing.Point(548, 10);
            this.btnThongTinDuyet.Name = "btnThongTinDuyet";
            this.btnThongTinDuyet.Size = new System.Drawing.Size(130, 25);
            this.btnThongTinDuyet.TabIndex = 3;
            this.btnThongTinDuyet.Text = "&Thông tin duyệt";
            this.btnThongTinDuyet.Click += new System.EventHandler(this.btnThongTinDuyet_Click);
            // 
            // fg
            // 
            this.fg.AllowEditing = false;
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:25;}\t1{Name:\"ID\";Caption:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:150;Name:\"TenCongViec\";Caption:\"Nội dung\";DataType:System.String;}\t3{Width:70;Name:\"ID_ThongTin\";Caption:\"Số\";DataType:System.String;}\t4{Width:55;Name:\"ThuTuDuyet\";Caption:\"Bước\";DataType:System.Int32;}\t5{Width:130;Name:\"ChucVu\";Caption:\"Chức vụ duyệt\";DataType:System.String;}\t6{Width:150;Name:\"TenNhanVienGui\";Caption:\"Người trình\";DataType:System.String;}\t7{Width:120;Name:\"ThoiGianGui\";Caption:\"Thời gian trình\";DataType:System.DateTime;Format:\"dd/MM/yyyy HH:mm\";}\t8{Width:150;Name:\"TenNhanVienDuyet\";Caption:\"Người duyệt\";DataType:System.String;}\t9{Width:120;Name:\"ThoiGianDuyet\";Caption:\"Thời gian duyệt\";DataType:System.DateTime;Format:\"dd/MM/yyyy HH:mm\";}\t";
            this.fg.Location = new System.Drawing.Point(12, 45);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Size = new System.Drawing.Size(1000, 420);
            this.fg.TabIndex = 4;
            this.fg.DoubleClick += new System.EventHandler(this.btnThongTinDuyet_Click);
            // 
            // frmDanhSachDuyetCaNhan
            // 
            this.ClientSize = new System.Drawing.Size(1024, 477);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboBangThongTin);
            this.Controls.Add(this.chkDaDuyet);
            this.Controls.Add(this.btnXem);
            this.Controls.Add(this.btnThongTinDuyet);
            this.Controls.Add(this.fg);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmDanhSachDuyetCaNhan";
            this.Text = "Danh sách duyệt";
            this.Load += new System.EventHandler(this.frmDanhSachDuyetCaNhan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboBangThongTin;
        private System.Windows.Forms.CheckBox chkDaDuyet;
        private BELDEREX.Base.Controls.ucButton btnXem;
        private BELDEREX.Base.Controls.ucButton btnThongTinDuyet;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
    }
}
