using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BangCanDoi.CanDoi
{
    partial class frmCanDoi_CapNhat
    {
        private Label lblLan, label1, label2;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            lblLan = new Label { Name = "lblLan", Location = new Point(10, 12), Size = new Size(360, 18), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
            label1 = new Label { Text = "Từ ngày", Location = new Point(10, 43), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(70, 40), Size = new Size(110, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label2 = new Label { Text = "Đến ngày", Location = new Point(195, 43), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(255, 40), Size = new Size(110, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnLuu = new ucButton { Name = "btnLuu", Text = "&Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(190, 75), Size = new Size(85, 26) };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "&Đóng", Location = new Point(280, 75), Size = new Size(85, 26) };
            btnHuy.Click += (s, e) => Close();
            ClientSize = new Size(380, 110);
            Controls.AddRange(new Control[] { lblLan, label1, dtpTuNgay, label2, dtpDenNgay, btnLuu, btnHuy });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmCanDoi_CapNhat";
            Text = "Cập nhật lần cân đối";
            Load += frmCanDoi_CapNhat_Load;
        }
    }
}
