/*
 * Edits one stored expense limit record: on load it reads the record whose id is in iHanMuc and
 * fills the branch lookup and the four spin editors from it, and on save it checks that no editor
 * text is empty, reads the record again and writes back the edited values with a recalculated
 * limit. Both load and save go through a fresh clsPT_HanMucChiPhi whose iID is iHanMuc, so that
 * field must be set before the form loads. Any exception during save is shown in a message box and
 * the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using SyneRel.Classes;

namespace SyneRel.DonHang.HanMuc
{
    public partial class frmHanMucChiPhiPhuTung_CapNhat : Form
    {
        public frmHanMucChiPhiPhuTung_CapNhat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id of the record to edit; it is read in both Load and Save, so a value with no matching
        /// row leaves the editors at zero and makes Save do nothing.
        /// </summary>
        public int iHanMuc = 0;
        private void frmHanMucChiPhi_CapNhat_Load(object sender, EventArgs e)
        {
            clsPT_HanMucChiPhi objHanMucChiPhi = new clsPT_HanMucChiPhi();
            objHanMucChiPhi.iID = iHanMuc;
            DataTable tbThongTin_HanMucChiPhi = objHanMucChiPhi.SelectOne();
            // The title is appended to the existing Text, and only when a row was found.
            if (tbThongTin_HanMucChiPhi.Rows.Count > 0)
                this.Text += "Cập nhật hạn mức tháng " + tbThongTin_HanMucChiPhi.Rows[0]["Thang"] + " năm " + tbThongTin_HanMucChiPhi.Rows[0]["Nam"];

            // The branch list is bound before EditValue is set below, so the stored MaChiNhanh can
            // match a row and show its TenChiNhanh.
            Load_ccbChiNhanh();

            if (tbThongTin_HanMucChiPhi.Rows.Count > 0)
            {
                cbbChiNhanh.EditValue = tbThongTin_HanMucChiPhi.Rows[0]["MaChiNhanh"].ToString();
                // Month and year are passed as strings; the spin editors take them as their
                // values.
                spnThang.EditValue = Convert.ToString( tbThongTin_HanMucChiPhi.Rows[0]["Thang"] );
                spnNam.EditValue = Convert.ToString(tbThongTin_HanMucChiPhi.Rows[0]["Nam"]);
                spnDoanhSo.EditValue = Convert.ToDecimal( tbThongTin_HanMucChiPhi.Rows[0]["DoanhSo"] );
                spnTyLe.EditValue = Convert.ToDecimal(tbThongTin_HanMucChiPhi.Rows[0]["TyLe"]);
            }
        }

        #region Load ccb
            private void Load_ccbChiNhanh()
            {
                clsHeThong_Append objChiNhanh = new clsHeThong_Append();
                DataTable tbChiNhanh = objChiNhanh.GetDanhSach_ChiNhanh();

                // Tag is 0 while the data source is being assigned and 1 once it is done.
                cbbChiNhanh.Tag = 0;
                cbbChiNhanh.Properties.DataSource = tbChiNhanh;
                cbbChiNhanh.Tag = 1;
            }
        #endregion

        #region Action
            private void btnHuy_Click(object sender, EventArgs e)
            {
                this.Close();
            }
            private void btnLuu_Click(object sender, EventArgs e)
            {
                try
                {
                    // Each check only tests for empty editor text, stops at the first empty field,
                    // focuses it and returns without saving.
                    if (string.IsNullOrEmpty(cbbChiNhanh.Text) == true)
                    {
                        MessageBox.Show("Thiếu thông tin: Mã chi nhánh", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbbChiNhanh.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(spnThang.Text) == true)
                    {
                        MessageBox.Show("Thiếu thông tin: Tháng", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        spnThang.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(spnNam.Text) == true)
                    {
                        MessageBox.Show("Thiếu thông tin: Năm", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        spnNam.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(spnDoanhSo.Text) == true)
                    {
                        MessageBox.Show("Thiếu thông tin: Doanh số", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        spnDoanhSo.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(spnTyLe.Text) == true)
                    {
                        MessageBox.Show("Thiếu thông tin: Tỷ lệ", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        spnTyLe.Focus();
                        return;
                    }

                    clsPT_HanMucChiPhi objHanMucChiPhi = new clsPT_HanMucChiPhi();
                    objHanMucChiPhi.iID = iHanMuc;
                    // The record is read again by id; if no row exists the update and close are
                    // skipped and the form stays open.
                    DataTable tbThongTin_HanMucChiPhi = objHanMucChiPhi.SelectOne();
                    if (tbThongTin_HanMucChiPhi.Rows.Count > 0)
                    {
                        objHanMucChiPhi.sMaChiNhanh = Convert.ToString(cbbChiNhanh.EditValue);
                        objHanMucChiPhi.iThang = Convert.ToInt32(spnThang.EditValue);
                        objHanMucChiPhi.iNam = Convert.ToInt32(spnNam.EditValue);
                        objHanMucChiPhi.fDoanhSo = Convert.ToDouble(spnDoanhSo.Value);
                        objHanMucChiPhi.fTyLe = Convert.ToDouble(spnTyLe.Value);
                        // The limit is revenue times the percentage: DoanhSo 200,000,000 with TyLe
                        // 5 gives 200,000,000 × 5 / 100 = 10,000,000.
                        objHanMucChiPhi.fHanMucChiPhi = objHanMucChiPhi.fDoanhSo * objHanMucChiPhi.fTyLe / 100;
                        objHanMucChiPhi.Update();

                        // The form closes only after Update returns without throwing.
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        #endregion
    }
}
