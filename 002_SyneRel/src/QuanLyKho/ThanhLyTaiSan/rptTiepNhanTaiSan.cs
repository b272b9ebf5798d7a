/*
 * Prints a receipt of equipment returned to the store. DataInitialize fills in today's date and
 * the branch name and binds the rows for the stored id, while section events number the rows and
 * align their cells.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    public partial class rptTiepNhanTaiSan : DataDynamics.ActiveReports.ActiveReport
    {
        public rptTiepNhanTaiSan(string machinhanh, int id)
        {
            InitializeComponent();
            sMaChiNhanh = machinhanh;
            iID = id;
        }
        int STT;
        int iID;
        string sMaChiNhanh;
        private void rptTiepNhanTaiSan_ReportStart(object sender, EventArgs e)
        {
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins.Left = (float)0.2;
            this.PageSettings.Margins.Right = (float)0.1;
            // Only the last column gets a right border, which closes the table's edge.
            textBox1.Border.RightStyle = BorderLineStyle.Solid;
        }
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // Once the footer formats, the column headings stop repeating on any later pages.
            pageHeader.Visible = false;
        }
        private void detail_Format(object sender, EventArgs e)
        {
            // The box keeps its last text between rows, so starting from "0" the first row shows 1
            // and the second shows 2.
            txtSTT.Text = string.Format("{0}", int.Parse(txtSTT.Text) + 1);
            STT += 1;
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Every detail control is a TextBox, so the cast holds; stretching each one to the
            // section height keeps the row borders even.
            foreach (DataDynamics.ActiveReports.TextBox txt in detail.Controls)
                txt.Height = detail.Height;
        }

        private void rptTiepNhanTaiSan_DataInitialize(object sender, EventArgs e)
        {
            SyneRel.Classes.clsHeThong_Append hethong = new Classes.clsHeThong_Append();
            System.Data.DataTable tb = hethong.Select_WMaChiNhanh(sMaChiNhanh);
            txtNgayThangNam.Text = string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Now);
            lblNgay.Text = "Hôm nay " + string.Format(" ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Now);
            // Reads Rows[0], so an empty branch lookup throws here.
            lblChiNhanh.Text = "Địa điểm: Chi nhánh may " + tb.Rows[0]["TenChiNhanh"].ToString();
            SyneRel.clsTL_BienBanTiepNhan bbtn = new SyneRel.clsTL_BienBanTiepNhan();
            System.Data.DataTable da = bbtn.TiepNhanMayThanhLy_ChiTiet(iID);
            this.DataSource = da;
        }
        private void reportHeader1_Format(object sender, EventArgs e)
        {
        }
    }
}
