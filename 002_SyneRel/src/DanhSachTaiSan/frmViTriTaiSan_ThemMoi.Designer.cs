namespace SyneRel.DanhSachTaiSan
{
    partial class frmViTriTaiSan_ThemMoi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucLabel1 = new BELDEREX.Base.Controls.ucLabel();
            this.ucLabel2 = new BELDEREX.Base.Controls.ucLabel();
            this.txtTenViTri = new System.Windows.Forms.TextBox();
            this.cbbBoPhan = new System.Windows.Forms.ComboBox();
            this.chkSuDung = new System.Windows.Forms.CheckBox();
            this.btnLuu = new BELDEREX.Base.Controls.ucButton();
            this.btnHuy = new BELDEREX.Base.Controls.ucButton();
            this.SuspendLayout();
            // 
            // ucLabel1
            // 
            this.ucLabel1.Location = new System.Drawing.Point(12, 15);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(60, 13);
            this.ucLabel1.Text = "Tên vị trí";
            // 
            // ucLabel2
            // 
            this.ucLabel2.Location = new System.Drawing.Point(12, 43);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(60, 13);
            this.ucLabel2.Text = "Bộ phận";
            // 
            // txtTenViTri
            // 
            this.txtTenViTri.Location = new System.Drawing.Point(90, 12);
            this.txtTenViTri.Name = "txtTenViTri";
            this.txtTenViTri.Size = new System.Drawing.Size(250, 20);
            this.txtTenViTri.TabIndex = 0;
            // 
            // cbbBoPhan
            // 
            this.cbbBoPhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBoPhan.Location = new System.Drawing.Point(90, 40);
            this.cbbBoPhan.Name = "cbbBoPhan";
            this.cbbBoPhan.Size = new System.Drawing.Size(250, 21);
            this.cbbBoPhan.TabIndex = 1;
            // 
            // chkSuDung
            // 
            this.chkSuDung.Checked = true;
            this.chkSuDung.Location = new System.Drawing.Point(90, 67);
            this.chkSuDung.Name = "chkSuDung";
            this.chkSuDung.Size = new System.Drawing.Size(150, 20);
            this.chkSuDung.TabIndex = 2;
            this.chkSuDung.Text = "Đang sử dụng";
            // 
            // btnLuu
            // 
            this.btnLuu.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu.Location = new System.Drawing.Point(90, 95);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(88, 25);
            this.btnLuu.TabIndex = 3;
            this.btnLuu.Text = "&Lưu lại";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // btnHuy
            // 
            this.btnHuy.Image = global::SyneRel.Properties.Resources.ico_Back;
            this.btnHuy.Location = new System.Drawing.Point(184, 95);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(88, 25);
            this.btnHuy.TabIndex = 4;
            this.btnHuy.Text = "&Hủy";
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // frmViTriTaiSan_ThemMoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 131);
            this.Controls.Add(this.ucLabel1);
            this.Controls.Add(this.ucLabel2);
            this.Controls.Add(this.txtTenViTri);
            this.Controls.Add(this.cbbBoPhan);
            this.Controls.Add(this.chkSuDung);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.btnHuy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmViTriTaiSan_ThemMoi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm vị trí";
            this.Load += new System.EventHandler(this.frmViTriTaiSan_ThemMoi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BELDEREX.Base.Controls.ucLabel ucLabel1;
        private BELDEREX.Base.Controls.ucLabel ucLabel2;
        private System.Windows.Forms.TextBox txtTenViTri;
        private System.Windows.Forms.ComboBox cbbBoPhan;
        private System.Windows.Forms.CheckBox chkSuDung;
        private BELDEREX.Base.Controls.ucButton btnLuu;
        private BELDEREX.Base.Controls.ucButton btnHuy;
    }
}
