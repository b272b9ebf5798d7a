namespace SyneRel.QuanLyKho.DanhSachTaiSan
{
    partial class frmSuDungTaiSan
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
            this.cbbLoaiTS = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.btnTaiDuLieu = new BELDEREX.Base.Controls.ucButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cbbChiNhanhSD = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.cbbChiNhanh, this.label2, this.cbbLoaiTS, this.btnTaiDuLieu, this.label3, this.cbbChiNhanhSD});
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
            this.cbbChiNhanh.EditValueChanged += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.label2.Location = new System.Drawing.Point(265, 11);
            this.label2.AutoSize = true;
            this.label2.Text = "Loại TS";
            this.cbbLoaiTS.Location = new System.Drawing.Point(320, 8);
            this.cbbLoaiTS.Name = "cbbLoaiTS";
            this.cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTS.Properties.NullText = "";
            this.cbbLoaiTS.Size = new System.Drawing.Size(180, 22);
            this.cbbLoaiTS.EditValueChanged += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.btnTaiDuLieu.Image = SyneRel.Properties.Resources.ico_Search;
            this.btnTaiDuLieu.Location = new System.Drawing.Point(510, 6);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(95, 26);
            this.btnTaiDuLieu.Text = "Tải dữ liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.label3.Location = new System.Drawing.Point(615, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "CN sử dụng";
            this.cbbChiNhanhSD.Location = new System.Drawing.Point(685, 8);
            this.cbbChiNhanhSD.Name = "cbbChiNhanhSD";
            this.cbbChiNhanhSD.Properties.DisplayMember = "TenChiNhanh";
            this.cbbChiNhanhSD.Properties.ValueMember = "MaChiNhanh";
            this.cbbChiNhanhSD.Properties.NullText = "";
            this.cbbChiNhanhSD.Size = new System.Drawing.Size(170, 22);
            this.cbbChiNhanhSD.EditValueChanged += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // fg
            // 
            this.fg.ColumnInfo = "11,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID_TaiSan\";Visible:False;DataType:System.Int32;}\t2{Width:100;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";}\t3{Width:200;Name:\"TenTaiSan\";Caption:\"Chủng loại\";}\t4{Width:90;Name:\"KyHieu\";Caption:\"Ký hiệu\";}\t5{Width:100;Name:\"TenHangSX\";Caption:\"Hãng SX\";}\t6{Width:100;Name:\"SoMay\";Caption:\"Số máy\";}\t7{Width:130;Name:\"TenChiNhanh\";Caption:\"Chi nhánh quản lý\";}\t8{Width:130;Name:\"TenChiNhanhSD\";Caption:\"Chi nhánh sử dụng\";}\t9{Width:80;Name:\"NamSuDung\";Caption:\"Năm sử dụng\";DataType:System.Int32;}\t10{Width:130;Name:\"iddmTrangThai\";Caption:\"Trạng thái\";DataType:System.Int32;}\t";
            this.fg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            this.fg.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_AfterEdit);
            // 
            // frmSuDungTaiSan
            // 
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.pnTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmSuDungTaiSan";
            this.Text = "Sử dụng tài sản";
            this.Load += new System.EventHandler(this.frmSuDungTaiSan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label label1;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private System.Windows.Forms.Label label2;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbLoaiTS;
        private BELDEREX.Base.Controls.ucButton btnTaiDuLieu;
        private System.Windows.Forms.Label label3;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanhSD;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
    }
}
