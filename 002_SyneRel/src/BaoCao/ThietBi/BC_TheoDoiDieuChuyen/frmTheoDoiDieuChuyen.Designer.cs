using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi.BC_TheoDoiDieuChuyen
{
    partial class frmTheoDoiDieuChuyen
    {
        private Label label1, label2;
        private ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraEditors.SpinEdit numNam;
        private ucButton btnTaiDuLieu;
        private TabControl tab;
        private ucFlexGrid fgNoiBo, fgNoiBoCT, fgNgoai, fgNgoaiCT;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(80, 10), Size = new Size(200, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            label2 = new Label { Text = "Năm", Location = new Point(295, 13), AutoSize = true };
            numNam = new DevExpress.XtraEditors.SpinEdit { Name = "numNam", Location = new Point(330, 10), Size = new Size(70, 22), Minimum = 2000, Maximum = 2100, Value = 2000 };
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(415, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            string the = CotBaoCao.Cot("SoThe_TaiSan|Số thẻ|100|s", "TenTaiSan|Tên tài sản|200|s", "KyHieu|Ký hiệu|90|s", "SoMay|Số máy|90|s",
                "TenNhomTS|Nhóm tài sản|140|s", "TenChiNhanh|Nơi sử dụng hiện tại|140|s", "DangMuon|Còn giữ|60|");
            fgNoiBo = new ucFlexGrid { Name = "fgNoiBo", Dock = DockStyle.Top, Height = 200 };
            fgNoiBo.ColumnInfo = CotBaoCao.Cot("ID_PhieuXuat|ID||i|h", "SoPhieuXuat|Số phiếu xuất|120|s", "NgayXuat|Ngày xuất|80|t",
                "ChiNhanhChoMuon|Chi nhánh cho mượn|180|s", "NgayYCHoanTra|Hạn hoàn trả|90|t", "SoLuong|Số thẻ|70|i", "SoLuongDangMuon|Còn mượn|70|i");
            fgNoiBo.Click += fgNoiBo_Click;
            fgNoiBoCT = new ucFlexGrid { Name = "fgNoiBoCT", Dock = DockStyle.Fill, ColumnInfo = the };
            fgNgoai = new ucFlexGrid { Name = "fgNgoai", Dock = DockStyle.Top, Height = 200 };
            fgNgoai.ColumnInfo = CotBaoCao.Cot("ID_PhieuNhap|ID||i|h", "SoPhieuNhap|Số phiếu nhập|120|s", "NgayNhap|Ngày nhập|80|t", "LoaiPhieu|Loại phiếu|170|s",
                "Ten_DonViNgoai|Đơn vị ngoài|180|s", "NgayYCHoanTra|Hạn hoàn trả|90|t", "SoLuong|Số thẻ|70|i", "SoLuongDangMuon|Còn giữ|70|i");
            fgNgoai.Click += fgNgoai_Click;
            fgNgoaiCT = new ucFlexGrid { Name = "fgNgoaiCT", Dock = DockStyle.Fill, ColumnInfo = the };
            var p1 = new TabPage("1. Mượn nội bộ");
            p1.Controls.AddRange(new Control[] { fgNoiBoCT, fgNoiBo });
            var p2 = new TabPage("2. Mượn, thuê đơn vị ngoài");
            p2.Controls.AddRange(new Control[] { fgNgoaiCT, fgNgoai });
            tab = new TabControl { Location = new Point(10, 40), Size = new Size(980, 500), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            tab.TabPages.AddRange(new[] { p1, p2 });
            ClientSize = new Size(1000, 550);
            Controls.AddRange(new Control[] { label1, cbbChiNhanh, label2, numNam, btnTaiDuLieu, tab });
            Name = "frmTheoDoiDieuChuyen";
            Text = "Theo dõi điều chuyển";
            Load += frmTheoDoiDieuChuyen_Load;
        }
    }
}
