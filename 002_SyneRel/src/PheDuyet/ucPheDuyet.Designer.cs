namespace SyneRel.PheDuyet
{
    partial class ucPheDuyet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTrinhDuyet = new BELDEREX.Base.Controls.ucButton();
            this.btnHuyTrinhDuyet = new BELDEREX.Base.Controls.ucButton();
            this.flpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpMain
            // 
            this.flpMain.AutoSize = true;
            this.flpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpMain.Controls.Add(this.label1);
            this.flpMain.Controls.Add(this.btnTrinhDuyet);
            this.flpMain.Controls.Add(this.btnHuyTrinhDuyet);
            this.flpMain.Location = new System.Drawing.Point(0, 0);
            this.flpMain.Margin = new System.Windows.Forms.Padding(0);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(300, 25);
            this.flpMain.WrapContents = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Teal;
            this.label1.Margin = new System.Windows.Forms.Padding(2, 6, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.Text = "PHÊ DUYỆT";
            // 
            // btnTrinhDuyet
            // 
            this.btnTrinhDuyet.Image = global::SyneRel.Properties.Resources.ico_Check;
            this.btnTrinhDuyet.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btnTrinhDuyet.Name = "btnTrinhDuyet";
            this.btnTrinhDuyet.Size = new System.Drawing.Size(100, 23);
            this.btnTrinhDuyet.Text = "Trình duyệt";
            this.btnTrinhDuyet.Click += new System.EventHandler(this.btnTrinhDuyet_Click);
            // 
            // btnHuyTrinhDuyet
            // 
            this.btnHuyTrinhDuyet.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnHuyTrinhDuyet.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.btnHuyTrinhDuyet.Name = "btnHuyTrinhDuyet";
            this.btnHuyTrinhDuyet.Size = new System.Drawing.Size(100, 23);
            this.btnHuyTrinhDuyet.Text = "Hủy trình";
            this.btnHuyTrinhDuyet.Click += new System.EventHandler(this.btnHuyTrinhDuyet_Click);
            // 
            // ucPheDuyet
            // 
            this.AutoSize = true;
            this.Controls.Add(this.flpMain);
            this.Name = "ucPheDuyet";
            this.Size = new System.Drawing.Size(300, 25);
            this.flpMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpMain;
        public System.Windows.Forms.Label label1;
        private BELDEREX.Base.Controls.ucButton btnTrinhDuyet;
        private BELDEREX.Base.Controls.ucButton btnHuyTrinhDuyet;
    }
}
