/*
 * Shows report rows for the date range and branch held in tungay, denngay and machinhanh, which
 * the caller must set before the form loads, because Load and the reload button both read them.
 * Clicking a row in fg fills the detail grid and, for some asset types, the asset card grid, both
 * keyed by that row's ID_PhieuNhap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyneRel.BaoCao.ThietBi
{
    public partial class frmBCKetQua_DieuChuyen_CDKHTang : Form
    {
        public DateTime tungay;
        public DateTime denngay;
        public string machinhanh;
        public frmBCKetQua_DieuChuyen_CDKHTang()
        {
            InitializeComponent();
            fg.AutoSizeRow(0);
        }

        private void frmBCKetQua_DieuChuyen_CDKHTang_Load(object sender, EventArgs e)
        {
            Load_DanhSach();
        }

        private void Load_DanhSach()
        {
            Classes.BaoCao.clsBaoCaoThietBi cl = new Classes.BaoCao.clsBaoCaoThietBi();
            DataTable tbl = cl.BaoCao_KQ_DieuChuyen_CanDoiKHTANG(tungay, denngay, machinhanh);

            fg.SetDataSource(tbl, true);
            fg.AddSummaryRowAuto();
           
        }
        private void Load_fgChiTiet()
        {
            // Returns when no row is selected or the current row is a node (group or summary) row,
            // so only data rows load details.
            if (fg.Row < 0 || fg.Rows[fg.Row].IsNode) return;
            Classes.clsKho_PhieuNhap cl = new Classes.clsKho_PhieuNhap();
            DataTable tbl = new DataTable();
            // Type 41 rows take their details from PhieuNhapThue_ChiTiet; all other types use
            // Select_WID_PhieuNhap.
            if (fg.GetIntValue(fg.Row, "iddmLoaiPhieuNhap") == 41)
            {   
                tbl = cl.PhieuNhapThue_ChiTiet(fg.GetIntValue(fg.Row, "ID_PhieuNhap"));
            }
            else
            {
                tbl = cl.Select_WID_PhieuNhap(fg.GetIntValue(fg.Row, "ID_PhieuNhap"));
            }
            

            fg_ChiTiet.SetDataSource(tbl, true);
            // Must run after the data source is set, since grouping looks up the TenTaiSan and
            // TenNhomTS columns by name.
            Grouping_fg();
        }
        private void Load_fg_TheTS()
        {
            // Cleared first so the card grid ends up empty when the asset type is not 3 or 10, or
            // when no cards are found.
            Functions.Fg_ClearAll(fg_TheTS);
            if (fg.GetIntValue(fg.Row, "ID_LoaiTaiSan") == 3 || fg.GetIntValue(fg.Row, "ID_LoaiTaiSan") == 10)
            {
                DataTable tblTheTS = new DataTable();
                Classes.clsKho_PhieuNhap cl = new Classes.clsKho_PhieuNhap();
                DataTable tbl = cl.Select_WID_PhieuNhap(fg.GetIntValue(fg.Row, "ID_PhieuNhap"));
                // Each detail line's asset cards are fetched by that line's ID and merged into one
                // table; the first merge into the empty table also brings in its columns.
                foreach (DataRow r in tbl.Rows)
                {
                    clsKho_PhieuNhap_TaiSan csPNTS = new clsKho_PhieuNhap_TaiSan();
                    DataTable tblTS = csPNTS.DanhSachTheTaiSan(Convert.ToInt32(r["ID"]));
                    if (tblTS.Rows.Count > 0) tblTheTS.Merge(tblTS);
                }
                if (tblTheTS.Rows.Count > 0)
                {
                    fg_TheTS.SetDataSource(tblTheTS, true);

                }
            }
        }
        public void Grouping_fg()
        {
            // do the grouping
            fg_ChiTiet.Tree.Column = fg_ChiTiet.Cols["TenTaiSan"].Index;
            fg_ChiTiet.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols;
            // Shows the outline expanded to level 1.
            fg_ChiTiet.Tree.Show(1);

            // clear existing subtotals
            fg_ChiTiet.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);

            // count rows per asset group
            fg_ChiTiet.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Count, 2, fg_ChiTiet.Cols["TenNhomTS"].Index,
                        fg_ChiTiet.Cols["TenNhomTS"].Index, 1, "Nhóm: {0}");

            #region Tinh tong
            List<string> lstcols = new List<string>();
            // Every int or decimal column gets a level 0 sum over the whole grid, since groupOn is
            // -1.
            for (int i = 0; i < fg_ChiTiet.Cols.Count; i++)
            {
                if (fg_ChiTiet.Cols[i].DataType == typeof(int) || fg_ChiTiet.Cols[i].DataType == typeof(decimal))
                    lstcols.Add(fg_ChiTiet.Cols[i].Name);
            }
            foreach (string item in lstcols)
            {
                fg_ChiTiet.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, fg_ChiTiet.Cols[item].Index, "Tổng:");
            }
            #endregion

            // format the group rows
            C1.Win.C1FlexGrid.CellStyle cs = fg_ChiTiet.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Subtotal0];
            cs.BackColor = Color.Blue;
            cs.ForeColor = Color.White;
            cs.Font = new Font(this.Font, FontStyle.Bold);

            // autosize rows
            fg_ChiTiet.AutoSizeRows();

            // Lets the text of subtotal and group rows spread across the empty cells beside it.
            fg_ChiTiet.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        }

        private void fg_Click(object sender, EventArgs e)
        {
            // The detail grid loads before the card grid, and both read fg.Row at the time of the
            // click.
            Load_fgChiTiet();
            Load_fg_TheTS();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_DanhSach();
            Functions.Fg_ClearAll(fg_ChiTiet);
        }

       

    }
}
