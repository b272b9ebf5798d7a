/*
 * Prints a warehouse receipt slip for one receipt ID as an ActiveReports report. The header shows
 * the branch, slip title and receipt date. The body is a bordered item table with running row
 * numbers and a grand-total quantity. The footer holds up to two approvers' titles, names and
 * signature images. The constructor only stores the ID; ReportStart then sets page layout and
 * header text, DataInitialize binds the item rows and fills the approver fields, and the detail
 * events number and align each printed row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.NhapKho
{
    public class rptPhieuNhap : DataDynamics.ActiveReports.ActiveReport
    {
        private int STT;
        /// <summary>
        /// Receipt ID passed to all three data lookups (slip info, item rows, approvals).
        /// </summary>
        int m_iID_PhieuNhap = 0;
        DateTime dNgay;
        string sMa_ChiNhanh = "";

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
        private DataDynamics.ActiveReports.Label lblDuyet1;
        private DataDynamics.ActiveReports.Label lblDuyet2;
        private DataDynamics.ActiveReports.Label lblTenBang;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label lblMa_LoaiPhuTung;
        private DataDynamics.ActiveReports.TextBox txtKyHieu;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label txtTenChiNhanh;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.TextBox textBox10;
        private DataDynamics.ActiveReports.TextBox txtTongSL;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Label lblDuyet2a;
        private DataDynamics.ActiveReports.Label lblDuyet1a;
        private DataDynamics.ActiveReports.Label txtNgayNhapKho;
        private DataDynamics.ActiveReports.Picture picDuyet1;
        private DataDynamics.ActiveReports.Label lblDuyet1CV;
        private DataDynamics.ActiveReports.Picture picDuyet2;
        private DataDynamics.ActiveReports.Label lblDuyet2CV;
        private DataDynamics.ActiveReports.Label lblDiaChi;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent runs first because it creates the controls and wires the
        /// ReportStart, DataInitialize and section event handlers; no data is read until the report
        /// is run.
        /// </summary>
        public rptPhieuNhap(int ID_PhieuNhap,DateTime Ngay)
        {
            this.InitializeComponent();
            this.m_iID_PhieuNhap = ID_PhieuNhap;
            dNgay = Ngay;        
            
        }
        

        /// <summary>
        /// Margins are in inches on A4 portrait. The title, branch name and receipt date change
        /// only when Get_LoaiTaiSan returns a row; otherwise the designer placeholder text prints.
        /// </summary>
        private void rptKiemKe_BienBan_ReportStart(object sender, EventArgs e)
        {            
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.Orientation = PageOrientation.Portrait;

            PageSettings.Margins.Bottom = 0.4f;
            PageSettings.Margins.Top = 0.4f;
            PageSettings.Margins.Left = 0.2f;
            PageSettings.Margins.Right = 0.1f;

            // The footer date comes from GlobalModuls.Global.NgayLV(), not from the receipt,
            // formatted as two-digit day, two-digit month and four-digit year.
            txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", GlobalModuls.Global.NgayLV());

            clsBieuMauIn CLS = new clsBieuMauIn();
            clsBieuMauIn clsBM = new clsBieuMauIn();

            DataTable dt = clsBM.Get_LoaiTaiSan("PhieuNhap", m_iID_PhieuNhap);
            if (dt.Rows.Count > 0)
            {
                txtTenPhieuNhap.Text = "PHIẾU NHẬP KHO " + dt.Rows[0]["TenLoai"].ToString().ToUpper();
                sMa_ChiNhanh = dt.Rows[0]["MaChiNhanh"].ToString();
                txtTenChiNhanh.Text = dt.Rows[0]["TenDayDu"].ToString();
                // The cast throws if NgayNhap is DBNull, so the lookup must return a receipt date.
                txtNgayNhapKho.Text = string.Format("Nhập kho ngày {0:dd} tháng {0:MM} năm {0:yyyy}", (DateTime)dt.Rows[0]["NgayNhap"]);
            }
        }
        
        /// <summary>
        /// Once the report footer is formatted, the column-heading page header is hidden, so it is
        /// not repeated on a page that carries the signature block.
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            pageHeader.Visible = false;

        }

        /// <summary>
        /// txtSTT has no DataField and starts as "0" in the designer, so its text carries over from
        /// row to row; each row parses the previous value and adds one, giving 1, 2, 3 and so on.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            txtSTT.Text = (string.Format("{0}", int.Parse(txtSTT.Text) + 1));
            STT++;
        }

        /// <summary>
        /// Sets every detail cell to the section's current height so the cell borders line up when
        /// one cell has grown. The loop casts every control to TextBox, so placing any other
        /// control type in the detail section would throw.
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            foreach (TextBox tb in this.detail.Controls)
            {
                tb.Height = this.detail.Height;
            }
        }        

        /// <summary>
        /// The item rows become the DataSource, and each detail TextBox's DataField is then
        /// registered in Fields if it is not already there, so the bound columns resolve.
        /// </summary>
        private void rptKiemKe_BienBan_DataInitialize(object sender, EventArgs e)
        {
            SyneRel.Classes.clsKho_PhieuNhap clsPN = new SyneRel.Classes.clsKho_PhieuNhap();
            DataTable dt_bc = clsPN.Select_WID_PhieuNhap(m_iID_PhieuNhap);
            this.DataSource = dt_bc;

            foreach (TextBox tb in this.detail.Controls)
            {
                if (!this.Fields.Contains(this.Fields[tb.DataField]))
                    this.Fields.Add(tb.DataField);
            }

            clsPD_Duyet clsDuyet = new clsPD_Duyet();
            DataTable dt = new DataTable();
            dt = clsDuyet.ThongTin_PheDuyet("PhieuNhap", m_iID_PhieuNhap);
            Byte[] data = new Byte[0];
            MemoryStream ms;
            // Only the first row with each ThuTuDuyet value is used. Approver 1 fills the header's
            // second "Ông/bà" line and the right-hand footer column; approver 2 fills the first
            // header line and the left-hand footer column.
            DataRow[] drUer1 = dt.Select("ThuTuDuyet = 1");
            if (drUer1.Length > 0)
            {
                this.lblDuyet1CV.Text = drUer1[0]["TenChucVu"].ToString();



                this.lblDuyet1a.Text = drUer1[0]["TenDayDu"].ToString();
                this.lblDuyet1.Text = drUer1[0]["TenDayDu"].ToString();


                // A DBNull signature turns into an empty string here, so it is skipped and the
                // picture stays blank.
                if (drUer1[0]["ChuKy"] != null && drUer1[0]["ChuKy"].ToString().Trim() != "")
                {
                    data = (byte[])drUer1[0]["ChuKy"];

                    // The MemoryStream is left open because an image loaded by Image.FromStream
                    // needs its stream for as long as the image is used.
                    ms = new MemoryStream(data);

                    picDuyet1.Image = Image.FromStream(ms);
                }
            }

            DataRow[] drUer2 = dt.Select("ThuTuDuyet = 2");
            if (drUer2.Length > 0)
            {
                this.lblDuyet2CV.Text = drUer2[0]["TenChucVu"].ToString();

                this.lblDuyet2a.Text = drUer2[0]["TenDayDu"].ToString();
                this.lblDuyet2.Text = drUer2[0]["TenDayDu"].ToString();
                if (drUer2[0]["ChuKy"] != null && drUer2[0]["ChuKy"].ToString().Trim() != "")
                {
                    data = (byte[])drUer2[0]["ChuKy"];

                    ms = new MemoryStream(data);

                    picDuyet2.Image = Image.FromStream(ms);
                }
            }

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

        #region ActiveReport Designer generated code
        /// <summary>
        /// Sections are added in print order: report header, page header, group header, detail,
        /// group footer, page footer, report footer. txtTongSL in the group footer sums SoLuong as
        /// a grand total over all rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.lblMa_LoaiPhuTung = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTaiSan = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.txtTongSL = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTenPhieuNhap = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2 = new DataDynamics.ActiveReports.Label();
            this.lblTenBang = new DataDynamics.ActiveReports.Label();
            this.txtTenChiNhanh = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.txtNgayNhapKho = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2a = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1a = new DataDynamics.ActiveReports.Label();
            this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
            this.lblDuyet1CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet2 = new DataDynamics.ActiveReports.Picture();
            this.lblDuyet2CV = new DataDynamics.ActiveReports.Label();
            this.lblDiaChi = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTenBang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayNhapKho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label14,
            this.label30,
            this.label27,
            this.lblMa_LoaiPhuTung,
            this.label4,
            this.label13});
            this.pageHeader.Height = 0.313f;
            this.pageHeader.Name = "pageHeader";
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Height = 0.312f;
            this.label11.HyperLink = null;
            this.label11.Left = 0f;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 0f;
            this.label11.Width = 0.3125f;
            // 
            // label14
            // 
            this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Height = 0.312f;
            this.label14.HyperLink = null;
            this.label14.Left = 4.312f;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label14.Text = "Xuất sứ";
            this.label14.Top = 0.001f;
            this.label14.Width = 1.106f;
            // 
            // label30
            // 
            this.label30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Height = 0.3125f;
            this.label30.HyperLink = null;
            this.label30.Left = 6.272f;
            this.label30.Name = "label30";
            this.label30.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label30.Text = "Ghi chú";
            this.label30.Top = 0f;
            this.label30.Width = 1.665999f;
            // 
            // label27
            // 
            this.label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Height = 0.312f;
            this.label27.HyperLink = null;
            this.label27.Left = 0f;
            this.label27.Name = "label27";
            this.label27.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label27.Text = "STT";
            this.label27.Top = 0f;
            this.label27.Width = 0.3125f;
            // 
            // lblMa_LoaiPhuTung
            // 
            this.lblMa_LoaiPhuTung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblMa_LoaiPhuTung.Height = 0.312f;
            this.lblMa_LoaiPhuTung.HyperLink = null;
            this.lblMa_LoaiPhuTung.Left = 2.364f;
            this.lblMa_LoaiPhuTung.Name = "lblMa_LoaiPhuTung";
            this.lblMa_LoaiPhuTung.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.lblMa_LoaiPhuTung.Text = "Ký hiệu chủng loại";
            this.lblMa_LoaiPhuTung.Top = 0f;
            this.lblMa_LoaiPhuTung.Width = 1.948f;
            // 
            // label4
            // 
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.312f;
            this.label4.HyperLink = null;
            this.label4.Left = 0.3125f;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label4.Text = "Tên tài sản";
            this.label4.Top = 0f;
            this.label4.Width = 2.0515f;
            // 
            // label13
            // 
            this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Height = 0.312f;
            this.label13.HyperLink = null;
            this.label13.Left = 5.418f;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label13.Text = "Số lượng";
            this.label13.Top = 0f;
            this.label13.Width = 0.854f;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0f;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenTaiSan,
            this.textBox3,
            this.textBox6,
            this.txtKyHieu,
            this.textBox1});
            this.detail.Height = 0.2843333f;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtSTT
            // 
            this.txtSTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Height = 0.25f;
            this.txtSTT.Left = 0f;
            this.txtSTT.Name = "txtSTT";
            this.txtSTT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSTT.Text = "0";
            this.txtSTT.Top = 0f;
            this.txtSTT.Width = 0.3125f;
            // 
            // txtTenTaiSan
            // 
            this.txtTenTaiSan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTenTaiSan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTenTaiSan.DataField = "TenTaiSan";
            this.txtTenTaiSan.Height = 0.25f;
            this.txtTenTaiSan.Left = 0.312f;
            this.txtTenTaiSan.Name = "txtTenTaiSan";
            this.txtTenTaiSan.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTenTaiSan.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtTenTaiSan.Text = null;
            this.txtTenTaiSan.Top = 0f;
            this.txtTenTaiSan.Width = 2.0515f;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.DataField = "TenHangSX";
            this.textBox3.Height = 0.25f;
            this.textBox3.Left = 4.312f;
            this.textBox3.Name = "textBox3";
            this.textBox3.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox3.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox3.Text = null;
            this.textBox3.Top = 0.001f;
            this.textBox3.Width = 1.106f;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.DataField = "GhiChu";
            this.textBox6.Height = 0.25f;
            this.textBox6.Left = 6.272f;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "";
            this.textBox6.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox6.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox6.Text = null;
            this.textBox6.Top = 0f;
            this.textBox6.Width = 1.6655f;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25f;
            this.txtKyHieu.Left = 2.364f;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtKyHieu.Text = null;
            this.txtKyHieu.Top = 0f;
            this.txtKyHieu.Width = 1.948f;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "SoLuong";
            this.textBox1.Height = 0.25f;
            this.textBox1.Left = 5.418f;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "#,##0.##";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox1.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0f;
            this.textBox1.Width = 0.854f;
            // 
            // groupHeader
            // 
            this.groupHeader.Height = 0f;
            this.groupHeader.Name = "groupHeader";
            // 
            // groupFooter
            // 
            this.groupFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox4,
            this.textBox2,
            this.textBox5,
            this.textBox8,
            this.textBox10,
            this.txtTongSL});
            this.groupFooter.Height = 0.251f;
            this.groupFooter.Name = "groupFooter";
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Height = 0.25f;
            this.textBox4.Left = 0f;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox4.Text = null;
            this.textBox4.Top = 0f;
            this.textBox4.Width = 0.3125f;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Height = 0.25f;
            this.textBox2.Left = 0.3125f;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 0, 0, 0);
            this.textBox2.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: bold";
            this.textBox2.Text = "Tổng";
            this.textBox2.Top = 0f;
            this.textBox2.Width = 2.0515f;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Height = 0.25f;
            this.textBox5.Left = 4.312f;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox5.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox5.Text = null;
            this.textBox5.Top = 0.001f;
            this.textBox5.Width = 1.106f;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Height = 0.25f;
            this.textBox8.Left = 6.272f;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "";
            this.textBox8.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox8.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox8.Text = null;
            this.textBox8.Top = 0f;
            this.textBox8.Width = 1.664f;
            // 
            // textBox10
            // 
            this.textBox10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Height = 0.25f;
            this.textBox10.Left = 2.364f;
            this.textBox10.Name = "textBox10";
            this.textBox10.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox10.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox10.Text = null;
            this.textBox10.Top = 0f;
            this.textBox10.Width = 1.948f;
            // 
            // txtTongSL
            // 
            this.txtTongSL.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.DataField = "SoLuong";
            this.txtTongSL.Height = 0.25f;
            this.txtTongSL.Left = 5.418f;
            this.txtTongSL.Name = "txtTongSL";
            this.txtTongSL.OutputFormat = "#,##0.##";
            this.txtTongSL.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTongSL.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtTongSL.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtTongSL.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtTongSL.Text = null;
            this.txtTongSL.Top = 0f;
            this.txtTongSL.Width = 0.854f;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0f;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTenPhieuNhap,
            this.label6,
            this.lblDuyet1,
            this.lblDuyet2,
            this.lblTenBang,
            this.txtTenChiNhanh,
            this.label3,
            this.label12,
            this.label17,
            this.label18,
            this.txtNgayNhapKho,
            this.lblDiaChi});
            this.reportHeader1.Height = 2.702167f;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // txtTenPhieuNhap
            // 
            this.txtTenPhieuNhap.Height = 0.375f;
            this.txtTenPhieuNhap.HyperLink = null;
            this.txtTenPhieuNhap.Left = 0f;
            this.txtTenPhieuNhap.Name = "txtTenPhieuNhap";
            this.txtTenPhieuNhap.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTenPhieuNhap.Text = "PHIẾU NHẬP KHO........";
            this.txtTenPhieuNhap.Top = 0.895f;
            this.txtTenPhieuNhap.Width = 7.937f;
            // 
            // label6
            // 
            this.label6.Height = 0.25f;
            this.label6.HyperLink = null;
            this.label6.Left = 0f;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
            this.label6.Text = "Thành phần tham dự";
            this.label6.Top = 1.593f;
            this.label6.Width = 2.4375f;
            // 
            // lblDuyet1
            // 
            this.lblDuyet1.Height = 0.25f;
            this.lblDuyet1.HyperLink = null;
            this.lblDuyet1.Left = 3.53f;
            this.lblDuyet1.Name = "lblDuyet1";
            this.lblDuyet1.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold";
            this.lblDuyet1.Text = "";
            this.lblDuyet1.Top = 2.1665f;
            this.lblDuyet1.Width = 4.407f;
            // 
            // lblDuyet2
            // 
            this.lblDuyet2.Height = 0.25f;
            this.lblDuyet2.HyperLink = null;
            this.lblDuyet2.Left = 3.53f;
            this.lblDuyet2.Name = "lblDuyet2";
            this.lblDuyet2.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold";
            this.lblDuyet2.Text = "";
            this.lblDuyet2.Top = 1.8435f;
            this.lblDuyet2.Width = 4.407f;
            // 
            // lblTenBang
            // 
            this.lblTenBang.Height = 0.25f;
            this.lblTenBang.HyperLink = null;
            this.lblTenBang.Left = 0f;
            this.lblTenBang.Name = "lblTenBang";
            this.lblTenBang.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.lblTenBang.Text = "Chúng tôi tiến hành kiểm tra tài sản và tiến hành lập biên bản nhập kho như sau  :";
            this.lblTenBang.Top = 2.44f;
            this.lblTenBang.Width = 7.937001f;
            // 
            // txtTenChiNhanh
            // 
            this.txtTenChiNhanh.Height = 0.25f;
            this.txtTenChiNhanh.HyperLink = null;
            this.txtTenChiNhanh.Left = 0.043f;
            this.txtTenChiNhanh.Name = "txtTenChiNhanh";
            this.txtTenChiNhanh.Style = "text-align: left; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTenChiNhanh.Text = "CHI NHÁNH";
            this.txtTenChiNhanh.Top = 0.171f;
            this.txtTenChiNhanh.Width = 7.9375f;
            // 
            // label3
            // 
            this.label3.Height = 0.25f;
            this.label3.HyperLink = null;
            this.label3.Left = 4.768372E-07f;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label3.Text = "2. Đại diện phòng Cơ Điện chi nhánh";
            this.label3.Top = 2.1665f;
            this.label3.Width = 2.694f;
            // 
            // label12
            // 
            this.label12.Height = 0.25f;
            this.label12.HyperLink = null;
            this.label12.Left = 4.768372E-07f;
            this.label12.Name = "label12";
            this.label12.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label12.Text = "1. Đại diện phòng Kế Toán chi nhánh";
            this.label12.Top = 1.844f;
            this.label12.Width = 2.694f;
            // 
            // label17
            // 
            this.label17.Height = 0.25f;
            this.label17.HyperLink = null;
            this.label17.Left = 2.697f;
            this.label17.Name = "label17";
            this.label17.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label17.Text = ": Ông/bà ";
            this.label17.Top = 2.166f;
            this.label17.Width = 0.833f;
            // 
            // label18
            // 
            this.label18.Height = 0.25f;
            this.label18.HyperLink = null;
            this.label18.Left = 2.694f;
            this.label18.Name = "label18";
            this.label18.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label18.Text = ": Ông/bà ";
            this.label18.Top = 1.843f;
            this.label18.Width = 0.833f;
            // 
            // txtNgayNhapKho
            // 
            this.txtNgayNhapKho.Height = 0.25f;
            this.txtNgayNhapKho.HyperLink = null;
            this.txtNgayNhapKho.Left = 3.673f;
            this.txtNgayNhapKho.Name = "txtNgayNhapKho";
            this.txtNgayNhapKho.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: normal; font-style: italic; text-align: right";
            this.txtNgayNhapKho.Text = "";
            this.txtNgayNhapKho.Top = 1.27f;
            this.txtNgayNhapKho.Width = 4.261001f;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.txtNgayThangNam,
            this.label10,
            this.lblDuyet2a,
            this.lblDuyet1a,
            this.picDuyet1,
            this.lblDuyet1CV,
            this.picDuyet2,
            this.lblDuyet2CV});
            this.reportFooter1.Height = 2.45f;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.25f;
            this.label1.HyperLink = null;
            this.label1.Left = 0.7540002f;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label1.Text = "KẾ TOÁN";
            this.label1.Top = 0.399f;
            this.label1.Width = 1.49525f;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.25f;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 3.833f;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: right; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Ngày ... tháng ... năm ......";
            this.txtNgayThangNam.Top = 0.09f;
            this.txtNgayThangNam.Width = 4.105f;
            // 
            // label10
            // 
            this.label10.Height = 0.25f;
            this.label10.HyperLink = null;
            this.label10.Left = 5.144f;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label10.Text = "PHÒNG CƠ ĐIỆN";
            this.label10.Top = 0.399f;
            this.label10.Width = 1.666f;
            // 
            // lblDuyet2a
            // 
            this.lblDuyet2a.Height = 0.25f;
            this.lblDuyet2a.HyperLink = null;
            this.lblDuyet2a.Left = 0f;
            this.lblDuyet2a.Name = "lblDuyet2a";
            this.lblDuyet2a.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet2a.Text = "";
            this.lblDuyet2a.Top = 1.953f;
            this.lblDuyet2a.Width = 3.166f;
            // 
            // lblDuyet1a
            // 
            this.lblDuyet1a.Height = 0.25f;
            this.lblDuyet1a.HyperLink = null;
            this.lblDuyet1a.Left = 4.487999f;
            this.lblDuyet1a.Name = "lblDuyet1a";
            this.lblDuyet1a.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet1a.Text = "";
            this.lblDuyet1a.Top = 1.953f;
            this.lblDuyet1a.Width = 2.979f;
            // 
            // picDuyet1
            // 
            this.picDuyet1.Height = 1.054f;
            this.picDuyet1.ImageData = null;
            this.picDuyet1.Left = 5.227f;
            this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet1.LineWeight = 0f;
            this.picDuyet1.Name = "picDuyet1";
            this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet1.Top = 0.649f;
            this.picDuyet1.Width = 1.501f;
            // 
            // lblDuyet1CV
            // 
            this.lblDuyet1CV.Height = 0.25f;
            this.lblDuyet1CV.HyperLink = null;
            this.lblDuyet1CV.Left = 4.487999f;
            this.lblDuyet1CV.Name = "lblDuyet1CV";
            this.lblDuyet1CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 1; vertical-align: middle; text-align: center; font-style: normal; font-weight: bold";
            this.lblDuyet1CV.Text = "";
            this.lblDuyet1CV.Top = 1.703f;
            this.lblDuyet1CV.Width = 2.979f;
            // 
            // picDuyet2
            // 
            this.picDuyet2.Height = 1.054f;
            this.picDuyet2.ImageData = null;
            this.picDuyet2.Left = 0.7540007f;
            this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet2.LineWeight = 0f;
            this.picDuyet2.Name = "picDuyet2";
            this.picDuyet2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet2.Top = 0.649f;
            this.picDuyet2.Width = 1.501f;
            // 
            // lblDuyet2CV
            // 
            this.lblDuyet2CV.Height = 0.25f;
            this.lblDuyet2CV.HyperLink = null;
            this.lblDuyet2CV.Left = 0f;
            this.lblDuyet2CV.Name = "lblDuyet2CV";
            this.lblDuyet2CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 1; vertical-align: middle; text-align: center; font-style: normal; font-weight: bold";
            this.lblDuyet2CV.Text = "";
            this.lblDuyet2CV.Top = 1.703f;
            this.lblDuyet2CV.Width = 3.166f;
            // 
            // lblDiaChi
            // 
            this.lblDiaChi.Height = 0.4170001f;
            this.lblDiaChi.HyperLink = null;
            this.lblDiaChi.Left = 0.04f;
            this.lblDiaChi.Name = "lblDiaChi";
            this.lblDiaChi.Style = "text-align: left; font-weight: bold; font-size: 10.8pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: top";
            this.lblDiaChi.Text = "Địa chỉ:";
            this.lblDiaChi.Top = 0.421f;
            this.lblDiaChi.Width = 5.659f;
            // 
            // rptPhieuNhap
            // 
            this.PageSettings.PaperHeight = 11f;
            this.PageSettings.PaperWidth = 8.5f;
            this.PrintWidth = 7.9485f;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptKiemKe_BienBan_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptKiemKe_BienBan_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTenBang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayNhapKho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

    }
}
