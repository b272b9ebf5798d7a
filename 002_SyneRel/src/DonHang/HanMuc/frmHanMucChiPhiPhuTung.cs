/*
 * Lists per-branch cost limits for a chosen year and month, shows the submissions and orders tied
 * to a clicked limit row, and lets the user add, edit or delete limits or recompute sales. Load
 * fills the year and month filters and then the main grid. Each filter change, the reload button
 * and each closing dialog re-run Load_fg_HanMuc, which queries clsPT_HanMucChiPhi and restyles
 * rows whose remaining amount is zero or less. Clicking a row loads both detail grids by that
 * row's ID. The sales-update button applies an entered exchange rate to every branch row, then
 * seeds the next month's limit rows if none exist yet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using GlobalModuls;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace SyneRel.DonHang.HanMuc
{
    public partial class frmHanMucChiPhiPhuTung : Form
    {
        public frmHanMucChiPhiPhuTung()
        {
            InitializeComponent();
            // Each action button goes to ComponentAppend.KiemTraChucNang with its own numeric
            // code, after InitializeComponent so the buttons already exist.
            ComponentAppend.KiemTraChucNang(btnTaoDon, 60);
            ComponentAppend.KiemTraChucNang(btnSua, 61);
            ComponentAppend.KiemTraChucNang(btnXoa, 62);
            ComponentAppend.KiemTraChucNang(btnCapNhatDoanhSo, 266);
        }

        private void frmHanMucChiPhi_Load(object sender, EventArgs e)
        {
            // Filters must be filled first, because Load_fg_HanMuc reads both combo texts and
            // skips the query while either is empty.
            Load_Filter();
            Load_fg_HanMuc();
        }
        private void Load_Filter()
        {
            DateTime dtLV = Global.NgayLV();
            cbbNam.Tag = 0;
            // The year list is next year, the working year, then nine earlier years: 11 entries,
            // e.g. a working date in 2024 gives 2025, 2024, 2023 … 2015.
            cbbNam.Items.Add(dtLV.AddYears(1).Year);
            cbbNam.Items.Add(dtLV.Year);
            for (int i = 1; i < 10; i++)
            {
                cbbNam.Items.Add(dtLV.AddYears(-i).Year);
            }
            cbbNam.Tag = 1;
            // Index 1 is the working year. This raises SelectedIndexChanged, but cboThang is still
            // empty, so that load skips the query.
            cbbNam.SelectedIndex = 1;
            // Hiển thị tháng
            for (int i = 1; i <= 12; i++)
            {
                cboThang.Items.Add(i);
            }
            cboThang.Tag = 0;
            // This writes the month into the combo's edit text rather than picking an item by
            // index. The grid is then loaded by the explicit call in Load.
            cboThang.SelectedText = dtLV.Month.ToString();
        }
        private void Load_fg_HanMuc()
        {
            // With either filter blank, the grid keeps its old data, but the styling loop and
            // total row below still run.
            if (cbbNam.Text != "" && cboThang.Text != "")
            {
                clsPT_HanMucChiPhi clsHM = new clsPT_HanMucChiPhi();
                // Convert.ToInt32 throws if a combo holds text that is not a number.
                DataTable dtb = clsHM.HanMucChiPhi_PhuTung_New2907(Convert.ToInt32(cbbNam.Text), Convert.ToInt32(cboThang.Text));
                fg_HanMuc.SetDataSource(dtb, true);
            }
            for (int i = fg_HanMuc.Rows.Fixed; i < fg_HanMuc.Rows.Count; i++)
            {
                // Node rows are group or total rows and have no limit of their own, so they are
                // not styled.
                if (!fg_HanMuc.Rows[i].IsNode)
                {
                    if (!string.IsNullOrEmpty(fg_HanMuc.GetDataDisplay(i, "ConLai").ToString()))
                    {
                        // Rows with a blank ConLai are skipped. A value of 0 or -5000 gets
                        // CustomStyle1, while 1 does not.
                        if (Convert.ToDouble(fg_HanMuc.GetData(i, "ConLai")) <= 0)
                        {
                            fg_HanMuc.Rows[i].Style = fg_HanMuc.Styles["CustomStyle1"];
                        }
                    }
                }
            }
            // The total row is added after the styling loop, so the loop only sees data rows.
            ComponentAppend.FlexGrid_AddGrandTotalRow(fg_HanMuc, "TenChiNhanh", "Tổng:");
        }
        private void Load_fg_ToTrinh(int idHanMuc)
        {
            clsPT_HanMucChiPhi clsHM = new clsPT_HanMucChiPhi();
            // The submissions for one limit ID are bound and then totalled, with the total
            // labelled in the SoToTrinh column.
            DataTable dtb = clsHM.DanhSachToTrinhTheoHanMuc(idHanMuc);
            fg_ToTrinh.SetDataSource(dtb, true);
            ComponentAppend.FlexGrid_AddGrandTotalRow(fg_ToTrinh, "SoToTrinh", "Tổng:");
        }
        private void Load_fg_DonDatHang(int idHanMuc)
        {
            clsPT_HanMucChiPhi clsHM = new clsPT_HanMucChiPhi();
            // The orders for one limit ID are bound and then totalled, with the total labelled in
            // the So_DonDatHang column.
            DataTable dtb = clsHM.DanhSachDonHangTheoHanMuc(idHanMuc);
            fg_DonDatHang.SetDataSource(dtb, true);
            ComponentAppend.FlexGrid_AddGrandTotalRow(fg_DonDatHang, "So_DonDatHang", "Tổng:");
        }
        private void TinhTong()
        {
            // Sums TongTien over the non-node rows of each detail grid. Each sum is compared with
            // HanMucChiPhi of the current main-grid row, and exceeding it adds a red style named
            // "red".
            double tongToTrinh = 0, tongDonHang = 0;
            for (int i = fg_ToTrinh.Rows.Fixed; i < fg_ToTrinh.Rows.Count; i++)
            {
                if (!fg_ToTrinh.Rows[i].IsNode)
                {
                    tongToTrinh = tongToTrinh + Convert.ToDouble(fg_ToTrinh.GetData(i, "TongTien"));
                }
            }
            for (int i = fg_DonDatHang.Rows.Fixed; i < fg_DonDatHang.Rows.Count; i++)
            {
                if (!fg_DonDatHang.Rows[i].IsNode)
                {
                    tongDonHang = tongDonHang + Convert.ToDouble(fg_DonDatHang.GetData(i, "TongTien"));
                }
            }
            CellRange rgFocus = fg_HanMuc.GetCellRange(fg_HanMuc.Row, fg_HanMuc.Cols["HanMucChiPhi"].Index, fg_HanMuc.Row, fg_HanMuc.Cols["HanMucChiPhi"].Index);
            if (tongToTrinh > Convert.ToDouble(fg_HanMuc.GetData(fg_HanMuc.Row, "HanMucChiPhi")))
            {
                CellStyle style = fg_HanMuc.Styles.Add("red");
                style.BackColor = Color.Red;
            }
            if (tongDonHang > Convert.ToDouble(fg_HanMuc.GetData(fg_HanMuc.Row, "HanMucChiPhi")))
            {
                CellStyle style = fg_HanMuc.Styles.Add("red");
                style.BackColor = Color.Red;
            }
        }

        private void cbbNam_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_fg_HanMuc();
        }

        private void cboThang_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_fg_HanMuc();
        }

        private void fg_HanMuc_Click(object sender, EventArgs e)
        {
            // A Row below zero means no current row, so the detail grids are left as they are.
            if (fg_HanMuc.Row < 0)
                return;
            int idHanMuc = Convert.ToInt32(fg_HanMuc.GetIntValue(fg_HanMuc.Row, "ID"));
            Load_fg_ToTrinh(idHanMuc);
            Load_fg_DonDatHang(idHanMuc);
        }

        private void btnTaoDon_Click(object sender, EventArgs e)
        {
            frmHanMucChiPhiPhuTung_Them frm = new frmHanMucChiPhiPhuTung_Them();
            // ShowDialog is modal, so the reload runs only after the add form closes, whatever its
            // result.
            frm.ShowDialog();
            Load_fg_HanMuc();
        }

        private void btnSua_Click(object sender, EventArgs e)
        {
            if (fg_HanMuc.Row < 0)
            {
                MessageBox.Show("Chọn hạn mức muốn sửa!!!!");
                return;
            }
            // A selected total or group row is ignored without a message, since it has no ID to
            // edit.
            if (fg_HanMuc.Rows[fg_HanMuc.Row].IsNode)
                return;
            int idHanMuc = Convert.ToInt32(fg_HanMuc.GetIntValue(fg_HanMuc.Row, "ID"));
            frmHanMucChiPhiPhuTung_CapNhat frm = new frmHanMucChiPhiPhuTung_CapNhat();
            // The edit form receives the limit ID before it is shown.
            frm.iHanMuc = idHanMuc;
            frm.ShowDialog();
            Load_fg_HanMuc();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg_HanMuc.Row < 0)
            {
                MessageBox.Show("Chọn hạn mức muốn xoá!!!!");
                return;
            }
            if (fg_HanMuc.Rows[fg_HanMuc.Row].IsNode)
                return;
            // Only Yes deletes. The ID is set on iID before Delete is called.
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá hạn mức nay???", "Cảnh bảo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                clsPT_HanMucChiPhi clsHM = new clsPT_HanMucChiPhi();
                clsHM.iID = fg_HanMuc.GetIntValue(fg_HanMuc.Row, "ID");
                clsHM.Delete();
                Load_fg_HanMuc();
            }
        }

        private void btnReLoad_Click(object sender, EventArgs e)
        {
            Load_fg_HanMuc();
            // The detail grids are cleared because they belonged to the previously selected row.
            Functions.Fg_ClearAll(fg_ToTrinh);
            Functions.Fg_ClearAll(fg_DonDatHang);
        }

        /// <summary>
        /// The default rate of 23000 is replaced by whatever the rate dialog returns on OK.
        /// </summary>
        public decimal tygiadola = 23000;
        private void btnCapNhatDoanhSo_Click(object sender, EventArgs e)
        {
            frmTyGiaDoLa frm = new frmTyGiaDoLa();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                tygiadola = frm.tyGia;
                clsPT_HanMucChiPhi clsHM = new clsPT_HanMucChiPhi();
                for (int i = fg_HanMuc.Rows.Fixed; i < fg_HanMuc.Rows.Count; i++)
                {
                    if (fg_HanMuc.Rows[i].IsNode)
                        continue;
                    // For each branch row, UpdateDoanhSo runs first, with the rate, and then
                    // UpdateHanMuc for the same month, year and branch code.
                    clsHM.UpdateDoanhSo(Convert.ToInt32(cboThang.Text), Convert.ToInt32(cbbNam.Text),fg_HanMuc.GetData(i, "MaChiNhanh").ToString(), tygiadola);
                    clsHM.UpdateHanMuc(Convert.ToInt32(cboThang.Text), Convert.ToInt32(cbbNam.Text), fg_HanMuc.GetData(i, "MaChiNhanh").ToString());
                }
                // December rolls over to January of the next year, e.g. month 12 of 2024 checks
                // and seeds month 1 of 2025.
                if (Convert.ToInt32(cboThang.Text) == 12)
                {
                    clsPT_HanMucChiPhi clsHM1 = new clsPT_HanMucChiPhi();
                    DataTable dt = clsHM1.CheckTonTai(1, Convert.ToInt32(cbbNam.Text) + 1);
                    // A count above zero means the next month already has rows. Returning here
                    // also skips the grid refresh at the end.
                    if (Convert.ToInt32(dt.Rows[0]["SoLuong"]) > 0)
                        return;
                    DataTable dtsource = clsHM1.DS_ChiNhanhMay();
                    foreach (DataRow dr in dtsource.Rows)
                    {
                        // One object is reused for every branch. Each Insert writes zero sales and
                        // limit with a fixed ratio of 0.32, after its fields are overwritten.
                        clsHM1.sMaChiNhanh = Convert.ToString(dr["MaChiNhanh"]);
                        clsHM1.iThang = Convert.ToInt32(1);
                        clsHM1.iNam = Convert.ToInt32(Convert.ToInt32(cbbNam.Text) + 1);
                        clsHM1.fDoanhSo = 0;
                        clsHM1.fTyLe = 0.32;
                        clsHM1.fHanMucChiPhi = 0;
                        clsHM1.Insert();
                    }
                }
                else
                {
                    clsPT_HanMucChiPhi clsHM1 = new clsPT_HanMucChiPhi();
                    // Other months stay in the same year, e.g. month 5 of 2024 checks and seeds
                    // month 6 of 2024.
                    DataTable dt = clsHM1.CheckTonTai(Convert.ToInt32(cboThang.Text) + 1, Convert.ToInt32(cbbNam.Text));
                    if (Convert.ToInt32(dt.Rows[0]["SoLuong"]) > 0)
                        return;
                    DataTable dtsource = clsHM1.DS_ChiNhanhMay();
                    foreach (DataRow dr in dtsource.Rows)
                    {
                        clsHM1.sMaChiNhanh = Convert.ToString(dr["MaChiNhanh"]);
                        clsHM1.iThang = Convert.ToInt32(Convert.ToInt32(cboThang.Text) + 1);
                        clsHM1.iNam = Convert.ToInt32(Convert.ToInt32(cbbNam.Text));
                        clsHM1.fDoanhSo = 0;
                        clsHM1.fTyLe = 0.32;
                        clsHM1.fHanMucChiPhi = 0;
                        clsHM1.Insert();
                    }
                }
                // The grid is refreshed and the details cleared only when the next month's rows
                // were inserted here.
                Load_fg_HanMuc();
                Functions.Fg_ClearAll(fg_ToTrinh);
                Functions.Fg_ClearAll(fg_DonDatHang);
            }
        }

    }
}
