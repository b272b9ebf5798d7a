namespace SyneRel.Component
{
    partial class frmDashboard2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard2));
            this.pnlSoLuong = new DevExpress.XtraEditors.PanelControl();
            this.pnlBieuDo1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlBieuDo2 = new DevExpress.XtraEditors.PanelControl();
            this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ucDauTu = new SyneRel.Component.ucBieuDoCot();
            this.ucPhuTung = new SyneRel.Component.ucBieuDoCot();
            this.ucSuaChua = new SyneRel.Component.ucBieuDoCot();
            this.ucBaoDuong = new SyneRel.Component.ucBieuDoCot();
            this.ucThueMuonMua = new SyneRel.Component.ucBieuDoTron();
            this.ucSL_QL = new SyneRel.Component.ucBieuDoCot();
            this.ucTyLe_QL = new SyneRel.Component.ucBieuDoTron();
            this.ucSL_TT = new SyneRel.Component.ucBieuDoCot();
            this.ucSoLuong8 = new SyneRel.Component.ucSoLuong();
            this.ucSoLuong7 = new SyneRel.Component.ucSoLuong();
            this.ucSoLuong5 = new SyneRel.Component.ucSoLuong();
            this.ucSoLuong6 = new SyneRel.Component.ucSoLuong();
            this.ucSoLuong4 = new SyneRel.Component.ucSoLuong();
            this.ucSoLuong2 = new SyneRel.Component.ucSoLuong();
            this.ucSoLuong3 = new SyneRel.Component.ucSoLuong();
            this.ucSoLuong1 = new SyneRel.Component.ucSoLuong();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSoLuong)).BeginInit();
            this.pnlSoLuong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBieuDo1)).BeginInit();
            this.pnlBieuDo1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBieuDo2)).BeginInit();
            this.pnlBieuDo2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSoLuong
            // 
            this.pnlSoLuong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSoLuong.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlSoLuong.Appearance.Options.UseBackColor = true;
            this.pnlSoLuong.AutoSize = true;
            this.pnlSoLuong.Controls.Add(this.ucSoLuong8);
            this.pnlSoLuong.Controls.Add(this.ucSoLuong7);
            this.pnlSoLuong.Controls.Add(this.ucSoLuong5);
            this.pnlSoLuong.Controls.Add(this.ucSoLuong6);
            this.pnlSoLuong.Controls.Add(this.ucSoLuong4);
            this.pnlSoLuong.Controls.Add(this.ucSoLuong2);
            this.pnlSoLuong.Controls.Add(this.ucSoLuong3);
            this.pnlSoLuong.Controls.Add(this.ucSoLuong1);
            this.pnlSoLuong.Location = new System.Drawing.Point(9, 10);
            this.pnlSoLuong.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSoLuong.Name = "pnlSoLuong";
            this.pnlSoLuong.Size = new System.Drawing.Size(1287, 85);
            this.pnlSoLuong.TabIndex = 0;
            this.pnlSoLuong.SizeChanged += new System.EventHandler(this.pnlSoLuong_SizeChanged);
            // 
            // pnlBieuDo1
            // 
            this.pnlBieuDo1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBieuDo1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBieuDo1.Appearance.Options.UseBackColor = true;
            this.pnlBieuDo1.AutoSize = true;
            this.pnlBieuDo1.Controls.Add(this.ucThueMuonMua);
            this.pnlBieuDo1.Controls.Add(this.ucSL_QL);
            this.pnlBieuDo1.Controls.Add(this.ucTyLe_QL);
            this.pnlBieuDo1.Controls.Add(this.ucSL_TT);
            this.pnlBieuDo1.Location = new System.Drawing.Point(9, 97);
            this.pnlBieuDo1.Margin = new System.Windows.Forms.Padding(2);
            this.pnlBieuDo1.Name = "pnlBieuDo1";
            this.pnlBieuDo1.Size = new System.Drawing.Size(1284, 262);
            this.pnlBieuDo1.TabIndex = 12;
            this.pnlBieuDo1.SizeChanged += new System.EventHandler(this.pnlBieuDo1_SizeChanged);
            // 
            // pnlBieuDo2
            // 
            this.pnlBieuDo2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBieuDo2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlBieuDo2.Appearance.Options.UseBackColor = true;
            this.pnlBieuDo2.AutoSize = true;
            this.pnlBieuDo2.Controls.Add(this.ucDauTu);
            this.pnlBieuDo2.Controls.Add(this.ucPhuTung);
            this.pnlBieuDo2.Controls.Add(this.ucSuaChua);
            this.pnlBieuDo2.Controls.Add(this.ucBaoDuong);
            this.pnlBieuDo2.Location = new System.Drawing.Point(9, 412);
            this.pnlBieuDo2.Margin = new System.Windows.Forms.Padding(2);
            this.pnlBieuDo2.Name = "pnlBieuDo2";
            this.pnlBieuDo2.Size = new System.Drawing.Size(1285, 274);
            this.pnlBieuDo2.TabIndex = 13;
            this.pnlBieuDo2.SizeChanged += new System.EventHandler(this.pnlBieuDo2_SizeChanged);
            // 
            // cbbChiNhanh
            // 
            this.cbbChiNhanh.FieldGroup = "";
            this.cbbChiNhanh.FieldName = "";
            this.cbbChiNhanh.Location = new System.Drawing.Point(97, 376);
            this.cbbChiNhanh.Name = "cbbChiNhanh";
            this.cbbChiNhanh.Properties.AutoHeight = false;
            this.cbbChiNhanh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            this.cbbChiNhanh.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbChiNhanh.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbChiNhanh.Properties.NullText = "";
            this.cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            this.cbbChiNhanh.Properties.View = this.gridView3;
            this.cbbChiNhanh.Size = new System.Drawing.Size(128, 24);
            this.cbbChiNhanh.TabIndex = 384;
            this.cbbChiNhanh.EditValueChanged += new System.EventHandler(this.cbbChiNhanh_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 379);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 385;
            this.label1.Text = "Chi nhánh:";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chi nhánh";
            this.gridColumn2.FieldName = "TenChiNhanh";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // ucDauTu
            // 
            this.ucDauTu.BackColor = System.Drawing.Color.Transparent;
            this.ucDauTu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucDauTu.BackgroundImage")));
            this.ucDauTu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucDauTu.Location = new System.Drawing.Point(8, 6);
            this.ucDauTu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDauTu.Name = "ucDauTu";
            this.ucDauTu.Size = new System.Drawing.Size(278, 258);
            this.ucDauTu.TabIndex = 11;
            // 
            // ucPhuTung
            // 
            this.ucPhuTung.BackColor = System.Drawing.Color.Transparent;
            this.ucPhuTung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucPhuTung.BackgroundImage")));
            this.ucPhuTung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucPhuTung.Location = new System.Drawing.Point(292, 6);
            this.ucPhuTung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucPhuTung.Name = "ucPhuTung";
            this.ucPhuTung.Size = new System.Drawing.Size(278, 258);
            this.ucPhuTung.TabIndex = 10;
            // 
            // ucSuaChua
            // 
            this.ucSuaChua.BackColor = System.Drawing.Color.Transparent;
            this.ucSuaChua.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSuaChua.BackgroundImage")));
            this.ucSuaChua.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSuaChua.Location = new System.Drawing.Point(861, 6);
            this.ucSuaChua.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSuaChua.Name = "ucSuaChua";
            this.ucSuaChua.Size = new System.Drawing.Size(278, 258);
            this.ucSuaChua.TabIndex = 9;
            // 
            // ucBaoDuong
            // 
            this.ucBaoDuong.BackColor = System.Drawing.Color.Transparent;
            this.ucBaoDuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucBaoDuong.BackgroundImage")));
            this.ucBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucBaoDuong.Location = new System.Drawing.Point(577, 6);
            this.ucBaoDuong.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucBaoDuong.Name = "ucBaoDuong";
            this.ucBaoDuong.Size = new System.Drawing.Size(278, 258);
            this.ucBaoDuong.TabIndex = 8;
            // 
            // ucThueMuonMua
            // 
            this.ucThueMuonMua.BackColor = System.Drawing.Color.Transparent;
            this.ucThueMuonMua.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucThueMuonMua.BackgroundImage")));
            this.ucThueMuonMua.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucThueMuonMua.Location = new System.Drawing.Point(859, 5);
            this.ucThueMuonMua.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucThueMuonMua.Name = "ucThueMuonMua";
            this.ucThueMuonMua.Size = new System.Drawing.Size(278, 234);
            this.ucThueMuonMua.TabIndex = 11;
            // 
            // ucSL_QL
            // 
            this.ucSL_QL.BackColor = System.Drawing.Color.Transparent;
            this.ucSL_QL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSL_QL.BackgroundImage")));
            this.ucSL_QL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSL_QL.Location = new System.Drawing.Point(8, 5);
            this.ucSL_QL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSL_QL.Name = "ucSL_QL";
            this.ucSL_QL.Size = new System.Drawing.Size(278, 234);
            this.ucSL_QL.TabIndex = 4;
            // 
            // ucTyLe_QL
            // 
            this.ucTyLe_QL.BackColor = System.Drawing.Color.Transparent;
            this.ucTyLe_QL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucTyLe_QL.BackgroundImage")));
            this.ucTyLe_QL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucTyLe_QL.Location = new System.Drawing.Point(574, 5);
            this.ucTyLe_QL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucTyLe_QL.Name = "ucTyLe_QL";
            this.ucTyLe_QL.Size = new System.Drawing.Size(278, 234);
            this.ucTyLe_QL.TabIndex = 2;
            // 
            // ucSL_TT
            // 
            this.ucSL_TT.BackColor = System.Drawing.Color.Transparent;
            this.ucSL_TT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSL_TT.BackgroundImage")));
            this.ucSL_TT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSL_TT.Location = new System.Drawing.Point(290, 5);
            this.ucSL_TT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSL_TT.Name = "ucSL_TT";
            this.ucSL_TT.Size = new System.Drawing.Size(278, 234);
            this.ucSL_TT.TabIndex = 0;
            // 
            // ucSoLuong8
            // 
            this.ucSoLuong8.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong8.BackgroundImage")));
            this.ucSoLuong8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong8.Location = new System.Drawing.Point(1007, 10);
            this.ucSoLuong8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong8.Name = "ucSoLuong8";
            this.ucSoLuong8.Size = new System.Drawing.Size(135, 65);
            this.ucSoLuong8.TabIndex = 11;
            // 
            // ucSoLuong7
            // 
            this.ucSoLuong7.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong7.BackgroundImage")));
            this.ucSoLuong7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong7.Location = new System.Drawing.Point(864, 10);
            this.ucSoLuong7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong7.Name = "ucSoLuong7";
            this.ucSoLuong7.Size = new System.Drawing.Size(135, 65);
            this.ucSoLuong7.TabIndex = 10;
            // 
            // ucSoLuong5
            // 
            this.ucSoLuong5.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong5.BackgroundImage")));
            this.ucSoLuong5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong5.Location = new System.Drawing.Point(577, 10);
            this.ucSoLuong5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong5.Name = "ucSoLuong5";
            this.ucSoLuong5.Size = new System.Drawing.Size(135, 65);
            this.ucSoLuong5.TabIndex = 9;
            // 
            // ucSoLuong6
            // 
            this.ucSoLuong6.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong6.BackgroundImage")));
            this.ucSoLuong6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong6.Location = new System.Drawing.Point(720, 10);
            this.ucSoLuong6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong6.Name = "ucSoLuong6";
            this.ucSoLuong6.Size = new System.Drawing.Size(135, 65);
            this.ucSoLuong6.TabIndex = 8;
            // 
            // ucSoLuong4
            // 
            this.ucSoLuong4.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong4.BackgroundImage")));
            this.ucSoLuong4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong4.Location = new System.Drawing.Point(435, 10);
            this.ucSoLuong4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong4.Name = "ucSoLuong4";
            this.ucSoLuong4.Size = new System.Drawing.Size(135, 65);
            this.ucSoLuong4.TabIndex = 5;
            // 
            // ucSoLuong2
            // 
            this.ucSoLuong2.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong2.BackgroundImage")));
            this.ucSoLuong2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong2.Location = new System.Drawing.Point(150, 10);
            this.ucSoLuong2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong2.Name = "ucSoLuong2";
            this.ucSoLuong2.Size = new System.Drawing.Size(135, 65);
            this.ucSoLuong2.TabIndex = 7;
            // 
            // ucSoLuong3
            // 
            this.ucSoLuong3.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong3.BackgroundImage")));
            this.ucSoLuong3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong3.Location = new System.Drawing.Point(292, 10);
            this.ucSoLuong3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong3.Name = "ucSoLuong3";
            this.ucSoLuong3.Size = new System.Drawing.Size(135, 65);
            this.ucSoLuong3.TabIndex = 6;
            // 
            // ucSoLuong1
            // 
            this.ucSoLuong1.AutoSize = true;
            this.ucSoLuong1.BackColor = System.Drawing.Color.Transparent;
            this.ucSoLuong1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSoLuong1.BackgroundImage")));
            this.ucSoLuong1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucSoLuong1.Location = new System.Drawing.Point(8, 10);
            this.ucSoLuong1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSoLuong1.Name = "ucSoLuong1";
            this.ucSoLuong1.Size = new System.Drawing.Size(137, 65);
            this.ucSoLuong1.TabIndex = 4;
            // 
            // frmDashboard2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(1296, 653);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbChiNhanh);
            this.Controls.Add(this.pnlBieuDo2);
            this.Controls.Add(this.pnlBieuDo1);
            this.Controls.Add(this.pnlSoLuong);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmDashboard2";
            this.Text = "frmDashboard2";
            this.Load += new System.EventHandler(this.frmDashboard2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSoLuong)).EndInit();
            this.pnlSoLuong.ResumeLayout(false);
            this.pnlSoLuong.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBieuDo1)).EndInit();
            this.pnlBieuDo1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBieuDo2)).EndInit();
            this.pnlBieuDo2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSoLuong;
        private ucSoLuong ucSoLuong8;
        private ucSoLuong ucSoLuong7;
        private ucSoLuong ucSoLuong5;
        private ucSoLuong ucSoLuong6;
        private ucSoLuong ucSoLuong4;
        private ucSoLuong ucSoLuong2;
        private ucSoLuong ucSoLuong3;
        private ucSoLuong ucSoLuong1;
        private DevExpress.XtraEditors.PanelControl pnlBieuDo1;
        private ucBieuDoCot ucSL_TT;
        private ucBieuDoTron ucTyLe_QL;
        private DevExpress.XtraEditors.PanelControl pnlBieuDo2;
        private ucBieuDoCot ucSL_QL;
        private ucBieuDoCot ucBaoDuong;
        private ucBieuDoCot ucSuaChua;
        private ucBieuDoCot ucPhuTung;
        private ucBieuDoTron ucThueMuonMua;
        private ucBieuDoCot ucDauTu;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Label label1;
    }
}
