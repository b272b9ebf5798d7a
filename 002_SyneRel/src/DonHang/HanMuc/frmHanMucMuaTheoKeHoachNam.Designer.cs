using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.HanMuc
{
    partial class frmHanMucMuaTheoKeHoachNam
    {
        private DevExpress.XtraEditors.SpinEdit numNam;
        private ucSearchLookupEdit cbbChiNhanh;
        private ucFlexGrid fg, fgChiTiet;
        private ucButton btnTaiDuLieu, btnLuu;

        private void InitializeComponent()
        {
            numNam = new DevExpress.XtraEditors.SpinEdit { Name = "numNam", Location = new Point(50, 10), Size = new Size(70, 22), Minimum = 2000, Maximum = 2100, Value = 2020 };
            numNam.ValueChanged += LoadHanMuc;
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(210, 10), Size = new Size(220, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbChiNhanh.Properties.NullText = "";
            cbbChiNhanh.EditValueChanged += LoadHanMuc;
            btnTaiDuLieu = new ucButton { Name = "btnTaiDuLieu", Text = "Tải dữ liệu", Image = SyneRel.Properties.Resources.ico_Update, Location = new Point(450, 8), Size = new Size(110, 27) };
            btnTaiDuLieu.Click += LoadHanMuc;
            btnLuu = new ucButton { Name = "btnLuu", Text = "Lưu hạn mức", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(570, 8), Size = new Size(120, 27) };
            btnLuu.Click += btnLuu_Click;
            fg = new ucFlexGrid { Name = "fg", Location = new Point(10, 45), Size = new Size(900, 260), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fg.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Name:\"ID_NhomTaiSan\";Visible:False;DataType:System.Int32;}\t2{Width:120;Name:\"TenLoai\";Caption:\"Loại tài sản\";AllowEditing:False;}\t3{Width:220;Name:\"TenNhomTS\";Caption:\"Nhóm tài sản\";AllowEditing:False;}\t4{Width:60;Name:\"DonViTinh\";Caption:\"ĐVT\";AllowEditing:False;}\t5{Width:100;Name:\"SoLuongHanMuc\";Caption:\"Hạn mức (SL)\";DataType:System.Int32;}\t6{Width:100;Name:\"SoLuongDaMua\";Caption:\"Đã trình mua\";AllowEditing:False;DataType:System.Double;}\t7{Width:100;Name:\"SoLuongConLai\";Caption:\"Còn lại\";AllowEditing:False;DataType:System.Double;}\t8{Width:130;Name:\"GiaTriDaMua\";Caption:\"Giá trị đã trình\";AllowEditing:False;DataType:System.Double;Format:\"#,##0\";}\t";
            fg.Click += fg_Click;
            fg.AfterEdit += fg_AfterEdit;
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(10, 315), Size = new Size(900, 200), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowEditing = false };
            fgChiTiet.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Width:100;Name:\"SoToTrinh\";Caption:\"Tờ trình\";}\t2{Width:90;Name:\"NgayLap\";Caption:\"Ngày lập\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t3{Width:90;Name:\"KyHieu\";Caption:\"Ký hiệu\";}\t4{Width:220;Name:\"TenTaiSan\";Caption:\"Tên tài sản\";}\t5{Width:60;Name:\"DonViTinh\";Caption:\"ĐVT\";}\t6{Width:80;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Double;}\t7{Width:100;Name:\"DonGia\";Caption:\"Đơn giá\";DataType:System.Double;Format:\"#,##0\";}\t8{Width:120;Name:\"ThanhTien\";Caption:\"Thành tiền\";DataType:System.Double;Format:\"#,##0\";}\t";
            ClientSize = new Size(920, 525);
            Controls.AddRange(new Control[] {
                new Label { Text = "Năm", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Chi nhánh", Location = new Point(140, 13), AutoSize = true },
                numNam, cbbChiNhanh, btnTaiDuLieu, btnLuu, fg, fgChiTiet });
            Name = "frmHanMucMuaTheoKeHoachNam";
            Text = "Hạn mức mua theo kế hoạch năm";
            Load += frmHanMucMuaTheoKeHoachNam_Load;
        }
    }
}
