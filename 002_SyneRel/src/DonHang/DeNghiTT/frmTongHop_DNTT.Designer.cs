using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.DeNghiTT
{
    partial class frmTongHop_DNTT
    {
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucSearchLookupEdit cbbNCC;
        private TextBox txtTenDot;
        private ucFlexGrid fgDot, fgDeNghi;

        private ucButton Nut(string name, string text, Image img, int x, int y, System.EventHandler click)
        {
            ucButton b = new ucButton { Name = name, Text = text, Image = img, Location = new Point(x, y), Size = new Size(110, 27) };
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(65, 10), Size = new Size(105, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(210, 10), Size = new Size(105, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            cbbNCC = new ucSearchLookupEdit { Name = "cbbNCC", Location = new Point(420, 10), Size = new Size(230, 22) };
            cbbNCC.Properties.DisplayMember = "TenDayDu";
            cbbNCC.Properties.ValueMember = "ID_NhaCC";
            cbbNCC.Properties.NullText = "";
            txtTenDot = new TextBox { Name = "txtTenDot", Location = new Point(730, 10), Size = new Size(320, 22) };
            fgDot = new ucFlexGrid { Name = "fgDot", Location = new Point(10, 75), Size = new Size(1040, 200), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, AllowEditing = false };
            fgDot.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:300;Name:\"Ten\";Caption:\"Đợt thanh toán\";}\t3{Width:200;Name:\"TenNhaCC\";Caption:\"Nhà cung cấp\";}\t4{Width:90;Name:\"Tu_Ngay\";Caption:\"Từ ngày\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t5{Width:90;Name:\"Den_Ngay\";Caption:\"Đến ngày\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t6{Width:70;Name:\"SoDeNghi\";Caption:\"Số đề nghị\";DataType:System.Int32;}\t7{Width:120;Name:\"TongTien\";Caption:\"Tổng tiền\";DataType:System.Double;Format:\"#,##0\";}\t8{Width:110;Name:\"NhanVienLap\";Caption:\"Người lập\";}\t9{Width:90;Name:\"ThoiGianLap\";Caption:\"Ngày lập\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t";
            fgDot.Click += fgDot_Click;
            fgDeNghi = new ucFlexGrid { Name = "fgDeNghi", Location = new Point(10, 285), Size = new Size(1040, 250), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgDeNghi.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:40;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Name:\"ID\";Visible:False;DataType:System.Int32;}\t3{Width:110;Name:\"SoDeNghi\";Caption:\"Số đề nghị\";AllowEditing:False;}\t4{Width:130;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";AllowEditing:False;}\t5{Width:90;Name:\"NgayCanThanhToan\";Caption:\"Ngày cần TT\";AllowEditing:False;DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t6{Width:200;Name:\"SoPhieuNhap\";Caption:\"Phiếu nhập\";AllowEditing:False;}\t7{Width:120;Name:\"GT_KyNay\";Caption:\"Giá trị\";AllowEditing:False;DataType:System.Double;Format:\"#,##0\";}\t8{Width:200;Name:\"GhiChu\";Caption:\"Ghi chú\";AllowEditing:False;}\t";
            ClientSize = new Size(1060, 545);
            Controls.AddRange(new Control[] {
                new Label { Text = "Từ ngày", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "đến", Location = new Point(180, 13), AutoSize = true },
                new Label { Text = "Nhà cung cấp", Location = new Point(335, 13), AutoSize = true }, new Label { Text = "Tên đợt", Location = new Point(670, 13), AutoSize = true },
                dtpTuNgay, dtpDenNgay, cbbNCC, txtTenDot, fgDot, fgDeNghi,
                Nut("btnTaiDuLieu", "Tải dữ liệu", SyneRel.Properties.Resources.ico_Update, 10, 40, btnTaiDuLieu_Click),
                Nut("btnLayDeNghi", "Lấy đề nghị", SyneRel.Properties.Resources.ico_Search, 130, 40, btnLayDeNghi_Click),
                Nut("btnTaoDot", "Tạo đợt", SyneRel.Properties.Resources.ico_Save, 250, 40, btnTaoDot_Click),
                Nut("btnXoaDot", "Xóa đợt", SyneRel.Properties.Resources.ico_Delete, 370, 40, btnXoaDot_Click) });
            Name = "frmTongHop_DNTT";
            Text = "Tổng hợp đề nghị thanh toán";
            Load += frmTongHop_DNTT_Load;
        }
    }
}
