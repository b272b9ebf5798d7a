/*
 * Lists orders for a date range and order type, shows the lines of the selected order, and drives
 * an approval panel by writing numeric status codes to the order. On load the pickers are set to
 * the working month and the type list is filled; selecting its first row fires EditValueChanged,
 * which runs the first Load_fgDonDatHang. Clicking an order row loads its lines through
 * Load_fgChiTietDat and rebinds the approval panel in Load_TrinhDuyet, which then enables or
 * disables buttons in LoadButton. Each approval handler writes a status through
 * clsDonDatHang.CapNhatTrangThai, recomputes the buttons for the new status, then reloads the
 * whole list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyneRel.Classes;
using C1.Win.C1FlexGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using GlobalModuls;
using SyneRel.TienIch;

namespace SyneRel.DonHang.LapDonDatHang
{
    public partial class frmLapDonDatHang : Form
    {
        /// <summary>
        /// The filter managers link the search box and status combo to the order grid, and the
        /// tag-named box to the line grid. They must exist before any load, because
        /// Load_fgDonDatHang and Load_fgChiTietDat rebind them to each new table.
        /// </summary>
        public frmLapDonDatHang()
        {
            InitializeComponent();
            m_oLocList = new BELDEREX.Base.Utils.FlexGridFilterManager(fgDonDatHang);
            m_oLocList.AddFilterControl(txtTimKiemSoDon);
            m_oLocList.AddFilterControl(cbbTrangThai);
            m_oLocList2 = new BELDEREX.Base.Utils.FlexGridFilterManager(fgChiTietDat);
            m_oLocList2.AddFilterControl(txtTenChungLoai);

            // Create and edit are checked with one code and delete with another.
            ComponentAppend.KiemTraChucNang(btnTaoDon, 11);
            ComponentAppend.KiemTraChucNang(btnSua, 11);
            ComponentAppend.KiemTraChucNang(btnXoa, 12);

            fgDonDatHang.AutoSizeRow(0);
            fgChiTietDat.AutoSizeRow(0);
        }

        private void frmLapDonDatHang_Load(object sender, EventArgs e)
        {
            dtpTuNgay1.Tag = dtpDenNgay1.Tag = 0;
            // First and last day of the working month: a working date in February of a leap year
            // gives fd as the 1st and ld as the 1st of March minus one day, the 29th. Setting
            // these values fires ValueChanged, which can reload before the type combo is filled;
            // Convert.ToInt32 on a null EditValue gives 0 there.
            DateTime fd = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
            DateTime ld = fd.AddMonths(1).AddDays(-1);
            dtpTuNgay1.Value = fd;
            dtpDenNgay1.Value = ld;
            dtpTuNgay1.Tag = dtpDenNgay1.Tag = 1;
            // Selecting the first row of the new list changes EditValue, so this call also
            // triggers the first full load of the order grid.
            Load_ccbLoaiDonHang();
        }

        /// <summary>
        /// A row with ID 0 and the text "Tất cả" is inserted at the top and selected, so the list
        /// query receives type 0 by default.
        /// </summary>
        private void Load_ccbLoaiDonHang()
        {
            clsDanhMucChung dmchung = new clsDanhMucChung();
            DataTable dt_DonHang = dmchung.DanhSachTheoNhom("Loai_DonHang");
            DataRow _newrow = dt_DonHang.NewRow();
            _newrow["ID"] = 0;
            _newrow["TenDanhMuc"] = "Tất cả";
            dt_DonHang.Rows.InsertAt(_newrow, 0);
            cbbLoaiDonHang.Properties.DataSource = dt_DonHang;
            cbbLoaiDonHang.EditValue = dt_DonHang.Rows[0]["ID"];
        }

        /// <summary>
        /// Both grids cancel every edit, so they are display-only.
        /// </summary>
        private void fgDonDatHang_BeforeEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }

        private void fgChiTietDat_BeforeEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }

        private void cbbLoaiDonHang_EditValueChanged(object sender, EventArgs e)
        {
            Load_fgDonDatHang();
        }

        /// <summary>
        /// The dates come from the pickers' displayed text, so DateTime.Parse must read the
        /// dd/MM/yyyy format under the current culture.
        /// </summary>
        private void Load_fgDonDatHang()
        {
            clsDonDatHang donhang = new clsDonDatHang();
            DataTable dt_fgDonHang = donhang.Select_WID_DonDatHang(DateTime.Parse(dtpTuNgay1.Text),
                DateTime.Parse(dtpDenNgay1.Text),
                Convert.ToInt32(cbbLoaiDonHang.EditValue));

            fgDonDatHang.SetDataSource(dt_fgDonHang, true);

            // The filter manager gets the new table, rebuilds its combo lists and re-filters
            // before the grid applies filters. After that, rows are coloured from the TrangThai,
            // MauNen and MauChu columns.
            m_oLocList.SetDataSource(dt_fgDonHang);
            m_oLocList.Load_AllCombo();
            m_oLocList.FilterGrid();
            fgDonDatHang.ApplyFilters();
            ComponentAppend.ChangeColorStatus(fgDonDatHang, "", "TrangThai", "MauNen", "MauChu");
            // The line grid is emptied because the selected order may have changed, and the
            // approval panel is rebound to whatever row is now current.
            Functions.Fg_ClearAll(fgChiTietDat);
            Load_TrinhDuyet();
        }

        /// <summary>
        /// The two rental columns are hidden first and shown again only for rental types. Types 14
        /// and 340 use the rental detail query. Type 13 uses the plain detail query, showing DonGia
        /// and ThanhTien only when ID_LoaiTaiSan is 5 or 9. Any other type binds the new empty
        /// DataTable.
        /// </summary>
        private void Load_fgChiTietDat()
        {
            fgChiTietDat.Cols["ThoiGianThue"].Visible = false;
            fgChiTietDat.Cols["NgayTraDuKien"].Visible = false;
            // With the header or no row selected, the line grid is cleared and nothing is queried.
            if (fgDonDatHang.Row < fgDonDatHang.Rows.Fixed)
            {
                fgChiTietDat.ClearRows();
                return;
            }
            clsDonDatHang cls = new clsDonDatHang();
            DataTable dtChiTietDat = new DataTable();
            if (fgDonDatHang.GetIntValue(fgDonDatHang.Row, "iddmLoaiDonHang") == 14
             || fgDonDatHang.GetIntValue(fgDonDatHang.Row, "iddmLoaiDonHang") == 340)
            {
                fgChiTietDat.Cols["ThoiGianThue"].Visible = true;
                fgChiTietDat.Cols["NgayTraDuKien"].Visible = true;
                dtChiTietDat = cls.DonDatHangThue_ChiTiet(fgDonDatHang.GetIntValue(fgDonDatHang.Row,
                    "ID_DonDatHang"));
            }

            if (fgDonDatHang.GetIntValue(fgDonDatHang.Row, "iddmLoaiDonHang") == 13)
            { // nhu cầu đấu thầu phải hiện đơn giá và thành tiền
                if (fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_LoaiTaiSan") == 5 || fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_LoaiTaiSan") == 9)
                {
                    fgChiTietDat.Cols["DonGia"].Visible = true;
                    fgChiTietDat.Cols["ThanhTien"].Visible = true;
                }
                else
                {
                    fgChiTietDat.Cols["DonGia"].Visible = false;
                    fgChiTietDat.Cols["ThanhTien"].Visible = false;
                }
                dtChiTietDat = cls.DonDatHang_ChiTiet(fgDonDatHang.GetIntValue(fgDonDatHang.Row,
                    "ID_DonDatHang"));
            }

            // After binding, a totals row is added automatically.
            fgChiTietDat.SetDataSource(dtChiTietDat, true);
            // add dòng cộng
            fgChiTietDat.AddSummaryRowAuto();
            m_oLocList2.SetDataSource(dtChiTietDat);
            m_oLocList2.Load_AllCombo();
            m_oLocList2.FilterGrid();
            fgDonDatHang.ApplyFilters();
        }

        /// <summary>
        /// Shows a tree on the TenTaiSan column, clears old subtotals, then adds one Sum subtotal
        /// per numeric column at level 0 with group column -1, all captioned "Tổng tất cả".
        /// </summary>
        private void GroupAndSum_fg_ChiTietDat()
        {
            fgChiTietDat.Tree.Column = fgChiTietDat.Cols["TenTaiSan"].Index;
            fgChiTietDat.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines | TreeStyleFlags.Leaf;
            fgChiTietDat.Tree.Show(1);

            fgChiTietDat.Subtotal(AggregateEnum.Clear); // clear any old subtotals

            List<string> dsCol = new List<string>();
            for (int i = 0; i < fgChiTietDat.Cols.Count; i++)
            {
                // Unit price is left out of the totals. Only int and decimal columns are summed,
                // so columns of any other numeric type get no subtotal.
                if (fgChiTietDat.Cols[i].Name == "DonGia") continue;
                if (fgChiTietDat.Cols[i].DataType == typeof(int) || fgChiTietDat.Cols[i].DataType == typeof(decimal)) dsCol.Add(fgChiTietDat.Cols[i].Name);
            }

            foreach (string col in dsCol)
            {
                fgChiTietDat.Subtotal(AggregateEnum.Sum, 0, -1, fgChiTietDat.Cols[col].Index, "Tổng tất cả");
            }
            fgChiTietDat.AutoSizeRows();
        }



        /// <summary>
        /// The custom format dd/MM/yyyy yields exactly ten characters. A reload happens only when
        /// both pickers show a full date.
        /// </summary>
        private void dtpTuNgay1_ValueChanged(object sender, EventArgs e)
        {
            if (dtpTuNgay1.Text.Length != 10 || dtpDenNgay1.Text.Length != 10) return;
            { Load_fgDonDatHang(); }
        }

        private void dtpDenNgay1_ValueChanged(object sender, EventArgs e)
        {
            if (dtpDenNgay1.Text.Length != 10 || dtpTuNgay1.Text.Length != 10) return;
            Load_fgDonDatHang();
        }

        /// <summary>
        /// A click on the header clears the lines. A click on a tree node row is ignored, and only
        /// a data row loads its lines and approval state.
        /// </summary>
        private void fgDonDatHang_Click(object sender, EventArgs e)
        {
            if (fgDonDatHang.Row < fgDonDatHang.Rows.Fixed)
            {
                fgChiTietDat.ClearRows();
                return;
            }
            if ((fgDonDatHang.Rows[fgDonDatHang.Row]).IsNode) { return; }

            Load_fgChiTietDat();
            Load_TrinhDuyet();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Load_fgDonDatHang();
        }

        /// <summary>
        /// Creation happens in the frmLuaChonToTrinh dialog, and the list is reloaded only when
        /// that dialog returns OK.
        /// </summary>
        private void btnTaoDon_Click_1(object sender, EventArgs e)
        {
            frmLuaChonToTrinh frmToTrinh = new frmLuaChonToTrinh();

            if (frmToTrinh.ShowDialog() == DialogResult.OK)
            {
                Load_fgDonDatHang();
            }
        }

        /// <summary>
        /// The order ID is passed to the edit dialog through iDonHang. On OK only the line grid is
        /// reloaded, so the order row's own columns keep their old values until the next list load.
        /// </summary>
        private void btnSua_Click(object sender, EventArgs e)
        {
            if (fgDonDatHang.Row < 0)
            {
                MessageBox.Show("Hãy chọn đơn đặt hàng muốn sửa!!");
                return;
            }
            frmLapDonDatHang_Sua frmDonHangThue = new frmLapDonDatHang_Sua()
            {
                iDonHang = fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang")
            };
            if (frmDonHangThue.ShowDialog() == DialogResult.OK)
            {
                Load_fgChiTietDat();
            }
        }

        /// <summary>
        /// After the delete call the row is only hidden, not reloaded. It stays in the bound table
        /// until the next Load_fgDonDatHang, and the lines of the deleted order are cleared.
        /// </summary>
        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fgDonDatHang.Row < 0)
            {
                MessageBox.Show("Hãy chọn đơn đặt hàng muốn xoá!!!");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                clsDonDatHang cls = new clsDonDatHang();
                int idDonHang = fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang");
                cls.DonDatHang_Xoa(idDonHang);
                fgDonDatHang.Rows[fgDonDatHang.Row].Visible = false;
                Functions.Fg_ClearAll(fgChiTietDat);
            }
        }

        /// <summary>
        /// The preview is attached to the report document before Run(true) renders it and before
        /// the preview opens. The button starts hidden in the designer.
        /// </summary>
        private void btnIn_Click(object sender, EventArgs e)
        {
            if (fgDonDatHang.Row < 0)
            {
                MessageBox.Show("Hãy chọn đơn đặt hàng muốn Xem/In!!!");
                return;
            }
            rptDonHang rpt = new rptDonHang(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));
            PreviewForm preview = new PreviewForm(rpt.Document, this);
            rpt.Run(true);
            preview.Show();
        }

        private void btnGhi_Click(object sender, EventArgs e)
        {

        }

        private void xoá1DòngToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With no row, empty table and ID strings reset the approval panel. Otherwise it is bound
        /// to table "DonHang" and the order ID, and only then does LoadButton read
        /// ucPheDuyet1.thuTuDaDuyet along with the row's status.
        /// </summary>
        private void Load_TrinhDuyet()
        {
            if (fgDonDatHang.Row < 0)
            {
                ucPheDuyet1.tenBangThongTin = "";
                ucPheDuyet1.idThongTin = "";
                ucPheDuyet1.LoadView();
            }
            else
            {
                int id = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));
                int trangthaiid = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "iddmTrangThai"));
                ucPheDuyet1.tenBangThongTin = "DonHang";
                ucPheDuyet1.idThongTin = id.ToString();
                ucPheDuyet1.LoadView();
                LoadButton(trangthaiid);
            }
        }

        /// <summary>
        /// The user "Admin" leaves every button as it was. For others, the order's creator is read
        /// from DonDatHang_SelectOne, and the three checks run in order, so a later match overrides
        /// an earlier one. A non-creator, any approval level above 0, or a status from 84 to 89
        /// disables edit, delete, submit and cancel-submit. If the order has no row, or no check
        /// matches (for example the creator at status 90), the buttons keep their previous state.
        /// </summary>
        private void LoadButton(int iddmTrangThai)
        {
            if (Global.glbUName == "Admin") { return; }
            int stt = fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang");
            clsDonDatHang p = new clsDonDatHang();
            DataTable dt = p.DonDatHang_SelectOne(stt);
            if (dt.Rows.Count > 0)
            {
                string xuatUuser = dt.Rows[0]["NguoiTao"].ToString();
                if (ucPheDuyet1.thuTuDaDuyet > 0 || Global.glbUName != xuatUuser || (iddmTrangThai > 83 && iddmTrangThai < 90))
                {
                    btnSua.Enabled = false;
                    btnXoa.Enabled = false;
                    ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                    ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
                }
                // For example, the creator at level 0 with status 82 passes the first check
                // untouched, then gets edit, delete and submit, with cancel-submit off.
                if (Global.glbUName == xuatUuser && ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 82)
                {
                    // Có quyền sửa và mới tạo chưa trình duyệt
                    btnSua.Enabled = true;
                    btnXoa.Enabled = true;
                    ucPheDuyet1.btnTrinhDuyet_Set_Enabled(true);
                    ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
                }
                // The creator at level 0 with status 83 also passes the first check, since 83 is
                // not above 83. Here only cancel-submit stays on.
                if (Global.glbUName == xuatUuser && ucPheDuyet1.thuTuDaDuyet <= 0 && iddmTrangThai == 83)
                {
                    // Có quyền huỷ và đã trình duyệt chưa ai duyệt
                    btnSua.Enabled = false;
                    btnXoa.Enabled = false;
                    ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(true);
                    ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                }
            }
        }

        /// <summary>
        /// Submitting writes status 83, recomputes the buttons for 83, then reloads the list, which
        /// rebinds the approval panel to the current row.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            clsDonDatHang p = new clsDonDatHang();
            if (fgDonDatHang.Row < 0) { return; }
            int ID_DonDatHang = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));
            p.CapNhatTrangThai(ID_DonDatHang, 83);

            LoadButton(83);// trạng thái đã trình duyệt
            Load_fgDonDatHang();
        }

        private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            clsDonDatHang p = new clsDonDatHang();
            if (fgDonDatHang.Row < 0) { return; }
            int ID_DonDatHang = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));
            p.CapNhatTrangThai(ID_DonDatHang, 82);

            LoadButton(82);// trạng thái mới tạo
            Load_fgDonDatHang();
        }

        /// <summary>
        /// Approval levels 1 to 4 map to statuses 84 to 87. Any other level writes nothing, but the
        /// list is still reloaded.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_Duyet_Click(object sender, EventArgs e)
        {
            clsDonDatHang p = new clsDonDatHang();
            if (fgDonDatHang.Row < 0) { return; }
            int ID_DonDatHang = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));
            if (ucPheDuyet1.thuTuDaDuyet == 1)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 84);
                LoadButton(84);
            }// duyệt bậc 1
            if (ucPheDuyet1.thuTuDaDuyet == 2)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 85);
                LoadButton(85);
            }// duyệt bậc 2
            if (ucPheDuyet1.thuTuDaDuyet == 3)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 86);
                LoadButton(86);
            }// duyệt bậc 3
            if (ucPheDuyet1.thuTuDaDuyet == 4)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 87);
                LoadButton(87);
            }// duyệt bậc 4

            Load_fgDonDatHang();
        }

        /// <summary>
        /// Rejecting writes 82, the same status that cancelling a submission writes.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_KhongDuyet_Click(object sender, EventArgs e)
        {
            clsDonDatHang p = new clsDonDatHang();
            if (fgDonDatHang.Row < 0) { return; }

            int ID_DonDatHang = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));
            p.CapNhatTrangThai(ID_DonDatHang, 82);

            LoadButton(82);
            Load_fgDonDatHang();
        }

        /// <summary>
        /// Each level maps to the status one below what Duyet writes for that level: 0 to 83, 1 to
        /// 84, 2 to 85 and 3 to 86. A level of 4 or more writes nothing.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_HuyDuyet_Click(object sender, EventArgs e)
        {
            clsDonDatHang p = new clsDonDatHang();
            if (fgDonDatHang.Row < 0) { return; }
            int ID_DonDatHang = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));

            if (ucPheDuyet1.thuTuDaDuyet == 0)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 83);
                LoadButton(83);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 1)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 84);
                LoadButton(84);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 2)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 85);
                LoadButton(85);
            }
            if (ucPheDuyet1.thuTuDaDuyet == 3)
            {
                p.CapNhatTrangThai(ID_DonDatHang, 86);
                LoadButton(86);
            }

            Load_fgDonDatHang();
        }

        /// <summary>
        /// Completing approval writes 87 whatever the current level is.
        /// </summary>
        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            clsDonDatHang p = new clsDonDatHang();
            if (fgDonDatHang.Row < 0) { return; }
            int ID_DonDatHang = Convert.ToInt32(fgDonDatHang.GetIntValue(fgDonDatHang.Row, "ID_DonDatHang"));
            p.CapNhatTrangThai(ID_DonDatHang, 87);

            LoadButton(87);
            Load_fgDonDatHang();
        }

        private void ucPheDuyet1_PheDuyet_HuyDuyetXong_Click(object sender, EventArgs e)
        {
        }
    }
}
