namespace SyneRel.PheDuyet
{
    partial class frmThongTinPheDuyet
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
            this.btnKhongDuyet = new BELDEREX.Base.Controls.ucButton();
            this.btnHuyDuyet = new BELDEREX.Base.Controls.ucButton();
            this.btnPheDuyet = new BELDEREX.Base.Controls.ucButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCongViec = new System.Windows.Forms.Label();
            this.lblNguoiTrinh = new System.Windows.Forms.Label();
            this.lblLanDuyet = new System.Windows.Forms.Label();
            this.lblThoiGianTrinh = new System.Windows.Forms.Label();
            this.lblNguoiDuyet = new System.Windows.Forms.Label();
            this.lblThoiGianDuyet = new System.Windows.Forms.Label();
            this.lblGhiChu = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnKhongDuyet
            // 
            this.btnKhongDuyet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhongDuyet.Appearance.Options.UseFont = true;
            this.btnKhongDuyet.Image = global::SyneRel.Properties.Resources.ico_Abort;
            this.btnKhongDuyet.Location = new System.Drawing.Point(165, 126);
            this.btnKhongDuyet.Name = "btnKhongDuyet";
            this.btnKhongDuyet.Size = new System.Drawing.Size(149, 25);
            this.btnKhongDuyet.TabIndex = 481;
            this.btnKhongDuyet.Text = "&Không duyệt";
            this.btnKhongDuyet.Click += new System.EventHandler(this.btnKhongDuyet_Click);
            // 
            // btnHuyDuyet
            // 
            this.btnHuyDuyet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuyDuyet.Appearance.Options.UseFont = true;
            this.btnHuyDuyet.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnHuyDuyet.Location = new System.Drawing.Point(320, 126);
            this.btnHuyDuyet.Name = "btnHuyDuyet";
            this.btnHuyDuyet.Size = new System.Drawing.Size(149, 25);
            this.btnHuyDuyet.TabIndex = 475;
            this.btnHuyDuyet.Text = "&Hủy duyệt";
            this.btnHuyDuyet.Click += new System.EventHandler(this.btnHuyDuyet_Click);
            // 
            // btnPheDuyet
            // 
            this.btnPheDuyet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPheDuyet.Appearance.Options.UseFont = true;
            this.btnPheDuyet.Image = global::SyneRel.Properties.Resources.ico_Check;
            this.btnPheDuyet.Location = new System.Drawing.Point(16, 126);
            this.btnPheDuyet.Name = "btnPheDuyet";
            this.btnPheDuyet.Size = new System.Drawing.Size(142, 25);
            this.btnPheDuyet.TabIndex = 472;
            this.btnPheDuyet.Text = "&Duyệt";
            this.btnPheDuyet.Click += new System.EventHandler(this.btnPheDuyet_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 482;
            this.label1.Text = "Công việc:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 17);
            this.label2.TabIndex = 483;
            this.label2.Text = "Người trình:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 17);
            this.label3.TabIndex = 484;
            this.label3.Text = "Lần duyệt";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 17);
            this.label4.TabIndex = 485;
            this.label4.Text = "Thời gian trình:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 17);
            this.label5.TabIndex = 486;
            this.label5.Text = "Người duyệt:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 17);
            this.label6.TabIndex = 487;
            this.label6.Text = "Thời gian duyệt:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 230);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 17);
            this.label7.TabIndex = 488;
            this.label7.Text = "Ghi chú:";
            // 
            // lblCongViec
            // 
            this.lblCongViec.AutoSize = true;
            this.lblCongViec.Location = new System.Drawing.Point(162, 39);
            this.lblCongViec.Name = "lblCongViec";
            this.lblCongViec.Size = new System.Drawing.Size(74, 17);
            this.lblCongViec.TabIndex = 489;
            this.lblCongViec.Text = "Công việc:";
            // 
            // lblNguoiTrinh
            // 
            this.lblNguoiTrinh.AutoSize = true;
            this.lblNguoiTrinh.Location = new System.Drawing.Point(162, 65);
            this.lblNguoiTrinh.Name = "lblNguoiTrinh";
            this.lblNguoiTrinh.Size = new System.Drawing.Size(81, 17);
            this.lblNguoiTrinh.TabIndex = 490;
            this.lblNguoiTrinh.Text = "Người trình:";
            // 
            // lblLanDuyet
            // 
            this.lblLanDuyet.AutoSize = true;
            this.lblLanDuyet.Location = new System.Drawing.Point(162, 12);
            this.lblLanDuyet.Name = "lblLanDuyet";
            this.lblLanDuyet.Size = new System.Drawing.Size(71, 17);
            this.lblLanDuyet.TabIndex = 491;
            this.lblLanDuyet.Text = "Lần duyệt";
            // 
            // lblThoiGianTrinh
            // 
            this.lblThoiGianTrinh.AutoSize = true;
            this.lblThoiGianTrinh.Location = new System.Drawing.Point(161, 92);
            this.lblThoiGianTrinh.Name = "lblThoiGianTrinh";
            this.lblThoiGianTrinh.Size = new System.Drawing.Size(103, 17);
            this.lblThoiGianTrinh.TabIndex = 492;
            this.lblThoiGianTrinh.Text = "Thời gian trình:";
            // 
            // lblNguoiDuyet
            // 
            this.lblNguoiDuyet.AutoSize = true;
            this.lblNguoiDuyet.Location = new System.Drawing.Point(162, 171);
            this.lblNguoiDuyet.Name = "lblNguoiDuyet";
            this.lblNguoiDuyet.Size = new System.Drawing.Size(88, 17);
            this.lblNguoiDuyet.TabIndex = 493;
            this.lblNguoiDuyet.Text = "Người duyệt:";
            // 
            // lblThoiGianDuyet
            // 
            this.lblThoiGianDuyet.AutoSize = true;
            this.lblThoiGianDuyet.Location = new System.Drawing.Point(162, 200);
            this.lblThoiGianDuyet.Name = "lblThoiGianDuyet";
            this.lblThoiGianDuyet.Size = new System.Drawing.Size(110, 17);
            this.lblThoiGianDuyet.TabIndex = 494;
            this.lblThoiGianDuyet.Text = "Thời gian duyệt:";
            // 
            // lblGhiChu
            // 
            this.lblGhiChu.AutoSize = true;
            this.lblGhiChu.Location = new System.Drawing.Point(161, 230);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Size = new System.Drawing.Size(61, 17);
            this.lblGhiChu.TabIndex = 495;
            this.lblGhiChu.Text = "Ghi chú:";
            // 
            // frmThongTinPheDuyet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 255);
            this.Controls.Add(this.lblGhiChu);
            this.Controls.Add(this.lblThoiGianDuyet);
            this.Controls.Add(this.lblNguoiDuyet);
            this.Controls.Add(this.lblThoiGianTrinh);
            this.Controls.Add(this.lblLanDuyet);
            this.Controls.Add(this.lblNguoiTrinh);
            this.Controls.Add(this.lblCongViec);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnKhongDuyet);
            this.Controls.Add(this.btnHuyDuyet);
            this.Controls.Add(this.btnPheDuyet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmThongTinPheDuyet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin phê duyệt";
            this.Load += new System.EventHandler(this.frmThongTinPheDuyet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BELDEREX.Base.Controls.ucButton btnKhongDuyet;
        private BELDEREX.Base.Controls.ucButton btnHuyDuyet;
        private BELDEREX.Base.Controls.ucButton btnPheDuyet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCongViec;
        private System.Windows.Forms.Label lblNguoiTrinh;
        private System.Windows.Forms.Label lblLanDuyet;
        private System.Windows.Forms.Label lblThoiGianTrinh;
        private System.Windows.Forms.Label lblNguoiDuyet;
        private System.Windows.Forms.Label lblThoiGianDuyet;
        private System.Windows.Forms.Label lblGhiChu;
    }
}
