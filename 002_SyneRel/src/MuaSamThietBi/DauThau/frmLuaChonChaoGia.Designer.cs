using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.MuaSamThietBi.DauThau
{
    partial class frmLuaChonChaoGia
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 10), Size = new Size(860, 340), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "13,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:45;Name:\"isChon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Name:\"ID\";Visible:False;DataType:System.Int64;}\t3{Name:\"idTienLuong\";Visible:False;DataType:System.Int64;}\t4{Width:80;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t5{Width:170;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t6{Width:45;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t7{Width:60;Name:\"SoLuong\";Caption:\"Số lượng\";AllowEditing:False;DataType:System.Double;}\t8{Width:160;Name:\"TenNhaCC\";Caption:\"Nhà cung cấp\";AllowEditing:False;}\t9{Width:90;Name:\"DonGia\";Caption:\"Đơn giá\";AllowEditing:False;DataType:System.Double;Format:\"#,##0.##\";}\t10{Width:100;Name:\"ThanhTien\";Caption:\"Thành tiền\";AllowEditing:False;DataType:System.Double;Format:\"#,##0.##\";}\t11{Width:50;Name:\"TenLoaiDonGia\";Caption:\"Tiền tệ\";AllowEditing:False;}\t12{Width:90;Name:\"GhiChu\";Caption:\"Ghi chú\";AllowEditing:False;}\t";
            ucButton btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(670, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            ucButton btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(775, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += (s, e) => Close();
            ClientSize = new Size(880, 397);
            Controls.AddRange(new Control[] { fg, btnLuu, btnHuy });
            Name = "frmLuaChonChaoGia";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Lựa chọn chào giá";
            Load += frmLuaChonChaoGia_Load;
        }
    }
}
