using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.KiemKe
{
    partial class frmKiemKe_BienBanKiemKe
    {
        private Label lblBienBan;
        private ucFlexGrid fg;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            lblBienBan = new Label { Name = "lblBienBan", Location = new Point(10, 12), Size = new Size(700, 20), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(760, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:250;Name:\"TenNhomTS\";Caption:\"Tên nhóm tài sản\";AllowEditing:False;}\t2{Width:60;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t3{Width:85;Name:\"SoLuongTonKho\";Caption:\"SL sổ sách\";AllowEditing:False;DataType:System.Decimal;}\t4{Width:85;Name:\"SoLuongKiemKe\";Caption:\"SL kiểm kê\";DataType:System.Decimal;}\t5{Width:75;Name:\"SoLuongHong\";Caption:\"SL hỏng\";DataType:System.Decimal;}\t6{Width:150;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t7{Name:\"ID\";Visible:False;DataType:System.Int32;}\t8{Name:\"ID_NhomTS\";Visible:False;}\t";
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(675, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(780, 447);
            Controls.AddRange(new Control[] { lblBienBan, fg, btnLuu, btnHuy });
            Name = "frmKiemKe_BienBanKiemKe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Kiểm kê";
            Load += frmKiemKe_BienBanKiemKe_Load;
        }
    }
}
