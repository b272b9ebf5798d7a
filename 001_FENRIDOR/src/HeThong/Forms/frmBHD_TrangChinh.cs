using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Utils;
using FENRIDOR;

namespace HeThong.Forms
{
    /// <summary>
    /// "Bộ hướng dẫn": the guide processes of one program (sMaCT), the dates each was issued and the forms of an issue.
    /// With bCapNhat the user may add and delete processes, issue them and add forms; otherwise the page is read-only.
    /// The guide lives in the system database (sConn_SYSDB); sConn_QLTS is not needed for it.
    /// </summary>
    public partial class frmBHD_TrangChinh : Form
    {
        private readonly string m_sConn_SYSDB, m_sMaCT, m_sTenDangNhap;

        public frmBHD_TrangChinh(string sConn_QLTS, string sConn_SYSDB, string sMaCT, string sTenDangNhap, bool bCapNhat)
        {
            InitializeComponent();
            m_sConn_SYSDB = sConn_SYSDB;
            m_sMaCT = sMaCT;
            m_sTenDangNhap = sTenDangNhap;
            txtTenQuyTrinh.Visible = btnThemQuyTrinh.Visible = btnXoaQuyTrinh.Visible = pnlNoiDung.Visible = pnlBieuMau.Visible = bCapNhat;
        }

        private void frmBHD_TrangChinh_Load(object sender, EventArgs e)
        {
            LoadQuyTrinh();
        }

        /// <summary>Runs a, on the guide database of the constructor, through one connection.</summary>
        private void Db(Action<clsConnectionProvider> a)
        {
            clsConnectionProvider cp = new clsConnectionProvider();
            cp.sConnectionString = m_sConn_SYSDB;
            cp.OpenConnection();
            try { a(cp); }
            finally { cp.CloseConnection(false); cp.Dispose(); }
        }

        private void LoadQuyTrinh()
        {
            DataTable dt = null;
            Db(cp => { clsBHD_DM_QuyTrinh o = new clsBHD_DM_QuyTrinh(); o.cpMainConnectionProvider = cp; o.sMaCT = m_sMaCT; dt = o.Select_wMaCT(); });
            fgQuyTrinh.Tag = 0;
            fgQuyTrinh.SetDataSource(dt);
            fgQuyTrinh.Row = -1;
            fgQuyTrinh.Tag = 1;
            fgNoiDung.ClearRows();
            fgBieuMau.ClearRows();
        }

        private void LoadNoiDung()
        {
            fgNoiDung.Tag = 0;
            fgBieuMau.ClearRows();
            if (fgQuyTrinh.Row < fgQuyTrinh.Rows.Fixed) { fgNoiDung.ClearRows(); return; }
            int id = fgQuyTrinh.GetIntValue(fgQuyTrinh.Row, "iID_QuyTrinh");
            DataTable dt = null;
            Db(cp => { clsBHD_QuyTrinh_NoiDung o = new clsBHD_QuyTrinh_NoiDung(); o.cpMainConnectionProvider = cp; dt = o.LoadNgayBanHanh(id); });
            fgNoiDung.SetDataSource(dt);
            fgNoiDung.Row = -1;
            fgNoiDung.Tag = 1;
        }

        private void LoadBieuMau()
        {
            if (fgNoiDung.Row < fgNoiDung.Rows.Fixed) { fgBieuMau.ClearRows(); return; }
            DataTable dt = null;
            Db(cp =>
            {
                clsBHD_QuyTrinh_BieuMau o = new clsBHD_QuyTrinh_BieuMau();
                o.cpMainConnectionProvider = cp;
                o.iID_NoiDung = fgNoiDung.GetIntValue(fgNoiDung.Row, "iID_NoiDung");
                dt = o.LoadBieuMau_By_ID_NoiDung();
            });
            fgBieuMau.SetDataSource(dt);
        }

        private void fgQuyTrinh_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (fgQuyTrinh.Tag.ToString() == "0") return;
            LoadNoiDung();
        }

        private void fgNoiDung_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (fgNoiDung.Tag.ToString() == "0") return;
            LoadBieuMau();
        }

        private void btnThemQuyTrinh_Click(object sender, EventArgs e)
        {
            if (txtTenQuyTrinh.Text.Trim() == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chưa nhập tên quy trình!");
                return;
            }
            Db(cp =>
            {
                clsBHD_DM_QuyTrinh o = new clsBHD_DM_QuyTrinh();
                o.cpMainConnectionProvider = cp;
                o.sMaCT = m_sMaCT;
                o.sTen_QuyTrinh = txtTenQuyTrinh.Text.Trim();
                o.iSTT = fgQuyTrinh.Rows.Count - fgQuyTrinh.Rows.Fixed + 1;
                o.Insert();
            });
            txtTenQuyTrinh.Text = string.Empty;
            LoadQuyTrinh();
        }

        private void btnXoaQuyTrinh_Click(object sender, EventArgs e)
        {
            if (fgQuyTrinh.Row < fgQuyTrinh.Rows.Fixed)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn quy trình!");
                return;
            }
            if (BaseMessages.ShowDeleteQuestionMessage() == DialogResult.No) return;
            int id = fgQuyTrinh.GetIntValue(fgQuyTrinh.Row, "iID_QuyTrinh");
            Db(cp => { clsBHD_DM_QuyTrinh o = new clsBHD_DM_QuyTrinh(); o.cpMainConnectionProvider = cp; o.iID_QuyTrinh = id; o.Delete(); });
            LoadQuyTrinh();
        }

        private void btnBanHanh_Click(object sender, EventArgs e)
        {
            if (fgQuyTrinh.Row < fgQuyTrinh.Rows.Fixed)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn quy trình!");
                return;
            }
            DateTime now = DateTime.Now;
            Db(cp =>
            {
                clsBHD_QuyTrinh_NoiDung o = new clsBHD_QuyTrinh_NoiDung();
                o.cpMainConnectionProvider = cp;
                o.iID_QuyTrinh = fgQuyTrinh.GetIntValue(fgQuyTrinh.Row, "iID_QuyTrinh");
                o.daNgayBanHanh = dtpNgayBanHanh.Value.Date;
                o.sTenDangNhap_Lap = o.sTenDangNhap_SuaCuoi = m_sTenDangNhap;
                o.daNgay_Lap = o.daNgay_SuaCuoi = now;
                o.bTinhTrangTonTai = true;
                o.Insert();
            });
            LoadNoiDung();
        }

        private void btnThemBieuMau_Click(object sender, EventArgs e)
        {
            if (fgNoiDung.Row < fgNoiDung.Rows.Fixed)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn lần ban hành!");
                return;
            }
            if (txtBieuMau.Text.Trim() == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chưa nhập tên biểu mẫu!");
                return;
            }
            DateTime now = DateTime.Now;
            Db(cp =>
            {
                clsBHD_QuyTrinh_BieuMau o = new clsBHD_QuyTrinh_BieuMau();
                o.cpMainConnectionProvider = cp;
                o.iID_NoiDung = fgNoiDung.GetIntValue(fgNoiDung.Row, "iID_NoiDung");
                o.sGhiChu = txtBieuMau.Text.Trim();
                o.sTenDangNhap_Lap = o.sTenDangNhap_SuaCuoi = m_sTenDangNhap;
                o.daNgay_Lap = o.daNgay_SuaCuoi = now;
                o.bTinhTrangTonTai = true;
                o.Insert();
            });
            txtBieuMau.Text = string.Empty;
            LoadBieuMau();
        }
    }
}
