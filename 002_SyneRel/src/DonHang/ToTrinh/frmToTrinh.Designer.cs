namespace SyneRel.DonHang.ToTrinh
{
    partial class frmToTrinh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmToTrinh));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnLoc = new System.Windows.Forms.Panel();
            this.btnVPS = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbTrangThai = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.ucSearchLookupEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbLoaiTaiSan = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.btnIn = new DevExpress.XtraEditors.SimpleButton();
            this.cbbLoaiDonHang = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.btnTaiDuLieu = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbChiNhanh = new BELDEREX.Base.Controls.ucSearchLookupEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSoToTrinh = new BELDEREX.Base.Controls.ucTextBox();
            this.dtpDenNgay = new System.Windows.Forms.DateTimePicker();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtKyHieu = new BELDEREX.Base.Controls.ucTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTenChungLoai = new BELDEREX.Base.Controls.ucTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.fg_ChiTiet_TT = new BELDEREX.Base.Controls.ucFlexGrid();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.fg_DonDatHang = new BELDEREX.Base.Controls.ucFlexGrid();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnQuayLai = new BELDEREX.Base.Controls.ucButton();
            this.btnXoaFile = new BELDEREX.Base.Controls.ucButton();
            this.btnUploadFile = new BELDEREX.Base.Controls.ucButton();
            this.btnCapNhatFile = new BELDEREX.Base.Controls.ucButton();
            this.fgCatalog = new BELDEREX.Base.Controls.ucFlexGrid();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCapNhatDonGia = new BELDEREX.Base.Controls.ucButton();
            this.ucTrinhDuyet = new SyneRel.PheDuyet.ucPheDuyet();
            this.btnThem = new BELDEREX.Base.Controls.ucButton();
            this.btnSua = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa = new BELDEREX.Base.Controls.ucButton();
            this.ucThietBi = new SyneRel.PheDuyet.ucPheDuyet();
            this.fg_ToTrinh = new BELDEREX.Base.Controls.ucFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.pnLoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTrangThai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSearchLookupEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiTaiSan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiDonHang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoToTrinh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChungLoai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg_ChiTiet_TT)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_DonDatHang)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_ToTrinh)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.fg_ToTrinh);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnLoc);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1036, 624);
            this.splitContainerControl1.SplitterPosition = 475;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pnLoc
            // 
            this.pnLoc.Controls.Add(this.btnVPS);
            this.pnLoc.Controls.Add(this.label7);
            this.pnLoc.Controls.Add(this.cbbTrangThai);
            this.pnLoc.Controls.Add(this.cbbLoaiTaiSan);
            this.pnLoc.Controls.Add(this.label4);
            this.pnLoc.Controls.Add(this.btnIn);
            this.pnLoc.Controls.Add(this.cbbLoaiDonHang);
            this.pnLoc.Controls.Add(this.label3);
            this.pnLoc.Controls.Add(this.btnTaiDuLieu);
            this.pnLoc.Controls.Add(this.label2);
            this.pnLoc.Controls.Add(this.cbbChiNhanh);
            this.pnLoc.Controls.Add(this.txtSoToTrinh);
            this.pnLoc.Controls.Add(this.dtpDenNgay);
            this.pnLoc.Controls.Add(this.dtpTuNgay);
            this.pnLoc.Controls.Add(this.label1);
            this.pnLoc.Controls.Add(this.label14);
            this.pnLoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLoc.Location = new System.Drawing.Point(0, 0);
            this.pnLoc.Name = "pnLoc";
            this.pnLoc.Size = new System.Drawing.Size(1036, 55);
            this.pnLoc.TabIndex = 441;
            // 
            // btnVPS
            // 
            this.btnVPS.Image = global::SyneRel.Properties.Resources.ico_Print1;
            this.btnVPS.Location = new System.Drawing.Point(930, 24);
            this.btnVPS.Margin = new System.Windows.Forms.Padding(2);
            this.btnVPS.Name = "btnVPS";
            this.btnVPS.Size = new System.Drawing.Size(76, 20);
            this.btnVPS.TabIndex = 669;
            this.btnVPS.Text = "Link VPS";
            this.btnVPS.Visible = false;
            this.btnVPS.Click += new System.EventHandler(this.btnVPS_Click);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(531, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 22);
            this.label7.TabIndex = 668;
            this.label7.Text = "Trạng thái";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbTrangThai
            // 
            this.cbbTrangThai.FieldGroup = "";
            this.cbbTrangThai.FieldName = "";
            this.cbbTrangThai.Location = new System.Drawing.Point(531, 25);
            this.cbbTrangThai.Margin = new System.Windows.Forms.Padding(2);
            this.cbbTrangThai.Name = "cbbTrangThai";
            this.cbbTrangThai.Properties.AutoHeight = false;
            this.cbbTrangThai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTrangThai.Properties.DisplayMember = "TrangThai";
            this.cbbTrangThai.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbTrangThai.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbTrangThai.Properties.NullText = "";
            this.cbbTrangThai.Properties.ValueMember = "iddmTrangThai";
            this.cbbTrangThai.Properties.View = this.ucSearchLookupEdit1View;
            this.cbbTrangThai.Size = new System.Drawing.Size(113, 25);
            this.cbbTrangThai.TabIndex = 667;
            // 
            // ucSearchLookupEdit1View
            // 
            this.ucSearchLookupEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.ucSearchLookupEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ucSearchLookupEdit1View.Name = "ucSearchLookupEdit1View";
            this.ucSearchLookupEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ucSearchLookupEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Trạng thái";
            this.gridColumn4.FieldName = "TrangThai";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // cbbLoaiTaiSan
            // 
            this.cbbLoaiTaiSan.FieldGroup = "";
            this.cbbLoaiTaiSan.FieldName = "";
            this.cbbLoaiTaiSan.Location = new System.Drawing.Point(83, 25);
            this.cbbLoaiTaiSan.Name = "cbbLoaiTaiSan";
            this.cbbLoaiTaiSan.Properties.AutoHeight = false;
            this.cbbLoaiTaiSan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLoaiTaiSan.Properties.DisplayMember = "TenLoai";
            this.cbbLoaiTaiSan.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbLoaiTaiSan.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbLoaiTaiSan.Properties.NullText = "";
            this.cbbLoaiTaiSan.Properties.ValueMember = "ID_LoaiTaiSan";
            this.cbbLoaiTaiSan.Properties.View = this.gridView1;
            this.cbbLoaiTaiSan.Size = new System.Drawing.Size(121, 25);
            this.cbbLoaiTaiSan.TabIndex = 666;
            this.cbbLoaiTaiSan.EditValueChanged += new System.EventHandler(this.cbbLoaiTaiSan_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Loại tài sản";
            this.gridColumn3.FieldName = "TenLoai";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(83, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 22);
            this.label4.TabIndex = 665;
            this.label4.Text = "Loại tài sản";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnIn
            // 
            this.btnIn.Image = global::SyneRel.Properties.Resources.ico_Print1;
            this.btnIn.Location = new System.Drawing.Point(852, 24);
            this.btnIn.Margin = new System.Windows.Forms.Padding(2);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(76, 20);
            this.btnIn.TabIndex = 664;
            this.btnIn.Text = "Xem/In";
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // cbbLoaiDonHang
            // 
            this.cbbLoaiDonHang.FieldGroup = "";
            this.cbbLoaiDonHang.FieldName = "";
            this.cbbLoaiDonHang.Location = new System.Drawing.Point(205, 25);
            this.cbbLoaiDonHang.Name = "cbbLoaiDonHang";
            this.cbbLoaiDonHang.Properties.AutoHeight = false;
            this.cbbLoaiDonHang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbLoaiDonHang.Properties.DisplayMember = "TenDanhMuc";
            this.cbbLoaiDonHang.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.cbbLoaiDonHang.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbbLoaiDonHang.Properties.NullText = "";
            this.cbbLoaiDonHang.Properties.ValueMember = "ID";
            this.cbbLoaiDonHang.Properties.View = this.gridView2;
            this.cbbLoaiDonHang.Size = new System.Drawing.Size(164, 25);
            this.cbbLoaiDonHang.TabIndex = 663;
            this.cbbLoaiDonHang.EditValueChanged += new System.EventHandler(this.cbbLoaiDonHang_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Loại đơn hàng";
            this.gridColumn1.FieldName = "TenDanhMuc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(205, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 22);
            this.label3.TabIndex = 662;
            this.label3.Text = "Loại đơn hàng";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Image = ((System.Drawing.Image)(resources.GetObject("btnTaiDuLieu.Image")));
            this.btnTaiDuLieu.Location = new System.Drawing.Point(774, 24);
            this.btnTaiDuLieu.Margin = new System.Windows.Forms.Padding(2);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(76, 20);
            this.btnTaiDuLieu.TabIndex = 661;
            this.btnTaiDuLieu.Text = "Tải dữ liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 22);
            this.label2.TabIndex = 606;
            this.label2.Text = "Chi nhánh";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbChiNhanh
            // 
            this.cbbChiNhanh.FieldGroup = "";
            this.cbbChiNhanh.FieldName = "";
            this.cbbChiNhanh.Location = new System.Drawing.Point(3, 25);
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
            this.cbbChiNhanh.Size = new System.Drawing.Size(80, 25);
            this.cbbChiNhanh.TabIndex = 605;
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
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chi nhánh";
            this.gridColumn2.FieldName = "TenChiNhanh";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // txtSoToTrinh
            // 
            this.txtSoToTrinh.FieldGroup = "";
            this.txtSoToTrinh.FieldName = "";
            this.txtSoToTrinh.Location = new System.Drawing.Point(645, 25);
            this.txtSoToTrinh.Name = "txtSoToTrinh";
            this.txtSoToTrinh.Properties.AutoHeight = false;
            this.txtSoToTrinh.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtSoToTrinh.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSoToTrinh.Properties.Name = "fProperties";
            this.txtSoToTrinh.Size = new System.Drawing.Size(126, 25);
            this.txtSoToTrinh.TabIndex = 604;
            this.txtSoToTrinh.Tag = "SoToTrinh";
            // 
            // dtpDenNgay
            // 
            this.dtpDenNgay.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDenNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpDenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDenNgay.Location = new System.Drawing.Point(451, 26);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.dtpDenNgay.Size = new System.Drawing.Size(80, 20);
            this.dtpDenNgay.TabIndex = 603;
            this.dtpDenNgay.Tag = "0";
            this.dtpDenNgay.ValueChanged += new System.EventHandler(this.dtpDenNgay_ValueChanged);
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(370, 26);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Size = new System.Drawing.Size(80, 20);
            this.dtpTuNgay.TabIndex = 602;
            this.dtpTuNgay.Tag = "0";
            this.dtpTuNgay.ValueChanged += new System.EventHandler(this.dtpTuNgay_ValueChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(645, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 22);
            this.label1.TabIndex = 600;
            this.label1.Text = "Số tờ trình";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(369, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(162, 22);
            this.label14.TabIndex = 601;
            this.label14.Text = "Ngày trình";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1036, 144);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtKyHieu);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.txtTenChungLoai);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.fg_ChiTiet_TT);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1030, 116);
            this.xtraTabPage1.Text = "1. Chi tiết tờ trình";
            // 
            // txtKyHieu
            // 
            this.txtKyHieu.FieldGroup = "";
            this.txtKyHieu.FieldName = "";
            this.txtKyHieu.Location = new System.Drawing.Point(129, 24);
            this.txtKyHieu.Name = "txtKyHieu";
            this.txtKyHieu.Properties.AutoHeight = false;
            this.txtKyHieu.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtKyHieu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtKyHieu.Properties.Name = "fProperties";
            this.txtKyHieu.Size = new System.Drawing.Size(128, 25);
            this.txtKyHieu.TabIndex = 615;
            this.txtKyHieu.Tag = "KyHieu";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(129, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 22);
            this.label5.TabIndex = 614;
            this.label5.Text = "Ký hiệu";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTenChungLoai
            // 
            this.txtTenChungLoai.FieldGroup = "";
            this.txtTenChungLoai.FieldName = "";
            this.txtTenChungLoai.Location = new System.Drawing.Point(0, 24);
            this.txtTenChungLoai.Name = "txtTenChungLoai";
            this.txtTenChungLoai.Properties.AutoHeight = false;
            this.txtTenChungLoai.Properties.LookAndFeel.SkinName = "Office 2010 Silver";
            this.txtTenChungLoai.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTenChungLoai.Properties.Name = "fProperties";
            this.txtTenChungLoai.Size = new System.Drawing.Size(128, 25);
            this.txtTenChungLoai.TabIndex = 613;
            this.txtTenChungLoai.Tag = "TenTaiSan";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(0, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 22);
            this.label6.TabIndex = 612;
            this.label6.Text = "Chủng loại";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fg_ChiTiet_TT
            // 
            this.fg_ChiTiet_TT.AllowEditing = false;
            this.fg_ChiTiet_TT.AllowFiltering = true;
            this.fg_ChiTiet_TT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg_ChiTiet_TT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this.fg_ChiTiet_TT.ColumnInfo = resources.GetString("fg_ChiTiet_TT.ColumnInfo");
            this.fg_ChiTiet_TT.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Highlight;
            this.fg_ChiTiet_TT.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_ChiTiet_TT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_ChiTiet_TT.Location = new System.Drawing.Point(3, 51);
            this.fg_ChiTiet_TT.Name = "fg_ChiTiet_TT";
            this.fg_ChiTiet_TT.Rows.Count = 1;
            this.fg_ChiTiet_TT.Rows.DefaultSize = 20;
            this.fg_ChiTiet_TT.Rows.MinSize = 18;
            this.fg_ChiTiet_TT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_ChiTiet_TT.Size = new System.Drawing.Size(1026, 64);
            this.fg_ChiTiet_TT.StyleInfo = resources.GetString("fg_ChiTiet_TT.StyleInfo");
            this.fg_ChiTiet_TT.TabIndex = 444;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.fg_DonDatHang);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1030, 116);
            this.xtraTabPage2.Text = "2. Đơn hàng đã đặt";
            // 
            // fg_DonDatHang
            // 
            this.fg_DonDatHang.AllowEditing = false;
            this.fg_DonDatHang.AllowFiltering = true;
            this.fg_DonDatHang.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this.fg_DonDatHang.ColumnInfo = resources.GetString("fg_DonDatHang.ColumnInfo");
            this.fg_DonDatHang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_DonDatHang.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Highlight;
            this.fg_DonDatHang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_DonDatHang.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_DonDatHang.Location = new System.Drawing.Point(0, 0);
            this.fg_DonDatHang.Name = "fg_DonDatHang";
            this.fg_DonDatHang.Rows.Count = 1;
            this.fg_DonDatHang.Rows.DefaultSize = 20;
            this.fg_DonDatHang.Rows.MinSize = 18;
            this.fg_DonDatHang.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_DonDatHang.Size = new System.Drawing.Size(1030, 116);
            this.fg_DonDatHang.StyleInfo = resources.GetString("fg_DonDatHang.StyleInfo");
            this.fg_DonDatHang.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnQuayLai);
            this.xtraTabPage3.Controls.Add(this.btnXoaFile);
            this.xtraTabPage3.Controls.Add(this.btnUploadFile);
            this.xtraTabPage3.Controls.Add(this.btnCapNhatFile);
            this.xtraTabPage3.Controls.Add(this.fgCatalog);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1030, 116);
            this.xtraTabPage3.Text = "3.Tài liệu đính kèm";
            // 
            // btnQuayLai
            // 
            this.btnQuayLai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuayLai.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuayLai.Appearance.Options.UseFont = true;
            this.btnQuayLai.Location = new System.Drawing.Point(3, 149);
            this.btnQuayLai.Name = "btnQuayLai";
            this.btnQuayLai.Size = new System.Drawing.Size(90, 25);
            this.btnQuayLai.TabIndex = 449;
            this.btnQuayLai.Text = "&Quay lại";
            this.btnQuayLai.Click += new System.EventHandler(this.btnQuayLai_Click);
            // 
            // btnXoaFile
            // 
            this.btnXoaFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoaFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoaFile.Appearance.Options.UseFont = true;
            this.btnXoaFile.Location = new System.Drawing.Point(194, 149);
            this.btnXoaFile.Name = "btnXoaFile";
            this.btnXoaFile.Size = new System.Drawing.Size(90, 25);
            this.btnXoaFile.TabIndex = 448;
            this.btnXoaFile.Text = "&Xóa File";
            this.btnXoaFile.Click += new System.EventHandler(this.btnXoaFile_Click);
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUploadFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUploadFile.Appearance.Options.UseFont = true;
            this.btnUploadFile.Location = new System.Drawing.Point(98, 149);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new System.Drawing.Size(90, 25);
            this.btnUploadFile.TabIndex = 447;
            this.btnUploadFile.Text = "&Tải Lên";
            this.btnUploadFile.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // btnCapNhatFile
            // 
            this.btnCapNhatFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCapNhatFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatFile.Appearance.Options.UseFont = true;
            this.btnCapNhatFile.Image = ((System.Drawing.Image)(resources.GetObject("btnCapNhatFile.Image")));
            this.btnCapNhatFile.Location = new System.Drawing.Point(3, 149);
            this.btnCapNhatFile.Name = "btnCapNhatFile";
            this.btnCapNhatFile.Size = new System.Drawing.Size(90, 25);
            this.btnCapNhatFile.TabIndex = 446;
            this.btnCapNhatFile.Text = "&Cập nhật";
            this.btnCapNhatFile.Click += new System.EventHandler(this.btnCapNhatFile_Click);
            // 
            // fgCatalog
            // 
            this.fgCatalog.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.fgCatalog.AllowEditing = false;
            this.fgCatalog.AllowFiltering = true;
            this.fgCatalog.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.fgCatalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fgCatalog.BackColor = System.Drawing.Color.White;
            this.fgCatalog.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this.fgCatalog.ColumnInfo = resources.GetString("fgCatalog.ColumnInfo");
            this.fgCatalog.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Highlight;
            this.fgCatalog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fgCatalog.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.fgCatalog.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fgCatalog.Location = new System.Drawing.Point(0, 0);
            this.fgCatalog.Name = "fgCatalog";
            this.fgCatalog.Rows.Count = 1;
            this.fgCatalog.Rows.DefaultSize = 18;
            this.fgCatalog.Rows.MinSize = 21;
            this.fgCatalog.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.fgCatalog.Size = new System.Drawing.Size(929, 143);
            this.fgCatalog.StyleInfo = resources.GetString("fgCatalog.StyleInfo");
            this.fgCatalog.TabIndex = 45;
            this.fgCatalog.Tree.Column = 3;
            this.fgCatalog.DoubleClick += new System.EventHandler(this.fgCatalog_DoubleClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCapNhatDonGia);
            this.panelControl1.Controls.Add(this.ucTrinhDuyet);
            this.panelControl1.Controls.Add(this.btnThem);
            this.panelControl1.Controls.Add(this.btnSua);
            this.panelControl1.Controls.Add(this.btnXoa);
            this.panelControl1.Controls.Add(this.ucThietBi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 438);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1036, 37);
            this.panelControl1.TabIndex = 444;
            // 
            // btnCapNhatDonGia
            // 
            this.btnCapNhatDonGia.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatDonGia.Appearance.Options.UseFont = true;
            this.btnCapNhatDonGia.Image = ((System.Drawing.Image)(resources.GetObject("btnCapNhatDonGia.Image")));
            this.btnCapNhatDonGia.Location = new System.Drawing.Point(242, 600);
            this.btnCapNhatDonGia.Name = "btnCapNhatDonGia";
            this.btnCapNhatDonGia.Size = new System.Drawing.Size(118, 25);
            this.btnCapNhatDonGia.TabIndex = 445;
            this.btnCapNhatDonGia.Text = "&Cập nhật đơn giá";
            this.btnCapNhatDonGia.Click += new System.EventHandler(this.btnCapNhatDonGia_Click);
            // 
            // ucTrinhDuyet
            // 
            this.ucTrinhDuyet.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucTrinhDuyet.idKho = 0;
            this.ucTrinhDuyet.idLoaiPhieuNhap = 0;
            this.ucTrinhDuyet.idLoaiPhieuXuat = 0;
            this.ucTrinhDuyet.idThongTin = null;
            this.ucTrinhDuyet.Location = new System.Drawing.Point(237, 6);
            this.ucTrinhDuyet.maChiNhanh = null;
            this.ucTrinhDuyet.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucTrinhDuyet.Name = "ucTrinhDuyet";
            this.ucTrinhDuyet.Size = new System.Drawing.Size(1001, 25);
            this.ucTrinhDuyet.TabIndex = 444;
            this.ucTrinhDuyet.tenBangThongTin = null;
            this.ucTrinhDuyet.PheDuyet_Duyet_Click += new System.EventHandler(this.ucTrinhDuyet_PheDuyet_Duyet_Click);
            this.ucTrinhDuyet.PheDuyet_KhongDuyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_KhongDuyet_Click);
            this.ucTrinhDuyet.PheDuyet_DuyetXong_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_DuyetXong_Click);
            this.ucTrinhDuyet.PheDuyet_HuyDuyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_HuyDuyet_Click);
            this.ucTrinhDuyet.PheDuyet_TrinhDuyet_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_TrinhDuyet_Click);
            this.ucTrinhDuyet.PheDuyet_HuyTrinh_Click += new System.EventHandler(this.ucPheDuyet1_PheDuyet_HuyTrinh_Click);
            // 
            // btnThem
            // 
            this.btnThem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThem.Appearance.Options.UseFont = true;
            this.btnThem.Image = ((System.Drawing.Image)(resources.GetObject("btnThem.Image")));
            this.btnThem.Location = new System.Drawing.Point(4, 8);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(80, 20);
            this.btnThem.TabIndex = 443;
            this.btnThem.Text = "&Thêm mới";
            this.btnThem.Click += new System.EventHandler(this.btnThem_Click);
            // 
            // btnSua
            // 
            this.btnSua.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSua.Appearance.Options.UseFont = true;
            this.btnSua.Image = ((System.Drawing.Image)(resources.GetObject("btnSua.Image")));
            this.btnSua.Location = new System.Drawing.Point(86, 8);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(76, 20);
            this.btnSua.TabIndex = 440;
            this.btnSua.Text = "&Sửa";
            this.btnSua.Click += new System.EventHandler(this.btnCapNhat_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa.Appearance.Options.UseFont = true;
            this.btnXoa.Image = ((System.Drawing.Image)(resources.GetObject("btnXoa.Image")));
            this.btnXoa.Location = new System.Drawing.Point(165, 8);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(67, 20);
            this.btnXoa.TabIndex = 441;
            this.btnXoa.Text = "&Xóa";
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // ucThietBi
            // 
            this.ucThietBi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucThietBi.idKho = 0;
            this.ucThietBi.idLoaiPhieuNhap = 0;
            this.ucThietBi.idLoaiPhieuXuat = 0;
            this.ucThietBi.idThongTin = null;
            this.ucThietBi.Location = new System.Drawing.Point(237, 6);
            this.ucThietBi.maChiNhanh = null;
            this.ucThietBi.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucThietBi.Name = "ucThietBi";
            this.ucThietBi.Size = new System.Drawing.Size(1006, 25);
            this.ucThietBi.TabIndex = 445;
            this.ucThietBi.tenBangThongTin = null;
            this.ucThietBi.PheDuyet_Duyet_Click += new System.EventHandler(this.ucThietBi_PheDuyet_Duyet_Click);
            this.ucThietBi.PheDuyet_KhongDuyet_Click += new System.EventHandler(this.ucThietBi_PheDuyet_KhongDuyet_Click);
            this.ucThietBi.PheDuyet_DuyetXong_Click += new System.EventHandler(this.ucThietBi_PheDuyet_DuyetXong_Click);
            this.ucThietBi.PheDuyet_HuyDuyet_Click += new System.EventHandler(this.ucThietBi_PheDuyet_HuyDuyet_Click);
            this.ucThietBi.PheDuyet_TrinhDuyet_Click += new System.EventHandler(this.ucThietBi_PheDuyet_TrinhDuyet_Click);
            this.ucThietBi.PheDuyet_HuyTrinh_Click += new System.EventHandler(this.ucThietBi_PheDuyet_HuyTrinh_Click);
            // 
            // fg_ToTrinh
            // 
            this.fg_ToTrinh.AllowFiltering = true;
            this.fg_ToTrinh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg_ToTrinh.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this.fg_ToTrinh.ColumnInfo = resources.GetString("fg_ToTrinh.ColumnInfo");
            this.fg_ToTrinh.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Highlight;
            this.fg_ToTrinh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_ToTrinh.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_ToTrinh.Location = new System.Drawing.Point(0, 62);
            this.fg_ToTrinh.Name = "fg_ToTrinh";
            this.fg_ToTrinh.Rows.Count = 1;
            this.fg_ToTrinh.Rows.DefaultSize = 20;
            this.fg_ToTrinh.Rows.MinSize = 18;
            this.fg_ToTrinh.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_ToTrinh.Size = new System.Drawing.Size(1036, 368);
            this.fg_ToTrinh.StyleInfo = resources.GetString("fg_ToTrinh.StyleInfo");
            this.fg_ToTrinh.TabIndex = 443;
            this.fg_ToTrinh.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_ToTrinh_AfterEdit);
            this.fg_ToTrinh.Click += new System.EventHandler(this.fg_ToTrinh_Click);
            // 
            // frmToTrinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 624);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmToTrinh";
            this.Text = "Tờ trình mua tài sản";
            this.Load += new System.EventHandler(this.frmToTrinh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.pnLoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbTrangThai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucSearchLookupEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiTaiSan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoaiDonHang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbChiNhanh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoToTrinh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKyHieu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenChungLoai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg_ChiTiet_TT)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_DonDatHang)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_ToTrinh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel pnLoc;
        private BELDEREX.Base.Controls.ucTextBox txtSoToTrinh;
        private System.Windows.Forms.DateTimePicker dtpDenNgay;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private BELDEREX.Base.Controls.ucFlexGrid fg_ToTrinh;
        private BELDEREX.Base.Controls.ucFlexGrid fg_ChiTiet_TT;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private BELDEREX.Base.Controls.ucButton btnThem;
        private BELDEREX.Base.Controls.ucButton btnSua;
        private BELDEREX.Base.Controls.ucButton btnXoa;
        private System.Windows.Forms.Label label2;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbChiNhanh;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private BELDEREX.Base.Controls.ucFlexGrid fg_DonDatHang;
        private DevExpress.XtraEditors.SimpleButton btnTaiDuLieu;
        private PheDuyet.ucPheDuyet ucTrinhDuyet;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbLoaiDonHang;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Label label3;
        private BELDEREX.Base.Controls.ucButton btnCapNhatDonGia;
        private DevExpress.XtraEditors.SimpleButton btnIn;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbLoaiTaiSan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private BELDEREX.Base.Controls.ucButton btnXoaFile;
        private BELDEREX.Base.Controls.ucButton btnUploadFile;
        private BELDEREX.Base.Controls.ucButton btnCapNhatFile;
        internal BELDEREX.Base.Controls.ucFlexGrid fgCatalog;
        private BELDEREX.Base.Controls.ucButton btnQuayLai;
        private BELDEREX.Base.Controls.ucTextBox txtKyHieu;
        private System.Windows.Forms.Label label5;
        private BELDEREX.Base.Controls.ucTextBox txtTenChungLoai;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private BELDEREX.Base.Controls.ucSearchLookupEdit cbbTrangThai;
        private DevExpress.XtraGrid.Views.Grid.GridView ucSearchLookupEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PheDuyet.ucPheDuyet ucThietBi;
        private DevExpress.XtraEditors.SimpleButton btnVPS;
    }
}
