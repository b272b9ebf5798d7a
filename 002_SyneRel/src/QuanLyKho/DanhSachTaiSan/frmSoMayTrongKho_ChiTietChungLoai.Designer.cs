namespace SyneRel.QuanLyKho.DanhSachTaiSan
{
    partial class frmSoMayTrongKho_ChiTietChungLoai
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

        private void InitializeComponent()
        {
            this.ucLabel30 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel19 = new BELDEREX.Base.Controls.ucLabel();
            this.ckSuDung = new System.Windows.Forms.CheckBox();
            this.ucLabel1 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel17 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel23 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel16 = new BELDEREX.Base.Controls.ucLabel();
            this.lbHangSX = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel18 = new BELDEREX.Base.Controls.ucLabel();
            this.ucGroupBox1 = new BELDEREX.Base.Controls.ucGroupBox();
            this.ucLabel22 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel32 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel2 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel3 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel4 = new BELDEREX.Base.Controls.ucLabel();
            this.pn4 = new BELDEREX.Base.Controls.ucGroupBox();
            this.ucLabel7 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel8 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel9 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel10 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel21 = new BELDEREX.Base.Controls.ucLabel();
            this.pn2 = new BELDEREX.Base.Controls.ucGroupBox();
            this.ucLabel11 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel12 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel13 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel6 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel25 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel24 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel20 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel5 = new BELDEREX.Base.Controls.ucLabel();
            this.txtSoThe = new BELDEREX.Base.Controls.ucTextBox();
            this.ucLabel14 = new BELDEREX.Base.Controls.ucLabel();
            this.pn1 = new BELDEREX.Base.Controls.ucGroupBox();
            this.pn3 = new BELDEREX.Base.Controls.ucGroupBox();
            this.lblLoaiTS = new BELDEREX.Base.Controls.ucLabel();
            this.lblNhomTS = new BELDEREX.Base.Controls.ucLabel();
            this.lblChungLoai = new BELDEREX.Base.Controls.ucLabel();
            this.lblKyHieu = new BELDEREX.Base.Controls.ucLabel();
            this.lblCongSuat = new BELDEREX.Base.Controls.ucLabel();
            this.lblKhoiLuong = new BELDEREX.Base.Controls.ucLabel();
            this.lblKichThuoc = new BELDEREX.Base.Controls.ucLabel();
            this.lblCN_Goc = new BELDEREX.Base.Controls.ucLabel();
            this.lblCN_TT = new BELDEREX.Base.Controls.ucLabel();
            this.lblKho = new BELDEREX.Base.Controls.ucLabel();
            this.lblHangsx = new BELDEREX.Base.Controls.ucLabel();
            this.lblNhaCC = new BELDEREX.Base.Controls.ucLabel();
            this.lblSoMay = new BELDEREX.Base.Controls.ucLabel();
            this.lblNamSX = new BELDEREX.Base.Controls.ucLabel();
            this.lblHanBH = new BELDEREX.Base.Controls.ucLabel();
            this.lblNienHan = new BELDEREX.Base.Controls.ucLabel();
            this.lblTinhTrang = new BELDEREX.Base.Controls.ucLabel();
            this.lblTrangThai = new BELDEREX.Base.Controls.ucLabel();
            this.lblNguonGoc = new BELDEREX.Base.Controls.ucLabel();
            this.lblDonVi_QL = new BELDEREX.Base.Controls.ucLabel();
            this.lblDonVi_SD = new BELDEREX.Base.Controls.ucLabel();
            this.ucGroupBox1.SuspendLayout();
            this.pn4.SuspendLayout();
            this.pn2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoThe.Properties)).BeginInit();
            this.pn1.SuspendLayout();
            this.pn3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucLabel30
            // 
            this.ucLabel30.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel30.FieldGroup = "";
            this.ucLabel30.FieldName = "";
            this.ucLabel30.Location = new System.Drawing.Point(434, 323);
            this.ucLabel30.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel30.Name = "ucLabel30";
            this.ucLabel30.Size = new System.Drawing.Size(71, 17);
            this.ucLabel30.TabIndex = 668;
            this.ucLabel30.Text = "Nguồn gốc";
            // 
            // ucLabel19
            // 
            this.ucLabel19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel19.FieldGroup = "";
            this.ucLabel19.FieldName = "";
            this.ucLabel19.Location = new System.Drawing.Point(434, 288);
            this.ucLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel19.Name = "ucLabel19";
            this.ucLabel19.Size = new System.Drawing.Size(66, 17);
            this.ucLabel19.TabIndex = 667;
            this.ucLabel19.Text = "Trạng thái";
            // 
            // ckSuDung
            // 
            this.ckSuDung.AutoSize = true;
            this.ckSuDung.Checked = true;
            this.ckSuDung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSuDung.Enabled = false;
            this.ckSuDung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckSuDung.Location = new System.Drawing.Point(425, 508);
            this.ckSuDung.Margin = new System.Windows.Forms.Padding(4);
            this.ckSuDung.Name = "ckSuDung";
            this.ckSuDung.Size = new System.Drawing.Size(78, 21);
            this.ckSuDung.TabIndex = 663;
            this.ckSuDung.Text = "Tồn tại";
            this.ckSuDung.UseVisualStyleBackColor = true;
            // 
            // ucLabel1
            // 
            this.ucLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.ucLabel1.FieldGroup = "";
            this.ucLabel1.FieldName = "";
            this.ucLabel1.Location = new System.Drawing.Point(19, 17);
            this.ucLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(45, 17);
            this.ucLabel1.TabIndex = 656;
            this.ucLabel1.Text = "Số thẻ";
            // 
            // ucLabel17
            // 
            this.ucLabel17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel17.FieldGroup = "";
            this.ucLabel17.FieldName = "";
            this.ucLabel17.Location = new System.Drawing.Point(434, 252);
            this.ucLabel17.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel17.Name = "ucLabel17";
            this.ucLabel17.Size = new System.Drawing.Size(65, 17);
            this.ucLabel17.TabIndex = 658;
            this.ucLabel17.Text = "Tình trạng";
            // 
            // ucLabel23
            // 
            this.ucLabel23.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel23.FieldGroup = "";
            this.ucLabel23.FieldName = "";
            this.ucLabel23.Location = new System.Drawing.Point(296, 204);
            this.ucLabel23.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel23.Name = "ucLabel23";
            this.ucLabel23.Size = new System.Drawing.Size(28, 17);
            this.ucLabel23.TabIndex = 7;
            this.ucLabel23.Text = "Năm";
            // 
            // ucLabel16
            // 
            this.ucLabel16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel16.FieldGroup = "";
            this.ucLabel16.FieldName = "";
            this.ucLabel16.Location = new System.Drawing.Point(17, 167);
            this.ucLabel16.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel16.Name = "ucLabel16";
            this.ucLabel16.Size = new System.Drawing.Size(86, 17);
            this.ucLabel16.TabIndex = 9;
            this.ucLabel16.Text = "Hạn bảo hành";
            // 
            // lbHangSX
            // 
            this.lbHangSX.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHangSX.FieldGroup = "";
            this.lbHangSX.FieldName = "";
            this.lbHangSX.Location = new System.Drawing.Point(119, 28);
            this.lbHangSX.Margin = new System.Windows.Forms.Padding(4);
            this.lbHangSX.Name = "lbHangSX";
            this.lbHangSX.Size = new System.Drawing.Size(0, 17);
            this.lbHangSX.TabIndex = 2;
            // 
            // ucLabel18
            // 
            this.ucLabel18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel18.FieldGroup = "";
            this.ucLabel18.FieldName = "";
            this.ucLabel18.Location = new System.Drawing.Point(19, 203);
            this.ucLabel18.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel18.Name = "ucLabel18";
            this.ucLabel18.Size = new System.Drawing.Size(108, 17);
            this.ucLabel18.TabIndex = 11;
            this.ucLabel18.Text = "Niên hạn sử dụng";
            // 
            // ucGroupBox1
            // 
            this.ucGroupBox1.Controls.Add(this.lblDonVi_SD);
            this.ucGroupBox1.Controls.Add(this.lblDonVi_QL);
            this.ucGroupBox1.Controls.Add(this.ucLabel22);
            this.ucGroupBox1.Controls.Add(this.ucLabel32);
            this.ucGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupBox1.Location = new System.Drawing.Point(417, 352);
            this.ucGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.ucGroupBox1.Name = "ucGroupBox1";
            this.ucGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.ucGroupBox1.Size = new System.Drawing.Size(332, 149);
            this.ucGroupBox1.TabIndex = 672;
            this.ucGroupBox1.TabStop = false;
            this.ucGroupBox1.Text = "Đơn vị ngoài";
            // 
            // ucLabel22
            // 
            this.ucLabel22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel22.FieldGroup = "";
            this.ucLabel22.FieldName = "";
            this.ucLabel22.Location = new System.Drawing.Point(15, 31);
            this.ucLabel22.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel22.Name = "ucLabel22";
            this.ucLabel22.Size = new System.Drawing.Size(104, 17);
            this.ucLabel22.TabIndex = 2;
            this.ucLabel22.Text = "ĐV ngoài quản lý";
            // 
            // ucLabel32
            // 
            this.ucLabel32.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel32.FieldGroup = "";
            this.ucLabel32.FieldName = "";
            this.ucLabel32.Location = new System.Drawing.Point(15, 94);
            this.ucLabel32.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel32.Name = "ucLabel32";
            this.ucLabel32.Size = new System.Drawing.Size(110, 17);
            this.ucLabel32.TabIndex = 2;
            this.ucLabel32.Text = "ĐV ngoài sử dụng";
            // 
            // ucLabel2
            // 
            this.ucLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel2.FieldGroup = "";
            this.ucLabel2.FieldName = "";
            this.ucLabel2.Location = new System.Drawing.Point(12, 28);
            this.ucLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(67, 17);
            this.ucLabel2.TabIndex = 2;
            this.ucLabel2.Text = "Loại tài sản";
            // 
            // ucLabel3
            // 
            this.ucLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel3.FieldGroup = "";
            this.ucLabel3.FieldName = "";
            this.ucLabel3.Location = new System.Drawing.Point(12, 62);
            this.ucLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel3.Name = "ucLabel3";
            this.ucLabel3.Size = new System.Drawing.Size(80, 17);
            this.ucLabel3.TabIndex = 2;
            this.ucLabel3.Text = "Nhóm tài sản";
            // 
            // ucLabel4
            // 
            this.ucLabel4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel4.FieldGroup = "";
            this.ucLabel4.FieldName = "";
            this.ucLabel4.Location = new System.Drawing.Point(12, 95);
            this.ucLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel4.Name = "ucLabel4";
            this.ucLabel4.Size = new System.Drawing.Size(64, 17);
            this.ucLabel4.TabIndex = 2;
            this.ucLabel4.Text = "Chủng loại";
            // 
            // pn4
            // 
            this.pn4.Controls.Add(this.lblNienHan);
            this.pn4.Controls.Add(this.lblHanBH);
            this.pn4.Controls.Add(this.lblNamSX);
            this.pn4.Controls.Add(this.lblSoMay);
            this.pn4.Controls.Add(this.lblNhaCC);
            this.pn4.Controls.Add(this.lblHangsx);
            this.pn4.Controls.Add(this.ucLabel23);
            this.pn4.Controls.Add(this.ucLabel16);
            this.pn4.Controls.Add(this.ucLabel18);
            this.pn4.Controls.Add(this.lbHangSX);
            this.pn4.Controls.Add(this.ucLabel7);
            this.pn4.Controls.Add(this.ucLabel8);
            this.pn4.Controls.Add(this.ucLabel9);
            this.pn4.Controls.Add(this.ucLabel10);
            this.pn4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn4.Location = new System.Drawing.Point(417, 8);
            this.pn4.Margin = new System.Windows.Forms.Padding(4);
            this.pn4.Name = "pn4";
            this.pn4.Padding = new System.Windows.Forms.Padding(4);
            this.pn4.Size = new System.Drawing.Size(332, 234);
            this.pn4.TabIndex = 661;
            this.pn4.TabStop = false;
            this.pn4.Text = "Thông tin mua hàng";
            // 
            // ucLabel7
            // 
            this.ucLabel7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel7.FieldGroup = "";
            this.ucLabel7.FieldName = "";
            this.ucLabel7.Location = new System.Drawing.Point(17, 28);
            this.ucLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel7.Name = "ucLabel7";
            this.ucLabel7.Size = new System.Drawing.Size(52, 17);
            this.ucLabel7.TabIndex = 2;
            this.ucLabel7.Text = "Hãng SX";
            // 
            // ucLabel8
            // 
            this.ucLabel8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel8.FieldGroup = "";
            this.ucLabel8.FieldName = "";
            this.ucLabel8.Location = new System.Drawing.Point(17, 62);
            this.ucLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel8.Name = "ucLabel8";
            this.ucLabel8.Size = new System.Drawing.Size(46, 17);
            this.ucLabel8.TabIndex = 2;
            this.ucLabel8.Text = "Nhà CC";
            // 
            // ucLabel9
            // 
            this.ucLabel9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel9.FieldGroup = "";
            this.ucLabel9.FieldName = "";
            this.ucLabel9.Location = new System.Drawing.Point(17, 96);
            this.ucLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel9.Name = "ucLabel9";
            this.ucLabel9.Size = new System.Drawing.Size(47, 17);
            this.ucLabel9.TabIndex = 2;
            this.ucLabel9.Text = "Số máy";
            // 
            // ucLabel10
            // 
            this.ucLabel10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel10.FieldGroup = "";
            this.ucLabel10.FieldName = "";
            this.ucLabel10.Location = new System.Drawing.Point(17, 133);
            this.ucLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel10.Name = "ucLabel10";
            this.ucLabel10.Size = new System.Drawing.Size(48, 17);
            this.ucLabel10.TabIndex = 2;
            this.ucLabel10.Text = "Năm SX";
            // 
            // ucLabel21
            // 
            this.ucLabel21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel21.FieldGroup = "";
            this.ucLabel21.FieldName = "";
            this.ucLabel21.Location = new System.Drawing.Point(15, 64);
            this.ucLabel21.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel21.Name = "ucLabel21";
            this.ucLabel21.Size = new System.Drawing.Size(158, 17);
            this.ucLabel21.TabIndex = 2;
            this.ucLabel21.Text = "Chi nhánh quản lý hiện tại";
            // 
            // pn2
            // 
            this.pn2.Controls.Add(this.lblKichThuoc);
            this.pn2.Controls.Add(this.lblKhoiLuong);
            this.pn2.Controls.Add(this.lblCongSuat);
            this.pn2.Controls.Add(this.ucLabel11);
            this.pn2.Controls.Add(this.ucLabel12);
            this.pn2.Controls.Add(this.ucLabel13);
            this.pn2.Controls.Add(this.ucLabel6);
            this.pn2.Controls.Add(this.ucLabel25);
            this.pn2.Controls.Add(this.ucLabel24);
            this.pn2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn2.Location = new System.Drawing.Point(7, 221);
            this.pn2.Margin = new System.Windows.Forms.Padding(4);
            this.pn2.Name = "pn2";
            this.pn2.Padding = new System.Windows.Forms.Padding(4);
            this.pn2.Size = new System.Drawing.Size(384, 123);
            this.pn2.TabIndex = 659;
            this.pn2.TabStop = false;
            this.pn2.Text = "Thông số kỹ thuật";
            // 
            // ucLabel11
            // 
            this.ucLabel11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel11.FieldGroup = "";
            this.ucLabel11.FieldName = "";
            this.ucLabel11.Location = new System.Drawing.Point(15, 28);
            this.ucLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel11.Name = "ucLabel11";
            this.ucLabel11.Size = new System.Drawing.Size(63, 17);
            this.ucLabel11.TabIndex = 2;
            this.ucLabel11.Text = "Công suất";
            // 
            // ucLabel12
            // 
            this.ucLabel12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel12.FieldGroup = "";
            this.ucLabel12.FieldName = "";
            this.ucLabel12.Location = new System.Drawing.Point(15, 62);
            this.ucLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel12.Name = "ucLabel12";
            this.ucLabel12.Size = new System.Drawing.Size(65, 17);
            this.ucLabel12.TabIndex = 2;
            this.ucLabel12.Text = "Khối lượng";
            // 
            // ucLabel13
            // 
            this.ucLabel13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel13.FieldGroup = "";
            this.ucLabel13.FieldName = "";
            this.ucLabel13.Location = new System.Drawing.Point(15, 95);
            this.ucLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel13.Name = "ucLabel13";
            this.ucLabel13.Size = new System.Drawing.Size(66, 17);
            this.ucLabel13.TabIndex = 2;
            this.ucLabel13.Text = "Kích thước";
            // 
            // ucLabel6
            // 
            this.ucLabel6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel6.FieldGroup = "";
            this.ucLabel6.FieldName = "";
            this.ucLabel6.Location = new System.Drawing.Point(321, 95);
            this.ucLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel6.Name = "ucLabel6";
            this.ucLabel6.Size = new System.Drawing.Size(21, 17);
            this.ucLabel6.TabIndex = 7;
            this.ucLabel6.Text = "Cm";
            // 
            // ucLabel25
            // 
            this.ucLabel25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel25.FieldGroup = "";
            this.ucLabel25.FieldName = "";
            this.ucLabel25.Location = new System.Drawing.Point(321, 62);
            this.ucLabel25.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel25.Name = "ucLabel25";
            this.ucLabel25.Size = new System.Drawing.Size(16, 17);
            this.ucLabel25.TabIndex = 7;
            this.ucLabel25.Text = "Kg";
            // 
            // ucLabel24
            // 
            this.ucLabel24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel24.FieldGroup = "";
            this.ucLabel24.FieldName = "";
            this.ucLabel24.Location = new System.Drawing.Point(321, 28);
            this.ucLabel24.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel24.Name = "ucLabel24";
            this.ucLabel24.Size = new System.Drawing.Size(31, 17);
            this.ucLabel24.TabIndex = 7;
            this.ucLabel24.Text = "Kw/h";
            // 
            // ucLabel20
            // 
            this.ucLabel20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel20.FieldGroup = "";
            this.ucLabel20.FieldName = "";
            this.ucLabel20.Location = new System.Drawing.Point(15, 31);
            this.ucLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel20.Name = "ucLabel20";
            this.ucLabel20.Size = new System.Drawing.Size(138, 17);
            this.ucLabel20.TabIndex = 2;
            this.ucLabel20.Text = "Chi nhánh quản lý gốc";
            // 
            // ucLabel5
            // 
            this.ucLabel5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel5.FieldGroup = "";
            this.ucLabel5.FieldName = "";
            this.ucLabel5.Location = new System.Drawing.Point(12, 130);
            this.ucLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel5.Name = "ucLabel5";
            this.ucLabel5.Size = new System.Drawing.Size(45, 17);
            this.ucLabel5.TabIndex = 2;
            this.ucLabel5.Text = "Ký hiệu";
            // 
            // txtSoThe
            // 
            this.txtSoThe.FieldGroup = "";
            this.txtSoThe.FieldName = "";
            this.txtSoThe.Location = new System.Drawing.Point(113, 13);
            this.txtSoThe.Margin = new System.Windows.Forms.Padding(4);
            this.txtSoThe.Name = "txtSoThe";
            this.txtSoThe.Properties.AutoHeight = false;
            this.txtSoThe.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtSoThe.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSoThe.Properties.Name = "fProperties";
            this.txtSoThe.Properties.ReadOnly = true;
            this.txtSoThe.Size = new System.Drawing.Size(248, 21);
            this.txtSoThe.TabIndex = 657;
            // 
            // ucLabel14
            // 
            this.ucLabel14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel14.FieldGroup = "";
            this.ucLabel14.FieldName = "";
            this.ucLabel14.Location = new System.Drawing.Point(15, 98);
            this.ucLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel14.Name = "ucLabel14";
            this.ucLabel14.Size = new System.Drawing.Size(73, 17);
            this.ucLabel14.TabIndex = 653;
            this.ucLabel14.Text = "Kho quản lý";
            // 
            // pn1
            // 
            this.pn1.Controls.Add(this.lblKyHieu);
            this.pn1.Controls.Add(this.lblChungLoai);
            this.pn1.Controls.Add(this.lblNhomTS);
            this.pn1.Controls.Add(this.lblLoaiTS);
            this.pn1.Controls.Add(this.ucLabel2);
            this.pn1.Controls.Add(this.ucLabel3);
            this.pn1.Controls.Add(this.ucLabel4);
            this.pn1.Controls.Add(this.ucLabel5);
            this.pn1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn1.Location = new System.Drawing.Point(7, 43);
            this.pn1.Margin = new System.Windows.Forms.Padding(4);
            this.pn1.Name = "pn1";
            this.pn1.Padding = new System.Windows.Forms.Padding(4);
            this.pn1.Size = new System.Drawing.Size(384, 169);
            this.pn1.TabIndex = 662;
            this.pn1.TabStop = false;
            this.pn1.Text = "Phân loại";
            // 
            // pn3
            // 
            this.pn3.Controls.Add(this.lblKho);
            this.pn3.Controls.Add(this.lblCN_TT);
            this.pn3.Controls.Add(this.lblCN_Goc);
            this.pn3.Controls.Add(this.ucLabel14);
            this.pn3.Controls.Add(this.ucLabel20);
            this.pn3.Controls.Add(this.ucLabel21);
            this.pn3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn3.Location = new System.Drawing.Point(7, 348);
            this.pn3.Margin = new System.Windows.Forms.Padding(4);
            this.pn3.Name = "pn3";
            this.pn3.Padding = new System.Windows.Forms.Padding(4);
            this.pn3.Size = new System.Drawing.Size(384, 130);
            this.pn3.TabIndex = 660;
            this.pn3.TabStop = false;
            this.pn3.Text = "Vị trí";
            // 
            // lblLoaiTS
            // 
            this.lblLoaiTS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaiTS.FieldGroup = "";
            this.lblLoaiTS.FieldName = "";
            this.lblLoaiTS.Location = new System.Drawing.Point(124, 28);
            this.lblLoaiTS.Name = "lblLoaiTS";
            this.lblLoaiTS.Size = new System.Drawing.Size(0, 17);
            this.lblLoaiTS.TabIndex = 654;
            // 
            // lblNhomTS
            // 
            this.lblNhomTS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhomTS.FieldGroup = "";
            this.lblNhomTS.FieldName = "";
            this.lblNhomTS.Location = new System.Drawing.Point(124, 63);
            this.lblNhomTS.Name = "lblNhomTS";
            this.lblNhomTS.Size = new System.Drawing.Size(0, 17);
            this.lblNhomTS.TabIndex = 655;
            // 
            // lblChungLoai
            // 
            this.lblChungLoai.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChungLoai.FieldGroup = "";
            this.lblChungLoai.FieldName = "";
            this.lblChungLoai.Location = new System.Drawing.Point(124, 95);
            this.lblChungLoai.Name = "lblChungLoai";
            this.lblChungLoai.Size = new System.Drawing.Size(0, 17);
            this.lblChungLoai.TabIndex = 656;
            // 
            // lblKyHieu
            // 
            this.lblKyHieu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKyHieu.FieldGroup = "";
            this.lblKyHieu.FieldName = "";
            this.lblKyHieu.Location = new System.Drawing.Point(124, 130);
            this.lblKyHieu.Name = "lblKyHieu";
            this.lblKyHieu.Size = new System.Drawing.Size(0, 17);
            this.lblKyHieu.TabIndex = 657;
            // 
            // lblCongSuat
            // 
            this.lblCongSuat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCongSuat.FieldGroup = "";
            this.lblCongSuat.FieldName = "";
            this.lblCongSuat.Location = new System.Drawing.Point(106, 28);
            this.lblCongSuat.Name = "lblCongSuat";
            this.lblCongSuat.Size = new System.Drawing.Size(0, 17);
            this.lblCongSuat.TabIndex = 8;
            // 
            // lblKhoiLuong
            // 
            this.lblKhoiLuong.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKhoiLuong.FieldGroup = "";
            this.lblKhoiLuong.FieldName = "";
            this.lblKhoiLuong.Location = new System.Drawing.Point(106, 62);
            this.lblKhoiLuong.Name = "lblKhoiLuong";
            this.lblKhoiLuong.Size = new System.Drawing.Size(0, 17);
            this.lblKhoiLuong.TabIndex = 9;
            // 
            // lblKichThuoc
            // 
            this.lblKichThuoc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKichThuoc.FieldGroup = "";
            this.lblKichThuoc.FieldName = "";
            this.lblKichThuoc.Location = new System.Drawing.Point(106, 95);
            this.lblKichThuoc.Name = "lblKichThuoc";
            this.lblKichThuoc.Size = new System.Drawing.Size(0, 17);
            this.lblKichThuoc.TabIndex = 10;
            // 
            // lblCN_Goc
            // 
            this.lblCN_Goc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCN_Goc.FieldGroup = "";
            this.lblCN_Goc.FieldName = "";
            this.lblCN_Goc.Location = new System.Drawing.Point(175, 31);
            this.lblCN_Goc.Name = "lblCN_Goc";
            this.lblCN_Goc.Size = new System.Drawing.Size(0, 17);
            this.lblCN_Goc.TabIndex = 654;
            // 
            // lblCN_TT
            // 
            this.lblCN_TT.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCN_TT.FieldGroup = "";
            this.lblCN_TT.FieldName = "";
            this.lblCN_TT.Location = new System.Drawing.Point(189, 64);
            this.lblCN_TT.Name = "lblCN_TT";
            this.lblCN_TT.Size = new System.Drawing.Size(0, 17);
            this.lblCN_TT.TabIndex = 655;
            // 
            // lblKho
            // 
            this.lblKho.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKho.FieldGroup = "";
            this.lblKho.FieldName = "";
            this.lblKho.Location = new System.Drawing.Point(111, 98);
            this.lblKho.Name = "lblKho";
            this.lblKho.Size = new System.Drawing.Size(0, 17);
            this.lblKho.TabIndex = 656;
            // 
            // lblHangsx
            // 
            this.lblHangsx.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHangsx.FieldGroup = "";
            this.lblHangsx.FieldName = "";
            this.lblHangsx.Location = new System.Drawing.Point(87, 28);
            this.lblHangsx.Name = "lblHangsx";
            this.lblHangsx.Size = new System.Drawing.Size(0, 17);
            this.lblHangsx.TabIndex = 12;
            // 
            // lblNhaCC
            // 
            this.lblNhaCC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNhaCC.FieldGroup = "";
            this.lblNhaCC.FieldName = "";
            this.lblNhaCC.Location = new System.Drawing.Point(87, 62);
            this.lblNhaCC.Name = "lblNhaCC";
            this.lblNhaCC.Size = new System.Drawing.Size(0, 17);
            this.lblNhaCC.TabIndex = 13;
            // 
            // lblSoMay
            // 
            this.lblSoMay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoMay.FieldGroup = "";
            this.lblSoMay.FieldName = "";
            this.lblSoMay.Location = new System.Drawing.Point(87, 98);
            this.lblSoMay.Name = "lblSoMay";
            this.lblSoMay.Size = new System.Drawing.Size(0, 17);
            this.lblSoMay.TabIndex = 14;
            // 
            // lblNamSX
            // 
            this.lblNamSX.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNamSX.FieldGroup = "";
            this.lblNamSX.FieldName = "";
            this.lblNamSX.Location = new System.Drawing.Point(87, 130);
            this.lblNamSX.Name = "lblNamSX";
            this.lblNamSX.Size = new System.Drawing.Size(0, 17);
            this.lblNamSX.TabIndex = 15;
            // 
            // lblHanBH
            // 
            this.lblHanBH.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHanBH.FieldGroup = "";
            this.lblHanBH.FieldName = "";
            this.lblHanBH.Location = new System.Drawing.Point(119, 167);
            this.lblHanBH.Name = "lblHanBH";
            this.lblHanBH.Size = new System.Drawing.Size(0, 17);
            this.lblHanBH.TabIndex = 16;
            // 
            // lblNienHan
            // 
            this.lblNienHan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNienHan.FieldGroup = "";
            this.lblNienHan.FieldName = "";
            this.lblNienHan.Location = new System.Drawing.Point(154, 203);
            this.lblNienHan.Name = "lblNienHan";
            this.lblNienHan.Size = new System.Drawing.Size(0, 17);
            this.lblNienHan.TabIndex = 17;
            // 
            // lblTinhTrang
            // 
            this.lblTinhTrang.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTinhTrang.FieldGroup = "";
            this.lblTinhTrang.FieldName = "";
            this.lblTinhTrang.Location = new System.Drawing.Point(517, 252);
            this.lblTinhTrang.Name = "lblTinhTrang";
            this.lblTinhTrang.Size = new System.Drawing.Size(0, 17);
            this.lblTinhTrang.TabIndex = 673;
            // 
            // lblTrangThai
            // 
            this.lblTrangThai.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrangThai.FieldGroup = "";
            this.lblTrangThai.FieldName = "";
            this.lblTrangThai.Location = new System.Drawing.Point(517, 288);
            this.lblTrangThai.Name = "lblTrangThai";
            this.lblTrangThai.Size = new System.Drawing.Size(0, 17);
            this.lblTrangThai.TabIndex = 674;
            // 
            // lblNguonGoc
            // 
            this.lblNguonGoc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguonGoc.FieldGroup = "";
            this.lblNguonGoc.FieldName = "";
            this.lblNguonGoc.Location = new System.Drawing.Point(517, 323);
            this.lblNguonGoc.Name = "lblNguonGoc";
            this.lblNguonGoc.Size = new System.Drawing.Size(0, 17);
            this.lblNguonGoc.TabIndex = 675;
            // 
            // lblDonVi_QL
            // 
            this.lblDonVi_QL.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonVi_QL.FieldGroup = "";
            this.lblDonVi_QL.FieldName = "";
            this.lblDonVi_QL.Location = new System.Drawing.Point(139, 31);
            this.lblDonVi_QL.Name = "lblDonVi_QL";
            this.lblDonVi_QL.Size = new System.Drawing.Size(0, 17);
            this.lblDonVi_QL.TabIndex = 9;
            // 
            // lblDonVi_SD
            // 
            this.lblDonVi_SD.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDonVi_SD.FieldGroup = "";
            this.lblDonVi_SD.FieldName = "";
            this.lblDonVi_SD.Location = new System.Drawing.Point(139, 94);
            this.lblDonVi_SD.Name = "lblDonVi_SD";
            this.lblDonVi_SD.Size = new System.Drawing.Size(0, 17);
            this.lblDonVi_SD.TabIndex = 10;
            // 
            // frmSoMayTrongKho_ChiTietChungLoai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 543);
            this.Controls.Add(this.lblNguonGoc);
            this.Controls.Add(this.lblTrangThai);
            this.Controls.Add(this.lblTinhTrang);
            this.Controls.Add(this.ucLabel30);
            this.Controls.Add(this.ucLabel19);
            this.Controls.Add(this.ckSuDung);
            this.Controls.Add(this.ucLabel1);
            this.Controls.Add(this.ucLabel17);
            this.Controls.Add(this.ucGroupBox1);
            this.Controls.Add(this.pn4);
            this.Controls.Add(this.pn2);
            this.Controls.Add(this.txtSoThe);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.pn3);
            this.MaximizeBox = false;
            this.Name = "frmSoMayTrongKho_ChiTietChungLoai";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chi tiết thiết bị";
            this.Load += new System.EventHandler(this.frmSoMayTrongKho_ChiTietChungLoai_Load);
            this.ucGroupBox1.ResumeLayout(false);
            this.ucGroupBox1.PerformLayout();
            this.pn4.ResumeLayout(false);
            this.pn4.PerformLayout();
            this.pn2.ResumeLayout(false);
            this.pn2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoThe.Properties)).EndInit();
            this.pn1.ResumeLayout(false);
            this.pn1.PerformLayout();
            this.pn3.ResumeLayout(false);
            this.pn3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BELDEREX.Base.Controls.ucLabel ucLabel30;
        private BELDEREX.Base.Controls.ucLabel ucLabel19;
        private System.Windows.Forms.CheckBox ckSuDung;
        private BELDEREX.Base.Controls.ucLabel ucLabel1;
        private BELDEREX.Base.Controls.ucLabel ucLabel17;
        private BELDEREX.Base.Controls.ucLabel ucLabel23;
        private BELDEREX.Base.Controls.ucLabel ucLabel16;
        private BELDEREX.Base.Controls.ucLabel lbHangSX;
        private BELDEREX.Base.Controls.ucLabel ucLabel18;
        private BELDEREX.Base.Controls.ucGroupBox ucGroupBox1;
        private BELDEREX.Base.Controls.ucLabel lblDonVi_SD;
        private BELDEREX.Base.Controls.ucLabel lblDonVi_QL;
        private BELDEREX.Base.Controls.ucLabel ucLabel22;
        private BELDEREX.Base.Controls.ucLabel ucLabel32;
        private BELDEREX.Base.Controls.ucLabel ucLabel2;
        private BELDEREX.Base.Controls.ucLabel ucLabel3;
        private BELDEREX.Base.Controls.ucLabel ucLabel4;
        private BELDEREX.Base.Controls.ucGroupBox pn4;
        private BELDEREX.Base.Controls.ucLabel lblNienHan;
        private BELDEREX.Base.Controls.ucLabel lblHanBH;
        private BELDEREX.Base.Controls.ucLabel lblNamSX;
        private BELDEREX.Base.Controls.ucLabel lblSoMay;
        private BELDEREX.Base.Controls.ucLabel lblNhaCC;
        private BELDEREX.Base.Controls.ucLabel lblHangsx;
        private BELDEREX.Base.Controls.ucLabel ucLabel7;
        private BELDEREX.Base.Controls.ucLabel ucLabel8;
        private BELDEREX.Base.Controls.ucLabel ucLabel9;
        private BELDEREX.Base.Controls.ucLabel ucLabel10;
        private BELDEREX.Base.Controls.ucLabel ucLabel21;
        private BELDEREX.Base.Controls.ucGroupBox pn2;
        private BELDEREX.Base.Controls.ucLabel lblKichThuoc;
        private BELDEREX.Base.Controls.ucLabel lblKhoiLuong;
        private BELDEREX.Base.Controls.ucLabel lblCongSuat;
        private BELDEREX.Base.Controls.ucLabel ucLabel11;
        private BELDEREX.Base.Controls.ucLabel ucLabel12;
        private BELDEREX.Base.Controls.ucLabel ucLabel13;
        private BELDEREX.Base.Controls.ucLabel ucLabel6;
        private BELDEREX.Base.Controls.ucLabel ucLabel25;
        private BELDEREX.Base.Controls.ucLabel ucLabel24;
        private BELDEREX.Base.Controls.ucLabel ucLabel20;
        private BELDEREX.Base.Controls.ucLabel ucLabel5;
        private BELDEREX.Base.Controls.ucTextBox txtSoThe;
        private BELDEREX.Base.Controls.ucLabel ucLabel14;
        private BELDEREX.Base.Controls.ucGroupBox pn1;
        private BELDEREX.Base.Controls.ucLabel lblKyHieu;
        private BELDEREX.Base.Controls.ucLabel lblChungLoai;
        private BELDEREX.Base.Controls.ucLabel lblNhomTS;
        private BELDEREX.Base.Controls.ucLabel lblLoaiTS;
        private BELDEREX.Base.Controls.ucGroupBox pn3;
        private BELDEREX.Base.Controls.ucLabel lblKho;
        private BELDEREX.Base.Controls.ucLabel lblCN_TT;
        private BELDEREX.Base.Controls.ucLabel lblCN_Goc;
        private BELDEREX.Base.Controls.ucLabel lblTinhTrang;
        private BELDEREX.Base.Controls.ucLabel lblTrangThai;
        private BELDEREX.Base.Controls.ucLabel lblNguonGoc;
    }
}
