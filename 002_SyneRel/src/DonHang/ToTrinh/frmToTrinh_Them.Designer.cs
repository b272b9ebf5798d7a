using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.ToTrinh
{
    partial class frmToTrinh_Them
    {
        private ucSearchLookupEdit cbbChiNhanh, cbbLoaiDonHang, cbbLoaiTaiSan, cbbChungLoai, cbbNCC;
        private TextBox txtSoToTrinh, txtTenToTrinh, txtNoiDung, txtCanCu;
        private DateTimePicker dtpNgayLap;
        private DevExpress.XtraEditors.SpinEdit numSoLuong, numDonGia;
        private ucFlexGrid fg;
        private ucButton btnThemDong, btnXoaDong, btnLuu, btnHuy;

        private static Label Nhan(string text, int x, int y) { return new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true }; }
        private static ucSearchLookupEdit Chon(string name, string display, string value, int x, int y, int w)
        {
            ucSearchLookupEdit c = new ucSearchLookupEdit { Name = name, Location = new Point(x, y), Size = new Size(w, 22) };
            c.Properties.DisplayMember = display;
            c.Properties.ValueMember = value;
            c.Properties.NullText = "";
            c.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = display, Caption = "Tên", Visible = true });
            return c;
        }

        private void InitializeComponent()
        {
            cbbChiNhanh = Chon("cbbChiNhanh", "TenChiNhanh", "MaChiNhanh", 100, 10, 200);
            cbbLoaiDonHang = Chon("cbbLoaiDonHang", "TenDanhMuc", "ID", 410, 10, 130);
            cbbLoaiDonHang.EditValueChanged += cbbLoaiDonHang_EditValueChanged;
            cbbLoaiTaiSan = Chon("cbbLoaiTaiSan", "TenLoai", "ID_LoaiTaiSan", 640, 10, 160);
            cbbLoaiTaiSan.EditValueChanged += cbbLoaiTaiSan_EditValueChanged;
            txtSoToTrinh = new TextBox { Name = "txtSoToTrinh", Location = new Point(100, 40), Size = new Size(200, 22) };
            dtpNgayLap = new DateTimePicker { Name = "dtpNgayLap", Location = new Point(410, 40), Size = new Size(130, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            txtTenToTrinh = new TextBox { Name = "txtTenToTrinh", Location = new Point(100, 70), Size = new Size(700, 22) };
            txtNoiDung = new TextBox { Name = "txtNoiDung", Location = new Point(100, 100), Size = new Size(700, 44), Multiline = true };
            txtCanCu = new TextBox { Name = "txtCanCu", Location = new Point(100, 150), Size = new Size(700, 22) };
            cbbChungLoai = Chon("cbbChungLoai", "TenTaiSan", "ID_ChungLoaiTS", 100, 185, 230);
            cbbNCC = Chon("cbbNCC", "TenDayDu", "ID_NhaCC", 390, 185, 170);
            numSoLuong = new DevExpress.XtraEditors.SpinEdit { Name = "numSoLuong", Location = new Point(600, 185), Size = new Size(60, 22), Maximum = 1000000, DecimalPlaces = 2, Value = 1 };
            numDonGia = new DevExpress.XtraEditors.SpinEdit { Name = "numDonGia", Location = new Point(700, 185), Size = new Size(100, 22), Maximum = 100000000000, DecimalPlaces = 2, ThousandsSeparator = true };
            btnThemDong = new ucButton { Name = "btnThemDong", Text = "Thêm dòng", Image = SyneRel.Properties.Resources.ico_Add, Location = new Point(810, 183), Size = new Size(100, 26) };
            btnThemDong.Click += btnThemDong_Click;
            btnXoaDong = new ucButton { Name = "btnXoaDong", Text = "Xóa dòng", Image = SyneRel.Properties.Resources.ico_Delete, Location = new Point(810, 215), Size = new Size(100, 26) };
            btnXoaDong.Click += btnXoaDong_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 215), Size = new Size(790, 260), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "15,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Name:\"ID\";Visible:False;DataType:System.Int32;}\t2{Name:\"ID_ChungLoai\";Visible:False;DataType:System.Int32;}\t3{Width:80;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t4{Width:170;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t5{Width:50;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t6{Width:70;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;Format:\"#,##0.##\";}\t7{Width:90;Name:\"DonGia\";Caption:\"Đơn giá\";DataType:System.Double;Format:\"#,##0.##\";}\t8{Width:100;Name:\"ThanhTien\";Caption:\"Thành tiền\";AllowEditing:False;DataType:System.Double;Format:\"#,##0.##\";}\t9{Name:\"ID_NhaCC\";Visible:False;DataType:System.Int32;}\t10{Width:120;Name:\"TenNCC\";Caption:\"Nhà cung cấp\";AllowEditing:False;}\t11{Width:60;Name:\"ThoiGianThue\";Caption:\"Thời gian thuê (tháng)\";DataType:System.Int32;}\t12{Width:85;Name:\"NgayThueDuKien\";Caption:\"Ngày thuê dự kiến\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t13{Width:85;Name:\"NgayTraDuKien\";Caption:\"Ngày trả dự kiến\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t14{Width:120;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t";
            fg.AfterEdit += fg_AfterEdit;
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(600, 485), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(705, 485), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(920, 522);
            Controls.AddRange(new Control[] {
                Nhan("Chi nhánh", 10, 10), Nhan("Loại đơn hàng", 315, 10), Nhan("Loại tài sản", 555, 10), Nhan("Số tờ trình", 10, 40),
                Nhan("Ngày lập", 315, 40), Nhan("Tên tờ trình", 10, 70), Nhan("Nội dung", 10, 100), Nhan("Căn cứ", 10, 150),
                Nhan("Tài sản", 10, 185), Nhan("NCC", 345, 185), Nhan("SL", 570, 185), Nhan("Đơn giá", 660, 185),
                cbbChiNhanh, cbbLoaiDonHang, cbbLoaiTaiSan, txtSoToTrinh, dtpNgayLap, txtTenToTrinh, txtNoiDung, txtCanCu,
                cbbChungLoai, cbbNCC, numSoLuong, numDonGia, btnThemDong, btnXoaDong, fg, btnLuu, btnHuy });
            Name = "frmToTrinh_Them";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm tờ trình";
            Load += frmToTrinh_Them_Load;
        }
    }
}
