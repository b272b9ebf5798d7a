// Approvals. A host-like form embeds ucPheDuyet (as frmToTrinh & co. do): two steps approved by two users through
// frmThongTinPheDuyet, final approval, its cancel, reject, cancel of a submission; frmPhanQuyenPheDuyet and
// frmDanhSachDuyetCaNhan as frmMain opens them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using FENRIDOR;
using GlobalModuls;
using SyneRel.PheDuyet;
using Xunit;

namespace SyneRel.Tests
{
    public class ApprovalTests
    {
        static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        static void Click(Control parent, string name) => ((Button)parent.Controls.Find(name, true)[0]).PerformClick();

        static void LoginAs(string user, string password)
        {
            TestSupport.Watch();
            using (var f = new DangNhap.frmLogin3())
            {
                f.Show();
                f.txtTenDangNhap.Text = user;
                f.txtMatKhau.Text = password;
                f.btnDangNhap.PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        /// <summary>Clicks a step button of the bar; act drives the frmThongTinPheDuyet it opens.</summary>
        static void Step(ucPheDuyet uc, int step, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is frmThongTinPheDuyet && x.Visible);
                if (f == null) return;
                timer.Dispose();
                act(f);
            };
            timer.Start();
            Click(uc, "btnBuoc" + step);
        }

        static ucPheDuyet Host(List<string> events, out Form host)
        {
            var uc = new ucPheDuyet();
            uc.PheDuyet_TrinhDuyet_Click += (s, e) => events.Add("TrinhDuyet");
            uc.PheDuyet_HuyTrinh_Click += (s, e) => events.Add("HuyTrinh");
            uc.PheDuyet_Duyet_Click += (s, e) => events.Add("Duyet" + uc.thuTuDaDuyet);
            uc.PheDuyet_HuyDuyet_Click += (s, e) => events.Add("HuyDuyet" + uc.thuTuDaDuyet);
            uc.PheDuyet_DuyetXong_Click += (s, e) => events.Add("DuyetXong");
            uc.PheDuyet_HuyDuyetXong_Click += (s, e) => events.Add("HuyDuyetXong");
            uc.PheDuyet_KhongDuyet_Click += (s, e) => events.Add("KhongDuyet");
            host = new Form();
            host.Controls.Add(uc);
            host.Show();
            return uc;
        }

        [Fact]
        public void TwoStepsTwoUsers_SubmitApproveFinalCancelRejectWithdraw()
        {
            TestSupport.Login();
            string user2 = New("pd"), bang = New("Bang");
            var tk = new clsTAIKHOANDANGNHAP
            {
                sTenDangNhap = user2, sMatKhau = Global.getMd5Hash("pw2"), sTenDayDu = "Giám đốc " + user2, daNgaysinh = new DateTime(1980, 1, 1),
                bTinhTrangTonTai = true, byLoai = 0, byGioiTinh = 0, byLoaiQuyen = 0, daNgayTaoAccount = DateTime.Now
            };
            tk.Insert();
            var tl = new clsPD_ThietLap();
            int buoc1 = Convert.ToInt32(tl.PD_ThietLap_Insert(bang, "", 0, 0, 0, 1, "Trưởng phòng", 0).Rows[0][0]);
            int buoc2 = Convert.ToInt32(tl.PD_ThietLap_Insert(bang, "", 0, 0, 0, 2, "Giám đốc", 0).Rows[0][0]);
            tl.PD_QuyenDuyet_Insert(buoc1, TestSupport.AdminUser);
            tl.PD_QuyenDuyet_Insert(buoc2, user2);

            var events = new List<string>();
            ucPheDuyet uc = Host(events, out Form host);
            uc.tenBangThongTin = bang;
            uc.idThongTin = "7";
            uc.LoadView();
            Click(uc, "btnTrinhDuyet");
            Assert.Equal(new[] { "TrinhDuyet" }, events);
            Assert.Equal(2, new clsPheDuyet().DanhSachDuyet(bang, "7").Rows.Count);

            Assert.False(uc.Controls.Find("btnBuoc2", true)[0].Enabled);          // step 2 is user2's
            Step(uc, 1, f => Click(f, "btnPheDuyet"));
            Assert.Equal(1, uc.thuTuDaDuyet);

            LoginAs(user2, "pw2");
            using (var ds = new frmDanhSachDuyetCaNhan())
            {
                ds.Show();
                var fg = (ucFlexGrid)ds.Controls.Find("fg", true)[0];
                Assert.Equal(fg.Rows.Fixed + 1, fg.Rows.Count);
                Assert.Equal("Giám đốc", fg.GetDataDisplay(fg.Rows.Fixed, "ChucVu"));
            }
            uc.LoadView();
            Assert.False(uc.Controls.Find("btnBuoc1", true)[0].Enabled);
            Step(uc, 2, f => Click(f, "btnPheDuyet"));
            DataTable nguoiDuyet = new clsPD_Duyet().ThongTin_PheDuyet(bang, 7);
            Assert.Equal(new[] { "Quản trị hệ thống", "Giám đốc " + user2 }, nguoiDuyet.Rows.Cast<DataRow>().Select(r => r["TenDayDu"].ToString()));
            Step(uc, 2, f => Click(f, "btnHuyDuyet"));
            Step(uc, 2, f => Click(f, "btnKhongDuyet"));
            Assert.Equal(new[] { "TrinhDuyet", "Duyet1", "DuyetXong", "HuyDuyetXong", "HuyDuyet1", "KhongDuyet" }, events);
            Assert.Equal(0, new clsPheDuyet().DanhSachDuyet(bang, "7").Rows.Count);

            Click(uc, "btnTrinhDuyet");
            Click(uc, "btnHuyTrinhDuyet");
            Assert.Equal("HuyTrinh", events.Last());
            Assert.Equal(0, new clsPheDuyet().DanhSachDuyet(bang, "7").Rows.Count);
            host.Close();
        }

        [Fact]
        public void SubmitWithoutSetUpIsRefused()
        {
            TestSupport.Login();
            var events = new List<string>();
            ucPheDuyet uc = Host(events, out Form host);
            uc.tenBangThongTin = New("ChuaThietLap");
            uc.idThongTin = "1";
            uc.LoadView();
            Click(uc, "btnTrinhDuyet");
            Assert.Equal(new[] { "Chưa thiết lập quy trình phê duyệt cho nội dung này" }, TestSupport.TakeMessages());
            Assert.Empty(events);
            host.Close();
        }

        [Fact]
        public void PhanQuyenPheDuyet_AddsStepAndApprover_RefusesEmptyTitle()
        {
            TestSupport.Login();
            using (var f = new frmPhanQuyenPheDuyet())
            {
                f.Show();
                ((ComboBox)f.Controls.Find("cboBangThongTin", true)[0]).SelectedValue = "GoiThau";
                var fgBuoc = (ucFlexGrid)f.Controls.Find("fgBuoc", true)[0];
                int truoc = fgBuoc.Rows.Count;
                Click(f, "btnThemBuoc");
                Assert.Equal(new[] { "Hãy nhập chức vụ duyệt" }, TestSupport.TakeMessages());
                ((NumericUpDown)f.Controls.Find("numThuTu", true)[0]).Value = 9;
                f.Controls.Find("txtChucVu", true)[0].Text = "Kế toán trưởng";
                Click(f, "btnThemBuoc");
                Assert.Equal(truoc + 1, fgBuoc.Rows.Count);
                fgBuoc.Row = fgBuoc.Rows.Count - 1;
                ((ComboBox)f.Controls.Find("cboNhanVien", true)[0]).SelectedValue = TestSupport.AdminUser;
                Click(f, "btnThemNguoiDuyet");
                var fgNguoi = (ucFlexGrid)f.Controls.Find("fgNguoiDuyet", true)[0];
                Assert.Equal("Admin", fgNguoi.GetDataDisplay(fgNguoi.Rows.Fixed, "MaNhanVien"));
                Assert.Equal("Kế toán trưởng", fgBuoc.GetDataDisplay(fgBuoc.Rows.Count - 1, "ChucVu"));
                Click(f, "btnXoaBuoc");
                Assert.Equal(truoc, fgBuoc.Rows.Count);
            }
        }
    }
}
