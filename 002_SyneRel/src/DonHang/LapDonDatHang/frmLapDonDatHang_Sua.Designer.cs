using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.LapDonDatHang
{
    partial class frmLapDonDatHang_Sua
    {
        private TextBox txtTenDonHang;
        private DateTimePicker dtpNgayDatHang;
        private ucSearchLookupEdit cbbNCC;
        private ucFlexGrid fg;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            txtTenDonHang = new TextBox { Name = "txtTenDonHang", Location = new Point(100, 10), Size = new Size(300, 22) };
            dtpNgayDatHang = new DateTimePicker { Name = "dtpNgayDatHang", Location = new Point(480, 10), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            cbbNCC = new ucSearchLookupEdit { Name = "cbbNCC", Location = new Point(100, 40), Size = new Size(300, 22) };
            cbbNCC.Properties.DisplayMember = "TenDayDu";
            cbbNCC.Properties.ValueMember = "ID_NhaCC";
            cbbNCC.Properties.NullText = "";
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 70), Size = new Size(760, 280), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:40;Name:\"Xoa\";Caption:\"Xóa\";DataType:System.Boolean;}\t2{Name:\"ID\";Visible:False;DataType:System.Int64;}\t3{Width:80;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t4{Width:200;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t5{Width:50;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t6{Width:70;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;Format:\"#,##0.##\";}\t7{Width:90;Name:\"DonGia\";Caption:\"Đơn giá\";DataType:System.Double;Format:\"#,##0.##\";}\t8{Width:90;Name:\"SoToTrinh\";Caption:\"Tờ trình\";AllowEditing:False;}\t9{Width:120;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t";
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(675, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(780, 397);
            Controls.AddRange(new Control[] {
                new Label { Text = "Tên đơn hàng", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Ngày đặt", Location = new Point(415, 13), AutoSize = true },
                new Label { Text = "Nhà cung cấp", Location = new Point(10, 43), AutoSize = true },
                txtTenDonHang, dtpNgayDatHang, cbbNCC, fg, btnLuu, btnHuy });
            Name = "frmLapDonDatHang_Sua";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sửa đơn hàng";
            Load += frmLapDonDatHang_Sua_Load;
        }
    }
}
