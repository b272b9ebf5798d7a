/*
 * Builds the printable proposal report for one record id. The constructor stores the id.
 * DataInitialize loads the header text through clsToTrinh, binds the line-item table as the data
 * source, and fills up to three approval slots (name, position, signature image) from clsPD_Duyet
 * rows keyed by ThuTuDuyet. Format events then number each detail row and hide the page header
 * once the report footer is laid out. ReportStart sets A4 portrait with narrow side margins.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Data.SqlTypes;
using SyneRel.DonHang.ToTrinh;
using HeThong;

namespace SyneRel.DonHang.ToTrinh {
    public partial class rptToTrinh : DataDynamics.ActiveReports.ActiveReport {
        int STT;
        /// <summary>
        /// Record id passed to the constructor; DataInitialize uses it for the header lookup, the
        /// item table and the approval lookup.
        /// </summary>
        int m_ID_TT;
        public rptToTrinh(int idTT) {
            InitializeComponent();
            m_ID_TT = idTT;
        }
        private void rptDonHang_ReportStart(object sender, EventArgs e) {
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins.Left = 0.2f;
            this.PageSettings.Margins.Right = 0.1f;
        }
        private void reportFooter1_Format(object sender, EventArgs e) {
            // Hides the column headings from this point, so a page that holds only the signature
            // footer carries no table header.
            pageHeader.Visible = false;
        }

        private void detail_Format(object sender, EventArgs e) {
            // The row number comes from txtSTT's own text, which keeps its last value between rows
            // and starts at the designer's "0". The first row shows 1, the second 2, and so on.
            // int.Parse would throw if that text ever became non-numeric.
            txtSTT.Text = String.Format("{0}", (int.Parse(txtSTT.Text) + 1));
            STT++;
        }

        private void detail_BeforePrint(object sender, EventArgs e) {
            // Gives every cell the section's height so the bordered cells in a row line up. The
            // foreach cast means every control in detail must be a TextBox.
            foreach (TextBox txt in detail.Controls) txt.Height = detail.Height;
        }

        private void rptDonHang_DataInitialize(object sender, EventArgs e) {
            clsToTrinh zClass = new clsToTrinh();
            zClass.iID_ToTrinh = (SqlInt32)m_ID_TT;
            zClass.SelectOne();
            txtSo.Text = "Số tờ trình: " + zClass.sSoToTrinh.Value;
            txtNoiDung.Text = zClass.sNoiDung.Value;
            txtTenTT.Text = zClass.sTenToTrinh.Value;
            DateTime dt = zClass.daNgayLap.Value;
            // Day and month are not zero-padded, so day 5 prints as "5".
            txtNgayThangNam.Text = "Ngày " + dt.Day + " tháng " + dt.Month + " năm " + dt.Year;
            DataTable tbl = zClass.Select_WID_ToTrinh(m_ID_TT);
            this.DataSource = tbl;
            // Adds a report field for each detail DataField not already listed.
            foreach (TextBox txt in detail.Controls) if (!this.Fields.Contains(this.Fields[txt.DataField])) this.Fields.Add(txt.DataField);

            clsPD_Duyet pdClass = new clsPD_Duyet();
            DataTable dtPD = pdClass.ThongTin_PheDuyet("ToTrinh", m_ID_TT);
            byte[] buff = new byte[0];
            System.IO.MemoryStream myMemoryStream;
            // Only the first row for each approval order is used. If an order has no row, its
            // labels stay at the designer's empty text and its picture stays empty.
            DataRow[] arrDR = dtPD.Select("ThuTuDuyet = 1");
            if (arrDR.Length > 0) {
                lblDuyet1.Text = arrDR[0]["TenDayDu"].ToString();
                lblDuyet1CV.Text = arrDR[0]["TenChucVu"].ToString();
                // A DBNull signature turns into "" and is skipped. A non-empty value must be a
                // byte array, or the cast fails.
                if (arrDR[0]["ChuKy"] != null && arrDR[0]["ChuKy"].ToString().Trim() != "") {
                    buff = (byte[])arrDR[0]["ChuKy"];
                    myMemoryStream = new MemoryStream(buff);
                    picDuyet1.Image = Image.FromStream(myMemoryStream);
                }
            }
            arrDR = dtPD.Select("ThuTuDuyet = 2");
            if (arrDR.Length > 0) {
                lblDuyet2CV.Text = arrDR[0]["TenChucVu"].ToString();
                lblDuyet2.Text = arrDR[0]["TenDayDu"].ToString();
                if (arrDR[0]["ChuKy"] != null && arrDR[0]["ChuKy"].ToString().Trim() != "") {
                    buff = (byte[])arrDR[0]["ChuKy"];
                    myMemoryStream = new MemoryStream(buff);
                    picDuyet2.Image = Image.FromStream(myMemoryStream);
                }
            }
            arrDR = dtPD.Select("ThuTuDuyet = 3");
            if (arrDR.Length > 0) {
                lblDuyet3.Text = arrDR[0]["TenDayDu"].ToString();
                lblDuyet3CV.Text = arrDR[0]["TenChucVu"].ToString();
                if (arrDR[0]["ChuKy"] != null && arrDR[0]["ChuKy"].ToString().Trim() != "") {
                    buff = (byte[])arrDR[0]["ChuKy"];
                    myMemoryStream = new MemoryStream(buff);
                    picDuyet3.Image = Image.FromStream(myMemoryStream);
                }
            }
        }

        private void reportHeader1_Format(object sender, EventArgs e) {
            
        }
    }
}
