// Incoming-goods lists, inspection records, stock counts, transfer decisions, receiving assets for
// disposal, disposal proposals and submissions; each through its own screens as the program opens them.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using C1.Win.C1FlexGrid;
using SyneRel.Classes;
using SyneRel.QuanLyKho.BienBan;
using SyneRel.QuanLyKho.DanhMucHangVe;
using SyneRel.QuanLyKho.KiemKe;
using SyneRel.QuanLyKho.QuyetDinhDieuChuyen;
using SyneRel.QuanLyKho.ThanhLyTaiSan;
using Xunit;

namespace SyneRel.Tests
{
    public class WarehouseOtherTests
    {
        /// <summary>Logs in; dates are shown and parsed in the culture Program.Main sets (vi-VN, "." decimals).</summary>
        static void Start()
        {
            TestSupport.Login();
            var vi = new System.Globalization.CultureInfo("vi-VN", false);
            vi.NumberFormat.NumberDecimalSeparator = ".";
            vi.NumberFormat.NumberGroupSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture = vi;
        }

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

        /// <summary>Runs act on the next visible form of type T, e.g. a dialog a handler opens modally.</summary>
        static void When<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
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

        static int Count(ucFlexGrid fg) => Enumerable.Range(fg.Rows.Fixed, fg.Rows.Count - fg.Rows.Fixed).Count(r => !fg.Rows[r].IsNode);

        static void Pick(ucFlexGrid fg, string col, string value)
        {
            fg.Row = Row(fg, col, value);
            Assert.True(fg.Row > 0, value + " is not listed");
        }

        static int Pages(DataDynamics.ActiveReports.ActiveReport rpt)
        {
            rpt.Run(true);
            return rpt.Document.Pages.Count;
        }

        static int Id(DataTable dt) => Convert.ToInt32(dt.Rows[0][0]);

        /// <summary>An asset type and group with two kinds, a warehouse of branch 01 holding three cards of them.</summary>
        class Seed
        {
            public int Loai, Nhom, Kind1, Kind2, Kho;
            public string TenNhom = New("Máy may ");
            public int[] Cards;
            public Seed()
            {
                string ten = New("Loại ");
                new clsDB_Helper().ExcuteStore("pr_DM_LoaiTaiSan_ThemSua", new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>
                    { new System.Data.SqlClient.SqlParameter("@ID_LoaiTaiSan", 0), new System.Data.SqlClient.SqlParameter("@TenLoai", ten),
                      new System.Data.SqlClient.SqlParameter("@TonTai", true) });
                Loai = new clsDM_LoaiTaiSan().SelectAll().Rows.Cast<DataRow>().Where(r => (string)r["TenLoai"] == ten).Select(r => (int)r["ID_LoaiTaiSan"]).First();
                Nhom = Id(new clsDM_NhomTaiSan().ThemMoi(TenNhom, Loai, "Chiếc", true, 0, 0, false));
                Kind1 = Id(new clsDM_ChungLoaiTS().ThemMoi(Nhom, 0, New("KH"), New("Máy 1 kim "), "Chiếc", "", "", "Admin", DateTime.Now, true, true, 2020));
                Kind2 = Id(new clsDM_ChungLoaiTS().ThemMoi(Nhom, 0, New("KH"), New("Máy 2 kim "), "Chiếc", "", "", "Admin", DateTime.Now, true, true, 2020));
                var kho = new clsDM_KhoTaiSan { sTenKho = New("Kho "), sMaChiNhanh = "01", bTonTai = true };
                kho.Insert();
                Kho = kho.iID_DMKhoTS.Value;
                Cards = new[] { Kind1, Kind1, Kind2 }.Select(k => Id(new clsTaiSan().TaiSan_Insert(Kho, k, "", New("SM"), 2020, 0, 0, "", 0, 113, 116, 0,
                    "01", "01", "Admin", DateTime.Now, true, DateTime.Now.Year))).ToArray();
                foreach (int c in Cards) new clsDB_Helper().ExcuteStore("pr_TaiSan_UpdateSoTheTaiSan", new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>
                    { new System.Data.SqlClient.SqlParameter("@idTaiSan", c) });
            }
        }

        /// <summary>An approved purchase order of five of Kind1 and three of Kind2.</summary>
        static int Order(Seed s)
        {
            var dh = new clsDonDatHang { sTenDonHang = New("Đơn hàng "), daNgayDatHang = DateTime.Now, sNguoiTao = "Admin", daNgayTao = DateTime.Now,
                iIddmTrangThai = 82, bTonTai = true, iIddmLoaiDonHang = 13, iID_LoaiTaiSan = s.Loai };
            dh.Insert();
            int id = dh.iID_DonDatHang.Value;
            dh.DonDatHang_ChiTiet_Insert(id, 0, s.Kind1, "Máy 1 kim", "Chiếc", 5, 1000, "");
            dh.DonDatHang_ChiTiet_Insert(id, 0, s.Kind2, "Máy 2 kim", "Chiếc", 3, 1000, "");
            dh.CapNhatTrangThai(id, 87);
            return id;
        }

        /// <summary>A list made from the order on frmThem_TheoDonDatHang; returns its number.</summary>
        static string AddList(int idDonHang, bool tryEmpty = false)
        {
            var f = new frmThem_TheoDonDatHang();
            f.Show();
            F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
            F<ucSearchLookupEdit>(f, "cbbDonHang").EditValue = idDonHang;
            Assert.Equal(3, F<ucFlexGrid>(f, "fg").Rows.Count);
            if (tryEmpty)
            {
                Call(f, "btnLuu_Click");
                Assert.Contains("Thiếu thông tin: Số list", TestSupport.TakeMessages());
            }
            string so = New("LIST-");
            F<TextBox>(f, "txtSoList").Text = so;
            Call(f, "btnLuu_Click");
            return so;
        }

        static frmListHangVe OpenList(string so)
        {
            var frm = new frmListHangVe();
            frm.Show();
            var fg = F<ucFlexGrid>(frm, "fg");
            Pick(fg, "So_ListNhap", so);
            Call(frm, "fg_Click");
            return frm;
        }

        [Fact]
        public void IncomingGoodsListIsMadeFromAnOrderEditedPrintedAndDeleted()
        {
            Start();
            var s = new Seed();
            string so = AddList(Order(s), true);
            var frm = OpenList(so);
            var fg = F<ucFlexGrid>(frm, "fg");
            int idList = fg.GetIntValue(fg.Row, "ID_ListNhap");
            var ct = F<ucFlexGrid>(frm, "fg_ChiTiet");
            Assert.Equal(new[] { 5, 3 }, Enumerable.Range(ct.Rows.Fixed, ct.Rows.Count - ct.Rows.Fixed).Where(r => !ct.Rows[r].IsNode)
                .Select(r => ct.GetIntValue(r, "SoLuong")).OrderByDescending(x => x));

            When<frmChiTietHangVe>(d =>
            {
                var g = F<ucFlexGrid>(d, "fg");
                g[Row(g, "SoLuong", "3"), "SoLuong"] = 2;
                Call(d, "btnLuu_Click");
            });
            Call(frm, "btnCapNhat_Click");
            Assert.Equal(7, new clsListNhap().Select_WSL_DonDatHang(idList).Rows.Cast<DataRow>().Sum(r => (int)r["SoLuong"]));
            Assert.True(Pages(new rptListHangVe(idList)) > 0);

            fg.Row = -1;
            TestSupport.TakeMessages();
            Call(frm, "btnXemIn_Click");
            Assert.Contains("Hãy chọn List hàng về muốn in", TestSupport.TakeMessages());
            Pick(fg, "So_ListNhap", so);
            Call(frm, "btnXoa_Click");
            Assert.Equal(-1, Row(fg, "So_ListNhap", so));
        }

        [Fact]
        public void InspectionRecordIsMadeApprovedIntoAReceiptPrintedAndDeleted()
        {
            Start();
            var s = new Seed();
            string so = AddList(Order(s));
            var list = OpenList(so);
            int idList = F<ucFlexGrid>(list, "fg").GetIntValue(F<ucFlexGrid>(list, "fg").Row, "ID_ListNhap");
            string soBB = New("GD-");
            When<frmBienBanGiamDinh_ThemMoi>(d => { F<TextBox>(d, "txtSoBienBan").Text = soBB; Call(d, "btnLuu_Click"); });
            Call(list, "btnGiamDinh_Click");
            Assert.Equal(101, (int)new clsListNhap().Select_WID_ListNhap(idList).Rows[0]["TrangThai"]);

            var frm = new frmBienBanMain();
            frm.Show();
            var fg = F<ucFlexGrid>(frm, "fg");
            Pick(fg, "SoBienBan", soBB);
            int idBB = fg.GetIntValue(fg.Row, "ID_BienBanGD");
            Call(frm, "fg_Click");
            When<frmChiTietBBGiamDinh>(d => { F<TextBox>(d, "txtTieuDe").Text = "Giám định lô " + so; Call(d, "btnLuu_Click"); });
            Call(frm, "btnCapNhat_Click");
            var bb = new clsBienBan_GiamDinh();
            Assert.Equal("Giám định lô " + so, bb.BienBan_GiamDinh_SelectOne(idBB).Rows[0]["TieuDe"]);
            Assert.Equal(8, bb.ChiTietBienBanGiamDinh(idBB).Rows.Cast<DataRow>().Sum(r => (int)r["SoLuong"]));

            Pick(fg, "SoBienBan", soBB);
            Call(frm, "ucPheDuyet1_PheDuyet_DuyetXong_Click");
            Assert.Equal(106, (int)bb.BienBan_GiamDinh_SelectOne(idBB).Rows[0]["TrangThai"]);
            Func<int> receipts = () => new clsKho_PhieuNhap().GetAll(0, 324, 0, DateTime.Today, DateTime.Today, "01", "Admin").Rows.Cast<DataRow>()
                .Count(r => r["NoiDung"].ToString().EndsWith(soBB));
            Assert.Equal(1, receipts());
            Assert.True(Pages(new rptBienBanGiamDinh(idBB)) > 0);

            fg.Row = -1;
            TestSupport.TakeMessages();
            Call(frm, "btnXemIn_Click_1");
            Assert.Contains("Hãy chọn biên bản muốn in", TestSupport.TakeMessages());
            Pick(fg, "SoBienBan", soBB);
            Call(frm, "btnXoa_Click");
            Assert.Equal(-1, Row(fg, "SoBienBan", soBB));
            Assert.Equal(100, (int)new clsListNhap().Select_WID_ListNhap(idList).Rows[0]["TrangThai"]);
            Assert.Equal(0, receipts());
        }

        [Fact]
        public void StockCountIsRecordedCountedClosedAndPrinted()
        {
            Start();
            var s = new Seed();
            var add = new frmThemMoi_BienBanKiemKe { sMaChiNhanh = "01", idKho = s.Kho };
            add.Show();
            F<ucSearchLookupEdit>(add, "cbbLoaiTaiSan").EditValue = s.Loai;
            Call(add, "btnLuu_Click");
            Assert.Contains("Thiếu thông tin: Số biên bản", TestSupport.TakeMessages());
            string soBB = New("KK-");
            F<TextBox>(add, "txtSoBienBan").Text = soBB;
            Call(add, "btnLuu_Click");

            var frm = new frmBienBanKiemKe();
            frm.Show();
            F<ucSearchLookupEdit>(frm, "cbbChiNhanh").EditValue = "01";
            F<ucSearchLookupEdit>(frm, "cbbKho").EditValue = s.Kho;
            var fg = F<ucFlexGrid>(frm, "fg_DanhSach");
            Pick(fg, "SoBienBan", soBB);
            int id = fg.GetIntValue(fg.Row, "ID");
            Call(frm, "fg_DanhSach_Click_1");
            var ct = F<ucFlexGrid>(frm, "fg_ChiTiet");
            Assert.Equal(3m, ct.GetDecimalValue(Row(ct, "TenNhomTS", s.TenNhom), "SoLuongTonKho"));
            Assert.Equal(3, Count(F<ucFlexGrid>(frm, "fg_taisan")));

            var count = new frmKiemKe_BienBanKiemKe { iD = id, Machinhanh = "01" };
            count.Show();
            var g = F<ucFlexGrid>(count, "fg");
            g[g.Rows.Fixed, "SoLuongKiemKe"] = 2m;
            g[g.Rows.Fixed, "SoLuongHong"] = 1m;
            Call(count, "btnLuu_Click");
            DataRow kq = new clsKho_KiemKe().ChiTiet(id).Rows[0];
            Assert.Equal(new[] { 3d, 2d, 1d }, new[] { (double)kq["SoLuongTonKho"], (double)kq["SoLuongKiemKe"], (double)kq["SoLuongHong"] });

            Pick(fg, "SoBienBan", soBB);
            Call(frm, "btnChotSo_Click");
            Assert.NotEqual(DBNull.Value, new clsKho_KiemKe { iID = id }.SelectOne().Rows[0]["ThoiGianChotSo"]);
            Assert.True(Pages(new rptBienBanKiemKe_ThietBi(id)) > 0);
            fg.Row = -1;
            TestSupport.TakeMessages();
            Call(frm, "btnSua_Click");
            Assert.Contains("Chọn biên bản bạn muốn cập nhật!!!!", TestSupport.TakeMessages());
        }

        static string OtherBranch()
        {
            var b = new FENRIDOR.clsDM_CHINHANH { sMaChiNhanh = "K2" };
            if (b.SelectOne().Rows.Count == 0)
                new FENRIDOR.clsDM_CHINHANH { sMaChiNhanh = "K2", sTenChiNhanh = "Chi nhánh K2", sTenDayDu = "", bLoaiChiNhanh = false, bChiNhanh_PhuTro = false,
                    bChiNhanh_Ngoai = false, bTinhTrangSuDung = true, bTinhTrangTonTai = true, iSTT = 2 }.Insert();
            return "K2";
        }

        [Fact]
        public void TransferDecisionTakesTickedAssetsAndPrints()
        {
            Start();
            var s = new Seed();
            string nhan = OtherBranch();
            var frm = new frmQuyetDinhDieuChuyen();
            frm.Show();
            F<ucSearchLookupEdit>(frm, "cbbChiNhanh").EditValue = "01";
            string so = New("QD-");
            F<TextBox>(frm, "txtSoQuyetDinh").Text = so;
            F<ucSearchLookupEdit>(frm, "cbbChiNhanhNhan").EditValue = nhan;
            Call(frm, "btnThem_Click");
            Assert.Contains("Hãy chọn tài sản điều chuyển", TestSupport.TakeMessages());
            var ts = F<ucFlexGrid>(frm, "fgTaiSan");
            foreach (int c in s.Cards.Take(2)) ts[Row(ts, "ID_TaiSan", c.ToString()), "Chon"] = true;
            Call(frm, "btnThem_Click");

            var fg = F<ucFlexGrid>(frm, "fg");
            Pick(fg, "SoQuyetDinh", so);
            Call(frm, "fg_Click");
            Assert.Equal(2, Count(F<ucFlexGrid>(frm, "fgChiTiet")));
            // A branch saved with a blank full name is printed under its short name.
            Assert.Equal("Chi nhánh K2", new clsKho_QuyetDinhDieuChuyen().ThongTinQuyetDinh(fg.GetIntValue(fg.Row, "ID")).Rows[0]["ChiNhanhNhan"]);
            Assert.True(Pages(new rptDieuChuyen_QuyetDinh(fg.GetIntValue(fg.Row, "ID"))) > 0);
        }

        [Fact]
        public void AgedAssetsAreProposedSubmittedAndReceivedForDisposal()
        {
            Start();
            var s = new Seed();
            var dn = new ThanhLyTaiSan.frmDeNghiThanhLy();
            dn.Show();
            if (F<ucSearchLookupEdit>(dn, "cbbLan").EditValue == null) Call(dn, "btnThemLan_Click");
            TestSupport.TakeMessages();
            Call(dn, "btnThemMoi_Click");
            Assert.Contains("Hãy chọn chi nhánh và lần đề nghị", TestSupport.TakeMessages());
            F<ucSearchLookupEdit>(dn, "cbbChiNhanh").EditValue = "01";
            When<frmDeNghiThanhLy_ThemTaiSan>(d =>
            {
                var g = F<ucFlexGrid>(d, "fg_NhoHon");
                foreach (int c in s.Cards.Take(2))
                {
                    int r = Row(g, "ID_TaiSan", c.ToString());
                    g.Row = r;
                    g.Col = g.Cols["ThanhLy"].Index;
                    g[r, "ThanhLy"] = true;
                    Call(d, "fg_AfterEdit", new RowColEventArgs(r, g.Col));
                }
                d.Close();
            });
            Call(dn, "btnThemMoi_Click");
            var fg = F<ucFlexGrid>(dn, "fg");
            fg.Row = fg.Rows.Fixed;
            Assert.Equal(2, fg.GetIntValue(fg.Row, "SL_ThanhLy"));
            Call(dn, "btnChot_Click");

            var tt = new ThanhLyTaiSan.frmThanhLyTS();
            tt.Show();
            Call(tt, "btnThem_Click");
            Assert.Contains("Hãy chọn chi nhánh và đề nghị thanh lý", TestSupport.TakeMessages());
            F<ucSearchLookupEdit>(tt, "cbbChiNhanh").EditValue = "01";
            var cbbDeNghi = F<ucSearchLookupEdit>(tt, "cbbDeNghi");
            cbbDeNghi.EditValue = ((DataTable)cbbDeNghi.Properties.DataSource).Rows[0]["ID"];
            string soTT = New("TT-");
            F<TextBox>(tt, "txtSoToTrinh").Text = soTT;
            Call(tt, "btnThem_Click");
            var fgTT = F<ucFlexGrid>(tt, "fg");
            Pick(fgTT, "SoToTrinh", soTT);
            Assert.Equal(2, fgTT.GetIntValue(fgTT.Row, "SoLuong"));
            Assert.True(Pages(new rptToTrinhThanhLy(fgTT.GetIntValue(fgTT.Row, "ID"))) > 0);

            var them = new frmTiepNhanTaiSanThanhLy_Them();
            them.Show();
            F<ucSearchLookupEdit>(them, "cbbChiNhanh").EditValue = "01";
            string ten = New("Tiếp nhận ");
            F<TextBox>(them, "txtTenBienBan").Text = ten;
            Call(them, "btnLuu_Click");
            Assert.Contains("Hãy chọn tài sản tiếp nhận", TestSupport.TakeMessages());
            var g2 = F<ucFlexGrid>(them, "fg");
            foreach (int c in s.Cards.Take(2)) g2[Row(g2, "ID_TaiSan", c.ToString()), "Chon"] = true;
            Assert.Equal(-1, Row(g2, "ID_TaiSan", s.Cards[2].ToString()));
            Call(them, "btnLuu_Click");

            var tn = new frmTiepNhanTaiSanThanhLy();
            tn.Show();
            var fgTN = F<ucFlexGrid>(tn, "fg_DanhSach");
            Pick(fgTN, "TenBienBan", ten);
            int idTN = fgTN.GetIntValue(fgTN.Row, "ID");
            Call(tn, "fg_Click");
            Assert.True(Pages(new rptTiepNhanTaiSan("01", idTN)) > 0);
            Call(tn, "ucPheDuyet1_PheDuyet_DuyetXong_Click");
            Assert.Equal(241, (int)new clsTL_BienBanTiepNhan { iID = idTN }.SelectOne().Rows[0]["TrangThai"]);
            Assert.Equal(2, Count(F<ucFlexGrid>(tn, "fg_chiTiet")));
            Assert.DoesNotContain(new clsTL_BienBanTiepNhan().DanhSachTaiSanCanTiepNhan("01").Rows.Cast<DataRow>(), r => s.Cards.Contains((int)r["ID_TaiSan"]));
        }
    }
}
