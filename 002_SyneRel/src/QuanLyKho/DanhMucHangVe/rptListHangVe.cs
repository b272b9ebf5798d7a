using System;
using System.Data;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace SyneRel.QuanLyKho.DanhMucHangVe
{
    /// <summary>
    /// Incoming-goods list for one ID_ListNhap: the list header, one row per line with the ordered and
    /// arriving quantities, the total and the signature of the person who made it. A4 portrait.
    /// </summary>
    public class rptListHangVe : ActiveReport
    {
        private readonly int iID_ListNhap;
        private readonly ReportHeader reportHeader = new ReportHeader { Height = 1.3f };
        private readonly PageHeader pageHeader = new PageHeader { Height = 0.3f };
        private readonly Detail detail = new Detail { Height = 0.25f };
        private readonly ReportFooter reportFooter = new ReportFooter { Height = 1.2f };
        private readonly Label lblChiNhanh, lblSoList, lblNgayNhap, lblDonHang, lblNoiDung, lblNguoiLap;
        private readonly TextBox txtSTT;
        private const string Font = "font-family: Times New Roman; font-size: 10pt; ";
        private static readonly float[] ColX = { 0f, 0.4f, 2.9f, 3.7f, 4.2f, 5.4f, 6.0f, 6.6f };
        private static readonly float[] ColW = { 0.4f, 2.5f, 0.8f, 0.5f, 1.2f, 0.6f, 0.6f, 1.2f };

        public rptListHangVe(int idListNhap)
        {
            iID_ListNhap = idListNhap;
            PrintWidth = 7.8f;
            Sections.Add(reportHeader); Sections.Add(pageHeader); Sections.Add(detail); Sections.Add(reportFooter);
            lblChiNhanh = Text(reportHeader, 0, 0, 4f, "", "font-weight: bold");
            Text(reportHeader, 0, 0.3f, 7.8f, "DANH SÁCH HÀNG VỀ", "font-size: 14pt; font-weight: bold; text-align: center");
            lblSoList = Text(reportHeader, 0, 0.65f, 3.9f, "", "");
            lblNgayNhap = Text(reportHeader, 3.9f, 0.65f, 3.9f, "", "");
            lblDonHang = Text(reportHeader, 0, 0.85f, 3.9f, "", "");
            lblNoiDung = Text(reportHeader, 0, 1.05f, 7.8f, "", "");
            string[] tieuDe = { "STT", "Tên tài sản", "Ký hiệu", "ĐVT", "Nhà cung cấp", "SL đặt", "SL về", "Ghi chú" };
            string[] truong = { null, "TenTaiSan", "KyHieu", "DonViTinh", "TenNhaCC", "SL_DatHang", "SoLuong", "GhiChu" };
            for (int i = 0; i < tieuDe.Length; i++)
            {
                Cell(pageHeader, new Label(), i, tieuDe[i], "font-weight: bold; text-align: center");
                TextBox txt = (TextBox)Cell(detail, new TextBox(), i, i == 0 ? "0" : null, i == 0 || i >= 5 && i <= 6 ? "text-align: center" : "");
                txt.DataField = truong[i];
            }
            txtSTT = (TextBox)detail.Controls[0];
            TextBox tong = (TextBox)Cell(reportFooter, new TextBox(), 6, null, "font-weight: bold; text-align: center");
            tong.DataField = "SoLuong";
            tong.SummaryType = SummaryType.GrandTotal;
            Text(reportFooter, 0.4f, 0, 5.6f, "Tổng cộng", "font-weight: bold");
            Text(reportFooter, 5f, 0.4f, 2.8f, "Người lập", "font-weight: bold; text-align: center");
            lblNguoiLap = Text(reportFooter, 5f, 0.95f, 2.8f, "", "text-align: center");
            ReportStart += rptListHangVe_ReportStart;
            DataInitialize += rptListHangVe_DataInitialize;
            detail.Format += (s, e) => txtSTT.Text = (int.Parse(txtSTT.Text) + 1).ToString();
        }

        private static Label Text(Section s, float x, float y, float w, string text, string style)
        {
            Label lbl = new Label { Left = x, Top = y, Width = w, Height = 0.2f, Text = text, Style = Font + style };
            s.Controls.Add(lbl);
            return lbl;
        }

        private static TextControl Cell(Section s, TextControl c, int col, string text, string style)
        {
            c.Left = ColX[col]; c.Top = 0; c.Width = ColW[col]; c.Height = s.Height; c.Text = text; c.Style = Font + style;
            c.Border.LeftStyle = c.Border.TopStyle = c.Border.RightStyle = c.Border.BottomStyle = BorderLineStyle.Solid;
            s.Controls.Add(c);
            return c;
        }

        private void rptListHangVe_ReportStart(object sender, EventArgs e)
        {
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.Orientation = PageOrientation.Portrait;
            PageSettings.Margins.Top = PageSettings.Margins.Bottom = 0.4f;
            PageSettings.Margins.Left = 0.3f;
            PageSettings.Margins.Right = 0.1f;
        }

        private void rptListHangVe_DataInitialize(object sender, EventArgs e)
        {
            clsListNhap objList = new clsListNhap();
            DataTable dtThongTin = objList.ThongTinListNhap(iID_ListNhap);
            if (dtThongTin.Rows.Count > 0)
            {
                DataRow dr = dtThongTin.Rows[0];
                lblChiNhanh.Text = dr["TenChiNhanh"].ToString();
                lblSoList.Text = "Số list: " + dr["So_ListNhap"];
                lblNgayNhap.Text = string.Format("Ngày nhập: {0:dd/MM/yyyy}", dr["NgayNhap"]);
                lblDonHang.Text = "Đơn đặt hàng: " + dr["TenDonHang"];
                lblNoiDung.Text = "Nội dung: " + dr["NoiDung"];
                lblNguoiLap.Text = dr["NguoiTao"].ToString();
            }
            DataSource = objList.Select_WSL_DonDatHang(iID_ListNhap);
        }
    }
}
