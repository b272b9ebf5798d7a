/*
 * Builds a printable A4 sheet of up to six location QR labels, each a rounded frame holding a
 * logo, the branch name, a QR image and a location name. The caller sets TenChiNhanh and listViTri
 * after construction and before the report runs. On DataInitialize, ViewData copies the branch
 * name into all six header labels and fills slot i from listViTri[i], encoding "location-" plus
 * the six-digit padded id through renderQRCode. ReportStart replaces the designer's 8.5 by 11 page
 * with A4 portrait and new side margins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using HeThong;
using SyneRel.QuanLyKho.QR;
using QRCoder;
using QRCodeData = QRCoder.QRCodeData;


namespace SyneRel.DanhMuc.QR
{
    public class rptQRcode_ViTri : DataDynamics.ActiveReports.ActiveReport
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        /// <summary>
        /// Only indexes 0 to 5 are read; extra entries are ignored, and slots without an entry keep
        /// empty text and no QR image.
        /// </summary>
        public List<ThongTinViTri> listViTri = new List<ThongTinViTri>();
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        /// <summary>
        /// Copied into all six header labels whatever the list size, so it must be assigned before
        /// the report runs.
        /// </summary>
        public string TenChiNhanh = "";
        private DataDynamics.ActiveReports.Label txtChiNhanh;
        private DataDynamics.ActiveReports.Picture imgThietBi;
        private DataDynamics.ActiveReports.Label txt1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Picture picLogo;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Shape shape3;
        private DataDynamics.ActiveReports.Label txtTenThietBi;
        private DataDynamics.ActiveReports.Shape shape4;
        private DataDynamics.ActiveReports.Label txtChiNhanh2;
        private DataDynamics.ActiveReports.Picture imgThietBi2;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Picture picLogo2;
        private DataDynamics.ActiveReports.Shape shape5;
        private DataDynamics.ActiveReports.Label txtTenThietBi2;
        private DataDynamics.ActiveReports.Shape shape7;
        private DataDynamics.ActiveReports.Label txtChiNhanh3;
        private DataDynamics.ActiveReports.Picture imgThietBi3;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Picture picLogo3;
        private DataDynamics.ActiveReports.Shape shape8;
        private DataDynamics.ActiveReports.Label txtTenThietBi3;
        private DataDynamics.ActiveReports.Shape shape10;
        private DataDynamics.ActiveReports.Label txtChiNhanh4;
        private DataDynamics.ActiveReports.Picture imgThietBi4;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Picture picLogo4;
        private DataDynamics.ActiveReports.Shape shape11;
        private DataDynamics.ActiveReports.Label txtTenThietBi4;
        private DataDynamics.ActiveReports.Shape shape13;
        private DataDynamics.ActiveReports.Label txtChiNhanh5;
        private DataDynamics.ActiveReports.Picture imgThietBi5;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.Picture picLogo5;
        private DataDynamics.ActiveReports.Shape shape14;
        private DataDynamics.ActiveReports.Label txtTenThietBi5;
        private DataDynamics.ActiveReports.Shape shape16;
        private DataDynamics.ActiveReports.Label txtChiNhanh6;
        private DataDynamics.ActiveReports.Picture imgThietBi6;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Picture picLogo6;
        private DataDynamics.ActiveReports.Shape shape17;
        private DataDynamics.ActiveReports.Label txtTenThietBi6;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the fixed layout; no data is read here, so fields can still be set
        /// afterwards.
        /// </summary>
        public rptQRcode_ViTri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the report starts and overrides the designer's PaperWidth 8.5 and PaperHeight
        /// 11 with the A4 paper kind.
        /// </summary>
        private void rptMaVach_TheTaiSan_ReportStart(object sender, EventArgs e)
        {
            //Setting Page
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            // The 1000f operand makes this float division, giving 0.2 and 0.1 report units; with
            // plain integers 200 / 1000 would be 0.
            this.PageSettings.Margins.Left = 200 / 1000f;
            this.PageSettings.Margins.Right = 100 / 1000f;

          
        }

        private void rptQRcode_TheTaiSan_DataInitialize(object sender, EventArgs e)
        {
            // Fills the fixed controls directly from the public fields rather than through bound
            // data fields.
            ViewData();
           
        }
        /// <summary>
        /// Each slot is guarded by a Count check, so a list of three fills slots 1 to 3 and leaves
        /// 4 to 6 blank without an index error.
        /// </summary>
        private void ViewData()
        {
            //Thiết bị 1
            txtChiNhanh.Text = this.TenChiNhanh;
            txtChiNhanh2.Text = this.TenChiNhanh;
            txtChiNhanh3.Text = this.TenChiNhanh;
            txtChiNhanh4.Text = this.TenChiNhanh;
            txtChiNhanh5.Text = this.TenChiNhanh;
            txtChiNhanh6.Text = this.TenChiNhanh;

            if (listViTri.Count > 0)
            {
                txtTenThietBi.Text = listViTri[0].tenvitri;
                
                if (!string.IsNullOrEmpty(Convert.ToString(listViTri[0].idvitri)))
                {
                    // D6 pads to at least six digits without truncating: id 42 gives
                    // "location-000042", 1234567 gives "location-1234567".
                    imgThietBi.Image = renderQRCode("location-" + listViTri[0].idvitri.ToString("D6"));
                }
            }
            //Thiết bị 2
            if (listViTri.Count > 1)
            {
                txtTenThietBi2.Text = listViTri[1].tenvitri;
                if (!string.IsNullOrEmpty(Convert.ToString(listViTri[1].idvitri)))
                {

                    imgThietBi2.Image = renderQRCode("location-" + listViTri[1].idvitri.ToString("D6"));
                }
            }
            //Thiết bị 3
            if (listViTri.Count > 2)
            {
                txtTenThietBi3.Text = listViTri[2].tenvitri;
                
                if (!string.IsNullOrEmpty(Convert.ToString(listViTri[2].idvitri)))
                {
                    imgThietBi3.Image = renderQRCode("location-" + listViTri[2].idvitri.ToString("D6"));
                }
            }
            //Thiết bị 4
            if (listViTri.Count > 3)
            {
                txtTenThietBi4.Text = listViTri[3].tenvitri;
                
                if (!string.IsNullOrEmpty(Convert.ToString(listViTri[3].idvitri)))
                {
                    imgThietBi4.Image = renderQRCode("location-" + listViTri[3].idvitri.ToString("D6"));
                }
            }
            //Thiết bị 5
            if (listViTri.Count > 4)
            {
                txtTenThietBi5.Text = listViTri[4].tenvitri;
                
                if (!string.IsNullOrEmpty(Convert.ToString(listViTri[4].idvitri)))
                {
                    imgThietBi5.Image = renderQRCode("location-" + listViTri[4].idvitri.ToString("D6"));
                }
            }
            //Thiết bị 6
            if (listViTri.Count > 5)
            {
                txtTenThietBi6.Text = listViTri[5].tenvitri;
               
                if (!string.IsNullOrEmpty(Convert.ToString(listViTri[5].idvitri)))
                {
                    imgThietBi6.Image = renderQRCode("location-" + listViTri[5].idvitri.ToString("D6"));
                } 

            }
            
           
        }
        

        /// <summary>
        /// Trims the text, then encodes it at error-correction level M; the false argument leaves
        /// UTF-8 encoding unforced. GetGraphic draws 20 pixels per module in black on white with no
        /// icon. The Picture control stretches the bitmap into a box of about 1.1 by 0.9 units.
        /// </summary>
        private Bitmap renderQRCode(string m_SoThe_TaiSan)
        {
            QRCodeGenerator.ECCLevel eccLevel = QRCodeGenerator.ECCLevel.M;
            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(m_SoThe_TaiSan.Trim(), eccLevel ,false);
            QRCode qrCode = new QRCode(qrCodeData);

            //1) đối tượng màu đen xắm hơn
            return qrCode.GetGraphic(20, Color.Black, Color.White, null, 15, 6);
     
        }
        /// <summary>
        /// Disposes the designer component container, if any, before letting the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Lays out six cells in a two-column, three-row grid inside a detail band 5.707 high: left
        /// cells start near 0.2, right cells near 2.1, rows near 0, 1.886 and 3.768. Each cell has
        /// a 1.846-high outer frame, a 0.45-high header frame, a logo loaded from resources, a
        /// centred branch label, a QR picture and a bold "Tên: " label beside the name label. The
        /// empty headers and footers have zero height. The two event handlers are wired near the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptQRcode_ViTri));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh = new DataDynamics.ActiveReports.Label();
            this.imgThietBi = new DataDynamics.ActiveReports.Picture();
            this.txt1 = new DataDynamics.ActiveReports.Label();
            this.picLogo = new DataDynamics.ActiveReports.Picture();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.txtTenThietBi = new DataDynamics.ActiveReports.Label();
            this.shape4 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh2 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi2 = new DataDynamics.ActiveReports.Picture();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.picLogo2 = new DataDynamics.ActiveReports.Picture();
            this.shape5 = new DataDynamics.ActiveReports.Shape();
            this.txtTenThietBi2 = new DataDynamics.ActiveReports.Label();
            this.shape7 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh3 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi3 = new DataDynamics.ActiveReports.Picture();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.picLogo3 = new DataDynamics.ActiveReports.Picture();
            this.shape8 = new DataDynamics.ActiveReports.Shape();
            this.txtTenThietBi3 = new DataDynamics.ActiveReports.Label();
            this.shape10 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh4 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi4 = new DataDynamics.ActiveReports.Picture();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.picLogo4 = new DataDynamics.ActiveReports.Picture();
            this.shape11 = new DataDynamics.ActiveReports.Shape();
            this.txtTenThietBi4 = new DataDynamics.ActiveReports.Label();
            this.shape13 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh5 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi5 = new DataDynamics.ActiveReports.Picture();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.picLogo5 = new DataDynamics.ActiveReports.Picture();
            this.shape14 = new DataDynamics.ActiveReports.Shape();
            this.txtTenThietBi5 = new DataDynamics.ActiveReports.Label();
            this.shape16 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh6 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi6 = new DataDynamics.ActiveReports.Picture();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.picLogo6 = new DataDynamics.ActiveReports.Picture();
            this.shape17 = new DataDynamics.ActiveReports.Shape();
            this.txtTenThietBi6 = new DataDynamics.ActiveReports.Label();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape3,
            this.txtChiNhanh,
            this.imgThietBi,
            this.txt1,
            this.picLogo,
            this.shape1,
            this.txtTenThietBi,
            this.shape4,
            this.txtChiNhanh2,
            this.imgThietBi2,
            this.label4,
            this.picLogo2,
            this.shape5,
            this.txtTenThietBi2,
            this.shape7,
            this.txtChiNhanh3,
            this.imgThietBi3,
            this.label9,
            this.picLogo3,
            this.shape8,
            this.txtTenThietBi3,
            this.shape10,
            this.txtChiNhanh4,
            this.imgThietBi4,
            this.label20,
            this.picLogo4,
            this.shape11,
            this.txtTenThietBi4,
            this.shape13,
            this.txtChiNhanh5,
            this.imgThietBi5,
            this.label14,
            this.picLogo5,
            this.shape14,
            this.txtTenThietBi5,
            this.shape16,
            this.txtChiNhanh6,
            this.imgThietBi6,
            this.label30,
            this.picLogo6,
            this.shape17,
            this.txtTenThietBi6});
            this.detail.Height = 5.707001F;
            this.detail.Name = "detail";
            // 
            // shape3
            // 
            this.shape3.Height = 1.846F;
            this.shape3.Left = 0.2F;
            this.shape3.LineWeight = 3F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = 9.999999F;
            this.shape3.Top = 0F;
            this.shape3.Width = 1.872F;
            // 
            // txtChiNhanh
            // 
            this.txtChiNhanh.Height = 0.426F;
            this.txtChiNhanh.HyperLink = null;
            this.txtChiNhanh.Left = 0.777F;
            this.txtChiNhanh.Name = "txtChiNhanh";
            this.txtChiNhanh.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh.Text = "";
            this.txtChiNhanh.Top = 0.016F;
            this.txtChiNhanh.Width = 0.8780001F;
            // 
            // imgThietBi
            // 
            this.imgThietBi.Height = 0.895F;
            this.imgThietBi.ImageData = null;
            this.imgThietBi.Left = 0.651F;
            this.imgThietBi.LineWeight = 0F;
            this.imgThietBi.Name = "imgThietBi";
            this.imgThietBi.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi.Top = 0.494F;
            this.imgThietBi.Width = 1.099F;
            // 
            // txt1
            // 
            this.txt1.Height = 0.3989998F;
            this.txt1.HyperLink = null;
            this.txt1.Left = 0.225F;
            this.txt1.Name = "txt1";
            this.txt1.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle";
            this.txt1.Text = "Tên: ";
            this.txt1.Top = 1.389F;
            this.txt1.Width = 0.3559996F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.426F;
            this.picLogo.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo.ImageData")));
            this.picLogo.Left = 0.227F;
            this.picLogo.LineWeight = 0F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo.Top = 0.016F;
            this.picLogo.Width = 0.55F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.45F;
            this.shape1.Left = 2.133F;
            this.shape1.LineWeight = 3F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0F;
            this.shape1.Width = 1.838F;
            // 
            // txtTenThietBi
            // 
            this.txtTenThietBi.DataField = "Ten_TaiSan";
            this.txtTenThietBi.Height = 0.3989998F;
            this.txtTenThietBi.HyperLink = null;
            this.txtTenThietBi.Left = 0.5809996F;
            this.txtTenThietBi.Name = "txtTenThietBi";
            this.txtTenThietBi.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New R" +
                "oman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi.Text = "";
            this.txtTenThietBi.Top = 1.389F;
            this.txtTenThietBi.Width = 1.466001F;
            // 
            // shape4
            // 
            this.shape4.Height = 1.846F;
            this.shape4.Left = 2.107F;
            this.shape4.LineWeight = 3F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = 9.999999F;
            this.shape4.Top = 0F;
            this.shape4.Width = 1.872F;
            // 
            // txtChiNhanh2
            // 
            this.txtChiNhanh2.Height = 0.426F;
            this.txtChiNhanh2.HyperLink = null;
            this.txtChiNhanh2.Left = 2.729F;
            this.txtChiNhanh2.Name = "txtChiNhanh2";
            this.txtChiNhanh2.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh2.Text = "";
            this.txtChiNhanh2.Top = 0.024F;
            this.txtChiNhanh2.Width = 0.8140001F;
            // 
            // imgThietBi2
            // 
            this.imgThietBi2.Height = 0.9030001F;
            this.imgThietBi2.ImageData = null;
            this.imgThietBi2.Left = 2.515F;
            this.imgThietBi2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi2.LineWeight = 0F;
            this.imgThietBi2.Name = "imgThietBi2";
            this.imgThietBi2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi2.Top = 0.486F;
            this.imgThietBi2.Width = 1.099F;
            // 
            // label4
            // 
            this.label4.Height = 0.4069999F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.128F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle";
            this.label4.Text = "Tên: ";
            this.label4.Top = 1.389F;
            this.label4.Width = 0.3559995F;
            // 
            // picLogo2
            // 
            this.picLogo2.Height = 0.426F;
            this.picLogo2.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo2.ImageData")));
            this.picLogo2.Left = 2.131F;
            this.picLogo2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo2.LineWeight = 0F;
            this.picLogo2.Name = "picLogo2";
            this.picLogo2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo2.Top = 0.024F;
            this.picLogo2.Width = 0.598F;
            // 
            // shape5
            // 
            this.shape5.Height = 0.45F;
            this.shape5.Left = 0.205F;
            this.shape5.LineWeight = 3F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = 9.999999F;
            this.shape5.Top = 0.008F;
            this.shape5.Width = 1.872F;
            // 
            // txtTenThietBi2
            // 
            this.txtTenThietBi2.DataField = "Ten_TaiSan2";
            this.txtTenThietBi2.Height = 0.4069999F;
            this.txtTenThietBi2.HyperLink = null;
            this.txtTenThietBi2.Left = 2.491F;
            this.txtTenThietBi2.Name = "txtTenThietBi2";
            this.txtTenThietBi2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi2.Text = "";
            this.txtTenThietBi2.Top = 1.389F;
            this.txtTenThietBi2.Width = 1.456F;
            // 
            // shape7
            // 
            this.shape7.Height = 1.846F;
            this.shape7.Left = 0.203F;
            this.shape7.LineWeight = 3F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = 9.999999F;
            this.shape7.Top = 1.886F;
            this.shape7.Width = 1.872F;
            // 
            // txtChiNhanh3
            // 
            this.txtChiNhanh3.Height = 0.4379999F;
            this.txtChiNhanh3.HyperLink = null;
            this.txtChiNhanh3.Left = 0.777F;
            this.txtChiNhanh3.Name = "txtChiNhanh3";
            this.txtChiNhanh3.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh3.Text = "";
            this.txtChiNhanh3.Top = 1.91F;
            this.txtChiNhanh3.Width = 0.8780001F;
            // 
            // imgThietBi3
            // 
            this.imgThietBi3.Height = 0.8989995F;
            this.imgThietBi3.ImageData = null;
            this.imgThietBi3.Left = 0.651F;
            this.imgThietBi3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi3.LineWeight = 0F;
            this.imgThietBi3.Name = "imgThietBi3";
            this.imgThietBi3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi3.Top = 2.360001F;
            this.imgThietBi3.Width = 1.099F;
            // 
            // label9
            // 
            this.label9.Height = 0.4069993F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.233F;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle";
            this.label9.Text = "Tên: ";
            this.label9.Top = 3.275001F;
            this.label9.Width = 0.3559996F;
            // 
            // picLogo3
            // 
            this.picLogo3.Height = 0.446F;
            this.picLogo3.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo3.ImageData")));
            this.picLogo3.Left = 0.227F;
            this.picLogo3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo3.LineWeight = 0F;
            this.picLogo3.Name = "picLogo3";
            this.picLogo3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo3.Top = 1.91F;
            this.picLogo3.Width = 0.558F;
            // 
            // shape8
            // 
            this.shape8.Height = 0.45F;
            this.shape8.Left = 0.203F;
            this.shape8.LineWeight = 3F;
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = 9.999999F;
            this.shape8.Top = 1.894F;
            this.shape8.Width = 1.872F;
            // 
            // txtTenThietBi3
            // 
            this.txtTenThietBi3.DataField = "Ten_TaiSan3";
            this.txtTenThietBi3.Height = 0.4069993F;
            this.txtTenThietBi3.HyperLink = null;
            this.txtTenThietBi3.Left = 0.5889997F;
            this.txtTenThietBi3.Name = "txtTenThietBi3";
            this.txtTenThietBi3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi3.Text = "";
            this.txtTenThietBi3.Top = 3.275001F;
            this.txtTenThietBi3.Width = 1.486F;
            // 
            // shape10
            // 
            this.shape10.Height = 1.846F;
            this.shape10.Left = 2.096F;
            this.shape10.LineWeight = 3F;
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = 9.999999F;
            this.shape10.Top = 1.886F;
            this.shape10.Width = 1.872F;
            // 
            // txtChiNhanh4
            // 
            this.txtChiNhanh4.Height = 0.4379997F;
            this.txtChiNhanh4.HyperLink = null;
            this.txtChiNhanh4.Left = 2.737F;
            this.txtChiNhanh4.Name = "txtChiNhanh4";
            this.txtChiNhanh4.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh4.Text = "";
            this.txtChiNhanh4.Top = 1.91F;
            this.txtChiNhanh4.Width = 0.8140001F;
            // 
            // imgThietBi4
            // 
            this.imgThietBi4.Height = 0.9030002F;
            this.imgThietBi4.ImageData = null;
            this.imgThietBi4.Left = 2.49F;
            this.imgThietBi4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi4.LineWeight = 0F;
            this.imgThietBi4.Name = "imgThietBi4";
            this.imgThietBi4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi4.Top = 2.356F;
            this.imgThietBi4.Width = 1.099F;
            // 
            // label20
            // 
            this.label20.Height = 0.4229996F;
            this.label20.HyperLink = null;
            this.label20.Left = 2.137F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle";
            this.label20.Text = "Tên: ";
            this.label20.Top = 3.275001F;
            this.label20.Width = 0.3559995F;
            // 
            // picLogo4
            // 
            this.picLogo4.Height = 0.446F;
            this.picLogo4.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo4.ImageData")));
            this.picLogo4.Left = 2.107F;
            this.picLogo4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo4.LineWeight = 0F;
            this.picLogo4.Name = "picLogo4";
            this.picLogo4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo4.Top = 1.91F;
            this.picLogo4.Width = 0.6300001F;
            // 
            // shape11
            // 
            this.shape11.Height = 0.45F;
            this.shape11.Left = 2.107F;
            this.shape11.LineWeight = 3F;
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = 9.999999F;
            this.shape11.Top = 1.894F;
            this.shape11.Width = 1.872F;
            // 
            // txtTenThietBi4
            // 
            this.txtTenThietBi4.DataField = "Ten_TaiSan4";
            this.txtTenThietBi4.Height = 0.4229996F;
            this.txtTenThietBi4.HyperLink = null;
            this.txtTenThietBi4.Left = 2.493F;
            this.txtTenThietBi4.Name = "txtTenThietBi4";
            this.txtTenThietBi4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi4.Text = "";
            this.txtTenThietBi4.Top = 3.275001F;
            this.txtTenThietBi4.Width = 1.478F;
            // 
            // shape13
            // 
            this.shape13.Height = 1.846F;
            this.shape13.Left = 0.183F;
            this.shape13.LineWeight = 3F;
            this.shape13.Name = "shape13";
            this.shape13.RoundingRadius = 9.999999F;
            this.shape13.Top = 3.768F;
            this.shape13.Width = 1.872F;
            // 
            // txtChiNhanh5
            // 
            this.txtChiNhanh5.Height = 0.4460003F;
            this.txtChiNhanh5.HyperLink = null;
            this.txtChiNhanh5.Left = 0.817F;
            this.txtChiNhanh5.Name = "txtChiNhanh5";
            this.txtChiNhanh5.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh5.Text = "";
            this.txtChiNhanh5.Top = 3.783999F;
            this.txtChiNhanh5.Width = 0.862F;
            // 
            // imgThietBi5
            // 
            this.imgThietBi5.Height = 0.9210003F;
            this.imgThietBi5.ImageData = null;
            this.imgThietBi5.Left = 0.675F;
            this.imgThietBi5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi5.LineWeight = 0F;
            this.imgThietBi5.Name = "imgThietBi5";
            this.imgThietBi5.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi5.Top = 4.23F;
            this.imgThietBi5.Width = 1.099F;
            // 
            // label14
            // 
            this.label14.Height = 0.4090005F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.1989999F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle";
            this.label14.Text = "Tên: ";
            this.label14.Top = 5.151F;
            this.label14.Width = 0.3559996F;
            // 
            // picLogo5
            // 
            this.picLogo5.Height = 0.446F;
            this.picLogo5.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo5.ImageData")));
            this.picLogo5.Left = 0.1969999F;
            this.picLogo5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo5.LineWeight = 0F;
            this.picLogo5.Name = "picLogo5";
            this.picLogo5.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo5.Top = 3.783999F;
            this.picLogo5.Width = 0.612F;
            // 
            // shape14
            // 
            this.shape14.Height = 0.45F;
            this.shape14.Left = 0.1909999F;
            this.shape14.LineWeight = 3F;
            this.shape14.Name = "shape14";
            this.shape14.RoundingRadius = 9.999999F;
            this.shape14.Top = 3.78F;
            this.shape14.Width = 1.872F;
            // 
            // txtTenThietBi5
            // 
            this.txtTenThietBi5.DataField = "Ten_TaiSan5";
            this.txtTenThietBi5.Height = 0.409001F;
            this.txtTenThietBi5.HyperLink = null;
            this.txtTenThietBi5.Left = 0.5549999F;
            this.txtTenThietBi5.Name = "txtTenThietBi5";
            this.txtTenThietBi5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi5.Text = "";
            this.txtTenThietBi5.Top = 5.151F;
            this.txtTenThietBi5.Width = 1.5F;
            // 
            // shape16
            // 
            this.shape16.Height = 1.846F;
            this.shape16.Left = 2.098F;
            this.shape16.LineWeight = 3F;
            this.shape16.Name = "shape16";
            this.shape16.RoundingRadius = 9.999999F;
            this.shape16.Top = 3.776F;
            this.shape16.Width = 1.872F;
            // 
            // txtChiNhanh6
            // 
            this.txtChiNhanh6.Height = 0.4300005F;
            this.txtChiNhanh6.HyperLink = null;
            this.txtChiNhanh6.Left = 2.785F;
            this.txtChiNhanh6.Name = "txtChiNhanh6";
            this.txtChiNhanh6.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh6.Text = "";
            this.txtChiNhanh6.Top = 3.783999F;
            this.txtChiNhanh6.Width = 0.806F;
            // 
            // imgThietBi6
            // 
            this.imgThietBi6.Height = 0.9229997F;
            this.imgThietBi6.ImageData = null;
            this.imgThietBi6.Left = 2.532F;
            this.imgThietBi6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi6.LineWeight = 0F;
            this.imgThietBi6.Name = "imgThietBi6";
            this.imgThietBi6.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi6.Top = 4.228001F;
            this.imgThietBi6.Width = 1.105F;
            // 
            // label30
            // 
            this.label30.Height = 0.409001F;
            this.label30.HyperLink = null;
            this.label30.Left = 2.136F;
            this.label30.Name = "label30";
            this.label30.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
                "man; ddo-char-set: 1; vertical-align: middle";
            this.label30.Text = "Tên: ";
            this.label30.Top = 5.151F;
            this.label30.Width = 0.3559995F;
            // 
            // picLogo6
            // 
            this.picLogo6.Height = 0.446F;
            this.picLogo6.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo6.ImageData")));
            this.picLogo6.Left = 2.095F;
            this.picLogo6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo6.LineWeight = 0F;
            this.picLogo6.Name = "picLogo6";
            this.picLogo6.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo6.Top = 3.768F;
            this.picLogo6.Width = 0.6819999F;
            // 
            // shape17
            // 
            this.shape17.Height = 0.45F;
            this.shape17.Left = 2.095F;
            this.shape17.LineWeight = 3F;
            this.shape17.Name = "shape17";
            this.shape17.RoundingRadius = 9.999999F;
            this.shape17.Top = 3.776F;
            this.shape17.Width = 1.872F;
            // 
            // txtTenThietBi6
            // 
            this.txtTenThietBi6.DataField = "Ten_TaiSan6";
            this.txtTenThietBi6.Height = 0.409001F;
            this.txtTenThietBi6.HyperLink = null;
            this.txtTenThietBi6.Left = 2.492F;
            this.txtTenThietBi6.Name = "txtTenThietBi6";
            this.txtTenThietBi6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New " +
                "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi6.Text = "";
            this.txtTenThietBi6.Top = 5.151F;
            this.txtTenThietBi6.Width = 1.478F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // rptQRcode_ViTri
            // 
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.116333F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                        "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptMaVach_TheTaiSan_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptQRcode_TheTaiSan_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
