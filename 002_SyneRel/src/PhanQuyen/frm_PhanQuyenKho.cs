using System;
using System.Windows.Forms;
using BELDEREX.Base.Utils;

namespace SyneRel.PhanQuyen
{
    /// <summary>
    /// "Phân quyền quản lý kho": pick a warehouse and add or remove the logins that manage it (clsPQ_QuanLyKho),
    /// with their title and whether they are its keeper.
    /// </summary>
    public partial class frm_PhanQuyenKho : Form
    {
        public frm_PhanQuyenKho()
        {
            InitializeComponent();
        }

        private void frm_PhanQuyenKho_Load(object sender, EventArgs e)
        {
            fgKho.Tag = 0;
            fgKho.SetDataSource(new clsDM_KhoTaiSan().SelectAll());
            fgKho.Row = -1;
            fgKho.Tag = 1;
            cboTaiKhoan.DataSource = new FENRIDOR.clsTAIKHOANDANGNHAP_HETHONG().Select_FullThongTin();
            cboTaiKhoan.DisplayMember = cboTaiKhoan.ValueMember = "sTenDangNhap";
            cboTaiKhoan.SelectedIndex = -1;
        }

        private int IdKho
        {
            get { return fgKho.Row < fgKho.Rows.Fixed ? 0 : fgKho.GetIntValue(fgKho.Row, "id_DMKhoTS"); }
        }

        private void LoadNguoiQuanLy()
        {
            if (IdKho == 0) { fg.ClearRows(); return; }
            clsPQ_QuanLyKho pq = new clsPQ_QuanLyKho();
            pq.iIdKho = IdKho;
            fg.SetDataSource(pq.SelectAllWidKhoLogic());
        }

        private void fgKho_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (fgKho.Tag.ToString() == "0") return;
            LoadNguoiQuanLy();
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            if (IdKho == 0)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn kho!");
                return;
            }
            if (cboTaiKhoan.SelectedIndex < 0)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn tài khoản!");
                return;
            }
            clsPQ_QuanLyKho pq = new clsPQ_QuanLyKho();
            pq.iIdKho = IdKho;
            pq.sMaNhanVien = cboTaiKhoan.SelectedValue.ToString();
            pq.sChucDanh = txtChucDanh.Text.Trim();
            pq.bIsThuKho = chkThuKho.Checked;
            pq.Insert();
            LoadNguoiQuanLy();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn người quản lý kho!");
                return;
            }
            if (BaseMessages.ShowDeleteQuestionMessage() == DialogResult.No) return;
            clsPQ_QuanLyKho pq = new clsPQ_QuanLyKho();
            pq.iIdKho = IdKho;
            pq.sMaNhanVien = fg.GetDataDisplay(fg.Row, "maNhanVien");
            pq.Delete();
            LoadNguoiQuanLy();
        }
    }
}
