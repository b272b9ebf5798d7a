using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao
{
    partial class frmBaoCao_SD_Tbi_ChiTiet_PACN
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Dock = DockStyle.Fill };
            fg.ColumnInfo = CotBaoCao.Cot("TenMaHang|Mã hàng|180|s", "TenViTri|Vị trí|150|s", "NgayVao|Ngày vào|80|t", "NgayRa|Ngày ra|80|t",
                "TenNhomTS|Nhóm tài sản|150|s", "NhuCau|Nhu cầu PACN|80|i", "HienCo|Đang bố trí|80|i");
            ClientSize = new Size(800, 300);
            Controls.Add(fg);
            Name = "frmBaoCao_SD_Tbi_ChiTiet_PACN";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBaoCao_SD_Tbi_ChiTiet_PACN_Load;
        }
    }
}
