// Tender packages, spare-part cost limits, purchase proposals and orders with approval and print, payment
// requests; each through its own screen as frmMain opens it (modal dialogs driven when they show).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.PheDuyet;
using Xunit;

namespace SyneRel.Tests
{
    public class OrdersTests
    {
        /// <summary>The culture Program.Main sets (the screens parse dd/MM/yyyy dates with it).</summary>
        public OrdersTests()
        {
            var vi = new System.Globalization.CultureInfo("vi-VN", false)
            { NumberFormat = { NumberDecimalSeparator = ".", NumberGroupSeparator = ",", CurrencyDecimalSeparator = ".", CurrencyGroupSeparator = "," } };
            Application.CurrentCulture = vi;
            System.Threading.Thread.CurrentThread.CurrentCulture = vi;     // Mono keeps Application.CurrentCulture apart
        }

        static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static void Call(object o, string handler)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, new object[] { o, EventArgs.Empty }); return; }
            }
            throw new MissingMethodException(handler);
        }

        /// <summary>Runs act on the next visible form that matches (a dialog a handler opens modally).</summary>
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
                if (!fg.Rows[i].IsNode && fg.GetDataDisplay(i, col) == value) return i;
            return -1;
        }

        static double Num(ucFlexGrid fg, int row, string col) => Convert.ToDouble(fg.GetData(row, col));

        /// <summary>True when the handler shows a message holding text (earlier notices dropped first).</summary>
        static bool Shows(object form, string handler, string text)
        {
            TestSupport.TakeMessages();
            Call(form, handler);
            return TestSupport.TakeMessages().Any(m => m.Contains(text));
        }

        /// <summary>The report a print handler shows, and the number of dark pixels of its first page.</summary>
        static int Print(Action print)
        {
            DataDynamics.ActiveReports.Document.Document doc = null;
            When(f => f is HeThong.Forms.TienIch.PreviewForm, f =>
            {
                doc = (DataDynamics.ActiveReports.Document.Document)typeof(HeThong.Forms.TienIch.PreviewForm)
                    .GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(x => x.FieldType == typeof(DataDynamics.ActiveReports.Document.Document)).GetValue(f);
                f.Close();
            });
            print();
            for (int i = 0; i < 100 && doc == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.NotNull(doc);
            Assert.NotEmpty(doc.Pages);
            int dark = 0;
            using (Bitmap page = doc.Pages[0].ToBitmap(40))
                for (int x = 0; x < page.Width; x++)
                    for (int y = 0; y < page.Height; y++)
                        if (page.GetPixel(x, y).GetBrightness() < 0.3) dark++;
            return dark;
        }

        /// <summary>A new asset type with one group and two kinds, and a new supplier.</summary>
        class Catalogue
        {
            public string s = New("");
            public int idLoai, idNhom, idNCC;
            public int[] kinds = new int[2];
            public Catalogue()
            {
                new clsDB_Helper().ExcuteStoreNonQuery("pr_DM_LoaiTaiSan_ThemSua", new List<SqlParameter> {
                    new SqlParameter("@ID_LoaiTaiSan", 0), new SqlParameter("@TenLoai", "Loại " + s), new SqlParameter("@TonTai", true) });
                idLoai = new clsDM_LoaiTaiSan().DanhSach().Select("TenLoai = 'Loại " + s + "'").Select(r => Convert.ToInt32(r["ID_LoaiTaiSan"])).First();
                idNhom = Convert.ToInt32(new clsDM_NhomTaiSan().ThemMoi("Nhóm " + s, idLoai, "Cái", true, 0, 0m, false).Rows[0][0]);
                for (int i = 0; i < 2; i++)
                    kinds[i] = Convert.ToInt32(new clsDM_ChungLoaiTS().ThemMoi(idNhom, 0, "KH" + i + s, "Máy " + i + " " + s, "Cái", "", "", "Admin", DateTime.Now, true, true, 2020).Rows[0][0]);
                idNCC = NhaCungCap(s);
            }
        }

        static int NhaCungCap(string s) => Convert.ToInt32(new clsDM_NhaCungCap().ThemMoi("NCC" + s, "Nhà cung cấp " + s, s, "", "", "", "", "", "", "",
            "", "0123" + s, "Ngân hàng " + s, "Admin", DateTime.Now).Rows[0][0]);

        /// <summary>Makes sure document table bang has a one-step approval for branch 01 that Admin may approve.</summary>
        static void OneStepApproval(string bang)
        {
            var tl = new clsPD_ThietLap();
            if (tl.DanhSach(bang, "01", 0, 0, 0, 0).Rows.Count > 0) return;
            int buoc = Convert.ToInt32(tl.PD_ThietLap_Insert(bang, "01", 0, 0, 0, 1, "Giám đốc", 0).Rows[0][0]);
            tl.PD_QuyenDuyet_Insert(buoc, TestSupport.AdminUser);
        }

        /// <summary>Submits the document shown by an approval bar, then approves its steps one by one; the screen reloads
        /// its list after each action, so select puts its row back as the user would.</summary>
        static void SubmitAndApprove(ucPheDuyet uc, Action select)
        {
            ((Button)uc.Controls.Find("btnTrinhDuyet", true)[0]).PerformClick();
            select();
            for (int step = 1; uc.Controls.Find("btnBuoc" + step, true).Length > 0; step++)
            {
                When(f => f is frmThongTinPheDuyet, f => ((Button)f.Controls.Find("btnPheDuyet", true)[0]).PerformClick());
                ((Button)uc.Controls.Find("btnBuoc" + step, true)[0]).PerformClick();
                select();
            }
        }

        /// <summary>An approved (76) buy proposal of branch 01 with two lines, made through its classes.</summary>
        static int ApprovedProposal(Catalogue c, string so, int idLoai = 0)
        {
            var tt = new clsToTrinh
            {
                iIddmLoaiDonHang = 13, iID_LoaiTaiSan = idLoai == 0 ? c.idLoai : idLoai, sSoToTrinh = so, sTenToTrinh = "Mua máy " + so, daNgayLap = Global.NgayLV().Date,
                sMaChiNhanh_Gui = "01", sNguoiTao = "Admin", daNgayTao = DateTime.Now, iIddmTrangThai = 76, sNoiDung = "", bTonTai = true, sCanCu = ""
            };
            tt.Insert();
            for (int i = 0; i < 2; i++)
                new clsToTrinh_ChiTiet
                {
                    iID = 0, iID_ToTrinh = tt.iID_ToTrinh, iID_ChungLoai = c.kinds[i], iID_HangMuc = 0, fSoLuong = 2 + i, fDonGia = 1000 * (i + 1), sGhiChu = "",
                    iID_NhaCC = c.idNCC, iID_DMLoaiDonGia = 1
                }.Insert();
            return tt.iID_ToTrinh.Value;
        }

        [Fact]
        public void Proposal_AddTwoLines_SubmitApprove_Print()
        {
            TestSupport.Login();
            var c = new Catalogue();
            string so = New("TT");
            OneStepApproval("ToTrinhMua_Tbi");
            using (var frm = new DonHang.ToTrinh.frmToTrinh())
            {
                frm.Show();
                When(f => f is DonHang.ToTrinh.frmToTrinh_Them, f =>
                {
                    F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
                    F<ucSearchLookupEdit>(f, "cbbLoaiDonHang").EditValue = 13;
                    F<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = c.idLoai;
                    F<TextBox>(f, "txtSoToTrinh").Text = so;
                    F<TextBox>(f, "txtTenToTrinh").Text = "Mua máy " + so;
                    Assert.True(Shows(f, "btnLuu_Click", "Tờ trình chưa có tài sản"));
                    F<ucSearchLookupEdit>(f, "cbbNCC").EditValue = c.idNCC;
                    for (int i = 0; i < 2; i++)
                    {
                        F<ucSearchLookupEdit>(f, "cbbChungLoai").EditValue = c.kinds[i];
                        F<NumericUpDown>(f, "numSoLuong").Value = 2 + i;
                        F<NumericUpDown>(f, "numDonGia").Value = 1500;
                        Call(f, "btnThemDong_Click");
                    }
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnThem_Click");
                var fg = F<ucFlexGrid>(frm, "fg_ToTrinh");
                int r = Row(fg, "SoToTrinh", so);
                Assert.True(r > 0);
                Assert.Equal(7500, Num(fg, r, "TongTien"));
                Assert.Equal("Đang lập", fg.GetDataDisplay(r, "TrangThai"));
                Action chon = () => { fg.Row = Row(fg, "SoToTrinh", so); Call(frm, "fg_ToTrinh_Click"); };
                chon();
                Assert.Equal(2, F<ucFlexGrid>(frm, "fg_ChiTiet_TT").Rows.Count - F<ucFlexGrid>(frm, "fg_ChiTiet_TT").Rows.Fixed - 1);
                SubmitAndApprove(F<ucPheDuyet>(frm, "ucThietBi"), chon);
                Assert.Equal("Đã duyệt", fg.GetDataDisplay(fg.Row, "TrangThai"));
                Assert.True(Print(() => Call(frm, "btnIn_Click")) > 0);
            }
        }
        [Fact]
        public void TwoStepProposal_LastStepGives76_CancelGoesBackTo73()
        {
            TestSupport.Login();
            string so = New("TT");
            int id = ApprovedProposal(new Catalogue(), so, 5);                // spare parts: the ucTrinhDuyet bar
            new clsToTrinh().CapNhatTrangThai(id, 71);
            var tl = new clsPD_ThietLap();
            if (tl.DanhSach("ToTrinh", "01", 0, 0, 0, 0).Rows.Count == 0)
                for (int b = 1; b <= 2; b++)
                    tl.PD_QuyenDuyet_Insert(Convert.ToInt32(tl.PD_ThietLap_Insert("ToTrinh", "01", 0, 0, 0, b, "Bậc " + b, 0).Rows[0][0]), TestSupport.AdminUser);
            Func<int> trangThai = () => Convert.ToInt32(new clsToTrinh().ToTrinh_SelectOne(id).Rows[0]["iddmTrangThai"]);
            using (var frm = new DonHang.ToTrinh.frmToTrinh())
            {
                frm.Show();
                var fg = F<ucFlexGrid>(frm, "fg_ToTrinh");
                Action chon = () => { fg.Row = Row(fg, "SoToTrinh", so); Call(frm, "fg_ToTrinh_Click"); };
                chon();
                var uc = F<ucPheDuyet>(frm, "ucTrinhDuyet");
                SubmitAndApprove(uc, chon);
                Assert.Equal(2, uc.thuTuDaDuyet);
                Assert.Equal(76, trangThai());
                When(f => f is frmThongTinPheDuyet, f => ((Button)f.Controls.Find("btnHuyDuyet", true)[0]).PerformClick());
                ((Button)uc.Controls.Find("btnBuoc2", true)[0]).PerformClick();
                Assert.Equal(73, trangThai());
            }
        }
        [Fact]
        public void SparePartProposal_PrintsTheGeneralProposalReport()
        {
            TestSupport.Login();
            string so = New("TT");
            ApprovedProposal(new Catalogue(), so, 5);
            using (var frm = new DonHang.ToTrinh.frmToTrinh())
            {
                frm.Show();
                var fg = F<ucFlexGrid>(frm, "fg_ToTrinh");
                fg.Row = Row(fg, "SoToTrinh", so);
                Call(frm, "fg_ToTrinh_Click");
                Assert.True(Print(() => Call(frm, "btnIn_Click")) > 0);
            }
        }

        [Fact]
        public void Order_FromApprovedProposal_EditApprovePrint()
        {
            TestSupport.Login();
            var c = new Catalogue();
            string so = New("TT");
            ApprovedProposal(c, so);
            OneStepApproval("DonHang");
            string ten = "Đơn " + so;
            using (var frm = new DonHang.LapDonDatHang.frmLapDonDatHang())
            {
                frm.Show();
                When(f => f is DonHang.LapDonDatHang.frmLuaChonToTrinh, f =>
                {
                    var fgTT = F<ucFlexGrid>(f, "fgToTrinh");
                    fgTT.Row = Row(fgTT, "SoToTrinh", so);
                    Call(f, "fgToTrinh_Click");
                    var ct = F<ucFlexGrid>(f, "fgChiTiet");
                    Assert.Equal(2, ct.Rows.Count - ct.Rows.Fixed);
                    ct[ct.Rows.Fixed, "SoLuong"] = 9.0;                       // more than the proposal's 2
                    F<TextBox>(f, "txtTenDonHang").Text = ten;
                    Assert.True(Shows(f, "btnLuu_Click", "không vượt số lượng còn lại"));
                    ct[ct.Rows.Fixed, "SoLuong"] = 1.0;
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnTaoDon_Click_1");
                var fg = F<ucFlexGrid>(frm, "fgDonDatHang");
                Action chon = () => { fg.Row = Row(fg, "TenDonHang", ten); Call(frm, "fgDonDatHang_Click"); };
                chon();
                Assert.Equal(1000 * 1 + 2000 * 3, Num(fg, fg.Row, "TongTien"));
                Assert.Equal("Mới tạo", fg.GetDataDisplay(fg.Row, "TrangThai"));
                When(f => f is DonHang.LapDonDatHang.frmLapDonDatHang_Sua, f =>
                {
                    var ct = F<ucFlexGrid>(f, "fg");
                    ct[ct.Rows.Fixed + 1, "DonGia"] = 2500.0;
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnSua_Click");
                Call(frm, "btnRefresh_Click");
                chon();
                Assert.Equal(1000 * 1 + 2500 * 3, Num(fg, fg.Row, "TongTien"));
                SubmitAndApprove(F<ucPheDuyet>(frm, "ucPheDuyet1"), chon);
                Assert.Equal("Đã duyệt", fg.GetDataDisplay(fg.Row, "TrangThai"));
                Assert.True(Print(() => Call(frm, "btnIn_Click")) > 0);
            }
            using (var frm = new DonHang.ToTrinh.frmToTrinh())
            {
                frm.Show();
                var fg = F<ucFlexGrid>(frm, "fg_ToTrinh");
                fg.Row = Row(fg, "SoToTrinh", so);
                Call(frm, "fg_ToTrinh_Click");
                var dh = F<ucFlexGrid>(frm, "fg_DonDatHang");                 // tab 2 lists the order made from it
                Assert.Equal(1000 * 1 + 2500 * 3, Num(dh, Row(dh, "TenDonHang", ten), "ThanhTien"));
            }
        }

        [Fact]
        public void SparePartLimits_AddTwoBranches_RefuseDuplicate_ApplyUsdRate()
        {
            TestSupport.Login();
            var cn = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                DataTable ds = new clsHeThong_Append().GetDanhSach_ChiNhanh();
                string ma;
                do ma = Guid.NewGuid().ToString("N").Substring(0, 2).ToUpper(); while (ds.Select("MaChiNhanh = '" + ma + "'").Length > 0 || cn.Contains(ma));
                new FENRIDOR.clsDM_CHINHANH { sMaChiNhanh = ma, sTenChiNhanh = "CN " + ma, bLoaiChiNhanh = false, bChiNhanh_PhuTro = false,
                    bChiNhanh_Ngoai = false, bTinhTrangSuDung = true, bTinhTrangTonTai = true, byThuocVung = 0, iSTT = 99 }.Insert();
                cn.Add(ma);
            }
            DateTime ngay = Global.NgayLV();
            using (var frm = new DonHang.HanMuc.frmHanMucChiPhiPhuTung())
            {
                frm.Show();
                for (int i = 0; i < 3; i++)
                {
                    When(f => f is DonHang.HanMuc.frmHanMucChiPhiPhuTung_Them, f =>
                    {
                        F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = cn[Math.Min(i, 1)];
                        F<NumericUpDown>(f, "spnDoanhSo").Value = 1000 * (i + 1);
                        F<NumericUpDown>(f, "spnTyLe").Value = 10;
                        if (i < 2) Call(f, "btnLuu_Click");
                        else { Assert.True(Shows(f, "btnLuu_Click", "đã có hạn mức")); f.Close(); }
                    });
                    Call(frm, "btnTaoDon_Click");
                }
                var fg = F<ucFlexGrid>(frm, "fg_HanMuc");
                int r = Row(fg, "MaChiNhanh", cn[1]);
                Assert.Equal(200, Num(fg, r, "HanMucChiPhi"));
                Assert.Equal(200, Num(fg, r, "ConLai"));
                When(f => f is DonHang.HanMuc.frmTyGiaDoLa, f =>
                {
                    f.Controls.Find("txtTyGia", true)[0].Text = "25000";
                    Call(f, "btnApDung_Click");
                });
                Call(frm, "btnCapNhatDoanhSo_Click");
                Call(frm, "btnReLoad_Click");        // the screen skips its reload once next month is seeded
                r = Row(fg, "MaChiNhanh", cn[1]);
                Assert.Equal(2000 * 25000 * 10 / 100.0, Num(fg, r, "HanMucChiPhi"));
                Assert.Equal(1000 * 25000 * 10 / 100.0, Num(fg, Row(fg, "MaChiNhanh", cn[0]), "HanMucChiPhi"));
                fg.Row = Row(fg, "MaChiNhanh", cn[1]);
                int id = fg.GetIntValue(fg.Row, "ID");
                When(f => f is DonHang.HanMuc.frmHanMucChiPhiPhuTung_CapNhat, f =>
                {
                    Beside(f, "Tháng:").Value = 3;            // the user types each value into the box by its label
                    Beside(f, "Năm:").Value = 2031;
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnSua_Click");
                DataRow hm = new clsPT_HanMucChiPhi { iID = id }.SelectOne().Rows[0];
                Assert.Equal(new[] { 3, 2031 }, new[] { Convert.ToInt32(hm["Thang"]), Convert.ToInt32(hm["Nam"]) });
            }
        }

        /// <summary>The spin box on a label's line, nearest to its right.</summary>
        static NumericUpDown Beside(Control form, string label)
        {
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            Control l = all(form).First(x => x.Text == label);
            return all(form).OfType<NumericUpDown>().Where(x => Math.Abs(x.Top - l.Top) < 10 && x.Left > l.Left).OrderBy(x => x.Left).First();
        }

        [Fact]
        public void Tender_QuantitiesTwoBidsQuotesChoice_FinalApprovalSetsPrices()
        {
            TestSupport.Login();
            var c = new Catalogue();
            int ncc2 = NhaCungCap(c.s + "b");
            string ten = "Gói " + c.s;
            var tl = new clsPD_ThietLap();
            if (tl.DanhSach("GoiThau", "01", 0, 0, 0, 0).Rows.Count == 0)
                for (int step = 1; step <= 4; step++) tl.PD_QuyenDuyet_Insert(Convert.ToInt32(tl.PD_ThietLap_Insert("GoiThau", "01", 0, 0, 0, step, "Bước " + step, 0).Rows[0][0]), TestSupport.AdminUser);
            using (var frm = new MuaSamThietBi.DauThau.frmGoiThau())
            {
                frm.Show();
                F<ucSearchLookupEdit>(frm, "cbbLoaiTS").EditValue = c.idLoai;
                When(f => f is MuaSamThietBi.DauThau.frmGoiThau_ThemMoi, f =>
                {
                    F<DevExpress.XtraEditors.TextEdit>(f, "txtTenGoiThau").Text = "";
                    Assert.True(Shows(f, "btnLuu_Click", "Thiếu thông tin: Tên gói thầu"));
                    F<DevExpress.XtraEditors.TextEdit>(f, "txtTenGoiThau").Text = ten;
                    F<DevExpress.XtraEditors.DateEdit>(f, "dtpTuNgay").EditValue = new DateTime(Global.NgayLV().Year, 1, 1);
                    F<DevExpress.XtraEditors.DateEdit>(f, "dtpDenNgay").EditValue = new DateTime(Global.NgayLV().Year, 12, 31);
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnTaoDon_Click");
                var fg = F<ucFlexGrid>(frm, "fg_GoiThau");
                Action chon = () => { fg.Row = Row(fg, "TenGoiThau", ten); Call(frm, "fg_GoiThau_Click"); };
                chon();
                When(f => f is MuaSamThietBi.DauThau.frmLuaChonTienLuong, f =>
                {
                    var g = F<ucFlexGrid>(f, "fg");
                    for (int i = 0; i < 2; i++) g[Row(g, "idChungLoaiTaiSan", c.kinds[i].ToString()), "SoLuong"] = 10.0 * (i + 1);
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnThemTienLuong_Click");
                Assert.Equal(2, F<ucFlexGrid>(frm, "fg_TienLuong").Rows.Cast<C1.Win.C1FlexGrid.Row>().Count(x => !x.IsNode) - 1);
                int[] nccs = { c.idNCC, ncc2 };
                var fgHS = F<ucFlexGrid>(frm, "fg_HoSo");
                for (int b = 0; b < 2; b++)
                {
                    When(f => f is MuaSamThietBi.DauThau.frmHoSoDuThau_ThemMoi, f =>
                    {
                        if (b == 0) Assert.True(Shows(f, "btnLuu_Click", "Thiếu thông tin: Nhà cung cấp"));
                        F<ucSearchLookupEdit>(f, "cbbNCC").EditValue = nccs[b];
                        Call(f, "btnLuu_Click");
                    });
                    Call(frm, "btnThemMoiHoSo_Click");
                    fgHS.Row = fgHS.Rows.Fixed + b;
                    When(f => f is MuaSamThietBi.DauThau.frmHoSoDuThau_BaoGia, f =>
                    {
                        var g = F<ucFlexGrid>(f, "fg");
                        for (int r = g.Rows.Fixed; r < g.Rows.Count; r++) g[r, "DonGia"] = b == 0 ? 100.0 * r : 250.0 - 100 * r;   // line 1: 100 / 150, line 2: 200 / 50
                        Call(f, "btnLuu_Click");
                    });
                    Call(frm, "btnBaoGia_Click");
                }
                When(f => f is MuaSamThietBi.DauThau.frmLuaChonChaoGia, f =>
                {
                    var g = F<ucFlexGrid>(f, "fg");
                    for (int r = g.Rows.Fixed; r < g.Rows.Count; r++) g[r, "isChon"] = true;
                    Assert.True(Shows(f, "btnLuu_Click", "chỉ được chọn một chào giá"));
                    var chonDong = new HashSet<string>();
                    for (int r = g.Rows.Fixed; r < g.Rows.Count; r++) g[r, "isChon"] = chonDong.Add(g.GetDataDisplay(r, "idTienLuong"));   // cheapest first
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnLuaChon_Click");
                var kq = F<ucFlexGrid>(frm, "fg_KetQua");
                var gia = kq.Rows.Cast<C1.Win.C1FlexGrid.Row>().Where(x => x.Index >= kq.Rows.Fixed && !x.IsNode).Select(x => Num(kq, x.Index, "DonGia")).OrderBy(x => x).ToArray();
                Assert.Equal(new[] { 50.0, 100.0 }, gia);
                SubmitAndApprove(F<ucPheDuyet>(frm, "ucPheDuyet1"), chon);
                Call(frm, "btnTaiDuLieu_Click");
                Assert.Equal("Đã duyệt", fg.GetDataDisplay(Row(fg, "TenGoiThau", ten), "TenTrangThai"));
            }
            using (var bg = new DauThau.DonGiaTaiSan.frmBangDonGia())
            {
                bg.Show();
                F<ucSearchLookupEdit>(bg, "cbbLoaiTaiSan").EditValue = c.idLoai;
                var g = F<ucFlexGrid>(bg, "fg");
                Assert.Equal(new[] { 50.0, 100.0 }, new[] { Num(g, g.Rows.Fixed, "DonGia"), Num(g, g.Rows.Fixed + 1, "DonGia") }.OrderBy(x => x));
            }
        }

        [Fact]
        public void PaymentRequest_ForTwoReceipts_Print_Batch()
        {
            TestSupport.Login();
            var c = new Catalogue();
            int idTT = ApprovedProposal(c, New("TT"));
            var dh = new clsDonDatHang { sTenDonHang = "Đơn " + c.s, daNgayDatHang = Global.NgayLV(), iID_NhaCC = c.idNCC, sNguoiTao = "Admin",
                daNgayTao = DateTime.Now, iIddmTrangThai = 87, bTonTai = true, iIddmLoaiDonHang = 13, iID_LoaiTaiSan = c.idLoai };
            dh.Insert();
            DataTable tt = new clsToTrinh().Select_WID_ToTrinh(idTT);
            foreach (DataRow l in tt.Rows)
                new clsDonDatHang().DonDatHang_ChiTiet_Insert(dh.iID_DonDatHang.Value, Convert.ToInt32(l["ID"]), Convert.ToInt32(l["ID_ChungLoai"]),
                    l["TenTaiSan"].ToString(), "Cái", Convert.ToDouble(l["SoLuong"]), Convert.ToDouble(l["DonGia"]), "");
            new clsDM_KhoTaiSan().ThemSua(0, "Kho " + c.s, "01", true);
            int kho = new clsDM_KhoTaiSan().DanhSachKhoTaiSan("01").Select("TenKho = 'Kho " + c.s + "'").Select(r => Convert.ToInt32(r["ID_DMKhoTS"])).First();
            var pn = new clsKho_PhieuNhap();
            for (int i = 0; i < 2; i++)
            {
                int id = Convert.ToInt32(pn.PhieuNhap_Insert(kho, "PN" + i + c.s, "Nhập theo đơn", Global.NgayLV(), dh.iID_DonDatHang.Value, 0, c.idLoai, 40, 54, true, "", "Admin", DateTime.Now).Rows[0][0]);
                pn.PhieuNhap_ChiTiet_Insert(id, c.kinds[i], 2 + i, "", 0);
            }
            string soDN = null;
            using (var frm = new DonHang.DeNghiTT.frmDeNghiTT_Main())
            {
                frm.Show();
                F<ucSearchLookupEdit>(frm, "cbbNCC").EditValue = c.idNCC;
                When(f => f is DonHang.DeNghiTT.frmDeNghiTT_Them, f =>
                {
                    F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
                    var g = F<ucFlexGrid>(f, "fg");
                    Assert.Equal(2, g.Rows.Count - g.Rows.Fixed);
                    Assert.True(Shows(f, "btnLuu_Click", "Hãy chọn phiếu nhập cần thanh toán"));
                    for (int r = g.Rows.Fixed; r < g.Rows.Count; r++) g[r, "Chon"] = true;
                    g[g.Rows.Fixed, "GT_KyNay"] = 1500.0;                   // part of the 2 x 1000 receipt
                    Call(f, "btnLuu_Click");
                });
                Call(frm, "btnThem_Click");
                var fg = F<ucFlexGrid>(frm, "fgDeNghi");
                fg.Row = fg.Rows.Cast<C1.Win.C1FlexGrid.Row>().First(x => x.Index >= fg.Rows.Fixed && !x.IsNode && fg.GetDataDisplay(x.Index, "TenNhaCC") == "Nhà cung cấp " + c.s).Index;
                Assert.Equal(1500 + 3 * 2000, Num(fg, fg.Row, "GT_KyNay"));
                Assert.Equal(500, Num(fg, fg.Row, "GT_ConLai"));
                soDN = fg.GetDataDisplay(fg.Row, "SoDeNghi");
                Call(frm, "fgDeNghi_Click");
                Assert.True(Print(() => Call(frm, "btnIn_Click")) > 0);
            }
            using (var th = new DonHang.DeNghiTT.frmTongHop_DNTT())
            {
                th.Show();
                Assert.True(Shows(th, "btnLayDeNghi_Click", "Thiếu thông tin: Nhà cung cấp"));
                F<ucSearchLookupEdit>(th, "cbbNCC").EditValue = c.idNCC;
                Call(th, "btnLayDeNghi_Click");
                var g = F<ucFlexGrid>(th, "fgDeNghi");
                Assert.Equal(soDN, g.GetDataDisplay(g.Rows.Fixed, "SoDeNghi"));
                Call(th, "btnTaoDot_Click");
                var dot = F<ucFlexGrid>(th, "fgDot");
                int r = Row(dot, "TenNhaCC", "Nhà cung cấp " + c.s);
                Assert.Equal(7500, Num(dot, r, "TongTien"));
            }
        }
        [Fact]
        public void YearlyPurchaseLimits_CountBuyProposals_RefuseNegative()
        {
            TestSupport.Login();
            var c = new Catalogue();
            ApprovedProposal(c, New("TT"));                                   // 2 + 3 machines of the new group
            using (var frm = new DonHang.HanMuc.frmHanMucMuaTheoKeHoachNam())
            {
                frm.Show();
                F<ucSearchLookupEdit>(frm, "cbbChiNhanh").EditValue = "01";
                var fg = F<ucFlexGrid>(frm, "fg");
                int r = Row(fg, "ID_NhomTaiSan", c.idNhom.ToString());
                Assert.Equal(5, Num(fg, r, "SoLuongDaMua"));
                fg[r, "SoLuongHanMuc"] = -1;
                Assert.True(Shows(frm, "btnLuu_Click", "không được âm"));
                fg[r, "SoLuongHanMuc"] = 8;
                Call(frm, "btnLuu_Click");
                r = Row(fg, "ID_NhomTaiSan", c.idNhom.ToString());
                Assert.Equal(8, fg.GetIntValue(r, "SoLuongHanMuc"));
                Assert.Equal(3, Num(fg, r, "SoLuongConLai"));
            }
        }
    }
}
