/*
 * Lists the stock-count reports of one branch and warehouse in fg_DanhSach and shows the selected
 * report in five tabs: details, committee, machines borrowed, machines lent and assets. Load fills
 * the branch lookup; a branch change rebuilds the warehouse lookup and the committee employee map,
 * and a warehouse change reloads the list. A click on a list row fills each tab, the approval
 * panel and the button states, all from the ID in the current row of fg_DanhSach, which most
 * methods here read as their shared state. Approval-panel events write a new status with
 * CapNhatTrangThai and then call LoadButton to set which actions stay enabled.
 */
using C1.Win.C1FlexGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using GlobalModuls;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using FENRIDOR;
using SyneRel.Classes;
using SyneRel.PheDuyet;


namespace SyneRel.QuanLyKho.KiemKe
{
    public partial class frmBienBanKiemKe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the designer controls, then creates m_oLocList over fg_DanhSach and registers the
        /// status and asset-type lookups as its filter controls; LoadDanhSach later gives it the
        /// data and refills those lookups from it.
        /// </summary>
        public frmBienBanKiemKe()
        {
            InitializeComponent();
            m_oLocList = new BELDEREX.Base.Utils.FlexGridFilterManager(fg_DanhSach);

            this.m_oLocList.AddFilterControl(cbbTrangThai);
            this.m_oLocList.AddFilterControl(cbbLoaiTaiSan);
            // Each action button is checked against a numeric function code; LoadButton checks
            // btnKiemKe against the same code 107 again whenever it turns editing back on.
            ComponentAppend.KiemTraChucNang(btnThemMoi, 103);
            ComponentAppend.KiemTraChucNang(btnSua, 104);
            ComponentAppend.KiemTraChucNang(btnXoa, 105);
            ComponentAppend.KiemTraChucNang(btnChotSo, 106);
            ComponentAppend.KiemTraChucNang(btnKiemKe, 107);
            fg_ChiTiet.AutoSizeRow(0);
            fg_Muon.AutoSizeRow(0);

        }
        private void frmBienBanKiemKe_Load(object sender, EventArgs e)
        {
            // Tag is 0 while the branch lookup is filled and 1 afterwards; the committee map is
            // built after filling, so it uses whichever branch is selected by then.
            cbbChiNhanh.Tag = 0;           
            ComponentAppend.SetDanhSachChiNhanhDuocPhanQuyen(cbbChiNhanh);
            cbbChiNhanh.Tag = 1;
            Load_Datamap_fg_HoiDong();
            
        }
        /// <summary>
        /// Runs both for user changes and when cbbChiNhanh_EditValueChanged selects the first
        /// warehouse row.
        /// </summary>
        private void cbbKho_EditValueChanged(object sender, EventArgs e)
        {
            LoadDanhSach();
        }
        private void fg_DanhSach_Click_1(object sender, EventArgs e)
        {
            // Rows below Rows.Fixed are header rows, so a click on the header loads nothing.
            if (fg_DanhSach.Row < fg_DanhSach.Rows.Fixed) return;
            // The detail header is laid out first; then each Load_ method reads the ID of the
            // current report and fills one tab, and Load_TrinhDuyet sets up the approval panel and
            // buttons.
            XuLyHeader_ChiTie();
            Load_ChiTiet();           
            Load_fg_HoiDong();
            Load_TrinhDuyet();
            Load_DanhSachMayDiMuon();
            Load_DanhSachMayChoMuon();
            Load_DanhSachMayChiNhanh();
           
        }
        /// <summary>
        /// Loads only the details and the approval panel; Load_ChiTiet and Load_TrinhDuyet each
        /// return early for a negative row.
        /// </summary>
        private void fg_DanhSach_Click(object sender, EventArgs e)
        {
           Load_ChiTiet();
           Load_TrinhDuyet();
        }
        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            // With no branch selected the warehouse lookup and list keep their current contents.
            if (cbbChiNhanh.EditValue == null) return;
            clsDM_KhoTaiSan clsKho = new clsDM_KhoTaiSan();
             DataTable dtbKho = clsKho.pr_DM_KhoTaiSan_ChiNhanh(cbbChiNhanh.EditValue.ToString());
            // A row with ID_DMKhoTS 0 and text "Tất cả" is put first and then selected, so after a
            // branch change the list is requested with warehouse 0.
            DataRow dr = dtbKho.NewRow();
            dr["ID_DMKhoTS"] = 0;
            dr["TenKho"] = "Tất cả";
            dtbKho.Rows.InsertAt(dr, 0);
            cbbKho.Properties.DataSource = dtbKho;
            cbbKho.Tag = 0;
            cbbKho.Tag = 1;
            // If the warehouse was already 0 the value does not change, so LoadDanhSach is also
            // called directly below to reload the list for the new branch.
            cbbKho.EditValue = dtbKho.Rows[0]["ID_DMKhoTS"];
            LoadDanhSach();
            // The committee grid shows names from this branch's employees, so its map is rebuilt
            // whenever the branch changes.
            Load_Datamap_fg_HoiDong();
        }
        private void fg_HoiDong_AfterEdit(object sender, RowColEventArgs e)
        {            
            // Looks the employee up by the code now in MaNhanVien and copies ChucVu and BoPhan
            // from the first row found; with no match those cells keep their old values.
            clsBD_NhanVienThucHien clsNV = new clsBD_NhanVienThucHien();
            string strTenDayDu = Convert.ToString(fg_HoiDong.GetData(e.Row, "MaNhanVien"));
            DataTable dtbDulieu = clsNV.Select_WTenDangNhap(strTenDayDu);
            if (dtbDulieu.Rows.Count > 0)
            {
                fg_HoiDong.SetData(e.Row, "ChucVu", dtbDulieu.Rows[0]["ChucVu"]);
                fg_HoiDong.SetData(e.Row, "BoPhan", dtbDulieu.Rows[0]["BoPhan"]);
            }
            fg_HoiDong.SetSTT();
            // IsEdit marks the row as changed, and only rows with this flag are written when Tab
            // is pressed.
            fg_HoiDong[e.Row, "IsEdit"] = true;
         
        }
        /// <summary>
        /// Tab saves every changed committee row, Insert appends a blank row and Delete removes the
        /// current member from storage; each of these reads the current row only when it is not
        /// negative and not a group node.
        /// </summary>
        private void fg_HoiDong_KeyUp(object sender, KeyEventArgs e)
        {

            if (fg_HoiDong.Row >= 0 && !fg_HoiDong.Rows[fg_HoiDong.Row].IsNode)
            {

                if (e.KeyCode == Keys.Tab)
                {
                    // One object is reused for all changed rows; every field is set again before
                    // each Insert or Update, and the report ID comes from the row selected in
                    // fg_DanhSach.
                    clsKho_KiemKe_HoiDong objHoiDong = new clsKho_KiemKe_HoiDong();
                    for (int intRow = fg_HoiDong.Rows.Fixed; intRow < fg_HoiDong.Rows.Count; intRow ++ )
                    {
                        if (fg_HoiDong.GetBoolValue(intRow,"IsEdit"))
                        {
                            objHoiDong.iID = fg_HoiDong.GetIntValue(intRow, "ID");
                            objHoiDong.iID_KiemKe = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
                            objHoiDong.sMaNhanVien = Convert.ToString(fg_HoiDong.GetData(intRow,"MaNhanVien"));
                            // The display text of MaNhanVien is the full name, because
                            // Load_Datamap_fg_HoiDong maps codes to TenDayDu.
                            objHoiDong.sTenNhanVien = fg_HoiDong.GetDataDisplay(intRow, "MaNhanVien");
                            objHoiDong.sChucVu = fg_HoiDong.GetDataDisplay(intRow,"ChucVu");
                            objHoiDong.sBoPhan = fg_HoiDong.GetDataDisplay(intRow,"BoPhan");

                            // A row whose ID is 0 has not been stored yet and is inserted; any
                            // other ID is updated in place.
                            if (objHoiDong.iID == 0)
                            {
                                objHoiDong.Insert();
                                fg_HoiDong.Rows.Insert(fg_HoiDong.Rows.Count);
                            }
                            else
                            {
                                objHoiDong.Update();
                            }
                        }
                    }

                    // Reloading from storage clears the IsEdit flags and puts back one blank row
                    // at the end for the next entry.
                    Load_fg_HoiDong();
                }

                if (e.KeyCode == Keys.Insert)
                {
                    fg_HoiDong.Rows.Insert(fg_HoiDong.Rows.Count);
                   
                }
                if (e.KeyCode == Keys.Delete)
                {                    
                    clsKho_KiemKe_HoiDong objHoiDong = new clsKho_KiemKe_HoiDong();
                    // The ID of the current row is deleted, then the grid is read again so the
                    // removed member disappears.
                    objHoiDong.iID = fg_HoiDong.GetIntValue(fg_HoiDong.Row,"ID");
                    objHoiDong.Delete();
                    Load_fg_HoiDong();                   
                }
            }

        }
        private void fg_DanhSach_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Every edit attempt on the report list is cancelled.
            e.Cancel = true;
        }
        private void fg_ChiTiet_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Every edit attempt on the detail grid is cancelled.
            e.Cancel = true;
        }
        /// <summary>
        /// Builds the two-row header of fg_ChiTiet: the calls pass a row range, a column range and
        /// a caption, so a group caption spans several columns on row 0 (for example SL_DangSuDung
        /// to SL_ChoMuon under "Số lượng trước kiểm kê") while single columns span rows 0 and 1.
        /// Two groups get the same top caption; Load_ChiTiet shows only one of them for a given
        /// report.
        /// </summary>
        private void XuLyHeader_ChiTie()
        {
            ComponentAppend.Merge(fg_ChiTiet, 0, 0, "SL_DangSuDung", "SL_ChoMuon", "Số lượng trước kiểm kê");
            ComponentAppend.Merge(fg_ChiTiet, 0, 1, "SoLuongTonKho", "SoLuongTonKho", "SL Sổ sách");
            ComponentAppend.Merge(fg_ChiTiet, 1, 1, "SL_DangSuDung", "SL_DangSuDung", "SL đang sử dụng");
            ComponentAppend.Merge(fg_ChiTiet, 1, 1, "SL_DiMuon", "SL_DiMuon", "SL máy đi mượn");
            ComponentAppend.Merge(fg_ChiTiet, 1, 1, "SL_ChoMuon", "SL_ChoMuon", "SL Máy cho mượn");
            ComponentAppend.Merge(fg_ChiTiet, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_ChiTiet, 0, 1, "TenNhomTS", "TenNhomTS", "Tên nhóm tài sản");
            ComponentAppend.Merge(fg_ChiTiet, 0, 1, "DonViTinh", "DonViTinh", "Đơn vị tính");       
            ComponentAppend.Merge(fg_ChiTiet, 0, 1, "GhiChu", "GhiChu", "Ghi chú"); 
            ComponentAppend.Merge(fg_ChiTiet, 0, 1, "KyHieu", "KyHieu", "Ký hiệu");
            ComponentAppend.Merge(fg_ChiTiet, 0, 0, "SL_NhapMoi", "SL_Xuat", "Số lượng trước kiểm kê");
            ComponentAppend.Merge(fg_ChiTiet, 1, 1, "SL_NhapMoi", "SL_NhapMoi", "SL nhập mới");
            ComponentAppend.Merge(fg_ChiTiet, 1, 1, "SL_Xuat", "SL_Xuat", "SL xuất kho");
            ComponentAppend.Merge(fg_ChiTiet, 0, 0, "SoLuongKiemKe", "SoLuongHong", "Số lượng sau kiểm kê");
            ComponentAppend.Merge(fg_ChiTiet, 1, 1, "SoLuongKiemKe", "SoLuongKiemKe", "SL kiểm kê");
            ComponentAppend.Merge(fg_ChiTiet, 1, 1, "SoLuongHong", "SoLuongHong", "SL hỏng");

        }
        /// <summary>
        /// Three checks run in order and a later one overrides an earlier one. Example: the
        /// creator, with thuTuDaDuyet 0, status 68 and no ThoiGianChotSo, skips the first block and
        /// enters the else of the second, so update, delete and close-books are enabled and submit
        /// is disabled.
        /// </summary>
        private void LoadButton(int iddmTrangThai)
        {
            if (fg_DanhSach.Row < fg_DanhSach.Rows.Fixed) return;
            // The creator is read from the stored report rather than the grid row and compared
            // with the logged-in user.
            int iID = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
            clsKho_KiemKe objKho = new clsKho_KiemKe();
            objKho.iID = iID;
            objKho.SelectOne();
            SqlString strUser = objKho.sNguoiTao;
            // A report with any approval step done, not created by the current user, or with a
            // status from 70 to 214 (for example 213) has all editing and submit actions disabled.
            if ((ucPheDuyet1.thuTuDaDuyet > 0) || Global.glbUName != strUser || (iddmTrangThai > 69 && iddmTrangThai <= 214))
            {
                btnSua.Enabled = false;
                btnXoa.Enabled = false;
                btnChotSo.Enabled = false;
                btnKiemKe.Enabled = false;
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
            }
            // For the creator's own status-68 report, a filled ThoiGianChotSo locks editing and
            // allows submitting; an empty one allows editing and keeps submit disabled.
            if ((SqlString)Global.glbUName == strUser && (ucPheDuyet1.thuTuDaDuyet <= 0) && iddmTrangThai == 68)
            {
                if ((String)fg_DanhSach.GetDataDisplay(fg_DanhSach.Row, "ThoiGianChotSo") != "")
                {
                    btnSua.Enabled = false;
                    btnXoa.Enabled = false;
                    btnChotSo.Enabled = false;
                    ucPheDuyet1.btnTrinhDuyet_Set_Enabled(true);
                    ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
                }
                else
                {
                    btnSua.Enabled = true;
                    btnXoa.Enabled = true;
                    btnChotSo.Enabled = true;
                    ComponentAppend.KiemTraChucNang(btnKiemKe, 107);
                    ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                    ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
                }
            }

            // Status 69 leaves only cancel-submit enabled for the creator.
            if ((SqlString)Global.glbUName == strUser && (ucPheDuyet1.thuTuDaDuyet <= 0) && iddmTrangThai == 69)
            {
                btnSua.Enabled = false;
                btnXoa.Enabled = false;
                btnChotSo.Enabled = false;
                btnKiemKe.Enabled = false;
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(true);
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
            }

        }
        private void LoadDanhSach()
        {
            // Nothing is loaded until a warehouse is selected.
            if (cbbKho.EditValue == null) return;
            clsKho_KiemKe clsKho = new clsKho_KiemKe();
            // The list depends on branch code, warehouse ID and logged-in user name.
            DataTable dtbDanhSach = clsKho.DanhSach(cbbChiNhanh.EditValue.ToString(), Convert.ToInt32(cbbKho.EditValue), Global.glbUName);
            fg_DanhSach.SetDataSource(dtbDanhSach, true);
            // Row colours come from the MauNen and MauChu columns of the loaded table, matched by
            // iddmTrangThai.
            ComponentAppend.ChangeColorStatus(fg_DanhSach, "", "iddmTrangThai", "MauNen", "MauChu");
            // The filter manager gets the same table, refills the status and asset-type lookups
            // from it and applies their current values to the grid.
            m_oLocList.SetDataSource(dtbDanhSach);
            m_oLocList.Load_AllCombo();
            m_oLocList.FilterGrid();
            fg_DanhSach.ApplyFilters();

        
        }
        private void Load_ChiTiet()
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode) return;
           
            int idLoaiTS = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "idLoaiTS");
            
            // Asset types 5 and 9 load ChiTiet_PhuTung and show KyHieu, SL_NhapMoi and SL_Xuat;
            // every other type loads ChiTiet and shows the in-use, borrowed and lent quantities
            // instead.
            if (idLoaiTS == 5 || idLoaiTS == 9)
            {
                int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
                DataTable dtb = new clsKho_KiemKe().ChiTiet_PhuTung(iID);
                fg_ChiTiet.SetDataSource(dtb, true);

                fg_ChiTiet.Cols["KyHieu"].Visible = true;
                fg_ChiTiet.Cols["SL_NhapMoi"].Visible = true;
                fg_ChiTiet.Cols["SL_Xuat"].Visible = true;
                fg_ChiTiet.Cols["SL_DangSuDung"].Visible = false;
                fg_ChiTiet.Cols["SL_DiMuon"].Visible = false;
                fg_ChiTiet.Cols["SL_ChoMuon"].Visible = false;


            }
            else
            {
                int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
                DataTable dtb = new clsKho_KiemKe().ChiTiet(iID);
                fg_ChiTiet.SetDataSource(dtb, true);
                fg_ChiTiet.Cols["SL_DangSuDung"].Visible = true;
                fg_ChiTiet.Cols["SL_DiMuon"].Visible = true;
                fg_ChiTiet.Cols["SL_ChoMuon"].Visible = true;

                fg_ChiTiet.Cols["KyHieu"].Visible = false;
                fg_ChiTiet.Cols["SL_NhapMoi"].Visible = false;
                fg_ChiTiet.Cols["SL_Xuat"].Visible = false;
            }

            // RemoveZero runs on the quantity columns from SoLuongTonKho to SoLuongHong before the
            // summary row is added.
            ComponentAppend.FlexGrid_RemoveZero(fg_ChiTiet, "SoLuongTonKho", "SoLuongHong");
            fg_ChiTiet.AddSummaryRowAuto();
            fg_ChiTiet.AutoSizeRows();
        }
        private void Load_Datamap_fg_HoiDong()
        {
            SyneRel.Classes.clsDanhMucChung clsDMC = new SyneRel.Classes.clsDanhMucChung();
            // The employee list follows the selected branch; the map stores MaNhanVien in the cell
            // and shows TenDayDu.
            DataTable dtbDanhSachNhanVien = clsDMC.DanhSachNhanVien_TheoMaChiNhanh(Convert.ToString(cbbChiNhanh.EditValue));
           
            fg_HoiDong.Tag = 0;
            // Redrawing is suspended while the map is replaced and resumed afterwards.
            fg_HoiDong.BeginUpdate();
            fg_HoiDong.LoadDataMap("MaNhanVien", dtbDanhSachNhanVien, "MaNhanVien", "TenDayDu", true);        
            fg_HoiDong.Tag = 1;
            fg_HoiDong.EndUpdate();
           
        }
        private void Load_fg_HoiDong()
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode) return;
           
            clsKho_KiemKe clsKho = new clsKho_KiemKe();
            DataTable dtbDanhSach = clsKho.DanhSachHoiDongTheoBienBan(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            fg_HoiDong.SetDataSource(dtbDanhSach, true);
            // The extra empty row at the end is the entry row; its ID stays empty, so the Tab
            // handler inserts it as a new member.
            fg_HoiDong.Rows.Insert(fg_HoiDong.Rows.Count);
        }  
        private void Load_DanhSachMayDiMuon() 
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode) return;

            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Borrowed machines of the selected report, with a summary row added after the data.
            DataTable dtb = new clsKho_KiemKe().DanhSachMayDiMuon(iID);
            fg_Muon.SetDataSource(dtb, true);
            fg_Muon.AddSummaryRowAuto();
         
         }
        private void Load_DanhSachMayChoMuon()
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode) return;

            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Lent machines of the selected report, with a summary row added after the data.
            DataTable dtb = new clsKho_KiemKe().DanhSachMayChoMuon(iID);
            fg_ChoMuon.SetDataSource(dtb, true);
            fg_ChoMuon.AddSummaryRowAuto();

        }

        private void Load_DanhSachMayChiNhanh()
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode) return;

            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Assets of the selected report for the fifth tab, with a summary row added after the
            // data.
            DataTable dtb = new clsKho_KiemKe().DanhSachMayChiNhanh(iID);
            fg_taisan.SetDataSource(dtb, true);
            fg_taisan.AddSummaryRowAuto();

        }
      /// <summary>
      /// Shows fg_ChiTiet as a tree on TenTaiSan and groups rows by TenNhomTS with a count subtotal
      /// captioned "Nhóm: {0}"; clearing first keeps repeated calls from stacking subtotal rows.
      /// </summary>
      public void Grouping_fg()
        {
            fg_ChiTiet.Tree.Column = fg_ChiTiet.Cols["TenTaiSan"].Index;
            fg_ChiTiet.Tree.Style = TreeStyleFlags.SimpleLeaf;
            fg_ChiTiet.Tree.Show(1);     
            fg_ChiTiet.Subtotal(AggregateEnum.Clear);
            fg_ChiTiet.Subtotal(AggregateEnum.Count, 2, fg_ChiTiet.Cols["TenNhomTS"].Index, fg_ChiTiet.Cols["TenNhomTS"].Index, 1, "Nhóm: {0}");
            fg_ChiTiet.AutoSizeRows();
            fg_ChiTiet.AllowMerging = AllowMergingEnum.Nodes;

        }
        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            LoadDanhSach();
        }

        private void btnThemMoi_Click(object sender, EventArgs e)
        {
            frmThemMoi_BienBanKiemKe frmAdd = new frmThemMoi_BienBanKiemKe();
            // The branch is passed only when one is selected; the warehouse is passed as its ID,
            // so 0 when "Tất cả" is selected.
            if (cbbChiNhanh.EditValue != null)
            {
                frmAdd.sMaChiNhanh = cbbChiNhanh.EditValue.ToString();
            }
            frmAdd.idKho = Convert.ToInt32(cbbKho.EditValue);
            // The dialog is modal; whatever it returns, the list is reloaded and the detail grid
            // cleared afterwards.
            frmAdd.ShowDialog();
            LoadDanhSach();
            Functions.Fg_ClearAll(fg_ChiTiet);

        }

        private void btnSua_Click(object sender, EventArgs e)
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode)
            {
                MessageBox.Show("Chọn biên bản bạn muốn cập nhật!!!!");
                return;
            }
            // With no branch selected the update dialog is not opened.
            if (cbbChiNhanh.EditValue == null)
            {
                return;
            }
            frmCapNhat_BienBanKiemKe frmUpdate = new frmCapNhat_BienBanKiemKe();
            frmUpdate.iD = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
            // The branch code comes from the report row, not from the branch lookup.
            frmUpdate.Machinhanh = fg_DanhSach.GetDataDisplay(fg_DanhSach.Row, "MaChiNhanh");
            frmUpdate.ShowDialog();
            LoadDanhSach();
            Functions.Fg_ClearAll(fg_ChiTiet);
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode)
            {
                MessageBox.Show("Chọn biên bản bạn muốn xoá!!!!");
                return;
            }
            // Only Yes deletes; the list is reloaded and the detail and committee grids are
            // cleared in both cases.
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá biên bản này??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                clsKho_KiemKe clsKho = new clsKho_KiemKe();
                clsKho.XoaBienBan(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            }
            LoadDanhSach();
            Functions.Fg_ClearAll(fg_ChiTiet);
            Functions.Fg_ClearAll(fg_HoiDong);
        }

        private void btnChotSo_Click(object sender, EventArgs e)
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode)
            {
                MessageBox.Show("Hãy chọn biên bản chốt sổ!!!");

            }
            else
            {
                // A non-empty ThoiGianChotSo means the books were already closed, so the user must
                // confirm before they are closed again.
                if (!string.IsNullOrEmpty(fg_DanhSach.GetDataDisplay(fg_DanhSach.Row, "ThoiGianChotSo").ToString()))
                {
                    if (MessageBox.Show("Biên bản này đã được chốt số rồi. \nBạn chắc chắn thực hiện lại?", "Thông báo:", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        clsKho_KiemKe clsKho = new clsKho_KiemKe();
                        int iID = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
                        // Both paths store Global.NgayLV() as the closing time, reload the list
                        // and show the same message.
                        DateTime ngayThucHien = Global.NgayLV();
                        clsKho.Update_ThoiGianChotSo(iID, ngayThucHien);
                        LoadDanhSach();
                        Functions.Fg_ClearAll(fg_ChiTiet);
                        new Alert().ShowSuccess("Đã thực hiện lại việc chốt số.");
                       
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    clsKho_KiemKe clsKho = new clsKho_KiemKe();
                    int iID = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
                    DateTime ngayThucHien = Global.NgayLV();

                    clsKho.Update_ThoiGianChotSo(iID, ngayThucHien);
                    LoadDanhSach();
                    Functions.Fg_ClearAll(fg_ChiTiet);
                    new Alert().ShowSuccess("Đã thực hiện lại việc chốt số.");
                }
            }
        }

        private void btnKiemKe_Click(object sender, EventArgs e)
        {
            if (fg_DanhSach.Row < 0 || fg_DanhSach.Rows[fg_DanhSach.Row].IsNode)
            {
                MessageBox.Show("Chọn biên bản bạn muốn kiểm kê!!!!");
                return;
            }
            // With an empty branch text the count dialog is not opened.
            if (cbbChiNhanh.Text == "")
            {
                return;
            }
            frmKiemKe_BienBanKiemKe frmAdd = new frmKiemKe_BienBanKiemKe();
            frmAdd.iD = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
            frmAdd.Machinhanh = fg_DanhSach.GetDataDisplay(fg_DanhSach.Row, "MaChiNhanh");
            frmAdd.ShowDialog();
            LoadDanhSach();
            Functions.Fg_ClearAll(fg_ChiTiet);
        }

        private void Load_TrinhDuyet()
        {

            if (fg_DanhSach.Row < 0) return;

            int iThongTin = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID");
            // The panel is pointed at this report first, because LoadButton then reads its
            // thuTuDaDuyet.
            ucPheDuyet1.tenBangThongTin = "BienBanKiemKe";
            ucPheDuyet1.idThongTin = iThongTin.ToString();
            ucPheDuyet1.LoadView();
            LoadButton(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "iddmTrangThai"));
        }

        private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            clsKho_KiemKe clsKH = new clsKho_KiemKe();
            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Submitting sets the report to status 68→69; the list row is updated to the new
            // status and LoadButton is then called with it.
            clsKH.CapNhatTrangThai(iID, 69);
            fg_DanhSach.SetData(fg_DanhSach.Row, "iddmTrangThai", 69);
            LoadButton(69);

        }
        /// <summary>
        /// Cancelling the submission puts the report back to status 68 in storage and in the list
        /// row, then resets the buttons.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            clsKho_KiemKe clsKH = new clsKho_KiemKe();
            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            clsKH.CapNhatTrangThai(iID, 68);
            fg_DanhSach.SetData(fg_DanhSach.Row, "iddmTrangThai", 68);
            LoadButton(68);
        }
        private void ucPheDuyet1_PheDuyet_Duyet_Click(object sender, EventArgs e)
        {
            clsKho_KiemKe clsKH = new clsKho_KiemKe();
            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));

            // The new status follows the approval step reached: step 1 gives 70, step 2 gives 213
            // and step 3 gives 214; any other step writes nothing. The list row keeps its old
            // iddmTrangThai until the list is reloaded.
            if (ucPheDuyet1.thuTuDaDuyet == 1)
            {
                clsKH.CapNhatTrangThai(iID, 70);
                LoadButton(70);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 2)
            {
                clsKH.CapNhatTrangThai(iID, 213);
                LoadButton(213);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 3)
            {
                clsKH.CapNhatTrangThai(iID, 214);
                LoadButton(214);
            }

        }
        private void ucPheDuyet1_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
        {
            clsKho_KiemKe clsKH = new clsKho_KiemKe();
            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Cancelling an approval writes status 69 to storage and resets the buttons for it.
            clsKH.CapNhatTrangThai(iID, 69);
            LoadButton(69);
        }

        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            clsKho_KiemKe clsKH = new clsKho_KiemKe();
            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Finishing approval writes status 214.
            clsKH.CapNhatTrangThai(iID, 214);
            LoadButton(214);
        }

        private void ucPheDuyet1_PheDuyet_HuyDuyetXong_Click(object sender, EventArgs e)
        {
            clsKho_KiemKe clsKH = new clsKho_KiemKe();
            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Cancelling the finished approval writes status 213.
            clsKH.CapNhatTrangThai(iID, 213);
            LoadButton(213);
        }

        private void ucPheDuyet1_PheDuyet_KhongDuyet_Click(object sender, EventArgs e)
        {
            clsKho_KiemKe clsKH = new clsKho_KiemKe();
            int iID = Convert.ToInt32(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
            // Rejection writes status 68, the same status that cancelling the submission writes.
            clsKH.CapNhatTrangThai(iID, 68);
            LoadButton(68);
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            if (fg_DanhSach.Row < fg_DanhSach.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn biên bản muốn in");
                return;
            }
            int idLoaiTS = fg_DanhSach.GetIntValue(fg_DanhSach.Row, "idLoaiTS");

            // The report layout follows the same asset-type split as Load_ChiTiet: types 5 and 9
            // use the parts report, all others the equipment report.
            if (idLoaiTS == 5 || idLoaiTS == 9)
            {
                rptBienBanKiemKe_PhuTung rpt = new rptBienBanKiemKe_PhuTung(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
                // The preview form takes the report document before Run fills it, and is shown
                // without blocking this form.
                SyneRel.TienIch.PreviewForm preView = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
                rpt.Run(true);
                preView.Show();
                return;
            }
            else
            {
           
                rptBienBanKiemKe_ThietBi rpt = new rptBienBanKiemKe_ThietBi(fg_DanhSach.GetIntValue(fg_DanhSach.Row, "ID"));
                SyneRel.TienIch.PreviewForm preView = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
                rpt.Run(true);
                preView.Show();
            }
        }

        /// <summary>
        /// Filtering by asset type goes through m_oLocList, to which this lookup was added in the
        /// constructor.
        /// </summary>
        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void ucPheDuyet1_Load(object sender, EventArgs e)
        {

        }

    }
}
