using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao
{
    partial class frmBaoCao_SD_Tbi_ChiTiet
    {
        private TabControl tab;
        private ucFlexGrid fgHienCo, fgDangSD;

        private void InitializeComponent()
        {
            fgHienCo = new ucFlexGrid { Name = "fgHienCo", Dock = DockStyle.Fill, ColumnInfo = CotBaoCao.Cot(CotBaoCao.TheTaiSan) };
            fgDangSD = new ucFlexGrid { Name = "fgDangSD", Dock = DockStyle.Fill, ColumnInfo = CotBaoCao.Cot(CotBaoCao.TheTaiSan) };
            var p1 = new TabPage("1. Hiện có");
            p1.Controls.Add(fgHienCo);
            var p2 = new TabPage("2. Đang sử dụng");
            p2.Controls.Add(fgDangSD);
            tab = new TabControl { Dock = DockStyle.Fill };
            tab.TabPages.AddRange(new[] { p1, p2 });
            ClientSize = new Size(1000, 500);
            Controls.Add(tab);
            Name = "frmBaoCao_SD_Tbi_ChiTiet";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBaoCao_SD_Tbi_ChiTiet_Load;
        }
    }
}
