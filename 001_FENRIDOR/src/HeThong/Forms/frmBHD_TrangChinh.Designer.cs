namespace HeThong.Forms
{
    partial class frmBHD_TrangChinh
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpQuyTrinh, grpNoiDung, grpBieuMau;
        private BELDEREX.Base.Controls.ucFlexGrid fgQuyTrinh, fgNoiDung, fgBieuMau;
        private System.Windows.Forms.Panel pnlNoiDung, pnlBieuMau;
        /// <summary>The command row under the process list (a caller may add its own buttons there).</summary>
        protected System.Windows.Forms.Panel pnlQuyTrinh;
        private System.Windows.Forms.TextBox txtTenQuyTrinh, txtBieuMau;
        private System.Windows.Forms.DateTimePicker dtpNgayBanHanh;
        private System.Windows.Forms.Button btnThemQuyTrinh, btnXoaQuyTrinh, btnBanHanh, btnThemBieuMau;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static BELDEREX.Base.Controls.ucFlexGrid Grid(string name, string columnInfo, int width, int height)
        {
            BELDEREX.Base.Controls.ucFlexGrid fg = new BELDEREX.Base.Controls.ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(fg)).BeginInit();
            fg.Name = name;
            fg.AllowEditing = false;
            fg.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            fg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            fg.BackColor = System.Drawing.Color.White;
            fg.ColumnInfo = columnInfo;
            fg.ExtendLastCol = true;
            fg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            fg.Location = new System.Drawing.Point(6, 18);
            fg.Rows.Count = 1;
            fg.Rows.DefaultSize = 18;
            fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            fg.Size = new System.Drawing.Size(width, height);
            fg.StyleInfo = "Fixed{TextAlign:CenterCenter;}\t";
            ((System.ComponentModel.ISupportInitialize)(fg)).EndInit();
            return fg;
        }

        private static System.Windows.Forms.Button Button(string text, int x, int width, System.EventHandler click)
        {
            System.Windows.Forms.Button b = new System.Windows.Forms.Button();
            b.Location = new System.Drawing.Point(x, 3);
            b.Size = new System.Drawing.Size(width, 26);
            b.Text = text;
            b.UseVisualStyleBackColor = true;
            b.Click += click;
            return b;
        }

        private static System.Windows.Forms.Panel Panel(int y, params System.Windows.Forms.Control[] controls)
        {
            System.Windows.Forms.Panel p = new System.Windows.Forms.Panel();
            p.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            p.Location = new System.Drawing.Point(6, y);
            p.Size = new System.Drawing.Size(468, 34);
            p.Controls.AddRange(controls);
            return p;
        }

        private static System.Windows.Forms.GroupBox Group(string text, int x, int y, int height, System.Windows.Forms.AnchorStyles anchor, params System.Windows.Forms.Control[] controls)
        {
            System.Windows.Forms.GroupBox g = new System.Windows.Forms.GroupBox();
            g.Anchor = anchor;
            g.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            g.Location = new System.Drawing.Point(x, y);
            g.Size = new System.Drawing.Size(482, height);
            g.Text = text;
            foreach (System.Windows.Forms.Control c in controls) c.Font = new System.Drawing.Font("Tahoma", 8.25F);
            g.Controls.AddRange(controls);
            return g;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.fgQuyTrinh = Grid("fgQuyTrinh", "3,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";DataType:System.Int32;}\t1{Name:\"iID_QuyTrinh\";Caption:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:400;Name:\"sTen_QuyTrinh\";Caption:\"Quy trình\";DataType:System.String;}\t", 468, 490);
            this.fgNoiDung = Grid("fgNoiDung", "4,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";DataType:System.Int32;}\t1{Name:\"iID_NoiDung\";Caption:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:110;Name:\"daNgayBanHanh\";Caption:\"Ngày ban hành\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";TextAlign:CenterCenter;}\t3{Width:150;Name:\"sTenDangNhap_Lap\";Caption:\"Người ban hành\";DataType:System.String;}\t", 468, 205);
            this.fgBieuMau = Grid("fgBieuMau", "4,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";DataType:System.Int32;}\t1{Width:280;Name:\"sGhiChu\";Caption:\"Biểu mẫu\";DataType:System.String;}\t2{Width:110;Name:\"sTenDangNhap_Lap\";Caption:\"Người lập\";DataType:System.String;}\t3{Width:80;Name:\"daNgay_Lap\";Caption:\"Ngày lập\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t", 468, 215);
            this.fgQuyTrinh.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fgQuyTrinh_AfterRowColChange);
            this.fgNoiDung.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fgNoiDung_AfterRowColChange);
            this.txtTenQuyTrinh = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(0, 6), Size = new System.Drawing.Size(280, 21), Name = "txtTenQuyTrinh" };
            this.txtBieuMau = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(0, 6), Size = new System.Drawing.Size(280, 21), Name = "txtBieuMau" };
            this.dtpNgayBanHanh = new System.Windows.Forms.DateTimePicker { Location = new System.Drawing.Point(0, 6), Size = new System.Drawing.Size(120, 21), Format = System.Windows.Forms.DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Name = "dtpNgayBanHanh" };
            this.btnThemQuyTrinh = Button("Thêm", 286, 85, this.btnThemQuyTrinh_Click);
            this.btnXoaQuyTrinh = Button("Xóa", 377, 85, this.btnXoaQuyTrinh_Click);
            this.btnBanHanh = Button("Ban hành", 126, 95, this.btnBanHanh_Click);
            this.btnThemBieuMau = Button("Thêm biểu mẫu", 286, 110, this.btnThemBieuMau_Click);
            this.pnlQuyTrinh = Panel(512, this.txtTenQuyTrinh, this.btnThemQuyTrinh, this.btnXoaQuyTrinh);
            this.pnlNoiDung = Panel(228, this.dtpNgayBanHanh, this.btnBanHanh);
            this.pnlBieuMau = Panel(238, this.txtBieuMau, this.btnThemBieuMau);
            System.Windows.Forms.AnchorStyles left = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            System.Windows.Forms.AnchorStyles right = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpQuyTrinh = Group("Quy trình", 3, 3, 555, left, this.fgQuyTrinh, this.pnlQuyTrinh);
            this.grpNoiDung = Group("Các lần ban hành", 491, 3, 270, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right, this.fgNoiDung, this.pnlNoiDung);
            this.grpBieuMau = Group("Biểu mẫu", 491, 279, 279, right, this.fgBieuMau, this.pnlBieuMau);
            // 
            // frmBHD_TrangChinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.grpQuyTrinh);
            this.Controls.Add(this.grpNoiDung);
            this.Controls.Add(this.grpBieuMau);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmBHD_TrangChinh";
            this.ShowIcon = false;
            this.Text = "Bộ hướng dẫn";
            this.Load += new System.EventHandler(this.frmBHD_TrangChinh_Load);
            this.ResumeLayout(false);
        }
    }
}
