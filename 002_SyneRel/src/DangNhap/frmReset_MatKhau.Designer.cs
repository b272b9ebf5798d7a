namespace SyneRel.DangNhap
{
    partial class frmReset_MatKhau
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTaiKhoan;
        private System.Windows.Forms.Label lblMatKhauMoi;
        internal System.Windows.Forms.ComboBox cboTaiKhoan;
        internal System.Windows.Forms.TextBox txtMatKhauMoi;
        internal System.Windows.Forms.Button btnDongY;
        private System.Windows.Forms.Button btnHuy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTaiKhoan = new System.Windows.Forms.Label();
            this.lblMatKhauMoi = new System.Windows.Forms.Label();
            this.cboTaiKhoan = new System.Windows.Forms.ComboBox();
            this.txtMatKhauMoi = new System.Windows.Forms.TextBox();
            this.btnDongY = new System.Windows.Forms.Button();
            this.btnHuy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblTaiKhoan.AutoSize = true;
            this.lblTaiKhoan.Location = new System.Drawing.Point(12, 18);
            this.lblTaiKhoan.Text = "Tài khoản";
            this.lblMatKhauMoi.AutoSize = true;
            this.lblMatKhauMoi.Location = new System.Drawing.Point(12, 48);
            this.lblMatKhauMoi.Text = "Mật khẩu mới";
            // 
            // cboTaiKhoan, txtMatKhauMoi
            // 
            this.cboTaiKhoan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTaiKhoan.Location = new System.Drawing.Point(110, 15);
            this.cboTaiKhoan.Name = "cboTaiKhoan";
            this.cboTaiKhoan.Size = new System.Drawing.Size(200, 21);
            this.txtMatKhauMoi.Location = new System.Drawing.Point(110, 45);
            this.txtMatKhauMoi.Name = "txtMatKhauMoi";
            this.txtMatKhauMoi.PasswordChar = '*';
            this.txtMatKhauMoi.Size = new System.Drawing.Size(200, 21);
            // 
            // btnDongY, btnHuy
            // 
            this.btnDongY.Location = new System.Drawing.Point(110, 80);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new System.Drawing.Size(95, 28);
            this.btnDongY.Text = "Đồng ý";
            this.btnDongY.UseVisualStyleBackColor = true;
            this.btnDongY.Click += new System.EventHandler(this.btnDongY_Click);
            this.btnHuy.Location = new System.Drawing.Point(215, 80);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(95, 28);
            this.btnHuy.Text = "Hủy";
            this.btnHuy.UseVisualStyleBackColor = true;
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // frmReset_MatKhau
            // 
            this.AcceptButton = this.btnDongY;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnHuy;
            this.ClientSize = new System.Drawing.Size(330, 122);
            this.Controls.Add(this.lblTaiKhoan);
            this.Controls.Add(this.lblMatKhauMoi);
            this.Controls.Add(this.cboTaiKhoan);
            this.Controls.Add(this.txtMatKhauMoi);
            this.Controls.Add(this.btnDongY);
            this.Controls.Add(this.btnHuy);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReset_MatKhau";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reset mật khẩu";
            this.Load += new System.EventHandler(this.frmReset_MatKhau_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
