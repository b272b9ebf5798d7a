using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BangCanDoi.CanDoi
{
    partial class frmCanDoi_Them
    {
        private Label label1, label2, label3, label4, label5;
        private ComboBox cbbNam, cbbThang;
        private TextBox txtLan;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucFlexGrid fg;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Năm", Location = new Point(10, 13), AutoSize = true };
            cbbNam = new ComboBox { Name = "cbbNam", Location = new Point(70, 10), Size = new Size(80, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            label2 = new Label { Text = "Tháng", Location = new Point(160, 13), AutoSize = true };
            cbbThang = new ComboBox { Name = "cbbThang", Location = new Point(210, 10), Size = new Size(60, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            label3 = new Label { Text = "Lần", Location = new Point(280, 13), AutoSize = true };
            txtLan = new TextBox { Name = "txtLan", Location = new Point(315, 10), Size = new Size(50, 21), ReadOnly = true };
            label4 = new Label { Text = "Từ ngày", Location = new Point(10, 43), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(70, 40), Size = new Size(110, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label5 = new Label { Text = "Đến ngày", Location = new Point(195, 43), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(255, 40), Size = new Size(110, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 70), Size = new Size(420, 260), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "4,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:50;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Width:70;Name:\"MaChiNhanh\";Caption:\"Mã CN\";AllowEditing:False;DataType:System.String;}\t3{Width:230;Name:\"TenChiNhanh\";Caption:\"Chi nhánh cân đối\";AllowEditing:False;DataType:System.String;}\t";
            btnLuu = new ucButton { Name = "btnLuu", Text = "&Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(250, 338), Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "&Đóng", Location = new Point(345, 338), Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += (s, e) => Close();
            ClientSize = new Size(440, 372);
            Controls.AddRange(new Control[] { label1, cbbNam, label2, cbbThang, label3, txtLan, label4, dtpTuNgay, label5, dtpDenNgay, fg, btnLuu, btnHuy });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmCanDoi_Them";
            Text = "Thêm lần cân đối";
            Load += frmCanDoi_Them_Load;
        }
    }
}
