using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.DonHang.DeNghiTT
{
    partial class frmDeNghiTT_Main
    {
        private ucSearchLookupEdit cbbChiNhanh, cbbNCC;
        private DateTimePicker dtpTuNgay, dtpDenNgay;
        private ucFlexGrid fgDeNghi, fgChiTiet;
        private ucButton btnTaiDuLieu, btnThem, btnXoa, btnIn;
        private SyneRel.PheDuyet.ucPheDuyet ucPheDuyet1;

        private static ucButton Nut(string name, string text, Image img, int x, System.EventHandler click)
        {
            ucButton b = new ucButton { Name = name, Text = text, Image = img, Location = new Point(x, 40), Size = new Size(100, 27) };
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            cbbChiNhanh = new ucSearchLookupEdit { Name = "cbbChiNhanh", Location = new Point(75, 10), Size = new Size(180, 22) };
            cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            cbbNCC = new ucSearchLookupEdit { Name = "cbbNCC", Location = new Point(355, 10), Size = new Size(220, 22) };
            cbbNCC.Properties.DisplayMember = "TenDayDu";
            cbbNCC.Properties.ValueMember = "ID_NhaCC";
            cbbChiNhanh.EditValueChanged += Loc_Changed;
            cbbNCC.EditValueChanged += Loc_Changed;
            dtpTuNgay = new DateTimePicker { Name = "dtpTuNgay", Location = new Point(645, 10), Size = new Size(105, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            dtpDenNgay = new DateTimePicker { Name = "dtpDenNgay", Location = new Point(790, 10), Size = new Size(105, 22), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            btnTaiDuLieu = Nut("btnTaiDuLieu", "Tải dữ liệu", SyneRel.Properties.Resources.ico_Update, 10, Loc_Changed);
            btnThem = Nut("btnThem", "Thêm", SyneRel.Properties.Resources.ico_Add, 120, btnThem_Click);
            btnXoa = Nut("btnXoa", "Xóa", SyneRel.Properties.Resources.ico_Delete, 230, btnXoa_Click);
            btnIn = Nut("btnIn", "Xem/In", SyneRel.Properties.Resources.ico_Print, 340, btnIn_Click);
            ucPheDuyet1 = new SyneRel.PheDuyet.ucPheDuyet { Name = "ucPheDuyet1", Location = new Point(450, 38), Size = new Size(600, 32) };
            ucPheDuyet1.PheDuyet_TrinhDuyet_Click += ucPheDuyet1_PheDuyet_TheoBuoc_Click;
            ucPheDuyet1.PheDuyet_HuyTrinh_Click += ucPheDuyet1_PheDuyet_KhongDuyet_Click;
            ucPheDuyet1.PheDuyet_Duyet_Click += ucPheDuyet1_PheDuyet_TheoBuoc_Click;
            ucPheDuyet1.PheDuyet_HuyDuyet_Click += ucPheDuyet1_PheDuyet_TheoBuoc_Click;
            ucPheDuyet1.PheDuyet_KhongDuyet_Click += ucPheDuyet1_PheDuyet_KhongDuyet_Click;
            ucPheDuyet1.PheDuyet_DuyetXong_Click += ucPheDuyet1_PheDuyet_DuyetXong_Click;
            fgDeNghi = new ucFlexGrid { Name = "fgDeNghi", Location = new Point(10, 75), Size = new Size(1040, 250), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, AllowEditing = false };
            fgDeNghi.ColumnInfo = "13,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Name:\"ID\";Visible:False;DataType:System.Int32;}\t2{Width:110;Name:\"SoDeNghi\";Caption:\"Số đề nghị\";}\t3{Width:120;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";}\t4{Width:180;Name:\"TenNhaCC\";Caption:\"Nhà cung cấp\";}\t5{Width:90;Name:\"NgayCanThanhToan\";Caption:\"Ngày cần TT\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t6{Width:110;Name:\"GT_KyNay\";Caption:\"Thanh toán kỳ này\";DataType:System.Double;Format:\"#,##0\";}\t7{Width:100;Name:\"GT_ConLai\";Caption:\"Còn lại\";DataType:System.Double;Format:\"#,##0\";}\t8{Width:120;Name:\"TenNhanVienLap\";Caption:\"Người lập\";}\t9{Width:90;Name:\"ThoiGianLap\";Caption:\"Ngày lập\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t10{Width:150;Name:\"GhiChu\";Caption:\"Ghi chú\";}\t11{Width:100;Name:\"TrangThai\";Caption:\"Trạng thái\";}\t12{Name:\"MaChiNhanh_DN\";Visible:False;}\t";
            fgDeNghi.Click += fgDeNghi_Click;
            fgChiTiet = new ucFlexGrid { Name = "fgChiTiet", Location = new Point(10, 335), Size = new Size(1040, 200), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowEditing = false };
            fgChiTiet.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Width:110;Name:\"SoPhieu\";Caption:\"Số phiếu nhập\";}\t2{Width:90;Name:\"NgayNhap\";Caption:\"Ngày nhập\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";}\t3{Width:300;Name:\"Ten_TaiSan\";Caption:\"Hàng hóa\";}\t4{Width:110;Name:\"GT_CanThanhToan\";Caption:\"Giá trị phiếu\";DataType:System.Double;Format:\"#,##0\";}\t5{Width:110;Name:\"GT_LuyKeKyTruoc\";Caption:\"Đã đề nghị trước\";DataType:System.Double;Format:\"#,##0\";}\t6{Width:110;Name:\"GT_KyNay\";Caption:\"Kỳ này\";DataType:System.Double;Format:\"#,##0\";}\t7{Width:110;Name:\"GT_ConLai\";Caption:\"Còn lại\";DataType:System.Double;Format:\"#,##0\";}\t8{Name:\"ID\";Visible:False;DataType:System.Int32;}\t";
            ClientSize = new Size(1060, 545);
            Controls.AddRange(new Control[] {
                new Label { Text = "Chi nhánh", Location = new Point(10, 13), AutoSize = true }, new Label { Text = "Nhà cung cấp", Location = new Point(270, 13), AutoSize = true },
                new Label { Text = "Từ ngày", Location = new Point(590, 13), AutoSize = true }, new Label { Text = "đến", Location = new Point(760, 13), AutoSize = true },
                cbbChiNhanh, cbbNCC, dtpTuNgay, dtpDenNgay, btnTaiDuLieu, btnThem, btnXoa, btnIn, ucPheDuyet1, fgDeNghi, fgChiTiet });
            Name = "frmDeNghiTT_Main";
            Text = "Đề nghị thanh toán";
            Load += frmDeNghiTT_Main_Load;
        }
    }
}
