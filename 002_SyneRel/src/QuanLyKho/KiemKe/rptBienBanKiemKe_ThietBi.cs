/*
 * Prints the equipment stocktake record for one stocktake id. The constructor stores the id,
 * DataInitialize fetches that stocktake's detail rows and binds them, and ReportStart switches the
 * page to A4 landscape. Each detail row is numbered and stretched to the section height, and the
 * page header is hidden once the report footer is formatted.
 */
using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace SyneRel.QuanLyKho.KiemKe
{
    /// <summary>
    /// Biên bản kiểm kê thiết bị.
    /// </summary>
    public partial class rptBienBanKiemKe_ThietBi : DataDynamics.ActiveReports.ActiveReport
    {
        public rptBienBanKiemKe_ThietBi(int idKiemKe)
        {
            InitializeComponent();
            idKK = idKiemKe;
        }

        /// <summary>
        /// Cấu hình máy in để in A4 khổ ngang
        /// </summary>
        private void rptBienBanKiemKe_ThietBi_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PageSettings.Margins.Bottom = 0.4f;
            this.PageSettings.Margins.Top = 0.4f;
            this.PageSettings.Margins.Left = 0.2f;
            this.PageSettings.Margins.Right = 0.2f;
        }
        private int STT = 0;
        private void detail_Format(object sender, EventArgs e)
        {
            // txtSTT has no DataField, so its text carries over from row to row; starting from the
            // designer's "0", rows read 1, 2, 3. int.Parse throws if the text is not an integer.
            txtSTT.Text = String.Format("{0}", int.Parse(txtSTT.Text) + 1);
            STT = STT + 1;
        }
        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // The cast assumes every detail control is a TextBox, so adding another control type
            // here throws.
            foreach (TextBox txt in this.detail.Controls)
            {
                txt.Height = this.detail.Height;
            }
        }
        private void rptBienBanKiemKe_ThietBi_DataInitialize(object sender, EventArgs e)
        {
            DataTable dt = new clsKho_KiemKe().ChiTiet(idKK);
            this.DataSource = dt;
            // On an empty table the branch and number labels keep their design-time text.
            if (dt.Rows.Count > 0)
            {
                lblChiNhanh.Text = dt.Rows[0]["TenDayDu"].ToString();
                txtSoBB.Text = dt.Rows[0]["SoBienBan"].ToString();
            }
        }
        private int idKK = 0;

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            pageHeader.Visible = false;
        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {
        }
    }
}
