// Positions and their QR labels, customers, yearly standard unit prices, the function catalogue and its
// users, functions per job title, signature images; each through its own screen as frmMain opens it.
// Also the lender check of an asset card on a loan receipt, which reads the lookup's text.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using C1.Win.C1FlexGrid;
using SyneRel.Classes;
using Xunit;

namespace SyneRel.Tests
{
    public class CatalogueScreensTests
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

        static string NewLogin(string machucvu)
        {
            string login = New("u");
            new clsTaiKhoan().Them(login, "x", login, "NV " + login, "01", "", "0101", "", machucvu ?? "", "", "", "", "Admin", DateTime.Now, true);
            return login;
        }

        [Fact]
        public void PositionsAreAddedEditedPrintedAndDeleted()
        {
            TestSupport.Login();
            var frm = new DanhMuc.QR.frmDanhMucViTri();
            frm.Show();
            F<ucSearchLookupEdit>(frm, "cbbChiNhanh").EditValue = "01";
            var fg = F<ucFlexGrid>(frm, "fg");
            string a = New("VT-"), b = New("VT-");
            foreach (string name in new[] { a, b })
            {
                When(f => f is DanhSachTaiSan.frmViTriTaiSan_ThemMoi, f => { F<TextBox>(f, "txtTenViTri").Text = name; Call(f, "btnLuu_Click"); });
                Call(frm, "btnThemMoi_Click");
            }
            Assert.True(Row(fg, "TenViTri", a) > 0 && Row(fg, "TenViTri", b) > 0);

            fg.Row = Row(fg, "TenViTri", a);
            When(f => f is DanhSachTaiSan.frmViTriTaiSan_CapNhat, f => { F<TextBox>(f, "txtTenViTri").Text = a + "-2"; Call(f, "btnLuu_Click"); });
            Call(frm, "btnCapNhat_Click");
            Assert.True(Row(fg, "TenViTri", a + "-2") > 0);

            TestSupport.TakeMessages();
            Call(frm, "btnIn2_Click");
            Assert.Contains("Hãy chọn tài sản muốn cập nhật!!!", TestSupport.TakeMessages());

            fg[Row(fg, "TenViTri", a + "-2"), "Chon"] = true;
            fg[Row(fg, "TenViTri", b), "Chon"] = true;
            DataDynamics.ActiveReports.Document.Document doc = null;
            When(f => f is HeThong.Forms.TienIch.PreviewForm, f =>
            {
                doc = (DataDynamics.ActiveReports.Document.Document)typeof(HeThong.Forms.TienIch.PreviewForm)
                    .GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(x => x.FieldType == typeof(DataDynamics.ActiveReports.Document.Document)).GetValue(f);
                f.Close();
            });
            Call(frm, "btnIn2_Click");
            Assert.Equal(2, doc.Pages.Count);
            using (Bitmap page = doc.Pages[0].ToBitmap(40))
            {
                int dark = 0;
                for (int x = 0; x < page.Width; x++)
                    for (int y = 0; y < page.Height; y++)
                        if (page.GetPixel(x, y).GetBrightness() < 0.3) dark++;
                Assert.True(dark > 500, "no QR code drawn");
            }

            fg.Row = Row(fg, "TenViTri", b);
            Call(frm, "btnXoa_Click");
            Assert.Equal(-1, Row(fg, "TenViTri", b));
            frm.Close();
        }

        [Fact]
        public void CustomersAreAddedAndDeleted_EmptyNameIsRefused()
        {
            TestSupport.Login();
            var frm = new DanhMuc.frmDM_KhachHang();
            frm.Show();
            var fg = F<ucFlexGrid>(frm, "fg");
            string a = New("KH-"), b = New("KH-");
            Call(frm, "btnCapNhat_Click");
            foreach (string name in new[] { a, b })
            {
                if (fg.GetDataDisplay(fg.Rows.Count - 1, "TenDayDu") != "") fg.Rows.Insert(fg.Rows.Count);
                int r = fg.Rows.Count - 1;
                fg[r, "TenDayDu"] = name;
                fg[r, "TenVietTat"] = name.Substring(0, 5);
                Call(frm, "fg_AfterEdit", new RowColEventArgs(r, fg.Cols["TenDayDu"].Index));
            }
            Call(frm, "btnLuu_Click");
            Assert.Equal("KH-" + b.Substring(3, 2), fg.GetDataDisplay(Row(fg, "TenDayDu", b), "TenVietTat"));
            Assert.True(Row(fg, "TenDayDu", a) > 0);

            Call(frm, "btnCapNhat_Click");
            Call(frm, "fg_AfterEdit", new RowColEventArgs(fg.Rows.Count - 1, fg.Cols["TenVietTat"].Index));
            TestSupport.TakeMessages();
            Call(frm, "btnLuu_Click");
            Assert.Contains("Mời thêm khách hàng trước khi lưu!!!", TestSupport.TakeMessages());
            Call(frm, "btnHuy_Click");

            fg.Row = Row(fg, "TenDayDu", a);
            Call(frm, "btnXoa_Click");
            Assert.Equal(-1, Row(fg, "TenDayDu", a));
            frm.Close();
        }

        [Fact]
        public void YearlyUnitPricesAreSavedPerCell()
        {
            TestSupport.Login();
            string a = New("NTS-"), b = New("NTS-");
            foreach (string name in new[] { a, b }) new clsDM_NhomTaiSan().ThemMoi(name, 0, "Cái", true, 0, 0m, false);
            var frm = new DanhMuc.frmDM_DonGia_DinhMuc();
            frm.Show();
            var fg = F<ucFlexGrid>(frm, "fg");
            int ra = Row(fg, "TenNhomTS", a), rb = Row(fg, "TenNhomTS", b);
            TestSupport.TakeMessages();
            fg[ra, "DonGia"] = 1500000d;
            Call(frm, "fg_AfterEdit", new RowColEventArgs(ra, fg.Cols["DonGia"].Index));
            fg[ra, "ID_DMLoaiDonGia"] = "2";
            Call(frm, "fg_AfterEdit", new RowColEventArgs(ra, fg.Cols["ID_DMLoaiDonGia"].Index));
            fg[rb, "DonGia"] = 2500d;
            Call(frm, "fg_AfterEdit", new RowColEventArgs(rb, fg.Cols["DonGia"].Index));
            Assert.Equal(3, TestSupport.TakeMessages().Count(m => m == "Đã lưu"));

            Call(frm, "btnTaiDuLieu_Click");
            ra = Row(fg, "TenNhomTS", a);
            rb = Row(fg, "TenNhomTS", b);
            Assert.Equal(1500000d, Convert.ToDouble(fg.GetData(ra, "DonGia")));
            Assert.Equal("USD", fg.GetDataDisplay(ra, "ID_DMLoaiDonGia"));
            Assert.Equal(2500d, Convert.ToDouble(fg.GetData(rb, "DonGia")));
            frm.Close();
        }

        [Fact]
        public void FunctionsAndTheirUsers()
        {
            TestSupport.Login();
            var frm = new DanhMuc.frmDanhMucChucNang();
            frm.Show();
            var tree = F<TreeView>(frm, "treeView1");
            string a = New("CN-"), b = New("CN-");
            When(f => f is DanhMuc.frmDanhMucChucNang_ChiTiet, f => { Call(f, "btnLuu_Click"); f.Close(); });
            Call(frm, "btnCapNhat_Click");
            Assert.Contains("Vui lòng kiểm tra lại thông tin", TestSupport.TakeMessages());

            When(f => f is DanhMuc.frmDanhMucChucNang_ChiTiet, f => { F<TextBox>(f, "txtTenChucNang").Text = a; Call(f, "btnLuu_Click"); f.Close(); });
            Call(frm, "btnCapNhat_Click");
            int idA = new clsPQ_ChucNang().GetAll().Select("TenChucNang = '" + a + "'").Select(r => Convert.ToInt32(r["ID"])).Single();
            When(f => f is DanhMuc.frmDanhMucChucNang_ChiTiet, f =>
            {
                F<TextBox>(f, "txtTenChucNang").Text = b;
                F<ComboBox>(f, "cbbLevel").SelectedIndex = 1;
                F<ComboBox>(f, "cbbCNLv1").SelectedValue = idA;
                Call(f, "btnLuu_Click");
                f.Close();
            });
            Call(frm, "btnCapNhat_Click");
            TreeNode nodeA = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == a + " (" + idA + ")");
            TreeNode nodeB = nodeA.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith(b + " ("));

            string user = NewLogin(null);
            tree.SelectedNode = nodeB;
            Call(frm, "treeView1_NodeMouseClick", new TreeNodeMouseClickEventArgs(nodeB, MouseButtons.Left, 1, 0, 0));
            When(f => f is DanhMuc.frmDanhMucChucNang_ThemNguoiDung, f =>
            {
                var g = F<ucFlexGrid>(f, "fg");
                g[Row(g, "TenDangNhap", "Admin"), "Chon"] = true;
                g[Row(g, "TenDangNhap", user), "Chon"] = true;
                Call(f, "btnDongY_Click");
            });
            Call(frm, "thêmNgườiDùngToolStripMenuItem_Click");
            var fgND = F<ucFlexGrid>(frm, "fg_nhanvien");
            Assert.Equal(new[] { "Admin", user }, Enumerable.Range(fgND.Rows.Fixed, fgND.Rows.Count - fgND.Rows.Fixed).Select(i => fgND.GetDataDisplay(i, "MaNhanVien")).OrderBy(s => s));
            Assert.True(new clsPQ_PhanQuyen().KiemTraPhanQuyen(user, Convert.ToInt32(nodeB.Tag)));
            // a reload rebuilds the tree and leaves no node selected (Mono keeps the removed node, Windows does not);
            // the user grid still shows nodeB's users
            Call(frm, "tảiLạiDữLiệuToolStripMenuItem_Click");
            tree.SelectedNode = null;
            fgND.Rows[Row(fgND, "MaNhanVien", user)].Selected = true;
            Call(frm, "fg_nhanvien_KeyUp", new KeyEventArgs(Keys.Delete));
            Assert.False(new clsPQ_PhanQuyen().KiemTraPhanQuyen(user, Convert.ToInt32(nodeB.Tag)));

            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == a + " (" + idA + ")");
            TestSupport.TakeMessages();
            Call(frm, "xóaChứcNăngToolStripMenuItem_Click");
            Assert.Contains("Chức năng này còn mục con nên không thể xóa", TestSupport.TakeMessages());
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == a + " (" + idA + ")").Nodes[0];
            Call(frm, "xóaChứcNăngToolStripMenuItem_Click");
            Assert.Empty(tree.Nodes.Cast<TreeNode>().Single(n => n.Text == a + " (" + idA + ")").Nodes);
            Assert.False(new clsPQ_PhanQuyen().KiemTraPhanQuyen(user, Convert.ToInt32(nodeB.Tag)));
            frm.Close();
        }

        [Fact]
        public void FunctionsOfAJobTitleGoToItsStaff()
        {
            TestSupport.Login();
            var titles = new clsDM_ChucVu_Append();
            var existing = titles.DanhSach().Rows.Cast<DataRow>().Select(r => r["MaChucVu"].ToString()).ToList();
            var rnd = new Random();
            string code;
            do code = "" + (char)('A' + rnd.Next(26)) + (char)('a' + rnd.Next(26)); while (existing.Contains(code));
            titles.ThemSua(code, "Chức vụ " + code, true);
            string u1 = NewLogin(code), u2 = NewLogin(code);

            var frm = new PhanQuyen.frmPQ_chucvu();
            frm.Show();
            var fg = F<ucFlexGrid>(frm, "fg");
            var tree = F<TreeView>(frm, "treeView2");
            Func<string, TreeNode> node = tag => tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>().Prepend(n)).Single(n => (string)n.Tag == tag);
            fg.Row = Row(fg, "MaChucVu", code);
            Call(frm, "fg_AfterRowChange", new RangeEventArgs(fg.Selection, fg.Selection));
            node("345").Checked = node("346").Checked = true;
            Call(frm, "ucButton1_Click");
            var pq = new clsPQ_PhanQuyen();
            Assert.True(pq.KiemTraPhanQuyen(u1, 345) && pq.KiemTraPhanQuyen(u2, 345) && pq.KiemTraPhanQuyen(u1, 346) && pq.KiemTraPhanQuyen(u2, 346));
            Assert.True(node("346").Checked);

            node("346").Checked = false;
            Call(frm, "ucButton1_Click");
            Assert.False(pq.KiemTraPhanQuyen(u1, 346) || pq.KiemTraPhanQuyen(u2, 346));
            Assert.True(pq.KiemTraPhanQuyen(u2, 345));
            TestSupport.TakeMessages();
            Call(frm, "ucButton1_Click");
            Assert.Contains("Không có thay đổi.", TestSupport.TakeMessages());
            frm.Close();
        }

        [Fact]
        public void SignaturesAreUploadedShownAndDeleted()
        {
            TestSupport.Login();
            string u1 = NewLogin(null), u2 = NewLogin(null);
            string file = Path.Combine(Path.GetTempPath(), New("chuky") + ".png");
            using (var bmp = new Bitmap(60, 30)) { using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Navy); bmp.Save(file); }
            var frm = new ChuKy.frmUpload_ChuKy();
            frm.Show();
            var fg = F<ucFlexGrid>(frm, "fg");
            var pic = F<PictureBox>(frm, "pictureBox1");
            TestSupport.TakeMessages();
            foreach (string u in new[] { u1, u2 })
            {
                fg.Row = fg.RowSel = Row(fg, "TenDangNhap", u);
                When(f => f.GetType().Name == "DialogForm", f =>
                {
                    object dlg = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(x => x.GetValue(f)).OfType<FileDialog>().First();
                    // the folder first: the dialog may open on a folder saved by an earlier run that no longer exists
                    foreach (string name in new[] { Path.GetDirectoryName(file), file })
                    {
                        F<ComboBox>(dlg, "fileNameComboBox").Text = name;
                        F<Button>(dlg, "openSaveButton").PerformClick();
                    }
                });
                Call(frm, "cmdUpload_Click");
            }
            Assert.Equal(new[] { "Upload chữ ký thành công", "Upload chữ ký thành công" }, TestSupport.TakeMessages());

            fg.Row = fg.RowSel = Row(fg, "TenDangNhap", u1);
            pic.Image = null;
            Call(frm, "fg_Click");
            Assert.Equal(new Size(60, 30), pic.Image.Size);
            Call(frm, "cmdXoa_Click");
            Call(frm, "fg_Click");
            Assert.Equal(new[] { "Xóa chữ ký thành công", "\"NV " + u1 + "\" chưa có chữ ký!!!" }, TestSupport.TakeMessages());
            fg.Row = fg.RowSel = Row(fg, "TenDangNhap", u2);
            Call(frm, "fg_Click");
            Assert.NotNull(pic.Image);
            frm.Close();
            File.Delete(file);
        }

        [Fact]
        public void ThemTheTaiSan_LoanCardWithNoLenderChosen_IsRefused()
        {
            TestSupport.Login();
            string s = New("");
            int nhom = Convert.ToInt32(new clsDM_NhomTaiSan().ThemMoi("Nhóm " + s, 3, "Cái", true, 0, 0m, false).Rows[0][0]);
            int cl = Convert.ToInt32(new clsDM_ChungLoaiTS().ThemMoi(nhom, 0, s, "Máy " + s, "Cái", "", "", "Admin", DateTime.Now, true, true, 2020).Rows[0][0]);
            new clsDM_KhoTaiSan().ThemSua(0, "Kho " + s, "01", true);
            int kho = new clsDM_KhoTaiSan().DanhSachKhoTaiSan("01").Select("TenKho = 'Kho " + s + "'").Select(r => Convert.ToInt32(r["ID_DMKhoTS"])).First();
            // As frmDanhSachTheTaiSan_NhapKho opens it for a line of "Nhập mượn đơn vị ngoài" with no supplier (lender 0).
            using (var f = new QuanLyKho.NhapKho.frmThemTheTaiSan { idchungloai = cl, idkho = kho, idLoaiPhieuNhapKho = 42, idDonVi = 0, SL_ThietBi = 1 })
            {
                f.Show();
                F<ucTextBox>(f, "txtSoMay").Text = New("SM-");
                F<ucTextBox>(f, "txtCongSuat").Text = "3";
                F<ucTextBox>(f, "txtKhoiLuong").Text = "50";
                TestSupport.TakeMessages();
                Call(f, "btnLuu_Click");
                Assert.Contains("Thiếu thông tin: Đơn vị ngoài", TestSupport.TakeMessages());
            }
        }
    }
}
