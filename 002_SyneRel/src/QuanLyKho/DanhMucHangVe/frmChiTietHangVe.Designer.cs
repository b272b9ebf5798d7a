using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.DanhMucHangVe
{
    partial class frmChiTietHangVe
    {
        private Label label1, label2, label3;
        private TextBox txtSoList, txtNoiDung;
        private DateTimePicker dtpNgayNhap;
        private ucFlexGrid fg;
        private ucButton btnXoaDong, btnLuu, btnHuy;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Số list", Location = new Point(10, 13), AutoSize = true };
            label2 = new Label { Text = "Ngày nhập", Location = new Point(330, 13), AutoSize = true };
            label3 = new Label { Text = "Nội dung", Location = new Point(10, 43), AutoSize = true };
            txtSoList = new TextBox { Name = "txtSoList", Location = new Point(100, 10), Size = new Size(200, 22) };
            dtpNgayNhap = new DateTimePicker { Name = "dtpNgayNhap", Location = new Point(420, 10), Size = new Size(140, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            txtNoiDung = new TextBox { Name = "txtNoiDung", Location = new Point(100, 40), Size = new Size(620, 22) };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 70), Size = new Size(760, 330), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "12,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:200;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t2{Width:80;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t3{Width:50;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t4{Width:120;Name:\"TenNhaCC\";Caption:\"Nhà cung cấp\";AllowEditing:False;}\t5{Width:55;Name:\"SL_DatHang\";Caption:\"SL đặt\";AllowEditing:False;DataType:System.Int32;}\t6{Width:55;Name:\"SoLuong\";Caption:\"SL về\";DataType:System.Int32;}\t7{Width:85;Name:\"NgayGiaoHang\";Caption:\"Ngày giao\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t8{Width:110;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t9{Name:\"ID\";Visible:False;DataType:System.Int32;}\t10{Name:\"ID_ChungLoaiTS\";Visible:False;}\t11{Name:\"ID_NhaCC\";Visible:False;}\t";
            btnXoaDong = new ucButton { Name = "btnXoaDong", Text = "Xoá dòng", Image = SyneRel.Properties.Resources.ico_Delete, Location = new Point(10, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnXoaDong.Click += btnXoaDong_Click;
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(675, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(780, 447);
            Controls.AddRange(new Control[] { label1, label2, label3, txtSoList, dtpNgayNhap, txtNoiDung, fg, btnXoaDong, btnLuu, btnHuy });
            Name = "frmChiTietHangVe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cập nhật list hàng về";
            Load += frmChiTietHangVe_Load;
        }
    }
}
