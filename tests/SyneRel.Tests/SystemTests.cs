// The system screens of frmMain: issue slips, branch/function/warehouse rights per login, MAC addresses,
// notification subscriptions, picking an employee, password change and reset, the user guide.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using C1.Win.C1FlexGrid;
using FENRIDOR;
using GlobalModuls;
using Xunit;

namespace SyneRel.Tests
{
    public class SystemTests
    {
        static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static void Call(object o, string handler, object arg = null)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, new[] { o, arg ?? EventArgs.Empty }); return; }
            }
            throw new MissingMethodException(handler);
        }

        /// <summary>Runs act on the next visible form that matches, e.g. a dialog a handler opens modally.</summary>
        static void When(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                act(f);
            };
            timer.Start();
        }

        static int Row(ucFlexGrid fg, string col, string value)
        {
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
                if (fg.GetDataDisplay(i, col) == value) return i;
            return -1;
        }

        /// <summary>Makes row the current row of fg, as a click does (its row-change handlers run).</summary>
        static void Pick(ucFlexGrid fg, int row)
        {
            fg.Row = -1;
            fg.Row = row;
        }

        static string NewLogin(string password = "x")
        {
            string login = New("u");
            new clsTaiKhoan().Them(login, Global.getMd5Hash(password), login, "NV " + login, "01", "", "0101", "", "", "", "", "", "Admin", DateTime.Now, true);
            return login;
        }

        static string NewBranch()
        {
            var existing = new clsDM_CHINHANH().SelectAll().Rows.Cast<DataRow>().Select(r => r["sMaChiNhanh"].ToString()).ToList();
            var rnd = new Random();
            string code;
            do code = "" + (char)('A' + rnd.Next(26)) + (char)('A' + rnd.Next(26)); while (existing.Contains(code));
            var cn = new clsDM_CHINHANH { sMaChiNhanh = code, sTenChiNhanh = "Chi nhánh " + code, bLoaiChiNhanh = false, bChiNhanh_PhuTro = false,
                bChiNhanh_Ngoai = false, bTinhTrangSuDung = true, bTinhTrangTonTai = true };
            cn.Insert();
            return code;
        }

        [Fact]
        public void IssueSlipsAreListedWithLinesAndApprovalsAndPrinted()
        {
            var vi = new System.Globalization.CultureInfo("vi-VN", false);      // Program.Main's culture: the dates are dd/MM/yyyy
            Application.CurrentCulture = vi;
            System.Threading.Thread.CurrentThread.CurrentCulture = vi;
            TestSupport.Login();
            string[] so = new string[2];
            int[] id = new int[2];
            for (int i = 0; i < 2; i++)
            {
                var cnn = new clsConnectionProviderSYSDB();
                cnn.OpenConnection();
                cnn.BeginTransaction("Facade");
                var px = new clsPXD_PhieuXuat { cpMainConnectionProvider = cnn };
                var ct = new clsPXD_PhieuXuat_ChiTiet { cpMainConnectionProvider = cnn };
                DateTime now = Global.NgayLV();
                px.byID_LoaiPhieuXuat = 1; px.daNgayXuat = now; px.sMaChiNhanh = "01"; px.sNguoiNhanHang = New("NN-");
                px.sXuatTaiKho = "Kho A"; px.sLyDoXuat = "Xuất dùng"; px.sTenDangNhap_Lap = px.sTenDangNhap_SuaCuoi = Global.glbUName;
                px.daNgay_Lap = px.daNgay_SuaCuoi = now; px.byTrangThai = 0; px.bTonTai = true;
                px.sSoPhieuXuat = so[i] = px.GetSoPhieu(now);
                px.Insert();
                ct.iID_PhieuXuat = px.iID_PhieuXuat;
                for (short l = 1; l <= 2; l++)
                {
                    ct.siSTT_ChiTiet = l; ct.sMaSo = "VT" + l; ct.sNoiDung = "Vật tư " + l; ct.sDonViTinh = "Cái";
                    ct.dcSoLuong_YeuCau = ct.dcSoLuong_ThucXuat = 2m * l; ct.dcDonGia = 1000m; ct.dcThanhTien = 2000m * l;
                    ct.Insert();
                }
                cnn.CommitTransaction();
                cnn.CloseConnection(false);
                id[i] = px.iID_PhieuXuat.Value;
            }
            Assert.NotEqual(so[0], so[1]);
            var pd = new clsPXD_PhieuXuat_PheDuyet { iID_PhieuXuat = id[1], bySTT_PheDuyet = 1, sTenDangNhap_PheDuyet = "Admin", daNgay_PheDuyet = DateTime.Now, sMaChucVu = "" };
            pd.Insert();
            var sl = new clsPXD_PhieuXuat { iID_PhieuXuat = id[1] };
            sl.SelectOne();
            sl.byTrangThai = 1;
            sl.Update();
            Assert.Equal("PheDuyet_1", pd.Select_wPhieuXuat().Rows[0]["sMaPhanCap"]);

            var frm = new HeThong.Forms.PhieuXuatDen.frmPXD_PhieuXuat_Main("09");
            frm.Show();
            for (int i = 0; i < 100 && !frm.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            var fg = F<ucFlexGrid>(frm, "tt_PhieuXuat");
            int r0 = Row(fg, "SoPhieu", so[0]), r1 = Row(fg, "SoPhieu", so[1]);
            Assert.True(r0 > 0 && r1 > 0);
            Assert.Equal("Mới lập", fg.GetDataDisplay(r0, "TenTrangThai"));
            Assert.Equal("Chờ duyệt", fg.GetDataDisplay(r1, "TenTrangThai"));
            Pick(fg, r1);
            var ctg = F<ucFlexGrid>(frm, "tt_PhieuXuatCT");
            Assert.True(Row(ctg, "sNoiDung", "Vật tư 1") > 0 && Row(ctg, "sNoiDung", "Vật tư 2") > 0);

            // Changing the end date reloads the list; one past the range of smalldatetime fails the query:
            // the error is shown and the rows stay.
            TestSupport.TakeMessages();
            F<C1.Win.C1Input.C1DateEdit>(frm, "dt_NgayLap").Value = new DateTime(2100, 1, 1);
            for (int i = 0; i < 100 && !frm.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.NotEmpty(TestSupport.TakeMessages());
            Assert.True(Row(fg, "SoPhieu", so[0]) > 0);

            var rpt = new HeThong.Forms.PhieuXuatDen.rptPhieuXuatKho(id[1]);
            rpt.Run(false);
            Assert.Equal(1, rpt.Document.Pages.Count);

            // The slip editor reads the slip types through clsPXD_DM_LoaiPhieuXuat, whose procedure names are hidden:
            // its Load fails and the error goes to the program's thread exception handler.
            Exception loadError = null;
            System.Threading.ThreadExceptionEventHandler h = (s, e) => loadError = e.Exception;
            Application.ThreadException += h;
            try { Call(frm, "mnuTaoMoi_Click"); Application.DoEvents(); }
            finally { Application.ThreadException -= h; }
            Assert.Contains("Hidden string f.br(", loadError?.ToString());
            foreach (Form f in Application.OpenForms.OfType<HeThong.Forms.PhieuXuatDen.frmPXD_PhieuXuat>().ToList()) f.Close();
            frm.Close();
        }

        [Fact]
        public void BranchRightsOfALoginAreSaved_NoLoginIsRefused()
        {
            TestSupport.Login();
            string user = NewLogin(), cn = NewBranch();
            var frm = new PhanQuyen.frmPhanQuyenChiNhanh();
            frm.Show();
            var fgTK = F<ucFlexGrid>(frm, "ucFlexGrid_TenDangNhap");
            var fgCN = F<ucFlexGrid>(frm, "ucFlexGrid_ChiNhanh");
            TestSupport.TakeMessages();
            Call(frm, "btnSave_Click");
            Assert.Contains("Không có tên đăng nhập nào được chọn !", TestSupport.TakeMessages());

            Pick(fgTK, Row(fgTK, "sTenDangNhap", user));
            int r01 = Row(fgCN, "sMaChiNhanh", "01"), rcn = Row(fgCN, "sMaChiNhanh", cn);
            fgCN[r01, "Shows"] = true;
            Call(frm, "ucFlexGrid_ChiNhanh_AfterEdit", new RowColEventArgs(r01, fgCN.Cols["Shows"].Index));
            fgCN[rcn, "CheckShow"] = true;
            Call(frm, "ucFlexGrid_ChiNhanh_AfterEdit", new RowColEventArgs(rcn, fgCN.Cols["CheckShow"].Index));
            Call(frm, "btnSave_Click");
            Assert.Contains("Đã lưu !", TestSupport.TakeMessages());

            Pick(fgTK, Row(fgTK, "sTenDangNhap", "Admin"));
            Pick(fgTK, Row(fgTK, "sTenDangNhap", user));
            Assert.Equal(new[] { true, false, true, true }, new[] { fgCN.GetBoolValue(r01, "Shows"), fgCN.GetBoolValue(r01, "CheckShow"), fgCN.GetBoolValue(rcn, "Shows"), fgCN.GetBoolValue(rcn, "CheckShow") });
            DataTable saved = new FENRIDOR.clsPhanQuyen_ChiNhanh().Select_By_TenDangNhap(user);
            Assert.Equal("1", saved.Select("sMaChiNhanh = '" + cn + "'")[0]["byLoai"].ToString());
            frm.Close();
        }

        [Fact]
        public void MacAddressesOfALoginAreAddedAndRemoved()
        {
            TestSupport.Login();
            string user = NewLogin();
            var frm = new HeThong.Forms.TheoDoiDangNhap.frmTK_MACAddress();
            frm.Show();
            var fgTK = F<ucFlexGrid>(frm, "grdTaiKhoan");
            var fg = F<ucFlexGrid>(frm, "grdMACAddress");
            TestSupport.TakeMessages();
            Call(frm, "btnSua_Click");
            Assert.Contains("Chưa có dữ liệu được chọn!", TestSupport.TakeMessages());

            Pick(fgTK, Row(fgTK, "sTenDangNhap", user));
            Call(frm, "btnSua_Click");
            fg[fg.Rows.Fixed, "sMAC_Address"] = "aa-bb-cc-dd-ee-01";
            fg[fg.Rows.Fixed, "sComputerName"] = "PC-01";
            fg[fg.Rows.Fixed + 1, "sMAC_Address"] = "aa-bb-cc-dd-ee-02";
            Call(frm, "btnDongY_Click");
            Assert.Equal(2, fg.Rows.Count - fg.Rows.Fixed);
            Assert.True(Row(fg, "sMAC_Address", "AA-BB-CC-DD-EE-01") > 0 && Row(fg, "sMAC_Address", "AA-BB-CC-DD-EE-02") > 0);

            Call(frm, "btnSua_Click");
            fg.Row = Row(fg, "sMAC_Address", "AA-BB-CC-DD-EE-01");
            Call(frm, "mnuXoaDong_Click");
            Call(frm, "btnDongY_Click");
            Assert.Equal(new[] { "AA-BB-CC-DD-EE-02" }, new clsTK_MACAddress { sTenDangNhap = user }.Select_wTenDangNhap().Rows.Cast<DataRow>().Select(r => r["sMAC_Address"].ToString()));
            frm.Close();
        }

        [Fact]
        public void NotificationTypesOfALoginAreSaved_NoLoginIsRefused()
        {
            TestSupport.Login();
            string user = NewLogin();
            var frm = new HeThong.Forms.frmUsersNotification(Global.glbConnectToDatabase_FENRIDOR);
            frm.Show();
            var fgTK = F<ucFlexGrid>(frm, "ucUsersList");
            var fg = F<ucFlexGrid>(frm, "ucNT");
            Assert.Equal(9, fg.Rows.Count - fg.Rows.Fixed);
            TestSupport.TakeMessages();
            Call(frm, "btnAdd_Click");
            Assert.Contains("Bạn phải chọn dòng người sử dụng để phân quyền nhận thông báo!", TestSupport.TakeMessages());

            Pick(fgTK, Row(fgTK, "sTenDangNhap", user));
            Call(frm, "btnAdd_Click");
            int r1 = Row(fg, "iNotificationTypeID", "3"), r2 = Row(fg, "iNotificationTypeID", "4");
            fg[r1, "bNhanThongBao"] = true;
            fg[r2, "bNhanThongBao"] = true;
            fg[r2, "bKhongNhan"] = true;
            Call(frm, "ucNT_AfterEdit", new RowColEventArgs(r2, fg.Cols["bKhongNhan"].Index));
            Call(frm, "btnSave_Click");

            Pick(fgTK, Row(fgTK, "sTenDangNhap", "Admin"));
            Pick(fgTK, Row(fgTK, "sTenDangNhap", user));
            Assert.Equal(new[] { true, false, false, true }, new[] { fg.GetBoolValue(r1, "bNhanThongBao"), fg.GetBoolValue(r1, "bKhongNhan"), fg.GetBoolValue(r2, "bNhanThongBao"), fg.GetBoolValue(r2, "bKhongNhan") });
            frm.Close();
        }

        [Fact]
        public void AnEmployeeOfTheChosenBranchIsPicked()
        {
            var dt = new DataTable();
            foreach (string c in new[] { "MaNS", "HoTen", "MaCN", "TenCN" }) dt.Columns.Add(c);
            dt.Rows.Add("NS01", "Nguyễn Văn A", "01", "Công ty");
            dt.Rows.Add("NS02", "Trần Thị B", "01", "Công ty");
            dt.Rows.Add("NS03", "Lê Văn C", "02", "Chi nhánh 2");
            var frm = new HeThong.Forms.frmTaiKhoanDangNhap_CapNhatMaNS_ChonNhanSu("01", "", dt);
            frm.Show();
            var fg = frm.fg;
            Assert.Equal(2, fg.Rows.Count - fg.Rows.Fixed);
            var xacNhan = F<Button>(frm, "btnXacNhan");
            fg.Row = -1;
            xacNhan.PerformClick();
            Assert.False(frm.bXacNhan);
            fg.Row = Row(fg, "MaNS", "NS02");
            xacNhan.PerformClick();
            Assert.True(frm.bXacNhan);
            Assert.Equal("NS02", frm.m_MaNS_Chon);
            Assert.Equal("Trần Thị B", frm.m_HoTen_Chon);

            var all = new HeThong.Forms.frmTaiKhoanDangNhap_CapNhatMaNS_ChonNhanSu("", "", dt);
            all.Show();
            Assert.Equal(3, all.fg.Rows.Count - all.fg.Rows.Fixed);
            all.Close();
        }

        [Fact]
        public void FunctionsOfALoginAreGrantedAndTakenBack_NoLoginIsRefused()
        {
            TestSupport.Login();
            string user = NewLogin();
            var frm = new PhanQuyen.frmPhanQuyenChucNangTheoNguoiDung();
            frm.Show();
            TestSupport.TakeMessages();
            Call(frm, "btnLuu_Click");
            Assert.Contains("Chưa chọn tài khoản!", TestSupport.TakeMessages());

            var fg = F<ucFlexGrid>(frm, "fg");
            Pick(fg, Row(fg, "sTenDangNhap", user));
            var tree = F<TreeView>(frm, "tvChucNang");
            Func<int, TreeNode> node = id => tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().Prepend(n)).Single(n => (int)n.Tag == id);
            Assert.False(node(409).Checked);
            node(409).Checked = node(11).Checked = node(402).Checked = true;
            Call(frm, "btnLuu_Click");
            var pq = new clsPQ_PhanQuyen();
            Assert.True(pq.KiemTraPhanQuyen(user, 409) && pq.KiemTraPhanQuyen(user, 11) && pq.KiemTraPhanQuyen(user, 402));
            Assert.True(node(11).Checked);

            node(11).Checked = false;
            Call(frm, "btnLuu_Click");
            Assert.False(pq.KiemTraPhanQuyen(user, 11));
            Assert.True(pq.KiemTraPhanQuyen(user, 409));
            frm.Close();
        }

        [Fact]
        public void WarehouseManagersAreAddedAndRemoved_NoWarehouseIsRefused()
        {
            TestSupport.Login();
            string u1 = NewLogin(), u2 = NewLogin(), kho = New("Kho-");
            new clsDM_KhoTaiSan { sTenKho = kho, sMaChiNhanh = "01", bTonTai = true }.Insert();
            var frm = new PhanQuyen.frm_PhanQuyenKho();
            frm.Show();
            var fgKho = F<ucFlexGrid>(frm, "fgKho");
            var fg = F<ucFlexGrid>(frm, "fg");
            var cbo = F<ComboBox>(frm, "cboTaiKhoan");
            cbo.SelectedValue = u1;
            TestSupport.TakeMessages();
            Call(frm, "btnThem_Click");
            Assert.Contains("Chưa chọn kho!", TestSupport.TakeMessages());

            Pick(fgKho, Row(fgKho, "TenKho", kho));
            cbo.SelectedValue = u1;
            F<TextBox>(frm, "txtChucDanh").Text = "Thủ kho";
            F<CheckBox>(frm, "chkThuKho").Checked = true;
            Call(frm, "btnThem_Click");
            cbo.SelectedValue = u2;
            F<TextBox>(frm, "txtChucDanh").Text = "Kế toán kho";
            F<CheckBox>(frm, "chkThuKho").Checked = false;
            Call(frm, "btnThem_Click");
            Assert.True(fg.GetBoolValue(Row(fg, "maNhanVien", u1), "isThuKho"));
            Assert.Equal("Kế toán kho", fg.GetDataDisplay(Row(fg, "maNhanVien", u2), "ChucDanh"));

            fg.Row = Row(fg, "maNhanVien", u1);
            Call(frm, "btnXoa_Click");
            Assert.Equal(new[] { u2 }, Enumerable.Range(fg.Rows.Fixed, fg.Rows.Count - fg.Rows.Fixed).Select(i => fg.GetDataDisplay(i, "maNhanVien")));
            frm.Close();
        }

        static DialogResult LoginAs(string user, string password)
        {
            using (var f = new DangNhap.frmLogin3())
            {
                f.Show();
                f.txtTenDangNhap.Text = user;
                f.txtMatKhau.Text = password;
                f.btnDangNhap.PerformClick();
                return f.DialogResult;
            }
        }

        [Fact]
        public void OwnPasswordIsChanged_WrongCurrentPasswordIsRefused()
        {
            TestSupport.Login();
            string user = NewLogin("cu-123");
            Assert.Equal(DialogResult.OK, LoginAs(user, "cu-123"));
            foreach (string[] t in new[] { new[] { "sai", "moi-456", "moi-456" }, new[] { "cu-123", "moi-456", "khac" }, new[] { "cu-123", "moi-456", "moi-456" } })
            {
                When(f => f is DangNhap.frmDoiMatKhau, f =>
                {
                    F<TextBox>(f, "txtMatKhauCu").Text = t[0];
                    F<TextBox>(f, "txtMatKhauMoi").Text = t[1];
                    F<TextBox>(f, "txtNhapLai").Text = t[2];
                    Call(f, "btnDongY_Click");
                    if (f.Visible) f.Close();
                });
                new DangNhap.frmDoiMatKhau().ShowDialog();
            }
            Assert.Equal(new[] { "Mật khẩu hiện tại không đúng!", "Nhập lại mật khẩu mới không khớp!", "Đổi mật khẩu thành công!" }, TestSupport.TakeMessages());
            Assert.NotEqual(DialogResult.OK, LoginAs(user, "cu-123"));
            Assert.Equal(DialogResult.OK, LoginAs(user, "moi-456"));
        }

        [Fact]
        public void AdministratorResetsAPassword_NoLoginIsRefused()
        {
            TestSupport.Login();
            string u1 = NewLogin(), u2 = NewLogin();
            foreach (string user in new[] { null, u1, u2 })
            {
                When(f => f is DangNhap.frmReset_MatKhau, f =>
                {
                    if (user != null) F<ComboBox>(f, "cboTaiKhoan").SelectedValue = user;
                    F<TextBox>(f, "txtMatKhauMoi").Text = "reset-" + user;
                    Call(f, "btnDongY_Click");
                    if (f.Visible) f.Close();
                });
                new DangNhap.frmReset_MatKhau().ShowDialog();
            }
            Assert.Equal(new[] { "Chưa chọn tài khoản!", "Reset mật khẩu thành công!", "Reset mật khẩu thành công!" },
                TestSupport.TakeMessages().Where(m => !m.StartsWith("Đặt lại mật khẩu")));
            Assert.Equal(DialogResult.OK, LoginAs(u1, "reset-" + u1));
            Assert.Equal(DialogResult.OK, LoginAs(u2, "reset-" + u2));
        }

        [Fact]
        public void GuideProcessesAreIssuedWithForms_AndShownInTheHelp()
        {
            TestSupport.Login();
            string a = New("QT-"), b = New("QT-");
            var frm = new HeThong.Forms.frmBHD_TrangChinh(Global.glbConnectToDatabase_QUASANIX_QLTS, Global.glbConnectToDatabase_FENRIDOR, "ThietBi", Global.glbUName, true);
            frm.Show();
            var fg = F<ucFlexGrid>(frm, "fgQuyTrinh");
            var txt = F<TextBox>(frm, "txtTenQuyTrinh");
            TestSupport.TakeMessages();
            Call(frm, "btnThemQuyTrinh_Click");
            Assert.Contains("Chưa nhập tên quy trình!", TestSupport.TakeMessages());
            foreach (string name in new[] { a, b }) { txt.Text = name; Call(frm, "btnThemQuyTrinh_Click"); }
            Assert.True(Row(fg, "sTen_QuyTrinh", a) > 0 && Row(fg, "sTen_QuyTrinh", b) > 0);

            Pick(fg, Row(fg, "sTen_QuyTrinh", a));
            F<DateTimePicker>(frm, "dtpNgayBanHanh").Value = new DateTime(2024, 3, 1);
            Call(frm, "btnBanHanh_Click");
            var fgND = F<ucFlexGrid>(frm, "fgNoiDung");
            Assert.Equal("01/03/2024", fgND.GetDataDisplay(fgND.Rows.Fixed, "daNgayBanHanh"));
            Pick(fgND, fgND.Rows.Fixed);
            F<TextBox>(frm, "txtBieuMau").Text = "BM-01 Phiếu đề nghị";
            Call(frm, "btnThemBieuMau_Click");
            var fgBM = F<ucFlexGrid>(frm, "fgBieuMau");
            Assert.Equal("BM-01 Phiếu đề nghị", fgBM.GetDataDisplay(fgBM.Rows.Fixed, "sGhiChu"));
            frm.Close();

            var help = new TroGiup.BoHuongDan.frmHuongDan_SuDung();
            help.Show();
            fg = F<ucFlexGrid>(help, "fgQuyTrinh");
            Assert.False(F<TextBox>(help, "txtTenQuyTrinh").Visible);
            Pick(fg, Row(fg, "sTen_QuyTrinh", a));
            Assert.Equal(1, F<ucFlexGrid>(help, "fgNoiDung").Rows.Count - 1);
            bool opened = false;
            When(f => f is TroGiup.HuongDan_SuDung.frmSua_HuongDan, f => { opened = true; f.Close(); });
            ((Button)F<Panel>(help, "pnlQuyTrinh").Controls["btnSua"]).PerformClick();
            Assert.True(opened);
            help.Close();
        }
    }
}
