/*
 * Builds a printable report of periodic equipment-maintenance results for one branch over a date
 * range. The constructor stores the branch code and dates; when the data loads, they are passed to
 * clsBD_BaoCaoThucHienBaoDuong.TongHopKetQua_BD, and the returned DataTable becomes the report's
 * data source. Detail-row text boxes take their values from table columns through DataField, while
 * event handlers add a running row number, even out row heights, set the page layout and hide the
 * column headings on the footer page.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Drawing.Printing;

namespace SyneRel.BaoDuong
{
	/// <summary>
	/// Summary description for rptTongHop_KH.
	/// </summary>
	public class rptTongHop_KH : DataDynamics.ActiveReports.ActiveReport
	{
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Line line1;
        private Label label6;
        private Label label11;
        private Label label13;
        private Label label4;
        private Label label14;
        private Label label17;
        private Label label18;
        private Label label27;
        private Label txt;
        private Label label7;
        private Label label8;
        private Label label9;
        private TextBox txtSTT;
        private TextBox txtTenThietBi;
        private TextBox txtSoMay;
        private TextBox txtHangSX;
        private TextBox txtDVT;
        private TextBox txttGhiChu;
        private TextBox txtNgayKH;
        private TextBox txtKyHieu;
        private Label label12;
        private Label label15;
        private Label label16;
        private Label label19;
        private Label label20;
        private Label label21;
        private TextBox txtSietOc;
        private TextBox txtVeSinhMay;
        private TextBox txtThayDau;
        private TextBox txtKiemTra;
        private TextBox txtBoSung;
        private TextBox txtKhac;
        private TextBox txtDat;
        private TextBox txtKhongDat;
        private Picture imgLogo;
        private Label lblThang;
        private Label label22;
        private Label txtNgayThangNam;
        private Label lblDonVi1;
        private Label label1;
        private TextBox txtHoanThanh;
        private Label lblChiNhanh;
        private Label label10;
        private int STT;
        private string sMaChiNhanh;
        private DateTime dTuNgay;
        private DateTime dDenNgay;

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The parameters must be stored here, before the report runs, because the DataInitialize
        /// handler reads these fields to query the data.
        /// </summary>
        public rptTongHop_KH(string MaChiNhanh, DateTime tuNgay, DateTime denNgay)
        {
            InitializeComponent();
            sMaChiNhanh = MaChiNhanh;
            dTuNgay = tuNgay;
            dDenNgay = denNgay;
        }
		#region ActiveReports Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptTongHop_KH));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.txt = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.label22 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenThietBi = new DataDynamics.ActiveReports.TextBox();
            this.txtSoMay = new DataDynamics.ActiveReports.TextBox();
            this.txtHangSX = new DataDynamics.ActiveReports.TextBox();
            this.txtDVT = new DataDynamics.ActiveReports.TextBox();
            this.txttGhiChu = new DataDynamics.ActiveReports.TextBox();
            this.txtNgayKH = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.txtSietOc = new DataDynamics.ActiveReports.TextBox();
            this.txtVeSinhMay = new DataDynamics.ActiveReports.TextBox();
            this.txtThayDau = new DataDynamics.ActiveReports.TextBox();
            this.txtKiemTra = new DataDynamics.ActiveReports.TextBox();
            this.txtBoSung = new DataDynamics.ActiveReports.TextBox();
            this.txtKhac = new DataDynamics.ActiveReports.TextBox();
            this.txtDat = new DataDynamics.ActiveReports.TextBox();
            this.txtKhongDat = new DataDynamics.ActiveReports.TextBox();
            this.txtHoanThanh = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.imgLogo = new DataDynamics.ActiveReports.Picture();
            this.lblThang = new DataDynamics.ActiveReports.Label();
            this.lblChiNhanh = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.lblDonVi1 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttGhiChu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayKH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSietOc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVeSinhMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThayDau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKiemTra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoSung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKhac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKhongDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoanThanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblThang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDonVi1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label13,
            this.label4,
            this.label14,
            this.label17,
            this.label18,
            this.label27,
            this.txt,
            this.label7,
            this.label8,
            this.label9,
            this.label12,
            this.label15,
            this.label16,
            this.label19,
            this.label20,
            this.label21,
            this.label22,
            this.label10});
            this.pageHeader.Height = 1.233333F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Height = 1.233F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 0F;
            this.label11.Width = 0.396F;
            // 
            // label13
            // 
            this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Height = 1.233F;
            this.label13.HyperLink = null;
            this.label13.Left = 1.365F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label13.Text = "Tên thiết bị";
            this.label13.Top = 0F;
            this.label13.Width = 1.444F;
            // 
            // label4
            // 
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 1.233F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.698F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label4.Text = "Số Máy";
            this.label4.Top = 0F;
            this.label4.Width = 0.8190003F;
            // 
            // label14
            // 
            this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Height = 1.233F;
            this.label14.HyperLink = null;
            this.label14.Left = 4.506F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label14.Text = "Hãng SX";
            this.label14.Top = 0F;
            this.label14.Width = 0.704F;
            // 
            // label17
            // 
            this.label17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label17.Height = 1.233F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.21F;
            this.label17.Name = "label17";
            this.label17.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label17.Text = "ĐVT";
            this.label17.Top = 0F;
            this.label17.Width = 0.6079998F;
            // 
            // label18
            // 
            this.label18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Height = 0.35F;
            this.label18.HyperLink = null;
            this.label18.Left = 5.818F;
            this.label18.Name = "label18";
            this.label18.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label18.Text = "Nội dung bảo dưỡng";
            this.label18.Top = 0F;
            this.label18.Width = 2.629001F;
            // 
            // label27
            // 
            this.label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Height = 0.883F;
            this.label27.HyperLink = null;
            this.label27.Left = 5.818F;
            this.label27.Name = "label27";
            this.label27.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label27.Text = "Siết ốc";
            this.label27.Top = 0.35F;
            this.label27.Width = 0.4419997F;
            // 
            // txt
            // 
            this.txt.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txt.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txt.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txt.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txt.Height = 0.35F;
            this.txt.HyperLink = null;
            this.txt.Left = 8.447002F;
            this.txt.Name = "txt";
            this.txt.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txt.Text = "Kết quả BD";
            this.txt.Top = 0F;
            this.txt.Width = 0.9709998F;
            // 
            // label7
            // 
            this.label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Height = 1.233F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.396F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label7.Text = "Ngày KH";
            this.label7.Top = 0F;
            this.label7.Width = 0.969F;
            // 
            // label8
            // 
            this.label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label8.Height = 1.233F;
            this.label8.HyperLink = null;
            this.label8.Left = 2.809F;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label8.Text = "Ký hiệu";
            this.label8.Top = 0F;
            this.label8.Width = 0.8890002F;
            // 
            // label9
            // 
            this.label9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label9.Height = 0.883F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.26F;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label9.Text = "Vệ sinh máy";
            this.label9.Top = 0.35F;
            this.label9.Width = 0.4419997F;
            // 
            // label12
            // 
            this.label12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label12.Height = 0.883F;
            this.label12.HyperLink = null;
            this.label12.Left = 6.702F;
            this.label12.Name = "label12";
            this.label12.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label12.Text = "Thay dầu máy";
            this.label12.Top = 0.35F;
            this.label12.Width = 0.4419997F;
            // 
            // label15
            // 
            this.label15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label15.Height = 0.883F;
            this.label15.HyperLink = null;
            this.label15.Left = 7.144F;
            this.label15.Name = "label15";
            this.label15.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label15.Text = "Kiểm tra tổng thể";
            this.label15.Top = 0.35F;
            this.label15.Width = 0.4419997F;
            // 
            // label16
            // 
            this.label16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label16.Height = 0.883F;
            this.label16.HyperLink = null;
            this.label16.Left = 7.586F;
            this.label16.Name = "label16";
            this.label16.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label16.Text = "Bổ sung dầu máy";
            this.label16.Top = 0.35F;
            this.label16.Width = 0.4419997F;
            // 
            // label19
            // 
            this.label19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label19.Height = 0.883F;
            this.label19.HyperLink = null;
            this.label19.Left = 8.028004F;
            this.label19.Name = "label19";
            this.label19.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label19.Text = "Khác";
            this.label19.Top = 0.35F;
            this.label19.Width = 0.419F;
            // 
            // label20
            // 
            this.label20.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label20.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label20.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label20.Height = 0.883F;
            this.label20.HyperLink = null;
            this.label20.Left = 8.447002F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label20.Text = "Đạt";
            this.label20.Top = 0.35F;
            this.label20.Width = 0.419F;
            // 
            // label21
            // 
            this.label21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label21.Height = 0.883F;
            this.label21.HyperLink = null;
            this.label21.Left = 8.866003F;
            this.label21.Name = "label21";
            this.label21.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label21.Text = "Không đạt";
            this.label21.Top = 0.35F;
            this.label21.Width = 0.5520004F;
            // 
            // label22
            // 
            this.label22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label22.Height = 1.233F;
            this.label22.HyperLink = null;
            this.label22.Left = 9.418003F;
            this.label22.Name = "label22";
            this.label22.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label22.Text = "Thời gian hoàn thành bảo dưỡng";
            this.label22.Top = 0F;
            this.label22.Width = 1.004997F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenThietBi,
            this.txtSoMay,
            this.txtHangSX,
            this.txtDVT,
            this.txttGhiChu,
            this.txtNgayKH,
            this.txtKyHieu,
            this.txtSietOc,
            this.txtVeSinhMay,
            this.txtThayDau,
            this.txtKiemTra,
            this.txtBoSung,
            this.txtKhac,
            this.txtDat,
            this.txtKhongDat,
            this.txtHoanThanh});
            this.detail.Height = 0.25F;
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
            this.txtSTT.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSTT.Text = "0";
            this.txtSTT.Top = 0F;
            this.txtSTT.Width = 0.396F;
            // 
            // txtTenThietBi
            // 
            this.txtTenThietBi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTenThietBi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTenThietBi.DataField = "TenTaiSan";
            this.txtTenThietBi.Height = 0.25F;
            this.txtTenThietBi.Left = 1.365F;
            this.txtTenThietBi.Name = "txtTenThietBi";
            this.txtTenThietBi.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTenThietBi.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtTenThietBi.Text = null;
            this.txtTenThietBi.Top = 0F;
            this.txtTenThietBi.Width = 1.444F;
            // 
            // txtSoMay
            // 
            this.txtSoMay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSoMay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSoMay.DataField = "SoMay";
            this.txtSoMay.Height = 0.25F;
            this.txtSoMay.Left = 3.698F;
            this.txtSoMay.Name = "txtSoMay";
            this.txtSoMay.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtSoMay.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSoMay.Text = null;
            this.txtSoMay.Top = 0F;
            this.txtSoMay.Width = 0.8080001F;
            // 
            // txtHangSX
            // 
            this.txtHangSX.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtHangSX.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtHangSX.DataField = "TenHangSX";
            this.txtHangSX.Height = 0.25F;
            this.txtHangSX.Left = 4.506F;
            this.txtHangSX.Name = "txtHangSX";
            this.txtHangSX.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtHangSX.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtHangSX.Text = null;
            this.txtHangSX.Top = 0F;
            this.txtHangSX.Width = 0.704F;
            // 
            // txtDVT
            // 
            this.txtDVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.DataField = "DonViTinh";
            this.txtDVT.Height = 0.25F;
            this.txtDVT.Left = 5.21F;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.OutputFormat = "#,##";
            this.txtDVT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDVT.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtDVT.Text = null;
            this.txtDVT.Top = 0F;
            this.txtDVT.Width = 0.6079998F;
            // 
            // txttGhiChu
            // 
            this.txttGhiChu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txttGhiChu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txttGhiChu.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txttGhiChu.DataField = "GhiChu_fg";
            this.txttGhiChu.Height = 0.25F;
            this.txttGhiChu.Left = 10.423F;
            this.txttGhiChu.Name = "txttGhiChu";
            this.txttGhiChu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txttGhiChu.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txttGhiChu.Text = null;
            this.txttGhiChu.Top = 0F;
            this.txttGhiChu.Width = 0.7460003F;
            // 
            // txtNgayKH
            // 
            this.txtNgayKH.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNgayKH.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtNgayKH.DataField = "NgayKeHoach";
            this.txtNgayKH.Height = 0.25F;
            this.txtNgayKH.Left = 0.396F;
            this.txtNgayKH.Name = "txtNgayKH";
            this.txtNgayKH.OutputFormat = "dd-MM-yyyy";
            this.txtNgayKH.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtNgayKH.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtNgayKH.Text = null;
            this.txtNgayKH.Top = 0F;
            this.txtNgayKH.Width = 0.969F;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25F;
            this.txtKyHieu.Left = 2.809F;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtKyHieu.Text = null;
            this.txtKyHieu.Top = 0F;
            this.txtKyHieu.Width = 0.8889999F;
            // 
            // txtSietOc
            // 
            this.txtSietOc.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSietOc.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSietOc.DataField = "SietOc";
            this.txtSietOc.Height = 0.25F;
            this.txtSietOc.Left = 5.8235F;
            this.txtSietOc.Name = "txtSietOc";
            this.txtSietOc.OutputFormat = "#,##";
            this.txtSietOc.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtSietOc.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSietOc.Text = null;
            this.txtSietOc.Top = 0F;
            this.txtSietOc.Width = 0.4335003F;
            // 
            // txtVeSinhMay
            // 
            this.txtVeSinhMay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtVeSinhMay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtVeSinhMay.DataField = "VeSinhMay";
            this.txtVeSinhMay.Height = 0.25F;
            this.txtVeSinhMay.Left = 6.2575F;
            this.txtVeSinhMay.Name = "txtVeSinhMay";
            this.txtVeSinhMay.OutputFormat = "#,##";
            this.txtVeSinhMay.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtVeSinhMay.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtVeSinhMay.Text = null;
            this.txtVeSinhMay.Top = 0F;
            this.txtVeSinhMay.Width = 0.4470001F;
            // 
            // txtThayDau
            // 
            this.txtThayDau.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThayDau.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThayDau.DataField = "ThayDauMay";
            this.txtThayDau.Height = 0.25F;
            this.txtThayDau.Left = 6.6995F;
            this.txtThayDau.Name = "txtThayDau";
            this.txtThayDau.OutputFormat = "#,##";
            this.txtThayDau.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtThayDau.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtThayDau.Text = null;
            this.txtThayDau.Top = 0F;
            this.txtThayDau.Width = 0.4470001F;
            // 
            // txtKiemTra
            // 
            this.txtKiemTra.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKiemTra.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKiemTra.DataField = "KiemTraTongThe";
            this.txtKiemTra.Height = 0.25F;
            this.txtKiemTra.Left = 7.1415F;
            this.txtKiemTra.Name = "txtKiemTra";
            this.txtKiemTra.OutputFormat = "#,##";
            this.txtKiemTra.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKiemTra.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtKiemTra.Text = null;
            this.txtKiemTra.Top = 0F;
            this.txtKiemTra.Width = 0.4470001F;
            // 
            // txtBoSung
            // 
            this.txtBoSung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtBoSung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtBoSung.DataField = "BoSungDauMay";
            this.txtBoSung.Height = 0.25F;
            this.txtBoSung.Left = 7.5835F;
            this.txtBoSung.Name = "txtBoSung";
            this.txtBoSung.OutputFormat = "#,##";
            this.txtBoSung.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtBoSung.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtBoSung.Text = null;
            this.txtBoSung.Top = 0F;
            this.txtBoSung.Width = 0.4470001F;
            // 
            // txtKhac
            // 
            this.txtKhac.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKhac.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKhac.DataField = "Khac";
            this.txtKhac.Height = 0.25F;
            this.txtKhac.Left = 8.038504F;
            this.txtKhac.Name = "txtKhac";
            this.txtKhac.OutputFormat = "#,##";
            this.txtKhac.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKhac.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtKhac.Text = null;
            this.txtKhac.Top = 0F;
            this.txtKhac.Width = 0.3979993F;
            // 
            // txtDat
            // 
            this.txtDat.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDat.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDat.DataField = "Dat";
            this.txtDat.Height = 0.25F;
            this.txtDat.Left = 8.446754F;
            this.txtDat.Name = "txtDat";
            this.txtDat.OutputFormat = "#,##";
            this.txtDat.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDat.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtDat.Text = null;
            this.txtDat.Top = 0F;
            this.txtDat.Width = 0.4194975F;
            // 
            // txtKhongDat
            // 
            this.txtKhongDat.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKhongDat.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKhongDat.DataField = "KhongDat";
            this.txtKhongDat.Height = 0.25F;
            this.txtKhongDat.Left = 8.855503F;
            this.txtKhongDat.Name = "txtKhongDat";
            this.txtKhongDat.OutputFormat = "#,##";
            this.txtKhongDat.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKhongDat.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtKhongDat.Text = null;
            this.txtKhongDat.Top = 0F;
            this.txtKhongDat.Width = 0.5729995F;
            // 
            // txtHoanThanh
            // 
            this.txtHoanThanh.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtHoanThanh.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtHoanThanh.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtHoanThanh.DataField = "ThoiGianHoanThanh";
            this.txtHoanThanh.Height = 0.25F;
            this.txtHoanThanh.Left = 9.427004F;
            this.txtHoanThanh.Name = "txtHoanThanh";
            this.txtHoanThanh.OutputFormat = "dd-MM-yyyy";
            this.txtHoanThanh.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtHoanThanh.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtHoanThanh.Text = null;
            this.txtHoanThanh.Top = 0F;
            this.txtHoanThanh.Width = 0.9869957F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label2,
            this.label3,
            this.label5,
            this.line1,
            this.label6,
            this.imgLogo,
            this.lblThang,
            this.lblChiNhanh});
            this.reportHeader1.Height = 1.77925F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // label2
            // 
            this.label2.Height = 0.25F;
            this.label2.HyperLink = null;
            this.label2.Left = 3.815F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label2.Text = "CÔNG TY CP ĐẦU TƯ & TM QUASANIX";
            this.label2.Top = 0F;
            this.label2.Width = 2.75F;
            // 
            // label3
            // 
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 7.236001F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label3.Text = "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM";
            this.label3.Top = 0F;
            this.label3.Width = 3.75F;
            // 
            // label5
            // 
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 7.58F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "Độc lập - Tự do - Hạnh Phúc";
            this.label5.Top = 0.25F;
            this.label5.Width = 3.192001F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 8.114F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.5F;
            this.line1.Width = 2.125F;
            this.line1.X1 = 8.114F;
            this.line1.X2 = 10.239F;
            this.line1.Y1 = 0.5F;
            this.line1.Y2 = 0.5F;
            // 
            // label6
            // 
            this.label6.Height = 0.8080001F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.692F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label6.Text = "BÁO CÁO TỔNG HỢP \r\nKẾT QUẢ BẢO DƯỠNG THIẾT BỊ ĐỊNH KÌ ";
            this.label6.Top = 0.64F;
            this.label6.Width = 10.0945F;
            // 
            // imgLogo
            // 
            this.imgLogo.Height = 0.582F;
            this.imgLogo.ImageData = ((System.IO.Stream)(resources.GetObject("imgLogo.ImageData")));
            this.imgLogo.Left = 0.119F;
            this.imgLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.imgLogo.LineWeight = 0F;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Top = 0.026F;
            this.imgLogo.Width = 1.44F;
            // 
            // lblThang
            // 
            this.lblThang.Height = 0.25F;
            this.lblThang.HyperLink = null;
            this.lblThang.Left = 4.941F;
            this.lblThang.Name = "lblThang";
            this.lblThang.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: bold";
            this.lblThang.Text = "THÁNG";
            this.lblThang.Top = 1.448F;
            this.lblThang.Width = 1.43F;
            // 
            // lblChiNhanh
            // 
            this.lblChiNhanh.Height = 0.25F;
            this.lblChiNhanh.HyperLink = null;
            this.lblChiNhanh.Left = 3.466F;
            this.lblChiNhanh.Name = "lblChiNhanh";
            this.lblChiNhanh.Style = "text-align: center; font-weight: normal; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
            this.lblChiNhanh.Text = "Chi Nhánh";
            this.lblChiNhanh.Top = 0.25F;
            this.lblChiNhanh.Width = 3.448F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNgayThangNam,
            this.lblDonVi1,
            this.label1});
            this.reportFooter1.Height = 1.191666F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.NewPage = DataDynamics.ActiveReports.NewPage.BeforeAfter;
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.1875F;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 5.768F;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-style: italic; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Ngày .... tháng .... năm......";
            this.txtNgayThangNam.Top = 0.09F;
            this.txtNgayThangNam.Width = 3.75F;
            // 
            // lblDonVi1
            // 
            this.lblDonVi1.Height = 0.25F;
            this.lblDonVi1.HyperLink = null;
            this.lblDonVi1.Left = 6.371F;
            this.lblDonVi1.Name = "lblDonVi1";
            this.lblDonVi1.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.lblDonVi1.Text = "QUẢN LÝ THIẾT BỊ CHI NHÁNH";
            this.lblDonVi1.Top = 0.3364997F;
            this.lblDonVi1.Width = 3.147001F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 1.821F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label1.Text = "LÃNH ĐẠO CHI NHÁNH";
            this.label1.Top = 0.4079998F;
            this.label1.Width = 2.594F;
            // 
            // label10
            // 
            this.label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label10.Height = 1.233F;
            this.label10.HyperLink = null;
            this.label10.Left = 10.423F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label10.Text = "Ghi chú";
            this.label10.Top = 0F;
            this.label10.Width = 0.7460006F;
            // 
            // rptTongHop_KH
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 11.269F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptTongHop_KH_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptTongHop_KH_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txttGhiChu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayKH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSietOc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVeSinhMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThayDau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKiemTra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoSung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKhac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKhongDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoanThanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblThang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDonVi1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
		#endregion
        #endregion
        private void detail_Format(object sender, System.EventArgs eArgs)
        {
            // txtSTT has no DataField and starts at "0". The same control is reused for every row,
            // so each Format adds one to its previous text, giving 1, 2, 3 and so on.
            txtSTT.Text = string.Format("{0}", int.Parse(txtSTT.Text) + 1);
            STT++;
        }

        private void rptTongHop_KH_ReportStart(object sender, EventArgs e)
        {
            // These settings replace the designer's 8.5 by 11 inch page. A4 landscape is about
            // 11.69 inches wide, and the 11.269 inch print width plus 0.2 inch margins on each
            // side gives 11.669 inches, which just fits.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Top = 0.4F;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.2F;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Every control is cast to TextBox, so adding a label or line to the detail section
            // would throw here. Setting each box to the section height keeps the cell borders of a
            // row aligned.
            foreach (TextBox txt in this.detail.Controls)
            {
                txt.Height = detail.Height;
            }
        }

        private void rptTongHop_KH_DataInitialize(object sender, EventArgs e)
        {
            clsBD_BaoCaoThucHienBaoDuong BC = new clsBD_BaoCaoThucHienBaoDuong();
            DataTable table = BC.TongHopKetQua_BD(sMaChiNhanh, dTuNgay, dDenNgay);
            this.DataSource = table;
            // For an empty result, the header labels keep their designer text, "THÁNG" and "Chi
            // Nhánh".
            if (table.Rows.Count > 0 )
            {
                // Only the first row's Ngay and TenDayDu values fill the month and branch labels.
                lblThang.Text = "THÁNG " + table.Rows[0]["Ngay"].ToString();
                lblChiNhanh.Text = table.Rows[0]["TenDayDu"].ToString();
            }
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // The report footer is set to print on its own page, so hiding the page header keeps
            // the column headings off the signature page.
            this.pageHeader.Visible = false;
        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {
        }
	}
}
