namespace SyneRel.DonHang.ToTrinh {
    partial class rptToTrinh {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.GroupHeader groupHeader;
        private DataDynamics.ActiveReports.GroupFooter groupFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.Label txtTenPhieuNhap;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.TextBox txtSTT;
        private DataDynamics.ActiveReports.TextBox txtTenTaiSan;
        private DataDynamics.ActiveReports.TextBox textBox6;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label lblMa_LoaiPhuTung;
        private DataDynamics.ActiveReports.TextBox txtKyHieu;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox txtDVT;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label lblDuyet3;
        private DataDynamics.ActiveReports.Label lblDuyet2;
        private DataDynamics.ActiveReports.Label lblDuyet1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtDonGia;
        private DataDynamics.ActiveReports.TextBox txtThanhTien;
        private DataDynamics.ActiveReports.TextBox textBox12;
        private DataDynamics.ActiveReports.Label txtSo;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.TextBox txtNoiDung;
        private DataDynamics.ActiveReports.Label lblDuyet1CV;
        private DataDynamics.ActiveReports.Label lblDuyet2CV;
        private DataDynamics.ActiveReports.Label lblDuyet3CV;
        private DataDynamics.ActiveReports.TextBox txtTenTT;
        private DataDynamics.ActiveReports.Picture picDuyet1;
        private DataDynamics.ActiveReports.Picture picDuyet2;
        private DataDynamics.ActiveReports.Picture picDuyet3;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.Picture picture1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.lblMa_LoaiPhuTung = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTaiSan = new DataDynamics.ActiveReports.TextBox();
            this.txtDVT = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.txtDonGia = new DataDynamics.ActiveReports.TextBox();
            this.txtThanhTien = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox12 = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTenPhieuNhap = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.txtSo = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.txtNoiDung = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTT = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1CV = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2CV = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
            this.picDuyet2 = new DataDynamics.ActiveReports.Picture();
            this.picDuyet3 = new DataDynamics.ActiveReports.Picture();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.picture1 = new DataDynamics.ActiveReports.Picture();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhTien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiDung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label30,
            this.label27,
            this.lblMa_LoaiPhuTung,
            this.label4,
            this.label13,
            this.label2,
            this.label3,
            this.label14});
            this.pageHeader.Height = 0.313F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Height = 0.312F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 0F;
            this.label11.Width = 0.3125F;
            // 
            // label30
            // 
            this.label30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Height = 0.3125F;
            this.label30.HyperLink = null;
            this.label30.Left = 6.584F;
            this.label30.Name = "label30";
            this.label30.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label30.Text = "Ghi chú";
            this.label30.Top = 0F;
            this.label30.Width = 1.207F;
            // 
            // label27
            // 
            this.label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Height = 0.312F;
            this.label27.HyperLink = null;
            this.label27.Left = 0F;
            this.label27.Name = "label27";
            this.label27.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label27.Text = "STT";
            this.label27.Top = 0F;
            this.label27.Width = 0.3125F;
            // 
            // lblMa_LoaiPhuTung
            // 
            this.lblMa_LoaiPhuTung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Height = 0.312F;
            this.lblMa_LoaiPhuTung.HyperLink = null;
            this.lblMa_LoaiPhuTung.Left = 1.9470F;
            this.lblMa_LoaiPhuTung.Name = "lblMa_LoaiPhuTung";
            this.lblMa_LoaiPhuTung.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.lblMa_LoaiPhuTung.Text = "Ký hiệu \r\n";
            this.lblMa_LoaiPhuTung.Top = 0.001F;
            this.lblMa_LoaiPhuTung.Width = 1.427F;
            // 
            // label4
            // 
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.312F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.3125F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label4.Text = "Tên tài sản";
            this.label4.Top = 0F;
            this.label4.Width = 1.635F;
            // 
            // label13
            // 
            this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Height = 0.312F;
            this.label13.HyperLink = null;
            this.label13.Left = 4.845F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label13.Text = "Số lượng";
            this.label13.Top = 0F;
            this.label13.Width = 0.604F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.312F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.384F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label2.Text = "ĐVT";
            this.label2.Top = 0.001F;
            this.label2.Width = 0.6159999F;
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.3125F;
            this.label3.HyperLink = null;
            this.label3.Left = 5.449F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label3.Text = "Thành tiền";
            this.label3.Top = 0F;
            this.label3.Width = 1.135F;
            // 
            // label14
            // 
            this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 4.000F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label14.Text = "Đơn giá";
            this.label14.Top = 0F;
            this.label14.Width = 0.835F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenTaiSan,
            this.txtDVT,
            this.txtKyHieu,
            this.textBox1,
            this.txtDonGia,
            this.txtThanhTien,
            this.textBox6});
            this.detail.Height = 0.2666667F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtSTT
            // 
            this.txtSTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Height = 0.25F;
            this.txtSTT.Left = 0F;
            this.txtSTT.Name = "txtSTT";
            this.txtSTT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
    " 0; vertical-align: middle";
            this.txtSTT.Text = "0";
            this.txtSTT.Top = 0F;
            this.txtSTT.Width = 0.3125F;
            // 
            // txtTenTaiSan
            // 
            this.txtTenTaiSan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTenTaiSan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTenTaiSan.DataField = "TenTaiSan";
            this.txtTenTaiSan.Height = 0.25F;
            this.txtTenTaiSan.Left = 0.3125F;
            this.txtTenTaiSan.Name = "txtTenTaiSan";
            this.txtTenTaiSan.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTenTaiSan.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
            this.txtTenTaiSan.Text = null;
            this.txtTenTaiSan.Top = 0F;
            this.txtTenTaiSan.Width = 1.635F;
            // 
            // txtDVT
            // 
            this.txtDVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.DataField = "DonViTinh";
            this.txtDVT.Height = 0.25F;
            this.txtDVT.Left = 3.374F;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDVT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
            this.txtDVT.Text = null;
            this.txtDVT.Top = 0F;
            this.txtDVT.Width = 0.626F;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25F;
            this.txtKyHieu.Left = 1.9470F;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
            this.txtKyHieu.Text = null;
            this.txtKyHieu.Top = 0F;
            this.txtKyHieu.Width = 1.437F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "SoLuong";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 4.845F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "#,##0.##";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox1.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
    " 0; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.604F;
            // 
            // txtDonGia
            // 
            this.txtDonGia.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDonGia.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDonGia.DataField = "DonGia";
            this.txtDonGia.Height = 0.25F;
            this.txtDonGia.Left = 4.000F;
            this.txtDonGia.Name = "txtDonGia";
            this.txtDonGia.OutputFormat = "#,##0.##";
            this.txtDonGia.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDonGia.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
            this.txtDonGia.Text = null;
            this.txtDonGia.Top = 0F;
            this.txtDonGia.Width = 0.835F;
            // 
            // txtThanhTien
            // 
            this.txtThanhTien.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhTien.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhTien.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhTien.DataField = "ThanhTien";
            this.txtThanhTien.Height = 0.25F;
            this.txtThanhTien.Left = 5.449F;
            this.txtThanhTien.Name = "txtThanhTien";
            this.txtThanhTien.OutputFormat = "#,##0";
            this.txtThanhTien.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtThanhTien.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
            this.txtThanhTien.Text = null;
            this.txtThanhTien.Top = 0F;
            this.txtThanhTien.Width = 1.135F;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.DataField = "GhiChu";
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 6.584F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "";
            this.textBox6.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox6.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
            this.textBox6.Text = null;
            this.textBox6.Top = 0F;
            this.textBox6.Width = 1.206F;
            // 
            // groupHeader
            // 
            this.groupHeader.Height = 0F;
            this.groupHeader.Name = "groupHeader";
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox4,
            this.textBox2,
            this.textBox8,
            this.textBox12});
            this.groupFooter.Height = 0.2458333F;
            this.groupFooter.Name = "groupFooter";
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Height = 0.25F;
            this.textBox4.Left = 0F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
            this.textBox4.Text = null;
            this.textBox4.Top = 0F;
            this.textBox4.Width = 0.3125F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 0.3125F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 0, 0, 0);
            this.textBox2.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; font-weight: bold; text-align: center";
            this.textBox2.Text = "Tổng";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 5.1365F;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 6.584F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "";
            this.textBox8.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox8.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
            this.textBox8.Text = null;
            this.textBox8.Top = 0F;
            this.textBox8.Width = 1.207F;
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.DataField = "ThanhTien";
            this.textBox12.Height = 0.25F;
            this.textBox12.Left = 5.449F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = "#,##0";
            this.textBox12.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox12.Style = "text-align: right; font-size: 10.2pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle; font-weight: bold";
            this.textBox12.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.textBox12.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.textBox12.Text = null;
            this.textBox12.Top = 0F;
            this.textBox12.Width = 1.135F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTenPhieuNhap,
            this.label6,
            this.label5,
            this.txtSo,
            this.label8,
            this.txtNoiDung,
            this.txtTenTT});
            this.reportHeader1.Height = 1.902334F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // txtTenPhieuNhap
            // 
            this.txtTenPhieuNhap.Height = 0.375F;
            this.txtTenPhieuNhap.HyperLink = null;
            this.txtTenPhieuNhap.Left = 2.519F;
            this.txtTenPhieuNhap.Name = "txtTenPhieuNhap";
            this.txtTenPhieuNhap.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times Ne" +
    "w Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTenPhieuNhap.Text = "TỜ TRÌNH";
            this.txtTenPhieuNhap.Top = 0.816F;
            this.txtTenPhieuNhap.Width = 1.837F;
            // 
            // label6
            // 
            this.label6.Height = 0.217F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-style: normal";
            this.label6.Text = "Kính gửi: Lãnh đạo công ty";
            this.label6.Top = 1.454F;
            this.label6.Width = 3.914001F;
            // 
            // label5
            // 
            this.label5.Height = 0.5F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.001999974F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "CÔNG TY CỔ PHẦN ĐẦU TƯ VÀ THƯƠNG MẠI QUASANIX";
            this.label5.Top = 0.058F;
            this.label5.Width = 2.921F;
            // 
            // txtSo
            // 
            this.txtSo.Height = 0.5170001F;
            this.txtSo.HyperLink = null;
            this.txtSo.Left = 0.415F;
            this.txtSo.Name = "txtSo";
            this.txtSo.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; text-align: center";
            this.txtSo.Text = "Số: ...";
            this.txtSo.Top = 0.566F;
            this.txtSo.Width = 2.09F;
            // 
            // label8
            // 
            this.label8.Height = 0.5F;
            this.label8.HyperLink = null;
            this.label8.Left = 3.77F;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New R" +
    "oman; ddo-char-set: 204; vertical-align: middle";
            this.label8.Text = "CỘNG HOÀ XÃ HỘI CHỦ NGHĨA VIỆT NAM\r\nĐộc lập - Tự do - Hạnh phúc";
            this.label8.Top = 0.058F;
            this.label8.Width = 4.021F;
            // 
            // txtNoiDung
            // 
            this.txtNoiDung.Height = 0.1880001F;
            this.txtNoiDung.Left = 0.004F;
            this.txtNoiDung.Name = "txtNoiDung";
            this.txtNoiDung.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: " +
    "middle";
            this.txtNoiDung.Text = null;
            this.txtNoiDung.Top = 1.671F;
            this.txtNoiDung.Width = 7.787F;
            // 
            // txtTenTT
            // 
            this.txtTenTT.Height = 0.222F;
            this.txtTenTT.Left = 0F;
            this.txtTenTT.Name = "txtTenTT";
            this.txtTenTT.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: " +
    "middle; text-align: center";
            this.txtTenTT.Text = null;
            this.txtTenTT.Top = 1.226F;
            this.txtTenTT.Width = 7.934F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.label10,
            this.label7,
            this.lblDuyet3,
            this.lblDuyet2,
            this.lblDuyet1,
            this.lblDuyet1CV,
            this.lblDuyet2CV,
            this.lblDuyet3CV,
            this.picDuyet1,
            this.picDuyet2,
            this.picDuyet3,
            this.txtNgayThangNam,
            this.label9,
            this.label12,
            this.label15,
            this.picture1});
            this.reportFooter1.Height = 2.258333F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.22F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times Ne" +
    "w Roman; ddo-char-set: 204; vertical-align: middle";
            this.label1.Text = "KẾ TOÁN";
            this.label1.Top = 0.31F;
            this.label1.Width = 1.722999F;
            // 
            // label10
            // 
            this.label10.Height = 0.25F;
            this.label10.HyperLink = null;
            this.label10.Left = 1.981999F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times Ne" +
    "w Roman; ddo-char-set: 204; vertical-align: middle";
            this.label10.Text = "GIÁM ĐỐC CHI NHÁNH";
            this.label10.Top = 0.3180002F;
            this.label10.Width = 2.108F;
            // 
            // label7
            // 
            this.label7.Height = 0.25F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.08299947F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times Ne" +
    "w Roman; ddo-char-set: 204; vertical-align: middle";
            this.label7.Text = "TP.QLTB";
            this.label7.Top = 0.317F;
            this.label7.Width = 1.833F;
            // 
            // lblDuyet3
            // 
            this.lblDuyet3.Height = 0.25F;
            this.lblDuyet3.HyperLink = null;
            this.lblDuyet3.Left = 0.1449991F;
            this.lblDuyet3.Name = "lblDuyet3";
            this.lblDuyet3.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.lblDuyet3.Text = "";
            this.lblDuyet3.Top = 1.874001F;
            this.lblDuyet3.Width = 1.833F;
            // 
            // lblDuyet2
            // 
            this.lblDuyet2.Height = 0.25F;
            this.lblDuyet2.HyperLink = null;
            this.lblDuyet2.Left = 2.03325F;
            this.lblDuyet2.Name = "lblDuyet2";
            this.lblDuyet2.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.lblDuyet2.Text = "";
            this.lblDuyet2.Top = 1.882001F;
            this.lblDuyet2.Width = 2.10825F;
            // 
            // lblDuyet1
            // 
            this.lblDuyet1.Height = 0.25F;
            this.lblDuyet1.HyperLink = null;
            this.lblDuyet1.Left = 4.220251F;
            this.lblDuyet1.Name = "lblDuyet1";
            this.lblDuyet1.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.lblDuyet1.Text = "";
            this.lblDuyet1.Top = 1.874001F;
            this.lblDuyet1.Width = 1.723499F;
            // 
            // lblDuyet1CV
            // 
            this.lblDuyet1CV.Height = 0.5F;
            this.lblDuyet1CV.HyperLink = null;
            this.lblDuyet1CV.Left = 4.220251F;
            this.lblDuyet1CV.Name = "lblDuyet1CV";
            this.lblDuyet1CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.lblDuyet1CV.Text = "";
            this.lblDuyet1CV.Top = 1.374F;
            this.lblDuyet1CV.Width = 1.723499F;
            // 
            // lblDuyet2CV
            // 
            this.lblDuyet2CV.Height = 0.5F;
            this.lblDuyet2CV.HyperLink = null;
            this.lblDuyet2CV.Left = 2.03325F;
            this.lblDuyet2CV.Name = "lblDuyet2CV";
            this.lblDuyet2CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.lblDuyet2CV.Text = "";
            this.lblDuyet2CV.Top = 1.382F;
            this.lblDuyet2CV.Width = 2.10825F;
            // 
            // lblDuyet3CV
            // 
            this.lblDuyet3CV.Height = 0.5F;
            this.lblDuyet3CV.HyperLink = null;
            this.lblDuyet3CV.Left = 0.1452496F;
            this.lblDuyet3CV.Name = "lblDuyet3CV";
            this.lblDuyet3CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.lblDuyet3CV.Text = "";
            this.lblDuyet3CV.Top = 1.374F;
            this.lblDuyet3CV.Width = 1.833F;
            // 
            // picDuyet1
            // 
            this.picDuyet1.Height = 0.7789998F;
            this.picDuyet1.ImageData = null;
            this.picDuyet1.Left = 4.420999F;
            this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet1.LineWeight = 0F;
            this.picDuyet1.Name = "picDuyet1";
            this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet1.Top = 0.585F;
            this.picDuyet1.Width = 1.2594990F;
            // 
            // picDuyet2
            // 
            this.picDuyet2.Height = 0.7789998F;
            this.picDuyet2.ImageData = null;
            this.picDuyet2.Left = 2.480999F;
            this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet2.LineWeight = 0F;
            this.picDuyet2.Name = "picDuyet2";
            this.picDuyet2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet2.Top = 0.6000001F;
            this.picDuyet2.Width = 1.201250F;
            // 
            // picDuyet3
            // 
            this.picDuyet3.Height = 0.7789998F;
            this.picDuyet3.ImageData = null;
            this.picDuyet3.Left = 0.49599920F;
            this.picDuyet3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet3.LineWeight = 0F;
            this.picDuyet3.Name = "picDuyet3";
            this.picDuyet3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet3.Top = 0.599F;
            this.picDuyet3.Width = 1.134000F;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.25F;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 4.421F;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set:" +
    " 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Ngày ... tháng ... năm ......";
            this.txtNgayThangNam.Top = 0.02599996F;
            this.txtNgayThangNam.Width = 3.513F;
            // 
            // label9
            // 
            this.label9.Height = 0.25F;
            this.label9.HyperLink = null;
            this.label9.Left = 6F;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times Ne" +
    "w Roman; ddo-char-set: 204; vertical-align: middle";
            this.label9.Text = "NGƯỜI ĐỀ NGHỊ";
            this.label9.Top = 0.31F;
            this.label9.Width = 1.722999F;
            // 
            // label12
            // 
            this.label12.Height = 0.25F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.000251F;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.label12.Text = "";
            this.label12.Top = 1.874001F;
            this.label12.Width = 1.723499F;
            // 
            // label15
            // 
            this.label15.Height = 0.5F;
            this.label15.HyperLink = null;
            this.label15.Left = 6.000251F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
    ": middle; font-weight: bold; text-align: center";
            this.label15.Text = "";
            this.label15.Top = 1.374F;
            this.label15.Width = 1.723499F;
            // 
            // picture1
            // 
            this.picture1.Height = 0.7789998F;
            this.picture1.ImageData = null;
            this.picture1.Left = 6.200999F;
            this.picture1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picture1.LineWeight = 0F;
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture1.Top = 0.585F;
            this.picture1.Width = 1.2594990F;
            // 
            // rptToTrinh
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.985001F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptDonHang_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptDonHang_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonGia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhTien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiDung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
