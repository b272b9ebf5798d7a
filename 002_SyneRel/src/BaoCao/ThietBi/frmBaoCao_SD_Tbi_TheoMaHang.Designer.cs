using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBaoCao_SD_Tbi_TheoMaHang
    {
        private Label label1, label2, label3, label4;
        private ucSearchLookupEdit cbbChiNhanh, cbbNhomTS;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucButton btnTaiDuLieu;
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(80, 10), Size = new Size(180, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            label2 = new Label { Text = "Nhóm tài sản", Location = new Point(270, 13), AutoSize = true };
            cbbNhomTS = new ucSearchLookupEdit { Name = "cbbNhomTS", Location = new Point(360, 10), Size = new Size(200, 22) };
            cbbNhomTS.Properties.DisplayMember = "TenNhomTS";
            cbbNhomTS.Properties.ValueMember = "ID_NhomTaiSan";
            label3 = new Label { Text = "Từ ngày", Location = new Point(10, 43), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(80, 40), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label4 = new Label { Text = "Đến ngày", Location = new Point(270, 43), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(360, 40), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(580, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 70), Size = new Size(880, 420), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = CotBaoCao.Cot("TenChiNhanh|Chi nhánh|130|s", "TenMaHang|Mã hàng|180|s", "TenViTri|Vị trí|130|s", "NgayVao|Ngày vào|80|t",
                "NgayRa|Ngày ra|80|t", "TenNhomTS|Nhóm tài sản|140|s", "NhuCau|Nhu cầu|65|i", "HienCo|Đang bố trí|70|i", "ChenhLech|Chênh lệch|70|i");
            ClientSize = new Size(900, 500);
            Controls.AddRange(new Control[] { label1, cbbChiNhanh, label2, cbbNhomTS, label3, dtpTuNgay, label4, dtpDenNgay, btnTaiDuLieu, fg });
            Name = "frmBaoCao_SD_Tbi_TheoMaHang";
            Text = "Nhu cầu thiết bị theo mã hàng";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBaoCao_SD_Tbi_TheoMaHang_Load;
        }
    }
}
