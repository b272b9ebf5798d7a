namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    partial class frmTiepNhanTaiSanThanhLy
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTiepNhanTaiSanThanhLy));
            this.label3 = new System.Windows.Forms.Label();
            this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnThemTheoDonHang = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa = new BELDEREX.Base.Controls.ucButton();
            this.btnSua = new BELDEREX.Base.Controls.ucButton();
            this.fg_DanhSach = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnLoadDL = new BELDEREX.Base.Controls.ucButton();
            this.btnNguoiGiaoXN = new BELDEREX.Base.Controls.ucButton();
            this.btnNguoiGiao_Huy = new BELDEREX.Base.Controls.ucButton();
            this.btnXacNhan = new BELDEREX.Base.Controls.ucButton();
            this.btnHuyXN = new BELDEREX.Base.Controls.ucButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.fg_chiTiet = new BELDEREX.Base.Controls.ucFlexGrid();
            this.ucPheDuyet1 = new SyneRel.PheDuyet.ucPheDuyet();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_DanhSach)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_chiTiet)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 22);
            this.label3.TabIndex = 681;
            this.label3.Text = "Chi nhánh";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbChiNhanh
            // 
            this.cbbChiNhanh.FieldGroup = "";
            this.cbbChiNhanh.FieldName = "";
            this.cbbChiNhanh.Location = new System.Drawing.Point(6, 31);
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
            this.cbbChiNhanh.Size = new System.Drawing.Size(137, 24);
            this.cbbChiNhanh.TabIndex = 682;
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ucPheDuyet1);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnIn);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnThemTheoDonHang);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXoa);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnSua);
            this.splitContainerControl1.Panel1.Controls.Add(this.fg_DanhSach);
            this.splitContainerControl1.Panel1.Controls.Add(this.label3);
            this.splitContainerControl1.Panel1.Controls.Add(this.cbbChiNhanh);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnLoadDL);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnNguoiGiaoXN);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnNguoiGiao_Huy);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXacNhan);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnHuyXN);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1122, 675);
            this.splitContainerControl1.SplitterPosition = 332;
            this.splitContainerControl1.TabIndex = 685;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnIn
            // 
            this.btnIn.Image = global::SyneRel.Properties.Resources.ico_Print1;
            this.btnIn.Location = new System.Drawing.Point(268, 27);
            this.btnIn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(116, 28);
            this.btnIn.TabIndex = 694;
            this.btnIn.Text = "Xem/In";
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnThemTheoDonHang
            // 
            this.btnThemTheoDonHang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnThemTheoDonHang.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThemTheoDonHang.Appearance.Options.UseFont = true;
            this.btnThemTheoDonHang.Image = global::SyneRel.Properties.Resources.ico_Add;
            this.btnThemTheoDonHang.Location = new System.Drawing.Point(6, 281);
            this.btnThemTheoDonHang.Name = "btnThemTheoDonHang";
            this.btnThemTheoDonHang.Size = new System.Drawing.Size(98, 27);
            this.btnThemTheoDonHang.TabIndex = 689;
            this.btnThemTheoDonHang.Text = "Thêm";
            this.btnThemTheoDonHang.Click += new System.EventHandler(this.btnThemTheoDonHang_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa.Appearance.Options.UseFont = true;
            this.btnXoa.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa.Location = new System.Drawing.Point(202, 281);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(93, 27);
            this.btnXoa.TabIndex = 687;
            this.btnXoa.Text = "&Xóa";
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // btnSua
            // 
            this.btnSua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSua.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSua.Appearance.Options.UseFont = true;
            this.btnSua.Image = global::SyneRel.Properties.Resources.ico_Edit;
            this.btnSua.Location = new System.Drawing.Point(107, 281);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(93, 27);
            this.btnSua.TabIndex = 686;
            this.btnSua.Text = "&Sửa";
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // 
            // fg_DanhSach
            // 
            this.fg_DanhSach.AllowFiltering = true;
            this.fg_DanhSach.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg_DanhSach.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_DanhSach.ColumnInfo = resources.GetString("fg_DanhSach.ColumnInfo");
            this.fg_DanhSach.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_DanhSach.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_DanhSach.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_DanhSach.Location = new System.Drawing.Point(5, 61);
            this.fg_DanhSach.Name = "fg_DanhSach";
            this.fg_DanhSach.Rows.Count = 1;
            this.fg_DanhSach.Rows.DefaultSize = 20;
            this.fg_DanhSach.Rows.MinSize = 18;
            this.fg_DanhSach.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_DanhSach.Size = new System.Drawing.Size(1117, 213);
            this.fg_DanhSach.StyleInfo = resources.GetString("fg_DanhSach.StyleInfo");
            this.fg_DanhSach.TabIndex = 685;
            this.fg_DanhSach.Click += new System.EventHandler(this.fg_Click);
            // 
            // btnLoadDL
            // 
            this.btnLoadDL.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadDL.Appearance.Options.UseFont = true;
            this.btnLoadDL.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnLoadDL.Location = new System.Drawing.Point(149, 27);
            this.btnLoadDL.Name = "btnLoadDL";
            this.btnLoadDL.Size = new System.Drawing.Size(116, 28);
            this.btnLoadDL.TabIndex = 680;
            this.btnLoadDL.Text = "&Tải dữ liệu";
            this.btnLoadDL.Click += new System.EventHandler(this.btnLoadDL_Click);
            // 
            // btnNguoiGiaoXN
            // 
            this.btnNguoiGiaoXN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNguoiGiaoXN.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNguoiGiaoXN.Appearance.Options.UseFont = true;
            this.btnNguoiGiaoXN.Image = global::SyneRel.Properties.Resources.ico_Check;
            this.btnNguoiGiaoXN.Location = new System.Drawing.Point(297, 281);
            this.btnNguoiGiaoXN.Name = "btnNguoiGiaoXN";
            this.btnNguoiGiaoXN.Size = new System.Drawing.Size(187, 27);
            this.btnNguoiGiaoXN.TabIndex = 690;
            this.btnNguoiGiaoXN.Text = "Người Giao Xác Nhận";
            this.btnNguoiGiaoXN.Click += new System.EventHandler(this.btnNguoiGiaoXN_Click);
            // 
            // btnNguoiGiao_Huy
            // 
            this.btnNguoiGiao_Huy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNguoiGiao_Huy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNguoiGiao_Huy.Appearance.Options.UseFont = true;
            this.btnNguoiGiao_Huy.Image = global::SyneRel.Properties.Resources.ico_Abort;
            this.btnNguoiGiao_Huy.Location = new System.Drawing.Point(297, 281);
            this.btnNguoiGiao_Huy.Name = "btnNguoiGiao_Huy";
            this.btnNguoiGiao_Huy.Size = new System.Drawing.Size(187, 27);
            this.btnNguoiGiao_Huy.TabIndex = 691;
            this.btnNguoiGiao_Huy.Text = "Người Giao Huỷ XN";
            this.btnNguoiGiao_Huy.Click += new System.EventHandler(this.btnNguoiGiao_Huy_Click);
            // 
            // btnXacNhan
            // 
            this.btnXacNhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXacNhan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXacNhan.Appearance.Options.UseFont = true;
            this.btnXacNhan.Image = global::SyneRel.Properties.Resources.ico_Check;
            this.btnXacNhan.Location = new System.Drawing.Point(433, 12);
            this.btnXacNhan.Name = "btnXacNhan";
            this.btnXacNhan.Size = new System.Drawing.Size(187, 27);
            this.btnXacNhan.TabIndex = 692;
            this.btnXacNhan.Text = "Người Xác Nhận";
            this.btnXacNhan.Visible = false;
            this.btnXacNhan.Click += new System.EventHandler(this.btnXacNhan_Click);
            // 
            // btnHuyXN
            // 
            this.btnHuyXN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuyXN.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuyXN.Appearance.Options.UseFont = true;
            this.btnHuyXN.Image = global::SyneRel.Properties.Resources.ico_Abort;
            this.btnHuyXN.Location = new System.Drawing.Point(626, 12);
            this.btnHuyXN.Name = "btnHuyXN";
            this.btnHuyXN.Size = new System.Drawing.Size(187, 27);
            this.btnHuyXN.TabIndex = 693;
            this.btnHuyXN.Text = "Người Huỷ XN";
            this.btnHuyXN.Visible = false;
            this.btnHuyXN.Click += new System.EventHandler(this.btnHuyXN_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1122, 338);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.fg_chiTiet);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1114, 309);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1. Chi tiết";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // fg_chiTiet
            // 
            this.fg_chiTiet.AllowEditing = false;
            this.fg_chiTiet.AllowFiltering = true;
            this.fg_chiTiet.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_chiTiet.ColumnInfo = resources.GetString("fg_chiTiet.ColumnInfo");
            this.fg_chiTiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_chiTiet.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_chiTiet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_chiTiet.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_chiTiet.Location = new System.Drawing.Point(3, 3);
            this.fg_chiTiet.Margin = new System.Windows.Forms.Padding(4);
            this.fg_chiTiet.Name = "fg_chiTiet";
            this.fg_chiTiet.Rows.Count = 1;
            this.fg_chiTiet.Rows.DefaultSize = 20;
            this.fg_chiTiet.Rows.MinSize = 18;
            this.fg_chiTiet.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_chiTiet.Size = new System.Drawing.Size(1108, 303);
            this.fg_chiTiet.StyleInfo = resources.GetString("fg_chiTiet.StyleInfo");
            this.fg_chiTiet.TabIndex = 644;
            // 
            // ucPheDuyet1
            // 
            this.ucPheDuyet1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucPheDuyet1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPheDuyet1.idKho = 0;
            this.ucPheDuyet1.idLoaiPhieuNhap = 0;
            this.ucPheDuyet1.idLoaiPhieuXuat = 0;
            this.ucPheDuyet1.idThongTin = null;
            this.ucPheDuyet1.Location = new System.Drawing.Point(490, 279);
            this.ucPheDuyet1.maChiNhanh = null;
            this.ucPheDuyet1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPheDuyet1.Name = "ucPheDuyet1";
            this.ucPheDuyet1.Size = new System.Drawing.Size(1031, 29);
            this.ucPheDuyet1.TabIndex = 686;
            this.ucPheDuyet1.tenBangThongTin = null;
            this.ucPheDuyet1.PheDuyet_Duyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_Duyet_Click);
            this.ucPheDuyet1.PheDuyet_DuyetXong_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_DuyetXong_Click);
            this.ucPheDuyet1.PheDuyet_HuyDuyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_HuyDuyet_Click);
            this.ucPheDuyet1.PheDuyet_TrinhDuyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_TrinhDuyet_Click);
            this.ucPheDuyet1.PheDuyet_HuyTrinh_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_HuyTrinh_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chi nhánh";
            this.gridColumn2.FieldName = "TenChiNhanh";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // frmTiepNhanTaiSanThanhLy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 675);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmTiepNhanTaiSanThanhLy";
            this.Text = "frmTiepNhanTaiSanThanhLy";
            this.Load += new System.EventHandler(this.frmTiepNhanTaiSanThanhLy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_DanhSach)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_chiTiet)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label3;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private BELDEREX.Base.Controls.ucButton btnLoadDL;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private BELDEREX.Base.Controls.ucFlexGrid fg_DanhSach;
        private BELDEREX.Base.Controls.ucButton btnThemTheoDonHang;
        private BELDEREX.Base.Controls.ucButton btnXoa;
        private BELDEREX.Base.Controls.ucButton btnSua;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private BELDEREX.Base.Controls.ucFlexGrid fg_chiTiet;
        private BELDEREX.Base.Controls.ucButton btnNguoiGiaoXN;
        private BELDEREX.Base.Controls.ucButton btnNguoiGiao_Huy;
        private BELDEREX.Base.Controls.ucButton btnXacNhan;
        private BELDEREX.Base.Controls.ucButton btnHuyXN;
        private DevExpress.XtraEditors.SimpleButton btnIn;
        private SyneRel.PheDuyet.ucPheDuyet ucPheDuyet1;
    }
}
