using C1.Win.C1Input;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace FENRIDOR
{
	/// <summary>
	/// Indeterminate progress window: the bar refills on a timer, however long the actual work
	/// takes.
	/// </summary>
	public class frmProgressBar : Form
	{
		private Timer tmrProgress;
		private ProgressBar pbProgress;
		private IContainer components;
		private int iMaxValue;
		public frmProgressBar(int MaxVal)
		{
			this.InitializeComponent();
			this.iMaxValue = MaxVal;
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
			this.components = new global::System.ComponentModel.Container();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.tmrProgress = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			this.pbProgress.Location = new System.Drawing.Point(6, 4);
			this.pbProgress.Name = "ProgressBar1";
			this.pbProgress.Size = new System.Drawing.Size(358, 22);
			this.pbProgress.TabIndex = 1;
			this.tmrProgress.Tick += new System.EventHandler(this.tmrProgress_Tick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(370, 29);
			this.Controls.Add(this.pbProgress);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmProgressBar";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "System Updating";
			this.Load += new System.EventHandler(this.frmProgressBar_Load);
			this.ResumeLayout(false);
		}
		private void frmProgressBar_Load(object sender, EventArgs e)
		{
			this.pbProgress.Minimum = 0;
			this.pbProgress.Maximum = this.iMaxValue;
			// Starting at 1 throws ArgumentOutOfRangeException if MaxVal is below 1.
			this.pbProgress.Value = 1;
			this.pbProgress.Step = 1;
			this.tmrProgress.Start();
		}
		private void tmrProgress_Tick(object sender, EventArgs e)
		{
			this.pbProgress.PerformStep();
			if (this.pbProgress.Value == this.pbProgress.Maximum)
			{
				// Wrapping to 0 makes the bar loop forever; the form has to be closed from
				// outside.
				this.pbProgress.Value = 0;
				this.tmrProgress.Start();
			}
		}
	}
}
