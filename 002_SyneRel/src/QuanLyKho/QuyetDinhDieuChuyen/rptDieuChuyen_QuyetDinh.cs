/*
 * Prints one transfer decision, selected by the ID given to the constructor, as an A4 report.
 * DataInitialize binds the detail band to a table of asset rows and fills the header and footer
 * labels from the decision's first row. It then fills up to three approval slots with each
 * approver's name, position and signature image. While rows print, a counter shared across detail
 * rows numbers them, and each detail text box is stretched to the band's height. Because every
 * query uses the stored ID, it must be set in the constructor before the engine raises
 * DataInitialize.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using GlobalModuls;

namespace SyneRel.QuanLyKho.QuyetDinhDieuChuyen
{
    public class rptDieuChuyen_QuyetDinh : ActiveReport
    {
        /// <summary>
        /// Running row number for txtSTT, starting at 1 and advanced once per formatted detail row,
        /// so three rows print as 1, 2, 3.
        /// </summary>
        private int STT = 1;
        /// <summary>
        /// Key for every query made in DataInitialize.
        /// </summary>
        private int iID;
        private string  sTenKhoGui;
        private string sTenKhoNhan;
        private string s_SoQD;

        /// <summary>
        /// Controls and sections are built first; the key is only stored here and read later when
        /// data is initialized.
        /// </summary>
        public rptDieuChuyen_QuyetDinh(int ID)
        {
            InitializeComponent();
            iID = ID;
        }

        private void frmDieuChuyen_QuyetDinh_ReportStart(object sender, EventArgs e)
        {
            // Replaces the 8.5 x 11 paper size set in InitializeComponent with A4 portrait;
            // margins use the same units as the section heights.
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.Margins.Bottom = .4f;
            PageSettings.Margins.Top = .4f;
            PageSettings.Margins.Left = .2f;
            PageSettings.Margins.Right = .1f;
            imgLogo.Image = GlobalModuls.Functions.Get_Logo();
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Giving every text box the band's height keeps their borders aligned as one grid row;
            // the cast expects every control in detail to be a TextBox, which holds for the six
            // added in InitializeComponent.
            foreach (TextBox var in detail.Controls)
                var.Height = detail.Height;
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // Format fires once per data row, so the value shown equals the number of rows
            // formatted so far.
            txtSTT.Text = STT.ToString();
            STT++;
        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // Hides the column-title band from the moment the report footer is formatted.
            pageHeader.Visible = false;
        }

        private void frmDieuChuyen_QuyetDinh_DataInitialize(object sender, EventArgs e)
        {
            DateTime dNgayLV = Global.NgayLV();
            clsKho_QuyetDinhDieuChuyen clsMain = new clsKho_QuyetDinhDieuChuyen();
            // Columns of this table must match the DataField names KyHieu, TenTaiSan, SoMay and
            // TenHangSX set on the detail text boxes.
            DataTable dtMain = clsMain.DanhSachTheTaiSanDieuChuyen(iID);
            DataSource = dtMain;
            foreach (TextBox var in detail.Controls)
                if (!Fields.Contains(Fields[var.DataField]))
                Fields.Add(var.DataField);
            DataTable dtTmp = clsMain.ThongTinQuyetDinh(iID);
            // Only the first row is read, so an empty result throws here.
            txtSo.Text =  "Số: " + dtTmp.Rows[0]["SoQuyetDinh"].ToString();
            txtChiNhanhDi.Text = dtTmp.Rows[0]["ChiNhanhGui"].ToString();
            // The receiving branch is shown when it is non-empty; otherwise the external unit's
            // name fills the same box.
            if (!string.IsNullOrEmpty(dtTmp.Rows[0]["ChiNhanhNhan"].ToString()))
            {
                txtChiNhanhDen.Text = dtTmp.Rows[0]["ChiNhanhNhan"].ToString();
            }
            else
            {
                txtChiNhanhDen.Text = dtTmp.Rows[0]["Ten_DonViNgoai"].ToString();
            }
            // Day and month are printed without leading zeros, so day 5 of month 3 appears as Ngày
            // 5 Tháng 3.
            txtNgayThangNam.Text = "Ngày " + DateTime.Parse(dtTmp.Rows[0]["NgayLap"].ToString()).Day + " Tháng " + DateTime.Parse(dtTmp.Rows[0]["NgayLap"].ToString()).Month + " Năm " + DateTime.Parse(dtTmp.Rows[0]["NgayLap"].ToString()).Year;
            //QUY TRÌNH PHÊ DUYỆT
            clsPD_Duyet clsD = new clsPD_Duyet();
            // Each approval row is matched by its ThuTuDuyet value of 1, 2 or 3 to one signature
            // slot in the report footer.
            DataTable dtDuyet = clsD.ThongTin_PheDuyet("QuyetDinhDieuChuyen", iID);
            byte[] bytes = new Byte[] { };
            MemoryStream mstream;
            DataRow[] arrTmp;
            // Only the first matching row is used; if none matches, the slot keeps its designer
            // text and no image.
            arrTmp = dtDuyet.Select("ThuTuDuyet = 1");
            if (arrTmp.Length > 0)
            {
                lblDuyet1.Text = arrTmp[0]["TenDayDu"].ToString();
                lblDuyet1CV.Text = arrTmp[0]["TenChucVu"].ToString();
                // A DBNull signature turns into an empty string and is skipped; otherwise the
                // value must be a byte array holding image data.
                if (arrTmp[0]["ChuKy"] != null && arrTmp[0]["ChuKy"].ToString().Trim() != "")
                {
                    bytes = (byte[])arrTmp[0]["ChuKy"];
                    mstream = new MemoryStream(bytes);
                    picDuyet1.Image = Image.FromStream(mstream);
                }
            }
            DataRow[] arrTmp2;
            // The second slot follows the same rules as the first.
            arrTmp2 = dtDuyet.Select("ThuTuDuyet = 2");
            if (arrTmp2.Length > 0)
            {
                lblDuyet2CV.Text = arrTmp2[0]["TenChucVu"].ToString();
                lblDuyet2.Text = arrTmp2[0]["TenDayDu"].ToString();
                if (arrTmp2[0]["ChuKy"] != null && arrTmp2[0]["ChuKy"].ToString().Trim() != "")
                {
                    bytes = (byte[])arrTmp2[0]["ChuKy"];
                    mstream = new MemoryStream(bytes);
                    picDuyet2.Image = Image.FromStream(mstream);
                }
            }
            DataRow[] arrTmp3;
            // The third slot follows the same rules as the first.
            arrTmp3 = dtDuyet.Select("ThuTuDuyet = 3");
            if (arrTmp3.Length > 0)
            {
                lblDuyet3.Text = arrTmp3[0]["TenDayDu"].ToString();
                lblDuyet3CV.Text = arrTmp3[0]["TenChucVu"].ToString();
                if (arrTmp3[0]["ChuKy"] != null && arrTmp3[0]["ChuKy"].ToString().Trim() != "")
                {
                    bytes = (byte[])arrTmp3[0]["ChuKy"];
                    mstream = new MemoryStream(bytes);
                    picDuyet3.Image = Image.FromStream(mstream);
                }
            }
        }

        #region ActiveReports Designer generated code

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private Label label2;
        private Label label5;
        private Label txtSo;
        private Label label18;
        private TextBox txtChiNhanhDi;
        private Label label23;
        private TextBox txtNoiDung;
        private Label label24;
        private TextBox txtChiNhanhDen;
        private Label txtTenChiNhanh;
        private Label label1;
        private Label label19;
        private Label txtNgayThangNam;
        private Label label14;
        private Label label11;
        private Label label13;
        private Label label12;
        private Label label8;
        private Label label3;
        private TextBox KyHieu;
        private TextBox txtSTT;
        private TextBox TenTaiSan;
        private TextBox SoMay;
        private TextBox txtThoiGian_DieuChuyen;
        private TextBox TenHangSX;
        private Picture imgLogo;
        private Label label4;
        private Label label6;
        private Label lblDuyet3;
        private Label lblDuyet2;
        private Label lblDuyet1;
        private Picture picDuyet3;
        private Picture picDuyet2;
        private Picture picDuyet1;
        private Label lblDuyet1CV;
        private Label lblDuyet3CV;
        private Label lblDuyet2CV;
        private Label txtDuyet1CV;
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

        /// <summary>
        /// Creates the controls, applies their layout from the resource file and adds the sections
        /// in order: report header, page header, detail, page footer, report footer. It also
        /// attaches the event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptDieuChuyen_QuyetDinh));
            this.label2 = new Label();
            this.label5 = new Label();
            this.txtSo = new Label();
            this.label18 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.txtTenChiNhanh = new Label();
            this.label1 = new Label();
            this.label19 = new Label();
            this.txtNgayThangNam = new Label();
            this.label14 = new Label();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label8 = new Label();
            this.label3 = new Label();
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.KyHieu = new TextBox();
            this.txtSTT = new TextBox();
            this.TenTaiSan = new TextBox();
            this.SoMay = new TextBox();
            this.txtThoiGian_DieuChuyen = new TextBox();
            this.TenHangSX = new TextBox();
            this.pageFooter = new PageFooter();
            this.reportHeader1 = new ReportHeader();
            this.txtChiNhanhDi = new TextBox();
            this.txtNoiDung = new TextBox();
            this.txtChiNhanhDen = new TextBox();
            this.imgLogo = new Picture();
            this.reportFooter1 = new ReportFooter();
            this.label4 = new Label();
            this.label6 = new Label();
            this.lblDuyet3 = new Label();
            this.lblDuyet2 = new Label();
            this.lblDuyet1 = new Label();
            this.picDuyet3 = new Picture();
            this.picDuyet2 = new Picture();
            this.picDuyet1 = new Picture();
            this.lblDuyet1CV = new Label();
            this.lblDuyet3CV = new Label();
            this.lblDuyet2CV = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KyHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TenTaiSan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThoiGian_DieuChuyen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TenHangSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanhDi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiDung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanhDen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.RightToLeft = true;
            // 
            // txtSo
            // 
            resources.ApplyResources(this.txtSo, "txtSo");
            this.txtSo.Name = "txtSo";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // txtTenChiNhanh
            // 
            resources.ApplyResources(this.txtTenChiNhanh, "txtTenChiNhanh");
            this.txtTenChiNhanh.Name = "txtTenChiNhanh";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtNgayThangNam
            // 
            resources.ApplyResources(this.txtNgayThangNam, "txtNgayThangNam");
            this.txtNgayThangNam.Name = "txtNgayThangNam";
            // 
            // label14
            // 
            this.label14.Border.BottomStyle = BorderLineStyle.Solid;
            this.label14.Border.LeftStyle = BorderLineStyle.Solid;
            this.label14.Border.TopStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label11
            // 
            this.label11.Border.BottomStyle = BorderLineStyle.Solid;
            this.label11.Border.LeftStyle = BorderLineStyle.Solid;
            this.label11.Border.TopStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label13
            // 
            this.label13.Border.BottomStyle = BorderLineStyle.Solid;
            this.label13.Border.LeftStyle = BorderLineStyle.Solid;
            this.label13.Border.TopStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            this.label12.Border.BottomStyle = BorderLineStyle.Solid;
            this.label12.Border.LeftStyle = BorderLineStyle.Solid;
            this.label12.Border.TopStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label8
            // 
            this.label8.Border.BottomStyle = BorderLineStyle.Solid;
            this.label8.Border.LeftStyle = BorderLineStyle.Solid;
            this.label8.Border.RightStyle = BorderLineStyle.Solid;
            this.label8.Border.TopStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label3
            // 
            this.label3.Border.BottomStyle = BorderLineStyle.Solid;
            this.label3.Border.LeftStyle = BorderLineStyle.Solid;
            this.label3.Border.TopStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new ARControl[] {
            this.label14,
            this.label11,
            this.label13,
            this.label12,
            this.label8,
            this.label3});
            this.pageHeader.Height = 0.375F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new ARControl[] {
            this.KyHieu,
            this.txtSTT,
            this.TenTaiSan,
            this.SoMay,
            this.txtThoiGian_DieuChuyen,
            this.TenHangSX});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
            // 
            // KyHieu
            // 
            this.KyHieu.Border.BottomStyle = BorderLineStyle.Solid;
            this.KyHieu.Border.LeftStyle = BorderLineStyle.Solid;
            this.KyHieu.DataField = "KyHieu";
            resources.ApplyResources(this.KyHieu, "KyHieu");
            this.KyHieu.Name = "KyHieu";
            this.KyHieu.Padding = new PaddingEx(3, 0, 3, 0);
            // 
            // txtSTT
            // 
            this.txtSTT.Border.BottomStyle = BorderLineStyle.Solid;
            this.txtSTT.Border.LeftStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.txtSTT, "txtSTT");
            this.txtSTT.Name = "txtSTT";
            this.txtSTT.Padding = new PaddingEx(3, 0, 3, 0);
            // 
            // TenTaiSan
            // 
            this.TenTaiSan.Border.BottomStyle = BorderLineStyle.Solid;
            this.TenTaiSan.Border.LeftStyle = BorderLineStyle.Solid;
            this.TenTaiSan.DataField = "TenTaiSan";
            resources.ApplyResources(this.TenTaiSan, "TenTaiSan");
            this.TenTaiSan.Name = "TenTaiSan";
            this.TenTaiSan.Padding = new PaddingEx(3, 0, 3, 0);
            // 
            // SoMay
            // 
            this.SoMay.Border.BottomStyle = BorderLineStyle.Solid;
            this.SoMay.Border.LeftStyle = BorderLineStyle.Solid;
            this.SoMay.DataField = "SoMay";
            resources.ApplyResources(this.SoMay, "SoMay");
            this.SoMay.Name = "SoMay";
            this.SoMay.Padding = new PaddingEx(3, 0, 3, 0);
            // 
            // txtThoiGian_DieuChuyen
            // 
            this.txtThoiGian_DieuChuyen.Border.BottomStyle = BorderLineStyle.Solid;
            this.txtThoiGian_DieuChuyen.Border.LeftStyle = BorderLineStyle.Solid;
            this.txtThoiGian_DieuChuyen.Border.RightStyle = BorderLineStyle.Solid;
            resources.ApplyResources(this.txtThoiGian_DieuChuyen, "txtThoiGian_DieuChuyen");
            this.txtThoiGian_DieuChuyen.Name = "txtThoiGian_DieuChuyen";
            this.txtThoiGian_DieuChuyen.Padding = new PaddingEx(3, 0, 3, 0);
            // 
            // TenHangSX
            // 
            this.TenHangSX.Border.BottomStyle = BorderLineStyle.Solid;
            this.TenHangSX.Border.LeftStyle = BorderLineStyle.Solid;
            this.TenHangSX.DataField = "TenHangSX";
            resources.ApplyResources(this.TenHangSX, "TenHangSX");
            this.TenHangSX.Name = "TenHangSX";
            this.TenHangSX.Padding = new PaddingEx(3, 0, 3, 0);
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 4.594525E-08F;
            this.pageFooter.Name = "pageFooter";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] {
            this.label2,
            this.label5,
            this.txtSo,
            this.label18,
            this.txtChiNhanhDi,
            this.label23,
            this.txtNoiDung,
            this.label24,
            this.txtChiNhanhDen,
            this.txtTenChiNhanh,
            this.label1,
            this.imgLogo});
            this.reportHeader1.Height = 2.427083F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // txtChiNhanhDi
            // 
            resources.ApplyResources(this.txtChiNhanhDi, "txtChiNhanhDi");
            this.txtChiNhanhDi.Name = "txtChiNhanhDi";
            // 
            // txtNoiDung
            // 
            resources.ApplyResources(this.txtNoiDung, "txtNoiDung");
            this.txtNoiDung.Name = "txtNoiDung";
            // 
            // txtChiNhanhDen
            // 
            resources.ApplyResources(this.txtChiNhanhDen, "txtChiNhanhDen");
            this.txtChiNhanhDen.Name = "txtChiNhanhDen";
            // 
            // imgLogo
            // 
            resources.ApplyResources(this.imgLogo, "imgLogo");
            this.imgLogo.ImageData = null;
            this.imgLogo.LineWeight = 0F;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.SizeMode = SizeModes.Stretch;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new ARControl[] {
            this.label19,
            this.txtNgayThangNam,
            this.label4,
            this.label6,
            this.lblDuyet3,
            this.lblDuyet2,
            this.lblDuyet1,
            this.picDuyet3,
            this.picDuyet2,
            this.picDuyet1,
            this.lblDuyet1CV,
            this.lblDuyet3CV,
            this.lblDuyet2CV});
            this.reportFooter1.Height = 4.6925F;
            this.reportFooter1.KeepTogether = true;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblDuyet3
            // 
            resources.ApplyResources(this.lblDuyet3, "lblDuyet3");
            this.lblDuyet3.Name = "lblDuyet3";
            // 
            // lblDuyet2
            // 
            resources.ApplyResources(this.lblDuyet2, "lblDuyet2");
            this.lblDuyet2.Name = "lblDuyet2";
            // 
            // lblDuyet1
            // 
            resources.ApplyResources(this.lblDuyet1, "lblDuyet1");
            this.lblDuyet1.Name = "lblDuyet1";
            // 
            // picDuyet3
            // 
            resources.ApplyResources(this.picDuyet3, "picDuyet3");
            this.picDuyet3.ImageData = null;
            this.picDuyet3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet3.LineWeight = 0F;
            this.picDuyet3.Name = "picDuyet3";
            this.picDuyet3.SizeMode = SizeModes.Stretch;
            // 
            // picDuyet2
            // 
            resources.ApplyResources(this.picDuyet2, "picDuyet2");
            this.picDuyet2.ImageData = null;
            this.picDuyet2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet2.LineWeight = 0F;
            this.picDuyet2.Name = "picDuyet2";
            this.picDuyet2.SizeMode = SizeModes.Stretch;
            // 
            // picDuyet1
            // 
            resources.ApplyResources(this.picDuyet1, "picDuyet1");
            this.picDuyet1.ImageData = null;
            this.picDuyet1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.picDuyet1.LineWeight = 0F;
            this.picDuyet1.Name = "picDuyet1";
            this.picDuyet1.SizeMode = SizeModes.Stretch;
            // 
            // lblDuyet1CV
            // 
            resources.ApplyResources(this.lblDuyet1CV, "lblDuyet1CV");
            this.lblDuyet1CV.Name = "lblDuyet1CV";
            // 
            // lblDuyet3CV
            // 
            resources.ApplyResources(this.lblDuyet3CV, "lblDuyet3CV");
            this.lblDuyet3CV.Name = "lblDuyet3CV";
            // 
            // lblDuyet2CV
            // 
            resources.ApplyResources(this.lblDuyet2CV, "lblDuyet2CV");
            this.lblDuyet2CV.Name = "lblDuyet2CV";
            // 
            // rptDieuChuyen_QuyetDinh
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.97F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.frmDieuChuyen_QuyetDinh_ReportStart);
            this.DataInitialize += new System.EventHandler(this.frmDieuChuyen_QuyetDinh_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayThangNam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KyHieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TenTaiSan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThoiGian_DieuChuyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TenHangSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanhDi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoiDung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChiNhanhDen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDuyet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet1CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet3CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDuyet2CV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

    }
}
