using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBCKetQua_DieuChuyen_CD
    {
        private Label label1, label2;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucButton btnTaiDuLieu;
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Từ ngày", Location = new Point(10, 13), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(70, 10), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label2 = new Label { Text = "Đến ngày", Location = new Point(190, 13), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(255, 10), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(380, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(880, 450), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = CotBaoCao.Cot("MaChiNhanh|Mã CN|45|s|h", "TenChiNhanh|Chi nhánh|200|s", "SoPhieu_Giam|Phiếu xuất điều chuyển|100|i",
                "SL_Giam|Thiết bị giảm|90|i", "SoPhieu_Tang|Phiếu nhập điều chuyển|100|i", "SL_Tang|Thiết bị tăng|90|i");
            fg.DoubleClick += fg_DoubleClick;
            ClientSize = new Size(900, 500);
            Controls.AddRange(new Control[] { label1, dtpTuNgay, label2, dtpDenNgay, btnTaiDuLieu, fg });
            Name = "frmBCKetQua_DieuChuyen_CD";
            Text = "Báo cáo kết quả điều chuyển cân đối";
            Load += frmBCKetQua_DieuChuyen_CD_Load;
        }
    }
}
