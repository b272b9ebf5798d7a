using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BELDEREX.Base.Forms
{
    /// <summary>
    /// "Loading" box shown on its own thread while the caller's thread is busy, after
    /// FENRIDOR.frmSplashForm (same static ShowSplashScreen/CloseForm).
    /// </summary>
    public class WaitForm : Form
    {
        private static WaitForm waitForm;
        private static Thread waitThread;
        private static readonly ManualResetEvent shown = new ManualResetEvent(false);

        public WaitForm()
        {
            ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Location = new Point(5, 7), Size = new Size(283, 21) };
            this.ClientSize = new Size(294, 36);
            this.Controls.Add(bar);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "System is Loading ...";
            this.TopMost = true;
            this.Shown += (s, e) => shown.Set();
        }

        public static void ShowSplashScreen()
        {
            if (waitThread != null) return;
            shown.Reset();
            waitThread = new Thread(() => { waitForm = new WaitForm(); Application.Run(waitForm); });
            waitThread.IsBackground = true;
            waitThread.SetApartmentState(ApartmentState.STA);
            waitThread.Start();
        }

        public static void CloseForm()
        {
            if (waitThread == null) return;
            // Waits until the box is on screen, so a quick ShowSplashScreen/CloseForm pair never
            // leaves it open.
            shown.WaitOne(5000);
            WaitForm f = waitForm;
            if (f != null && f.IsHandleCreated) f.BeginInvoke((MethodInvoker)f.Close);
            waitForm = null;
            waitThread = null;
        }
    }
}
