using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace FENRIDOR
{
	public class frmSplashForm : Form
	{
		private delegate void CloseDelegate();
		private static frmSplashForm splashForm;
		private static Thread splashThread;
		private MarqueeProgressBarControl ProgressBarControl1;
		private IContainer components = null;
		public frmSplashForm()
		{
			this.InitializeComponent();
		}
		public static void ShowSplashScreen()
		{
			// The splash runs its own message loop on a separate STA thread so it keeps animating
			// while the main thread is busy; as a background thread it never keeps the process
			// alive.
			frmSplashForm.splashThread = new Thread(new ThreadStart(frmSplashForm.ShowForm));
			frmSplashForm.splashThread.IsBackground = true;
			frmSplashForm.splashThread.SetApartmentState(ApartmentState.STA);
			frmSplashForm.splashThread.Start();
		}
		private static void ShowForm()
		{
			frmSplashForm form = new frmSplashForm();
			// Create the handle on this thread before publishing the form to CloseForm.
			System.IntPtr handle = form.Handle;
			frmSplashForm.splashForm = form;
			global::System.Windows.Forms.Application.Run(frmSplashForm.splashForm);
		}
		public static void CloseForm()
		{
			if (frmSplashForm.splashThread != null)
			{
				if (frmSplashForm.splashForm != null)
				{
					if (!frmSplashForm.splashForm.IsHandleCreated)
					{
						// The handle must exist before Invoke, and Close has to run on the splash
						// thread that owns the form.
						frmSplashForm.splashForm.CreateControl();
					}
					frmSplashForm.splashForm.Invoke(new frmSplashForm.CloseDelegate(frmSplashForm.splashForm.CloseSplash));
					frmSplashForm.splashForm = null;
				}
				else
				{
					// This path is taken when the thread has started but has not yet created the
					// form, so the thread is stopped instead.
					frmSplashForm.splashThread.Abort();
				}
			}
		}
		private void CloseSplash()
		{
			this.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.ProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			((System.ComponentModel.ISupportInitialize)this.ProgressBarControl1.Properties).BeginInit();
			base.SuspendLayout();
			this.ProgressBarControl1.EditValue = 0;
			this.ProgressBarControl1.Location = new System.Drawing.Point(5, 7);
			this.ProgressBarControl1.Name = "ProgressBarControl1";
			this.ProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.ProgressBarControl1.Properties.LookAndFeel.SkinName = "Sharp Plus";
			this.ProgressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.ProgressBarControl1.Size = new System.Drawing.Size(283, 21);
			this.ProgressBarControl1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			base.ClientSize = new System.Drawing.Size(294, 36);
			this.ControlBox = false;
			base.Controls.Add(this.ProgressBarControl1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSplashForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "System is Loading ...";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)this.ProgressBarControl1.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
