using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.QuanLyKho.ThanhLyTaiSan;

namespace SyneRel.ThanhLyTaiSan
{
    /// <summary>
    /// "Tờ trình thanh lý": the disposal submissions of a branch in a date range with their lines. A new
    /// submission is made from one of the branch's disposal proposals, whose assets marked for disposal
    /// become its lines; a submission prints as rptToTrinhThanhLy.
    /// </summary>
    public partial class frmThanhLyTS : Form
    {
        public frmThanhLyTS()
        {
            InitializeComponent();
        }

        private void frmThanhLyTS_Load(object sender, EventArgs e)
        {
            DateTime ngay = Global.NgayLV();
            dtpTuNgay.Value = new DateTime(ngay.Year, 1, 1);
            dtpDenNgay.Value = dtpNgayTrinh.Value = ngay;
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null) return;
            cbbDeNghi.Properties.DataSource = new clsKho_ToTrinhThanhLy().DanhSachTheoChiNhanh(cbbChiNhanh.EditValue.ToString());
            Load_fg();
        }

        private void Load_fg()
        {
            if (cbbChiNhanh.EditValue == null) return;
            fg.SetDataSource(new clsKho_ToTrinhThanhLy().DanhSachToTrinh(dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, cbbChiNhanh.EditValue.ToString()), true);
            Functions.Fg_ClearAll(fgChiTiet);
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void fg_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed) return;
            fgChiTiet.SetDataSource(new clsKho_ToTrinhThanhLy().ChiTietToTrinh(fg.GetIntValue(fg.Row, "ID")), true);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbDeNghi.EditValue == null)
            {
                MessageBox.Show("Hãy chọn chi nhánh và đề nghị thanh lý", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSoToTrinh.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Số tờ trình", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSoToTrinh.Focus();
                return;
            }
            clsKho_ToTrinhThanhLy objTT = new clsKho_ToTrinhThanhLy();
            DataTable dt = objTT.ThemMoi(Convert.ToInt32(cbbDeNghi.EditValue), cbbChiNhanh.EditValue.ToString(), txtTenToTrinh.Text, txtSoToTrinh.Text.Trim(), txtNoiDung.Text,
                dtpNgayTrinh.Value, 0, Global.glbUName, DateTime.Now, true);
            objTT.TongHopChiTietTuDeNghi(Convert.ToInt32(dt.Rows[0][0]));
            new Alert().ShowSuccess("Đã thêm tờ trình thanh lý");
            txtSoToTrinh.Text = txtTenToTrinh.Text = txtNoiDung.Text = "";
            Load_fg();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn tờ trình muốn xoá");
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá??", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            new clsKho_ToTrinhThanhLy().Xoa(fg.GetIntValue(fg.Row, "ID"));
            Load_fg();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn tờ trình muốn in");
                return;
            }
            rptToTrinhThanhLy rpt = new rptToTrinhThanhLy(fg.GetIntValue(fg.Row, "ID"));
            SyneRel.TienIch.PreviewForm preView = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
            rpt.Run(true);
            preView.Show();
        }
    }
}
