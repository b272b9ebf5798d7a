/*
 * Shows equipment counts per branch in the fg grid and per asset group in the fg_nhom grid, both
 * filtered by the asset-type picker, with fg also filtered by the asset-group picker. On load, the
 * type list gets an extra "Tất cả" row with ID 0 and is selected. That selection fills the group
 * list, which sets off its own change handler, so fg is loaded by a chain of change events rather
 * than by a direct call. Double-clicking a cell opens frmBaoCao_SoLuongThietBiTheoNhom with the
 * current filters and a DanhDau value chosen from the clicked column's name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SyneRel.Classes.BaoCao;
using SyneRel.Classes;

namespace SyneRel.BaoCao.ThietBi
{
    public partial class frmBaoCao_SoLuongThietBi : Form
    {
        public frmBaoCao_SoLuongThietBi()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so header row 0 is sized with the column info that
            // the designer loaded from resources.
            fg.AutoSizeRow(0);
        }
        #region LOAD FORM
        private void frmBaoCao_SoLuongThietBi_Load(object sender, EventArgs e)
        {
            clsDM_LoaiTaiSan loaiTaiSan = new clsDM_LoaiTaiSan();
            DataTable dt_loaiTs = loaiTaiSan.SelectAll();
            // The "Tất cả" row is inserted after binding. Because it goes into the same DataTable,
            // the picker still shows it.
            cbbLoaiTaiSan.Properties.DataSource = dt_loaiTs;

            //Thêm dòng rỗng vào datatable
            DataRow Row = dt_loaiTs.NewRow();
            // Assumes the first column of the SelectAll result holds the ID that matches
            // ValueMember ID_LoaiTaiSan. The value 0 is then passed to the report queries as it
            // is.
            Row[0] = 0;
            Row[1] = "Tất cả";
            dt_loaiTs.Rows.InsertAt(Row, 0);

            // Setting 0 selects the "Tất cả" row and can raise cbbLoaiTaiSan_EditValueChanged,
            // which fills cbbNhomTS and loads fg.
            cbbLoaiTaiSan.EditValue = 0;

        }
        #endregion
                
        #region XU LY HIEN THI
        private void XuLyHienThi()
        {
            // Each call passes a start row, an end row, a start column, an end column and a
            // caption. Group captions use row 0 across a range of columns, leaf captions use row 1
            // for one column, and STT and TenChiNhanh span rows 0 to 1.
            ComponentAppend.Merge(fg, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg, 0, 1, "TenChiNhanh", "TenChiNhanh", "Chi nhánh");

            ComponentAppend.Merge(fg, 0, 0, "SL_MuaMoi", "SL_ConLai", "Tài sản mua mới");
            ComponentAppend.Merge(fg, 1, 1, "SL_MuaMoi", "SL_MuaMoi", "SL Mua mới");
            ComponentAppend.Merge(fg, 1, 1, "SL_ChoMuonNoiBo", "SL_ChoMuonNoiBo", "SL Cho mượn nội bộ");
            ComponentAppend.Merge(fg, 1, 1, "SL_ChoMuonNgoai", "SL_ChoMuonNgoai", "SL Cho mượn ngoài");
            ComponentAppend.Merge(fg, 1, 1, "SL_ConLai", "SL_ConLai", "Còn lại");

            ComponentAppend.Merge(fg, 0, 0, "SL_MuonNoiBo", "Tong_Muon", "Tài sản mượn");
            ComponentAppend.Merge(fg, 1, 1, "SL_MuonNoiBo", "SL_MuonNoiBo", "SL Mượn nội bộ");
            ComponentAppend.Merge(fg, 1, 1, "SL_MuonNgoai", "SL_MuonNgoai", "SL Thuê/Mượn ngoài");
            ComponentAppend.Merge(fg, 1, 1, "Tong_Muon", "Tong_Muon", "Tổng");

            ComponentAppend.Merge(fg, 0, 1, "ThucTe", "ThucTe", "Thực tế");



            // Row 0 of fg_nhom is resized before its headers are captioned. The designer sets
            // fg_nhom to two fixed rows for this two-level header.
            fg_nhom.AutoSizeRow(0);
            ComponentAppend.Merge(fg_nhom, 0, 1, "STT", "STT", "STT");
            ComponentAppend.Merge(fg_nhom, 0, 1, "TenNhomTS", "TenNhomTS", "Nhóm tài sản");

            ComponentAppend.Merge(fg_nhom, 0, 1, "SL_QuanLy", "SL_QuanLy", "Số lượng quản lý");
            ComponentAppend.Merge(fg_nhom, 0, 0, "SL_TrongKho", "SL_DaThanhLy", "Tình trạng sử dụng");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_TrongKho", "SL_TrongKho", "Trong Kho");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_TrenTruyen", "SL_TrenTruyen", "Trên chuyền");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_DangDieuChuyen", "SL_DangDieuChuyen", "Đang điều chuyển");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_DaThanhLy", "SL_DaThanhLy", "Đã thanh lý");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_Mat", "SL_Mat", "Đã mất");

            ComponentAppend.Merge(fg_nhom, 0, 0, "SL_BinhThuong", "SL_Hong", "Tình trạng chất lượng");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_BinhThuong", "SL_BinhThuong", "Tốt");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_DangSuaChua", "SL_DangSuaChua", "Kém");
            ComponentAppend.Merge(fg_nhom, 1, 1, "SL_Hong", "SL_Hong", "Hỏng");
        }
        #endregion
        private void fgBaoCao_DoubleClick(object sender, EventArgs e)
        {
            if (fg.Row < 0)
            {
                MessageBox.Show("Hãy chọn chi nhánh cần xem");
            }
            else
            {
                // Reads the branch code of the selected row. The detail form gets this code plus
                // the current type and group picker values.
                string maChiNhanh_dd = fg.GetData(fg.Row, "MaChiNhanh").ToString();

                frmBaoCao_SoLuongThietBiTheoNhom frm = new frmBaoCao_SoLuongThietBiTheoNhom();
                frm.maChiNhanh = maChiNhanh_dd;
                frm.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
                frm.idNhomTS = Convert.ToInt32(cbbNhomTS.EditValue);

                // The form is already built, but nothing opens for the STT and branch-name
                // columns. Columns that match none of the checks below still open the form, with
                // DanhDau left unset.
                if (fg.Cols[fg.Col].Name == "STT" || fg.Cols[fg.Col].Name == "TenChiNhanh")
                {
                    return;
                }
                if (fg.Cols[fg.Col].Name == "SL_QL")
                {
                    frm.DanhDau = "QuanLy";
                }
                if (fg.Cols[fg.Col].Name == "SL_Xuat")
                {
                    frm.DanhDau = "Xuat";
                }
                if (fg.Cols[fg.Col].Name == "SL_Nhap")
                {
                    frm.DanhDau = "Nhap";
                }
                if (fg.Cols[fg.Col].Name == "ThucTe")
                {
                    frm.DanhDau = "ThucTe";
                }
                // Opens the detail form without blocking, unlike the modal open in
                // fg_nhom_DoubleClick.
                frm.Show();
            }
        }

        private void fgBaoCao_Click(object sender, EventArgs e)
        {

        }

        #region Load lưới  : trong chi nhánh
        private void Load_fg()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();

            // EditValue 0 comes from a "Tất cả" row and is passed to the query unchanged.
            fg.SetDataSource(baocao.BaoCao_SoLuongThietBi_v4(Convert.ToInt32(cbbLoaiTaiSan.EditValue), Convert.ToInt32(cbbNhomTS.EditValue)));
            fg.AddSummaryRowAuto();
            // This runs after the summary row is added, so it also covers that row, across the
            // columns from SL_QL to ThucTe.
            ComponentAppend.FlexGrid_RemoveZero(fg, "SL_QL", "ThucTe");
        }
        #endregion

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
            // Reloads both grids, even if fg_nhom is hidden.
            Load_fg_nhom();
        }

        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            if (cbbLoaiTaiSan.EditValue != null)
            {
                //Load nhom tai san vào cbbNhomTS
                clsDM_NhomTaiSan nts = new clsDM_NhomTaiSan();

                // Unboxes EditValue straight to int. The value 0 set on load is an int, so this
                // works for the initial selection.
                DataTable dt = nts.DanhSachTheoLoai((int)cbbLoaiTaiSan.EditValue);
                //Thêm dòng rỗng vào datatable
                DataRow Row = dt.NewRow();
                // Column 0 is assumed to be the ID_NhomTaiSan value member, so 0 marks the "Tất
                // cả" row.
                Row[0] = 0;
                Row["TenNhomTS"] = "Tất cả";
                dt.Rows.InsertAt(Row, 0);


                cbbNhomTS.Properties.DataSource = dt;
                cbbNhomTS.Tag = 0;
                cbbNhomTS.Tag = 1;
                // Selecting "Tất cả" can raise cbbNhomTS_EditValueChanged, which calls Load_fg.
                // The Load_fg call at the end of this method then loads fg again.
                cbbNhomTS.EditValue = 0;
            }

            // Runs even when EditValue is null. In that case cbbNhomTS keeps its previous list and
            // value.
            Load_fg();
        }


        #region lưới tổng
        /// <summary>
        /// The designer hides this button and btnXem_Nhom at start. Each button shows one grid and
        /// hides the other.
        /// </summary>
        private void btnTaoMoi_Click(object sender, EventArgs e)
        {
            fg.Visible = true;
            fg_nhom.Visible = false;
        }

        private void btnXem_Nhom_Click(object sender, EventArgs e)
        {
            fg.Visible = false;
            fg_nhom.Visible = true;

            Load_fg_nhom();
        }

        private void Load_fg_nhom()
        {
            clsBaoCaoThietBi baocao = new clsBaoCaoThietBi();
            // Filtered by asset type only. The asset-group picker does not affect this grid.
            DataTable dt = baocao.BaoCao_SoLuongThietBi_TheoNhomTS(Convert.ToInt32(cbbLoaiTaiSan.EditValue));

            // Rows are sized to fit after binding and before the summary row is added.
            fg_nhom.SetDataSource(dt, true);
            fg_nhom.AutoSizeRows();

            fg_nhom.AddSummaryRowAuto();
            ComponentAppend.FlexGrid_RemoveZero(fg_nhom, "SL_QuanLy", "SL_Hong");
        }

        private void fg_nhom_DoubleClick(object sender, EventArgs e)
        {
            if (fg_nhom.Row < 0)
            {
                MessageBox.Show("Hãy chọn nhóm tài sản cần xem");
            }
            else
            {
                // An empty branch code is passed, since this grid has one row per asset group, not
                // per branch.
                string maChiNhanh_dd = "";

                frmBaoCao_SoLuongThietBiTheoNhom frm = new frmBaoCao_SoLuongThietBiTheoNhom();
                frm.maChiNhanh = maChiNhanh_dd;
                frm.idLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
                // The group comes from the clicked row's ID_NhomTaiSan, not from cbbNhomTS.
                frm.idNhomTS = fg_nhom.GetIntValue(fg_nhom.Row, "ID_NhomTaiSan");


                // No form opens for these label columns or for ThucTe. Any other column that
                // matches none of the checks below opens the form with DanhDau unset.
                if (fg_nhom.Cols[fg_nhom.Col].Name == "STT"  || fg_nhom.Cols[fg_nhom.Col].Name == "TenNhomTS" || fg_nhom.Cols[fg_nhom.Col].Name == "ThucTe")
                {
                    return;
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_QuanLy")
                {
                    frm.DanhDau = "Tong";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_TrongKho")
                {
                    frm.DanhDau = "TrongKho";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_TrenTruyen")
                {
                    frm.DanhDau = "TrenChuyen";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_DangDieuChuyen")
                {
                    frm.DanhDau = "DieuChuyen";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_Mat")
                {
                    frm.DanhDau = "Mat";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_DaThanhLy")
                {
                    frm.DanhDau = "ThanhLy";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_BinhThuong")
                {
                    frm.DanhDau = "Tot";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_DangSuaChua")
                {
                    frm.DanhDau = "Kem";
                }
                if (fg_nhom.Cols[fg_nhom.Col].Name == "SL_Hong")
                {
                    frm.DanhDau = "Hong";
                }
                // Opens modally, so this form waits until the detail form closes.
                frm.ShowDialog();
            }
        }


        private void cbbNhomTS_EditValueChanged(object sender, EventArgs e)
        {
            // Only fg is reloaded when the group changes, because fg_nhom does not use the group
            // filter.
            Load_fg();
        }

        
        #endregion
        
    }
}
