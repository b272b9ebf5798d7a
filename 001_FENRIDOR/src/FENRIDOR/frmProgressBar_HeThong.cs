using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace FENRIDOR
{
	public class frmProgressBar_HeThong : Form
	{
		private ProgressBar pbProgress;
		private IContainer components = null;
		public int iValue
		{
			get
			{
				int value = this.pbProgress.Value;
				return value;
			}
			set
			{
				// The value assigned is ignored; every set advances the bar by one Step instead.
				this.pbProgress.PerformStep();
			}
		}
		public frmProgressBar_HeThong(int MaxVal)
		{
			this.InitializeComponent();
			// Progress is driven by the caller via iValue, one step per assignment; with MaxVal
			// 10, ten sets fill the bar.
			this.pbProgress.Maximum = MaxVal;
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
			this.pbProgress = new ProgressBar();
			base.SuspendLayout();
			this.pbProgress.Location = new Point(14, 12);
			this.pbProgress.Name = "ProgressBar1";
			this.pbProgress.Size = new Size(358, 22);
			this.pbProgress.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(386, 43);
			base.Controls.Add(this.pbProgress);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "frmProgressBar_HeThong";
			base.StartPosition = FormStartPosition.CenterScreen;
			base.Load += new EventHandler(this.frmProgressBar_HeThong_Load);
			base.ResumeLayout(false);
		}
		private void frmProgressBar_HeThong_Load(object sender, EventArgs e)
		{
			this.pbProgress.Minimum = 0;
			this.pbProgress.Value = 1;
			this.pbProgress.Step = 1;
		}
	}
}
