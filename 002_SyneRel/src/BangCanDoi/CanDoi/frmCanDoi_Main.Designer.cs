namespace SyneRel.BangCanDoi.CanDoi
{
    partial class frmCanDoi_Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCanDoi_Main));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnDongBo = new BELDEREX.Base.Controls.ucButton();
            this.ucPheDuyet1 = new SyneRel.PheDuyet.ucPheDuyet();
            this.btnThem = new DevExpress.XtraEditors.SimpleButton();
            this.btnSua = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa = new BELDEREX.Base.Controls.ucButton();
            this.fg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabChiTiet = new DevExpress.XtraTab.XtraTabPage();
            this.fg_ChiTiet = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabViTri = new DevExpress.XtraTab.XtraTabPage();
            this.fg_ViTri = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabChungLoai = new DevExpress.XtraTab.XtraTabPage();
            this.fg_ChungLoai = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabDieuChuyen = new DevExpress.XtraTab.XtraTabPage();
            this.btnCapNhat_DC = new BELDEREX.Base.Controls.ucButton();
            this.btnLuu_DC = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa_DC = new BELDEREX.Base.Controls.ucButton();
            this.btnHuy_DC = new BELDEREX.Base.Controls.ucButton();
            this.fg_TH_DieuChuyen = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabLenhMua = new DevExpress.XtraTab.XtraTabPage();
            this.btnCapNhat_Mua = new BELDEREX.Base.Controls.ucButton();
            this.btnLuu_Mua = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa_Mua = new BELDEREX.Base.Controls.ucButton();
            this.btnHuy_Mua = new BELDEREX.Base.Controls.ucButton();
            this.fg_TH_LenhMua = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabLenhThue = new DevExpress.XtraTab.XtraTabPage();
            this.btnCapNhat_Thue = new BELDEREX.Base.Controls.ucButton();
            this.btnLuu_Thue = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa_Thue = new BELDEREX.Base.Controls.ucButton();
            this.btnHuy_Thue = new BELDEREX.Base.Controls.ucButton();
            this.fg_TH_LenhThue = new BELDEREX.Base.Controls.ucFlexGrid();
            this.tabLenhMuon = new DevExpress.XtraTab.XtraTabPage();
            this.btnCapNhat_Muon = new BELDEREX.Base.Controls.ucButton();
            this.btnLuu_Muon = new BELDEREX.Base.Controls.ucButton();
            this.btnXoa_Muon = new BELDEREX.Base.Controls.ucButton();
            this.btnHuy_Muon = new BELDEREX.Base.Controls.ucButton();
            this.fg_TH_LenhMuon = new BELDEREX.Base.Controls.ucFlexGrid();
            this.btnTaiDuLieu = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbNam = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbThang = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDenNgay = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbLan = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabChiTiet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_ChiTiet)).BeginInit();
            this.tabViTri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_ViTri)).BeginInit();
            this.tabChungLoai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_ChungLoai)).BeginInit();
            this.tabDieuChuyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_DieuChuyen)).BeginInit();
            this.tabLenhMua.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_LenhMua)).BeginInit();
            this.tabLenhThue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_LenhThue)).BeginInit();
            this.tabLenhMuon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_LenhMuon)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(-1, 56);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.btnDongBo);
            this.splitContainerControl1.Panel1.Controls.Add(this.ucPheDuyet1);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnThem);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnSua);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnXoa);
            this.splitContainerControl1.Panel1.Controls.Add(this.fg);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tab);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1206, 509);
            this.splitContainerControl1.SplitterPosition = 304;
            this.splitContainerControl1.TabIndex = 700;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnDongBo
            // 
            this.btnDongBo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDongBo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDongBo.Appearance.Options.UseFont = true;
            this.btnDongBo.Image = global::SyneRel.Properties.Resources.ico_Update1;
            this.btnDongBo.Location = new System.Drawing.Point(169, 271);
            this.btnDongBo.Margin = new System.Windows.Forms.Padding(2);
            this.btnDongBo.Name = "btnDongBo";
            this.btnDongBo.Size = new System.Drawing.Size(70, 22);
            this.btnDongBo.TabIndex = 673;
            this.btnDongBo.Text = "&Đồng bộ";
            this.btnDongBo.Click += new System.EventHandler(this.btnDongBo_Click);
            // 
            // ucPheDuyet1
            // 
            this.ucPheDuyet1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucPheDuyet1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPheDuyet1.idKho = 0;
            this.ucPheDuyet1.idLoaiPhieuNhap = 0;
            this.ucPheDuyet1.idLoaiPhieuXuat = 0;
            this.ucPheDuyet1.idThongTin = null;
            this.ucPheDuyet1.Location = new System.Drawing.Point(320, 271);
            this.ucPheDuyet1.maChiNhanh = null;
            this.ucPheDuyet1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ucPheDuyet1.Name = "ucPheDuyet1";
            this.ucPheDuyet1.Size = new System.Drawing.Size(727, 27);
            this.ucPheDuyet1.TabIndex = 672;
            this.ucPheDuyet1.tenBangThongTin = null;
            // 
            // btnThem
            // 
            this.btnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnThem.Image = ((System.Drawing.Image)(resources.GetObject("btnThem.Image")));
            this.btnThem.Location = new System.Drawing.Point(3, 271);
            this.btnThem.Margin = new System.Windows.Forms.Padding(2);
            this.btnThem.Name = "btnThem";
            this.btnThem.Size = new System.Drawing.Size(91, 22);
            this.btnThem.TabIndex = 671;
            this.btnThem.Text = "Thêm";
            this.btnThem.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSua
            // 
            this.btnSua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSua.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSua.Appearance.Options.UseFont = true;
            this.btnSua.Image = ((System.Drawing.Image)(resources.GetObject("btnSua.Image")));
            this.btnSua.Location = new System.Drawing.Point(97, 271);
            this.btnSua.Margin = new System.Windows.Forms.Padding(2);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(70, 22);
            this.btnSua.TabIndex = 670;
            this.btnSua.Text = "&Cập nhật";
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa.Appearance.Options.UseFont = true;
            this.btnXoa.Image = ((System.Drawing.Image)(resources.GetObject("btnXoa.Image")));
            this.btnXoa.Location = new System.Drawing.Point(241, 271);
            this.btnXoa.Margin = new System.Windows.Forms.Padding(2);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(75, 22);
            this.btnXoa.TabIndex = 399;
            this.btnXoa.Text = "&Xóa";
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // fg
            // 
            this.fg.AllowEditing = false;
            this.fg.AllowFiltering = true;
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg.ColumnInfo = resources.GetString("fg.ColumnInfo");
            this.fg.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg.Location = new System.Drawing.Point(3, 2);
            this.fg.Margin = new System.Windows.Forms.Padding(2);
            this.fg.Name = "fg";
            this.fg.Rows.Count = 1;
            this.fg.Rows.DefaultSize = 20;
            this.fg.Rows.MinSize = 18;
            this.fg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg.Size = new System.Drawing.Size(1201, 265);
            this.fg.StyleInfo = resources.GetString("fg.StyleInfo");
            this.fg.TabIndex = 364;
            this.fg.Click += new System.EventHandler(this.fg_Click);
            // 
            // tab
            // 
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Margin = new System.Windows.Forms.Padding(2);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabChiTiet;
            this.tab.Size = new System.Drawing.Size(1206, 200);
            this.tab.TabIndex = 0;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabChiTiet,
            this.tabViTri,
            this.tabChungLoai,
            this.tabDieuChuyen,
            this.tabLenhMua,
            this.tabLenhThue,
            this.tabLenhMuon});
            // 
            // tabChiTiet
            // 
            this.tabChiTiet.Controls.Add(this.fg_ChiTiet);
            this.tabChiTiet.Margin = new System.Windows.Forms.Padding(2);
            this.tabChiTiet.Name = "tabChiTiet";
            this.tabChiTiet.Size = new System.Drawing.Size(1200, 172);
            this.tabChiTiet.Text = "1. Nhu cầu theo loại máy";
            // 
            // fg_ChiTiet
            // 
            this.fg_ChiTiet.AllowFiltering = true;
            this.fg_ChiTiet.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_ChiTiet.ColumnInfo = resources.GetString("fg_ChiTiet.ColumnInfo");
            this.fg_ChiTiet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_ChiTiet.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_ChiTiet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_ChiTiet.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_ChiTiet.Location = new System.Drawing.Point(0, 0);
            this.fg_ChiTiet.Margin = new System.Windows.Forms.Padding(2);
            this.fg_ChiTiet.Name = "fg_ChiTiet";
            this.fg_ChiTiet.Rows.Count = 1;
            this.fg_ChiTiet.Rows.DefaultSize = 20;
            this.fg_ChiTiet.Rows.MinSize = 18;
            this.fg_ChiTiet.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_ChiTiet.Size = new System.Drawing.Size(1200, 172);
            this.fg_ChiTiet.StyleInfo = resources.GetString("fg_ChiTiet.StyleInfo");
            this.fg_ChiTiet.TabIndex = 0;
            this.fg_ChiTiet.DoubleClick += new System.EventHandler(this.fg_ChiTiet_DoubleClick);
            // 
            // tabViTri
            // 
            this.tabViTri.Controls.Add(this.fg_ViTri);
            this.tabViTri.Margin = new System.Windows.Forms.Padding(2);
            this.tabViTri.Name = "tabViTri";
            this.tabViTri.Size = new System.Drawing.Size(1200, 172);
            this.tabViTri.Text = "2. Nhu cầu theo vị trí";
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
            this.fg_ViTri.Rows.Count = 1;
            this.fg_ViTri.Rows.DefaultSize = 20;
            this.fg_ViTri.Rows.MinSize = 18;
            this.fg_ViTri.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_ViTri.Size = new System.Drawing.Size(1200, 172);
            this.fg_ViTri.StyleInfo = resources.GetString("fg_ViTri.StyleInfo");
            this.fg_ViTri.TabIndex = 1;
            // 
            // tabChungLoai
            // 
            this.tabChungLoai.Controls.Add(this.fg_ChungLoai);
            this.tabChungLoai.Margin = new System.Windows.Forms.Padding(2);
            this.tabChungLoai.Name = "tabChungLoai";
            this.tabChungLoai.Size = new System.Drawing.Size(1200, 172);
            this.tabChungLoai.Text = "3. Nhu cầu theo chủng loại";
            // 
            // fg_ChungLoai
            // 
            this.fg_ChungLoai.AllowFiltering = true;
            this.fg_ChungLoai.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_ChungLoai.ColumnInfo = resources.GetString("fg_ChungLoai.ColumnInfo");
            this.fg_ChungLoai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg_ChungLoai.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_ChungLoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_ChungLoai.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_ChungLoai.Location = new System.Drawing.Point(0, 0);
            this.fg_ChungLoai.Margin = new System.Windows.Forms.Padding(2);
            this.fg_ChungLoai.Name = "fg_ChungLoai";
            this.fg_ChungLoai.Rows.Count = 1;
            this.fg_ChungLoai.Rows.DefaultSize = 20;
            this.fg_ChungLoai.Rows.MinSize = 18;
            this.fg_ChungLoai.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_ChungLoai.Size = new System.Drawing.Size(1200, 172);
            this.fg_ChungLoai.StyleInfo = resources.GetString("fg_ChungLoai.StyleInfo");
            this.fg_ChungLoai.TabIndex = 2;
            // 
            // tabDieuChuyen
            // 
            this.tabDieuChuyen.Controls.Add(this.btnCapNhat_DC);
            this.tabDieuChuyen.Controls.Add(this.btnLuu_DC);
            this.tabDieuChuyen.Controls.Add(this.btnXoa_DC);
            this.tabDieuChuyen.Controls.Add(this.btnHuy_DC);
            this.tabDieuChuyen.Controls.Add(this.fg_TH_DieuChuyen);
            this.tabDieuChuyen.Margin = new System.Windows.Forms.Padding(2);
            this.tabDieuChuyen.Name = "tabDieuChuyen";
            this.tabDieuChuyen.Size = new System.Drawing.Size(1200, 172);
            this.tabDieuChuyen.Text = "4. Kế hoạch điều chuyển";
            // 
            // btnCapNhat_DC
            // 
            this.btnCapNhat_DC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCapNhat_DC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhat_DC.Appearance.Options.UseFont = true;
            this.btnCapNhat_DC.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnCapNhat_DC.Location = new System.Drawing.Point(2, 147);
            this.btnCapNhat_DC.Name = "btnCapNhat_DC";
            this.btnCapNhat_DC.Size = new System.Drawing.Size(92, 22);
            this.btnCapNhat_DC.TabIndex = 680;
            this.btnCapNhat_DC.Text = "&Cập nhật";
            this.btnCapNhat_DC.Click += new System.EventHandler(this.btnCapNhat_DC_Click);
            // 
            // btnLuu_DC
            // 
            this.btnLuu_DC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLuu_DC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu_DC.Appearance.Options.UseFont = true;
            this.btnLuu_DC.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu_DC.Location = new System.Drawing.Point(2, 147);
            this.btnLuu_DC.Name = "btnLuu_DC";
            this.btnLuu_DC.Size = new System.Drawing.Size(92, 22);
            this.btnLuu_DC.TabIndex = 679;
            this.btnLuu_DC.Text = "&Lưu lại";
            this.btnLuu_DC.Click += new System.EventHandler(this.btnLuu_DC_Click);
            // 
            // btnXoa_DC
            // 
            this.btnXoa_DC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa_DC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa_DC.Appearance.Options.UseFont = true;
            this.btnXoa_DC.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa_DC.Location = new System.Drawing.Point(96, 147);
            this.btnXoa_DC.Name = "btnXoa_DC";
            this.btnXoa_DC.Size = new System.Drawing.Size(92, 22);
            this.btnXoa_DC.TabIndex = 682;
            this.btnXoa_DC.Text = "&Xóa";
            this.btnXoa_DC.Click += new System.EventHandler(this.btnXoa_DC_Click);
            // 
            // btnHuy_DC
            // 
            this.btnHuy_DC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy_DC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy_DC.Appearance.Options.UseFont = true;
            this.btnHuy_DC.Image = global::SyneRel.Properties.Resources.ico_Back;
            this.btnHuy_DC.Location = new System.Drawing.Point(96, 147);
            this.btnHuy_DC.Name = "btnHuy_DC";
            this.btnHuy_DC.Size = new System.Drawing.Size(92, 22);
            this.btnHuy_DC.TabIndex = 681;
            this.btnHuy_DC.Text = "&Hủy";
            this.btnHuy_DC.Click += new System.EventHandler(this.btnHuy_DC_Click);
            // 
            // fg_TH_DieuChuyen
            // 
            this.fg_TH_DieuChuyen.AllowFiltering = true;
            this.fg_TH_DieuChuyen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg_TH_DieuChuyen.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_TH_DieuChuyen.ColumnInfo = resources.GetString("fg_TH_DieuChuyen.ColumnInfo");
            this.fg_TH_DieuChuyen.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_TH_DieuChuyen.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_TH_DieuChuyen.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_TH_DieuChuyen.Location = new System.Drawing.Point(0, 0);
            this.fg_TH_DieuChuyen.Margin = new System.Windows.Forms.Padding(2);
            this.fg_TH_DieuChuyen.Name = "fg_TH_DieuChuyen";
            this.fg_TH_DieuChuyen.Rows.Count = 1;
            this.fg_TH_DieuChuyen.Rows.DefaultSize = 20;
            this.fg_TH_DieuChuyen.Rows.MinSize = 18;
            this.fg_TH_DieuChuyen.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_TH_DieuChuyen.Size = new System.Drawing.Size(1200, 142);
            this.fg_TH_DieuChuyen.StyleInfo = resources.GetString("fg_TH_DieuChuyen.StyleInfo");
            this.fg_TH_DieuChuyen.TabIndex = 2;
            this.fg_TH_DieuChuyen.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_TH_DieuChuyen_AfterEdit);
            // 
            // tabLenhMua
            // 
            this.tabLenhMua.Controls.Add(this.btnCapNhat_Mua);
            this.tabLenhMua.Controls.Add(this.btnLuu_Mua);
            this.tabLenhMua.Controls.Add(this.btnXoa_Mua);
            this.tabLenhMua.Controls.Add(this.btnHuy_Mua);
            this.tabLenhMua.Controls.Add(this.fg_TH_LenhMua);
            this.tabLenhMua.Name = "tabLenhMua";
            this.tabLenhMua.Size = new System.Drawing.Size(1200, 172);
            this.tabLenhMua.Text = "5. Tổng hợp lệnh mua";
            // 
            // btnCapNhat_Mua
            // 
            this.btnCapNhat_Mua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCapNhat_Mua.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhat_Mua.Appearance.Options.UseFont = true;
            this.btnCapNhat_Mua.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnCapNhat_Mua.Location = new System.Drawing.Point(2, 149);
            this.btnCapNhat_Mua.Name = "btnCapNhat_Mua";
            this.btnCapNhat_Mua.Size = new System.Drawing.Size(92, 22);
            this.btnCapNhat_Mua.TabIndex = 685;
            this.btnCapNhat_Mua.Text = "&Cập nhật";
            this.btnCapNhat_Mua.Click += new System.EventHandler(this.btnCapNhat_Mua_Click);
            // 
            // btnLuu_Mua
            // 
            this.btnLuu_Mua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLuu_Mua.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu_Mua.Appearance.Options.UseFont = true;
            this.btnLuu_Mua.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu_Mua.Location = new System.Drawing.Point(2, 149);
            this.btnLuu_Mua.Name = "btnLuu_Mua";
            this.btnLuu_Mua.Size = new System.Drawing.Size(92, 22);
            this.btnLuu_Mua.TabIndex = 684;
            this.btnLuu_Mua.Text = "&Lưu lại";
            this.btnLuu_Mua.Click += new System.EventHandler(this.btnLuu_Mua_Click);
            // 
            // btnXoa_Mua
            // 
            this.btnXoa_Mua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa_Mua.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa_Mua.Appearance.Options.UseFont = true;
            this.btnXoa_Mua.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa_Mua.Location = new System.Drawing.Point(96, 149);
            this.btnXoa_Mua.Name = "btnXoa_Mua";
            this.btnXoa_Mua.Size = new System.Drawing.Size(92, 22);
            this.btnXoa_Mua.TabIndex = 687;
            this.btnXoa_Mua.Text = "&Xóa";
            this.btnXoa_Mua.Click += new System.EventHandler(this.btnXoa_Mua_Click);
            // 
            // btnHuy_Mua
            // 
            this.btnHuy_Mua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy_Mua.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy_Mua.Appearance.Options.UseFont = true;
            this.btnHuy_Mua.Image = global::SyneRel.Properties.Resources.ico_Back;
            this.btnHuy_Mua.Location = new System.Drawing.Point(96, 149);
            this.btnHuy_Mua.Name = "btnHuy_Mua";
            this.btnHuy_Mua.Size = new System.Drawing.Size(92, 22);
            this.btnHuy_Mua.TabIndex = 686;
            this.btnHuy_Mua.Text = "&Hủy";
            this.btnHuy_Mua.Click += new System.EventHandler(this.btnHuy_Mua_Click);
            // 
            // fg_TH_LenhMua
            // 
            this.fg_TH_LenhMua.AllowFiltering = true;
            this.fg_TH_LenhMua.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg_TH_LenhMua.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_TH_LenhMua.ColumnInfo = resources.GetString("fg_TH_LenhMua.ColumnInfo");
            this.fg_TH_LenhMua.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_TH_LenhMua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_TH_LenhMua.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_TH_LenhMua.Location = new System.Drawing.Point(1, 2);
            this.fg_TH_LenhMua.Margin = new System.Windows.Forms.Padding(2);
            this.fg_TH_LenhMua.Name = "fg_TH_LenhMua";
            this.fg_TH_LenhMua.Rows.Count = 1;
            this.fg_TH_LenhMua.Rows.DefaultSize = 20;
            this.fg_TH_LenhMua.Rows.MinSize = 18;
            this.fg_TH_LenhMua.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_TH_LenhMua.Size = new System.Drawing.Size(1199, 141);
            this.fg_TH_LenhMua.StyleInfo = resources.GetString("fg_TH_LenhMua.StyleInfo");
            this.fg_TH_LenhMua.TabIndex = 3;
            this.fg_TH_LenhMua.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_TH_LenhMua_AfterEdit);
            // 
            // tabLenhThue
            // 
            this.tabLenhThue.Controls.Add(this.btnCapNhat_Thue);
            this.tabLenhThue.Controls.Add(this.btnLuu_Thue);
            this.tabLenhThue.Controls.Add(this.btnXoa_Thue);
            this.tabLenhThue.Controls.Add(this.btnHuy_Thue);
            this.tabLenhThue.Controls.Add(this.fg_TH_LenhThue);
            this.tabLenhThue.Name = "tabLenhThue";
            this.tabLenhThue.Size = new System.Drawing.Size(1200, 172);
            this.tabLenhThue.Text = "6. Tổng hợp lệnh thuê";
            // 
            // btnCapNhat_Thue
            // 
            this.btnCapNhat_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCapNhat_Thue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhat_Thue.Appearance.Options.UseFont = true;
            this.btnCapNhat_Thue.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnCapNhat_Thue.Location = new System.Drawing.Point(2, 149);
            this.btnCapNhat_Thue.Name = "btnCapNhat_Thue";
            this.btnCapNhat_Thue.Size = new System.Drawing.Size(92, 22);
            this.btnCapNhat_Thue.TabIndex = 691;
            this.btnCapNhat_Thue.Text = "&Cập nhật";
            this.btnCapNhat_Thue.Click += new System.EventHandler(this.btnCapNhat_Thue_Click);
            // 
            // btnLuu_Thue
            // 
            this.btnLuu_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLuu_Thue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu_Thue.Appearance.Options.UseFont = true;
            this.btnLuu_Thue.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu_Thue.Location = new System.Drawing.Point(2, 149);
            this.btnLuu_Thue.Name = "btnLuu_Thue";
            this.btnLuu_Thue.Size = new System.Drawing.Size(92, 22);
            this.btnLuu_Thue.TabIndex = 690;
            this.btnLuu_Thue.Text = "&Lưu lại";
            this.btnLuu_Thue.Click += new System.EventHandler(this.btnLuu_Thue_Click);
            // 
            // btnXoa_Thue
            // 
            this.btnXoa_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa_Thue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa_Thue.Appearance.Options.UseFont = true;
            this.btnXoa_Thue.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa_Thue.Location = new System.Drawing.Point(96, 149);
            this.btnXoa_Thue.Name = "btnXoa_Thue";
            this.btnXoa_Thue.Size = new System.Drawing.Size(92, 22);
            this.btnXoa_Thue.TabIndex = 693;
            this.btnXoa_Thue.Text = "&Xóa";
            this.btnXoa_Thue.Click += new System.EventHandler(this.btnXoa_Thue_Click);
            // 
            // btnHuy_Thue
            // 
            this.btnHuy_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy_Thue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy_Thue.Appearance.Options.UseFont = true;
            this.btnHuy_Thue.Image = global::SyneRel.Properties.Resources.ico_Back;
            this.btnHuy_Thue.Location = new System.Drawing.Point(96, 149);
            this.btnHuy_Thue.Name = "btnHuy_Thue";
            this.btnHuy_Thue.Size = new System.Drawing.Size(92, 22);
            this.btnHuy_Thue.TabIndex = 692;
            this.btnHuy_Thue.Text = "&Hủy";
            this.btnHuy_Thue.Click += new System.EventHandler(this.btnHuy_Thue_Click);
            // 
            // fg_TH_LenhThue
            // 
            this.fg_TH_LenhThue.AllowFiltering = true;
            this.fg_TH_LenhThue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg_TH_LenhThue.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_TH_LenhThue.ColumnInfo = resources.GetString("fg_TH_LenhThue.ColumnInfo");
            this.fg_TH_LenhThue.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_TH_LenhThue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_TH_LenhThue.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_TH_LenhThue.Location = new System.Drawing.Point(1, 3);
            this.fg_TH_LenhThue.Margin = new System.Windows.Forms.Padding(2);
            this.fg_TH_LenhThue.Name = "fg_TH_LenhThue";
            this.fg_TH_LenhThue.Rows.Count = 1;
            this.fg_TH_LenhThue.Rows.DefaultSize = 20;
            this.fg_TH_LenhThue.Rows.MinSize = 18;
            this.fg_TH_LenhThue.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_TH_LenhThue.Size = new System.Drawing.Size(1199, 141);
            this.fg_TH_LenhThue.StyleInfo = resources.GetString("fg_TH_LenhThue.StyleInfo");
            this.fg_TH_LenhThue.TabIndex = 689;
            this.fg_TH_LenhThue.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_TH_LenhThue_AfterEdit);
            // 
            // tabLenhMuon
            // 
            this.tabLenhMuon.Controls.Add(this.btnCapNhat_Muon);
            this.tabLenhMuon.Controls.Add(this.btnLuu_Muon);
            this.tabLenhMuon.Controls.Add(this.btnXoa_Muon);
            this.tabLenhMuon.Controls.Add(this.btnHuy_Muon);
            this.tabLenhMuon.Controls.Add(this.fg_TH_LenhMuon);
            this.tabLenhMuon.Name = "tabLenhMuon";
            this.tabLenhMuon.Size = new System.Drawing.Size(1200, 172);
            this.tabLenhMuon.Text = "7. Tổng hợp lệnh mượn";
            // 
            // btnCapNhat_Muon
            // 
            this.btnCapNhat_Muon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCapNhat_Muon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhat_Muon.Appearance.Options.UseFont = true;
            this.btnCapNhat_Muon.Image = global::SyneRel.Properties.Resources.ico_Update;
            this.btnCapNhat_Muon.Location = new System.Drawing.Point(2, 149);
            this.btnCapNhat_Muon.Name = "btnCapNhat_Muon";
            this.btnCapNhat_Muon.Size = new System.Drawing.Size(92, 22);
            this.btnCapNhat_Muon.TabIndex = 691;
            this.btnCapNhat_Muon.Text = "&Cập nhật";
            this.btnCapNhat_Muon.Click += new System.EventHandler(this.btnCapNhat_Muon_Click);
            // 
            // btnLuu_Muon
            // 
            this.btnLuu_Muon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLuu_Muon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLuu_Muon.Appearance.Options.UseFont = true;
            this.btnLuu_Muon.Image = global::SyneRel.Properties.Resources.ico_Save;
            this.btnLuu_Muon.Location = new System.Drawing.Point(2, 149);
            this.btnLuu_Muon.Name = "btnLuu_Muon";
            this.btnLuu_Muon.Size = new System.Drawing.Size(92, 22);
            this.btnLuu_Muon.TabIndex = 690;
            this.btnLuu_Muon.Text = "&Lưu lại";
            this.btnLuu_Muon.Click += new System.EventHandler(this.btnLuu_Muon_Click);
            // 
            // btnXoa_Muon
            // 
            this.btnXoa_Muon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa_Muon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa_Muon.Appearance.Options.UseFont = true;
            this.btnXoa_Muon.Image = global::SyneRel.Properties.Resources.ico_Delete;
            this.btnXoa_Muon.Location = new System.Drawing.Point(96, 149);
            this.btnXoa_Muon.Name = "btnXoa_Muon";
            this.btnXoa_Muon.Size = new System.Drawing.Size(92, 22);
            this.btnXoa_Muon.TabIndex = 693;
            this.btnXoa_Muon.Text = "&Xóa";
            this.btnXoa_Muon.Click += new System.EventHandler(this.btnXoa_Muon_Click);
            // 
            // btnHuy_Muon
            // 
            this.btnHuy_Muon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy_Muon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy_Muon.Appearance.Options.UseFont = true;
            this.btnHuy_Muon.Image = global::SyneRel.Properties.Resources.ico_Back;
            this.btnHuy_Muon.Location = new System.Drawing.Point(96, 149);
            this.btnHuy_Muon.Name = "btnHuy_Muon";
            this.btnHuy_Muon.Size = new System.Drawing.Size(92, 22);
            this.btnHuy_Muon.TabIndex = 692;
            this.btnHuy_Muon.Text = "&Hủy";
            this.btnHuy_Muon.Click += new System.EventHandler(this.btnHuy_Muon_Click);
            // 
            // fg_TH_LenhMuon
            // 
            this.fg_TH_LenhMuon.AllowFiltering = true;
            this.fg_TH_LenhMuon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg_TH_LenhMuon.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.fg_TH_LenhMuon.ColumnInfo = resources.GetString("fg_TH_LenhMuon.ColumnInfo");
            this.fg_TH_LenhMuon.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.fg_TH_LenhMuon.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fg_TH_LenhMuon.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.fg_TH_LenhMuon.Location = new System.Drawing.Point(1, 3);
            this.fg_TH_LenhMuon.Margin = new System.Windows.Forms.Padding(2);
            this.fg_TH_LenhMuon.Name = "fg_TH_LenhMuon";
            this.fg_TH_LenhMuon.Rows.Count = 1;
            this.fg_TH_LenhMuon.Rows.DefaultSize = 20;
            this.fg_TH_LenhMuon.Rows.MinSize = 18;
            this.fg_TH_LenhMuon.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.fg_TH_LenhMuon.Size = new System.Drawing.Size(1199, 141);
            this.fg_TH_LenhMuon.StyleInfo = resources.GetString("fg_TH_LenhMuon.StyleInfo");
            this.fg_TH_LenhMuon.TabIndex = 689;
            this.fg_TH_LenhMuon.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.fg_TH_LenhMuon_AfterEdit);
            // 
            // btnTaiDuLieu
            // 
            this.btnTaiDuLieu.Image = ((System.Drawing.Image)(resources.GetObject("btnTaiDuLieu.Image")));
            this.btnTaiDuLieu.Location = new System.Drawing.Point(451, 27);
            this.btnTaiDuLieu.Margin = new System.Windows.Forms.Padding(2);
            this.btnTaiDuLieu.Name = "btnTaiDuLieu";
            this.btnTaiDuLieu.Size = new System.Drawing.Size(76, 22);
            this.btnTaiDuLieu.TabIndex = 699;
            this.btnTaiDuLieu.Text = "Tải Dữ Liệu";
            this.btnTaiDuLieu.Click += new System.EventHandler(this.btnTaiDuLieu_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 22);
            this.label2.TabIndex = 701;
            this.label2.Text = "Năm";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbNam
            // 
            this.cbbNam.FormattingEnabled = true;
            this.cbbNam.Location = new System.Drawing.Point(4, 30);
            this.cbbNam.Name = "cbbNam";
            this.cbbNam.Size = new System.Drawing.Size(96, 21);
            this.cbbNam.TabIndex = 702;
            this.cbbNam.SelectedIndexChanged += new System.EventHandler(this.cbbNam_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(101, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 22);
            this.label1.TabIndex = 703;
            this.label1.Text = "Tháng";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbThang
            // 
            this.cbbThang.FormattingEnabled = true;
            this.cbbThang.Location = new System.Drawing.Point(101, 30);
            this.cbbThang.Name = "cbbThang";
            this.cbbThang.Size = new System.Drawing.Size(77, 21);
            this.cbbThang.TabIndex = 704;
            this.cbbThang.SelectedIndexChanged += new System.EventHandler(this.cboThang_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(178, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 22);
            this.label3.TabIndex = 710;
            this.label3.Text = "Lần";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Enabled = false;
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(260, 31);
            this.dtpTuNgay.Margin = new System.Windows.Forms.Padding(2);
            this.dtpTuNgay.Name = "dtpTuNgay";
            this.dtpTuNgay.Size = new System.Drawing.Size(96, 20);
            this.dtpTuNgay.TabIndex = 711;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(260, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 22);
            this.label4.TabIndex = 712;
            this.label4.Text = "Từ ngày";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpDenNgay
            // 
            this.dtpDenNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpDenNgay.Enabled = false;
            this.dtpDenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDenNgay.Location = new System.Drawing.Point(357, 31);
            this.dtpDenNgay.Margin = new System.Windows.Forms.Padding(2);
            this.dtpDenNgay.Name = "dtpDenNgay";
            this.dtpDenNgay.Size = new System.Drawing.Size(92, 20);
            this.dtpDenNgay.TabIndex = 713;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(177)))), ((int)(((byte)(236)))));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(357, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 22);
            this.label5.TabIndex = 714;
            this.label5.Text = "Đến ngày";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbLan
            // 
            this.cbbLan.FormattingEnabled = true;
            this.cbbLan.Location = new System.Drawing.Point(178, 30);
            this.cbbLan.Name = "cbbLan";
            this.cbbLan.Size = new System.Drawing.Size(81, 21);
            this.cbbLan.TabIndex = 716;
            this.cbbLan.SelectedIndexChanged += new System.EventHandler(this.cbbLan_SelectedIndexChanged);
            // 
            // frmCanDoi_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1204, 569);
            this.Controls.Add(this.cbbLan);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpDenNgay);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpTuNgay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbThang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbbNam);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.btnTaiDuLieu);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmCanDoi_Main";
            this.Text = "frmCanDoi_Main";
            this.Load += new System.EventHandler(this.frmCanDoi_Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabChiTiet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_ChiTiet)).EndInit();
            this.tabViTri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_ViTri)).EndInit();
            this.tabChungLoai.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_ChungLoai)).EndInit();
            this.tabDieuChuyen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_DieuChuyen)).EndInit();
            this.tabLenhMua.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_LenhMua)).EndInit();
            this.tabLenhThue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_LenhThue)).EndInit();
            this.tabLenhMuon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg_TH_LenhMuon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton btnThem;
        private BELDEREX.Base.Controls.ucButton btnSua;
        private BELDEREX.Base.Controls.ucButton btnXoa;
        private BELDEREX.Base.Controls.ucFlexGrid fg;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabChiTiet;
        private BELDEREX.Base.Controls.ucFlexGrid fg_ChiTiet;
        private DevExpress.XtraEditors.SimpleButton btnTaiDuLieu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbbNam;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbbThang;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDenNgay;
        private System.Windows.Forms.Label label5;
        private SyneRel.PheDuyet.ucPheDuyet ucPheDuyet1;
        private DevExpress.XtraTab.XtraTabPage tabViTri;
        private System.Windows.Forms.ComboBox cbbLan;
        private BELDEREX.Base.Controls.ucFlexGrid fg_ViTri;
        private DevExpress.XtraTab.XtraTabPage tabDieuChuyen;
        private BELDEREX.Base.Controls.ucFlexGrid fg_TH_DieuChuyen;
        private DevExpress.XtraTab.XtraTabPage tabChungLoai;
        private BELDEREX.Base.Controls.ucFlexGrid fg_ChungLoai;
        private DevExpress.XtraTab.XtraTabPage tabLenhMua;
        private BELDEREX.Base.Controls.ucFlexGrid fg_TH_LenhMua;
        private BELDEREX.Base.Controls.ucButton btnCapNhat_DC;
        private BELDEREX.Base.Controls.ucButton btnLuu_DC;
        private BELDEREX.Base.Controls.ucButton btnXoa_DC;
        private BELDEREX.Base.Controls.ucButton btnHuy_DC;
        private BELDEREX.Base.Controls.ucButton btnCapNhat_Mua;
        private BELDEREX.Base.Controls.ucButton btnLuu_Mua;
        private BELDEREX.Base.Controls.ucButton btnXoa_Mua;
        private BELDEREX.Base.Controls.ucButton btnHuy_Mua;
        private DevExpress.XtraTab.XtraTabPage tabLenhThue;
        private BELDEREX.Base.Controls.ucButton btnCapNhat_Thue;
        private BELDEREX.Base.Controls.ucButton btnLuu_Thue;
        private BELDEREX.Base.Controls.ucButton btnXoa_Thue;
        private BELDEREX.Base.Controls.ucButton btnHuy_Thue;
        private BELDEREX.Base.Controls.ucFlexGrid fg_TH_LenhThue;
        private DevExpress.XtraTab.XtraTabPage tabLenhMuon;
        private BELDEREX.Base.Controls.ucButton btnCapNhat_Muon;
        private BELDEREX.Base.Controls.ucButton btnLuu_Muon;
        private BELDEREX.Base.Controls.ucButton btnXoa_Muon;
        private BELDEREX.Base.Controls.ucButton btnHuy_Muon;
        private BELDEREX.Base.Controls.ucFlexGrid fg_TH_LenhMuon;
        private BELDEREX.Base.Controls.ucButton btnDongBo;
    }
}
