using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.BangCanDoi.CanDoi
{
    partial class frmDieuChuyen
    {
        private Label lblThongTin, label1, label2;
        private ucFlexGrid fgThua, fgDaDC;
        private ucButton btnLuu, btnHuy;

        private void InitializeComponent()
        {
            lblThongTin = new Label { Name = "lblThongTin", Location = new Point(10, 10), Size = new Size(640, 18), Font = new Font("Tahoma", 9F, FontStyle.Bold) };
            label1 = new Label { Text = "Vị trí thừa ở các chi nhánh khác (nhập số lượng điều chuyển)", Location = new Point(10, 35), AutoSize = true };
            fgThua = new ucFlexGrid { Name = "fgThua", Location = new Point(10, 55), Size = new Size(640, 200), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            fgThua.ColumnInfo = "9,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";AllowEditing:False;}\t1{Name:\"MaChiNhanh\";Caption:\"MaChiNhanh\";AllowEditing:False;Visible:False;}\t2{Name:\"ID_ViTri\";Caption:\"ID_ViTri\";AllowEditing:False;Visible:False;}\t3{Width:150;Name:\"TenChiNhanh\";Caption:\"Chi nhánh\";AllowEditing:False;DataType:System.String;}\t4{Width:150;Name:\"TenViTri\";Caption:\"Vị trí\";AllowEditing:False;DataType:System.String;}\t5{Width:65;Name:\"SL_HienCo\";Caption:\"Hiện có\";AllowEditing:False;DataType:System.Int32;}\t6{Width:65;Name:\"SL_CanSuDung\";Caption:\"Cần SD\";AllowEditing:False;DataType:System.Int32;}\t7{Width:65;Name:\"SL_Thua\";Caption:\"Thừa\";AllowEditing:False;DataType:System.Int32;}\t8{Width:80;Name:\"SL_DieuChuyen\";Caption:\"Điều chuyển\";DataType:System.Int32;}\t";
            label2 = new Label { Text = "Đã điều chuyển đến", Location = new Point(10, 262), AutoSize = true };
            fgDaDC = new ucFlexGrid { Name = "fgDaDC", Location = new Point(10, 282), Size = new Size(640, 130), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, AllowEditing = false };
            fgDaDC.ColumnInfo = "5,1,0,0,0,95,Columns:0{Width:35;Name:\"STT\";Caption:\"STT\";}\t1{Width:150;Name:\"ChiNhanh_Xuat\";Caption:\"Chi nhánh xuất\";DataType:System.String;}\t2{Width:150;Name:\"TenViTri_Xuat\";Caption:\"Vị trí xuất\";DataType:System.String;}\t3{Width:150;Name:\"TenViTri_Nhan\";Caption:\"Vị trí nhận\";DataType:System.String;}\t4{Width:80;Name:\"SoLuong\";Caption:\"Số lượng\";DataType:System.Int32;}\t";
            btnLuu = new ucButton { Name = "btnLuu", Text = "&Lưu", Image = SyneRel.Properties.Resources.ico_Save, Location = new Point(470, 420), Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnLuu.Click += btnLuu_Click;
            btnHuy = new ucButton { Name = "btnHuy", Text = "&Đóng", Location = new Point(565, 420), Size = new Size(85, 26), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnHuy.Click += (s, e) => Close();
            ClientSize = new Size(660, 455);
            Controls.AddRange(new Control[] { lblThongTin, label1, fgThua, label2, fgDaDC, btnLuu, btnHuy });
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDieuChuyen";
            Text = "Điều chuyển bổ sung";
            Load += frmDieuChuyen_Load;
        }
    }
}
