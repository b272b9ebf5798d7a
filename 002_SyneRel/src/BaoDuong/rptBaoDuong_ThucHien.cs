/*
 * Prints one maintenance execution form as an ActiveReports report, keyed by the integer id given
 * to the constructor. DataInitialize fills the header labels from one query, binds a second
 * query's rows as DataSource, and sets the confirmation-date line from those rows. For each row,
 * Format writes the running number and BeforePrint stretches the cells to the row height. The
 * report footer's Format hides the page header. STT starts at 1 per instance and nothing resets
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Pdf;

namespace SyneRel.BaoDuong
{
    public partial class rptBaoDuong_ThucHien : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// The id is kept in iID for DataInitialize, which uses it for both queries and for the
        /// form number text.
        /// </summary>
        public rptBaoDuong_ThucHien(int _iID)
        {
            InitializeComponent();
            iID = _iID;
        }

        private void rptBoSung_DeNghi_ReportStart(object sender, EventArgs e)
        {
            // Replaces the 8.5 by 11 paper set in InitializeComponent; the 0.2 left and 0.1 right
            // margins plus the 7.97 PrintWidth add up to 8.27, the A4 width in inches.
            PageSettings.PaperKind = PaperKind.A4;
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.Margins.Bottom = (float)0.4;
            PageSettings.Margins.Top = (float)0.4;
            PageSettings.Margins.Left = (float)0.2;
            PageSettings.Margins.Right = (float)0.1;
            // textBox2 is the rightmost detail column at Left 6.465, and the detail boxes carry
            // only left and bottom borders, so this closes the table's right edge.
            textBox2.Border.RightStyle = BorderLineStyle.Solid;
        }


        /// <summary>
        /// Running row number shown in txtSTT.
        /// </summary>
        private int STT = 1;
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Matches controls by type name, so any TextBox or Picture in the section gets the
            // section's final height and its left and bottom borders span the whole row.
            foreach (ARControl control in this.detail.Controls)
            {
                if (control.GetType().Name.ToLower().Contains("textbox"))
                {
                    (control as TextBox).Height = this.detail.Height;
                }
                else if (control.GetType().Name.ToLower().Contains("picture"))
                {
                    (control as Picture).Height = this.detail.Height;
                }
            }
        }

        /// <summary>
        /// Runs once per bound row; writing before incrementing numbers the rows 1, 2, 3.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            txtSTT.Text = this.STT.ToString();
            this.STT++;
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // Once the footer formats, later pages print without the column heading row.
            this.pageHeader.Visible = false;
        }

        private void rptBoSung_DeNghi_DataInitialize(object sender, EventArgs e)
        {
            // Day and month are not zero-padded: day 5 of month 3 prints as ngày 5 tháng 3.
            DateTime now = GlobalModuls.Global.NgayLV();
            txtNgayThangNam.Text = "Thái Nguyên, ngày " + now.Day + " tháng " + now.Month + " năm " + now.Year;
            SyneRel.clsBD_BaoCaoThucHienBaoDuong _PNhSoCTietDNghi = new SyneRel.clsBD_BaoCaoThucHienBaoDuong();
            // Rows[0] needs GetOne to return at least one row, and TuNgay and DenNgay must parse
            // with DateTime.Parse under the current culture.
            System.Data.DataTable tbl = _PNhSoCTietDNghi.GetOne(iID);
            txtNgayBatDau.Text = @"Ngày bắt đầu bảo dưỡng : " + string.Format(" {0:dd}/{0:MM}/{0:yyyy}", DateTime.Parse(tbl.Rows[0]["TuNgay"].ToString()));
            txtNgayDuKien.Text = @"Ngày dự kiến bảo dưỡng xong : " + string.Format(" {0:dd}/{0:MM}/{0:yyyy}", DateTime.Parse(tbl.Rows[0]["DenNgay"].ToString()));
            txtDonVi.Text = @"Đơn vị : " + tbl.Rows[0]["TenDayDuCN"].ToString();
            txtSoPhieu.Text = "Số phiếu: " + iID;
            SyneRel.clsBD_BaoCaoThucHienBaoDuong _PChTietDNghi = new SyneRel.clsBD_BaoCaoThucHienBaoDuong();
            System.Data.DataTable tblChiTiet = _PChTietDNghi.ChiTiet(iID);
            // The detail TextBoxes read their DataField columns from this table.
            this.DataSource = tblChiTiet;
            foreach (System.Data.DataRow row in tblChiTiet.Rows)
            {
                // A DBNull value turns into an empty string here, so one unfinished row writes the
                // pending message and the return skips the maximum search below.
                if (string.IsNullOrEmpty(row["ThoiGianHoanThanh"].ToString()))
                {
                    txtNgayXacNhan.Text = @"Ngày xác nhận bảo dưỡng xong : Vẫn còn thiết bị chưa xác nhận bảo dưỡng xong.";
                    return;
                }
            }
            // The filter goes on a view of its own, so the table's DefaultView, bound as
            // DataSource, still prints the whole list.
            System.Data.DataView dv = new System.Data.DataView(tblChiTiet);
            // The filter picks the row(s) whose completion time equals the column maximum, so the
            // confirmation date is the latest completion among all machines; with ties dv[0] is
            // any of them, all sharing the same date. A form with no detail rows leaves the view
            // empty and the line keeps its blank.
            dv.RowFilter = "ThoiGianHoanThanh = MAX(ThoiGianHoanThanh)";
            if (dv.Count > 0)
                txtNgayXacNhan.Text = @"Ngày xác nhận bảo dưỡng xong : " + string.Format(" {0:dd}/{0:MM}/{0:yyyy}", DateTime.Parse(dv[0]["ThoiGianHoanThanh"].ToString()));
        }

        #region ActiveReports Designer generated code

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

        #endregion

        #region ActiveReports Designer generated code
        /// <summary>
        /// Builds the five sections in the order report header, page header, detail, page footer,
        /// report footer. Each heading label shares Left and Width with the detail box below it. By
        /// DataField, Ten_TaiSan shows MaSoKeToan and Ma_LoaiPhuTung shows TenTaiSan.
        /// </summary>
        private void InitializeComponent()
		{
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.Ten_TaiSan = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.Ma_LoaiPhuTung = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.txtSoPhieu = new DataDynamics.ActiveReports.Label();
            this.txtTenChiNhanh = new DataDynamics.ActiveReports.Label();
            this.txtNgayBatDau = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.txtNgayDuKien = new DataDynamics.ActiveReports.Label();
            this.txtNgayXacNhan = new DataDynamics.ActiveReports.Label();
            this.txtDonVi = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.txtLanhDaoCN = new DataDynamics.ActiveReports.TextBox();
            this.txtPCoDien = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ten_TaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ma_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoPhieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayBatDau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayDuKien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayXacNhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLanhDaoCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPCoDien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label13,
            this.label18,
            this.label8,
            this.label6,
            this.label7});
            this.pageHeader.Height = 0.375F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Height = 0.375F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New R" +
                "oman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 0F;
            this.label11.Width = 0.48F;
            // 
            // label13
            // 
            this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Height = 0.375F;
            this.label13.HyperLink = null;
            this.label13.Left = 2.89F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New R" +
                "oman; ddo-char-set: 0; vertical-align: middle";
            this.label13.Text = "Mã tài sản";
            this.label13.Top = 0F;
            this.label13.Width = 1.183F;
            // 
            // label18
            // 
            this.label18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label18.Height = 0.375F;
            this.label18.HyperLink = null;
            this.label18.Left = 6.465F;
            this.label18.Name = "label18";
            this.label18.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New R" +
                "oman; ddo-char-set: 0; vertical-align: middle";
            this.label18.Text = "Ghi chú";
            this.label18.Top = 0F;
            this.label18.Width = 1.4715F;
            // 
            // label8
            // 
            this.label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label8.Height = 0.375F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.073F;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New R" +
                "oman; ddo-char-set: 0; vertical-align: middle";
            this.label8.Text = "Số máy";
            this.label8.Top = 0F;
            this.label8.Width = 1.225F;
            // 
            // label6
            // 
            this.label6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label6.Height = 0.375F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.48F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New R" +
                "oman; ddo-char-set: 0; vertical-align: middle";
            this.label6.Text = "Tên thiết bị";
            this.label6.Top = 0F;
            this.label6.Width = 2.41F;
            // 
            // label7
            // 
            this.label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Height = 0.375F;
            this.label7.HyperLink = null;
            this.label7.Left = 5.298F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New R" +
                "oman; ddo-char-set: 0; vertical-align: middle";
            this.label7.Text = "Ký hiệu";
            this.label7.Top = 0F;
            this.label7.Width = 1.167F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.Ten_TaiSan,
            this.textBox1,
            this.textBox2,
            this.Ma_LoaiPhuTung,
            this.textBox4});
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
            this.txtSTT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtSTT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
                " 0; vertical-align: middle";
            this.txtSTT.Text = null;
            this.txtSTT.Top = 0F;
            this.txtSTT.Width = 0.48F;
            // 
            // Ten_TaiSan
            // 
            this.Ten_TaiSan.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Ten_TaiSan.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Ten_TaiSan.DataField = "MaSoKeToan";
            this.Ten_TaiSan.Height = 0.25F;
            this.Ten_TaiSan.Left = 2.89F;
            this.Ten_TaiSan.Name = "Ten_TaiSan";
            this.Ten_TaiSan.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.Ten_TaiSan.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
                " middle; text-align: left";
            this.Ten_TaiSan.Text = null;
            this.Ten_TaiSan.Top = 0F;
            this.Ten_TaiSan.Width = 1.183F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "SoMay";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 4.073F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox1.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: " +
                "0; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.225F;
            // 
            // textBox2
            // 
            this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox2.DataField = "KetQuaThucHien";
            this.textBox2.Height = 0.25F;
            this.textBox2.Left = 6.465F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = "";
            this.textBox2.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox2.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: " +
                "0; vertical-align: middle";
            this.textBox2.Text = null;
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.4725F;
            // 
            // Ma_LoaiPhuTung
            // 
            this.Ma_LoaiPhuTung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Ma_LoaiPhuTung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Ma_LoaiPhuTung.DataField = "TenTaiSan";
            this.Ma_LoaiPhuTung.Height = 0.25F;
            this.Ma_LoaiPhuTung.Left = 0.48F;
            this.Ma_LoaiPhuTung.Name = "Ma_LoaiPhuTung";
            this.Ma_LoaiPhuTung.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.Ma_LoaiPhuTung.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
                " middle";
            this.Ma_LoaiPhuTung.Text = null;
            this.Ma_LoaiPhuTung.Top = 0F;
            this.Ma_LoaiPhuTung.Width = 2.41F;
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.DataField = "KyHieu";
            this.textBox4.Height = 0.25F;
            this.textBox4.Left = 5.298F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = "";
            this.textBox4.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox4.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: " +
                "0; vertical-align: middle";
            this.textBox4.Text = null;
            this.textBox4.Top = 0F;
            this.textBox4.Width = 1.167F;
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
            this.label5,
            this.txtSoPhieu,
            this.txtTenChiNhanh,
            this.txtNgayBatDau,
            this.label10,
            this.label12,
            this.txtNgayDuKien,
            this.txtNgayXacNhan,
            this.txtDonVi,
            this.label21,
            this.txtNgayThangNam});
            this.reportHeader1.Height = 3.083333F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // label2
            // 
            this.label2.Height = 0.5F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 13pt; font-family: Times New Ro" +
                "man; ddo-char-set: 204; vertical-align: middle";
            this.label2.Text = "DOANH NGHIỆP MẪU";
            this.label2.Top = 0F;
            this.label2.Width = 2.709F;
            // 
            // label5
            // 
            this.label5.Height = 0.3125F;
            this.label5.HyperLink = null;
            this.label5.Left = 0F;
            this.label5.Name = "label5";
            this.label5.RightToLeft = true;
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 18pt; font-family: Times New Ro" +
                "man; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "THỰC HIỆN BẢO DƯỠNG THIẾT BỊ";
            this.label5.Top = 0.875F;
            this.label5.Width = 7.9375F;
            // 
            // txtSoPhieu
            // 
            this.txtSoPhieu.Height = 0.25F;
            this.txtSoPhieu.HyperLink = null;
            this.txtSoPhieu.Left = 0.572F;
            this.txtSoPhieu.Name = "txtSoPhieu";
            this.txtSoPhieu.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
                " middle";
            this.txtSoPhieu.Text = "Số phiếu:……….";
            this.txtSoPhieu.Top = 1.323F;
            this.txtSoPhieu.Width = 7.365F;
            // 
            // txtTenChiNhanh
            // 
            this.txtTenChiNhanh.Height = 0.25F;
            this.txtTenChiNhanh.HyperLink = null;
            this.txtTenChiNhanh.Left = 0F;
            this.txtTenChiNhanh.Name = "txtTenChiNhanh";
            this.txtTenChiNhanh.Style = "text-align: center; font-weight: bold; font-size: 13pt; font-family: Times New Ro" +
                "man; ddo-char-set: 204; vertical-align: middle";
            this.txtTenChiNhanh.Text = "Phòng Cơ Điện";
            this.txtTenChiNhanh.Top = 0.5005F;
            this.txtTenChiNhanh.Width = 2.709F;
            // 
            // txtNgayBatDau
            // 
            this.txtNgayBatDau.Height = 0.25F;
            this.txtNgayBatDau.HyperLink = null;
            this.txtNgayBatDau.Left = 0.572F;
            this.txtNgayBatDau.Name = "txtNgayBatDau";
            this.txtNgayBatDau.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
                ": middle";
            this.txtNgayBatDau.Text = "Ngày bắt đầu bảo dưỡng :……….";
            this.txtNgayBatDau.Top = 1.593F;
            this.txtNgayBatDau.Width = 7.365F;
            // 
            // label10
            // 
            this.label10.Height = 0.25F;
            this.label10.HyperLink = null;
            this.label10.Left = 2.709F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 13pt; font-family: Times New Ro" +
                "man; ddo-char-set: 204; vertical-align: middle";
            this.label10.Text = "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆTNAM";
            this.label10.Top = 0F;
            this.label10.Width = 5.228F;
            // 
            // label12
            // 
            this.label12.Height = 0.25F;
            this.label12.HyperLink = null;
            this.label12.Left = 2.71F;
            this.label12.Name = "label12";
            this.label12.Style = "text-align: center; font-weight: bold; font-size: 13pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle; font-style: normal";
            this.label12.Text = "Độc lập – Tự do – Hạnh phúc";
            this.label12.Top = 0.25F;
            this.label12.Width = 5.228F;
            // 
            // txtNgayDuKien
            // 
            this.txtNgayDuKien.Height = 0.25F;
            this.txtNgayDuKien.HyperLink = null;
            this.txtNgayDuKien.Left = 0.572F;
            this.txtNgayDuKien.Name = "txtNgayDuKien";
            this.txtNgayDuKien.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
                ": middle";
            this.txtNgayDuKien.Text = "Ngày dự kiến bảo dưỡng xong :……..";
            this.txtNgayDuKien.Top = 1.883F;
            this.txtNgayDuKien.Width = 7.365F;
            // 
            // txtNgayXacNhan
            // 
            this.txtNgayXacNhan.Height = 0.25F;
            this.txtNgayXacNhan.HyperLink = null;
            this.txtNgayXacNhan.Left = 0.572F;
            this.txtNgayXacNhan.Name = "txtNgayXacNhan";
            this.txtNgayXacNhan.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
                ": middle";
            this.txtNgayXacNhan.Text = "Ngày xác nhận bảo dưỡng xong :……..";
            this.txtNgayXacNhan.Top = 2.153F;
            this.txtNgayXacNhan.Width = 7.365F;
            // 
            // txtDonVi
            // 
            this.txtDonVi.Height = 0.25F;
            this.txtDonVi.HyperLink = null;
            this.txtDonVi.Left = 0.572F;
            this.txtDonVi.Name = "txtDonVi";
            this.txtDonVi.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
                ": middle";
            this.txtDonVi.Text = "Đơn vị :……";
            this.txtDonVi.Top = 2.423F;
            this.txtDonVi.Width = 7.365F;
            // 
            // label21
            // 
            this.label21.Height = 0.25F;
            this.label21.HyperLink = null;
            this.label21.Left = 0.572F;
            this.label21.Name = "label21";
            this.label21.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align" +
                ": middle";
            this.label21.Text = "Danh sách thiết bị bảo dưỡng :";
            this.label21.Top = 2.693F;
            this.label21.Width = 7.365F;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.25F;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 2.709F;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set:" +
                " 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Ngày 10 tháng 10 năm 2012";
            this.txtNgayThangNam.Top = 0.5F;
            this.txtNgayThangNam.Width = 5.228F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label20,
            this.label3,
            this.txtLanhDaoCN,
            this.txtPCoDien});
            this.reportFooter1.Height = 2.0725F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label20
            // 
            this.label20.Height = 0.25F;
            this.label20.HyperLink = null;
            this.label20.Left = 4.33F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
                " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label20.Text = "PHÒNG CƠ ĐIỆN";
            this.label20.Top = 0.178F;
            this.label20.Width = 2.61F;
            // 
            // label3
            // 
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.407F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
                " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label3.Text = "LÃNH ĐẠO CHI NHÁNH";
            this.label3.Top = 0.178F;
            this.label3.Width = 2.452F;
            // 
            // txtLanhDaoCN
            // 
            this.txtLanhDaoCN.Height = 0.25F;
            this.txtLanhDaoCN.Left = 0.407F;
            this.txtLanhDaoCN.Name = "txtLanhDaoCN";
            this.txtLanhDaoCN.Style = "text-align: center; font-style: normal; font-size: 13pt; font-family: Times New " +
                "Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtLanhDaoCN.Text = null;
            this.txtLanhDaoCN.Top = 1.51F;
            this.txtLanhDaoCN.Width = 2.452F;
            // 
            // txtPCoDien
            // 
            this.txtPCoDien.Height = 0.25F;
            this.txtPCoDien.Left = 4.33F;
            this.txtPCoDien.Name = "txtPCoDien";
            this.txtPCoDien.Style = "text-align: center; font-style: normal; font-size: 13pt; font-family: Times New " +
                "Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtPCoDien.Text = null;
            this.txtPCoDien.Top = 1.51F;
            this.txtPCoDien.Width = 2.61F;
            // 
            // rptBaoDuong_ThucHien
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.97F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptBoSung_DeNghi_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptBoSung_DeNghi_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ten_TaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ma_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoPhieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayBatDau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayDuKien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayXacNhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonVi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLanhDaoCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPCoDien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.TextBox txtSTT;
        private DataDynamics.ActiveReports.TextBox Ten_TaiSan;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label txtSoPhieu;
        private DataDynamics.ActiveReports.Label txtTenChiNhanh;
        private DataDynamics.ActiveReports.Label txtNgayBatDau;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.TextBox Ma_LoaiPhuTung;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label txtNgayDuKien;
        private DataDynamics.ActiveReports.Label txtNgayXacNhan;
        private DataDynamics.ActiveReports.Label txtDonVi;
        private DataDynamics.ActiveReports.Label label21;
        private DataDynamics.ActiveReports.TextBox txtLanhDaoCN;
        private DataDynamics.ActiveReports.TextBox txtPCoDien;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Form id passed to GetOne and ChiTiet and printed after Số phiếu.
        /// </summary>
        private int iID = 0;
	}
}
