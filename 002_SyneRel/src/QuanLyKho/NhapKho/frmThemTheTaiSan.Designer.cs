namespace SyneRel.QuanLyKho.NhapKho
{
    partial class frmThemTheTaiSan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtKyHieu = new System.Windows.Forms.TextBox();
            this.pn1 = new BELDEREX.Base.Controls.ucGroupBox();
            this.txtLoaiTS = new System.Windows.Forms.TextBox();
            this.txtNhomTS = new System.Windows.Forms.TextBox();
            this.txtChungLoai = new System.Windows.Forms.TextBox();
            this.txtDVT = new System.Windows.Forms.TextBox();
            this.ucLabel14 = new BELDEREX.Base.Controls.ucLabel();
            this.txtHangSx = new System.Windows.Forms.TextBox();
            this.ucLabel2 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel7 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel3 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel4 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel5 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel29 = new BELDEREX.Base.Controls.ucLabel();
            this.pn4 = new BELDEREX.Base.Controls.ucGroupBox();
            this.txtKichThuoc = new BELDEREX.Base.Controls.ucTextBox();
            this.ucLabel22 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel11 = new BELDEREX.Base.Controls.ucLabel();
            this.dtpNamSD = new System.Windows.Forms.DateTimePicker();
            this.ucLabel12 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel15 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel13 = new BELDEREX.Base.Controls.ucLabel();
            this.txtSoKhung = new BELDEREX.Base.Controls.ucTextBox();
            this.txtCongSuat = new BELDEREX.Base.Controls.ucTextBox();
            this.txtKhoiLuong = new BELDEREX.Base.Controls.ucTextBox();
            this.ucLabel31 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel6 = new BELDEREX.Base.Controls.ucLabel();
            this.lbHangSX = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel25 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel9 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel24 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel10 = new BELDEREX.Base.Controls.ucLabel();
            this.dtpNamSX = new System.Windows.Forms.DateTimePicker();
            this.txtSoMay = new BELDEREX.Base.Controls.ucTextBox();
            this.pn3 = new BELDEREX.Base.Controls.ucGroupBox();
            this.cbbDonViChoMuon = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ucLabel17 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel19 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel20 = new BELDEREX.Base.Controls.ucLabel();
            this.cbbChiNhanh_Goc = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.ucSearchLookupEdit6View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnHuy = new BELDEREX.Base.Controls.ucButton();
            this.btnLuu = new BELDEREX.Base.Controls.ucButton();
            this.btnCapNhat = new BELDEREX.Base.Controls.ucButton();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pn1.SuspendLayout();
            this.pn4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKichThuoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoKhung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCongSuat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKhoiLuong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay.Properties)).BeginInit();
            this.pn3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDonViChoMuon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh_Goc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSearchLookupEdit6View)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Location = new System.Drawing.Point(124, 128);
            this.txtKyHieu.Margin = new System.Windows.Forms.Padding(4);
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.ReadOnly = true;
            this.txtKyHieu.Size = new System.Drawing.Size(251, 24);
            this.txtKyHieu.TabIndex = 20;
            // 
            // pn1
            // 
            this.pn1.Controls.Add(this.txtLoaiTS);
            this.pn1.Controls.Add(this.txtNhomTS);
            this.pn1.Controls.Add(this.txtChungLoai);
            this.pn1.Controls.Add(this.txtDVT);
            this.pn1.Controls.Add(this.ucLabel14);
            this.pn1.Controls.Add(this.txtKyHieu);
            this.pn1.Controls.Add(this.txtHangSx);
            this.pn1.Controls.Add(this.ucLabel2);
            this.pn1.Controls.Add(this.ucLabel7);
            this.pn1.Controls.Add(this.ucLabel3);
            this.pn1.Controls.Add(this.ucLabel4);
            this.pn1.Controls.Add(this.ucLabel5);
            this.pn1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn1.Location = new System.Drawing.Point(7, 22);
            this.pn1.Margin = new System.Windows.Forms.Padding(4);
            this.pn1.Name = "pn1";
            this.pn1.Padding = new System.Windows.Forms.Padding(4);
            this.pn1.Size = new System.Drawing.Size(384, 257);
            this.pn1.TabIndex = 434;
            this.pn1.TabStop = false;
            this.pn1.Text = "Thông tin tài sản";
            // 
            // txtLoaiTS
            // 
            this.txtLoaiTS.Location = new System.Drawing.Point(124, 23);
            this.txtLoaiTS.Margin = new System.Windows.Forms.Padding(4);
            this.txtLoaiTS.Name = "txtLoaiTS";
            this.txtLoaiTS.ReadOnly = true;
            this.txtLoaiTS.Size = new System.Drawing.Size(251, 24);
            this.txtLoaiTS.TabIndex = 25;
            // 
            // txtNhomTS
            // 
            this.txtNhomTS.Location = new System.Drawing.Point(124, 58);
            this.txtNhomTS.Margin = new System.Windows.Forms.Padding(4);
            this.txtNhomTS.Name = "txtNhomTS";
            this.txtNhomTS.ReadOnly = true;
            this.txtNhomTS.Size = new System.Drawing.Size(251, 24);
            this.txtNhomTS.TabIndex = 24;
            // 
            // txtChungLoai
            // 
            this.txtChungLoai.Location = new System.Drawing.Point(124, 91);
            this.txtChungLoai.Margin = new System.Windows.Forms.Padding(4);
            this.txtChungLoai.Name = "txtChungLoai";
            this.txtChungLoai.ReadOnly = true;
            this.txtChungLoai.Size = new System.Drawing.Size(251, 24);
            this.txtChungLoai.TabIndex = 23;
            // 
            // txtDVT
            // 
            this.txtDVT.Location = new System.Drawing.Point(124, 166);
            this.txtDVT.Margin = new System.Windows.Forms.Padding(4);
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.ReadOnly = true;
            this.txtDVT.Size = new System.Drawing.Size(251, 24);
            this.txtDVT.TabIndex = 22;
            // 
            // ucLabel14
            // 
            this.ucLabel14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel14.FieldGroup = "";
            this.ucLabel14.FieldName = "";
            this.ucLabel14.Location = new System.Drawing.Point(12, 171);
            this.ucLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel14.Name = "ucLabel14";
            this.ucLabel14.Size = new System.Drawing.Size(67, 17);
            this.ucLabel14.TabIndex = 21;
            this.ucLabel14.Text = "Đơn vị tính";
            // 
            // txtHangSx
            // 
            this.txtHangSx.Location = new System.Drawing.Point(124, 204);
            this.txtHangSx.Margin = new System.Windows.Forms.Padding(4);
            this.txtHangSx.Name = "txtHangSx";
            this.txtHangSx.ReadOnly = true;
            this.txtHangSx.Size = new System.Drawing.Size(251, 24);
            this.txtHangSx.TabIndex = 19;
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
            // ucLabel7
            // 
            this.ucLabel7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel7.FieldGroup = "";
            this.ucLabel7.FieldName = "";
            this.ucLabel7.Location = new System.Drawing.Point(14, 208);
            this.ucLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel7.Name = "ucLabel7";
            this.ucLabel7.Size = new System.Drawing.Size(52, 17);
            this.ucLabel7.TabIndex = 2;
            this.ucLabel7.Text = "Hãng SX";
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
            this.ucLabel4.Size = new System.Drawing.Size(84, 17);
            this.ucLabel4.TabIndex = 2;
            this.ucLabel4.Text = "Chủng loại TS";
            // 
            // ucLabel5
            // 
            this.ucLabel5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel5.FieldGroup = "";
            this.ucLabel5.FieldName = "";
            this.ucLabel5.Location = new System.Drawing.Point(12, 133);
            this.ucLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel5.Name = "ucLabel5";
            this.ucLabel5.Size = new System.Drawing.Size(45, 17);
            this.ucLabel5.TabIndex = 2;
            this.ucLabel5.Text = "Ký hiệu";
            // 
            // ucLabel29
            // 
            this.ucLabel29.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel29.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ucLabel29.FieldGroup = "";
            this.ucLabel29.FieldName = "";
            this.ucLabel29.Location = new System.Drawing.Point(139, 34);
            this.ucLabel29.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel29.Name = "ucLabel29";
            this.ucLabel29.Size = new System.Drawing.Size(14, 13);
            this.ucLabel29.TabIndex = 2;
            this.ucLabel29.Text = "(*)";
            // 
            // pn4
            // 
            this.pn4.Controls.Add(this.txtKichThuoc);
            this.pn4.Controls.Add(this.ucLabel22);
            this.pn4.Controls.Add(this.ucLabel11);
            this.pn4.Controls.Add(this.dtpNamSD);
            this.pn4.Controls.Add(this.ucLabel12);
            this.pn4.Controls.Add(this.ucLabel15);
            this.pn4.Controls.Add(this.ucLabel13);
            this.pn4.Controls.Add(this.txtSoKhung);
            this.pn4.Controls.Add(this.txtCongSuat);
            this.pn4.Controls.Add(this.txtKhoiLuong);
            this.pn4.Controls.Add(this.ucLabel31);
            this.pn4.Controls.Add(this.ucLabel6);
            this.pn4.Controls.Add(this.lbHangSX);
            this.pn4.Controls.Add(this.ucLabel25);
            this.pn4.Controls.Add(this.ucLabel9);
            this.pn4.Controls.Add(this.ucLabel24);
            this.pn4.Controls.Add(this.ucLabel10);
            this.pn4.Controls.Add(this.dtpNamSX);
            this.pn4.Controls.Add(this.txtSoMay);
            this.pn4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn4.Location = new System.Drawing.Point(404, 22);
            this.pn4.Margin = new System.Windows.Forms.Padding(4);
            this.pn4.Name = "pn4";
            this.pn4.Padding = new System.Windows.Forms.Padding(4);
            this.pn4.Size = new System.Drawing.Size(480, 257);
            this.pn4.TabIndex = 433;
            this.pn4.TabStop = false;
            this.pn4.Text = "Thông số kỹ thuật";
            // 
            // txtKichThuoc
            // 
            this.txtKichThuoc.EditValue = "0";
            this.txtKichThuoc.FieldGroup = "";
            this.txtKichThuoc.FieldName = "";
            this.txtKichThuoc.Location = new System.Drawing.Point(103, 206);
            this.txtKichThuoc.Margin = new System.Windows.Forms.Padding(4);
            this.txtKichThuoc.Name = "txtKichThuoc";
            this.txtKichThuoc.Properties.AutoHeight = false;
            this.txtKichThuoc.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtKichThuoc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtKichThuoc.Properties.Name = "fProperties";
            this.txtKichThuoc.Size = new System.Drawing.Size(208, 25);
            this.txtKichThuoc.TabIndex = 4;
            // 
            // ucLabel22
            // 
            this.ucLabel22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel22.FieldGroup = "";
            this.ucLabel22.FieldName = "";
            this.ucLabel22.Location = new System.Drawing.Point(287, 102);
            this.ucLabel22.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel22.Name = "ucLabel22";
            this.ucLabel22.Size = new System.Drawing.Size(50, 17);
            this.ucLabel22.TabIndex = 25;
            this.ucLabel22.Text = "Năm SD";
            // 
            // ucLabel11
            // 
            this.ucLabel11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel11.FieldGroup = "";
            this.ucLabel11.FieldName = "";
            this.ucLabel11.Location = new System.Drawing.Point(9, 143);
            this.ucLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel11.Name = "ucLabel11";
            this.ucLabel11.Size = new System.Drawing.Size(63, 17);
            this.ucLabel11.TabIndex = 2;
            this.ucLabel11.Text = "Công suất";
            // 
            // dtpNamSD
            // 
            this.dtpNamSD.CustomFormat = "yyyy";
            this.dtpNamSD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNamSD.Location = new System.Drawing.Point(347, 99);
            this.dtpNamSD.Margin = new System.Windows.Forms.Padding(4);
            this.dtpNamSD.Name = "dtpNamSD";
            this.dtpNamSD.Size = new System.Drawing.Size(114, 24);
            this.dtpNamSD.TabIndex = 26;
            // 
            // ucLabel12
            // 
            this.ucLabel12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel12.FieldGroup = "";
            this.ucLabel12.FieldName = "";
            this.ucLabel12.Location = new System.Drawing.Point(9, 177);
            this.ucLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel12.Name = "ucLabel12";
            this.ucLabel12.Size = new System.Drawing.Size(65, 17);
            this.ucLabel12.TabIndex = 2;
            this.ucLabel12.Text = "Khối lượng";
            // 
            // ucLabel15
            // 
            this.ucLabel15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel15.FieldGroup = "";
            this.ucLabel15.FieldName = "";
            this.ucLabel15.Location = new System.Drawing.Point(7, 68);
            this.ucLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel15.Name = "ucLabel15";
            this.ucLabel15.Size = new System.Drawing.Size(59, 17);
            this.ucLabel15.TabIndex = 20;
            this.ucLabel15.Text = "Số khung";
            // 
            // ucLabel13
            // 
            this.ucLabel13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel13.FieldGroup = "";
            this.ucLabel13.FieldName = "";
            this.ucLabel13.Location = new System.Drawing.Point(9, 210);
            this.ucLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel13.Name = "ucLabel13";
            this.ucLabel13.Size = new System.Drawing.Size(66, 17);
            this.ucLabel13.TabIndex = 2;
            this.ucLabel13.Text = "Kích thước";
            // 
            // txtSoKhung
            // 
            this.txtSoKhung.FieldGroup = "";
            this.txtSoKhung.FieldName = "";
            this.txtSoKhung.Location = new System.Drawing.Point(105, 65);
            this.txtSoKhung.Margin = new System.Windows.Forms.Padding(4);
            this.txtSoKhung.Name = "txtSoKhung";
            this.txtSoKhung.Properties.AutoHeight = false;
            this.txtSoKhung.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtSoKhung.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSoKhung.Properties.Name = "fProperties";
            this.txtSoKhung.Size = new System.Drawing.Size(358, 25);
            this.txtSoKhung.TabIndex = 22;
            // 
            // txtCongSuat
            // 
            this.txtCongSuat.EditValue = "0";
            this.txtCongSuat.FieldGroup = "";
            this.txtCongSuat.FieldName = "";
            this.txtCongSuat.Location = new System.Drawing.Point(103, 140);
            this.txtCongSuat.Margin = new System.Windows.Forms.Padding(4);
            this.txtCongSuat.Name = "txtCongSuat";
            this.txtCongSuat.Properties.AutoHeight = false;
            this.txtCongSuat.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtCongSuat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCongSuat.Properties.Mask.EditMask = "n2";
            this.txtCongSuat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCongSuat.Properties.Name = "fProperties";
            this.txtCongSuat.Size = new System.Drawing.Size(208, 25);
            this.txtCongSuat.TabIndex = 4;
            // 
            // txtKhoiLuong
            // 
            this.txtKhoiLuong.EditValue = "0";
            this.txtKhoiLuong.FieldGroup = "";
            this.txtKhoiLuong.FieldName = "";
            this.txtKhoiLuong.Location = new System.Drawing.Point(103, 173);
            this.txtKhoiLuong.Margin = new System.Windows.Forms.Padding(4);
            this.txtKhoiLuong.Name = "txtKhoiLuong";
            this.txtKhoiLuong.Properties.AutoHeight = false;
            this.txtKhoiLuong.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtKhoiLuong.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtKhoiLuong.Properties.Mask.EditMask = "n5";
            this.txtKhoiLuong.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKhoiLuong.Properties.Name = "fProperties";
            this.txtKhoiLuong.Size = new System.Drawing.Size(208, 25);
            this.txtKhoiLuong.TabIndex = 4;
            // 
            // ucLabel31
            // 
            this.ucLabel31.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel31.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ucLabel31.FieldGroup = "";
            this.ucLabel31.FieldName = "";
            this.ucLabel31.Location = new System.Drawing.Point(82, 37);
            this.ucLabel31.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel31.Name = "ucLabel31";
            this.ucLabel31.Size = new System.Drawing.Size(14, 13);
            this.ucLabel31.TabIndex = 2;
            this.ucLabel31.Text = "(*)";
            // 
            // ucLabel6
            // 
            this.ucLabel6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel6.FieldGroup = "";
            this.ucLabel6.FieldName = "";
            this.ucLabel6.Location = new System.Drawing.Point(319, 210);
            this.ucLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel6.Name = "ucLabel6";
            this.ucLabel6.Size = new System.Drawing.Size(21, 17);
            this.ucLabel6.TabIndex = 7;
            this.ucLabel6.Text = "Cm";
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
            // ucLabel25
            // 
            this.ucLabel25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel25.FieldGroup = "";
            this.ucLabel25.FieldName = "";
            this.ucLabel25.Location = new System.Drawing.Point(319, 177);
            this.ucLabel25.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel25.Name = "ucLabel25";
            this.ucLabel25.Size = new System.Drawing.Size(16, 17);
            this.ucLabel25.TabIndex = 7;
            this.ucLabel25.Text = "Kg";
            // 
            // ucLabel9
            // 
            this.ucLabel9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel9.FieldGroup = "";
            this.ucLabel9.FieldName = "";
            this.ucLabel9.Location = new System.Drawing.Point(7, 35);
            this.ucLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel9.Name = "ucLabel9";
            this.ucLabel9.Size = new System.Drawing.Size(47, 17);
            this.ucLabel9.TabIndex = 2;
            this.ucLabel9.Text = "Số máy";
            // 
            // ucLabel24
            // 
            this.ucLabel24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel24.FieldGroup = "";
            this.ucLabel24.FieldName = "";
            this.ucLabel24.Location = new System.Drawing.Point(319, 143);
            this.ucLabel24.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel24.Name = "ucLabel24";
            this.ucLabel24.Size = new System.Drawing.Size(31, 17);
            this.ucLabel24.TabIndex = 7;
            this.ucLabel24.Text = "Kw/h";
            // 
            // ucLabel10
            // 
            this.ucLabel10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel10.FieldGroup = "";
            this.ucLabel10.FieldName = "";
            this.ucLabel10.Location = new System.Drawing.Point(7, 103);
            this.ucLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel10.Name = "ucLabel10";
            this.ucLabel10.Size = new System.Drawing.Size(48, 17);
            this.ucLabel10.TabIndex = 2;
            this.ucLabel10.Text = "Năm SX";
            // 
            // dtpNamSX
            // 
            this.dtpNamSX.CustomFormat = "yyyy";
            this.dtpNamSX.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNamSX.Location = new System.Drawing.Point(105, 99);
            this.dtpNamSX.Margin = new System.Windows.Forms.Padding(4);
            this.dtpNamSX.Name = "dtpNamSX";
            this.dtpNamSX.Size = new System.Drawing.Size(134, 24);
            this.dtpNamSX.TabIndex = 5;
            // 
            // txtSoMay
            // 
            this.txtSoMay.FieldGroup = "";
            this.txtSoMay.FieldName = "";
            this.txtSoMay.Location = new System.Drawing.Point(105, 31);
            this.txtSoMay.Margin = new System.Windows.Forms.Padding(4);
            this.txtSoMay.Name = "txtSoMay";
            this.txtSoMay.Properties.AutoHeight = false;
            this.txtSoMay.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtSoMay.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSoMay.Properties.Name = "fProperties";
            this.txtSoMay.Size = new System.Drawing.Size(358, 25);
            this.txtSoMay.TabIndex = 4;
            // 
            // pn3
            // 
            this.pn3.Controls.Add(this.cbbDonViChoMuon);
            this.pn3.Controls.Add(this.ucLabel17);
            this.pn3.Controls.Add(this.ucLabel19);
            this.pn3.Controls.Add(this.ucLabel20);
            this.pn3.Controls.Add(this.cbbChiNhanh_Goc);
            this.pn3.Controls.Add(this.ucLabel29);
            this.pn3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pn3.Location = new System.Drawing.Point(7, 304);
            this.pn3.Margin = new System.Windows.Forms.Padding(4);
            this.pn3.Name = "pn3";
            this.pn3.Padding = new System.Windows.Forms.Padding(4);
            this.pn3.Size = new System.Drawing.Size(906, 96);
            this.pn3.TabIndex = 432;
            this.pn3.TabStop = false;
            this.pn3.Text = "Vị trí";
            // 
            // cbbDonViChoMuon
            // 
            this.cbbDonViChoMuon.FieldGroup = "";
            this.cbbDonViChoMuon.FieldName = "";
            this.cbbDonViChoMuon.Location = new System.Drawing.Point(163, 58);
            this.cbbDonViChoMuon.Margin = new System.Windows.Forms.Padding(4);
            this.cbbDonViChoMuon.Name = "cbbDonViChoMuon";
            this.cbbDonViChoMuon.Properties.AutoHeight = false;
            this.cbbDonViChoMuon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDonViChoMuon.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cbbDonViChoMuon.Properties.DisplayMember = "TenDayDu";
            this.cbbDonViChoMuon.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbDonViChoMuon.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbDonViChoMuon.Properties.NullText = "";
            this.cbbDonViChoMuon.Properties.ValueMember = "ID_NhaCC";
            this.cbbDonViChoMuon.Properties.View = this.gridView1;
            this.cbbDonViChoMuon.Size = new System.Drawing.Size(714, 25);
            this.cbbDonViChoMuon.TabIndex = 10;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ucLabel17
            // 
            this.ucLabel17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel17.FieldGroup = "";
            this.ucLabel17.FieldName = "";
            this.ucLabel17.Location = new System.Drawing.Point(15, 63);
            this.ucLabel17.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel17.Name = "ucLabel17";
            this.ucLabel17.Size = new System.Drawing.Size(108, 17);
            this.ucLabel17.TabIndex = 9;
            this.ucLabel17.Text = "Đơn vị cho mượn";
            this.ucLabel17.Visible = false;
            // 
            // ucLabel19
            // 
            this.ucLabel19.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel19.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ucLabel19.FieldGroup = "";
            this.ucLabel19.FieldName = "";
            this.ucLabel19.Location = new System.Drawing.Point(139, 63);
            this.ucLabel19.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel19.Name = "ucLabel19";
            this.ucLabel19.Size = new System.Drawing.Size(14, 13);
            this.ucLabel19.TabIndex = 8;
            this.ucLabel19.Text = "(*)";
            this.ucLabel19.Visible = false;
            // 
            // ucLabel20
            // 
            this.ucLabel20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucLabel20.FieldGroup = "";
            this.ucLabel20.FieldName = "";
            this.ucLabel20.Location = new System.Drawing.Point(15, 34);
            this.ucLabel20.Margin = new System.Windows.Forms.Padding(4);
            this.ucLabel20.Name = "ucLabel20";
            this.ucLabel20.Size = new System.Drawing.Size(116, 17);
            this.ucLabel20.TabIndex = 2;
            this.ucLabel20.Text = "Đơn vị quản lý gốc";
            // 
            // cbbChiNhanh_Goc
            // 
            this.cbbChiNhanh_Goc.FieldGroup = "";
            this.cbbChiNhanh_Goc.FieldName = "";
            this.cbbChiNhanh_Goc.Location = new System.Drawing.Point(163, 28);
            this.cbbChiNhanh_Goc.Margin = new System.Windows.Forms.Padding(4);
            this.cbbChiNhanh_Goc.Name = "cbbChiNhanh_Goc";
            this.cbbChiNhanh_Goc.Properties.AutoHeight = false;
            this.cbbChiNhanh_Goc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbChiNhanh_Goc.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cbbChiNhanh_Goc.Properties.DisplayMember = "TenChiNhanh";
            this.cbbChiNhanh_Goc.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbChiNhanh_Goc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbChiNhanh_Goc.Properties.NullText = "";
            this.cbbChiNhanh_Goc.Properties.ReadOnly = true;
            this.cbbChiNhanh_Goc.Properties.ValueMember = "MaChiNhanh";
            this.cbbChiNhanh_Goc.Properties.View = this.ucSearchLookupEdit6View;
            this.cbbChiNhanh_Goc.Size = new System.Drawing.Size(714, 25);
            this.cbbChiNhanh_Goc.TabIndex = 7;
            // 
            // ucSearchLookupEdit6View
            // 
            this.ucSearchLookupEdit6View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.ucSearchLookupEdit6View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ucSearchLookupEdit6View.Name = "ucSearchLookupEdit6View";
            this.ucSearchLookupEdit6View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ucSearchLookupEdit6View.OptionsView.ShowGroupPanel = false;
            // 
            // btnHuy
            // 
            this.btnHuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy.Appearance.Options.UseFont = true;
            this.btnHuy.Image = global::SyneRel.Properties.Resources.ico_Back;
            this.btnHuy.Location = new System.Drawing.Point(119, 408);
            this.btnHuy.Margin = new System.Windows.Forms.Padding(4);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(113, 31);
            this.btnHuy.TabIndex = 679;
            this.btnHuy.Text = "&Hủy";
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // btnLuu
            // 
            this.btnLuu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLuu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu.Appearance.Options.UseFont = true;
            this.btnLuu.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu.Location = new System.Drawing.Point(3, 408);
            this.btnLuu.Margin = new System.Windows.Forms.Padding(4);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(113, 31);
            this.btnLuu.TabIndex = 677;
            this.btnLuu.Text = "&Lưu lại";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCapNhat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhat.Appearance.Options.UseFont = true;
            this.btnCapNhat.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnCapNhat.Location = new System.Drawing.Point(3, 408);
            this.btnCapNhat.Margin = new System.Windows.Forms.Padding(4);
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.Size = new System.Drawing.Size(113, 31);
            this.btnCapNhat.TabIndex = 678;
            this.btnCapNhat.Text = "&Cập nhật";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nhà cung cấp";
            this.gridColumn2.FieldName = "TenDayDu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Chi nhánh";
            this.gridColumn1.FieldName = "TenChiNhanh";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // frmThemTheTaiSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 443);
            this.Controls.Add(this.btnHuy);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.btnCapNhat);
            this.Controls.Add(this.pn1);
            this.Controls.Add(this.pn4);
            this.Controls.Add(this.pn3);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmThemTheTaiSan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm mới thẻ tài sản";
            this.Load += new System.EventHandler(this.frmThemTheTaiSan_Load);
            this.pn1.ResumeLayout(false);
            this.pn1.PerformLayout();
            this.pn4.ResumeLayout(false);
            this.pn4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKichThuoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoKhung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCongSuat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKhoiLuong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay.Properties)).EndInit();
            this.pn3.ResumeLayout(false);
            this.pn3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbDonViChoMuon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh_Goc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSearchLookupEdit6View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtKyHieu;
        private BELDEREX.Base.Controls.ucGroupBox pn1;
        private System.Windows.Forms.TextBox txtChungLoai;
        private System.Windows.Forms.TextBox txtDVT;
        private BELDEREX.Base.Controls.ucLabel ucLabel14;
        private BELDEREX.Base.Controls.ucLabel ucLabel2;
        private BELDEREX.Base.Controls.ucLabel ucLabel3;
        private BELDEREX.Base.Controls.ucLabel ucLabel4;
        private BELDEREX.Base.Controls.ucLabel ucLabel5;
        private System.Windows.Forms.TextBox txtHangSx;
        private BELDEREX.Base.Controls.ucLabel ucLabel29;
        private BELDEREX.Base.Controls.ucGroupBox pn4;
        private BELDEREX.Base.Controls.ucLabel ucLabel15;
        private BELDEREX.Base.Controls.ucTextBox txtSoKhung;
        private BELDEREX.Base.Controls.ucLabel ucLabel31;
        private BELDEREX.Base.Controls.ucLabel lbHangSX;
        private BELDEREX.Base.Controls.ucLabel ucLabel7;
        private BELDEREX.Base.Controls.ucLabel ucLabel9;
        private BELDEREX.Base.Controls.ucLabel ucLabel10;
        private System.Windows.Forms.DateTimePicker dtpNamSX;
        private BELDEREX.Base.Controls.ucTextBox txtSoMay;
        private BELDEREX.Base.Controls.ucLabel ucLabel6;
        private BELDEREX.Base.Controls.ucLabel ucLabel25;
        private BELDEREX.Base.Controls.ucTextBox txtKichThuoc;
        private BELDEREX.Base.Controls.ucLabel ucLabel11;
        private BELDEREX.Base.Controls.ucLabel ucLabel12;
        private BELDEREX.Base.Controls.ucLabel ucLabel13;
        private BELDEREX.Base.Controls.ucTextBox txtCongSuat;
        private BELDEREX.Base.Controls.ucTextBox txtKhoiLuong;
        private BELDEREX.Base.Controls.ucLabel ucLabel24;
        private BELDEREX.Base.Controls.ucGroupBox pn3;
        private BELDEREX.Base.Controls.ucLabel ucLabel20;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh_Goc;
        private DevExpress.XtraGrid.Views.Grid.GridView ucSearchLookupEdit6View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.TextBox txtLoaiTS;
        private System.Windows.Forms.TextBox txtNhomTS;
        private BELDEREX.Base.Controls.ucButton btnHuy;
        private BELDEREX.Base.Controls.ucButton btnLuu;
        private BELDEREX.Base.Controls.ucButton btnCapNhat;
        private BELDEREX.Base.Controls.ucLabel ucLabel17;
        private BELDEREX.Base.Controls.ucLabel ucLabel19;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbDonViChoMuon;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private BELDEREX.Base.Controls.ucLabel ucLabel22;
        private System.Windows.Forms.DateTimePicker dtpNamSD;
    }
}
