using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.BaoCao_New
{
    partial class frmBC_ChiTietTS
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Dock = DockStyle.Fill };
            fg.ColumnInfo = CotBaoCao.Cot(CotBaoCao.TheTaiSan, "Ten_DonViNgoai|Đơn vị ngoài|150|s", "NgayHanTra|Hạn trả|80|t");
            ClientSize = new Size(1000, 450);
            Controls.Add(fg);
            Name = "frmBC_ChiTietTS";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBC_ChiTietTS_Load;
        }
    }
}
