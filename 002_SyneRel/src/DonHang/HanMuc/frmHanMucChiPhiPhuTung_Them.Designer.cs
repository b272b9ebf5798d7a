using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.HanMuc
{
    partial class frmHanMucChiPhiPhuTung_Them
    {
        private ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraEditors.SpinEdit spnThang, spnNam, spnDoanhSo, spnTyLe;

        private void InitializeComponent()
        {
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(100, 10), Size = new Size(250, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            spnThang = new DevExpress.XtraEditors.SpinEdit { Name = "spnThang", Location = new Point(100, 40), Size = new Size(60, 22), Minimum = 1, Maximum = 12 };
            spnNam = new DevExpress.XtraEditors.SpinEdit { Name = "spnNam", Location = new Point(250, 40), Size = new Size(100, 22), Minimum = 2000, Maximum = 2100, Value = 2020 };
            spnDoanhSo = new DevExpress.XtraEditors.SpinEdit { Name = "spnDoanhSo", Location = new Point(100, 70), Size = new Size(250, 22), Maximum = 1000000000000, DecimalPlaces = 2, ThousandsSeparator = true };
            spnTyLe = new DevExpress.XtraEditors.SpinEdit { Name = "spnTyLe", Location = new Point(100, 100), Size = new Size(100, 22), Maximum = 100, DecimalPlaces = 2 };
            ucButton btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(150, 135), Size = new Size(95, 27) };
            ucButton btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(255, 135), Size = new Size(95, 27) };
            btnLuu.Click += btnLuu_Click;
            btnHuy.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Tháng", Location = new Point(10, 43), AutoSize = true },
                new Label { Text = "Năm", Location = new Point(200, 43), AutoSize = true }, new Label { Text = "Doanh số", Location = new Point(10, 73), AutoSize = true },
                new Label { Text = "Tỷ lệ (%)", Location = new Point(10, 103), AutoSize = true },
                cbbChiNhanh, spnThang, spnNam, spnDoanhSo, spnTyLe, btnLuu, btnHuy });
            ClientSize = new Size(365, 172);
            Name = "frmHanMucChiPhiPhuTung_Them";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm hạn mức chi phí phụ tùng";
            Load += frmHanMucChiPhiPhuTung_Them_Load;
        }
    }
}
