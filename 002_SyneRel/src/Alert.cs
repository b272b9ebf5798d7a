using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;

namespace SyneRel
{
    /// <summary>
    /// Short notice at the bottom right of the screen that closes by itself and does not stop the work.
    /// </summary>
    public class Alert
    {
        private static readonly AlertControl alertControl = new AlertControl { AutoFormDelay = 4000, AutoHeight = true };

        public void ShowSuccess(string text)
        {
            alertControl.Show(Form.ActiveForm, "Thông báo", text, "", SystemIcons.Information.ToBitmap(), null);
        }

        public void ShowWarning(string text)
        {
            alertControl.Show(Form.ActiveForm, "Cảnh báo", text, "", SystemIcons.Warning.ToBitmap(), null);
        }
    }
}
