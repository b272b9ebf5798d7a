using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.KiemKe
{
    partial class frmThemMoi_BienBanKiemKe
    {
        private Label label1, label2, label3, label4, label5, label6, label7;
        private ucSearchLookupEdit cbbKho, cbbLoaiTaiSan;
        private TextBox txtSoBienBan, txtTenBienBan, txtNoiDung;
        private DateTimePicker dtpBatDau, dtpKetThuc;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Kho", Location = new Point(10, 13), AutoSize = true };
            label2 = new Label { Text = "Loại tài sản", Location = new Point(300, 13), AutoSize = true };
            label3 = new Label { Text = "Số biên bản", Location = new Point(10, 43), AutoSize = true };
            label4 = new Label { Text = "Tên biên bản", Location = new Point(10, 73), AutoSize = true };
            label5 = new Label { Text = "Nội dung", Location = new Point(10, 103), AutoSize = true };
            label6 = new Label { Text = "Bắt đầu", Location = new Point(10, 133), AutoSize = true };
            label7 = new Label { Text = "Kết thúc", Location = new Point(300, 133), AutoSize = true };
            cbbKho = new ucSearchLookupEdit { Name = "cbbKho", Location = new Point(100, 10), Size = new Size(180, 22) };
            cbbKho.Properties.DisplayMember = "TenKho";
            cbbKho.Properties.ValueMember = "ID_DMKhoTS";
            cbbKho.Properties.NullText = "";
            cbbLoaiTaiSan = new ucSearchLookupEdit { Name = "cbbLoaiTaiSan", Location = new Point(380, 10), Size = new Size(180, 22) };
            cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            cbbLoaiTaiSan.Properties.NullText = "";
            txtSoBienBan = new TextBox { Name = "txtSoBienBan", Location = new Point(100, 40), Size = new Size(180, 22) };
            txtTenBienBan = new TextBox { Name = "txtTenBienBan", Location = new Point(100, 70), Size = new Size(460, 22) };
            txtNoiDung = new TextBox { Name = "txtNoiDung", Location = new Point(100, 100), Size = new Size(460, 22) };
            dtpBatDau = new DateTimePicker { Name = "dtpBatDau", Location = new Point(100, 130), Size = new Size(140, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            dtpKetThuc = new DateTimePicker { Name = "dtpKetThuc", Location = new Point(380, 130), Size = new Size(140, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(360, 170), Size = new Size(95, 27) };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(465, 170), Size = new Size(95, 27) };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(575, 210);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, label6, label7, cbbKho, cbbLoaiTaiSan, txtSoBienBan, txtTenBienBan, txtNoiDung, dtpBatDau, dtpKetThuc, btnLuu, btnHuy });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmThemMoi_BienBanKiemKe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm biên bản kiểm kê";
            Load += frmThemMoi_BienBanKiemKe_Load;
        }
    }
}
