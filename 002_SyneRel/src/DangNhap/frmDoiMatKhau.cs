using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Utils;
using GlobalModuls;

namespace SyneRel.DangNhap
{
    /// <summary>
    /// "Đổi mật khẩu": the logged-in user changes his own password after giving the current one. Passwords are kept
    /// as Global.getMd5Hash, as the login checks them.
    /// </summary>
    public partial class frmDoiMatKhau : Form
    {
        public frmDoiMatKhau()
        {
            InitializeComponent();
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            if (txtMatKhauMoi.Text == string.Empty)
            {
                BaseMessages.ShowWarningMessage("Chưa nhập mật khẩu mới!");
                txtMatKhauMoi.Focus();
                return;
            }
            if (txtMatKhauMoi.Text != txtNhapLai.Text)
            {
                BaseMessages.ShowWarningMessage("Nhập lại mật khẩu mới không khớp!");
                txtNhapLai.Focus();
                return;
            }
            clsTaiKhoan tk = new clsTaiKhoan();
            DataTable dt = tk.ChiTiet(Global.glbUName);
            if (dt.Rows.Count == 0 || !Global.verifyMd5Hash(txtMatKhauCu.Text, dt.Rows[0]["sMatKhau"].ToString()))
            {
                BaseMessages.ShowWarningMessage("Mật khẩu hiện tại không đúng!");
                txtMatKhauCu.Focus();
                return;
            }
            tk.DoiMatKhau(Global.glbUName, Global.getMd5Hash(txtMatKhauMoi.Text));
            BaseMessages.ShowInformationMessage("Đổi mật khẩu thành công!");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
