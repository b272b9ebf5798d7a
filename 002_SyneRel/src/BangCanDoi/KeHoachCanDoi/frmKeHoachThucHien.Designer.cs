using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BangCanDoi.KeHoachCanDoi
{
    partial class frmKeHoachThucHien
    {
        private Label label1, label2, label3;
        private ucSearchLookupEdit cbbChiNhanh;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucButton btnTaiDuLieu, btnLuu;
        private ucFlexGrid fg;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true };
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(75, 10), Size = new Size(180, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            label2 = new Label { Text = "Từ ngày", Location = new Point(270, 13), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(325, 10), Size = new Size(100, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label3 = new Label { Text = "Đến ngày", Location = new Point(435, 13), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(495, 10), Size = new Size(100, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(605, 8), Size = new Size(95, 26) };
            btnTaiDuLieu.Click += btnTaiDuLieu_Click;
            btnLuu = new ucButton { Name = "btnLuu", Text = "&Lưu trạng thái", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(705, 8), Size = new Size(115, 26) };
            btnLuu.Click += btnLuu_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 42), Size = new Size(1060, 520), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "13,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Name:\"ID\";Caption:\"ID\";AllowEditing:False;Visible:False;}\t"
                + "2{Width:160;Name:\"TenNhomMay\";Caption:\"Nhóm máy\";AllowEditing:False;DataType:System.String;}\t3{Width:70;Name:\"TenPhieu\";Caption:\"Loại lệnh\";AllowEditing:False;}\t"
                + "4{Width:130;Name:\"TenCN_ThucHien\";Caption:\"CN thực hiện\";AllowEditing:False;}\t5{Width:70;Name:\"SoLuong\";Caption:\"Số lượng\";AllowEditing:False;DataType:System.Int32;}\t"
                + "6{Width:130;Name:\"TenCN_ThueMuon\";Caption:\"Thuê/mượn của CN\";AllowEditing:False;}\t7{Width:130;Name:\"Ten_DonViNgoai\";Caption:\"Đơn vị ngoài\";AllowEditing:False;}\t"
                + "8{Width:80;Name:\"ThueMuon_TuNgay\";Caption:\"Từ ngày\";AllowEditing:False;DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t9{Width:80;Name:\"ThueMuon_DenNgay\";Caption:\"Đến ngày\";AllowEditing:False;DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t"
                + "10{Width:80;Name:\"NguoiLap\";Caption:\"Người lập\";AllowEditing:False;}\t11{Width:120;Name:\"ID_TrangThaiTH\";Caption:\"Trạng thái thực hiện\";}\t12{Name:\"Is_Edit\";Caption:\"Is_Edit\";AllowEditing:False;Visible:False;DataType:System.Boolean;}\t";
            fg.AfterEdit += fg_AfterEdit;
            ClientSize = new Size(1080, 570);
            Controls.AddRange(new Control[] { label1, cbbChiNhanh, label2, dtpTuNgay, label3, dtpDenNgay, btnTaiDuLieu, btnLuu, fg });
            Name = "frmKeHoachThucHien";
            Text = "Kế hoạch thực hiện cân đối";
            Load += frmKeHoachThucHien_Load;
        }
    }
}
