// Log in through frmLogin3 (refusals, the setup account), then frmMain with its rights and its overview tab.
using System;
using System.Linq;
using System.Windows.Forms;
using GlobalModuls;
using Xunit;

namespace SyneRel.Tests
{
    public class StartTests
    {
        static string TryLogin(string name, string password, out DialogResult result)
        {
            TestSupport.UseDatabase();
            TestSupport.Watch();
            using (var f = new DangNhap.frmLogin3())
            {
                f.Show();
                f.txtTenDangNhap.Text = name;
                f.txtMatKhau.Text = password;
                f.btnDangNhap.PerformClick();
                result = f.DialogResult;
            }
            return string.Join(" | ", TestSupport.TakeMessages());
        }

        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        [Fact]
        public void EmptyNameIsRefused()
        {
            Assert.Equal("Vui lòng nhập tên đăng nhập.", TryLogin("", "admin", out DialogResult r));
            Assert.NotEqual(DialogResult.OK, r);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.Equal("Mật khẩu không đúng.", TryLogin("Admin", "sai", out DialogResult r));
            Assert.NotEqual(DialogResult.OK, r);
        }

        [Fact]
        public void SetupAccountOpensMainWindowWithOverviewCountedFromRows()
        {
            Assert.Equal("", TryLogin("admin", "admin", out DialogResult r));
            Assert.Equal(DialogResult.OK, r);
            Assert.Equal("Admin", Global.glbUName);
            Assert.Equal("01", Global.glbMaChiNhanh);

            Func<string> soDonHang = () =>
            {
                using (var main = new frmMain())
                {
                    main.Show();
                    var tabs = Find<BELDEREX.Base.Controls.ucTabFormsControl>(main, "ucTabForms");
                    Assert.Equal("Tổng quan", tabs.SelectedTabPage.Text);
                    Assert.Equal("Quản trị hệ thống", Find<Label>(main, "lblUser").Text);
                    var nut = Find<Control>(main, "btnQuanLyDonHang");
                    Assert.True(nut.Enabled);
                    ((Button)nut).PerformClick();
                    Assert.True(Find<Panel>(main, "pnDonHang").Visible);
                    return Find<Label>(Find<Component.ucSoLuong>(main, "ucSoLuong4"), "lblSoLuong").Text;
                }
            };
            int truoc = int.Parse(soDonHang().Replace(",", ""));
            new clsDonDatHang().DonDatHang_Insert("Đơn thử tổng quan", DateTime.Today, 0, "Admin", DateTime.Now, 54, true, 0, 3);
            Assert.Equal((truoc + 1).ToString("#,0"), soDonHang());
            Assert.Empty(TestSupport.TakeMessages());
        }

        [Fact]
        public void UserWithoutRightsGetsGroupButtonsDisabled()
        {
            TestSupport.UseDatabase();
            string ten = "nv" + DateTime.Now.Ticks % 100000000;
            new FENRIDOR.clsTAIKHOANDANGNHAP
            {
                sTenDangNhap = ten, sMatKhau = Global.getMd5Hash("mk1"), sTenDayDu = "Nhân viên thử", sMaBoPhan = "0101",
                daNgayTaoAccount = DateTime.Now, bTinhTrangTonTai = true, byLoai = 0, daNgaysinh = new DateTime(1990, 1, 1), byGioiTinh = 0
            }.Insert();
            Assert.Equal("", TryLogin(ten, "mk1", out DialogResult r));
            Assert.Equal(DialogResult.OK, r);
            using (var main = new frmMain())
            {
                main.Show();
                Assert.False(Find<Control>(main, "btnQuanLyDonHang").Enabled);
                Assert.False(Find<Control>(main, "btnQuanLyKho").Enabled);
            }
        }
    }
}
