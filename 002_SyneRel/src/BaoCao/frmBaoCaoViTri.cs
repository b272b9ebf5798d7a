using System;
using System.Data;
using System.Windows.Forms;

namespace SyneRel.BaoCao
{
    /// <summary>
    /// "Báo cáo theo dõi vị trí tài sản": per branch, the held equipment of an asset type, how many are placed on a position
    /// (scanned) and how many not; double-click a branch for the equipment not placed yet.
    /// </summary>
    public partial class frmBaoCaoViTri : Form
    {
        public frmBaoCaoViTri()
        {
            InitializeComponent();
        }

        private void frmBaoCaoViTri_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow r = dt.NewRow();
            r[0] = 0;
            r[1] = "Tất cả";
            dt.Rows.InsertAt(r, 0);
            cbbLoaiTaiSan.Properties.DataSource = dt;
            cbbLoaiTaiSan.EditValue = 0;
        }

        private void Load_fg()
        {
            fg.SetDataSource(new clsViTri().BaoCaoViTri(Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0)), true);
            fg.AddSummaryRowAuto();
            Functions.Fg_ClearAll(fgChiTiet);
        }

        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed || fg.Rows[fg.Row].IsNode)
            {
                MessageBox.Show("Hãy chọn chi nhánh cần xem");
                return;
            }
            fgChiTiet.SetDataSource(new clsViTri().BaoCaoViTri_DanhSachMMTBChuaQuet(fg.GetDataDisplay(fg.Row, "MaChiNhanh"),
                Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0)), true);
        }
    }
}
