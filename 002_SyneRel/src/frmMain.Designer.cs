using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using BELDEREX.Base;

namespace SyneRel
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Designer-built layout; sub-panels start hidden and sit outside Panel1, so click handlers
        /// must show them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyneRel.frmMain));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnCanDoi = new System.Windows.Forms.Button();
            this.btnTongQuan = new System.Windows.Forms.Button();
            this.btnBaoCao = new System.Windows.Forms.Button();
            this.pnLOGO = new System.Windows.Forms.Panel();
            this.btnQuanLyThietBi = new System.Windows.Forms.Button();
            this.btnBaoGia = new System.Windows.Forms.Button();
            this.btnSuaChua = new System.Windows.Forms.Button();
            this.btnBaoDuong = new System.Windows.Forms.Button();
            this.btnQuanLyKho = new System.Windows.Forms.Button();
            this.btnQuanLyDonHang = new System.Windows.Forms.Button();
            this.panelLOGO = new System.Windows.Forms.Panel();
            this.lblUser = new System.Windows.Forms.Label();
            this.btnXuatKho = new System.Windows.Forms.Button();
            this.btnNhapListHangVe = new System.Windows.Forms.Button();
            this.btnNhapKho = new System.Windows.Forms.Button();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.thôngTinVịTríToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_ChiNhanh = new System.Windows.Forms.ToolStripMenuItem();
            this.danhMụcBộPhậnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_Kho = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_Vitri = new System.Windows.Forms.ToolStripMenuItem();
            this.phânLoạiTàiSảnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_LoaiTaiSan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_NhomTaiSan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_NhomMayCN = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_ChungLoaiTaiSan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGanChungLoai = new System.Windows.Forms.ToolStripMenuItem();
            this.tàiKhoảnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.danhMụcChứcVụToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.danhSáchTàiKhoảnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNhanSuCoDien = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPhanQuyenChucNang = new System.Windows.Forms.ToolStripMenuItem();
            this.phânQuyềnChứcVụToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPhanQuyenChiNhanh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPhanQuyenPheDuyet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPhanQuyenKho = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDanhMuc = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_NhaCungCap = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDM_HangSanXuat = new System.Windows.Forms.ToolStripMenuItem();
            this.kháchHàngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dòngHàngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuDM_Chung = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHeThong = new System.Windows.Forms.ToolStripMenuItem();
            this.chứKýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDanhmucChucNang = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuDoiMatKhau = new System.Windows.Forms.ToolStripMenuItem();
            this.menuThoat = new System.Windows.Forms.ToolStripMenuItem();
            this.resetMatKhauMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuThongSoHeThong = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReloadPQ = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuTroGiup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBoHuongDan = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuQuyTrinhPM = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHuongDanSD = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menuVeCT = new System.Windows.Forms.ToolStripMenuItem();
            this.tổngQuanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPheDuyet = new System.Windows.Forms.ToolStripMenuItem();
            this.ucTabForms = new BELDEREX.Base.Controls.ucTabFormsControl();
            this.pnDien_DienLanh = new System.Windows.Forms.Panel();
            this.cmdKiemTraBA = new System.Windows.Forms.Button();
            this.cmdCapNhat_TramBienAp = new System.Windows.Forms.Button();
            this.tabForm = new BELDEREX.Base.Controls.ucTabFormsControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pnDonHang = new System.Windows.Forms.Panel();
            this.btnTongHopDNTT = new System.Windows.Forms.Button();
            this.btnDETT = new System.Windows.Forms.Button();
            this.btnDonHangPhuTung = new System.Windows.Forms.Button();
            this.btnToTrinh_MuaPhuTung = new System.Windows.Forms.Button();
            this.btnBangDonGia = new System.Windows.Forms.Button();
            this.btnHanMucCP_PhuTung = new System.Windows.Forms.Button();
            this.btnDauThau = new System.Windows.Forms.Button();
            this.pnBaoDuong = new System.Windows.Forms.Panel();
            this.btnNoiDungBaoDuong = new System.Windows.Forms.Button();
            this.btnTGBaoDuong = new System.Windows.Forms.Button();
            this.btnBaoCaoSoLuong = new System.Windows.Forms.Button();
            this.btnKeHoachBaoDuong = new System.Windows.Forms.Button();
            this.btnTheoDoiBaoDuong = new System.Windows.Forms.Button();
            this.btnThucHienBaoDuong = new System.Windows.Forms.Button();
            this.btnBaoCao_SuDungTBi = new System.Windows.Forms.Button();
            this.pnQuanLyKho = new System.Windows.Forms.Panel();
            this.btnKhoTaiSan = new System.Windows.Forms.Button();
            this.btnToTrinh_ThanhLy = new System.Windows.Forms.Button();
            this.btnKiemKe = new System.Windows.Forms.Button();
            this.btnBienBan = new System.Windows.Forms.Button();
            this.btnDeNghiThanhLy = new System.Windows.Forms.Button();
            this.btnTiepNhanThanhLy = new System.Windows.Forms.Button();
            this.btnQuyetDinhDieuChuyen = new System.Windows.Forms.Button();
            this.pnSuaChua = new System.Windows.Forms.Panel();
            this.btnNoiDungSC = new System.Windows.Forms.Button();
            this.btnGiaoViTriSC = new System.Windows.Forms.Button();
            this.btnPhieuXuatPhuTung = new System.Windows.Forms.Button();
            this.btnBCSC = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bcTHSC = new System.Windows.Forms.ToolStripMenuItem();
            this.bcKQSC = new System.Windows.Forms.ToolStripMenuItem();
            this.btnThucHienSuaChua = new System.Windows.Forms.Button();
            this.btnCapPhuTungSC = new System.Windows.Forms.Button();
            this.btnBaoCaoThongKe = new System.Windows.Forms.Button();
            this.btnTiepNhanYeuCau = new System.Windows.Forms.Button();
            this.btnXepHang = new System.Windows.Forms.Button();
            this.pnBaoCao = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.btnThueMuon = new System.Windows.Forms.Button();
            this.btnBCLuanChuyen_new = new System.Windows.Forms.Button();
            this.btnBaoCaoSoLuong_New = new System.Windows.Forms.Button();
            this.btnTheoDoiDC = new System.Windows.Forms.Button();
            this.btnBCCongSuat = new System.Windows.Forms.Button();
            this.btnBC_CongNhanSuDungTB = new System.Windows.Forms.Button();
            this.btnBCViTri = new System.Windows.Forms.Button();
            this.btnBaoCao_ThanhLy = new System.Windows.Forms.Button();
            this.btnBaoCao_LuanChuyenThietBi = new System.Windows.Forms.Button();
            this.btnBaoCao_SoLuongThietBi = new System.Windows.Forms.Button();
            this.pnDauThau = new System.Windows.Forms.Panel();
            this.pnQuanLyThietBi = new System.Windows.Forms.Panel();
            this.btnCapNhat_TinhTrang = new System.Windows.Forms.Button();
            this.btnBaoCaoViTri = new System.Windows.Forms.Button();
            this.btnSoMayTrongKho = new System.Windows.Forms.Button();
            this.btnSuDungTaiSan = new System.Windows.Forms.Button();
            this.btnQRCODE = new System.Windows.Forms.Button();
            this.btnViTriTaiSan = new System.Windows.Forms.Button();
            this.pnDienLanh = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnDSBienAp = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnDien = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.pnDienLanhCu = new System.Windows.Forms.Panel();
            this.btn = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.pnCanDoi = new System.Windows.Forms.Panel();
            this.btnKeHoachThucHien = new System.Windows.Forms.Button();
            this.btnNhuCauCanDoi = new System.Windows.Forms.Button();
            this.btnPhanLoaiMayCN = new System.Windows.Forms.Button();
            this.btnBangCanDoi = new System.Windows.Forms.Button();
            this.btnMaHang = new System.Windows.Forms.Button();
            this.MenuStripPhieuNhap = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpMuaMớiMMTBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpThuêĐơnVịNgoàiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpMượnĐơnVịNgoàiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpThiếtBịChếTạoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpMuaMớiPhụTùngVTKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpMượnNộiBộToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpHoànTrảNộiBộToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpMMTBSauSửaChữaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpMMTBSauBảoHànhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripPhieuXuat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.xuấtTrảNhàCungCấpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.xuấtThanhLýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel1.SuspendLayout();
            this.panelLOGO.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTabForms)).BeginInit();
            this.pnDien_DienLanh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabForm)).BeginInit();
            this.tabForm.SuspendLayout();
            this.pnDonHang.SuspendLayout();
            this.pnBaoDuong.SuspendLayout();
            this.pnQuanLyKho.SuspendLayout();
            this.pnSuaChua.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pnBaoCao.SuspendLayout();
            this.pnDauThau.SuspendLayout();
            this.pnQuanLyThietBi.SuspendLayout();
            this.pnDienLanh.SuspendLayout();
            this.pnDien.SuspendLayout();
            this.pnDienLanhCu.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnCanDoi.SuspendLayout();
            this.MenuStripPhieuNhap.SuspendLayout();
            this.MenuStripPhieuXuat.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Panel1.Controls.Add(this.btnCanDoi);
            this.Panel1.Controls.Add(this.btnTongQuan);
            this.Panel1.Controls.Add(this.btnBaoCao);
            this.Panel1.Controls.Add(this.pnLOGO);
            this.Panel1.Controls.Add(this.btnQuanLyThietBi);
            this.Panel1.Controls.Add(this.btnBaoGia);
            this.Panel1.Controls.Add(this.btnSuaChua);
            this.Panel1.Controls.Add(this.btnBaoDuong);
            this.Panel1.Controls.Add(this.btnQuanLyKho);
            this.Panel1.Controls.Add(this.btnQuanLyDonHang);
            this.Panel1.Controls.Add(this.panelLOGO);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(148, 716);
            this.Panel1.TabIndex = 50005;
            // 
            // btnCanDoi
            // 
            this.btnCanDoi.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnCanDoi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCanDoi.BackgroundImage")));
            this.btnCanDoi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCanDoi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCanDoi.FlatAppearance.BorderSize = 0;
            this.btnCanDoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCanDoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCanDoi.Image = ((System.Drawing.Image)(resources.GetObject("btnCanDoi.Image")));
            this.btnCanDoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCanDoi.Location = new System.Drawing.Point(3, 158);
            this.btnCanDoi.Name = "btnCanDoi";
            this.btnCanDoi.Size = new System.Drawing.Size(141, 46);
            this.btnCanDoi.TabIndex = 50038;
            this.btnCanDoi.Tag = "1";
            this.btnCanDoi.Text = "            &Cân đối";
            this.btnCanDoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCanDoi.UseVisualStyleBackColor = false;
            this.btnCanDoi.Click += new System.EventHandler(this.btnCanDoi_Click);
            // 
            // btnTongQuan
            // 
            this.btnTongQuan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTongQuan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTongQuan.BackgroundImage")));
            this.btnTongQuan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTongQuan.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTongQuan.FlatAppearance.BorderSize = 0;
            this.btnTongQuan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTongQuan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTongQuan.Image = ((System.Drawing.Image)(resources.GetObject("btnTongQuan.Image")));
            this.btnTongQuan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTongQuan.Location = new System.Drawing.Point(4, 110);
            this.btnTongQuan.Name = "btnTongQuan";
            this.btnTongQuan.Size = new System.Drawing.Size(141, 46);
            this.btnTongQuan.TabIndex = 50037;
            this.btnTongQuan.Tag = "1";
            this.btnTongQuan.Text = "            &Tổng quan";
            this.btnTongQuan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTongQuan.UseVisualStyleBackColor = false;
            this.btnTongQuan.Click += new System.EventHandler(this.btnTongQuan_Click);
            // 
            // btnBaoCao
            // 
            this.btnBaoCao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnBaoCao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCao.BackgroundImage")));
            this.btnBaoCao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCao.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCao.FlatAppearance.BorderSize = 0;
            this.btnBaoCao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCao.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao.Image")));
            this.btnBaoCao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao.Location = new System.Drawing.Point(3, 455);
            this.btnBaoCao.Name = "btnBaoCao";
            this.btnBaoCao.Size = new System.Drawing.Size(141, 46);
            this.btnBaoCao.TabIndex = 50035;
            this.btnBaoCao.Tag = "1";
            this.btnBaoCao.Text = "            &Báo cáo";
            this.btnBaoCao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao.UseVisualStyleBackColor = false;
            this.btnBaoCao.Click += new System.EventHandler(this.btnBaoCao_Click);
            // 
            // pnLOGO
            // 
            this.pnLOGO.BackColor = System.Drawing.Color.White;
            this.pnLOGO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnLOGO.BackgroundImage")));
            this.pnLOGO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnLOGO.Location = new System.Drawing.Point(3, 34);
            this.pnLOGO.Margin = new System.Windows.Forms.Padding(2);
            this.pnLOGO.Name = "pnLOGO";
            this.pnLOGO.Size = new System.Drawing.Size(143, 72);
            this.pnLOGO.TabIndex = 0;
            // 
            // btnQuanLyThietBi
            // 
            this.btnQuanLyThietBi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnQuanLyThietBi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnQuanLyThietBi.BackgroundImage")));
            this.btnQuanLyThietBi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQuanLyThietBi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnQuanLyThietBi.FlatAppearance.BorderSize = 0;
            this.btnQuanLyThietBi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyThietBi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyThietBi.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyThietBi.Image")));
            this.btnQuanLyThietBi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyThietBi.Location = new System.Drawing.Point(3, 209);
            this.btnQuanLyThietBi.Name = "btnQuanLyThietBi";
            this.btnQuanLyThietBi.Size = new System.Drawing.Size(141, 46);
            this.btnQuanLyThietBi.TabIndex = 50030;
            this.btnQuanLyThietBi.Tag = "1";
            this.btnQuanLyThietBi.Text = "            &Thẻ tài sản";
            this.btnQuanLyThietBi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyThietBi.UseVisualStyleBackColor = false;
            this.btnQuanLyThietBi.Click += new System.EventHandler(this.btnQuanLyThietBi_Click);
            // 
            // btnBaoGia
            // 
            this.btnBaoGia.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.btnBaoGia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoGia.BackgroundImage")));
            this.btnBaoGia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoGia.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoGia.FlatAppearance.BorderSize = 0;
            this.btnBaoGia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoGia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoGia.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoGia.Image")));
            this.btnBaoGia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoGia.Location = new System.Drawing.Point(3, 557);
            this.btnBaoGia.Name = "btnBaoGia";
            this.btnBaoGia.Size = new System.Drawing.Size(141, 46);
            this.btnBaoGia.TabIndex = 50029;
            this.btnBaoGia.Tag = "1";
            this.btnBaoGia.Text = "            &Báo giá";
            this.btnBaoGia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoGia.UseVisualStyleBackColor = false;
            this.btnBaoGia.Visible = false;
            this.btnBaoGia.Click += new System.EventHandler(this.btnMenuDauThau_Click);
            // 
            // btnSuaChua
            // 
            this.btnSuaChua.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSuaChua.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSuaChua.BackgroundImage")));
            this.btnSuaChua.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSuaChua.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSuaChua.FlatAppearance.BorderSize = 0;
            this.btnSuaChua.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuaChua.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSuaChua.Image = ((System.Drawing.Image)(resources.GetObject("btnSuaChua.Image")));
            this.btnSuaChua.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuaChua.Location = new System.Drawing.Point(3, 407);
            this.btnSuaChua.Name = "btnSuaChua";
            this.btnSuaChua.Size = new System.Drawing.Size(141, 46);
            this.btnSuaChua.TabIndex = 50027;
            this.btnSuaChua.Tag = "1";
            this.btnSuaChua.Text = "            &Sửa chữa";
            this.btnSuaChua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuaChua.UseVisualStyleBackColor = false;
            this.btnSuaChua.Click += new System.EventHandler(this.btnSuaChua_Click);
            // 
            // btnBaoDuong
            // 
            this.btnBaoDuong.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnBaoDuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoDuong.BackgroundImage")));
            this.btnBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoDuong.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoDuong.FlatAppearance.BorderSize = 0;
            this.btnBaoDuong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoDuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoDuong.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoDuong.Image")));
            this.btnBaoDuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoDuong.Location = new System.Drawing.Point(3, 356);
            this.btnBaoDuong.Name = "btnBaoDuong";
            this.btnBaoDuong.Size = new System.Drawing.Size(141, 46);
            this.btnBaoDuong.TabIndex = 50026;
            this.btnBaoDuong.Tag = "1";
            this.btnBaoDuong.Text = "            &Bảo dưỡng";
            this.btnBaoDuong.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoDuong.UseVisualStyleBackColor = false;
            this.btnBaoDuong.Click += new System.EventHandler(this.btnBaoDuong_Click);
            // 
            // btnQuanLyKho
            // 
            this.btnQuanLyKho.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnQuanLyKho.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnQuanLyKho.BackgroundImage")));
            this.btnQuanLyKho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQuanLyKho.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnQuanLyKho.FlatAppearance.BorderSize = 0;
            this.btnQuanLyKho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyKho.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyKho.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyKho.Image")));
            this.btnQuanLyKho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyKho.Location = new System.Drawing.Point(3, 307);
            this.btnQuanLyKho.Name = "btnQuanLyKho";
            this.btnQuanLyKho.Size = new System.Drawing.Size(141, 46);
            this.btnQuanLyKho.TabIndex = 50024;
            this.btnQuanLyKho.Tag = "1";
            this.btnQuanLyKho.Text = "            &Quản lý kho";
            this.btnQuanLyKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyKho.UseVisualStyleBackColor = false;
            this.btnQuanLyKho.Click += new System.EventHandler(this.btnQuanLyKho_Click);
            // 
            // btnQuanLyDonHang
            // 
            this.btnQuanLyDonHang.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnQuanLyDonHang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnQuanLyDonHang.BackgroundImage")));
            this.btnQuanLyDonHang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQuanLyDonHang.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnQuanLyDonHang.FlatAppearance.BorderSize = 0;
            this.btnQuanLyDonHang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyDonHang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyDonHang.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyDonHang.Image")));
            this.btnQuanLyDonHang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyDonHang.Location = new System.Drawing.Point(3, 258);
            this.btnQuanLyDonHang.Name = "btnQuanLyDonHang";
            this.btnQuanLyDonHang.Size = new System.Drawing.Size(141, 46);
            this.btnQuanLyDonHang.TabIndex = 50022;
            this.btnQuanLyDonHang.Tag = "1";
            this.btnQuanLyDonHang.Text = "            &Đơn hàng";
            this.btnQuanLyDonHang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyDonHang.UseVisualStyleBackColor = false;
            this.btnQuanLyDonHang.Click += new System.EventHandler(this.btnQuanLyDonHang_Click);
            // 
            // panelLOGO
            // 
            this.panelLOGO.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelLOGO.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelLOGO.Controls.Add(this.lblUser);
            this.panelLOGO.Location = new System.Drawing.Point(3, 3);
            this.panelLOGO.Name = "panelLOGO";
            this.panelLOGO.Size = new System.Drawing.Size(142, 28);
            this.panelLOGO.TabIndex = 1;
            this.panelLOGO.TabStop = true;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ForeColor = System.Drawing.Color.Black;
            this.lblUser.Location = new System.Drawing.Point(3, 6);
            this.lblUser.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(47, 15);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "label1";
            // 
            // btnXuatKho
            // 
            this.btnXuatKho.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnXuatKho.BackgroundImage")));
            this.btnXuatKho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnXuatKho.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnXuatKho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXuatKho.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXuatKho.Image = ((System.Drawing.Image)(resources.GetObject("btnXuatKho.Image")));
            this.btnXuatKho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatKho.Location = new System.Drawing.Point(261, 4);
            this.btnXuatKho.Name = "btnXuatKho";
            this.btnXuatKho.Size = new System.Drawing.Size(118, 32);
            this.btnXuatKho.TabIndex = 50019;
            this.btnXuatKho.Tag = "1";
            this.btnXuatKho.Text = "     &Phiếu xuất";
            this.btnXuatKho.UseVisualStyleBackColor = true;
            this.btnXuatKho.Click += new System.EventHandler(this.btnXuatKho_Click);
            // 
            // btnNhapListHangVe
            // 
            this.btnNhapListHangVe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNhapListHangVe.BackgroundImage")));
            this.btnNhapListHangVe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNhapListHangVe.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNhapListHangVe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNhapListHangVe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNhapListHangVe.Image = ((System.Drawing.Image)(resources.GetObject("btnNhapListHangVe.Image")));
            this.btnNhapListHangVe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhapListHangVe.Location = new System.Drawing.Point(834, 3);
            this.btnNhapListHangVe.Name = "btnNhapListHangVe";
            this.btnNhapListHangVe.Size = new System.Drawing.Size(109, 32);
            this.btnNhapListHangVe.TabIndex = 50019;
            this.btnNhapListHangVe.Tag = "1";
            this.btnNhapListHangVe.Text = "     &List hàng về";
            this.btnNhapListHangVe.UseVisualStyleBackColor = true;
            this.btnNhapListHangVe.Visible = false;
            this.btnNhapListHangVe.Click += new System.EventHandler(this.btnNhapListHangVe_Click);
            // 
            // btnNhapKho
            // 
            this.btnNhapKho.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNhapKho.BackgroundImage")));
            this.btnNhapKho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNhapKho.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNhapKho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNhapKho.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNhapKho.Image = ((System.Drawing.Image)(resources.GetObject("btnNhapKho.Image")));
            this.btnNhapKho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhapKho.Location = new System.Drawing.Point(139, 4);
            this.btnNhapKho.Name = "btnNhapKho";
            this.btnNhapKho.Size = new System.Drawing.Size(120, 32);
            this.btnNhapKho.TabIndex = 50019;
            this.btnNhapKho.Tag = "1";
            this.btnNhapKho.Text = "       &Phiếu nhập";
            this.btnNhapKho.UseVisualStyleBackColor = true;
            this.btnNhapKho.Click += new System.EventHandler(this.btnNhapKho_Click);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
            this.MenuStrip1.AutoSize = false;
            this.MenuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.MenuStrip1.BackgroundImage = global::SyneRel.Properties.Resources.Son11;
            this.MenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thôngTinVịTríToolStripMenuItem,
            this.phânLoạiTàiSảnToolStripMenuItem,
            this.tàiKhoảnToolStripMenuItem,
            this.MnuDanhMuc,
            this.menuHeThong,
            this.MnuTroGiup,
            this.menuPheDuyet});
            this.MenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MenuStrip1.Location = new System.Drawing.Point(148, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MenuStrip1.Size = new System.Drawing.Size(1105, 28);
            this.MenuStrip1.TabIndex = 50006;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // thôngTinVịTríToolStripMenuItem
            // 
            this.thôngTinVịTríToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDM_ChiNhanh,
            this.danhMụcBộPhậnToolStripMenuItem,
            this.menuDM_Kho,
            this.menuDM_Vitri});
            this.thôngTinVịTríToolStripMenuItem.Image = global::SyneRel.Properties.Resources.ico_QLkho;
            this.thôngTinVịTríToolStripMenuItem.Name = "thôngTinVịTríToolStripMenuItem";
            this.thôngTinVịTríToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.thôngTinVịTríToolStripMenuItem.Text = "Thông tin vị trí";
            // 
            // menuDM_ChiNhanh
            // 
            this.menuDM_ChiNhanh.Name = "menuDM_ChiNhanh";
            this.menuDM_ChiNhanh.Size = new System.Drawing.Size(185, 22);
            this.menuDM_ChiNhanh.Text = "Danh sách chi nhánh";
            this.menuDM_ChiNhanh.Click += new System.EventHandler(this.menuDM_ChiNhanh_Click);
            // 
            // danhMụcBộPhậnToolStripMenuItem
            // 
            this.danhMụcBộPhậnToolStripMenuItem.Name = "danhMụcBộPhậnToolStripMenuItem";
            this.danhMụcBộPhậnToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.danhMụcBộPhậnToolStripMenuItem.Text = "Danh mục bộ phận";
            this.danhMụcBộPhậnToolStripMenuItem.Click += new System.EventHandler(this.danhMụcBộPhậnToolStripMenuItem_Click);
            // 
            // menuDM_Kho
            // 
            this.menuDM_Kho.Name = "menuDM_Kho";
            this.menuDM_Kho.Size = new System.Drawing.Size(185, 22);
            this.menuDM_Kho.Text = "Danh sách kho";
            this.menuDM_Kho.Click += new System.EventHandler(this.menuDM_Kho_Click);
            // 
            // menuDM_Vitri
            // 
            this.menuDM_Vitri.Name = "menuDM_Vitri";
            this.menuDM_Vitri.Size = new System.Drawing.Size(185, 22);
            this.menuDM_Vitri.Text = "Danh sách vị trí";
            this.menuDM_Vitri.Click += new System.EventHandler(this.menuDM_Vitri_Click);
            // 
            // phânLoạiTàiSảnToolStripMenuItem
            // 
            this.phânLoạiTàiSảnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDM_LoaiTaiSan,
            this.menuDM_NhomTaiSan,
            this.menuDM_NhomMayCN,
            this.menuDM_ChungLoaiTaiSan,
            this.menuGanChungLoai});
            this.phânLoạiTàiSảnToolStripMenuItem.Image = global::SyneRel.Properties.Resources.ico_catalog;
            this.phânLoạiTàiSảnToolStripMenuItem.Name = "phânLoạiTàiSảnToolStripMenuItem";
            this.phânLoạiTàiSảnToolStripMenuItem.Size = new System.Drawing.Size(121, 24);
            this.phânLoạiTàiSảnToolStripMenuItem.Text = "Phân loại tài sản";
            // 
            // menuDM_LoaiTaiSan
            // 
            this.menuDM_LoaiTaiSan.Name = "menuDM_LoaiTaiSan";
            this.menuDM_LoaiTaiSan.Size = new System.Drawing.Size(214, 22);
            this.menuDM_LoaiTaiSan.Text = "Loại tài sản";
            this.menuDM_LoaiTaiSan.Click += new System.EventHandler(this.menuDM_LoaiTaiSan_Click);
            // 
            // menuDM_NhomTaiSan
            // 
            this.menuDM_NhomTaiSan.Name = "menuDM_NhomTaiSan";
            this.menuDM_NhomTaiSan.Size = new System.Drawing.Size(214, 22);
            this.menuDM_NhomTaiSan.Text = "Nhóm tài sản";
            this.menuDM_NhomTaiSan.Click += new System.EventHandler(this.menuDM_NhomTaiSan_Click);
            // 
            // menuDM_NhomMayCN
            // 
            this.menuDM_NhomMayCN.Name = "menuDM_NhomMayCN";
            this.menuDM_NhomMayCN.Size = new System.Drawing.Size(214, 22);
            this.menuDM_NhomMayCN.Text = "Nhóm máy công nghệ";
            this.menuDM_NhomMayCN.Click += new System.EventHandler(this.menuDM_NhomMayCN_Click);
            // 
            // menuDM_ChungLoaiTaiSan
            // 
            this.menuDM_ChungLoaiTaiSan.Name = "menuDM_ChungLoaiTaiSan";
            this.menuDM_ChungLoaiTaiSan.Size = new System.Drawing.Size(214, 22);
            this.menuDM_ChungLoaiTaiSan.Text = "Chủng loại tài sản";
            this.menuDM_ChungLoaiTaiSan.Click += new System.EventHandler(this.menuDM_ChungLoaiTaiSan_Click);
            // 
            // menuGanChungLoai
            // 
            this.menuGanChungLoai.Name = "menuGanChungLoai";
            this.menuGanChungLoai.Size = new System.Drawing.Size(214, 22);
            this.menuGanChungLoai.Text = "Gán chủng loại cho tài sản";
            this.menuGanChungLoai.Click += new System.EventHandler(this.menuGanChungLoai_Click);
            // 
            // tàiKhoảnToolStripMenuItem
            // 
            this.tàiKhoảnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.danhMụcChứcVụToolStripMenuItem,
            this.danhSáchTàiKhoảnToolStripMenuItem,
            this.menuNhanSuCoDien,
            this.toolStripSeparator3,
            this.menuPhanQuyenChucNang,
            this.phânQuyềnChứcVụToolStripMenuItem,
            this.menuPhanQuyenChiNhanh,
            this.menuPhanQuyenPheDuyet,
            this.menuPhanQuyenKho});
            this.tàiKhoảnToolStripMenuItem.Image = global::SyneRel.Properties.Resources.ico_Paste;
            this.tàiKhoảnToolStripMenuItem.Name = "tàiKhoảnToolStripMenuItem";
            this.tàiKhoảnToolStripMenuItem.Size = new System.Drawing.Size(154, 24);
            this.tàiKhoảnToolStripMenuItem.Text = "Tài khoản & phân quyền";
            // 
            // danhMụcChứcVụToolStripMenuItem
            // 
            this.danhMụcChứcVụToolStripMenuItem.Name = "danhMụcChứcVụToolStripMenuItem";
            this.danhMụcChứcVụToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.danhMụcChứcVụToolStripMenuItem.Text = "Danh mục chức vụ";
            this.danhMụcChứcVụToolStripMenuItem.Click += new System.EventHandler(this.danhMụcChứcVụToolStripMenuItem_Click);
            // 
            // danhSáchTàiKhoảnToolStripMenuItem
            // 
            this.danhSáchTàiKhoảnToolStripMenuItem.Name = "danhSáchTàiKhoảnToolStripMenuItem";
            this.danhSáchTàiKhoảnToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.danhSáchTàiKhoảnToolStripMenuItem.Text = "Danh sách tài khoản";
            this.danhSáchTàiKhoảnToolStripMenuItem.Click += new System.EventHandler(this.danhSáchTàiKhoảnToolStripMenuItem_Click);
            // 
            // menuNhanSuCoDien
            // 
            this.menuNhanSuCoDien.Name = "menuNhanSuCoDien";
            this.menuNhanSuCoDien.Size = new System.Drawing.Size(202, 22);
            this.menuNhanSuCoDien.Text = "Nhân sự cơ điện";
            this.menuNhanSuCoDien.Click += new System.EventHandler(this.menuNhanSuCoDien_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // menuPhanQuyenChucNang
            // 
            this.menuPhanQuyenChucNang.Name = "menuPhanQuyenChucNang";
            this.menuPhanQuyenChucNang.Size = new System.Drawing.Size(202, 22);
            this.menuPhanQuyenChucNang.Text = "Phân quyền chức năng";
            this.menuPhanQuyenChucNang.Click += new System.EventHandler(this.menuPhanQuyenChucNang_Click);
            // 
            // phânQuyềnChứcVụToolStripMenuItem
            // 
            this.phânQuyềnChứcVụToolStripMenuItem.Name = "phânQuyềnChứcVụToolStripMenuItem";
            this.phânQuyềnChứcVụToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.phânQuyềnChứcVụToolStripMenuItem.Text = "Phân quyền chức vụ";
            this.phânQuyềnChứcVụToolStripMenuItem.Click += new System.EventHandler(this.phânQuyềnChứcVụToolStripMenuItem_Click);
            // 
            // menuPhanQuyenChiNhanh
            // 
            this.menuPhanQuyenChiNhanh.Name = "menuPhanQuyenChiNhanh";
            this.menuPhanQuyenChiNhanh.Size = new System.Drawing.Size(202, 22);
            this.menuPhanQuyenChiNhanh.Text = "Phân quyền chi nhánh";
            this.menuPhanQuyenChiNhanh.Click += new System.EventHandler(this.menuPhanQuyenChiNhanh_Click);
            // 
            // menuPhanQuyenPheDuyet
            // 
            this.menuPhanQuyenPheDuyet.Name = "menuPhanQuyenPheDuyet";
            this.menuPhanQuyenPheDuyet.Size = new System.Drawing.Size(202, 22);
            this.menuPhanQuyenPheDuyet.Text = "Phân quyền phê duyệt";
            this.menuPhanQuyenPheDuyet.Click += new System.EventHandler(this.menuPhanQuyenPheDuyet_Click);
            // 
            // menuPhanQuyenKho
            // 
            this.menuPhanQuyenKho.Name = "menuPhanQuyenKho";
            this.menuPhanQuyenKho.Size = new System.Drawing.Size(202, 22);
            this.menuPhanQuyenKho.Text = "Phân quyền quản lý kho";
            this.menuPhanQuyenKho.Visible = false;
            this.menuPhanQuyenKho.Click += new System.EventHandler(this.menuPhanQuyenKho_Click);
            // 
            // MnuDanhMuc
            // 
            this.MnuDanhMuc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuDM_NhaCungCap,
            this.menuDM_HangSanXuat,
            this.kháchHàngToolStripMenuItem,
            this.dòngHàngToolStripMenuItem,
            this.toolStripSeparator5,
            this.menuDM_Chung});
            this.MnuDanhMuc.Image = ((System.Drawing.Image)(resources.GetObject("MnuDanhMuc.Image")));
            this.MnuDanhMuc.Name = "MnuDanhMuc";
            this.MnuDanhMuc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MnuDanhMuc.Size = new System.Drawing.Size(123, 24);
            this.MnuDanhMuc.Text = "Thông tin chung";
            // 
            // menuDM_NhaCungCap
            // 
            this.menuDM_NhaCungCap.Name = "menuDM_NhaCungCap";
            this.menuDM_NhaCungCap.Size = new System.Drawing.Size(166, 22);
            this.menuDM_NhaCungCap.Text = "Nhà cung cấp";
            this.menuDM_NhaCungCap.Click += new System.EventHandler(this.menuDM_NhaCungCap_Click);
            // 
            // menuDM_HangSanXuat
            // 
            this.menuDM_HangSanXuat.Name = "menuDM_HangSanXuat";
            this.menuDM_HangSanXuat.Size = new System.Drawing.Size(166, 22);
            this.menuDM_HangSanXuat.Text = "Hãng sản xuất";
            this.menuDM_HangSanXuat.Click += new System.EventHandler(this.menuDM_HangSanXuat_Click);
            // 
            // kháchHàngToolStripMenuItem
            // 
            this.kháchHàngToolStripMenuItem.Name = "kháchHàngToolStripMenuItem";
            this.kháchHàngToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.kháchHàngToolStripMenuItem.Text = "Khách hàng";
            this.kháchHàngToolStripMenuItem.Click += new System.EventHandler(this.kháchHàngToolStripMenuItem_Click);
            // 
            // dòngHàngToolStripMenuItem
            // 
            this.dòngHàngToolStripMenuItem.Name = "dòngHàngToolStripMenuItem";
            this.dòngHàngToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.dòngHàngToolStripMenuItem.Text = "Dòng hàng";
            this.dòngHàngToolStripMenuItem.Click += new System.EventHandler(this.dòngHàngToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            // 
            // menuDM_Chung
            // 
            this.menuDM_Chung.Name = "menuDM_Chung";
            this.menuDM_Chung.Size = new System.Drawing.Size(166, 22);
            this.menuDM_Chung.Text = "Danh mục chung";
            this.menuDM_Chung.Click += new System.EventHandler(this.menuDM_Chung_Click);
            // 
            // menuHeThong
            // 
            this.menuHeThong.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chứKýToolStripMenuItem,
            this.menuDanhmucChucNang,
            this.Separator2,
            this.menuDoiMatKhau,
            this.menuThoat,
            this.resetMatKhauMenuItem,
            this.menuThongSoHeThong,
            this.menuReloadPQ});
            this.menuHeThong.Image = ((System.Drawing.Image)(resources.GetObject("menuHeThong.Image")));
            this.menuHeThong.Name = "menuHeThong";
            this.menuHeThong.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuHeThong.Size = new System.Drawing.Size(85, 24);
            this.menuHeThong.Text = "Hệ thống";
            // 
            // chứKýToolStripMenuItem
            // 
            this.chứKýToolStripMenuItem.Name = "chứKýToolStripMenuItem";
            this.chứKýToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.chứKýToolStripMenuItem.Text = "Chữ ký";
            this.chứKýToolStripMenuItem.Click += new System.EventHandler(this.chứKýToolStripMenuItem_Click);
            // 
            // menuDanhmucChucNang
            // 
            this.menuDanhmucChucNang.Name = "menuDanhmucChucNang";
            this.menuDanhmucChucNang.Size = new System.Drawing.Size(188, 22);
            this.menuDanhmucChucNang.Text = "Danh mục chức năng";
            this.menuDanhmucChucNang.Click += new System.EventHandler(this.menuDanhmucChucNang_Click);
            // 
            // Separator2
            // 
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new System.Drawing.Size(185, 6);
            // 
            // menuDoiMatKhau
            // 
            this.menuDoiMatKhau.Name = "menuDoiMatKhau";
            this.menuDoiMatKhau.Size = new System.Drawing.Size(188, 22);
            this.menuDoiMatKhau.Text = "Đổi mật khẩu";
            this.menuDoiMatKhau.Click += new System.EventHandler(this.menuDoiMatKhau_Click);
            // 
            // menuThoat
            // 
            this.menuThoat.Name = "menuThoat";
            this.menuThoat.Size = new System.Drawing.Size(188, 22);
            this.menuThoat.Text = "Thoát";
            this.menuThoat.Click += new System.EventHandler(this.menuThoat_Click);
            // 
            // resetMatKhauMenuItem
            // 
            this.resetMatKhauMenuItem.Name = "resetMatKhauMenuItem";
            this.resetMatKhauMenuItem.Size = new System.Drawing.Size(188, 22);
            this.resetMatKhauMenuItem.Text = "Reset mật khẩu";
            this.resetMatKhauMenuItem.Click += new System.EventHandler(this.resetMatKhauMenuItem_Click);
            // 
            // menuThongSoHeThong
            // 
            this.menuThongSoHeThong.Name = "menuThongSoHeThong";
            this.menuThongSoHeThong.Size = new System.Drawing.Size(188, 22);
            this.menuThongSoHeThong.Text = "Cấu hình chung";
            this.menuThongSoHeThong.Visible = false;
            // 
            // menuReloadPQ
            // 
            this.menuReloadPQ.Name = "menuReloadPQ";
            this.menuReloadPQ.Size = new System.Drawing.Size(188, 22);
            this.menuReloadPQ.Text = "Tải lại phân quyền";
            this.menuReloadPQ.Visible = false;
            this.menuReloadPQ.Click += new System.EventHandler(this.menuReloadPQ_Click);
            // 
            // MnuTroGiup
            // 
            this.MnuTroGiup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBoHuongDan,
            this.menuCatalog,
            this.toolStripSeparator2,
            this.menuQuyTrinhPM,
            this.menuHuongDanSD,
            this.Separator5,
            this.menuVeCT,
            this.tổngQuanToolStripMenuItem});
            this.MnuTroGiup.Image = ((System.Drawing.Image)(resources.GetObject("MnuTroGiup.Image")));
            this.MnuTroGiup.Name = "MnuTroGiup";
            this.MnuTroGiup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MnuTroGiup.ShowShortcutKeys = false;
            this.MnuTroGiup.Size = new System.Drawing.Size(78, 24);
            this.MnuTroGiup.Text = "Trợ giúp";
            this.MnuTroGiup.Visible = false;
            // 
            // menuBoHuongDan
            // 
            this.menuBoHuongDan.Name = "menuBoHuongDan";
            this.menuBoHuongDan.Size = new System.Drawing.Size(185, 22);
            this.menuBoHuongDan.Text = "Bộ hướng dẫn";
            this.menuBoHuongDan.Click += new System.EventHandler(this.menuBoHuongDan_Click);
            // 
            // menuCatalog
            // 
            this.menuCatalog.Name = "menuCatalog";
            this.menuCatalog.Size = new System.Drawing.Size(185, 22);
            this.menuCatalog.Text = "Catalog";
            this.menuCatalog.Click += new System.EventHandler(this.menuCatalog_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
            // 
            // menuQuyTrinhPM
            // 
            this.menuQuyTrinhPM.Image = ((System.Drawing.Image)(resources.GetObject("menuQuyTrinhPM.Image")));
            this.menuQuyTrinhPM.Name = "menuQuyTrinhPM";
            this.menuQuyTrinhPM.Size = new System.Drawing.Size(185, 22);
            this.menuQuyTrinhPM.Text = "Quy trình phần mềm";
            // 
            // menuHuongDanSD
            // 
            this.menuHuongDanSD.Image = ((System.Drawing.Image)(resources.GetObject("menuHuongDanSD.Image")));
            this.menuHuongDanSD.Name = "menuHuongDanSD";
            this.menuHuongDanSD.Size = new System.Drawing.Size(185, 22);
            this.menuHuongDanSD.Tag = "401";
            this.menuHuongDanSD.Text = "Hướng dẫn sử dụng";
            this.menuHuongDanSD.Click += new System.EventHandler(this.menuHuongDanSD_Click);
            // 
            // Separator5
            // 
            this.Separator5.Name = "Separator5";
            this.Separator5.Size = new System.Drawing.Size(182, 6);
            // 
            // menuVeCT
            // 
            this.menuVeCT.Image = ((System.Drawing.Image)(resources.GetObject("menuVeCT.Image")));
            this.menuVeCT.Name = "menuVeCT";
            this.menuVeCT.Size = new System.Drawing.Size(185, 22);
            this.menuVeCT.Tag = "402";
            this.menuVeCT.Text = "Về chương trình";
            // 
            // tổngQuanToolStripMenuItem
            // 
            this.tổngQuanToolStripMenuItem.Name = "tổngQuanToolStripMenuItem";
            this.tổngQuanToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.tổngQuanToolStripMenuItem.Text = "Tổng quan";
            this.tổngQuanToolStripMenuItem.Click += new System.EventHandler(this.tổngQuanToolStripMenuItem_Click);
            // 
            // menuPheDuyet
            // 
            this.menuPheDuyet.Image = ((System.Drawing.Image)(resources.GetObject("menuPheDuyet.Image")));
            this.menuPheDuyet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuPheDuyet.Name = "menuPheDuyet";
            this.menuPheDuyet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuPheDuyet.Size = new System.Drawing.Size(88, 24);
            this.menuPheDuyet.Text = "Phê duyệt";
            this.menuPheDuyet.Visible = false;
            this.menuPheDuyet.Click += new System.EventHandler(this.menuPheDuyet_Click);
            // 
            // ucTabForms
            // 
            this.ucTabForms.AllowDrop = true;
            this.ucTabForms.Appearance.BackColor = System.Drawing.Color.White;
            this.ucTabForms.Appearance.Options.UseBackColor = true;
            this.ucTabForms.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucTabForms.BackgroundImage")));
            this.ucTabForms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ucTabForms.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.ucTabForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabForms.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTabForms.Location = new System.Drawing.Point(0, 0);
            this.ucTabForms.LookAndFeel.SkinName = "VS2010";
            this.ucTabForms.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ucTabForms.Name = "ucTabForms";
            this.ucTabForms.Size = new System.Drawing.Size(1253, 716);
            this.ucTabForms.TabIndex = 50007;
            this.ucTabForms.Visible = false;
            // 
            // pnDien_DienLanh
            // 
            this.pnDien_DienLanh.Controls.Add(this.cmdKiemTraBA);
            this.pnDien_DienLanh.Controls.Add(this.cmdCapNhat_TramBienAp);
            this.pnDien_DienLanh.Location = new System.Drawing.Point(3, 53);
            this.pnDien_DienLanh.Name = "pnDien_DienLanh";
            this.pnDien_DienLanh.Size = new System.Drawing.Size(1026, 36);
            this.pnDien_DienLanh.TabIndex = 0;
            this.pnDien_DienLanh.Visible = false;
            // 
            // cmdKiemTraBA
            // 
            this.cmdKiemTraBA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdKiemTraBA.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdKiemTraBA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdKiemTraBA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdKiemTraBA.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdKiemTraBA.Location = new System.Drawing.Point(145, 3);
            this.cmdKiemTraBA.Name = "cmdKiemTraBA";
            this.cmdKiemTraBA.Size = new System.Drawing.Size(162, 30);
            this.cmdKiemTraBA.TabIndex = 50020;
            this.cmdKiemTraBA.Tag = "11";
            this.cmdKiemTraBA.Text = "             Kiểm tra công              suất biến áp";
            this.cmdKiemTraBA.UseVisualStyleBackColor = true;
            // 
            // cmdCapNhat_TramBienAp
            // 
            this.cmdCapNhat_TramBienAp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdCapNhat_TramBienAp.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.cmdCapNhat_TramBienAp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCapNhat_TramBienAp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCapNhat_TramBienAp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCapNhat_TramBienAp.Location = new System.Drawing.Point(3, 3);
            this.cmdCapNhat_TramBienAp.Name = "cmdCapNhat_TramBienAp";
            this.cmdCapNhat_TramBienAp.Size = new System.Drawing.Size(140, 30);
            this.cmdCapNhat_TramBienAp.TabIndex = 50019;
            this.cmdCapNhat_TramBienAp.Tag = "11";
            this.cmdCapNhat_TramBienAp.Text = "             Danh sách trạm            biến áp";
            this.cmdCapNhat_TramBienAp.UseVisualStyleBackColor = true;
            // 
            // tabForm
            // 
            this.tabForm.AllowDrop = true;
            this.tabForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabForm.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.tabForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabForm.Location = new System.Drawing.Point(1, 5);
            this.tabForm.LookAndFeel.SkinName = "VS2010";
            this.tabForm.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabForm.Name = "tabForm";
            this.tabForm.SelectedTabPage = this.xtraTabPage1;
            this.tabForm.Size = new System.Drawing.Size(1034, 624);
            this.tabForm.TabIndex = 0;
            this.tabForm.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1032, 588);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1032, 588);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // pnDonHang
            // 
            this.pnDonHang.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnDonHang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnDonHang.Controls.Add(this.btnTongHopDNTT);
            this.pnDonHang.Controls.Add(this.btnDETT);
            this.pnDonHang.Controls.Add(this.btnDonHangPhuTung);
            this.pnDonHang.Controls.Add(this.btnToTrinh_MuaPhuTung);
            this.pnDonHang.Controls.Add(this.btnBangDonGia);
            this.pnDonHang.Controls.Add(this.btnHanMucCP_PhuTung);
            this.pnDonHang.Location = new System.Drawing.Point(184, 172);
            this.pnDonHang.Name = "pnDonHang";
            this.pnDonHang.Size = new System.Drawing.Size(1026, 39);
            this.pnDonHang.TabIndex = 50046;
            this.pnDonHang.Visible = false;
            // 
            // btnTongHopDNTT
            // 
            this.btnTongHopDNTT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTongHopDNTT.BackgroundImage")));
            this.btnTongHopDNTT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTongHopDNTT.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTongHopDNTT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTongHopDNTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTongHopDNTT.Image = ((System.Drawing.Image)(resources.GetObject("btnTongHopDNTT.Image")));
            this.btnTongHopDNTT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTongHopDNTT.Location = new System.Drawing.Point(584, 0);
            this.btnTongHopDNTT.Name = "btnTongHopDNTT";
            this.btnTongHopDNTT.Size = new System.Drawing.Size(203, 32);
            this.btnTongHopDNTT.TabIndex = 50024;
            this.btnTongHopDNTT.Tag = "11";
            this.btnTongHopDNTT.Text = "     &Tổng hợp đề nghị thanh toán";
            this.btnTongHopDNTT.Visible = false;
            this.btnTongHopDNTT.Click += new System.EventHandler(this.btnTongHopDNTT_Click);
            // 
            // btnDETT
            // 
            this.btnDETT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDETT.BackgroundImage")));
            this.btnDETT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDETT.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDETT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDETT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDETT.Image = ((System.Drawing.Image)(resources.GetObject("btnDETT.Image")));
            this.btnDETT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDETT.Location = new System.Drawing.Point(532, 3);
            this.btnDETT.Name = "btnDETT";
            this.btnDETT.Size = new System.Drawing.Size(187, 32);
            this.btnDETT.TabIndex = 50023;
            this.btnDETT.Tag = "11";
            this.btnDETT.Text = "     &Đề nghị thanh toán-CN";
            this.btnDETT.Visible = false;
            this.btnDETT.Click += new System.EventHandler(this.btnDETT_Click);
            // 
            // btnDonHangPhuTung
            // 
            this.btnDonHangPhuTung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDonHangPhuTung.BackgroundImage")));
            this.btnDonHangPhuTung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDonHangPhuTung.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDonHangPhuTung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDonHangPhuTung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDonHangPhuTung.Image = ((System.Drawing.Image)(resources.GetObject("btnDonHangPhuTung.Image")));
            this.btnDonHangPhuTung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDonHangPhuTung.Location = new System.Drawing.Point(352, 3);
            this.btnDonHangPhuTung.Name = "btnDonHangPhuTung";
            this.btnDonHangPhuTung.Size = new System.Drawing.Size(179, 32);
            this.btnDonHangPhuTung.TabIndex = 50022;
            this.btnDonHangPhuTung.Tag = "1";
            this.btnDonHangPhuTung.Text = "&Đơn hàng";
            this.btnDonHangPhuTung.UseVisualStyleBackColor = true;
            this.btnDonHangPhuTung.Click += new System.EventHandler(this.btnDonHang_Click);
            // 
            // btnToTrinh_MuaPhuTung
            // 
            this.btnToTrinh_MuaPhuTung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToTrinh_MuaPhuTung.BackgroundImage")));
            this.btnToTrinh_MuaPhuTung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToTrinh_MuaPhuTung.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnToTrinh_MuaPhuTung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToTrinh_MuaPhuTung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToTrinh_MuaPhuTung.Image = ((System.Drawing.Image)(resources.GetObject("btnToTrinh_MuaPhuTung.Image")));
            this.btnToTrinh_MuaPhuTung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToTrinh_MuaPhuTung.Location = new System.Drawing.Point(192, 3);
            this.btnToTrinh_MuaPhuTung.Name = "btnToTrinh_MuaPhuTung";
            this.btnToTrinh_MuaPhuTung.Size = new System.Drawing.Size(158, 32);
            this.btnToTrinh_MuaPhuTung.TabIndex = 50020;
            this.btnToTrinh_MuaPhuTung.Tag = "1";
            this.btnToTrinh_MuaPhuTung.Text = "&Tờ trình";
            this.btnToTrinh_MuaPhuTung.UseVisualStyleBackColor = true;
            this.btnToTrinh_MuaPhuTung.Click += new System.EventHandler(this.btnToTrinh_Click);
            // 
            // btnBangDonGia
            // 
            this.btnBangDonGia.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBangDonGia.BackgroundImage")));
            this.btnBangDonGia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBangDonGia.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBangDonGia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBangDonGia.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBangDonGia.Image = ((System.Drawing.Image)(resources.GetObject("btnBangDonGia.Image")));
            this.btnBangDonGia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangDonGia.Location = new System.Drawing.Point(3, 3);
            this.btnBangDonGia.Name = "btnBangDonGia";
            this.btnBangDonGia.Size = new System.Drawing.Size(187, 32);
            this.btnBangDonGia.TabIndex = 50020;
            this.btnBangDonGia.Tag = "11";
            this.btnBangDonGia.Text = "     &Đơn giá áp dụng";
            this.btnBangDonGia.Click += new System.EventHandler(this.btnBangDonGia_Click);
            // 
            // btnHanMucCP_PhuTung
            // 
            this.btnHanMucCP_PhuTung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHanMucCP_PhuTung.BackgroundImage")));
            this.btnHanMucCP_PhuTung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHanMucCP_PhuTung.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnHanMucCP_PhuTung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHanMucCP_PhuTung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHanMucCP_PhuTung.Image = ((System.Drawing.Image)(resources.GetObject("btnHanMucCP_PhuTung.Image")));
            this.btnHanMucCP_PhuTung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHanMucCP_PhuTung.Location = new System.Drawing.Point(741, 0);
            this.btnHanMucCP_PhuTung.Name = "btnHanMucCP_PhuTung";
            this.btnHanMucCP_PhuTung.Size = new System.Drawing.Size(202, 32);
            this.btnHanMucCP_PhuTung.TabIndex = 50021;
            this.btnHanMucCP_PhuTung.Tag = "1";
            this.btnHanMucCP_PhuTung.Text = "     &Hạn mức CP phụ tùng";
            this.btnHanMucCP_PhuTung.Visible = false;
            this.btnHanMucCP_PhuTung.Click += new System.EventHandler(this.btnHanMucCP_PhuTung_Click);
            // 
            // btnDauThau
            // 
            this.btnDauThau.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDauThau.BackgroundImage")));
            this.btnDauThau.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDauThau.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDauThau.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDauThau.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDauThau.Image = ((System.Drawing.Image)(resources.GetObject("btnDauThau.Image")));
            this.btnDauThau.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDauThau.Location = new System.Drawing.Point(380, 2);
            this.btnDauThau.Name = "btnDauThau";
            this.btnDauThau.Size = new System.Drawing.Size(110, 32);
            this.btnDauThau.TabIndex = 50020;
            this.btnDauThau.Tag = "1";
            this.btnDauThau.Text = "       &Đấu thầu";
            this.btnDauThau.UseVisualStyleBackColor = true;
            this.btnDauThau.Visible = false;
            this.btnDauThau.Click += new System.EventHandler(this.btnDauThau_Click);
            // 
            // pnBaoDuong
            // 
            this.pnBaoDuong.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnBaoDuong.Controls.Add(this.btnNoiDungBaoDuong);
            this.pnBaoDuong.Controls.Add(this.btnTGBaoDuong);
            this.pnBaoDuong.Controls.Add(this.btnBaoCaoSoLuong);
            this.pnBaoDuong.Controls.Add(this.btnKeHoachBaoDuong);
            this.pnBaoDuong.Controls.Add(this.btnTheoDoiBaoDuong);
            this.pnBaoDuong.Controls.Add(this.btnThucHienBaoDuong);
            this.pnBaoDuong.Controls.Add(this.btnBaoCao_SuDungTBi);
            this.pnBaoDuong.Location = new System.Drawing.Point(184, 324);
            this.pnBaoDuong.Name = "pnBaoDuong";
            this.pnBaoDuong.Size = new System.Drawing.Size(1026, 39);
            this.pnBaoDuong.TabIndex = 50048;
            this.pnBaoDuong.Visible = false;
            // 
            // btnNoiDungBaoDuong
            // 
            this.btnNoiDungBaoDuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNoiDungBaoDuong.BackgroundImage")));
            this.btnNoiDungBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNoiDungBaoDuong.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNoiDungBaoDuong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoiDungBaoDuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoiDungBaoDuong.Image = ((System.Drawing.Image)(resources.GetObject("btnNoiDungBaoDuong.Image")));
            this.btnNoiDungBaoDuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoiDungBaoDuong.Location = new System.Drawing.Point(170, 3);
            this.btnNoiDungBaoDuong.Name = "btnNoiDungBaoDuong";
            this.btnNoiDungBaoDuong.Size = new System.Drawing.Size(164, 32);
            this.btnNoiDungBaoDuong.TabIndex = 50028;
            this.btnNoiDungBaoDuong.Tag = "11";
            this.btnNoiDungBaoDuong.Text = "    & Nội dung bảo dưỡng";
            this.btnNoiDungBaoDuong.UseVisualStyleBackColor = true;
            this.btnNoiDungBaoDuong.Click += new System.EventHandler(this.btnNoiDungBaoDuong_Click);
            // 
            // btnTGBaoDuong
            // 
            this.btnTGBaoDuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTGBaoDuong.BackgroundImage")));
            this.btnTGBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTGBaoDuong.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTGBaoDuong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTGBaoDuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTGBaoDuong.Image = ((System.Drawing.Image)(resources.GetObject("btnTGBaoDuong.Image")));
            this.btnTGBaoDuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTGBaoDuong.Location = new System.Drawing.Point(4, 3);
            this.btnTGBaoDuong.Name = "btnTGBaoDuong";
            this.btnTGBaoDuong.Size = new System.Drawing.Size(164, 32);
            this.btnTGBaoDuong.TabIndex = 50027;
            this.btnTGBaoDuong.Tag = "11";
            this.btnTGBaoDuong.Text = "    & TG bảo dưỡng định kỳ";
            this.btnTGBaoDuong.UseVisualStyleBackColor = true;
            this.btnTGBaoDuong.Click += new System.EventHandler(this.btnTGBaoDuong_Click);
            // 
            // btnBaoCaoSoLuong
            // 
            this.btnBaoCaoSoLuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoSoLuong.BackgroundImage")));
            this.btnBaoCaoSoLuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCaoSoLuong.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCaoSoLuong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCaoSoLuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCaoSoLuong.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoSoLuong.Image")));
            this.btnBaoCaoSoLuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCaoSoLuong.Location = new System.Drawing.Point(694, 3);
            this.btnBaoCaoSoLuong.Name = "btnBaoCaoSoLuong";
            this.btnBaoCaoSoLuong.Size = new System.Drawing.Size(177, 32);
            this.btnBaoCaoSoLuong.TabIndex = 50026;
            this.btnBaoCaoSoLuong.Tag = "11";
            this.btnBaoCaoSoLuong.Text = "&Báo cáo bảo dưỡng";
            this.btnBaoCaoSoLuong.UseVisualStyleBackColor = true;
            this.btnBaoCaoSoLuong.Click += new System.EventHandler(this.btnBaoCaoSoLuong_Click);
            // 
            // btnKeHoachBaoDuong
            // 
            this.btnKeHoachBaoDuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeHoachBaoDuong.BackgroundImage")));
            this.btnKeHoachBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeHoachBaoDuong.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnKeHoachBaoDuong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeHoachBaoDuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeHoachBaoDuong.Image = ((System.Drawing.Image)(resources.GetObject("btnKeHoachBaoDuong.Image")));
            this.btnKeHoachBaoDuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKeHoachBaoDuong.Location = new System.Drawing.Point(523, 3);
            this.btnKeHoachBaoDuong.Name = "btnKeHoachBaoDuong";
            this.btnKeHoachBaoDuong.Size = new System.Drawing.Size(170, 32);
            this.btnKeHoachBaoDuong.TabIndex = 50025;
            this.btnKeHoachBaoDuong.Tag = "11";
            this.btnKeHoachBaoDuong.Text = "    &Kế hoạch thực hiện";
            this.btnKeHoachBaoDuong.UseVisualStyleBackColor = true;
            this.btnKeHoachBaoDuong.Click += new System.EventHandler(this.btnKeHoachBaoDuong_Click);
            // 
            // btnTheoDoiBaoDuong
            // 
            this.btnTheoDoiBaoDuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTheoDoiBaoDuong.BackgroundImage")));
            this.btnTheoDoiBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTheoDoiBaoDuong.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTheoDoiBaoDuong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTheoDoiBaoDuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTheoDoiBaoDuong.Image = ((System.Drawing.Image)(resources.GetObject("btnTheoDoiBaoDuong.Image")));
            this.btnTheoDoiBaoDuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTheoDoiBaoDuong.Location = new System.Drawing.Point(335, 3);
            this.btnTheoDoiBaoDuong.Name = "btnTheoDoiBaoDuong";
            this.btnTheoDoiBaoDuong.Size = new System.Drawing.Size(186, 32);
            this.btnTheoDoiBaoDuong.TabIndex = 50021;
            this.btnTheoDoiBaoDuong.Tag = "11";
            this.btnTheoDoiBaoDuong.Text = "     &Lịch bảo dưỡng theo chu kỳ";
            this.btnTheoDoiBaoDuong.UseVisualStyleBackColor = true;
            this.btnTheoDoiBaoDuong.Click += new System.EventHandler(this.btnTheoDoiBaoDuong_Click);
            // 
            // btnThucHienBaoDuong
            // 
            this.btnThucHienBaoDuong.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnThucHienBaoDuong.BackgroundImage")));
            this.btnThucHienBaoDuong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnThucHienBaoDuong.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnThucHienBaoDuong.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThucHienBaoDuong.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThucHienBaoDuong.Image = ((System.Drawing.Image)(resources.GetObject("btnThucHienBaoDuong.Image")));
            this.btnThucHienBaoDuong.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThucHienBaoDuong.Location = new System.Drawing.Point(938, 2);
            this.btnThucHienBaoDuong.Name = "btnThucHienBaoDuong";
            this.btnThucHienBaoDuong.Size = new System.Drawing.Size(58, 32);
            this.btnThucHienBaoDuong.TabIndex = 50020;
            this.btnThucHienBaoDuong.Tag = "11";
            this.btnThucHienBaoDuong.Text = "    & BC Thực hiện bảo dưỡng";
            this.btnThucHienBaoDuong.UseVisualStyleBackColor = true;
            this.btnThucHienBaoDuong.Visible = false;
            this.btnThucHienBaoDuong.Click += new System.EventHandler(this.btnThucHienBaoDuong_Click);
            // 
            // btnBaoCao_SuDungTBi
            // 
            this.btnBaoCao_SuDungTBi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_SuDungTBi.BackgroundImage")));
            this.btnBaoCao_SuDungTBi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCao_SuDungTBi.Enabled = false;
            this.btnBaoCao_SuDungTBi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCao_SuDungTBi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCao_SuDungTBi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCao_SuDungTBi.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_SuDungTBi.Image")));
            this.btnBaoCao_SuDungTBi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao_SuDungTBi.Location = new System.Drawing.Point(974, 3);
            this.btnBaoCao_SuDungTBi.Name = "btnBaoCao_SuDungTBi";
            this.btnBaoCao_SuDungTBi.Size = new System.Drawing.Size(39, 32);
            this.btnBaoCao_SuDungTBi.TabIndex = 50024;
            this.btnBaoCao_SuDungTBi.Tag = "11";
            this.btnBaoCao_SuDungTBi.Text = "      BC Sử dụng thiết bị";
            this.btnBaoCao_SuDungTBi.UseVisualStyleBackColor = true;
            this.btnBaoCao_SuDungTBi.Visible = false;
            this.btnBaoCao_SuDungTBi.Click += new System.EventHandler(this.btnBaoCao_SuDungTBi_Click);
            // 
            // pnQuanLyKho
            // 
            this.pnQuanLyKho.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnQuanLyKho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnQuanLyKho.Controls.Add(this.btnKhoTaiSan);
            this.pnQuanLyKho.Controls.Add(this.btnToTrinh_ThanhLy);
            this.pnQuanLyKho.Controls.Add(this.btnKiemKe);
            this.pnQuanLyKho.Controls.Add(this.btnBienBan);
            this.pnQuanLyKho.Controls.Add(this.btnNhapListHangVe);
            this.pnQuanLyKho.Controls.Add(this.btnNhapKho);
            this.pnQuanLyKho.Controls.Add(this.btnXuatKho);
            this.pnQuanLyKho.Location = new System.Drawing.Point(184, 215);
            this.pnQuanLyKho.Name = "pnQuanLyKho";
            this.pnQuanLyKho.Size = new System.Drawing.Size(1080, 39);
            this.pnQuanLyKho.TabIndex = 50052;
            this.pnQuanLyKho.Visible = false;
            // 
            // btnKhoTaiSan
            // 
            this.btnKhoTaiSan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKhoTaiSan.BackgroundImage")));
            this.btnKhoTaiSan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKhoTaiSan.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnKhoTaiSan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKhoTaiSan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKhoTaiSan.Image = ((System.Drawing.Image)(resources.GetObject("btnKhoTaiSan.Image")));
            this.btnKhoTaiSan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKhoTaiSan.Location = new System.Drawing.Point(4, 4);
            this.btnKhoTaiSan.Name = "btnKhoTaiSan";
            this.btnKhoTaiSan.Size = new System.Drawing.Size(133, 32);
            this.btnKhoTaiSan.TabIndex = 50020;
            this.btnKhoTaiSan.Tag = "1";
            this.btnKhoTaiSan.Text = "    &Thông tin Kho";
            this.btnKhoTaiSan.UseVisualStyleBackColor = true;
            this.btnKhoTaiSan.Click += new System.EventHandler(this.btnKhoTaiSan_Click);
            // 
            // btnToTrinh_ThanhLy
            // 
            this.btnToTrinh_ThanhLy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToTrinh_ThanhLy.BackgroundImage")));
            this.btnToTrinh_ThanhLy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToTrinh_ThanhLy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnToTrinh_ThanhLy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToTrinh_ThanhLy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToTrinh_ThanhLy.Image = ((System.Drawing.Image)(resources.GetObject("btnToTrinh_ThanhLy.Image")));
            this.btnToTrinh_ThanhLy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToTrinh_ThanhLy.Location = new System.Drawing.Point(381, 4);
            this.btnToTrinh_ThanhLy.Name = "btnToTrinh_ThanhLy";
            this.btnToTrinh_ThanhLy.Size = new System.Drawing.Size(136, 32);
            this.btnToTrinh_ThanhLy.TabIndex = 50023;
            this.btnToTrinh_ThanhLy.Tag = "1";
            this.btnToTrinh_ThanhLy.Text = "    &Tờ trình thanh lý";
            this.btnToTrinh_ThanhLy.UseVisualStyleBackColor = true;
            this.btnToTrinh_ThanhLy.Click += new System.EventHandler(this.btnToTrinh_ThanhLy_Click);
            // 
            // btnKiemKe
            // 
            this.btnKiemKe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKiemKe.BackgroundImage")));
            this.btnKiemKe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKiemKe.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnKiemKe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKiemKe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKiemKe.Image = ((System.Drawing.Image)(resources.GetObject("btnKiemKe.Image")));
            this.btnKiemKe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKiemKe.Location = new System.Drawing.Point(666, 2);
            this.btnKiemKe.Name = "btnKiemKe";
            this.btnKiemKe.Size = new System.Drawing.Size(106, 32);
            this.btnKiemKe.TabIndex = 50021;
            this.btnKiemKe.Tag = "1";
            this.btnKiemKe.Text = "     &Kiểm kê";
            this.btnKiemKe.UseVisualStyleBackColor = true;
            this.btnKiemKe.Visible = false;
            this.btnKiemKe.Click += new System.EventHandler(this.btnKiemKe_Click);
            // 
            // btnBienBan
            // 
            this.btnBienBan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBienBan.BackgroundImage")));
            this.btnBienBan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBienBan.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBienBan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBienBan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBienBan.Image = ((System.Drawing.Image)(resources.GetObject("btnBienBan.Image")));
            this.btnBienBan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBienBan.Location = new System.Drawing.Point(916, 2);
            this.btnBienBan.Name = "btnBienBan";
            this.btnBienBan.Size = new System.Drawing.Size(110, 32);
            this.btnBienBan.TabIndex = 50020;
            this.btnBienBan.Tag = "1";
            this.btnBienBan.Text = "     &Giám định";
            this.btnBienBan.UseVisualStyleBackColor = true;
            this.btnBienBan.Visible = false;
            this.btnBienBan.Click += new System.EventHandler(this.btnBienBan_Click);
            // 
            // btnDeNghiThanhLy
            // 
            this.btnDeNghiThanhLy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeNghiThanhLy.BackgroundImage")));
            this.btnDeNghiThanhLy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeNghiThanhLy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnDeNghiThanhLy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeNghiThanhLy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeNghiThanhLy.Image = ((System.Drawing.Image)(resources.GetObject("btnDeNghiThanhLy.Image")));
            this.btnDeNghiThanhLy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeNghiThanhLy.Location = new System.Drawing.Point(854, 2);
            this.btnDeNghiThanhLy.Name = "btnDeNghiThanhLy";
            this.btnDeNghiThanhLy.Size = new System.Drawing.Size(134, 32);
            this.btnDeNghiThanhLy.TabIndex = 50025;
            this.btnDeNghiThanhLy.Tag = "1";
            this.btnDeNghiThanhLy.Text = "    &Đề nghị thanh lý";
            this.btnDeNghiThanhLy.UseVisualStyleBackColor = true;
            this.btnDeNghiThanhLy.Visible = false;
            this.btnDeNghiThanhLy.Click += new System.EventHandler(this.btnDeNghiThanhLy_Click);
            // 
            // btnTiepNhanThanhLy
            // 
            this.btnTiepNhanThanhLy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTiepNhanThanhLy.BackgroundImage")));
            this.btnTiepNhanThanhLy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTiepNhanThanhLy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTiepNhanThanhLy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiepNhanThanhLy.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTiepNhanThanhLy.Image = ((System.Drawing.Image)(resources.GetObject("btnTiepNhanThanhLy.Image")));
            this.btnTiepNhanThanhLy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiepNhanThanhLy.Location = new System.Drawing.Point(702, 2);
            this.btnTiepNhanThanhLy.Name = "btnTiepNhanThanhLy";
            this.btnTiepNhanThanhLy.Size = new System.Drawing.Size(140, 32);
            this.btnTiepNhanThanhLy.TabIndex = 50024;
            this.btnTiepNhanThanhLy.Tag = "1";
            this.btnTiepNhanThanhLy.Text = "    &Tiếp nhận TS Thanh lý";
            this.btnTiepNhanThanhLy.UseVisualStyleBackColor = true;
            this.btnTiepNhanThanhLy.Visible = false;
            this.btnTiepNhanThanhLy.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnQuyetDinhDieuChuyen
            // 
            this.btnQuyetDinhDieuChuyen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnQuyetDinhDieuChuyen.BackgroundImage")));
            this.btnQuyetDinhDieuChuyen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQuyetDinhDieuChuyen.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnQuyetDinhDieuChuyen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuyetDinhDieuChuyen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuyetDinhDieuChuyen.Image = ((System.Drawing.Image)(resources.GetObject("btnQuyetDinhDieuChuyen.Image")));
            this.btnQuyetDinhDieuChuyen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuyetDinhDieuChuyen.Location = new System.Drawing.Point(516, 2);
            this.btnQuyetDinhDieuChuyen.Name = "btnQuyetDinhDieuChuyen";
            this.btnQuyetDinhDieuChuyen.Size = new System.Drawing.Size(103, 32);
            this.btnQuyetDinhDieuChuyen.TabIndex = 50022;
            this.btnQuyetDinhDieuChuyen.Tag = "1";
            this.btnQuyetDinhDieuChuyen.Text = "     &Điều chuyển";
            this.btnQuyetDinhDieuChuyen.UseVisualStyleBackColor = true;
            this.btnQuyetDinhDieuChuyen.Visible = false;
            this.btnQuyetDinhDieuChuyen.Click += new System.EventHandler(this.btnQuyetDinhDieuChuyen_Click);
            // 
            // pnSuaChua
            // 
            this.pnSuaChua.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnSuaChua.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnSuaChua.Controls.Add(this.btnNoiDungSC);
            this.pnSuaChua.Controls.Add(this.btnGiaoViTriSC);
            this.pnSuaChua.Controls.Add(this.btnPhieuXuatPhuTung);
            this.pnSuaChua.Controls.Add(this.btnBCSC);
            this.pnSuaChua.Controls.Add(this.btnThucHienSuaChua);
            this.pnSuaChua.Location = new System.Drawing.Point(184, 388);
            this.pnSuaChua.Name = "pnSuaChua";
            this.pnSuaChua.Size = new System.Drawing.Size(1026, 37);
            this.pnSuaChua.TabIndex = 50055;
            this.pnSuaChua.Visible = false;
            // 
            // btnNoiDungSC
            // 
            this.btnNoiDungSC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNoiDungSC.BackgroundImage")));
            this.btnNoiDungSC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNoiDungSC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNoiDungSC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoiDungSC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoiDungSC.Image = ((System.Drawing.Image)(resources.GetObject("btnNoiDungSC.Image")));
            this.btnNoiDungSC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNoiDungSC.Location = new System.Drawing.Point(248, 2);
            this.btnNoiDungSC.Name = "btnNoiDungSC";
            this.btnNoiDungSC.Size = new System.Drawing.Size(164, 32);
            this.btnNoiDungSC.TabIndex = 50031;
            this.btnNoiDungSC.Tag = "11";
            this.btnNoiDungSC.Text = "    & Nội dung sửa chữa";
            this.btnNoiDungSC.UseVisualStyleBackColor = true;
            this.btnNoiDungSC.Click += new System.EventHandler(this.btnNoiDungSC_Click);
            // 
            // btnGiaoViTriSC
            // 
            this.btnGiaoViTriSC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGiaoViTriSC.BackgroundImage")));
            this.btnGiaoViTriSC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGiaoViTriSC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnGiaoViTriSC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGiaoViTriSC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGiaoViTriSC.Image = ((System.Drawing.Image)(resources.GetObject("btnGiaoViTriSC.Image")));
            this.btnGiaoViTriSC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGiaoViTriSC.Location = new System.Drawing.Point(3, 2);
            this.btnGiaoViTriSC.Name = "btnGiaoViTriSC";
            this.btnGiaoViTriSC.Size = new System.Drawing.Size(244, 32);
            this.btnGiaoViTriSC.TabIndex = 50030;
            this.btnGiaoViTriSC.Tag = "11";
            this.btnGiaoViTriSC.Text = "    & Giao vị trí sửa chữa/bảo dưỡng";
            this.btnGiaoViTriSC.UseVisualStyleBackColor = true;
            this.btnGiaoViTriSC.Click += new System.EventHandler(this.btnGiaoViTriSC_Click);
            // 
            // btnPhieuXuatPhuTung
            // 
            this.btnPhieuXuatPhuTung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPhieuXuatPhuTung.BackgroundImage")));
            this.btnPhieuXuatPhuTung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPhieuXuatPhuTung.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPhieuXuatPhuTung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPhieuXuatPhuTung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPhieuXuatPhuTung.Image = ((System.Drawing.Image)(resources.GetObject("btnPhieuXuatPhuTung.Image")));
            this.btnPhieuXuatPhuTung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPhieuXuatPhuTung.Location = new System.Drawing.Point(579, 2);
            this.btnPhieuXuatPhuTung.Name = "btnPhieuXuatPhuTung";
            this.btnPhieuXuatPhuTung.Size = new System.Drawing.Size(161, 32);
            this.btnPhieuXuatPhuTung.TabIndex = 50029;
            this.btnPhieuXuatPhuTung.Tag = "1";
            this.btnPhieuXuatPhuTung.Text = "     &Phiếu xuất phụ tùng";
            this.btnPhieuXuatPhuTung.UseVisualStyleBackColor = true;
            this.btnPhieuXuatPhuTung.Click += new System.EventHandler(this.btnPhieuXuatPhuTung_Click);
            // 
            // btnBCSC
            // 
            this.btnBCSC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBCSC.BackgroundImage")));
            this.btnBCSC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBCSC.ContextMenuStrip = this.contextMenuStrip1;
            this.btnBCSC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBCSC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCSC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBCSC.Image = ((System.Drawing.Image)(resources.GetObject("btnBCSC.Image")));
            this.btnBCSC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBCSC.Location = new System.Drawing.Point(742, 2);
            this.btnBCSC.Name = "btnBCSC";
            this.btnBCSC.Size = new System.Drawing.Size(171, 32);
            this.btnBCSC.TabIndex = 50028;
            this.btnBCSC.Tag = "11";
            this.btnBCSC.Text = "    &Báo cáo sửa chữa";
            this.btnBCSC.UseVisualStyleBackColor = true;
            this.btnBCSC.Click += new System.EventHandler(this.btnBCSC_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bcTHSC,
            this.bcKQSC});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(220, 48);
            // 
            // bcTHSC
            // 
            this.bcTHSC.Name = "bcTHSC";
            this.bcTHSC.Size = new System.Drawing.Size(219, 22);
            this.bcTHSC.Text = "Báo cáo thực hiện sửa chữa";
            this.bcTHSC.Click += new System.EventHandler(this.bcTHSC_Click);
            // 
            // bcKQSC
            // 
            this.bcKQSC.Name = "bcKQSC";
            this.bcKQSC.Size = new System.Drawing.Size(219, 22);
            this.bcKQSC.Text = "Báo cáo kết quả sửa chữa";
            this.bcKQSC.Click += new System.EventHandler(this.bcKQSC_Click);
            // 
            // btnThucHienSuaChua
            // 
            this.btnThucHienSuaChua.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnThucHienSuaChua.BackgroundImage")));
            this.btnThucHienSuaChua.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnThucHienSuaChua.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnThucHienSuaChua.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThucHienSuaChua.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThucHienSuaChua.Image = ((System.Drawing.Image)(resources.GetObject("btnThucHienSuaChua.Image")));
            this.btnThucHienSuaChua.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThucHienSuaChua.Location = new System.Drawing.Point(413, 2);
            this.btnThucHienSuaChua.Name = "btnThucHienSuaChua";
            this.btnThucHienSuaChua.Size = new System.Drawing.Size(164, 32);
            this.btnThucHienSuaChua.TabIndex = 50022;
            this.btnThucHienSuaChua.Tag = "11";
            this.btnThucHienSuaChua.Text = "   &Thực hiện sửa chữa";
            this.btnThucHienSuaChua.UseVisualStyleBackColor = true;
            this.btnThucHienSuaChua.Click += new System.EventHandler(this.btnThucHienSuaChua_Click);
            // 
            // btnCapPhuTungSC
            // 
            this.btnCapPhuTungSC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCapPhuTungSC.BackgroundImage")));
            this.btnCapPhuTungSC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCapPhuTungSC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCapPhuTungSC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapPhuTungSC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapPhuTungSC.Image = ((System.Drawing.Image)(resources.GetObject("btnCapPhuTungSC.Image")));
            this.btnCapPhuTungSC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapPhuTungSC.Location = new System.Drawing.Point(758, 2);
            this.btnCapPhuTungSC.Name = "btnCapPhuTungSC";
            this.btnCapPhuTungSC.Size = new System.Drawing.Size(200, 32);
            this.btnCapPhuTungSC.TabIndex = 50024;
            this.btnCapPhuTungSC.Tag = "11";
            this.btnCapPhuTungSC.Text = "&Cấp phụ tùng sửa chữa";
            this.btnCapPhuTungSC.UseVisualStyleBackColor = true;
            this.btnCapPhuTungSC.Visible = false;
            this.btnCapPhuTungSC.Click += new System.EventHandler(this.btnCapPhuTungSC_Click);
            // 
            // btnBaoCaoThongKe
            // 
            this.btnBaoCaoThongKe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoThongKe.BackgroundImage")));
            this.btnBaoCaoThongKe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCaoThongKe.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCaoThongKe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCaoThongKe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCaoThongKe.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoThongKe.Image")));
            this.btnBaoCaoThongKe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCaoThongKe.Location = new System.Drawing.Point(708, 1);
            this.btnBaoCaoThongKe.Name = "btnBaoCaoThongKe";
            this.btnBaoCaoThongKe.Size = new System.Drawing.Size(202, 32);
            this.btnBaoCaoThongKe.TabIndex = 50023;
            this.btnBaoCaoThongKe.Tag = "11";
            this.btnBaoCaoThongKe.Text = "    &Báo cáo thống kê SC";
            this.btnBaoCaoThongKe.UseVisualStyleBackColor = true;
            this.btnBaoCaoThongKe.UseWaitCursor = true;
            this.btnBaoCaoThongKe.Visible = false;
            this.btnBaoCaoThongKe.Click += new System.EventHandler(this.btnBaoCaoThongKe_Click);
            // 
            // btnTiepNhanYeuCau
            // 
            this.btnTiepNhanYeuCau.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTiepNhanYeuCau.BackgroundImage")));
            this.btnTiepNhanYeuCau.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTiepNhanYeuCau.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTiepNhanYeuCau.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTiepNhanYeuCau.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTiepNhanYeuCau.Image = ((System.Drawing.Image)(resources.GetObject("btnTiepNhanYeuCau.Image")));
            this.btnTiepNhanYeuCau.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTiepNhanYeuCau.Location = new System.Drawing.Point(620, 4);
            this.btnTiepNhanYeuCau.Name = "btnTiepNhanYeuCau";
            this.btnTiepNhanYeuCau.Size = new System.Drawing.Size(185, 32);
            this.btnTiepNhanYeuCau.TabIndex = 50021;
            this.btnTiepNhanYeuCau.Tag = "11";
            this.btnTiepNhanYeuCau.Text = "     &Tiếp nhận yêu cầu";
            this.btnTiepNhanYeuCau.UseVisualStyleBackColor = true;
            this.btnTiepNhanYeuCau.Visible = false;
            this.btnTiepNhanYeuCau.Click += new System.EventHandler(this.btnTiepNhanYeuCau_Click);
            // 
            // btnXepHang
            // 
            this.btnXepHang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnXepHang.BackgroundImage")));
            this.btnXepHang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnXepHang.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnXepHang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXepHang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXepHang.Image = ((System.Drawing.Image)(resources.GetObject("btnXepHang.Image")));
            this.btnXepHang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXepHang.Location = new System.Drawing.Point(896, 5);
            this.btnXepHang.Name = "btnXepHang";
            this.btnXepHang.Size = new System.Drawing.Size(150, 28);
            this.btnXepHang.TabIndex = 50027;
            this.btnXepHang.Tag = "11";
            this.btnXepHang.Text = "      BC Xếp hạng cơ điện";
            this.btnXepHang.UseVisualStyleBackColor = true;
            this.btnXepHang.Visible = false;
            this.btnXepHang.Click += new System.EventHandler(this.btnXepHang_Click);
            // 
            // pnBaoCao
            // 
            this.pnBaoCao.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnBaoCao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnBaoCao.Controls.Add(this.button4);
            this.pnBaoCao.Controls.Add(this.btnThueMuon);
            this.pnBaoCao.Controls.Add(this.btnBCLuanChuyen_new);
            this.pnBaoCao.Controls.Add(this.btnBaoCaoSoLuong_New);
            this.pnBaoCao.Controls.Add(this.btnTheoDoiDC);
            this.pnBaoCao.Controls.Add(this.btnBCCongSuat);
            this.pnBaoCao.Controls.Add(this.btnBC_CongNhanSuDungTB);
            this.pnBaoCao.Controls.Add(this.btnBCViTri);
            this.pnBaoCao.Controls.Add(this.btnBaoCao_ThanhLy);
            this.pnBaoCao.Controls.Add(this.btnBaoCao_LuanChuyenThietBi);
            this.pnBaoCao.Controls.Add(this.btnBaoCao_SoLuongThietBi);
            this.pnBaoCao.Location = new System.Drawing.Point(184, 429);
            this.pnBaoCao.Name = "pnBaoCao";
            this.pnBaoCao.Size = new System.Drawing.Size(1185, 37);
            this.pnBaoCao.TabIndex = 50056;
            this.pnBaoCao.Visible = false;
            // 
            // button4
            // 
            this.button4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button4.BackgroundImage")));
            this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(506, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(171, 32);
            this.button4.TabIndex = 50037;
            this.button4.Tag = "11";
            this.button4.Text = "   &Báo cáo nhập xuất";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // btnThueMuon
            // 
            this.btnThueMuon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnThueMuon.BackgroundImage")));
            this.btnThueMuon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnThueMuon.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnThueMuon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThueMuon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThueMuon.Image = ((System.Drawing.Image)(resources.GetObject("btnThueMuon.Image")));
            this.btnThueMuon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThueMuon.Location = new System.Drawing.Point(333, 2);
            this.btnThueMuon.Name = "btnThueMuon";
            this.btnThueMuon.Size = new System.Drawing.Size(171, 32);
            this.btnThueMuon.TabIndex = 50036;
            this.btnThueMuon.Tag = "11";
            this.btnThueMuon.Text = "   &Báo cáo thuê mượn";
            this.btnThueMuon.UseVisualStyleBackColor = true;
            this.btnThueMuon.Click += new System.EventHandler(this.btnThueMuon_Click);
            // 
            // btnBCLuanChuyen_new
            // 
            this.btnBCLuanChuyen_new.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBCLuanChuyen_new.BackgroundImage")));
            this.btnBCLuanChuyen_new.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBCLuanChuyen_new.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBCLuanChuyen_new.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCLuanChuyen_new.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBCLuanChuyen_new.Image = ((System.Drawing.Image)(resources.GetObject("btnBCLuanChuyen_new.Image")));
            this.btnBCLuanChuyen_new.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBCLuanChuyen_new.Location = new System.Drawing.Point(160, 2);
            this.btnBCLuanChuyen_new.Name = "btnBCLuanChuyen_new";
            this.btnBCLuanChuyen_new.Size = new System.Drawing.Size(171, 32);
            this.btnBCLuanChuyen_new.TabIndex = 50035;
            this.btnBCLuanChuyen_new.Tag = "11";
            this.btnBCLuanChuyen_new.Text = "   &BC luân chuyển nội bộ";
            this.btnBCLuanChuyen_new.UseVisualStyleBackColor = true;
            this.btnBCLuanChuyen_new.Click += new System.EventHandler(this.btnBCLuanChuyen_new_Click);
            // 
            // btnBaoCaoSoLuong_New
            // 
            this.btnBaoCaoSoLuong_New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoSoLuong_New.BackgroundImage")));
            this.btnBaoCaoSoLuong_New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCaoSoLuong_New.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCaoSoLuong_New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCaoSoLuong_New.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCaoSoLuong_New.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoSoLuong_New.Image")));
            this.btnBaoCaoSoLuong_New.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCaoSoLuong_New.Location = new System.Drawing.Point(4, 2);
            this.btnBaoCaoSoLuong_New.Name = "btnBaoCaoSoLuong_New";
            this.btnBaoCaoSoLuong_New.Size = new System.Drawing.Size(154, 32);
            this.btnBaoCaoSoLuong_New.TabIndex = 50034;
            this.btnBaoCaoSoLuong_New.Tag = "11";
            this.btnBaoCaoSoLuong_New.Text = "    &Báo cáo số lượng";
            this.btnBaoCaoSoLuong_New.UseVisualStyleBackColor = true;
            this.btnBaoCaoSoLuong_New.Click += new System.EventHandler(this.btnBaoCaoSoLuong_New_Click);
            // 
            // btnTheoDoiDC
            // 
            this.btnTheoDoiDC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTheoDoiDC.BackgroundImage")));
            this.btnTheoDoiDC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTheoDoiDC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnTheoDoiDC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTheoDoiDC.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTheoDoiDC.Image = ((System.Drawing.Image)(resources.GetObject("btnTheoDoiDC.Image")));
            this.btnTheoDoiDC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTheoDoiDC.Location = new System.Drawing.Point(854, 0);
            this.btnTheoDoiDC.Name = "btnTheoDoiDC";
            this.btnTheoDoiDC.Size = new System.Drawing.Size(151, 28);
            this.btnTheoDoiDC.TabIndex = 50033;
            this.btnTheoDoiDC.Tag = "11";
            this.btnTheoDoiDC.Text = "     Theo dõi điều chuyển";
            this.btnTheoDoiDC.UseVisualStyleBackColor = true;
            this.btnTheoDoiDC.Visible = false;
            this.btnTheoDoiDC.Click += new System.EventHandler(this.btnTheoDoiDC_Click);
            // 
            // btnBCCongSuat
            // 
            this.btnBCCongSuat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBCCongSuat.BackgroundImage")));
            this.btnBCCongSuat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBCCongSuat.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBCCongSuat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCCongSuat.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBCCongSuat.Image = ((System.Drawing.Image)(resources.GetObject("btnBCCongSuat.Image")));
            this.btnBCCongSuat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBCCongSuat.Location = new System.Drawing.Point(748, 3);
            this.btnBCCongSuat.Name = "btnBCCongSuat";
            this.btnBCCongSuat.Size = new System.Drawing.Size(160, 28);
            this.btnBCCongSuat.TabIndex = 50032;
            this.btnBCCongSuat.Tag = "11";
            this.btnBCCongSuat.Text = "    BC Tổng hợp công suất máy";
            this.btnBCCongSuat.UseVisualStyleBackColor = true;
            this.btnBCCongSuat.Visible = false;
            this.btnBCCongSuat.Click += new System.EventHandler(this.btnBCCongSuat_Click);
            // 
            // btnBC_CongNhanSuDungTB
            // 
            this.btnBC_CongNhanSuDungTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBC_CongNhanSuDungTB.BackgroundImage")));
            this.btnBC_CongNhanSuDungTB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBC_CongNhanSuDungTB.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBC_CongNhanSuDungTB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBC_CongNhanSuDungTB.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBC_CongNhanSuDungTB.Image = ((System.Drawing.Image)(resources.GetObject("btnBC_CongNhanSuDungTB.Image")));
            this.btnBC_CongNhanSuDungTB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBC_CongNhanSuDungTB.Location = new System.Drawing.Point(830, 0);
            this.btnBC_CongNhanSuDungTB.Name = "btnBC_CongNhanSuDungTB";
            this.btnBC_CongNhanSuDungTB.Size = new System.Drawing.Size(175, 28);
            this.btnBC_CongNhanSuDungTB.TabIndex = 50031;
            this.btnBC_CongNhanSuDungTB.Tag = "11";
            this.btnBC_CongNhanSuDungTB.Text = "    BC công nhân sử dụng TB";
            this.btnBC_CongNhanSuDungTB.UseVisualStyleBackColor = true;
            this.btnBC_CongNhanSuDungTB.Visible = false;
            this.btnBC_CongNhanSuDungTB.Click += new System.EventHandler(this.btnBC_CongNhanSuDungTB_Click);
            // 
            // btnBCViTri
            // 
            this.btnBCViTri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBCViTri.BackgroundImage")));
            this.btnBCViTri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBCViTri.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBCViTri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCViTri.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBCViTri.Image = ((System.Drawing.Image)(resources.GetObject("btnBCViTri.Image")));
            this.btnBCViTri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBCViTri.Location = new System.Drawing.Point(868, 8);
            this.btnBCViTri.Name = "btnBCViTri";
            this.btnBCViTri.Size = new System.Drawing.Size(152, 28);
            this.btnBCViTri.TabIndex = 50030;
            this.btnBCViTri.Tag = "11";
            this.btnBCViTri.Text = "    BC Theo dõi tài sản";
            this.btnBCViTri.UseVisualStyleBackColor = true;
            this.btnBCViTri.Visible = false;
            this.btnBCViTri.Click += new System.EventHandler(this.btnBCViTri_Click);
            // 
            // btnBaoCao_ThanhLy
            // 
            this.btnBaoCao_ThanhLy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_ThanhLy.BackgroundImage")));
            this.btnBaoCao_ThanhLy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCao_ThanhLy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCao_ThanhLy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCao_ThanhLy.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCao_ThanhLy.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_ThanhLy.Image")));
            this.btnBaoCao_ThanhLy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao_ThanhLy.Location = new System.Drawing.Point(795, 4);
            this.btnBaoCao_ThanhLy.Name = "btnBaoCao_ThanhLy";
            this.btnBaoCao_ThanhLy.Size = new System.Drawing.Size(160, 28);
            this.btnBaoCao_ThanhLy.TabIndex = 50025;
            this.btnBaoCao_ThanhLy.Tag = "11";
            this.btnBaoCao_ThanhLy.Text = "    BC Đề nghị thanh lý";
            this.btnBaoCao_ThanhLy.UseVisualStyleBackColor = true;
            this.btnBaoCao_ThanhLy.Visible = false;
            this.btnBaoCao_ThanhLy.Click += new System.EventHandler(this.btnBaoCao_ThueMuon_Click);
            // 
            // btnBaoCao_LuanChuyenThietBi
            // 
            this.btnBaoCao_LuanChuyenThietBi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_LuanChuyenThietBi.BackgroundImage")));
            this.btnBaoCao_LuanChuyenThietBi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCao_LuanChuyenThietBi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCao_LuanChuyenThietBi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCao_LuanChuyenThietBi.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCao_LuanChuyenThietBi.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_LuanChuyenThietBi.Image")));
            this.btnBaoCao_LuanChuyenThietBi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao_LuanChuyenThietBi.Location = new System.Drawing.Point(741, 4);
            this.btnBaoCao_LuanChuyenThietBi.Name = "btnBaoCao_LuanChuyenThietBi";
            this.btnBaoCao_LuanChuyenThietBi.Size = new System.Drawing.Size(160, 28);
            this.btnBaoCao_LuanChuyenThietBi.TabIndex = 50023;
            this.btnBaoCao_LuanChuyenThietBi.Tag = "11";
            this.btnBaoCao_LuanChuyenThietBi.Text = "      &BC luân chuyển thiết bị";
            this.btnBaoCao_LuanChuyenThietBi.UseVisualStyleBackColor = true;
            this.btnBaoCao_LuanChuyenThietBi.Visible = false;
            this.btnBaoCao_LuanChuyenThietBi.Click += new System.EventHandler(this.btnBaoCao_LuanChuyenThietBi_Click);
            // 
            // btnBaoCao_SoLuongThietBi
            // 
            this.btnBaoCao_SoLuongThietBi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_SoLuongThietBi.BackgroundImage")));
            this.btnBaoCao_SoLuongThietBi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCao_SoLuongThietBi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCao_SoLuongThietBi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCao_SoLuongThietBi.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCao_SoLuongThietBi.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao_SoLuongThietBi.Image")));
            this.btnBaoCao_SoLuongThietBi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao_SoLuongThietBi.Location = new System.Drawing.Point(901, 8);
            this.btnBaoCao_SoLuongThietBi.Name = "btnBaoCao_SoLuongThietBi";
            this.btnBaoCao_SoLuongThietBi.Size = new System.Drawing.Size(150, 28);
            this.btnBaoCao_SoLuongThietBi.TabIndex = 50022;
            this.btnBaoCao_SoLuongThietBi.Tag = "11";
            this.btnBaoCao_SoLuongThietBi.Text = "      &BC Số lượng thiết bị";
            this.btnBaoCao_SoLuongThietBi.UseVisualStyleBackColor = true;
            this.btnBaoCao_SoLuongThietBi.Visible = false;
            this.btnBaoCao_SoLuongThietBi.Click += new System.EventHandler(this.btnBaoCao_SoLuongThietBi_Click);
            // 
            // pnDauThau
            // 
            this.pnDauThau.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnDauThau.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnDauThau.Controls.Add(this.btnDeNghiThanhLy);
            this.pnDauThau.Controls.Add(this.btnDauThau);
            this.pnDauThau.Controls.Add(this.btnQuyetDinhDieuChuyen);
            this.pnDauThau.Controls.Add(this.btnTiepNhanThanhLy);
            this.pnDauThau.Location = new System.Drawing.Point(151, 128);
            this.pnDauThau.Name = "pnDauThau";
            this.pnDauThau.Size = new System.Drawing.Size(1026, 39);
            this.pnDauThau.TabIndex = 50057;
            this.pnDauThau.Visible = false;
            // 
            // pnQuanLyThietBi
            // 
            this.pnQuanLyThietBi.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnQuanLyThietBi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnQuanLyThietBi.Controls.Add(this.btnCapNhat_TinhTrang);
            this.pnQuanLyThietBi.Controls.Add(this.btnBaoCaoViTri);
            this.pnQuanLyThietBi.Controls.Add(this.btnSoMayTrongKho);
            this.pnQuanLyThietBi.Controls.Add(this.btnSuDungTaiSan);
            this.pnQuanLyThietBi.Controls.Add(this.btnQRCODE);
            this.pnQuanLyThietBi.Controls.Add(this.btnViTriTaiSan);
            this.pnQuanLyThietBi.Location = new System.Drawing.Point(184, 260);
            this.pnQuanLyThietBi.Name = "pnQuanLyThietBi";
            this.pnQuanLyThietBi.Size = new System.Drawing.Size(1026, 39);
            this.pnQuanLyThietBi.TabIndex = 50058;
            this.pnQuanLyThietBi.Visible = false;
            // 
            // btnCapNhat_TinhTrang
            // 
            this.btnCapNhat_TinhTrang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCapNhat_TinhTrang.BackgroundImage")));
            this.btnCapNhat_TinhTrang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCapNhat_TinhTrang.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCapNhat_TinhTrang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhat_TinhTrang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhat_TinhTrang.Image = ((System.Drawing.Image)(resources.GetObject("btnCapNhat_TinhTrang.Image")));
            this.btnCapNhat_TinhTrang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhat_TinhTrang.Location = new System.Drawing.Point(578, 2);
            this.btnCapNhat_TinhTrang.Name = "btnCapNhat_TinhTrang";
            this.btnCapNhat_TinhTrang.Size = new System.Drawing.Size(87, 32);
            this.btnCapNhat_TinhTrang.TabIndex = 50026;
            this.btnCapNhat_TinhTrang.Tag = "1";
            this.btnCapNhat_TinhTrang.Text = "&Cập nhật tình trạng thiết bị";
            this.btnCapNhat_TinhTrang.UseVisualStyleBackColor = true;
            this.btnCapNhat_TinhTrang.Visible = false;
            this.btnCapNhat_TinhTrang.Click += new System.EventHandler(this.btnCapNhat_TinhTrang_Click);
            // 
            // btnBaoCaoViTri
            // 
            this.btnBaoCaoViTri.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoViTri.BackgroundImage")));
            this.btnBaoCaoViTri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBaoCaoViTri.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBaoCaoViTri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCaoViTri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCaoViTri.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCaoViTri.Image")));
            this.btnBaoCaoViTri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCaoViTri.Location = new System.Drawing.Point(4, 3);
            this.btnBaoCaoViTri.Name = "btnBaoCaoViTri";
            this.btnBaoCaoViTri.Size = new System.Drawing.Size(158, 32);
            this.btnBaoCaoViTri.TabIndex = 50025;
            this.btnBaoCaoViTri.Tag = "1";
            this.btnBaoCaoViTri.Text = "&QL Thẻ tài sản";
            this.btnBaoCaoViTri.UseVisualStyleBackColor = true;
            this.btnBaoCaoViTri.Click += new System.EventHandler(this.btnBaoCaoViTri_Click);
            // 
            // btnSoMayTrongKho
            // 
            this.btnSoMayTrongKho.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSoMayTrongKho.BackgroundImage")));
            this.btnSoMayTrongKho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSoMayTrongKho.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSoMayTrongKho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSoMayTrongKho.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSoMayTrongKho.Image = ((System.Drawing.Image)(resources.GetObject("btnSoMayTrongKho.Image")));
            this.btnSoMayTrongKho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSoMayTrongKho.Location = new System.Drawing.Point(666, 2);
            this.btnSoMayTrongKho.Name = "btnSoMayTrongKho";
            this.btnSoMayTrongKho.Size = new System.Drawing.Size(176, 32);
            this.btnSoMayTrongKho.TabIndex = 50024;
            this.btnSoMayTrongKho.Tag = "1";
            this.btnSoMayTrongKho.Text = "&Tổng hợp công suất máy";
            this.btnSoMayTrongKho.UseVisualStyleBackColor = true;
            this.btnSoMayTrongKho.Visible = false;
            this.btnSoMayTrongKho.Click += new System.EventHandler(this.btnSoMayTrongKho_Click);
            // 
            // btnSuDungTaiSan
            // 
            this.btnSuDungTaiSan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSuDungTaiSan.BackgroundImage")));
            this.btnSuDungTaiSan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSuDungTaiSan.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSuDungTaiSan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuDungTaiSan.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSuDungTaiSan.Image = ((System.Drawing.Image)(resources.GetObject("btnSuDungTaiSan.Image")));
            this.btnSuDungTaiSan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSuDungTaiSan.Location = new System.Drawing.Point(854, 2);
            this.btnSuDungTaiSan.Name = "btnSuDungTaiSan";
            this.btnSuDungTaiSan.Size = new System.Drawing.Size(166, 32);
            this.btnSuDungTaiSan.TabIndex = 50023;
            this.btnSuDungTaiSan.Tag = "1";
            this.btnSuDungTaiSan.Text = "&Sử dụng tài sản";
            this.btnSuDungTaiSan.UseVisualStyleBackColor = true;
            this.btnSuDungTaiSan.Visible = false;
            this.btnSuDungTaiSan.Click += new System.EventHandler(this.btnSuDungTaiSan_Click);
            // 
            // btnQRCODE
            // 
            this.btnQRCODE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnQRCODE.BackgroundImage")));
            this.btnQRCODE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQRCODE.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnQRCODE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQRCODE.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQRCODE.Image = ((System.Drawing.Image)(resources.GetObject("btnQRCODE.Image")));
            this.btnQRCODE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQRCODE.Location = new System.Drawing.Point(320, 3);
            this.btnQRCODE.Name = "btnQRCODE";
            this.btnQRCODE.Size = new System.Drawing.Size(146, 32);
            this.btnQRCODE.TabIndex = 50021;
            this.btnQRCODE.Tag = "1";
            this.btnQRCODE.Text = "&QR CODE";
            this.btnQRCODE.UseVisualStyleBackColor = true;
            this.btnQRCODE.Click += new System.EventHandler(this.btnQRCODE_Click);
            // 
            // btnViTriTaiSan
            // 
            this.btnViTriTaiSan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViTriTaiSan.BackgroundImage")));
            this.btnViTriTaiSan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnViTriTaiSan.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnViTriTaiSan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViTriTaiSan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViTriTaiSan.Image = ((System.Drawing.Image)(resources.GetObject("btnViTriTaiSan.Image")));
            this.btnViTriTaiSan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnViTriTaiSan.Location = new System.Drawing.Point(165, 3);
            this.btnViTriTaiSan.Name = "btnViTriTaiSan";
            this.btnViTriTaiSan.Size = new System.Drawing.Size(153, 32);
            this.btnViTriTaiSan.TabIndex = 50020;
            this.btnViTriTaiSan.Tag = "1";
            this.btnViTriTaiSan.Text = "&Vị trí tài sản";
            this.btnViTriTaiSan.UseVisualStyleBackColor = true;
            this.btnViTriTaiSan.Click += new System.EventHandler(this.btnViTriTaiSan_Click);
            // 
            // pnDienLanh
            // 
            this.pnDienLanh.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnDienLanh.Controls.Add(this.button1);
            this.pnDienLanh.Controls.Add(this.btnDSBienAp);
            this.pnDienLanh.Location = new System.Drawing.Point(4, 522);
            this.pnDienLanh.Name = "pnDienLanh";
            this.pnDienLanh.Size = new System.Drawing.Size(1368, 46);
            this.pnDienLanh.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(218, 3);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(302, 40);
            this.button1.TabIndex = 50024;
            this.button1.Tag = "1";
            this.button1.Text = "&Kiểm tra công suất biến áp";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnDSBienAp
            // 
            this.btnDSBienAp.Location = new System.Drawing.Point(0, 0);
            this.btnDSBienAp.Name = "btnDSBienAp";
            this.btnDSBienAp.Size = new System.Drawing.Size(75, 23);
            this.btnDSBienAp.TabIndex = 50025;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.Location = new System.Drawing.Point(3, 519);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1368, 46);
            this.panel2.TabIndex = 0;
            // 
            // pnDien
            // 
            this.pnDien.AutoScroll = true;
            this.pnDien.BackColor = System.Drawing.Color.Snow;
            this.pnDien.Controls.Add(this.button2);
            this.pnDien.Controls.Add(this.button3);
            this.pnDien.Location = new System.Drawing.Point(4, 491);
            this.pnDien.Name = "pnDien";
            this.pnDien.Size = new System.Drawing.Size(1368, 46);
            this.pnDien.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(229, 3);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(234, 40);
            this.button2.TabIndex = 50026;
            this.button2.Tag = "1";
            this.button2.Text = "&Số máy trong kho";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(4, 3);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(222, 40);
            this.button3.TabIndex = 50025;
            this.button3.Tag = "1";
            this.button3.Text = "&Sử dụng tài sản";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // pnDienLanhCu
            // 
            this.pnDienLanhCu.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnDienLanhCu.Controls.Add(this.btn);
            this.pnDienLanhCu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDienLanhCu.Location = new System.Drawing.Point(3, 502);
            this.pnDienLanhCu.Name = "pnDienLanhCu";
            this.pnDienLanhCu.Size = new System.Drawing.Size(1368, 46);
            this.pnDienLanhCu.TabIndex = 0;
            // 
            // btn
            // 
            this.btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn.BackgroundImage")));
            this.btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn.Image = ((System.Drawing.Image)(resources.GetObject("btn.Image")));
            this.btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn.Location = new System.Drawing.Point(5, 2);
            this.btn.Margin = new System.Windows.Forms.Padding(4);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(249, 40);
            this.btn.TabIndex = 50021;
            this.btn.Tag = "11";
            this.btn.Text = "     &Đơn giá áp dụng";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel4.Controls.Add(this.button6);
            this.panel4.Location = new System.Drawing.Point(4, 496);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1368, 46);
            this.panel4.TabIndex = 0;
            // 
            // button6
            // 
            this.button6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button6.BackgroundImage")));
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Image = ((System.Drawing.Image)(resources.GetObject("button6.Image")));
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.Location = new System.Drawing.Point(560, 3);
            this.button6.Margin = new System.Windows.Forms.Padding(4);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(249, 40);
            this.button6.TabIndex = 50021;
            this.button6.Tag = "11";
            this.button6.Text = "     &Đơn giá áp dụng";
            // 
            // pnCanDoi
            // 
            this.pnCanDoi.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCanDoi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnCanDoi.Controls.Add(this.btnKeHoachThucHien);
            this.pnCanDoi.Controls.Add(this.btnNhuCauCanDoi);
            this.pnCanDoi.Controls.Add(this.btnPhanLoaiMayCN);
            this.pnCanDoi.Controls.Add(this.btnBangCanDoi);
            this.pnCanDoi.Controls.Add(this.btnMaHang);
            this.pnCanDoi.Controls.Add(this.btnCapPhuTungSC);
            this.pnCanDoi.Controls.Add(this.btnBaoCaoThongKe);
            this.pnCanDoi.Controls.Add(this.btnXepHang);
            this.pnCanDoi.Controls.Add(this.btnTiepNhanYeuCau);
            this.pnCanDoi.Location = new System.Drawing.Point(158, 483);
            this.pnCanDoi.Name = "pnCanDoi";
            this.pnCanDoi.Size = new System.Drawing.Size(1026, 39);
            this.pnCanDoi.TabIndex = 50059;
            this.pnCanDoi.Visible = false;
            // 
            // btnKeHoachThucHien
            // 
            this.btnKeHoachThucHien.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeHoachThucHien.BackgroundImage")));
            this.btnKeHoachThucHien.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeHoachThucHien.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnKeHoachThucHien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeHoachThucHien.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeHoachThucHien.Image = ((System.Drawing.Image)(resources.GetObject("btnKeHoachThucHien.Image")));
            this.btnKeHoachThucHien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKeHoachThucHien.Location = new System.Drawing.Point(577, 4);
            this.btnKeHoachThucHien.Name = "btnKeHoachThucHien";
            this.btnKeHoachThucHien.Size = new System.Drawing.Size(194, 32);
            this.btnKeHoachThucHien.TabIndex = 50030;
            this.btnKeHoachThucHien.Tag = "1";
            this.btnKeHoachThucHien.Text = "     &Kế hoạch thực hiện cân đối";
            this.btnKeHoachThucHien.UseVisualStyleBackColor = true;
            this.btnKeHoachThucHien.Click += new System.EventHandler(this.btnKeHoachThucHien_Click);
            // 
            // btnNhuCauCanDoi
            // 
            this.btnNhuCauCanDoi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNhuCauCanDoi.BackgroundImage")));
            this.btnNhuCauCanDoi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNhuCauCanDoi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnNhuCauCanDoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNhuCauCanDoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNhuCauCanDoi.Image = ((System.Drawing.Image)(resources.GetObject("btnNhuCauCanDoi.Image")));
            this.btnNhuCauCanDoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhuCauCanDoi.Location = new System.Drawing.Point(381, 4);
            this.btnNhuCauCanDoi.Name = "btnNhuCauCanDoi";
            this.btnNhuCauCanDoi.Size = new System.Drawing.Size(194, 32);
            this.btnNhuCauCanDoi.TabIndex = 50029;
            this.btnNhuCauCanDoi.Tag = "1";
            this.btnNhuCauCanDoi.Text = "     &Bảng cân đối";
            this.btnNhuCauCanDoi.UseVisualStyleBackColor = true;
            this.btnNhuCauCanDoi.Click += new System.EventHandler(this.btnNhuCauCanDoi_Click);
            // 
            // btnPhanLoaiMayCN
            // 
            this.btnPhanLoaiMayCN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPhanLoaiMayCN.BackgroundImage")));
            this.btnPhanLoaiMayCN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPhanLoaiMayCN.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnPhanLoaiMayCN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPhanLoaiMayCN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPhanLoaiMayCN.Image = global::SyneRel.Properties.Resources.hand_icon;
            this.btnPhanLoaiMayCN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPhanLoaiMayCN.Location = new System.Drawing.Point(3, 4);
            this.btnPhanLoaiMayCN.Name = "btnPhanLoaiMayCN";
            this.btnPhanLoaiMayCN.Size = new System.Drawing.Size(187, 32);
            this.btnPhanLoaiMayCN.TabIndex = 50028;
            this.btnPhanLoaiMayCN.Tag = "11";
            this.btnPhanLoaiMayCN.Text = "     &Phân loại nhóm máy CN\r\n";
            this.btnPhanLoaiMayCN.Click += new System.EventHandler(this.btnPhanLoaiMayCN_Click);
            // 
            // btnBangCanDoi
            // 
            this.btnBangCanDoi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBangCanDoi.BackgroundImage")));
            this.btnBangCanDoi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBangCanDoi.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBangCanDoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBangCanDoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBangCanDoi.Image = ((System.Drawing.Image)(resources.GetObject("btnBangCanDoi.Image")));
            this.btnBangCanDoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangCanDoi.Location = new System.Drawing.Point(381, 4);
            this.btnBangCanDoi.Name = "btnBangCanDoi";
            this.btnBangCanDoi.Size = new System.Drawing.Size(194, 32);
            this.btnBangCanDoi.TabIndex = 50021;
            this.btnBangCanDoi.Tag = "1";
            this.btnBangCanDoi.Text = "     &Bảng cân đối";
            this.btnBangCanDoi.UseVisualStyleBackColor = true;
            this.btnBangCanDoi.Visible = false;
            this.btnBangCanDoi.Click += new System.EventHandler(this.btnBangCanDoi_Click);
            // 
            // btnMaHang
            // 
            this.btnMaHang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMaHang.BackgroundImage")));
            this.btnMaHang.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMaHang.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnMaHang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaHang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMaHang.Image = ((System.Drawing.Image)(resources.GetObject("btnMaHang.Image")));
            this.btnMaHang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaHang.Location = new System.Drawing.Point(192, 4);
            this.btnMaHang.Name = "btnMaHang";
            this.btnMaHang.Size = new System.Drawing.Size(187, 32);
            this.btnMaHang.TabIndex = 50020;
            this.btnMaHang.Tag = "11";
            this.btnMaHang.Text = "     &Khai báo mã hàng\r\n";
            this.btnMaHang.Click += new System.EventHandler(this.button9_Click);
            // 
            // MenuStripPhieuNhap
            // 
            this.MenuStripPhieuNhap.AllowDrop = true;
            this.MenuStripPhieuNhap.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem,
            this.phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem});
            this.MenuStripPhieuNhap.Name = "contextMenuStrip1";
            this.MenuStripPhieuNhap.Size = new System.Drawing.Size(260, 92);
            this.MenuStripPhieuNhap.Text = "MenuStripPhieuNhap";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nhậpMuaMớiMMTBToolStripMenuItem,
            this.nhậpThuêĐơnVịNgoàiToolStripMenuItem,
            this.nhậpMượnĐơnVịNgoàiToolStripMenuItem,
            this.nhậpThiếtBịChếTạoToolStripMenuItem,
            this.nhậpMuaMớiPhụTùngVTKToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItem1.Text = "Nhập mới tài sản";
            // 
            // nhậpMuaMớiMMTBToolStripMenuItem
            // 
            this.nhậpMuaMớiMMTBToolStripMenuItem.Name = "nhậpMuaMớiMMTBToolStripMenuItem";
            this.nhậpMuaMớiMMTBToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.nhậpMuaMớiMMTBToolStripMenuItem.Text = "Nhập mua mới MMTB";
            this.nhậpMuaMớiMMTBToolStripMenuItem.Click += new System.EventHandler(this.nhậpMuaMớiMMTBToolStripMenuItem_Click);
            // 
            // nhậpThuêĐơnVịNgoàiToolStripMenuItem
            // 
            this.nhậpThuêĐơnVịNgoàiToolStripMenuItem.Name = "nhậpThuêĐơnVịNgoàiToolStripMenuItem";
            this.nhậpThuêĐơnVịNgoàiToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.nhậpThuêĐơnVịNgoàiToolStripMenuItem.Text = "Nhập thuê đơn vị ngoài";
            this.nhậpThuêĐơnVịNgoàiToolStripMenuItem.Click += new System.EventHandler(this.nhậpThuêĐơnVịNgoàiToolStripMenuItem_Click);
            // 
            // nhậpMượnĐơnVịNgoàiToolStripMenuItem
            // 
            this.nhậpMượnĐơnVịNgoàiToolStripMenuItem.Name = "nhậpMượnĐơnVịNgoàiToolStripMenuItem";
            this.nhậpMượnĐơnVịNgoàiToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.nhậpMượnĐơnVịNgoàiToolStripMenuItem.Text = "Nhập mượn đơn vị ngoài";
            this.nhậpMượnĐơnVịNgoàiToolStripMenuItem.Click += new System.EventHandler(this.nhậpMượnĐơnVịNgoàiToolStripMenuItem_Click);
            // 
            // nhậpThiếtBịChếTạoToolStripMenuItem
            // 
            this.nhậpThiếtBịChếTạoToolStripMenuItem.Name = "nhậpThiếtBịChếTạoToolStripMenuItem";
            this.nhậpThiếtBịChếTạoToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.nhậpThiếtBịChếTạoToolStripMenuItem.Text = "Nhập thiết bị chế tạo";
            this.nhậpThiếtBịChếTạoToolStripMenuItem.Click += new System.EventHandler(this.nhậpThiếtBịChếTạoToolStripMenuItem_Click);
            // 
            // nhậpMuaMớiPhụTùngVTKToolStripMenuItem
            // 
            this.nhậpMuaMớiPhụTùngVTKToolStripMenuItem.Name = "nhậpMuaMớiPhụTùngVTKToolStripMenuItem";
            this.nhậpMuaMớiPhụTùngVTKToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.nhậpMuaMớiPhụTùngVTKToolStripMenuItem.Text = "Nhập mua mới Phụ tùng(VTK)";
            this.nhậpMuaMớiPhụTùngVTKToolStripMenuItem.Click += new System.EventHandler(this.nhậpMuaMớiPhụTùngVTKToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nhậpMượnNộiBộToolStripMenuItem,
            this.nhậpHoànTrảNộiBộToolStripMenuItem,
            this.nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(259, 22);
            this.toolStripMenuItem2.Text = "Nhập điều chuyển nội bộ";
            // 
            // nhậpMượnNộiBộToolStripMenuItem
            // 
            this.nhậpMượnNộiBộToolStripMenuItem.Name = "nhậpMượnNộiBộToolStripMenuItem";
            this.nhậpMượnNộiBộToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.nhậpMượnNộiBộToolStripMenuItem.Text = "Nhập mượn nội bộ";
            this.nhậpMượnNộiBộToolStripMenuItem.Click += new System.EventHandler(this.nhậpMượnNộiBộToolStripMenuItem_Click);
            // 
            // nhậpHoànTrảNộiBộToolStripMenuItem
            // 
            this.nhậpHoànTrảNộiBộToolStripMenuItem.Name = "nhậpHoànTrảNộiBộToolStripMenuItem";
            this.nhậpHoànTrảNộiBộToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.nhậpHoànTrảNộiBộToolStripMenuItem.Text = "Nhập hoàn trả nội bộ";
            this.nhậpHoànTrảNộiBộToolStripMenuItem.Click += new System.EventHandler(this.nhậpHoànTrảNộiBộToolStripMenuItem_Click);
            // 
            // nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem
            // 
            this.nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem.Name = "nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem";
            this.nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem.Text = "Nhập chuyển đơn vị quản lý";
            this.nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem.Click += new System.EventHandler(this.nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem_Click);
            // 
            // phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem
            // 
            this.phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem.Name = "phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem";
            this.phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem.Text = "Nhập đơn vị ngoài hoàn trả thiết bị";
            this.phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem.Click += new System.EventHandler(this.phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem_Click);
            // 
            // phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem
            // 
            this.phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nhậpMMTBSauSửaChữaToolStripMenuItem,
            this.nhậpMMTBSauBảoHànhToolStripMenuItem,
            this.nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem});
            this.phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem.Name = "phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem";
            this.phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem.Text = "Nhập sau khi sửa chữa/bảo dưỡng";
            // 
            // nhậpMMTBSauSửaChữaToolStripMenuItem
            // 
            this.nhậpMMTBSauSửaChữaToolStripMenuItem.Name = "nhậpMMTBSauSửaChữaToolStripMenuItem";
            this.nhậpMMTBSauSửaChữaToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.nhậpMMTBSauSửaChữaToolStripMenuItem.Text = "Nhập MMTB sau sửa chữa";
            this.nhậpMMTBSauSửaChữaToolStripMenuItem.Click += new System.EventHandler(this.nhậpMMTBSauSửaChữaToolStripMenuItem_Click);
            // 
            // nhậpMMTBSauBảoHànhToolStripMenuItem
            // 
            this.nhậpMMTBSauBảoHànhToolStripMenuItem.Name = "nhậpMMTBSauBảoHànhToolStripMenuItem";
            this.nhậpMMTBSauBảoHànhToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.nhậpMMTBSauBảoHànhToolStripMenuItem.Text = "Nhập MMTB sau bảo hành";
            this.nhậpMMTBSauBảoHànhToolStripMenuItem.Click += new System.EventHandler(this.nhậpMMTBSauBảoHànhToolStripMenuItem_Click);
            // 
            // nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem
            // 
            this.nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Name = "nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem";
            this.nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Text = "Nhập linh kiện đi sửa chữa/bảo hành";
            this.nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Click += new System.EventHandler(this.nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem_Click);
            // 
            // MenuStripPhieuXuat
            // 
            this.MenuStripPhieuXuat.AllowDrop = true;
            this.MenuStripPhieuXuat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem9,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.xuấtThanhLýToolStripMenuItem});
            this.MenuStripPhieuXuat.Name = "contextMenuStrip1";
            this.MenuStripPhieuXuat.Size = new System.Drawing.Size(217, 114);
            this.MenuStripPhieuXuat.Text = "contextMenuStrip1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItem3.Text = "Xuất chuyển nội bộ";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItem4.Text = "Xuất hoàn trả nội bộ";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItem5.Text = "Xuất cho mượn nội bộ";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(218, 22);
            this.toolStripMenuItem6.Text = "Xuất chuyển đơn vị quản lý";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.xuấtTrảNhàCungCấpToolStripMenuItem});
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItem9.Text = "Xuất chuyển đơn vị ngoài";
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem10.Text = "Xuất trả mượn đơn vị ngoài";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem11.Text = "Xuất trả thuê đơn vị ngoài";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem12.Text = "Xuất cho đơn vị ngoài mượn";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // xuấtTrảNhàCungCấpToolStripMenuItem
            // 
            this.xuấtTrảNhàCungCấpToolStripMenuItem.Name = "xuấtTrảNhàCungCấpToolStripMenuItem";
            this.xuấtTrảNhàCungCấpToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.xuấtTrảNhàCungCấpToolStripMenuItem.Text = "Xuất trả nhà cung cấp";
            this.xuấtTrảNhàCungCấpToolStripMenuItem.Click += new System.EventHandler(this.xuấtTrảNhàCungCấpToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem,
            this.xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItem13.Text = "Xuất đi sửa chữa/bảo hành";
            // 
            // xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem
            // 
            this.xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem.Name = "xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem";
            this.xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem.Text = "Xuất MMTB đi sửa chữa/bảo hành";
            this.xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem.Click += new System.EventHandler(this.xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem_Click);
            // 
            // xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem
            // 
            this.xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Name = "xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem";
            this.xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Size = new System.Drawing.Size(264, 22);
            this.xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Text = "Xuất linh kiện đi sửa chữa/bảo hành";
            this.xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem.Click += new System.EventHandler(this.xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15,
            this.toolStripMenuItem16});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(216, 22);
            this.toolStripMenuItem14.Text = "Xuất phụ tùng";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(278, 22);
            this.toolStripMenuItem15.Text = "Xuất sử dụng phụ tùng/vtk";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(278, 22);
            this.toolStripMenuItem16.Text = "Xuất phụ tùng/vtk đi tiêu hủy/thanh lý";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // xuấtThanhLýToolStripMenuItem
            // 
            this.xuấtThanhLýToolStripMenuItem.Name = "xuấtThanhLýToolStripMenuItem";
            this.xuấtThanhLýToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.xuấtThanhLýToolStripMenuItem.Text = "Xuất thanh lý";
            this.xuấtThanhLýToolStripMenuItem.Click += new System.EventHandler(this.xuấtThanhLýToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1253, 716);
            this.Controls.Add(this.pnCanDoi);
            this.Controls.Add(this.pnQuanLyThietBi);
            this.Controls.Add(this.pnDauThau);
            this.Controls.Add(this.pnBaoCao);
            this.Controls.Add(this.pnSuaChua);
            this.Controls.Add(this.pnQuanLyKho);
            this.Controls.Add(this.pnBaoDuong);
            this.Controls.Add(this.pnDonHang);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.ucTabForms);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = " QUẢN LÝ TÀI SẢN";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Panel1.ResumeLayout(false);
            this.panelLOGO.ResumeLayout(false);
            this.panelLOGO.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTabForms)).EndInit();
            this.pnDien_DienLanh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabForm)).EndInit();
            this.tabForm.ResumeLayout(false);
            this.pnDonHang.ResumeLayout(false);
            this.pnBaoDuong.ResumeLayout(false);
            this.pnQuanLyKho.ResumeLayout(false);
            this.pnSuaChua.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnBaoCao.ResumeLayout(false);
            this.pnDauThau.ResumeLayout(false);
            this.pnQuanLyThietBi.ResumeLayout(false);
            this.pnDienLanh.ResumeLayout(false);
            this.pnDien.ResumeLayout(false);
            this.pnDienLanhCu.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnCanDoi.ResumeLayout(false);
            this.MenuStripPhieuNhap.ResumeLayout(false);
            this.MenuStripPhieuXuat.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
