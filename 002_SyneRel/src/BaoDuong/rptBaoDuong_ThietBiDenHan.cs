/*
 * Builds a printable list of equipment due for maintenance from a caller-supplied DataTable,
 * filtered by branch and date range. The constructor only stores its inputs. At ReportStart the
 * engine applies A4 portrait page settings and the logo. At DataInitialize it fills the header
 * texts and binds the table as the data source. After that, each detail record is numbered and its
 * cells are stretched to one height, and formatting the report footer hides the page header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace SyneRel.BaoDuong
{
    public class rptBaoDuong_ThietBiDenHan : DataDynamics.ActiveReports.ActiveReport
    {
        DataTable dtSource;
        /// <summary>
        /// Running row number. It is set only here and advanced once per detail record in
        /// detail_Format.
        /// </summary>
        int STT = 1;
        /// <summary>
        /// An empty string selects the "all branches" header text in DataInitialize. Any other
        /// value is looked up to get the branch's full name.
        /// </summary>
        string sMaChiNhanh = "";
        DateTime tuNgay, denNgay;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label txtNgayThangNam;
        private Line line1;
        private Label label5;
        private Label label11;
        private Label label13;
        private Label label12;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label18;
        private TextBox txtSTT;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox7;
        private Label label20;
        private TextBox txtChiNhanh;
        private Label label6;
        private TextBox textBox6;
        private TextBox txtPCNTB;
        private Picture imgLogo;
        private TextBox txtThoiGianXem;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Nothing is bound here. The table reaches the engine only when DataInitialize assigns
        /// DataSource.
        /// </summary>
        public rptBaoDuong_ThietBiDenHan(DataTable dt, string MaChiNhanh, DateTime _tuNgay, DateTime _denNgay)
        {
            InitializeComponent();
            dtSource = dt;
            sMaChiNhanh = MaChiNhanh;
            tuNgay = _tuNgay;
            denNgay = _denNgay;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // txtSTT has no DataField, so this counter is its only content. The third record
            // formatted shows 3.
            txtSTT.Text = STT.ToString();
            STT++;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Gives every cell the section's height so their borders form an even row. Each
            // control in detail must be a TextBox, or this cast fails.
            foreach (TextBox tb in this.detail.Controls)
                tb.Height = detail.Height;
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // From this point on, column headings are not repeated above the signature block.
            pageHeader.Visible = false;
        }

        private void rptThanhLy_ThongBao_ReportStart(object sender, EventArgs e)
        {
            // These settings replace the 8.5 x 11 paper size set in InitializeComponent. Margins
            // are in inches.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            this.PageSettings.Margins.Bottom = 0.4f;
            this.PageSettings.Margins.Top = 0.4f;
            this.PageSettings.Margins.Left = 0.2f;
            this.PageSettings.Margins.Right = 0.1f;

            //-- Logo
            this.imgLogo.Image = GlobalModuls.Functions.Get_Logo();
        }

        private void rptThanhLy_ThongBao_DataInitialize(object sender, EventArgs e)
        {
            //-- Thời gian xem
            txtThoiGianXem.Text = "Thời gian: Từ ngày " + tuNgay.ToShortDateString() + " Đến ngày " + denNgay.ToShortDateString();

            //-- Ngày tháng năm
            DateTime NgayLV = GlobalModuls.Global.NgayLV();
            // Day and month are not zero-padded, so day 5 prints as 5, not 05.
            txtNgayThangNam.Text = "Ngày " + NgayLV.Day.ToString() +
                                   " tháng " + NgayLV.Month.ToString() +
                                   " năm " + NgayLV.Year.ToString();

            if (sMaChiNhanh == "") txtChiNhanh.Text = "Tất cả các chi nhánh";
            else
            {
                // Mã chi nhánh
                SyneRel.Classes.clsBD_KeHoach clsBD = new Classes.clsBD_KeHoach();
                // The next line reads Rows[0], so this lookup must return at least one row.
                DataTable dtChiNhanh = clsBD.TenDayDu_ChiNhanh(sMaChiNhanh);

                txtChiNhanh.Text = "Chi nhánh: " + dtChiNhanh.Rows[0]["TenDayDu"].ToString();
            }

            //-- Mở dữ liệu
            this.DataSource = dtSource;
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

        /// <summary>
        /// Only left, top and bottom borders are drawn, so neighbouring cells share one line. The
        /// rightmost column adds its own right border.
        /// </summary>
        private void SetHeaderCell(Label lbl, string name, string text, float left, float width)
        {
            lbl.Border.BottomStyle = BorderLineStyle.Solid;
            lbl.Border.LeftStyle = BorderLineStyle.Solid;
            lbl.Border.TopStyle = BorderLineStyle.Solid;
            lbl.Height = 0.531f;
            lbl.HyperLink = null;
            lbl.Left = left;
            lbl.Name = name;
            lbl.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            lbl.Text = text;
            lbl.Top = 0f;
            lbl.Width = width;
        }

        /// <summary>
        /// A null dataField leaves the box unbound. It is used for txtSTT, which detail_Format
        /// fills.
        /// </summary>
        private void SetDetailCell(TextBox tb, string name, string dataField, string style, float left, float width)
        {
            tb.Border.BottomStyle = BorderLineStyle.Solid;
            tb.Border.LeftStyle = BorderLineStyle.Solid;
            if (dataField != null) tb.DataField = dataField;
            tb.Height = 0.25f;
            tb.Left = left;
            tb.Name = name;
            tb.Padding = new PaddingEx(3, 0, 3, 0);
            tb.Style = style;
            tb.Text = null;
            tb.Top = 0f;
            tb.Width = width;
        }

        /// <summary>
        /// Places a borderless label; top and height are given explicitly, unlike the table cells.
        /// </summary>
        private void SetTitleLabel(Label lbl, string name, string text, string style, float left, float top, float width, float height)
        {
            lbl.Height = height;
            lbl.HyperLink = null;
            lbl.Left = left;
            lbl.Name = name;
            lbl.Style = style;
            lbl.Text = text;
            lbl.Top = top;
            lbl.Width = width;
        }

        /// <summary>
        /// All controls are wrapped in BeginInit/EndInit around the layout code. Columns are
        /// ordered by Left, not by call order, so label6 and textBox6 (6.041) sit between 5.083 and
        /// 6.99.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptBaoDuong_ThietBiDenHan));
            this.pageHeader = new PageHeader();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label18 = new Label();
            this.label6 = new Label();
            this.detail = new Detail();
            this.txtSTT = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.textBox7 = new TextBox();
            this.textBox6 = new TextBox();
            this.pageFooter = new PageFooter();
            this.reportHeader1 = new ReportHeader();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtNgayThangNam = new Label();
            this.line1 = new Line();
            this.label5 = new Label();
            this.txtChiNhanh = new TextBox();
            this.imgLogo = new Picture();
            this.txtThoiGianXem = new TextBox();
            this.reportFooter1 = new ReportFooter();
            this.label20 = new Label();
            this.txtPCNTB = new TextBox();

            System.ComponentModel.ISupportInitialize[] initControls = new System.ComponentModel.ISupportInitialize[]
            {
                this.label11, this.label13, this.label12, this.label14, this.label15, this.label16, this.label18, this.label6,
                this.txtSTT, this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.textBox7, this.textBox6,
                this.label2, this.label1, this.label3, this.label4, this.txtNgayThangNam, this.label5, this.txtChiNhanh,
                this.imgLogo, this.txtThoiGianXem, this.label20, this.txtPCNTB, this
            };
            foreach (System.ComponentModel.ISupportInitialize ctl in initControls)
                ctl.BeginInit();

            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new ARControl[] {
                this.label11, this.label13, this.label12, this.label14,
                this.label15, this.label16, this.label18, this.label6});
            this.pageHeader.Height = 0.531f;
            this.pageHeader.Name = "pageHeader";

            SetHeaderCell(this.label11, "label11", "STT", 0f, 0.3125f);
            SetHeaderCell(this.label13, "label13", "Mã tài sản", 0.3125f, 1.2295f);
            SetHeaderCell(this.label12, "label12", "Tên thiết bị", 1.542f, 1.708f);
            SetHeaderCell(this.label14, "label14", "Ký hiệu", 3.25f, 0.937f);
            SetHeaderCell(this.label15, "label15", "Số máy", 4.187f, 0.8959999f);
            SetHeaderCell(this.label16, "label16", "Ngày bảo dưỡng gần nhất", 5.083f, 0.9580004f);
            SetHeaderCell(this.label18, "label18", "Hạn bảo dưỡng", 6.99f, 0.9474998f);
            this.label18.Border.RightStyle = BorderLineStyle.Solid;
            SetHeaderCell(this.label6, "label6", "Số ngày đến hạn bảo dưỡng", 6.041f, 0.9369999f);

            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0f;
            this.detail.Controls.AddRange(new ARControl[] {
                this.txtSTT, this.textBox1, this.textBox2, this.textBox3,
                this.textBox4, this.textBox5, this.textBox7, this.textBox6});
            this.detail.Height = 0.25f;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);

            string styleCenter = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            string styleLeft = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";

            SetDetailCell(this.txtSTT, "txtSTT", null, styleCenter, 0f, 0.3125f);
            SetDetailCell(this.textBox1, "textBox1", "MaSoKeToan", styleLeft, 0.3125f, 1.2295f);
            SetDetailCell(this.textBox2, "textBox2", "TenTaiSan", styleLeft, 1.542f, 1.708f);
            SetDetailCell(this.textBox3, "textBox3", "KyHieu", styleLeft, 3.25f, 0.937f);
            SetDetailCell(this.textBox4, "textBox4", "SoMay", styleLeft, 4.187f, 0.8959999f);
            SetDetailCell(this.textBox5, "textBox5", "ThoiGianBaoDuongCuoi", styleCenter, 5.083f, 0.9580004f);
            this.textBox5.OutputFormat = "dd/MM/yyyy";
            SetDetailCell(this.textBox7, "textBox7", "ThoiGianBaoDuongTiepTheo",
                "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: bottom; text-align: center", 6.99f, 0.9474998f);
            this.textBox7.Border.RightStyle = BorderLineStyle.Solid;
            this.textBox7.OutputFormat = "dd/MM/yyyy";
            SetDetailCell(this.textBox6, "textBox6", "SoNgayDenHanBD", styleCenter, 6.041001f, 0.9580007f);
            this.textBox6.OutputFormat = "#,##0";

            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0f;
            this.pageFooter.Name = "pageFooter";

            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] {
                this.label2, this.label1, this.label3, this.label4, this.txtNgayThangNam,
                this.line1, this.label5, this.txtChiNhanh, this.imgLogo, this.txtThoiGianXem});
            this.reportHeader1.Height = 2.041667f;
            this.reportHeader1.Name = "reportHeader1";

            string styleTitle = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            SetTitleLabel(this.label2, "label2", "CÔNG TY CP ĐẦU TƯ & TM QUASANIX", styleTitle, 1f, 0f, 2.75f, 0.25f);
            SetTitleLabel(this.label1, "label1", "PHÒNG CÔNG NGHỆ - THIẾT BỊ", styleTitle, 1f, 0.25f, 2.75f, 0.25f);
            SetTitleLabel(this.label3, "label3", "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM", styleTitle, 4.1875f, 0f, 3.75f, 0.25f);
            SetTitleLabel(this.label4, "label4", "Độc lập - Tự do - Hạnh Phúc", styleTitle, 4.1875f, 0.25f, 3.75f, 0.25f);
            SetTitleLabel(this.txtNgayThangNam, "txtNgayThangNam", "Ngày .... tháng .... năm",
                "text-align: center; font-style: italic; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle",
                4.1875f, 0.5625f, 3.75f, 0.1875f);

            this.line1.Height = 0f;
            this.line1.Left = 5f;
            this.line1.LineWeight = 1f;
            this.line1.Name = "line1";
            this.line1.Top = 0.5f;
            this.line1.Width = 2.125f;
            this.line1.X1 = 5f;
            this.line1.X2 = 7.125f;
            this.line1.Y1 = 0.5f;
            this.line1.Y2 = 0.5f;

            SetTitleLabel(this.label5, "label5", "DANH SÁCH THIẾT BỊ CẦN BẢO DƯỠNG",
                "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle",
                0.0625f, 1f, 7.875f, 0.375f);

            this.txtChiNhanh.Height = 0.25f;
            this.txtChiNhanh.Left = 0.0619998f;
            this.txtChiNhanh.Name = "txtChiNhanh";
            this.txtChiNhanh.Style = "font-size: 13pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; text-align: center; font-weight: bold";
            this.txtChiNhanh.Text = null;
            this.txtChiNhanh.Top = 1.375f;
            this.txtChiNhanh.Width = 7.875501f;

            this.imgLogo.Height = 0.5f;
            this.imgLogo.ImageData = (System.IO.Stream)resources.GetObject("imgLogo.ImageData");
            this.imgLogo.Left = 0f;
            this.imgLogo.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.imgLogo.LineWeight = 0f;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.SizeMode = SizeModes.Stretch;
            this.imgLogo.Top = 0f;
            this.imgLogo.Width = 1f;

            this.txtThoiGianXem.Height = 0.25f;
            this.txtThoiGianXem.Left = 0.062f;
            this.txtThoiGianXem.Name = "txtThoiGianXem";
            this.txtThoiGianXem.Style = "text-align: left; font-style: normal; font-size: 13pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtThoiGianXem.Text = null;
            this.txtThoiGianXem.Top = 1.715f;
            this.txtThoiGianXem.Width = 7.875f;

            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new ARControl[] { this.label20, this.txtPCNTB });
            this.reportFooter1.Height = 1.76f;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);

            SetTitleLabel(this.label20, "label20", "TRƯỞNG PHÒNG CÔNG NGHỆ - THIẾT BỊ",
                "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle",
                0.312f, 0.3125f, 3.209f, 0.25f);

            this.txtPCNTB.Height = 0.25f;
            this.txtPCNTB.Left = 0.798f;
            this.txtPCNTB.Name = "txtPCNTB";
            this.txtPCNTB.Style = "text-align: center; font-style: normal; font-size: 13pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtPCNTB.Text = null;
            this.txtPCNTB.Top = 1.51f;
            this.txtPCNTB.Width = 2.452f;

            // 
            // rptBaoDuong_ThietBiDenHan
            // 
            this.PageSettings.PaperHeight = 11f;
            this.PageSettings.PaperWidth = 8.5f;
            this.PrintWidth = 7.97f;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptThanhLy_ThongBao_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptThanhLy_ThongBao_DataInitialize);

            foreach (System.ComponentModel.ISupportInitialize ctl in initControls)
                ctl.EndInit();
        }
    }
}
