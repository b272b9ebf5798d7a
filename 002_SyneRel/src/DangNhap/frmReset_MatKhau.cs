using System;
using System.Windows.Forms;
using BELDEREX.Base.Utils;
using GlobalModuls;

namespace SyneRel.DangNhap
{
    /// <summary>
    /// "Reset mật khẩu" (administrator): gives the chosen login a new password, stored as Global.getMd5Hash.
    /// </summary>
    public partial class frmReset_MatKhau : Form
    {
        public frmReset_MatKhau()
        {
            InitializeComponent();
        }

        private void frmReset_MatKhau_Load(object sender, EventArgs e)
        {
            cboTaiKhoan.DataSource = new FENRIDOR.clsTAIKHOANDANGNHAP_HETHONG().Select_FullThongTin();
            cboTaiKhoan.DisplayMember = cboTaiKhoan.ValueMember = "sTenDangNhap";
            cboTaiKhoan.SelectedIndex = -1;
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            if (cboTaiKhoan.SelectedIndex < 0)
            {
                BaseMessages.ShowWarningMessage("Chưa chọn tài khoản!");
                return;
            }
            if (txtMatKhauMoi.Text == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chưa nhập mật khẩu mới!");
                txtMatKhauMoi.Focus();
                return;
            }
            string sTenDangNhap = cboTaiKhoan.SelectedValue.ToString();
            if (BaseMessages.ShowQuestionMessage("Đặt lại mật khẩu của tài khoản " + sTenDangNhap + "?") == DialogResult.No) return;
            new clsTaiKhoan().DoiMatKhau(sTenDangNhap, Global.getMd5Hash(txtMatKhauMoi.Text));
            BaseMessages.ShowInformationMessage("Reset mật khẩu thành công!");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
