using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using GlobalModuls;

namespace SyneRel.QuanLyKho.XuatKho
{
    /// <summary>
    /// Warehouse issues of one issue type: list by branch, warehouse and dates; a new issue with its lines (asset kind and
    /// quantity) and, per line, the asset cards that leave the warehouse (ticked in the card grid).
    /// </summary>
    public partial class frmXuatKhoMain : Form
    {
        /// <summary>Issue type (catalogue id), set by frmMain before the tab opens.</summary>
        public int idLoaiPhieuXuat;
        private bool dangTai;

        public frmXuatKhoMain()
        {
            InitializeComponent();
        }

        private void frmXuatKhoMain_Load(object sender, EventArgs e)
        {
            DateTime ngay = Global.NgayLV();
            dtpTuNgay.Value = new DateTime(ngay.Year, ngay.Month, 1);
            dtpDenNgay.Value = dtpTuNgay.Value.AddMonths(1).AddDays(-1);
            dtpNgayXuat.Value = ngay;
            cbbLoaiTS.Properties.DataSource = new clsDM_LoaiTaiSan().DanhSach();
            cbbChiNhanhNhan.Properties.DataSource = new clsDM_ChiNhanh_Append().DanhSach();
            cbbDonViNgoai.Properties.DataSource = new clsDM_DonViNgoai().SelectAll();
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_KhoTaiSan().DanhSachKhoTaiSan(Convert.ToString(cbbChiNhanh.EditValue));
            DataRow dr = dt.NewRow();
            dr["ID_DMKhoTS"] = 0;
            dr["TenKho"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbbKho.Properties.DataSource = dt;
            cbbKho.EditValue = 0;
            Load_fg();
        }

        private void cbbLoaiTS_EditValueChanged(object sender, EventArgs e)
        {
            cbbChungLoai.Properties.DataSource = new clsKho_PhieuXuat().DanhSachChungLoai_TheoLoaiTS(Convert.ToInt32(cbbLoaiTS.EditValue));
            cbbChungLoai.EditValue = null;
            Load_fg();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void Load_fg()
        {
            DataTable dt = new clsKho_PhieuXuat().DanhSachPhieuXuat(Convert.ToString(cbbChiNhanh.EditValue), Convert.ToInt32(cbbKho.EditValue),
                idLoaiPhieuXuat, Convert.ToInt32(cbbLoaiTS.EditValue), dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, Global.glbUName);
            dangTai = true;
            fg.SetDataSource(dt, true);
            dangTai = false;
            Load_fgCT();
        }

        private int idPhieuXuat
        {
            get { return fg.Row >= fg.Rows.Fixed ? fg.GetIntValue(fg.Row, "ID_PhieuXuat") : 0; }
        }

        private void Load_fgCT()
        {
            dangTai = true;
            fgCT.SetDataSource(new clsKho_PhieuXuat().ChiTietPhieuXuat(idPhieuXuat), true);
            dangTai = false;
            Load_fgThe();
            Load_TrinhDuyet();
        }

        /// <summary>The approval bar of the selected issue (its warehouse, branch and kind); only its creator submits it.</summary>
        private void Load_TrinhDuyet()
        {
            ucPheDuyet1.idKho = idPhieuXuat > 0 ? fg.GetIntValue(fg.Row, "ID_KhoXuat") : 0;
            ucPheDuyet1.idLoaiPhieuXuat = idLoaiPhieuXuat;
            ucPheDuyet1.maChiNhanh = idPhieuXuat > 0 ? Convert.ToString(fg.GetData(fg.Row, "MaChiNhanh_Xuat")) : null;
            ucPheDuyet1.tenBangThongTin = idPhieuXuat > 0 ? "PhieuXuat" : "";
            ucPheDuyet1.idThongTin = idPhieuXuat > 0 ? idPhieuXuat.ToString() : "";
            ucPheDuyet1.LoadView();
            if (idPhieuXuat > 0 && Global.glbUName != "Admin" && Convert.ToString(fg.GetData(fg.Row, "NguoiTao")) != Global.glbUName)
            {
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
            }
        }

        /// <summary>Sets the selected issue's status (55 submitted, 56/57 steps approved, 58 approved) and shows it again.</summary>
        private void CapNhatTrangThai(int trangThai)
        {
            int id = idPhieuXuat;
            if (id <= 0) return;
            new clsKho_PhieuXuat().CapNhatTrangThai(id, trangThai);
            Load_fg();
            int row = fg.FindRow(id.ToString(), fg.Rows.Fixed, fg.Cols["ID_PhieuXuat"].Index, false);
            if (row > 0) fg.Row = row;
        }

        private void ucPheDuyet1_PheDuyet_TrinhDuyet_Click(object sender, EventArgs e)
        {
            CapNhatTrangThai(55);
        }

        private void ucPheDuyet1_PheDuyet_HuyTrinh_Click(object sender, EventArgs e)
        {
            CapNhatTrangThai(54);
        }

        /// <summary>A step approved or cancelled: the status follows the steps still approved.</summary>
        private void ucPheDuyet1_PheDuyet_TheoBuoc_Click(object sender, EventArgs e)
        {
            CapNhatTrangThai(Math.Min(55 + ucPheDuyet1.thuTuDaDuyet, 57));
        }

        /// <summary>Final approval: the slip's cards change as its kind says; a branch that receives them gets a receipt.</summary>
        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            int id = idPhieuXuat;
            if (id <= 0) return;
            CapNhatTrangThai(58);
            clsKho_PhieuXuat px = new clsKho_PhieuXuat();
            px.CapNhatSauDuyet(id);
            new Alert().ShowSuccess("Duyệt thành công");
            if (idLoaiPhieuXuat == 36 || idLoaiPhieuXuat == 317 || idLoaiPhieuXuat == 281)
            {
                px.TaoPhieuNhapTuDong(id);
                new Alert().ShowSuccess("Tạo phiếu nhập tự động thành công");
            }
        }

        /// <summary>Cancelling final approval: no longer approved, so the cards' changes are undone.</summary>
        private void ucPheDuyet1_PheDuyet_HuyDuyetXong_Click(object sender, EventArgs e)
        {
            int id = idPhieuXuat;
            if (id <= 0) return;
            CapNhatTrangThai(57);
            new clsKho_PhieuXuat().CapNhatSauDuyet(id);
        }

        /// <summary>The cards of the selected line: those on the issue (ticked), then those still in the warehouse.</summary>
        private void Load_fgThe()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Chon", typeof(bool));
            dt.Columns.Add("ID_TaiSan", typeof(int));
            dt.Columns.Add("SoThe_TaiSan");
            dt.Columns.Add("SoMay");
            dt.Columns.Add("NamSanXuat", typeof(int));
            if (idPhieuXuat > 0 && fgCT.Row >= fgCT.Rows.Fixed)
            {
                clsKho_PhieuXuat px = new clsKho_PhieuXuat();
                foreach (DataRow r in px.DanhSachTheTaiSan(fgCT.GetIntValue(fgCT.Row, "ID")).Rows)
                    dt.Rows.Add(true, r["idTheTaiSan"], r["SoThe_TaiSan"], r["SoMay"], r["NamSanXuat"]);
                DataTable dtKho = new clsKho_PhieuXuat_TaiSan().TheTaiSan_CoTheXuat_v2(fgCT.GetIntValue(fgCT.Row, "ID_ChungLoaiTS"),
                    fg.GetIntValue(fg.Row, "ID_KhoXuat"), 0);
                foreach (DataRow r in dtKho.Rows)
                    dt.Rows.Add(false, r["ID_TaiSan"], r["SoThe_TaiSan"], r["SoMay"], r["NamSanXuat"]);
            }
            fgThe.SetDataSource(dt, true);
        }

        private void fg_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (!dangTai && e.NewRange.r1 != e.OldRange.r1) Load_fgCT();
        }

        private void fgCT_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (!dangTai && e.NewRange.r1 != e.OldRange.r1) Load_fgThe();
        }

        private void btnThemPhieu_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cbbKho.EditValue) <= 0)
            {
                MessageBox.Show("Hãy chọn kho xuất", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtLyDo.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Lý do xuất", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLyDo.Focus();
                return;
            }
            clsKho_PhieuXuat px = new clsKho_PhieuXuat();
            DataTable dt = px.PhieuXuat_Insert(Convert.ToInt32(cbbKho.EditValue), Convert.ToInt32(cbbDonViNgoai.EditValue),
                Convert.ToString(cbbChiNhanhNhan.EditValue), "", txtLyDo.Text.Trim(), dtpNgayXuat.Value, "", 0, idLoaiPhieuXuat, 54, "", true, 0,
                Global.glbUName, DateTime.Now);
            int id = Convert.ToInt32(dt.Rows[0]["ID_PhieuXuat"]);
            string soPhieu = Convert.ToString(px.UpdateSoPhieuXuat(id).Rows[0]["SoPhieuXuat"]);
            txtLyDo.Text = "";
            new Alert().ShowSuccess("Đã tạo phiếu xuất " + soPhieu);
            Load_fg();
            int row = fg.FindRow(id.ToString(), fg.Rows.Fixed, fg.Cols["ID_PhieuXuat"].Index, false);
            if (row > 0) fg.Row = row;
        }

        /// <summary>True when the selected issue may still change: its creator, and not yet past status 55.</summary>
        private bool KiemTraSua()
        {
            if (idPhieuXuat <= 0)
            {
                MessageBox.Show("Hãy chọn phiếu xuất", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (fg.GetIntValue(fg.Row, "iddmTrangThai") > 55 || Convert.ToString(fg.GetData(fg.Row, "NguoiTao")) != Global.glbUName)
            {
                MessageBox.Show("Phiếu xuất đã duyệt hoặc không do bạn lập, không thể sửa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnXoaPhieu_Click(object sender, EventArgs e)
        {
            if (!KiemTraSua()) return;
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá phiếu xuất này?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            new clsKho_PhieuXuat().Update_TonTai(idPhieuXuat);
            new Alert().ShowSuccess("Xóa thành công!!!");
            Load_fg();
        }

        private void btnThemCT_Click(object sender, EventArgs e)
        {
            if (!KiemTraSua()) return;
            if (cbbChungLoai.EditValue == null || Convert.ToInt32(cbbChungLoai.EditValue) <= 0)
            {
                MessageBox.Show("Hãy chọn chủng loại tài sản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (numSoLuong.Value <= 0)
            {
                MessageBox.Show("Số lượng phải lớn hơn 0", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new clsKho_PhieuXuat().PhieuXuat_ChiTiet_Insert(idPhieuXuat, Convert.ToInt32(cbbChungLoai.EditValue), 0, txtGhiChu.Text, (double)numSoLuong.Value);
            txtGhiChu.Text = "";
            Load_fgCT();
            fgCT.Row = fgCT.Rows.Count - 1;
        }

        private void btnXoaCT_Click(object sender, EventArgs e)
        {
            if (!KiemTraSua()) return;
            if (fgCT.Row < fgCT.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn dòng cần xóa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new clsKho_PhieuXuat().PhieuXuat_ChiTiet_Delete(fgCT.GetIntValue(fgCT.Row, "ID"));
            Load_fgCT();
        }

        private void fgThe_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = fgThe.Cols[e.Col].Name != "Chon" || !KiemTraSua();
        }

        /// <summary>Ticking a card puts it on the issue line (no more cards than the line's quantity); unticking takes it off.</summary>
        private void fgThe_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            int idChiTiet = fgCT.GetIntValue(fgCT.Row, "ID");
            int idTaiSan = fgThe.GetIntValue(e.Row, "ID_TaiSan");
            clsKho_PhieuXuat px = new clsKho_PhieuXuat();
            if (fgThe.GetBoolValue(e.Row, "Chon"))
            {
                if (px.DanhSachTheTaiSan(idChiTiet).Rows.Count >= fgCT.GetDecimalValue(fgCT.Row, "SoLuong"))
                {
                    MessageBox.Show("Đã đủ số lượng thẻ tài sản của dòng này", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fgThe[e.Row, "Chon"] = false;
                    return;
                }
                px.PhieuXuat_TaiSan_Insert(idChiTiet, idTaiSan, "");
            }
            else
            {
                px.PhieuXuat_TaiSan_Delete(idChiTiet, idTaiSan);
            }
            int row = fgCT.Row;
            Load_fgCT();
            fgCT.Row = row;
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
