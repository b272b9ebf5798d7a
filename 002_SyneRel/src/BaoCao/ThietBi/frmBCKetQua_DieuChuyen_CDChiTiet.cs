/*
 * Shows a report in the top grid for the period and branch set by the caller, and when the user
 * clicks a row, loads that row's export slip into a grouped detail grid and the combined
 * asset-card lists of its lines into a third grid. The caller must set tungay, denngay and
 * machinhanh before showing the form, because the Load handler queries with them at once. The
 * reload button queries again and clears both dependent grids, so they stop showing data for a row
 * that may no longer exist.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using C1.Win.C1FlexGrid;
using SyneRel.Classes.BaoCao;
using SyneRel.Classes;

namespace SyneRel.BaoCao.ThietBi
{
    public partial class frmBCKetQua_DieuChuyen_CDChiTiet : Form
    {
        public DateTime tungay;
        public DateTime denngay;
        public string machinhanh;
        public frmBCKetQua_DieuChuyen_CDChiTiet()
        {
            InitializeComponent();
        }

        private void frmBCKetQua_DieuChuyen_CDChiTiet_Load(object sender, EventArgs e)
        {
            Load_DanhSach();
        }


        #region Nghiệp vụ
        private void Load_DanhSach()
        {
            clsBaoCaoThietBi info = new clsBaoCaoThietBi();
            DataTable dt = info.BaoCao_KQ_DieuChuyen_CanDoi_ChiTiet(tungay, denngay, machinhanh);
            fg_DanhSach.SetDataSource(dt, true);
            fg_DanhSach.AddSummaryRowAuto();
        }
        private void fg_DanhSach_Click(object sender, EventArgs e)
        {
            Load_fg_ChiTiet();
            Load_fg_DanhSachThe();
        }

        private void Load_fg_ChiTiet()
        {
            // Nothing to load when no row is current or the current row is a node row rather than
            // a data row, since only a data row carries an ID_PhieuXuat.
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode)
                return;
            //load fg_ChiTiet
            clsKho_PhieuXuat info = new clsKho_PhieuXuat();
            DataTable dt = info.ChiTietPhieuXuat(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID_PhieuXuat"));
            fg_ChiTiet.SetDataSource(dt, true);
            fg_ChiTiet.AutoSizeRows();
            //=> grouping
            Grouping_fg();
            fg_ChiTiet.AddSummaryRowAuto();

        }

        public void Grouping_fg()
        {
            // The tree column is set before Subtotal so the group rows it adds show their outline
            // symbols and lines in TenTaiSan.
            fg_ChiTiet.Tree.Column = fg_ChiTiet.Cols["TenTaiSan"].Index;
            fg_ChiTiet.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines | TreeStyleFlags.Leaf;
            fg_ChiTiet.Tree.Show(1);
            //group loại
            fg_ChiTiet.Subtotal(AggregateEnum.Clear);
            // Old subtotals are cleared first so repeated clicks don't stack group rows. Then a
            // level-2 count node is inserted at each change of TenNhomTS, with the count in column
            // 1 and the caption built from "Nhóm: {0}".
            fg_ChiTiet.Subtotal(AggregateEnum.Count, 2, fg_ChiTiet.Cols["TenNhomTS"].Index, fg_ChiTiet.Cols["TenNhomTS"].Index, 1, "Nhóm: {0}");
            fg_ChiTiet.AutoSizeRows();
            fg_ChiTiet.AllowMerging = AllowMergingEnum.Nodes;
        }


        private void Load_fg_DanhSachThe()
        {
            // Clearing comes before the row check, so a node or missing selection leaves this grid
            // empty rather than showing the previous row's cards.
            Functions.Fg_ClearAll(fgTheTaiSan);

            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode)
                return;

            DataTable dtTong = new DataTable();
            clsKho_PhieuXuat info = new clsKho_PhieuXuat();
            DataTable dtPhieuXuat = info.ChiTietPhieuXuat(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID_PhieuXuat"));

            // Each slip line's ID gets its own card query, and the results are merged into dtTong.
            // The first Merge gives the empty dtTong its schema. For example, lines returning 2, 0
            // and 4 cards give 6 rows.
            foreach (DataRow dr in dtPhieuXuat.Rows)
            {
                info = new clsKho_PhieuXuat();
                DataTable dt = info.DanhSachTheTaiSan(Convert.ToInt32(dr["ID"]));
                if (dt.Rows.Count > 0) dtTong.Merge(dt);
            }

            // When no line has cards, the grid stays in its cleared state.
            if (dtTong.Rows.Count > 0)
            {
                fgTheTaiSan.SetDataSource(dtTong, true);
            }

            fgTheTaiSan.AutoSizeRows();
        }

        #endregion Nghiệp vụ

        #region sự kiện

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_DanhSach();
            Functions.Fg_ClearAll(fg_ChiTiet);
            Functions.Fg_ClearAll(fgTheTaiSan);
        }
        #endregion sự kiện
    }
}
