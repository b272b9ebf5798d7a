/*
 * Builds a branch-by-branch lending report in two grids. The constructor adds one numeric column
 * per branch to each grid. The Load handler then fills the asset-type picker and sets its value,
 * which raises EditValueChanged and fills both grids. Each fill binds the branch list as rows,
 * asks the report class for one branch's data per column, and writes quantities into the cells
 * whose row branch code matches. The columns must exist before any fill, because cells are
 * addressed by a column name equal to the branch code.
 */
using DevExpress.XtraRichEdit;
using System;
using System.Windows.Forms;
using System.Data;

namespace SyneRel.BaoCao.BaoCao_New
{
    public partial class frmBC_LuanChuyen_New : Form
    {
        public frmBC_LuanChuyen_New()
        {
            InitializeComponent();
            XuLyHienThi();
            XuLyHienThi2();
            this.fg_ChoMuon.AutoSizeRows();
            this.fg_DiMuon.AutoSizeRows();
        }

        private void frmBC_LuanChuyen_New_Load(object sender, EventArgs e)
        {
            clsDM_LoaiTaiSan clsLoaiTS = new clsDM_LoaiTaiSan();
            DataTable dt_LoaiTS = clsLoaiTS.DanhSach();
            cbbLoaiTaiSan.Properties.DataSource = dt_LoaiTS;
            // The 'Tất cả' row gets 0 in its first column and is inserted at index 0, so it
            // appears at the top of the list.
            DataRow r = dt_LoaiTS.NewRow();
            r[0] = 0;
            r[1] = "Tất cả";
            dt_LoaiTS.Rows.InsertAt(r, 0);
            // Assigning a new value raises EditValueChanged, which reloads both grids.
            cbbLoaiTaiSan.EditValue = 3;
        }

        private void XuLyHienThi()
        {
            // New columns go just right of TenChiNhanh. For example, with TenChiNhanh at index 2
            // and three branches, they land at 3, 4 and 5 in list order, pushing later columns to
            // the right. Header row 0 shows the branch name, while the column Name holds its code
            // for later cell writes.
            int idx = ((C1.Win.C1FlexGrid.RowCol)this.fg_ChoMuon.Cols["TenChiNhanh"]).Index + 1;
            int i = 0;
            Classes.clsDM_ChiNhanh_Append clsChiTaiSan = new Classes.clsDM_ChiNhanh_Append();
            DataTable dtChiNhanh = clsChiTaiSan.DanhSach();
            foreach (DataRow r in dtChiNhanh.Rows)
            {
                fg_ChoMuon.Cols.Insert(idx + i);
                fg_ChoMuon.Cols[idx + i].DataType = typeof(decimal);
                fg_ChoMuon.Cols[idx + i].Format = "N0";
                fg_ChoMuon.Cols[idx + i].Width = 60;
                fg_ChoMuon.Cols[idx + i].Name = r["MaChiNhanh"].ToString();
                fg_ChoMuon[0, idx + i] = r["TenChiNhanh"].ToString();
                i++;
            }
        }

        private void Load_fg_ChoMuon()
        {
            Classes.clsDM_ChiNhanh_Append clsChiTaiSan = new Classes.clsDM_ChiNhanh_Append();
            DataTable dtChiNhanh = clsChiTaiSan.DanhSach();
            fg_ChoMuon.SetDataSource(dtChiNhanh, true);
            foreach (DataRow itemCN in dtChiNhanh.Rows)
            {
                SyneRel.Classes.BaoCao.clsBaoCao_New clsBaoCao = new Classes.BaoCao.clsBaoCao_New();
                DataTable dt = clsBaoCao.BCLuanChuyen_ChoMuon(itemCN["MaChiNhanh"].ToString());

                for (int index = fg_ChoMuon.Rows.Fixed; index < fg_ChoMuon.Rows.Count; index++)
                {
                    // Doubling single quotes escapes the branch code inside the Select filter
                    // expression. The matches are the rows of this column's branch report whose
                    // MaChiNhanh_QL equals the row's branch; if several match, the last SoLuong
                    // overwrites the earlier ones.
                    DataRow[] rowselect = dt.Select(string.Format("MaChiNhanh_QL = '{0}'", Convert.ToString(fg_ChoMuon.GetDataDisplay(index, "MaChiNhanh")).Replace("'", "''")));
                    foreach (var item in rowselect)
                    {
                        fg_ChoMuon[index, itemCN["MaChiNhanh"].ToString()] = item["SoLuong"];
                    }
                }
            }
            // The summary row is added only after every branch column has been written.
            fg_ChoMuon.AddSummaryRowAuto();
        }

        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg_ChoMuon();
            Load_fg_DiMuon();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            // Only the lending-out grid is reloaded here; the borrowing grid is refreshed only
            // through EditValueChanged.
            Load_fg_ChoMuon();
        }

        private void XuLyHienThi2()
        {
            int idx = ((C1.Win.C1FlexGrid.RowCol)this.fg_DiMuon.Cols["TenChiNhanh"]).Index + 1;
            int i = 0;
            Classes.clsDM_ChiNhanh_Append clsChiTaiSan = new Classes.clsDM_ChiNhanh_Append();
            DataTable dtChiNhanh = clsChiTaiSan.DanhSach();
            foreach (DataRow r in dtChiNhanh.Rows)
            {
                fg_DiMuon.Cols.Insert(idx + i);
                fg_DiMuon.Cols[idx + i].DataType = typeof(decimal);
                fg_DiMuon.Cols[idx + i].Format = "N0";
                fg_DiMuon.Cols[idx + i].Width = 60;
                fg_DiMuon.Cols[idx + i].Name = r["MaChiNhanh"].ToString();
                fg_DiMuon[0, idx + i] = r["TenChiNhanh"].ToString();
                i++;
            }
        }

        private void Load_fg_DiMuon()
        {
            Classes.clsDM_ChiNhanh_Append clsChiTaiSan = new Classes.clsDM_ChiNhanh_Append();
            DataTable dtChiNhanh = clsChiTaiSan.DanhSach();
            fg_DiMuon.SetDataSource(dtChiNhanh, true);
            foreach (DataRow itemCN in dtChiNhanh.Rows)
            {
                SyneRel.Classes.BaoCao.clsBaoCao_New clsBaoCao = new Classes.BaoCao.clsBaoCao_New();
                DataTable dt = clsBaoCao.BCLuanChuyen_DiMuon(itemCN["MaChiNhanh"].ToString());

                for (int index = fg_DiMuon.Rows.Fixed; index < fg_DiMuon.Rows.Count; index++)
                {
                    // Matching works as in Load_fg_ChoMuon, but on MaChiNhanh_TT from the
                    // BCLuanChuyen_DiMuon result.
                    DataRow[] rowselect = dt.Select(string.Format("MaChiNhanh_TT = '{0}'", Convert.ToString(fg_DiMuon.GetDataDisplay(index, "MaChiNhanh")).Replace("'", "''")));
                    foreach (var item in rowselect)
                    {
                        fg_DiMuon[index, itemCN["MaChiNhanh"].ToString()] = item["SoLuong"];
                    }
                }
            }
            fg_DiMuon.AddSummaryRowAuto();
        }
    }
}
