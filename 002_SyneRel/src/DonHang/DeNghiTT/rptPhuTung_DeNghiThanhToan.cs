/*
 * Builds a printable payment-request form for the record whose ID is passed to the constructor. In
 * DataInitialize it loads that request and its approval rows, then writes formatted amounts, the
 * date and names into the header's fixed table cells. It also places each approver's name and
 * signature image into the footer, chosen by approval order. ReportStart sets A4 portrait paper
 * with narrow margins, adds the table borders and writes the ID into the barcode, while
 * detail_BeforePrint aligns control heights. The ID stored at construction is the only input these
 * handlers share.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using GlobalModuls;

namespace SyneRel.DonHang.DeNghiTT
{
    public partial class rptPhuTung_DeNghiThanhToan : ActiveReport
    {
        public rptPhuTung_DeNghiThanhToan(int ID)
        {
            InitializeComponent();
            // Both ReportStart (barcode) and DataInitialize (both queries) read iID, so it has to
            // be set before the report runs.
            iID = ID;
        }
        int iID;
        int STT = 1;
        private void rptBoSung_DeNghi_ReportStart(object sender, EventArgs e)
        {
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.Margins.Bottom = (float)0.4;
            PageSettings.Margins.Top = (float)0.4;
            PageSettings.Margins.Left = (float)0.2;
            PageSettings.Margins.Right = (float)0.1;
            // In the designer the value cells get only bottom and left borders. Adding right
            // borders here closes the table's right edge.
            txtNguoiLap.Border.RightStyle = BorderLineStyle.Solid;
            txtNhaCungCap.Border.RightStyle = BorderLineStyle.Solid;
            txtTaiKhoanThuHuong.Border.RightStyle = BorderLineStyle.Solid;
            txtNganHang.Border.RightStyle = BorderLineStyle.Solid;
            txtSBienBanNhap.Border.RightStyle = BorderLineStyle.Solid;
            txtGiaTri_DeNghiTT.Border.RightStyle = BorderLineStyle.Solid;
            txtConLai.Border.RightStyle = BorderLineStyle.Solid;
            txtVatTu.Border.RightStyle = BorderLineStyle.Solid;
            txtVatTu.Border.BottomStyle = BorderLineStyle.Solid;
            txtNgayCanThanhToan.Border.RightStyle = BorderLineStyle.Solid;
            txtGhiChu.Border.RightStyle = BorderLineStyle.Solid;
            txtDonViNguoiLap.Border.RightStyle = BorderLineStyle.Solid;
            // Row 10 sits under the row-9 cells, so a top border on both of its left cells keeps a
            // line between the two rows.
            textBox26.Border.TopStyle = BorderLineStyle.Solid;
            textBox27.Border.TopStyle = BorderLineStyle.Solid;
            // The barcode encodes the record ID as plain decimal text; for example, ID 57 becomes
            // "57".
            barcode.Text = iID + "";
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            // Controls are matched by their runtime type name, case-insensitively. Any type whose
            // name contains "textbox" or "picture" is stretched to the detail section's current
            // height.
            foreach (Object c in detail.Controls)
            {
                if (c.GetType().Name.ToLower().Contains("textbox"))
                {
                    TextBox tb = (TextBox)c;
                    tb.Height = detail.Height;
                }
                else if (c.GetType().Name.ToLower().Contains("picture"))
                {
                    Picture tb = (Picture)c;
                    tb.Height = detail.Height;
                }
            }
            // The row-9 label cell is given its value cell's height so both halves of that row
            // stay the same height.
            txtTTVT.Height = txtVatTu.Height;
        }

        private void detail_Format(object sender, EventArgs e)
        {

        }

        private void reportFooter1_Format(object sender, EventArgs e)
        {
            pageHeader.Visible = false;
        }

        private void rptBoSung_DeNghi_DataInitialize(object sender, EventArgs e)
        {
            DateTime dtPhieu = GlobalModuls.Global.NgayLV();
            clsDNTT_DeNghiThanhToan objBSDN = new clsDNTT_DeNghiThanhToan();
            DataTable tbPhieu = objBSDN.InPhieu(iID);

            // Only the first returned row is used. With no rows, the header cells keep their
            // designer text.
            if (tbPhieu.Rows.Count > 0)
            {
                // An empty column prints only the prefix. Otherwise the value is parsed as a
                // decimal and shown with N0 grouping and no decimals; for example, 1234567 gives
                // "Còn lại: 1,234,567" under an en-US culture.
                txtConLai.Text = (tbPhieu.Rows[0]["GT_ConLai"] + "") == "" ? "Còn lại: " : "Còn lại: " + decimal.Parse(tbPhieu.Rows[0]["GT_ConLai"] + "").ToString("N0"); ;
                txtDaTT.Text = (tbPhieu.Rows[0]["GT_DaThanhToan"] + "") == "" ? "Đã TT: " : "Đã TT: " + decimal.Parse(tbPhieu.Rows[0]["GT_DaThanhToan"] + "").ToString("N0");
                txtDonViNguoiLap.Text = tbPhieu.Rows[0]["DonViDeNghi"] + "";
                txtGhiChu.Text = tbPhieu.Rows[0]["GhiChu"] + "";
                txtThanhToanKiNay.Text = (tbPhieu.Rows[0]["GT_ThanhToanKyNay"] + "") == "" ? "Thanh Toán Kì Này: " : "Thanh Toán Kì Này: " + decimal.Parse(tbPhieu.Rows[0]["GT_ThanhToanKyNay"] + "").ToString("N0");
                // This cell uses the same GT_ThanhToanKyNay column as the line above, but without
                // a prefix.
                txtGiaTri_DeNghiTT.Text = (tbPhieu.Rows[0]["GT_ThanhToanKyNay"] + "") == "" ? "" : decimal.Parse(tbPhieu.Rows[0]["GT_ThanhToanKyNay"] + "").ToString("N0");
                // The column is parsed with DateTime.Parse and printed as day/month/year with a
                // leading space. An empty or unparsable value throws here.
                txtNgayCanThanhToan.Text = string.Format(" {0:dd}/{0:MM}/{0:yyyy}", DateTime.Parse(tbPhieu.Rows[0]["NgayCanThanhToan"].ToString()));
                txtNganHang.Text = tbPhieu.Rows[0]["NganHang"] + "";
                txtNguoiLap.Text = tbPhieu.Rows[0]["NguoiDeNghi"] + "";
                txtNhaCungCap.Text = tbPhieu.Rows[0]["NhaCungCap"] + "";
                txtSBienBanNhap.Text = tbPhieu.Rows[0]["SoPhieuNhap"] + "";
                txtTaiKhoanThuHuong.Text = tbPhieu.Rows[0]["SoTaiKhoan"] + " ";
                txtVatTu.Text = tbPhieu.Rows[0]["Ten_TaiSan"] + " ";
                txtSoPhieu.Text = "Số phiếu : " + tbPhieu.Rows[0]["SoDeNghi"] + " ";


            }
            // Approval order decides the footer column. Order 1 fills the right column (Duyet1),
            // order 2 the middle (picDuyet1), and order 3 the left (picDuyet2).
            clsPD_Duyet objPD = new clsPD_Duyet();
            DataTable tbDuyet = objPD.ThongTin_PheDuyet("DeNghiThanhToan", iID);
            byte[] selectSpChuKy;
            selectSpChuKy = new byte[0];
            MemoryStream block;
            // If several rows share an approval order, only the first match is shown.
            DataRow[] drNguoiDuyet1 = tbDuyet.Select("ThuTuDuyet = 1");
            if (drNguoiDuyet1.Length > 0)
            {
                txtNguoiDuyet1.Text = drNguoiDuyet1[0]["TenDayDu"].ToString();
                // A DBNull value turns into "" through ToString and is skipped. A byte array's
                // ToString is never empty, so it passes, and its bytes are decoded as an image.
                if (drNguoiDuyet1[0]["ChuKy"] != null && drNguoiDuyet1[0]["ChuKy"].ToString().Trim() != "")
                {
                    selectSpChuKy = (byte[])(drNguoiDuyet1[0]["ChuKy"]);
                    block = new MemoryStream(selectSpChuKy);
                    Image chuKy = Image.FromStream(block);
                    Duyet1.Image = chuKy;
                }
            }
            DataRow[] drNguoiDuyet2 = tbDuyet.Select("ThuTuDuyet = 2");
            if (drNguoiDuyet2.Length > 0)
            {
                txtNguoiPheDuyet2.Text = drNguoiDuyet2[0]["TenDayDu"].ToString();
                if (drNguoiDuyet2[0]["ChuKy"] != null && drNguoiDuyet2[0]["ChuKy"].ToString().Trim() != "")
                {
                    selectSpChuKy = (byte[])(drNguoiDuyet2[0]["ChuKy"]);
                    block = new MemoryStream(selectSpChuKy);
                    Image chuKy = Image.FromStream(block);
                    picDuyet1.Image = chuKy;
                }
            }
            DataRow[] drNguoiDuyet3 = tbDuyet.Select("ThuTuDuyet = 3");
            if (drNguoiDuyet3.Length > 0)
            {
                txtNguoiPheDuyet3.Text = drNguoiDuyet3[0]["TenDayDu"].ToString();
                if (drNguoiDuyet3[0]["ChuKy"] != null && drNguoiDuyet3[0]["ChuKy"].ToString().Trim() != "")
                {
                    selectSpChuKy = (byte[])(drNguoiDuyet3[0]["ChuKy"]);
                    block = new MemoryStream(selectSpChuKy);
                    Image chuKy = Image.FromStream(block);
                    picDuyet2.Image = chuKy;
                }
            }
        }

        private void reportHeader1_Format(object sender, EventArgs e)
        {

        }
    }
}
