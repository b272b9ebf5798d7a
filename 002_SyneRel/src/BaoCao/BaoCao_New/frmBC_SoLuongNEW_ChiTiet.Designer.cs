using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.BaoCao_New
{
    partial class frmBC_SoLuongNEW_ChiTiet
    {
        private ucFlexGrid fg, fgChiTiet;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Dock = DockStyle.Top, Height = 180 };
            fg.ColumnInfo = CotBaoCao.Cot("ID_DonViNgoai_TT|ID||i|h", "Ten_DonViNgoai|Đơn vị ngoài mượn|300|s", "SoLuong|Số lượng|80|i");
            fg.Click += fg_Click;
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Dock = DockStyle.Fill, ColumnInfo = CotBaoCao.Cot(CotBaoCao.TheTaiSan) };
            ClientSize = new Size(900, 520);
            Controls.AddRange(new Control[] { fgChiTiet, fg });
            Name = "frmBC_SoLuongNEW_ChiTiet";
            Text = "Cho đơn vị ngoài mượn";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBC_SoLuongNEW_ChiTiet_Load;
        }
    }
}
