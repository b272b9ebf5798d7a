using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Utils;
using GlobalModuls;

namespace SyneRel.PheDuyet
{
    /// <summary>
    /// Approval bar of a document: submit / withdraw, then one button per approval step that opens
    /// frmThongTinPheDuyet. Each action raises its event so the host updates the document's status.
    /// </summary>
    public partial class ucPheDuyet : UserControl
    {
        public string idThongTin { get; set; }
        public string tenBangThongTin { get; set; }
        public string maChiNhanh { get; set; }
        public int idKho { get; set; }
        public int idLoaiPhieuNhap { get; set; }
        public int idLoaiPhieuXuat { get; set; }
        /// <summary>Number of steps approved so far (0 when none or not submitted).</summary>
        [System.ComponentModel.Browsable(false)]
        public int thuTuDaDuyet { get; private set; }

        public event EventHandler PheDuyet_TrinhDuyet_Click;
        public event EventHandler PheDuyet_HuyTrinh_Click;
        public event EventHandler PheDuyet_Duyet_Click;
        public event EventHandler PheDuyet_HuyDuyet_Click;
        public event EventHandler PheDuyet_DuyetXong_Click;
        public event EventHandler PheDuyet_HuyDuyetXong_Click;
        public event EventHandler PheDuyet_KhongDuyet_Click;

        public ucPheDuyet()
        {
            InitializeComponent();
        }

        public void btnTrinhDuyet_Set_Enabled(bool enabled) { btnTrinhDuyet.Enabled = enabled; }
        public void btnHuyTrinhDuyet_Set_Enabled(bool enabled) { btnHuyTrinhDuyet.Enabled = enabled; }

        /// <summary>Reloads the steps of the document named by tenBangThongTin / idThongTin.</summary>
        public void LoadView()
        {
            while (flpMain.Controls.Count > 3)
                flpMain.Controls[3].Dispose();
            thuTuDaDuyet = 0;
            if (string.IsNullOrEmpty(tenBangThongTin) || string.IsNullOrEmpty(idThongTin))
            {
                btnTrinhDuyet.Enabled = false;
                btnHuyTrinhDuyet.Enabled = false;
                return;
            }
            clsPheDuyet pheDuyet = new clsPheDuyet();
            DataTable dt = pheDuyet.DanhSachDuyet(tenBangThongTin, idThongTin);
            foreach (DataRow r in dt.Rows)
                if (r["NhanVienDuyet"].ToString() != "")
                    thuTuDaDuyet = Math.Max(thuTuDaDuyet, Convert.ToInt32(r["ThuTuDuyet"]));
            foreach (DataRow r in dt.Rows)
            {
                bool daDuyet = r["NhanVienDuyet"].ToString() != "";
                int thuTu = Convert.ToInt32(r["ThuTuDuyet"]);
                BELDEREX.Base.Controls.ucButton btn = new BELDEREX.Base.Controls.ucButton();
                btn.Name = "btnBuoc" + thuTu;
                btn.Text = thuTu + ". " + r["ChucVu"] + (daDuyet ? ": " + r["TenNhanVienDuyet"] : "");
                btn.ForeColor = daDuyet ? Color.Green : Color.Black;
                btn.Size = new Size(Math.Max(100, TextRenderer.MeasureText(btn.Text, Font).Width + 20), 23);
                btn.Margin = btnTrinhDuyet.Margin;
                btn.Tag = Convert.ToInt32(r["ID"]);
                // Only the step to approve next or the last one approved (to cancel), for a user with the right on it.
                btn.Enabled = (thuTu == thuTuDaDuyet || thuTu == thuTuDaDuyet + 1) && pheDuyet.KiemTraQuyenDuyet((int)btn.Tag, Global.glbUName);
                btn.Click += btnBuoc_Click;
                flpMain.Controls.Add(btn);
            }
            btnTrinhDuyet.Enabled = dt.Rows.Count == 0;
            btnHuyTrinhDuyet.Enabled = dt.Rows.Count > 0 && thuTuDaDuyet == 0;
        }

        private void btnTrinhDuyet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tenBangThongTin) || string.IsNullOrEmpty(idThongTin))
            {
                BaseMessages.ShowWarningMessage("Hãy chọn nội dung cần trình duyệt");
                return;
            }
            DataTable dt = new clsPheDuyet().TrinhDuyet(tenBangThongTin, string.IsNullOrEmpty(maChiNhanh) ? Global.glbMaChiNhanh : maChiNhanh,
                idKho, idLoaiPhieuXuat, idLoaiPhieuNhap, idThongTin, Global.glbUName);
            if (dt.Rows.Count == 0)
            {
                BaseMessages.ShowWarningMessage("Chưa thiết lập quy trình phê duyệt cho nội dung này");
                return;
            }
            LoadView();
            PheDuyet_TrinhDuyet_Click?.Invoke(this, e);
        }

        private void btnHuyTrinhDuyet_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Hủy trình duyệt?", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            new clsPheDuyet().HuyTrinhDuyet(tenBangThongTin, idThongTin);
            LoadView();
            PheDuyet_HuyTrinh_Click?.Invoke(this, e);
        }

        private void btnBuoc_Click(object sender, EventArgs e)
        {
            frmThongTinPheDuyet frm = new frmThongTinPheDuyet();
            frm.idPheDuyet = (int)((Control)sender).Tag;
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;
            int soBuoc = flpMain.Controls.Count - 3;
            bool buocCuoi = frm.thuTuDuyet == soBuoc;
            LoadView();
            // The last step raises DuyetXong in place of Duyet (hosts reload their list in either, so a
            // second event would find no row); cancelling it undoes the final approval first, then the step.
            if (frm.eventReturn == 1)
                (buocCuoi && PheDuyet_DuyetXong_Click != null ? PheDuyet_DuyetXong_Click : PheDuyet_Duyet_Click)?.Invoke(this, e);
            else if (frm.eventReturn == 2)
                PheDuyet_KhongDuyet_Click?.Invoke(this, e);
            else if (frm.eventReturn == 3)
            {
                if (buocCuoi) PheDuyet_HuyDuyetXong_Click?.Invoke(this, e);
                PheDuyet_HuyDuyet_Click?.Invoke(this, e);
            }
        }
    }
}
