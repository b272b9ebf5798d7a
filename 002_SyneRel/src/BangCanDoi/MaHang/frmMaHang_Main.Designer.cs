using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BangCanDoi.MaHang
{
    partial class frmMaHang_Main
    {
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11;
        private ucSearchLookupEdit cbbLocCN, cbbChiNhanh, cbbViTri, cbbKhachHang, cbbDongHang;
        private DateTimePicker dtpLocTu, dtpLocDen, dtpNgayVao, dtpNgayRa;
        private TextBox txtLocMaHang, txtTenMaHang;
        private ucButton btnTaiDuLieu, btnThem, btnLuu, btnXoa, btnThemDong, btnXoaDong;
        private ucFlexGrid fg, fgNhomMay, fgNhomTS;
        private TabControl tabCT;

        private static Label Lbl(string text, int x, int y) { return new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true }; }

        private static ucSearchLookupEdit Lookup(string name, int x, int y, int w, string display, string value)
        {
            var c = new ucSearchLookupEdit { Name = name, Location = new Point(x, y), Size = new Size(w, 22) };
            c.Properties.DisplayMember = display;
            c.Properties.ValueMember = value;
            c.Properties.NullText = "";
            return c;
        }

        private static DateTimePicker Ngay(string name, int x, int y)
        {
            return new DateTimePicker { Name = name, Location = new Point(x, y), Size = new Size(100, 21), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
        }

        private static ucButton Nut(string name, string text, Image img, int x, int y, int w)
        {
            return new ucButton { Name = name, Text = text, Image = img, Location = new Point(x, y), Size = new Size(w, 26) };
        }

        private void InitializeComponent()
        {
            label1 = Lbl("Chi nhánh", 10, 10); cbbLocCN = Lookup("cbbLocCN", 75, 10, 170, "TenChiNhanh", "MaChiNhanh");
            label2 = Lbl("Từ ngày", 255, 10); dtpLocTu = Ngay("dtpLocTu", 310, 10);
            label3 = Lbl("Đến ngày", 420, 10); dtpLocDen = Ngay("dtpLocDen", 480, 10);
            label4 = Lbl("Mã hàng", 590, 10); txtLocMaHang = new TextBox { Name = "txtLocMaHang", Location = new Point(645, 10), Size = new Size(140, 21) };
            btnTaiDuLieu = Nut("btnTaiDuLieu", "Tải dữ liệu", SyneRel.Properties.Resources.ico_Update, 795, 7, 95);
            btnTaiDuLieu.Click += (s, e) => LoadDanhSach();
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 40), Size = new Size(1060, 230), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, AllowEditing = false };
            fg.ColumnInfo = "10,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID_MaHang\";Caption:\"ID_MaHang\";Visible:False;}\t"
                + "2{Width:130;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";DataType:System.String;}\t3{Width:130;Name:\"TenViTri\";Caption:\"Vị trí\";}\t4{Width:180;Name:\"TenMaHang\";Caption:\"Mã hàng\";}\t"
                + "5{Width:160;Name:\"TenKhachHang\";Caption:\"Khách hàng\";}\t6{Width:120;Name:\"Ten_DongHang\";Caption:\"Dòng hàng\";}\t"
                + "7{Width:80;Name:\"NgayVao\";Caption:\"Ngày vào\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t8{Width:80;Name:\"NgayRa\";Caption:\"Ngày ra\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t"
                + "9{Width:80;Name:\"NguoiTao\";Caption:\"Người tạo\";}\t";
            fg.Click += fg_Click;
            label5 = Lbl("Chi nhánh", 10, 280); cbbChiNhanh = Lookup("cbbChiNhanh", 85, 280, 170, "TenChiNhanh", "MaChiNhanh");
            cbbChiNhanh.EditValueChanged += cbbChiNhanh_EditValueChanged;
            label6 = Lbl("Vị trí", 265, 280); cbbViTri = Lookup("cbbViTri", 330, 280, 170, "TenViTri", "ID_ViTri");
            label7 = Lbl("Khách hàng", 10, 308); cbbKhachHang = Lookup("cbbKhachHang", 85, 308, 170, "TenDayDu", "ID_KhachHang");
            label8 = Lbl("Dòng hàng", 265, 308); cbbDongHang = Lookup("cbbDongHang", 330, 308, 170, "Ten_DongHang", "ID_DongHang");
            label9 = Lbl("Tên mã hàng", 10, 336); txtTenMaHang = new TextBox { Name = "txtTenMaHang", Location = new Point(85, 336), Size = new Size(415, 21) };
            label10 = Lbl("Ngày vào", 10, 364); dtpNgayVao = Ngay("dtpNgayVao", 85, 364);
            label11 = Lbl("Ngày ra", 265, 364); dtpNgayRa = Ngay("dtpNgayRa", 330, 364);
            btnThem = Nut("btnThem", "&Thêm mới", SyneRel.Properties.Resources.ico_Add, 10, 395, 95);
            btnThem.Click += btnThem_Click;
            btnLuu = Nut("btnLuu", "&Lưu", SyneRel.Properties.Resources.ico_Save, 110, 395, 85);
            btnLuu.Click += btnLuu_Click;
            btnXoa = Nut("btnXoa", "&Xóa", SyneRel.Properties.Resources.ico_Delete, 200, 395, 85);
            btnXoa.Click += btnXoa_Click;
            tabCT = new TabControl { Name = "tabCT", Location = new Point(515, 278), Size = new Size(555, 285), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgNhomMay = new ucFlexGrid { Name = "fgNhomMay", Dock = DockStyle.Fill };
            fgNhomMay.ColumnInfo = "3,0,0,0,0,95,Columns:0{Width:220;Name:\"ID_NhomMay\";Caption:\"Nhóm máy công nghệ\";}\t1{Width:80;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;}\t2{Width:200;Name:\"MucDich\";Caption:\"Mục đích\";DataType:System.String;}\t";
            fgNhomTS = new ucFlexGrid { Name = "fgNhomTS", Dock = DockStyle.Fill };
            fgNhomTS.ColumnInfo = "3,0,0,0,0,95,Columns:0{Width:220;Name:\"ID_ChungLoaiTS\";Caption:\"Chủng loại máy\";}\t1{Width:80;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;}\t2{Width:200;Name:\"MucDich\";Caption:\"Mục đích\";DataType:System.String;}\t";
            var tp1 = new TabPage("1. Nhóm máy công nghệ cần dùng");
            tp1.Controls.Add(fgNhomMay);
            var tp2 = new TabPage("2. Chủng loại máy cần dùng");
            tp2.Controls.Add(fgNhomTS);
            tabCT.TabPages.AddRange(new[] { tp1, tp2 });
            btnThemDong = Nut("btnThemDong", "Thêm dòng", SyneRel.Properties.Resources.ico_Add, 300, 395, 95);
            btnThemDong.Click += (s, e) => GridCT().Rows.Add();
            btnXoaDong = Nut("btnXoaDong", "Xóa dòng", SyneRel.Properties.Resources.ico_Delete, 400, 395, 95);
            btnXoaDong.Click += (s, e) => { if (GridCT().Row >= GridCT().Rows.Fixed) GridCT().Rows.Remove(GridCT().Row); };
            ClientSize = new Size(1080, 570);
            Controls.AddRange(new Control[] { label1, cbbLocCN, label2, dtpLocTu, label3, dtpLocDen, label4, txtLocMaHang, btnTaiDuLieu, fg,
                label5, cbbChiNhanh, label6, cbbViTri, label7, cbbKhachHang, label8, cbbDongHang, label9, txtTenMaHang, label10, dtpNgayVao,
                label11, dtpNgayRa, btnThem, btnLuu, btnXoa, btnThemDong, btnXoaDong, tabCT });
            Name = "frmMaHang_Main";
            Text = "Khai báo mã hàng";
            Load += frmMaHang_Main_Load;
        }
    }
}
