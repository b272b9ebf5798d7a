namespace SyneRel.QuanLyKho.KhoTaiSan
{
    partial class frmKhoTaiSan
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
            this.pnTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbKho = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbLoaiTS = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.btnTaiDuLieu = new BELDEREX.Base.Controls.ucButton();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.fgThe = new BELDEREX.Base.Controls.ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgThe)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.cbbChiNhanh, this.label2, this.cbbKho, this.label3, this.cbbLoaiTS, this.btnTaiDuLieu});
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1100, 40);
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.AutoSize = true;
            this.label1.Text = "Chi nhánh";
            this.cbbChiNhanh.Location = new System.Drawing.Point(75, 8);
            this.cbbChiNhanh.Name = "cbbChiNhanh";
            this.cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            this.cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            this.cbbChiNhanh.Properties.NullText = "";
            this.cbbChiNhanh.Size = new System.Drawing.Size(180, 22);
            this.cbbChiNhanh.EditValueChanged += new System.EventHandler(this.cbbChiNhanh_EditValueChanged);
            this.label2.Location = new System.Drawing.Point(265, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "Kho";
            this.cbbKho.Location = new System.Drawing.Point(300, 8);
            this.cbbKho.Name = "cbbKho";
            this.cbbKho.Properties.DisplayMember = "TenKho";
            this.cbbKho.Properties.ValueMember = "ID_DMKhoTS";
            this.cbbKho.Properties.NullText = "";
            this.cbbKho.Size = new System.Drawing.Size(200, 22);
            this.cbbKho.EditValueChanged += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.label3.Location = new System.Drawing.Point(510, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "Loại TS";
            this.cbbLoaiTS.Location = new System.Drawing.Point(565, 8);
            this.cbbLoaiTS.Name = "cbbLoaiTS";
            this.cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTS.Properties.NullText = "";
            this.cbbLoaiTS.Size = new System.Drawing.Size(180, 22);
            this.cbbLoaiTS.EditValueChanged += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.btnTaiDuLieu.Image = SyneRel.Properties.Resources.ico_Search;
            this.btnTaiDuLieu.Location = new System.Drawing.Point(760, 6);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(95, 26);
            this.btnTaiDuLieu.Text = "Tải dữ liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // fg
            // 
            this.fg.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID_ChungLoaiTS\";Visible:False;DataType:System.Int32;}\t2{Width:230;Name:\"TenTaiSan\";Caption:\"Chủng loại\";}\t3{Width:100;Name:\"KyHieu\";Caption:\"Ký hiệu\";}\t4{Width:120;Name:\"TenHangSX\";Caption:\"Hãng sản xuất\";}\t5{Width:130;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";}\t6{Width:60;Name:\"DonViTinh\";Caption:\"ĐVT\";}\t7{Width:80;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;}\t8{Width:80;Name:\"SoThe\";Caption:\"Số thẻ\";DataType:System.Int32;}\t9{Name:\"TenLoai\";Visible:False;}\t";
            this.fg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            this.fg.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fg_AfterRowColChange);
            // 
            // fgThe
            // 
            this.fgThe.ColumnInfo = "8,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID_TaiSan\";Visible:False;DataType:System.Int32;}\t2{Width:110;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";}\t3{Width:110;Name:\"SoMay\";Caption:\"Số máy\";}\t4{Width:70;Name:\"NamSanXuat\";Caption:\"Năm SX\";DataType:System.Int32;}\t5{Width:80;Name:\"CongSuat\";Caption:\"Công suất\";DataType:System.Decimal;}\t6{Width:110;Name:\"TenTinhTrang\";Caption:\"Tình trạng\";}\t7{Width:110;Name:\"TenTrangThai\";Caption:\"Trạng thái\";}\t";
            this.fgThe.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fgThe.Name = "fgThe";
            this.fgThe.Rows.Count = 1;
            this.fgThe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgThe.Size = new System.Drawing.Size(1100, 240);
            this.fgThe.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            this.fgThe.DoubleClick += new System.EventHandler(this.fgThe_DoubleClick);
            // 
            // frmKhoTaiSan
            // 
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.fgThe);
            this.Controls.Add(this.pnTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmKhoTaiSan";
            this.Text = "Thông tin kho";
            this.Load += new System.EventHandler(this.frmKhoTaiSan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgThe)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label label1;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private System.Windows.Forms.Label label2;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbKho;
        private System.Windows.Forms.Label label3;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbLoaiTS;
        private BELDEREX.Base.Controls.ucButton btnTaiDuLieu;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private BELDEREX.Base.Controls.ucFlexGrid fgThe;
    }
}
