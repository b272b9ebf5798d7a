using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.CanDoi
{
    /// <summary>
    /// "Cập nhật lần cân đối": changes the period of run Lan of month Thang/Nam; the need and stock of its branches
    /// are computed again for the new period.
    /// </summary>
    public partial class frmCanDoi_CapNhat : Form
    {
        public int Nam { get; set; }
        public int Thang { get; set; }
        public int Lan { get; set; }

        public frmCanDoi_CapNhat()
        {
            InitializeComponent();
        }

        private void frmCanDoi_CapNhat_Load(object sender, EventArgs e)
        {
            lblLan.Text = "Năm " + Nam + " - tháng " + Thang + " - lần " + Lan;
            DataTable dt = new clsCanDoi().DanhSachLanCanDoi(Nam, Thang, Lan);
            btnLuu.Enabled = dt.Rows.Count > 0;
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Chưa có lần cân đối này!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            dtpTuNgay.Value = Convert.ToDateTime(dt.Rows[0]["TuNgay"]);
            dtpDenNgay.Value = Convert.ToDateTime(dt.Rows[0]["DenNgay"]);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (dtpTuNgay.Value.Date > dtpDenNgay.Value.Date)
            {
                MessageBox.Show("Từ ngày phải trước đến ngày!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new clsCanDoi().LanCanDoi_CapNhat(Nam, Thang, Lan, dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, Global.glbUName, DateTime.Now);
            new Alert().ShowSuccess("Cập nhật lần cân đối thành công!");
            DialogResult = DialogResult.OK;
        }
    }
}
