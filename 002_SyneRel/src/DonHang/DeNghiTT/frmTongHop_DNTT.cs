using System;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.DeNghiTT
{
    /// <summary>
    /// "Tổng hợp đề nghị thanh toán": payment batches made in a period, each gathering one supplier's payment requests
    /// of the period not yet in a batch.
    /// </summary>
    public partial class frmTongHop_DNTT : Form
    {
        private bool dangTao;

        public frmTongHop_DNTT()
        {
            InitializeComponent();
        }

        private void frmTongHop_DNTT_Load(object sender, EventArgs e)
        {
            dtpTuNgay.Value = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
            dtpDenNgay.Value = dtpTuNgay.Value.AddMonths(1).AddDays(-1);
            cbbNCC.Properties.DataSource = new clsDM_NhaCungCap().DanhSach();
            LoadDot();
        }

        private void LoadDot()
        {
            dangTao = false;
            fgDot.SetDataSource(new clsDNTT_DotThanhToan().DanhSachDotThanhToan(dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
            fgDeNghi.ClearRows();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            LoadDot();
        }

        private void fgDot_Click(object sender, EventArgs e)
        {
            if (fgDot.Row < fgDot.Rows.Fixed) return;
            dangTao = false;
            fgDeNghi.SetDataSource(new clsDNTT_DotThanhToan().ChiTiet(fgDot.GetIntValue(fgDot.Row, "ID")), true);
        }

        private void btnLayDeNghi_Click(object sender, EventArgs e)
        {
            if (cbbNCC.EditValue == null || cbbNCC.Text == "")
            {
                MessageBox.Show("Thiếu thông tin: Nhà cung cấp", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            dangTao = true;
            fgDeNghi.SetDataSource(new clsDNTT_DotThanhToan().DNTT_TuNgayDenNgay(dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, Convert.ToInt32(cbbNCC.EditValue)), true);
            if (txtTenDot.Text == "") txtTenDot.Text = "Đợt thanh toán " + cbbNCC.Text + " " + dtpTuNgay.Value.ToString("dd/MM/yyyy") + " - " + dtpDenNgay.Value.ToString("dd/MM/yyyy");
        }

        private void btnTaoDot_Click(object sender, EventArgs e)
        {
            fgDeNghi.FinishEditing();
            int soChon = 0;
            if (dangTao) for (int r = fgDeNghi.Rows.Fixed; r < fgDeNghi.Rows.Count; r++) if (fgDeNghi.GetBoolValue(r, "Chon")) soChon++;
            if (soChon == 0)
            {
                MessageBox.Show("Hãy lấy và chọn các đề nghị thanh toán của đợt", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtTenDot.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Tên đợt thanh toán", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsDNTT_DotThanhToan dot = new clsDNTT_DotThanhToan();
            dot.sTen = txtTenDot.Text.Trim();
            dot.iID_NhaCC = Convert.ToInt32(cbbNCC.EditValue);
            dot.daTuNgay = dtpTuNgay.Value.Date;
            dot.daDenNgay = dtpDenNgay.Value.Date;
            dot.sNhanVienLap = Global.glbUName;
            dot.daThoiGianLap = DateTime.Now;
            dot.iIddmTrangThai = 0;
            dot.bTonTai = true;
            dot.Insert();
            for (int r = fgDeNghi.Rows.Fixed; r < fgDeNghi.Rows.Count; r++)
            {
                if (!fgDeNghi.GetBoolValue(r, "Chon")) continue;
                clsDNTT_DotThanhToanCT ct = new clsDNTT_DotThanhToanCT();
                ct.iIdDotThanhToan = dot.iID;
                ct.iIdDeNghiThanhToan = fgDeNghi.GetIntValue(r, "ID");
                ct.sGhiChu = "";
                ct.Insert();
            }
            new Alert().ShowSuccess("Tạo đợt thanh toán thành công");
            txtTenDot.Text = "";
            LoadDot();
        }

        private void btnXoaDot_Click(object sender, EventArgs e)
        {
            if (fgDot.Row < fgDot.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn đợt thanh toán cần xóa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            new clsDNTT_DotThanhToan().UpdateTonTai(fgDot.GetIntValue(fgDot.Row, "ID"), false);
            LoadDot();
        }
    }
}
