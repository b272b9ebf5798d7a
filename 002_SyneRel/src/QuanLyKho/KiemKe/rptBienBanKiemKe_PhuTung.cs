/*
 * Builds a landscape spare-parts stocktake report for one stocktake id passed to the constructor.
 * When the report runs, DataInitialize loads the detail rows and the approval records for that id.
 * It fills the header's branch name and record number, the three participant names, and the
 * signature blocks from them. It also binds each detail text box's DataField. Each detail row gets
 * a running sequence number. The report footer starts on its own page and hides the table's page
 * header there.
 */
namespace SyneRel.QuanLyKho.KiemKe
{
    /// <summary>
    /// Summary description for rptBienBanKiemKe_PhuTung.
    /// </summary>
    public class rptBienBanKiemKe_PhuTung : DataDynamics.ActiveReports.ActiveReport
    {

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Picture imgLogo;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.TextBox txtSTT;
        private DataDynamics.ActiveReports.TextBox txtTenThietBi;
        private DataDynamics.ActiveReports.TextBox txtDVT;
        private DataDynamics.ActiveReports.TextBox txttGhiChu;
        private DataDynamics.ActiveReports.Label lblChiNhanh;
        private DataDynamics.ActiveReports.TextBox txtDiMuon;
        private DataDynamics.ActiveReports.TextBox txtChoMuon;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.Label label23;
        private DataDynamics.ActiveReports.TextBox txtSoBB;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox txtSLSoSach;
        private DataDynamics.ActiveReports.Label label36;
        private DataDynamics.ActiveReports.Label label19;
        private DataDynamics.ActiveReports.Label lvlDonVi4;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label lblDonVi2;
        private DataDynamics.ActiveReports.Label lblDonVi3;
        private DataDynamics.ActiveReports.TextBox lblDuyet3a;
        private DataDynamics.ActiveReports.TextBox lblDuyet2a;
        private DataDynamics.ActiveReports.TextBox lblDuyet1a;
        private DataDynamics.ActiveReports.Label lblDuyet1CV;
        private DataDynamics.ActiveReports.Picture picDuyet1;
        private DataDynamics.ActiveReports.Label lblDuyet2CV;
        private DataDynamics.ActiveReports.Picture picDuyet2;
        private DataDynamics.ActiveReports.Label lblDuyet3CV;
        private DataDynamics.ActiveReports.Picture picDuyet3;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.Label label25;
        private DataDynamics.ActiveReports.Label label26;
        private DataDynamics.ActiveReports.TextBox lblDuyet1;
        private DataDynamics.ActiveReports.Label label28;
        private DataDynamics.ActiveReports.Label label29;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.TextBox lblDuyet2;
        private DataDynamics.ActiveReports.Label label31;
        private DataDynamics.ActiveReports.Label label32;
        private DataDynamics.ActiveReports.Label label33;
        private DataDynamics.ActiveReports.TextBox lblDuyet3;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label7;

        /// <summary>
        /// Counter raised once per formatted detail row; the printed sequence number comes from
        /// txtSTT's own text, not from this field.
        /// </summary>
        int STT;
        /// <summary>
        /// Stocktake id given to the constructor; it is the key for both the detail query and the
        /// approval lookup in DataInitialize.
        /// </summary>
        int idKK;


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

        /// <summary>
        /// Lays out five sections in order: report header with the title and participant lines,
        /// page header with the column headings, detail, an empty page footer, and the report
        /// footer with the signature blocks.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptBienBanKiemKe_PhuTung));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.label17 = new DataDynamics.ActiveReports.Label();
			this.label18 = new DataDynamics.ActiveReports.Label();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.label1 = new DataDynamics.ActiveReports.Label();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtSTT = new DataDynamics.ActiveReports.TextBox();
			this.txtTenThietBi = new DataDynamics.ActiveReports.TextBox();
			this.txtDVT = new DataDynamics.ActiveReports.TextBox();
			this.txttGhiChu = new DataDynamics.ActiveReports.TextBox();
			this.txtDiMuon = new DataDynamics.ActiveReports.TextBox();
			this.txtChoMuon = new DataDynamics.ActiveReports.TextBox();
			this.txtSLSoSach = new DataDynamics.ActiveReports.TextBox();
			this.textBox1 = new DataDynamics.ActiveReports.TextBox();
			this.textBox2 = new DataDynamics.ActiveReports.TextBox();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.imgLogo = new DataDynamics.ActiveReports.Picture();
			this.lblChiNhanh = new DataDynamics.ActiveReports.Label();
			this.label23 = new DataDynamics.ActiveReports.Label();
			this.txtSoBB = new DataDynamics.ActiveReports.TextBox();
			this.label36 = new DataDynamics.ActiveReports.Label();
			this.label24 = new DataDynamics.ActiveReports.Label();
			this.label25 = new DataDynamics.ActiveReports.Label();
			this.label26 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet1 = new DataDynamics.ActiveReports.TextBox();
			this.label28 = new DataDynamics.ActiveReports.Label();
			this.label29 = new DataDynamics.ActiveReports.Label();
			this.label30 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet2 = new DataDynamics.ActiveReports.TextBox();
			this.label31 = new DataDynamics.ActiveReports.Label();
			this.label32 = new DataDynamics.ActiveReports.Label();
			this.label33 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet3 = new DataDynamics.ActiveReports.TextBox();
			this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
			this.label19 = new DataDynamics.ActiveReports.Label();
			this.lvlDonVi4 = new DataDynamics.ActiveReports.Label();
			this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
			this.lblDonVi2 = new DataDynamics.ActiveReports.Label();
			this.lblDonVi3 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet3a = new DataDynamics.ActiveReports.TextBox();
			this.lblDuyet2a = new DataDynamics.ActiveReports.TextBox();
			this.lblDuyet1a = new DataDynamics.ActiveReports.TextBox();
			this.lblDuyet1CV = new DataDynamics.ActiveReports.Label();
			this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
			this.lblDuyet2CV = new DataDynamics.ActiveReports.Label();
			this.picDuyet2 = new DataDynamics.ActiveReports.Picture();
			this.lblDuyet3CV = new DataDynamics.ActiveReports.Label();
			this.picDuyet3 = new DataDynamics.ActiveReports.Picture();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDVT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txttGhiChu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiMuon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChoMuon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSLSoSach)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoBB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lvlDonVi4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label13,
            this.label17,
            this.label18,
            this.label10,
            this.label4,
            this.label8,
            this.label14,
            this.label1,
            this.label7});
			this.pageHeader.Height = 0.9249996F;
			this.pageHeader.Name = "pageHeader";
			// 
			// label11
			// 
			this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label11.Height = 0.9080001F;
			this.label11.HyperLink = null;
			this.label11.Left = 0F;
			this.label11.Name = "label11";
			this.label11.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label11.Text = "STT";
			this.label11.Top = 0F;
			this.label11.Width = 0.396F;
			// 
			// label13
			// 
			this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label13.Height = 0.9080001F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.396F;
			this.label13.Name = "label13";
			this.label13.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label13.Text = "Tên thiết bị";
			this.label13.Top = 0F;
			this.label13.Width = 2.379F;
			// 
			// label17
			// 
			this.label17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label17.Height = 0.9080001F;
			this.label17.HyperLink = null;
			this.label17.Left = 2.778F;
			this.label17.Name = "label17";
			this.label17.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label17.Text = "ĐVT";
			this.label17.Top = 0F;
			this.label17.Width = 0.688F;
			// 
			// label18
			// 
			this.label18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label18.Height = 0.35F;
			this.label18.HyperLink = null;
			this.label18.Left = 5.307F;
			this.label18.Name = "label18";
			this.label18.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label18.Text = "Theo kiểm kê thực tế";
			this.label18.Top = 0F;
			this.label18.Width = 4.078001F;
			// 
			// label10
			// 
			this.label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label10.Height = 0.9070001F;
			this.label10.HyperLink = null;
			this.label10.Left = 9.393001F;
			this.label10.Name = "label10";
			this.label10.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label10.Text = "Ghi chú";
			this.label10.Top = 0F;
			this.label10.Width = 1.792001F;
			// 
			// label4
			// 
			this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label4.Height = 0.9080001F;
			this.label4.HyperLink = null;
			this.label4.Left = 3.473F;
			this.label4.Name = "label4";
			this.label4.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label4.Text = "Ký hiệu";
			this.label4.Top = 0F;
			this.label4.Width = 1.824F;
			// 
			// label8
			// 
			this.label8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label8.Height = 0.557F;
			this.label8.HyperLink = null;
			this.label8.Left = 7.348001F;
			this.label8.Name = "label8";
			this.label8.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label8.Text = "Số lượng kiểm kê";
			this.label8.Top = 0.35F;
			this.label8.Width = 0.9959999F;
			// 
			// label14
			// 
			this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label14.Height = 0.557F;
			this.label14.HyperLink = null;
			this.label14.Left = 8.344006F;
			this.label14.Name = "label14";
			this.label14.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle; text-justify: auto";
			this.label14.Text = "Số lượng hỏng";
			this.label14.Top = 0.351F;
			this.label14.Width = 1.040999F;
			// 
			// label1
			// 
			this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label1.Height = 0.5580001F;
			this.label1.HyperLink = null;
			this.label1.Left = 5.308F;
			this.label1.Name = "label1";
			this.label1.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle";
			this.label1.Text = "Số lượng nhập mới";
			this.label1.Top = 0.349F;
			this.label1.Width = 0.996F;
			// 
			// label7
			// 
			this.label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label7.Height = 0.557F;
			this.label7.HyperLink = null;
			this.label7.Left = 6.304F;
			this.label7.Name = "label7";
			this.label7.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 0; vertical-align: middle; text-justify: auto";
			this.label7.Text = "Số lượng xuất";
			this.label7.Top = 0.35F;
			this.label7.Width = 1.040999F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenThietBi,
            this.txtDVT,
            this.txttGhiChu,
            this.txtDiMuon,
            this.txtChoMuon,
            this.txtSLSoSach,
            this.textBox1,
            this.textBox2});
			this.detail.Height = 0.2750001F;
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
			this.txtSTT.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0" +
    "; vertical-align: middle";
			this.txtSTT.Text = "0";
			this.txtSTT.Top = 0F;
			this.txtSTT.Width = 0.396F;
			// 
			// txtTenThietBi
			// 
			this.txtTenThietBi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtTenThietBi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtTenThietBi.DataField = "TenNhomTS";
			this.txtTenThietBi.Height = 0.25F;
			this.txtTenThietBi.Left = 0.4F;
			this.txtTenThietBi.Name = "txtTenThietBi";
			this.txtTenThietBi.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtTenThietBi.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: m" +
    "iddle";
			this.txtTenThietBi.Text = null;
			this.txtTenThietBi.Top = 0F;
			this.txtTenThietBi.Width = 2.379F;
			// 
			// txtDVT
			// 
			this.txtDVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtDVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtDVT.DataField = "DonViTinh";
			this.txtDVT.Height = 0.25F;
			this.txtDVT.Left = 2.778999F;
			this.txtDVT.Name = "txtDVT";
			this.txtDVT.OutputFormat = "#,##";
			this.txtDVT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtDVT.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0" +
    "; vertical-align: middle";
			this.txtDVT.Text = null;
			this.txtDVT.Top = 0F;
			this.txtDVT.Width = 0.6940007F;
			// 
			// txttGhiChu
			// 
			this.txttGhiChu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txttGhiChu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txttGhiChu.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txttGhiChu.DataField = "GhiChu";
			this.txttGhiChu.Height = 0.25F;
			this.txttGhiChu.Left = 9.401F;
			this.txttGhiChu.Name = "txttGhiChu";
			this.txttGhiChu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txttGhiChu.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: m" +
    "iddle";
			this.txttGhiChu.Text = null;
			this.txttGhiChu.Top = 0F;
			this.txttGhiChu.Width = 1.784F;
			// 
			// txtDiMuon
			// 
			this.txtDiMuon.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtDiMuon.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtDiMuon.DataField = "SL_NhapMoi";
			this.txtDiMuon.Height = 0.25F;
			this.txtDiMuon.Left = 5.297001F;
			this.txtDiMuon.Name = "txtDiMuon";
			this.txtDiMuon.OutputFormat = "#,##";
			this.txtDiMuon.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtDiMuon.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.txtDiMuon.Text = null;
			this.txtDiMuon.Top = 0F;
			this.txtDiMuon.Width = 1.006999F;
			// 
			// txtChoMuon
			// 
			this.txtChoMuon.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtChoMuon.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtChoMuon.DataField = "SL_Xuat";
			this.txtChoMuon.Height = 0.25F;
			this.txtChoMuon.Left = 6.317F;
			this.txtChoMuon.Name = "txtChoMuon";
			this.txtChoMuon.OutputFormat = "#,##";
			this.txtChoMuon.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtChoMuon.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.txtChoMuon.Text = null;
			this.txtChoMuon.Top = 0F;
			this.txtChoMuon.Width = 1.028F;
			// 
			// txtSLSoSach
			// 
			this.txtSLSoSach.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtSLSoSach.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtSLSoSach.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtSLSoSach.DataField = "KyHieu";
			this.txtSLSoSach.Height = 0.25F;
			this.txtSLSoSach.Left = 3.473F;
			this.txtSLSoSach.Name = "txtSLSoSach";
			this.txtSLSoSach.OutputFormat = "";
			this.txtSLSoSach.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtSLSoSach.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: m" +
    "iddle";
			this.txtSLSoSach.Text = null;
			this.txtSLSoSach.Top = 0F;
			this.txtSLSoSach.Width = 1.824F;
			// 
			// textBox1
			// 
			this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.textBox1.DataField = "SoLuongKiemKe";
			this.textBox1.Height = 0.25F;
			this.textBox1.Left = 7.348001F;
			this.textBox1.Name = "textBox1";
			this.textBox1.OutputFormat = "";
			this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.textBox1.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.textBox1.Text = null;
			this.textBox1.Top = 0F;
			this.textBox1.Width = 0.9960005F;
			// 
			// textBox2
			// 
			this.textBox2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.textBox2.DataField = "SoLuongHong";
			this.textBox2.Height = 0.25F;
			this.textBox2.Left = 8.352F;
			this.textBox2.Name = "textBox2";
			this.textBox2.OutputFormat = "N0";
			this.textBox2.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.textBox2.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.textBox2.Text = null;
			this.textBox2.Top = 0F;
			this.textBox2.Width = 1.041F;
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
            this.lblChiNhanh,
            this.label23,
            this.txtSoBB,
            this.label36,
            this.label24,
            this.label25,
            this.label26,
            this.lblDuyet1,
            this.label28,
            this.label29,
            this.label30,
            this.lblDuyet2,
            this.label31,
            this.label32,
            this.label33,
            this.lblDuyet3});
			this.reportHeader1.Height = 2.796334F;
			this.reportHeader1.Name = "reportHeader1";
			this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
			// 
			// label2
			// 
			this.label2.Height = 0.25F;
			this.label2.HyperLink = null;
			this.label2.Left = 3.815F;
			this.label2.Name = "label2";
			this.label2.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 204; vertical-align: middle";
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
			this.label3.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 204; vertical-align: middle";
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
			this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Rom" +
    "an; ddo-char-set: 204; vertical-align: middle";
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
			this.label6.Height = 0.45F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.692F;
			this.label6.Name = "label6";
			this.label6.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
			this.label6.Text = "KIỂM KÊ PHỤ TÙNG";
			this.label6.Top = 0.64F;
			this.label6.Width = 10.0945F;
			// 
			// imgLogo
			// 
			this.imgLogo.Height = 0.582F;
			this.imgLogo.ImageData = ((System.IO.Stream)(resources.GetObject("imgLogo.ImageData")));
			this.imgLogo.Left = 0.119F;
			this.imgLogo.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.imgLogo.LineWeight = 0F;
			this.imgLogo.Name = "imgLogo";
			this.imgLogo.Top = 0.026F;
			this.imgLogo.Width = 1.44F;
			// 
			// lblChiNhanh
			// 
			this.lblChiNhanh.Height = 0.25F;
			this.lblChiNhanh.HyperLink = null;
			this.lblChiNhanh.Left = 3.466F;
			this.lblChiNhanh.Name = "lblChiNhanh";
			this.lblChiNhanh.Style = "text-align: center; font-weight: normal; font-size: 11.25pt; font-family: Times N" +
    "ew Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
			this.lblChiNhanh.Text = "Chi Nhánh";
			this.lblChiNhanh.Top = 0.25F;
			this.lblChiNhanh.Width = 3.448F;
			// 
			// label23
			// 
			this.label23.Height = 0.25F;
			this.label23.HyperLink = null;
			this.label23.Left = 0.03900095F;
			this.label23.Name = "label23";
			this.label23.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; font-weight: normal";
			this.label23.Text = "I. Thành phần tham dự";
			this.label23.Top = 1.473F;
			this.label23.Width = 1.884F;
			// 
			// txtSoBB
			// 
			this.txtSoBB.Height = 0.25F;
			this.txtSoBB.Left = 4.125F;
			this.txtSoBB.Name = "txtSoBB";
			this.txtSoBB.Style = "text-align: center; font-style: normal; font-size: 13pt; font-family: Times New R" +
    "oman; ddo-char-set: 204; vertical-align: middle";
			this.txtSoBB.Text = "Số:";
			this.txtSoBB.Top = 1.098F;
			this.txtSoBB.Width = 3.188F;
			// 
			// label36
			// 
			this.label36.Height = 0.25F;
			this.label36.HyperLink = null;
			this.label36.Left = 0.039F;
			this.label36.Name = "label36";
			this.label36.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; font-weight: normal";
			this.label36.Text = "Cùng nhau tiến hành kiểm kê và phân loại phụ tùng, thống nhất số lượng phụ tùng th" +
    "ực tế của chi nhánh theo bảng chi tiết sau:";
			this.label36.Top = 2.507F;
			this.label36.Width = 11.032F;
			// 
			// label24
			// 
			this.label24.Height = 0.25F;
			this.label24.HyperLink = null;
			this.label24.Left = 3.458F;
			this.label24.Name = "label24";
			this.label24.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
			this.label24.Text = "Ông/Bà";
			this.label24.Top = 1.743F;
			this.label24.Width = 0.6670004F;
			// 
			// label25
			// 
			this.label25.Height = 0.25F;
			this.label25.HyperLink = null;
			this.label25.Left = 0.03100014F;
			this.label25.Name = "label25";
			this.label25.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
			this.label25.Text = "1. Đại diện Phòng Kế toán chi nhánh";
			this.label25.Top = 1.743F;
			this.label25.Width = 3.24F;
			// 
			// label26
			// 
			this.label26.Height = 0.25F;
			this.label26.HyperLink = null;
			this.label26.Left = 3.323F;
			this.label26.Name = "label26";
			this.label26.Style = "font-size: 12.75pt; font-family: Microsoft Sans Serif; ddo-char-set: 0; vertical-" +
    "align: middle";
			this.label26.Text = ":";
			this.label26.Top = 1.747001F;
			this.label26.Width = 0.06199998F;
			// 
			// lblDuyet1
			// 
			this.lblDuyet1.Height = 0.25F;
			this.lblDuyet1.Left = 4.204998F;
			this.lblDuyet1.Name = "lblDuyet1";
			this.lblDuyet1.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; font-weight: no" +
    "rmal";
			this.lblDuyet1.Text = null;
			this.lblDuyet1.Top = 1.731F;
			this.lblDuyet1.Width = 3.188F;
			// 
			// label28
			// 
			this.label28.Height = 0.25F;
			this.label28.HyperLink = null;
			this.label28.Left = 3.458F;
			this.label28.Name = "label28";
			this.label28.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
			this.label28.Text = "Ông/Bà";
			this.label28.Top = 1.993003F;
			this.label28.Width = 0.6670002F;
			// 
			// label29
			// 
			this.label29.Height = 0.25F;
			this.label29.HyperLink = null;
			this.label29.Left = 0.03100014F;
			this.label29.Name = "label29";
			this.label29.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
			this.label29.Text = "2. Đại diện Phòng Cơ điện chi nhánh";
			this.label29.Top = 1.993003F;
			this.label29.Width = 3.24F;
			// 
			// label30
			// 
			this.label30.Height = 0.25F;
			this.label30.HyperLink = null;
			this.label30.Left = 3.323F;
			this.label30.Name = "label30";
			this.label30.Style = "font-size: 12.75pt; font-family: Microsoft Sans Serif; ddo-char-set: 0; vertical-" +
    "align: middle";
			this.label30.Text = ":";
			this.label30.Top = 1.997003F;
			this.label30.Width = 0.06199998F;
			// 
			// lblDuyet2
			// 
			this.lblDuyet2.Height = 0.25F;
			this.lblDuyet2.Left = 4.204998F;
			this.lblDuyet2.Name = "lblDuyet2";
			this.lblDuyet2.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; font-weight: normal";
			this.lblDuyet2.Text = null;
			this.lblDuyet2.Top = 1.981003F;
			this.lblDuyet2.Width = 3.188F;
			// 
			// label31
			// 
			this.label31.Height = 0.25F;
			this.label31.HyperLink = null;
			this.label31.Left = 3.458F;
			this.label31.Name = "label31";
			this.label31.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
			this.label31.Text = "Ông/Bà";
			this.label31.Top = 2.243003F;
			this.label31.Width = 0.6670002F;
			// 
			// label32
			// 
			this.label32.Height = 0.25F;
			this.label32.HyperLink = null;
			this.label32.Left = 0.03100014F;
			this.label32.Name = "label32";
			this.label32.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle";
			this.label32.Text = "3. Đại diện Phòng QLTB";
			this.label32.Top = 2.243003F;
			this.label32.Width = 3.24F;
			// 
			// label33
			// 
			this.label33.Height = 0.25F;
			this.label33.HyperLink = null;
			this.label33.Left = 3.323F;
			this.label33.Name = "label33";
			this.label33.Style = "font-size: 12.75pt; font-family: Microsoft Sans Serif; ddo-char-set: 0; vertical-" +
    "align: middle";
			this.label33.Text = ":";
			this.label33.Top = 2.247003F;
			this.label33.Width = 0.06199998F;
			// 
			// lblDuyet3
			// 
			this.lblDuyet3.Height = 0.25F;
			this.lblDuyet3.Left = 4.204998F;
			this.lblDuyet3.Name = "lblDuyet3";
			this.lblDuyet3.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; font-weight: normal";
			this.lblDuyet3.Text = null;
			this.lblDuyet3.Top = 2.231003F;
			this.lblDuyet3.Width = 3.188F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label19,
            this.lvlDonVi4,
            this.txtNgayThangNam,
            this.lblDonVi2,
            this.lblDonVi3,
            this.lblDuyet3a,
            this.lblDuyet2a,
            this.lblDuyet1a,
            this.lblDuyet1CV,
            this.picDuyet1,
            this.lblDuyet2CV,
            this.picDuyet2,
            this.lblDuyet3CV,
            this.picDuyet3});
			this.reportFooter1.Height = 2.501832F;
			this.reportFooter1.Name = "reportFooter1";
			this.reportFooter1.NewPage = DataDynamics.ActiveReports.NewPage.BeforeAfter;
			this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
			// 
			// label19
			// 
			this.label19.Height = 0.25F;
			this.label19.HyperLink = null;
			this.label19.Left = 7.243999F;
			this.label19.Name = "label19";
			this.label19.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
			this.label19.Text = "ĐẠI DIỆN CHI NHÁNH ";
			this.label19.Top = 0.3679998F;
			this.label19.Width = 2.1875F;
			// 
			// lvlDonVi4
			// 
			this.lvlDonVi4.Height = 0.25F;
			this.lvlDonVi4.HyperLink = null;
			this.lvlDonVi4.Left = 1.57F;
			this.lvlDonVi4.Name = "lvlDonVi4";
			this.lvlDonVi4.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
			this.lvlDonVi4.Text = "PHÒNG QUẢN LÝ THIẾT BỊ ";
			this.lvlDonVi4.Top = 0.3399998F;
			this.lvlDonVi4.Width = 2.3125F;
			// 
			// txtNgayThangNam
			// 
			this.txtNgayThangNam.Height = 0.1875F;
			this.txtNgayThangNam.HyperLink = null;
			this.txtNgayThangNam.Left = 5.055F;
			this.txtNgayThangNam.Name = "txtNgayThangNam";
			this.txtNgayThangNam.Style = "text-align: center; font-style: italic; font-size: 12pt; font-family: Times New " +
    "Roman; ddo-char-set: 204; vertical-align: middle";
			this.txtNgayThangNam.Text = "Ngày .... tháng .... năm......";
			this.txtNgayThangNam.Top = 0.12F;
			this.txtNgayThangNam.Width = 3.75F;
			// 
			// lblDonVi2
			// 
			this.lblDonVi2.Height = 0.25F;
			this.lblDonVi2.HyperLink = null;
			this.lblDonVi2.Left = 7.244501F;
			this.lblDonVi2.Name = "lblDonVi2";
			this.lblDonVi2.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 204; vertical-align: middle";
			this.lblDonVi2.Text = "PHÒNG KẾ TOÁN";
			this.lblDonVi2.Top = 0.5904999F;
			this.lblDonVi2.Width = 2.1875F;
			// 
			// lblDonVi3
			// 
			this.lblDonVi3.Height = 0.25F;
			this.lblDonVi3.HyperLink = null;
			this.lblDonVi3.Left = 4.619999F;
			this.lblDonVi3.Name = "lblDonVi3";
			this.lblDonVi3.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New " +
    "Roman; ddo-char-set: 204; vertical-align: middle";
			this.lblDonVi3.Text = "PHÒNG CƠ ĐIỆN ";
			this.lblDonVi3.Top = 0.59F;
			this.lblDonVi3.Width = 1.916F;
			// 
			// lblDuyet3a
			// 
			this.lblDuyet3a.Height = 0.25F;
			this.lblDuyet3a.Left = 1.408F;
			this.lblDuyet3a.Name = "lblDuyet3a";
			this.lblDuyet3a.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; text-align: center; font-weight: bold";
			this.lblDuyet3a.Text = null;
			this.lblDuyet3a.Top = 2.098999F;
			this.lblDuyet3a.Width = 2.594F;
			// 
			// lblDuyet2a
			// 
			this.lblDuyet2a.Height = 0.25F;
			this.lblDuyet2a.Left = 4.264F;
			this.lblDuyet2a.Name = "lblDuyet2a";
			this.lblDuyet2a.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; text-align: center; font-weight: bold";
			this.lblDuyet2a.Text = null;
			this.lblDuyet2a.Top = 2.098F;
			this.lblDuyet2a.Width = 2.594F;
			// 
			// lblDuyet1a
			// 
			this.lblDuyet1a.Height = 0.25F;
			this.lblDuyet1a.Left = 7.040502F;
			this.lblDuyet1a.Name = "lblDuyet1a";
			this.lblDuyet1a.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; text-align: center; font-weight: bold";
			this.lblDuyet1a.Text = null;
			this.lblDuyet1a.Top = 2.098999F;
			this.lblDuyet1a.Width = 2.594F;
			// 
			// lblDuyet1CV
			// 
			this.lblDuyet1CV.Height = 0.2F;
			this.lblDuyet1CV.HyperLink = null;
			this.lblDuyet1CV.Left = 7.041F;
			this.lblDuyet1CV.Name = "lblDuyet1CV";
			this.lblDuyet1CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; text-align: center; font-weight: bold";
			this.lblDuyet1CV.Text = "";
			this.lblDuyet1CV.Top = 1.894004F;
			this.lblDuyet1CV.Width = 2.594F;
			// 
			// picDuyet1
			// 
			this.picDuyet1.Height = 1.054F;
			this.picDuyet1.ImageData = null;
			this.picDuyet1.Left = 7.598001F;
			this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picDuyet1.LineWeight = 0F;
			this.picDuyet1.Name = "picDuyet1";
			this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picDuyet1.Top = 0.84F;
			this.picDuyet1.Width = 1.501F;
			// 
			// lblDuyet2CV
			// 
			this.lblDuyet2CV.Height = 0.2F;
			this.lblDuyet2CV.HyperLink = null;
			this.lblDuyet2CV.Left = 4.2705F;
			this.lblDuyet2CV.Name = "lblDuyet2CV";
			this.lblDuyet2CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; text-align: center; font-weight: bold";
			this.lblDuyet2CV.Text = "";
			this.lblDuyet2CV.Top = 1.893504F;
			this.lblDuyet2CV.Width = 2.594002F;
			// 
			// picDuyet2
			// 
			this.picDuyet2.Height = 1.054F;
			this.picDuyet2.ImageData = null;
			this.picDuyet2.Left = 4.827502F;
			this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picDuyet2.LineWeight = 0F;
			this.picDuyet2.Name = "picDuyet2";
			this.picDuyet2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picDuyet2.Top = 0.8395008F;
			this.picDuyet2.Width = 1.501F;
			// 
			// lblDuyet3CV
			// 
			this.lblDuyet3CV.Height = 0.2F;
			this.lblDuyet3CV.HyperLink = null;
			this.lblDuyet3CV.Left = 1.408F;
			this.lblDuyet3CV.Name = "lblDuyet3CV";
			this.lblDuyet3CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align:" +
    " middle; text-align: center; font-weight: bold";
			this.lblDuyet3CV.Text = "";
			this.lblDuyet3CV.Top = 1.894004F;
			this.lblDuyet3CV.Width = 2.594002F;
			// 
			// picDuyet3
			// 
			this.picDuyet3.Height = 1.054F;
			this.picDuyet3.ImageData = null;
			this.picDuyet3.Left = 1.965F;
			this.picDuyet3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picDuyet3.LineWeight = 0F;
			this.picDuyet3.Name = "picDuyet3";
			this.picDuyet3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
			this.picDuyet3.Top = 0.84F;
			this.picDuyet3.Width = 1.501F;
			// 
			// rptBienBanKiemKe_PhuTung
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 11.269F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.ReportStart += new System.EventHandler(this.rptBienBanKiemKe_PhuTung_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptBienBanKiemKe_PhuTung_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDVT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txttGhiChu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDiMuon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChoMuon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSLSoSach)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoBB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvlDonVi4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent runs first so every control exists before any event handler touches
        /// it; idKK must be set before the engine raises DataInitialize.
        /// </summary>
        public rptBienBanKiemKe_PhuTung(int idKiemKe)
        {
            InitializeComponent();
            idKK = idKiemKe;

        }

        /// <summary>
        /// A4 landscape is about 11.69 in wide, so 0.2 in side margins leave 11.29 in, just enough
        /// for the 11.269 in print width.
        /// </summary>
        private void rptBienBanKiemKe_PhuTung_ReportStart(object sender, System.EventArgs e)
        {
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            PageSettings.Margins.Bottom = 0.4f;
            PageSettings.Margins.Top = 0.4f;
            PageSettings.Margins.Left = 0.2f;
            PageSettings.Margins.Right = 0.2f;
        }

        private void detail_Format(object sender, System.EventArgs e)
        {
            // The designer starts txtSTT at "0" and it has no DataField, so its text carries over
            // between rows: the first row parses 0 and shows 1, the next parses 1 and shows 2.
            // Text that is not an integer makes int.Parse throw.
            txtSTT.Text = string.Format("{0}", int.Parse(txtSTT.Text) + 1);
            STT++;
        }

        private void detail_BeforePrint(object sender, System.EventArgs e)
        {
            // Every control in the detail section is a TextBox, so the cast holds; giving each the
            // section's height keeps the cell borders of one row the same height.
            foreach (DataDynamics.ActiveReports.TextBox ctrl in detail.Controls)
            {
                ctrl.Height = detail.Height;
            }
        }

        private void rptBienBanKiemKe_PhuTung_DataInitialize(object sender, System.EventArgs e)
        {
            // The returned table is both the report's data source and the source of the header
            // values read from its first row.
            System.Data.DataTable dtb = new clsKho_KiemKe().ChiTiet_PhuTung(idKK);
            this.DataSource = dtb;

            #region "Nội dung đầu trang"
            // With no rows, the header keeps its designer text ("Chi Nhánh" and "Số:").
            if (dtb.Rows.Count > 0)
            {
                lblChiNhanh.Text = dtb.Rows[0]["TenDayDu"].ToString();
                txtSoBB.Text = dtb.Rows[0]["SoBienBan"].ToString();
            }
            #endregion

            // Registers each detail text box's DataField in Fields unless it is already present,
            // so the bound columns resolve against the table.
            foreach (DataDynamics.ActiveReports.TextBox ctrl in detail.Controls)
            {
                if (!Fields.Contains(Fields[ctrl.DataField]))
                    Fields.Add(ctrl.DataField);
            }

            #region "Người phê duyệt"

            #region "Duyệt 1"
            clsPD_Duyet nguoiDuyet = new clsPD_Duyet();
            // Approval records for this stocktake; each of the three blocks below takes the first
            // row with a given ThuTuDuyet value (1, 2 or 3). A missing level leaves its name,
            // position and picture blank.
            System.Data.DataTable dtbDuyet = nguoiDuyet.ThongTin_PheDuyet("BienBanKiemKe", idKK);
            // Reused by all three blocks; each block overwrites it before building its own stream.
            byte[] arrBytes = new byte[0];
            System.Data.DataRow[] row1 = dtbDuyet.Select("ThuTuDuyet = 1");
            if (row1.Length > 0)
            {
                lblDuyet1a.Text = row1[0]["TenDayDu"].ToString();
                lblDuyet1CV.Text = row1[0]["TenChucVu"].ToString();
                lblDuyet1.Text = row1[0]["TenDayDu"].ToString();
                // A DBNull value turns into an empty string through ToString, so rows with no
                // stored signature skip the image step. A non-empty value is cast to a byte array
                // and decoded as an image.
                if (row1[0]["ChuKy"] != null && row1[0]["ChuKy"].ToString().Trim() != "")
                {
                    arrBytes = (byte[])row1[0]["ChuKy"];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(arrBytes);
                    picDuyet1.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            #endregion

            #region "Duyệt 2"
            // Level 2 fills the middle signature block and the second participant line in the
            // header.
            System.Data.DataRow[] row2 = dtbDuyet.Select("ThuTuDuyet = 2");
            if (row2.Length > 0)
            {
                lblDuyet2a.Text = row2[0]["TenDayDu"].ToString();
                lblDuyet2.Text = row2[0]["TenDayDu"].ToString();
                lblDuyet2CV.Text = row2[0]["TenChucVu"].ToString();
                if (row2[0]["ChuKy"] != null && row2[0]["ChuKy"].ToString().Trim() != "")
                {
                    arrBytes = (byte[])row2[0]["ChuKy"];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(arrBytes);
                    picDuyet2.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            #endregion

            #region "Duyệt 3"
            // Level 3 fills the left signature block and the third participant line.
            System.Data.DataRow[] row3 = dtbDuyet.Select("ThuTuDuyet = 3");
            if (row3.Length > 0)
            {
                lblDuyet3a.Text = row3[0]["TenDayDu"].ToString();
                lblDuyet3.Text = row3[0]["TenDayDu"].ToString();
                lblDuyet3CV.Text = row3[0]["TenChucVu"].ToString();
                if (row3[0]["ChuKy"] != null && row3[0]["ChuKy"].ToString().Trim() != "")
                {
                    arrBytes = (byte[])row3[0]["ChuKy"];
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(arrBytes);
                    picDuyet3.Image = System.Drawing.Image.FromStream(ms);
                }
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// The footer is set to NewPage.BeforeAfter, so it prints on its own page. Hiding the page
        /// header here stops the table's column headings from showing above the signatures.
        /// </summary>
        private void reportFooter1_Format(object sender, System.EventArgs e)
        {
            this.pageHeader.Visible = false;
        }

        private void reportHeader1_Format(object sender, System.EventArgs e)
        {

        }

    }

}
