namespace SyneRel.DonHang.DeNghiTT
{
    partial class rptPhuTung_DeNghiThanhToan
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

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptPhuTung_DeNghiThanhToan));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtSoPhieu = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.imgLogo = new DataDynamics.ActiveReports.Picture();
            this.barcode = new DataDynamics.ActiveReports.Barcode();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtNguoiLap = new DataDynamics.ActiveReports.TextBox();
            this.Ma_LoaiPhuTung = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.txtDonViNguoiLap = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.txtNhaCungCap = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox9 = new DataDynamics.ActiveReports.TextBox();
            this.txtTaiKhoanThuHuong = new DataDynamics.ActiveReports.TextBox();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.textBox12 = new DataDynamics.ActiveReports.TextBox();
            this.txtNganHang = new DataDynamics.ActiveReports.TextBox();
            this.textBox14 = new DataDynamics.ActiveReports.TextBox();
            this.textBox15 = new DataDynamics.ActiveReports.TextBox();
            this.txtSBienBanNhap = new DataDynamics.ActiveReports.TextBox();
            this.textBox17 = new DataDynamics.ActiveReports.TextBox();
            this.textBox18 = new DataDynamics.ActiveReports.TextBox();
            this.txtGiaTri_DeNghiTT = new DataDynamics.ActiveReports.TextBox();
            this.textBox20 = new DataDynamics.ActiveReports.TextBox();
            this.textBox21 = new DataDynamics.ActiveReports.TextBox();
            this.txtHanMucTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTTVT = new DataDynamics.ActiveReports.TextBox();
            this.txtSTTThanhToanVT = new DataDynamics.ActiveReports.TextBox();
            this.txtVatTu = new DataDynamics.ActiveReports.TextBox();
            this.textBox26 = new DataDynamics.ActiveReports.TextBox();
            this.textBox27 = new DataDynamics.ActiveReports.TextBox();
            this.txtNgayCanThanhToan = new DataDynamics.ActiveReports.TextBox();
            this.textBox29 = new DataDynamics.ActiveReports.TextBox();
            this.textBox30 = new DataDynamics.ActiveReports.TextBox();
            this.txtGhiChu = new DataDynamics.ActiveReports.TextBox();
            this.txtDaTT = new DataDynamics.ActiveReports.TextBox();
            this.txtConLai = new DataDynamics.ActiveReports.TextBox();
            this.txtThanhToanKiNay = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtNguoiDuyet1 = new DataDynamics.ActiveReports.Label();
            this.txtNguoiPheDuyet2 = new DataDynamics.ActiveReports.Label();
            this.txtNguoiPheDuyet3 = new DataDynamics.ActiveReports.Label();
            this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
            this.picDuyet2 = new DataDynamics.ActiveReports.Picture();
            this.Duyet1 = new DataDynamics.ActiveReports.Picture();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoPhieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiLap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ma_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonViNguoiLap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNhaCungCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaiKhoanThuHuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNganHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSBienBanNhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaTri_DeNghiTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHanMucTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTTVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTTThanhToanVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayCanThanhToan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConLai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhToanKiNay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiPheDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiPheDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Duyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.01250005F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSoPhieu,
            this.label2,
            this.label4,
            this.label5,
            this.imgLogo,
            this.barcode,
            this.label11,
            this.label18,
            this.label6,
            this.txtSTT,
            this.txtNguoiLap,
            this.Ma_LoaiPhuTung,
            this.textBox1,
            this.textBox3,
            this.txtDonViNguoiLap,
            this.textBox5,
            this.textBox6,
            this.txtNhaCungCap,
            this.textBox8,
            this.textBox9,
            this.txtTaiKhoanThuHuong,
            this.textBox11,
            this.textBox12,
            this.txtNganHang,
            this.textBox14,
            this.textBox15,
            this.txtSBienBanNhap,
            this.textBox17,
            this.textBox18,
            this.txtGiaTri_DeNghiTT,
            this.textBox20,
            this.textBox21,
            this.txtHanMucTT,
            this.txtTTVT,
            this.txtSTTThanhToanVT,
            this.txtVatTu,
            this.textBox26,
            this.textBox27,
            this.txtNgayCanThanhToan,
            this.textBox29,
            this.textBox30,
            this.txtGhiChu,
            this.txtDaTT,
            this.txtConLai,
            this.txtThanhToanKiNay});
            this.reportHeader1.Height = 5.522915F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // txtSoPhieu
            // 
            this.txtSoPhieu.Height = 0.25F;
            this.txtSoPhieu.HyperLink = null;
            this.txtSoPhieu.Left = 0.581F;
            this.txtSoPhieu.Name = "txtSoPhieu";
            this.txtSoPhieu.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; text-align: center";
            this.txtSoPhieu.Text = "Số phiếu:……….";
            this.txtSoPhieu.Top = 1.885F;
            this.txtSoPhieu.Width = 6.785F;
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.5789999F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label2.Text = "Doanh nghiệp Mẫu";
            this.label2.Top = 1.124F;
            this.label2.Width = 6.812F;
            // 
            // label4
            // 
            this.label4.Height = 0.25F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.5789999F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; font-weight: normal; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label4.Text = "Số 1 Đại lộ Mẫu, Khu Mẫu";
            this.label4.Top = 1.385F;
            this.label4.Width = 6.812F;
            // 
            // label5
            // 
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.5780001F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "ĐỀ NGHỊ THANH TOÁN";
            this.label5.Top = 1.635F;
            this.label5.Width = 6.812F;
            // 
            // imgLogo
            // 
            this.imgLogo.Height = 0.5625F;
            this.imgLogo.ImageData = ((System.IO.Stream)(resources.GetObject("imgLogo.ImageData")));
            this.imgLogo.Left = 0.152F;
            this.imgLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.imgLogo.LineWeight = 0F;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgLogo.Top = 0.288F;
            this.imgLogo.Width = 1.083F;
            // 
            // barcode
            // 
            this.barcode.Font = new System.Drawing.Font("Courier New", 8F);
            this.barcode.Height = 0.5F;
            this.barcode.Left = 6.088F;
            this.barcode.Name = "barcode";
            this.barcode.Top = 0.32F;
            this.barcode.Width = 1.604F;
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Height = 0.375F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.06399989F;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 2.358F;
            this.label11.Width = 0.3125F;
            // 
            // label18
            // 
            this.label18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Height = 0.375F;
            this.label18.HyperLink = null;
            this.label18.Left = 2.137F;
            this.label18.Name = "label18";
            this.label18.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label18.Text = "Chi tiết";
            this.label18.Top = 2.358F;
            this.label18.Width = 5.658F;
            // 
            // label6
            // 
            this.label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.375F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.3769999F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label6.Text = "Tên thông tin";
            this.label6.Top = 2.358F;
            this.label6.Width = 1.754F;
            // 
            // txtSTT
            // 
            this.txtSTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Height = 0.25F;
            this.txtSTT.Left = 0.06399989F;
            this.txtSTT.Name = "txtSTT";
            this.txtSTT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSTT.Text = "1";
            this.txtSTT.Top = 2.733F;
            this.txtSTT.Width = 0.3125F;
            // 
            // txtNguoiLap
            // 
            this.txtNguoiLap.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNguoiLap.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNguoiLap.DataField = "GhiChu";
            this.txtNguoiLap.Height = 0.25F;
            this.txtNguoiLap.Left = 2.135F;
            this.txtNguoiLap.Name = "txtNguoiLap";
            this.txtNguoiLap.OutputFormat = "";
            this.txtNguoiLap.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtNguoiLap.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtNguoiLap.Text = null;
            this.txtNguoiLap.Top = 2.733F;
            this.txtNguoiLap.Width = 5.66F;
            // 
            // Ma_LoaiPhuTung
            // 
            this.Ma_LoaiPhuTung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Ma_LoaiPhuTung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Ma_LoaiPhuTung.DataField = "Ten_TaiSan";
            this.Ma_LoaiPhuTung.Height = 0.25F;
            this.Ma_LoaiPhuTung.Left = 0.3839999F;
            this.Ma_LoaiPhuTung.Name = "Ma_LoaiPhuTung";
            this.Ma_LoaiPhuTung.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.Ma_LoaiPhuTung.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.Ma_LoaiPhuTung.Text = "Người đề nghị";
            this.Ma_LoaiPhuTung.Top = 2.733F;
            this.Ma_LoaiPhuTung.Width = 1.753F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "Ten_TaiSan";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 0.3839999F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox1.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox1.Text = "Đơn vị đề nghị";
            this.textBox1.Top = 2.983F;
            this.textBox1.Width = 1.753F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 0.06399989F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox3.Text = "2";
            this.textBox3.Top = 2.983F;
            this.textBox3.Width = 0.3125F;
            // 
            // txtDonViNguoiLap
            // 
            this.txtDonViNguoiLap.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDonViNguoiLap.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDonViNguoiLap.DataField = "GhiChu";
            this.txtDonViNguoiLap.Height = 0.25F;
            this.txtDonViNguoiLap.Left = 2.137F;
            this.txtDonViNguoiLap.Name = "txtDonViNguoiLap";
            this.txtDonViNguoiLap.OutputFormat = "";
            this.txtDonViNguoiLap.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtDonViNguoiLap.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtDonViNguoiLap.Text = null;
            this.txtDonViNguoiLap.Top = 2.983F;
            this.txtDonViNguoiLap.Width = 5.66F;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.DataField = "Ten_TaiSan";
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 0.3779999F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox5.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox5.Text = "Nhà cung cấp";
            this.textBox5.Top = 3.233F;
            this.textBox5.Width = 1.753F;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 0.06499991F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox6.Text = "3";
            this.textBox6.Top = 3.233F;
            this.textBox6.Width = 0.3125F;
            // 
            // txtNhaCungCap
            // 
            this.txtNhaCungCap.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNhaCungCap.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNhaCungCap.DataField = "GhiChu";
            this.txtNhaCungCap.Height = 0.25F;
            this.txtNhaCungCap.Left = 2.137F;
            this.txtNhaCungCap.Name = "txtNhaCungCap";
            this.txtNhaCungCap.OutputFormat = "";
            this.txtNhaCungCap.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtNhaCungCap.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtNhaCungCap.Text = null;
            this.txtNhaCungCap.Top = 3.233F;
            this.txtNhaCungCap.Width = 5.66F;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.DataField = "Ten_TaiSan";
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 0.3779999F;
            this.textBox8.Name = "textBox8";
            this.textBox8.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox8.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox8.Text = "Tài khoản thụ hưởng";
            this.textBox8.Top = 3.483F;
            this.textBox8.Width = 1.753F;
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Height = 0.25F;
            this.textBox9.Left = 0.06399989F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox9.Text = "4";
            this.textBox9.Top = 3.483F;
            this.textBox9.Width = 0.3125F;
            // 
            // txtTaiKhoanThuHuong
            // 
            this.txtTaiKhoanThuHuong.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTaiKhoanThuHuong.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTaiKhoanThuHuong.DataField = "GhiChu";
            this.txtTaiKhoanThuHuong.Height = 0.25F;
            this.txtTaiKhoanThuHuong.Left = 2.137F;
            this.txtTaiKhoanThuHuong.Name = "txtTaiKhoanThuHuong";
            this.txtTaiKhoanThuHuong.OutputFormat = "";
            this.txtTaiKhoanThuHuong.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtTaiKhoanThuHuong.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtTaiKhoanThuHuong.Text = null;
            this.txtTaiKhoanThuHuong.Top = 3.483F;
            this.txtTaiKhoanThuHuong.Width = 5.66F;
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.DataField = "Ten_TaiSan";
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 0.3779999F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox11.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox11.Text = "Ngân hàng";
            this.textBox11.Top = 3.733F;
            this.textBox11.Width = 1.753F;
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Height = 0.25F;
            this.textBox12.Left = 0.06399989F;
            this.textBox12.Name = "textBox12";
            this.textBox12.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox12.Text = "5";
            this.textBox12.Top = 3.733F;
            this.textBox12.Width = 0.3125F;
            // 
            // txtNganHang
            // 
            this.txtNganHang.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNganHang.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNganHang.DataField = "GhiChu";
            this.txtNganHang.Height = 0.25F;
            this.txtNganHang.Left = 2.137F;
            this.txtNganHang.Name = "txtNganHang";
            this.txtNganHang.OutputFormat = "";
            this.txtNganHang.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtNganHang.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtNganHang.Text = null;
            this.txtNganHang.Top = 3.733F;
            this.txtNganHang.Width = 5.66F;
            // 
            // textBox14
            // 
            this.textBox14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox14.DataField = "Ten_TaiSan";
            this.textBox14.Height = 0.25F;
            this.textBox14.Left = 0.3779999F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox14.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox14.Text = "Số biên bản nhập";
            this.textBox14.Top = 3.983F;
            this.textBox14.Width = 1.753F;
            // 
            // textBox15
            // 
            this.textBox15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox15.Height = 0.25F;
            this.textBox15.Left = 0.06399989F;
            this.textBox15.Name = "textBox15";
            this.textBox15.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox15.Text = "6";
            this.textBox15.Top = 3.983F;
            this.textBox15.Width = 0.3125F;
            // 
            // txtSBienBanNhap
            // 
            this.txtSBienBanNhap.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSBienBanNhap.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSBienBanNhap.DataField = "GhiChu";
            this.txtSBienBanNhap.Height = 0.25F;
            this.txtSBienBanNhap.Left = 2.137F;
            this.txtSBienBanNhap.Name = "txtSBienBanNhap";
            this.txtSBienBanNhap.OutputFormat = "";
            this.txtSBienBanNhap.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtSBienBanNhap.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSBienBanNhap.Text = null;
            this.txtSBienBanNhap.Top = 3.983F;
            this.txtSBienBanNhap.Width = 5.66F;
            // 
            // textBox17
            // 
            this.textBox17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox17.DataField = "Ten_TaiSan";
            this.textBox17.Height = 0.25F;
            this.textBox17.Left = 0.3779999F;
            this.textBox17.Name = "textBox17";
            this.textBox17.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox17.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox17.Text = "Giá trị đề nghị thanh toán";
            this.textBox17.Top = 4.233F;
            this.textBox17.Width = 1.753F;
            // 
            // textBox18
            // 
            this.textBox18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox18.Height = 0.25F;
            this.textBox18.Left = 0.06399989F;
            this.textBox18.Name = "textBox18";
            this.textBox18.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox18.Text = "7";
            this.textBox18.Top = 4.233F;
            this.textBox18.Width = 0.3125F;
            // 
            // txtGiaTri_DeNghiTT
            // 
            this.txtGiaTri_DeNghiTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGiaTri_DeNghiTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGiaTri_DeNghiTT.DataField = "GhiChu";
            this.txtGiaTri_DeNghiTT.Height = 0.25F;
            this.txtGiaTri_DeNghiTT.Left = 2.137F;
            this.txtGiaTri_DeNghiTT.Name = "txtGiaTri_DeNghiTT";
            this.txtGiaTri_DeNghiTT.OutputFormat = "";
            this.txtGiaTri_DeNghiTT.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtGiaTri_DeNghiTT.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtGiaTri_DeNghiTT.Text = null;
            this.txtGiaTri_DeNghiTT.Top = 4.233F;
            this.txtGiaTri_DeNghiTT.Width = 5.66F;
            // 
            // textBox20
            // 
            this.textBox20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox20.DataField = "Ten_TaiSan";
            this.textBox20.Height = 0.25F;
            this.textBox20.Left = 0.3779999F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox20.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox20.Text = "Thanh toán";
            this.textBox20.Top = 4.483F;
            this.textBox20.Width = 1.753F;
            // 
            // textBox21
            // 
            this.textBox21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox21.Height = 0.25F;
            this.textBox21.Left = 0.06399989F;
            this.textBox21.Name = "textBox21";
            this.textBox21.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox21.Text = "8";
            this.textBox21.Top = 4.483F;
            this.textBox21.Width = 0.3125F;
            // 
            // txtHanMucTT
            // 
            this.txtHanMucTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtHanMucTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtHanMucTT.DataField = "GhiChu";
            this.txtHanMucTT.Height = 0.25F;
            this.txtHanMucTT.Left = 2.137F;
            this.txtHanMucTT.Name = "txtHanMucTT";
            this.txtHanMucTT.OutputFormat = "";
            this.txtHanMucTT.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtHanMucTT.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtHanMucTT.Text = null;
            this.txtHanMucTT.Top = 4.483F;
            this.txtHanMucTT.Width = 5.66F;
            // 
            // txtTTVT
            // 
            this.txtTTVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTTVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTTVT.DataField = "Ten_TaiSan";
            this.txtTTVT.Height = 0.25F;
            this.txtTTVT.Left = 0.3779999F;
            this.txtTTVT.Name = "txtTTVT";
            this.txtTTVT.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtTTVT.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; text-justify: distribute";
            this.txtTTVT.Text = "Thanh toán cho vật tư";
            this.txtTTVT.Top = 4.733F;
            this.txtTTVT.Width = 1.753F;
            // 
            // txtSTTThanhToanVT
            // 
            this.txtSTTThanhToanVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTTThanhToanVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTTThanhToanVT.Height = 0.25F;
            this.txtSTTThanhToanVT.Left = 0.06399989F;
            this.txtSTTThanhToanVT.Name = "txtSTTThanhToanVT";
            this.txtSTTThanhToanVT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSTTThanhToanVT.Text = "9";
            this.txtSTTThanhToanVT.Top = 4.733F;
            this.txtSTTThanhToanVT.Width = 0.3125F;
            // 
            // txtVatTu
            // 
            this.txtVatTu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtVatTu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtVatTu.DataField = "GhiChu";
            this.txtVatTu.Height = 0.25F;
            this.txtVatTu.Left = 2.137F;
            this.txtVatTu.Name = "txtVatTu";
            this.txtVatTu.OutputFormat = "";
            this.txtVatTu.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtVatTu.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtVatTu.Text = null;
            this.txtVatTu.Top = 4.733F;
            this.txtVatTu.Width = 5.66F;
            // 
            // textBox26
            // 
            this.textBox26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox26.DataField = "Ten_TaiSan";
            this.textBox26.Height = 0.25F;
            this.textBox26.Left = 0.3779999F;
            this.textBox26.Name = "textBox26";
            this.textBox26.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox26.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox26.Text = "Ngày cần thanh toán";
            this.textBox26.Top = 4.983F;
            this.textBox26.Width = 1.753F;
            // 
            // textBox27
            // 
            this.textBox27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox27.Height = 0.25F;
            this.textBox27.Left = 0.0659999F;
            this.textBox27.Name = "textBox27";
            this.textBox27.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox27.Text = "10";
            this.textBox27.Top = 4.983F;
            this.textBox27.Width = 0.3125F;
            // 
            // txtNgayCanThanhToan
            // 
            this.txtNgayCanThanhToan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNgayCanThanhToan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNgayCanThanhToan.DataField = "GhiChu";
            this.txtNgayCanThanhToan.Height = 0.25F;
            this.txtNgayCanThanhToan.Left = 2.137F;
            this.txtNgayCanThanhToan.Name = "txtNgayCanThanhToan";
            this.txtNgayCanThanhToan.OutputFormat = "";
            this.txtNgayCanThanhToan.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtNgayCanThanhToan.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtNgayCanThanhToan.Text = null;
            this.txtNgayCanThanhToan.Top = 4.983F;
            this.txtNgayCanThanhToan.Width = 5.66F;
            // 
            // textBox29
            // 
            this.textBox29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox29.DataField = "Ten_TaiSan";
            this.textBox29.Height = 0.25F;
            this.textBox29.Left = 0.3759999F;
            this.textBox29.Name = "textBox29";
            this.textBox29.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.textBox29.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox29.Text = "Ghi chú";
            this.textBox29.Top = 5.233F;
            this.textBox29.Width = 1.761F;
            // 
            // textBox30
            // 
            this.textBox30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox30.Height = 0.25F;
            this.textBox30.Left = 0.06399989F;
            this.textBox30.Name = "textBox30";
            this.textBox30.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox30.Text = "11";
            this.textBox30.Top = 5.233F;
            this.textBox30.Width = 0.3125F;
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.DataField = "GhiChu";
            this.txtGhiChu.Height = 0.25F;
            this.txtGhiChu.Left = 2.137F;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.OutputFormat = "";
            this.txtGhiChu.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtGhiChu.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtGhiChu.Text = null;
            this.txtGhiChu.Top = 5.233F;
            this.txtGhiChu.Width = 5.66F;
            // 
            // txtDaTT
            // 
            this.txtDaTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDaTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDaTT.DataField = "GhiChu";
            this.txtDaTT.Height = 0.25F;
            this.txtDaTT.Left = 2.137F;
            this.txtDaTT.Name = "txtDaTT";
            this.txtDaTT.OutputFormat = "";
            this.txtDaTT.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtDaTT.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtDaTT.Text = null;
            this.txtDaTT.Top = 4.483F;
            this.txtDaTT.Width = 1.922F;
            // 
            // txtConLai
            // 
            this.txtConLai.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtConLai.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtConLai.DataField = "GhiChu";
            this.txtConLai.Height = 0.25F;
            this.txtConLai.Left = 6.18F;
            this.txtConLai.Name = "txtConLai";
            this.txtConLai.OutputFormat = "";
            this.txtConLai.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtConLai.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtConLai.Text = null;
            this.txtConLai.Top = 4.483F;
            this.txtConLai.Width = 1.615F;
            // 
            // txtThanhToanKiNay
            // 
            this.txtThanhToanKiNay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhToanKiNay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhToanKiNay.DataField = "GhiChu";
            this.txtThanhToanKiNay.Height = 0.25F;
            this.txtThanhToanKiNay.Left = 4.059F;
            this.txtThanhToanKiNay.Name = "txtThanhToanKiNay";
            this.txtThanhToanKiNay.OutputFormat = "";
            this.txtThanhToanKiNay.Padding = new DataDynamics.ActiveReports.PaddingEx(2, 0, 0, 0);
            this.txtThanhToanKiNay.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtThanhToanKiNay.Text = null;
            this.txtThanhToanKiNay.Top = 4.483F;
            this.txtThanhToanKiNay.Width = 2.121F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label19,
            this.label20,
            this.label3,
            this.txtNguoiDuyet1,
            this.txtNguoiPheDuyet2,
            this.txtNguoiPheDuyet3,
            this.picDuyet1,
            this.picDuyet2,
            this.Duyet1});
            this.reportFooter1.Height = 2.193749F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label19
            // 
            this.label19.Height = 0.25F;
            this.label19.HyperLink = null;
            this.label19.Left = 5.444F;
            this.label19.Name = "label19";
            this.label19.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label19.Text = "TRƯỞNG PHÒNG CƠ ĐIỆN";
            this.label19.Top = 0.178F;
            this.label19.Width = 2.427F;
            // 
            // label20
            // 
            this.label20.Height = 0.25F;
            this.label20.HyperLink = null;
            this.label20.Left = 2.709F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label20.Text = "KẾ TOÁN";
            this.label20.Top = 0.178F;
            this.label20.Width = 2.735F;
            // 
            // label3
            // 
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.05900002F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label3.Text = "GIÁM ĐỐC CHI NHÁNH";
            this.label3.Top = 0.178F;
            this.label3.Width = 2.65F;
            // 
            // txtNguoiDuyet1
            // 
            this.txtNguoiDuyet1.Height = 0.25F;
            this.txtNguoiDuyet1.HyperLink = null;
            this.txtNguoiDuyet1.Left = 5.449F;
            this.txtNguoiDuyet1.Name = "txtNguoiDuyet1";
            this.txtNguoiDuyet1.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNguoiDuyet1.Text = "";
            this.txtNguoiDuyet1.Top = 1.338F;
            this.txtNguoiDuyet1.Width = 2.427F;
            // 
            // txtNguoiPheDuyet2
            // 
            this.txtNguoiPheDuyet2.Height = 0.25F;
            this.txtNguoiPheDuyet2.HyperLink = null;
            this.txtNguoiPheDuyet2.Left = 2.714F;
            this.txtNguoiPheDuyet2.Name = "txtNguoiPheDuyet2";
            this.txtNguoiPheDuyet2.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNguoiPheDuyet2.Text = "";
            this.txtNguoiPheDuyet2.Top = 1.338F;
            this.txtNguoiPheDuyet2.Width = 2.735F;
            // 
            // txtNguoiPheDuyet3
            // 
            this.txtNguoiPheDuyet3.Height = 0.25F;
            this.txtNguoiPheDuyet3.HyperLink = null;
            this.txtNguoiPheDuyet3.Left = 0.06400011F;
            this.txtNguoiPheDuyet3.Name = "txtNguoiPheDuyet3";
            this.txtNguoiPheDuyet3.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNguoiPheDuyet3.Text = "";
            this.txtNguoiPheDuyet3.Top = 1.338F;
            this.txtNguoiPheDuyet3.Width = 2.65F;
            // 
            // picDuyet1
            // 
            this.picDuyet1.Height = 0.91F;
            this.picDuyet1.ImageData = null;
            this.picDuyet1.Left = 3.392F;
            this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet1.LineWeight = 0F;
            this.picDuyet1.Name = "picDuyet1";
            this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet1.Top = 0.428F;
            this.picDuyet1.Width = 1.501F;
            // 
            // picDuyet2
            // 
            this.picDuyet2.Height = 0.91F;
            this.picDuyet2.ImageData = null;
            this.picDuyet2.Left = 0.562F;
            this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet2.LineWeight = 0F;
            this.picDuyet2.Name = "picDuyet2";
            this.picDuyet2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet2.Top = 0.428F;
            this.picDuyet2.Width = 1.501F;
            // 
            // Duyet1
            // 
            this.Duyet1.Height = 0.91F;
            this.Duyet1.ImageData = null;
            this.Duyet1.Left = 5.768F;
            this.Duyet1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.Duyet1.LineWeight = 0F;
            this.Duyet1.Name = "Duyet1";
            this.Duyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.Duyet1.Top = 0.432F;
            this.Duyet1.Width = 1.501F;
            // 
            // rptPhuTung_DeNghiThanhToan
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.359668F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptBoSung_DeNghi_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptBoSung_DeNghi_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtSoPhieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiLap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ma_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonViNguoiLap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNhaCungCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaiKhoanThuHuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNganHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSBienBanNhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiaTri_DeNghiTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHanMucTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTTVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTTThanhToanVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatTu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayCanThanhToan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConLai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhToanKiNay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiPheDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiPheDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Duyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label txtSoPhieu;
        private DataDynamics.ActiveReports.Label label19;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label txtNguoiDuyet1;
        private DataDynamics.ActiveReports.Label txtNguoiPheDuyet2;
        private DataDynamics.ActiveReports.Label txtNguoiPheDuyet3;
        private DataDynamics.ActiveReports.Picture imgLogo;
        private DataDynamics.ActiveReports.Barcode barcode;
        private DataDynamics.ActiveReports.Picture picDuyet1;
        private DataDynamics.ActiveReports.Picture picDuyet2;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.TextBox txtSTT;
        private DataDynamics.ActiveReports.TextBox txtNguoiLap;
        private DataDynamics.ActiveReports.TextBox Ma_LoaiPhuTung;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.TextBox txtDonViNguoiLap;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.TextBox textBox6;
        private DataDynamics.ActiveReports.TextBox txtNhaCungCap;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.TextBox textBox9;
        private DataDynamics.ActiveReports.TextBox txtTaiKhoanThuHuong;
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.TextBox textBox12;
        private DataDynamics.ActiveReports.TextBox txtNganHang;
        private DataDynamics.ActiveReports.TextBox textBox14;
        private DataDynamics.ActiveReports.TextBox textBox15;
        private DataDynamics.ActiveReports.TextBox txtSBienBanNhap;
        private DataDynamics.ActiveReports.TextBox textBox17;
        private DataDynamics.ActiveReports.TextBox textBox18;
        private DataDynamics.ActiveReports.TextBox txtGiaTri_DeNghiTT;
        private DataDynamics.ActiveReports.TextBox textBox20;
        private DataDynamics.ActiveReports.TextBox textBox21;
        private DataDynamics.ActiveReports.TextBox txtHanMucTT;
        private DataDynamics.ActiveReports.TextBox txtTTVT;
        private DataDynamics.ActiveReports.TextBox txtSTTThanhToanVT;
        private DataDynamics.ActiveReports.TextBox txtVatTu;
        private DataDynamics.ActiveReports.TextBox textBox26;
        private DataDynamics.ActiveReports.TextBox textBox27;
        private DataDynamics.ActiveReports.TextBox txtNgayCanThanhToan;
        private DataDynamics.ActiveReports.TextBox textBox29;
        private DataDynamics.ActiveReports.TextBox textBox30;
        private DataDynamics.ActiveReports.TextBox txtGhiChu;
        private DataDynamics.ActiveReports.TextBox txtDaTT;
        private DataDynamics.ActiveReports.TextBox txtConLai;
        private DataDynamics.ActiveReports.TextBox txtThanhToanKiNay;
        private DataDynamics.ActiveReports.Picture Duyet1;
    }
}
