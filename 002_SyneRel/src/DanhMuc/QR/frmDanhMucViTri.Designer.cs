namespace SyneRel.DanhMuc.QR
{
    partial class frmDanhMucViTri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDanhMucViTri));
            this.label3 = new System.Windows.Forms.Label();
            this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnXoa = new BELDEREX.Base.Controls.ucButton();
            this.btnThemMoi = new BELDEREX.Base.Controls.ucButton();
            this.btnCapNhat = new BELDEREX.Base.Controls.ucButton();
            this.btnChonALL = new BELDEREX.Base.Controls.ucButton();
            this.btnBoChon = new BELDEREX.Base.Controls.ucButton();
            this.btnPrint = new BELDEREX.Base.Controls.ucButton();
            this.btnTaiDuLieu = new BELDEREX.Base.Controls.ucButton();
            this.btnIn2 = new BELDEREX.Base.Controls.ucButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTenViTri = new System.Windows.Forms.TextBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(2, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 20);
            this.label3.TabIndex = 662;
            this.label3.Text = "Chi nhánh";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbChiNhanh
            // 
            this.cbbChiNhanh.FieldGroup = "";
            this.cbbChiNhanh.FieldName = "";
            this.cbbChiNhanh.Location = new System.Drawing.Point(2, 23);
            this.cbbChiNhanh.Margin = new System.Windows.Forms.Padding(2);
            this.cbbChiNhanh.Name = "cbbChiNhanh";
            this.cbbChiNhanh.Properties.AutoHeight = false;
            this.cbbChiNhanh.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cbbChiNhanh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbChiNhanh.Properties.DisplayMember = "TenChiNhanh";
            this.cbbChiNhanh.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbChiNhanh.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbChiNhanh.Properties.NullText = "";
            this.cbbChiNhanh.Properties.ValueMember = "MaChiNhanh";
            this.cbbChiNhanh.Properties.View = this.gridView3;
            this.cbbChiNhanh.Size = new System.Drawing.Size(123, 25);
            this.cbbChiNhanh.TabIndex = 663;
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
            // fg
            // 
            this.fg.AllowFiltering = true;
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg.Location = new System.Drawing.Point(2, 49);
            this.fg.Margin = new System.Windows.Forms.Padding(2);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.Size = new System.Drawing.Size(634, 303);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 664;
            this.fg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fg_MouseClick);
            // 
            // btnXoa
            // 
            this.btnXoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnXoa.Appearance.Options.UseFont = true;
            this.btnXoa.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa.Location = new System.Drawing.Point(557, 22);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(77, 21);
            this.btnXoa.TabIndex = 671;
            this.btnXoa.Text = "&Xóa";
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // btnThemMoi
            // 
            this.btnThemMoi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnThemMoi.Appearance.Options.UseFont = true;
            this.btnThemMoi.Image = global::SyneRel.Properties.Resources.ico_Add;
            this.btnThemMoi.Location = new System.Drawing.Point(366, 22);
            this.btnThemMoi.Name = "btnThemMoi";
            this.btnThemMoi.Size = new System.Drawing.Size(100, 21);
            this.btnThemMoi.TabIndex = 670;
            this.btnThemMoi.Text = "&Thêm mới";
            this.btnThemMoi.Click += new System.EventHandler(this.btnThemMoi_Click);
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCapNhat.Appearance.Options.UseFont = true;
            this.btnCapNhat.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnCapNhat.Location = new System.Drawing.Point(468, 22);
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.Size = new System.Drawing.Size(87, 21);
            this.btnCapNhat.TabIndex = 669;
            this.btnCapNhat.Text = "&Cập nhật";
            this.btnCapNhat.Click += new System.EventHandler(this.btnCapNhat_Click);
            // 
            // btnChonALL
            // 
            this.btnChonALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChonALL.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChonALL.Appearance.Options.UseFont = true;
            this.btnChonALL.Image = global::SyneRel.Properties.Resources.ico_Check;
            this.btnChonALL.Location = new System.Drawing.Point(115, 355);
            this.btnChonALL.Name = "btnChonALL";
            this.btnChonALL.Size = new System.Drawing.Size(83, 21);
            this.btnChonALL.TabIndex = 668;
            this.btnChonALL.Text = "Chọn tất cả";
            this.btnChonALL.Visible = false;
            this.btnChonALL.Click += new System.EventHandler(this.btnChonAll_Click);
            // 
            // btnBoChon
            // 
            this.btnBoChon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBoChon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBoChon.Appearance.Options.UseFont = true;
            this.btnBoChon.Image = global::SyneRel.Properties.Resources.ico_Abort;
            this.btnBoChon.Location = new System.Drawing.Point(201, 355);
            this.btnBoChon.Name = "btnBoChon";
            this.btnBoChon.Size = new System.Drawing.Size(83, 21);
            this.btnBoChon.TabIndex = 667;
            this.btnBoChon.Text = "Bỏ chọn";
            this.btnBoChon.Visible = false;
            this.btnBoChon.Click += new System.EventHandler(this.btnBoChon_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Image = global::SyneRel.Properties.Resources.ico_Print;
            this.btnPrint.Location = new System.Drawing.Point(498, 355);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 21);
            this.btnPrint.TabIndex = 666;
            this.btnPrint.Text = "In QR Code(Cũ)";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnTaiDuLieu.Appearance.Options.UseFont = true;
            this.btnTaiDuLieu.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnTaiDuLieu.Location = new System.Drawing.Point(281, 22);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(83, 21);
            this.btnTaiDuLieu.TabIndex = 665;
            this.btnTaiDuLieu.Text = "Tải dữ liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // btnIn2
            // 
            this.btnIn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIn2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnIn2.Appearance.Options.UseFont = true;
            this.btnIn2.Image = global::SyneRel.Properties.Resources.ico_Print;
            this.btnIn2.Location = new System.Drawing.Point(2, 355);
            this.btnIn2.Name = "btnIn2";
            this.btnIn2.Size = new System.Drawing.Size(110, 21);
            this.btnIn2.TabIndex = 672;
            this.btnIn2.Text = "In QR Code";
            this.btnIn2.Click += new System.EventHandler(this.btnIn2_Click);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(127, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 20);
            this.label8.TabIndex = 673;
            this.label8.Text = "Tên vị trí";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTenViTri
            // 
            this.txtTenViTri.BackColor = System.Drawing.Color.White;
            this.txtTenViTri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenViTri.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTenViTri.ForeColor = System.Drawing.Color.Black;
            this.txtTenViTri.Location = new System.Drawing.Point(127, 23);
            this.txtTenViTri.Multiline = true;
            this.txtTenViTri.Name = "txtTenViTri";
            this.txtTenViTri.Size = new System.Drawing.Size(148, 25);
            this.txtTenViTri.TabIndex = 674;
            this.txtTenViTri.Tag = "TenViTri";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chi nhánh";
            this.gridColumn2.FieldName = "TenChiNhanh";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // frmDanhMucViTri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 379);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTenViTri);
            this.Controls.Add(this.btnIn2);
            this.Controls.Add(this.btnXoa);
            this.Controls.Add(this.btnThemMoi);
            this.Controls.Add(this.btnCapNhat);
            this.Controls.Add(this.btnChonALL);
            this.Controls.Add(this.btnBoChon);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnTaiDuLieu);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbbChiNhanh);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmDanhMucViTri";
            this.Text = "frmDanhMucViTri";
            this.Load += new System.EventHandler(this.frmDanhMucViTri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private BELDEREX.Base.Controls.ucButton btnTaiDuLieu;
        private BELDEREX.Base.Controls.ucButton btnBoChon;
        private BELDEREX.Base.Controls.ucButton btnPrint;
        private BELDEREX.Base.Controls.ucButton btnChonALL;
        private BELDEREX.Base.Controls.ucButton btnXoa;
        private BELDEREX.Base.Controls.ucButton btnThemMoi;
        private BELDEREX.Base.Controls.ucButton btnCapNhat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private BELDEREX.Base.Controls.ucButton btnIn2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTenViTri;
    }
}
