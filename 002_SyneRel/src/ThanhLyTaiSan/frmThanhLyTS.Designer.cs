using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.ThanhLyTaiSan
{
    partial class frmThanhLyTS
    {
        private Label label1, label2, label3, label4, label5, label6, label7, label8;
        private ucSearchLookupEdit cbbChiNhanh, cbbDeNghi;
        private DateTimePicker dtpTuNgay, dtpDenNgay, dtpNgayTrinh;
        private TextBox txtSoToTrinh, txtTenToTrinh, txtNoiDung;
        private ucFlexGrid fg, fgChiTiet;
        private ucButton btnTaiDuLieu, btnXoa, btnIn, btnThem;

        private void InitializeComponent()
        {
            const AnchorStyles duoi = AnchorStyles.Bottom | AnchorStyles.Left;
            label1 = new Label { Text = "Từ ngày", Location = new Point(10, 13), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(70, 10), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label2 = new Label { Text = "Đến ngày", Location = new Point(190, 13), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(255, 10), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label3 = new Label { Text = "Chi nhánh", Location = new Point(375, 13), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(440, 10), Size = new Size(200, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            cbbChiNhanh.EditValueChanged += cbbChiNhanh_EditValueChanged;
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(650, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            btnXoa = new ucButton { Name = "btnXoa", Text = "Xoá", Image = SyneRel.Properties.Resources.ico_Delete, Location = new Point(755, 8), Size = new Size(80, 26) };
            btnXoa.Click += btnXoa_Click;
            btnIn = new ucButton { Name = "btnIn", Text = "Xem/In", Image = SyneRel.Properties.Resources.ico_Print, Location = new Point(840, 8), Size = new Size(85, 26) };
            btnIn.Click += btnIn_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(1060, 210), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "8,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:100;Name:\"SoToTrinh\";Caption:\"Số tờ trình\";AllowEditing:False;}\t2{Width:250;Name:\"TenToTrinh\";Caption:\"Tên tờ trình\";AllowEditing:False;}\t3{Width:85;Name:\"NgayTrinh\";Caption:\"Ngày trình\";AllowEditing:False;Format:\"dd/MM/yyyy\";}\t4{Width:150;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";AllowEditing:False;}\t5{Width:70;Name:\"SoLuong\";Caption:\"Số lượng\";AllowEditing:False;}\t6{Width:100;Name:\"NguoiTao\";Caption:\"Người tạo\";AllowEditing:False;}\t7{Name:\"ID\";Visible:False;DataType:System.Int32;}\t";
            fg.Click += fg_Click;
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(10, 260), Size = new Size(1060, 250), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgChiTiet.ColumnInfo = "7,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:280;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t2{Width:120;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t3{Width:130;Name:\"TenHangSX\";Caption:\"Hãng sản xuất\";AllowEditing:False;}\t4{Width:80;Name:\"NamSuDung\";Caption:\"Năm SD\";AllowEditing:False;}\t5{Width:70;Name:\"SoLuong\";Caption:\"Số lượng\";AllowEditing:False;}\t6{Width:200;Name:\"GhiChu\";Caption:\"Ghi chú\";AllowEditing:False;}\t";
            label4 = new Label { Text = "Đề nghị", Location = new Point(10, 523), AutoSize = true, Anchor = duoi };
            cbbDeNghi = new ucSearchLookupEdit { Name = "cbbDeNghi", Location = new Point(90, 520), Size = new Size(250, 22), Anchor = duoi };
            cbbDeNghi.Properties.DisplayMember = "TenDeNghi";
            cbbDeNghi.Properties.ValueMember = "ID";
            cbbDeNghi.Properties.NullText = "";
            label5 = new Label { Text = "Số tờ trình", Location = new Point(350, 523), AutoSize = true, Anchor = duoi };
            txtSoToTrinh = new TextBox { Name = "txtSoToTrinh", Location = new Point(425, 520), Size = new Size(150, 22), Anchor = duoi };
            label6 = new Label { Text = "Ngày trình", Location = new Point(585, 523), AutoSize = true, Anchor = duoi };
            dtpNgayTrinh = new DateTimePicker { Name = "dtpNgayTrinh", Location = new Point(660, 520), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Anchor = duoi };
            label7 = new Label { Text = "Tên tờ trình", Location = new Point(10, 553), AutoSize = true, Anchor = duoi };
            txtTenToTrinh = new TextBox { Name = "txtTenToTrinh", Location = new Point(90, 550), Size = new Size(485, 22), Anchor = duoi };
            label8 = new Label { Text = "Nội dung", Location = new Point(585, 553), AutoSize = true, Anchor = duoi };
            txtNoiDung = new TextBox { Name = "txtNoiDung", Location = new Point(660, 550), Size = new Size(300, 22), Anchor = duoi };
            btnThem = new ucButton { Name = "btnThem", Text = "Thêm mới", Image = SyneRel.Properties.Resources.ico_Add, Location = new Point(970, 548), Size = new Size(100, 26), Anchor = duoi };
            btnThem.Click += btnThem_Click;
            ClientSize = new Size(1080, 590);
            Controls.AddRange(new Control[] { label1, dtpTuNgay, label2, dtpDenNgay, label3, cbbChiNhanh, btnTaiDuLieu, btnXoa, btnIn, fg, fgChiTiet, label4, cbbDeNghi, label5, txtSoToTrinh, label6, dtpNgayTrinh, label7, txtTenToTrinh, label8, txtNoiDung, btnThem });
            Name = "frmThanhLyTS";
            Text = "Tờ trình thanh lý";
            Load += frmThanhLyTS_Load;
        }
    }
}
