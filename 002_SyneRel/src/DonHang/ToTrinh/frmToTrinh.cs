/*
 * Shows proposal records in fg_ToTrinh, filtered by branch, order type, asset type and a date
 * range. For the selected row it shows the detail lines, the placed orders and one of two approval
 * bars. Every filter change goes through Load_fg_ToTrinh, which requeries clsToTrinh, rebinds the
 * grid and reloads both approval bars; a click on a row then fills the detail and order grids and
 * picks which approval bar is visible. Approval events write a status ID through CapNhatTrangThai,
 * recompute button states and reload the list. cbbLoaiDonHang.Tag is a shared gate that keeps
 * loading off until frmToTrinh_Load has filled the combos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SyneRel.Classes;
using BELDEREX.Base.Utils;
using DevExpress.XtraGrid.Views.Base;
using C1.Win.C1FlexGrid;
using SyneRel.PheDuyet;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.IO;
using System.Diagnostics;
using System.Drawing.Imaging;
using GlobalModuls;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using C1.Win.C1FlexGrid.Classic;
using SyneRel.API;

namespace SyneRel.DonHang.ToTrinh
{
    public partial class frmToTrinh : Form
    {
        /// <summary>
        /// Filter manager that ties txtSoToTrinh and cbbTrangThai to fg_ToTrinh; Load_fg_ToTrinh
        /// hands it each newly loaded table so its combo lists follow the current data.
        /// </summary>
        private FlexGridFilterManager m_oLocList;
        /// <summary>
        /// Filter manager for the detail grid fg_ChiTiet_TT, driven by txtKyHieu and
        /// txtTenChungLoai.
        /// </summary>
        private FlexGridFilterManager m_oLocList2;
        /// <summary>
        /// Remaining limit from the last KiemTraHanMuc call; -1 is the starting value and is also
        /// kept when no limit row is found, which then counts as over the limit.
        /// </summary>
        double dHanMucConLai = -1;
        /// <summary>
        /// Set only by KiemTraHanMuc; both submit handlers read it and show a warning when it is
        /// true, but still go on to submit.
        /// </summary>
        public bool vuotHanMuc = false;
        /// <summary>
        /// User name captured once when the form is built; it is passed to the API_VANPHONGSO
        /// client in btnVPS_Click.
        /// </summary>
        string NguoiTao_VB = Global.glbUName;

        public frmToTrinh()
        {
            InitializeComponent();

            // Filter controls are attached after InitializeComponent, because the grids and text
            // boxes exist only from then on.
            m_oLocList = new FlexGridFilterManager(fg_ToTrinh);
            m_oLocList.AddFilterControl(txtSoToTrinh);
            m_oLocList.AddFilterControl(cbbTrangThai);

            m_oLocList2 = new FlexGridFilterManager(fg_ChiTiet_TT);
            m_oLocList2.AddFilterControl(txtKyHieu);
            m_oLocList2.AddFilterControl(txtTenChungLoai);

            // Each button is passed with a numeric function code to
            // ComponentAppend.KiemTraChucNang; add and edit share one code and delete has its own.
            ComponentAppend.KiemTraChucNang(btnThem, 407);
            ComponentAppend.KiemTraChucNang(btnSua , 407);
            ComponentAppend.KiemTraChucNang(btnXoa , 408);
            // Sizes the header row of the detail grid to fit its captions.
            fg_ChiTiet_TT.AutoSizeRow(0);
            // The attachment tab is taken out of the tab control at start, so its upload, delete
            // and download controls cannot be reached through the tabs unless the page is added
            // back.
            xtraTabControl1.TabPages.Remove(xtraTabPage3);
        }

        private void frmToTrinh_Load(object sender, EventArgs e)
        {
            // Tag 0 closes the gate in Load_fg_ToTrinh, so the value changes fired while the dates
            // and the asset-type and branch combos are filled below do not start a query with
            // half-set filters.
            cbbLoaiDonHang.Tag = 0;
            //Set ngay mac dinh
            dtpTuNgay.Tag = dtpDenNgay.Tag = 0;
            // The default range is the whole month of the working date from Global.NgayLV: day 1
            // up to one month later minus one day, so day 1 to day 30 for a 30-day month.
            DateTime dtTuNgay = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
            DateTime dtDenNgay = dtTuNgay.AddMonths(1).AddDays(-1);
            dtpTuNgay.Value = dtTuNgay;
            dtpDenNgay.Value = dtDenNgay;
            // The date Tags go back to 1, but Load_fg_ToTrinh checks only cbbLoaiDonHang.Tag.
            dtpTuNgay.Tag = dtpDenNgay.Tag = 1;
            //Load combo
            Load_cbbLoaiTaiSan();
            // The branch list is filled before the order-type list because Load_ccbLoaiDonHang
            // opens the gate and makes the first real load, which reads cbbChiNhanh.EditValue.
            Load_ccbChiNhanh();
            Load_ccbLoaiDonHang();

            ucThietBi.label1.Text = "TRÌNH DUYỆT";
        }

        private void Load_ccbChiNhanh()
        {
            // The two Tag writes run back to back, so cbbChiNhanh ends with Tag 1; the gate that
            // controls loading is the one on cbbLoaiDonHang.
            cbbChiNhanh.Tag = 0;
            cbbChiNhanh.Tag = 1;
            // Any EditValueChanged raised while this fills the list reaches Load_fg_ToTrinh while
            // the gate is still closed, so it returns without querying.
            ComponentAppend.SetDanhSachChiNhanhDuocPhanQuyen(cbbChiNhanh);
        }

        private void Load_ccbLoaiDonHang()
        {
            clsDanhMucChung clsDanhMuc = new clsDanhMucChung();
            // Rows come from the shared category table under group "Loai_DonHang"; a row with ID 0
            // and text "Tất cả" is put first and stands for no order-type filter.
            DataTable dtDonHang = clsDanhMuc.DanhSachTheoNhom("Loai_DonHang");

            DataRow dr = dtDonHang.NewRow();
            dr["ID"] = 0;
            dr["TenDanhMuc"] = "Tất cả";
            dtDonHang.Rows.InsertAt(dr, 0);

            cbbLoaiDonHang.Properties.DataSource = dtDonHang;
            // The gate opens before EditValue is set, so selecting the ID 0 row raises
            // EditValueChanged and runs the first full load of fg_ToTrinh.
            cbbLoaiDonHang.Tag = 1;
            cbbLoaiDonHang.EditValue = dtDonHang.Rows[0]["ID"];
        }

        private void Load_cbbLoaiTaiSan()
        {
            clsDM_LoaiTaiSan clsLTS = new clsDM_LoaiTaiSan();
            DataTable dt = clsLTS.DanhSach();

            // The same kind of "Tất cả" row with ID 0 goes at the top of the asset-type list, with
            // MaLoai also set to 0.
            DataRow dr = dt.NewRow();
            dr["ID_LoaiTaiSan"] = 0;
            dr["TenLoai"] = "Tất cả";
            dr["MaLoai"] = 0;
            dt.Rows.InsertAt(dr, 0);



            cbbLoaiTaiSan.Properties.DataSource = dt;
            DataRow[] r2 = dt.Select("TenLoai like 'Phụ Tùng'");
            // Selecting ID 0 fires cbbLoaiTaiSan_EditValueChanged, which returns early because
            // cbbLoaiDonHang.Tag is still 0 at this point in frmToTrinh_Load.
            cbbLoaiTaiSan.EditValue =0;
        }

        private void Load_fg_ToTrinh()
        {
            // Gate: the method goes on only when cbbLoaiDonHang.Tag reads "1"; frmToTrinh_Load
            // keeps it at 0 until the combos are filled.
            if (string.IsNullOrEmpty(cbbLoaiDonHang.Tag.ToString()))
                return;
            if (cbbLoaiDonHang.Tag.ToString() != "1")
                return;
            // The branch code, the order-type ID (0 for all), both dates, the asset-type ID (0 for
            // all) and the current user name all go to DanhSach_byLoaiTaiSan.
            string MaChiNhanh = cbbChiNhanh.EditValue.ToString();
            int iddmLoaiDonHang = Convert.ToInt32(cbbLoaiDonHang.EditValue);
            DateTime dtpTuNgaydtpDenNgay = Convert.ToDateTime(dtpTuNgay.Value);
            DateTime dtpDenNgaydtpDenNgay = Convert.ToDateTime(dtpDenNgay.Value);
            clsToTrinh clsTT = new clsToTrinh();
            DataTable dt = clsTT.DanhSach_byLoaiTaiSan(MaChiNhanh, iddmLoaiDonHang, dtpTuNgaydtpDenNgay, dtpDenNgaydtpDenNgay, Convert.ToInt32(cbbLoaiTaiSan.EditValue), Global.glbUName);
            // Steps after binding: the filter manager gets the same table so its combos list only
            // the values present. The filter and row sizing are reapplied. Rows are colored by
            // iddmTrangThai. A summary row is added. The detail grid and the approval bars are cleared
            // so they do not keep a proposal that is no longer the selected row.
            fg_ToTrinh.SetDataSource(dt, true);
            m_oLocList.SetDataSource(dt);
            m_oLocList.Load_AllCombo();
            m_oLocList.FilterGrid();
            fg_ToTrinh.ApplyFilters();
            fg_ToTrinh.AutoSizeRows();
            ComponentAppend.ChangeColorStatus(fg_ToTrinh, "", "iddmTrangThai", "MauNen", "MauChu");
            fg_ToTrinh.AddSummaryRowAuto();
            Functions.Fg_ClearAll(fg_ChiTiet_TT);
            Functions.Fg_ClearAll(fg_DonDatHang);
            // Load_TrinhDuyet and Load_TrinhDuyet_ThietBi each reset their bar only when the
            // current row is below Rows.Fixed; otherwise each loads its bar for whatever row is
            // current after rebinding.
            Load_TrinhDuyet();
            Load_TrinhDuyet_ThietBi();
        }

        // kiểm tra giới hạn
        private void KiemTraHanMuc()
        {
            // Both results are reset first so a previous row's outcome never carries over.
            vuotHanMuc = false;
            dHanMucConLai = -1;
            int id_loaiTS = (fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan"));
            // Only asset type 5 is checked against a limit. Its remaining amount is ConLai from
            // the first row of HanMucChiPhi_PhuTung_byChiNhanh for the sending branch and the year
            // and month of NgayLap; other types get 1 and so never count as over.
            if (id_loaiTS == 5)
            {
                DateTime dNgayLap = Convert.ToDateTime(fg_ToTrinh.GetData(fg_ToTrinh.Row, "NgayLap"));
                string machiNhanh = fg_ToTrinh.GetData(fg_ToTrinh.Row, "MaChiNhanh_Gui").ToString();
                SyneRel.Classes.clsPT_HanMucChiPhi cls_HanMucPhuTung = new SyneRel.Classes.clsPT_HanMucChiPhi();
                DataTable dt_HanMucPhuTung = cls_HanMucPhuTung.HanMucChiPhi_PhuTung_byChiNhanh(dNgayLap.Year, dNgayLap.Month, machiNhanh);
                if (dt_HanMucPhuTung.Rows.Count > 0)
                {
                    dHanMucConLai = Convert.ToDouble(dt_HanMucPhuTung.Rows[0]["ConLai"]);
                }
            }
            else { dHanMucConLai = 1; }

            // Negative means over the limit: a ConLai of -500 sets vuotHanMuc, 0 does not, and an
            // empty limit table leaves -1 and sets it.
            if (dHanMucConLai < 0)
            {
                vuotHanMuc = true;
            }
        }
        #region Sự kiện control
        //Gọi sự kiện
        private void cbbLoaiDonHang_EditValueChanged(object sender, EventArgs e)
        {
            // Every filter combo and date picker leads to the same reload; during form load the
            // gate in Load_fg_ToTrinh turns these calls into no-ops.
            Load_fg_ToTrinh();
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg_ToTrinh();
        }

        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg_ToTrinh();
        }

        private void dtpTuNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg_ToTrinh();
        }

        private void dtpDenNgay_ValueChanged(object sender, EventArgs e)
        {
            Load_fg_ToTrinh();
        }
        #endregion

        private void fg_ToTrinh_Click(object sender, EventArgs e)
        {
            // Row is -1 when nothing is selected.
            if (fg_ToTrinh.Row < 0)
            {
                return;
            }
            // Order of loading: detail lines, then placed orders, then the choice of approval bar;
            // the two grid loaders return early on node rows.
            Load_fg_ToTrinh_ChiTiet();
            Load_fg_DonDatHang();
            Load_PheDuyet();
        }

        private void fg_ToTrinh_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Only the isHopDong checkbox column is saved here, written at once through
                // UpdateisHopDong for that row's ID_ToTrinh; edits to other columns are not
                // written by this handler.
                if(fg_ToTrinh.Cols[e.Col].Name== "isHopDong")
                {
                    clsToTrinh cls = new clsToTrinh();
                    cls.UpdateisHopDong(
                        fg_ToTrinh.GetIntValue(e.Row, "ID_ToTrinh")
                        , fg_ToTrinh.GetBoolValue(e.Row, "isHopDong")
                        );
                    new Alert().ShowSuccess("Đã đánh dấu");
                }
            }
            catch { }
        }

        private void Load_fg_DonDatHang()
        {
            // Node rows of the flex grid carry no single proposal, so they are skipped.
            if (fg_ToTrinh.Row < 0 || fg_ToTrinh.Rows[fg_ToTrinh.Row].IsNode)
            {
                return;
            }
            clsToTrinh clsTT = new clsToTrinh();
            DataTable dt = clsTT.DanhSachDonHangDaDat(
                            fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            fg_DonDatHang.SetDataSource(dt, true);
            // Appends a grand total row keyed on the So_DonDatHang column with the caption "Tổng".
            ComponentAppend.FlexGrid_AddGrandTotalRow(fg_DonDatHang, "So_DonDatHang", "Tổng");
        }

        #region Sự kiện

        private void Load_fg_ToTrinh_ChiTiet()
        {
            if (fg_ToTrinh.Row < 0 || fg_ToTrinh.Rows[fg_ToTrinh.Row].IsNode)
            {
                return;
            }
            clsToTrinh cls = new clsToTrinh();
            DataTable dt = new DataTable();
            // The order type is read from the display text of ID_DonHang and sets both which
            // detail columns show and which query fills the grid; 14 and 340 share the rental date
            // columns and Select_ChiTiet_WID_ToTrinh, and 340 hides the price columns.
            if (Convert.ToInt32(fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "ID_DonHang")) == 14)
            {
                fg_ChiTiet_TT.Cols["ThoiGianThue"].Visible = true;
                fg_ChiTiet_TT.Cols["NgayTraDuKien"].Visible = true;
                fg_ChiTiet_TT.Cols["NgayThueDuKien"].Visible = true;
                fg_ChiTiet_TT.Cols["DonGia"].Visible = true;
                fg_ChiTiet_TT.Cols["ThanhTien"].Visible = true;
                fg_ChiTiet_TT.Cols["TenLoaiDonGia"].Visible = true;
                fg_ChiTiet_TT.Cols["TenNCC"].Visible = true;
                fg_ChiTiet_TT.Cols["CungCapDuKien_TuNgay"].Visible = false;
                fg_ChiTiet_TT.Cols["CungCapDuKien_DenNgay"].Visible = false;
                //Datasource
                dt = cls.Select_ChiTiet_WID_ToTrinh(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            }
            if (Convert.ToInt32(fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "ID_DonHang")) == 340)
            {
                fg_ChiTiet_TT.Cols["ThoiGianThue"].Visible = true;
                fg_ChiTiet_TT.Cols["NgayTraDuKien"].Visible = true;
                fg_ChiTiet_TT.Cols["NgayThueDuKien"].Visible = true;

                fg_ChiTiet_TT.Cols["DonGia"].Visible = false;
                fg_ChiTiet_TT.Cols["ThanhTien"].Visible = false;
                fg_ChiTiet_TT.Cols["TenLoaiDonGia"].Visible = false;
                fg_ChiTiet_TT.Cols["TenNCC"].Visible = true;
                fg_ChiTiet_TT.Cols["CungCapDuKien_TuNgay"].Visible = false;
                fg_ChiTiet_TT.Cols["CungCapDuKien_DenNgay"].Visible = false;
                //Datasource
                dt = cls.Select_ChiTiet_WID_ToTrinh(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            }
            // Order type 13 splits on asset type: types 5 and 9 load Select_WID_ToTrinh and show
            // price and supplier columns.
            if ((Convert.ToInt32(fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "ID_DonHang")) == 13) && (fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") == 5 || fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") == 9))
            {
                fg_ChiTiet_TT.Cols["ThoiGianThue"].Visible = false;
                fg_ChiTiet_TT.Cols["NgayTraDuKien"].Visible = false;
                fg_ChiTiet_TT.Cols["NgayThueDuKien"].Visible = false;
                fg_ChiTiet_TT.Cols["CungCapDuKien_TuNgay"].Visible = false;
                fg_ChiTiet_TT.Cols["CungCapDuKien_DenNgay"].Visible = false;
                fg_ChiTiet_TT.Cols["DonGia"].Visible = true;
                fg_ChiTiet_TT.Cols["ThanhTien"].Visible = true;
                fg_ChiTiet_TT.Cols["TenLoaiDonGia"].Visible = false;
                fg_ChiTiet_TT.Cols["TenNCC"].Visible = true;
                dt = cls.Select_WID_ToTrinh(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            }
            else if ((Convert.ToInt32(fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "ID_DonHang")) == 13) && (fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") != 5 || fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") != 9))
            {
                // The first test has already taken asset types 5 and 9, so this branch gets every
                // other asset type under order type 13; it shows supply dates instead of prices
                // and loads ChiTiet_MMTBMuaMoi.
                int idTT = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
                fg_ChiTiet_TT.Cols["ThoiGianThue"].Visible = false;
                fg_ChiTiet_TT.Cols["NgayTraDuKien"].Visible = false;
                fg_ChiTiet_TT.Cols["NgayThueDuKien"].Visible = false;
                fg_ChiTiet_TT.Cols["CungCapDuKien_TuNgay"].Visible = true;
                fg_ChiTiet_TT.Cols["CungCapDuKien_DenNgay"].Visible = true;
                fg_ChiTiet_TT.Cols["DonGia"].Visible = false;
                fg_ChiTiet_TT.Cols["ThanhTien"].Visible = false;
                fg_ChiTiet_TT.Cols["TenLoaiDonGia"].Visible = false;
                fg_ChiTiet_TT.Cols["TenNCC"].Visible = false;
                dt = cls.ChiTiet_MMTBMuaMoi(idTT);
            }

            // For an order type other than 13, 14 or 340, dt is still the empty table created
            // above, so the grid is bound with no rows and keeps the column visibility left from
            // the previous row.
            fg_ChiTiet_TT.SetDataSource(dt, true);
            fg_ChiTiet_TT.AddSummaryRowAuto();
        }

        private void Tinh_Tong()
        {
        }

        private void Load_PheDuyet()
        {
            // With no current row, both bars are first pointed at an empty table name and ID.
            if (fg_ToTrinh.Row < 0)
            {
                ucThietBi.tenBangThongTin = "";
                ucThietBi.idThongTin = "";
                ucThietBi.LoadView();
                ucTrinhDuyet.tenBangThongTin = "";
                ucTrinhDuyet.idThongTin = "";
                ucTrinhDuyet.LoadView();
            }
            // The equipment bar ucThietBi serves order type 13 with an asset type other than 5 and
            // 9, and every other row uses ucTrinhDuyet; both bars sit at the same place in
            // panelControl1, so only one is shown.
            if (fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") != 5 && fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") != 9
                && fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "iddmLoaiDonHang") == 13)
            {
                ucThietBi.Visible = true;
                ucTrinhDuyet.Visible = false;
                Load_TrinhDuyet_ThietBi();
            }
            else
            {
                ucTrinhDuyet.Visible = true;
                ucThietBi.Visible = false;
                Load_TrinhDuyet();
            }
        }

        //Sự kiện thêm sửa xóa 
        private void btnThem_Click(object sender, EventArgs e)
        {
            frmToTrinh_Them frmThem = new frmToTrinh_Them();
            // Filter values become presets for the add dialog: the asset type is always passed (0
            // for "Tất cả"), the branch when not empty, and the order type only when it is not 0.
            frmThem.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            if (cbbChiNhanh.EditValue != "")
                frmThem.sMaChiNhanh = cbbChiNhanh.EditValue.ToString();
            if (Convert.ToInt32(cbbLoaiDonHang.EditValue) != 0)
                frmThem.idLoaiDonHang = Convert.ToInt32(cbbLoaiDonHang.EditValue);
            if (frmThem.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded only when the dialog returns OK.
                Load_fg_ToTrinh();
            }
        }

        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            if (fg_ToTrinh.Row < 0)
            {
                MessageBox.Show("Chọn tờ trình muốn cập nhật!!!");
                return;
            }
            frmToTrinh_Sua frmSua = new frmToTrinh_Sua();
            int iD_Totrinh = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
            frmSua.iID_Totrinh = iD_Totrinh;
            // After a successful edit only the detail grid is reloaded; the list row keeps its old
            // values until the next Load_fg_ToTrinh.
            if (frmSua.ShowDialog() == DialogResult.OK)
                Load_fg_ToTrinh_ChiTiet();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg_ToTrinh.Row < 0)
            {
                MessageBox.Show("Chọn tờ trình muốn xoá!!!");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá???", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                clsToTrinh cls = new clsToTrinh();
                // The delete is recorded with the current user name. The row is then hidden in
                // place rather than requeried, and the detail grid is emptied; fg_DonDatHang and
                // the approval bar keep the deleted row's data.
                cls.Xoa(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"), Global.glbUName);
                fg_ToTrinh.Rows[fg_ToTrinh.Row].Visible = false;
                Functions.Fg_ClearAll(fg_ChiTiet_TT);
            }
        }
        #endregion

        private void btnCapNhatDonGia_Click(object sender, EventArgs e)
        {
            SyneRel.Classes.clsDanhMucChung cls = new Classes.clsDanhMucChung();
            // Looks up the ID of the "Đang lập" status in the "ToTrinh" group, and any row whose
            // iddmTrangThai is greater is refused, so this relies on later statuses having larger
            // IDs: if the lookup gives N, a row at N passes and one at N+1 is stopped.
            DataTable dt_danhmuc = cls.Get_ID_From_DanhMucChung("ToTrinh", "Đang lập");
            int id_dmTrangThai = Convert.ToInt32(dt_danhmuc.Rows[0]["ID"]);
            if (fg_ToTrinh.Row < 0)
            {
                MessageBox.Show("Chọn tờ trình muốn cập nhật!!!");
                return;
            }
            if (fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "iddmTrangThai") > id_dmTrangThai)
            {
                MessageBox.Show("Tờ trình đã trình duyệt, không thể cập nhật!");
                return;
            }
            // Rows.Count equal to Rows.Fixed means the detail grid holds only header rows, so
            // there are no lines to price.
            if (fg_ChiTiet_TT.Rows.Count == fg_ChiTiet_TT.Rows.Fixed)
            {
                MessageBox.Show("Không có tài sản cần cập nhật đơn giá!");
                return;
            }
            if (MessageBox.Show("Bạn đang cập nhật đơn giá theo đấu thầu??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    int iID_ToTrinh = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
                    clsToTrinh Cls = new clsToTrinh();
                    // Prices are updated for the whole proposal ID by CapNhatDonGia_DonGiaApDung,
                    // and the detail grid is reloaded to show them.
                    Cls.CapNhatDonGia_DonGiaApDung(iID_ToTrinh);
                    Alert a = new Alert();
                    a.ShowSuccess("Cập nhật đơn giá thành công.");
                    Load_fg_ToTrinh_ChiTiet();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString() + "", "Thông báo lỗi:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg_ToTrinh();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            // No selection and node rows are refused.
            if (fg_ToTrinh.Row < 0 || fg_ToTrinh.Rows[fg_ToTrinh.Row].IsNode)
            {
                MessageBox.Show("Hãy chọn tờ trình bạn muốn in!!!");
                return;
            }

            clsToTrinh clsTT = new clsToTrinh();
            DataTable dtTen = clsTT.ChucVuDuyet(fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "MaChiNhanh_Gui"));
            clsTT.sSoToTrinh = (SqlString)fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "SoToTrinh");
            clsTT.sTenToTrinh = (SqlString)fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "TenToTrinh");
            clsTT.sNoiDung = (SqlString)fg_ToTrinh.GetDataDisplay(fg_ToTrinh.Row, "NoiDung");
            if (dtTen.Rows.Count > 0)
            {
            }
            DataTable dt = clsTT.Select_WID_ToTrinh(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            int iID_ToTrinh = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
            // Report choice: order type 14 gets rptToTrinh_Thue; any other order type gets
            // rptToTrinh_Mua_Tbi for asset types other than 5 and 9, and rptToTrinh for types 5
            // and 9.
            if (fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "iddmLoaiDonHang") == 14)
            {
                rptToTrinh_Thue rpt = new rptToTrinh_Thue(iID_ToTrinh);
                // The preview form is built on rpt.Document, the report is run to fill that
                // document, and only then is the form shown; each branch follows the same three
                // steps.
                SyneRel.TienIch.PreviewForm fr = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
                rpt.Run(true);
                fr.Show();
                return;
            }
            else
            {
                if (fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") != 5 && fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_LoaiTaiSan") != 9)
                {
                    rptToTrinh_Mua_Tbi rpt = new rptToTrinh_Mua_Tbi(iID_ToTrinh);
                    SyneRel.TienIch.PreviewForm fr = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
                    rpt.Run(true);
                    fr.Show();
                }
                else
                {
                    rptToTrinh rpt = new rptToTrinh(iID_ToTrinh);
                    SyneRel.TienIch.PreviewForm fr = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
                    rpt.Run(true);
                    fr.Show();
                    return;
                }
                return;
            }
        }
        private void btnVPS_Click(object sender, EventArgs e)
        {
            if (fg_ToTrinh.Row < 0)
            {
                MessageBox.Show("Mời chọn tờ trình bạn muốn xem link Văn phòng số");
                return;
            }
            // The document ID is first checked with CheckTonTai as the user in NguoiTao_VB; a
            // document that does not exist and an ID of 0 both give the same message.
            int IDVanBan = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "idVanBan_VPS");
            API_VANPHONGSO vp_api = new API_VANPHONGSO(NguoiTao_VB);
            var tontai = vp_api.CheckTonTai(IDVanBan);

            if (tontai == false)
            {
                MessageBox.Show("Chưa được tạo Văn bản trên Văn phòng số");
                return;
            }
                

            if (IDVanBan == 0)
            {
                MessageBox.Show("Chưa được tạo Văn bản trên Văn phòng số");
                return;
            }
            // The address is the fixed document-detail route plus IDVanBan, opened through
            // Process.Start.
            string pUrl = "https://office.example/#/VanBan/VanBanNoiBo/ChiTiet?id=" + IDVanBan;
            System.Diagnostics.Process.Start(pUrl);
        }


        private void Load_TrinhDuyet()
        {
            // Rows.Fixed is the header count, so any row index below it, -1 included, means no
            // proposal is selected.
            if (fg_ToTrinh.Row < fg_ToTrinh.Rows.Fixed)
            {
                ucTrinhDuyet.tenBangThongTin = "";
                ucTrinhDuyet.idThongTin = "";
                ucTrinhDuyet.LoadView();
            }
            else
            {
                int iIdThongTin = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
                // The bar is bound by the table name "ToTrinh" plus the proposal ID as text, and
                // LoadView runs before LoadButton, which reads the bar's thuTuDaDuyet.
                ucTrinhDuyet.tenBangThongTin = "ToTrinh";
                ucTrinhDuyet.idThongTin = iIdThongTin.ToString();
                ucTrinhDuyet.LoadView();
                LoadButton(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "iddmTrangThai"));
            }
        }

        private void LoadButton(int iddmTrangThai)
        {
            if (fg_ToTrinh.Row < fg_ToTrinh.Rows.Fixed)
                return;

            // For the user name "Admin" the method returns here, so the buttons keep whatever
            // state they had.
            if (Global.glbUName == "Admin")
                return;

            int iIdThongTin = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
            clsToTrinh clsTrinhDuyet = new clsToTrinh();
            // The creator comes from a fresh single-row query by ID, not from the grid.
            DataTable dt = clsTrinhDuyet.ToTrinh_SelectOne(iIdThongTin);
            if (dt.Rows.Count > 0)
            {
                string nguoiTao = dt.Rows[0]["NguoiTao"].ToString();

                // The three rules run in order and later ones override earlier ones. Trace: the
                // creator with thuTuDaDuyet 0 and status 71 matches only the second rule, turning
                // edit, delete and submit on and cancel-submit off; the same user at 72 matches
                // the third, turning edit and delete off and cancel-submit on; a status from 73 to
                // 76, any approval step taken, or another user turns all four off.
                if ((ucTrinhDuyet.thuTuDaDuyet > 0) || (Global.glbUName != nguoiTao) || ((iddmTrangThai > 72) && (iddmTrangThai <= 76)))
                {
                    btnSua.Enabled = false;
                    btnXoa.Enabled = false;
                    ucTrinhDuyet.btnTrinhDuyet_Set_Enabled(false);
                    ucTrinhDuyet.btnHuyTrinhDuyet_Set_Enabled(false);
                }
                if ((Global.glbUName == nguoiTao) && (ucTrinhDuyet.thuTuDaDuyet <= 0) && (iddmTrangThai == 71))
                {
                    btnSua.Enabled = true;
                    btnXoa.Enabled = true;
                    ucTrinhDuyet.btnTrinhDuyet_Set_Enabled(true);
                    ucTrinhDuyet.btnHuyTrinhDuyet_Set_Enabled(false);
                }
                // A creator with no approval step and a status outside 71 to 76 matches none of
                // the rules, so the buttons keep their previous state.
                if ((Global.glbUName == nguoiTao) && (ucTrinhDuyet.thuTuDaDuyet <= 0) && (iddmTrangThai == 72))
                {
                    btnSua.Enabled = false;
                    btnXoa.Enabled = false;
                    ucTrinhDuyet.btnHuyTrinhDuyet_Set_Enabled(true);
                    ucTrinhDuyet.btnTrinhDuyet_Set_Enabled(false);
                }
            }
        }

        private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            // The over-limit warning does not stop the submit; the status is still set to 72.
            if (vuotHanMuc)
            {
                MessageBox.Show("Giá trị tờ trình vượt hạn mức của chi nhánh.", "Cảnh Báo:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Submitting writes status 72; LoadButton(72) updates the buttons before the list
            // reload, and the reload runs Load_TrinhDuyet again for the row that is current after
            // rebinding.
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 72);
            LoadButton(72);
            Load_fg_ToTrinh();
        }

        private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Cancelling the submit sets the status back to 71, the status in which the creator
            // may edit and delete.
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 71);
            LoadButton(71);
            Load_fg_ToTrinh();
        }

        private void ucTrinhDuyet_PheDuyet_Duyet_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // The bar's approval step maps to a status of 72 plus the step: step 1 gives 73, 2
            // gives 74, 3 gives 75 and 4 gives 76. Any other step writes nothing, but the list is
            // still reloaded.
            if (ucTrinhDuyet.thuTuDaDuyet == 1)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 73);
                LoadButton(73);
            }
            if (ucTrinhDuyet.thuTuDaDuyet == 2)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 74);
                LoadButton(74);
            }
            if (ucTrinhDuyet.thuTuDaDuyet == 3)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 75);
                LoadButton(75);
            }
            if (ucTrinhDuyet.thuTuDaDuyet == 4)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 76);
                LoadButton(76);
            }
            Load_fg_ToTrinh();
        }

        private void ucPheDuyet1_PheDuyet_KhongDuyet_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Rejecting sends the proposal back to 71, the status it had before submission.
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 71);
            LoadButton(71);
            Load_fg_ToTrinh();
        }

        private void ucPheDuyet1_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Cancelling an approval uses the same 72-plus-step rule for steps 0 to 3: step 0
            // gives 72 and step 3 gives 75. Step 4 or above writes nothing.
            if (ucTrinhDuyet.thuTuDaDuyet == 0)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 72);
                LoadButton(72);
            }
            if (ucTrinhDuyet.thuTuDaDuyet == 1)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 73);
                LoadButton(73);
            }
            if (ucTrinhDuyet.thuTuDaDuyet == 2)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 74);
                LoadButton(74);
            }
            if (ucTrinhDuyet.thuTuDaDuyet == 3)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 75);
                LoadButton(75);
            }
            Load_fg_ToTrinh();
        }

        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Finishing approval writes 76 whatever step the bar reports.
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 76);
            LoadButton(76);
            Load_fg_ToTrinh();
        }

        private void Load_TrinhDuyet_ThietBi()
        {
            // Works like Load_TrinhDuyet but binds ucThietBi to the table "ToTrinhMua_Tbi" and
            // uses LoadButton_ThietBi for the buttons.
            if (fg_ToTrinh.Row < fg_ToTrinh.Rows.Fixed)
            {
                ucThietBi.tenBangThongTin = "";
                ucThietBi.idThongTin = "";
                ucThietBi.LoadView();
            }
            else
            {
                int iIdThongTin = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
                ucThietBi.tenBangThongTin = "ToTrinhMua_Tbi";
                ucThietBi.idThongTin = iIdThongTin.ToString();
                ucThietBi.LoadView();
                LoadButton_ThietBi(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "iddmTrangThai"));
            }
        }

        private void LoadButton_ThietBi(int iddmTrangThai)
        {
            if (fg_ToTrinh.Row < fg_ToTrinh.Rows.Fixed)
                return;

            if (Global.glbUName == "Admin")
                return;

            int iIdThongTin = fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh");
            clsToTrinh clsTrinhDuyet = new clsToTrinh();
            DataTable dt = clsTrinhDuyet.ToTrinh_SelectOne(iIdThongTin);
            if (dt.Rows.Count > 0)
            {
                string nguoiTao = dt.Rows[0]["NguoiTao"].ToString();

                // Same three ordered rules as LoadButton, reading ucThietBi.thuTuDaDuyet and
                // toggling ucThietBi's submit buttons; btnSua and btnXoa are shared by both paths.
                if ((ucThietBi.thuTuDaDuyet > 0) || (Global.glbUName != nguoiTao) || ((iddmTrangThai > 72) && (iddmTrangThai <= 76)))
                {
                    btnSua.Enabled = false;
                    btnXoa.Enabled = false;
                    ucThietBi.btnTrinhDuyet_Set_Enabled(false);
                    ucThietBi.btnHuyTrinhDuyet_Set_Enabled(false);
                }
                if ((Global.glbUName == nguoiTao) && (ucThietBi.thuTuDaDuyet <= 0) && (iddmTrangThai == 71))
                {
                    btnSua.Enabled = true;
                    btnXoa.Enabled = true;
                    ucThietBi.btnTrinhDuyet_Set_Enabled(true);
                    ucThietBi.btnHuyTrinhDuyet_Set_Enabled(false);
                }
                if ((Global.glbUName == nguoiTao) && (ucThietBi.thuTuDaDuyet <= 0) && (iddmTrangThai == 72))
                {
                    btnSua.Enabled = false;
                    btnXoa.Enabled = false;
                    ucThietBi.btnHuyTrinhDuyet_Set_Enabled(true);
                    ucThietBi.btnTrinhDuyet_Set_Enabled(false);
                }
            }
        }

        private void ucThietBi_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            // As in the other submit handler, the warning is shown but the status still moves to
            // 72.
            if (vuotHanMuc)
            {
                MessageBox.Show("Giá trị tờ trình vượt hạn mức của chi nhánh.", "Cảnh Báo:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 72);
            LoadButton_ThietBi(72);
            Load_fg_ToTrinh();
        }

        private void ucThietBi_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 71);
            LoadButton_ThietBi(71);
            Load_fg_ToTrinh();
        }

        private void ucThietBi_PheDuyet_Duyet_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Same step-to-status mapping as ucTrinhDuyet_PheDuyet_Duyet_Click: 72 plus the
            // equipment bar's step, for steps 1 to 4.
            if (ucThietBi.thuTuDaDuyet == 1)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 73);
                LoadButton_ThietBi(73);
            }
            if (ucThietBi.thuTuDaDuyet == 2)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 74);
                LoadButton_ThietBi(74);
            }
            if (ucThietBi.thuTuDaDuyet == 3)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 75);
                LoadButton_ThietBi(75);
            }
            if (ucThietBi.thuTuDaDuyet == 4)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 76);
                LoadButton_ThietBi(76);
            }
            Load_fg_ToTrinh();
        }

        private void ucThietBi_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Steps 0 to 3 map to 72 to 75; other steps write nothing.
            if (ucThietBi.thuTuDaDuyet == 0)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 72);
                LoadButton_ThietBi(72);
            }
            if (ucThietBi.thuTuDaDuyet == 1)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 73);
                LoadButton_ThietBi(73);
            }
            if (ucThietBi.thuTuDaDuyet == 2)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 74);
                LoadButton_ThietBi(74);
            }
            if (ucThietBi.thuTuDaDuyet == 3)
            {
                clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 75);
                LoadButton_ThietBi(75);
            }
            Load_fg_ToTrinh();
        }

        private void ucThietBi_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 76);
            LoadButton_ThietBi(76);
            Load_fg_ToTrinh();
        }

        private void ucThietBi_PheDuyet_KhongDuyet_Click(object sender, EventArgs e)
        {
            clsToTrinh clsTrinhDuyet = new clsToTrinh();

            if (fg_ToTrinh.Row < 0)
            {
                return;
            }

            int sIdThongTin = Convert.ToInt32(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh"));
            // Rejection returns the proposal to 71.
            clsTrinhDuyet.CapNhatTrangThai(sIdThongTin, 71);
            LoadButton_ThietBi(71);
            Load_fg_ToTrinh();
        }

        #region Đính kèm File PDF

        private void btnCapNhatFile_Click(object sender, EventArgs e)
        {
            // Only a real proposal row enters edit mode.
            if (fg_ToTrinh.Row < 0 || fg_ToTrinh.Rows[fg_ToTrinh.Row].IsNode)
            {
                return;
            }
            Editing(true);
        }

        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            
            System.Windows.Forms.OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "all files|*.*";
            DialogResult rs = dlgOpen.ShowDialog();
            if (rs == System.Windows.Forms.DialogResult.OK && !String.IsNullOrWhiteSpace(dlgOpen.FileName))
            {
                string ffn = dlgOpen.FileName;
                // The last piece after splitting on backslashes is the bare file name, so a path
                // ending in "\docs\a.pdf" gives "a.pdf".
                string[] ffs = ffn.Split('\\');

                    // A name with any non-ASCII character is rejected before the upload.
                    if (IsUnicode(ffs[ffs.Length - 1]))
                    {
                        MessageBox.Show("Tên file không thể để tiếng Việt!", "Cảnh báo:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    try
                    {
                        // The upload is tied to the current row's ID_ToTrinh as text and the table
                        // name "ToTrinh", with the full path to read from and the bare name to
                        // store; a failure shows the exception text.
                        Functions.UpLoad_TaiLieu(fg_ToTrinh.GetIntValue(fg_ToTrinh.Row, "ID_ToTrinh").ToString(), "ToTrinh", ffn, ffs[ffs.Length - 1]);
                        MessageBox.Show("Thành công");
                        Load_fgCatalog();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Lỗi:" + ex);
                    }
            }

        }

        public static bool IsUnicode(string input)
        {
            // The ASCII count gives each character at most one byte and uses a '?' byte for
            // non-ASCII ones, while UTF-8 needs two or more bytes for those, so the counts differ
            // only when such a character is present. "a.pdf" gives 5 and 5, so false; "ả.pdf"
            // gives 5 and 7, so true; an empty string gives 0 and 0, so false.
            var asciiBytesCount = Encoding.ASCII.GetByteCount(input);
            var unicodBytesCount = Encoding.UTF8.GetByteCount(input);
            return asciiBytesCount != unicodBytesCount;
        }

        private void btnXoaFile_Click(object sender, EventArgs e)
        {
            // No selection, a header row, or a row whose ID shows empty all count as nothing
            // chosen.
            if (fgCatalog.Row < fgCatalog.Rows.Fixed || fgCatalog.GetDataDisplay(fgCatalog.Row, "ID") == "")
            {
                MessageBox.Show("Bạn chưa chọn file đính kèm cần xóa!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsTaiLieuDinhKem cls = new clsTaiLieuDinhKem();
            // Update_TonTai is called with the file row's ID, and the catalog is reloaded
            // afterwards.
            cls.Update_TonTai(fgCatalog.GetIntValue(fgCatalog.Row, "ID"));
            MessageBox.Show("Đã xóa file thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);

            Load_fgCatalog();
        }

        private void btnQuayLai_Click(object sender, EventArgs e)
        {
            Editing(false);
        }

        private void Editing(bool isEdit)
        {
            // Edit mode shows upload, delete and back and hides the enter-edit button; false does
            // the reverse. btnCapNhatFile and btnQuayLai share one location, so one takes the
            // other's place.
            btnXoaFile.Enabled = btnUploadFile.Enabled = btnUploadFile.Visible = btnXoaFile.Visible = isEdit;
            btnQuayLai.Enabled = btnQuayLai.Visible = isEdit;
            btnCapNhatFile.Enabled = btnCapNhatFile.Visible = !isEdit;
        }
        #endregion
        private void fgCatalog_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void Load_fgCatalog()
        {
        }

        private void fgCatalog_AfterEdit(object sender, RowColEventArgs e)
        {
            // Flags the edited row in its Edit column.
            fgCatalog[e.Row, "Edit"] = true;
        }

        private void fgCatalog_DoubleClick(object sender, EventArgs e)
        {
            // TenFile and TenThuMuc_ChuyenDoi of the current row are passed to
            // Download_TaiLieuDinhKem.
            string ghepten = fgCatalog.GetData(fgCatalog.Row, "TenFile").ToString();
            string TenThuMuc_ChuyenDoi = fgCatalog.GetData(fgCatalog.Row, "TenThuMuc_ChuyenDoi").ToString();
            Functions.Download_TaiLieuDinhKem(ghepten, TenThuMuc_ChuyenDoi, true);
        }
    }
}
