using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBC_SuDungTBCN_DanhSachTB
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Dock = DockStyle.Fill };
            fg.ColumnInfo = CotBaoCao.Cot("SoThe_TaiSan|Số thẻ|100|s", "TenTaiSan|Tên tài sản|200|s", "KyHieu|Ký hiệu|90|s", "SoMay|Số máy|90|s",
                "TenNhomTS|Nhóm tài sản|140|s", "TenChiNhanh|Chi nhánh|130|s", "TenPhongBan|Phòng ban|130|s", "TenViTri|Vị trí|130|s");
            ClientSize = new Size(1000, 450);
            Controls.Add(fg);
            Name = "frmBC_SuDungTBCN_DanhSachTB";
            Load += frmBC_SuDungTBCN_DanhSachTB_Load;
        }
    }
}
