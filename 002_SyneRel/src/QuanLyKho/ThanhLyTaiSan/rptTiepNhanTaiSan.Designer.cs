namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    partial class rptTiepNhanTaiSan
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.lblMa_LoaiPhuTung = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtGhiChu = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTaiSan = new DataDynamics.ActiveReports.TextBox();
            this.txtDVT = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.txtNam = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTen = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.lbl = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.lblNgay = new DataDynamics.ActiveReports.Label();
            this.lblChiNhanh = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2 = new DataDynamics.ActiveReports.TextBox();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3 = new DataDynamics.ActiveReports.TextBox();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet4 = new DataDynamics.ActiveReports.TextBox();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1 = new DataDynamics.ActiveReports.TextBox();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNgay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label27,
            this.lblMa_LoaiPhuTung,
            this.label4,
            this.label2,
            this.txtGhiChu,
            this.label12});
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
            this.label11.Left = 0.072F;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 0F;
            this.label11.Width = 0.3125F;
            // 
            // label27
            // 
            this.label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Height = 0.312F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.072F;
            this.label27.Name = "label27";
            this.label27.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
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
            this.lblMa_LoaiPhuTung.Left = 2.319999F;
            this.lblMa_LoaiPhuTung.Name = "lblMa_LoaiPhuTung";
            this.lblMa_LoaiPhuTung.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.lblMa_LoaiPhuTung.Text = "Ký hiệu \r\n";
            this.lblMa_LoaiPhuTung.Top = 0.001F;
            this.lblMa_LoaiPhuTung.Width = 1.417F;
            // 
            // label4
            // 
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.312F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.3845F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label4.Text = "Tên tài sản";
            this.label4.Top = 0F;
            this.label4.Width = 1.9355F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.312F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.740999F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label2.Text = "Số máy\r\n";
            this.label2.Top = 0.001F;
            this.label2.Width = 1.557F;
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Height = 0.312F;
            this.txtGhiChu.HyperLink = null;
            this.txtGhiChu.Left = 5.297999F;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtGhiChu.Text = "Năm sử dụng";
            this.txtGhiChu.Top = 0F;
            this.txtGhiChu.Width = 1.079F;
            // 
            // label12
            // 
            this.label12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label12.Height = 0.312F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.376999F;
            this.label12.Name = "label12";
            this.label12.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label12.Text = "Tình trạng";
            this.label12.Top = 0.001F;
            this.label12.Width = 1.295001F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenTaiSan,
            this.txtDVT,
            this.txtKyHieu,
            this.txtNam,
            this.textBox1});
            this.detail.Height = 0.267F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtSTT
            // 
            this.txtSTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Height = 0.25F;
            this.txtSTT.Left = 0.074F;
            this.txtSTT.Name = "txtSTT";
            this.txtSTT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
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
            this.txtTenTaiSan.Left = 0.3864999F;
            this.txtTenTaiSan.Name = "txtTenTaiSan";
            this.txtTenTaiSan.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTenTaiSan.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtTenTaiSan.Text = null;
            this.txtTenTaiSan.Top = 0F;
            this.txtTenTaiSan.Width = 1.9355F;
            // 
            // txtDVT
            // 
            this.txtDVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.DataField = "SoMay";
            this.txtDVT.Height = 0.25F;
            this.txtDVT.Left = 3.742999F;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDVT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtDVT.Text = null;
            this.txtDVT.Top = 0F;
            this.txtDVT.Width = 1.557F;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25F;
            this.txtKyHieu.Left = 2.325999F;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtKyHieu.Text = null;
            this.txtKyHieu.Top = 0F;
            this.txtKyHieu.Width = 1.429F;
            // 
            // txtNam
            // 
            this.txtNam.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNam.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNam.DataField = "NamSuDung";
            this.txtNam.Height = 0.25F;
            this.txtNam.Left = 5.299999F;
            this.txtNam.Name = "txtNam";
            this.txtNam.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtNam.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtNam.Text = null;
            this.txtNam.Top = 0F;
            this.txtNam.Width = 1.079F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "TinhTrang";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 6.379F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox1.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.295F;
            // 
            // groupHeader
            // 
            this.groupHeader.Height = 0F;
            this.groupHeader.Name = "groupHeader";
            // 
            // groupFooter
            // 
            this.groupFooter.Height = 0.0208333F;
            this.groupFooter.Name = "groupFooter";
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTen,
            this.label5,
            this.lbl,
            this.label7,
            this.lblNgay,
            this.lblChiNhanh,
            this.label8,
            this.lblDuyet2,
            this.label16,
            this.lblDuyet3,
            this.label24,
            this.lblDuyet4,
            this.label15,
            this.lblDuyet1,
            this.label6,
            this.label1});
            this.reportHeader1.Height = 3.527334F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // txtTen
            // 
            this.txtTen.Height = 0.375F;
            this.txtTen.HyperLink = null;
            this.txtTen.Left = 0.338F;
            this.txtTen.Name = "txtTen";
            this.txtTen.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTen.Text = "BIÊN BẢN TIẾP NHẬN THIẾT BỊ TRẢ KHO CÔNG TY";
            this.txtTen.Top = 0.9670001F;
            this.txtTen.Width = 7.272F;
            // 
            // label5
            // 
            this.label5.Height = 0.5F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.338F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "CÔNG TY CỔ PHẦN ĐẦU TƯ VÀ THƯƠNG MẠI QUASANIX";
            this.label5.Top = 0.05799994F;
            this.label5.Width = 2.974F;
            // 
            // lbl
            // 
            this.lbl.Height = 0.25F;
            this.lbl.HyperLink = null;
            this.lbl.Left = 0.336F;
            this.lbl.Name = "lbl";
            this.lbl.Style = "text-align: center; font-weight: bold; font-size: 10.8pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: normal";
            this.lbl.Text = "PHÒNG QLTB";
            this.lbl.Top = 0.558F;
            this.lbl.Width = 2.976F;
            // 
            // label7
            // 
            this.label7.Height = 0.25F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.336F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: normal";
            this.label7.Text = "I. Thành phần tham dự";
            this.label7.Top = 1.983F;
            this.label7.Width = 1.884F;
            // 
            // lblNgay
            // 
            this.lblNgay.Height = 0.25F;
            this.lblNgay.HyperLink = null;
            this.lblNgay.Left = 0.338F;
            this.lblNgay.Name = "lblNgay";
            this.lblNgay.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: normal";
            this.lblNgay.Text = "hôm nay ngày...";
            this.lblNgay.Top = 1.483F;
            this.lblNgay.Width = 3.226F;
            // 
            // lblChiNhanh
            // 
            this.lblChiNhanh.Height = 0.25F;
            this.lblChiNhanh.HyperLink = null;
            this.lblChiNhanh.Left = 0.338F;
            this.lblChiNhanh.Name = "lblChiNhanh";
            this.lblChiNhanh.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: normal";
            this.lblChiNhanh.Text = "Địa điểm: chi nhánh....";
            this.lblChiNhanh.Top = 1.733F;
            this.lblChiNhanh.Width = 3.226F;
            // 
            // label8
            // 
            this.label8.Height = 0.25F;
            this.label8.HyperLink = null;
            this.label8.Left = 0.649F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label8.Text = "Ông/Bà:";
            this.label8.Top = 2.503F;
            this.label8.Width = 0.9089993F;
            // 
            // lblDuyet2
            // 
            this.lblDuyet2.Height = 0.25F;
            this.lblDuyet2.Left = 1.613F;
            this.lblDuyet2.Name = "lblDuyet2";
            this.lblDuyet2.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; font-weight: normal";
            this.lblDuyet2.Text = null;
            this.lblDuyet2.Top = 2.491F;
            this.lblDuyet2.Width = 3.188F;
            // 
            // label16
            // 
            this.label16.Height = 0.25F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.649F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label16.Text = "Ông/Bà:";
            this.label16.Top = 2.753F;
            this.label16.Width = 0.908999F;
            // 
            // lblDuyet3
            // 
            this.lblDuyet3.Height = 0.25F;
            this.lblDuyet3.Left = 1.613F;
            this.lblDuyet3.Name = "lblDuyet3";
            this.lblDuyet3.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: normal";
            this.lblDuyet3.Text = null;
            this.lblDuyet3.Top = 2.741F;
            this.lblDuyet3.Width = 3.188F;
            // 
            // label24
            // 
            this.label24.Height = 0.25F;
            this.label24.HyperLink = null;
            this.label24.Left = 0.6409993F;
            this.label24.Name = "label24";
            this.label24.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label24.Text = "Ông/Bà:";
            this.label24.Top = 3.003F;
            this.label24.Width = 0.908999F;
            // 
            // lblDuyet4
            // 
            this.lblDuyet4.Height = 0.25F;
            this.lblDuyet4.Left = 1.604999F;
            this.lblDuyet4.Name = "lblDuyet4";
            this.lblDuyet4.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: normal";
            this.lblDuyet4.Text = null;
            this.lblDuyet4.Top = 2.991F;
            this.lblDuyet4.Width = 3.188F;
            // 
            // label15
            // 
            this.label15.Height = 0.25F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.649F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label15.Text = "Ông/Bà:";
            this.label15.Top = 2.253F;
            this.label15.Width = 0.9089993F;
            // 
            // lblDuyet1
            // 
            this.lblDuyet1.Height = 0.25F;
            this.lblDuyet1.Left = 1.613F;
            this.lblDuyet1.Name = "lblDuyet1";
            this.lblDuyet1.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; font-weight: normal";
            this.lblDuyet1.Text = null;
            this.lblDuyet1.Top = 2.241F;
            this.lblDuyet1.Width = 3.188F;
            // 
            // label6
            // 
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.3299992F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: normal";
            this.label6.Text = "Chúng tôi tiến hàng lập biên bản tiếp nhận thiết bị trả về kho công ty cụ thể như sau:";
            this.label6.Top = 3.261F;
            this.label6.Width = 7.27F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label10,
            this.txtNgayThangNam,
            this.label9});
            this.reportFooter1.Height = 2.258333F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label10
            // 
            this.label10.Height = 0.25F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.6487489F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label10.Text = "CƠ ĐIỆN CHI NHÁNH";
            this.label10.Top = 0.3210003F;
            this.label10.Width = 2.108F;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.25F;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 3.759F;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Ngày ... tháng ... năm ......";
            this.txtNgayThangNam.Top = 0F;
            this.txtNgayThangNam.Width = 3.513F;
            // 
            // label9
            // 
            this.label9.Height = 0.297F;
            this.label9.HyperLink = null;
            this.label9.Left = 4.371F;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label9.Text = "PHÒNG QLTB";
            this.label9.Top = 0.274F;
            this.label9.Width = 2.356F;
            // 
            // label1
            // 
            this.label1.Height = 0.5F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.5F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label1.Text = "CỘNG HOÀ XÃ HỘI CHỦ NGHĨA VIỆT NAM\r\nĐộc lập - Tự do - Hạnh phúc";
            this.label1.Top = 0.058F;
            this.label1.Width = 4.021F;
            // 
            // rptTiepNhanTaiSan
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.750667F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptTiepNhanTaiSan_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptTiepNhanTaiSan_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNgay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.GroupHeader groupHeader;
        private DataDynamics.ActiveReports.GroupFooter groupFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.Label txtTen;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.TextBox txtSTT;
        private DataDynamics.ActiveReports.TextBox txtTenTaiSan;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label lblMa_LoaiPhuTung;
        private DataDynamics.ActiveReports.TextBox txtKyHieu;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox txtDVT;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label txtGhiChu;
        private DataDynamics.ActiveReports.Label lbl;
        private DataDynamics.ActiveReports.TextBox txtNam;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label lblNgay;
        private DataDynamics.ActiveReports.Label lblChiNhanh;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.TextBox lblDuyet2;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.TextBox lblDuyet3;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.TextBox lblDuyet4;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.TextBox lblDuyet1;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label1;
    }
}
