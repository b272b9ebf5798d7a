using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BangCanDoi.CanDoi
{
    partial class frmLenh
    {
        private Label label1, label2, label3, label4, label5, label6, label7, label8;
        private ucSearchLookupEdit cbbNhomMay, cbbLoaiPhieu, cbbCN_ThucHien, cbbCN_ThueMuon, cbbDonViNgoai;
        private ucNumericEdit numSoLuong;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucButton btnLuu, btnHuy;

        private ucSearchLookupEdit Lookup(string name, int y, string display, string value)
        {
            var c = new ucSearchLookupEdit { Name = name, Location = new Point(130, y), Size = new Size(230, 22) };
            c.Properties.DisplayMember = display;
            c.Properties.ValueMember = value;
            c.Properties.NullText = "";
            return c;
        }

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Nhóm máy", Location = new Point(10, 13), AutoSize = true };
            cbbNhomMay = Lookup("cbbNhomMay", 10, "TenNhomMay", "ID_NhomMay");
            label2 = new Label { Text = "Loại lệnh", Location = new Point(10, 41), AutoSize = true };
            cbbLoaiPhieu = Lookup("cbbLoaiPhieu", 38, "TenPhieu", "ID");
            label3 = new Label { Text = "Chi nhánh thực hiện", Location = new Point(10, 69), AutoSize = true };
            cbbCN_ThucHien = Lookup("cbbCN_ThucHien", 66, "TenChiNhanh", "MaChiNhanh");
            label4 = new Label { Text = "Số lượng", Location = new Point(10, 97), AutoSize = true };
            numSoLuong = new ucNumericEdit { Name = "numSoLuong", Location = new Point(130, 94), Size = new Size(100, 22), Minimum = 0 };
            label5 = new Label { Text = "Thuê/mượn của CN", Location = new Point(10, 125), AutoSize = true };
            cbbCN_ThueMuon = Lookup("cbbCN_ThueMuon", 122, "TenChiNhanh", "MaChiNhanh");
            label6 = new Label { Text = "hoặc đơn vị ngoài", Location = new Point(10, 153), AutoSize = true };
            cbbDonViNgoai = Lookup("cbbDonViNgoai", 150, "Ten_DonViNgoai", "ID_DonViNgoai");
            label7 = new Label { Text = "Từ ngày", Location = new Point(10, 181), AutoSize = true };
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(130, 178), Size = new Size(110, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            label8 = new Label { Text = "Đến ngày", Location = new Point(10, 209), AutoSize = true };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(130, 206), Size = new Size(110, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnLuu = new ucButton { Name = "btnLuu", Text = "&Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(180, 240), Size = new Size(85, 26) };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "&Đóng", Location = new Point(275, 240), Size = new Size(85, 26) };
            btnHuy.Click += (s, e) => Close();
            ClientSize = new Size(375, 275);
            Controls.AddRange(new Control[] { label1, cbbNhomMay, label2, cbbLoaiPhieu, label3, cbbCN_ThucHien, label4, numSoLuong, label5, cbbCN_ThueMuon,
                label6, cbbDonViNgoai, label7, dtpTuNgay, label8, dtpDenNgay, btnLuu, btnHuy });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmLenh";
            Text = "Lệnh thuê / mua / mượn";
            Load += frmLenh_Load;
        }
    }
}
