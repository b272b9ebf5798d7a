/*
 * Routes the main window's menu items and sidebar buttons to the screens they open. Most handlers
 * build a new form and pass it, with a tab caption, to ucTabForms.OpenForm. Others open the form
 * as a separate window with Show, or as a modal dialog with ShowDialog. Some handlers first set a
 * numeric id or pass constructor arguments, so one form class can serve several menu entries.
 * Group buttons call HideAllPanel, dock their own panel at the top and turn themselves teal.
 * Closing goes through menuThoat (asks first, then closes), cmdThoat (exits the application) and
 * FormClosing, which maximizes the windows of processes named QTDN through the imported
 * ShowWindowAsync.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;
using System.Diagnostics;
using GlobalModuls;

namespace SyneRel
{
    public partial class frmMain : Form
    {
        #region Function & method

        /// <summary>
        /// Win32 ShowWindowAsync from user32, used by frmMain_FormClosing. It posts the show
        /// request to the target window's own thread and returns without waiting. A busy or hung
        /// QTDN process therefore cannot hold up this form while it closes. SetLastError lets a
        /// caller read Marshal.GetLastWin32Error after a failed call, but the callers here ignore
        /// the bool result.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);



        #region Thực hiện báo dưỡng
        /// <summary>
        /// Thực hiện bảo dưỡng
        /// </summary>
        private void btnThucHienBaoDuong_Click(object sender, EventArgs e)
        {

            // Each click builds a new instance, so nothing entered in an earlier instance is
            // carried over. Whether a second click adds a second tab or reuses one depends on
            // ucTabForms.OpenForm.
            SyneRel.BaoDuong.frmBaoCaoThucHienBaoDuong frm = new BaoDuong.frmBaoCaoThucHienBaoDuong();
            ucTabForms.OpenForm(frm, "Thực hiện bảo dưỡng");

        }
        #endregion

        #region giao vi tri sua chua

        /// <summary>
        /// menu : *  4.10 Giao vị trí sửa chữa
        /// </summary>
        private void btnGiaoViTriSC_Click(object sender, EventArgs e)
        {
            // The tab caption passed to OpenForm is the only text this handler supplies for the
            // screen.
            SyneRel.DanhMuc.frmGiaoViTriSuaChua frm = new DanhMuc.frmGiaoViTriSuaChua();
            ucTabForms.OpenForm(frm, "Giao vị trí sửa chữa");
        }

        #endregion

        #region danh mục nội dung sửa chữa

        //================================================
        private void btnNoiDungSC_Click(object sender, EventArgs e)
        {
            // Opened with Show, not through the tab host. It is a separate modeless window that
            // returns at once, so every click opens one more window.
            SyneRel.DanhMuc.frmDM_NoiDungSuaChua frm = new DanhMuc.frmDM_NoiDungSuaChua();
            frm.Show();
        }
        //--------------------------------------------------------

        #endregion

        #region btnSuaChua click
        private void btnSuaChua_Click(object sender, EventArgs e)
        {
            // HideAllPanel runs first, so anything it resets happens before this panel is made
            // visible and the button is tinted. Reversing the order could undo the settings made
            // below.
            HideAllPanel();
            pnSuaChua.Visible = true;
            // Docking to Top lays the panel against the top edge of its container, above controls
            // docked later in z-order.
            pnSuaChua.Dock = DockStyle.Top;
            // Teal marks the active group button. Resetting the other buttons' colour is left to
            // HideAllPanel, if it does so.
            btnSuaChua.ForeColor = Color.Teal;
        }
        #endregion

        #region Tiếp nhận yêu cầu
        /// <summary>
        /// [4.8.1] Lập yêu cầu sửa chữa
        /// </summary>
        private void btnTiepNhanYeuCau_Click(object sender, EventArgs e)
        {
            // Repair request intake opens in its own tab under the caption given here.
            SyneRel.SuaChua.YeuCau.frmSC_TiepNhanYeuCau frm = new SuaChua.YeuCau.frmSC_TiepNhanYeuCau();
            ucTabForms.OpenForm(frm, "Tiếp nhận yêu cầu sửa chữa");
        }
        #endregion

        #region Thực hiện sửa chữa
        /// <summary>
        /// [4.8.3] Thực hiện sửa chữa
        /// </summary>
        private void btnThucHienSuaChua_Click(object sender, EventArgs e)
        {
            // Same pattern as the intake screen: a new form instance each click, hosted as a tab.
            SyneRel.SuaChua.YeuCau.frmSC_ThucHienSuaChua frm = new SuaChua.YeuCau.frmSC_ThucHienSuaChua();
            ucTabForms.OpenForm(frm, "Thực hiện sửa chữa");
        }
        #endregion

        #region Báo Cáo
        private void btnBaoCaoThongKe_Click(object sender, EventArgs e)
        {
            // Opens the same form class and caption as bcTHSC_Click in the repair report context
            // menu. Changing one entry point without the other makes the two disagree.
            SyneRel.SuaChua.BaoCao.frmSC_BaoCao frm = new SuaChua.BaoCao.frmSC_BaoCao();
            ucTabForms.OpenForm(frm, "Báo cáo thực hiện sửa chữa");

        }
        #endregion

        #region nhập phụ tùng 
        private void btnCapPhuTungSC_Click(object sender, EventArgs e)
        {
            // Parts issue for repair opens as a tab, with no id or argument set beforehand.
            SyneRel.SuaChua.CapPhuTung.frmSC_CapPhuTung frm = new SuaChua.CapPhuTung.frmSC_CapPhuTung();
            ucTabForms.OpenForm(frm, "Cấp phụ tùng SC");


        }
        #endregion

        #region Phần  Báo cáo sửa chữa
        private void btnBCSC_Click(object sender, EventArgs e)
        {
            // Makes the strip visible before positioning it. Show below then places it at explicit
            // screen coordinates.
            contextMenuStrip1.Visible = true;
            // PointToScreen(Point.Empty) converts the button's top-left corner from client to
            // screen coordinates, which is what the Show(int, int) overload expects.
            Point pos = btnBCSC.PointToScreen(Point.Empty);

            // Adding the button height drops the menu just under the button's bottom edge. For
            // example, a button whose corner maps to screen (200, 150) with Height 30 shows the
            // menu at (200, 180).
            contextMenuStrip1.Show(pos.X, pos.Y + btnBCSC.Height);

        }
        private void bcTHSC_Click(object sender, EventArgs e)
        {
            // Context menu entry. It duplicates btnBaoCaoThongKe_Click: same form class, same
            // caption.
            SyneRel.SuaChua.BaoCao.frmSC_BaoCao frm = new SuaChua.BaoCao.frmSC_BaoCao();
            ucTabForms.OpenForm(frm, "Báo cáo thực hiện sửa chữa");
        }

        private void bcKQSC_Click(object sender, EventArgs e)
        {
            // Second context menu entry, for the repair result report.
            SyneRel.SuaChua.BaoCao.frmBC_Ketqua_SC frm = new SuaChua.BaoCao.frmBC_Ketqua_SC();
            ucTabForms.OpenForm(frm, "Báo cáo kết quả sửa chữa");
        }
        #endregion

        #region btnPhieuXuatPhuTung_Click
        private void btnPhieuXuatPhuTung_Click(object sender, EventArgs e)
        {
            // One export form class serves several kinds of slip. The kind is chosen by the id set
            // next.
            QuanLyKho.XuatKho.frmXuatKhoMain frm = new QuanLyKho.XuatKho.frmXuatKhoMain();
            // Set before the form goes to OpenForm, so the value is in place whenever the form
            // reads it, including in its Load handler. The caption should stay in step with the
            // id.
            frm.idLoaiPhieuXuat = 1;
            ucTabForms.OpenForm(frm, "Phiếu xuất sử dụng  phụ tùng(vtk) ");
        }
        #endregion

        #region menuPheDuyet_Click
        private void menuPheDuyet_Click(object sender, EventArgs e)
        {
            // Only this menu item is tinted here. No HideAllPanel call and no reset of other
            // items' colour happens in this handler.
            menuPheDuyet.ForeColor = Color.Teal;
            SyneRel.PheDuyet.frmDanhSachDuyetCaNhan frm = new PheDuyet.frmDanhSachDuyetCaNhan();
            ucTabForms.OpenForm(frm, "Danh sách duyệt");
        }
        #endregion

        #region PhanQuyen

        private void phânQuyềnChứcVụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modelessly with Show, outside the tab host. Repeated clicks open extra
            // windows.
            SyneRel.PhanQuyen.frmPQ_chucvu frm = new PhanQuyen.frmPQ_chucvu();
            frm.Show();
        }

        #endregion

        #region Danh mục
        #region Danh mục khách hàng
        /// <summary>
        /// Menu 1.3  Danh mục khách hàng
        /// </summary>
        private void kháchHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal: this handler does not return, and the main window takes no
            // input, until the dialog is closed.
            SyneRel.DanhMuc.frmDM_KhachHang frm = new DanhMuc.frmDM_KhachHang();
            frm.ShowDialog();
        }
        #endregion
        #region Danh mục dòng hàng
        /// <summary>
        /// Menu 1.2  Danh mục dòng hàng
        /// </summary>
        private void dòngHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal like the customer list. The main window is blocked while it is open.
            SyneRel.DanhMuc.frmDM_DongHang frm = new DanhMuc.frmDM_DongHang();
            frm.ShowDialog();
        }

        #endregion
        #region Danh mục hãng sản xuất
        /// <summary>
        /// Menu 1.7  Danh mục hãng sản xuất
        /// </summary>
        private void menuDM_HangSanXuat_Click(object sender, EventArgs e)
        {
            // Modeless Show, so the window stays usable alongside the main form and each click
            // adds one.
            SyneRel.DanhMuc.frmHangSanXuat frm = new DanhMuc.frmHangSanXuat();
            frm.Show();
        }
        #endregion
        #region Danh mục nhà cung cấp
        /// <summary>
        /// Menu 1.8  Danh mục nhà cung cấp
        /// </summary>
        private void menuDM_NhaCungCap_Click(object sender, EventArgs e)
        {
            // Unlike the neighbouring catalogue entries, this one is hosted as a tab.
            SyneRel.DanhMuc.frmNhaCungCap frm = new DanhMuc.frmNhaCungCap();
            ucTabForms.OpenForm(frm, "Nhà cung cấp");
        }
        #endregion
        #region Danh mục loại tài sản
        /// <summary>
        /// Menu 1.4  Danh mục loại tài sản
        /// </summary>
        private void menuDM_LoaiTaiSan_Click(object sender, EventArgs e)
        {
            // Modeless Show again. Only some catalogue screens in this region are tabbed, and the
            // choice is made per handler.
            SyneRel.DanhMuc.frmDM_LoaiTaiSan frm = new DanhMuc.frmDM_LoaiTaiSan();
            frm.Show();
        }
        #endregion
        #region Danh mục nhóm tài sản
        /// <summary>
        /// Menu 1.5  Danh mục nhóm tài sản
        /// </summary>
        private void menuDM_NhomTaiSan_Click(object sender, EventArgs e)
        {
            // Tabbed, with the caption "Nhóm tài sản".
            SyneRel.DanhMuc.frmDM_NhomTaiSan frm = new DanhMuc.frmDM_NhomTaiSan();
            ucTabForms.OpenForm(frm, "Nhóm tài sản");
        }
        #endregion

        #region Danh mục Nhóm Máy Công Nghệ
        /// <summary>
        /// Menu 1.6  Danh mục nhóm máy công nghệ
        /// </summary>
        private void menuDM_NhomMayCN_Click(object sender, EventArgs e)
        {
            // Tabbed catalogue screen. The menu number in the summary is not used by the code.
            SyneRel.DanhMuc.frmDM_NhomMayCN frm = new DanhMuc.frmDM_NhomMayCN();
            ucTabForms.OpenForm(frm, "Nhóm máy công nghệ");
        }
        #endregion

        #region Danh mục Chủng loại tài sản
        /// <summary>
        /// Menu 1.1  Danh mục chủng loại tài sản
        /// </summary>
        private void menuDM_ChungLoaiTaiSan_Click(object sender, EventArgs e)
        {
            // Opened as a tab, with no arguments passed to the form.
            SyneRel.DanhMuc.frmDM_ChungLoaiTaiSan frm = new DanhMuc.frmDM_ChungLoaiTaiSan();
            ucTabForms.OpenForm(frm, "Chủng loại tài sản");
        }
        #endregion
        #region Danh mục đơn vị ngoài

        private void menuDM_DonViNgoai_Click(object sender, EventArgs e)
        {
            // Modal: control returns here only after the dialog closes.
            SyneRel.DanhMuc.frmDM_DonViNgoai frm = new DanhMuc.frmDM_DonViNgoai();
            frm.ShowDialog();
        }
        #endregion
        #region Danh mục chung
        /// <summary>
        /// Menu Danh mục chung
        /// </summary>
        private void menuDM_Chung_Click(object sender, EventArgs e)
        {
            // General catalogue in a tab. Nothing is read back from the form after opening.
            SyneRel.DanhMuc.frmDanhMucChung frm = new DanhMuc.frmDanhMucChung();
            ucTabForms.OpenForm(frm, "Danh mục chung");


        }
        #endregion

        #region menuDM_Kho_Click
        /// <summary>
        /// Danh mục kho
        /// </summary>
        private void menuDM_Kho_Click(object sender, EventArgs e)
        {
            // Warehouse list, hosted as a tab.
            SyneRel.DanhMuc.frmDanhMucKhoTaiSan frm = new DanhMuc.frmDanhMucKhoTaiSan();
            ucTabForms.OpenForm(frm, "Danh mục kho");
        }
        #endregion

        #region Danh mục vị tri
        /// <summary>
        /// Menu Danh mục vi tri
        /// </summary>
        private void menuDM_Vitri_Click(object sender, EventArgs e)
        {
            // Same form class and caption as danhMụcVịTríToolStripMenuItem_Click, so two different
            // menu items reach the same screen.
            SyneRel.DanhMuc.QR.frmDanhMucViTri frm = new SyneRel.DanhMuc.QR.frmDanhMucViTri();
            ucTabForms.OpenForm(frm, "Danh mục vị trí");
        }
        #endregion
        #region Danh muc vi tri tai san
        private void danhMụcVịTríToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Duplicate entry point for the location list. Keep it in step with
            // menuDM_Vitri_Click.
            SyneRel.DanhMuc.QR.frmDanhMucViTri frm = new SyneRel.DanhMuc.QR.frmDanhMucViTri();
            ucTabForms.OpenForm(frm, "Danh mục vị trí");
        }
        #endregion

        #region menuNhanSuCoDien_Click
        /// <summary>
        /// Danh mục nhân sự cơ điện
        /// </summary>

        private void menuNhanSuCoDien_Click(object sender, EventArgs e)
        {
            // Electrical staff list, tabbed.
            SyneRel.DanhMuc.NhanSuCoDien.frmNhanSu_CoDien_Main frm = new DanhMuc.NhanSuCoDien.frmNhanSu_CoDien_Main();
            ucTabForms.OpenForm(frm, "Danh mục nhân sự cơ điện");
        }
        //======================================================
        #endregion

        #region Danh mục đơn giá định mức
        private void danhMụcĐơnGiáĐịnhMứcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unit price norm catalogue, tabbed, with no setup before OpenForm.
            SyneRel.DanhMuc.frmDM_DonGia_DinhMuc frm = new DanhMuc.frmDM_DonGia_DinhMuc();
            ucTabForms.OpenForm(frm, "Đơn giá định mức");
        }

        #endregion

        #region Xếp hạng tay nghề giỏi
        private void btnDuThi_SC_Click(object sender, EventArgs e)
        {
            // Skill ranking report in a tab. It lives in the repair report namespace although its
            // button sits under the catalogue regions.
            SyneRel.SuaChua.BaoCao.frmSC_TayNgheGioi frm = new SuaChua.BaoCao.frmSC_TayNgheGioi();
            ucTabForms.OpenForm(frm, "Xếp hạng tay nghề giỏi");
        }
        #endregion




        #region Danh mục người dùng
        //======================DANH MUC NGUOI DUNG=======================

        private void danhSáchTàiKhoảnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Account list, tabbed.
            SyneRel.DanhMuc.TaiKhoan.frmTaiKhoan_Main frm = new SyneRel.DanhMuc.TaiKhoan.frmTaiKhoan_Main();
            ucTabForms.OpenForm(frm, "Danh sách tài khoản");
        }
        #endregion

        #region menuDM_VungBoPhan
        private void danhMụcBộPhậnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Department catalogue, tabbed.
            DanhMuc.frmDM_BoPhancs frm = new SyneRel.DanhMuc.frmDM_BoPhancs();
            ucTabForms.OpenForm(frm, "Danh mục bộ phận");
        }
        #endregion

        private void danhMụcChứcVụToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Position catalogue, tabbed. Its #endregion closes the Danh mục region opened above.
            SyneRel.DanhMuc.frmDM_ChucVu frm = new SyneRel.DanhMuc.frmDM_ChucVu();
            ucTabForms.OpenForm(frm, "Danh mục chức vụ");

        }
        #endregion


        #region Hệ thống

        //Bộ hướng dẫn
        private void menuBoHuongDan_Click(object sender, EventArgs e)
        {
            // The guide form gets two connection strings and the user name from Global, read at
            // click time, plus the literal "ThietBi" and true. If Global is changed later, forms
            // already open keep the values they were given.
            HeThong.Forms.frmBHD_TrangChinh frm = new HeThong.Forms.frmBHD_TrangChinh(Global.glbConnectToDatabase_QUASANIX_QLTS, Global.glbConnectToDatabase_FENRIDOR, "ThietBi", Global.glbUName, true);            
            ucTabForms.OpenForm(frm, "Bộ hướng dẫn");
        }

        private void menuCatalog_Click(object sender, EventArgs e)
        {

        }

        //Hướng dẫn sử dụng phần mềm
        private void menuHuongDanSD_Click(object sender, EventArgs e)
        {
            // Software usage guide, tabbed, built without arguments.
            TroGiup.BoHuongDan.frmHuongDan_SuDung frm = new TroGiup.BoHuongDan.frmHuongDan_SuDung();
            ucTabForms.OpenForm(frm, "Hướng dẫn sử dụng phần mềm");
        }

        private void menuDM_ChiNhanh_Click(object sender, EventArgs e)
        {
            // Branch list, tabbed.
            SyneRel.DanhMuc.frmDM_ChiNhanh frm = new SyneRel.DanhMuc.frmDM_ChiNhanh();
            ucTabForms.OpenForm(frm, "Danh sách chi nhánh");
        }

        private void menuPhanQuyenPheDuyet_Click(object sender, EventArgs e)
        {
            // Approval permission setup, tabbed.
            SyneRel.PheDuyet.frmPhanQuyenPheDuyet frm = new PheDuyet.frmPhanQuyenPheDuyet();
            ucTabForms.OpenForm(frm, "Phân quyền phê duyệt");
        }


        private void menuPhanQuyenChucNang_Click(object sender, EventArgs e)
        {
            // Per-user function permission screen, tabbed.
            SyneRel.PhanQuyen.frmPhanQuyenChucNangTheoNguoiDung frm = new PhanQuyen.frmPhanQuyenChucNangTheoNguoiDung();
            ucTabForms.OpenForm(frm, "Phân Quyền Chức Năng");

        }

        private void menuDanhmucChucNang_Click(object sender, EventArgs e)
        {
            // Function catalogue, tabbed.
            SyneRel.DanhMuc.frmDanhMucChucNang frm = new SyneRel.DanhMuc.frmDanhMucChucNang();
            ucTabForms.OpenForm(frm, "Danh Mục Chức Năng");
        }

        #region Phân quyền theo chi nhánh
        /// <summary>
        /// Phân quyền theo chi nhánh
        /// </summary>
        private void menuPhanQuyenChiNhanh_Click(object sender, EventArgs e)
        {
            // Branch permission screen, tabbed.
            SyneRel.PhanQuyen.frmPhanQuyenChiNhanh frm = new PhanQuyen.frmPhanQuyenChiNhanh();
            ucTabForms.OpenForm(frm, "Phân quyền chi nhánh");
        }
        #endregion

        #region Phân quyền quản lý kho
        private void menuPhanQuyenKho_Click(object sender, EventArgs e)
        {
            // Warehouse permission screen, tabbed.
            SyneRel.PhanQuyen.frm_PhanQuyenKho frm = new PhanQuyen.frm_PhanQuyenKho();
            ucTabForms.OpenForm(frm, "Phân Quyền Quản Lý Kho");
        }
        #endregion








        #region menuThoat_Click
        private void menuThoat_Click(object sender, EventArgs e)
        {
            // Closing goes ahead only when the message box returns OK.
            if (MessageBox.Show("Bạn muốn thoát chương trình") == DialogResult.OK)
            {
                // Sets the form's DialogResult to OK so that a caller that showed frmMain with
                // ShowDialog reads OK after it closes.
                base.DialogResult = DialogResult.OK;
                // Close raises FormClosing, so frmMain_FormClosing also runs on this path.
                this.Close();
            }
            
        }
        #endregion

        #region ReLoad_PQ
        private void menuReloadPQ_Click(object sender, EventArgs e)
        {
            // Delegates to ReloadPQ in another part of frmMain, so this menu item can refresh
            // permissions without the user restarting.
            ReloadPQ();
        }

        #region  Gán Cơ Số
        /// <summary>
        /// Gán chủng loại tài sản
        /// </summary>
        private void menuGanChungLoai_Click(object sender, EventArgs e)
        {
            // Screen for assigning assets to an asset type, tabbed.
            SyneRel.DanhSachTaiSan.frmThemTSVaoCLTS frm = new DanhSachTaiSan.frmThemTSVaoCLTS();
            ucTabForms.OpenForm(frm, "Gán Chủng Loại Tài Sản");
        }
        #endregion

        #endregion

        #region menuDoiMatKhau_Click
        private void menuDoiMatKhau_Click(object sender, EventArgs e)
        {
            // Modal password change. It blocks the main window until closed.
            DangNhap.frmDoiMatKhau frm = new DangNhap.frmDoiMatKhau();
            frm.ShowDialog();
        }
        #endregion

        #region resetMatKhauMenuItem_Click
        private void resetMatKhauMenuItem_Click(object sender, EventArgs e)
        {
            // Modal password reset, opened the same way as the change dialog.
            DangNhap.frmReset_MatKhau frm = new DangNhap.frmReset_MatKhau();
            frm.ShowDialog();
        }
        #endregion
        private void cmdThoat_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form and raises their FormClosing events, so
            // frmMain_FormClosing runs here too. Unlike menuThoat, there is no confirmation.
            Application.Exit();
        }
        #region  Hiển thị lại cửa sổ QTDN khi đóng form

        /// <summary>
        /// bắt sự kiện tắt form main
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Looks up every running process with this name. An empty array skips the loop, and
            // closing goes on either way, since e.Cancel is never set.
            Process[] processes = Process.GetProcessesByName("QTDN");
            foreach (Process p in processes)
            {
                // 3 is the Win32 show-command value that maximizes a window. Each matching
                // process's main window is maximized without this form waiting for it.
                ShowWindowAsync(p.MainWindowHandle, 3);
            }
        }
        #endregion

        #region btnPhieuXuatDen_Click
        private void btnPhieuXuatDen_Click(object sender, EventArgs e)
        {
            // The black-slip export form takes the string "09" in its constructor. The value is
            // fixed for this entry point.
            HeThong.Forms.PhieuXuatDen.frmPXD_PhieuXuat_Main frmPhieuXuatDen_main = new HeThong.Forms.PhieuXuatDen.frmPXD_PhieuXuat_Main("09");
            ucTabForms.OpenForm(frmPhieuXuatDen_main,"Phiếu xuất đen");
        }
        #endregion
        #region chứKýToolStripMenuItem_Click
        private void chứKýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Signature upload opens as a modal dialog.
            SyneRel.ChuKy.frmUpload_ChuKy frm = new SyneRel.ChuKy.frmUpload_ChuKy();
            frm.ShowDialog();

        }
        #endregion

        #region Báo cáo
        private void btnBaoCao_Click(object sender, EventArgs e)
        {
            // Same panel toggle pattern as btnSuaChua_Click, applied to the report panel.
            HideAllPanel();
            pnBaoCao.Visible = true;
            pnBaoCao.Dock = DockStyle.Top;
            btnBaoCao.ForeColor = Color.Teal;
        }
        #endregion
        #region Số lượng thiết bị
        private void btnBaoCao_SoLuongThietBi_Click(object sender, EventArgs e)
        {
            // Equipment quantity report, tabbed.
            SyneRel.BaoCao.ThietBi.frmBaoCao_SoLuongThietBi frm = new BaoCao.ThietBi.frmBaoCao_SoLuongThietBi();
            ucTabForms.OpenForm(frm, "Báo cáo số lượng thiết bị");
        }
        #endregion
        #region  Luân chuyển thiết bị
        private void btnBaoCao_LuanChuyenThietBi_Click(object sender, EventArgs e)
        {
            // Equipment movement report, tabbed.
            SyneRel.BaoCao.ThietBi.frmBaoCao_LuanChuyenThietBi frm = new BaoCao.ThietBi.frmBaoCao_LuanChuyenThietBi();
            ucTabForms.OpenForm(frm, "Báo cáo luân chuyển thiết bị");
        }
        #endregion
        #region Báo cáo: [Sử dụng thiết bị], [Đề nghị thanh lý], [Thời gian sử dụng]



        private void btnBaoCao_SuDungTBi_Click(object sender, EventArgs e)
        {
            // Equipment usage report, tabbed.
            SyneRel.BaoCao.frmBaoCao_SD_Tbi frm = new BaoCao.frmBaoCao_SD_Tbi();
            ucTabForms.OpenForm(frm, "Báo cáo sử dụng thiết bị");
        }

        private void btnBaoCao_ThueMuon_Click(object sender, EventArgs e)
        {
            // The handler is named ThueMuon, but it opens the disposal proposal report with that
            // caption. btnThueMuon_Click opens the rental report.
            SyneRel.BaoCao.ThietBi.frmBaoCao_DeNghiThanhLy frm = new BaoCao.ThietBi.frmBaoCao_DeNghiThanhLy();
            ucTabForms.OpenForm(frm, "Báo cáo đề nghị thanh lý");
        }


        private void btnBaoCao_SoLuongThietBi_SD_Click(object sender, EventArgs e)
        {
            // Usage time report, taken from the maintenance report namespace, tabbed.
            SyneRel.BaoDuong.BaoCao.frmBaoCaoThoiGian_SD_Tbi frm = new BaoDuong.BaoCao.frmBaoCaoThoiGian_SD_Tbi();
            ucTabForms.OpenForm(frm, "Báo cáo thời gian sử dụng tbi");
        }
        #endregion

        #region Theo dõi điều chuyển
        /// <summary>
        /// báo cáo theo dõi điều chuyển
        /// </summary>
        private void btnTheoDoiDC_Click(object sender, EventArgs e)
        {
            // Transfer tracking report, tabbed.
            SyneRel.BaoCao.ThietBi.BC_TheoDoiDieuChuyen.frmTheoDoiDieuChuyen frm = new BaoCao.ThietBi.BC_TheoDoiDieuChuyen.frmTheoDoiDieuChuyen();
            ucTabForms.OpenForm(frm, "Theo dõi điều chuyển");
        }
        #endregion

        #region  Cập nhật trạng thái thiết bị
        private void btnCapNhat_TinhTrang_Click(object sender, EventArgs e)
        {
            // Equipment condition update, tabbed.
            SyneRel.QuanLyKho.DanhSachTaiSan.frmCapNhatTinhTrangThietBi frm = new QuanLyKho.DanhSachTaiSan.frmCapNhatTinhTrangThietBi();
            ucTabForms.OpenForm(frm, "Cập nhật tình trạng thiết bị");
        }
        #endregion

        #region Xếp hạng cơ điện theo chi nhánh


        private void btnXepHang_Click(object sender, EventArgs e)
        {
            // Branch electrical ranking report, tabbed.
            SyneRel.BaoCao.frmBaoCao_XepHangCoDien frm = new BaoCao.frmBaoCao_XepHangCoDien();
            ucTabForms.OpenForm(frm, "Xếp hạng cơ điện chi nhánh");
        }
        #endregion

        #region Đồng bộ nhóm máy
        /// <summary>
        /// Đồng bộ nhóm máy
        /// khi phân loại nhóm máy chi nhánh
        /// </summary>
        private void DongBoNhomMay_Click(object sender, EventArgs e)
        {
            // Machine group sync opens modally, so the main window waits until it closes.
            SyneRel.DanhMuc.frmDongBoNhomMay_CN frm = new DanhMuc.frmDongBoNhomMay_CN();
            frm.ShowDialog();
        }
        #endregion

        #region Cơ Cấu Dòng Hàng

        /// <summary>
        ///  Danh mục Cơ cấu dòng hàng
        /// </summary>
        private void danhMụcCơCấuDòngHàngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Product line structure catalogue, modal.
            SyneRel.DanhMuc.frmDM_CoCauDongHang frm = new SyneRel.DanhMuc.frmDM_CoCauDongHang();
            frm.ShowDialog();
        }
        #endregion
        #region  Thanh lý tài sản

        private void button4_Click(object sender, EventArgs e)
        {
            // Disposal intake is opened by the handler named button4_Click. The separate
            // button4_Click_1 opens the import/export report.
            SyneRel.QuanLyKho.ThanhLyTaiSan.frmTiepNhanTaiSanThanhLy frm = new QuanLyKho.ThanhLyTaiSan.frmTiepNhanTaiSanThanhLy();
            ucTabForms.OpenForm(frm, "Tiếp nhận tài sản thanh lý");
        }
        #endregion

        /// <summary>
        /// Phần đề nghị thanh lý tài sản
        /// </summary>

        #region btnDeNghiThanhLy_Click
        private void btnDeNghiThanhLy_Click(object sender, EventArgs e)
        {
            // Disposal proposal entry screen, tabbed.
            SyneRel.ThanhLyTaiSan.frmDeNghiThanhLy frm = new ThanhLyTaiSan.frmDeNghiThanhLy();
            ucTabForms.OpenForm(frm, "Đề nghị thanh lý");
        }
        #endregion


        #region Kết quả điều chuyển cân đối
        private void btnKetQua_DC_Click(object sender, EventArgs e)
        {
            // Balanced transfer result report, tabbed.
            SyneRel.BaoCao.ThietBi.frmBCKetQua_DieuChuyen_CD frm = new BaoCao.ThietBi.frmBCKetQua_DieuChuyen_CD();
            ucTabForms.OpenForm(frm, "Báo cáo kết quả điều chuyển cân đối");

        }



        #endregion



        private void btnBCViTri_Click(object sender, EventArgs e)
        {
            // Asset location tracking report, tabbed.
            SyneRel.BaoCao.frmBaoCaoViTri frm = new BaoCao.frmBaoCaoViTri();
            ucTabForms.OpenForm(frm, "Báo cáo theo dõi vị trí tài sản");
        }

        private void button7_Click(object sender, EventArgs e)
        {

        }

        private void btnBC_CongNhanSuDungTB_Click(object sender, EventArgs e)
        {
            // Worker equipment usage rate report, tabbed.
            SyneRel.BaoCao.frmBaoCao_TyLeCongNhan_SuDungTB frm = new BaoCao.frmBaoCao_TyLeCongNhan_SuDungTB();
            ucTabForms.OpenForm(frm, "BC công nhân sử dụng TB");
        }

        #region Tổng quan
        private void tổngQuanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ucDashboard1 is passed to OpenForm in the same way as the forms, under the caption
            // "Tổng quan".
            SyneRel.Component.ucDashboard1 frm = new Component.ucDashboard1();
            ucTabForms.OpenForm(frm, "Tổng quan");
        }
        #endregion

        #region Báo cáo Tổng hợp công suất máy
        private void btnBCCongSuat_Click(object sender, EventArgs e)
        {
            // Machine capacity summary report, tabbed.
            SyneRel.QuanLyKho.DanhSachTaiSan.frmTongHopCongSuatMay frm = new QuanLyKho.DanhSachTaiSan.frmTongHopCongSuatMay();
            ucTabForms.OpenForm(frm, "Báo cáo tổng hơp công suất máy");
        }
        #endregion

        private void btnBaoCaoSoLuong_New_Click(object sender, EventArgs e)
        {
            // Asset card quantity report, tabbed.
            SyneRel.BaoCao.BaoCao_New.frmBC_SoLuong_New frm = new BaoCao.BaoCao_New.frmBC_SoLuong_New();
            ucTabForms.OpenForm(frm, "Báo cáo số lượng thẻ tài sản");
        }

        private void btnBCLuanChuyen_new_Click(object sender, EventArgs e)
        {
            // Internal movement report, tabbed.
            SyneRel.BaoCao.BaoCao_New.frmBC_LuanChuyen_New frm = new BaoCao.BaoCao_New.frmBC_LuanChuyen_New();
            ucTabForms.OpenForm(frm, "Báo cáo luân chuyển nội bộ");
        }

        private void btnThueMuon_Click(object sender, EventArgs e)
        {
            // Outside rental report, tabbed.
            SyneRel.BaoCao.BaoCao_New.frmBC_ThueMuon_New frm = new BaoCao.BaoCao_New.frmBC_ThueMuon_New();
            ucTabForms.OpenForm(frm, "Báo cáo thuê mượn ngoài");
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            // Import/export report, tabbed.
            SyneRel.BaoCao.BaoCao_New.frmBC_NhapXuat frm = new BaoCao.BaoCao_New.frmBC_NhapXuat();
            ucTabForms.OpenForm(frm, "Báo cáo nhập xuất");
        }

        private void btnCanDoi_Click(object sender, EventArgs e)
        {
            // Third use of the panel toggle pattern, for the balance panel.
            HideAllPanel();
            pnCanDoi.Visible = true;
            pnCanDoi.Dock = DockStyle.Top;
            btnCanDoi.ForeColor = Color.Teal;
        }

        private void btnPhanLoaiMayCN_Click(object sender, EventArgs e)
        {
            // Machine group classification summary, tabbed.
            SyneRel.BangCanDoi.PhanLoaiNhomMayCN.frmTongHopNhomMayCN frm = new BangCanDoi.PhanLoaiNhomMayCN.frmTongHopNhomMayCN();
            ucTabForms.OpenForm(frm, "Phân loại máy công nghệ");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Product code declaration, opened by the handler named button9_Click.
            SyneRel.BangCanDoi.MaHang.frmMaHang_Main frm = new BangCanDoi.MaHang.frmMaHang_Main();
            ucTabForms.OpenForm(frm, "Khai báo mã hàng");
        }

        private void btnBangCanDoi_Click(object sender, EventArgs e)
        {
            // Balance sheet main screen, tabbed.
            SyneRel.BangCanDoi.CanDoi.frmCanDoi_Main frm = new SyneRel.BangCanDoi.CanDoi.frmCanDoi_Main();
            ucTabForms.OpenForm(frm, "Bảng cân đối");
        }
        private void btnNhuCauCanDoi_Click(object sender, EventArgs e)
        {
            SyneRel.BangCanDoi.CanDoi.frmCanDoiNhuCau frm = new BangCanDoi.CanDoi.frmCanDoiNhuCau();
            // Demand balance screen, tabbed.
            ucTabForms.OpenForm(frm, "Bảng cần đối nhu cầu");
        }

        private void btnKeHoachThucHien_Click(object sender, EventArgs e)
        {
            // Balance implementation plan, tabbed.
            SyneRel.BangCanDoi.KeHoachCanDoi.frmKeHoachThucHien frm = new BangCanDoi.KeHoachCanDoi.frmKeHoachThucHien();
            ucTabForms.OpenForm(frm, "Kế hoạch thực hiện cân đối");
        }


        private void nhậpMuaMớiMMTBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The seven receipt menu items below share this one form class and differ only in
            // idLoaiPhieuNhap and the caption.
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Assigned before OpenForm, so the form holds this id whenever it reads it. Each id is
            // paired with the caption passed on the next line.
            frm.idLoaiPhieuNhap = 40;
            ucTabForms.OpenForm(frm, "Nhập mua mới MMTB");

        }

        private void nhậpThuêĐơnVịNgoàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Same form class. Only the id and the caption change.
            frm.idLoaiPhieuNhap = 41;
            ucTabForms.OpenForm(frm, "Nhập thuê đơn vị ngoài");

        }

        private void nhậpMượnĐơnVịNgoàiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Same pattern, with 42.
            frm.idLoaiPhieuNhap = 42;
            ucTabForms.OpenForm(frm, "Nhập mượn đơn vị ngoài");

        }

        private void nhậpThiếtBịChếTạoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Same pattern, with 186.
            frm.idLoaiPhieuNhap = 186;
            ucTabForms.OpenForm(frm, "Nhập thiết bị chế tạo");

        }

        private void nhậpMuaMớiPhụTùngVTKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Same pattern, with 324.
            frm.idLoaiPhieuNhap = 324;
            ucTabForms.OpenForm(frm, "Nhập mua mới phụ tùng(vtk)");

        }

        private void nhậpMượnNộiBộToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Same pattern, with 44.
            frm.idLoaiPhieuNhap = 44;
            ucTabForms.OpenForm(frm, "Nhập mượn nội bộ");

        }

        private void nhậpHoànTrảNộiBộToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Same pattern, with 318.
            frm.idLoaiPhieuNhap = 318;
            ucTabForms.OpenForm(frm, "Nhập hoàn trả nội bộ");

        }

        private void nhậpChuyểnĐơnVịQuảnLýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain frm = new SyneRel.QuanLyKho.NhapKho.frmNhapKhoMain();
            // Last receipt entry, with 282. When adding another entry, set its id before OpenForm,
            // as these do.
            frm.idLoaiPhieuNhap = 282;
            ucTabForms.OpenForm(frm, "Nhập chuyển đơn vị quản lý");

        }

        #endregion
        #endregion

    }
}
