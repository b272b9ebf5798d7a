using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBaoCao_DeNghiThanhLy
    {
        private Label label1, label2, label3;
        private ucSearchLookupEdit cbbLan, cbbLoaiTaiSan, cbbLoaiDeNghi;
        private ucButton btnTaiDuLieu, btnIn;
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Lần đề nghị", Location = new Point(10, 13), AutoSize = true };
            cbbLan = new ucSearchLookupEdit { Name = "cbbLan", Location = new Point(90, 10), Size = new Size(150, 22) };
            cbbLan.Properties.DisplayMember = "LanThanhLy";
            cbbLan.Properties.ValueMember = "ID";
            cbbLan.Properties.NullText = "";
            label2 = new Label { Text = "Loại tài sản", Location = new Point(250, 13), AutoSize = true };
            cbbLoaiTaiSan = new ucSearchLookupEdit { Name = "cbbLoaiTaiSan", Location = new Point(330, 10), Size = new Size(170, 22) };
            cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(510, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            label3 = new Label { Text = "Bảng in", Location = new Point(630, 13), AutoSize = true };
            cbbLoaiDeNghi = new ucSearchLookupEdit { Name = "cbbLoaiDeNghi", Location = new Point(685, 10), Size = new Size(150, 22) };
            cbbLoaiDeNghi.Properties.DisplayMember = "Ten";
            cbbLoaiDeNghi.Properties.ValueMember = "ID";
            btnIn = new ucButton { Name = "btnIn", Text = "Xem/In", Image = SyneRel.Properties.Resources.ico_Print, Location = new Point(845, 8), Size = new Size(85, 26) };
            btnIn.Click += btnIn_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(920, 450), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = CotBaoCao.Cot("MaChiNhanh|Mã CN|45|s|h", "TenChiNhanh|Chi nhánh|220|s", "SL_ThanhLy|Đề nghị thanh lý|90|i",
                "SL_GiuLai|Đề nghị giữ lại|90|i", "SL_DieuChuyen|Đề nghị điều chuyển|90|i", "Tong|Tổng|70|i");
            ClientSize = new Size(940, 500);
            Controls.AddRange(new Control[] { label1, cbbLan, label2, cbbLoaiTaiSan, btnTaiDuLieu, label3, cbbLoaiDeNghi, btnIn, fg });
            Name = "frmBaoCao_DeNghiThanhLy";
            Text = "Báo cáo đề nghị thanh lý";
            Load += frmBaoCao_DeNghiThanhLy_Load;
        }
    }
}
