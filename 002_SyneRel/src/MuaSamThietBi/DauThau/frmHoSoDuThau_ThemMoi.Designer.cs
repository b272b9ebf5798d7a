using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.MuaSamThietBi.DauThau
{
    partial class frmHoSoDuThau_ThemMoi
    {
        private ucSearchLookupEdit cbbNCC;
        private DateTimePicker dtpThoiGianNop;
        private TextBox txtThongTin;

        private void InitializeComponent()
        {
            cbbNCC = new ucSearchLookupEdit { Name = "cbbNCC", Location = new Point(110, 10), Size = new Size(330, 22) };
            cbbNCC.Properties.DisplayMember = "TenDayDu";
            cbbNCC.Properties.ValueMember = "ID_NhaCC";
            cbbNCC.Properties.NullText = "";
            dtpThoiGianNop = new DateTimePicker { Name = "dtpThoiGianNop", Location = new Point(110, 40), Size = new Size(150, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm" };
            txtThongTin = new TextBox { Name = "txtThongTin", Location = new Point(110, 70), Size = new Size(330, 60), Multiline = true };
            ucButton btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(240, 140), Size = new Size(95, 27) };
            btnLuu.Click += btnLuu_Click;
            ucButton btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(345, 140), Size = new Size(95, 27) };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(455, 177);
            Controls.AddRange(new Control[] {
                new Label { Text = "Nhà cung cấp", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Thời gian nộp", Location = new Point(10, 43), AutoSize = true },
                new Label { Text = "Thông tin", Location = new Point(10, 73), AutoSize = true }, cbbNCC, dtpThoiGianNop, txtThongTin, btnLuu, btnHuy });
            Name = "frmHoSoDuThau_ThemMoi";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm hồ sơ dự thầu";
            Load += frmHoSoDuThau_ThemMoi_Load;
        }
    }
}
