/*
 * Builds a printable purchase-order report for one order ID with ActiveReports. The constructor
 * only stores the ID. DataInitialize loads the order header and its detail lines through
 * clsDonDatHang, binds the lines as the data source, and fills up to four approver name, title and
 * signature slots from clsPD_Duyet. The other event handlers set A4 portrait margins, number the
 * detail rows, equalise the cell heights in each row, and hide the page header once the report
 * footer formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace SyneRel.DonHang.LapDonDatHang
{
    public class rptDonHang : ActiveReport
    {
        /// <summary>
        /// Raised by one in detail_Format for each detail row that is formatted.
        /// </summary>
        int STT;
        /// <summary>
        /// Order ID that DataInitialize passes to both the order query and the approval query.
        /// </summary>
        int m_ID_DonDatHang;
        public rptDonHang(int ID_DonDatHang)
        {
            InitializeComponent();
            // Only stored here, because the queries run later in the DataInitialize event.
            m_ID_DonDatHang = ID_DonDatHang;
        }

        private void rptDonHang_ReportStart(object sender, EventArgs e)
        {
            // These settings replace the 8.5 by 11 paper size set in InitializeComponent; margins
            // are in inches.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            this.PageSettings.Margins.Bottom = 0.4f;
            this.PageSettings.Margins.Top = 0.4f;
            this.PageSettings.Margins.Left = 0.2f;
            this.PageSettings.Margins.Right = 0.1f;
        }
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // From the time the signature footer is formatted, any later page prints without the
            // column header row.
            pageHeader.Visible = false;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // txtSTT has no DataField, so its text carries over from row to row, starting from the
            // designer value "0". Each Format adds one, so the first row shows 1 and the second
            // shows 2.
            txtSTT.Text = string.Format("{0}", int.Parse(txtSTT.Text) + 1);
            STT++;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Each detail control is cast to TextBox, so adding any other control type to this
            // section would throw InvalidCastException.
            foreach (TextBox ctr in this.detail.Controls)
            {
                // Stretches every cell to the section's height so the cell borders join into an
                // even row. This matters because the designed section height (0.5625) is larger
                // than each box (0.25).
                ctr.Height = this.detail.Height;
            }
        }

        private void rptDonHang_DataInitialize(object sender, EventArgs e)
        {
            clsDonDatHang clsDonDatHang = new clsDonDatHang();
            // dt holds the line items that feed the detail band; dtTT holds the order header
            // fields.
            System.Data.DataTable dt = clsDonDatHang.DonDatHang_ChiTiet(m_ID_DonDatHang);
            System.Data.DataTable dtTT = clsDonDatHang.ThongTinDonHang(m_ID_DonDatHang);
            // With no header row, the designer placeholders such as "Số: ..." stay on the page.
            if(dtTT.Rows.Count >0)
            {
                // Gives a two-digit day and month and a four-digit year. The cast requires
                // NgayDatHang to be a non-null DateTime.
                this.txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", (DateTime)dtTT.Rows[0]["NgayDatHang"]);
                this.txtSo.Text = "Số: " + dtTT.Rows[0]["So_DonDatHang"].ToString();
                this.txtNhaCungCap.Text = dtTT.Rows[0]["TenNCC"].ToString();
            }
            // Bound text boxes in the detail and group footer read their DataField columns from
            // this table.
            this.DataSource = dt;
            // Registers each detail DataField as a report field if it is not already present.
            foreach (TextBox ctr in this.detail.Controls)
            {
                if(!this.Fields.Contains(this.Fields[ctr.DataField]))
                    this.Fields.Add(ctr.DataField);
            }
            //load phê duyệt
            clsPD_Duyet clsPDDuyet = new clsPD_Duyet();
            // Approval rows for the "DonDatHang" document type and this order.
            System.Data.DataTable dtPD = clsPDDuyet.ThongTin_PheDuyet("DonDatHang", m_ID_DonDatHang);
            //thông tin phê duyệt
            System.Data.DataRow[] arrPD = dtPD.Select("ThuTuDuyet = 1");
            byte[] Stream = new byte[0];
            System.IO.MemoryStream ms;
            if (arrPD.Length>0)
            {
                this.lblDuyet1a.Text = arrPD[0]["TenDayDu"].ToString();
                this.lblDuyet1CV.Text = arrPD[0]["TenChucVu"].ToString();
                // A DBNull value gives an empty ToString(), so the Trim test skips a missing
                // signature and its picture stays blank. The cast below needs the column to hold a
                // byte[].
                if (arrPD[0]["ChuKy"] != null && arrPD[0]["ChuKy"].ToString().Trim() != "")
                {
                    Stream = (byte[])arrPD[0]["ChuKy"];
                    ms = new System.IO.MemoryStream(Stream);
                    this.picDuyet1.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            // Same pattern as level 1, filling the second column from the right.
            arrPD = dtPD.Select("ThuTuDuyet = 2");
            if (arrPD.Length > 0)
            {
                this.lblDuyet2a.Text = arrPD[0]["TenDayDu"].ToString();
                this.lblDuyet2CV.Text = arrPD[0]["TenChucVu"].ToString();
                if (arrPD[0]["ChuKy"] != null && arrPD[0]["ChuKy"].ToString().Trim() != "")
                {
                    Stream = (byte[])arrPD[0]["ChuKy"];
                    ms = new System.IO.MemoryStream(Stream);
                    this.picDuyet2.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            // Same pattern for level 3, filling the second column from the left.
            arrPD = dtPD.Select("ThuTuDuyet = 3");
            if (arrPD.Length > 0)
            {
                this.lblDuyet3a.Text = arrPD[0]["TenDayDu"].ToString();
                this.lblDuyet3CV.Text = arrPD[0]["TenChucVu"].ToString();
                if (arrPD[0]["ChuKy"] != null && arrPD[0]["ChuKy"].ToString().Trim() != "")
                {
                    Stream = (byte[])arrPD[0]["ChuKy"];
                    ms = new System.IO.MemoryStream(Stream);
                    this.picDuyet3.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            // Same pattern for level 4, filling the leftmost column.
            arrPD = dtPD.Select("ThuTuDuyet = 4");
            if (arrPD.Length > 0)
            {
                this.lblDuyet4a.Text = arrPD[0]["TenDayDu"].ToString();
                this.lblDuyet4CV.Text = arrPD[0]["TenChucVu"].ToString();
                if (arrPD[0]["ChuKy"] != null && arrPD[0]["ChuKy"].ToString().Trim() != "")
                {
                    Stream = (byte[])arrPD[0]["ChuKy"];
                    ms = new System.IO.MemoryStream(Stream);
                    this.picDuyet4.Image = System.Drawing.Image.FromStream(ms);
                }
            }
        }

        #region ActiveReports Designer generated code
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
        private DataDynamics.ActiveReports.Picture imgLogo;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox txtXuatXu;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.TextBox textBox10;
        private DataDynamics.ActiveReports.TextBox txtTongSL;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label lblDuyet4a;
        private DataDynamics.ActiveReports.Label lblDuyet3a;
        private DataDynamics.ActiveReports.Label lblDuyet2a;
        private DataDynamics.ActiveReports.Label lblDuyet1a;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox textBox7;
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.TextBox textBox9;
        private DataDynamics.ActiveReports.TextBox textBox12;
        private DataDynamics.ActiveReports.Label txtSo;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.Label label19;
        private DataDynamics.ActiveReports.Label txtNhaCungCap;
        private DataDynamics.ActiveReports.Label lblDuyet1CV;
        private DataDynamics.ActiveReports.Picture picDuyet1;
        private DataDynamics.ActiveReports.Label lblDuyet2CV;
        private DataDynamics.ActiveReports.Picture picDuyet2;
        private DataDynamics.ActiveReports.Label lblDuyet3CV;
        private DataDynamics.ActiveReports.Picture picDuyet3;
        private DataDynamics.ActiveReports.Label lblDuyet4CV;
        private DataDynamics.ActiveReports.Picture picDuyet4;

        /// <summary>
        /// The header, detail and group footer controls share the same Left and Width values per
        /// column (for example 0, 0.3125, 1.947, 3.374), so their borders line up into one grid.
        /// txtTongSL sums SoLuong over the whole report as a grand total. Sections are added in the
        /// order report header, page header, group header, detail, group footer, page footer and
        /// report footer.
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
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTaiSan = new DataDynamics.ActiveReports.TextBox();
            this.txtXuatXu = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox7 = new DataDynamics.ActiveReports.TextBox();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.txtTongSL = new DataDynamics.ActiveReports.TextBox();
            this.textBox9 = new DataDynamics.ActiveReports.TextBox();
            this.textBox12 = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTenPhieuNhap = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.imgLogo = new DataDynamics.ActiveReports.Picture();
            this.txtSo = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.txtNhaCungCap = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet4a = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3a = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2a = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1a = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
            this.lblDuyet2CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet2 = new DataDynamics.ActiveReports.Picture();
            this.lblDuyet3CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet3 = new DataDynamics.ActiveReports.Picture();
            this.lblDuyet4CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet4 = new DataDynamics.ActiveReports.Picture();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXuatXu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNhaCungCap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet4)).BeginInit();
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
            this.label13,
            this.label2,
            this.label3});
            this.pageHeader.Height = 0.312F;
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
            // label14
            // 
            this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Height = 0.312F;
            this.label14.HyperLink = null;
            this.label14.Left = 3.374F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label14.Text = "Xuất sứ";
            this.label14.Top = 0F;
            this.label14.Width = 1.002F;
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
            this.label30.Width = 1.353999F;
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
            this.lblMa_LoaiPhuTung.Left = 1.947F;
            this.lblMa_LoaiPhuTung.Name = "lblMa_LoaiPhuTung";
            this.lblMa_LoaiPhuTung.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.lblMa_LoaiPhuTung.Text = "Ký hiệu chủng loại";
            this.lblMa_LoaiPhuTung.Top = 0.001F;
            this.lblMa_LoaiPhuTung.Width = 1.437F;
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
            this.label2.Left = 4.376F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 0; vertical-align: middle";
            this.label2.Text = "ĐVT";
            this.label2.Top = 0.001F;
            this.label2.Width = 0.4590001F;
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
            this.label3.Text = "Ngày yêu cầu";
            this.label3.Top = 0F;
            this.label3.Width = 1.135F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenTaiSan,
            this.txtXuatXu,
            this.textBox6,
            this.txtKyHieu,
            this.textBox1,
            this.textBox7,
            this.textBox11});
            this.detail.Height = 0.5625F;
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
            // txtXuatXu
            // 
            this.txtXuatXu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtXuatXu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtXuatXu.DataField = "TenHangSX";
            this.txtXuatXu.Height = 0.25F;
            this.txtXuatXu.Left = 3.374F;
            this.txtXuatXu.Name = "txtXuatXu";
            this.txtXuatXu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtXuatXu.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
            this.txtXuatXu.Text = null;
            this.txtXuatXu.Top = 0F;
            this.txtXuatXu.Width = 1.002F;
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
            this.textBox6.Width = 1.3535F;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25F;
            this.txtKyHieu.Left = 1.947F;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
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
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.DataField = "DonViTinh";
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 4.376F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = "#,##0.##";
            this.textBox7.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox7.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
    " 0; vertical-align: middle";
            this.textBox7.Text = null;
            this.textBox7.Top = 0F;
            this.textBox7.Width = 0.4590001F;
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.DataField = "NgayYeuCau";
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 5.449F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = "";
            this.textBox11.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox11.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
            this.textBox11.Text = null;
            this.textBox11.Top = 0F;
            this.textBox11.Width = 1.135F;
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
            this.textBox8,
            this.textBox10,
            this.txtTongSL,
            this.textBox9,
            this.textBox12});
            this.groupFooter.Height = 0.5625F;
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
            this.textBox2.Width = 1.635F;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 3.374F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox5.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
            this.textBox5.Text = null;
            this.textBox5.Top = 0F;
            this.textBox5.Width = 1.002F;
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
            this.textBox8.Width = 1.352F;
            // 
            // textBox10
            // 
            this.textBox10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 1.947F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox10.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
            this.textBox10.Text = null;
            this.textBox10.Top = 0F;
            this.textBox10.Width = 1.437F;
            // 
            // txtTongSL
            // 
            this.txtTongSL.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.DataField = "SoLuong";
            this.txtTongSL.Height = 0.25F;
            this.txtTongSL.Left = 4.845F;
            this.txtTongSL.Name = "txtTongSL";
            this.txtTongSL.OutputFormat = "#,##0.##";
            this.txtTongSL.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTongSL.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
    " 0; vertical-align: middle";
            this.txtTongSL.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtTongSL.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.txtTongSL.Text = null;
            this.txtTongSL.Top = 0F;
            this.txtTongSL.Width = 0.604F;
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Height = 0.25F;
            this.textBox9.Left = 4.376F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = "";
            this.textBox9.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox9.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set:" +
    " 0; vertical-align: middle";
            this.textBox9.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.textBox9.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.textBox9.Text = null;
            this.textBox9.Top = 0F;
            this.textBox9.Width = 0.4590001F;
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Height = 0.25F;
            this.textBox12.Left = 5.449F;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = "";
            this.textBox12.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox12.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set" +
    ": 0; vertical-align: middle";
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
            this.imgLogo,
            this.txtSo,
            this.label15,
            this.label19,
            this.txtNhaCungCap});
            this.reportHeader1.Height = 1.968831F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // txtTenPhieuNhap
            // 
            this.txtTenPhieuNhap.Height = 0.375F;
            this.txtTenPhieuNhap.HyperLink = null;
            this.txtTenPhieuNhap.Left = 0F;
            this.txtTenPhieuNhap.Name = "txtTenPhieuNhap";
            this.txtTenPhieuNhap.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times Ne" +
    "w Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTenPhieuNhap.Text = "ĐƠN ĐẶT HÀNG";
            this.txtTenPhieuNhap.Top = 0.625F;
            this.txtTenPhieuNhap.Width = 7.937F;
            // 
            // label6
            // 
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; font-style: italic";
            this.label6.Text = "Kính gửi: Nhà cung cấp ";
            this.label6.Top = 1.358F;
            this.label6.Width = 1.656F;
            // 
            // label5
            // 
            this.label5.Height = 0.5F;
            this.label5.HyperLink = null;
            this.label5.Left = 1F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 14.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "CÔNG TY CỔ PHẦN ĐẦU TƯ VÀ THƯƠNG MẠI QUASANIX";
            this.label5.Top = 0F;
            this.label5.Width = 6.0625F;
            // 
            // imgLogo
            // 
            this.imgLogo.Height = 0.5625F;
            this.imgLogo.ImageData = null;
            this.imgLogo.Left = 0F;
            this.imgLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgLogo.LineWeight = 0F;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgLogo.Top = 0F;
            this.imgLogo.Width = 1F;
            // 
            // txtSo
            // 
            this.txtSo.Height = 0.25F;
            this.txtSo.HyperLink = null;
            this.txtSo.Left = 2.9235F;
            this.txtSo.Name = "txtSo";
            this.txtSo.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; text-align: center";
            this.txtSo.Text = "Số: ...";
            this.txtSo.Top = 1F;
            this.txtSo.Width = 2.09F;
            // 
            // label15
            // 
            this.label15.Height = 0.25F;
            this.label15.HyperLink = null;
            this.label15.Left = 0F;
            this.label15.Name = "label15";
            this.label15.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; font-style: italic";
            this.label15.Text = "Căn cứ đề nghị của các chi nhánh trực thuộc QUASANIX về nhu cầu Thiết bị phục vụ sản x" +
    "uất  :";
            this.label15.Top = 1.665F;
            this.label15.Width = 7.948001F;
            // 
            // label19
            // 
            this.label19.Height = 0.25F;
            this.label19.HyperLink = null;
            this.label19.Left = 6.905F;
            this.label19.Name = "label19";
            this.label19.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; text-align: right";
            this.label19.Text = "BM03-ĐĐH";
            this.label19.Top = 1F;
            this.label19.Width = 1.031001F;
            // 
            // txtNhaCungCap
            // 
            this.txtNhaCungCap.Height = 0.25F;
            this.txtNhaCungCap.HyperLink = null;
            this.txtNhaCungCap.Left = 1.656F;
            this.txtNhaCungCap.Name = "txtNhaCungCap";
            this.txtNhaCungCap.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; font-style: italic";
            this.txtNhaCungCap.Text = "Tên nhà cung cấp";
            this.txtNhaCungCap.Top = 1.358F;
            this.txtNhaCungCap.Width = 6.280001F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.txtNgayThangNam,
            this.label10,
            this.label7,
            this.label9,
            this.lblDuyet4a,
            this.lblDuyet3a,
            this.lblDuyet2a,
            this.lblDuyet1a,
            this.lblDuyet1CV,
            this.picDuyet1,
            this.lblDuyet2CV,
            this.picDuyet2,
            this.lblDuyet3CV,
            this.picDuyet3,
            this.lblDuyet4CV,
            this.picDuyet4});
            this.reportFooter1.Height = 2.3F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.235F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label1.Text = "PHÒNG QLTB";
            this.label1.Top = 0.45F;
            this.label1.Width = 1.4895F;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.25F;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 3.833F;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set:" +
    " 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Ngày ... tháng ... năm ......";
            this.txtNgayThangNam.Top = 0.09F;
            this.txtNgayThangNam.Width = 4.105F;
            // 
            // label10
            // 
            this.label10.Height = 0.25F;
            this.label10.HyperLink = null;
            this.label10.Left = 2.16725F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label10.Text = "TGĐ";
            this.label10.Top = 0.45F;
            this.label10.Width = 1.666F;
            // 
            // label7
            // 
            this.label7.Height = 0.25F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.0002505779F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label7.Text = "CHỦ TỊCH";
            this.label7.Top = 0.45F;
            this.label7.Width = 2F;
            // 
            // label9
            // 
            this.label9.Height = 0.25F;
            this.label9.HyperLink = null;
            this.label9.Left = 4.16725F;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
            this.label9.Text = "PHÓ TGĐ";
            this.label9.Top = 0.45F;
            this.label9.Width = 1.666F;
            // 
            // lblDuyet4a
            // 
            this.lblDuyet4a.Height = 0.25F;
            this.lblDuyet4a.HyperLink = null;
            this.lblDuyet4a.Left = 0F;
            this.lblDuyet4a.Name = "lblDuyet4a";
            this.lblDuyet4a.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; font-weight: bold; text-align: center";
            this.lblDuyet4a.Text = "";
            this.lblDuyet4a.Top = 1.971F;
            this.lblDuyet4a.Width = 2F;
            // 
            // lblDuyet3a
            // 
            this.lblDuyet3a.Height = 0.25F;
            this.lblDuyet3a.HyperLink = null;
            this.lblDuyet3a.Left = 2F;
            this.lblDuyet3a.Name = "lblDuyet3a";
            this.lblDuyet3a.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; font-weight: bold; text-align: center";
            this.lblDuyet3a.Text = "";
            this.lblDuyet3a.Top = 1.971F;
            this.lblDuyet3a.Width = 2F;
            // 
            // lblDuyet2a
            // 
            this.lblDuyet2a.Height = 0.25F;
            this.lblDuyet2a.HyperLink = null;
            this.lblDuyet2a.Left = 4F;
            this.lblDuyet2a.Name = "lblDuyet2a";
            this.lblDuyet2a.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; font-weight: bold; text-align: center";
            this.lblDuyet2a.Text = "";
            this.lblDuyet2a.Top = 1.971F;
            this.lblDuyet2a.Width = 2F;
            // 
            // lblDuyet1a
            // 
            this.lblDuyet1a.Height = 0.25F;
            this.lblDuyet1a.HyperLink = null;
            this.lblDuyet1a.Left = 6.011F;
            this.lblDuyet1a.Name = "lblDuyet1a";
            this.lblDuyet1a.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align:" +
    " middle; font-weight: bold; text-align: center";
            this.lblDuyet1a.Text = "";
            this.lblDuyet1a.Top = 1.971F;
            this.lblDuyet1a.Width = 1.937F;
            // 
            // lblDuyet1CV
            // 
            this.lblDuyet1CV.Height = 0.2F;
            this.lblDuyet1CV.HyperLink = null;
            this.lblDuyet1CV.Left = 5.999001F;
            this.lblDuyet1CV.Name = "lblDuyet1CV";
            this.lblDuyet1CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 1; vertical-align" +
    ": middle; text-align: center; font-style: normal; font-weight: bold";
            this.lblDuyet1CV.Text = "";
            this.lblDuyet1CV.Top = 1.771004F;
            this.lblDuyet1CV.Width = 1.925F;
            // 
            // picDuyet1
            // 
            this.picDuyet1.Height = 1.054F;
            this.picDuyet1.ImageData = null;
            this.picDuyet1.Left = 6.223001F;
            this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet1.LineWeight = 0F;
            this.picDuyet1.Name = "picDuyet1";
            this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet1.Top = 0.717F;
            this.picDuyet1.Width = 1.501F;
            // 
            // lblDuyet2CV
            // 
            this.lblDuyet2CV.Height = 0.2F;
            this.lblDuyet2CV.HyperLink = null;
            this.lblDuyet2CV.Left = 4F;
            this.lblDuyet2CV.Name = "lblDuyet2CV";
            this.lblDuyet2CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 1; vertical-align" +
    ": middle; text-align: center; font-style: normal; font-weight: bold";
            this.lblDuyet2CV.Text = "";
            this.lblDuyet2CV.Top = 1.771004F;
            this.lblDuyet2CV.Width = 1.999001F;
            // 
            // picDuyet2
            // 
            this.picDuyet2.Height = 1.054F;
            this.picDuyet2.ImageData = null;
            this.picDuyet2.Left = 4.224F;
            this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet2.LineWeight = 0F;
            this.picDuyet2.Name = "picDuyet2";
            this.picDuyet2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet2.Top = 0.717F;
            this.picDuyet2.Width = 1.501F;
            // 
            // lblDuyet3CV
            // 
            this.lblDuyet3CV.Height = 0.2F;
            this.lblDuyet3CV.HyperLink = null;
            this.lblDuyet3CV.Left = 2F;
            this.lblDuyet3CV.Name = "lblDuyet3CV";
            this.lblDuyet3CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 1; vertical-align" +
    ": middle; text-align: center; font-style: normal; font-weight: bold";
            this.lblDuyet3CV.Text = "";
            this.lblDuyet3CV.Top = 1.771004F;
            this.lblDuyet3CV.Width = 2F;
            // 
            // picDuyet3
            // 
            this.picDuyet3.Height = 1.054F;
            this.picDuyet3.ImageData = null;
            this.picDuyet3.Left = 2.224F;
            this.picDuyet3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet3.LineWeight = 0F;
            this.picDuyet3.Name = "picDuyet3";
            this.picDuyet3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet3.Top = 0.717F;
            this.picDuyet3.Width = 1.501F;
            // 
            // lblDuyet4CV
            // 
            this.lblDuyet4CV.Height = 0.2F;
            this.lblDuyet4CV.HyperLink = null;
            this.lblDuyet4CV.Left = 0F;
            this.lblDuyet4CV.Name = "lblDuyet4CV";
            this.lblDuyet4CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 1; vertical-align" +
    ": middle; text-align: center; font-style: normal; font-weight: bold";
            this.lblDuyet4CV.Text = "";
            this.lblDuyet4CV.Top = 1.771004F;
            this.lblDuyet4CV.Width = 2F;
            // 
            // picDuyet4
            // 
            this.picDuyet4.Height = 1.054F;
            this.picDuyet4.ImageData = null;
            this.picDuyet4.Left = 0.2240005F;
            this.picDuyet4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet4.LineWeight = 0F;
            this.picDuyet4.Name = "picDuyet4";
            this.picDuyet4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet4.Top = 0.717F;
            this.picDuyet4.Width = 1.576F;
            // 
            // rptDonHang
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
            this.ReportStart += new System.EventHandler(this.rptDonHang_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptDonHang_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXuatXu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNhaCungCap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
