namespace SyneRel.TroGiup.ThemNhanh
{
    partial class frmThemNhanhNguoiDungChucNang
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
            this.cbbChucNang = new System.Windows.Forms.ComboBox();
            this.cbbChucVu = new System.Windows.Forms.ComboBox();
            this.btnLuu = new BELDEREX.Base.Controls.ucButton();
            this.SuspendLayout();
            // 
            // ucLabel1
            // 
            this.ucLabel1.Location = new System.Drawing.Point(12, 15);
            this.ucLabel1.Name = "ucLabel1";
            this.ucLabel1.Size = new System.Drawing.Size(70, 13);
            this.ucLabel1.Text = "Chức năng";
            // 
            // ucLabel2
            // 
            this.ucLabel2.Location = new System.Drawing.Point(12, 43);
            this.ucLabel2.Name = "ucLabel2";
            this.ucLabel2.Size = new System.Drawing.Size(70, 13);
            this.ucLabel2.Text = "Chức vụ";
            // 
            // cbbChucNang
            // 
            this.cbbChucNang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbChucNang.Location = new System.Drawing.Point(90, 12);
            this.cbbChucNang.Name = "cbbChucNang";
            this.cbbChucNang.Size = new System.Drawing.Size(280, 21);
            this.cbbChucNang.TabIndex = 0;
            // 
            // cbbChucVu
            // 
            this.cbbChucVu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbChucVu.Location = new System.Drawing.Point(90, 40);
            this.cbbChucVu.Name = "cbbChucVu";
            this.cbbChucVu.Size = new System.Drawing.Size(280, 21);
            this.cbbChucVu.TabIndex = 1;
            // 
            // btnLuu
            // 
            this.btnLuu.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu.Location = new System.Drawing.Point(90, 70);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(88, 25);
            this.btnLuu.TabIndex = 2;
            this.btnLuu.Text = "&Lưu lại";
            this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
            // 
            // frmThemNhanhNguoiDungChucNang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 106);
            this.Controls.Add(this.ucLabel1);
            this.Controls.Add(this.ucLabel2);
            this.Controls.Add(this.cbbChucNang);
            this.Controls.Add(this.cbbChucVu);
            this.Controls.Add(this.btnLuu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmThemNhanhNguoiDungChucNang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm 1 chức vụ cho 1 chức năng";
            this.Load += new System.EventHandler(this.frmThemNhanhNguoiDungChucNang_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private BELDEREX.Base.Controls.ucLabel ucLabel1;
        private BELDEREX.Base.Controls.ucLabel ucLabel2;
        private System.Windows.Forms.ComboBox cbbChucNang;
        private System.Windows.Forms.ComboBox cbbChucVu;
        private BELDEREX.Base.Controls.ucButton btnLuu;
    }
}
