namespace SyneRel.SuaChua.BaoCao
{
    partial class frmSC_BaoCao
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSC_BaoCao));
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.fg_ViTri = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.fg_thuchien = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.fg_PT_ThayThe = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.fg_NhanSu = new BELDEREX.Base.Controls.ucFlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtpDenNgay = new System.Windows.Forms.DateTimePicker();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.btnTaiDuLieu = new BELDEREX.Base.Controls.ucButton();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_ViTri)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_thuchien)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_PT_ThayThe)).BeginInit();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_NhanSu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(85, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 22);
            this.label3.TabIndex = 657;
            this.label3.Text = "Đến ngày";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(1, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 22);
            this.label9.TabIndex = 654;
            this.label9.Text = "Từ ngày";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(3, 47);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1244, 446);
            this.tabControl1.TabIndex = 659;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.fg_ViTri);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1236, 420);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "1. Báo cáo theo vị trí";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // fg_ViTri
            // 
            this.fg_ViTri.AllowFiltering = true;
            this.fg_ViTri.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_ViTri.ColumnInfo = resources.GetString("fg_ViTri.ColumnInfo");
            this.fg_ViTri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_ViTri.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_ViTri.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_ViTri.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_ViTri.Location = new System.Drawing.Point(0, 0);
            this.fg_ViTri.Margin = new System.Windows.Forms.Padding(2);
            this.fg_ViTri.Name = "fg_ViTri";
            this.fg_ViTri.Rows.Count = 2;
            this.fg_ViTri.Rows.DefaultSize = 20;
            this.fg_ViTri.Rows.Fixed = 2;
            this.fg_ViTri.Rows.MinSize = 18;
            this.fg_ViTri.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_ViTri.Size = new System.Drawing.Size(1236, 420);
            this.fg_ViTri.StyleInfo = resources.GetString("fg_ViTri.StyleInfo");
            this.fg_ViTri.TabIndex = 3;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.fg_thuchien);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1236, 420);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "2. Báo cáo theo chủng loại";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // fg_thuchien
            // 
            this.fg_thuchien.AllowFiltering = true;
            this.fg_thuchien.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_thuchien.ColumnInfo = resources.GetString("fg_thuchien.ColumnInfo");
            this.fg_thuchien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_thuchien.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_thuchien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_thuchien.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_thuchien.Location = new System.Drawing.Point(0, 0);
            this.fg_thuchien.Margin = new System.Windows.Forms.Padding(2);
            this.fg_thuchien.Name = "fg_thuchien";
            this.fg_thuchien.Rows.Count = 2;
            this.fg_thuchien.Rows.DefaultSize = 20;
            this.fg_thuchien.Rows.Fixed = 2;
            this.fg_thuchien.Rows.MinSize = 18;
            this.fg_thuchien.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_thuchien.Size = new System.Drawing.Size(1236, 420);
            this.fg_thuchien.StyleInfo = resources.GetString("fg_thuchien.StyleInfo");
            this.fg_thuchien.TabIndex = 1;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.fg_PT_ThayThe);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1236, 420);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "3. Danh sách phụ tùng thay thế";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // fg_PT_ThayThe
            // 
            this.fg_PT_ThayThe.AllowFiltering = true;
            this.fg_PT_ThayThe.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_PT_ThayThe.ColumnInfo = resources.GetString("fg_PT_ThayThe.ColumnInfo");
            this.fg_PT_ThayThe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_PT_ThayThe.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_PT_ThayThe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_PT_ThayThe.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_PT_ThayThe.Location = new System.Drawing.Point(0, 0);
            this.fg_PT_ThayThe.Margin = new System.Windows.Forms.Padding(2);
            this.fg_PT_ThayThe.Name = "fg_PT_ThayThe";
            this.fg_PT_ThayThe.Rows.Count = 1;
            this.fg_PT_ThayThe.Rows.DefaultSize = 20;
            this.fg_PT_ThayThe.Rows.MinSize = 18;
            this.fg_PT_ThayThe.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_PT_ThayThe.Size = new System.Drawing.Size(1236, 420);
            this.fg_PT_ThayThe.StyleInfo = resources.GetString("fg_PT_ThayThe.StyleInfo");
            this.fg_PT_ThayThe.TabIndex = 2;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.fg_NhanSu);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1236, 420);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Báo cáo nhân sự sửa chữa";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // fg_NhanSu
            // 
            this.fg_NhanSu.AllowFiltering = true;
            this.fg_NhanSu.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_NhanSu.ColumnInfo = resources.GetString("fg_NhanSu.ColumnInfo");
            this.fg_NhanSu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_NhanSu.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_NhanSu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_NhanSu.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_NhanSu.Location = new System.Drawing.Point(0, 0);
            this.fg_NhanSu.Margin = new System.Windows.Forms.Padding(2);
            this.fg_NhanSu.Name = "fg_NhanSu";
            this.fg_NhanSu.Rows.Count = 1;
            this.fg_NhanSu.Rows.DefaultSize = 20;
            this.fg_NhanSu.Rows.MinSize = 18;
            this.fg_NhanSu.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_NhanSu.Size = new System.Drawing.Size(1236, 420);
            this.fg_NhanSu.StyleInfo = resources.GetString("fg_NhanSu.StyleInfo");
            this.fg_NhanSu.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(165, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 22);
            this.label1.TabIndex = 660;
            this.label1.Text = "Chi nhánh";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbChiNhanh
            // 
            this.cbbChiNhanh.FieldGroup = "";
            this.cbbChiNhanh.FieldName = "";
            this.cbbChiNhanh.Location = new System.Drawing.Point(165, 24);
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
            this.cbbChiNhanh.Size = new System.Drawing.Size(104, 24);
            this.cbbChiNhanh.TabIndex = 661;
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
            // dtpDenNgay
            // 
            this.dtpDenNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpDenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDenNgay.Location = new System.Drawing.Point(85, 24);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.dtpDenNgay.Size = new System.Drawing.Size(80, 20);
            this.dtpDenNgay.TabIndex = 702;
            this.dtpDenNgay.ValueChanged += new System.EventHandler(this.dtpDenNgay_ValueChanged);
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(3, 24);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Size = new System.Drawing.Size(81, 20);
            this.dtpTuNgay.TabIndex = 701;
            this.dtpTuNgay.ValueChanged += new System.EventHandler(this.dtpTuNgay_ValueChanged);
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnTaiDuLieu.Appearance.Options.UseFont = true;
            this.btnTaiDuLieu.Image = ((System.Drawing.Image)(resources.GetObject("btnTaiDuLieu.Image")));
            this.btnTaiDuLieu.Location = new System.Drawing.Point(271, 25);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(79, 22);
            this.btnTaiDuLieu.TabIndex = 655;
            this.btnTaiDuLieu.Text = "&Tải dữ liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chi nhánh";
            this.gridColumn2.FieldName = "TenChiNhanh";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // frmSC_BaoCao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 494);
            this.Controls.Add(this.dtpDenNgay);
            this.Controls.Add(this.dtpTuNgay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbChiNhanh);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnTaiDuLieu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmSC_BaoCao";
            this.Text = "frmSC_BaoCao";
            this.Load += new System.EventHandler(this.frmSC_BaoCao_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_ViTri)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_thuchien)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_PT_ThayThe)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_NhanSu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BELDEREX.Base.Controls.ucButton btnTaiDuLieu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private BELDEREX.Base.Controls.ucFlexGrid fg_ViTri;
        private System.Windows.Forms.TabPage tabPage5;
        private BELDEREX.Base.Controls.ucFlexGrid fg_thuchien;
        private System.Windows.Forms.TabPage tabPage6;
        private BELDEREX.Base.Controls.ucFlexGrid fg_PT_ThayThe;
        private System.Windows.Forms.TabPage tabPage7;
        private BELDEREX.Base.Controls.ucFlexGrid fg_NhanSu;
        private System.Windows.Forms.Label label1;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.DateTimePicker dtpDenNgay;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
    }
}
