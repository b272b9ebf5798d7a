/*
 * Builds the detail section of an inventory receipt printout: a bordered table of the asset rows
 * linked to one receipt ID. The constructor stores the ID, and the DataInitialize handler uses it
 * to load the receipt rows, fetch each row's asset list, merge them into one table and bind that
 * table as the data source. While the report runs, the detail Format handler numbers the rows and
 * BeforePrint evens out cell heights. ReportStart sets the page layout, and the report footer's
 * Format handler hides the column header row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.NhapKho
{
	/// <summary>
	/// Summary description for rptPhieuNhapChiTiet.
	/// </summary>
	public class rptPhieuNhapChiTiet : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// The ID is only stored here; it is read later by the DataInitialize handler when the
        /// report loads its data.
        /// </summary>
        public rptPhieuNhapChiTiet(int ID_PhieuNhap)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            m_iID_PhieuNhap = ID_PhieuNhap;
		}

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

		#region ActiveReports Designer generated code

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.GroupHeader groupHeader;
        private DataDynamics.ActiveReports.GroupFooter groupFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.TextBox txtSTT;
        private DataDynamics.ActiveReports.TextBox txtTenTaiSan;
        private DataDynamics.ActiveReports.Label lblTenBang;
        private DataDynamics.ActiveReports.TextBox textBox7;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label label40;
        private DataDynamics.ActiveReports.Label lblMa_LoaiPhuTung;
        private DataDynamics.ActiveReports.TextBox txtKyHieu;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.TextBox textbox;
        private DataDynamics.ActiveReports.TextBox textBox10;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox txtTongSL;
    	private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.label40 = new DataDynamics.ActiveReports.Label();
            this.lblMa_LoaiPhuTung = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTaiSan = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.textBox7 = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.textbox = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.lblTenBang = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.txtTongSL = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTenBang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label14,
            this.label27,
            this.label40,
            this.lblMa_LoaiPhuTung,
            this.label4,
            this.label1});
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
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 0F;
            this.label11.Width = 0.3125F;
            // 
            // label14
            // 
            this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 3.854F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 0; vertical-align: middle";
            this.label14.Text = "Xuất sứ";
            this.label14.Top = 0.001F;
            this.label14.Width = 1.106F;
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
            this.label27.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 0; vertical-align: middle";
            this.label27.Text = "STT";
            this.label27.Top = 0F;
            this.label27.Width = 0.3125F;
            // 
            // label40
            // 
            this.label40.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label40.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label40.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label40.Height = 0.312F;
            this.label40.HyperLink = null;
            this.label40.Left = 6.375F;
            this.label40.Name = "label40";
            this.label40.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 0; vertical-align: middle";
            this.label40.Text = "Số máy";
            this.label40.Top = 0F;
            this.label40.Width = 1.552F;
            // 
            // lblMa_LoaiPhuTung
            // 
            this.lblMa_LoaiPhuTung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Height = 0.312F;
            this.lblMa_LoaiPhuTung.HyperLink = null;
            this.lblMa_LoaiPhuTung.Left = 2.177F;
            this.lblMa_LoaiPhuTung.Name = "lblMa_LoaiPhuTung";
            this.lblMa_LoaiPhuTung.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 0; vertical-align: middle";
            this.lblMa_LoaiPhuTung.Text = "Ký hiệu chủng loại";
            this.lblMa_LoaiPhuTung.Top = 0F;
            this.lblMa_LoaiPhuTung.Width = 1.677F;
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
            this.label4.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 0; vertical-align: middle";
            this.label4.Text = "Tên tài sản";
            this.label4.Top = 0F;
            this.label4.Width = 1.864F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenTaiSan,
            this.textBox3,
            this.textBox7,
            this.txtKyHieu,
            this.textBox1});
            this.detail.Height = 0.251F;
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
            this.txtTenTaiSan.Left = 0.312F;
            this.txtTenTaiSan.Name = "txtTenTaiSan";
            this.txtTenTaiSan.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTenTaiSan.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
                ": middle";
            this.txtTenTaiSan.Text = null;
            this.txtTenTaiSan.Top = 0F;
            this.txtTenTaiSan.Width = 1.864F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.DataField = "TenHangSX";
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 3.854F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox3.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
                ": 0; vertical-align: middle";
            this.textBox3.Text = null;
            this.textBox3.Top = 0.001F;
            this.textBox3.Width = 1.106F;
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.DataField = "SoMay";
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 6.375F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = "";
            this.textBox7.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox7.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
                " 0; vertical-align: middle";
            this.textBox7.Text = null;
            this.textBox7.Top = 0F;
            this.textBox7.Width = 1.552F;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25F;
            this.txtKyHieu.Left = 2.177F;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
                ": middle";
            this.txtKyHieu.Text = null;
            this.txtKyHieu.Top = 0F;
            this.txtKyHieu.Width = 1.677F;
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
            this.textBox5,
            this.textbox,
            this.textBox10,
            this.txtTongSL});
            this.groupFooter.Height = 0.251F;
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
            this.textBox2.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
                ": middle; font-weight: bold";
            this.textBox2.Text = "Tổng";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.864F;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 3.854F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox5.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
                ": 0; vertical-align: middle";
            this.textBox5.Text = null;
            this.textBox5.Top = 0.001F;
            this.textBox5.Width = 1.106F;
            // 
            // textbox
            // 
            this.textbox.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textbox.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textbox.Height = 0.25F;
            this.textbox.Left = 6.396F;
            this.textbox.Name = "textbox";
            this.textbox.OutputFormat = "";
            this.textbox.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textbox.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
                " 0; vertical-align: middle";
            this.textbox.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.textbox.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.textbox.Text = null;
            this.textbox.Top = 0F;
            this.textbox.Width = 1.552F;
            // 
            // textBox10
            // 
            this.textBox10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 2.177F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox10.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
                ": middle";
            this.textBox10.Text = null;
            this.textBox10.Top = 0F;
            this.textBox10.Width = 1.677F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTenBang});
            this.reportHeader1.Height = 0.3202498F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // lblTenBang
            // 
            this.lblTenBang.Height = 0.25F;
            this.lblTenBang.HyperLink = null;
            this.lblTenBang.Left = 0F;
            this.lblTenBang.Name = "lblTenBang";
            this.lblTenBang.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
                ": middle";
            this.lblTenBang.Text = "Danh sách tài sản chi tiết như sau:";
            this.lblTenBang.Top = 0F;
            this.lblTenBang.Width = 7.937001F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label1
            // 
            this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.312F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.96F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
                " Roman; ddo-char-set: 0; vertical-align: middle";
            this.label1.Text = "Số thẻ tài sản";
            this.label1.Top = 0F;
            this.label1.Width = 1.415F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "SoThe_TaiSan";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 4.96F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox1.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
                ": 0; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.415F;
            // 
            // txtTongSL
            // 
            this.txtTongSL.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.Height = 0.25F;
            this.txtTongSL.Left = 4.96F;
            this.txtTongSL.Name = "txtTongSL";
            this.txtTongSL.OutputFormat = "";
            this.txtTongSL.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTongSL.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
                ": 0; vertical-align: middle";
            this.txtTongSL.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtTongSL.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtTongSL.Text = null;
            this.txtTongSL.Top = 0F;
            this.txtTongSL.Width = 1.415F;
            // 
            // rptPhieuNhapChiTiet
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.948F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptPhieuNhapChiTiet_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptPhieuNhapChiTiet_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTenBang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

        private string sMa_ChiNhanh = "";
        /// <summary>
        /// Counts the detail rows formatted so far, advanced together with the number shown in
        /// txtSTT.
        /// </summary>
        private int STT;
        private int m_iID_PhieuNhap;
        private DateTime dNgay;

        /// <summary>
        /// Replaces the designer's 8.5 by 11 paper setting with A4 portrait and narrow margins
        /// before any page is laid out.
        /// </summary>
        private void rptPhieuNhapChiTiet_ReportStart(object sender, EventArgs e)
        {
            // Khổ giấy A4
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            // Hướng giấy In
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            // Lề trên, lề dưới
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Top = 0.4F;
            // Lề trái, lề phải
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.1F;
            
        }

        /// <summary>
        /// Once the report footer is formatted, the column header row is switched off, so pages
        /// produced after that point show no header.
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            this.pageHeader.Visible  = false;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // txtSTT has no DataField, so its text carries over from row to row; it starts at the
            // designer's "0", so the first row shows 1 and the second shows 2. The text must stay
            // numeric or int.Parse throws.
            txtSTT.Text = string.Format("{0}", int.Parse(txtSTT.Text) + 1);
            this.STT++;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Every cell is given the section's current height so the bordered cells line up in
            // one row; the cast assumes the detail section holds only TextBoxes.
            foreach (DataDynamics.ActiveReports.TextBox item in this.detail.Controls)
                item.Height = this.detail.Height;
        }

        private void rptPhieuNhapChiTiet_DataInitialize(object sender, EventArgs e)
        {
            clsKho_PhieuNhap objPN = new clsKho_PhieuNhap();
            DataTable dtPhieuNhap = objPN.Select_WID_PhieuNhap(m_iID_PhieuNhap);
            DataTable dt = new DataTable();
            clsKho_PhieuNhap_TaiSan objPNTS;
            DataTable dtTaiSan;
            // Each receipt row's ID fetches its asset card list, and Merge appends those rows;
            // with no receipt rows the table stays empty with no columns.
            foreach (DataRow dr in dtPhieuNhap.Rows)
            {
                objPNTS = new clsKho_PhieuNhap_TaiSan();
                dtTaiSan = objPNTS.DanhSachTheTaiSan(Convert.ToInt32(dr["ID"]));
                dt.Merge(dtTaiSan);
            }
            // The total is the merged row count, e.g. two receipt rows with 3 and 2 assets give 5.
            txtTongSL.Text = dt.Rows.Count.ToString();
            this.DataSource = dt;
            // Each detail box's DataField is added as a report field unless the bound source
            // already provides it.
            foreach(DataDynamics.ActiveReports.TextBox item in this.detail.Controls)
                if(!this.Fields.Contains(this.Fields[item.DataField]))
                    this.Fields.Add(item.DataField);
        }
    }
}
