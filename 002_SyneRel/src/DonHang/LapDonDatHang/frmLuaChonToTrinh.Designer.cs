using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.LapDonDatHang
{
    partial class frmLuaChonToTrinh
    {
        private DevExpress.XtraEditors.SpinEdit numNam, numThang;
        private ucSearchLookupEdit cbbLoaiDonHang, cbbNCC;
        private TextBox txtTenDonHang;
        private DateTimePicker dtpNgayDatHang;
        private ucFlexGrid fgToTrinh, fgChiTiet;
        private ucButton btnLuu, btnHuy;

        private static Label Nhan(string text, int x, int y) { return new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true }; }

        private void InitializeComponent()
        {
            numNam = new DevExpress.XtraEditors.SpinEdit { Name = "numNam", Location = new Point(60, 10), Size = new Size(70, 22), Minimum = 2000, Maximum = 2100, Value = 2020 };
            numNam.ValueChanged += LoadToTrinh;
            numThang = new DevExpress.XtraEditors.SpinEdit { Name = "numThang", Location = new Point(220, 10), Size = new Size(50, 22), Maximum = 12 };
            numThang.ValueChanged += LoadToTrinh;
            cbbLoaiDonHang = new ucSearchLookupEdit { Name = "cbbLoaiDonHang", Location = new Point(380, 10), Size = new Size(150, 22) };
            cbbLoaiDonHang.Properties.DisplayMember = "TenDanhMuc";
            cbbLoaiDonHang.Properties.ValueMember = "ID";
            cbbLoaiDonHang.EditValueChanged += LoadToTrinh;
            fgToTrinh = new ucFlexGrid { Name = "fgToTrinh", Location = new Point(10, 40), Size = new Size(860, 170), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fgToTrinh.ColumnInfo = "12,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Name:\"ID_ToTrinh\";Visible:False;DataType:System.Int32;}\t2{Width:100;Name:\"SoToTrinh\";Caption:\"Số tờ trình\";AllowEditing:False;}\t3{Width:220;Name:\"TenToTrinh\";Caption:\"Tên tờ trình\";AllowEditing:False;}\t4{Width:80;Name:\"NgayLap\";Caption:\"Ngày lập\";AllowEditing:False;DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t5{Width:120;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";AllowEditing:False;}\t6{Width:70;Name:\"TenLoaiDonHang\";Caption:\"Loại\";AllowEditing:False;}\t7{Width:90;Name:\"TenLoai\";Caption:\"Loại tài sản\";AllowEditing:False;}\t8{Width:60;Name:\"SoLuong\";Caption:\"SL trình\";AllowEditing:False;DataType:System.Double;}\t9{Width:60;Name:\"SoLuongDaDat\";Caption:\"SL đã đặt\";AllowEditing:False;DataType:System.Double;}\t10{Name:\"idLoaiDonHang\";Visible:False;DataType:System.Int32;}\t11{Name:\"ID_LoaiTaiSan\";Visible:False;DataType:System.Int32;}\t";
            fgToTrinh.AllowEditing = false;
            fgToTrinh.Click += fgToTrinh_Click;
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(10, 220), Size = new Size(860, 200), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgChiTiet.ColumnInfo = "14,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:40;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Name:\"ID_ToTrinhCT\";Visible:False;DataType:System.Int32;}\t3{Name:\"ID_ChungLoaiTS\";Visible:False;DataType:System.Int32;}\t4{Width:80;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t5{Width:190;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t6{Width:50;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t7{Width:70;Name:\"SoLuongConLai\";Caption:\"SL còn lại\";AllowEditing:False;DataType:System.Double;}\t8{Width:70;Name:\"SoLuong\";Caption:\"SL đặt\";DataType:System.Double;Format:\"#,##0.##\";}\t9{Width:90;Name:\"DonGia\";Caption:\"Đơn giá\";DataType:System.Double;Format:\"#,##0.##\";}\t10{Width:140;Name:\"TenNhaCungCap\";Caption:\"NCC trong tờ trình\";AllowEditing:False;}\t11{Width:110;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t12{Name:\"ThoiGianThue\";Visible:False;DataType:System.Int32;}\t13{Name:\"NgayTraDuKien\";Visible:False;DataType:System.DateTime;}\t";
            txtTenDonHang = new TextBox { Name = "txtTenDonHang", Location = new Point(100, 430), Size = new Size(300, 22), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            dtpNgayDatHang = new DateTimePicker { Name = "dtpNgayDatHang", Location = new Point(480, 430), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            cbbNCC = new ucSearchLookupEdit { Name = "cbbNCC", Location = new Point(670, 430), Size = new Size(200, 22), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            cbbNCC.Properties.DisplayMember = "TenDayDu";
            cbbNCC.Properties.ValueMember = "ID_NhaCC";
            cbbNCC.Properties.NullText = "";
            btnLuu = new ucButton { Name = "btnLuu", Text = "Tạo đơn hàng", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(640, 462), Size = new Size(120, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(770, 462), Size = new Size(100, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            Label l1 = Nhan("Tên đơn hàng", 10, 430), l2 = Nhan("Ngày đặt", 415, 430), l3 = Nhan("Nhà cung cấp", 595, 430);
            l1.Anchor = l2.Anchor = l3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ClientSize = new Size(880, 499);
            Controls.AddRange(new Control[] { Nhan("Năm", 10, 10), Nhan("Tháng (0: cả năm)", 140, 10), Nhan("Loại đơn hàng", 290, 10), l1, l2, l3,
                numNam, numThang, cbbLoaiDonHang, fgToTrinh, fgChiTiet, txtTenDonHang, dtpNgayDatHang, cbbNCC, btnLuu, btnHuy });
            Name = "frmLuaChonToTrinh";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Lựa chọn tờ trình đặt hàng";
            Load += frmLuaChonToTrinh_Load;
        }
    }
}
