/*
 * Builds a printable purchase proposal for one proposal id, using an ActiveReports report. The
 * constructor stores the id, and the report's DataInitialize event uses it in three queries: one
 * for the header text, one for the item rows bound to the detail section, and one for the
 * approvers whose names, positions and signature images fill four footer slots. While rows print,
 * detail_Format numbers each row and detail_BeforePrint evens out cell heights. The group footer
 * shows a grand total of ThanhTien, and formatting the report footer hides the page header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using GlobalModuls;
namespace SyneRel.DonHang.ToTrinh
{
	public class rptToTrinh_Mua_Tbi : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Counts formatted detail rows and is raised once per row in detail_Format.
        /// </summary>
        private int STT = 0;
        /// <summary>
        /// Proposal id given to the constructor and passed to every query in DataInitialize, so it
        /// must be set before the report runs.
        /// </summary>
        private int m_ID_TT = 0;
        public rptToTrinh_Mua_Tbi(int idTT)
        {
            InitializeComponent();
            m_ID_TT = idTT;
        }

        /// <summary>
        /// Switches the page to A4 portrait and sets the margins in inches, replacing the 8.5 by 11
        /// paper size set in InitializeComponent.
        /// </summary>
        private void rptToTrinh_Mua_Tbi_ReportStart(object sender, EventArgs e)
		{
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            this.PageSettings.Margins.Bottom = 0.4f;
            this.PageSettings.Margins.Top = 0.4f;
            this.PageSettings.Margins.Left = 0.2f;
            this.PageSettings.Margins.Right = 0.10f;
		}

		#region ActiveReport Designer generated code
        
		/// <summary>
		/// Once the report footer is formatted, the column headings are turned off for the page
		/// header from then on.
		/// </summary>
		private void reportFooter1_Format(object sender, EventArgs e)
		{
            pageHeader.Visible = false;
		}

        private void detail_Format(object sender, EventArgs e)
        {
            // txtSTT has no DataField and starts as "0" from the designer, so each row reads its
            // previous text and adds one: "0" becomes "1", then "2", and so on. Text that is not
            // an integer makes int.Parse throw.
            txtSTT.Text = String.Format("{0}", int.Parse(txtSTT.Text) + 1);
            
            this.STT++;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // The loop casts every detail control to TextBox, so a control of another type added
            // to the detail section would throw here. Each box takes the section's height so that
            // the cell borders in a row line up.
            foreach (TextBox txt in detail.Controls)
            {
                txt.Height = detail.Height;
            }
        }

        /// <summary>
        /// Runs before data is read. It loads the header, binds the detail data and fills the
        /// signature block, and it must finish before any detail row is formatted.
        /// </summary>
        private void rptToTrinh_Mua_Tbi_DataInitialize(object sender, EventArgs e)
        {
            clsToTrinh clsTT = new clsToTrinh();
            DataTable dtTT = clsTT.ToTrinh_SelectOne(m_ID_TT);
            DateTime d;
            // Only the first header row is used. If no row comes back, the designer's placeholder
            // texts "Số: ..." and "Ngày ... tháng ... năm ......" stay in place.
            if (dtTT.Rows.Count > 0)
            {
                txtSo.Text = "Số tờ trình: " + dtTT.Rows[0]["SoToTrinh"].ToString();
                txtNoiDung.Text = dtTT.Rows[0]["NoiDung"].ToString();
                txtTenTT.Text = dtTT.Rows[0]["TenToTrinh"].ToString();
                d = Global.NgayLV();
                // The one date is formatted as a two-digit day, a two-digit month and a four-digit
                // year, so day 5 of month 3 prints "Ngày 05 tháng 03 ...". A NgayLap value that is
                // not a DateTime throws on the cast.
                txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", (DateTime)dtTT.Rows[0]["NgayLap"]);
            }
            DataTable dt = clsTT.Select_WID_ToTrinh(m_ID_TT);
            // These rows feed the detail text boxes through their DataField names, and the
            // ThanhTien grand total in the group footer is summed from them.
            this.DataSource = dt;

            foreach (TextBox txt in detail.Controls)
            {
                // Registers each detail box's DataField name as a report field unless it is
                // already there, so the bound columns resolve against the DataTable.
                if (!Fields.Contains(Fields[txt.DataField]))
                    Fields.Add(txt.DataField);
            }
            
            // The branch name comes from the first item row. With no items, the label keeps its
            // designer text "CHI NHÁNH ".
            if (dt.Rows.Count > 0)
                lblChiNhanh.Text = "CHI NHÁNH " + dt.Rows[0]["TenChiNhanh"].ToString();
            clsPD_Duyet clsPD = new clsPD_Duyet();

            // Approval data is looked up by the key "ToTrinhMua_Tbi" together with the proposal
            // id. An empty result leaves all four signature slots blank.
            DataTable dtNguoiKy = clsPD.ThongTin_PheDuyet("ToTrinhMua_Tbi", m_ID_TT);
            byte[] chuKy;
            if (dtNguoiKy.Rows.Count > 0)
            {
                #region "1"
                // ThuTuDuyet picks the slot and the first matching row wins. Slot 1 is the
                // rightmost column under the branch title, slot 2 sits under PHÒNG QLTB, slot 3
                // under PHÓ TỔNG GIÁM ĐỐC, and slot 4 is leftmost under CHỦ TỊCH HĐQT.
                DataRow[] drChuKy = dtNguoiKy.Select("ThuTuDuyet = 1");
                if (drChuKy.Length > 0)
                {
                    this.lblDuyet1.Text = drChuKy[0]["TenDayDu"].ToString();
                    this.lblDuyet1CV.Text = drChuKy[0]["TenChucVu"].ToString();

                    // A DBNull value gives an empty string from ToString, so rows without a stored
                    // signature skip the image. Any other value is cast to byte[] and decoded as
                    // an image.
                    if ((drChuKy[0]["ChuKy"] != null) && (drChuKy[0]["ChuKy"].ToString().Trim() != ""))
                    {
                        chuKy = (byte[])drChuKy[0]["ChuKy"];
                        System.IO.MemoryStream ms1 = new System.IO.MemoryStream(chuKy);
                        picDuyet1.Image = Image.FromStream(ms1);
                    }
                }
                #endregion "1"
                #region "2"
                // Slot 2 follows the same steps as slot 1, filling lblDuyet2, lblDuyet2CV and
                // picDuyet2.
                DataRow[] drChuKy2 = dtNguoiKy.Select("ThuTuDuyet = 2");
                if (drChuKy2.Length > 0)
                {
                    lblDuyet2CV.Text = drChuKy2[0]["TenChucVu"].ToString();
                    lblDuyet2.Text = drChuKy2[0]["TenDayDu"].ToString();

                    if ((drChuKy2[0]["ChuKy"] != null) && (drChuKy2[0]["ChuKy"].ToString().Trim() != ""))
                    {
                        chuKy = (byte[])drChuKy2[0]["ChuKy"];
                        System.IO.MemoryStream ms1 = new System.IO.MemoryStream(chuKy);
                        picDuyet2.Image = Image.FromStream(ms1);
                    }
                }
                #endregion "2"
                #region "3"
                // Slot 3 fills lblDuyet3, lblDuyet3CV and picDuyet3.
                DataRow[] drChuKy3 = dtNguoiKy.Select("ThuTuDuyet = 3");
                if (drChuKy3.Length > 0)
                {
                    lblDuyet3.Text = drChuKy3[0]["TenDayDu"].ToString();
                    lblDuyet3CV.Text = drChuKy3[0]["TenChucVu"].ToString();

                    if ((drChuKy3[0]["ChuKy"] != null) && (drChuKy3[0]["ChuKy"].ToString().Trim() != ""))
                    {
                        chuKy = (byte[])drChuKy3[0]["ChuKy"];
                        System.IO.MemoryStream ms1 = new System.IO.MemoryStream(chuKy);
                        picDuyet3.Image = Image.FromStream(ms1);
                    }
                }
                #endregion "3"
                #region "4"
                // Slot 4's signature goes into picture4, which is the image control placed above
                // lblDuyet4.
                DataRow[] drChuKy4 = dtNguoiKy.Select("ThuTuDuyet = 4");
                if (drChuKy4.Length > 0)
                {
                    lblDuyet4.Text = drChuKy4[0]["TenDayDu"].ToString();
                    lblDuyet4CV.Text = drChuKy4[0]["TenChucVu"].ToString();

                    if ((drChuKy4[0]["ChuKy"] != null) && (drChuKy4[0]["ChuKy"].ToString().Trim() != ""))
                    {
                        chuKy = (byte[])drChuKy4[0]["ChuKy"];
                        System.IO.MemoryStream ms1 = new System.IO.MemoryStream(chuKy);
                        picture4.Image = Image.FromStream(ms1);
                    }
                }
                #endregion "4"
            }
        }

        /// <summary>
        /// Wired to reportHeader1.Format but does nothing.
        /// </summary>
        private void reportHeader1_Format(object sender, EventArgs e)
        {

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
        private DataDynamics.ActiveReports.Label lblChiNhanh;
        private DataDynamics.ActiveReports.TextBox txtDVT;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox textBox8;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label lblDuyet3;
        private DataDynamics.ActiveReports.Label lblDuyet2;
        private DataDynamics.ActiveReports.Label lblDuyet1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox txtDonGia;
        private DataDynamics.ActiveReports.TextBox txtThanhTien;
        /// <summary>
        /// Group footer box that shows the grand total of ThanhTien over all detail rows, formatted
        /// as "#,##0".
        /// </summary>
        private DataDynamics.ActiveReports.TextBox textBox12;
        private DataDynamics.ActiveReports.Label txtSo;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.TextBox txtNoiDung;
        private DataDynamics.ActiveReports.Label lblDuyet1CV;
        private DataDynamics.ActiveReports.Label lblDuyet2CV;
        private DataDynamics.ActiveReports.Label lblDuyet3CV;
        private DataDynamics.ActiveReports.TextBox txtTenTT;
        private DataDynamics.ActiveReports.Picture picDuyet1;
        private DataDynamics.ActiveReports.Picture picDuyet2;
        private DataDynamics.ActiveReports.Picture picDuyet3;
        private DataDynamics.ActiveReports.Label txtNgayThangNam;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label lblDuyet4;
        private DataDynamics.ActiveReports.Label lblDuyet4CV;
        private DataDynamics.ActiveReports.Picture picture4;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base report release its
        /// own resources.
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
        /// Creates every section and control, places them in inches and hooks up the event
        /// handlers. Sections are added in print order: report header, page header, group header,
        /// detail, group footer, page footer, report footer. The BeginInit and EndInit calls wrap
        /// all property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.lblMa_LoaiPhuTung = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.txtSTT = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTaiSan = new DataDynamics.ActiveReports.TextBox();
            this.txtDVT = new DataDynamics.ActiveReports.TextBox();
            this.txtKyHieu = new DataDynamics.ActiveReports.TextBox();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.txtDonGia = new DataDynamics.ActiveReports.TextBox();
            this.txtThanhTien = new DataDynamics.ActiveReports.TextBox();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox8 = new DataDynamics.ActiveReports.TextBox();
            this.textBox12 = new DataDynamics.ActiveReports.TextBox();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.txtTenPhieuNhap = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.txtSo = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.txtNoiDung = new DataDynamics.ActiveReports.TextBox();
            this.txtTenTT = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.lblChiNhanh = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet1CV = new DataDynamics.ActiveReports.Label();
            this.lblDuyet2CV = new DataDynamics.ActiveReports.Label();
            this.lblDuyet3CV = new DataDynamics.ActiveReports.Label();
            this.picDuyet1 = new DataDynamics.ActiveReports.Picture();
            this.picDuyet2 = new DataDynamics.ActiveReports.Picture();
            this.picDuyet3 = new DataDynamics.ActiveReports.Picture();
            this.txtNgayThangNam = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet4 = new DataDynamics.ActiveReports.Label();
            this.lblDuyet4CV = new DataDynamics.ActiveReports.Label();
            this.picture4 = new DataDynamics.ActiveReports.Picture();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhTien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiDung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label11,
            this.label30,
            this.label27,
            this.lblMa_LoaiPhuTung,
            this.label4,
            this.label13,
            this.label2,
            this.label3,
            this.label14});
            this.pageHeader.Height = 0.3135f;
            this.pageHeader.Name = "pageHeader";
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label11.Height = 0.312f;
            this.label11.HyperLink = null;
            this.label11.Left = 0.224f;
            this.label11.Name = "label11";
            this.label11.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label11.Text = "STT";
            this.label11.Top = 0f;
            this.label11.Width = 0.3125f;
            // 
            // label30
            // 
            this.label30.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label30.Height = 0.3125f;
            this.label30.HyperLink = null;
            this.label30.Left = 6.725f;
            this.label30.Name = "label30";
            this.label30.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label30.Text = "Ghi chú";
            this.label30.Top = 0.001f;
            this.label30.Width = 1.207f;
            // 
            // label27
            // 
            this.label27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label27.Height = 0.312f;
            this.label27.HyperLink = null;
            this.label27.Left = 0.224f;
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
            this.lblMa_LoaiPhuTung.Left = 2.170998f;
            this.lblMa_LoaiPhuTung.Name = "lblMa_LoaiPhuTung";
            this.lblMa_LoaiPhuTung.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.lblMa_LoaiPhuTung.Text = "Ký hiệu \r\n";
            this.lblMa_LoaiPhuTung.Top = 0.001f;
            this.lblMa_LoaiPhuTung.Width = 1.427f;
            // 
            // label4
            // 
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label4.Height = 0.312f;
            this.label4.HyperLink = null;
            this.label4.Left = 0.5365002f;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label4.Text = "Tên tài sản";
            this.label4.Top = 0f;
            this.label4.Width = 1.635f;
            // 
            // label13
            // 
            this.label13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label13.Height = 0.312f;
            this.label13.HyperLink = null;
            this.label13.Left = 5.068997f;
            this.label13.Name = "label13";
            this.label13.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label13.Text = "Số lượng";
            this.label13.Top = 0f;
            this.label13.Width = 0.604f;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.312f;
            this.label2.HyperLink = null;
            this.label2.Left = 3.607997f;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label2.Text = "ĐVT";
            this.label2.Top = 0.001f;
            this.label2.Width = 0.6159999f;
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label3.Height = 0.3125f;
            this.label3.HyperLink = null;
            this.label3.Left = 5.672997f;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label3.Text = "Thành tiền";
            this.label3.Top = 0f;
            this.label3.Width = 1.052003f;
            // 
            // label14
            // 
            this.label14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.label14.Height = 0.312f;
            this.label14.HyperLink = null;
            this.label14.Left = 4.223997f;
            this.label14.Name = "label14";
            this.label14.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.label14.Text = "Đơn giá";
            this.label14.Top = 0f;
            this.label14.Width = 0.835f;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0f;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtSTT,
            this.txtTenTaiSan,
            this.txtDVT,
            this.txtKyHieu,
            this.textBox1,
            this.txtDonGia,
            this.txtThanhTien,
            this.textBox6});
            this.detail.Height = 0.2666667f;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // txtSTT
            // 
            this.txtSTT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtSTT.Height = 0.25f;
            this.txtSTT.Left = 0.224f;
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
            this.txtTenTaiSan.Left = 0.5365002f;
            this.txtTenTaiSan.Name = "txtTenTaiSan";
            this.txtTenTaiSan.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtTenTaiSan.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtTenTaiSan.Text = null;
            this.txtTenTaiSan.Top = 0f;
            this.txtTenTaiSan.Width = 1.635f;
            // 
            // txtDVT
            // 
            this.txtDVT.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDVT.DataField = "DonViTinh";
            this.txtDVT.Height = 0.25f;
            this.txtDVT.Left = 3.597997f;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDVT.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtDVT.Text = null;
            this.txtDVT.Top = 0f;
            this.txtDVT.Width = 0.626f;
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtKyHieu.DataField = "KyHieu";
            this.txtKyHieu.Height = 0.25f;
            this.txtKyHieu.Left = 2.170998f;
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtKyHieu.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtKyHieu.Text = null;
            this.txtKyHieu.Top = 0f;
            this.txtKyHieu.Width = 1.437f;
            // 
            // textBox1
            // 
            this.textBox1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox1.DataField = "SoLuong";
            this.textBox1.Height = 0.25f;
            this.textBox1.Left = 5.068997f;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = "#,##0.##";
            this.textBox1.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox1.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox1.Text = null;
            this.textBox1.Top = 0f;
            this.textBox1.Width = 0.604f;
            // 
            // txtDonGia
            // 
            this.txtDonGia.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDonGia.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtDonGia.DataField = "DonGia";
            this.txtDonGia.Height = 0.25f;
            this.txtDonGia.Left = 4.223997f;
            this.txtDonGia.Name = "txtDonGia";
            this.txtDonGia.OutputFormat = "#,##0.##";
            this.txtDonGia.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtDonGia.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtDonGia.Text = null;
            this.txtDonGia.Top = 0f;
            this.txtDonGia.Width = 0.835f;
            // 
            // txtThanhTien
            // 
            this.txtThanhTien.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhTien.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhTien.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.txtThanhTien.DataField = "ThanhTien";
            this.txtThanhTien.Height = 0.25f;
            this.txtThanhTien.Left = 5.672997f;
            this.txtThanhTien.Name = "txtThanhTien";
            this.txtThanhTien.OutputFormat = "#,##0";
            this.txtThanhTien.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtThanhTien.Style = "text-align: right; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtThanhTien.Text = null;
            this.txtThanhTien.Top = 0f;
            this.txtThanhTien.Width = 1.052004f;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.DataField = "GhiChu";
            this.textBox6.Height = 0.25f;
            this.textBox6.Left = 6.725f;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = "";
            this.textBox6.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox6.Style = "text-align: left; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox6.Text = null;
            this.textBox6.Top = 0f;
            this.textBox6.Width = 1.206f;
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
            this.textBox8,
            this.textBox12});
            this.groupFooter.Height = 0.25f;
            this.groupFooter.Name = "groupFooter";
            // 
            // textBox4
            // 
            this.textBox4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox4.Height = 0.25f;
            this.textBox4.Left = 0.224f;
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
            this.textBox2.Left = 0.5365002f;
            this.textBox2.Name = "textBox2";
            this.textBox2.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 0, 0, 0);
            this.textBox2.Style = "font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: bold; text-align: center";
            this.textBox2.Text = "Tổng";
            this.textBox2.Top = 0f;
            this.textBox2.Width = 5.1365f;
            // 
            // textBox8
            // 
            this.textBox8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox8.Height = 0.25f;
            this.textBox8.Left = 6.724f;
            this.textBox8.Name = "textBox8";
            this.textBox8.OutputFormat = "";
            this.textBox8.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox8.Style = "text-align: center; font-size: 9.75pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.textBox8.Text = null;
            this.textBox8.Top = 0f;
            this.textBox8.Width = 1.207f;
            // 
            // textBox12
            // 
            this.textBox12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox12.DataField = "ThanhTien";
            this.textBox12.Height = 0.25f;
            this.textBox12.Left = 5.672997f;
            this.textBox12.Name = "textBox12";
            this.textBox12.OutputFormat = "#,##0";
            this.textBox12.Padding = new DataDynamics.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.textBox12.Style = "text-align: right; font-size: 10.2pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; font-weight: bold";
            this.textBox12.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.textBox12.SummaryType = DataDynamics.ActiveReports.SummaryType.GrandTotal;
            this.textBox12.Text = null;
            this.textBox12.Top = 0f;
            this.textBox12.Width = 1.052004f;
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
            this.label5,
            this.txtSo,
            this.label8,
            this.txtNoiDung,
            this.txtTenTT});
            this.reportHeader1.Height = 1.902334f;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Format += new System.EventHandler(this.reportHeader1_Format);
            // 
            // txtTenPhieuNhap
            // 
            this.txtTenPhieuNhap.Height = 0.375f;
            this.txtTenPhieuNhap.HyperLink = null;
            this.txtTenPhieuNhap.Left = 0.12f;
            this.txtTenPhieuNhap.Name = "txtTenPhieuNhap";
            this.txtTenPhieuNhap.Style = "text-align: center; font-weight: bold; font-size: 15.75pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtTenPhieuNhap.Text = "TỜ TRÌNH";
            this.txtTenPhieuNhap.Top = 0.825f;
            this.txtTenPhieuNhap.Width = 7.937f;
            // 
            // label6
            // 
            this.label6.Height = 0.217f;
            this.label6.HyperLink = null;
            this.label6.Left = 0.12f;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-style: normal";
            this.label6.Text = "Kính gửi: Lãnh đạo công ty";
            this.label6.Top = 1.454f;
            this.label6.Width = 3.914001f;
            // 
            // label5
            // 
            this.label5.Height = 0.5f;
            this.label5.HyperLink = null;
            this.label5.Left = 0.122f;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label5.Text = "CÔNG TY CỔ PHẦN ĐẦU TƯ VÀ THƯƠNG MẠI QUASANIX";
            this.label5.Top = 0.05800006f;
            this.label5.Width = 2.921f;
            // 
            // txtSo
            // 
            this.txtSo.Height = 0.25f;
            this.txtSo.HyperLink = null;
            this.txtSo.Left = 0.5350001f;
            this.txtSo.Name = "txtSo";
            this.txtSo.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; text-align: center";
            this.txtSo.Text = "Số: ...";
            this.txtSo.Top = 0.566f;
            this.txtSo.Width = 2.09f;
            // 
            // label8
            // 
            this.label8.Height = 0.5f;
            this.label8.HyperLink = null;
            this.label8.Left = 3.889998f;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: center; font-weight: bold; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label8.Text = "CỘNG HOÀ XÃ HỘI CHỦ NGHĨA VIỆT NAM\r\nĐộc lập - Tự do - Hạnh phúc";
            this.label8.Top = 0.05800006f;
            this.label8.Width = 4.021f;
            // 
            // txtNoiDung
            // 
            this.txtNoiDung.Height = 0.1880001f;
            this.txtNoiDung.Left = 0.124f;
            this.txtNoiDung.Name = "txtNoiDung";
            this.txtNoiDung.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle";
            this.txtNoiDung.Text = null;
            this.txtNoiDung.Top = 1.671f;
            this.txtNoiDung.Width = 7.711f;
            // 
            // txtTenTT
            // 
            this.txtTenTT.Height = 0.222f;
            this.txtTenTT.Left = 0.06300001f;
            this.txtTenTT.Name = "txtTenTT";
            this.txtTenTT.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 0; vertical-align: middle; text-align: center";
            this.txtTenTT.Text = null;
            this.txtTenTT.Top = 1.232f;
            this.txtTenTT.Width = 7.934f;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.lblChiNhanh,
            this.label7,
            this.lblDuyet3,
            this.lblDuyet2,
            this.lblDuyet1,
            this.lblDuyet1CV,
            this.lblDuyet2CV,
            this.lblDuyet3CV,
            this.picDuyet1,
            this.picDuyet2,
            this.picDuyet3,
            this.txtNgayThangNam,
            this.label9,
            this.lblDuyet4,
            this.lblDuyet4CV,
            this.picture4});
            this.reportFooter1.Height = 2.908333f;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.3510001f;
            this.label1.HyperLink = null;
            this.label1.Left = 4.157f;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label1.Text = "PHÒNG QLTB";
            this.label1.Top = 0.409f;
            this.label1.Width = 1.7195f;
            // 
            // lblChiNhanh
            // 
            this.lblChiNhanh.Height = 0.342f;
            this.lblChiNhanh.HyperLink = null;
            this.lblChiNhanh.Left = 6.16f;
            this.lblChiNhanh.Name = "lblChiNhanh";
            this.lblChiNhanh.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.lblChiNhanh.Text = "CHI NHÁNH ";
            this.lblChiNhanh.Top = 0.409f;
            this.lblChiNhanh.Width = 1.773749f;
            // 
            // label7
            // 
            this.label7.Height = 0.3419997f;
            this.label7.HyperLink = null;
            this.label7.Left = 2.08f;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label7.Text = "PHÓ TỔNG GIÁM ĐỐC";
            this.label7.Top = 0.409f;
            this.label7.Width = 1.911f;
            // 
            // lblDuyet3
            // 
            this.lblDuyet3.Height = 0.3740003f;
            this.lblDuyet3.HyperLink = null;
            this.lblDuyet3.Left = 2.141749f;
            this.lblDuyet3.Name = "lblDuyet3";
            this.lblDuyet3.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet3.Text = "";
            this.lblDuyet3.Top = 2.33f;
            this.lblDuyet3.Width = 1.758f;
            // 
            // lblDuyet2
            // 
            this.lblDuyet2.Height = 0.3670003f;
            this.lblDuyet2.HyperLink = null;
            this.lblDuyet2.Left = 3.991f;
            this.lblDuyet2.Name = "lblDuyet2";
            this.lblDuyet2.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet2.Text = "";
            this.lblDuyet2.Top = 2.337f;
            this.lblDuyet2.Width = 2.034f;
            // 
            // lblDuyet1
            // 
            this.lblDuyet1.Height = 0.3670003f;
            this.lblDuyet1.HyperLink = null;
            this.lblDuyet1.Left = 6.328f;
            this.lblDuyet1.Name = "lblDuyet1";
            this.lblDuyet1.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet1.Text = "";
            this.lblDuyet1.Top = 2.337f;
            this.lblDuyet1.Width = 1.632f;
            // 
            // lblDuyet1CV
            // 
            this.lblDuyet1CV.Height = 0.5f;
            this.lblDuyet1CV.HyperLink = null;
            this.lblDuyet1CV.Left = 6.328f;
            this.lblDuyet1CV.Name = "lblDuyet1CV";
            this.lblDuyet1CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet1CV.Text = "";
            this.lblDuyet1CV.Top = 1.837f;
            this.lblDuyet1CV.Width = 1.632f;
            // 
            // lblDuyet2CV
            // 
            this.lblDuyet2CV.Height = 0.5f;
            this.lblDuyet2CV.HyperLink = null;
            this.lblDuyet2CV.Left = 3.991f;
            this.lblDuyet2CV.Name = "lblDuyet2CV";
            this.lblDuyet2CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet2CV.Text = "";
            this.lblDuyet2CV.Top = 1.837f;
            this.lblDuyet2CV.Width = 2.034f;
            // 
            // lblDuyet3CV
            // 
            this.lblDuyet3CV.Height = 0.5f;
            this.lblDuyet3CV.HyperLink = null;
            this.lblDuyet3CV.Left = 2.142f;
            this.lblDuyet3CV.Name = "lblDuyet3CV";
            this.lblDuyet3CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet3CV.Text = "";
            this.lblDuyet3CV.Top = 1.83f;
            this.lblDuyet3CV.Width = 1.758f;
            // 
            // picDuyet1
            // 
            this.picDuyet1.Height = 1.054f;
            this.picDuyet1.ImageData = null;
            this.picDuyet1.Left = 6.528998f;
            this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet1.LineWeight = 0f;
            this.picDuyet1.Name = "picDuyet1";
            this.picDuyet1.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet1.Top = 0.7760001f;
            this.picDuyet1.Width = 1.168f;
            // 
            // picDuyet2
            // 
            this.picDuyet2.Height = 1.054f;
            this.picDuyet2.ImageData = null;
            this.picDuyet2.Left = 4.438999f;
            this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet2.LineWeight = 0f;
            this.picDuyet2.Name = "picDuyet2";
            this.picDuyet2.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet2.Top = 0.7830001f;
            this.picDuyet2.Width = 1.127f;
            // 
            // picDuyet3
            // 
            this.picDuyet3.Height = 1.054f;
            this.picDuyet3.ImageData = null;
            this.picDuyet3.Left = 2.493f;
            this.picDuyet3.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picDuyet3.LineWeight = 0f;
            this.picDuyet3.Name = "picDuyet3";
            this.picDuyet3.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picDuyet3.Top = 0.7830001f;
            this.picDuyet3.Width = 1.059f;
            // 
            // txtNgayThangNam
            // 
            this.txtNgayThangNam.Height = 0.25f;
            this.txtNgayThangNam.HyperLink = null;
            this.txtNgayThangNam.Left = 4.588999f;
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            this.txtNgayThangNam.Style = "text-align: center; font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.txtNgayThangNam.Text = "Ngày ... tháng ... năm ......";
            this.txtNgayThangNam.Top = 0.06599998f;
            this.txtNgayThangNam.Width = 3.513f;
            // 
            // label9
            // 
            this.label9.Height = 0.3419998f;
            this.label9.HyperLink = null;
            this.label9.Left = 0.1720002f;
            this.label9.Name = "label9";
            this.label9.Style = "text-align: center; font-weight: bold; font-size: 11.25pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle";
            this.label9.Text = "CHỦ TỊCH HĐQT";
            this.label9.Top = 0.409f;
            this.label9.Width = 1.82f;
            // 
            // lblDuyet4
            // 
            this.lblDuyet4.Height = 0.3670001f;
            this.lblDuyet4.HyperLink = null;
            this.lblDuyet4.Left = 0.234f;
            this.lblDuyet4.Name = "lblDuyet4";
            this.lblDuyet4.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet4.Text = "";
            this.lblDuyet4.Top = 2.337f;
            this.lblDuyet4.Width = 1.758f;
            // 
            // lblDuyet4CV
            // 
            this.lblDuyet4CV.Height = 0.5f;
            this.lblDuyet4CV.HyperLink = null;
            this.lblDuyet4CV.Left = 0.2340002f;
            this.lblDuyet4CV.Name = "lblDuyet4CV";
            this.lblDuyet4CV.Style = "font-size: 12pt; font-family: Times New Roman; ddo-char-set: 204; vertical-align: middle; font-weight: bold; text-align: center";
            this.lblDuyet4CV.Text = "";
            this.lblDuyet4CV.Top = 1.83f;
            this.lblDuyet4CV.Width = 1.758f;
            // 
            // picture4
            // 
            this.picture4.Height = 1.054f;
            this.picture4.ImageData = null;
            this.picture4.Left = 0.5850002f;
            this.picture4.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picture4.LineWeight = 0f;
            this.picture4.Name = "picture4";
            this.picture4.SizeMode = DataDynamics.ActiveReports.SizeModes.Stretch;
            this.picture4.Top = 0.7830001f;
            this.picture4.Width = 1.058999f;
            // 
            // rptToTrinh_Mua_Tbi
            // 
            this.PageSettings.PaperHeight = 11f;
            this.PageSettings.PaperWidth = 8.5f;
            this.PrintWidth = 7.976668f;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.ReportStart += new System.EventHandler(this.rptToTrinh_Mua_Tbi_ReportStart);
            this.DataInitialize += new System.EventHandler(this.rptToTrinh_Mua_Tbi_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMa_LoaiPhuTung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonGia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhTien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenPhieuNhap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiDung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet4CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
	}
}
