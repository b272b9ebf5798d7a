using System;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.MuaSamThietBi.DauThau
{
    /// <summary>"Cập nhật gói thầu": name, year, asset type and dates of a package; a package sent for approval
    /// (status 93 to 97) is shown read-only.</summary>
    public partial class frmGoiThau_CapNhat : Form
    {
        public int idGoiThau = 0;
        public byte trangThai = 0;
        private readonly clsDT_GoiThau gt = new clsDT_GoiThau();

        public frmGoiThau_CapNhat()
        {
            InitializeComponent();
        }

        private bool DaTrinh { get { return trangThai >= 93 && trangThai <= 97; } }

        private void frmGoiThau_CapNhat_Load(object sender, EventArgs e)
        {
            cbbLoaiTS.Properties.DataSource = new clsDM_LoaiTaiSan().SelectAll();
            gt.iID = idGoiThau;
            if (gt.SelectOne().Rows.Count == 0) return;
            txtTenGoiThau.Text = gt.sTenGoiThau.IsNull ? "" : gt.sTenGoiThau.Value;
            numNam.Value = gt.iNam.Value;
            cbbLoaiTS.EditValue = gt.iID_LoaiTaiSan.IsNull ? 0 : gt.iID_LoaiTaiSan.Value;
            if (!gt.daThoiGianPhatHanh.IsNull) dtpPhatHanh.Value = gt.daThoiGianPhatHanh.Value;
            if (!gt.daThoiGianMoThau.IsNull) dtpMoThau.Value = gt.daThoiGianMoThau.Value;
            if (!gt.daThoiGianDongThau.IsNull) dtpDongThau.Value = gt.daThoiGianDongThau.Value;
            if (!gt.daApDung_TuNgay.IsNull) dtpTuNgay.Value = gt.daApDung_TuNgay.Value;
            if (!gt.daApDung_DenNgay.IsNull) dtpDenNgay.Value = gt.daApDung_DenNgay.Value;
            btnLuu.Enabled = !DaTrinh;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (DaTrinh)
            {
                MessageBox.Show("Gói thầu đã trình duyệt, không cập nhật được", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtTenGoiThau.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Tên gói thầu", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtTenGoiThau.Focus();
                return;
            }
            if (dtpDenNgay.Value.Date < dtpTuNgay.Value.Date)
            {
                MessageBox.Show("Áp dụng đến ngày phải sau áp dụng từ ngày", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            gt.sTenGoiThau = txtTenGoiThau.Text.Trim();
            gt.iNam = (int)numNam.Value;
            gt.iID_LoaiTaiSan = Convert.ToInt32(cbbLoaiTS.EditValue ?? 0);
            gt.daThoiGianPhatHanh = dtpPhatHanh.Value;
            gt.daThoiGianMoThau = dtpMoThau.Value;
            gt.daThoiGianDongThau = dtpDongThau.Value;
            gt.daApDung_TuNgay = dtpTuNgay.Value.Date;
            gt.daApDung_DenNgay = dtpDenNgay.Value.Date;
            gt.Update();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
