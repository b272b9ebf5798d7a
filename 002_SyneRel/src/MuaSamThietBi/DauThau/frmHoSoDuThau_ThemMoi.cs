using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.MuaSamThietBi.DauThau
{
    /// <summary>"Thêm hồ sơ dự thầu": a supplier's bid for a package; frmHoSoDuThau_CapNhat reuses it on a bid.</summary>
    public partial class frmHoSoDuThau_ThemMoi : Form
    {
        public int idGoiThau = 0;
        protected int idHoSo = 0;

        public frmHoSoDuThau_ThemMoi()
        {
            InitializeComponent();
        }

        private void frmHoSoDuThau_ThemMoi_Load(object sender, EventArgs e)
        {
            cbbNCC.Properties.DataSource = new clsDM_NhaCungCap().DanhSach();
            dtpThoiGianNop.Value = DateTime.Now;
            if (idHoSo <= 0) return;
            clsDT_HoSoDuThau hs = new clsDT_HoSoDuThau { iID = idHoSo };
            DataTable dt = hs.SelectOne();
            if (dt.Rows.Count == 0) return;
            cbbNCC.EditValue = dt.Rows[0]["idNhaCungCap"];
            if (dt.Rows[0]["ThoiGianNop"] != DBNull.Value) dtpThoiGianNop.Value = (DateTime)dt.Rows[0]["ThoiGianNop"];
            txtThongTin.Text = dt.Rows[0]["ThongTin"].ToString();
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (cbbNCC.EditValue == null || cbbNCC.Text == "")
            {
                MessageBox.Show("Thiếu thông tin: Nhà cung cấp", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            clsDT_HoSoDuThau hs = new clsDT_HoSoDuThau();
            hs.iIdGoiThau = idGoiThau;
            hs.iIdNhaCungCap = Convert.ToInt32(cbbNCC.EditValue);
            hs.daThoiGianNop = dtpThoiGianNop.Value;
            hs.sThongTin = txtThongTin.Text;
            if (idHoSo > 0)
            {
                hs.iID = idHoSo;
                hs.Update();
            }
            else hs.Insert();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
