using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao
{
    partial class frmBaoCaoViTri
    {
        private Label label1, label2;
        private ucSearchLookupEdit cbbLoaiTaiSan;
        private ucButton btnTaiDuLieu;
        private ucFlexGrid fg, fgChiTiet;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Loại tài sản", Location = new Point(10, 13), AutoSize = true };
            cbbLoaiTaiSan = new ucSearchLookupEdit { Name = "cbbLoaiTaiSan", Location = new Point(90, 10), Size = new Size(200, 22) };
            cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            cbbLoaiTaiSan.EditValueChanged += cbbLoaiTaiSan_EditValueChanged;
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(300, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(980, 200), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = CotBaoCao.Cot("MaChiNhanh|Mã CN|45|s|h", "TenChiNhanh|Chi nhánh|200|s", "SL_TaiSan|Số thiết bị|80|i",
                "SL_DaQuet|Đã quét vị trí|90|i", "SL_ChuaQuet|Chưa quét vị trí|90|i");
            fg.DoubleClick += fg_DoubleClick;
            label2 = new Label { Text = "Thiết bị chưa quét vị trí (nhấp đúp vào chi nhánh)", Location = new Point(10, 248), AutoSize = true };
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(10, 268), Size = new Size(980, 270), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgChiTiet.ColumnInfo = CotBaoCao.Cot(CotBaoCao.TheTaiSan);
            ClientSize = new Size(1000, 550);
            Controls.AddRange(new Control[] { label1, cbbLoaiTaiSan, btnTaiDuLieu, fg, label2, fgChiTiet });
            Name = "frmBaoCaoViTri";
            Text = "Báo cáo theo dõi vị trí tài sản";
            Load += frmBaoCaoViTri_Load;
        }
    }
}
