/*
 * Shows the login accounts and the hardware (MAC address) records saved for the selected account,
 * and lets those records be edited. On load the form enters view mode, fills the account grid with
 * a per-account MAC count, then fills the MAC grid for the current account row. Sua switches to
 * edit mode, where Insert adds rows, the context menu deletes rows and edits flag rows as updated;
 * DongY writes deletions, updates and inserts through clsTK_MACAddress, then returns to view mode
 * and reloads. Each grid's Tag is 0 while it is being rebuilt and 1 afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENRIDOR;
using BELDEREX.Base.Utils;
using C1.Win.C1FlexGrid;

namespace HeThong.Forms.TheoDoiDangNhap
{
    public partial class frmTK_MACAddress : System.Windows.Forms.Form
    {
        #region Các hàm khởi tạo

        public frmTK_MACAddress()
        {
            InitializeComponent();
        }

        #endregion
        #region Sư kiện Load form

        private void frmTK_MACAddress_Load(object sender, EventArgs e)
        {
            // View mode is set before loading so the MAC grid starts read-only and the account
            // grid starts enabled.
            SetMode(true);
            LayDanhSach1();
            // Must run after LayDanhSach1, because it reads the selected row of the account grid
            // to decide whose MAC records to load.
            LayDanhSach2();
           
        }
        #endregion
        #region Các hàm xử lý

        /// <summary>
        /// bXem true is view mode: only Sua is shown, the account grid is usable, and the MAC grid
        /// and its delete menu are locked. False reverses each of these, so the selected account
        /// cannot change while edits are pending.
        /// </summary>
        private void SetMode(bool bXem)
        {
            btnSua.Visible = bXem;
            btnDongY.Visible = !bXem;
            btnHuy.Visible = !bXem;
            grdTaiKhoan.Enabled = bXem;
            grdMACAddress.AllowEditing = !bXem;
            mnuXoaDong.Enabled = !bXem;
        }

        private void LayDanhSach1()
        {
            BELDEREX.Base.Controls.ucFlexGrid grd = grdTaiKhoan;
            // Tag 0 makes grdTaiKhoan_AfterRowChange ignore the row changes fired while the data
            // source is replaced.
            grd.Tag = 0;
            grd.BeginUpdate();
            clsTAIKHOANDANGNHAP_HETHONG objTaiKhoan = new clsTAIKHOANDANGNHAP_HETHONG();
            DataTable dtTaiKhoan = objTaiKhoan.Select_FullThongTin();
            grd.SetDataSource(dtTaiKhoan);
            clsTK_MACAddress objMAC = new clsTK_MACAddress();
            DataTable dtCountMAC = objMAC.Select_CountMAC();
            // Each account row starts with a count of 0, which is replaced by the first matching
            // row of the count table. The filter expression wraps the row's login name between
            // LOC_TEN_DANG_NHAP and KET_THUC_LOC.
            for (int nRow = grd.Rows.Fixed; nRow < grd.Rows.Count; nRow++)
            {
                grd[nRow, QUASANIX_SYSCL.appConst.SO_LUONG_MAC] = 0;
                DataRow[] arrRows = dtCountMAC.Select(QUASANIX_SYSCL.appConst.LOC_TEN_DANG_NHAP + grd[nRow, QUASANIX_SYSCL.appConst.S_TEN_DANG_NHAP].ToString() + QUASANIX_SYSCL.appConst.KET_THUC_LOC);
                if (arrRows.Length > 0)
                {
                    grd[nRow, QUASANIX_SYSCL.appConst.SO_LUONG_MAC] = arrRows[0][QUASANIX_SYSCL.appConst.SO_LUONG_MAC];
                }
            }
            grd.AutoSizeRows();
            grd.EndUpdate();
            grd.Tag = 1;
        }

        private void LayDanhSach2()
        {
            // With no account row selected, for example on an empty grid, the MAC grid is cleared
            // instead of queried.
            if (grdTaiKhoan.Row < grdTaiKhoan.Rows.Fixed)
            {
                grdMACAddress.ClearRows();
            }
            else
            {
                BELDEREX.Base.Controls.ucFlexGrid grd = grdMACAddress;
                grd.Tag = 0;
                grd.BeginUpdate();
                clsTK_MACAddress objMAC = new clsTK_MACAddress();
                objMAC.sTenDangNhap = grdTaiKhoan.GetDataDisplay(grdTaiKhoan.Row, QUASANIX_SYSCL.appConst.S_TEN_DANG_NHAP);
                DataTable dtMAC = objMAC.Select_wTenDangNhap();
                grd.SetDataSource(dtMAC);
                grd.AutoSizeRows();
                grd.EndUpdate();
                grd.Tag = 1;
            }
        }

        #endregion
        #region Sự kiện lưới tài khoản

        private void grdTaiKhoan_AfterRowChange(object sender, RangeEventArgs e)
        {
            // A Tag of "0" means LayDanhSach1 is still rebuilding the grid, so the MAC list is not
            // reloaded for each intermediate row.
            if (grdTaiKhoan.Tag.ToString() == "0") return;
            LayDanhSach2();
        }
        #endregion
        #region Sự kiện lưới MAC Address


        private void grdMACAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Insert adds rows only in edit mode. A new row starts with BIT_COLUMN checked and an
            // ID of 0, so DongY inserts it.
            if (!grdMACAddress.AllowEditing) return;
            switch(e.KeyCode)
            {
                case Keys.Insert:
                C1.Win.C1FlexGrid.Row nRowNew = grdMACAddress.Rows.Add();
            nRowNew[QUASANIX_SYSCL.appConst.BIT_COLUMN] = true;
            grdMACAddress.SetSTT();
                    break;
            }
        }

        private void grdMACAddress_AfterEdit(object sender, RowColEventArgs e)
        {
            // DA_CAPNHAT marks the edited row.
            grdMACAddress[e.Row,QUASANIX_SYSCL.appConst.DA_CAPNHAT] = true;
        }

        #endregion


        #region Các sự kiện bndClick

        private void mnuXoaDong_Click(object sender, EventArgs e)
        {
            if (!grdMACAddress.AllowEditing) return;
            // A row with ID 0 was never saved, so it is removed at once. A saved row is flagged
            // DA_XOA and hidden, so DongY can mark it as no longer existing.
            if (grdMACAddress.Row >= grdMACAddress.Rows.Fixed)
            {
                if (grdMACAddress.GetIntValue(grdMACAddress.Row, QUASANIX_SYSCL.appConst.I_ID_MAC_ADDRESS) == 0)
                {
                    grdMACAddress.Rows.Remove(grdMACAddress.Row);
                }
                else
                {
                    grdMACAddress[grdMACAddress.Row, QUASANIX_SYSCL.appConst.DA_XOA] = true;
                    grdMACAddress.Rows[grdMACAddress.Row].Visible = false;
                }
                grdMACAddress.SetSTT();
            }
        }
        private void btnSua_Click(object sender, EventArgs e)
        {
            if (grdTaiKhoan.Row < grdTaiKhoan.Rows.Fixed)
            {
                BELDEREX.Base.Utils.BaseMessages.ShowWarningMessage(QUASANIX_SYSCL.appSystemGlobalResources.strDoesNotHaveAnyData);
                return;
            }
            SetMode(false);
            // An account with no MAC rows gets three blank rows with BIT_COLUMN checked, so entry
            // can start without pressing Insert.
            if (grdMACAddress.Rows.Count == grdMACAddress.Rows.Fixed)
            {
                grdMACAddress.Rows.Count += 3;
                for (int nRow = grdMACAddress.Rows.Fixed; nRow < grdMACAddress.Rows.Count; nRow++)
                {
                    grdMACAddress[nRow, QUASANIX_SYSCL.appConst.BIT_COLUMN] = true;
                }
                grdMACAddress.SetSTT();
            }
        }
        private void btnHuy_Click(object sender, EventArgs e)
        {
            // Answering No keeps edit mode. Otherwise the reload discards new rows, edits and
            // pending deletions.
            if (BaseMessages.ShowUndoQuestionMessage() == System.Windows.Forms.DialogResult.No) return;
            SetMode(true);
            LayDanhSach2();
        }

        private void btnDong_Click(object sender, EventArgs e)
        {
            Close();
        }
         #endregion

        private void btnDongY_Click(object sender, EventArgs e)
        {
            // The login name of the selected account is attached to each inserted record.
            string sId_TaiKhoanDangNhap = grdTaiKhoan.GetDataDisplay(grdTaiKhoan.Row, QUASANIX_SYSCL.appConst.S_TEN_DANG_NHAP);
            for (int nRow = grdMACAddress.Rows.Fixed; nRow < grdMACAddress.Rows.Count; nRow++)
            {
                // A deleted row is loaded by ID with SelectOne and then updated with bTonTai set
                // to false, rather than removed.
                if (grdMACAddress.GetBoolValue(nRow, QUASANIX_SYSCL.appConst.DA_XOA) == true)
                {
                    clsTK_MACAddress objUpdate = new clsTK_MACAddress();
                    objUpdate.iID_MACAddress = grdMACAddress.GetIntValue(nRow, QUASANIX_SYSCL.appConst.I_ID_MAC_ADDRESS);
                    objUpdate.SelectOne();
                    objUpdate.bTonTai = false;
                    objUpdate.Update();
                    continue;
                }
                //Nếu bị rỗng ID_MACAddress và MACAddress thì bỏ qua
                if (grdMACAddress.GetIntValue(nRow, QUASANIX_SYSCL.appConst.I_ID_MAC_ADDRESS) == 0
                    && grdMACAddress.GetDataDisplay(nRow, QUASANIX_SYSCL.appConst.S_MAC_ADDRESS).Trim() == string.Empty) continue;

                clsTK_MACAddress objSave = new clsTK_MACAddress();
                objSave.sTenDangNhap = sId_TaiKhoanDangNhap;
                // The MAC text is trimmed and upper-cased, so " ab-cd " is stored as "AB-CD".
                objSave.sMAC_Address = grdMACAddress.GetDataDisplay(nRow, QUASANIX_SYSCL.appConst.S_MAC_ADDRESS).Trim().ToUpper();
                objSave.sComputerName = grdMACAddress.GetDataDisplay(nRow, QUASANIX_SYSCL.appConst.S_COMPUTER_NAME).Trim();
                objSave.sComputerSN = grdMACAddress.GetDataDisplay(nRow, QUASANIX_SYSCL.appConst.S_COMPUTER_SN).Trim();
                objSave.bSuDung = grdMACAddress.GetBoolValue(nRow, QUASANIX_SYSCL.appConst.BIT_COLUMN);
                objSave.bTonTai = true;
                // A positive ID updates the existing record. A row with ID 0 but a non-blank MAC
                // is inserted. Every row not skipped above is written, whether or not DA_CAPNHAT
                // was set.
                if (grdMACAddress.GetIntValue(nRow, QUASANIX_SYSCL.appConst.I_ID_MAC_ADDRESS) > 0)
                {
                    objSave.iID_MACAddress = grdMACAddress.GetIntValue(nRow, QUASANIX_SYSCL.appConst.I_ID_MAC_ADDRESS);
                    objSave.Update();
                }
                else
                {
                    objSave.Insert();
                }
            }
            // The reload brings in the IDs of newly inserted rows and clears the DA_XOA flags.
            SetMode(true);
            LayDanhSach2();
        }

        private void txtTimTaiKhoan_TextChanged(object sender, EventArgs e)
        {
            // Filters account rows by login name and full name against the search text.
            grdTaiKhoan.Filter(QUASANIX_SYSCL.appConst.S_TEN_DANG_NHAP, QUASANIX_SYSCL.appConst.S_HO_TEN, txtTimTaiKhoan.Text);
        }

        private void txtTimMACAddress_TextChanged(object sender, EventArgs e)
        {
            // After filtering, rows flagged DA_XOA are hidden again so they stay out of view and
            // out of the numbering.
            grdMACAddress.Filter(QUASANIX_SYSCL.appConst.S_MAC_ADDRESS, QUASANIX_SYSCL.appConst.S_COMPUTER_NAME, txtTimMACAddress.Text);
            for (int nRow = grdMACAddress.Rows.Fixed; nRow < grdMACAddress.Rows.Count; nRow++)
            {
                if (!grdMACAddress.GetBoolValue(nRow, QUASANIX_SYSCL.appConst.DA_XOA)) continue;
                grdMACAddress.Rows[nRow].Visible = false;
            }
            grdMACAddress.SetSTT();
        }

        /// <summary>
        /// Runs after any filter on this grid, including the column filters enabled by
        /// AllowFiltering, so deleted rows stay hidden however the filter was applied.
        /// </summary>
        private void grdMACAddress_AfterFilter(object sender, EventArgs e)
        {
            //Không đánh số thứ tự tại dòng Xóa
            for (int nRow = grdMACAddress.Rows.Fixed; nRow < grdMACAddress.Rows.Count; nRow++)
            {
                if (!grdMACAddress.GetBoolValue(nRow, QUASANIX_SYSCL.appConst.DA_XOA)) continue;
                grdMACAddress.Rows[nRow].Visible = false;
            }
            grdMACAddress.SetSTT();
        }
    }
}
