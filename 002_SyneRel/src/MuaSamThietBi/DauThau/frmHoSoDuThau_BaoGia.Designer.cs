using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.MuaSamThietBi.DauThau
{
    partial class frmHoSoDuThau_BaoGia
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 10), Size = new Size(800, 340), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "12,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Name:\"ID\";Visible:False;DataType:System.Int64;}\t2{Name:\"idTienLuong\";Visible:False;DataType:System.Int64;}\t3{Width:120;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";AllowEditing:False;}\t4{Width:80;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t5{Width:170;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t6{Width:45;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t7{Width:60;Name:\"SoLuong\";Caption:\"Số lượng\";AllowEditing:False;DataType:System.Double;}\t8{Width:100;Name:\"DonGia\";Caption:\"Đơn giá\";DataType:System.Double;Format:\"#,##0.##\";}\t9{Width:60;Name:\"ID_DMLoaiDonGia\";Caption:\"Tiền tệ\";DataType:System.Int16;}\t10{Width:100;Name:\"ThongTin\";Caption:\"Thông tin\";}\t11{Width:100;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t";
            ucButton btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(610, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            ucButton btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(715, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += (s, e) => Close();
            ClientSize = new Size(820, 397);
            Controls.AddRange(new Control[] { fg, btnLuu, btnHuy });
            Name = "frmHoSoDuThau_BaoGia";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Báo giá";
            Load += frmHoSoDuThau_BaoGia_Load;
        }
    }
}
