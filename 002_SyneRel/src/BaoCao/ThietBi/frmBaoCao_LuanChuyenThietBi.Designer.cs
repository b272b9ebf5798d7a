using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBaoCao_LuanChuyenThietBi
    {
        private Label label1, label2, label3, label4, label5, label6, label7;
        private ucSearchLookupEdit cbbLoaiTaiSan, cbbNhomTS, cbbChiNhanh;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucButton btnTaiDuLieu, btnDoiChieu;
        private ucFlexGrid fgXuat, fgNhap;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Loại tài sản", Location = new Point(10, 13), AutoSize = true };
            cbbLoaiTaiSan = new ucSearchLookupEdit { Name = "cbbLoaiTaiSan", Location = new Point(90, 10), Size = new Size(160, 22) };
            cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            cbbLoaiTaiSan.EditValueChanged += cbbLoaiTaiSan_EditValueChanged;
            label2 = new Label { Text = "Nhóm tài sản", Location = new Point(260, 13), AutoSize = true };
            cbbNhomTS = new ucSearchLookupEdit { Name = "cbbNhomTS", Location = new Point(345, 10), Size = new Size(180, 22) };
            cbbNhomTS.Properties.DisplayMember = "TenNhomTS";
            cbbNhomTS.Properties.ValueMember = "ID_NhomTaiSan";
            label3 = new Label { Text = "Từ ngày", Location = new Point(535, 13), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(590, 10), Size = new Size(100, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label4 = new Label { Text = "Đến ngày", Location = new Point(700, 13), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(760, 10), Size = new Size(100, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(870, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            label5 = new Label { Text = "Xuất: cho mượn (nhấp đúp vào số lượng để xem chi tiết)", Location = new Point(10, 43), AutoSize = true };
            fgXuat = new ucFlexGrid { Name = "fgXuat", Location = new Point(10, 62), Size = new Size(960, 200), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fgXuat.ColumnInfo = CotBaoCao.Cot("MaChiNhanh|Mã CN|45|s|h", "TenChiNhanh|Chi nhánh|220|s", "ChoMuonNoiBo|Cho mượn nội bộ|100|i",
                "ChoMuonNgoai|Cho đơn vị ngoài mượn|110|i");
            fgXuat.DoubleClick += fg_DoubleClick;
            label6 = new Label { Text = "Nhập: mượn, thuê", Location = new Point(10, 270), AutoSize = true };
            fgNhap = new ucFlexGrid { Name = "fgNhap", Location = new Point(10, 289), Size = new Size(960, 200), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgNhap.ColumnInfo = CotBaoCao.Cot("MaChiNhanh|Mã CN|45|s|h", "TenChiNhanh|Chi nhánh|220|s", "MuonNoiBo|Mượn nội bộ|100|i",
                "MuonNgoai|Mượn đơn vị ngoài|110|i", "ThueNgoai|Thuê đơn vị ngoài|110|i");
            fgNhap.DoubleClick += fg_DoubleClick;
            label7 = new Label { Text = "Đối chiếu chi nhánh đang chọn (lưới Xuất) với", Location = new Point(10, 503), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(290, 500), Size = new Size(180, 22), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            btnDoiChieu = new ucButton { Name = "btnDoiChieu", Text = "Đối chiếu", Location = new Point(480, 498), Size = new Size(100, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnDoiChieu.Click += btnDoiChieu_Click;
            ClientSize = new Size(980, 535);
            Controls.AddRange(new Control[] { label1, cbbLoaiTaiSan, label2, cbbNhomTS, label3, dtpTuNgay, label4, dtpDenNgay, btnTaiDuLieu, label5, fgXuat,
                label6, fgNhap, label7, cbbChiNhanh, btnDoiChieu });
            Name = "frmBaoCao_LuanChuyenThietBi";
            Text = "Báo cáo luân chuyển thiết bị";
            Load += frmBaoCao_LuanChuyenThietBi_Load;
        }
    }
}
