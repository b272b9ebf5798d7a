using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBC_ThietBi_DanhSachTBNhuCau
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Dock = DockStyle.Fill };
            fg.ColumnInfo = CotBaoCao.Cot("TenMaHang|Mã hàng|160|s", "TenPhongBan|Phòng ban|150|s", "TenViTri|Vị trí|150|s", "SoLuong|Số lượng cần|80|i");
            ClientSize = new Size(600, 400);
            Controls.Add(fg);
            Name = "frmBC_ThietBi_DanhSachTBNhuCau";
            Text = "Danh sách thiết bị phải cấp thêm";
            Load += frmBC_ThietBi_DanhSachTBNhuCau_Load;
        }
    }
}
