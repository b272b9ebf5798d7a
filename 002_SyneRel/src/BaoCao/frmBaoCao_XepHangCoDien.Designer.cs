using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao
{
    partial class frmBaoCao_XepHangCoDien
    {
        private Label label1, label2, label3;
        private ucSearchLookupEdit cbbChiNhanh;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucButton btnTaiDuLieu;
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(80, 10), Size = new Size(180, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            label2 = new Label { Text = "Từ ngày", Location = new Point(270, 13), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(330, 10), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label3 = new Label { Text = "Đến ngày", Location = new Point(450, 13), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(515, 10), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(640, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(880, 450), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = CotBaoCao.Cot("XepHang|Xếp hạng|60|i", "MaChiNhanh|Mã CN|45|s|h", "TenChiNhanh|Chi nhánh|200|s", "SL_NhanSu|Nhân sự cơ điện|80|i",
                "SL_ThietBi|Thiết bị quản lý|80|i", "TyLe_ThietBi|Thiết bị / người|80|d", "SL_Hong|Hỏng, kém|70|i", "TyLe_Hong|Tỷ lệ hỏng (%)|80|d");
            ClientSize = new Size(900, 500);
            Controls.AddRange(new Control[] { label1, cbbChiNhanh, label2, dtpTuNgay, label3, dtpDenNgay, btnTaiDuLieu, fg });
            Name = "frmBaoCao_XepHangCoDien";
            Text = "Xếp hạng cơ điện chi nhánh";
            Load += frmBaoCao_XepHangCoDien_Load;
        }
    }
}
