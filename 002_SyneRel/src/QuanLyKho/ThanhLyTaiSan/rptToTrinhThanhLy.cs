/*
 * Builds a printable asset-disposal proposal for one proposal ID as an ActiveReports report. The
 * constructor lays out the sections and stores the ID. ReportStart then fixes the page setup and
 * the footer date. DataInitialize runs three lookups keyed by that ID: the item rows that become
 * the DataSource and header fields, the proposal title, and up to four approvers with their
 * signature images. While rows print, detail_Format numbers each row and detail_BeforePrint evens
 * out cell heights. The report footer's Format hides the page header for what follows.
 */
namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using GlobalModuls;
    using FENRIDOR;

    /// <summary>
    /// To trinh de nghi thanh ly tai san
    /// </summary>
    public class rptToTrinhThanhLy : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Counts formatted detail rows, incremented in step with the number shown in txtSTT.
        /// </summary>
        int STT;
        /// <summary>
        /// Proposal key set once by the constructor and read by every lookup in
        /// rptToTrinhThanhLy_DataInitialize, so it must be set before the report runs.
        /// </summary>
        int iID_ToTrinh;
        string sTenDonVi;
        DateTime dNgay;
        DataTable dt;

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.GroupHeader groupHeader;
        private DataDynamics.ActiveReports.GroupFooter groupFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.Label txtTenToTrinh;
        private DataDynamics.ActiveReports.Label lblNoiDung;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.TextBox txtSTT;
        private DataDynamics.ActiveReports.TextBox textBox6;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox textBox7;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label label40;
        private DataDynamics.ActiveReports.TextBox txtMa_LoaiPhuTung;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label txtToTrinh;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.TextBox txtTongSL;
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Label label21;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Label lblSoToTrinh;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label txtNgayThangNam2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label lblDuyet4;
        private DataDynamics.ActiveReports.Label lblDuyet3;
        private DataDynamics.ActiveReports.Label lblDuyet4CV;
        private DataDynamics.ActiveReports.Label lblDuyet3CV;
        private DataDynamics.ActiveReports.Label lblDuyet1CV;
        private DataDynamics.ActiveReports.Label lblDuyet1;
        private DataDynamics.ActiveReports.Label lblDuyet2;
        private DataDynamics.ActiveReports.Label lblDuyet2CV;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.TextBox textBox9;
        private DataDynamics.ActiveReports.TextBox textBox10;
        private DataDynamics.ActiveReports.Picture picDuyet1;
        private DataDynamics.ActiveReports.Picture picture2;
        private DataDynamics.ActiveReports.Picture picture3;
        private DataDynamics.ActiveReports.Picture picture4;
        private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// InitializeComponent runs first, so the layout and event wiring exist before the ID is
		/// stored; the report does no data work until it is run.
		/// </summary>
		public rptToTrinhThanhLy(int _ID_ToTrinh)
        {
            //
            // Required for Win Form Designer support
            //
            InitializeComponent();		

            iID_ToTrinh = _ID_ToTrinh;
        }

        /// <summary>
        /// Set thuộc tính
        /// </summary>
        private void rptToTrinhThanhLy_ReportStart(object sender, EventArgs e)
        {
            // These settings are applied when the report starts, so they override the 8.5 × 11
            // paper size set in InitializeComponent.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins.Bottom = 0.4f;
            this.PageSettings.Margins.Top = 0.4f;
            this.PageSettings.Margins.Left = 0.2f;
            this.PageSettings.Margins.Right = 0.1f;
            // Each placeholder reuses argument 0, giving a two-digit day, a two-digit month and a
            // four-digit year of the working date returned by Global.NgayLV.
            this.txtNgayThangNam2.Text = String.Format("Thái Nguyên, ngày {0:dd} tháng {0:MM} năm {0:yyyy}", GlobalModuls.Global.NgayLV());
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // Format for this footer runs once, after all detail rows, so only pages laid out from
            // here on lose the column-title row.
            this.pageHeader.Visible = false;//Ẩn Header trang cuối
        }

        /// <summary>
        /// Tự đguộng tăng STT
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Reads the number currently shown and adds one; the designer text "0" makes the first
            // row show 1 and the second 2. int.Parse throws if the text ever stops being a plain
            // integer.
            this.txtSTT.Text = string.Format("{0}", (int.Parse(txtSTT.Text) + 1));
            STT++;
        }

        /// <summary>
        /// Tự động tăng cao các thẻ thuộc detail, nhằm cho format text phù hợp
        /// </summary>
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // The loop variable is typed TextBox, so adding a control of another type to the
            // detail section would throw InvalidCastException here and in the field loop of
            // DataInitialize.
            foreach (TextBox c in this.detail.Controls)
            {
                // Gives every cell the section's current height, so the left and bottom borders of
                // the cells line up across a row.
                c.Height = this.detail.Height;
            }
        }

        /// <summary>
        /// Khởi tạo report
        /// </summary>
        private void rptToTrinhThanhLy_DataInitialize(object sender, EventArgs e)
        {
            //Đồng bộ dữ liệu
            clsKho_ToTrinhThanhLy ObjToKhaiThanhLy = new clsKho_ToTrinhThanhLy();
            // Detail rows of the proposal; row 0 is read just below, so an empty result throws
            // before anything is bound.
            DataTable dtDataResource = ObjToKhaiThanhLy.ChiTietToTrinh(iID_ToTrinh);

            //Hiển thị ngày tháng năm trình ra report
            DateTime dNgayTrinh = Convert.ToDateTime(dtDataResource.Rows[0]["NgayTrinh"]);
            // Convert.ToDateTime throws if NgayTrinh is DBNull in the first row.
            txtNgayThangNam.Text = String.Format("Trình ký ngày {0:dd} tháng {0:MM} năm {0:yyyy}", dNgayTrinh);
            lblSoToTrinh.Text = dtDataResource.Rows[0]["SoToTrinh"].ToString();

            //Nguồn dữ liệu
            this.DataSource = dtDataResource;

            //Đồng bộ trường dữ liệu
            foreach (TextBox textbox in this.detail.Controls)
            {
                //kiểm tra trường dữ liệu có nằm figload chưa
                if (this.Fields.Contains(this.Fields[textbox.DataField]) == false)
                {
                    //chưa có thì Insert
                    this.Fields.Add(textbox.DataField);
                }
            }

            // SelectOne takes no argument and works from iID, so the ID must be assigned first.
            ObjToKhaiThanhLy.iID = iID_ToTrinh;
            DataTable dt = ObjToKhaiThanhLy.SelectOne();
            // Sums SoLuong over every detail row with no filter; if there are no non-null values
            // the result is DBNull and the total shows as an empty string.
            txtTongSL.Text = dtDataResource.Compute("SUM(SoLuong)", "").ToString(); 
            // If no header row comes back, the designer placeholder title stays on the page.
            if (dt.Rows.Count > 0)
            {
                txtTenToTrinh.Text = "Về việc: " + dt.Rows[0]["TenToTrinh"].ToString();
            }



            // Thông tin phê duyệt
            clsPD_Duyet ClsToTrinh = new clsPD_Duyet();
            // Approval data is looked up by the fixed key "ToTrinhThanhLySauDeNghi" together with
            // the proposal ID.
            DataTable dtPheDuyet = ClsToTrinh.ThongTin_PheDuyet("ToTrinhThanhLySauDeNghi", iID_ToTrinh);

            //Nguoi phe duyet 1
            DataRow[] Duyet1 = dtPheDuyet.Select("ThuTuDuyet = 1");    //"ThuTuDuyet" là ThuTuDuyet của chưc vu trong model phê duyệt
            // Only the first row for each approval order is used; a missing level leaves its name
            // and position labels empty and its picture blank. Level 1 prints bottom right, 2
            // bottom left, 3 top right and 4 top left of the footer.
            if (Duyet1.Length > 0)
            {
                lblDuyet1.Text = Duyet1[0]["TenDayDu"].ToString();
                lblDuyet1CV.Text = Duyet1[0]["TenChucVu"].ToString();
                //Hiện chữ ký của người phê duyệt 1

                if (Duyet1[0]["ChuKy"] != null && Duyet1[0]["ChuKy"].ToString().Trim() != "")
                {
                    // The cast requires the ChuKy column to hold a byte array. MyData is
                    // overwritten by each approver, so it ends up holding the last signature read.
                    MyData = (byte[])Duyet1[0]["ChuKy"];
                    // The stream is left open because Image.FromStream needs its source stream for
                    // as long as the Image is used.
                    MemoryStream stmImage = new MemoryStream(MyData);
                    picDuyet1.Image = Image.FromStream(stmImage);
                }
            }

            //Nguoi phe duyet 2
            DataRow[] Duyet2 = dtPheDuyet.Select("ThuTuDuyet = 2");    //"ThuTuDuyet" là ThuTuDuyet của chưc vu trong model phê duyệt
            // Same handling as level 1, but the name and position go to the bottom-left labels.
            if (Duyet2.Length > 0)
            {
                lblDuyet2CV.Text = Duyet2[0]["TenChucVu"].ToString();
                lblDuyet2.Text = Duyet2[0]["TenDayDu"].ToString();

                //Hiện chữ ký của người phê duyệt 2
                if (Duyet2[0]["ChuKy"] != null && Duyet2[0]["ChuKy"].ToString().Trim() != "")
                {
                    MyData = (byte[])Duyet2[0]["ChuKy"];
                    MemoryStream stmImage = new MemoryStream(MyData);
                    picture2.Image = Image.FromStream(stmImage);
                }

            }
            //Nguoi phe duyet 3
            DataRow[] Duyet3 = dtPheDuyet.Select("ThuTuDuyet = 3");    //"ThuTuDuyet" là ThuTuDuyet của chưc vu trong model phê duyệt
            // Level 3 fills the upper-right block of the footer.
            if (Duyet3.Length > 0)
            {
                lblDuyet3.Text = Duyet3[0]["TenDayDu"].ToString();
                lblDuyet3CV.Text = Duyet3[0]["TenChucVu"].ToString();

                //Hiện chữ ký của người phê duyệt 3
                if (Duyet3[0]["ChuKy"] != null && Duyet3[0]["ChuKy"].ToString().Trim() != "")
                {
                    MyData = (byte[])Duyet3[0]["ChuKy"];
                    MemoryStream stmImage = new MemoryStream(MyData);
                    picture3.Image = Image.FromStream(stmImage);
                }
            }
           
            //người phê duyệt 4
            DataRow[] Duyet4 = dtPheDuyet.Select("ThuTuDuyet = 4");    //"ThuTuDuyet" là ThuTuDuyet của chưc vu trong model phê duyệt
            // Level 4 fills the upper-left block of the footer.
            if (Duyet4.Length > 0)
            {
                lblDuyet4.Text = Duyet4[0]["TenDayDu"].ToString();
                lblDuyet4CV.Text = Duyet4[0]["TenChucVu"].ToString();

                //Hiện chữ ký của người phê duyệt 4
                if (Duyet4[0]["ChuKy"] != null && Duyet4[0]["ChuKy"].ToString().Trim() != "")
                {
                    MyData = (byte[])Duyet4[0]["ChuKy"];
                    MemoryStream stmImage = new MemoryStream(MyData);
                    picture4.Image = Image.FromStream(stmImage);
                }
            }
        }

        /// <summary>
        /// Wired to reportHeader1.Format in InitializeComponent; it does nothing, so removing it
        /// also means removing that wiring.
        /// </summary>
        private void reportHeader1_Format(object sender, EventArgs e)
        {
            
        }

        byte[] ki;
        /// <summary>
        /// Plain wrapper over ki, used as the buffer that holds the signature bytes before each
        /// image is decoded.
        /// </summary>
        public byte[] MyData
        {
            get { return ki; }
            set { ki = value; }
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// lets the base report release its own resources.
        /// </summary>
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
        /// Columns share the same left offsets in the page header, detail and group footer (0,
        /// 0.3125, 2.082, 3.842, 4.948, 5.592, 6.609), so widening one column means shifting every
        /// later column in all three sections. The order of Sections.Add sets the print order, and
        /// ReportStart, DataInitialize and the section event handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptToTrinhThanhLy));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.label40 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.textBox7 = new DataDynamics.ActiveReports.TextBox();
            this.txtMa_LoaiPhuTung = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox9 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.txtTongSL = new DataDynamics.ActiveReports.TextBox();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTenToTrinh = new DataDynamics.ActiveReports.Label();
            this.lblNoiDung = new DataDynamics.ActiveReports.Label();
            this.txtToTrinh = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.lblSoToTrinh = new DataDynamics.ActiveReports.Label();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.txtNgayThangNam2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet4 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet4CV = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3CV = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1CV = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
            this.picture2 = new DataDynamics.ActiveReports.Picture();
            this.picture3 = new DataDynamics.ActiveReports.Picture();
            this.picture4 = new DataDynamics.ActiveReports.Picture();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenToTrinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoiDung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToTrinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoToTrinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label14,
            this.label30,
            this.label27,
            this.label40,
            this.label4,
            this.label13,
            this.label7});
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
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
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
            this.label14.Left = 3.842F;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label14.Text = "Hãng sản xuất";
            this.label14.Top = 0.001F;
            this.label14.Width = 1.106F;
            // 
            // label30
            // 
            this.label30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Height = 0.3125F;
            this.label30.HyperLink = null;
            this.label30.Left = 6.609F;
            this.label30.Name = "label30";
            this.label30.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label30.Text = "Ghi chú";
            this.label30.Top = 0F;
            this.label30.Width = 1.328997F;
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
            this.label27.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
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
            this.label40.Left = 4.948F;
            this.label40.Name = "label40";
            this.label40.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label40.Text = "Số lượng";
            this.label40.Top = 0F;
            this.label40.Width = 0.6439996F;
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
            this.label4.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label4.Text = "Tên thiết bị";
            this.label4.Top = 0F;
            this.label4.Width = 1.7695F;
            // 
            // label13
            // 
            this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Height = 0.312F;
            this.label13.HyperLink = null;
            this.label13.Left = 5.592F;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label13.Text = "Năm đưa vào SD";
            this.label13.Top = 0F;
            this.label13.Width = 1.017F;
            // 
            // label7
            // 
            this.label7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label7.Height = 0.312F;
            this.label7.HyperLink = null;
            this.label7.Left = 2.082F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label7.Text = "Ký hiệu";
            this.label7.Top = 0F;
            this.label7.Width = 1.75F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.textBox3,
            this.textBox6,
            this.textBox7,
            this.txtMa_LoaiPhuTung,
            this.textBox1,
            this.textBox9});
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
            this.txtSTT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtSTT.Text = "0";
            this.txtSTT.Top = 0F;
            this.txtSTT.Width = 0.3125F;
            // 
            // textBox3
            // 
            this.textBox3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox3.DataField = "TenHangSX";
            this.textBox3.Height = 0.25F;
            this.textBox3.Left = 3.842F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = "#,##0.##";
            this.textBox3.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox3.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox3.Text = null;
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.106F;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.DataField = "GhiChu";
            this.textBox6.Height = 0.25F;
            this.textBox6.Left = 6.609F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "";
            this.textBox6.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox6.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox6.Text = null;
            this.textBox6.Top = 0F;
            this.textBox6.Width = 1.328997F;
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.DataField = "SoLuong";
            this.textBox7.Height = 0.25F;
            this.textBox7.Left = 4.948F;
            this.textBox7.Name = "textBox7";
            this.textBox7.OutputFormat = "";
            this.textBox7.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox7.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox7.Text = null;
            this.textBox7.Top = 0F;
            this.textBox7.Width = 0.6439996F;
            // 
            // txtMa_LoaiPhuTung
            // 
            this.txtMa_LoaiPhuTung.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtMa_LoaiPhuTung.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtMa_LoaiPhuTung.DataField = "TenTaiSan";
            this.txtMa_LoaiPhuTung.Height = 0.25F;
            this.txtMa_LoaiPhuTung.Left = 0.3125F;
            this.txtMa_LoaiPhuTung.Name = "txtMa_LoaiPhuTung";
            this.txtMa_LoaiPhuTung.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtMa_LoaiPhuTung.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtMa_LoaiPhuTung.Text = null;
            this.txtMa_LoaiPhuTung.Top = 0F;
            this.txtMa_LoaiPhuTung.Width = 1.7695F;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "NamSuDung";
            this.textBox1.Height = 0.25F;
            this.textBox1.Left = 5.592F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox1.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0F;
            this.textBox1.Width = 1.017F;
            // 
            // textBox9
            // 
            this.textBox9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox9.DataField = "KyHieu";
            this.textBox9.Height = 0.25F;
            this.textBox9.Left = 2.082F;
            this.textBox9.Name = "textBox9";
            this.textBox9.OutputFormat = "#,##0.##";
            this.textBox9.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox9.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox9.Text = null;
            this.textBox9.Top = 0F;
            this.textBox9.Width = 1.75F;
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
            this.txtTongSL,
            this.textBox11,
            this.textBox10});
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
            this.textBox4.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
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
            this.textBox2.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: bold";
            this.textBox2.Text = "Tổng";
            this.textBox2.Top = 0F;
            this.textBox2.Width = 1.7695F;
            // 
            // textBox5
            // 
            this.textBox5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox5.Height = 0.25F;
            this.textBox5.Left = 3.842F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox5.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox5.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.textBox5.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.textBox5.Text = null;
            this.textBox5.Top = 0F;
            this.textBox5.Width = 1.106F;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Height = 0.25F;
            this.textBox8.Left = 6.609F;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "";
            this.textBox8.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox8.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox8.Text = null;
            this.textBox8.Top = 0F;
            this.textBox8.Width = 1.328997F;
            // 
            // txtTongSL
            // 
            this.txtTongSL.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtTongSL.Height = 0.25F;
            this.txtTongSL.Left = 4.948F;
            this.txtTongSL.Name = "txtTongSL";
            this.txtTongSL.OutputFormat = "";
            this.txtTongSL.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTongSL.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtTongSL.Text = null;
            this.txtTongSL.Top = 0F;
            this.txtTongSL.Width = 0.6439996F;
            // 
            // textBox11
            // 
            this.textBox11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox11.Height = 0.25F;
            this.textBox11.Left = 5.592F;
            this.textBox11.Name = "textBox11";
            this.textBox11.OutputFormat = "";
            this.textBox11.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox11.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox11.Text = null;
            this.textBox11.Top = 0F;
            this.textBox11.Width = 1.017F;
            // 
            // textBox10
            // 
            this.textBox10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox10.Height = 0.25F;
            this.textBox10.Left = 2.082F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox10.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox10.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.textBox10.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.textBox10.Text = null;
            this.textBox10.Top = 0F;
            this.textBox10.Width = 1.75F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtTenToTrinh,
            this.lblNoiDung,
            this.txtToTrinh,
            this.label16,
            this.label5,
            this.label17,
            this.label18,
            this.line1,
            this.label21,
            this.line2,
            this.lblSoToTrinh,
            this.txtNgayThangNam});
            this.reportHeader1.Height = 3.523334F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // txtTenToTrinh
            // 
            this.txtTenToTrinh.Height = 0.2609991F;
            this.txtTenToTrinh.HyperLink = null;
            this.txtTenToTrinh.Left = 0.011F;
            this.txtTenToTrinh.Name = "txtTenToTrinh";
            this.txtTenToTrinh.Style = "text-align: center; font-weight: normal; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTenToTrinh.Text = "Về việc:..........";
            this.txtTenToTrinh.Top = 1.987F;
            this.txtTenToTrinh.Width = 7.937F;
            // 
            // lblNoiDung
            // 
            this.lblNoiDung.Height = 0.9710002F;
            this.lblNoiDung.HyperLink = null;
            this.lblNoiDung.Left = 9.313226E-10F;
            this.lblNoiDung.Name = "lblNoiDung";
            this.lblNoiDung.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.lblNoiDung.Text = resources.GetString("lblNoiDung.Text");
            this.lblNoiDung.Top = 2.523F;
            this.lblNoiDung.Width = 7.936F;
            // 
            // txtToTrinh
            // 
            this.txtToTrinh.Height = 0.3835F;
            this.txtToTrinh.HyperLink = null;
            this.txtToTrinh.Left = 1.862645E-09F;
            this.txtToTrinh.Name = "txtToTrinh";
            this.txtToTrinh.Style = "text-align: center; font-weight: bold; font-size: 16pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtToTrinh.Text = "TỜ TRÌNH";
            this.txtToTrinh.Top = 1.584F;
            this.txtToTrinh.Width = 7.9375F;
            // 
            // label16
            // 
            this.label16.Height = 0.25F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.035F;
            this.label16.Name = "label16";
            this.label16.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label16.Text = "Kính Gửi : LÃNH ĐẠO CÔNG TY ";
            this.label16.Top = 2.281F;
            this.label16.Width = 2.551F;
            // 
            // label5
            // 
            this.label5.Height = 0.25F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.1180007F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "CÔNG TY CP ĐẦU TƯ";
            this.label5.Top = 0.682F;
            this.label5.Width = 1.791999F;
            // 
            // label17
            // 
            this.label17.Height = 0.25F;
            this.label17.HyperLink = null;
            this.label17.Left = 4.186F;
            this.label17.Name = "label17";
            this.label17.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label17.Text = "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM";
            this.label17.Top = 0.714F;
            this.label17.Width = 3.75F;
            // 
            // label18
            // 
            this.label18.Height = 0.25F;
            this.label18.HyperLink = null;
            this.label18.Left = 4.186F;
            this.label18.Name = "label18";
            this.label18.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label18.Text = "Độc lập - Tự do - Hạnh Phúc";
            this.label18.Top = 0.966F;
            this.label18.Width = 3.75F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 5.019001F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1.214F;
            this.line1.Width = 2.125F;
            this.line1.X1 = 5.019001F;
            this.line1.X2 = 7.144001F;
            this.line1.Y1 = 1.214F;
            this.line1.Y2 = 1.214F;
            // 
            // label21
            // 
            this.label21.Height = 0.25F;
            this.label21.HyperLink = null;
            this.label21.Left = 0.07799998F;
            this.label21.Name = "label21";
            this.label21.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label21.Text = "VÀ THƯƠNG MẠI QUASANIX";
            this.label21.Top = 0.934F;
            this.label21.Width = 1.874999F;
            // 
            // line2
            // 
            this.line2.Height = 0.001999974F;
            this.line2.Left = 0.067F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.182F;
            this.line2.Width = 1.886F;
            this.line2.X1 = 0.067F;
            this.line2.X2 = 1.953F;
            this.line2.Y1 = 1.182F;
            this.line2.Y2 = 1.184F;
            // 
            // lblSoToTrinh
            // 
            this.lblSoToTrinh.Height = 0.25F;
            this.lblSoToTrinh.HyperLink = null;
            this.lblSoToTrinh.Left = 0.067F;
            this.lblSoToTrinh.Name = "lblSoToTrinh";
            this.lblSoToTrinh.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.lblSoToTrinh.Text = "Số:";
            this.lblSoToTrinh.Top = 1.184F;
            this.lblSoToTrinh.Width = 1.886F;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.1875F;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 4.187F;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-style: italic; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Thái Nguyên, Ngày .... tháng .... năm";
            this.txtNgayThangNam.Top = 1.216F;
            this.txtNgayThangNam.Width = 3.75F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label20,
            this.label1,
            this.label10,
            this.txtNgayThangNam2,
            this.label3,
            this.label6,
            this.lblDuyet4,
            this.lblDuyet3,
            this.lblDuyet4CV,
            this.lblDuyet3CV,
            this.lblDuyet1CV,
            this.lblDuyet1,
            this.lblDuyet2,
            this.lblDuyet2CV,
            this.picDuyet1,
            this.picture2,
            this.picture3,
            this.picture4});
            this.reportFooter1.Height = 3.842166F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label20
            // 
            this.label20.Height = 0.25F;
            this.label20.HyperLink = null;
            this.label20.Left = 4.683F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label20.Text = "P.TGĐ CÔNG NGHỆ CAO";
            this.label20.Top = 0.445F;
            this.label20.Width = 2.461F;
            // 
            // label1
            // 
            this.label1.Height = 0.25F;
            this.label1.HyperLink = null;
            this.label1.Left = 5.12725F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label1.Text = "P. QLTB";
            this.label1.Top = 2.205003F;
            this.label1.Width = 1.425501F;
            // 
            // label10
            // 
            this.label10.Height = 0.25F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.615F;
            this.label10.Name = "label10";
            this.label10.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label10.Text = "CHỦ TỊCH HDQT";
            this.label10.Top = 0.4450001F;
            this.label10.Width = 1.612F;
            // 
            // txtNgayThangNam2
            // 
            this.txtNgayThangNam2.Height = 0.1875F;
            this.txtNgayThangNam2.HyperLink = null;
            this.txtNgayThangNam2.Left = 3.979F;
            this.txtNgayThangNam2.Name = "txtNgayThangNam2";
            this.txtNgayThangNam2.Style = "text-align: center; font-style: italic; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNgayThangNam2.Text = "Thái Nguyên, Ngày .... tháng .... năm";
            this.txtNgayThangNam2.Top = 0.1730001F;
            this.txtNgayThangNam2.Width = 3.75F;
            // 
            // label3
            // 
            this.label3.Height = 0.25F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label3.Text = "Trân trọng!";
            this.label3.Top = 0F;
            this.label3.Width = 0.8430001F;
            // 
            // label6
            // 
            this.label6.Height = 0.25F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.7130001F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label6.Text = "P. KẾ TOÁN";
            this.label6.Top = 2.205003F;
            this.label6.Width = 1.305F;
            // 
            // lblDuyet4
            // 
            this.lblDuyet4.Height = 0.25F;
            this.lblDuyet4.HyperLink = null;
            this.lblDuyet4.Left = 0.273F;
            this.lblDuyet4.Name = "lblDuyet4";
            this.lblDuyet4.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold";
            this.lblDuyet4.Text = "";
            this.lblDuyet4.Top = 1.749002F;
            this.lblDuyet4.Width = 2.313F;
            // 
            // lblDuyet3
            // 
            this.lblDuyet3.Height = 0.25F;
            this.lblDuyet3.HyperLink = null;
            this.lblDuyet3.Left = 4.683F;
            this.lblDuyet3.Name = "lblDuyet3";
            this.lblDuyet3.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold";
            this.lblDuyet3.Text = "";
            this.lblDuyet3.Top = 1.749002F;
            this.lblDuyet3.Width = 2.313F;
            // 
            // lblDuyet4CV
            // 
            this.lblDuyet4CV.Height = 0.25F;
            this.lblDuyet4CV.HyperLink = null;
            this.lblDuyet4CV.Left = 0.273F;
            this.lblDuyet4CV.Name = "lblDuyet4CV";
            this.lblDuyet4CV.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
            this.lblDuyet4CV.Text = "";
            this.lblDuyet4CV.Top = 1.499F;
            this.lblDuyet4CV.Width = 2.313F;
            // 
            // lblDuyet3CV
            // 
            this.lblDuyet3CV.Height = 0.25F;
            this.lblDuyet3CV.HyperLink = null;
            this.lblDuyet3CV.Left = 4.683F;
            this.lblDuyet3CV.Name = "lblDuyet3CV";
            this.lblDuyet3CV.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
            this.lblDuyet3CV.Text = "";
            this.lblDuyet3CV.Top = 1.499F;
            this.lblDuyet3CV.Width = 2.313F;
            // 
            // lblDuyet1CV
            // 
            this.lblDuyet1CV.Height = 0.25F;
            this.lblDuyet1CV.HyperLink = null;
            this.lblDuyet1CV.Left = 4.683F;
            this.lblDuyet1CV.Name = "lblDuyet1CV";
            this.lblDuyet1CV.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
            this.lblDuyet1CV.Text = "";
            this.lblDuyet1CV.Top = 3.308F;
            this.lblDuyet1CV.Width = 2.313F;
            // 
            // lblDuyet1
            // 
            this.lblDuyet1.Height = 0.25F;
            this.lblDuyet1.HyperLink = null;
            this.lblDuyet1.Left = 4.683F;
            this.lblDuyet1.Name = "lblDuyet1";
            this.lblDuyet1.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold";
            this.lblDuyet1.Text = "";
            this.lblDuyet1.Top = 3.558F;
            this.lblDuyet1.Width = 2.313F;
            // 
            // lblDuyet2
            // 
            this.lblDuyet2.Height = 0.25F;
            this.lblDuyet2.HyperLink = null;
            this.lblDuyet2.Left = 0.273F;
            this.lblDuyet2.Name = "lblDuyet2";
            this.lblDuyet2.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold";
            this.lblDuyet2.Text = "";
            this.lblDuyet2.Top = 3.55F;
            this.lblDuyet2.Width = 2.313F;
            // 
            // lblDuyet2CV
            // 
            this.lblDuyet2CV.Height = 0.25F;
            this.lblDuyet2CV.HyperLink = null;
            this.lblDuyet2CV.Left = 0.273F;
            this.lblDuyet2CV.Name = "lblDuyet2CV";
            this.lblDuyet2CV.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
            this.lblDuyet2CV.Text = "";
            this.lblDuyet2CV.Top = 3.3F;
            this.lblDuyet2CV.Width = 2.313F;
            // 
            // picDuyet1
            // 
            this.picDuyet1.Height = 0.8329973F;
            this.picDuyet1.ImageData = null;
            this.picDuyet1.Left = 5.383F;
            this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet1.LineWeight = 0F;
            this.picDuyet1.Name = "picDuyet1";
            this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet1.Top = 2.455003F;
            this.picDuyet1.Width = 1.084498F;
            // 
            // picture2
            // 
            this.picture2.Height = 0.8329973F;
            this.picture2.ImageData = null;
            this.picture2.Left = 0.8430001F;
            this.picture2.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picture2.LineWeight = 0F;
            this.picture2.Name = "picture2";
            this.picture2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture2.Top = 2.455F;
            this.picture2.Width = 1.067498F;
            // 
            // picture3
            // 
            this.picture3.Height = 0.798F;
            this.picture3.ImageData = null;
            this.picture3.Left = 5.383F;
            this.picture3.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picture3.LineWeight = 0F;
            this.picture3.Name = "picture3";
            this.picture3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture3.Top = 0.6950001F;
            this.picture3.Width = 1.084F;
            // 
            // picture4
            // 
            this.picture4.Height = 0.798F;
            this.picture4.ImageData = null;
            this.picture4.Left = 0.883F;
            this.picture4.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picture4.LineWeight = 0F;
            this.picture4.Name = "picture4";
            this.picture4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture4.Top = 0.6950001F;
            this.picture4.Width = 1.009498F;
            // 
            // rptToTrinhThanhLy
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
            this.ReportStart += new System.EventHandler(this.rptToTrinhThanhLy_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptToTrinhThanhLy_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTongSL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenToTrinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoiDung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToTrinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSoToTrinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
