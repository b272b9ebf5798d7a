using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.QuyetDinhDieuChuyen
{
    partial class frmQuyetDinhDieuChuyen
    {
        private Label label1, label2, label3, label4, label5;
        private ucSearchLookupEdit cbbChiNhanh, cbbChiNhanhNhan;
        private TextBox txtSoQuyetDinh, txtTieuDe;
        private DateTimePicker dtpNgayLap;
        private ucFlexGrid fg, fgChiTiet, fgTaiSan;
        private ucButton btnTaiDuLieu, btnXoa, btnIn, btnThem;

        private void InitializeComponent()
        {
            const AnchorStyles trai = AnchorStyles.Bottom | AnchorStyles.Left;
            label1 = new Label { Text = "Chi nhánh gửi", Location = new Point(10, 13), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(100, 10), Size = new Size(200, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            cbbChiNhanh.EditValueChanged += cbbChiNhanh_EditValueChanged;
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(310, 8), Size = new Size(100, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            btnXoa = new ucButton { Name = "btnXoa", Text = "Xoá", Image = SyneRel.Properties.Resources.ico_Delete, Location = new Point(415, 8), Size = new Size(80, 26) };
            btnXoa.Click += btnXoa_Click;
            btnIn = new ucButton { Name = "btnIn", Text = "Xem/In", Image = SyneRel.Properties.Resources.ico_Print, Location = new Point(500, 8), Size = new Size(85, 26) };
            btnIn.Click += btnIn_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(640, 250), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "8,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:90;Name:\"SoQuyetDinh\";Caption:\"Số quyết định\";AllowEditing:False;}\t2{Width:160;Name:\"TieuDe\";Caption:\"Tiêu đề\";AllowEditing:False;}\t3{Width:75;Name:\"NgayLap\";Caption:\"Ngày lập\";AllowEditing:False;Format:\"dd/MM/yyyy\";}\t4{Width:100;Name:\"ChiNhanhNhan\";Caption:\"Chi nhánh nhận\";AllowEditing:False;}\t5{Width:50;Name:\"SoLuong\";Caption:\"SL\";AllowEditing:False;}\t6{Width:90;Name:\"NguoiTao\";Caption:\"Người tạo\";AllowEditing:False;}\t7{Name:\"ID\";Visible:False;DataType:System.Int32;}\t";
            fg.Click += fg_Click;
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(660, 40), Size = new Size(420, 250), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            fgChiTiet.ColumnInfo = "5,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:150;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t2{Width:80;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t3{Width:70;Name:\"SoMay\";Caption:\"Số máy\";AllowEditing:False;}\t4{Width:70;Name:\"TenHangSX\";Caption:\"Hãng SX\";AllowEditing:False;}\t";
            label2 = new Label { Text = "Số quyết định", Location = new Point(10, 303), AutoSize = true, Anchor = trai };
            txtSoQuyetDinh = new TextBox { Name = "txtSoQuyetDinh", Location = new Point(100, 300), Size = new Size(150, 22), Anchor = trai };
            label3 = new Label { Text = "Tiêu đề", Location = new Point(260, 303), AutoSize = true, Anchor = trai };
            txtTieuDe = new TextBox { Name = "txtTieuDe", Location = new Point(315, 300), Size = new Size(335, 22), Anchor = trai };
            label4 = new Label { Text = "Ngày lập", Location = new Point(10, 333), AutoSize = true, Anchor = trai };
            dtpNgayLap = new DateTimePicker { Name = "dtpNgayLap", Location = new Point(100, 330), Size = new Size(150, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Anchor = trai };
            label5 = new Label { Text = "Chi nhánh nhận", Location = new Point(260, 333), AutoSize = true, Anchor = trai };
            cbbChiNhanhNhan = new ucSearchLookupEdit { Name = "cbbChiNhanhNhan", Location = new Point(360, 330), Size = new Size(180, 22), Anchor = trai };
            cbbChiNhanhNhan.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanhNhan.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanhNhan.Properties.NullText = "";
            btnThem = new ucButton { Name = "btnThem", Text = "Thêm mới", Image = SyneRel.Properties.Resources.ico_Add, Location = new Point(550, 328), Size = new Size(100, 26), Anchor = trai };
            btnThem.Click += btnThem_Click;
            fgTaiSan = new ucFlexGrid { Name = "fgTaiSan", Location = new Point(10, 360), Size = new Size(1070, 230), Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgTaiSan.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:45;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Width:100;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";AllowEditing:False;}\t3{Width:250;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t4{Width:100;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t5{Width:100;Name:\"SoMay\";Caption:\"Số máy\";AllowEditing:False;}\t6{Width:120;Name:\"TenHangSX\";Caption:\"Hãng sản xuất\";AllowEditing:False;}\t7{Width:60;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t8{Name:\"ID_TaiSan\";Visible:False;}\t9{Name:\"ID_ChungLoaiTS\";Visible:False;}\t";
            ClientSize = new Size(1090, 600);
            Controls.AddRange(new Control[] { label1, cbbChiNhanh, btnTaiDuLieu, btnXoa, btnIn, fg, fgChiTiet, label2, txtSoQuyetDinh, label3, txtTieuDe, label4, dtpNgayLap, label5, cbbChiNhanhNhan, btnThem, fgTaiSan });
            Name = "frmQuyetDinhDieuChuyen";
            Text = "Đề nghị điều động";
            Load += frmQuyetDinhDieuChuyen_Load;
        }
    }
}
