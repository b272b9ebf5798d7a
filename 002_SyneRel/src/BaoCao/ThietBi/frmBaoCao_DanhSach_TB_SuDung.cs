/*
 * Shows a per-branch table of equipment counts, grouped by where the equipment is used and by its
 * condition, and opens a detail list for the branch the user double-clicks. The constructor builds
 * the two-level header, Load fills the grid from the report query and adds a summary row, and the
 * double-click handler passes the selected row's branch code and name to the detail dialog.
 */
using System;
using System.Windows.Forms;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi
{
    public partial class frmBaoCao_DanhSach_TB_SuDung : Form
    {
        public frmBaoCao_DanhSach_TB_SuDung()
        {
            InitializeComponent();
            fgBaoCao.AutoSizeRow(0);
            // Standalone columns pass rows 0 to 1, so their caption covers both fixed header rows
            // set in the designer; grouped captions pass row 0 over a column range, and each
            // sub-column then gets its own caption on row 1.
            ComponentAppend.Merge(fgBaoCao, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fgBaoCao, 0, 1, "TenChiNhanh", "TenChiNhanh", "Chi nhánh");
            ComponentAppend.Merge(fgBaoCao, 0, 1, "SL_QuanLy", "SL_QuanLy", "Số lượng sử dụng");
            ComponentAppend.Merge(fgBaoCao, 0, 0, "SL_Khac", "SL_Mat", "Vị trí sử dụng");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_Khac", "SL_Khac", "Khác");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_ThucDung", "SL_ThucDung", "Trên truyền");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_DangDieuChuyen", "SL_DangDieuChuyen", "Đang điều chuyển");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_DaThanhLy", "SL_DaThanhLy", "Đã thanh lý");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_Mat", "SL_Mat", "Đã mất");
            ComponentAppend.Merge(fgBaoCao, 0, 0, "SL_BinhThuong", "SL_DuPhong", "Tình trạng");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_BinhThuong", "SL_BinhThuong", "Bình thường");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_DangBaoDuong", "SL_DangBaoDuong", "Bảo Dưỡng");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_DangSuaChua", "SL_DangSuaChua", "Đang sửa chữa");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_Hong", "SL_Hong", "Hỏng");
            ComponentAppend.Merge(fgBaoCao, 1, 1, "SL_DuPhong", "SL_DuPhong", "Dự phòng");

        }

       
        public void frmBaoCao_DanhSach_TB_SuDung_Load(object sender, EventArgs e)
        {
            clsBaoCaoThietBi clsBaoCaoThietBi = new clsBaoCaoThietBi();
            // The summary row is added only after binding, so it follows the rows just loaded.
            fgBaoCao.SetDataSource(clsBaoCaoThietBi.spBaoCao_SoLuongThietBi_SD());
            fgBaoCao.AddSummaryRowAuto();

        }
       
        private void fgBaoCao_Click(object sender, EventArgs e)
        {

        }

        private void fgBaoCao_DoubleClick(object sender, EventArgs e)
        {
            // A negative Row means no row is selected, so the user is asked to pick a branch.
            if (fgBaoCao.Row < 0)
            {
                MessageBox.Show("Hãy chọn chi nhánh cần xem");
            }
            else
            {
                // Rows with no MaChiNhanh (such as the summary row) are ignored; a null TenChiNhanh cell throws on ToString.
                object ma = fgBaoCao.GetData(fgBaoCao.Row, "MaChiNhanh");
                if (ma == null) return;
                string macn = ma.ToString();
                string tencn = fgBaoCao.GetData(fgBaoCao.Row, "TenChiNhanh").ToString();
                frmBaoCao_DanhSach_TB_SuDung_ChiTiet frm = new frmBaoCao_DanhSach_TB_SuDung_ChiTiet();
                // The branch code is set before ShowDialog, so it is already in place when the
                // modal detail form opens; this handler waits until that form closes.
                frm.maChiNhanh = macn;
                frm.Text = "Danh sách thiết bị: " + tencn;
                frm.ShowDialog();
            }

        }
    }
}
