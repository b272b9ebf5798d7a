using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.CanDoi
{
    /// <summary>
    /// "Thêm lần cân đối": a new balancing run of a month (its number follows the runs already there) with its
    /// period and the branches balanced in it; each branch's need and stock are computed when it is added.
    /// Returns OK when the run was created.
    /// </summary>
    public partial class frmCanDoi_Them : Form
    {
        public frmCanDoi_Them()
        {
            InitializeComponent();
        }

        private void frmCanDoi_Them_Load(object sender, EventArgs e)
        {
            DateTime now = Global.NgayLV();
            for (int y = now.Year + 3; y >= 2021; y--) cbbNam.Items.Add(y.ToString());
            for (int m = 1; m <= 12; m++) cbbThang.Items.Add(m.ToString());
            cbbNam.Text = now.Year.ToString();
            cbbThang.Text = now.Month.ToString();
            cbbNam.SelectedIndexChanged += (s, a) => LoadLan();
            cbbThang.SelectedIndexChanged += (s, a) => LoadLan();
            LoadLan();
            fg.SetDataSource(new clsHeThong_Append().GetDanhSach_ChiNhanh(), true);
        }

        /// <summary>Next run number of the month and the month as default period.</summary>
        private void LoadLan()
        {
            int nam = Convert.ToInt32(cbbNam.Text), thang = Convert.ToInt32(cbbThang.Text);
            txtLan.Text = new clsCanDoi().LanCanDoi_LanNhap(nam, thang).Rows[0]["Lan"].ToString();
            dtpTuNgay.Value = new DateTime(nam, thang, 1);
            dtpDenNgay.Value = dtpTuNgay.Value.AddMonths(1).AddDays(-1);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            List<string> chiNhanh = new List<string>();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
                if (fg.GetBoolValue(i, "Chon")) chiNhanh.Add(fg.GetDataDisplay(i, "MaChiNhanh"));
            if (chiNhanh.Count == 0)
            {
                MessageBox.Show("Chưa chọn chi nhánh cân đối!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dtpTuNgay.Value.Date > dtpDenNgay.Value.Date)
            {
                MessageBox.Show("Từ ngày phải trước đến ngày!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsCanDoi db = new clsCanDoi();
            int nam = Convert.ToInt32(cbbNam.Text), thang = Convert.ToInt32(cbbThang.Text), lan = Convert.ToInt32(txtLan.Text);
            DataTable dt = db.LanCanDoi_ThemMoi(nam, thang, lan, dtpTuNgay.Value.Date, dtpDenNgay.Value.Date, 0, true, Global.glbUName, DateTime.Now);
            int idCanDoi = Convert.ToInt32(dt.Rows[0]["ID"]);
            foreach (string ma in chiNhanh) db.BangCanDoi_ChiTiet_ThemMoi(idCanDoi, ma);
            new Alert().ShowSuccess("Thêm lần cân đối thành công!");
            DialogResult = DialogResult.OK;
        }
    }
}
