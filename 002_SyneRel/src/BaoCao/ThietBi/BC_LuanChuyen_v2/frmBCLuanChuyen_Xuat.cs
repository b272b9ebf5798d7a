/*
 * Shows an asset-transfer report for one branch: a left grid of counterpart branches or outside
 * units, a detail grid for the selected one, and a totals grid. Callers set the public filter
 * fields before the form loads. Load reads the branch name, uses PhanLoai to pick the header text,
 * fill one totals grid and drop the other tab, then fills the left grid. Clicking a left-grid row
 * queries details for that row's MaChiNhanh, and the reload button refills the left grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;
using BELDEREX.Base;

namespace SyneRel.BaoCao.ThietBi.BC_LuanChuyen_v2
{
    public partial class frmBCLuanChuyen_Xuat : Form
    {
        /// <summary>
        /// Filters passed to the report queries; Load reads them, so the caller must assign them
        /// before the form is shown.
        /// </summary>
        public int idLoaiTS = 0, idNhomTS = 0;
        /// <summary>
        /// PhanLoai selects the mode, "ChoMuonNoiBo" or "ChoMuonNgoai"; any other value leaves both
        /// totals tabs in place and unfilled.
        /// </summary>
        public string machinhanh, PhanLoai;
        public DateTime TuNgay, DenNgay;
        public frmBCLuanChuyen_Xuat()
        {
            InitializeComponent();
            // Fits header row height to its text; fg's header text is set later by Merge in Load.
            fg.AutoSizeRow(0);
            fg_ChoMuon.AutoSizeRow(0);
        }

        void frmBCLuanChuyen_Xuat_Load_1(object sender, EventArgs e)
        {
            clsHeThong_Append clsHT = new clsHeThong_Append();
            DataTable tb =clsHT.Select_WMaChiNhanh(machinhanh);
            // If no branch matches machinhanh, the header and totals grid are skipped but the left
            // grid still loads.
            if (tb.Rows.Count > 0)
            {
                if (PhanLoai == "ChoMuonNoiBo")
                {
                    fg.Merge(0, 0, "TenChiNhanh", "TenChiNhanh", "DS chi nhánh mượn MMTB của " + tb.Rows[0]["TenChiNhanh"].ToString());
                    Load_fgChoMuonNoiBo();
                    tab.TabPages.Remove(tabDonVingoai);
                }
                if (PhanLoai == "ChoMuonNgoai")
                {
                    fg.Merge(0, 0, "TenChiNhanh", "TenChiNhanh", "DS đơn vị ngoài " + tb.Rows[0]["TenChiNhanh"].ToString() + " cho mượn");
                    Load_fgChoDVNMuon();
                    tab.TabPages.Remove(tabChoMuon);
                }
            }
            Load_fg();
        }

        void fg_Click(object sender, EventArgs e)
        {
            Load_fg_CT();
        }

        #region Load lưới
        void Load_fg()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = new DataTable();
            dt = baocao.BaoCao_LuanChuyenCacChiNhanh_v4(machinhanh, idLoaiTS, idNhomTS, PhanLoai, TuNgay, DenNgay);
            fg.SetDataSource(dt);
            // The totals row is added after binding, then zero counts in SoLuongChoMuon are
            // blanked.
            fg.AddSummaryRowAuto();
            fg.FlexGrid_RemoveZero("SoLuongChoMuon", "SoLuongChoMuon");
        }

        void Load_fg_CT()
        {
            // Row is -1 when nothing is selected; returning keeps the previous detail rows.
            if (fg.Row < 0) return;
            // The clicked row's MaChiNhanh is the counterpart branch key for the detail query.
            string machinhanhChoMuon = fg.GetDataDisplay(fg.Row, "MaChiNhanh");

            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = new DataTable();
            dt = baocao.ThietBiChoMuon_v3(machinhanh, machinhanhChoMuon, idLoaiTS, idNhomTS, PhanLoai, TuNgay, DenNgay);
            fg_CT.SetDataSource(dt, true);
        }

        void Load_fgChoDVNMuon()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = new DataTable();
            dt = baocao.BaoCaoLuanChuyen_ChoDVNMuon_v2(machinhanh, idLoaiTS, idNhomTS, TuNgay, DenNgay);
            fg_DVN.SetDataSource(dt, true);
        }

        void Load_fgChoMuonNoiBo()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = new DataTable();
            dt = baocao.BaoCaoLuanChuyen_ChoMuon_v2(machinhanh, idLoaiTS, idNhomTS);
            fg_ChoMuon.SetDataSource(dt, true);
        }
        #endregion

        void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
            // Reloading clears the detail grid so it does not show data from the previous
            // selection, and refreshes the internal-total grid; the external-total grid is not cleared.
            Functions.Fg_ClearAll(fg_CT);
            Functions.Fg_ClearAll(fg_ChoMuon);
            if (PhanLoai == "ChoMuonNoiBo")
                Load_fgChoMuonNoiBo();
        }
    }
}
