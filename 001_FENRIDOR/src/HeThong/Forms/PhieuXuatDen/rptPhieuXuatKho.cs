using System;
using System.Data;
using DataDynamics.ActiveReports;
using FENRIDOR;

namespace HeThong.Forms.PhieuXuatDen
{
    /// <summary>
    /// Printed issue slip (A4): the slip header, one row per line with the quantity and amount
    /// total, and the signature row. Data: clsPXD_PhieuXuat.Select_ThongTinXemIn, whose first
    /// table is the slip and second table its lines.
    /// </summary>
    public class rptPhieuXuatKho : ActiveReport
    {
        private const float ReportWidth = 7.4f;
        private static readonly string[] Cols = { "siSTT_ChiTiet", "sMaSo", "sNoiDung", "sDonViTinh", "dcSoLuong_YeuCau", "dcSoLuong_ThucXuat", "dcDonGia", "dcThanhTien" };
        private static readonly string[] Heads = { "STT", "Mã số", "Tên, quy cách vật tư, hàng hóa", "ĐVT", "SL yêu cầu", "SL thực xuất", "Đơn giá", "Thành tiền" };
        private static readonly float[] ColWidths = { 0.4f, 0.9f, 2.2f, 0.55f, 0.75f, 0.75f, 0.85f, 1.0f };
        private readonly int iID_PhieuXuat;
        private readonly ReportHeader header = new ReportHeader { Height = 2.3f };
        private readonly PageHeader columns = new PageHeader { Height = 0.4f };
        private readonly Detail detail = new Detail { Height = 0.25f };
        private readonly ReportFooter footer = new ReportFooter { Height = 1.6f };

        public rptPhieuXuatKho(int ID_PhieuXuat)
        {
            iID_PhieuXuat = ID_PhieuXuat;
            PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            PageSettings.Margins.Left = PageSettings.Margins.Right = 0.43f;
            PageSettings.Margins.Top = PageSettings.Margins.Bottom = 0.5f;
            PrintWidth = ReportWidth;
            Sections.Add(header);
            Sections.Add(columns);
            Sections.Add(detail);
            Sections.Add(footer);
            float x = 0;
            for (int i = 0; i < Cols.Length; i++)
            {
                Text(columns, Heads[i], x, 0, ColWidths[i], 0.4f, "font-weight: bold; text-align: center; vertical-align: middle", true);
                TextBox tb = Text(detail, null, x, 0, ColWidths[i], 0.25f, i < 2 || i == 3 ? "text-align: center" : i == 2 ? "" : "text-align: right", true);
                tb.DataField = Cols[i];
                if (i >= 4) tb.OutputFormat = "#,##0.##";
                x += ColWidths[i];
            }
            DataInitialize += rptPhieuXuatKho_DataInitialize;
        }

        private TextBox Text(Section s, string text, float x, float y, float w, float h, string style, bool border = false)
        {
            TextBox tb = new TextBox { Text = text, Left = x, Top = y, Width = w, Height = h, Style = "font-family: Times New Roman; font-size: 10pt; " + style, Padding = new PaddingEx(2, 1, 2, 1) };
            if (border) tb.Border.LeftStyle = tb.Border.TopStyle = tb.Border.RightStyle = tb.Border.BottomStyle = BorderLineStyle.Solid;
            s.Controls.Add(tb);
            return tb;
        }

        private void rptPhieuXuatKho_DataInitialize(object sender, EventArgs e)
        {
            clsPXD_PhieuXuat px = new clsPXD_PhieuXuat();
            px.iID_PhieuXuat = iID_PhieuXuat;
            DataSet ds = px.Select_ThongTinXemIn();
            DataTable slip = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            DataRow h = slip.Rows.Count > 0 ? slip.Rows[0] : slip.NewRow();
            DataTable lines = ds.Tables.Count > 1 ? ds.Tables[1] : new DataTable();
            Func<string, string> v = c => h.Table.Columns.Contains(c) ? Convert.ToString(h[c]) : "";
            header.Controls.Clear();
            footer.Controls.Clear();
            DateTime ngay = h.Table.Columns.Contains("daNgayXuat") && h["daNgayXuat"] is DateTime ? (DateTime)h["daNgayXuat"] : DateTime.Today;

            Text(header, v("sTenChiNhanh"), 0, 0, 4f, 0.25f, "font-weight: bold");
            Text(header, "Số: " + v("sSoPhieuXuat"), 5.2f, 0, 2.2f, 0.25f, "text-align: right");
            Text(header, "PHIẾU XUẤT KHO", 0, 0.35f, ReportWidth, 0.4f, "font-size: 16pt; font-weight: bold; text-align: center");
            Text(header, string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", ngay), 0, 0.75f, ReportWidth, 0.25f, "font-style: italic; text-align: center");
            Text(header, v("sTenLoaiPhieuXuat"), 0, 1.0f, ReportWidth, 0.22f, "text-align: center");
            Text(header, "Họ tên người nhận hàng: " + v("sNguoiNhanHang"), 0, 1.25f, ReportWidth, 0.22f, "");
            Text(header, "Địa chỉ (bộ phận): " + v("sDiaChi_BoPhan"), 0, 1.47f, ReportWidth, 0.22f, "");
            Text(header, "Lý do xuất: " + v("sLyDoXuat"), 0, 1.69f, ReportWidth, 0.22f, "");
            Text(header, "Xuất tại kho: " + v("sXuatTaiKho"), 0, 1.91f, 3.7f, 0.22f, "");
            Text(header, "Địa điểm: " + v("sDiaDiem") + "    Số xe: " + v("sSoXe"), 3.7f, 1.91f, 3.7f, 0.22f, "");

            Text(footer, "Cộng", 0, 0, ColWidths[0] + ColWidths[1] + ColWidths[2] + ColWidths[3], 0.25f, "font-weight: bold; text-align: center", true);
            float x = ColWidths[0] + ColWidths[1] + ColWidths[2] + ColWidths[3];
            for (int i = 4; i < Cols.Length; i++)
            {
                TextBox tb = Text(footer, null, x, 0, ColWidths[i], 0.25f, "font-weight: bold; text-align: right", true);
                if (i != 6) { tb.DataField = Cols[i]; tb.SummaryType = SummaryType.GrandTotal; tb.OutputFormat = "#,##0.##"; }
                x += ColWidths[i];
            }
            Text(footer, "Ghi chú: " + v("sGhiChu"), 0, 0.3f, ReportWidth, 0.22f, "");
            string[] sign = { "Người lập phiếu", "Người nhận hàng", "Thủ kho", "Kế toán trưởng", "Giám đốc" };
            for (int i = 0; i < sign.Length; i++)
            {
                Text(footer, sign[i], i * ReportWidth / 5, 0.65f, ReportWidth / 5, 0.22f, "font-weight: bold; text-align: center");
                Text(footer, "(Ký, họ tên)", i * ReportWidth / 5, 0.87f, ReportWidth / 5, 0.22f, "font-style: italic; text-align: center");
            }
            DataSource = lines;
        }
    }
}
