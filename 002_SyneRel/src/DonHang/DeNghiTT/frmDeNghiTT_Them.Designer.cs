using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.DeNghiTT
{
    partial class frmDeNghiTT_Them
    {
        private ucSearchLookupEdit cbbChiNhanh, cbbNCC;
        private DateTimePicker dtpNgayCanThanhToan;
        private TextBox txtGhiChu;
        private ucFlexGrid fg;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(110, 10), Size = new Size(200, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            cbbChiNhanh.EditValueChanged += LoadPhieuNhap;
            cbbNCC = new ucSearchLookupEdit { Name = "cbbNCC", Location = new Point(410, 10), Size = new Size(250, 22) };
            cbbNCC.Properties.DisplayMember = "TenDayDu";
            cbbNCC.Properties.ValueMember = "ID_NhaCC";
            cbbNCC.Properties.NullText = "";
            cbbNCC.EditValueChanged += LoadPhieuNhap;
            dtpNgayCanThanhToan = new DateTimePicker { Name = "dtpNgayCanThanhToan", Location = new Point(110, 40), Size = new Size(110, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            txtGhiChu = new TextBox { Name = "txtGhiChu", Location = new Point(310, 40), Size = new Size(350, 22) };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 70), Size = new Size(760, 280), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:40;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Name:\"ID_PhieuNhap\";Visible:False;DataType:System.Int32;}\t3{Width:100;Name:\"SoPhieu\";Caption:\"Số phiếu nhập\";AllowEditing:False;}\t4{Width:80;Name:\"NgayNhap\";Caption:\"Ngày nhập\";AllowEditing:False;DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t5{Width:180;Name:\"Ten_TaiSan\";Caption:\"Hàng hóa\";AllowEditing:False;}\t6{Width:90;Name:\"GT_CanThanhToan\";Caption:\"Giá trị phiếu\";AllowEditing:False;DataType:System.Double;Format:\"#,##0\";}\t7{Width:90;Name:\"GT_LuyKeKyTruoc\";Caption:\"Đã đề nghị\";AllowEditing:False;DataType:System.Double;Format:\"#,##0\";}\t8{Width:90;Name:\"GT_KyNay\";Caption:\"Kỳ này\";DataType:System.Double;Format:\"#,##0\";}\t9{Width:90;Name:\"GT_ConLai\";Caption:\"Còn lại\";AllowEditing:False;DataType:System.Double;Format:\"#,##0\";}\t";
            fg.AfterEdit += fg_AfterEdit;
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(675, 360), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(780, 397);
            Controls.AddRange(new Control[] {
                new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Nhà cung cấp", Location = new Point(325, 13), AutoSize = true },
                new Label { Text = "Ngày cần TT", Location = new Point(10, 43), AutoSize = true }, new Label { Text = "Ghi chú", Location = new Point(250, 43), AutoSize = true },
                cbbChiNhanh, cbbNCC, dtpNgayCanThanhToan, txtGhiChu, fg, btnLuu, btnHuy });
            Name = "frmDeNghiTT_Them";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm đề nghị thanh toán";
            Load += frmDeNghiTT_Them_Load;
        }
    }
}
