using System;
using System.Configuration;
using System.Windows.Forms;
using BELDEREX.Base.Utils;
using GlobalModuls;

namespace SyneRel.DangNhap
{
    /// <summary>
    /// Login: checks the name and password against the login accounts (FENRIDOR.clsTAIKHOANDANGNHAP,
    /// passwords kept as Global.getMd5Hash) and fills the user fields frmMain reads. OK only on a match.
    /// </summary>
    public partial class frmLogin3 : Form
    {
        public frmLogin3()
        {
            InitializeComponent();
            // All modules' databases are one database here: every connection string comes from the one setting.
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["FENRIDOR"];
            if (cs != null)
                foreach (var f in typeof(Global).GetFields())
                    if (f.Name.StartsWith("glbConnectToDatabase_")) f.SetValue(null, cs.ConnectionString);
        }

        private void btnDangNhap_Click(object sender, EventArgs e)
        {
            string tenDangNhap = txtTenDangNhap.Text.Trim();
            if (tenDangNhap == "")
            {
                BaseMessages.ShowWarningMessage("Vui lòng nhập tên đăng nhập.");
                txtTenDangNhap.Focus();
                return;
            }
            if (txtMatKhau.Text == "")
            {
                BaseMessages.ShowWarningMessage("Vui lòng nhập mật khẩu.");
                txtMatKhau.Focus();
                return;
            }
            try
            {
                FENRIDOR.clsTAIKHOANDANGNHAP tk = new FENRIDOR.clsTAIKHOANDANGNHAP();
                tk.sTenDangNhap = tenDangNhap;
                if (tk.SelectOne().Rows.Count == 0 || !tk.bTinhTrangTonTai.Value)
                {
                    BaseMessages.ShowWarningMessage("Tên đăng nhập không tồn tại hoặc đã bị khóa.");
                    return;
                }
                if (tk.sMatKhau.IsNull || !Global.verifyMd5Hash(txtMatKhau.Text, tk.sMatKhau.Value))
                {
                    BaseMessages.ShowWarningMessage("Mật khẩu không đúng.");
                    txtMatKhau.SelectAll();
                    txtMatKhau.Focus();
                    return;
                }
                Global.glbUName = tk.sTenDangNhap.Value;
                Global.GetFullThongTinOfUser();
                Global.glbMaChiNhanh = Global.uMaChiNhanh;
            }
            catch (Exception ex)
            {
                BaseMessages.ShowErrorMessage("Không đăng nhập được: " + (ex.InnerException ?? ex).Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
