namespace SyneRel.QuanLyKho.DanhSachTaiSan
{
    partial class frmTongHopCongSuatMay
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
            this.cbbLoaiTS = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.btnTaiDuLieu = new BELDEREX.Base.Controls.ucButton();
            this.btnChiTiet = new BELDEREX.Base.Controls.ucButton();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.fgCT = new BELDEREX.Base.Controls.ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgCT)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.cbbLoaiTS, this.btnTaiDuLieu, this.btnChiTiet});
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1100, 40);
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.AutoSize = true;
            this.label1.Text = "Loại TS";
            this.cbbLoaiTS.Location = new System.Drawing.Point(65, 8);
            this.cbbLoaiTS.Name = "cbbLoaiTS";
            this.cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTS.Properties.NullText = "";
            this.cbbLoaiTS.Size = new System.Drawing.Size(200, 22);
            this.cbbLoaiTS.EditValueChanged += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.btnTaiDuLieu.Image = SyneRel.Properties.Resources.ico_Search;
            this.btnTaiDuLieu.Location = new System.Drawing.Point(275, 6);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(95, 26);
            this.btnTaiDuLieu.Text = "Tải dữ liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.btnChiTiet.Location = new System.Drawing.Point(375, 6);
            this.btnChiTiet.Name = "btnChiTiet";
            this.btnChiTiet.Size = new System.Drawing.Size(95, 26);
            this.btnChiTiet.Text = "Chi tiết máy";
            this.btnChiTiet.Click += new System.EventHandler(this.fgCT_DoubleClick);
            // 
            // fg
            // 
            this.fg.ColumnInfo = "5,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"MaChiNhanh\";Visible:False;}\t2{Width:250;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";}\t3{Width:90;Name:\"SoLuong\";Caption:\"Số máy\";DataType:System.Int32;}\t4{Width:140;Name:\"TongCongSuat\";Caption:\"Tổng công suất (kW)\";DataType:System.Decimal;}\t";
            this.fg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            this.fg.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fg_AfterRowColChange);
            // 
            // fgCT
            // 
            this.fgCT.ColumnInfo = "11,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID_TaiSan\";Visible:False;DataType:System.Int32;}\t2{Width:100;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";}\t3{Width:200;Name:\"TenTaiSan\";Caption:\"Chủng loại\";}\t4{Width:90;Name:\"KyHieu\";Caption:\"Ký hiệu\";}\t5{Width:100;Name:\"TenHangSX\";Caption:\"Hãng SX\";}\t6{Width:100;Name:\"SoMay\";Caption:\"Số máy\";}\t7{Width:130;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";}\t8{Width:65;Name:\"NamSanXuat\";Caption:\"Năm SX\";DataType:System.Int32;}\t9{Width:90;Name:\"CongSuat\";Caption:\"Công suất (kW)\";DataType:System.Decimal;}\t10{Width:130;Name:\"TenKho\";Caption:\"Kho\";}\t";
            this.fgCT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fgCT.Name = "fgCT";
            this.fgCT.Rows.Count = 1;
            this.fgCT.Size = new System.Drawing.Size(1100, 300);
            this.fgCT.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            this.fgCT.DoubleClick += new System.EventHandler(this.fgCT_DoubleClick);
            // 
            // frmTongHopCongSuatMay
            // 
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.fgCT);
            this.Controls.Add(this.pnTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmTongHopCongSuatMay";
            this.Text = "Tổng hợp công suất máy";
            this.Load += new System.EventHandler(this.frmTongHopCongSuatMay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgCT)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label label1;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbLoaiTS;
        private BELDEREX.Base.Controls.ucButton btnTaiDuLieu;
        private BELDEREX.Base.Controls.ucButton btnChiTiet;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private BELDEREX.Base.Controls.ucFlexGrid fgCT;
    }
}
