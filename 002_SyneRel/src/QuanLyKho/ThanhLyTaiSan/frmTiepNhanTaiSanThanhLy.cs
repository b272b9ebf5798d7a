/*
 * A form for browsing and processing intake records: it fills the branch lookup with the branches
 * the logged-in user may see, loads the records for the chosen branch into fg_DanhSach, and shows
 * the selected record's detail lines in fg_chiTiet. Every handler reads the record ID from the row
 * currently selected in fg_DanhSach, so that selection is the state all of them share.
 * Confirmation and approval handlers write a status code (237 to 241) or a confirming user through
 * clsTL_BienBanTiepNhan, then recompute which buttons apply. Load_TrinhDuyet binds ucPheDuyet1 to
 * the record and calls LoadView before LoadButton, which reads the control's thuTuDaDuyet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    public partial class frmTiepNhanTaiSanThanhLy : Form
    {
        /// <summary>
        /// Builds the designer controls first, then sizes header row 0 of the list grid to fit its
        /// contents.
        /// </summary>
        public frmTiepNhanTaiSanThanhLy()
        {
            InitializeComponent();
            this.fg_DanhSach.AutoSizeRow(0);
        }

        /// <summary>
        /// Builds the branch list from the branches granted to the current user and puts an extra
        /// row in front of them.
        /// </summary>
        private void frmTiepNhanTaiSanThanhLy_Load(object sender, EventArgs e)
        {
            clsHeThong_Append clsHTAppend = new clsHeThong_Append();
            DataTable tbl = clsHTAppend.ChiNhanhDuocPhanQuyen(GlobalModuls.Global.glbUName);
            DataRow dr_TatCa;
            dr_TatCa = tbl.NewRow();
            // Columns 0 and 1 must be the code and the name, in that order, because the lookup
            // uses MaChiNhanh as its value and TenChiNhanh as its display text; the inserted row
            // has an empty code.
            dr_TatCa[0] = "";
            dr_TatCa[1] = "Tất cả";
            tbl.Rows.InsertAt(dr_TatCa, 0);
            this.cbbChiNhanh.Properties.DataSource = tbl;
            this.cbbChiNhanh.Tag = 0;
            this.cbbChiNhanh.Tag = 1;
            // Selecting the empty code picks the inserted first row; when the value changes,
            // cbbChiNhanh_EditValueChanged runs Load_fg.
            this.cbbChiNhanh.EditValue = "";
        }

        /// <summary>
        /// Rebinds the list grid for the current branch; a null EditValue becomes an empty string
        /// through Convert.ToString(object), the same code the inserted first row carries.
        /// </summary>
        private void Load_fg()
        {
            clsTL_BienBanTiepNhan clsCIncident = new clsTL_BienBanTiepNhan();
            DataTable dt = clsCIncident.BienBanTiepNhanMayThanhLy(Convert.ToString(this.cbbChiNhanh.EditValue));
            this.fg_DanhSach.SetDataSource(dt, true);
            // Colours each row from its TrangThai status using the MauNen and MauChu columns that
            // the query returns.
            ComponentAppend.ChangeColorStatus(fg_DanhSach, "", "TrangThai", "MauNen", "MauChu");

        }

        /// <summary>
        /// Loads the detail lines for the selected record's ID, then lets ComponentAppend append
        /// subtotal and grand-total rows built from the SoThe_TaiSan and TenNhomTS columns.
        /// </summary>
        private void Load_fg_chiTiet()
        {
            if (this.fg_DanhSach.Row < 0) return;
            clsTL_BienBanTiepNhan clsAccIncidentApprove = new clsTL_BienBanTiepNhan();
            DataTable dt = clsAccIncidentApprove.TiepNhanMayThanhLy_ChiTiet(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            this.fg_chiTiet.SetDataSource(dt, true);
            ComponentAppend.FlexGrid_AddGrandAndSubTotalRow(fg_chiTiet,"SoThe_TaiSan","TenNhomTS",2);             
        }

        /// <summary>
        /// Opens the add dialog modally; the list is not rebound here, so a new record appears only
        /// after the list is loaded again.
        /// </summary>
        private void btnThemTheoDonHang_Click(object sender, EventArgs e)
        {
            frmTiepNhanTaiSanThanhLy_Them f = new frmTiepNhanTaiSanThanhLy_Them();
            f.ShowDialog();
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg();
        }

        /// <summary>
        /// Load_button runs before Load_TrinhDuyet, so the approval-button states that LoadButton
        /// sets later take precedence over those set by Load_button.
        /// </summary>
        private void fg_Click(object sender, EventArgs e)
        {
            Load_button();
            Load_fg_chiTiet();
            Load_TrinhDuyet();
        }

        private void btnLoadDL_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        /// <summary>
        /// After deleting, the list is reloaded and the detail grid is cleared, because the detail
        /// lines belonged to a record that no longer exists.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (this.fg_DanhSach.Row < 0)
            {
                MessageBox.Show("Mời chọn dòng muốn xoá");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                clsTL_BienBanTiepNhan clsCIncident_Approve = new clsTL_BienBanTiepNhan();
                clsCIncident_Approve.iID = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
                clsCIncident_Approve.Delete();
                Load_fg();
                Functions.Fg_ClearAll(fg_chiTiet);
                Alert alert = new Alert();
                alert.ShowSuccess("Xoá thành công");
            }
        }

        private void btnSua_Click(object sender, EventArgs e)
        {
            if (this.fg_DanhSach.Row < 0)
            {
                MessageBox.Show("Mời chọn dòng muốn cập nhật");
                return;
            }
            // The ID must be set before ShowDialog so the edit form knows which record to open.
            frmTiepNhanTaiSanThanhLy_Sua f = new frmTiepNhanTaiSanThanhLy_Sua();
            f.id = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
            f.ShowDialog();
           
           
        }

        /// <summary>
        /// Stores the current user as the delivering party's confirmation for the selected record.
        /// </summary>
        private void btnNguoiGiaoXN_Click(object sender, EventArgs e)
        {
            if (this.fg_DanhSach.Row < 0)
            {
                MessageBox.Show("Mời chọn dòng muốn xác nhận");
                return;
            }
            clsTL_BienBanTiepNhan clsCIncident_Approve = new clsTL_BienBanTiepNhan();
            clsCIncident_Approve.Update_NguoiGiaoXN(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"),
                                                    GlobalModuls.Global.glbUName);
            Alert alert = new Alert();
            alert.ShowSuccess("Đã xác nhận");
            btnNguoiGiaoXN.Visible = false;
            btnNguoiGiao_Huy.Visible = true;
            // Load_button re-reads the stored record and resets the buttons from it;
            // Load_TrinhDuyet then reapplies the status rules; Load_fg runs last because it
            // rebinds the grid.
            Load_button();
            Load_TrinhDuyet();
            Load_fg();
        }
        /// <summary>
        /// Chooses between the confirm and cancel-confirm buttons from the stored NguoiGiaoXacNhan
        /// field: an empty value shows confirm and disables submitting for approval, while a filled
        /// value shows cancel and enables submitting.
        /// </summary>
        private void Load_button()
        {
            if (this.fg_DanhSach.Row < 0) return;
            clsTL_BienBanTiepNhan clsCIncident_Approve = new clsTL_BienBanTiepNhan();
            clsCIncident_Approve.iID = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
            // SelectOne must return at least one row; an empty table makes Rows[0] throw.
            DataTable dt = clsCIncident_Approve.SelectOne();
            if (dt.Rows[0]["NguoiGiaoXacNhan"].ToString() == "" || dt.Rows[0]["NguoiGiaoXacNhan"].ToString() == null)
            {
                btnNguoiGiaoXN.Visible = true;
                btnNguoiGiao_Huy.Visible = false;
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
            }
            else
            {
                btnNguoiGiaoXN.Visible = false;
                btnNguoiGiao_Huy.Visible = true;
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(true);
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
            }


        }
        /// <summary>
        /// Clears the delivering party's confirmation, then lets Load_button set the buttons again
        /// from the stored record.
        /// </summary>
        private void btnNguoiGiao_Huy_Click(object sender, EventArgs e)
        {
            if (this.fg_DanhSach.Row < 0)
            {
                MessageBox.Show("Mời chọn dòng muốn xác nhận");
                return;
            }
            clsTL_BienBanTiepNhan clsCIncident_Approve = new clsTL_BienBanTiepNhan();
            clsCIncident_Approve.Update_HuyNguoiGiao(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            Alert alert = new Alert();
            alert.ShowWarning("Đã huỷ xác nhận");
            btnNguoiGiaoXN.Visible = true;
            btnNguoiGiao_Huy.Visible = false;
            Load_button();
            Load_fg();
        }

        /// <summary>
        /// This button starts hidden in the designer; confirming it also disables both
        /// delivering-party buttons, and btnHuyXN_Click enables them again.
        /// </summary>
        private void btnXacNhan_Click(object sender, EventArgs e)
        {
            if (this.fg_DanhSach.Row < 0)
            {
                MessageBox.Show("Mời chọn dòng muốn xác nhận");
                return;
            }
            clsTL_BienBanTiepNhan clsCIncident_Approve = new clsTL_BienBanTiepNhan();
            clsCIncident_Approve.Update_NguoiXacNhan(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"),
                                                    GlobalModuls.Global.glbUName);
            Alert alert = new Alert();
            alert.ShowSuccess("Đã xác nhận");
            btnXacNhan.Visible = false;
            btnHuyXN.Visible = true;
            btnNguoiGiao_Huy.Enabled = btnNguoiGiaoXN.Enabled = false;
            Load_button();
            Load_fg();
        }

        private void btnHuyXN_Click(object sender, EventArgs e)
        {
            if (this.fg_DanhSach.Row < 0)
            {
                MessageBox.Show("Mời chọn dòng muốn xác nhận");
                return;
            }
            clsTL_BienBanTiepNhan clsCIncident_Approve = new clsTL_BienBanTiepNhan();
            clsCIncident_Approve.Update_HuyNguoiXacNhan(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            Alert alert = new Alert();
            alert.ShowWarning("Đã huỷ xác nhận");
            btnXacNhan.Visible = true;
            btnHuyXN.Visible = false;
            btnNguoiGiao_Huy.Enabled = btnNguoiGiaoXN.Enabled = true;
            Load_button();
            Load_fg();
        }

        /// <summary>
        /// Builds the report from the displayed branch code and the record ID, runs it, and shows
        /// it in a preview window that belongs to this form.
        /// </summary>
        private void btnIn_Click(object sender, EventArgs e)
        {
            if (this.fg_DanhSach.Row < 0)
            {
                MessageBox.Show("Mời chọn dòng muốn in");
                return;
            }
            rptTiepNhanTaiSan so = new rptTiepNhanTaiSan(fg_DanhSach.GetDataDisplay(fg_DanhSach.Row, "MaChiNhanh"),
                                                         fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            SyneRel.TienIch.PreviewForm f = new SyneRel.TienIch.PreviewForm(so.Document, this);
            so.Run(true);
            f.Show();
        }

        /// <summary>
        /// Applies three independent checks in order, and each later check overrides the earlier
        /// ones. The first check disables edit, delete and both submit buttons when an approval
        /// step is done, when the user did not create the record, or when the status is 238 to 241.
        /// The second check enables edit and delete for the creator while the status is 237. The
        /// third check, for the creator at status 238, enables only cancel-submit. Example:
        /// creator, thuTuDaDuyet 0, status 238: the first check disables everything, then the third
        /// check enables cancel-submit.
        /// </summary>
        private void LoadButton(int iddmTrangThai)
        {
            // Skips the fixed header rows as well as the case where no row is selected.
            if (this.fg_DanhSach.Row < fg_DanhSach.Rows.Fixed)
                return;
            int valueID = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
            clsTL_BienBanTiepNhan clsNhanVien = new clsTL_BienBanTiepNhan();
            clsNhanVien.iID = valueID;
            DataTable dt = clsNhanVien.SelectOne();
            string valueNguoiTao = dt.Rows[0]["NguoiTiepNhan"].ToString();
            if ((ucPheDuyet1.thuTuDaDuyet > 0) ||
                (GlobalModuls.Global.glbUName != valueNguoiTao) || ((iddmTrangThai > 237) && (iddmTrangThai <= 241)))
            {
                this.btnSua.Enabled = false;
                this.btnXoa.Enabled = false;
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
            }
            // At status 237 the submit buttons are not touched here, so they keep the state
            // Load_button gave them from the delivering party's confirmation.
            if (GlobalModuls.Global.glbUName == valueNguoiTao && ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 237)//Dang lap
            {
                this.btnSua.Enabled = true;
                this.btnXoa.Enabled = true;
            }
            if (GlobalModuls.Global.glbUName == valueNguoiTao && ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 238)
            {

                this.btnSua.Enabled = false;
                this.btnXoa.Enabled = false;
                this.btnNguoiGiaoXN.Enabled = btnNguoiGiao_Huy.Enabled = false;
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(true);
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
            }
        }

        /// <summary>
        /// With no row selected, unbinds the approval control by clearing the table name and ID;
        /// otherwise binds it to the record, refreshes it, and passes the row's TrangThai to
        /// LoadButton.
        /// </summary>
        private void Load_TrinhDuyet()
        {
            if (this.fg_DanhSach.Row < 0)
            {
                this.ucPheDuyet1.tenBangThongTin = "";
                this.ucPheDuyet1.idThongTin = "";
                this.ucPheDuyet1.LoadView();
            }
            else
            {
                int valueIntID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
                this.ucPheDuyet1.tenBangThongTin = "TiepNhanThanhLy";
                this.ucPheDuyet1.idThongTin = valueIntID.ToString();
                this.ucPheDuyet1.LoadView();
                int valueIntView = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "TrangThai"));
                LoadButton(valueIntView);
            }
        }
        /// <summary>
        /// Sets the record to status 238, reapplies the button rules for that status, and reloads
        /// the list so its status colours change.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            clsTL_BienBanTiepNhan clsTiepNhan = new clsTL_BienBanTiepNhan();
            if (this.fg_DanhSach.Row < 0)
            {
                return;
            }
            int valueIDTiepNhan = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            clsTiepNhan.CapNhatTrangThai(valueIDTiepNhan, 238);
            LoadButton(238);
            Load_fg();
        }

        /// <summary>
        /// Returns the record to status 237, which gives the creator back edit and delete.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            clsTL_BienBanTiepNhan clsTiepNhan = new clsTL_BienBanTiepNhan();
            if (this.fg_DanhSach.Row < 0)
            {
                return;
            }
            int valueIDTiepNhan = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            clsTiepNhan.CapNhatTrangThai(valueIDTiepNhan, 237);
            LoadButton(237);
        }

        /// <summary>
        /// Maps the approval step just reached onto a status: step 1 to 239, step 2 to 240, step 3
        /// to 241; any other step writes no status.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_Duyet_Click(object sender, EventArgs e)
        {
            clsTL_BienBanTiepNhan clsTiepNhan = new clsTL_BienBanTiepNhan();
            if (this.fg_DanhSach.Row < 0)
            {
                return;
            }
            int valueIDTiepNhan = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            if (ucPheDuyet1.thuTuDaDuyet == 1)
            {
                clsTiepNhan.CapNhatTrangThai(valueIDTiepNhan, 239);
                LoadButton(50);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 2)
            {
                clsTiepNhan.CapNhatTrangThai(valueIDTiepNhan, 240);
                LoadButton(51);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 3)
            {
                clsTiepNhan.CapNhatTrangThai(valueIDTiepNhan, 241);
                LoadButton(52);
            }
            
        }

        /// <summary>
        /// Returns the record to status 237.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
        {
            clsTL_BienBanTiepNhan clsTiepNhan = new clsTL_BienBanTiepNhan();
            if (this.fg_DanhSach.Row < 0)
            {
                return;
            }
            int valueIDTiepNhan = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            clsTiepNhan.CapNhatTrangThai(valueIDTiepNhan, 237);
            LoadButton(237);
           
        }

        /// <summary>
        /// Sets the final status 241 and also calls UpdateTiepnhan; status 241 falls in the first
        /// range of LoadButton, so edit, delete and both submit buttons are disabled.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            clsTL_BienBanTiepNhan clsTiepNhan = new clsTL_BienBanTiepNhan();
            if (this.fg_DanhSach.Row < 0)
            {
                return;
            }
            int valueIDTiepNhan = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            clsTiepNhan.CapNhatTrangThai(valueIDTiepNhan, 241);
            clsTiepNhan.UpdateTiepnhan(valueIDTiepNhan);
            LoadButton(241);

        }
    }
}
