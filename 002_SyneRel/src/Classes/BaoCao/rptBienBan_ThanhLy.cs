/*
 * Builds a printable table of assets for one branch or for the whole company, using ActiveReports.
 * The constructor stores the branch code, kind, round and asset type in fields. DataInitialize
 * then reads those fields to set the branch line, the title and the date line, and to load the
 * rows from clsBaoCaoThietBi.TaiSanDeNghiThanhLy_v3. Each detail row shows bound columns and
 * numbers itself through txtSTT. ReportStart switches the page to A4 landscape, and the report
 * footer hides the column header row.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using SyneRel.Classes;
using System.Data;
using System.Data.SqlClient;
using HeThong;
using System.Drawing.Printing;
using BELDEREX;

namespace SyneRel.Classes.BaoCao
{
	/// <summary>
	/// Summary description for rptBienBan_ThanhLy.
	/// </summary>
	public class rptBienBan_ThanhLy : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// The parameters are only stored here. Nothing is queried until the engine raises
		/// DataInitialize, so these fields must be set before the report runs.
		/// </summary>
		public rptBienBan_ThanhLy(string machinhanh, int loai, int lan, int loaiTS)
		{
			InitializeComponent();
            sMaChiNhanh = machinhanh;
            iloai = loai;
            ilan = lan;
            iloaiTS = loaiTS;
		}

        #region ActiveReport Designer generated code

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.GroupHeader groupHeader;
        private DataDynamics.ActiveReports.GroupFooter groupFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.Label txtTen;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private Label label11;
        private TextBox txtSTT;
        private TextBox txtTenTaiSan;
        private Label label27;
        private Label lblMa_LoaiPhuTung;
        private TextBox txtKyHieu;
        private Label label4;
        private Label label5;
        private Label label10;
        private TextBox txtDVT;
        private Label label2;
        private Label label8;
        private Label txtNgayThangNam;
        private Label label9;
        private Label txtGhiChu;
        private Label lblChiNhanh;
        private TextBox txtNam;
        /// <summary>
        /// Incremented once per detail row, but the number actually printed comes from the text of
        /// txtSTT.
        /// </summary>
        private int STT = 0;
        private int iloai = 0;
        private int ilan;
        private int iloaiTS;
        private string sMaChiNhanh;

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

		private System.ComponentModel.Container components = null;

		#region ActiveReport Designer generated code

      
		private void InitializeComponent()
		{
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.lblMa_LoaiPhuTung = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtGhiChu = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTaiSan = new DataDynamics.ActiveReports.TextBox();
            this.txtDVT = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.txtNam = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTen = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.lblChiNhanh = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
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
            this.txtGhiChu});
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
            this.lblMa_LoaiPhuTung.Left = 2.573F;
            this.lblMa_LoaiPhuTung.Name = "lblMa_LoaiPhuTung";
            this.lblMa_LoaiPhuTung.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
                "Roman; ddo-char-set: 0; vertical-align: middle";
            this.lblMa_LoaiPhuTung.Text = "Ký hiệu \r\n";
            this.lblMa_LoaiPhuTung.Top = 0F;
            this.lblMa_LoaiPhuTung.Width = 1.417F;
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
            this.label4.Width = 2.2605F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.312F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.994F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
                "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label2.Text = "Số máy\r\n";
            this.label2.Top = 0F;
            this.label2.Width = 1.874F;
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtGhiChu.Height = 0.312F;
            this.txtGhiChu.HyperLink = null;
            this.txtGhiChu.Left = 5.876F;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
                "man; ddo-char-set: 0; vertical-align: middle";
            this.txtGhiChu.Text = "Năm sử dụng";
            this.txtGhiChu.Top = 0F;
            this.txtGhiChu.Width = 1.396F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenTaiSan,
            this.txtDVT,
            this.txtKyHieu,
            this.txtNam});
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
            this.txtSTT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
                ": 0; vertical-align: middle";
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
            this.txtTenTaiSan.Width = 2.2605F;
            // 
            // txtDVT
            // 
            this.txtDVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.DataField = "SoMay";
            this.txtDVT.Height = 0.25F;
            this.txtDVT.Left = 3.99F;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDVT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
                ": 0; vertical-align: middle";
            this.txtDVT.Text = null;
            this.txtDVT.Top = 0F;
            this.txtDVT.Width = 1.886F;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25F;
            this.txtKyHieu.Left = 2.573F;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
                " middle";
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
            this.txtNam.Left = 5.876F;
            this.txtNam.Name = "txtNam";
            this.txtNam.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtNam.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
                ": 0; vertical-align: middle";
            this.txtNam.Text = null;
            this.txtNam.Top = 0F;
            this.txtNam.Width = 1.396F;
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
            this.label8,
            this.lblChiNhanh});
            this.reportHeader1.Height = 1.402334F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // txtTen
            // 
            this.txtTen.Height = 0.375F;
            this.txtTen.HyperLink = null;
            this.txtTen.Left = 0.002F;
            this.txtTen.Name = "txtTen";
            this.txtTen.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTen.Text = "BẢNG TỔNG HỢP TÀI SẢN ĐỀ NGHỊ";
            this.txtTen.Top = 0.9670001F;
            this.txtTen.Width = 7.272F;
            // 
            // label5
            // 
            this.label5.Height = 0.5F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.001999974F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New R" +
                "oman; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "CÔNG TY CỔ PHẦN ĐẦU TƯ VÀ THƯƠNG MẠI QUASANIX";
            this.label5.Top = 0.058F;
            this.label5.Width = 2.921F;
            // 
            // label8
            // 
            this.label8.Height = 0.5F;
            this.label8.HyperLink = null;
            this.label8.Left = 3.253F;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New R" +
                "oman; ddo-char-set: 204; vertical-align: middle";
            this.label8.Text = "CỘNG HOÀ XÃ HỘI CHỦ NGHĨA VIỆT NAM\r\nĐộc lập - Tự do - Hạnh phúc";
            this.label8.Top = 0.058F;
            this.label8.Width = 4.021F;
            // 
            // lblChiNhanh
            // 
            this.lblChiNhanh.Height = 0.25F;
            this.lblChiNhanh.HyperLink = null;
            this.lblChiNhanh.Left = 0F;
            this.lblChiNhanh.Name = "lblChiNhanh";
            this.lblChiNhanh.Style = "text-align: center; font-weight: normal; font-size: 11.25pt; font-family: Times " +
                "New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
            this.lblChiNhanh.Text = "Chi Nhánh";
            this.lblChiNhanh.Top = 0.558F;
            this.lblChiNhanh.Width = 2.923F;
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
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
                " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label10.Text = "LÃNH ĐẠO CHI NHÁNH";
            this.label10.Top = 0.3210003F;
            this.label10.Width = 2.108F;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.25F;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 3.759F;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set:" +
                " 204; vertical-align: middle";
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
            this.label9.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
                " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label9.Text = "TP.CƠ ĐIỆN CHI NHÁNH";
            this.label9.Top = 0.274F;
            this.label9.Width = 2.356F;
            // 
            // rptBienBan_ThanhLy
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.295334F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptBienBan_ThanhLy_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptBienBan_ThanhLy_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion

        private void rptBienBan_ThanhLy_ReportStart(object sender, EventArgs e)
        {
            // These settings replace the 8.5 by 11 inch page size set in InitializeComponent.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.1F;
            // Detail boxes draw only left and bottom borders, so this right border on the last
            // column closes the table's edge.
            txtNam.Border.RightStyle = BorderLineStyle.Solid;
        }
        #region Footer Report
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // The footer forces a new page after itself, and hiding the header here stops the
            // column titles from printing on pages laid out from this point on.
            this.pageHeader.Visible = false;
        }
        #endregion
        #region detail
        private void detail_Format(object sender, EventArgs e)
        {
            // txtSTT has no DataField, so its text carries over from row to row. It starts at "0",
            // the first row shows 1 and the second shows 2. int.Parse throws if the text is not an
            // integer.
            txtSTT.Text = string.Format("{0}", int.Parse(txtSTT.Text) + 1);
            STT++;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // The foreach casts every control to TextBox, which holds because all five detail
            // controls are TextBoxes. Stretching each 0.25 box to the section height of 0.2667
            // makes the cell borders meet across the row.
            foreach (TextBox txtthem in this.detail.Controls)
            {
                txtthem.Height = this.detail.Height;
            }
            
        }
        #endregion

        private void rptBienBan_ThanhLy_DataInitialize(object sender, EventArgs e)
        {
            clsHeThong_Append ht = new clsHeThong_Append();
            // An empty code prints the whole-company label. Otherwise the name is taken from the
            // first row returned, so a code with no match makes Rows[0] throw.
            if (sMaChiNhanh == "")
                this.lblChiNhanh.Text = "Toàn công ty";
            else
            {
                DataTable dt = ht.Select_WMaChiNhanh(sMaChiNhanh);
                this.lblChiNhanh.Text = "Chi nhánh " + dt.Rows[0]["TenChiNhanh"].ToString();
            }

            // Kinds 1, 2 and 3 choose the title and pass the same number to the query. Any other
            // value keeps the default title and the placeholder date, and sets no DataSource.
            if (iloai == 1)
            {
                this.txtTen.Text = "BẢNG TỔNG HỢP TÀI SẢN ĐỀ NGHỊ THANH LÝ";
                // All three placeholders format the same DateTime.Now, giving a two-digit day and
                // month and a four-digit year.
                this.txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Now);

                clsBaoCaoThietBi rpt = new clsBaoCaoThietBi();
                this.DataSource = rpt.TaiSanDeNghiThanhLy_v3(sMaChiNhanh, 1, ilan, iloaiTS);
            }
            if (iloai == 2)
            {
                this.txtTen.Text = "BẢNG TỔNG HỢP TÀI SẢN ĐỀ NGHỊ GIỮ LẠI";
                this.txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Now);

                clsBaoCaoThietBi rpt = new clsBaoCaoThietBi();
                this.DataSource = rpt.TaiSanDeNghiThanhLy_v3(sMaChiNhanh, 2, ilan, iloaiTS);
            }
            if (iloai == 3)
            {
                this.txtTen.Text = "BẢNG TỔNG HỢP TÀI SẢN ĐỀ NGHỊ ĐIỀU CHUYỂN";
                this.txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Now);

                clsBaoCaoThietBi rpt = new clsBaoCaoThietBi();
                this.DataSource = rpt.TaiSanDeNghiThanhLy_v3(sMaChiNhanh, 3, ilan, iloaiTS);
            }
            
        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {

        }

	}
}
