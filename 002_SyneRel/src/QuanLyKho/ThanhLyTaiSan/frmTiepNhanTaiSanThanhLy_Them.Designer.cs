using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    partial class frmTiepNhanTaiSanThanhLy_Them
    {
        private Label label1, label2, label3, label4, label5;
        private ucSearchLookupEdit cbbChiNhanh;
        private TextBox txtTenBienBan, txtNguoiBanGiao, txtGhiChu;
        private DateTimePicker dtpThoiGian;
        private ucFlexGrid fg;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true };
            label2 = new Label { Text = "Ngày tiếp nhận", Location = new Point(400, 13), AutoSize = true };
            label3 = new Label { Text = "Tên biên bản", Location = new Point(10, 43), AutoSize = true };
            label4 = new Label { Text = "Người bàn giao", Location = new Point(400, 43), AutoSize = true };
            label5 = new Label { Text = "Ghi chú", Location = new Point(10, 73), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(110, 10), Size = new Size(270, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            cbbChiNhanh.EditValueChanged += cbbChiNhanh_EditValueChanged;
            dtpThoiGian = new DateTimePicker { Name = "dtpThoiGian", Location = new Point(500, 10), Size = new Size(140, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            txtTenBienBan = new TextBox { Name = "txtTenBienBan", Location = new Point(110, 40), Size = new Size(270, 22) };
            txtNguoiBanGiao = new TextBox { Name = "txtNguoiBanGiao", Location = new Point(500, 40), Size = new Size(270, 22) };
            txtGhiChu = new TextBox { Name = "txtGhiChu", Location = new Point(110, 70), Size = new Size(660, 22) };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 100), Size = new Size(760, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:45;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Width:90;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";AllowEditing:False;}\t3{Width:190;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t4{Width:120;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";AllowEditing:False;}\t5{Width:90;Name:\"SoMay\";Caption:\"Số máy\";AllowEditing:False;}\t6{Width:60;Name:\"NamSuDung\";Caption:\"Năm SD\";AllowEditing:False;}\t7{Width:110;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t8{Name:\"ID\";Visible:False;DataType:System.Int32;}\t9{Name:\"ID_TaiSan\";Visible:False;}\t";
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(675, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(780, 447);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, cbbChiNhanh, dtpThoiGian, txtTenBienBan, txtNguoiBanGiao, txtGhiChu, fg, btnLuu, btnHuy });
            Name = "frmTiepNhanTaiSanThanhLy_Them";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm biên bản tiếp nhận tài sản thanh lý";
            Load += frmTiepNhanTaiSanThanhLy_Them_Load;
        }
    }
}
