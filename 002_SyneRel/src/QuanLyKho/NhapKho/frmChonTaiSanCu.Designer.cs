namespace SyneRel.QuanLyKho.NhapKho
{
    partial class frmChonTaiSanCu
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
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnLuu = new BELDEREX.Base.Controls.ucButton();
            this.btnHuy = new BELDEREX.Base.Controls.ucButton();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // fg
            // 
            this.fg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.fg.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Width:45;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Name:\"ID_TaiSan\";Visible:False;DataType:System.Int32;}\t3{Width:110;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";}\t4{Width:220;Name:\"TenTaiSan\";Caption:\"Chủng loại\";}\t5{Width:100;Name:\"KyHieu\";Caption:\"Ký hiệu\";}\t6{Width:120;Name:\"TenHangSX\";Caption:\"Hãng sản xuất\";}\t7{Width:110;Name:\"SoMay\";Caption:\"Số máy\";}\t8{Width:150;Name:\"TenKho\";Caption:\"Kho hiện tại\";}\t9{Name:\"ID_Kho_QuanLy\";Visible:False;DataType:System.Int32;}\t";
            this.fg.Location = new System.Drawing.Point(4, 4);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Size = new System.Drawing.Size(930, 480);
            this.fg.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            // 
            // btnLuu
            // 
            this.btnLuu.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnLuu.Image = SyneRel.Properties.Resources.ico_Save;
            this.btnLuu.Location = new System.Drawing.Point(740, 492);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(95, 30);
            this.btnLuu.Text = "&Lưu";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // btnHuy
            // 
            this.btnHuy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnHuy.Image = SyneRel.Properties.Resources.ico_Exit;
            this.btnHuy.Location = new System.Drawing.Point(840, 492);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(95, 30);
            this.btnHuy.Text = "&Đóng";
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // frmChonTaiSanCu
            // 
            this.ClientSize = new System.Drawing.Size(938, 528);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.btnHuy);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmChonTaiSanCu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn thẻ tài sản cũ";
            this.Load += new System.EventHandler(this.frmChonTaiSanCu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private BELDEREX.Base.Controls.ucButton btnLuu;
        private BELDEREX.Base.Controls.ucButton btnHuy;
    }
}
