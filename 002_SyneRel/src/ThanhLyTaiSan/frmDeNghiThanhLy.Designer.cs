using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.ThanhLyTaiSan
{
    partial class frmDeNghiThanhLy
    {
        private Label label1, label2;
        private ucSearchLookupEdit cbbChiNhanh, cbbLan;
        private ucFlexGrid fg, fgChiTiet;
        private ucButton btnThemLan, btnThemMoi, btnCapNhat, btnChot;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(80, 10), Size = new Size(200, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            cbbChiNhanh.EditValueChanged += cbb_EditValueChanged;
            label2 = new Label { Text = "Lần đề nghị", Location = new Point(295, 13), AutoSize = true };
            cbbLan = new ucSearchLookupEdit { Name = "cbbLan", Location = new Point(375, 10), Size = new Size(150, 22) };
            cbbLan.Properties.DisplayMember = "LanThanhLy";
            cbbLan.Properties.ValueMember = "ID";
            cbbLan.Properties.NullText = "";
            cbbLan.EditValueChanged += cbb_EditValueChanged;
            btnThemLan = new ucButton { Name = "btnThemLan", Text = "Thêm lần", Image = SyneRel.Properties.Resources.ico_Add, Location = new Point(530, 8), Size = new Size(90, 26) };
            btnThemLan.Click += btnThemLan_Click;
            btnThemMoi = new ucButton { Name = "btnThemMoi", Text = "Thêm mới", Image = SyneRel.Properties.Resources.ico_Add, Location = new Point(640, 8), Size = new Size(95, 26) };
            btnThemMoi.Click += btnThemMoi_Click;
            btnCapNhat = new ucButton { Name = "btnCapNhat", Text = "Cập nhật", Image = SyneRel.Properties.Resources.ico_Edit, Location = new Point(740, 8), Size = new Size(95, 26) };
            btnCapNhat.Click += btnCapNhat_Click;
            btnChot = new ucButton { Name = "btnChot", Text = "Chốt đề nghị", Image = SyneRel.Properties.Resources.ico_Check, Location = new Point(840, 8), Size = new Size(110, 26) };
            btnChot.Click += btnChot_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(1060, 220), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "11,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:120;Name:\"LanThanhLy\";Caption:\"Lần đề nghị\";AllowEditing:False;}\t2{Width:150;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";AllowEditing:False;}\t3{Width:110;Name:\"NhanVienTao\";Caption:\"Người lập\";AllowEditing:False;}\t4{Width:110;Name:\"ThoiGianTao\";Caption:\"Thời gian lập\";AllowEditing:False;Format:\"dd/MM/yyyy HH:mm\";}\t5{Width:90;Name:\"SL_ThanhLy\";Caption:\"SL thanh lý\";AllowEditing:False;}\t6{Width:90;Name:\"SL_GiuLai\";Caption:\"SL giữ lại\";AllowEditing:False;}\t7{Width:90;Name:\"SL_DieuChuyen\";Caption:\"SL điều chuyển\";AllowEditing:False;}\t8{Width:100;Name:\"TenTrangThai\";Caption:\"Trạng thái\";AllowEditing:False;}\t9{Name:\"ID\";Visible:False;}\t10{Name:\"iddmTrangThai\";Visible:False;}\t";
            fg.Click += fg_Click;
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(10, 270), Size = new Size(1060, 320), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgChiTiet.ColumnInfo = "8,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:100;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";AllowEditing:False;}\t2{Width:250;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t3{Width:150;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";AllowEditing:False;}\t4{Width:100;Name:\"SoMay\";Caption:\"Số máy\";AllowEditing:False;}\t5{Width:70;Name:\"NamSuDung\";Caption:\"Năm SD\";AllowEditing:False;}\t6{Width:110;Name:\"LoaiDeNghi\";Caption:\"Đề nghị\";AllowEditing:False;}\t7{Width:90;Name:\"TiepNhan\";Caption:\"Đã tiếp nhận\";AllowEditing:False;DataType:System.Boolean;}\t";
            ClientSize = new Size(1080, 600);
            Controls.AddRange(new Control[] { label1, cbbChiNhanh, label2, cbbLan, btnThemLan, btnThemMoi, btnCapNhat, btnChot, fg, fgChiTiet });
            Name = "frmDeNghiThanhLy";
            Text = "Đề nghị thanh lý";
            Load += frmDeNghiThanhLy_Load;
        }
    }
}
