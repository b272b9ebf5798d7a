using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using SyneRel.TienIch;
using GlobalModuls;

namespace SyneRel.QuanLyKho.NhapKho
{
    /// <summary>
    /// Warehouse receipts of one receipt type: list by branch, warehouse and dates; a new receipt with its lines
    /// (asset kind and quantity), the asset cards of a line, and the printed receipt slip.
    /// </summary>
    public partial class frmNhapKhoMain : Form
    {
        /// <summary>Receipt type (catalogue id), set by frmMain before the tab opens.</summary>
        public int idLoaiPhieuNhap;

        public frmNhapKhoMain()
        {
            InitializeComponent();
        }

        private void frmNhapKhoMain_Load(object sender, EventArgs e)
        {
            DateTime ngay = Global.NgayLV();
            dtpTuNgay.Value = new DateTime(ngay.Year, ngay.Month, 1);
            dtpDenNgay.Value = dtpTuNgay.Value.AddMonths(1).AddDays(-1);
            dtpNgayNhap.Value = ngay;
            cbbLoaiTS.Properties.DataSource = new clsDM_LoaiTaiSan().DanhSach();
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
            DataTable dt = new clsKho_PhieuNhap().GetAll(Convert.ToInt32(cbbKho.EditValue), idLoaiPhieuNhap, Convert.ToInt32(cbbLoaiTS.EditValue),
                dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, Convert.ToString(cbbChiNhanh.EditValue), Global.glbUName);
            dangTai = true;
            fg.SetDataSource(dt, true);
            dangTai = false;
            Load_fgCT();
        }

        private int idPhieuNhap
        {
            get { return fg.Row >= fg.Rows.Fixed ? fg.GetIntValue(fg.Row, "ID_PhieuNhap") : 0; }
        }

        private void Load_fgCT()
        {
            fgCT.SetDataSource(new clsKho_PhieuNhap().Select_WID_PhieuNhap(idPhieuNhap), true);
            Load_TrinhDuyet();
        }

        /// <summary>The approval bar of the selected receipt (its warehouse, branch and kind); only its creator submits it.</summary>
        private void Load_TrinhDuyet()
        {
            ucPheDuyet1.idKho = idPhieuNhap > 0 ? fg.GetIntValue(fg.Row, "ID_DMKhoTS") : 0;
            ucPheDuyet1.idLoaiPhieuNhap = idLoaiPhieuNhap;
            ucPheDuyet1.maChiNhanh = idPhieuNhap > 0 ? Convert.ToString(fg.GetData(fg.Row, "MaChiNhanh")) : null;
            ucPheDuyet1.tenBangThongTin = idPhieuNhap > 0 ? "PhieuNhap" : "";
            ucPheDuyet1.idThongTin = idPhieuNhap > 0 ? idPhieuNhap.ToString() : "";
            ucPheDuyet1.LoadView();
            if (idPhieuNhap > 0 && Global.glbUName != "Admin" && Convert.ToString(fg.GetData(fg.Row, "NguoiTao")) != Global.glbUName)
            {
                ucPheDuyet1.btnTrinhDuyet_Set_Enabled(false);
                ucPheDuyet1.btnHuyTrinhDuyet_Set_Enabled(false);
            }
        }

        /// <summary>Sets the selected receipt's status (55 submitted, 56/57 steps approved, 58 approved) and shows it again.</summary>
        private void CapNhatTrangThai(int trangThai)
        {
            int id = idPhieuNhap;
            if (id <= 0) return;
            new clsKho_PhieuNhap().CapNhatTrangThai(id, trangThai);
            Load_fg();
            int row = fg.FindRow(id.ToString(), fg.Rows.Fixed, fg.Cols["ID_PhieuNhap"].Index, false);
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

        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            int id = idPhieuNhap;
            if (id <= 0) return;
            new clsKho_PhieuNhap().CapNhatSauDuyet(id);
            CapNhatTrangThai(58);
            new Alert().ShowSuccess("Duyệt thành công");
        }

        private bool dangTai;

        private void fg_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (!dangTai && e.NewRange.r1 != e.OldRange.r1) Load_fgCT();
        }

        private void btnThemPhieu_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(cbbKho.EditValue) <= 0)
            {
                MessageBox.Show("Hãy chọn kho nhập", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Convert.ToInt32(cbbLoaiTS.EditValue) <= 0)
            {
                MessageBox.Show("Hãy chọn loại tài sản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtNoiDung.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Nội dung", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNoiDung.Focus();
                return;
            }
            clsKho_PhieuNhap pn = new clsKho_PhieuNhap();
            string soPhieu = Convert.ToString(pn.GetSoPhieu(dtpNgayNhap.Value).Rows[0]["SoPhieu"]);
            DataTable dt = pn.PhieuNhap_Insert(Convert.ToInt32(cbbKho.EditValue), soPhieu, txtNoiDung.Text.Trim(), dtpNgayNhap.Value, 0, 0,
                Convert.ToInt32(cbbLoaiTS.EditValue), idLoaiPhieuNhap, 54, true, "", Global.glbUName, DateTime.Now);
            int id = Convert.ToInt32(dt.Rows[0]["ID_PhieuNhap"]);
            txtNoiDung.Text = "";
            new Alert().ShowSuccess("Đã tạo phiếu nhập " + soPhieu);
            Load_fg();
            int row = fg.FindRow(id.ToString(), fg.Rows.Fixed, fg.Cols["ID_PhieuNhap"].Index, false);
            if (row > 0) fg.Row = row;
        }

        /// <summary>True when the selected receipt may still change: its creator, and not yet past status 55.</summary>
        private bool KiemTraSua()
        {
            if (idPhieuNhap <= 0)
            {
                MessageBox.Show("Hãy chọn phiếu nhập", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (fg.GetIntValue(fg.Row, "iddmTrangThai") > 55 || Convert.ToString(fg.GetData(fg.Row, "NguoiTao")) != Global.glbUName)
            {
                MessageBox.Show("Phiếu nhập đã duyệt hoặc không do bạn lập, không thể sửa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnXoaPhieu_Click(object sender, EventArgs e)
        {
            if (!KiemTraSua()) return;
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá phiếu nhập này?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            try
            {
                new clsKho_PhieuNhap().Xoa(idPhieuNhap);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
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
            new clsKho_PhieuNhap().PhieuNhap_ChiTiet_Insert(idPhieuNhap, Convert.ToInt32(cbbChungLoai.EditValue), (double)numSoLuong.Value, txtGhiChu.Text, 0);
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
            new clsKho_PhieuNhap().PhieuNhap_ChiTiet_Delete(fgCT.GetIntValue(fgCT.Row, "ID"));
            Load_fgCT();
        }

        private void btnTheTaiSan_Click(object sender, EventArgs e)
        {
            if (idPhieuNhap <= 0 || fgCT.Row < fgCT.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn dòng chi tiết phiếu nhập", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmDanhSachTheTaiSan_NhapKho frm = new frmDanhSachTheTaiSan_NhapKho();
            frm.idLoaiNhapKho = idLoaiPhieuNhap;
            frm.idphieunhap = idPhieuNhap;
            frm.idPhieuNhap_chitiet = fgCT.GetIntValue(fgCT.Row, "ID");
            frm.idkho = fg.GetIntValue(fg.Row, "ID_DMKhoTS");
            frm.iDchungloai = fgCT.GetIntValue(fgCT.Row, "ID_ChungLoaiTS");
            frm.SLthietbi = (int)fgCT.GetDecimalValue(fgCT.Row, "SoLuong");
            frm.idNhaCC = fgCT.GetIntValue(fgCT.Row, "ID_NhaCC");
            frm.sTenTaiSan = " - " + fgCT.GetData(fgCT.Row, "TenTaiSan");
            frm.ShowDialog();
            int row = fgCT.Row;
            Load_fgCT();
            fgCT.Row = row;
        }

        private void btnXemIn_Click(object sender, EventArgs e)
        {
            if (idPhieuNhap <= 0)
            {
                MessageBox.Show("Hãy chọn phiếu nhập muốn in");
                return;
            }
            rptPhieuNhap rpt = new rptPhieuNhap(idPhieuNhap, Convert.ToDateTime(fg.GetData(fg.Row, "NgayNhap")));
            rpt.Run(true);
            new PreviewForm(rpt.Document, this).Show();
        }

        private void btnInChiTiet_Click(object sender, EventArgs e)
        {
            if (idPhieuNhap <= 0)
            {
                MessageBox.Show("Hãy chọn phiếu nhập muốn in");
                return;
            }
            rptPhieuNhapChiTiet rpt = new rptPhieuNhapChiTiet(idPhieuNhap);
            rpt.Run(true);
            new PreviewForm(rpt.Document, this).Show();
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
