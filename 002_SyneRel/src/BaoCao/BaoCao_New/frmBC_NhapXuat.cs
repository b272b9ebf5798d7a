/*
 * Builds an inbound/outbound report screen from four grids. The constructor lays out two-row
 * merged headers before any data is bound. On load, the date pickers are set to the month of
 * Global.NgayLV(), and the summary grid is filled from clsBaoCaoNhapXuat.BCNhapXuat; changing
 * either date or pressing the load button refills it. Clicking a data row in the summary grid
 * takes the branch code from column 1 (or null for row 2) and the same date range, then refills
 * the detail grid and both asset-card grids.
 */
using System;
using System.Windows.Forms;
using SyneRel;
using C1.Win.C1FlexGrid;
using SyneRel.Classes.BaoCao;
using GlobalModuls;
using SyneRel.Classes.DanhMuc;
using BELDEREX;

namespace SyneRel.BaoCao.BaoCao_New
{
    public partial class frmBC_NhapXuat : Form
    {
        /// <summary>
        /// Header captions are set only after InitializeComponent has created the grids with their
        /// two fixed rows. The two asset-card grids are resized here because their layout methods
        /// do not call AutoSizeRows themselves.
        /// </summary>
        public frmBC_NhapXuat()
        {
            InitializeComponent();
            XuLyHienThiBCNX();
            XuLyHienThiBC_CT_PhieuNX();
            XuLyHienThiBC_TheTS_Nhap();
            XuLyHienThiBC_TheTS_Xuat();
            fg_BC_TheTS_Nhap.AutoSizeRows();
            fg_BC_TheTS_Xuat.AutoSizeRows();
        }

        #region HienThilistView

        /// <summary>
        /// In each Merge call, two row numbers come first, then a first and last column name, then
        /// a caption. Rows 0 to 1 give a column one caption over both header rows. A 0,0 call puts
        /// a group caption over the named column range, and 1,1 calls give each column its own
        /// caption beneath that group.
        /// </summary>
        private void XuLyHienThiBC_CT_PhieuNX()
        {
            #region HIỂN THỊ TIÊU ĐỀ
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 1, 1, "LoaiPhieuNhap", "LoaiPhieuNhap", "Loại phiếu ");
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 1, 1, "SL_PhieuNhap", "SL_PhieuNhap", "Số lượng");
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 0, 0, "LoaiPhieuNhap", "SL_PhieuNhap", "Nhập");
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 1, 1, "LoaiPhieuXuat", "LoaiPhieuXuat", "Loại phiếu ");
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 1, 1, "SL_PhieuXuat", "SL_PhieuXuat", "Số lượng");
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 0, 0, "LoaiPhieuXuat", "SL_PhieuXuat", "Xuất");
            ComponentAppend.Merge(fg_BC_CT_PhieuNX, 0, 1, "Tong_SL_PhieuNX", "Tong_SL_PhieuNX", "Tổng số lượng phiếu nhập xuất");
            #endregion
            fg_BC_CT_PhieuNX.AutoSizeRows();
        }

        void XuLyHienThiBCNX()
        {
            #region HIỂN THỊ TIÊU ĐỀ
            ComponentAppend.Merge(fg_BC_NX, 0, 1, "STT", "STT", "STT");
            // fg_BC_NX_Click reads column 1 of the clicked row as the branch code for the detail
            // queries, so this column must stay at index 1.
            ComponentAppend.Merge(fg_BC_NX, 0, 1, "MaChiNhanh", "MaChiNhanh", "MaChiNhanh");
            ComponentAppend.Merge(fg_BC_NX, 0, 1, "TenChiNhanh", "TenChiNhanh", "Chi nhánh");
            ComponentAppend.Merge(fg_BC_NX, 0, 0, "SL_PhieuNhap", "Tong_PhieuNX", "Số lượng phiếu");
            ComponentAppend.Merge(fg_BC_NX, 1, 1, "SL_PhieuNhap", "SL_PhieuNhap", "Nhập");
            ComponentAppend.Merge(fg_BC_NX, 1, 1, "SL_PhieuXuat", "SL_PhieuXuat", "Xuất");
            ComponentAppend.Merge(fg_BC_NX, 1, 1, "Tong_PhieuNX", "Tong_PhieuNX", "Tổng");
            ComponentAppend.Merge(fg_BC_NX, 0, 0, "SL_TheTS_Nhap", "Tong_TheTS_NX", "Số lượng thẻ tài sản");
            ComponentAppend.Merge(fg_BC_NX, 1, 1, "SL_TheTS_Nhap", "SL_TheTS_Nhap", "Nhập");
            ComponentAppend.Merge(fg_BC_NX, 1, 1, "SL_TheTS_Xuat", "SL_TheTS_Xuat", "Xuất");
            ComponentAppend.Merge(fg_BC_NX, 1, 1, "Tong_TheTS_NX", "Tong_TheTS_NX", "Tổng");
            #endregion
            fg_BC_NX.AutoSizeRows();
        }

        /// <summary>
        /// Unlike the other two layouts, this one and the outbound one do not resize rows here; the
        /// constructor does that after calling both.
        /// </summary>
        private void XuLyHienThiBC_TheTS_Nhap()
        {
            #region HIỂN THỊ TIÊU ĐỀ
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "TenTaiSan", "TenTaiSan", "Tên Tài Sản");
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "SoThe_TaiSan", "SoThe_TaiSan", "Số thẻ TS");
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "SoMay", "SoMay", "Số máy");
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "KyHieu", "KyHieu", "Ký hiệu");
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "SoLuong", "SoLuong", "Số lượng nhập");
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "SoPhieuNhap", "SoPhieuNhap", "Số phiếu nhập");
            ComponentAppend.Merge(fg_BC_TheTS_Nhap, 0, 1, "TenDanhMuc", "TenDanhMuc", "Tên phiếu nhập");
            #endregion
        }

        private void XuLyHienThiBC_TheTS_Xuat()
        {
            #region HIỂN THỊ TIÊU ĐỀ
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "TenTaiSan", "TenTaiSan", "Tên Tài Sản");
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "SoThe_TaiSan", "SoThe_TaiSan", "Số thẻ TS");
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "SoMay", "SoMay", "Số máy");
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "KyHieu", "KyHieu", "Ký hiệu");
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "SoLuong", "SoLuong", "Số lượng xuất");
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "SoPhieuXuat", "SoPhieuXuat", "Số phiếu xuất");
            ComponentAppend.Merge(fg_BC_TheTS_Xuat, 0, 1, "TenDanhMuc", "TenDanhMuc", "Tên phiếu xuất");
            #endregion
        }
        #endregion
        /// <summary>
        /// These lines set the range to the whole month of the working date. For a February working
        /// date in a leap year, AddMonths(1) gives March 1 and AddDays(-1) steps back to February
        /// 29. Each Value assignment can raise ValueChanged, which also reloads the grid, so the
        /// summary may load more than once while the form opens.
        /// </summary>
        private void frmBC_NhapXuat_Load(object sender, EventArgs e)
        {
            var firstDay = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
            var lastDay = firstDay.AddMonths(1).AddDays(-1);
            dtpTuNgay.Value = firstDay;
            dtpDenNgay.Value = lastDay;
            Load_fg_BC_NX();
        }

        /// <summary>
        /// Each call creates a new report object and queries it with date-only values, so any time
        /// of day on the pickers is ignored. The steps run in a fixed order: rows are sized after
        /// binding, the summary row is appended, and then zeros are blanked from SL_PhieuNhap
        /// through Tong_TheTS_NX.
        /// </summary>
        void Load_fg_BC_NX()
        {
            var BC_NX = new SyneRel.Classes.BaoCao.clsBaoCaoNhapXuat();
            DateTime tungay = dtpTuNgay.Value.Date;
            DateTime denngay = dtpDenNgay.Value.Date;

            var tbNX = BC_NX.BCNhapXuat(tungay, denngay);
            fg_BC_NX.SetDataSource(tbNX, true);
            fg_BC_NX.AutoSizeRows();
            fg_BC_NX.AddSummaryRowAuto();
            ComponentAppend.FlexGrid_RemoveZero(fg_BC_NX, "SL_PhieuNhap", "Tong_TheTS_NX");
        }

        private void dtpTuNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg_BC_NX();
        }

        private void dtpDenNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg_BC_NX();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg_BC_NX();
        }

        private void fg_BC_NX_Click(object sender, EventArgs e)
        {
            // MouseRow and MouseCol describe the cell under the pointer and are -1 off the cells.
            // The >= 2 test ignores clicks on the two fixed header rows.
            int rCurrent = fg_BC_NX.MouseRow;
            int colCurrent = fg_BC_NX.MouseCol;
            if (rCurrent >= 2 && colCurrent >= 0)
            {
                string machinhanh;
                // The first data row passes null instead of a branch code to all three detail
                // queries.
                if (rCurrent == 2)
                {
                    machinhanh = null;
                }
                else
                {
                    machinhanh = fg_BC_NX[rCurrent, 1].ToString();
                }

                var BC_NX = new SyneRel.Classes.BaoCao.clsBaoCaoNhapXuat();
                DateTime tungay = dtpTuNgay.Value.Date;
                DateTime denngay = dtpDenNgay.Value.Date;

                // All three detail grids are refilled with the same branch and dates, so they
                // always describe the last clicked row.
                var tb_CT_NX = BC_NX.BCNhapXuat_PhieuCT(machinhanh, tungay, denngay);
                fg_BC_CT_PhieuNX.SetDataSource(tb_CT_NX, true);
                fg_BC_CT_PhieuNX.AutoSizeRows();
                fg_BC_CT_PhieuNX.AddSummaryRowAuto();
                // Zeros are blanked separately in the inbound and outbound count columns, leaving
                // the type columns between them untouched.
                ComponentAppend.FlexGrid_RemoveZero(fg_BC_CT_PhieuNX, "SL_PhieuNhap", "SL_PhieuNhap");
                ComponentAppend.FlexGrid_RemoveZero(fg_BC_CT_PhieuNX, "SL_PhieuXuat", "SL_PhieuXuat");

                var tb_Nhap = BC_NX.BCNhapXuat_TheTS_Nhap(machinhanh, tungay, denngay);
                fg_BC_TheTS_Nhap.SetDataSource(tb_Nhap, true);
                fg_BC_TheTS_Nhap.AutoSizeRows();
                fg_BC_TheTS_Nhap.AddSummaryRowAuto();
                // The grand total and subtotal rows are built from TenTaiSan and SoPhieuNhap with
                // a level argument of 2. Tree.Show(3) then displays the outline down to level 3.
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_BC_TheTS_Nhap, "TenTaiSan", "SoPhieuNhap", 2);
                fg_BC_TheTS_Nhap.Tree.Show(3);

                var tb_Xuat = BC_NX.BCNhapXuat_TheTS_Xuat(machinhanh, tungay, denngay);
                fg_BC_TheTS_Xuat.SetDataSource(tb_Xuat, true);
                fg_BC_TheTS_Xuat.AutoSizeRows();
                fg_BC_TheTS_Xuat.AddSummaryRowAuto();
                ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_BC_TheTS_Xuat, "TenTaiSan", "SoPhieuXuat", 2);
                fg_BC_TheTS_Xuat.Tree.Show(3);
            }
        }


    }
}
