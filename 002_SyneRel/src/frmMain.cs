/*
 * Builds the main window: module buttons down one side, each showing a sub-panel of further
 * buttons, and a tab host (ucTabForms) where those buttons open module forms under Vietnamese tab
 * titles. On construction the form enables or restricts buttons and menu items for the current
 * user through ComponentAppend and an Admin name check. On load it fetches user data through
 * Common, shows the user's full name and opens the dashboard tab. Switching panels depends on
 * HideAllPanel resetting every panel and button colour before the chosen panel is shown and its
 * button turned teal. Two buttons pop a context menu under themselves, and one starts a separate
 * executable from the startup folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GlobalModuls;

using SyneRel.Classes;

using SyneRel;
using System.Runtime.InteropServices;
using SyneRel.QuanLyKho.DanhMucHangVe;

using SyneRel.QuanLyKho.BienBan;
using SyneRel.QuanLyKho.KiemKe;
using SyneRel.QuanLyKho.QR;
using SyneRel.QuanLyKho.DanhSachTaiSan;
using SyneRel.BaoDuong;
using SyneRel.QuanLyKho.KhoTaiSan;
using DevExpress.XtraCharts.Native;
using SyneRel.DanhSachTaiSan;
using SyneRel.QuanLyKho.QuyetDinhDieuChuyen;

using SyneRel.DonHang.LapDonDatHang;
using SyneRel.DonHang.ToTrinh;
using SyneRel.DonHang.DeNghiTT;
using SyneRel.DonHang.HanMuc;

namespace SyneRel
{
    public partial class frmMain : Form
    {
        #region<CONSTRUCTORS>
        public frmMain()
        {
            // The designer call must come first: ReloadPQ reads button and menu fields that only
            // exist once InitializeComponent has built them, and touching them earlier would throw
            // a NullReferenceException.
            InitializeComponent();
            // Access rules are applied here in the constructor rather than in Load, so they depend
            // on whatever Global.glbUName holds when the form is created.
            ReloadPQ();
        }
        #endregion  
        #region<FORM LOAD>

        /// <summary>
        /// frm load
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The two Common calls run before the label is filled, so lblUser shows
            // Global.glbUTenDayDu as it stands after they return.
            Common.GetInfo_byUser();
            Common.GetDVT_TheoThoiGian();
            lblUser.Text = Global.glbUTenDayDu;

            // The dashboard is opened as the first tab on every load; the "Tổng quan" button opens
            // the same form with the same title.
            SyneRel.Component.frmDashboard2 frm = new Component.frmDashboard2();
            ucTabForms.OpenForm(frm, "Tổng quan");
        }
        #endregion

        /// <summary>
        /// Puts the sub-menu area back to its neutral state: all eight sub-panels hidden and all
        /// ten module buttons and the approval menu item set back to black. Each module handler
        /// calls this first and then shows one panel and colours one button teal, so only one panel
        /// is visible and only one module is highlighted at a time. A new panel or module button
        /// has to be added here as well, or it will stay visible or stay teal when another module
        /// is picked.
        /// </summary>
        private void HideAllPanel()
        {
            pnDonHang.Visible = false;
            pnQuanLyKho.Visible = false;
            pnQuanLyThietBi.Visible = false;
            pnBaoDuong.Visible = false;
            pnSuaChua.Visible = false;
            pnBaoCao.Visible = false;
            pnDauThau.Visible = false;
            pnCanDoi.Visible = false;
            btnQuanLyDonHang.ForeColor = Color.Black;
            btnQuanLyKho.ForeColor = Color.Black;
            btnQuanLyThietBi.ForeColor = Color.Black;
            btnBaoDuong.ForeColor = Color.Black;
            btnSuaChua.ForeColor = Color.Black;
            btnBaoCao.ForeColor = Color.Black;
            btnBaoGia.ForeColor = Color.Black;
            menuPheDuyet.ForeColor = Color.Black;
            btnCanDoi.ForeColor = Color.Black;
            btnTongQuan.ForeColor = Color.Black;
        }
        /// <summary>
        /// Applies per-user access to module buttons and menu items. Each control is handed, with a
        /// fixed numeric code, to ComponentAppend.KiemTraChucNang (buttons) or KiemTraChucNangMN
        /// (menu items), and those calls decide the control's resulting state. Three admin-only
        /// items are then switched on or off purely by the user name.
        /// </summary>
        private void ReloadPQ()
        {
            ComponentAppend.KiemTraChucNang(btnCanDoi, 8);
            ComponentAppend.KiemTraChucNang(btnQuanLyThietBi, 401);
            ComponentAppend.KiemTraChucNang(btnBaoGia, 10);
            ComponentAppend.KiemTraChucNang(btnQuanLyDonHang, 409);
            ComponentAppend.KiemTraChucNang(btnQuanLyKho, 402);
            ComponentAppend.KiemTraChucNang(btnBaoDuong, 13);
            ComponentAppend.KiemTraChucNang(btnSuaChua, 14);
            ///Danh Muc
            
             ComponentAppend.KiemTraChucNangMN(thôngTinVịTríToolStripMenuItem, 347);
             ComponentAppend.KiemTraChucNangMN(phânLoạiTàiSảnToolStripMenuItem, 352);
            ComponentAppend.KiemTraChucNangMN(tàiKhoảnToolStripMenuItem, 393);
            ComponentAppend.KiemTraChucNangMN(MnuDanhMuc, 394);
            // An exact, case-sensitive string comparison: "admin" or "ADMIN" falls into the else
            // branch. Both branches set the same three items, so their state is always defined
            // whichever way the test goes.
            if (Global.glbUName == "Admin")
            {
                menuDM_Chung.Enabled = true;
                menuDanhmucChucNang.Enabled = true;
                // For the password reset item the rule is visibility rather than Enabled, so
                // non-admin users do not see it at all, while the two catalog menus stay visible
                // but greyed out.
                resetMatKhauMenuItem.Visible = true;
            }
            else
            {
                menuDM_Chung.Enabled = false;
                menuDanhmucChucNang.Enabled = false;
                resetMatKhauMenuItem.Visible = false;
            }
        }
        /// <summary>
        /// Does not call HideAllPanel, so whichever sub-panel is open stays open and the other
        /// buttons keep their colours; only this button is turned teal before the dashboard tab is
        /// opened.
        /// </summary>
        private void btnTongQuan_Click(object sender, EventArgs e)
        {
            btnTongQuan.ForeColor = Color.Teal;
            SyneRel.Component.frmDashboard2 frm = new Component.frmDashboard2();
            ucTabForms.OpenForm(frm, "Tổng quan");
        }
        /// <summary>
        /// The bidding panel pnDauThau is paired with btnBaoGia, which is the button turned teal
        /// here.
        /// </summary>
        private void btnMenuDauThau_Click(object sender, EventArgs e)
        {
            HideAllPanel();
            pnDauThau.Visible = true;
            // Docking to Top each time puts the panel just shown at the top of its container.
            pnDauThau.Dock = DockStyle.Top;

            btnBaoGia.ForeColor = Color.Teal;
        }
        #region <MUA SẮM TÀI SẢN>

        /// <summary>
        /// Like most leaf buttons, this builds a new form instance on every click and passes it to
        /// ucTabForms.OpenForm together with the tab title.
        /// </summary>
        private void btnDauThau_Click(object sender, EventArgs e)
        {
            MuaSamThietBi.DauThau.frmGoiThau frm = new MuaSamThietBi.DauThau.frmGoiThau();
            ucTabForms.OpenForm(frm, "Đấu thầu");
        }
        private void btnBangDonGia_Click(object sender, EventArgs e)
        {
            DauThau.DonGiaTaiSan.frmBangDonGia frm = new DauThau.DonGiaTaiSan.frmBangDonGia();
            ucTabForms.OpenForm(frm, "Bảng đơn giá");
        }
        #endregion
        #region <QUẢN LÝ ĐƠN HÀNG>
        /// <summary>
        /// Same pattern as every module button: clear all panels and colours, show this module's
        /// panel docked at the top, highlight this button.
        /// </summary>
        private void btnQuanLyDonHang_Click(object sender, EventArgs e)
        {
            HideAllPanel();
            pnDonHang.Visible = true;
            pnDonHang.Dock = DockStyle.Top;
            btnQuanLyDonHang.ForeColor = Color.Teal;
        }
        private void btnHanMucCP_ThietBi_Click(object sender, EventArgs e)
        {
            DonHang.HanMuc.frmHanMucMuaTheoKeHoachNam frm = new DonHang.HanMuc.frmHanMucMuaTheoKeHoachNam();
            ucTabForms.OpenForm(frm, "Hạn mức mua theo kế hoạch năm");
        }
        private void btnHanMucCP_PhuTung_Click(object sender, EventArgs e)
        {
            DonHang.HanMuc.frmHanMucChiPhiPhuTung frm = new DonHang.HanMuc.frmHanMucChiPhiPhuTung();
            ucTabForms.OpenForm(frm, "Hạn mức CP phụ tùng");
        }
        #region<TỜ TRÌNH>
        private void btnToTrinh_Click(object sender, EventArgs e)
        {
            DonHang.ToTrinh.frmToTrinh frm = new DonHang.ToTrinh.frmToTrinh();
            ucTabForms.OpenForm(frm, "Tờ trình");
        }
        #endregion
        #region<ĐƠN HÀNG>
        private void btnDonHang_Click(object sender, EventArgs e)
        {
            DonHang.LapDonDatHang.frmLapDonDatHang frm = new DonHang.LapDonDatHang.frmLapDonDatHang();
            ucTabForms.OpenForm(frm, "Đơn đặt hàng");
        }
        #endregion
        #region<ĐỀ NGHỊ THANH TOÁN>
        private void btnDETT_Click(object sender, EventArgs e)
        {
            DonHang.DeNghiTT.frmDeNghiTT_Main frm = new DonHang.DeNghiTT.frmDeNghiTT_Main();
            ucTabForms.OpenForm(frm, "Đề nghị thanh toán");
        }
        private void btnTongHopDNTT_Click(object sender, EventArgs e)
        {
            DonHang.DeNghiTT.frmTongHop_DNTT frm = new DonHang.DeNghiTT.frmTongHop_DNTT();
            ucTabForms.OpenForm(frm, "Tổng hợp đề nghị thanh toán");
        }
        #endregion
        #endregion
        #region <QUẢN LÝ KHO>
        /// <summary>
        /// Opens the stock-management panel; its buttons below open warehouse forms or, for
        /// receipts and issues, pop-up menus.
        /// </summary>
        private void btnQuanLyKho_Click(object sender, EventArgs e)
        {
            HideAllPanel();
            pnQuanLyKho.Visible = true;
            pnQuanLyKho.Dock = DockStyle.Top;
            btnQuanLyKho.ForeColor = Color.Teal;
        }
        #region <KHO TÀI SẢN>
        private void btnKhoTaiSan_Click(object sender, EventArgs e)
        {
            QuanLyKho.KhoTaiSan.frmKhoTaiSan frm = new QuanLyKho.KhoTaiSan.frmKhoTaiSan();
            ucTabForms.OpenForm(frm, "Thông tin kho");
        }
        #endregion
        #region <DANH MỤC HÀNG VỀ>
        private void btnNhapListHangVe_Click(object sender, EventArgs e)
        {
            QuanLyKho.DanhMucHangVe.frmListHangVe frm = new QuanLyKho.DanhMucHangVe.frmListHangVe();
            ucTabForms.OpenForm(frm, "Danh mục hàng về");
        }
        #endregion
        #region <NHẬP KHO>
        /// <summary>
        /// Shows the receipt-type context menu just below the button. PointToScreen(Point.Empty)
        /// gives the button's top-left corner in screen coordinates, and adding its Height moves
        /// the menu down past the button. For example, a button at screen (120, 300) that is 40
        /// pixels high opens the menu at (120, 340).
        /// </summary>
        private void btnNhapKho_Click(object sender, EventArgs e)
        {
            MenuStripPhieuNhap.Visible = true;
            Point pp = btnNhapKho.PointToScreen(Point.Empty);
            MenuStripPhieuNhap.Show(pp.X, pp.Y + btnNhapKho.Height);
        }
        #endregion
        #region <XUẤT KHO>
        /// <summary>
        /// Same placement as the receipt menu, using the issue-type context menu and this button's
        /// own position and height.
        /// </summary>
        private void btnXuatKho_Click(object sender, EventArgs e)
        {
            MenuStripPhieuXuat.Visible = true;
            Point pp = btnXuatKho.PointToScreen(Point.Empty);
            MenuStripPhieuXuat.Show(pp.X, pp.Y + btnXuatKho.Height);
          
        }
        #endregion
        #region <BIÊN BẢN>
        private void btnBienBan_Click(object sender, EventArgs e)
        {
            QuanLyKho.BienBan.frmBienBanMain frm = new QuanLyKho.BienBan.frmBienBanMain();
            ucTabForms.OpenForm(frm, "Biên bản");
        }
        #endregion

        #region<Quyết Định Điều Chuyển/Biên Bản Bàn Giao>
        /// <summary>
        /// The tab title here ("Đề nghị điều động") differs from the form's name; it is the text
        /// the user sees on the tab.
        /// </summary>
        private void btnQuyetDinhDieuChuyen_Click(object sender, EventArgs e)
        {
            QuanLyKho.QuyetDinhDieuChuyen.frmQuyetDinhDieuChuyen frm = new QuanLyKho.QuyetDinhDieuChuyen.frmQuyetDinhDieuChuyen();
            ucTabForms.OpenForm(frm, "Đề nghị điều động");
        }
        #endregion

        #endregion
        #region <KIỂM KÊ>
        private void btnKiemKe_Click(object sender, EventArgs e)
        {
            QuanLyKho.KiemKe.frmBienBanKiemKe frm = new QuanLyKho.KiemKe.frmBienBanKiemKe();
            ucTabForms.OpenForm(frm, "Kiểm kê kho");
        }
        #endregion
        #region<QUẢN LÝ TÀI SẢN>
        private void btnToTrinh_ThanhLy_Click(object sender, EventArgs e)
        {
            ThanhLyTaiSan.frmThanhLyTS frm = new ThanhLyTaiSan.frmThanhLyTS();
            ucTabForms.OpenForm(frm, "Tờ trình thanh lý");
        }
        #endregion
        #region <DATA SOURCE>
        /// <summary>
        /// This menu item and btnGanChungLoaiTaiSan open the same form type under the same title,
        /// so both entry points behave the same.
        /// </summary>
        private void gánChủngLoạiTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DanhSachTaiSan.frmThemTSVaoCLTS frm = new DanhSachTaiSan.frmThemTSVaoCLTS();
            ucTabForms.OpenForm(frm, "Gán Chủng Loại Tài Sản");
        }

        private void btnBaoCaoViTri_Click(object sender, EventArgs e)
        {
            QuanLyKho.DanhSachTaiSan.DSTheTaiSan.frmDanhSachTheTaiSan_new frm = new QuanLyKho.DanhSachTaiSan.DSTheTaiSan.frmDanhSachTheTaiSan_new();
            ucTabForms.OpenForm(frm, "Danh sách thiết bị");
        }
        #endregion
        #region <QUẢN LÝ THIẾT BỊ>
        /// <summary>
        /// Shows the equipment panel using the same hide, show, dock and highlight sequence as the
        /// other module buttons.
        /// </summary>
        private void btnQuanLyThietBi_Click(object sender, EventArgs e)
        {
            HideAllPanel();
            pnQuanLyThietBi.Visible = true;
            pnQuanLyThietBi.Dock = DockStyle.Top;
            btnQuanLyThietBi.ForeColor = Color.Teal;
        }

        private void btnTheTaiSan_Click(object sender, EventArgs e)
        {
           
        }
        private void btnGanChungLoaiTaiSan_Click(object sender, EventArgs e)
        {
            DanhSachTaiSan.frmThemTSVaoCLTS frm = new DanhSachTaiSan.frmThemTSVaoCLTS();
            ucTabForms.OpenForm(frm, "Gán Chủng Loại Tài Sản");
        }
        
        private void btnViTriTaiSan_Click(object sender, EventArgs e)
        {
            DanhSachTaiSan.frmViTriTaiSan frm = new DanhSachTaiSan.frmViTriTaiSan();
            ucTabForms.OpenForm(frm, "Vị trí tài sản");
        }
        #endregion
        #region <QUẢN LÝ VẬN HÀNH>
        private void btnQRCODE_Click(object sender, EventArgs e)
        {
            QuanLyKho.QR.frmTaiSanInQRCode frm = new QuanLyKho.QR.frmTaiSanInQRCode();
            ucTabForms.OpenForm(frm, "QR Code tài sản");
        }
        private void btnSuDungTaiSan_Click(object sender, EventArgs e)
        {
            QuanLyKho.DanhSachTaiSan.frmSuDungTaiSan frm = new QuanLyKho.DanhSachTaiSan.frmSuDungTaiSan();
            ucTabForms.OpenForm(frm, "Sử dụng thiết bị");
        }

        private void btnSoMayTrongKho_Click(object sender, EventArgs e)
        {
            QuanLyKho.DanhSachTaiSan.frmTongHopCongSuatMay frm = new QuanLyKho.DanhSachTaiSan.frmTongHopCongSuatMay();
            ucTabForms.OpenForm(frm, "Tổng hợp công suất máy");
        }
        /// <summary>
        /// Only clears every panel and resets all button colours; no panel is shown and no button
        /// is highlighted afterwards.
        /// </summary>
        private void btnVanHanh_Click(object sender, EventArgs e)
        {
            HideAllPanel();
        }
        /// <summary>
        /// Starts the separate QLTS.EXE module from this program's startup folder. It stops with a
        /// message at the first failed check: an instance already running, the file missing, or a
        /// version mismatch reported by Global.CheckMatch_FileVersion for the FENRIDOR connection.
        /// Only after all three checks pass does it build the start info and launch the process.
        /// </summary>
        private void btnThietBiCu_Click(object sender, EventArgs e)
        {
            // GetProcessesByName takes the process name without the ".exe" extension and sees
            // processes of every user on the machine, so any running QLTS instance blocks a second
            // launch.
            if (System.Diagnostics.Process.GetProcessesByName("QLTS").Length > 0)
            {
                MessageBox.Show("Bạn đã mở phân hệ Quản lý thiết bị rồi!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string FileSearch = "QLTS.EXE";
            System.Diagnostics.ProcessStartInfo myProcess = new System.Diagnostics.ProcessStartInfo();
            // The file check uses the startup folder, and FileName is later set to the same full
            // path, so the file checked here is the file started.
            if (!File.Exists(Application.StartupPath + @"\" + FileSearch))
            {
                MessageBox.Show("Không tìm thấy file " + FileSearch, "QUASANIX");
                return;
            }

            // Runs after the existence check, so the version comparison is only asked about a file
            // that is present in the startup folder.
            if (Global.CheckMatch_FileVersion(Global.glbConnectToDatabase_FENRIDOR, FileSearch) == false)
            {
                MessageBox.Show("Phiên bản phần mềm trên máy bạn không phải mới nhất. Vui lòng đăng nhập lại để cập nhật phiên bản!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            myProcess.FileName = Application.StartupPath + @"\" + FileSearch;

            // Passes on everything after the last double quote of this program's own command line.
            // For "\"C:\A.exe\" u1" (length 13, closing quote at 9), x = 9, y = 13 - 9 - 1 = 3 and
            // Substring(10, 3) gives " u1", leading space included. With no quote at all, x = -1
            // and the whole command line, program path included, is passed on. If an argument
            // itself is quoted, only the text after its closing quote survives.
            string sArg_Line = Environment.CommandLine;
            
            int x = sArg_Line.LastIndexOf('\"');
            int y = sArg_Line.Length - x - 1;
            string sProcess_Arg = sArg_Line.Substring(x + 1, y);

            myProcess.Arguments = sProcess_Arg;

            // Process.Start uses the prepared start info; no handle to the new process is kept and
            // nothing waits for it to exit.
            System.Diagnostics.Process.Start(myProcess);
        }
        #endregion
        #region <BẢO DƯỠNG>
        private void btnTGBaoDuong_Click(object sender, EventArgs e)
        {
            BaoDuong.ThoiGianDinhMuc.frmThoiGianBaoDuongDinhMuc frm = new BaoDuong.ThoiGianDinhMuc.frmThoiGianBaoDuongDinhMuc();
            ucTabForms.OpenForm(frm, "TG bảo dưỡng định kỳ");
        }
        /// <summary>
        /// Unlike the other leaf buttons, this form is shown as its own top-level window with
        /// Show(), not opened as a tab, so each click opens another window.
        /// </summary>
        private void btnNoiDungBaoDuong_Click(object sender, EventArgs e)
        {
            BaoDuong.frmNoiDungBaoDuong frm = new BaoDuong.frmNoiDungBaoDuong();
            frm.Show();
        }
        /// <summary>
        /// Shows the maintenance panel using the same hide, show, dock and highlight sequence as
        /// the other module buttons.
        /// </summary>
        private void btnBaoDuong_Click(object sender, EventArgs e)
        {
            HideAllPanel();
            pnBaoDuong.Visible = true;
            pnBaoDuong.Dock = DockStyle.Top;
            btnBaoDuong.ForeColor = Color.Teal;
        }
        private void btnBaoCaoSoLuong_Click(object sender, EventArgs e)
        {
            BaoDuong.frmBaoCaoThongKeThietBiBaoDuong frm = new BaoDuong.frmBaoCaoThongKeThietBiBaoDuong();
            ucTabForms.OpenForm(frm, "Báo cáo bảo dưỡng");
        }
        private void btnDanhSachTaiSanBaoDuong_Click(object sender, EventArgs e)
        {
            BaoDuong.frmDanhSachTaiSanBaoDuong frm = new BaoDuong.frmDanhSachTaiSanBaoDuong();
            ucTabForms.OpenForm(frm, "Tài sản bảo dưỡng");
        }
        /// <summary>
        /// The "follow-up" button and the "plan" button below open two different forms from the
        /// BaoDuong.KeHoach namespace.
        /// </summary>
        private void btnTheoDoiBaoDuong_Click(object sender, EventArgs e)
        {
            BaoDuong.KeHoach.frmKeHoachBaoDuong frm = new BaoDuong.KeHoach.frmKeHoachBaoDuong();
            ucTabForms.OpenForm(frm, "Theo dõi bảo dưỡng");
        }
        private void btnKeHoachBaoDuong_Click(object sender, EventArgs e)
        {
            BaoDuong.KeHoach.frmKeHoachThucHienBaoDuong frm = new BaoDuong.KeHoach.frmKeHoachThucHienBaoDuong();
            ucTabForms.OpenForm(frm, "Kế hoạch bảo dưỡng");
        }
        #endregion
        #region <QẢNG LÝ SỬA CHỮA>
        #endregion

        #region <CONTROLS>
        internal System.Windows.Forms.Panel Panel1;
        private System.Windows.Forms.Panel panelLOGO;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem menuHeThong;
        private System.Windows.Forms.ToolStripMenuItem menuThongSoHeThong;
        internal System.Windows.Forms.ToolStripSeparator Separator2;
        internal System.Windows.Forms.ToolStripMenuItem menuThoat;
        internal System.Windows.Forms.ToolStripMenuItem MnuDanhMuc;
        internal System.Windows.Forms.ToolStripMenuItem MnuTroGiup;
        internal System.Windows.Forms.ToolStripMenuItem menuHuongDanSD;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuQuyTrinhPM;
        internal System.Windows.Forms.ToolStripSeparator Separator5;
        internal System.Windows.Forms.ToolStripMenuItem menuVeCT;
        /// <summary>
        /// Tab host for every module form opened through OpenForm, each shown under the Vietnamese
        /// caption passed in.
        /// </summary>
        private BELDEREX.Base.Controls.ucTabFormsControl ucTabForms;
        private System.Windows.Forms.Panel pnDien_DienLanh;
        internal System.Windows.Forms.Button cmdKiemTraBA;
        internal System.Windows.Forms.Button cmdCapNhat_TramBienAp;
        private BELDEREX.Base.Controls.ucTabFormsControl tabForm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// One of the eight sub-panels that HideAllPanel hides; it is shown by
        /// btnQuanLyDonHang_Click.
        /// </summary>
        internal System.Windows.Forms.Panel pnDonHang;
        internal System.Windows.Forms.Button btnXuatKho;
        internal System.Windows.Forms.Button btnNhapListHangVe;
        internal System.Windows.Forms.Button btnNhapKho;
        private System.Windows.Forms.ToolStripMenuItem menuDM_NhaCungCap;
        internal System.Windows.Forms.Panel pnBaoDuong;
        internal System.Windows.Forms.Button btnThucHienBaoDuong;
        internal System.Windows.Forms.Button btnTheoDoiBaoDuong;
        private System.Windows.Forms.ToolStripMenuItem menuDM_HangSanXuat;
        internal System.Windows.Forms.Button btnBangDonGia;
        private System.Windows.Forms.ToolStripMenuItem menuPheDuyet;
        /// <summary>
        /// Stock sub-panel, shown by btnQuanLyKho_Click and hidden again by HideAllPanel.
        /// </summary>
        internal System.Windows.Forms.Panel pnQuanLyKho;
        internal System.Windows.Forms.Button btnSuaChua;
        internal System.Windows.Forms.Button btnBaoDuong;
        internal System.Windows.Forms.Button btnQuanLyKho;
        internal System.Windows.Forms.Button btnQuanLyDonHang;
        internal System.Windows.Forms.Panel pnSuaChua;
        internal System.Windows.Forms.Button btnTiepNhanYeuCau;
        private System.Windows.Forms.ToolStripMenuItem menuBoHuongDan;
        private System.Windows.Forms.ToolStripMenuItem menuCatalog;
        internal System.Windows.Forms.Panel pnBaoCao;
        private System.Windows.Forms.ToolStripMenuItem menuDM_Chung;
        internal System.Windows.Forms.Button btnBienBan;
        internal System.Windows.Forms.Button btnDauThau;
        internal System.Windows.Forms.Button btnToTrinh_MuaPhuTung;
        internal System.Windows.Forms.Button btnBaoGia;
        internal System.Windows.Forms.Button btnDonHangPhuTung;
        internal System.Windows.Forms.Button btnHanMucCP_PhuTung;
        internal System.Windows.Forms.Panel pnDauThau;
        internal System.Windows.Forms.Button btnBaoCaoThongKe;
        internal System.Windows.Forms.Button btnThucHienSuaChua;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        internal System.Windows.Forms.Button btnKeHoachBaoDuong;
        internal System.Windows.Forms.Button btnKiemKe;
        internal System.Windows.Forms.Button btnKhoTaiSan;
        internal System.Windows.Forms.Button btnQuyetDinhDieuChuyen;
        internal System.Windows.Forms.Button btnQuanLyThietBi;
        internal System.Windows.Forms.Panel pnQuanLyThietBi;
        internal System.Windows.Forms.ToolStripMenuItem menuDanhmucChucNang;
        internal System.Windows.Forms.Button btnToTrinh_ThanhLy;
        internal System.Windows.Forms.Button btnViTriTaiSan;
        internal System.Windows.Forms.Button btnBaoCao_SoLuongThietBi;
        /// <summary>
        /// Filled once in the Load handler with the user's full name from Global.glbUTenDayDu.
        /// </summary>
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ToolStripMenuItem menuReloadPQ;
        internal System.Windows.Forms.Button btnQRCODE;
        internal System.Windows.Forms.Button btnBaoCao_LuanChuyenThietBi;
        internal System.Windows.Forms.Button btnBaoCao_SuDungTBi;
        private System.Windows.Forms.ToolStripMenuItem menuDoiMatKhau;
        internal System.Windows.Forms.Button btnCapPhuTungSC;
        internal System.Windows.Forms.Button btnSuDungTaiSan;
        internal System.Windows.Forms.Button btnSoMayTrongKho;
        internal System.Windows.Forms.Button btnBaoCao_ThanhLy;
        /// <summary>
        /// The only control whose visibility, not its Enabled state, depends on the Admin check in
        /// ReloadPQ.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem resetMatKhauMenuItem;
        internal System.Windows.Forms.Button btnBaoCaoSoLuong;
        private System.Windows.Forms.Panel pnLOGO;
        internal System.Windows.Forms.Button btnBaoCaoViTri;
        internal System.Windows.Forms.Button btnDETT;
        private System.Windows.Forms.Panel pnDienLanh;
        internal System.Windows.Forms.Button btnDSBienAp;
        internal System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnDien;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.Button button3;
        internal System.Windows.Forms.Button btnTongHopDNTT;
        private System.Windows.Forms.Panel pnDienLanhCu;
        internal System.Windows.Forms.Button btn;
        private System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Button button6;
        internal System.Windows.Forms.Button btnBaoCao;
        internal System.Windows.Forms.Button btnCapNhat_TinhTrang;
        internal System.Windows.Forms.Button btnXepHang;
        internal System.Windows.Forms.Button btnTiepNhanThanhLy;
        internal System.Windows.Forms.Button btnDeNghiThanhLy;
        internal System.Windows.Forms.Button btnBCViTri;
        internal System.Windows.Forms.Button btnBC_CongNhanSuDungTB;
        private System.Windows.Forms.ToolStripMenuItem tổngQuanToolStripMenuItem;
        internal System.Windows.Forms.Button btnBCCongSuat;
        internal System.Windows.Forms.Button btnTheoDoiDC;
        private System.Windows.Forms.ToolStripMenuItem phânLoạiTàiSảnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuDM_LoaiTaiSan;
        private System.Windows.Forms.ToolStripMenuItem menuDM_NhomTaiSan;
        private System.Windows.Forms.ToolStripMenuItem menuDM_ChungLoaiTaiSan;
        private System.Windows.Forms.ToolStripMenuItem thôngTinVịTríToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuDM_Kho;
        private System.Windows.Forms.ToolStripMenuItem menuDM_Vitri;
        private System.Windows.Forms.ToolStripMenuItem tàiKhoảnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem danhSáchTàiKhoảnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuNhanSuCoDien;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuPhanQuyenChucNang;
        private System.Windows.Forms.ToolStripMenuItem menuPhanQuyenPheDuyet;
        private System.Windows.Forms.ToolStripMenuItem menuPhanQuyenChiNhanh;
        private System.Windows.Forms.ToolStripMenuItem menuPhanQuyenKho;
        private System.Windows.Forms.ToolStripMenuItem menuGanChungLoai;
        private System.Windows.Forms.ToolStripMenuItem menuDM_ChiNhanh;
        /// <summary>
        /// Highlighted by its own click handler, and set back to black only when HideAllPanel runs.
        /// </summary>
        internal System.Windows.Forms.Button btnTongQuan;
        private System.Windows.Forms.ToolStripMenuItem danhMụcBộPhậnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem danhMụcChứcVụToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phânQuyềnChứcVụToolStripMenuItem;
        internal System.Windows.Forms.Button btnBaoCaoSoLuong_New;
        internal System.Windows.Forms.Button btnBCLuanChuyen_new;
        internal System.Windows.Forms.Button btnThueMuon;
        internal System.Windows.Forms.Button btnCanDoi;
        internal System.Windows.Forms.Panel pnCanDoi;
        internal System.Windows.Forms.Button btnMaHang;
        private System.Windows.Forms.ToolStripMenuItem kháchHàngToolStripMenuItem;
        internal System.Windows.Forms.Button btnBangCanDoi;
        internal System.Windows.Forms.Button button4;
        private System.Windows.Forms.ToolStripMenuItem dòngHàngToolStripMenuItem;
        internal System.Windows.Forms.Button btnBCSC;
        /// <summary>
        /// Receipt-type pop-up, positioned under btnNhapKho by its click handler rather than
        /// attached to a control.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuStripPhieuNhap;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nhậpMuaMớiMMTBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpThuêĐơnVịNgoàiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpMượnĐơnVịNgoàiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpThiếtBịChếTạoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpMuaMớiPhụTùngVTKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem nhậpMượnNộiBộToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpHoànTrảNộiBộToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phiếuNhậpĐơnVịNgoàiHoànTrảThiếtBịToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem phiếuNhậpSauSửaChữabảoDưỡngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpMMTBSauSửaChữaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpMMTBSauBảoHànhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nhậpLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem;
        /// <summary>
        /// Issue-type pop-up, positioned under btnXuatKho by its click handler.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuStripPhieuXuat;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem xuấtThanhLýToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xuấtTrảNhàCungCấpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xuấtMMTBĐiSửaChữabảoHànhToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xuấtLinhKiệnĐiSửaChữabảoHànhToolStripMenuItem;
        internal System.Windows.Forms.Button btnPhieuXuatPhuTung;
        internal System.Windows.Forms.Button btnTGBaoDuong;
        internal System.Windows.Forms.Button btnNoiDungBaoDuong;
        internal System.Windows.Forms.Button btnGiaoViTriSC;
        internal System.Windows.Forms.Button btnNoiDungSC;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bcTHSC;
        private System.Windows.Forms.ToolStripMenuItem bcKQSC;
        private System.Windows.Forms.ToolStripMenuItem menuDM_NhomMayCN;
        internal System.Windows.Forms.Button btnPhanLoaiMayCN;
        private System.Windows.Forms.ToolStripMenuItem chứKýToolStripMenuItem;
        internal System.Windows.Forms.Button btnNhuCauCanDoi;
        internal System.Windows.Forms.Button btnKeHoachThucHien;
        /// <summary>
        /// Designer container for non-visual components; it stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
