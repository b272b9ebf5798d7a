using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BaoCao.ThietBi
{
    partial class frmBaoCao_DanhSach_TB_SuDung_ChiTiet
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Dock = DockStyle.Fill };
            fg.ColumnInfo = CotBaoCao.Cot("TenNhomTS|Nhóm tài sản|180|s", "SL_QuanLy|Số lượng sử dụng|70|i", "SL_Khac|Khác|50|i", "SL_ThucDung|Trên truyền|60|i",
                "SL_DangDieuChuyen|Đang điều chuyển|70|i", "SL_DaThanhLy|Đã thanh lý|60|i", "SL_Mat|Đã mất|50|i", "SL_BinhThuong|Bình thường|60|i",
                "SL_DangBaoDuong|Bảo dưỡng|60|i", "SL_DangSuaChua|Đang sửa chữa|60|i", "SL_Hong|Hỏng|50|i", "SL_DuPhong|Dự phòng|60|i");
            ClientSize = new Size(1000, 450);
            Controls.Add(fg);
            Name = "frmBaoCao_DanhSach_TB_SuDung_ChiTiet";
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmBaoCao_DanhSach_TB_SuDung_ChiTiet_Load;
        }
    }
}
