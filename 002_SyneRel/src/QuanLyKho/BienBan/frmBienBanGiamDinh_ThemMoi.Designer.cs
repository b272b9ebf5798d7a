using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.QuanLyKho.BienBan
{
    partial class frmBienBanGiamDinh_ThemMoi
    {
        private Label label1, label2, label3, label4;
        private ucSearchLookupEdit cbbListNhap;
        private TextBox txtSoBienBan, txtTieuDe, txtGhiChu;
        private ucFlexGrid fg;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            label1 = new Label { Text = "List hàng về", Location = new Point(10, 13), AutoSize = true };
            label2 = new Label { Text = "Số biên bản", Location = new Point(400, 13), AutoSize = true };
            label3 = new Label { Text = "Tiêu đề", Location = new Point(10, 43), AutoSize = true };
            label4 = new Label { Text = "Ghi chú", Location = new Point(10, 73), AutoSize = true };
            cbbListNhap = new ucSearchLookupEdit { Name = "cbbListNhap", Location = new Point(100, 10), Size = new Size(280, 22) };
            cbbListNhap.Properties.DisplayMember = "So_ListNhap";
            cbbListNhap.Properties.ValueMember = "ID_ListNhap";
            cbbListNhap.Properties.NullText = "";
            cbbListNhap.EditValueChanged += cbbListNhap_EditValueChanged;
            txtSoBienBan = new TextBox { Name = "txtSoBienBan", Location = new Point(490, 10), Size = new Size(180, 22) };
            txtTieuDe = new TextBox { Name = "txtTieuDe", Location = new Point(100, 40), Size = new Size(570, 22) };
            txtGhiChu = new TextBox { Name = "txtGhiChu", Location = new Point(100, 70), Size = new Size(570, 22) };
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 100), Size = new Size(760, 300), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Width:250;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";AllowEditing:False;}\t2{Width:100;Name:\"KyHieu\";Caption:\"Ký hiệu\";AllowEditing:False;}\t3{Width:55;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t4{Width:65;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Int32;}\t5{Width:110;Name:\"ID_TinhTrang\";Caption:\"Chất lượng\";DataType:System.Int32;}\t6{Width:130;Name:\"GhiChu_fg\";Caption:\"Ghi chú\";}\t7{Name:\"ID\";Visible:False;}\t8{Name:\"ID_ChungLoaiTS\";Visible:False;}\t";
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "Huỷ", Image = SyneRel.Properties.Resources.ico_Back, Location = new Point(675, 410), Size = new Size(95, 27), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += btnHuy_Click;
            ClientSize = new Size(780, 447);
            Controls.AddRange(new Control[] { label1, label2, label3, label4, cbbListNhap, txtSoBienBan, txtTieuDe, txtGhiChu, fg, btnLuu, btnHuy });
            Name = "frmBienBanGiamDinh_ThemMoi";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm biên bản giám định";
            Load += frmBienBanGiamDinh_ThemMoi_Load;
        }
    }
}
