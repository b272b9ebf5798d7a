namespace HeThong.Forms.PhieuXuatDen
{
    partial class frmPXD_PhieuXuat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPXD_PhieuXuat));
            this.lblChiNhanh = new System.Windows.Forms.Label();
            this.txtSoPhieuXuat = new System.Windows.Forms.TextBox();
            this.lblNgayXuat = new System.Windows.Forms.Label();
            this.dtpNgayXuat = new C1.Win.C1Input.C1DateEdit();
            this.lblSoPhieuXuat = new System.Windows.Forms.Label();
            this.cmbSnChiNhanh = new C1.Win.C1List.C1Combo();
            this.txtNguoiNhanHang = new System.Windows.Forms.TextBox();
            this.lblNguoiNhanHang = new System.Windows.Forms.Label();
            this.txtDiaChi_BoPhan = new System.Windows.Forms.TextBox();
            this.lblDiaChi_BoPhan = new System.Windows.Forms.Label();
            this.txtXuatTaiKho = new System.Windows.Forms.TextBox();
            this.lblXuatTaiKho = new System.Windows.Forms.Label();
            this.txtSoXe = new System.Windows.Forms.TextBox();
            this.lblSoXe = new System.Windows.Forms.Label();
            this.txtLyDoXuat = new System.Windows.Forms.TextBox();
            this.lblLyDoXuat = new System.Windows.Forms.Label();
            this.txtGhiChu = new BELDEREX.Base.Controls.ucTextBox();
            this.lblGhiChu = new System.Windows.Forms.Label();
            this.flg = new BELDEREX.Base.Controls.ucFlexGrid();
            this.cmsFlex = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuFlexInsertRow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFlexDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.gbChiTiet = new System.Windows.Forms.GroupBox();
            this.gbLapPhieu = new BELDEREX.Base.Controls.ucGroupBox();
            this.btnSua = new System.Windows.Forms.Button();
            this.btnTrinhDuyet = new System.Windows.Forms.Button();
            this.btnTao = new System.Windows.Forms.Button();
            this.btnXoa = new System.Windows.Forms.Button();
            this.btnHuy = new System.Windows.Forms.Button();
            this.gbKeToan = new BELDEREX.Base.Controls.ucGroupBox();
            this.btnKeToan_DuyetDat = new System.Windows.Forms.Button();
            this.btnKeToan_TuChi = new System.Windows.Forms.Button();
            this.gbVPGiamDoc = new BELDEREX.Base.Controls.ucGroupBox();
            this.btnVPGiamDoc_Duyet = new System.Windows.Forms.Button();
            this.btnVPGiamDoc_TuChi = new System.Windows.Forms.Button();
            this.gbKTruong = new BELDEREX.Base.Controls.ucGroupBox();
            this.btnKTruong_Duyet = new System.Windows.Forms.Button();
            this.btnKTruong_TuChi = new System.Windows.Forms.Button();
            this.gbGiamDoc = new BELDEREX.Base.Controls.ucGroupBox();
            this.btnGiamDoc_Duyet = new System.Windows.Forms.Button();
            this.btnGiamDoc_TuChi = new System.Windows.Forms.Button();
            this.cmbID_LoaiPhieuXuat = new C1.Win.C1List.C1Combo();
            this.lblLoaiPhieuXuat = new System.Windows.Forms.Label();
            this.gbKTT = new BELDEREX.Base.Controls.ucGroupBox();
            this.btnKTT_Duyet = new System.Windows.Forms.Button();
            this.btnKTT_TuChi = new System.Windows.Forms.Button();
            this.gbTaiLieu = new System.Windows.Forms.GroupBox();
            this.flgTaiLieu = new BELDEREX.Base.Controls.ucFlexGrid();
            this.cmsTaiLieu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDinhKem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXoaTaiLieu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuLayTaiLieu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNgayXuat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSnChiNhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flg)).BeginInit();
            this.cmsFlex.SuspendLayout();
            this.gbChiTiet.SuspendLayout();
            this.gbLapPhieu.SuspendLayout();
            this.gbKeToan.SuspendLayout();
            this.gbVPGiamDoc.SuspendLayout();
            this.gbKTruong.SuspendLayout();
            this.gbGiamDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbID_LoaiPhieuXuat)).BeginInit();
            this.gbKTT.SuspendLayout();
            this.gbTaiLieu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flgTaiLieu)).BeginInit();
            this.cmsTaiLieu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChiNhanh
            // 
            this.lblChiNhanh.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblChiNhanh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChiNhanh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChiNhanh.ForeColor = System.Drawing.Color.White;
            this.lblChiNhanh.Location = new System.Drawing.Point(354, 1);
            this.lblChiNhanh.Name = "lblChiNhanh";
            this.lblChiNhanh.Size = new System.Drawing.Size(120, 20);
            this.lblChiNhanh.TabIndex = 957;
            this.lblChiNhanh.Text = "Chi nhánh";
            this.lblChiNhanh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSoPhieuXuat
            // 
            this.txtSoPhieuXuat.BackColor = System.Drawing.Color.White;
            this.txtSoPhieuXuat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoPhieuXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoPhieuXuat.Location = new System.Drawing.Point(122, 22);
            this.txtSoPhieuXuat.Multiline = true;
            this.txtSoPhieuXuat.Name = "txtSoPhieuXuat";
            this.txtSoPhieuXuat.ReadOnly = true;
            this.txtSoPhieuXuat.Size = new System.Drawing.Size(120, 20);
            this.txtSoPhieuXuat.TabIndex = 2;
            this.txtSoPhieuXuat.Tag = "";
            this.txtSoPhieuXuat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNgayXuat
            // 
            this.lblNgayXuat.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblNgayXuat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNgayXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgayXuat.ForeColor = System.Drawing.Color.White;
            this.lblNgayXuat.Location = new System.Drawing.Point(243, 1);
            this.lblNgayXuat.Name = "lblNgayXuat";
            this.lblNgayXuat.Size = new System.Drawing.Size(110, 20);
            this.lblNgayXuat.TabIndex = 956;
            this.lblNgayXuat.Text = "Ngày xuất";
            this.lblNgayXuat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpNgayXuat
            // 
            this.dtpNgayXuat.AutoSize = false;
            this.dtpNgayXuat.BackColor = System.Drawing.Color.White;
            this.dtpNgayXuat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpNgayXuat.CustomFormat = "dd/MM/yyyy";
            this.dtpNgayXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpNgayXuat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpNgayXuat.Location = new System.Drawing.Point(243, 22);
            this.dtpNgayXuat.Name = "dtpNgayXuat";
            this.dtpNgayXuat.ReadOnly = true;
            this.dtpNgayXuat.Size = new System.Drawing.Size(110, 20);
            this.dtpNgayXuat.TabIndex = 3;
            this.dtpNgayXuat.Tag = null;
            this.dtpNgayXuat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dtpNgayXuat.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblSoPhieuXuat
            // 
            this.lblSoPhieuXuat.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblSoPhieuXuat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSoPhieuXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoPhieuXuat.ForeColor = System.Drawing.Color.White;
            this.lblSoPhieuXuat.Location = new System.Drawing.Point(122, 1);
            this.lblSoPhieuXuat.Name = "lblSoPhieuXuat";
            this.lblSoPhieuXuat.Size = new System.Drawing.Size(120, 20);
            this.lblSoPhieuXuat.TabIndex = 955;
            this.lblSoPhieuXuat.Text = "Số phiếu xuất";
            this.lblSoPhieuXuat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbSnChiNhanh
            // 
            this.cmbSnChiNhanh.AddItemSeparator = ';';
            this.cmbSnChiNhanh.AutoSize = false;
            this.cmbSnChiNhanh.Caption = "";
            this.cmbSnChiNhanh.CaptionHeight = 17;
            this.cmbSnChiNhanh.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSnChiNhanh.ColumnCaptionHeight = 17;
            this.cmbSnChiNhanh.ColumnFooterHeight = 17;
            this.cmbSnChiNhanh.ColumnHeaders = false;
            this.cmbSnChiNhanh.ColumnWidth = 100;
            this.cmbSnChiNhanh.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbSnChiNhanh.ContentHeight = 14;
            this.cmbSnChiNhanh.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cmbSnChiNhanh.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbSnChiNhanh.DisplayMember = "Column 1";
            this.cmbSnChiNhanh.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbSnChiNhanh.EditorFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSnChiNhanh.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSnChiNhanh.EditorHeight = 14;
            this.cmbSnChiNhanh.ExtendRightColumn = true;
            this.cmbSnChiNhanh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSnChiNhanh.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbSnChiNhanh.Images"))));
            this.cmbSnChiNhanh.ItemHeight = 15;
            this.cmbSnChiNhanh.Location = new System.Drawing.Point(354, 22);
            this.cmbSnChiNhanh.MatchEntryTimeout = ((long)(2000));
            this.cmbSnChiNhanh.MaxDropDownItems = ((short)(25));
            this.cmbSnChiNhanh.MaxLength = 32767;
            this.cmbSnChiNhanh.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbSnChiNhanh.Name = "cmbSnChiNhanh";
            this.cmbSnChiNhanh.ReadOnly = true;
            this.cmbSnChiNhanh.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbSnChiNhanh.Size = new System.Drawing.Size(120, 20);
            this.cmbSnChiNhanh.TabIndex = 4;
            this.cmbSnChiNhanh.ValueMember = "Column 0";
            this.cmbSnChiNhanh.PropBag = resources.GetString("cmbSnChiNhanh.PropBag");
            // 
            // txtNguoiNhanHang
            // 
            this.txtNguoiNhanHang.BackColor = System.Drawing.Color.White;
            this.txtNguoiNhanHang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNguoiNhanHang.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNguoiNhanHang.Location = new System.Drawing.Point(475, 22);
            this.txtNguoiNhanHang.Multiline = true;
            this.txtNguoiNhanHang.Name = "txtNguoiNhanHang";
            this.txtNguoiNhanHang.ReadOnly = true;
            this.txtNguoiNhanHang.Size = new System.Drawing.Size(150, 20);
            this.txtNguoiNhanHang.TabIndex = 5;
            this.txtNguoiNhanHang.Tag = "";
            this.txtNguoiNhanHang.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNguoiNhanHang
            // 
            this.lblNguoiNhanHang.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblNguoiNhanHang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNguoiNhanHang.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNguoiNhanHang.ForeColor = System.Drawing.Color.White;
            this.lblNguoiNhanHang.Location = new System.Drawing.Point(475, 1);
            this.lblNguoiNhanHang.Name = "lblNguoiNhanHang";
            this.lblNguoiNhanHang.Size = new System.Drawing.Size(150, 20);
            this.lblNguoiNhanHang.TabIndex = 988;
            this.lblNguoiNhanHang.Text = "Người nhận hàng";
            this.lblNguoiNhanHang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDiaChi_BoPhan
            // 
            this.txtDiaChi_BoPhan.BackColor = System.Drawing.Color.White;
            this.txtDiaChi_BoPhan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiaChi_BoPhan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiaChi_BoPhan.Location = new System.Drawing.Point(626, 22);
            this.txtDiaChi_BoPhan.Multiline = true;
            this.txtDiaChi_BoPhan.Name = "txtDiaChi_BoPhan";
            this.txtDiaChi_BoPhan.ReadOnly = true;
            this.txtDiaChi_BoPhan.Size = new System.Drawing.Size(250, 20);
            this.txtDiaChi_BoPhan.TabIndex = 6;
            this.txtDiaChi_BoPhan.Tag = "";
            this.txtDiaChi_BoPhan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDiaChi_BoPhan
            // 
            this.lblDiaChi_BoPhan.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblDiaChi_BoPhan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDiaChi_BoPhan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiaChi_BoPhan.ForeColor = System.Drawing.Color.White;
            this.lblDiaChi_BoPhan.Location = new System.Drawing.Point(626, 1);
            this.lblDiaChi_BoPhan.Name = "lblDiaChi_BoPhan";
            this.lblDiaChi_BoPhan.Size = new System.Drawing.Size(250, 20);
            this.lblDiaChi_BoPhan.TabIndex = 990;
            this.lblDiaChi_BoPhan.Text = "Địa chỉ bộ phận";
            this.lblDiaChi_BoPhan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtXuatTaiKho
            // 
            this.txtXuatTaiKho.BackColor = System.Drawing.Color.White;
            this.txtXuatTaiKho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtXuatTaiKho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXuatTaiKho.Location = new System.Drawing.Point(1, 64);
            this.txtXuatTaiKho.Multiline = true;
            this.txtXuatTaiKho.Name = "txtXuatTaiKho";
            this.txtXuatTaiKho.ReadOnly = true;
            this.txtXuatTaiKho.Size = new System.Drawing.Size(120, 20);
            this.txtXuatTaiKho.TabIndex = 7;
            this.txtXuatTaiKho.Tag = "";
            this.txtXuatTaiKho.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblXuatTaiKho
            // 
            this.lblXuatTaiKho.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblXuatTaiKho.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblXuatTaiKho.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXuatTaiKho.ForeColor = System.Drawing.Color.White;
            this.lblXuatTaiKho.Location = new System.Drawing.Point(1, 43);
            this.lblXuatTaiKho.Name = "lblXuatTaiKho";
            this.lblXuatTaiKho.Size = new System.Drawing.Size(120, 20);
            this.lblXuatTaiKho.TabIndex = 992;
            this.lblXuatTaiKho.Text = "Xuất tại kho";
            this.lblXuatTaiKho.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSoXe
            // 
            this.txtSoXe.BackColor = System.Drawing.Color.White;
            this.txtSoXe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSoXe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoXe.Location = new System.Drawing.Point(122, 64);
            this.txtSoXe.Multiline = true;
            this.txtSoXe.Name = "txtSoXe";
            this.txtSoXe.ReadOnly = true;
            this.txtSoXe.Size = new System.Drawing.Size(120, 20);
            this.txtSoXe.TabIndex = 8;
            this.txtSoXe.Tag = "";
            this.txtSoXe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSoXe
            // 
            this.lblSoXe.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblSoXe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSoXe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoXe.ForeColor = System.Drawing.Color.White;
            this.lblSoXe.Location = new System.Drawing.Point(122, 43);
            this.lblSoXe.Name = "lblSoXe";
            this.lblSoXe.Size = new System.Drawing.Size(120, 20);
            this.lblSoXe.TabIndex = 994;
            this.lblSoXe.Text = "Số xe";
            this.lblSoXe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLyDoXuat
            // 
            this.txtLyDoXuat.BackColor = System.Drawing.Color.White;
            this.txtLyDoXuat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLyDoXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLyDoXuat.Location = new System.Drawing.Point(243, 64);
            this.txtLyDoXuat.Multiline = true;
            this.txtLyDoXuat.Name = "txtLyDoXuat";
            this.txtLyDoXuat.ReadOnly = true;
            this.txtLyDoXuat.Size = new System.Drawing.Size(633, 20);
            this.txtLyDoXuat.TabIndex = 9;
            this.txtLyDoXuat.Tag = "";
            this.txtLyDoXuat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblLyDoXuat
            // 
            this.lblLyDoXuat.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblLyDoXuat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLyDoXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLyDoXuat.ForeColor = System.Drawing.Color.White;
            this.lblLyDoXuat.Location = new System.Drawing.Point(243, 43);
            this.lblLyDoXuat.Name = "lblLyDoXuat";
            this.lblLyDoXuat.Size = new System.Drawing.Size(633, 20);
            this.lblLyDoXuat.TabIndex = 996;
            this.lblLyDoXuat.Text = "Lý do xuất";
            this.lblLyDoXuat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGhiChu.FieldGroup = "";
            this.txtGhiChu.FieldName = "sGhiChu";
            this.txtGhiChu.Location = new System.Drawing.Point(877, 22);
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGhiChu.Properties.Appearance.Options.UseBackColor = true;
            this.txtGhiChu.Properties.Appearance.Options.UseFont = true;
            this.txtGhiChu.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGhiChu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtGhiChu.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtGhiChu.Properties.AutoHeight = false;
            this.txtGhiChu.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.txtGhiChu.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtGhiChu.Properties.ReadOnly = true;
            this.txtGhiChu.Size = new System.Drawing.Size(385, 62);
            this.txtGhiChu.TabIndex = 10;
            // 
            // lblGhiChu
            // 
            this.lblGhiChu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGhiChu.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblGhiChu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGhiChu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGhiChu.ForeColor = System.Drawing.Color.White;
            this.lblGhiChu.Location = new System.Drawing.Point(877, 1);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Size = new System.Drawing.Size(385, 20);
            this.lblGhiChu.TabIndex = 998;
            this.lblGhiChu.Text = "Ghi chú";
            this.lblGhiChu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flg
            // 
            this.flg.AllowEditing = false;
            this.flg.AllowFiltering = true;
            this.flg.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.flg.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.flg.BackColor = System.Drawing.Color.White;
            this.flg.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.flg.ColumnInfo = resources.GetString("flg.ColumnInfo");
            this.flg.ContextMenuStrip = this.cmsFlex;
            this.flg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flg.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.flg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flg.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.flg.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flg.Location = new System.Drawing.Point(3, 17);
            this.flg.Name = "flg";
            this.flg.Rows.Count = 1;
            this.flg.Rows.DefaultSize = 18;
            this.flg.Rows.MinSize = 20;
            this.flg.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.flg.Size = new System.Drawing.Size(750, 405);
            this.flg.StyleInfo = resources.GetString("flg.StyleInfo");
            this.flg.TabIndex = 999;
            this.flg.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flg_AfterEdit);
            // 
            // cmsFlex
            // 
            this.cmsFlex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFlexInsertRow,
            this.mnuFlexDeleteRow});
            this.cmsFlex.Name = "cmsFlex";
            this.cmsFlex.Size = new System.Drawing.Size(177, 198);
            // 
            // mnuFlexInsertRow
            // 
            this.mnuFlexInsertRow.Image = global::HeThong.Properties.Resources.InsertRow;
            this.mnuFlexInsertRow.Name = "mnuFlexInsertRow";
            this.mnuFlexInsertRow.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.mnuFlexInsertRow.Size = new System.Drawing.Size(176, 22);
            this.mnuFlexInsertRow.Text = "Thêm dòng";
            this.mnuFlexInsertRow.Click += new System.EventHandler(this.mnuFlexInsertRow_Click);
            // 
            // mnuFlexDeleteRow
            // 
            this.mnuFlexDeleteRow.Image = global::HeThong.Properties.Resources.Delete;
            this.mnuFlexDeleteRow.Name = "mnuFlexDeleteRow";
            this.mnuFlexDeleteRow.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.mnuFlexDeleteRow.Size = new System.Drawing.Size(176, 22);
            this.mnuFlexDeleteRow.Text = "Xóa dòng";
            this.mnuFlexDeleteRow.Click += new System.EventHandler(this.mnuFlexDeleteRow_Click);
            // 
            // gbChiTiet
            // 
            this.gbChiTiet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbChiTiet.Controls.Add(this.flg);
            this.gbChiTiet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbChiTiet.Location = new System.Drawing.Point(1, 87);
            this.gbChiTiet.Name = "gbChiTiet";
            this.gbChiTiet.Size = new System.Drawing.Size(756, 425);
            this.gbChiTiet.TabIndex = 1000;
            this.gbChiTiet.TabStop = false;
            this.gbChiTiet.Text = "Chi tiết";
            // 
            // gbLapPhieu
            // 
            this.gbLapPhieu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbLapPhieu.Controls.Add(this.btnSua);
            this.gbLapPhieu.Controls.Add(this.btnTrinhDuyet);
            this.gbLapPhieu.Controls.Add(this.btnTao);
            this.gbLapPhieu.Controls.Add(this.btnXoa);
            this.gbLapPhieu.Controls.Add(this.btnHuy);
            this.gbLapPhieu.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLapPhieu.Location = new System.Drawing.Point(1, 516);
            this.gbLapPhieu.Name = "gbLapPhieu";
            this.gbLapPhieu.Size = new System.Drawing.Size(265, 43);
            this.gbLapPhieu.TabIndex = 1001;
            this.gbLapPhieu.TabStop = false;
            this.gbLapPhieu.Text = "Lập phiếu";
            // 
            // btnSua
            // 
            this.btnSua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSua.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSua.Image = global::HeThong.Properties.Resources.Edit;
            this.btnSua.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSua.Location = new System.Drawing.Point(4, 14);
            this.btnSua.Name = "btnSua";
            this.btnSua.Size = new System.Drawing.Size(85, 24);
            this.btnSua.TabIndex = 958;
            this.btnSua.Text = "Sửa";
            this.btnSua.UseVisualStyleBackColor = true;
            this.btnSua.Click += new System.EventHandler(this.btnSua_Click);
            // 
            // btnTrinhDuyet
            // 
            this.btnTrinhDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTrinhDuyet.Enabled = false;
            this.btnTrinhDuyet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrinhDuyet.ForeColor = System.Drawing.Color.Black;
            this.btnTrinhDuyet.Image = global::HeThong.Properties.Resources.Send;
            this.btnTrinhDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrinhDuyet.Location = new System.Drawing.Point(176, 14);
            this.btnTrinhDuyet.Name = "btnTrinhDuyet";
            this.btnTrinhDuyet.Size = new System.Drawing.Size(85, 24);
            this.btnTrinhDuyet.TabIndex = 962;
            this.btnTrinhDuyet.Text = "Trình duyệt";
            this.btnTrinhDuyet.UseVisualStyleBackColor = true;
            this.btnTrinhDuyet.Click += new System.EventHandler(this.btnTrinhDuyet_Click);
            // 
            // btnTao
            // 
            this.btnTao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTao.Image = global::HeThong.Properties.Resources.Save;
            this.btnTao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTao.Location = new System.Drawing.Point(4, 13);
            this.btnTao.Name = "btnTao";
            this.btnTao.Size = new System.Drawing.Size(85, 24);
            this.btnTao.TabIndex = 960;
            this.btnTao.Text = "Lưu";
            this.btnTao.UseVisualStyleBackColor = true;
            this.btnTao.Click += new System.EventHandler(this.btnTao_Click);
            // 
            // btnXoa
            // 
            this.btnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXoa.Image = global::HeThong.Properties.Resources.Delete;
            this.btnXoa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXoa.Location = new System.Drawing.Point(90, 14);
            this.btnXoa.Name = "btnXoa";
            this.btnXoa.Size = new System.Drawing.Size(85, 24);
            this.btnXoa.TabIndex = 959;
            this.btnXoa.Text = "Xóa";
            this.btnXoa.UseVisualStyleBackColor = true;
            this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
            // 
            // btnHuy
            // 
            this.btnHuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHuy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHuy.Image = global::HeThong.Properties.Resources.Undo;
            this.btnHuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHuy.Location = new System.Drawing.Point(90, 14);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(85, 24);
            this.btnHuy.TabIndex = 961;
            this.btnHuy.Text = "Hủy";
            this.btnHuy.UseVisualStyleBackColor = true;
            this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
            // 
            // gbKeToan
            // 
            this.gbKeToan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbKeToan.Controls.Add(this.btnKeToan_DuyetDat);
            this.gbKeToan.Controls.Add(this.btnKeToan_TuChi);
            this.gbKeToan.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKeToan.Location = new System.Drawing.Point(268, 516);
            this.gbKeToan.Name = "gbKeToan";
            this.gbKeToan.Size = new System.Drawing.Size(179, 43);
            this.gbKeToan.TabIndex = 1002;
            this.gbKeToan.TabStop = false;
            this.gbKeToan.Text = "Kế toán";
            // 
            // btnKeToan_DuyetDat
            // 
            this.btnKeToan_DuyetDat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKeToan_DuyetDat.Enabled = false;
            this.btnKeToan_DuyetDat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeToan_DuyetDat.ForeColor = System.Drawing.Color.Black;
            this.btnKeToan_DuyetDat.Image = global::HeThong.Properties.Resources.Approve;
            this.btnKeToan_DuyetDat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKeToan_DuyetDat.Location = new System.Drawing.Point(4, 14);
            this.btnKeToan_DuyetDat.Name = "btnKeToan_DuyetDat";
            this.btnKeToan_DuyetDat.Size = new System.Drawing.Size(85, 24);
            this.btnKeToan_DuyetDat.TabIndex = 957;
            this.btnKeToan_DuyetDat.Text = "Duyệt";
            this.btnKeToan_DuyetDat.UseVisualStyleBackColor = true;
            this.btnKeToan_DuyetDat.Click += new System.EventHandler(this.btnKeToan_DuyetDat_Click);
            // 
            // btnKeToan_TuChi
            // 
            this.btnKeToan_TuChi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKeToan_TuChi.Enabled = false;
            this.btnKeToan_TuChi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeToan_TuChi.ForeColor = System.Drawing.Color.Black;
            this.btnKeToan_TuChi.Image = global::HeThong.Properties.Resources.Reject;
            this.btnKeToan_TuChi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKeToan_TuChi.Location = new System.Drawing.Point(90, 14);
            this.btnKeToan_TuChi.Name = "btnKeToan_TuChi";
            this.btnKeToan_TuChi.Size = new System.Drawing.Size(85, 24);
            this.btnKeToan_TuChi.TabIndex = 956;
            this.btnKeToan_TuChi.Text = "Từ chối";
            this.btnKeToan_TuChi.UseVisualStyleBackColor = true;
            this.btnKeToan_TuChi.Click += new System.EventHandler(this.btnKeToan_TuChi_Click);
            // 
            // gbVPGiamDoc
            // 
            this.gbVPGiamDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbVPGiamDoc.Controls.Add(this.btnVPGiamDoc_Duyet);
            this.gbVPGiamDoc.Controls.Add(this.btnVPGiamDoc_TuChi);
            this.gbVPGiamDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbVPGiamDoc.Location = new System.Drawing.Point(449, 516);
            this.gbVPGiamDoc.Name = "gbVPGiamDoc";
            this.gbVPGiamDoc.Size = new System.Drawing.Size(179, 43);
            this.gbVPGiamDoc.TabIndex = 1003;
            this.gbVPGiamDoc.TabStop = false;
            this.gbVPGiamDoc.Text = "VP Giám đốc";
            // 
            // btnVPGiamDoc_Duyet
            // 
            this.btnVPGiamDoc_Duyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVPGiamDoc_Duyet.Enabled = false;
            this.btnVPGiamDoc_Duyet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVPGiamDoc_Duyet.ForeColor = System.Drawing.Color.Black;
            this.btnVPGiamDoc_Duyet.Image = global::HeThong.Properties.Resources.Approve;
            this.btnVPGiamDoc_Duyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVPGiamDoc_Duyet.Location = new System.Drawing.Point(4, 14);
            this.btnVPGiamDoc_Duyet.Name = "btnVPGiamDoc_Duyet";
            this.btnVPGiamDoc_Duyet.Size = new System.Drawing.Size(85, 24);
            this.btnVPGiamDoc_Duyet.TabIndex = 957;
            this.btnVPGiamDoc_Duyet.Text = "Duyệt";
            this.btnVPGiamDoc_Duyet.UseVisualStyleBackColor = true;
            this.btnVPGiamDoc_Duyet.Click += new System.EventHandler(this.btnVPGiamDoc_Duyet_Click);
            // 
            // btnVPGiamDoc_TuChi
            // 
            this.btnVPGiamDoc_TuChi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVPGiamDoc_TuChi.Enabled = false;
            this.btnVPGiamDoc_TuChi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVPGiamDoc_TuChi.ForeColor = System.Drawing.Color.Black;
            this.btnVPGiamDoc_TuChi.Image = global::HeThong.Properties.Resources.Reject;
            this.btnVPGiamDoc_TuChi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVPGiamDoc_TuChi.Location = new System.Drawing.Point(90, 14);
            this.btnVPGiamDoc_TuChi.Name = "btnVPGiamDoc_TuChi";
            this.btnVPGiamDoc_TuChi.Size = new System.Drawing.Size(85, 24);
            this.btnVPGiamDoc_TuChi.TabIndex = 956;
            this.btnVPGiamDoc_TuChi.Text = "Từ chối";
            this.btnVPGiamDoc_TuChi.UseVisualStyleBackColor = true;
            this.btnVPGiamDoc_TuChi.Click += new System.EventHandler(this.btnVPGiamDoc_TuChi_Click);
            // 
            // gbKTruong
            // 
            this.gbKTruong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbKTruong.Controls.Add(this.btnKTruong_Duyet);
            this.gbKTruong.Controls.Add(this.btnKTruong_TuChi);
            this.gbKTruong.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKTruong.Location = new System.Drawing.Point(630, 516);
            this.gbKTruong.Name = "gbKTruong";
            this.gbKTruong.Size = new System.Drawing.Size(179, 43);
            this.gbKTruong.TabIndex = 1004;
            this.gbKTruong.TabStop = false;
            this.gbKTruong.Text = "Trưởng khối";
            // 
            // btnKTruong_Duyet
            // 
            this.btnKTruong_Duyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKTruong_Duyet.Enabled = false;
            this.btnKTruong_Duyet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKTruong_Duyet.ForeColor = System.Drawing.Color.Black;
            this.btnKTruong_Duyet.Image = global::HeThong.Properties.Resources.Approve;
            this.btnKTruong_Duyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKTruong_Duyet.Location = new System.Drawing.Point(4, 14);
            this.btnKTruong_Duyet.Name = "btnKTruong_Duyet";
            this.btnKTruong_Duyet.Size = new System.Drawing.Size(85, 24);
            this.btnKTruong_Duyet.TabIndex = 957;
            this.btnKTruong_Duyet.Text = "Duyệt";
            this.btnKTruong_Duyet.UseVisualStyleBackColor = true;
            this.btnKTruong_Duyet.Click += new System.EventHandler(this.btnKTruong_Duyet_Click);
            // 
            // btnKTruong_TuChi
            // 
            this.btnKTruong_TuChi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKTruong_TuChi.Enabled = false;
            this.btnKTruong_TuChi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKTruong_TuChi.ForeColor = System.Drawing.Color.Black;
            this.btnKTruong_TuChi.Image = global::HeThong.Properties.Resources.Reject;
            this.btnKTruong_TuChi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKTruong_TuChi.Location = new System.Drawing.Point(90, 14);
            this.btnKTruong_TuChi.Name = "btnKTruong_TuChi";
            this.btnKTruong_TuChi.Size = new System.Drawing.Size(85, 24);
            this.btnKTruong_TuChi.TabIndex = 956;
            this.btnKTruong_TuChi.Text = "Từ chối";
            this.btnKTruong_TuChi.UseVisualStyleBackColor = true;
            this.btnKTruong_TuChi.Click += new System.EventHandler(this.btnKTruong_TuChi_Click);
            // 
            // gbGiamDoc
            // 
            this.gbGiamDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbGiamDoc.Controls.Add(this.btnGiamDoc_Duyet);
            this.gbGiamDoc.Controls.Add(this.btnGiamDoc_TuChi);
            this.gbGiamDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbGiamDoc.Location = new System.Drawing.Point(992, 516);
            this.gbGiamDoc.Name = "gbGiamDoc";
            this.gbGiamDoc.Size = new System.Drawing.Size(179, 43);
            this.gbGiamDoc.TabIndex = 1005;
            this.gbGiamDoc.TabStop = false;
            this.gbGiamDoc.Text = "Giám đốc";
            // 
            // btnGiamDoc_Duyet
            // 
            this.btnGiamDoc_Duyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGiamDoc_Duyet.Enabled = false;
            this.btnGiamDoc_Duyet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGiamDoc_Duyet.ForeColor = System.Drawing.Color.Black;
            this.btnGiamDoc_Duyet.Image = global::HeThong.Properties.Resources.Approve;
            this.btnGiamDoc_Duyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiamDoc_Duyet.Location = new System.Drawing.Point(4, 14);
            this.btnGiamDoc_Duyet.Name = "btnGiamDoc_Duyet";
            this.btnGiamDoc_Duyet.Size = new System.Drawing.Size(85, 24);
            this.btnGiamDoc_Duyet.TabIndex = 957;
            this.btnGiamDoc_Duyet.Text = "Duyệt";
            this.btnGiamDoc_Duyet.UseVisualStyleBackColor = true;
            this.btnGiamDoc_Duyet.Click += new System.EventHandler(this.btnGiamDoc_Duyet_Click);
            // 
            // btnGiamDoc_TuChi
            // 
            this.btnGiamDoc_TuChi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGiamDoc_TuChi.Enabled = false;
            this.btnGiamDoc_TuChi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGiamDoc_TuChi.ForeColor = System.Drawing.Color.Black;
            this.btnGiamDoc_TuChi.Image = global::HeThong.Properties.Resources.Reject;
            this.btnGiamDoc_TuChi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiamDoc_TuChi.Location = new System.Drawing.Point(90, 14);
            this.btnGiamDoc_TuChi.Name = "btnGiamDoc_TuChi";
            this.btnGiamDoc_TuChi.Size = new System.Drawing.Size(85, 24);
            this.btnGiamDoc_TuChi.TabIndex = 956;
            this.btnGiamDoc_TuChi.Text = "Từ chối";
            this.btnGiamDoc_TuChi.UseVisualStyleBackColor = true;
            this.btnGiamDoc_TuChi.Click += new System.EventHandler(this.btnGiamDoc_TuChi_Click);
            // 
            // cmbID_LoaiPhieuXuat
            // 
            this.cmbID_LoaiPhieuXuat.AddItemSeparator = ';';
            this.cmbID_LoaiPhieuXuat.AutoSize = false;
            this.cmbID_LoaiPhieuXuat.Caption = "";
            this.cmbID_LoaiPhieuXuat.CaptionHeight = 17;
            this.cmbID_LoaiPhieuXuat.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbID_LoaiPhieuXuat.ColumnCaptionHeight = 17;
            this.cmbID_LoaiPhieuXuat.ColumnFooterHeight = 17;
            this.cmbID_LoaiPhieuXuat.ColumnHeaders = false;
            this.cmbID_LoaiPhieuXuat.ColumnWidth = 100;
            this.cmbID_LoaiPhieuXuat.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cmbID_LoaiPhieuXuat.ContentHeight = 14;
            this.cmbID_LoaiPhieuXuat.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cmbID_LoaiPhieuXuat.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbID_LoaiPhieuXuat.DisplayMember = "Column 1";
            this.cmbID_LoaiPhieuXuat.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbID_LoaiPhieuXuat.EditorFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbID_LoaiPhieuXuat.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbID_LoaiPhieuXuat.EditorHeight = 14;
            this.cmbID_LoaiPhieuXuat.ExtendRightColumn = true;
            this.cmbID_LoaiPhieuXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbID_LoaiPhieuXuat.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbID_LoaiPhieuXuat.Images"))));
            this.cmbID_LoaiPhieuXuat.ItemHeight = 15;
            this.cmbID_LoaiPhieuXuat.Location = new System.Drawing.Point(1, 22);
            this.cmbID_LoaiPhieuXuat.MatchEntryTimeout = ((long)(2000));
            this.cmbID_LoaiPhieuXuat.MaxDropDownItems = ((short)(15));
            this.cmbID_LoaiPhieuXuat.MaxLength = 32767;
            this.cmbID_LoaiPhieuXuat.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbID_LoaiPhieuXuat.Name = "cmbID_LoaiPhieuXuat";
            this.cmbID_LoaiPhieuXuat.ReadOnly = true;
            this.cmbID_LoaiPhieuXuat.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbID_LoaiPhieuXuat.Size = new System.Drawing.Size(120, 20);
            this.cmbID_LoaiPhieuXuat.TabIndex = 1;
            this.cmbID_LoaiPhieuXuat.ValueMember = "Column 0";
            this.cmbID_LoaiPhieuXuat.PropBag = resources.GetString("cmbID_LoaiPhieuXuat.PropBag");
            // 
            // lblLoaiPhieuXuat
            // 
            this.lblLoaiPhieuXuat.BackColor = System.Drawing.Color.FromArgb(0, 177, 236);
            this.lblLoaiPhieuXuat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoaiPhieuXuat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaiPhieuXuat.ForeColor = System.Drawing.Color.White;
            this.lblLoaiPhieuXuat.Location = new System.Drawing.Point(1, 1);
            this.lblLoaiPhieuXuat.Name = "lblLoaiPhieuXuat";
            this.lblLoaiPhieuXuat.Size = new System.Drawing.Size(120, 20);
            this.lblLoaiPhieuXuat.TabIndex = 1007;
            this.lblLoaiPhieuXuat.Text = "Loại phiếu xuất";
            this.lblLoaiPhieuXuat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbKTT
            // 
            this.gbKTT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbKTT.Controls.Add(this.btnKTT_Duyet);
            this.gbKTT.Controls.Add(this.btnKTT_TuChi);
            this.gbKTT.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbKTT.Location = new System.Drawing.Point(811, 516);
            this.gbKTT.Name = "gbKTT";
            this.gbKTT.Size = new System.Drawing.Size(179, 43);
            this.gbKTT.TabIndex = 1005;
            this.gbKTT.TabStop = false;
            this.gbKTT.Text = "Kế toán trưởng";
            // 
            // btnKTT_Duyet
            // 
            this.btnKTT_Duyet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKTT_Duyet.Enabled = false;
            this.btnKTT_Duyet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKTT_Duyet.ForeColor = System.Drawing.Color.Black;
            this.btnKTT_Duyet.Image = global::HeThong.Properties.Resources.Approve;
            this.btnKTT_Duyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKTT_Duyet.Location = new System.Drawing.Point(4, 14);
            this.btnKTT_Duyet.Name = "btnKTT_Duyet";
            this.btnKTT_Duyet.Size = new System.Drawing.Size(85, 24);
            this.btnKTT_Duyet.TabIndex = 957;
            this.btnKTT_Duyet.Text = "Duyệt";
            this.btnKTT_Duyet.UseVisualStyleBackColor = true;
            this.btnKTT_Duyet.Click += new System.EventHandler(this.btnKTT_Duyet_Click);
            // 
            // btnKTT_TuChi
            // 
            this.btnKTT_TuChi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKTT_TuChi.Enabled = false;
            this.btnKTT_TuChi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKTT_TuChi.ForeColor = System.Drawing.Color.Black;
            this.btnKTT_TuChi.Image = global::HeThong.Properties.Resources.Reject;
            this.btnKTT_TuChi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKTT_TuChi.Location = new System.Drawing.Point(90, 14);
            this.btnKTT_TuChi.Name = "btnKTT_TuChi";
            this.btnKTT_TuChi.Size = new System.Drawing.Size(85, 24);
            this.btnKTT_TuChi.TabIndex = 956;
            this.btnKTT_TuChi.Text = "Từ chối";
            this.btnKTT_TuChi.UseVisualStyleBackColor = true;
            this.btnKTT_TuChi.Click += new System.EventHandler(this.btnKTT_TuChi_Click);
            // 
            // gbTaiLieu
            // 
            this.gbTaiLieu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTaiLieu.Controls.Add(this.flgTaiLieu);
            this.gbTaiLieu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbTaiLieu.Location = new System.Drawing.Point(759, 87);
            this.gbTaiLieu.Name = "gbTaiLieu";
            this.gbTaiLieu.Size = new System.Drawing.Size(503, 425);
            this.gbTaiLieu.TabIndex = 1001;
            this.gbTaiLieu.TabStop = false;
            this.gbTaiLieu.Text = "Tài liệu đính kèm";
            // 
            // flgTaiLieu
            // 
            this.flgTaiLieu.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flgTaiLieu.AllowFiltering = true;
            this.flgTaiLieu.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.flgTaiLieu.BackColor = System.Drawing.Color.White;
            this.flgTaiLieu.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.flgTaiLieu.ColumnInfo = resources.GetString("flgTaiLieu.ColumnInfo");
            this.flgTaiLieu.ContextMenuStrip = this.cmsTaiLieu;
            this.flgTaiLieu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flgTaiLieu.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.flgTaiLieu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flgTaiLieu.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.flgTaiLieu.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flgTaiLieu.Location = new System.Drawing.Point(3, 17);
            this.flgTaiLieu.Name = "flgTaiLieu";
            this.flgTaiLieu.Rows.Count = 1;
            this.flgTaiLieu.Rows.DefaultSize = 18;
            this.flgTaiLieu.Rows.MinSize = 20;
            this.flgTaiLieu.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.flgTaiLieu.Size = new System.Drawing.Size(497, 405);
            this.flgTaiLieu.StyleInfo = resources.GetString("flgTaiLieu.StyleInfo");
            this.flgTaiLieu.TabIndex = 305;
            this.flgTaiLieu.DoubleClick += new System.EventHandler(this.flgTaiLieu_DoubleClick);
            // 
            // cmsTaiLieu
            // 
            this.cmsTaiLieu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDinhKem,
            this.mnuXoaTaiLieu,
            this.toolStripSeparator1,
            this.mnuLayTaiLieu});
            this.cmsTaiLieu.Name = "cmsTaiLieu";
            this.cmsTaiLieu.Size = new System.Drawing.Size(166, 248);
            // 
            // mnuDinhKem
            // 
            this.mnuDinhKem.Image = global::HeThong.Properties.Resources.Attach;
            this.mnuDinhKem.Name = "mnuDinhKem";
            this.mnuDinhKem.Size = new System.Drawing.Size(165, 22);
            this.mnuDinhKem.Text = "Đính kèm tài liệu";
            this.mnuDinhKem.Click += new System.EventHandler(this.mnuDinhKem_Click);
            // 
            // mnuXoaTaiLieu
            // 
            this.mnuXoaTaiLieu.Image = global::HeThong.Properties.Resources.Delete;
            this.mnuXoaTaiLieu.Name = "mnuXoaTaiLieu";
            this.mnuXoaTaiLieu.Size = new System.Drawing.Size(165, 22);
            this.mnuXoaTaiLieu.Text = "Xóa tài liệu";
            this.mnuXoaTaiLieu.Click += new System.EventHandler(this.mnuXoaTaiLieu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // mnuLayTaiLieu
            // 
            this.mnuLayTaiLieu.Image = global::HeThong.Properties.Resources.Download;
            this.mnuLayTaiLieu.Name = "mnuLayTaiLieu";
            this.mnuLayTaiLieu.Size = new System.Drawing.Size(165, 22);
            this.mnuLayTaiLieu.Text = "Lấy tài liệu";
            this.mnuLayTaiLieu.Click += new System.EventHandler(this.mnuLayTaiLieu_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = global::HeThong.Properties.Resources.Print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(1172, 530);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 24);
            this.btnPrint.TabIndex = 1006;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmPXD_PhieuXuat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1264, 561);
            this.Controls.Add(this.gbTaiLieu);
            this.Controls.Add(this.gbKTT);
            this.Controls.Add(this.cmbID_LoaiPhieuXuat);
            this.Controls.Add(this.lblLoaiPhieuXuat);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gbGiamDoc);
            this.Controls.Add(this.gbKTruong);
            this.Controls.Add(this.gbVPGiamDoc);
            this.Controls.Add(this.gbKeToan);
            this.Controls.Add(this.gbLapPhieu);
            this.Controls.Add(this.gbChiTiet);
            this.Controls.Add(this.txtGhiChu);
            this.Controls.Add(this.lblGhiChu);
            this.Controls.Add(this.txtLyDoXuat);
            this.Controls.Add(this.lblLyDoXuat);
            this.Controls.Add(this.txtSoXe);
            this.Controls.Add(this.lblSoXe);
            this.Controls.Add(this.txtXuatTaiKho);
            this.Controls.Add(this.lblXuatTaiKho);
            this.Controls.Add(this.txtDiaChi_BoPhan);
            this.Controls.Add(this.lblDiaChi_BoPhan);
            this.Controls.Add(this.txtNguoiNhanHang);
            this.Controls.Add(this.lblNguoiNhanHang);
            this.Controls.Add(this.cmbSnChiNhanh);
            this.Controls.Add(this.lblChiNhanh);
            this.Controls.Add(this.txtSoPhieuXuat);
            this.Controls.Add(this.lblNgayXuat);
            this.Controls.Add(this.dtpNgayXuat);
            this.Controls.Add(this.lblSoPhieuXuat);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmPXD_PhieuXuat";
            this.ShowIcon = false;
            this.Text = "Phiếu xuất";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPXD_PhieuXuat_FormClosing);
            this.Load += new System.EventHandler(this.frmPXD_PhieuXuat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpNgayXuat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSnChiNhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGhiChu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flg)).EndInit();
            this.cmsFlex.ResumeLayout(false);
            this.gbChiTiet.ResumeLayout(false);
            this.gbLapPhieu.ResumeLayout(false);
            this.gbKeToan.ResumeLayout(false);
            this.gbVPGiamDoc.ResumeLayout(false);
            this.gbKTruong.ResumeLayout(false);
            this.gbGiamDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbID_LoaiPhieuXuat)).EndInit();
            this.gbKTT.ResumeLayout(false);
            this.gbTaiLieu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flgTaiLieu)).EndInit();
            this.cmsTaiLieu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblChiNhanh;
        private System.Windows.Forms.TextBox txtSoPhieuXuat;
        private System.Windows.Forms.Label lblNgayXuat;
        internal C1.Win.C1Input.C1DateEdit dtpNgayXuat;
        private System.Windows.Forms.Label lblSoPhieuXuat;
        internal C1.Win.C1List.C1Combo cmbSnChiNhanh;
        private System.Windows.Forms.TextBox txtNguoiNhanHang;
        private System.Windows.Forms.Label lblNguoiNhanHang;
        private System.Windows.Forms.TextBox txtDiaChi_BoPhan;
        private System.Windows.Forms.Label lblDiaChi_BoPhan;
        private System.Windows.Forms.TextBox txtXuatTaiKho;
        private System.Windows.Forms.Label lblXuatTaiKho;
        private System.Windows.Forms.TextBox txtSoXe;
        private System.Windows.Forms.Label lblSoXe;
        private System.Windows.Forms.TextBox txtLyDoXuat;
        private System.Windows.Forms.Label lblLyDoXuat;
        private BELDEREX.Base.Controls.ucTextBox txtGhiChu;
        private System.Windows.Forms.Label lblGhiChu;
        internal BELDEREX.Base.Controls.ucFlexGrid flg;
        private System.Windows.Forms.GroupBox gbChiTiet;
        private BELDEREX.Base.Controls.ucGroupBox gbLapPhieu;
        private System.Windows.Forms.Button btnSua;
        private System.Windows.Forms.Button btnTrinhDuyet;
        private System.Windows.Forms.Button btnTao;
        private System.Windows.Forms.Button btnXoa;
        private System.Windows.Forms.Button btnHuy;
        private BELDEREX.Base.Controls.ucGroupBox gbKeToan;
        private System.Windows.Forms.Button btnKeToan_DuyetDat;
        private System.Windows.Forms.Button btnKeToan_TuChi;
        private BELDEREX.Base.Controls.ucGroupBox gbVPGiamDoc;
        private System.Windows.Forms.Button btnVPGiamDoc_Duyet;
        private System.Windows.Forms.Button btnVPGiamDoc_TuChi;
        private BELDEREX.Base.Controls.ucGroupBox gbKTruong;
        private System.Windows.Forms.Button btnKTruong_Duyet;
        private System.Windows.Forms.Button btnKTruong_TuChi;
        private BELDEREX.Base.Controls.ucGroupBox gbGiamDoc;
        private System.Windows.Forms.Button btnGiamDoc_Duyet;
        private System.Windows.Forms.Button btnGiamDoc_TuChi;
        private System.Windows.Forms.Button btnPrint;
        internal C1.Win.C1List.C1Combo cmbID_LoaiPhieuXuat;
        private System.Windows.Forms.Label lblLoaiPhieuXuat;
        private BELDEREX.Base.Controls.ucGroupBox gbKTT;
        private System.Windows.Forms.Button btnKTT_Duyet;
        private System.Windows.Forms.Button btnKTT_TuChi;
        private System.Windows.Forms.GroupBox gbTaiLieu;
        private System.Windows.Forms.ContextMenuStrip cmsTaiLieu;
        private System.Windows.Forms.ToolStripMenuItem mnuDinhKem;
        private System.Windows.Forms.ToolStripMenuItem mnuXoaTaiLieu;
        private System.Windows.Forms.ToolStripMenuItem mnuLayTaiLieu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal BELDEREX.Base.Controls.ucFlexGrid flgTaiLieu;
        private System.Windows.Forms.ContextMenuStrip cmsFlex;
        private System.Windows.Forms.ToolStripMenuItem mnuFlexInsertRow;
        private System.Windows.Forms.ToolStripMenuItem mnuFlexDeleteRow;
    }
}
