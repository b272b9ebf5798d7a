using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BangCanDoi.PhanLoaiNhomMayCN
{
    partial class frmTongHopNhomMayCN
    {
        private Label label1, label2, label3, label4, label5;
        private ucSearchLookupEdit cbbChiNhanh, cbbLoaiTS, cbbNhomTS;
        private CheckBox chkDaPhanLoai;
        private ucButton btnTaiDuLieu, btnGan, btnBo;
        private ucFlexGrid fgNhomMay, fgTaiSan, fgChiTiet;

        private static ucSearchLookupEdit Lookup(string name, int x, int w, string display, string value)
        {
            var c = new ucSearchLookupEdit { Name = name, Location = new Point(x, 10), Size = new Size(w, 22) };
            c.Properties.DisplayMember = display;
            c.Properties.ValueMember = value;
            c.Properties.NullText = "";
            return c;
        }


        private void InitializeComponent()
        {
            label1 = new Label { Text = "Chi nhánh QL", Location = new Point(10, 13), AutoSize = true };
            cbbChiNhanh = Lookup("cbbChiNhanh", 90, 160, "TenChiNhanh", "MaChiNhanh");
            label2 = new Label { Text = "Loại TS", Location = new Point(260, 13), AutoSize = true };
            cbbLoaiTS = Lookup("cbbLoaiTS", 310, 150, "TenLoai", "ID_LoaiTaiSan");
            cbbLoaiTS.EditValueChanged += cbbLoaiTS_EditValueChanged;
            label3 = new Label { Text = "Nhóm TS", Location = new Point(470, 13), AutoSize = true };
            cbbNhomTS = Lookup("cbbNhomTS", 525, 170, "TenNhomTS", "ID_NhomTaiSan");
            chkDaPhanLoai = new CheckBox { Name = "chkDaPhanLoai", Text = "Cả máy đã phân loại", Location = new Point(705, 11), AutoSize = true };
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(850, 8), Size = new Size(95, 26) };
            btnTaiDuLieu.Click += (s, e) => LoadDuLieu();
            fgNhomMay = new ucFlexGrid { Name = "fgNhomMay", Location = new Point(10, 42), Size = new Size(330, 520), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left, AllowEditing = false };
            fgNhomMay.ColumnInfo = "4,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID_NhomMay\";Caption:\"ID_NhomMay\";Visible:False;}\t2{Width:200;Name:\"TenNhomMay\";Caption:\"Nhóm máy công nghệ\";DataType:System.String;}\t3{Width:70;Name:\"SoLuong\";Caption:\"Số máy\";DataType:System.Int32;}\t";
            fgNhomMay.Click += (s, e) => LoadChiTiet();
            label4 = new Label { Text = "Máy của chi nhánh (tích chọn rồi gán vào nhóm máy đang chọn)", Location = new Point(350, 42), AutoSize = true };
            fgTaiSan = new ucFlexGrid { Name = "fgTaiSan", Location = new Point(350, 60), Size = new Size(720, 250), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fgTaiSan.ColumnInfo = "8,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:45;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Name:\"ID_TaiSan\";Caption:\"ID_TaiSan\";AllowEditing:False;Visible:False;}\t"
                + "3{Width:90;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";AllowEditing:False;}\t4{Width:90;Name:\"SoMay\";Caption:\"Số máy\";AllowEditing:False;}\t5{Width:180;Name:\"TenTaiSan\";Caption:\"Chủng loại\";AllowEditing:False;}\t"
                + "6{Width:130;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";AllowEditing:False;}\t7{Width:130;Name:\"TenNhomMay\";Caption:\"Nhóm máy CN\";AllowEditing:False;}\t";
            btnGan = new ucButton { Name = "btnGan", Text = "Gán vào nhóm", Image = SyneRel.Properties.Resources.ico_Add, Location = new Point(350, 315), Size = new Size(115, 26) };
            btnGan.Click += btnGan_Click;
            label5 = new Label { Text = "Máy thuộc nhóm đang chọn", Location = new Point(350, 348), AutoSize = true };
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(350, 366), Size = new Size(720, 165), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fgChiTiet.ColumnInfo = "8,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:45;Name:\"Chon\";Caption:\"Chọn\";DataType:System.Boolean;}\t2{Name:\"ID_TaiSan\";Caption:\"ID_TaiSan\";AllowEditing:False;Visible:False;}\t"
                + "3{Width:90;Name:\"SoThe_TaiSan\";Caption:\"Số thẻ\";AllowEditing:False;}\t4{Width:90;Name:\"SoMay\";Caption:\"Số máy\";AllowEditing:False;}\t5{Width:180;Name:\"TenTaiSan\";Caption:\"Chủng loại\";AllowEditing:False;}\t"
                + "6{Width:130;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";AllowEditing:False;}\t7{Width:110;Name:\"GanRieng\";Caption:\"Gán riêng\";AllowEditing:False;DataType:System.Boolean;}\t";
            btnBo = new ucButton { Name = "btnBo", Text = "Bỏ khỏi nhóm", Image = SyneRel.Properties.Resources.ico_Delete, Location = new Point(350, 536), Size = new Size(115, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnBo.Click += btnBo_Click;
            ClientSize = new Size(1080, 570);
            Controls.AddRange(new Control[] { label1, cbbChiNhanh, label2, cbbLoaiTS, label3, cbbNhomTS, chkDaPhanLoai, btnTaiDuLieu, fgNhomMay, label4, fgTaiSan, btnGan, label5, fgChiTiet, btnBo });
            Name = "frmTongHopNhomMayCN";
            Text = "Phân loại máy công nghệ";
            Load += frmTongHopNhomMayCN_Load;
        }
    }
}
