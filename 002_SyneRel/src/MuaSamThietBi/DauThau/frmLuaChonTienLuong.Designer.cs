using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.MuaSamThietBi.DauThau
{
    partial class frmLuaChonTienLuong
    {
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 10), Size = new Size(700, 340), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Name:\"idTienLuong\";Visible:False;DataType:System.Int64;}\t2{Name:\"idChungLoaiTaiSan\";Visible:False;DataType:System.Int32;}\t3{Width:130;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";AllowEditing:False;}\t4{Width:90;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t5{Width:200;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t6{Width:50;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t7{Width:70;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;}\t8{Width:110;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t";
            ucButton btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(510, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            ucButton btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(615, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += (s, e) => Close();
            ClientSize = new Size(720, 397);
            Controls.AddRange(new Control[] { fg, btnLuu, btnHuy });
            Name = "frmLuaChonTienLuong";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Lựa chọn tiên lượng gói thầu";
            Load += frmLuaChonTienLuong_Load;
        }
    }
}
