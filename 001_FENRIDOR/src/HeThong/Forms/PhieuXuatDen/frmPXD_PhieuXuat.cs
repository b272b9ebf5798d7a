/*
 * Shows one issue voucher (header, item grid, attached files) and moves it through a five-tier
 * approval chain. The constructor takes a voucher-type filter code and a voucher ID, where 0 means
 * a new voucher. On load, the form fills the two combos and then calls LoadFg, which either fills
 * the fields from the database or prepares a blank voucher in edit mode. SetQuyen switches between
 * view and edit mode. SetQuyenWorkFlow reads the stored status and approval rows to decide which
 * buttons are enabled, and each save, submit, approve or reject handler writes to the database and
 * then calls it again. The permission flags filled by LoadQuyenPheDuyet decide whether a clicked
 * button may act, and bCapNhat tells FormClosing to refresh frmMain.
 */
namespace HeThong.Forms.PhieuXuatDen
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    using C1.Win.C1FlexGrid;
    using C1.Win.C1List;

    using BELDEREX.Base.Utils;
    using BELDEREX.Base.Forms;

    using FENRIDOR;
    using GlobalModuls;

    public partial class frmPXD_PhieuXuat
       : System.Windows.Forms.Form
    {
        #region "Global Variable(s)"
        /// <summary>
        /// Optional list form, assigned from outside; when it is set and something was saved,
        /// FormClosing asks it to reload.
        /// </summary>
        public frmPXD_PhieuXuat_Main frmMain;
        
        /// <summary>
        /// Filter code for voucher types. If it equals SetPhanCap_PhieuXuat.LapPhieu, every type is
        /// listed; otherwise only types whose sMaCT matches it are listed.
        /// </summary>
        private string MaCT = string.Empty;
        /// <summary>
        /// Voucher being shown. 0 means not yet saved; btnTao_Click replaces it with the new ID
        /// after the first insert.
        /// </summary>
        int ID_PhieuXuat = 0;

        /// <summary>
        /// Permission flags set by LoadQuyenPheDuyet from the user's position. LoadQuyenPheDuyet
        /// only sets them to true, so once granted they stay true while the form is open.
        /// </summary>
        bool bThem_Sua = false;
        bool bPheDuyet_KeToan = false;
        bool bPheDuyet_VP_GIAMDOC = false;
        bool bPheDuyet_K_TRUONG = false;
        bool bPheDuyet_KTT = false;
        bool bPheDuyet_GIAMDOC = false;
        /// <summary>
        /// Set by any handler that wrote to the database, so that closing the form refreshes
        /// frmMain.
        /// </summary>
        bool bCapNhat = false;
        
        #endregion
        
        #region "Constructors"
        
        public frmPXD_PhieuXuat(string MaCT, int ID_PhieuXuat)
        {
            // Controls must exist before anything else touches them; the fields set below are only
            // read later, in Load.
            InitializeComponent();
            
            this.MaCT = MaCT;
            this.ID_PhieuXuat = ID_PhieuXuat;            
        }
        
        #endregion
        #region "Form Event(s)"

        private void frmPXD_PhieuXuat_Load(object sender, EventArgs e)
        {
            #region " Lay thong tin ket noi FTP "
            // Copies the connection settings for attachments into Global. With several rows, the
            // last row wins for server, user, password and port, but the attachment folder is
            // always read from row 0.
            clsThongSo_FTP ts = new clsThongSo_FTP();
            DataTable dtb = ts.SelectAll();
            foreach (DataRow dr in dtb.Rows)
            {
                Global.FTP_Server = dr["FTP_Server"].ToString();
                Global.FTP_UserName = dr["FTP_UserName"].ToString();
                Global.FTP_PassWord = dr["FTP_PassWord"].ToString();
                Global.FTP_Port = dr["FTP_Port"].ToString();
                Global.FTP_TaiLieuDinhKem = dtb.Rows[0]["FTP_TaiLieu_ChamCong"].ToString();
            }
            #endregion
            
            // Starts in view mode. LoadFg switches to edit mode itself when the voucher is new.
            SetQuyen(true);
            
            // Both combos must be filled before LoadFg, because LoadFg selects their values with
            // Global.SetCmb.
            LoadCmbLoaiPhieuXuat();
            
            LoadCmbChiNhanh();
            
            LoadFg();
            
            flg.Focus();
        }
        /// <summary>
        /// true gives view mode: Edit, Delete, Submit, Print and the approval groups are shown,
        /// Save and Cancel are hidden, the header is read-only and the grid cannot be edited. false
        /// gives the reverse, for entering data.
        /// </summary>
        private void SetQuyen(bool b)
        {
            btnSua.Visible = b;
            btnXoa.Visible = b;
            btnTrinhDuyet.Visible = b;
            btnPrint.Visible = b;
            btnTao.Visible = !b;
            btnHuy.Visible = !b;

            gbKeToan.Visible = b;
            gbVPGiamDoc.Visible = b;
            gbKTruong.Visible = b;
            gbKTT.Visible = b;
            gbGiamDoc.Visible = b;

            cmbID_LoaiPhieuXuat.ReadOnly = b;
            cmbSnChiNhanh.ReadOnly = b;
            dtpNgayXuat.ReadOnly = b;
            txtNguoiNhanHang.ReadOnly = b;
            txtDiaChi_BoPhan.ReadOnly = b;
            txtXuatTaiKho.ReadOnly = b;
            txtSoXe.ReadOnly = b;
            txtLyDoXuat.ReadOnly = b;
            txtGhiChu.Properties.ReadOnly = b;

            flg.AllowEditing = !b;
        }
        
        #endregion
        #region "Private Function(s)"

        /// <summary>
        /// An existing voucher is read from SelectOne and row 0 is used without a check, so an ID
        /// with no row makes this throw.
        /// </summary>
        private void LoadFg()
        {
            if (ID_PhieuXuat > 0)
            {
                clsPXD_PhieuXuat o = new clsPXD_PhieuXuat();
                
                o.iID_PhieuXuat = ID_PhieuXuat;
                DataTable dt = o.SelectOne();
                
                DataRow dr = dt.Rows[0];

                // Setting the type combo first matters, because LoadQuyenPheDuyet below reads its
                // selection to find the approval config.
                Global.SetCmb(cmbID_LoaiPhieuXuat,dr["iID_LoaiPhieuXuat"].ToString());
                Global.SetCmb(cmbSnChiNhanh,dr["snChiNhanh"].ToString());
                
                txtSoPhieuXuat.Text = dr["sSoPhieuXuat"].ToString();
                dtpNgayXuat.Value = dr["dtNgayXuat"];
                
                txtNguoiNhanHang.Text = dr["sNguoiNhanHang"].ToString();
                txtDiaChi_BoPhan.Text = dr["sDiaChi_BoPhan"].ToString();
                txtXuatTaiKho.Text = dr["sXuatTaiKho"].ToString();
                txtSoXe.Text = dr["sSoXe"].ToString();
                txtLyDoXuat.Text = dr["sLyDoXuat"].ToString();
                txtGhiChu.Text = dr["sGhiChu"].ToString();
                
                // Order: permissions, then detail grid, then attachments, then button states.
                // SetQuyenWorkFlow goes last so its menu states win over anything set before.
                LoadQuyenPheDuyet();
                LoadFlex();
                LoadFg_FTP();
                SetQuyenWorkFlow();
            }
            else
            {
                // New voucher: edit mode with five blank rows, numbered by SetSTT. Row -1 leaves
                // no row selected.
                SetQuyen(false);
                flg.Rows.Count += 5;
                flg.SetSTT();
                flg.Row = -1;
                
                // Defaults: the first voucher type, today's working date, and the user's own
                // branch.
                cmbID_LoaiPhieuXuat.SelectedIndex = 0;
                dtpNgayXuat.Value = Global.NgayLV();
                Global.SetCmb(cmbSnChiNhanh, Global.uMaChiNhanh);
            }
        }
        /// <summary>
        /// Sets the permission flags from approval config rows for the voucher's type. A row grants
        /// a tier only if its sMaChucVu equals the user's position. The LapPhieu check is a
        /// separate if, apart from the tier chain. With no type selected nothing is granted, except
        /// that the admin login gets every flag.
        /// </summary>
        private void LoadQuyenPheDuyet()
        {
            if (cmbID_LoaiPhieuXuat.SelectedIndex == -1)
            {
                return;
            }

            string sMaLoaiPhieuXuat = Global.GetCode(cmbID_LoaiPhieuXuat);

            clsPXD_DM_LoaiPhieuXuat_PheDuyet dm = new clsPXD_DM_LoaiPhieuXuat_PheDuyet();
            DataTable dt = dm.SelectAll();
            // The type ID is put into the filter unquoted, so it is compared as a number.
            dt.DefaultView.RowFilter = "iID_LoaiPhieuXuat = " + sMaLoaiPhieuXuat;

            foreach (DataRow dr in dt.DefaultView.ToTable().Rows)
            {
                if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.LapPhieu && Global.uMaChucVu == dr["sMaChucVu"].ToString())
                {
                    bThem_Sua = true;
                }

                if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_1 && Global.uMaChucVu == dr["sMaChucVu"].ToString())
                {
                    bPheDuyet_KeToan = true;
                }
                else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_2 && Global.uMaChucVu == dr["sMaChucVu"].ToString())
                {
                    bPheDuyet_VP_GIAMDOC = true;
                }
                else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_3 && Global.uMaChucVu == dr["sMaChucVu"].ToString())
                {
                    bPheDuyet_K_TRUONG = true;
                }
                else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_4 && Global.uMaChucVu == dr["sMaChucVu"].ToString())
                {
                    bPheDuyet_KTT = true;
                }
                else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_5 && Global.uMaChucVu == dr["sMaChucVu"].ToString())
                {
                    bPheDuyet_GIAMDOC = true;
                }
            }

            // The "admin" login gets every right, whatever the config rows say.
            if (Global.glbUName == "admin")
            {
                bThem_Sua = true;
                bPheDuyet_KeToan = true;
                bPheDuyet_VP_GIAMDOC = true;
                bPheDuyet_K_TRUONG = true;
                bPheDuyet_KTT = true;
                bPheDuyet_GIAMDOC = true;
            }
        }
        /// <summary>
        /// Rebuilds the voucher-type list as "ID|name" items: Column 0 holds the ID (ValueMember)
        /// and Column 1 the name (DisplayMember). Tag is 0 during the rebuild and 1 after it.
        /// </summary>
        private void LoadCmbLoaiPhieuXuat()
        {
            C1Combo cmb = cmbID_LoaiPhieuXuat;
            cmb.Tag = 0;

            cmb.ClearItems();
            // Replaces the ';' separator set in the designer, so the '|' in the format string
            // below splits ID from name.
            cmb.AddItemSeparator = '|';

            clsPXD_DM_LoaiPhieuXuat dm = new clsPXD_DM_LoaiPhieuXuat();

            DataTable dt = dm.SelectAll();
            if (MaCT != SetPhanCap_PhieuXuat.LapPhieu)
            {
                dt.DefaultView.RowFilter = "sMaCT = '" + MaCT + "'";
            }

            foreach (DataRow dr in dt.DefaultView.ToTable().Rows)
            {
                cmb.AddItem(string.Format("{0}|{1}", dr["iID_LoaiPhieuXuat"], dr["sTenLoaiPhieuXuat"]));
            }

            cmb.ColumnWidth = 0;
            // Leaves nothing selected; LoadFg picks the value afterwards.
            cmb.SelectedIndex = -1;

            cmb.Tag = 1;
        }
        /// <summary>
        /// Fills the branch combo in the same "code|name" form. Only rows with bTonTai true are
        /// kept, ordered by snChiNhanh.
        /// </summary>
        private void LoadCmbChiNhanh()
        {
            C1Combo cmb = cmbSnChiNhanh;
            cmb.Tag = 0;

            cmb.ClearItems();
            cmb.AddItemSeparator = '|';

            clsDM_CHINHANH dm = new clsDM_CHINHANH();

            DataTable dt = dm.SelectAll();
            dt.DefaultView.RowFilter = "bTonTai = true";
            dt.DefaultView.Sort = "snChiNhanh ASC";

            foreach (DataRow dr in dt.DefaultView.ToTable().Rows)
            {
                cmb.AddItem(string.Format("{0}|{1}", dr["snChiNhanh"], dr["sTenChiNhanh"]));
            }

            cmb.ColumnWidth = 0;
            cmb.SelectedIndex = -1;

            cmb.Tag = 1;
        }
        /// <summary>
        /// Re-reads the voucher so the button states follow the stored status rather than anything
        /// held on screen. A null status is treated as 0.
        /// </summary>
        private void SetQuyenWorkFlow()
        {
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();

            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();

            if (ns.byTrangThai.IsNull)
            {
                ns.byTrangThai = (byte)0;
            }
            
            // Status 0 (saved) and 3 (rejected) allow edit, delete and submit. Status 1
            // (submitted) allows edit and delete but not submit. Any later status (2, 4, 5) locks
            // all three.
            switch (ns.byTrangThai.Value)
            {
                case 0:
                case 3:
                    WorkFlowButton(true, true, true);
                    break;
                case 1:
                    WorkFlowButton(true, true, false);
                    break;
                default:
                    WorkFlowButton(false, false, false);
                    break;
            }

            #region " Load phe duyet "

            clsPXD_PhieuXuat_PheDuyet dm = new clsPXD_PhieuXuat_PheDuyet();
            dm.iID_PhieuXuat = ID_PhieuXuat;
            DataTable dt = dm.Select_wPhieuXuat();

            // For a submitted or approved voucher, each tier's buttons depend on which approval
            // rows exist. Approve needs every lower tier recorded and its own tier not yet
            // recorded. Reject needs its own tier recorded and the tiers above it not recorded.
            if (ns.byTrangThai.Value != 0 && ns.byTrangThai.Value != 3)
            {
                bool blnPheDuyet_KeToan = false;
                bool blnPheDuyet_VPGiamDoc = false;
                bool blnPheDuyet_KTruong = false;
                bool blnPheDuyet_KTT = false;
                bool blnPheDuyet_GiamDoc = false;

                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_1)
                    {
                        blnPheDuyet_KeToan = true;
                    }
                    else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_2)
                    {
                        blnPheDuyet_VPGiamDoc = true;
                    }
                    else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_3)
                    {
                        blnPheDuyet_KTruong = true;
                    }
                    else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_4)
                    {
                        blnPheDuyet_KTT = true;
                    }
                    else if (dr["sMaPhanCap"].ToString() == SetPhanCap_PhieuXuat.PheDuyet_5)
                    {
                        blnPheDuyet_GiamDoc = true;
                    }
                }

                // Worked case: rows for tier 1 and tier 2 only. Trưởng khối Approve is on, VP Giám
                // đốc Reject is on, Kế toán Reject is off, and the KTT and director Approve
                // buttons are off.
                btnKeToan_DuyetDat.Enabled = !blnPheDuyet_KeToan;
                btnKeToan_TuChi.Enabled = blnPheDuyet_KeToan && !blnPheDuyet_VPGiamDoc && !blnPheDuyet_KTruong && !blnPheDuyet_KTT;
                btnVPGiamDoc_Duyet.Enabled = blnPheDuyet_KeToan && !blnPheDuyet_VPGiamDoc;
                btnVPGiamDoc_TuChi.Enabled = blnPheDuyet_VPGiamDoc && !blnPheDuyet_KTruong && !blnPheDuyet_KTT;
                
                btnKTruong_Duyet.Enabled = blnPheDuyet_KeToan && blnPheDuyet_VPGiamDoc && !blnPheDuyet_KTruong;
                btnKTruong_TuChi.Enabled = blnPheDuyet_KTruong && !blnPheDuyet_KTT;
                
                btnKTT_Duyet.Enabled = blnPheDuyet_KeToan && blnPheDuyet_VPGiamDoc && blnPheDuyet_KTruong && !blnPheDuyet_KTT;
                btnKTT_TuChi.Enabled = blnPheDuyet_KTT && !blnPheDuyet_GiamDoc;

                btnGiamDoc_Duyet.Enabled = blnPheDuyet_KeToan && blnPheDuyet_VPGiamDoc && blnPheDuyet_KTruong && blnPheDuyet_KTT && !blnPheDuyet_GiamDoc;
                btnGiamDoc_TuChi.Enabled = blnPheDuyet_GiamDoc;

                // Once the KTT or the director has approved, files can no longer be attached or
                // removed. This overrides what WorkFlowButton set.
                mnuDinhKem.Enabled = !blnPheDuyet_KTT && !blnPheDuyet_GiamDoc;
                mnuXoaTaiLieu.Enabled = !blnPheDuyet_KTT && !blnPheDuyet_GiamDoc;
            }
            else
            {
                // A draft or rejected voucher has no approval action available, and attachments
                // stay editable.
                btnKeToan_DuyetDat.Enabled = false;
                btnKeToan_TuChi.Enabled = false;
                btnVPGiamDoc_Duyet.Enabled = false;
                btnVPGiamDoc_TuChi.Enabled = false;
                
                btnKTruong_Duyet.Enabled = false;
                btnKTruong_TuChi.Enabled = false;
                
                btnKTT_Duyet.Enabled = false;
                btnKTT_TuChi.Enabled = false;

                btnGiamDoc_Duyet.Enabled = false;
                btnGiamDoc_TuChi.Enabled = false;

                mnuDinhKem.Enabled = true;
                mnuXoaTaiLieu.Enabled = true;
            }
            #endregion
        }
        /// <summary>
        /// Enables Edit, Delete and Submit. The attachment menu follows the Edit state.
        /// </summary>
        private void WorkFlowButton(bool Sua, bool Xoa, bool TrinhDuyet)
        {
            btnSua.Enabled = Sua;
            btnXoa.Enabled = Xoa;
            btnTrinhDuyet.Enabled = TrinhDuyet;

            mnuDinhKem.Enabled = Sua;
            mnuXoaTaiLieu.Enabled = Sua;
        }

        /// <summary>
        /// Only the login that created the voucher may change it. A new voucher (ID 0) always
        /// passes. On failure, warns and returns false.
        /// </summary>
        private bool isNguoiLapChungTu()
        {
            bool bReturn = true;
            
            if ( ID_PhieuXuat > 0 )
            {
                clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
                ns.iID_PhieuXuat = ID_PhieuXuat;
                ns.SelectOne();
                // Compares the stored creator login with the current login using exact string
                // equality.
                bReturn = ns.sTenDangNhap_Lap.Value == Global.glbUName;
            }
            
            if (!bReturn)
            {
                BaseMessages.ShowWarningMessage("Chỉ có người lập được sửa");
            }
            
            return bReturn;
        }
        /// <summary>
        /// Tiers 1 and 2 may act only on vouchers of the user's own branch. If no branch is
        /// selected, the check passes.
        /// </summary>
        private bool PheDuyet_KeToan_ChiNhanh()
        {
            bool bolReturn = true;
            
            if (cmbSnChiNhanh.SelectedIndex > -1)
            {
            	bolReturn = Global.GetCode(cmbSnChiNhanh) == Global.uMaChiNhanh;
            }
                    
            if (!bolReturn)
            {
                BaseMessages.ShowWarningMessage("User khong chi nhanh: " + cmbSnChiNhanh.Text + ". Khong duoc phep xu ly");
            }
            
            return bolReturn;
        }
        /// <summary>
        /// Needs the create/edit right and must be the creator. If the grid has at most one data
        /// row it adds ten blank rows: for example, Fixed 1 and Count 2 gives Count 12. Then it
        /// switches to edit mode.
        /// </summary>
        private void btnSua_Click(object sender, EventArgs e)
        {
            if (!bThem_Sua)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            
            if (!isNguoiLapChungTu())
            {
                return;
            }
            
            if (flg.Rows.Count <= flg.Rows.Fixed + 1)
            {
                flg.Rows.Count += 10;
                flg.SetSTT();
            }
            
            SetQuyen(false);
        }
        /// <summary>
        /// After confirmation, a new voucher is discarded by closing the form. An existing one goes
        /// back to view mode and is reloaded from the database, which drops the unsaved edits.
        /// </summary>
        private void btnHuy_Click(object sender, EventArgs e)
        {
            if (BaseMessages.ShowUndoQuestionMessage() == DialogResult.No)
            {
                return;
            }

            if (ID_PhieuXuat == 0)
            {
                this.Close();
                return;
            }

            SetQuyen(true);
            LoadFg();
        }

        /// <summary>
        /// Checks type, branch, receiver, warehouse and reason, then saves the header and all
        /// detail rows in one transaction. Any exception rolls back both.
        /// </summary>
        private void btnTao_Click(object sender, EventArgs e)
        {
            if (cmbID_LoaiPhieuXuat.SelectedIndex == -1)
            {
                BaseMessages.ShowWarningMessage("Chua chon loai phieu xuat");
                return;
            }

            if (cmbSnChiNhanh.SelectedIndex == -1)
            {
                BaseMessages.ShowWarningMessage("Chua nhap du lieu mua");
                return;
            }

            if (txtNguoiNhanHang.Text.Trim() == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chua nhap nguoi nhan hang");
                return;
            }

            if (txtXuatTaiKho.Text.Trim() == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chua nhap dia diem giao");
                return;
            }

            if (txtLyDoXuat.Text.Trim() == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chua nhap ly do xuat");
                return;
            }

            DateTime dt = Global.NgayLV();

            clsConnectionProviderSYSDB cnn = new clsConnectionProviderSYSDB();
            cnn.OpenConnection();
            cnn.BeginTransaction("Facade");

            try
            {
                clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
                clsPXD_PhieuXuat_ChiTiet nsCT = new clsPXD_PhieuXuat_ChiTiet();

                ns.cpMainConnectionProvider = cnn;
                nsCT.cpMainConnectionProvider = cnn;

                // Loading the existing record first keeps columns this form does not set, such as
                // the creator and submit data.
                if (ID_PhieuXuat > 0)
                {
                    ns.iID_PhieuXuat = ID_PhieuXuat;
                    ns.SelectOne();
                }

                // The type ID must parse as a byte (0–255), or the save fails and rolls back.
                ns.byID_LoaiPhieuXuat = byte.Parse(Global.GetCode(cmbID_LoaiPhieuXuat));
                // The date is turned into a string and parsed back, so it round-trips through the
                // current culture's format.
                ns.daNgayXuat = DateTime.Parse(dtpNgayXuat.Value.ToString());
                ns.sMaChiNhanh = Global.GetCode(cmbSnChiNhanh);
                ns.sNguoiNhanHang = txtNguoiNhanHang.Text.Trim();
                ns.sDiaChi_BoPhan = txtDiaChi_BoPhan.Text.Trim();
                ns.sXuatTaiKho = txtXuatTaiKho.Text.Trim();
                // The location column stores the branch name as displayed, not its code.
                ns.sDiaDiem = cmbSnChiNhanh.Text;
                ns.sSoXe = txtSoXe.Text.Trim();
                ns.sLyDoXuat = txtLyDoXuat.Text.Trim();
                ns.sGhiChu = txtGhiChu.Text.Trim();

                ns.sTenDangNhap_SuaCuoi = Global.glbUName;
                ns.daNgay_SuaCuoi = dt;
                // Every save sets the status back to 0. A submitted or rejected voucher that is
                // saved again must be submitted again.
                ns.byTrangThai = (byte)0;
                ns.bTonTai = true;

                if (ID_PhieuXuat == 0)
                {
                    ns.sTenDangNhap_Lap = Global.glbUName;
                    ns.daNgay_Lap = dt;
                    
                    // The number is made from the working date and shown at once. It is assigned
                    // only on first insert and never regenerated.
                    txtSoPhieuXuat.Text = ns.GetSoPhieu(dt);
                    ns.sSoPhieuXuat = txtSoPhieuXuat.Text;
                    ns.Insert();
                }
                else
                {
                    ns.Update();
                }

                // Uses ns.iID_PhieuXuat after Insert or Update as the key for the detail rows.
                // Existing details are removed and the grid is written again.
                nsCT.iID_PhieuXuat = ns.iID_PhieuXuat;
                nsCT.DeleteWID_PhieuXuatLogic();

                int STT = 1;
                // Skips node rows (the summary row) and rows with an empty iID_XuatTaiKho. STT is
                // numbered only over saved rows, so grid rows A, blank, B become STT 1 and 2.
                for (int iRow = flg.Rows.Fixed; iRow < flg.Rows.Count; iRow++)
                {
                    if (flg.Rows[iRow].IsNode)
                    {
                        continue;
                    }
                    
                    if (flg.GetDataDisplay(iRow, "iID_XuatTaiKho").Trim() == string.Empty)
                    {
                        continue;
                    }

                    // Copies the grid row's columns onto nsCT by matching names. The same object
                    // is reused and inserted once per row.
                    BaseMethods.BindDataRowToObject(flg.Rows[iRow], nsCT);
                    nsCT.siSTT_ChiTiet = (short)STT;
                    
                    nsCT.Insert();
                    STT += 1;
                }

                cnn.CommitTransaction();
                
                // The ID is stored only after commit, so a failed first save leaves the form
                // treating the voucher as new.
                ID_PhieuXuat = ns.iID_PhieuXuat.Value;
                // Permissions are loaded again because a new voucher had none loaded; LoadFg skips
                // LoadQuyenPheDuyet when the ID is 0.
                LoadQuyenPheDuyet();
                
                SetQuyen(true);
                LoadFlex();
                SetQuyenWorkFlow();
                
                bCapNhat = true;
            }
            catch (Exception ex)
            {
                cnn.RollbackTransaction("Facade");
                MessageBox.Show(ex.ToString(), "Save", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // The connection is closed and disposed on both success and failure.
                cnn.CloseConnection(false);
                cnn.Dispose();
            }
        }
        /// <summary>
        /// Needs the right and must be the creator. The delete only sets bTonTai to false, keeping
        /// the row, then closes the form.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (!bThem_Sua)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            if (!isNguoiLapChungTu())
            {
                return;
            }

            if (BaseMessages.ShowDeleteQuestionMessage() == DialogResult.No)
            {
                return;
            }

            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();

            ns.bTonTai = false;
            ns.Update();
            
            bCapNhat = true;
            this.Close();
        }
        /// <summary>
        /// Sets status 1 and records who submitted it and when.
        /// </summary>
        private void btnTrinhDuyet_Click(object sender, EventArgs e)
        {
            if (!bThem_Sua)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            if (!isNguoiLapChungTu())
            {
                return;
            }

            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)1;
            ns.sTenDangNhap_TrinhDuyet = Global.glbUName;
            ns.daNgay_TrinhDuyet = Global.NgayLV();
            ns.Update();

            // For the branch listed in Global.gsMaChiNhanh_BoQuaDuyet, tiers 1–3 are skipped:
            // status becomes 4 and approval rows 1, 2 and 3 are written with an empty login and
            // position. SetQuyenWorkFlow then offers the KTT approval.
            if (Global.GetCode(cmbSnChiNhanh) == Global.gsMaChiNhanh_BoQuaDuyet)
            {
                ns.byTrangThai = (byte)4;
                ns.Update();

                clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
                dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
                dmPheDuyet.bySTT_PheDuyet = (byte)1;
                // Each tier is deleted before insert, so a resubmission never leaves two rows for
                // the same tier. Only bySTT_PheDuyet changes between inserts.
                dmPheDuyet.Delete();

                dmPheDuyet.sTenDangNhap_PheDuyet = string.Empty;
                dmPheDuyet.daNgay_PheDuyet = Global.NgayLV();
                dmPheDuyet.sMaChucVu = string.Empty;
                dmPheDuyet.Insert();

                dmPheDuyet.bySTT_PheDuyet = (byte)2;
                dmPheDuyet.Delete();
                dmPheDuyet.Insert();

                dmPheDuyet.bySTT_PheDuyet = (byte)3;
                dmPheDuyet.Delete();
                dmPheDuyet.Insert();
            }

            SetQuyenWorkFlow();

            bCapNhat = true;
        }
        
        /// <summary>
        /// Tier 1 (accounting) approval: status 2. Its approval row is replaced by one for the
        /// current user, date and position.
        /// </summary>
        private void btnKeToan_DuyetDat_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_KeToan)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            if (!PheDuyet_KeToan_ChiNhanh())
            {
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)2;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.bySTT_PheDuyet = (byte)1;

            dmPheDuyet.Delete();

            dmPheDuyet.sTenDangNhap_PheDuyet = Global.glbUName;
            dmPheDuyet.daNgay_PheDuyet = Global.NgayLV();
            dmPheDuyet.sMaChucVu = Global.uMaChucVu;
            dmPheDuyet.Insert();

            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        /// <summary>
        /// Every reject uses the same pattern: status 3, and all approval rows are removed, so
        /// after resubmission the chain starts again at tier 1.
        /// </summary>
        private void btnKeToan_TuChi_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_KeToan)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            if (!PheDuyet_KeToan_ChiNhanh())
            {
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)3;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.Delete_wPhieuXuat();

            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        /// <summary>
        /// Tier 2 approval records only the approval row and leaves the status at 2. The button
        /// states come from the rows, not the status.
        /// </summary>
        private void btnVPGiamDoc_Duyet_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_VP_GIAMDOC)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            if (!PheDuyet_KeToan_ChiNhanh())
            {
                return;
            }
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.bySTT_PheDuyet = (byte)2;

            dmPheDuyet.Delete();

            dmPheDuyet.sTenDangNhap_PheDuyet = Global.glbUName;
            dmPheDuyet.daNgay_PheDuyet = Global.NgayLV();
            dmPheDuyet.sMaChucVu = Global.uMaChucVu;
            dmPheDuyet.Insert();

            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        private void btnVPGiamDoc_TuChi_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_VP_GIAMDOC)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            if (!PheDuyet_KeToan_ChiNhanh())
            {
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)3;
            ns.Update();

            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.Delete_wPhieuXuat();

            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        /// <summary>
        /// Tier 3 checks branch rights with Global.isCoQuyenDonVi rather than requiring the user's
        /// own branch. Approval sets status 4.
        /// </summary>
        private void btnKTruong_Duyet_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_K_TRUONG)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            
            if (!Global.isCoQuyenDonVi(Global.GetCode(cmbSnChiNhanh)))
            {
                BaseMessages.ShowWarningMessage("User khong thuoc chi nhanh. Khong duoc phep xu ly");
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)4;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.bySTT_PheDuyet = (byte)3;

            dmPheDuyet.Delete();

            dmPheDuyet.sTenDangNhap_PheDuyet = Global.glbUName;
            dmPheDuyet.daNgay_PheDuyet = Global.NgayLV();
            dmPheDuyet.sMaChucVu = Global.uMaChucVu;
            dmPheDuyet.Insert();

            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        private void btnKTruong_TuChi_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_K_TRUONG)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            if (!Global.isCoQuyenDonVi(Global.GetCode(cmbSnChiNhanh)))
            {
                BaseMessages.ShowWarningMessage("User khong thuoc chi nhanh. Khong duoc phep xu ly");
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)3;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.Delete_wPhieuXuat();
            
            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        /// <summary>
        /// Tier 4 (KTT) sets status 4 as tier 3 does, and has no branch check.
        /// </summary>
        private void btnKTT_Duyet_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_KTT)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)4;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.bySTT_PheDuyet = (byte)4;
            
            dmPheDuyet.Delete();
            
            dmPheDuyet.sTenDangNhap_PheDuyet = Global.glbUName;
            dmPheDuyet.daNgay_PheDuyet = Global.NgayLV();
            dmPheDuyet.sMaChucVu = Global.uMaChucVu;
            dmPheDuyet.Insert();
            
            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        private void btnKTT_TuChi_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_KTT)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)3;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.Delete_wPhieuXuat();
            
            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }
        /// <summary>
        /// Final approval sets status 5, which locks editing and every approve button. Only the
        /// director's reject stays enabled.
        /// </summary>
        private void btnGiamDoc_Duyet_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_GIAMDOC)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)5;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.bySTT_PheDuyet = (byte)5;
            
            dmPheDuyet.Delete();
            
            dmPheDuyet.sTenDangNhap_PheDuyet = Global.glbUName;
            dmPheDuyet.daNgay_PheDuyet = Global.NgayLV();
            dmPheDuyet.sMaChucVu = Global.uMaChucVu;
            dmPheDuyet.Insert();            
            
            SetQuyenWorkFlow();            
            
            bCapNhat = true;
        }
        private void btnGiamDoc_TuChi_Click(object sender, EventArgs e)
        {
            if (!bPheDuyet_GIAMDOC)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }
            
            clsPXD_PhieuXuat ns = new clsPXD_PhieuXuat();
            ns.iID_PhieuXuat = ID_PhieuXuat;
            ns.SelectOne();
            ns.byTrangThai = (byte)3;
            ns.Update();
            
            clsPXD_PhieuXuat_PheDuyet dmPheDuyet = new clsPXD_PhieuXuat_PheDuyet();
            dmPheDuyet.iID_PhieuXuat = ID_PhieuXuat;
            dmPheDuyet.Delete_wPhieuXuat();
            
            SetQuyenWorkFlow();
            
            bCapNhat = true;
        }

        #endregion
        #region "Summary"
        /// <summary>
        /// Reloads the detail lines and adds a summary row totalling fSoLuong. Save and row delete
        /// skip node rows, so the summary row is never stored or removed. Tag is 0 while loading
        /// and 1 after.
        /// </summary>
        private void LoadFlex()
        {
            flg.Tag = 0;
            flg.BeginUpdate();
            clsPXD_PhieuXuat_ChiTiet ct = new clsPXD_PhieuXuat_ChiTiet();
            ct.iID_PhieuXuat = ID_PhieuXuat;
            DataTable dt = ct.Select_wPhieuXuat();
            
            flg.SetDataSource(dt);
            
            flg.AddSummaryRowAuto(new List<string>{ "fSoLuong" });
            
            flg.AutoSizeRows();
            flg.EndUpdate();
            flg.Tag = 1;
        }
        /// <summary>
        /// Recomputes the totals after each cell edit.
        /// </summary>
        private void flg_AfterEdit(object sender, RowColEventArgs e)
        {
            flg.Calculate_SummaryRow();
        }
        #endregion

        /// <summary>
        /// Refreshes the list form only when this form wrote something, passing the voucher's ID,
        /// and shows a wait screen meanwhile.
        /// </summary>
        private void frmPXD_PhieuXuat_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmMain != null && bCapNhat)
            {
                WaitForm.ShowSplashScreen();
                frmMain.LoadFg(ID_PhieuXuat);
                WaitForm.CloseForm();
            }
        }

        /// <summary>
        /// Builds the report for this voucher and shows it in a preview window owned by this form,
        /// without blocking it.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            rptPhieuXuatKho f = new rptPhieuXuatKho(ID_PhieuXuat);
            f.Run(true);
            
            HeThong.Forms.TienIch.PreviewForm fm = new HeThong.Forms.TienIch.PreviewForm(f.Document, this);
            fm.Show();
        }
        
        #region " FTP "
        /// <summary>
        /// Lists the files attached to this voucher, keyed by its ID as text and the type code
        /// Global.MLLTaiLieu_PhieuThanhToan.
        /// </summary>
        private void LoadFg_FTP()
        {
            flgTaiLieu.BeginUpdate();

            clsTaiLieuDinhKem_Files dmFTP = new clsTaiLieuDinhKem_Files();
            dmFTP.sMa_TaiLieu = ID_PhieuXuat.ToString();
            dmFTP.sMa_LoaiTaiLieu = Global.MLLTaiLieu_PhieuThanhToan;

            DataTable dt = dmFTP.Select_wMaLoaiTaiLieu_And_MaTaiLieu();
            flgTaiLieu.SetDataSource(dt);

            flgTaiLieu.AutoSizeRows();
            flgTaiLieu.EndUpdate();
        }
        /// <summary>
        /// The file dialog runs on its own STA thread, and Join blocks until it closes. The chosen
        /// path comes back through the captured sFilePath.
        /// </summary>
        private void mnuDinhKem_Click(object sender, EventArgs e)
        {
            if (!bThem_Sua)
            {
                BaseMessages.ShowNoRolesMessage();
                return;
            }

            string sFilePath = string.Empty;
            
            Thread showOpenFileDialog = new Thread(delegate()
            {
                using (OpenFileDialog dia = new OpenFileDialog())
                {
                    if (dia.ShowDialog() == DialogResult.OK)
                    {
                        sFilePath = dia.FileName;
                    }
                }
            });
            showOpenFileDialog.SetApartmentState(ApartmentState.STA);
            showOpenFileDialog.Start();
            showOpenFileDialog.Join();

            // Takes the text after the last backslash: "C:\a\b.pdf" has its last '\' at index 4,
            // so the 5 characters from index 5 give "b.pdf".
            string sFileName = sFilePath.Substring(sFilePath.LastIndexOf(@"\") + 1, sFilePath.Length - (sFilePath.LastIndexOf(@"\") + 1));
            
            if (MessageBox.Show("Bạn muốn đính kèm file '" + sFileName + "'", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Uploads under the voucher ID. The attachment list is reloaded only on success.
                if (SubFunctions.FTP_FilesUpload(ID_PhieuXuat.ToString(), SubFunctions.TaiLieuDinhKem_Files, sFilePath, sFileName))
                {
                    LoadFg_FTP();
                    MessageBox.Show("Đính kèm thành công", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Đính kèm không thành công", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// Removes the selected attachment. Needs a data row with an sID, and only the login that
        /// uploaded it may remove it. The list is reloaded only if the delete returns true.
        /// </summary>
        private void mnuXoaTaiLieu_Click(object sender, EventArgs e)
        {
            if (flgTaiLieu.Row < flgTaiLieu.Rows.Fixed)
            {
                return;
            }

            if (flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sID") == string.Empty)
            {
                return;
            }
            
            if (flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sTenDangNhap") != Global.glbUName)
            {
                MessageBox.Show("Chỉ có người lập chứng từ mới được thao tác đính kèm tài liệu", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Bạn có chắc chắn xóa file đã chọn", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            if (SubFunctions.FTP_FilesDelete(flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sMa_LoaiTaiLieu"), flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sMa_TaiLieu"), flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sID"), flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sFilePath")))
            {
                LoadFg_FTP();
                MessageBox.Show("Xóa thành công", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Downloads the selected file to a path the user chooses; the file name defaults to sID.
        /// The save dialog uses the same STA thread pattern as mnuDinhKem_Click.
        /// </summary>
        private void mnuLayTaiLieu_Click(object sender, EventArgs e)
        {
            if ((flgTaiLieu.Row < flgTaiLieu.Rows.Fixed) || (flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sID") == string.Empty))
            {
                return;
            }

            string sID = flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sID");
            string sFileTemp = string.Empty;
            
            Thread showSaveFileDialog = new Thread(delegate()
            {
                using (SaveFileDialog dia = new SaveFileDialog())
                {
                    dia.FileName = sID;
                    if (dia.ShowDialog() == DialogResult.OK)
                    {
                        sFileTemp = dia.FileName;
                    }
                }
            });
            showSaveFileDialog.SetApartmentState(ApartmentState.STA);
            showSaveFileDialog.Start();
            showSaveFileDialog.Join();

            // A cancelled dialog leaves sFileTemp empty, and nothing is downloaded.
            if (sFileTemp == string.Empty)
            {
                return;
            }

            // Downloads from the stored sFilePath into the chosen folder under the chosen file
            // name.
            Global.FTP_Download(Path.GetDirectoryName(sFileTemp), flgTaiLieu[flgTaiLieu.Row, "sFilePath"].ToString(), Path.GetFileName(sFileTemp));

            if (MessageBox.Show("Bạn có muốn mở file", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SubFunctions.OpenFiles(Path.GetDirectoryName(sFileTemp), sID);
            }
        }
        /// <summary>
        /// Opens the selected attachment straight from its stored path, with no save step.
        /// </summary>
        private void flgTaiLieu_DoubleClick(object sender, EventArgs e)
        {
            if ((flgTaiLieu.Row < flgTaiLieu.Rows.Fixed) || (flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sID") == string.Empty))
            {
                return;
            }
            SubFunctions.OpenFiles(flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sFilePath"), flgTaiLieu.GetDataDisplay(flgTaiLieu.Row, "sID"), true);
        }
        #endregion

        #region "RIGHT CLICK FLEX"
        /// <summary>
        /// Adds five blank rows at the end and renumbers the STT column.
        /// </summary>
        private void mnuFlexInsertRow_Click(object sender, EventArgs e)
        {
            flg.Rows.Count += 5;
            flg.SetSTT();
        }

        private void mnuFlexDeleteRow_Click(object sender, EventArgs e)
        {
            // Header rows and node rows (the summary) cannot be removed.
            if ((flg.Row < flg.Rows.Fixed)||(flg.Rows[flg.Row].IsNode))
            {
                return;
            }
            
            flg.Rows.Remove(flg.Row);
        }
        #endregion
    }
}
