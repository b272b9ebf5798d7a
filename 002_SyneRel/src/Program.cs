/*
 * Starts the desktop app. If the process lacks the Windows Administrator role, it launches an
 * elevated copy of itself and exits. Otherwise it sets a culture that uses "." as the decimal
 * separator and "," as the group separator, and stores the FENRIDOR connection string in a global.
 * It then shows the login dialog, and only when that dialog returns OK does it show an alert and
 * run frmMain with DevExpress skins enabled.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Security.Principal;
using System.Globalization;
using SyneRel.DangNhap;
namespace SyneRel
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The unelevated instance returns right after asking for the elevated one, so only an
            // elevated process goes on past this check.
            if (!IsRunAsAdmin())
            {
                RestartAsAdmin();
                return;
            }
            // Thiết lập culture toàn cục
            System.Windows.Forms.Application.CurrentCulture = new CultureInfo("vi-VN", false)
            {
                NumberFormat =
            {
                NumberDecimalSeparator = ".",
                PercentDecimalSeparator = ".",
                CurrencyDecimalSeparator = ".",
                NumberGroupSeparator = ",",
                PercentGroupSeparator = ",",
                CurrencyGroupSeparator = ","
            }
            };
            // Mono's Application.CurrentCulture does not reach the UI thread; set it there too.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;


            // The global is set before the login form is constructed and shown.
            GlobalModuls.Global.glbConnectToDatabase_FENRIDOR = System.Configuration.ConfigurationManager.ConnectionStrings["FENRIDOR"].ConnectionString;
            frmLogin3 frmDangNhap = new frmLogin3();

            // Any dialog result other than OK ends Main, so frmMain never opens.
            if (frmDangNhap.ShowDialog() == DialogResult.OK)
            {
                new Alert().ShowSuccess("Đăng nhâp thành công");

            }

            else return;
            // Visual styles and skins are enabled only after the login dialog has closed.
            System.Windows.Forms.Application.EnableVisualStyles();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            System.Windows.Forms.Application.Run(new frmMain());

        }
        private static bool IsRunAsAdmin()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            // True only if the current Windows identity is in the built-in Administrators role.
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        // Hàm Restart ứng dụng với quyền admin
        private static void RestartAsAdmin()
        {
            var startInfo = new ProcessStartInfo();
            startInfo.UseShellExecute = true;
            startInfo.WorkingDirectory = Environment.CurrentDirectory;
            startInfo.FileName = Assembly.GetEntryAssembly().CodeBase;
            // With UseShellExecute true, the "runas" verb makes the shell ask for elevation. If
            // the user declines, Process.Start throws and the message box below shows the error.
            startInfo.Verb = "runas"; // Yêu cầu quyền admin

            try
            {
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Không thể khởi động lại ứng dụng với quyền quản trị: " + ex.Message,
                              "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
