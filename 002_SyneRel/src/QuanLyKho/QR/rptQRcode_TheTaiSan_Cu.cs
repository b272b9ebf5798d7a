/*
 * Lays out and fills a one-page sheet of up to six asset labels, arranged in a two-column,
 * three-row grid of rounded boxes. Each box holds a logo, a branch name, a QR image and
 * caption/value pairs for name, manufacturer, year and machine number. The caller fills listTaiSan
 * before the report runs. On DataInitialize, ViewData copies the first six entries into the six
 * fixed slots and calls renderQRCode to turn each entry's SoThe into a bitmap. ReportStart
 * replaces the designer page settings with A4 portrait and narrow side margins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using QRCoder;

namespace SyneRel.QuanLyKho.QR
{
    /// <summary>
    /// Summary description for rptQRcode_TheTaiSan_Cu.
    /// </summary>
    public class rptQRcode_TheTaiSan_Cu : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Builds every section and control through InitializeComponent. The field initializers run
        /// before this body, so listTaiSan starts as an empty list, not null.
        /// </summary>
        public rptQRcode_TheTaiSan_Cu()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Entries to print, where list position picks the slot. Index 0 is top-left, 1 top-right,
        /// 2 middle-left, 3 middle-right, 4 bottom-left and 5 bottom-right. ViewData reads only
        /// indices 0 to 5, so any further entries are not printed.
        /// </summary>
        public List<ThongTinTaiSan> listTaiSan = new List<ThongTinTaiSan>();
        public string TenChiNhanh = "";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose call, not from
            // finalization.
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

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        /// <summary>
        /// Slot 1 controls carry no suffix, while slots 2 to 6 add the digits 2 to 6 to
        /// txtChiNhanh, picLogo, imgThietBi, txtTenThietBi, txtHangSanXuat, txtNam and txtSoMay.
        /// The bold captions of slots 2 to 6 are the labelNN fields instead of txt1 to txt4.
        /// </summary>
        private DataDynamics.ActiveReports.Label txtChiNhanh;
        private DataDynamics.ActiveReports.Picture imgThietBi;
        private DataDynamics.ActiveReports.Label txt1;
        private DataDynamics.ActiveReports.Label txt2;
        private DataDynamics.ActiveReports.Label txt4;
        private DataDynamics.ActiveReports.Label txt3;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Picture picLogo;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Shape shape3;
        private DataDynamics.ActiveReports.Label txtTenThietBi;
        private DataDynamics.ActiveReports.Label txtHangSanXuat;
        private DataDynamics.ActiveReports.Label txtNam;
        private DataDynamics.ActiveReports.Label txtSoMay;
        private DataDynamics.ActiveReports.Shape shape4;
        private DataDynamics.ActiveReports.Label txtChiNhanh2;
        private DataDynamics.ActiveReports.Picture picLogo2;
        private DataDynamics.ActiveReports.Shape shape5;
        private DataDynamics.ActiveReports.Shape shape7;
        private DataDynamics.ActiveReports.Label txtChiNhanh3;
        private DataDynamics.ActiveReports.Picture picLogo3;
        private DataDynamics.ActiveReports.Shape shape8;
        private DataDynamics.ActiveReports.Shape shape10;
        private DataDynamics.ActiveReports.Label txtChiNhanh4;
        private DataDynamics.ActiveReports.Picture picLogo4;
        private DataDynamics.ActiveReports.Shape shape11;
        private DataDynamics.ActiveReports.Shape shape13;
        private DataDynamics.ActiveReports.Label txtChiNhanh5;
        private DataDynamics.ActiveReports.Picture picLogo5;
        private DataDynamics.ActiveReports.Shape shape14;
        private DataDynamics.ActiveReports.Shape shape16;
        private DataDynamics.ActiveReports.Label txtChiNhanh6;
        private DataDynamics.ActiveReports.Picture picLogo6;
        private DataDynamics.ActiveReports.Shape shape17;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Picture imgThietBi2;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label txtTenThietBi2;
        private DataDynamics.ActiveReports.Label txtHangSanXuat2;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Label txtNam2;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label txtSoMay2;
        private DataDynamics.ActiveReports.Picture imgThietBi3;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label txtTenThietBi3;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.Label txtHangSanXuat3;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.Label txtNam3;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Label txtSoMay3;
        private DataDynamics.ActiveReports.Picture imgThietBi4;
        private DataDynamics.ActiveReports.Label label22;
        private DataDynamics.ActiveReports.Label txtTenThietBi4;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.Label txtHangSanXuat4;
        private DataDynamics.ActiveReports.Label label26;
        private DataDynamics.ActiveReports.Label txtNam4;
        private DataDynamics.ActiveReports.Label label29;
        private DataDynamics.ActiveReports.Label txtSoMay4;
        private DataDynamics.ActiveReports.Picture imgThietBi5;
        private DataDynamics.ActiveReports.Label label31;
        private DataDynamics.ActiveReports.Label txtTenThietBi5;
        private DataDynamics.ActiveReports.Label label33;
        private DataDynamics.ActiveReports.Label txtHangSanXuat5;
        private DataDynamics.ActiveReports.Label label35;
        private DataDynamics.ActiveReports.Label txtNam5;
        private DataDynamics.ActiveReports.Label label37;
        private DataDynamics.ActiveReports.Label txtSoMay5;
        private DataDynamics.ActiveReports.Picture imgThietBi6;
        private DataDynamics.ActiveReports.Label label39;
        private DataDynamics.ActiveReports.Label txtTenThietBi6;
        private DataDynamics.ActiveReports.Label label41;
        private DataDynamics.ActiveReports.Label txtHangSanXuat6;
        private DataDynamics.ActiveReports.Label label43;
        private DataDynamics.ActiveReports.Label txtNam6;
        private DataDynamics.ActiveReports.Label label45;
        private DataDynamics.ActiveReports.Label txtSoMay6;

        //NOTE: The following procedure is required by the ActiveReports Designer
        //It can be modified using the ActiveReports Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptQRcode_TheTaiSan_Cu));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.shape3 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh = new DataDynamics.ActiveReports.Label();
            this.imgThietBi = new DataDynamics.ActiveReports.Picture();
            this.txt1 = new DataDynamics.ActiveReports.Label();
            this.txt2 = new DataDynamics.ActiveReports.Label();
            this.txt4 = new DataDynamics.ActiveReports.Label();
            this.txt3 = new DataDynamics.ActiveReports.Label();
            this.picLogo = new DataDynamics.ActiveReports.Picture();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.txtTenThietBi = new DataDynamics.ActiveReports.Label();
            this.txtHangSanXuat = new DataDynamics.ActiveReports.Label();
            this.txtNam = new DataDynamics.ActiveReports.Label();
            this.txtSoMay = new DataDynamics.ActiveReports.Label();
            this.shape4 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh2 = new DataDynamics.ActiveReports.Label();
            this.picLogo2 = new DataDynamics.ActiveReports.Picture();
            this.shape5 = new DataDynamics.ActiveReports.Shape();
            this.shape7 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh3 = new DataDynamics.ActiveReports.Label();
            this.picLogo3 = new DataDynamics.ActiveReports.Picture();
            this.shape8 = new DataDynamics.ActiveReports.Shape();
            this.shape10 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh4 = new DataDynamics.ActiveReports.Label();
            this.picLogo4 = new DataDynamics.ActiveReports.Picture();
            this.shape11 = new DataDynamics.ActiveReports.Shape();
            this.shape13 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh5 = new DataDynamics.ActiveReports.Label();
            this.picLogo5 = new DataDynamics.ActiveReports.Picture();
            this.shape14 = new DataDynamics.ActiveReports.Shape();
            this.shape16 = new DataDynamics.ActiveReports.Shape();
            this.txtChiNhanh6 = new DataDynamics.ActiveReports.Label();
            this.picLogo6 = new DataDynamics.ActiveReports.Picture();
            this.shape17 = new DataDynamics.ActiveReports.Shape();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi2 = new DataDynamics.ActiveReports.Picture();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.txtTenThietBi2 = new DataDynamics.ActiveReports.Label();
            this.txtHangSanXuat2 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.txtNam2 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.txtSoMay2 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi3 = new DataDynamics.ActiveReports.Picture();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.txtTenThietBi3 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.txtHangSanXuat3 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.txtNam3 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.txtSoMay3 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi4 = new DataDynamics.ActiveReports.Picture();
            this.label22 = new DataDynamics.ActiveReports.Label();
            this.txtTenThietBi4 = new DataDynamics.ActiveReports.Label();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.txtHangSanXuat4 = new DataDynamics.ActiveReports.Label();
            this.label26 = new DataDynamics.ActiveReports.Label();
            this.txtNam4 = new DataDynamics.ActiveReports.Label();
            this.label29 = new DataDynamics.ActiveReports.Label();
            this.txtSoMay4 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi5 = new DataDynamics.ActiveReports.Picture();
            this.label31 = new DataDynamics.ActiveReports.Label();
            this.txtTenThietBi5 = new DataDynamics.ActiveReports.Label();
            this.label33 = new DataDynamics.ActiveReports.Label();
            this.txtHangSanXuat5 = new DataDynamics.ActiveReports.Label();
            this.label35 = new DataDynamics.ActiveReports.Label();
            this.txtNam5 = new DataDynamics.ActiveReports.Label();
            this.label37 = new DataDynamics.ActiveReports.Label();
            this.txtSoMay5 = new DataDynamics.ActiveReports.Label();
            this.imgThietBi6 = new DataDynamics.ActiveReports.Picture();
            this.label39 = new DataDynamics.ActiveReports.Label();
            this.txtTenThietBi6 = new DataDynamics.ActiveReports.Label();
            this.label41 = new DataDynamics.ActiveReports.Label();
            this.txtHangSanXuat6 = new DataDynamics.ActiveReports.Label();
            this.label43 = new DataDynamics.ActiveReports.Label();
            this.txtNam6 = new DataDynamics.ActiveReports.Label();
            this.label45 = new DataDynamics.ActiveReports.Label();
            this.txtSoMay6 = new DataDynamics.ActiveReports.Label();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay6)).BeginInit();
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
            this.txt2,
            this.txt4,
            this.txt3,
            this.picLogo,
            this.shape1,
            this.txtTenThietBi,
            this.txtHangSanXuat,
            this.txtNam,
            this.txtSoMay,
            this.shape4,
            this.txtChiNhanh2,
            this.picLogo2,
            this.shape5,
            this.shape7,
            this.txtChiNhanh3,
            this.picLogo3,
            this.shape8,
            this.shape10,
            this.txtChiNhanh4,
            this.picLogo4,
            this.shape11,
            this.shape13,
            this.txtChiNhanh5,
            this.picLogo5,
            this.shape14,
            this.shape16,
            this.txtChiNhanh6,
            this.picLogo6,
            this.shape17,
            this.label4,
            this.imgThietBi2,
            this.label5,
            this.txtTenThietBi2,
            this.txtHangSanXuat2,
            this.label13,
            this.txtNam2,
            this.label9,
            this.txtSoMay2,
            this.imgThietBi3,
            this.label11,
            this.txtTenThietBi3,
            this.label14,
            this.txtHangSanXuat3,
            this.label16,
            this.txtNam3,
            this.label20,
            this.txtSoMay3,
            this.imgThietBi4,
            this.label22,
            this.txtTenThietBi4,
            this.label24,
            this.txtHangSanXuat4,
            this.label26,
            this.txtNam4,
            this.label29,
            this.txtSoMay4,
            this.imgThietBi5,
            this.label31,
            this.txtTenThietBi5,
            this.label33,
            this.txtHangSanXuat5,
            this.label35,
            this.txtNam5,
            this.label37,
            this.txtSoMay5,
            this.imgThietBi6,
            this.label39,
            this.txtTenThietBi6,
            this.label41,
            this.txtHangSanXuat6,
            this.label43,
            this.txtNam6,
            this.label45,
            this.txtSoMay6});
            this.detail.Height = 5.816999F;
            this.detail.Name = "detail";
            // 
            // shape3
            // 
            this.shape3.Height = 1.846F;
            this.shape3.Left = 0.1219995F;
            this.shape3.LineWeight = 3F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = 9.999999F;
            this.shape3.Top = 0.09000065F;
            this.shape3.Width = 1.872F;
            // 
            // txtChiNhanh
            // 
            this.txtChiNhanh.Height = 0.446F;
            this.txtChiNhanh.HyperLink = null;
            this.txtChiNhanh.Left = 0.6439996F;
            this.txtChiNhanh.Name = "txtChiNhanh";
            this.txtChiNhanh.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New " +
    "Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh.Text = "";
            this.txtChiNhanh.Top = 0.09800065F;
            this.txtChiNhanh.Width = 1.050001F;
            // 
            // imgThietBi
            // 
            this.imgThietBi.Height = 0.663F;
            this.imgThietBi.ImageData = null;
            this.imgThietBi.Left = 0.761F;
            this.imgThietBi.LineWeight = 0F;
            this.imgThietBi.Name = "imgThietBi";
            this.imgThietBi.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi.Top = 0.5440006F;
            this.imgThietBi.Width = 0.8389995F;
            // 
            // txt1
            // 
            this.txt1.Height = 0.283F;
            this.txt1.HyperLink = null;
            this.txt1.Left = 0.1599995F;
            this.txt1.Name = "txt1";
            this.txt1.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.txt1.Text = "Tên: ";
            this.txt1.Top = 1.203001F;
            this.txt1.Width = 0.3559996F;
            // 
            // txt2
            // 
            this.txt2.Height = 0.1670001F;
            this.txt2.HyperLink = null;
            this.txt2.Left = 0.1689996F;
            this.txt2.Name = "txt2";
            this.txt2.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.txt2.Text = "Hãng: ";
            this.txt2.Top = 1.500001F;
            this.txt2.Width = 0.3469999F;
            // 
            // txt4
            // 
            this.txt4.Height = 0.1949999F;
            this.txt4.HyperLink = null;
            this.txt4.Left = 0.1689996F;
            this.txt4.Name = "txt4";
            this.txt4.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.txt4.Text = "SM: ";
            this.txt4.Top = 1.683001F;
            this.txt4.Width = 0.3470009F;
            // 
            // txt3
            // 
            this.txt3.Height = 0.1670001F;
            this.txt3.HyperLink = null;
            this.txt3.Left = 1.136F;
            this.txt3.Name = "txt3";
            this.txt3.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.txt3.Text = "Năm:";
            this.txt3.Top = 1.502001F;
            this.txt3.Width = 0.3465007F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.446F;
            this.picLogo.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo.ImageData")));
            this.picLogo.Left = 0.1529995F;
            this.picLogo.LineWeight = 0F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo.Top = 0.09800065F;
            this.picLogo.Width = 0.491F;
            // 
            // shape1
            // 
            this.shape1.Height = 0.45F;
            this.shape1.Left = 0.135F;
            this.shape1.LineWeight = 3F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0.094F;
            this.shape1.Width = 1.872F;
            // 
            // txtTenThietBi
            // 
            this.txtTenThietBi.DataField = "Ten_TaiSan";
            this.txtTenThietBi.Height = 0.283F;
            this.txtTenThietBi.HyperLink = null;
            this.txtTenThietBi.Left = 0.5159996F;
            this.txtTenThietBi.Name = "txtTenThietBi";
            this.txtTenThietBi.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi.Text = "";
            this.txtTenThietBi.Top = 1.203001F;
            this.txtTenThietBi.Width = 1.478F;
            // 
            // txtHangSanXuat
            // 
            this.txtHangSanXuat.DataField = "TenHangSX";
            this.txtHangSanXuat.Height = 0.1670001F;
            this.txtHangSanXuat.HyperLink = null;
            this.txtHangSanXuat.Left = 0.5079995F;
            this.txtHangSanXuat.Name = "txtHangSanXuat";
            this.txtHangSanXuat.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtHangSanXuat.Text = "";
            this.txtHangSanXuat.Top = 1.502001F;
            this.txtHangSanXuat.Width = 0.628F;
            // 
            // txtNam
            // 
            this.txtNam.DataField = "Nam";
            this.txtNam.Height = 0.1670001F;
            this.txtNam.HyperLink = null;
            this.txtNam.Left = 1.483F;
            this.txtNam.Name = "txtNam";
            this.txtNam.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtNam.Text = "";
            this.txtNam.Top = 1.502001F;
            this.txtNam.Width = 0.5079998F;
            // 
            // txtSoMay
            // 
            this.txtSoMay.DataField = "SoMay";
            this.txtSoMay.Height = 0.1949999F;
            this.txtSoMay.HyperLink = null;
            this.txtSoMay.Left = 0.5080005F;
            this.txtSoMay.Name = "txtSoMay";
            this.txtSoMay.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtSoMay.Text = "";
            this.txtSoMay.Top = 1.683001F;
            this.txtSoMay.Width = 1.486F;
            // 
            // shape4
            // 
            this.shape4.Height = 1.846F;
            this.shape4.Left = 2.026F;
            this.shape4.LineWeight = 3F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = 9.999999F;
            this.shape4.Top = 0.09000065F;
            this.shape4.Width = 1.872F;
            // 
            // txtChiNhanh2
            // 
            this.txtChiNhanh2.Height = 0.446F;
            this.txtChiNhanh2.HyperLink = null;
            this.txtChiNhanh2.Left = 2.572F;
            this.txtChiNhanh2.Name = "txtChiNhanh2";
            this.txtChiNhanh2.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh2.Text = "";
            this.txtChiNhanh2.Top = 0.09000064F;
            this.txtChiNhanh2.Width = 0.95F;
            // 
            // picLogo2
            // 
            this.picLogo2.Height = 0.446F;
            this.picLogo2.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo2.ImageData")));
            this.picLogo2.Left = 2.034F;
            this.picLogo2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo2.LineWeight = 0F;
            this.picLogo2.Name = "picLogo2";
            this.picLogo2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo2.Top = 0.09000065F;
            this.picLogo2.Width = 0.538F;
            // 
            // shape5
            // 
            this.shape5.Height = 0.45F;
            this.shape5.Left = 2.026F;
            this.shape5.LineWeight = 3F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = 9.999999F;
            this.shape5.Top = 0.098F;
            this.shape5.Width = 1.872F;
            // 
            // shape7
            // 
            this.shape7.Height = 1.846F;
            this.shape7.Left = 0.1059995F;
            this.shape7.LineWeight = 3F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = 9.999999F;
            this.shape7.Top = 1.976001F;
            this.shape7.Width = 1.872F;
            // 
            // txtChiNhanh3
            // 
            this.txtChiNhanh3.Height = 0.4420001F;
            this.txtChiNhanh3.HyperLink = null;
            this.txtChiNhanh3.Left = 0.6279995F;
            this.txtChiNhanh3.Name = "txtChiNhanh3";
            this.txtChiNhanh3.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh3.Text = "";
            this.txtChiNhanh3.Top = 1.976001F;
            this.txtChiNhanh3.Width = 1.304F;
            // 
            // picLogo3
            // 
            this.picLogo3.Height = 0.446F;
            this.picLogo3.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo3.ImageData")));
            this.picLogo3.Left = 0.1289995F;
            this.picLogo3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo3.LineWeight = 0F;
            this.picLogo3.Name = "picLogo3";
            this.picLogo3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo3.Top = 1.972001F;
            this.picLogo3.Width = 0.4990001F;
            // 
            // shape8
            // 
            this.shape8.Height = 0.45F;
            this.shape8.Left = 0.1059995F;
            this.shape8.LineWeight = 3F;
            this.shape8.Name = "shape8";
            this.shape8.RoundingRadius = 9.999999F;
            this.shape8.Top = 1.972001F;
            this.shape8.Width = 1.872F;
            // 
            // shape10
            // 
            this.shape10.Height = 1.846F;
            this.shape10.Left = 2.026F;
            this.shape10.LineWeight = 3F;
            this.shape10.Name = "shape10";
            this.shape10.RoundingRadius = 9.999999F;
            this.shape10.Top = 1.976001F;
            this.shape10.Width = 1.872F;
            // 
            // txtChiNhanh4
            // 
            this.txtChiNhanh4.Height = 0.4459992F;
            this.txtChiNhanh4.HyperLink = null;
            this.txtChiNhanh4.Left = 2.568F;
            this.txtChiNhanh4.Name = "txtChiNhanh4";
            this.txtChiNhanh4.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh4.Text = "";
            this.txtChiNhanh4.Top = 1.976001F;
            this.txtChiNhanh4.Width = 1.329999F;
            // 
            // picLogo4
            // 
            this.picLogo4.Height = 0.446F;
            this.picLogo4.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo4.ImageData")));
            this.picLogo4.Left = 2.026F;
            this.picLogo4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo4.LineWeight = 0F;
            this.picLogo4.Name = "picLogo4";
            this.picLogo4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo4.Top = 1.976001F;
            this.picLogo4.Width = 0.538F;
            // 
            // shape11
            // 
            this.shape11.Height = 0.4290001F;
            this.shape11.Left = 2.015F;
            this.shape11.LineWeight = 3F;
            this.shape11.Name = "shape11";
            this.shape11.RoundingRadius = 9.999999F;
            this.shape11.Top = 1.989001F;
            this.shape11.Width = 1.872F;
            // 
            // shape13
            // 
            this.shape13.Height = 1.846F;
            this.shape13.Left = 0.1029996F;
            this.shape13.LineWeight = 3F;
            this.shape13.Name = "shape13";
            this.shape13.RoundingRadius = 9.999999F;
            this.shape13.Top = 3.870001F;
            this.shape13.Width = 1.872F;
            // 
            // txtChiNhanh5
            // 
            this.txtChiNhanh5.Height = 0.4190001F;
            this.txtChiNhanh5.HyperLink = null;
            this.txtChiNhanh5.Left = 0.6520007F;
            this.txtChiNhanh5.Name = "txtChiNhanh5";
            this.txtChiNhanh5.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh5.Text = "";
            this.txtChiNhanh5.Top = 3.891001F;
            this.txtChiNhanh5.Width = 1.290999F;
            // 
            // picLogo5
            // 
            this.picLogo5.Height = 0.4380001F;
            this.picLogo5.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo5.ImageData")));
            this.picLogo5.Left = 0.1430007F;
            this.picLogo5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo5.LineWeight = 0F;
            this.picLogo5.Name = "picLogo5";
            this.picLogo5.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo5.Top = 3.878001F;
            this.picLogo5.Width = 0.5089999F;
            // 
            // shape14
            // 
            this.shape14.Height = 0.44F;
            this.shape14.Left = 2.028F;
            this.shape14.LineWeight = 3F;
            this.shape14.Name = "shape14";
            this.shape14.RoundingRadius = 9.999999F;
            this.shape14.Top = 3.870001F;
            this.shape14.Width = 1.872F;
            // 
            // shape16
            // 
            this.shape16.Height = 1.856F;
            this.shape16.Left = 2.028F;
            this.shape16.LineWeight = 3F;
            this.shape16.Name = "shape16";
            this.shape16.RoundingRadius = 9.999999F;
            this.shape16.Top = 3.860001F;
            this.shape16.Width = 1.872F;
            // 
            // txtChiNhanh6
            // 
            this.txtChiNhanh6.Height = 0.4189999F;
            this.txtChiNhanh6.HyperLink = null;
            this.txtChiNhanh6.Left = 2.556F;
            this.txtChiNhanh6.Name = "txtChiNhanh6";
            this.txtChiNhanh6.Style = "text-align: center; font-weight: bold; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtChiNhanh6.Text = "";
            this.txtChiNhanh6.Top = 3.891001F;
            this.txtChiNhanh6.Width = 1.3225F;
            // 
            // picLogo6
            // 
            this.picLogo6.Height = 0.4189999F;
            this.picLogo6.ImageData = ((System.IO.Stream)(resources.GetObject("picLogo6.ImageData")));
            this.picLogo6.Left = 2.051F;
            this.picLogo6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picLogo6.LineWeight = 0F;
            this.picLogo6.Name = "picLogo6";
            this.picLogo6.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picLogo6.Top = 3.891001F;
            this.picLogo6.Width = 0.509F;
            // 
            // shape17
            // 
            this.shape17.Height = 0.45F;
            this.shape17.Left = 0.1009995F;
            this.shape17.LineWeight = 3F;
            this.shape17.Name = "shape17";
            this.shape17.RoundingRadius = 9.999999F;
            this.shape17.Top = 3.860001F;
            this.shape17.Width = 1.872F;
            // 
            // label4
            // 
            this.label4.Height = 0.283F;
            this.label4.HyperLink = null;
            this.label4.Left = 2.067F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label4.Text = "Tên: ";
            this.label4.Top = 1.203F;
            this.label4.Width = 0.3389999F;
            // 
            // imgThietBi2
            // 
            this.imgThietBi2.Height = 0.663F;
            this.imgThietBi2.ImageData = null;
            this.imgThietBi2.Left = 2.656F;
            this.imgThietBi2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi2.LineWeight = 0F;
            this.imgThietBi2.Name = "imgThietBi2";
            this.imgThietBi2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi2.Top = 0.5400007F;
            this.imgThietBi2.Width = 0.796F;
            // 
            // label5
            // 
            this.label5.Height = 0.1670001F;
            this.label5.HyperLink = null;
            this.label5.Left = 2.068F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label5.Text = "Hãng: ";
            this.label5.Top = 1.502F;
            this.label5.Width = 0.3469999F;
            // 
            // txtTenThietBi2
            // 
            this.txtTenThietBi2.DataField = "Ten_TaiSan";
            this.txtTenThietBi2.Height = 0.283F;
            this.txtTenThietBi2.HyperLink = null;
            this.txtTenThietBi2.Left = 2.399F;
            this.txtTenThietBi2.Name = "txtTenThietBi2";
            this.txtTenThietBi2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi2.Text = "";
            this.txtTenThietBi2.Top = 1.203001F;
            this.txtTenThietBi2.Width = 1.478F;
            // 
            // txtHangSanXuat2
            // 
            this.txtHangSanXuat2.DataField = "TenHangSX";
            this.txtHangSanXuat2.Height = 0.1670001F;
            this.txtHangSanXuat2.HyperLink = null;
            this.txtHangSanXuat2.Left = 2.391F;
            this.txtHangSanXuat2.Name = "txtHangSanXuat2";
            this.txtHangSanXuat2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtHangSanXuat2.Text = "";
            this.txtHangSanXuat2.Top = 1.502001F;
            this.txtHangSanXuat2.Width = 0.628F;
            // 
            // label13
            // 
            this.label13.Height = 0.1670001F;
            this.label13.HyperLink = null;
            this.label13.Left = 3.019F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label13.Text = "Năm:";
            this.label13.Top = 1.502001F;
            this.label13.Width = 0.3465007F;
            // 
            // txtNam2
            // 
            this.txtNam2.DataField = "Nam";
            this.txtNam2.Height = 0.1670001F;
            this.txtNam2.HyperLink = null;
            this.txtNam2.Left = 3.366F;
            this.txtNam2.Name = "txtNam2";
            this.txtNam2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtNam2.Text = "";
            this.txtNam2.Top = 1.502001F;
            this.txtNam2.Width = 0.5079998F;
            // 
            // label9
            // 
            this.label9.Height = 0.1949999F;
            this.label9.HyperLink = null;
            this.label9.Left = 2.066F;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label9.Text = "SM: ";
            this.label9.Top = 1.683F;
            this.label9.Width = 0.3470009F;
            // 
            // txtSoMay2
            // 
            this.txtSoMay2.DataField = "SoMay";
            this.txtSoMay2.Height = 0.1949999F;
            this.txtSoMay2.HyperLink = null;
            this.txtSoMay2.Left = 2.381F;
            this.txtSoMay2.Name = "txtSoMay2";
            this.txtSoMay2.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtSoMay2.Text = "";
            this.txtSoMay2.Top = 1.683001F;
            this.txtSoMay2.Width = 1.486F;
            // 
            // imgThietBi3
            // 
            this.imgThietBi3.Height = 0.663F;
            this.imgThietBi3.ImageData = null;
            this.imgThietBi3.Left = 0.761F;
            this.imgThietBi3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi3.LineWeight = 0F;
            this.imgThietBi3.Name = "imgThietBi3";
            this.imgThietBi3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi3.Top = 2.434F;
            this.imgThietBi3.Width = 0.839F;
            // 
            // label11
            // 
            this.label11.Height = 0.283F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.134F;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label11.Text = "Tên: ";
            this.label11.Top = 3.105F;
            this.label11.Width = 0.3559996F;
            // 
            // txtTenThietBi3
            // 
            this.txtTenThietBi3.DataField = "Ten_TaiSan";
            this.txtTenThietBi3.Height = 0.283F;
            this.txtTenThietBi3.HyperLink = null;
            this.txtTenThietBi3.Left = 0.4739995F;
            this.txtTenThietBi3.Name = "txtTenThietBi3";
            this.txtTenThietBi3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi3.Text = "";
            this.txtTenThietBi3.Top = 3.105F;
            this.txtTenThietBi3.Width = 1.478F;
            // 
            // label14
            // 
            this.label14.Height = 0.1670001F;
            this.label14.HyperLink = null;
            this.label14.Left = 0.135F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label14.Text = "Hãng: ";
            this.label14.Top = 3.404F;
            this.label14.Width = 0.3469999F;
            // 
            // txtHangSanXuat3
            // 
            this.txtHangSanXuat3.DataField = "TenHangSX";
            this.txtHangSanXuat3.Height = 0.1670001F;
            this.txtHangSanXuat3.HyperLink = null;
            this.txtHangSanXuat3.Left = 0.4659995F;
            this.txtHangSanXuat3.Name = "txtHangSanXuat3";
            this.txtHangSanXuat3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtHangSanXuat3.Text = "";
            this.txtHangSanXuat3.Top = 3.404F;
            this.txtHangSanXuat3.Width = 0.628F;
            // 
            // label16
            // 
            this.label16.Height = 0.1670001F;
            this.label16.HyperLink = null;
            this.label16.Left = 1.094F;
            this.label16.Name = "label16";
            this.label16.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label16.Text = "Năm:";
            this.label16.Top = 3.404F;
            this.label16.Width = 0.3465007F;
            // 
            // txtNam3
            // 
            this.txtNam3.DataField = "Nam";
            this.txtNam3.Height = 0.1670001F;
            this.txtNam3.HyperLink = null;
            this.txtNam3.Left = 1.441F;
            this.txtNam3.Name = "txtNam3";
            this.txtNam3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtNam3.Text = "";
            this.txtNam3.Top = 3.404F;
            this.txtNam3.Width = 0.5079998F;
            // 
            // label20
            // 
            this.label20.Height = 0.1949999F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.143F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label20.Text = "SM: ";
            this.label20.Top = 3.585F;
            this.label20.Width = 0.3470009F;
            // 
            // txtSoMay3
            // 
            this.txtSoMay3.DataField = "SoMay";
            this.txtSoMay3.Height = 0.1949999F;
            this.txtSoMay3.HyperLink = null;
            this.txtSoMay3.Left = 0.4659995F;
            this.txtSoMay3.Name = "txtSoMay3";
            this.txtSoMay3.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtSoMay3.Text = "";
            this.txtSoMay3.Top = 3.585F;
            this.txtSoMay3.Width = 1.486F;
            // 
            // imgThietBi4
            // 
            this.imgThietBi4.Height = 0.663F;
            this.imgThietBi4.ImageData = null;
            this.imgThietBi4.Left = 2.656F;
            this.imgThietBi4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi4.LineWeight = 0F;
            this.imgThietBi4.Name = "imgThietBi4";
            this.imgThietBi4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi4.Top = 2.439F;
            this.imgThietBi4.Width = 0.796F;
            // 
            // label22
            // 
            this.label22.Height = 0.283F;
            this.label22.HyperLink = null;
            this.label22.Left = 2.058F;
            this.label22.Name = "label22";
            this.label22.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label22.Text = "Tên: ";
            this.label22.Top = 3.11F;
            this.label22.Width = 0.3559996F;
            // 
            // txtTenThietBi4
            // 
            this.txtTenThietBi4.DataField = "Ten_TaiSan";
            this.txtTenThietBi4.Height = 0.283F;
            this.txtTenThietBi4.HyperLink = null;
            this.txtTenThietBi4.Left = 2.406F;
            this.txtTenThietBi4.Name = "txtTenThietBi4";
            this.txtTenThietBi4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi4.Text = "";
            this.txtTenThietBi4.Top = 3.11F;
            this.txtTenThietBi4.Width = 1.478F;
            // 
            // label24
            // 
            this.label24.Height = 0.1670001F;
            this.label24.HyperLink = null;
            this.label24.Left = 2.059F;
            this.label24.Name = "label24";
            this.label24.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label24.Text = "Hãng: ";
            this.label24.Top = 3.409F;
            this.label24.Width = 0.3469999F;
            // 
            // txtHangSanXuat4
            // 
            this.txtHangSanXuat4.DataField = "TenHangSX";
            this.txtHangSanXuat4.Height = 0.1670001F;
            this.txtHangSanXuat4.HyperLink = null;
            this.txtHangSanXuat4.Left = 2.398001F;
            this.txtHangSanXuat4.Name = "txtHangSanXuat4";
            this.txtHangSanXuat4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtHangSanXuat4.Text = "";
            this.txtHangSanXuat4.Top = 3.409F;
            this.txtHangSanXuat4.Width = 0.628F;
            // 
            // label26
            // 
            this.label26.Height = 0.1670001F;
            this.label26.HyperLink = null;
            this.label26.Left = 3.026001F;
            this.label26.Name = "label26";
            this.label26.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label26.Text = "Năm:";
            this.label26.Top = 3.409F;
            this.label26.Width = 0.3465007F;
            // 
            // txtNam4
            // 
            this.txtNam4.DataField = "Nam";
            this.txtNam4.Height = 0.1670001F;
            this.txtNam4.HyperLink = null;
            this.txtNam4.Left = 3.373001F;
            this.txtNam4.Name = "txtNam4";
            this.txtNam4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtNam4.Text = "";
            this.txtNam4.Top = 3.409F;
            this.txtNam4.Width = 0.5079998F;
            // 
            // label29
            // 
            this.label29.Height = 0.1949999F;
            this.label29.HyperLink = null;
            this.label29.Left = 2.067F;
            this.label29.Name = "label29";
            this.label29.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label29.Text = "SM: ";
            this.label29.Top = 3.59F;
            this.label29.Width = 0.3470009F;
            // 
            // txtSoMay4
            // 
            this.txtSoMay4.DataField = "SoMay";
            this.txtSoMay4.Height = 0.1949999F;
            this.txtSoMay4.HyperLink = null;
            this.txtSoMay4.Left = 2.398001F;
            this.txtSoMay4.Name = "txtSoMay4";
            this.txtSoMay4.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtSoMay4.Text = "";
            this.txtSoMay4.Top = 3.59F;
            this.txtSoMay4.Width = 1.486F;
            // 
            // imgThietBi5
            // 
            this.imgThietBi5.Height = 0.6789993F;
            this.imgThietBi5.ImageData = null;
            this.imgThietBi5.Left = 0.761F;
            this.imgThietBi5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi5.LineWeight = 0F;
            this.imgThietBi5.Name = "imgThietBi5";
            this.imgThietBi5.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi5.Top = 4.325001F;
            this.imgThietBi5.Width = 0.839F;
            // 
            // label31
            // 
            this.label31.Height = 0.283F;
            this.label31.HyperLink = null;
            this.label31.Left = 0.13F;
            this.label31.Name = "label31";
            this.label31.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label31.Text = "Tên: ";
            this.label31.Top = 5.012F;
            this.label31.Width = 0.3559996F;
            // 
            // txtTenThietBi5
            // 
            this.txtTenThietBi5.DataField = "Ten_TaiSan";
            this.txtTenThietBi5.Height = 0.283F;
            this.txtTenThietBi5.HyperLink = null;
            this.txtTenThietBi5.Left = 0.4779996F;
            this.txtTenThietBi5.Name = "txtTenThietBi5";
            this.txtTenThietBi5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi5.Text = "";
            this.txtTenThietBi5.Top = 5.011999F;
            this.txtTenThietBi5.Width = 1.478F;
            // 
            // label33
            // 
            this.label33.Height = 0.1670001F;
            this.label33.HyperLink = null;
            this.label33.Left = 0.131F;
            this.label33.Name = "label33";
            this.label33.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label33.Text = "Hãng: ";
            this.label33.Top = 5.311F;
            this.label33.Width = 0.3469999F;
            // 
            // txtHangSanXuat5
            // 
            this.txtHangSanXuat5.DataField = "TenHangSX";
            this.txtHangSanXuat5.Height = 0.1670001F;
            this.txtHangSanXuat5.HyperLink = null;
            this.txtHangSanXuat5.Left = 0.4699996F;
            this.txtHangSanXuat5.Name = "txtHangSanXuat5";
            this.txtHangSanXuat5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtHangSanXuat5.Text = "";
            this.txtHangSanXuat5.Top = 5.311F;
            this.txtHangSanXuat5.Width = 0.628F;
            // 
            // label35
            // 
            this.label35.Height = 0.1670001F;
            this.label35.HyperLink = null;
            this.label35.Left = 1.098001F;
            this.label35.Name = "label35";
            this.label35.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label35.Text = "Năm:";
            this.label35.Top = 5.311F;
            this.label35.Width = 0.3465007F;
            // 
            // txtNam5
            // 
            this.txtNam5.DataField = "Nam";
            this.txtNam5.Height = 0.1670001F;
            this.txtNam5.HyperLink = null;
            this.txtNam5.Left = 1.445F;
            this.txtNam5.Name = "txtNam5";
            this.txtNam5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtNam5.Text = "";
            this.txtNam5.Top = 5.311F;
            this.txtNam5.Width = 0.5079998F;
            // 
            // label37
            // 
            this.label37.Height = 0.1949999F;
            this.label37.HyperLink = null;
            this.label37.Left = 0.139F;
            this.label37.Name = "label37";
            this.label37.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label37.Text = "SM: ";
            this.label37.Top = 5.492F;
            this.label37.Width = 0.3470009F;
            // 
            // txtSoMay5
            // 
            this.txtSoMay5.DataField = "SoMay";
            this.txtSoMay5.Height = 0.1949999F;
            this.txtSoMay5.HyperLink = null;
            this.txtSoMay5.Left = 0.4700006F;
            this.txtSoMay5.Name = "txtSoMay5";
            this.txtSoMay5.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtSoMay5.Text = "";
            this.txtSoMay5.Top = 5.491999F;
            this.txtSoMay5.Width = 1.486F;
            // 
            // imgThietBi6
            // 
            this.imgThietBi6.Height = 0.679F;
            this.imgThietBi6.ImageData = null;
            this.imgThietBi6.Left = 2.656F;
            this.imgThietBi6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.imgThietBi6.LineWeight = 0F;
            this.imgThietBi6.Name = "imgThietBi6";
            this.imgThietBi6.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.imgThietBi6.Top = 4.333F;
            this.imgThietBi6.Width = 0.796F;
            // 
            // label39
            // 
            this.label39.Height = 0.283F;
            this.label39.HyperLink = null;
            this.label39.Left = 2.05F;
            this.label39.Name = "label39";
            this.label39.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label39.Text = "Tên: ";
            this.label39.Top = 5.028F;
            this.label39.Width = 0.3559996F;
            // 
            // txtTenThietBi6
            // 
            this.txtTenThietBi6.DataField = "Ten_TaiSan";
            this.txtTenThietBi6.Height = 0.283F;
            this.txtTenThietBi6.HyperLink = null;
            this.txtTenThietBi6.Left = 2.398F;
            this.txtTenThietBi6.Name = "txtTenThietBi6";
            this.txtTenThietBi6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtTenThietBi6.Text = "";
            this.txtTenThietBi6.Top = 5.028F;
            this.txtTenThietBi6.Width = 1.478F;
            // 
            // label41
            // 
            this.label41.Height = 0.1670001F;
            this.label41.HyperLink = null;
            this.label41.Left = 2.051F;
            this.label41.Name = "label41";
            this.label41.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label41.Text = "Hãng: ";
            this.label41.Top = 5.327F;
            this.label41.Width = 0.3469999F;
            // 
            // txtHangSanXuat6
            // 
            this.txtHangSanXuat6.DataField = "TenHangSX";
            this.txtHangSanXuat6.Height = 0.1670001F;
            this.txtHangSanXuat6.HyperLink = null;
            this.txtHangSanXuat6.Left = 2.39F;
            this.txtHangSanXuat6.Name = "txtHangSanXuat6";
            this.txtHangSanXuat6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtHangSanXuat6.Text = "";
            this.txtHangSanXuat6.Top = 5.327001F;
            this.txtHangSanXuat6.Width = 0.628F;
            // 
            // label43
            // 
            this.label43.Height = 0.1670001F;
            this.label43.HyperLink = null;
            this.label43.Left = 3.018001F;
            this.label43.Name = "label43";
            this.label43.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label43.Text = "Năm:";
            this.label43.Top = 5.327001F;
            this.label43.Width = 0.3465007F;
            // 
            // txtNam6
            // 
            this.txtNam6.DataField = "Nam";
            this.txtNam6.Height = 0.1670001F;
            this.txtNam6.HyperLink = null;
            this.txtNam6.Left = 3.365F;
            this.txtNam6.Name = "txtNam6";
            this.txtNam6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtNam6.Text = "";
            this.txtNam6.Top = 5.327001F;
            this.txtNam6.Width = 0.5079998F;
            // 
            // label45
            // 
            this.label45.Height = 0.1949999F;
            this.label45.HyperLink = null;
            this.label45.Left = 2.059F;
            this.label45.Name = "label45";
            this.label45.Style = "text-align: left; font-weight: bold; font-size: 8.25pt; font-family: Times New Ro" +
    "man; ddo-char-set: 1; vertical-align: middle";
            this.label45.Text = "SM: ";
            this.label45.Top = 5.508F;
            this.label45.Width = 0.3470009F;
            // 
            // txtSoMay6
            // 
            this.txtSoMay6.DataField = "SoMay";
            this.txtSoMay6.Height = 0.1949999F;
            this.txtSoMay6.HyperLink = null;
            this.txtSoMay6.Left = 2.39F;
            this.txtSoMay6.Name = "txtSoMay6";
            this.txtSoMay6.Style = "text-align: left; font-weight: normal; font-size: 8.25pt; font-family: Times New" +
    " Roman; ddo-char-set: 1; vertical-align: middle";
            this.txtSoMay6.Text = "";
            this.txtSoMay6.Top = 5.507999F;
            this.txtSoMay6.Width = 1.486F;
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
            // rptQRcode_TheTaiSan_Cu
            // 
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 3.922F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
                        "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: " +
                        "italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.rptMaVach_TheTaiSan_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptQRcode_TheTaiSan_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanh6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgThietBi6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHangSanXuat6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoMay6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Overrides the designer's 8.5 by 11 paper with A4 portrait. With a 0.2-inch left margin
        /// and a 0.1-inch right margin, the 3.922-inch print width needs about 4.22 inches, well
        /// inside the A4 width.
        /// </summary>
        private void rptMaVach_TheTaiSan_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation=DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            this.PageSettings.Margins.Left = .2F;
            this.PageSettings.Margins.Right = .1F;
        }

        /// <summary>
        /// Slot contents are written once here as fixed Text and Image values, not per data row, so
        /// the six labels come only from listTaiSan.
        /// </summary>
        private void rptQRcode_TheTaiSan_DataInitialize(object sender, EventArgs e)
        {
            ViewData();
        }

        /// <summary>
        /// Each region is guarded by a count test, so a partly filled list leaves the later slots
        /// blank. For example, with 4 entries, slots 1 to 4 are filled and slots 5 and 6 keep their
        /// empty designer Text and null image.
        /// </summary>
        private void ViewData()
        {
            #region 1
            if (listTaiSan.Count >= 1)
            {
                txtTenThietBi.Text = listTaiSan[0].TenTS;
                txtHangSanXuat.Text = listTaiSan[0].HangSX;
                txtNam.Text = listTaiSan[0].Nam;
                txtSoMay.Text = listTaiSan[0].SoMay;
                // Branch header text comes from each entry, so labels on the same page can show
                // different branch names.
                txtChiNhanh.Text=listTaiSan[0].tenchinhanh;

                // With an empty or null SoThe, no QR bitmap is made and the picture box keeps its
                // null designer image, leaving that spot empty.
                if (!string.IsNullOrEmpty(listTaiSan[0].SoThe))
                {
                    var bitmap = renderQRCode(listTaiSan[0].SoThe);
                    imgThietBi.Image = bitmap;
                }
            }
            #endregion

            #region 2
            // Top-right slot, fed from index 1 in the same way as slot 1.
            if (listTaiSan.Count >= 2)
            {
                txtTenThietBi2.Text = listTaiSan[1].TenTS;
                txtHangSanXuat2.Text = listTaiSan[1].HangSX;
                txtNam2.Text = listTaiSan[1].Nam;
                txtSoMay2.Text = listTaiSan[1].SoMay;
                txtChiNhanh2.Text=listTaiSan[1].tenchinhanh;

                if (!string.IsNullOrEmpty(listTaiSan[1].SoThe))
                {
                    var bitmap = renderQRCode(listTaiSan[1].SoThe);
                    imgThietBi2.Image = bitmap;
                }
            }
            #endregion

            #region 3
            // Middle-left slot, fed from index 2.
            if (listTaiSan.Count >= 3)
            {
                txtTenThietBi3.Text = listTaiSan[2].TenTS;
                txtHangSanXuat3.Text = listTaiSan[2].HangSX;
                txtNam3.Text = listTaiSan[2].Nam;
                txtSoMay3.Text = listTaiSan[2].SoMay;
                txtChiNhanh3.Text=listTaiSan[2].tenchinhanh;

                if (!string.IsNullOrEmpty(listTaiSan[2].SoThe))
                {
                    var bitmap = renderQRCode(listTaiSan[2].SoThe);
                    imgThietBi3.Image = bitmap;
                }
            }
            #endregion
                
            #region 4
            // Middle-right slot, fed from index 3.
            if (listTaiSan.Count >= 4)
            {
                txtTenThietBi4.Text = listTaiSan[3].TenTS;
                txtHangSanXuat4.Text = listTaiSan[3].HangSX;
                txtNam4.Text = listTaiSan[3].Nam;
                txtSoMay4.Text = listTaiSan[3].SoMay;
                txtChiNhanh4.Text=listTaiSan[3].tenchinhanh;

                if (!string.IsNullOrEmpty(listTaiSan[3].SoThe))
                {
                    var bitmap = renderQRCode(listTaiSan[3].SoThe);
                    imgThietBi4.Image = bitmap;
                }
            }
            #endregion

            #region 5
            // Bottom-left slot, fed from index 4.
            if (listTaiSan.Count >= 5)
            {
                txtTenThietBi5.Text = listTaiSan[4].TenTS;
                txtHangSanXuat5.Text = listTaiSan[4].HangSX;
                txtNam5.Text = listTaiSan[4].Nam;
                txtSoMay5.Text = listTaiSan[4].SoMay;
                txtChiNhanh5.Text=listTaiSan[4].tenchinhanh;

                if (!string.IsNullOrEmpty(listTaiSan[4].SoThe))
                {
                    var bitmap = renderQRCode(listTaiSan[4].SoThe);
                    imgThietBi5.Image = bitmap;
                }
            }
            #endregion

            #region 6
            // Bottom-right slot, fed from index 5, the last entry the report reads.
            if (listTaiSan.Count >= 6)
            {
                txtTenThietBi6.Text = listTaiSan[5].TenTS;
                txtHangSanXuat6.Text = listTaiSan[5].HangSX;
                txtNam6.Text = listTaiSan[5].Nam;
                txtSoMay6.Text = listTaiSan[5].SoMay;
                txtChiNhanh6.Text=listTaiSan[5].tenchinhanh;

                if (!string.IsNullOrEmpty(listTaiSan[5].SoThe))
                {
                    var bitmap = renderQRCode(listTaiSan[5].SoThe);
                    imgThietBi6.Image = bitmap;
                }
            }
            #endregion
        }

        /// <summary>
        /// Encodes the card number as a QR bitmap that a Picture control displays. The controls use
        /// Stretch size mode, so the bitmap is scaled to the box size, for example 0.839 by 0.663
        /// inches for slot 1, whatever its pixel size.
        /// </summary>
        private Bitmap renderQRCode(string m_SoThe_TaiSan)
        {
            // Medium error correction, level M, trades some capacity for the ability to recover a
            // partly damaged print.
            QRCodeGenerator.ECCLevel Ecc = default(QRCodeGenerator.ECCLevel);
            Ecc = QRCodeGenerator.ECCLevel.M;

            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            // The text is trimmed first, so " AB12 " and "AB12" give the same code. The false
            // argument leaves the QRCoder encoder free to choose its encoding instead of forcing
            // UTF-8.
            QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(m_SoThe_TaiSan.Trim(), Ecc, false);
            QRCode qrCode = new QRCode(qrCodeData);
            // Uses 20 pixels per module in black on white. A version 1 code of 21 modules plus a
            // 4-module quiet zone on each side comes to 29 modules, or 580 by 580 pixels. Because
            // no icon is passed, the last two arguments, the icon size and border, have no effect.
            Bitmap qrCodeImage = qrCode.GetGraphic(20, Color.Black, Color.White, null, 15, 6);
            return qrCodeImage;
        }
    }
}
