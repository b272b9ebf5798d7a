/*
 * Shows a repair report in four grids: by location, by asset type, replaced parts and repair
 * staff. The four grid queries each take the selected branch code and the from/to dates. The
 * constructor sets the range to the working month, fills and selects a branch, then builds the
 * two-row headers of the first two grids. Each Load_ method creates a fresh clsBaoCaoSuaChua,
 * binds its DataTable to one grid and then post-processes that grid. Changing the branch or either
 * date reruns all four loads, and the load button does the same after LoadData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using BELDEREX.Base.Controls;
using DevExpress.XtraEditors;
using C1.Win.C1FlexGrid;
using SyneRel.Classes.BaoCao;

namespace SyneRel.SuaChua.BaoCao
{
    public partial class frmSC_BaoCao : Form
    {
        public frmSC_BaoCao()
        {
            InitializeComponent();
            #region Từ ngày - Đến ngày
            //Tự động lấy thời gian đầu tháng và cuối tháng hiện tại
            dtpDenNgay.Tag = dtpTuNgay.Tag = false;
            // The range covers the whole month of Global.NgayLV(): day 1, then one month later
            // minus one day, so a working day in a 30-day month gives the 1st to the 30th.
            DateTime tuNgay = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
            DateTime denNgay = tuNgay.AddMonths(1).AddDays(-1);
            // A Value assignment that changes the date raises ValueChanged, whose handler reloads
            // all four grids with whatever branch the combo holds at that moment.
            dtpTuNgay.Value = tuNgay;
            dtpDenNgay.Value = denNgay;
            dtpDenNgay.Tag = dtpTuNgay.Tag = true;
            #endregion
            #region Chi Nhánh
            cbbChiNhanh.Tag = false;
            // DisplayMember TenChiNhanh and ValueMember MaChiNhanh come from the designer, so
            // after this fill EditValue holds a branch code rather than a name.
            ComponentAppend.SetDanhSachChiNhanhDuocPhanQuyen(cbbChiNhanh);
            cbbChiNhanh.Tag = true;
            // Setting a different EditValue raises EditValueChanged, which loads the four grids
            // for this branch code and the month set above.
            cbbChiNhanh.EditValue = "LG";
            #endregion
            fg_ViTri_HienThi();
            fg_thuchien_HienThi();
            this.fg_PT_ThayThe.AutoSizeRows();
            this.fg_NhanSu.AutoSizeRows();
        }

        /// <summary>
        /// Runs a request query over the date range only, without the branch; the warning branch
        /// shows a message and returns.
        /// </summary>
        private void LoadData()
        {
            if (dtpDenNgay != null)
            {
                clsBaoCaoSuaChua cls = new clsBaoCaoSuaChua();
                DataTable dt = cls.DSYeuCau_TheoThoiGian(dtpTuNgay.Value, dtpDenNgay.Value);
            }
            else
            {
                MessageBox.Show("Hãy chọn thời gian muốn xem", "Thông báo:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void fg_ViTri_HienThi()
        {
            // The designer gives fg_ViTri two fixed rows. Calls spanning rows 0 to 1 caption one
            // column across both rows, calls on row 0 caption a group from the first to the second
            // named column, and row-1 calls caption each column inside a group.
            ComponentAppend.Merge(fg_ViTri, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_ViTri, 0, 1, "TenViTri", "TenViTri", "Tên vị trí");
            ComponentAppend.Merge(fg_ViTri, 0, 1, "NhanVienPhuTrach", "NhanVienPhuTrach", "Nhân viên phụ trách");
            ComponentAppend.Merge(fg_ViTri, 0, 1, "TH_NhanVien", "TH_NhanVien", "Mã NS");
            ComponentAppend.Merge(fg_ViTri, 0, 0, "SL_CanSC", "TyLeSuaChua", "Số lượng");
            ComponentAppend.Merge(fg_ViTri, 1, 1, "SL_CanSC", "SL_CanSC", "Cần sửa (Chiếc)");
            ComponentAppend.Merge(fg_ViTri, 1, 1, "SL_ChuaSC", "SL_ChuaSC", "Chưa sửa (Chiếc)");
            ComponentAppend.Merge(fg_ViTri, 1, 1, "SL_ConLai", "SL_ConLai", "Còn lại (Chiếc)");
            ComponentAppend.Merge(fg_ViTri, 1, 1, "SoPhut_DaSua", "SoPhut_DaSua", "Số phút đã sửa (Phút)");
            ComponentAppend.Merge(fg_ViTri, 1, 1, "TyLeSuaChua", "TyLeSuaChua", "Tỷ lệ sửa chữa (%)");
            ComponentAppend.Merge(fg_ViTri, 0, 0, "SL_PT_ThayThe", "SL_CP_PhuTung", "Chi phí");
            ComponentAppend.Merge(fg_ViTri, 1, 1, "SL_PT_ThayThe", "SL_PT_ThayThe", "SL phụ tùng thay thế (Chiếc)");
            ComponentAppend.Merge(fg_ViTri, 1, 1, "SL_CP_PhuTung", "SL_CP_PhuTung", "Chi phí phụ tùng (VNĐ)");
            this.fg_ViTri.AutoSizeRows();
        }

        private void fg_thuchien_HienThi()
        {
            #region fg_thuchien - HienThi
            // Same two-level header as fg_ViTri: 'Số lượng' groups SL_QuanLy through TyLeSuaChua,
            // and 'Chi phí' groups the two spare-part columns.
            ComponentAppend.Merge(fg_thuchien, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_thuchien, 0, 1, "TenTaiSan", "TenTaiSan", "Chủng loại TS");
            ComponentAppend.Merge(fg_thuchien, 0, 1, "KyHieu", "KyHieu", "Ký hiệu");
            ComponentAppend.Merge(fg_thuchien, 0, 0, "SL_QuanLy", "TyLeSuaChua", "Số lượng");
            ComponentAppend.Merge(fg_thuchien, 1, 1, "SL_QuanLy", "SL_QuanLy", "Quản lý (Chiếc)");
            ComponentAppend.Merge(fg_thuchien, 1, 1, "SL_CanSC", "SL_CanSC", "Cần sửa chữa (Chiếc)");
            ComponentAppend.Merge(fg_thuchien, 1, 1, "SL_DaSua", "SL_DaSua", "Đã sửa chữa (Chiếc)");
            ComponentAppend.Merge(fg_thuchien, 1, 1, "SL_ConLai", "SL_ConLai", "Chưa sửa chữa(Chiếc)");
            ComponentAppend.Merge(fg_thuchien, 1, 1, "TyLeSuaChua", "TyLeSuaChua", "Tỷ lệ sửa chữa (%)");
            ComponentAppend.Merge(fg_thuchien, 0, 0, "SL_PT_ThayThe", "SL_CP_PhuTung", "Chi phí");
            ComponentAppend.Merge(fg_thuchien, 1, 1, "SL_PT_ThayThe", "SL_PT_ThayThe", "SL phụ tùng thay thế (Chiếc)");
            ComponentAppend.Merge(fg_thuchien, 1, 1, "SL_CP_PhuTung", "SL_CP_PhuTung", "Chi phí phụ tùng (VNĐ)");
            this.fg_thuchien.AutoSizeRows();
            #endregion
        }

        private void Load_fg_ViTri()
        {
            clsBaoCaoSuaChua cls = new clsBaoCaoSuaChua();
            // Convert.ToString turns a null EditValue into an empty string, so an empty combo
            // passes an empty branch code rather than null.
            DataTable dt = cls.BaoCaoChiTietTheoToMay(Convert.ToString(cbbChiNhanh.EditValue), dtpTuNgay.Value, dtpDenNgay.Value);
            fg_ViTri.SetDataSource(dt, true);
            // Subtotal and grand-total rows are added before zeros are removed over SL_CanSC to
            // SL_CP_PhuTung, so the added rows are covered too.
            ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_ViTri, "NhanVienPhuTrach", "TenViTri", 2);
            ComponentAppend.FlexGrid_RemoveZero(fg_ViTri, "SL_CanSC", "SL_CP_PhuTung");
        }

        private void Load_fg_thuchien()
        {
            clsBaoCaoSuaChua cls = new clsBaoCaoSuaChua();
            DataTable dt = cls.BaoCaoThucHienSuaChua_TheoChungLoai(Convert.ToString(cbbChiNhanh.EditValue), dtpTuNgay.Value, dtpDenNgay.Value);
            fg_thuchien.SetDataSource(dt, true);
            fg_thuchien.AddSummaryRowAuto();
            // Starts at Rows.Fixed to skip the header rows and runs after AddSummaryRowAuto, so
            // any summary row within Rows.Count also gets its ratio recomputed from its own
            // counts. Rows with zero managed keep their bound value instead of dividing by zero.
            for (int i = fg_thuchien.Rows.Fixed; i < fg_thuchien.Rows.Count; i++)
            {
                int cansua = fg_thuchien.GetIntValue(i, "SL_CanSC");
                int quanly = fg_thuchien.GetIntValue(i, "SL_QuanLy");
                if (quanly != 0)
                {
                    // The cast avoids integer division: 3 needing repair of 12 managed gives 0.25
                    // × 100 = 25, shown as 25.00 with the culture's separator, where 3 / 12 in
                    // ints would give 0.
                    double tyle = (((Double)cansua / quanly) * 100);
                    fg_thuchien[i, "TyLeSuaChua"] = tyle.ToString("N2");
                }
            }
            ComponentAppend.FlexGrid_RemoveZero(fg_thuchien, "SL_QuanLy", "SL_CP_PhuTung");
        }

        private void Load_fg_PT_ThayThe()
        {
            clsBaoCaoSuaChua cls = new clsBaoCaoSuaChua();
            DataTable dt = cls.SuaChua_BaoCaoPhuTungThayThe(Convert.ToString(cbbChiNhanh.EditValue), dtpTuNgay.Value, dtpDenNgay.Value);
            fg_PT_ThayThe.SetDataSource(dt, true);
        }

        private void Load_fg_NhanSu()
        {
            clsBaoCaoSuaChua cls = new clsBaoCaoSuaChua();
            DataTable dt = cls.BaoCaoThucHienSuaChua_NhanSu(Convert.ToString(cbbChiNhanh.EditValue), dtpTuNgay.Value, dtpDenNgay.Value);
            fg_NhanSu.SetDataSource(dt, true);
            ComponentAppend.FlexGrid_RemoveZero(fg_NhanSu, "SL_SuaChua", "SoPhut_TB");
        }
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            // LoadData runs its date-only query first, and then the four grids reload from the
            // current branch and dates.
            LoadData();
            Load_fg_thuchien();
            Load_fg_ViTri();
            Load_fg_PT_ThayThe();
            Load_fg_NhanSu();
        }

        private void btnXemInBC_Click(object sender, EventArgs e)
        {
        }

        private void btnXemChiTiet_Click(object sender, EventArgs e)
        {

        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {

        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg_thuchien();
            Load_fg_ViTri();
            Load_fg_PT_ThayThe();
            Load_fg_NhanSu();
        }

        /// <summary>
        /// Each date change reloads all four grids, so changing both ends of the range runs the
        /// full set of queries twice.
        /// </summary>
        private void dtpTuNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg_ViTri();
            Load_fg_thuchien();
            Load_fg_PT_ThayThe();
            Load_fg_NhanSu();
        }

        private void dtpDenNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg_ViTri();
            Load_fg_thuchien();
            Load_fg_PT_ThayThe();
            Load_fg_NhanSu();
        }

        private DataTable dtCN = new DataTable();

        private DataTable dtBP = new DataTable();

        private void fg_thuchien_DoubleClick(object sender, EventArgs e)
        {

        }

        private void frmSC_BaoCao_Load(object sender, EventArgs e)
        {
            
        }

    }
}
