using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Utils;

namespace SyneRel.PheDuyet
{
    /// <summary>
    /// "Danh sách duyệt": the approval steps waiting for the logged-in user (or, with "Đã duyệt", those
    /// already approved); a row opens frmThongTinPheDuyet to approve, reject or cancel it.
    /// </summary>
    public partial class frmDanhSachDuyetCaNhan : Form
    {
        public frmDanhSachDuyetCaNhan()
        {
            InitializeComponent();
        }

        private void frmDanhSachDuyetCaNhan_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsPD_ThietLap().BangThongTin();
            DataRow r = dt.NewRow();
            r["BangThongTin"] = "";
            r["TenBangThongTin"] = "(Tất cả)";
            dt.Rows.InsertAt(r, 0);
            cboBangThongTin.DisplayMember = "TenBangThongTin";
            cboBangThongTin.ValueMember = "BangThongTin";
            cboBangThongTin.DataSource = dt;
            LoadDanhSach();
        }

        private void LoadDanhSach()
        {
            fg.SetDataSource(new clsPheDuyet().DanhSachDuyetCaNhan(cboBangThongTin.SelectedValue.ToString(), "", 0,
                GlobalModuls.Global.glbUName, chkDaDuyet.Checked));
        }

        private void btnXem_Click(object sender, EventArgs e) { LoadDanhSach(); }

        private void btnThongTinDuyet_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed) { BaseMessages.ShowWarningMessage("Hãy chọn nội dung cần duyệt"); return; }
            frmThongTinPheDuyet frm = new frmThongTinPheDuyet();
            frm.idPheDuyet = fg.GetIntValue(fg.Row, "ID");
            if (frm.ShowDialog(this) == DialogResult.OK)
                LoadDanhSach();
        }
    }
}
