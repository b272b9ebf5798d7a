using BELDEREX.Base.Utils;
namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    partial class frmDeNghiThanhLy_ThemTaiSan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeNghiThanhLy_ThemTaiSan));
            this.label5 = new System.Windows.Forms.Label();
            this.txtTenTS = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTheTaiSan = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSoMay = new System.Windows.Forms.TextBox();
            this.fg_NhoHon = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnLoad = new BELDEREX.Base.Controls.ucButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fg_TuDen = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.fg_LonHon = new BELDEREX.Base.Controls.ucFlexGrid();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbLoaiTaiSan = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fg_NhoHon)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_TuDen)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_LonHon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiTaiSan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(337, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 27);
            this.label5.TabIndex = 692;
            this.label5.Text = "Tên tài sản";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTenTS
            // 
            this.txtTenTS.BackColor = System.Drawing.Color.White;
            this.txtTenTS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenTS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTenTS.ForeColor = System.Drawing.Color.Black;
            this.txtTenTS.Location = new System.Drawing.Point(337, 33);
            this.txtTenTS.Margin = new System.Windows.Forms.Padding(4);
            this.txtTenTS.Multiline = true;
            this.txtTenTS.Name = "txtTenTS";
            this.txtTenTS.Size = new System.Drawing.Size(148, 25);
            this.txtTenTS.TabIndex = 693;
            this.txtTenTS.Tag = "TenTaiSan";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(197, 4);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(139, 27);
            this.label10.TabIndex = 690;
            this.label10.Text = "Thẻ tài sản";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTheTaiSan
            // 
            this.txtTheTaiSan.BackColor = System.Drawing.Color.White;
            this.txtTheTaiSan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTheTaiSan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTheTaiSan.ForeColor = System.Drawing.Color.Black;
            this.txtTheTaiSan.Location = new System.Drawing.Point(197, 33);
            this.txtTheTaiSan.Margin = new System.Windows.Forms.Padding(4);
            this.txtTheTaiSan.Multiline = true;
            this.txtTheTaiSan.Name = "txtTheTaiSan";
            this.txtTheTaiSan.Size = new System.Drawing.Size(139, 25);
            this.txtTheTaiSan.TabIndex = 691;
            this.txtTheTaiSan.Tag = "SoThe_TaiSan";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(486, 4);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 27);
            this.label8.TabIndex = 688;
            this.label8.Text = "Số máy";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSoMay
            // 
            this.txtSoMay.BackColor = System.Drawing.Color.White;
            this.txtSoMay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoMay.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoMay.ForeColor = System.Drawing.Color.Black;
            this.txtSoMay.Location = new System.Drawing.Point(486, 33);
            this.txtSoMay.Margin = new System.Windows.Forms.Padding(4);
            this.txtSoMay.Multiline = true;
            this.txtSoMay.Name = "txtSoMay";
            this.txtSoMay.Size = new System.Drawing.Size(139, 25);
            this.txtSoMay.TabIndex = 689;
            this.txtSoMay.Tag = "SoMay";
            // 
            // fg_NhoHon
            // 
            this.fg_NhoHon.AllowFiltering = true;
            this.fg_NhoHon.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_NhoHon.ColumnInfo = resources.GetString("fg_NhoHon.ColumnInfo");
            this.fg_NhoHon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_NhoHon.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_NhoHon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_NhoHon.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_NhoHon.Location = new System.Drawing.Point(3, 3);
            this.fg_NhoHon.Name = "fg_NhoHon";
            this.fg_NhoHon.Rows.Count = 1;
            this.fg_NhoHon.Rows.DefaultSize = 20;
            this.fg_NhoHon.Rows.MinSize = 18;
            this.fg_NhoHon.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_NhoHon.Size = new System.Drawing.Size(1293, 488);
            this.fg_NhoHon.StyleInfo = resources.GetString("fg_NhoHon.StyleInfo");
            this.fg_NhoHon.TabIndex = 687;
            this.fg_NhoHon.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_AfterEdit);
            this.fg_NhoHon.Click += new System.EventHandler(this.fg_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.Appearance.Options.UseFont = true;
            this.btnLoad.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnLoad.Location = new System.Drawing.Point(632, 25);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(128, 33);
            this.btnLoad.TabIndex = 686;
            this.btnLoad.Text = "Tải dữ liệu";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 63);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1307, 523);
            this.tabControl1.TabIndex = 694;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.fg_NhoHon);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1299, 494);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1. nhỏ hơn";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.fg_TuDen);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1299, 494);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2. tu den";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // fg_TuDen
            // 
            this.fg_TuDen.AllowFiltering = true;
            this.fg_TuDen.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_TuDen.ColumnInfo = resources.GetString("fg_TuDen.ColumnInfo");
            this.fg_TuDen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_TuDen.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_TuDen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_TuDen.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_TuDen.Location = new System.Drawing.Point(3, 3);
            this.fg_TuDen.Name = "fg_TuDen";
            this.fg_TuDen.Rows.Count = 1;
            this.fg_TuDen.Rows.DefaultSize = 20;
            this.fg_TuDen.Rows.MinSize = 18;
            this.fg_TuDen.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_TuDen.Size = new System.Drawing.Size(1293, 488);
            this.fg_TuDen.StyleInfo = resources.GetString("fg_TuDen.StyleInfo");
            this.fg_TuDen.TabIndex = 688;
            this.fg_TuDen.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_TuDen_AfterEdit);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.fg_LonHon);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1299, 494);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "3. lớn hơn";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // fg_LonHon
            // 
            this.fg_LonHon.AllowFiltering = true;
            this.fg_LonHon.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_LonHon.ColumnInfo = resources.GetString("fg_LonHon.ColumnInfo");
            this.fg_LonHon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_LonHon.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_LonHon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_LonHon.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_LonHon.Location = new System.Drawing.Point(3, 3);
            this.fg_LonHon.Name = "fg_LonHon";
            this.fg_LonHon.Rows.Count = 1;
            this.fg_LonHon.Rows.DefaultSize = 20;
            this.fg_LonHon.Rows.MinSize = 18;
            this.fg_LonHon.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_LonHon.Size = new System.Drawing.Size(1293, 488);
            this.fg_LonHon.StyleInfo = resources.GetString("fg_LonHon.StyleInfo");
            this.fg_LonHon.TabIndex = 689;
            this.fg_LonHon.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_LonHon_AfterEdit);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(3, 4);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(193, 27);
            this.label7.TabIndex = 696;
            this.label7.Text = "Loại tài sản";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbLoaiTaiSan
            // 
            this.cbbLoaiTaiSan.FieldGroup = "";
            this.cbbLoaiTaiSan.FieldName = "";
            this.cbbLoaiTaiSan.Location = new System.Drawing.Point(3, 33);
            this.cbbLoaiTaiSan.Margin = new System.Windows.Forms.Padding(4);
            this.cbbLoaiTaiSan.Name = "cbbLoaiTaiSan";
            this.cbbLoaiTaiSan.Properties.AutoHeight = false;
            this.cbbLoaiTaiSan.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cbbLoaiTaiSan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTaiSan.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbLoaiTaiSan.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbLoaiTaiSan.Properties.NullText = "";
            this.cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTaiSan.Properties.View = this.gridView2;
            this.cbbLoaiTaiSan.Size = new System.Drawing.Size(193, 25);
            this.cbbLoaiTaiSan.TabIndex = 695;
            this.cbbLoaiTaiSan.Tag = "0";
            this.cbbLoaiTaiSan.EditValueChanged += new System.EventHandler(this.cbbLoaiTaiSan_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Loại tài sản";
            this.gridColumn3.FieldName = "TenLoai";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // frmDeNghiThanhLy_ThemTaiSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1312, 589);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbbLoaiTaiSan);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTenTS);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtTheTaiSan);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtSoMay);
            this.Controls.Add(this.btnLoad);
            this.Name = "frmDeNghiThanhLy_ThemTaiSan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDeNghiThanhLy_ThemTaiSan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fg_NhoHon)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_TuDen)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_LonHon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiTaiSan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTenTS;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTheTaiSan;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSoMay;
        private BELDEREX.Base.Controls.ucFlexGrid fg_NhoHon;
        private BELDEREX.Base.Controls.ucButton btnLoad;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label7;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbLoaiTaiSan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private BELDEREX.Base.Controls.ucFlexGrid fg_TuDen;
        private BELDEREX.Base.Controls.ucFlexGrid fg_LonHon;
        private FlexGridFilterManager m_oFilter;
        private FlexGridFilterManager m_oFilter2;
        private FlexGridFilterManager m_oFilter3;
    }
}
