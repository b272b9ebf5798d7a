using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.MuaSamThietBi.DauThau
{
    partial class frmGoiThau_CapNhat
    {
        private TextBox txtTenGoiThau;
        private DevExpress.XtraEditors.SpinEdit numNam;
        private ucSearchLookupEdit cbbLoaiTS;
        private DateTimePicker dtpPhatHanh, dtpMoThau, dtpDongThau, dtpTuNgay, dtpDenNgay;
        private ucButton btnLuu, btnHuy;

        private static DateTimePicker Ngay(string name, int x, int y, string fmt)
        {
            return new DateTimePicker { Name = name, Location = new Point(x, y), Size = new Size(140, 22), Format = DateTimePickerFormat.Custom, CustomFormat = fmt };
        }

        private void InitializeComponent()
        {
            txtTenGoiThau = new TextBox { Name = "txtTenGoiThau", Location = new Point(130, 10), Size = new Size(420, 22) };
            numNam = new DevExpress.XtraEditors.SpinEdit { Name = "numNam", Location = new Point(130, 40), Size = new Size(80, 22), Minimum = 2000, Maximum = 2100, Value = 2020 };
            cbbLoaiTS = new ucSearchLookupEdit { Name = "cbbLoaiTS", Location = new Point(330, 40), Size = new Size(220, 22) };
            cbbLoaiTS.Properties.DisplayMember = "TenLoai";
            cbbLoaiTS.Properties.ValueMember = "ID_LoaiTaiSan";
            cbbLoaiTS.Properties.NullText = "";
            dtpPhatHanh = Ngay("dtpPhatHanh", 130, 70, "dd/MM/yyyy HH:mm");
            dtpMoThau = Ngay("dtpMoThau", 410, 70, "dd/MM/yyyy HH:mm");
            dtpDongThau = Ngay("dtpDongThau", 130, 100, "dd/MM/yyyy HH:mm");
            dtpTuNgay = Ngay("dtpTuNgay", 130, 130, "dd/MM/yyyy");
            dtpDenNgay = Ngay("dtpDenNgay", 410, 130, "dd/MM/yyyy");
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(350, 165), Size = new Size(95, 27) };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(455, 165), Size = new Size(95, 27) };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(565, 202);
            Controls.AddRange(new Control[] {
                new Label { Text = "Tên gói thầu", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Năm", Location = new Point(10, 43), AutoSize = true },
                new Label { Text = "Loại tài sản", Location = new Point(240, 43), AutoSize = true }, new Label { Text = "Phát hành", Location = new Point(10, 73), AutoSize = true },
                new Label { Text = "Mở thầu", Location = new Point(300, 73), AutoSize = true }, new Label { Text = "Đóng thầu", Location = new Point(10, 103), AutoSize = true },
                new Label { Text = "Áp dụng từ ngày", Location = new Point(10, 133), AutoSize = true }, new Label { Text = "đến ngày", Location = new Point(300, 133), AutoSize = true },
                txtTenGoiThau, numNam, cbbLoaiTS, dtpPhatHanh, dtpMoThau, dtpDongThau, dtpTuNgay, dtpDenNgay, btnLuu, btnHuy });
            Name = "frmGoiThau_CapNhat";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cập nhật gói thầu";
            Load += frmGoiThau_CapNhat_Load;
        }
    }
}
