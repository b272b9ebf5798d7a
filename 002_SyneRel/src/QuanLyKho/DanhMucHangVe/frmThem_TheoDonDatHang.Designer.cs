using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.DanhMucHangVe
{
    partial class frmThem_TheoDonDatHang
    {
        private Label label1, label2, label3, label4, label5;
        private ucSearchLookupEdit cbbChiNhanh, cbbDonHang;
        private TextBox txtSoList, txtNoiDung;
        private DateTimePicker dtpNgayNhap;
        private ucFlexGrid fg;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true };
            label2 = new Label { Text = "Đơn đặt hàng", Location = new Point(330, 13), AutoSize = true };
            label3 = new Label { Text = "Số list", Location = new Point(10, 43), AutoSize = true };
            label4 = new Label { Text = "Ngày nhập", Location = new Point(330, 43), AutoSize = true };
            label5 = new Label { Text = "Nội dung", Location = new Point(10, 73), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(100, 10), Size = new Size(200, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            cbbChiNhanh.EditValueChanged += cbb_EditValueChanged;
            cbbDonHang = new ucSearchLookupEdit { Name = "cbbDonHang", Location = new Point(420, 10), Size = new Size(300, 22) };
            cbbDonHang.Properties.DisplayMember = "TenDonHang";
            cbbDonHang.Properties.ValueMember = "ID_DonDatHang";
            cbbDonHang.Properties.NullText = "";
            cbbDonHang.EditValueChanged += cbb_EditValueChanged;
            txtSoList = new TextBox { Name = "txtSoList", Location = new Point(100, 40), Size = new Size(200, 22) };
            dtpNgayNhap = new DateTimePicker { Name = "dtpNgayNhap", Location = new Point(420, 40), Size = new Size(140, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            txtNoiDung = new TextBox { Name = "txtNoiDung", Location = new Point(100, 70), Size = new Size(620, 22) };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 100), Size = new Size(760, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "11,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:220;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t2{Width:90;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t3{Width:55;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t4{Width:130;Name:\"TenNhaCC\";Caption:\"Nhà cung cấp\";AllowEditing:False;}\t5{Width:60;Name:\"SL_DatHang\";Caption:\"SL đặt\";AllowEditing:False;DataType:System.Int32;}\t6{Width:60;Name:\"SL_DaVe\";Caption:\"SL đã về\";AllowEditing:False;DataType:System.Int32;}\t7{Width:60;Name:\"SoLuong\";Caption:\"SL về\";DataType:System.Int32;}\t8{Width:120;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t9{Name:\"ID_ChungLoaiTS\";Visible:False;}\t10{Name:\"ID_NhaCC\";Visible:False;}\t";
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(675, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(780, 447);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, cbbChiNhanh, cbbDonHang, txtSoList, dtpNgayNhap, txtNoiDung, fg, btnLuu, btnHuy });
            Name = "frmThem_TheoDonDatHang";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm list hàng về theo đơn đặt hàng";
            Load += frmThem_TheoDonDatHang_Load;
        }
    }
}
