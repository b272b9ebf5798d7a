using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBaoCao_ThueMuonTheoChiNhanh
    {
        private TabControl tab;
        private ucFlexGrid fgThue, fgMuon;

        private void InitializeComponent()
        {
            string cot = CotBaoCao.Cot(CotBaoCao.TheTaiSan, "Ten_DonViNgoai|Đơn vị ngoài|150|s", "NgayHanTra|Hạn trả|80|t");
            fgThue = new ucFlexGrid { Name = "fgThue", Dock = DockStyle.Fill, ColumnInfo = cot };
            fgMuon = new ucFlexGrid { Name = "fgMuon", Dock = DockStyle.Fill, ColumnInfo = cot };
            var p1 = new TabPage("1. Thuê");
            p1.Controls.Add(fgThue);
            var p2 = new TabPage("2. Mượn");
            p2.Controls.Add(fgMuon);
            tab = new TabControl { Dock = DockStyle.Fill };
            tab.TabPages.AddRange(new[] { p1, p2 });
            ClientSize = new Size(1000, 450);
            Controls.Add(tab);
            Name = "frmBaoCao_ThueMuonTheoChiNhanh";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBaoCao_ThueMuonTheoChiNhanh_Load;
        }
    }
}
