using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DauThau.DonGiaTaiSan
{
    partial class frmBangDonGia
    {
        private DevExpress.XtraEditors.SpinEdit numNam, numDonGia;
        private ucSearchLookupEdit cbbLoaiTaiSan, cbbChungLoai, cbbNCC, cbbLoaiDonGia;
        private TextBox txtGhiChu;
        private ucFlexGrid fg;

        private static ucSearchLookupEdit Chon(string name, string display, string value, int x, int y, int w)
        {
            ucSearchLookupEdit c = new ucSearchLookupEdit { Name = name, Location = new Point(x, y), Size = new Size(w, 22) };
            c.Properties.DisplayMember = display;
            c.Properties.ValueMember = value;
            c.Properties.NullText = "";
            return c;
        }

        private ucButton Nut(string name, string text, Image img, int x, System.EventHandler click)
        {
            ucButton b = new ucButton { Name = name, Text = text, Image = img, Location = new Point(x, 68), Size = new Size(90, 27) };
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            numNam = new DevExpress.XtraEditors.SpinEdit { Name = "numNam", Location = new Point(90, 10), Size = new Size(70, 22), Minimum = 2000, Maximum = 2100, Value = 2020 };
            numNam.ValueChanged += LoadDonGia;
            cbbLoaiTaiSan = Chon("cbbLoaiTaiSan", "TenLoai", "ID_LoaiTaiSan", 260, 10, 180);
            cbbLoaiTaiSan.EditValueChanged += LoadDonGia;
            cbbChungLoai = Chon("cbbChungLoai", "TenTaiSan", "ID_ChungLoaiTS", 90, 40, 250);
            numDonGia = new DevExpress.XtraEditors.SpinEdit { Name = "numDonGia", Location = new Point(400, 40), Size = new Size(120, 22), Maximum = 100000000000, DecimalPlaces = 2, ThousandsSeparator = true };
            cbbLoaiDonGia = Chon("cbbLoaiDonGia", "TenLoaiDonGia", "ID_DMLoaiDonGia", 525, 40, 70);
            cbbNCC = Chon("cbbNCC", "TenDayDu", "ID_NhaCC", 640, 40, 200);
            txtGhiChu = new TextBox { Name = "txtGhiChu", Location = new Point(580, 70), Size = new Size(260, 22) };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 105), Size = new Size(900, 380), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowEditing = false };
            fg.ColumnInfo = "15,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:150;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";}\t3{Width:90;Name:\"KyHieu\";Caption:\"Ký hiệu\";}\t4{Width:200;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";}\t5{Width:50;Name:\"DonViTinh\";Caption:\"ĐVT\";}\t6{Width:110;Name:\"DonGia\";Caption:\"Đơn giá\";DataType:System.Double;Format:\"#,##0.##\";}\t7{Width:60;Name:\"TenLoaiDonGia\";Caption:\"Tiền tệ\";}\t8{Width:160;Name:\"TenNhaCC\";Caption:\"Nhà cung cấp\";}\t9{Width:80;Name:\"NguonGia\";Caption:\"Nguồn\";}\t10{Width:150;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t11{Name:\"idChungLoai\";Visible:False;DataType:System.Int32;}\t12{Name:\"idNhaCungCap\";Visible:False;DataType:System.Int32;}\t13{Name:\"idLoaiDonGia\";Visible:False;DataType:System.Int32;}\t14{Name:\"idNhomTaiSan\";Visible:False;DataType:System.Int32;}\t";
            fg.Click += fg_Click;
            ClientSize = new Size(920, 495);
            Controls.AddRange(new Control[] {
                new Label { Text = "Năm", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Loại tài sản", Location = new Point(180, 13), AutoSize = true },
                new Label { Text = "Tài sản", Location = new Point(10, 43), AutoSize = true }, new Label { Text = "Đơn giá", Location = new Point(350, 43), AutoSize = true },
                new Label { Text = "NCC", Location = new Point(605, 43), AutoSize = true }, new Label { Text = "Ghi chú", Location = new Point(525, 73), AutoSize = true },
                numNam, cbbLoaiTaiSan, cbbChungLoai, numDonGia, cbbLoaiDonGia, cbbNCC, txtGhiChu, fg,
                Nut("btnThem", "Thêm", SyneRel.Properties.Resources.ico_Add, 90, btnThem_Click),
                Nut("btnSua", "Sửa", SyneRel.Properties.Resources.ico_Edit, 190, btnSua_Click),
                Nut("btnXoa", "Xóa", SyneRel.Properties.Resources.ico_Delete, 290, btnXoa_Click) });
            Name = "frmBangDonGia";
            Text = "Đơn giá áp dụng";
            Load += frmBangDonGia_Load;
        }
    }
}
