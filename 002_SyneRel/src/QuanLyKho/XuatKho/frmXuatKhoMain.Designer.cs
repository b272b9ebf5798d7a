namespace SyneRel.QuanLyKho.XuatKho
{
    partial class frmXuatKhoMain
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
            this.label4 = new System.Windows.Forms.Label();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpDenNgay = new System.Windows.Forms.DateTimePicker();
            this.btnTaiDuLieu = new BELDEREX.Base.Controls.ucButton();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpNgayXuat = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLyDo = new BELDEREX.Base.Controls.ucTextBox();
            this.btnThemPhieu = new BELDEREX.Base.Controls.ucButton();
            this.btnXoaPhieu = new BELDEREX.Base.Controls.ucButton();
            this.label11 = new System.Windows.Forms.Label();
            this.cbbChiNhanhNhan = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.cbbDonViNgoai = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.fgThe = new BELDEREX.Base.Controls.ucFlexGrid();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.ucPheDuyet1 = new SyneRel.PheDuyet.ucPheDuyet();
            this.pnCT = new System.Windows.Forms.Panel();
            this.fgCT = new BELDEREX.Base.Controls.ucFlexGrid();
            this.pnCTTop = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.cbbChungLoai = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.numSoLuong = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGhiChu = new BELDEREX.Base.Controls.ucTextBox();
            this.btnThemCT = new BELDEREX.Base.Controls.ucButton();
            this.btnXoaCT = new BELDEREX.Base.Controls.ucButton();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgCT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgThe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoLuong)).BeginInit();
            this.pnTop.SuspendLayout();
            this.pnCT.SuspendLayout();
            this.pnCTTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.cbbChiNhanh, this.label2, this.cbbKho, this.label3, this.cbbLoaiTS, this.label4, this.dtpTuNgay,
            this.label5, this.dtpDenNgay, this.btnTaiDuLieu, this.label6, this.dtpNgayXuat, this.label7, this.txtLyDo,
            this.label11, this.cbbChiNhanhNhan, this.label12, this.cbbDonViNgoai, this.btnThemPhieu, this.btnXoaPhieu});
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1150, 72);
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
            this.cbbKho.Size = new System.Drawing.Size(180, 22);
            this.cbbKho.EditValueChanged += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.label3.Location = new System.Drawing.Point(490, 11);
            this.label3.AutoSize = true;
            this.label3.Text = "Loại TS";
            this.cbbLoaiTS.Location = new System.Drawing.Point(545, 8);
            this.cbbLoaiTS.Name = "cbbLoaiTS";
            this.cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTS.Properties.NullText = "";
            this.cbbLoaiTS.Size = new System.Drawing.Size(160, 22);
            this.cbbLoaiTS.EditValueChanged += new System.EventHandler(this.cbbLoaiTS_EditValueChanged);
            this.label4.Location = new System.Drawing.Point(715, 11);
            this.label4.AutoSize = true;
            this.label4.Text = "Từ ngày";
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(770, 8);
            this.dtpTuNgay.Size = new System.Drawing.Size(105, 22);
            this.label5.Location = new System.Drawing.Point(882, 11);
            this.label5.AutoSize = true;
            this.label5.Text = "Đến";
            this.dtpDenNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpDenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDenNgay.Location = new System.Drawing.Point(915, 8);
            this.dtpDenNgay.Size = new System.Drawing.Size(105, 22);
            this.btnTaiDuLieu.Image = SyneRel.Properties.Resources.ico_Search;
            this.btnTaiDuLieu.Location = new System.Drawing.Point(1030, 6);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(95, 26);
            this.btnTaiDuLieu.Text = "Tải dữ liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            this.label6.Location = new System.Drawing.Point(8, 43);
            this.label6.AutoSize = true;
            this.label6.Text = "Ngày xuất";
            this.dtpNgayXuat.CustomFormat = "dd/MM/yyyy";
            this.dtpNgayXuat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNgayXuat.Location = new System.Drawing.Point(75, 40);
            this.dtpNgayXuat.Size = new System.Drawing.Size(105, 22);
            this.label7.Location = new System.Drawing.Point(190, 43);
            this.label7.AutoSize = true;
            this.label7.Text = "Lý do";
            this.txtLyDo.Location = new System.Drawing.Point(250, 40);
            this.txtLyDo.Name = "txtLyDo";
            this.txtLyDo.Size = new System.Drawing.Size(200, 22);
            this.btnThemPhieu.Image = SyneRel.Properties.Resources.ico_Add;
            this.btnThemPhieu.Location = new System.Drawing.Point(930, 38);
            this.btnThemPhieu.Name = "btnThemPhieu";
            this.btnThemPhieu.Size = new System.Drawing.Size(110, 26);
            this.btnThemPhieu.Text = "Thêm phiếu";
            this.btnThemPhieu.Click += new System.EventHandler(this.btnThemPhieu_Click);
            this.btnXoaPhieu.Image = SyneRel.Properties.Resources.ico_Delete;
            this.btnXoaPhieu.Location = new System.Drawing.Point(1045, 38);
            this.btnXoaPhieu.Name = "btnXoaPhieu";
            this.btnXoaPhieu.Size = new System.Drawing.Size(95, 26);
            this.btnXoaPhieu.Text = "Xóa phiếu";
            this.btnXoaPhieu.Click += new System.EventHandler(this.btnXoaPhieu_Click);
            this.label11.Location = new System.Drawing.Point(460, 43);
            this.label11.AutoSize = true;
            this.label11.Text = "CN nhận";
            this.cbbChiNhanhNhan.Location = new System.Drawing.Point(515, 40);
            this.cbbChiNhanhNhan.Name = "cbbChiNhanhNhan";
            this.cbbChiNhanhNhan.Properties.DisplayMember = "TenChiNhanh";
            this.cbbChiNhanhNhan.Properties.ValueMember = "MaChiNhanh";
            this.cbbChiNhanhNhan.Properties.NullText = "";
            this.cbbChiNhanhNhan.Size = new System.Drawing.Size(150, 22);
            this.label12.Location = new System.Drawing.Point(675, 43);
            this.label12.AutoSize = true;
            this.label12.Text = "Đơn vị ngoài";
            this.cbbDonViNgoai.Location = new System.Drawing.Point(750, 40);
            this.cbbDonViNgoai.Name = "cbbDonViNgoai";
            this.cbbDonViNgoai.Properties.DisplayMember = "Ten_DonViNgoai";
            this.cbbDonViNgoai.Properties.ValueMember = "ID_DonViNgoai";
            this.cbbDonViNgoai.Properties.NullText = "";
            this.cbbDonViNgoai.Size = new System.Drawing.Size(170, 22);
            // 
            // fg
            // 
            this.fg.ColumnInfo = "13,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID_PhieuXuat\";Visible:False;DataType:System.Int32;}\t2{Width:110;Name:\"SoPhieuXuat\";Caption:\"Số phiếu\";}\t3{Width:85;Name:\"NgayXuat\";Caption:\"Ngày xuất\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t4{Width:160;Name:\"TenKho\";Caption:\"Kho xuất\";}\t5{Width:150;Name:\"TenChiNhanhNhan\";Caption:\"Chi nhánh nhận\";}\t6{Width:160;Name:\"Ten_DonViNgoai\";Caption:\"Đơn vị ngoài\";}\t7{Width:280;Name:\"LyDo\";Caption:\"Lý do\";}\t8{Width:110;Name:\"NguoiTao\";Caption:\"Người lập\";}\t9{Name:\"ID_KhoXuat\";Visible:False;DataType:System.Int32;}\t10{Name:\"iddmTrangThai\";Visible:False;DataType:System.Int32;}\t11{Name:\"MaChiNhanh_Xuat\";Visible:False;}\t12{Width:100;Name:\"TenTrangThai\";Caption:\"Trạng thái\";}\t";
            this.fg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            this.fg.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fg_AfterRowColChange);
            // 
            // pnCT
            // 
            this.pnCT.Controls.Add(this.fgCT);
            this.pnCT.Controls.Add(this.fgThe);
            this.pnCT.Controls.Add(this.pnCTTop);
            this.pnCT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnCT.Name = "pnCT";
            this.pnCT.Size = new System.Drawing.Size(1130, 260);
            this.fgCT.ColumnInfo = "11,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID\";Visible:False;DataType:System.Int32;}\t2{Name:\"ID_ChungLoaiTS\";Visible:False;DataType:System.Int32;}\t3{Width:250;Name:\"TenTaiSan\";Caption:\"Chủng loại\";}\t4{Width:110;Name:\"KyHieu\";Caption:\"Ký hiệu\";}\t5{Width:130;Name:\"TenHangSX\";Caption:\"Hãng sản xuất\";}\t6{Width:60;Name:\"DonViTinh\";Caption:\"ĐVT\";}\t7{Width:80;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;}\t8{Width:80;Name:\"SoThe\";Caption:\"Số thẻ\";DataType:System.Int32;}\t9{Width:200;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t10{Name:\"DonGia\";Visible:False;DataType:System.Double;}\t";
            this.fgCT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgCT.Name = "fgCT";
            this.fgCT.Rows.Count = 1;
            this.fgCT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fgCT.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_BeforeEdit);
            this.fgCT.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.fgCT_AfterRowColChange);
            this.fgThe.ColumnInfo = "6,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Width:45;Name:\"Chon\";Caption:\"Xuất\";DataType:System.Boolean;}\t2{Name:\"ID_TaiSan\";Visible:False;DataType:System.Int32;}\t3{Width:110;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";}\t4{Width:110;Name:\"SoMay\";Caption:\"Số máy\";}\t5{Width:70;Name:\"NamSanXuat\";Caption:\"Năm SX\";DataType:System.Int32;}\t";
            this.fgThe.Dock = System.Windows.Forms.DockStyle.Right;
            this.fgThe.Name = "fgThe";
            this.fgThe.Rows.Count = 1;
            this.fgThe.Size = new System.Drawing.Size(400, 224);
            this.fgThe.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgThe_BeforeEdit);
            this.fgThe.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fgThe_AfterEdit);
            this.pnCTTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label8, this.cbbChungLoai, this.label9, this.numSoLuong, this.label10, this.txtGhiChu, this.btnThemCT, this.btnXoaCT});
            this.pnCTTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCTTop.Name = "pnCTTop";
            this.pnCTTop.Size = new System.Drawing.Size(1130, 36);
            this.label8.Location = new System.Drawing.Point(8, 10);
            this.label8.AutoSize = true;
            this.label8.Text = "Chủng loại";
            this.cbbChungLoai.Location = new System.Drawing.Point(75, 7);
            this.cbbChungLoai.Name = "cbbChungLoai";
            this.cbbChungLoai.Properties.DisplayMember = "TenTaiSan";
            this.cbbChungLoai.Properties.ValueMember = "ID_ChungLoaiTS";
            this.cbbChungLoai.Properties.NullText = "";
            this.cbbChungLoai.Size = new System.Drawing.Size(250, 22);
            this.label9.Location = new System.Drawing.Point(335, 10);
            this.label9.AutoSize = true;
            this.label9.Text = "Số lượng";
            this.numSoLuong.Location = new System.Drawing.Point(395, 7);
            this.numSoLuong.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numSoLuong.Name = "numSoLuong";
            this.numSoLuong.Size = new System.Drawing.Size(70, 22);
            this.label10.Location = new System.Drawing.Point(475, 10);
            this.label10.AutoSize = true;
            this.label10.Text = "Ghi chú";
            this.txtGhiChu.Location = new System.Drawing.Point(530, 7);
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(200, 22);
            this.btnThemCT.Image = SyneRel.Properties.Resources.ico_Add;
            this.btnThemCT.Location = new System.Drawing.Point(740, 5);
            this.btnThemCT.Name = "btnThemCT";
            this.btnThemCT.Size = new System.Drawing.Size(95, 26);
            this.btnThemCT.Text = "Thêm dòng";
            this.btnThemCT.Click += new System.EventHandler(this.btnThemCT_Click);
            this.btnXoaCT.Image = SyneRel.Properties.Resources.ico_Delete;
            this.btnXoaCT.Location = new System.Drawing.Point(840, 5);
            this.btnXoaCT.Name = "btnXoaCT";
            this.btnXoaCT.Size = new System.Drawing.Size(95, 26);
            this.btnXoaCT.Text = "Xóa dòng";
            this.btnXoaCT.Click += new System.EventHandler(this.btnXoaCT_Click);
            // 
            // ucPheDuyet1
            // 
            this.ucPheDuyet1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucPheDuyet1.idKho = 0;
            this.ucPheDuyet1.idLoaiPhieuNhap = 0;
            this.ucPheDuyet1.idLoaiPhieuXuat = 0;
            this.ucPheDuyet1.idThongTin = null;
            this.ucPheDuyet1.maChiNhanh = null;
            this.ucPheDuyet1.Name = "ucPheDuyet1";
            this.ucPheDuyet1.Size = new System.Drawing.Size(1130, 27);
            this.ucPheDuyet1.tenBangThongTin = null;
            this.ucPheDuyet1.PheDuyet_Duyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_TheoBuoc_Click);
            this.ucPheDuyet1.PheDuyet_DuyetXong_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_DuyetXong_Click);
            this.ucPheDuyet1.PheDuyet_HuyDuyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_TheoBuoc_Click);
            this.ucPheDuyet1.PheDuyet_TrinhDuyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_TrinhDuyet_Click);
            this.ucPheDuyet1.PheDuyet_HuyTrinh_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_HuyTrinh_Click);
            this.ucPheDuyet1.PheDuyet_HuyDuyetXong_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_HuyDuyetXong_Click);
            // 
            // frmXuatKhoMain
            // 
            this.ClientSize = new System.Drawing.Size(1150, 640);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.ucPheDuyet1);
            this.Controls.Add(this.pnCT);
            this.Controls.Add(this.pnTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmXuatKhoMain";
            this.Text = "Phiếu xuất kho";
            this.Load += new System.EventHandler(this.frmXuatKhoMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgCT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgThe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSoLuong)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnCT.ResumeLayout(false);
            this.pnCTTop.ResumeLayout(false);
            this.pnCTTop.PerformLayout();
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpDenNgay;
        private BELDEREX.Base.Controls.ucButton btnTaiDuLieu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtpNgayXuat;
        private System.Windows.Forms.Label label7;
        private BELDEREX.Base.Controls.ucTextBox txtLyDo;
        private BELDEREX.Base.Controls.ucButton btnThemPhieu;
        private BELDEREX.Base.Controls.ucButton btnXoaPhieu;
        private System.Windows.Forms.Label label11;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanhNhan;
        private System.Windows.Forms.Label label12;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbDonViNgoai;
        private BELDEREX.Base.Controls.ucFlexGrid fgThe;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private SyneRel.PheDuyet.ucPheDuyet ucPheDuyet1;
        private System.Windows.Forms.Panel pnCT;
        private BELDEREX.Base.Controls.ucFlexGrid fgCT;
        private System.Windows.Forms.Panel pnCTTop;
        private System.Windows.Forms.Label label8;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChungLoai;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SpinEdit numSoLuong;
        private System.Windows.Forms.Label label10;
        private BELDEREX.Base.Controls.ucTextBox txtGhiChu;
        private BELDEREX.Base.Controls.ucButton btnThemCT;
        private BELDEREX.Base.Controls.ucButton btnXoaCT;
    }
}
