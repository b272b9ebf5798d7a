/*
 * Shows a transfer report for the branch in machinhanh. A summary grid on the left lists
 * counterpart units, and clicking one of its rows fills the detail tab with that unit's items. The
 * caller sets the public filter fields before the form loads. Load reads them to caption the
 * grids, fill one side grid and remove the tabs that don't apply to PhanLoai, then fills the
 * summary. The reload button refills the summary and empties the detail and internal-loan grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi.BC_LuanChuyen_v2
{
    public partial class frmBCLuanChuyen_Nhap : Form
    {
        public frmBCLuanChuyen_Nhap()
        {
            // InitializeComponent must run first because it creates the grids; only then can their
            // header rows be auto-sized to fit the captions.
            InitializeComponent();

            fg.AutoSizeRow(0);
            fg_CT.AutoSizeRow(0);
            fg_MuonDVN.AutoSizeRow(0);
            fg_ThueDVN.AutoSizeRow(0);
        }
        /// <summary>
        /// The caller must set these before the form loads. Every query passes them through
        /// unchanged, and PhanLoai also decides which captions, side grid and tabs Load sets up.
        /// </summary>
        public int idLoaiTS, idNhomTS;
        public string machinhanh, PhanLoai;
        public DateTime TuNgay;
        public DateTime DenNgay;
        private void frmBCLuanChuyen_Nhap_Load(object sender, EventArgs e)
        {
             
            SyneRel.Classes.clsHeThong_Append he = new SyneRel.Classes.clsHeThong_Append();
            // The lookup only supplies the branch name for the caption. If it returns no rows, no
            // caption is set, no side grid loads and no tab is removed, but the summary still
            // loads.
            DataTable inf = he.Select_WMaChiNhanh(machinhanh);
            if (inf.Rows.Count > 0)
            {
                // PhanLoai is matched as exact strings, so any other value skips all three
                // branches. With "MuonNoiBo", every tab stays.
                if (PhanLoai == "MuonNoiBo")
                {
                    ComponentAppend.Merge(fg, 0, 0, "TenChiNhanh", "TenChiNhanh", "DS chi nhánh cho  " + inf.Rows[0]["TenChiNhanh"] + " mượn MMTB");
                    Load_fgMuonNoiBo();
                }
                if (PhanLoai == "MuonNgoai")
                {
                    ComponentAppend.Merge(fg, 0, 0, "TenChiNhanh", "TenChiNhanh", "DS đơn vị ngoài cho " + inf.Rows[0]["TenChiNhanh"] + " mượn");
                    ComponentAppend.Merge(fg_CT, 0, 0, "NgayXuat", "NgayXuat", "Ngày nhập");
                    ComponentAppend.Merge(fg_CT, 0, 0, "SoPhieuXuat", "SoPhieuXuat", "Số phiếu nhập");
                    Load_fgMuonDNV();
                    // Leaves only the detail tab and the outside-loan tab.
                    tab.TabPages.Remove(tabMuon);
                    tab.TabPages.Remove(tabThueDVN);
                }
                if (PhanLoai == "ThueNgoai")
                {
                    ComponentAppend.Merge(fg, 0, 0, "TenChiNhanh", "TenChiNhanh", "DS đơn vị ngoài cho " + inf.Rows[0]["TenChiNhanh"] + " thuê");
                    ComponentAppend.Merge(fg_CT, 0, 0, "NgayXuat", "NgayXuat", "Ngày nhập");
                    ComponentAppend.Merge(fg_CT, 0, 0, "SoPhieuXuat", "SoPhieuXuat", "Số phiếu nhập");
                    Load_fgThueDNV();
                    // Leaves only the detail tab and the outside-rental tab.
                    tab.TabPages.Remove(tabMuon);
                    tab.TabPages.Remove(TabMuonDVN);
                }

            }

            Load_DuLieu();
            
        }

        private void Load_DuLieu()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = baocao.BaoCao_LuanChuyenCacChiNhanhNhap_v4(machinhanh, idLoaiTS, idNhomTS, PhanLoai, TuNgay, DenNgay);
            fg.SetDataSource(dt);
            fg.AddSummaryRowAuto();
            ComponentAppend.FlexGrid_RemoveZero(fg, "SoLuongChoMuon", "SoLuongChoMuon");
        }

        private void Load_fgCT()
        {
            // Row is negative when no row is selected; the query is then skipped and fg_CT keeps
            // its previous rows.
            if(fg.Row < 0)
            {
                return;
            }

            // The clicked row's MaChiNhanh is the counterpart code; the detail query narrows to it
            // together with machinhanh and the same filters.
            string mathanhphan = fg.GetDataDisplay(fg.Row, "MaChiNhanh");
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = baocao.ThietBiChoMuon_v3(machinhanh, mathanhphan, idLoaiTS, idNhomTS, PhanLoai, TuNgay, DenNgay);
            fg_CT.SetDataSource(dt, true);

        }

        private void Load_fgMuonNoiBo()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = baocao.BaoCaoLuanChuyen_Muon_v2(machinhanh, idLoaiTS, idNhomTS);
            fg_Muon.SetDataSource(dt, true);
        }

        private void Load_fgMuonDNV()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = baocao.BaoCaoLuanChuyen_MuonDVN_v2(machinhanh, idLoaiTS, idNhomTS, TuNgay, DenNgay);
            fg_MuonDVN.SetDataSource(dt, true);
        }

        private void Load_fgThueDNV()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            DataTable dt = baocao.BaoCaoLuanChuyen_ThueDVN_v2(machinhanh, idLoaiTS, idNhomTS, TuNgay, DenNgay);
            fg_ThueDVN.SetDataSource(dt, true);
        }

        private void fg_Click(object sender, EventArgs e)
        {
            Load_fgCT();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_DuLieu();
            // Clearing these stops rows from before the reload showing beside the new summary;
            // fg_CT refills only when a summary row is clicked again.
            Functions.Fg_ClearAll(fg_CT);
            Functions.Fg_ClearAll(fg_Muon);
        }
      
    }
}
