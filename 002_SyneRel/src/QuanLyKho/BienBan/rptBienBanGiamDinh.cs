/*
 * Builds a printable record for one BienBan_ID as an ActiveReports report: a header with branch,
 * number, date and attendee names, a bordered table of items with a total quantity row, and a
 * footer of four approver blocks with titles and signature images. The constructor only stores the
 * ID. At DataInitialize the report loads its item rows, binds them, sums the quantities, fills the
 * header fields and fills the approver slots. During rendering the detail events number the rows
 * and equalise cell heights.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace SyneRel.QuanLyKho.BienBan
{
	public class rptBienBanGiamDinh : DataDynamics.ActiveReports.ActiveReport
	{
        int STT;
        /// <summary>
        /// Record key passed to the constructor and used by DataInitialize for all three data
        /// queries.
        /// </summary>
        int BienBan_ID;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader groupHeader;
        private GroupFooter groupFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Line line1;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label12;
        private TextBox lblDuyet2;
        private Picture imgLogo;
        private Label label16;
        private Label label21;
        private Label label22;
        private TextBox lblDuyet3;
        private Label label24;
        private Label label25;
        private Label label26;
        private TextBox lblDuyet4;
        private Label label23;
        private Label label11;
        private Label label13;
        private Label label4;
        private Label label14;
        private Label label17;
        private Label label18;
        private Label label27;
        private Label txtGhiChu;
        private TextBox txtSTT;
        private TextBox txtTenThietBi;
        private TextBox txtXuatXu;
        private TextBox txtDVT;
        private TextBox txtSoLuong;
        private TextBox txtNgayVe;
        private TextBox txtChatLuong;
        private TextBox textBox7;
        private Label label19;
        private Label lvlDonVi4;
        private Label txtNgayThangNam;
        private Label lblDonVi2;
        private Label lblDonVi3;
        private Label lblDonVi1;
        private Label label10;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label lblTongSL;
        private Label label32;
        private Label label33;
        private Label label34;
        private TextBox txtSoBB;
        private Label label15;
        private Label label31;
        private Label label37;
        private TextBox lblDuyet1;
        private Label lblChiNhanh;
        private TextBox lblDuyet4a;
        private TextBox lblDuyet3a;
        private TextBox lblDuyet2a;
        private TextBox lblDuyet1a;
        private Label lblDuyet2CV;
        private Picture picDuyet2;
        private Label lblDuyet1CV;
        private Picture picDuyet1;
        private Label lblDuyet3CV;
        private Picture picDuyet3;
        private Label lblDuyet4CV;
        private Picture picDuyet4;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before the ID is stored; no data is read until
		/// DataInitialize fires.
		/// </summary>
		public rptBienBanGiamDinh(int _BienBan_ID)
		{
			InitializeComponent();
            BienBan_ID = _BienBan_ID;
		}

        private void rptBBKiemTraHangVe_ReportStart(object sender, EventArgs e)
        {
            // Overrides the 8.5 x 11 paper set in InitializeComponent. A4 landscape is about 11.69
            // in wide, minus 0.2 + 0.2 margins leaves 11.29 in, enough for the 10.72 in
            // PrintWidth.
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Landscape;
            this.PageSettings.Margins.Bottom = 0.4F;
            this.PageSettings.Margins.Top = .4F;
            this.PageSettings.Margins.Left = .2F;
            this.PageSettings.Margins.Right = .2F;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // txtSTT has no DataField and starts at "0" in the designer, so each formatted row
            // parses the previous value and adds one: the first row shows 1, the next 2, and so
            // on.
            txtSTT.Text = string.Format("{0}", (int.Parse(txtSTT.Text) + 1)); STT++;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Every control in the detail section is a TextBox, so the cast holds. Setting each
            // cell to the section's height after layout makes the bordered cells in a row share
            // one height, keeping the table grid even.
            foreach (TextBox ctra in detail.Controls)  ctra.Height = detail.Height;
        }

        private void rptBBKiemTraHangVe_DataInitialize(object sender, EventArgs e)
        {
            SyneRel.Classes.clsBienBan_GiamDinh nv = new SyneRel.Classes.clsBienBan_GiamDinh();
            System.Data.DataTable myTable = nv.ChiTietBienBanGiamDinh(BienBan_ID);

            this.DataSource = myTable;

            // Registers each detail column's DataField in Fields, skipping names that are already
            // present, so the bound text boxes find their columns in the DataTable source.
            foreach (TextBox ctra in detail.Controls) if (!this.Fields.Contains(this.Fields[ctra.DataField])) { this.Fields.Add(ctra.DataField); }

            // The empty filter sums SoLuong over all rows. With no rows the result is DBNull,
            // which prints as an empty total.
            lblTongSL.Text = myTable.Compute("SUM(SoLuong)", "").ToString();

            System.Data.DataTable dt1 = nv.ThongTinBienBanGD(BienBan_ID);
            // With no header row, the designer defaults stay: "Số:", "Chi Nhánh" and the dotted
            // date placeholder.
            if (dt1.Rows.Count > 0)
            {
                txtSoBB.Text = "Số: " + dt1.Rows[0]["SoBienBan"].ToString();
                lblChiNhanh.Text = dt1.Rows[0]["TenDayDuChiNhanh"].ToString();
                // The one DateTime argument is used three times, giving a zero-padded day and
                // month and a four-digit year.
                txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", (DateTime)dt1.Rows[0]["NgayTao"]);
            }

            clsPD_Duyet c1 = new clsPD_Duyet();
            // Approval rows for this record, one per signing slot, numbered by ThuTuDuyet from 1
            // to 4. A missing slot leaves that slot's name, title and picture blank.
            System.Data.DataTable dtDuyet = c1.ThongTin_PheDuyet("BienBanGiamDinh", BienBan_ID);
            byte[] Anh = new byte[0];
            System.IO.MemoryStream stream;
            // Only the first row matching each slot number is used. Slot 1 fills the first
            // attendee line in the header and the rightmost signature block in the footer.
            System.Data.DataRow[] arrKH1 = dtDuyet.Select("ThuTuDuyet = 1");
            if (arrKH1.Length > 0)
            {
                lblDuyet1a.Text = arrKH1[0]["TenDayDu"].ToString();
                lblDuyet1CV.Text = arrKH1[0]["TenChucVu"].ToString();
                lblDuyet1.Text = arrKH1[0]["TenDayDu"].ToString();
                // A DBNull signature turns into an empty string, so this test skips both a null
                // and a blank value before the cast to byte[].
                if (arrKH1[0]["ChuKy"] != null && arrKH1[0]["ChuKy"].ToString().Trim() != "")
                {
                    Anh = (byte[])arrKH1[0]["ChuKy"];
                    // The stream is not disposed because Image.FromStream needs its source stream
                    // to stay open for as long as the image is in use.
                    stream = new System.IO.MemoryStream(Anh);
                    picDuyet1.Image = System.Drawing.Image.FromStream(stream);
                }
            }
            System.Data.DataRow[] arrKH2 = dtDuyet.Select("ThuTuDuyet = 2");
            if (arrKH2.Length > 0)
            {
                lblDuyet2a.Text = arrKH2[0]["TenDayDu"].ToString();
                lblDuyet2CV.Text = arrKH2[0]["TenChucVu"].ToString();
                lblDuyet2.Text = arrKH2[0]["TenDayDu"].ToString();
                if (arrKH2[0]["ChuKy"] != null && arrKH2[0]["ChuKy"].ToString().Trim() != "")
                {
                    Anh = (byte[])arrKH2[0]["ChuKy"];
                    stream = new System.IO.MemoryStream(Anh);
                    picDuyet2.Image = System.Drawing.Image.FromStream(stream);
                }
            }

            // Slots 3 and 4 repeat the slot 1 steps, filling blocks further left in the footer,
            // down to slot 4 at the left edge.
            System.Data.DataRow[] arrKH3 = dtDuyet.Select("ThuTuDuyet = 3");
            if (arrKH3.Length > 0)
            {
                lblDuyet3a.Text = arrKH3[0]["TenDayDu"].ToString();
                lblDuyet3.Text = arrKH3[0]["TenDayDu"].ToString();
                lblDuyet3CV.Text = arrKH3[0]["TenChucVu"].ToString();
                if (arrKH3[0]["ChuKy"] != null && arrKH3[0]["ChuKy"].ToString().Trim() != "")
                {
                    Anh = (byte[])arrKH3[0]["ChuKy"];
                    stream = new System.IO.MemoryStream(Anh);
                    picDuyet3.Image = System.Drawing.Image.FromStream(stream);
                }
            }
            System.Data.DataRow[] arrKH4 = dtDuyet.Select("ThuTuDuyet = 4");
            if (arrKH4.Length > 0)
            {
                lblDuyet4a.Text = arrKH4[0]["TenDayDu"].ToString();
                lblDuyet4.Text = arrKH4[0]["TenDayDu"].ToString();
                lblDuyet4CV.Text = arrKH4[0]["TenChucVu"].ToString();
                if (arrKH4[0]["ChuKy"] != null && arrKH4[0]["ChuKy"].ToString().Trim() != "")
                {
                    Anh = (byte[])arrKH4[0]["ChuKy"];
                    stream = new System.IO.MemoryStream(Anh);
                    picDuyet4.Image = System.Drawing.Image.FromStream(stream);
                }
            }
        }

        /// <summary>
        /// The report footer has NewPage.After, so hiding the page header here stops the table's
        /// column headings from printing on pages rendered after the signatures.
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            pageHeader.Visible = false;
        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {
            
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Sections are added in render order: report header, page header, group header, detail,
		/// group footer (the "Tổng" total row), page footer, report footer. Column Left and Width
		/// values are repeated across the heading, detail and total rows so their borders line up.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptBienBanGiamDinh));
			this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
			this.label11 = new DataDynamics.ActiveReports.Label();
			this.label13 = new DataDynamics.ActiveReports.Label();
			this.label4 = new DataDynamics.ActiveReports.Label();
			this.label14 = new DataDynamics.ActiveReports.Label();
			this.label17 = new DataDynamics.ActiveReports.Label();
			this.label18 = new DataDynamics.ActiveReports.Label();
			this.label27 = new DataDynamics.ActiveReports.Label();
			this.txtGhiChu = new DataDynamics.ActiveReports.Label();
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.txtSTT = new DataDynamics.ActiveReports.TextBox();
			this.txtTenThietBi = new DataDynamics.ActiveReports.TextBox();
			this.txtXuatXu = new DataDynamics.ActiveReports.TextBox();
			this.txtDVT = new DataDynamics.ActiveReports.TextBox();
			this.txtSoLuong = new DataDynamics.ActiveReports.TextBox();
			this.txtNgayVe = new DataDynamics.ActiveReports.TextBox();
			this.txtChatLuong = new DataDynamics.ActiveReports.TextBox();
			this.textBox7 = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.label10 = new DataDynamics.ActiveReports.Label();
			this.label28 = new DataDynamics.ActiveReports.Label();
			this.label29 = new DataDynamics.ActiveReports.Label();
			this.label30 = new DataDynamics.ActiveReports.Label();
			this.lblTongSL = new DataDynamics.ActiveReports.Label();
			this.label32 = new DataDynamics.ActiveReports.Label();
			this.label33 = new DataDynamics.ActiveReports.Label();
			this.label34 = new DataDynamics.ActiveReports.Label();
			this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
			this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
			this.label2 = new DataDynamics.ActiveReports.Label();
			this.label3 = new DataDynamics.ActiveReports.Label();
			this.label5 = new DataDynamics.ActiveReports.Label();
			this.line1 = new DataDynamics.ActiveReports.Line();
			this.label6 = new DataDynamics.ActiveReports.Label();
			this.label7 = new DataDynamics.ActiveReports.Label();
			this.label8 = new DataDynamics.ActiveReports.Label();
			this.label9 = new DataDynamics.ActiveReports.Label();
			this.label12 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet2 = new DataDynamics.ActiveReports.TextBox();
			this.imgLogo = new DataDynamics.ActiveReports.Picture();
			this.label16 = new DataDynamics.ActiveReports.Label();
			this.label21 = new DataDynamics.ActiveReports.Label();
			this.label22 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet3 = new DataDynamics.ActiveReports.TextBox();
			this.label24 = new DataDynamics.ActiveReports.Label();
			this.label25 = new DataDynamics.ActiveReports.Label();
			this.label26 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet4 = new DataDynamics.ActiveReports.TextBox();
			this.label23 = new DataDynamics.ActiveReports.Label();
			this.txtSoBB = new DataDynamics.ActiveReports.TextBox();
			this.label15 = new DataDynamics.ActiveReports.Label();
			this.label31 = new DataDynamics.ActiveReports.Label();
			this.label37 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet1 = new DataDynamics.ActiveReports.TextBox();
			this.lblChiNhanh = new DataDynamics.ActiveReports.Label();
			this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
			this.label19 = new DataDynamics.ActiveReports.Label();
			this.lvlDonVi4 = new DataDynamics.ActiveReports.Label();
			this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
			this.lblDonVi2 = new DataDynamics.ActiveReports.Label();
			this.lblDonVi3 = new DataDynamics.ActiveReports.Label();
			this.lblDonVi1 = new DataDynamics.ActiveReports.Label();
			this.lblDuyet4a = new DataDynamics.ActiveReports.TextBox();
			this.lblDuyet3a = new DataDynamics.ActiveReports.TextBox();
			this.lblDuyet2a = new DataDynamics.ActiveReports.TextBox();
			this.lblDuyet1a = new DataDynamics.ActiveReports.TextBox();
			this.lblDuyet2CV = new DataDynamics.ActiveReports.Label();
			this.picDuyet2 = new DataDynamics.ActiveReports.Picture();
			this.lblDuyet1CV = new DataDynamics.ActiveReports.Label();
			this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
			this.lblDuyet3CV = new DataDynamics.ActiveReports.Label();
			this.picDuyet3 = new DataDynamics.ActiveReports.Picture();
			this.lblDuyet4CV = new DataDynamics.ActiveReports.Label();
			this.picDuyet4 = new DataDynamics.ActiveReports.Picture();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXuatXu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDVT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoLuong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNgayVe)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChatLuong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTongSL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoBB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lvlDonVi4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet4a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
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
            this.label13,
            this.label4,
            this.label14,
            this.label17,
            this.label18,
            this.label27,
            this.txtGhiChu});
			this.pageHeader.Height = 0.25F;
			this.pageHeader.Name = "pageHeader";
			// 
			// label11
			// 
			this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label11.Height = 0.242F;
			this.label11.HyperLink = null;
			this.label11.Left = 0F;
			this.label11.Name = "label11";
			this.label11.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label11.Text = "STT";
			this.label11.Top = 0F;
			this.label11.Width = 0.396F;
			// 
			// label13
			// 
			this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label13.Height = 0.242F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.396F;
			this.label13.Name = "label13";
			this.label13.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label13.Text = "Tên thiết bị";
			this.label13.Top = 0F;
			this.label13.Width = 4.835001F;
			// 
			// label4
			// 
			this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label4.Height = 0.242F;
			this.label4.HyperLink = null;
			this.label4.Left = 5.245F;
			this.label4.Name = "label4";
			this.label4.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label4.Text = "Xuất xứ";
			this.label4.Top = 0F;
			this.label4.Width = 0.9599996F;
			// 
			// label14
			// 
			this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label14.Height = 0.242F;
			this.label14.HyperLink = null;
			this.label14.Left = 6.205F;
			this.label14.Name = "label14";
			this.label14.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label14.Text = "ĐVT";
			this.label14.Top = 0F;
			this.label14.Width = 0.6659999F;
			// 
			// label17
			// 
			this.label17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label17.Height = 0.242F;
			this.label17.HyperLink = null;
			this.label17.Left = 6.871F;
			this.label17.Name = "label17";
			this.label17.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label17.Text = "Số lượng";
			this.label17.Top = 0F;
			this.label17.Width = 0.875F;
			// 
			// label18
			// 
			this.label18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label18.Height = 0.242F;
			this.label18.HyperLink = null;
			this.label18.Left = 7.746F;
			this.label18.Name = "label18";
			this.label18.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label18.Text = "Ngày về";
			this.label18.Top = 0F;
			this.label18.Width = 1.012F;
			// 
			// label27
			// 
			this.label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label27.Height = 0.242F;
			this.label27.HyperLink = null;
			this.label27.Left = 8.758F;
			this.label27.Name = "label27";
			this.label27.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label27.Text = "Chất lượng";
			this.label27.Top = 0F;
			this.label27.Width = 0.9449995F;
			// 
			// txtGhiChu
			// 
			this.txtGhiChu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtGhiChu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtGhiChu.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtGhiChu.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtGhiChu.Height = 0.242F;
			this.txtGhiChu.HyperLink = null;
			this.txtGhiChu.Left = 9.709001F;
			this.txtGhiChu.Name = "txtGhiChu";
			this.txtGhiChu.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.txtGhiChu.Text = "Ghi chú";
			this.txtGhiChu.Top = 0F;
			this.txtGhiChu.Width = 0.9630004F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenThietBi,
            this.txtXuatXu,
            this.txtDVT,
            this.txtSoLuong,
            this.txtNgayVe,
            this.txtChatLuong,
            this.textBox7});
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
			this.txtSTT.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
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
			this.txtTenThietBi.Left = 0.396F;
			this.txtTenThietBi.Name = "txtTenThietBi";
			this.txtTenThietBi.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtTenThietBi.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: " +
    "middle";
			this.txtTenThietBi.Text = null;
			this.txtTenThietBi.Top = 0F;
			this.txtTenThietBi.Width = 4.835001F;
			// 
			// txtXuatXu
			// 
			this.txtXuatXu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtXuatXu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtXuatXu.DataField = "TenHangSX";
			this.txtXuatXu.Height = 0.25F;
			this.txtXuatXu.Left = 5.245F;
			this.txtXuatXu.Name = "txtXuatXu";
			this.txtXuatXu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtXuatXu.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: " +
    "middle";
			this.txtXuatXu.Text = null;
			this.txtXuatXu.Top = 0F;
			this.txtXuatXu.Width = 0.9599996F;
			// 
			// txtDVT
			// 
			this.txtDVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtDVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtDVT.DataField = "DonViTinh";
			this.txtDVT.Height = 0.25F;
			this.txtDVT.Left = 6.205F;
			this.txtDVT.Name = "txtDVT";
			this.txtDVT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtDVT.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.txtDVT.Text = null;
			this.txtDVT.Top = 0F;
			this.txtDVT.Width = 0.6659999F;
			// 
			// txtSoLuong
			// 
			this.txtSoLuong.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtSoLuong.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtSoLuong.DataField = "SoLuong";
			this.txtSoLuong.Height = 0.25F;
			this.txtSoLuong.Left = 6.871F;
			this.txtSoLuong.Name = "txtSoLuong";
			this.txtSoLuong.OutputFormat = "#,##";
			this.txtSoLuong.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtSoLuong.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.txtSoLuong.Text = null;
			this.txtSoLuong.Top = 0F;
			this.txtSoLuong.Width = 0.875F;
			// 
			// txtNgayVe
			// 
			this.txtNgayVe.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtNgayVe.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtNgayVe.DataField = "NgayNhap";
			this.txtNgayVe.Height = 0.25F;
			this.txtNgayVe.Left = 7.746F;
			this.txtNgayVe.Name = "txtNgayVe";
			this.txtNgayVe.OutputFormat = "dd-MM-yyyy";
			this.txtNgayVe.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtNgayVe.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.txtNgayVe.Text = null;
			this.txtNgayVe.Top = 0F;
			this.txtNgayVe.Width = 1.012F;
			// 
			// txtChatLuong
			// 
			this.txtChatLuong.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtChatLuong.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.txtChatLuong.DataField = "TenTinhTrang";
			this.txtChatLuong.Height = 0.25F;
			this.txtChatLuong.Left = 8.758F;
			this.txtChatLuong.Name = "txtChatLuong";
			this.txtChatLuong.OutputFormat = "#,##";
			this.txtChatLuong.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.txtChatLuong.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: " +
    "0; vertical-align: middle";
			this.txtChatLuong.Text = null;
			this.txtChatLuong.Top = 0F;
			this.txtChatLuong.Width = 0.9449995F;
			// 
			// textBox7
			// 
			this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.textBox7.DataField = "GhiChu_fg";
			this.textBox7.Height = 0.25F;
			this.textBox7.Left = 9.701F;
			this.textBox7.Name = "textBox7";
			this.textBox7.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.textBox7.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: " +
    "middle";
			this.textBox7.Text = null;
			this.textBox7.Top = 0F;
			this.textBox7.Width = 0.9710008F;
			// 
			// groupHeader
			// 
			this.groupHeader.Height = 0F;
			this.groupHeader.Name = "groupHeader";
			// 
			// groupFooter
			// 
			this.groupFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label10,
            this.label28,
            this.label29,
            this.label30,
            this.lblTongSL,
            this.label32,
            this.label33,
            this.label34});
			this.groupFooter.Height = 0.2573334F;
			this.groupFooter.Name = "groupFooter";
			// 
			// label10
			// 
			this.label10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label10.Height = 0.25F;
			this.label10.HyperLink = null;
			this.label10.Left = 0F;
			this.label10.Name = "label10";
			this.label10.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label10.Text = "";
			this.label10.Top = 0F;
			this.label10.Width = 0.396F;
			// 
			// label28
			// 
			this.label28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label28.Height = 0.25F;
			this.label28.HyperLink = null;
			this.label28.Left = 0.396F;
			this.label28.Name = "label28";
			this.label28.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label28.Text = "Tổng";
			this.label28.Top = 0F;
			this.label28.Width = 4.835001F;
			// 
			// label29
			// 
			this.label29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label29.Height = 0.25F;
			this.label29.HyperLink = null;
			this.label29.Left = 5.245F;
			this.label29.Name = "label29";
			this.label29.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.label29.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label29.Text = "";
			this.label29.Top = 0F;
			this.label29.Width = 0.9599996F;
			// 
			// label30
			// 
			this.label30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label30.Height = 0.25F;
			this.label30.HyperLink = null;
			this.label30.Left = 6.205F;
			this.label30.Name = "label30";
			this.label30.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.label30.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label30.Text = "";
			this.label30.Top = 0F;
			this.label30.Width = 0.6659999F;
			// 
			// lblTongSL
			// 
			this.lblTongSL.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTongSL.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTongSL.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.lblTongSL.Height = 0.25F;
			this.lblTongSL.HyperLink = null;
			this.lblTongSL.Left = 6.871F;
			this.lblTongSL.Name = "lblTongSL";
			this.lblTongSL.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.lblTongSL.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.lblTongSL.Text = "";
			this.lblTongSL.Top = 0F;
			this.lblTongSL.Width = 0.875F;
			// 
			// label32
			// 
			this.label32.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label32.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label32.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label32.Height = 0.25F;
			this.label32.HyperLink = null;
			this.label32.Left = 7.746F;
			this.label32.Name = "label32";
			this.label32.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.label32.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label32.Text = "";
			this.label32.Top = 0F;
			this.label32.Width = 1.012F;
			// 
			// label33
			// 
			this.label33.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label33.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label33.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label33.Height = 0.25F;
			this.label33.HyperLink = null;
			this.label33.Left = 8.758F;
			this.label33.Name = "label33";
			this.label33.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.label33.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label33.Text = "";
			this.label33.Top = 0F;
			this.label33.Width = 0.9449995F;
			// 
			// label34
			// 
			this.label34.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label34.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label34.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label34.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.label34.Height = 0.25F;
			this.label34.HyperLink = null;
			this.label34.Left = 9.709001F;
			this.label34.Name = "label34";
			this.label34.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
			this.label34.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 0; vertical-align: middle";
			this.label34.Text = "";
			this.label34.Top = 0F;
			this.label34.Width = 0.9630004F;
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
            this.label7,
            this.label8,
            this.label9,
            this.label12,
            this.lblDuyet2,
            this.imgLogo,
            this.label16,
            this.label21,
            this.label22,
            this.lblDuyet3,
            this.label24,
            this.label25,
            this.label26,
            this.lblDuyet4,
            this.label23,
            this.txtSoBB,
            this.label15,
            this.label31,
            this.label37,
            this.lblDuyet1,
            this.lblChiNhanh});
			this.reportHeader1.Height = 2.97925F;
			this.reportHeader1.Name = "reportHeader1";
			this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
			// 
			// label2
			// 
			this.label2.Height = 0.25F;
			this.label2.HyperLink = null;
			this.label2.Left = 2.745F;
			this.label2.Name = "label2";
			this.label2.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
			this.label2.Text = "CÔNG TY CP ĐẦU TƯ & TM QUASANIX";
			this.label2.Top = 0.02600002F;
			this.label2.Width = 2.75F;
			// 
			// label3
			// 
			this.label3.Height = 0.25F;
			this.label3.HyperLink = null;
			this.label3.Left = 6.489001F;
			this.label3.Name = "label3";
			this.label3.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
			this.label3.Text = "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM";
			this.label3.Top = 0.02600002F;
			this.label3.Width = 3.75F;
			// 
			// label5
			// 
			this.label5.Height = 0.25F;
			this.label5.HyperLink = null;
			this.label5.Left = 6.833F;
			this.label5.Name = "label5";
			this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
			this.label5.Text = "Độc lập - Tự do - Hạnh Phúc";
			this.label5.Top = 0.276F;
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
			this.label6.Height = 0.375F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.692F;
			this.label6.Name = "label6";
			this.label6.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
			this.label6.Text = "BIÊN BẢN KIỂM TRA HÀNG VỀ";
			this.label6.Top = 0.64F;
			this.label6.Width = 10.0945F;
			// 
			// label7
			// 
			this.label7.Height = 0.25F;
			this.label7.HyperLink = null;
			this.label7.Left = 0.007999659F;
			this.label7.Name = "label7";
			this.label7.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; font-weight: normal";
			this.label7.Text = "I. Thành phần tham dự";
			this.label7.Top = 1.398F;
			this.label7.Width = 1.884F;
			// 
			// label8
			// 
			this.label8.Height = 0.25F;
			this.label8.HyperLink = null;
			this.label8.Left = 3.435F;
			this.label8.Name = "label8";
			this.label8.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label8.Text = "Ông/Bà";
			this.label8.Top = 1.958F;
			this.label8.Width = 0.6670004F;
			// 
			// label9
			// 
			this.label9.Height = 0.25F;
			this.label9.HyperLink = null;
			this.label9.Left = 0.007999659F;
			this.label9.Name = "label9";
			this.label9.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label9.Text = "2. Đại diện Phòng Kế toán chi nhánh";
			this.label9.Top = 1.958F;
			this.label9.Width = 3.24F;
			// 
			// label12
			// 
			this.label12.Height = 0.25F;
			this.label12.HyperLink = null;
			this.label12.Left = 3.3F;
			this.label12.Name = "label12";
			this.label12.Style = "font-size: 12.75pt; font-family: Microsoft Sans Serif; ddo-char-set: 0; vertical" +
    "-align: middle";
			this.label12.Text = ":";
			this.label12.Top = 1.962001F;
			this.label12.Width = 0.06199998F;
			// 
			// lblDuyet2
			// 
			this.lblDuyet2.Height = 0.25F;
			this.lblDuyet2.Left = 4.181999F;
			this.lblDuyet2.Name = "lblDuyet2";
			this.lblDuyet2.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; font-weight: n" +
    "ormal";
			this.lblDuyet2.Text = null;
			this.lblDuyet2.Top = 1.946F;
			this.lblDuyet2.Width = 3.188F;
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
			// label16
			// 
			this.label16.Height = 0.25F;
			this.label16.HyperLink = null;
			this.label16.Left = 3.435F;
			this.label16.Name = "label16";
			this.label16.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label16.Text = "Ông/Bà";
			this.label16.Top = 2.208F;
			this.label16.Width = 0.6670002F;
			// 
			// label21
			// 
			this.label21.Height = 0.25F;
			this.label21.HyperLink = null;
			this.label21.Left = 0.007999659F;
			this.label21.Name = "label21";
			this.label21.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label21.Text = "3. Đại diện Phòng Cơ điện chi nhánh";
			this.label21.Top = 2.208F;
			this.label21.Width = 3.24F;
			// 
			// label22
			// 
			this.label22.Height = 0.25F;
			this.label22.HyperLink = null;
			this.label22.Left = 3.3F;
			this.label22.Name = "label22";
			this.label22.Style = "font-size: 12.75pt; font-family: Microsoft Sans Serif; ddo-char-set: 0; vertical" +
    "-align: middle";
			this.label22.Text = ":";
			this.label22.Top = 2.212F;
			this.label22.Width = 0.06199998F;
			// 
			// lblDuyet3
			// 
			this.lblDuyet3.Height = 0.25F;
			this.lblDuyet3.Left = 4.181999F;
			this.lblDuyet3.Name = "lblDuyet3";
			this.lblDuyet3.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; font-weight: normal";
			this.lblDuyet3.Text = null;
			this.lblDuyet3.Top = 2.196F;
			this.lblDuyet3.Width = 3.188F;
			// 
			// label24
			// 
			this.label24.Height = 0.25F;
			this.label24.HyperLink = null;
			this.label24.Left = 3.435F;
			this.label24.Name = "label24";
			this.label24.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label24.Text = "Ông/Bà";
			this.label24.Top = 2.458F;
			this.label24.Width = 0.6670002F;
			// 
			// label25
			// 
			this.label25.Height = 0.25F;
			this.label25.HyperLink = null;
			this.label25.Left = 0.007999659F;
			this.label25.Name = "label25";
			this.label25.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label25.Text = "4. Đại diện Phòng QLTB";
			this.label25.Top = 2.458F;
			this.label25.Width = 3.24F;
			// 
			// label26
			// 
			this.label26.Height = 0.25F;
			this.label26.HyperLink = null;
			this.label26.Left = 3.3F;
			this.label26.Name = "label26";
			this.label26.Style = "font-size: 12.75pt; font-family: Microsoft Sans Serif; ddo-char-set: 0; vertical" +
    "-align: middle";
			this.label26.Text = ":";
			this.label26.Top = 2.462F;
			this.label26.Width = 0.06199998F;
			// 
			// lblDuyet4
			// 
			this.lblDuyet4.Height = 0.25F;
			this.lblDuyet4.Left = 4.181999F;
			this.lblDuyet4.Name = "lblDuyet4";
			this.lblDuyet4.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; font-weight: normal";
			this.lblDuyet4.Text = null;
			this.lblDuyet4.Top = 2.446F;
			this.lblDuyet4.Width = 3.188F;
			// 
			// label23
			// 
			this.label23.Height = 0.25F;
			this.label23.HyperLink = null;
			this.label23.Left = 0.007999182F;
			this.label23.Name = "label23";
			this.label23.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; font-weight: bold";
			this.label23.Text = "II. Danh mục tài sản giám định cụ thể như sau :";
			this.label23.Top = 2.728F;
			this.label23.Width = 7.282001F;
			// 
			// txtSoBB
			// 
			this.txtSoBB.Height = 0.25F;
			this.txtSoBB.Left = 4.094F;
			this.txtSoBB.Name = "txtSoBB";
			this.txtSoBB.Style = "text-align: center; font-style: normal; font-size: 13pt; font-family: Times New " +
    "Roman; ddo-char-set: 204; vertical-align: middle";
			this.txtSoBB.Text = "Số:";
			this.txtSoBB.Top = 1.015F;
			this.txtSoBB.Width = 3.188F;
			// 
			// label15
			// 
			this.label15.Height = 0.25F;
			this.label15.HyperLink = null;
			this.label15.Left = 3.435F;
			this.label15.Name = "label15";
			this.label15.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label15.Text = "Ông/Bà";
			this.label15.Top = 1.708F;
			this.label15.Width = 0.6670004F;
			// 
			// label31
			// 
			this.label31.Height = 0.25F;
			this.label31.HyperLink = null;
			this.label31.Left = 0.007999659F;
			this.label31.Name = "label31";
			this.label31.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle";
			this.label31.Text = "1. Thủ kho chi nhánh";
			this.label31.Top = 1.708F;
			this.label31.Width = 3.24F;
			// 
			// label37
			// 
			this.label37.Height = 0.25F;
			this.label37.HyperLink = null;
			this.label37.Left = 3.3F;
			this.label37.Name = "label37";
			this.label37.Style = "font-size: 12.75pt; font-family: Microsoft Sans Serif; ddo-char-set: 0; vertical" +
    "-align: middle";
			this.label37.Text = ":";
			this.label37.Top = 1.712001F;
			this.label37.Width = 0.06199998F;
			// 
			// lblDuyet1
			// 
			this.lblDuyet1.Height = 0.25F;
			this.lblDuyet1.Left = 4.181999F;
			this.lblDuyet1.Name = "lblDuyet1";
			this.lblDuyet1.Style = "font-size: 13.2pt; font-family: Times New Roman; ddo-char-set: 0; font-weight: n" +
    "ormal";
			this.lblDuyet1.Text = null;
			this.lblDuyet1.Top = 1.696F;
			this.lblDuyet1.Width = 3.188F;
			// 
			// lblChiNhanh
			// 
			this.lblChiNhanh.Height = 0.25F;
			this.lblChiNhanh.HyperLink = null;
			this.lblChiNhanh.Left = 2.396F;
			this.lblChiNhanh.Name = "lblChiNhanh";
			this.lblChiNhanh.Style = "text-align: center; font-weight: normal; font-size: 11.25pt; font-family: Times " +
    "New Roman; ddo-char-set: 204; vertical-align: middle; font-style: italic";
			this.lblChiNhanh.Text = "Chi Nhánh";
			this.lblChiNhanh.Top = 0.276F;
			this.lblChiNhanh.Width = 3.448F;
			// 
			// reportFooter1
			// 
			this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label19,
            this.lvlDonVi4,
            this.txtNgayThangNam,
            this.lblDonVi2,
            this.lblDonVi3,
            this.lblDonVi1,
            this.lblDuyet4a,
            this.lblDuyet3a,
            this.lblDuyet2a,
            this.lblDuyet1a,
            this.lblDuyet2CV,
            this.picDuyet2,
            this.lblDuyet1CV,
            this.picDuyet1,
            this.lblDuyet3CV,
            this.picDuyet3,
            this.lblDuyet4CV,
            this.picDuyet4});
			this.reportFooter1.Height = 2.458333F;
			this.reportFooter1.Name = "reportFooter1";
			this.reportFooter1.NewPage = DataDynamics.ActiveReports.NewPage.After;
			this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
			// 
			// label19
			// 
			this.label19.Height = 0.25F;
			this.label19.HyperLink = null;
			this.label19.Left = 6.174F;
			this.label19.Name = "label19";
			this.label19.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
			this.label19.Text = "ĐẠI DIỆN CHI NHÁNH ";
			this.label19.Top = 0.244F;
			this.label19.Width = 2.1875F;
			// 
			// lvlDonVi4
			// 
			this.lvlDonVi4.Height = 0.25F;
			this.lvlDonVi4.HyperLink = null;
			this.lvlDonVi4.Left = 0.5F;
			this.lvlDonVi4.Name = "lvlDonVi4";
			this.lvlDonVi4.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Ro" +
    "man; ddo-char-set: 204; vertical-align: middle";
			this.lvlDonVi4.Text = "PHÒNG QUẢN LÝ THIẾT BỊ ";
			this.lvlDonVi4.Top = 0.216F;
			this.lvlDonVi4.Width = 2.3125F;
			// 
			// txtNgayThangNam
			// 
			this.txtNgayThangNam.Height = 0.1875F;
			this.txtNgayThangNam.HyperLink = null;
			this.txtNgayThangNam.Left = 5.39275F;
			this.txtNgayThangNam.Name = "txtNgayThangNam";
			this.txtNgayThangNam.Style = "text-align: center; font-style: italic; font-size: 12pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
			this.txtNgayThangNam.Text = "Ngày .... tháng .... năm......";
			this.txtNgayThangNam.Top = 0.05650004F;
			this.txtNgayThangNam.Width = 3.75F;
			// 
			// lblDonVi2
			// 
			this.lblDonVi2.Height = 0.25F;
			this.lblDonVi2.HyperLink = null;
			this.lblDonVi2.Left = 6.1745F;
			this.lblDonVi2.Name = "lblDonVi2";
			this.lblDonVi2.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
			this.lblDonVi2.Text = "PHÒNG KẾ TOÁN";
			this.lblDonVi2.Top = 0.4665F;
			this.lblDonVi2.Width = 2.1875F;
			// 
			// lblDonVi3
			// 
			this.lblDonVi3.Height = 0.25F;
			this.lblDonVi3.HyperLink = null;
			this.lblDonVi3.Left = 3.55F;
			this.lblDonVi3.Name = "lblDonVi3";
			this.lblDonVi3.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
			this.lblDonVi3.Text = "PHÒNG CƠ ĐIỆN ";
			this.lblDonVi3.Top = 0.466F;
			this.lblDonVi3.Width = 1.916F;
			// 
			// lblDonVi1
			// 
			this.lblDonVi1.Height = 0.25F;
			this.lblDonVi1.HyperLink = null;
			this.lblDonVi1.Left = 9.002508F;
			this.lblDonVi1.Name = "lblDonVi1";
			this.lblDonVi1.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New" +
    " Roman; ddo-char-set: 204; vertical-align: middle";
			this.lblDonVi1.Text = "THỦ KHO";
			this.lblDonVi1.Top = 0.4665F;
			this.lblDonVi1.Width = 1.9895F;
			// 
			// lblDuyet4a
			// 
			this.lblDuyet4a.Height = 0.25F;
			this.lblDuyet4a.Left = 0.338F;
			this.lblDuyet4a.Name = "lblDuyet4a";
			this.lblDuyet4a.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet4a.Text = null;
			this.lblDuyet4a.Top = 1.974999F;
			this.lblDuyet4a.Width = 2.594F;
			// 
			// lblDuyet3a
			// 
			this.lblDuyet3a.Height = 0.25F;
			this.lblDuyet3a.Left = 3.210252F;
			this.lblDuyet3a.Name = "lblDuyet3a";
			this.lblDuyet3a.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet3a.Text = null;
			this.lblDuyet3a.Top = 1.974499F;
			this.lblDuyet3a.Width = 2.594F;
			// 
			// lblDuyet2a
			// 
			this.lblDuyet2a.Height = 0.25F;
			this.lblDuyet2a.Left = 5.970501F;
			this.lblDuyet2a.Name = "lblDuyet2a";
			this.lblDuyet2a.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet2a.Text = null;
			this.lblDuyet2a.Top = 1.974999F;
			this.lblDuyet2a.Width = 2.594F;
			// 
			// lblDuyet1a
			// 
			this.lblDuyet1a.Height = 0.25F;
			this.lblDuyet1a.Left = 8.714006F;
			this.lblDuyet1a.Name = "lblDuyet1a";
			this.lblDuyet1a.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet1a.Text = null;
			this.lblDuyet1a.Top = 1.974999F;
			this.lblDuyet1a.Width = 2.594F;
			// 
			// lblDuyet2CV
			// 
			this.lblDuyet2CV.Height = 0.2F;
			this.lblDuyet2CV.HyperLink = null;
			this.lblDuyet2CV.Left = 5.971F;
			this.lblDuyet2CV.Name = "lblDuyet2CV";
			this.lblDuyet2CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet2CV.Text = "";
			this.lblDuyet2CV.Top = 1.770004F;
			this.lblDuyet2CV.Width = 2.594F;
			// 
			// picDuyet2
			// 
			this.picDuyet2.Height = 1.054F;
			this.picDuyet2.ImageData = null;
			this.picDuyet2.Left = 6.528F;
			this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picDuyet2.LineWeight = 0F;
			this.picDuyet2.Name = "picDuyet2";
			this.picDuyet2.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picDuyet2.Top = 0.7160003F;
			this.picDuyet2.Width = 1.501F;
			// 
			// lblDuyet1CV
			// 
			this.lblDuyet1CV.Height = 0.2F;
			this.lblDuyet1CV.HyperLink = null;
			this.lblDuyet1CV.Left = 8.714006F;
			this.lblDuyet1CV.Name = "lblDuyet1CV";
			this.lblDuyet1CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet1CV.Text = "";
			this.lblDuyet1CV.Top = 1.770004F;
			this.lblDuyet1CV.Width = 2.594001F;
			// 
			// picDuyet1
			// 
			this.picDuyet1.Height = 1.054F;
			this.picDuyet1.ImageData = null;
			this.picDuyet1.Left = 9.271008F;
			this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picDuyet1.LineWeight = 0F;
			this.picDuyet1.Name = "picDuyet1";
			this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picDuyet1.Top = 0.7160003F;
			this.picDuyet1.Width = 1.501F;
			// 
			// lblDuyet3CV
			// 
			this.lblDuyet3CV.Height = 0.2F;
			this.lblDuyet3CV.HyperLink = null;
			this.lblDuyet3CV.Left = 3.200501F;
			this.lblDuyet3CV.Name = "lblDuyet3CV";
			this.lblDuyet3CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet3CV.Text = "";
			this.lblDuyet3CV.Top = 1.769504F;
			this.lblDuyet3CV.Width = 2.594001F;
			// 
			// picDuyet3
			// 
			this.picDuyet3.Height = 1.054F;
			this.picDuyet3.ImageData = null;
			this.picDuyet3.Left = 3.757502F;
			this.picDuyet3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picDuyet3.LineWeight = 0F;
			this.picDuyet3.Name = "picDuyet3";
			this.picDuyet3.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picDuyet3.Top = 0.7155004F;
			this.picDuyet3.Width = 1.501F;
			// 
			// lblDuyet4CV
			// 
			this.lblDuyet4CV.Height = 0.2F;
			this.lblDuyet4CV.HyperLink = null;
			this.lblDuyet4CV.Left = 0.3379999F;
			this.lblDuyet4CV.Name = "lblDuyet4CV";
			this.lblDuyet4CV.Style = "font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align" +
    ": middle; text-align: center; font-weight: bold";
			this.lblDuyet4CV.Text = "";
			this.lblDuyet4CV.Top = 1.770004F;
			this.lblDuyet4CV.Width = 2.594001F;
			// 
			// picDuyet4
			// 
			this.picDuyet4.Height = 1.054F;
			this.picDuyet4.ImageData = null;
			this.picDuyet4.Left = 0.8949997F;
			this.picDuyet4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picDuyet4.LineWeight = 0F;
			this.picDuyet4.Name = "picDuyet4";
			this.picDuyet4.SizeMode = DataDynamics.ActiveReports.SizeModes.Zoom;
			this.picDuyet4.Top = 0.7160003F;
			this.picDuyet4.Width = 1.501F;
			// 
			// rptBienBanGiamDinh
			// 
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.71884F;
			this.Sections.Add(this.reportHeader1);
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter);
			this.Sections.Add(this.pageFooter);
			this.Sections.Add(this.reportFooter1);
			this.ReportStart += new System.EventHandler(this.rptBBKiemTraHangVe_ReportStart);
			this.DataInitialize += new System.EventHandler(this.rptBBKiemTraHangVe_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGhiChu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTenThietBi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXuatXu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDVT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoLuong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNgayVe)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtChatLuong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTongSL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoBB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvlDonVi4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDonVi1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet4a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1a)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblDuyet4CV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picDuyet4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
