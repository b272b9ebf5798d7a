// The equipment reports. Each test enters asset cards, vouchers, positions or proposals through the
// program's own classes, opens the report screen as frmMain (or its parent report) opens it and checks its numbers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using SyneRel.BaoCao;
using SyneRel.BaoCao.BaoCao_New;
using SyneRel.BaoCao.ThietBi;
using SyneRel.BaoCao.ThietBi.BC_LuanChuyen_v2;
using SyneRel.Classes;
using Xunit;

namespace SyneRel.Tests
{
    public class ReportsTests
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

        static void Call(object o, string handler, object arg = null) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(o, new[] { o, arg ?? EventArgs.Empty });

        static T Open<T>(T f) where T : Form { f.Show(); Application.DoEvents(); return f; }

        static T Last<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>Runs act on the next visible form of type T (a dialog a handler opens modally), then closes it.</summary>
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
                f.Close();
            };
            timer.Start();
        }

        static int Row(ucFlexGrid fg, string col, string value)
        {
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
                if (!fg.Rows[i].IsNode && fg.GetDataDisplay(i, col) == value) return i;
            return -1;
        }

        static int N(ucFlexGrid fg, string keyCol, string key, string col) => fg.GetIntValue(Row(fg, keyCol, key), col);

        static int Count(ucFlexGrid fg) => Enumerable.Range(fg.Rows.Fixed, fg.Rows.Count - fg.Rows.Fixed).Count(r => !fg.Rows[r].IsNode);

        /// <summary>Puts the mouse over a cell, as the handlers that read MouseRow / MouseCol expect.</summary>
        static void Hover(ucFlexGrid fg, int row, int col)
        {
            fg.ShowCell(row, col);
            var rc = fg.GetCellRect(row, col);
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(fg, new object[] { new MouseEventArgs(MouseButtons.None, 0, rc.X + 2, rc.Y + 2, 0) });
        }

        static void Pick(ucFlexGrid fg, int row, string col)
        {
            fg.Row = row;
            fg.Col = fg.Cols[col].Index;
        }

        static int Id(DataTable dt) => Convert.ToInt32(dt.Rows[0][0]);

        static DataTable Exec(string proc, params object[] nameValues)
        {
            var ps = new List<SqlParameter>();
            for (int i = 0; i < nameValues.Length; i += 2) ps.Add(new SqlParameter((string)nameValues[i], nameValues[i + 1]));
            return new clsDB_Helper().ExcuteStore(proc, ps);
        }

        static void Start()
        {
            TestSupport.Login();
            var vi = new System.Globalization.CultureInfo("vi-VN", false);
            vi.NumberFormat.NumberDecimalSeparator = ".";
            vi.NumberFormat.NumberGroupSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture = vi;
        }

        /// <summary>A branch with a new two-character code (the code column holds two characters).</summary>
        static string Branch(string code = null)
        {
            var all = new FENRIDOR.clsDM_CHINHANH().SelectAll().Rows.Cast<DataRow>().Select(r => (string)r["sMaChiNhanh"]).ToList();
            if (code != null && all.Contains(code)) return code;
            var rnd = new Random();
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            while (code == null || all.Contains(code)) code = "" + chars[rnd.Next(26)] + chars[rnd.Next(36)];
            new FENRIDOR.clsDM_CHINHANH { sMaChiNhanh = code, sTenChiNhanh = New("CN "), bLoaiChiNhanh = false, bChiNhanh_PhuTro = false,
                bChiNhanh_Ngoai = false, bTinhTrangSuDung = true, bTinhTrangTonTai = true, iSTT = 90 }.Insert();
            return code;
        }

        static int Unit()
        {
            var d = new clsDM_DonViNgoai { sTen_DonViNgoai = New("ĐVN ") };
            d.Insert();
            return d.iID_DonViNgoai.Value;
        }

        /// <summary>A supplier, the list "Thêm thẻ tài sản" picks a card's lender from.</summary>
        static int Supplier(string ten) => Id(new clsDM_NhaCungCap().ThemMoi("", ten, "", "", "", "", "", "", "", "", "", "", "", "Admin", DateTime.Now));

        static int Catalogue(string ma, string ten) => Id(new clsDanhMucChung().DanhMucChung_Insert(0, ma, ten, "", "", 99, "", ""));

        /// <summary>A new asset type with one group and kind, and a warehouse per branch asked for.</summary>
        class Seed
        {
            public int Loai, Nhom, Kind;
            public string TenLoai = New("Loại "), TenNhom = New("Nhóm ");
            public Dictionary<string, int> Kho = new Dictionary<string, int>();

            public Seed()
            {
                Exec("pr_DM_LoaiTaiSan_ThemSua", "@ID_LoaiTaiSan", 0, "@TenLoai", TenLoai, "@TonTai", true);
                Loai = new clsDM_LoaiTaiSan().SelectAll().Rows.Cast<DataRow>().Where(r => (string)r["TenLoai"] == TenLoai).Select(r => (int)r["ID_LoaiTaiSan"]).First();
                Nhom = Id(new clsDM_NhomTaiSan().ThemMoi(TenNhom, Loai, "Chiếc", true, 0, 0, false));
                Kind = Id(new clsDM_ChungLoaiTS().ThemMoi(Nhom, 0, New("KH"), New("Máy "), "Chiếc", "", "", "Admin", DateTime.Now, true, true, 2020));
            }

            public int Warehouse(string cn)
            {
                if (!Kho.ContainsKey(cn))
                {
                    var k = new clsDM_KhoTaiSan { sTenKho = New("Kho "), sMaChiNhanh = cn, bTonTai = true };
                    k.Insert();
                    Kho[cn] = k.iID_DMKhoTS.Value;
                }
                return Kho[cn];
            }

            /// <summary>An asset card managed by ql, held by tt, from / lent to an outside unit, in a condition, first used in a year.</summary>
            public int Card(string ql, string tt, int dvnQl = 0, int dvnTt = 0, int tinhTrang = 113, int nam = 2020, int nguonGoc = 0)
            {
                string soMay = New("SM");
                int id = Id(new clsTaiSan().TaiSan_Insert(Warehouse(ql), Kind, "", soMay, nam, 0, 0, "", nguonGoc, tinhTrang, 116, dvnQl, ql, tt, "Admin",
                    DateTime.Now, true, nam));
                Exec("pr_TaiSan_UpdateSoTheTaiSan", "@idTaiSan", id);
                if (dvnTt > 0)
                    new clsTaiSan().Update_v3(id, Kind, 0, soMay, nam, 0, 0, "", 0, nguonGoc, tinhTrang, 116, dvnQl, ql, tt, "Admin", DateTime.Now, nam, dvnTt);
                return id;
            }

            /// <summary>An issue of the cards from cn's warehouse (type 36 to a branch, 230 to an outside unit, 281 ...).</summary>
            public int Issue(string cn, int loai, string nhan, int dvn, params int[] cards)
            {
                var px = new clsKho_PhieuXuat();
                int id = Id(px.PhieuXuat_Insert(Warehouse(cn), dvn, nhan, "", "Báo cáo", DateTime.Now, "", 0, loai, 54, "", true, 0, "Admin", DateTime.Now));
                px.UpdateSoPhieuXuat(id);
                int ct = Id(px.PhieuXuat_ChiTiet_Insert(id, Kind, 0, "", cards.Length));
                foreach (int c in cards) px.PhieuXuat_TaiSan_Insert(ct, c, "");
                return id;
            }

            /// <summary>A receipt of the cards into cn's warehouse (type 40 new, 41 rented, 42 borrowed, 44 internal loan ...).</summary>
            public int Receipt(string cn, int loai, params int[] cards)
            {
                var pn = new clsKho_PhieuNhap();
                int id = Id(pn.PhieuNhap_Insert(Warehouse(cn), New("PN"), "Báo cáo", DateTime.Now, 0, 0, Loai, loai, 54, true, "", "Admin", DateTime.Now));
                int ct = Id(pn.PhieuNhap_ChiTiet_Insert(id, Kind, cards.Length, "", 113));
                foreach (int c in cards) pn.ThemMoiChiTiet2(ct, c, "");
                return id;
            }
        }

        [Fact]
        public void EquipmentCountPerBranchShowsManagedLentTakenInAndActual()
        {
            Start();
            var s = new Seed();
            string a = Branch(), b = Branch();
            s.Card(a, a); s.Card(a, a); s.Card(a, b); s.Card(b, b); s.Card(b, b, Supplier(New("NCC ")));
            var f = Open(new frmBaoCao_SoLuongThietBi());
            F<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = s.Loai;
            var fg = F<ucFlexGrid>(f, "fg");
            Assert.Equal(new[] { 3, 1, 0, 2 }, new[] { "SL_QL", "SL_Xuat", "SL_Nhap", "ThucTe" }.Select(c => N(fg, "MaChiNhanh", a, c)));
            Assert.Equal(new[] { 1, 0, 2, 3 }, new[] { "SL_QL", "SL_Xuat", "SL_Nhap", "ThucTe" }.Select(c => N(fg, "MaChiNhanh", b, c)));

            Pick(fg, Row(fg, "MaChiNhanh", b), "SL_Nhap");
            Call(f, "fgBaoCao_DoubleClick");
            var nhom = Last<frmBaoCao_SoLuongThietBiTheoNhom>();
            Assert.Equal(1, Count(F<ucFlexGrid>(nhom, "fg_MuonNB")));
            Assert.Equal(1, Count(F<ucFlexGrid>(nhom, "fg_MuonNgoai")));
            nhom.Close();

            fg.Row = -1;
            TestSupport.TakeMessages();
            Call(f, "fgBaoCao_DoubleClick");
            Assert.Contains("Hãy chọn chi nhánh cần xem", TestSupport.TakeMessages());
            f.Close();
        }

        [Fact]
        public void AssetCardCountsByUsingAndManagingUnitWithOutsideLoans()
        {
            Start();
            var s = new Seed();
            string a = Branch(), b = Branch();
            int hong = Catalogue("TinhTrang_TaiSan", "Hỏng");
            int dvn = Unit();
            s.Card(a, a); s.Card(a, b); s.Card(a, a, 0, dvn); s.Card(b, b, 0, 0, hong); s.Card(b, b, Supplier(New("NCC ")), 0, 113, 2020, Catalogue("NguonGoc", "Thuê"));
            var f = Open(new frmBC_SoLuong_New());
            var tree = F<TreeView>(f, "treeView1");
            TreeNode node = tree.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == s.Loai.ToString());
            Assert.Equal(s.TenLoai + " (5)", node.Text);
            tree.SelectedNode = node;
            var tt = F<ucFlexGrid>(f, "fg_TT");
            Assert.Equal(new[] { 1, 1, 0, 1, 3, 2, 1 }, new[] { "CuaChiNhanh", "MuonNB", "MuonDVN", "ThueDVN", "Tong_SL", "Tot", "Hong" }
                .Select(c => N(tt, "MaChiNhanh", b, c)));
            var ql = F<ucFlexGrid>(f, "fg_QL");
            Assert.Equal(new[] { 1, 1, 1, 3 }, new[] { "TaiChiNhanh", "ChoMuonNB", "ChoDVN_Muon", "Tong_SL" }.Select(c => N(ql, "MaChiNhanh", a, c)));

            Pick(ql, Row(ql, "MaChiNhanh", a), "ChoDVN_Muon");
            Call(f, "fg_QL_DoubleClick");
            var ct = Last<frmBC_SoLuongNEW_ChiTiet>();
            var units = F<ucFlexGrid>(ct, "fg");
            units.Row = Row(units, "ID_DonViNgoai_TT", dvn.ToString());
            Assert.Equal(1, units.GetIntValue(units.Row, "SoLuong"));
            Call(ct, "fg_Click");
            Assert.Equal(1, Count(F<ucFlexGrid>(ct, "fgChiTiet")));
            ct.Close();
            f.Close();
        }

        [Fact]
        public void InternalLendingShowsLenderRowsAndBorrowerColumns()
        {
            Start();
            var s = new Seed();
            string a = Branch(), b = Branch();
            s.Card(a, b); s.Card(a, b); s.Card(b, a);
            var f = Open(new frmBC_LuanChuyen_New());
            var cho = F<ucFlexGrid>(f, "fg_ChoMuon");
            var di = F<ucFlexGrid>(f, "fg_DiMuon");
            Assert.Equal(2, cho.GetIntValue(Row(cho, "MaChiNhanh", a), b));
            Assert.Equal(1, cho.GetIntValue(Row(cho, "MaChiNhanh", b), a));
            Assert.Equal(2, di.GetIntValue(Row(di, "MaChiNhanh", b), a));
            f.Close();
        }

        [Fact]
        public void DashboardTilesCountTheirOwnBranch()
        {
            Start();
            var s = new Seed();
            foreach (string cn in new[] { "14", "21", "27" }) s.Card(Branch(cn), cn);
            var f = Open(new Component.ucDashboard1());
            F<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = s.Loai;
            Assert.StartsWith("Tổng số: 0", F<Label>(F<Component.ucDashboardItem1>(f, "UCPB1"), "lblSoLieu").Text);
            foreach (string tile in new[] { "UCPB2", "UCPB3", "UCPB4" })
                Assert.StartsWith("Tổng số: 1", F<Label>(F<Component.ucDashboardItem1>(f, tile), "lblSoLieu").Text);
            f.Close();
        }

        [Fact]
        public void RentedAndBorrowedFromOutsidePerBranchAndUnit()
        {
            Start();
            var s = new Seed();
            string b = Branch(), ten = New("NCC ");
            int thue = Supplier(ten), muon = Supplier(New("NCC "));
            int r1 = s.Card(b, b, thue), r2 = s.Card(b, b, thue);
            s.Receipt(b, 41, r1, r2);
            s.Card(b, b, muon);
            var f = Open(new frmBC_ThueMuon_New());
            var tree = F<TreeView>(f, "treeViewBC_ThueMuon");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => (string)n.Tag == s.Loai.ToString());
            var fg = F<ucFlexGrid>(f, "fg_ThueMuon");
            Assert.Equal(new[] { 1, 2, 3 }, new[] { "DangMuon", "DangThue", "TongSLTaiSanMuonThue" }.Select(c => N(fg, "MaChiNhanh", b, c)));
            Hover(fg, Row(fg, "MaChiNhanh", b), fg.Cols["TenChiNhanh"].Index);
            Call(f, "fg_ThueMuon_Click");
            var ct = F<ucFlexGrid>(f, "fg_ThueMuonCT");
            Assert.Equal(2, N(ct, "ID_NhaCC", thue.ToString(), "SoLuongChoThue"));
            Assert.Equal(ten, ct.GetDataDisplay(Row(ct, "ID_NhaCC", thue.ToString()), "TenVietTat"));
            Assert.Equal(1, N(ct, "ID_NhaCC", muon.ToString(), "SoLuongChoMuon"));
            Hover(ct, Row(ct, "ID_NhaCC", thue.ToString()), ct.Cols["TenVietTat"].Index);
            Call(f, "fg_ThueMuonCT_DoubleClick");
            var chiTiet = Last<frmBC_ChiTietTS>();
            Assert.Equal(2, Count(F<ucFlexGrid>(chiTiet, "fg")));
            chiTiet.Close();
            f.Close();
        }

        [Fact]
        public void ReceiptsAndIssuesPerBranchWithTheirCards()
        {
            Start();
            var s = new Seed();
            string a = Branch(), b = Branch();
            int c1 = s.Card(a, a), c2 = s.Card(a, a);
            s.Receipt(a, 40, c1, c2);
            s.Issue(a, 36, b, 0, c1);
            var f = Open(new frmBC_NhapXuat());
            var fg = F<ucFlexGrid>(f, "fg_BC_NX");
            Assert.Equal(new[] { 1, 1, 2, 2, 1, 3 }, new[] { "SL_PhieuNhap", "SL_PhieuXuat", "Tong_PhieuNX", "SL_TheTS_Nhap", "SL_TheTS_Xuat", "Tong_TheTS_NX" }
                .Select(c => N(fg, "MaChiNhanh", a, c)));
            Hover(fg, Row(fg, "MaChiNhanh", a), fg.Cols["TenChiNhanh"].Index);
            Call(f, "fg_BC_NX_Click");
            var loai = F<ucFlexGrid>(f, "fg_BC_CT_PhieuNX");
            Assert.Equal(1, N(loai, "LoaiPhieuNhap", "Nhập mua mới MMTB", "SL_PhieuNhap"));
            Assert.Equal(1, N(loai, "LoaiPhieuXuat", "Xuất cho mượn nội bộ", "SL_PhieuXuat"));
            Assert.Equal(2, Count(F<ucFlexGrid>(f, "fg_BC_TheTS_Nhap")));
            Assert.Equal(1, Count(F<ucFlexGrid>(f, "fg_BC_TheTS_Xuat")));
            f.Close();
        }

        [Fact]
        public void EquipmentUsagePerGroupAgainstItemCodeDemand()
        {
            Start();
            var s = new Seed();
            string vt = Branch("03");
            int c1 = s.Card(vt, vt);
            s.Card(vt, vt);
            int viTri = Id(new clsViTri().ViTri_ThemMoi(vt, New("Chuyền "), 0, "", 1));
            new clsViTri_TaiSan { iID_TaiSan = c1, iID_ViTri = viTri, daThoiGianCapNhat = DateTime.Now, sNhanVienCapNhat = "Admin" }.Insert();
            var mh = new Classes.CanDoi.clsMaHang();
            int idMaHang = Id(mh.CanDoi_MaHang_Them(vt, viTri, 0, New("MH "), DateTime.Today, DateTime.Today.AddDays(30), 1, 0, true, "Admin", DateTime.Now));
            mh.CanDoi_MaHang_NhomTS_Insert(idMaHang, s.Nhom, 0, 5, "");

            var f = Open(new frmBaoCao_SD_Tbi());
            var fg = F<ucFlexGrid>(f, "fg");
            Call(f, "cmdRefresh_Click");
            for (int i = 0; i < 200 && Row(fg, "TenNhomTS", s.TenNhom) < 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            int r = Row(fg, "TenNhomTS", s.TenNhom);
            Assert.Equal(new[] { 2, 1, 5, -3 }, new[] { "HienCo_03", "DangSD_03", "NhuCauCN_03", "SoLuongDu_VT" }.Select(c => fg.GetIntValue(r, c)));

            When<frmBaoCao_SD_Tbi_ChiTiet>(d =>
            {
                Assert.Equal(2, Count(F<ucFlexGrid>(d, "fgHienCo")));
                Assert.Equal(1, Count(F<ucFlexGrid>(d, "fgDangSD")));
            });
            Pick(fg, r, "HienCo_03");
            Call(f, "fg_DoubleClick");
            When<frmBaoCao_SD_Tbi_ChiTiet_PACN>(d => Assert.Equal(5, F<ucFlexGrid>(d, "fg").GetIntValue(1, "NhuCau")));
            Pick(fg, r, "NhuCauCN_03");
            Call(f, "fg_DoubleClick");
            f.Close();
        }

        [Fact]
        public void MachinesPerWorkerPerLineAndTheBranchStock()
        {
            Start();
            var s = new Seed();
            string a = Branch();
            int p1 = Id(new clsViTri().ViTri_ThemMoi(a, New("Chuyền "), 0, "", 1)), p2 = Id(new clsViTri().ViTri_ThemMoi(a, New("Chuyền "), 0, "", 1));
            int mau = Id(new clsViTri().ViTri_ThemMoi(a, New("Mẫu "), Catalogue("NhomViTri", "May mẫu"), "", 1));
            foreach (int p in new[] { p1, p1, p2, mau })
                new clsViTri_TaiSan { iID_TaiSan = s.Card(a, a), iID_ViTri = p, daThoiGianCapNhat = DateTime.Now, sNhanVienCapNhat = "Admin" }.Insert();
            s.Card(a, a);
            var f = Open(new frmBaoCao_TyLeCongNhan_SuDungTB());
            var cmb = F<C1.Win.C1List.C1Combo>(f, "cmbChiNhanh");
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => cmb.Columns[0].CellText(i) == a);
            var bc = F<ucFlexGrid>(f, "fgBC");
            Assert.Equal(new[] { 2, 1, 3 }, new[] { "DiLam", "May2", "Tong" }.Select(c => bc.GetIntValue(bc.SummaryRow.Index, c)));
            Assert.Equal("1.5", bc.GetDataDisplay(bc.SummaryRow.Index, "TyLe"));
            var tk = F<ucFlexGrid>(f, "fgThongKe");
            Assert.Equal(new[] { 3, 1, 4, 5, 1 }, new[] { "Tổng thiết bị may theo LĐ trên chuyền", "May mẫu", "Tổng", "Hiện có", "Thừa thiếu" }
                .Select(t => N(tk, "NoiDung", t, "SoLuong")));
            f.Close();
        }

        [Fact]
        public void UsageTimeBandsWithTheConfiguredYearLimits()
        {
            Start();
            var s = new Seed();
            string a = Branch();
            int nam = DateTime.Now.Year;
            s.Card(a, a, nam: nam - 1); s.Card(a, a, nam: nam - 7); s.Card(a, a, nam: nam - 12); s.Card(a, a, nam: nam - 15);
            var f = Open(new BaoDuong.BaoCao.frmBaoCaoThoiGian_SD_Tbi());
            Assert.Equal("5", F<DevExpress.XtraEditors.TextEdit>(f, "txtBaoXanh").Text);
            F<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = s.Loai;
            var fg = F<ucFlexGrid>(f, "fg");
            Assert.Equal(new[] { 4, 1, 1, 2 }, new[] { "Tong_SL", "Tbi_NhoHon", "Tbi_Tuden", "Tbi_LonHon" }.Select(c => N(fg, "MaChiNhanh", a, c)));
            var nhom = F<ucFlexGrid>(f, "fg_nhom");
            Assert.Equal(2, N(nhom, "TenNhomTS", s.TenNhom, "Tbi_LonHon"));

            Pick(fg, Row(fg, "MaChiNhanh", a), "Tbi_LonHon");
            Call(f, "fg_DoubleClick");
            var ct = Last<SyneRel.BaoCao.SoLieuTaiSanChung.frmBaoCaoThoiGian_SD_Tbi_ChiTiet>();
            Assert.Equal(2, Count(F<ucFlexGrid>(ct, "fg")));
            ct.Close();
            f.Close();
        }

        [Fact]
        public void CirculationInAndOutOfABranchInAPeriod()
        {
            Start();
            var s = new Seed();
            string a = Branch(), b = Branch();
            int dvn = Unit();
            int c1 = s.Card(a, b), c2 = s.Card(a, b), c3 = s.Card(a, a, 0, dvn);
            s.Issue(a, 36, b, 0, c1, c2);
            s.Issue(a, 230, "", dvn, c3);
            int r1 = s.Card(b, b, Supplier(New("NCC ")));
            s.Receipt(b, 41, r1);
            var f = Open(new frmBaoCao_LuanChuyenThietBi());
            F<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = s.Loai;
            Call(f, "btnTaiDuLieu_Click");
            var xuat = F<ucFlexGrid>(f, "fgXuat");
            var nhap = F<ucFlexGrid>(f, "fgNhap");
            Assert.Equal(new[] { 2, 1 }, new[] { "ChoMuonNoiBo", "ChoMuonNgoai" }.Select(c => N(xuat, "MaChiNhanh", a, c)));
            Assert.Equal(new[] { 2, 0, 1 }, new[] { "MuonNoiBo", "MuonNgoai", "ThueNgoai" }.Select(c => N(nhap, "MaChiNhanh", b, c)));

            Pick(xuat, Row(xuat, "MaChiNhanh", a), "ChoMuonNoiBo");
            typeof(frmBaoCao_LuanChuyenThietBi).GetMethod("fg_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { xuat, EventArgs.Empty });
            var x = Last<frmBCLuanChuyen_Xuat>();
            var fgx = F<ucFlexGrid>(x, "fg");
            Assert.Equal(2, N(fgx, "MaChiNhanh", b, "SoLuongChoMuon"));
            fgx.Row = Row(fgx, "MaChiNhanh", b);
            Call(x, "fg_Click");
            Assert.Equal(2, Count(F<ucFlexGrid>(x, "fg_CT")));
            Assert.Equal(2, Count(F<ucFlexGrid>(x, "fg_ChoMuon")));
            Call(x, "btnTaiDuLieu_Click");
            Assert.Equal(2, Count(F<ucFlexGrid>(x, "fg_ChoMuon")));
            x.Close();

            F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = b;
            Call(f, "btnDoiChieu_Click");
            var dc = Last<frmBaoCao_DanhSachThietBiLuanChuyen>();
            Assert.Equal(2, Count(F<ucFlexGrid>(dc, "fgChoMuon")));
            dc.Close();

            xuat.Row = -1;
            TestSupport.TakeMessages();
            Call(f, "btnDoiChieu_Click");
            Assert.Contains("Hãy chọn chi nhánh và chi nhánh đối chiếu", TestSupport.TakeMessages());
            f.Close();
        }

        [Fact]
        public void BalancingTransfersSentAndReceivedPerBranch()
        {
            Start();
            var s = new Seed();
            string a = Branch(), b = Branch();
            int c1 = s.Card(a, a), c2 = s.Card(a, a);
            int px = s.Issue(a, 281, b, 0, c1, c2);
            int pn = s.Receipt(b, 282, c1, c2);
            var f = Open(new frmBCKetQua_DieuChuyen_CD());
            var fg = F<ucFlexGrid>(f, "fg");
            Assert.Equal(new[] { 1, 2 }, new[] { "SoPhieu_Giam", "SL_Giam" }.Select(c => N(fg, "MaChiNhanh", a, c)));
            Assert.Equal(new[] { 1, 2 }, new[] { "SoPhieu_Tang", "SL_Tang" }.Select(c => N(fg, "MaChiNhanh", b, c)));

            Pick(fg, Row(fg, "MaChiNhanh", a), "SL_Giam");
            Call(f, "fg_DoubleClick");
            var giam = Last<frmBCKetQua_DieuChuyen_CDChiTiet>();
            var ds = F<ucFlexGrid>(giam, "fg_DanhSach");
            ds.Row = Row(ds, "ID_PhieuXuat", px.ToString());
            Call(giam, "fg_DanhSach_Click");
            Assert.Equal(2, Count(F<ucFlexGrid>(giam, "fgTheTaiSan")));
            giam.Close();

            Pick(fg, Row(fg, "MaChiNhanh", b), "SL_Tang");
            Call(f, "fg_DoubleClick");
            var tang = Last<frmBCKetQua_DieuChuyen_CDKHTang>();
            Assert.Equal(2, N(F<ucFlexGrid>(tang, "fg"), "ID_PhieuNhap", pn.ToString(), "SoLuong"));
            tang.Close();

            fg.Row = -1;
            TestSupport.TakeMessages();
            Call(f, "fg_DoubleClick");
            Assert.Contains("Hãy chọn chi nhánh cần xem", TestSupport.TakeMessages());
            f.Close();
        }

        [Fact]
        public void LegacyUsageAndRentalSummaries()
        {
            Start();
            var s = new Seed();
            string b = Branch(), ten = New("NCC ");
            int thue = Supplier(ten);
            int r1 = s.Card(b, b, thue);
            s.Receipt(b, 41, r1);
            s.Card(b, b, Supplier(New("NCC ")));
            s.Card(b, b, 0, 0, Catalogue("TinhTrang_TaiSan", "Đang sửa chữa"));
            var sd = Open(new frmBaoCao_DanhSach_TB_SuDung());
            var fg = F<ucFlexGrid>(sd, "fgBaoCao");
            Assert.Equal(new[] { 3, 2, 1 }, new[] { "SL_QuanLy", "SL_BinhThuong", "SL_DangSuaChua" }.Select(c => N(fg, "MaChiNhanh", b, c)));
            fg.Row = Row(fg, "MaChiNhanh", b);
            When<frmBaoCao_DanhSach_TB_SuDung_ChiTiet>(d => Assert.Equal(3, N(F<ucFlexGrid>(d, "fg"), "TenNhomTS", s.TenNhom, "SL_QuanLy")));
            Call(sd, "fgBaoCao_DoubleClick");
            fg.Row = fg.SummaryRow.Index;
            Call(sd, "fgBaoCao_DoubleClick");
            sd.Close();

            var tm = Open(new frmBaoCao_ThueMuonThietBi());
            var cn = F<ucFlexGrid>(tm, "fgTheoChiNhanh");
            Assert.Equal(new[] { 1, 1, 2 }, new[] { "SL_Thue", "SL_Muon", "Tong" }.Select(c => N(cn, "MaChiNhanh", b, c)));
            var ncc = F<ucFlexGrid>(tm, "fgNhaCungCap");
            Assert.Equal(1, N(ncc, "ID_DonViNgoai", thue.ToString(), "SL_Thue"));
            Assert.Equal(ten, ncc.GetDataDisplay(Row(ncc, "ID_DonViNgoai", thue.ToString()), "Ten_DonViNgoai"));
            cn.Row = Row(cn, "MaChiNhanh", b);
            When<frmBaoCao_ThueMuonTheoChiNhanh>(d => Assert.Equal(new[] { 1, 1 }, new[] { "fgThue", "fgMuon" }.Select(g => Count(F<ucFlexGrid>(d, g)))));
            Call(tm, "fgTheoChiNhanh_DoubleClick");
            cn.Row = -1;
            TestSupport.TakeMessages();
            Call(tm, "fgTheoChiNhanh_DoubleClick");
            Assert.Contains("Hãy chọn chi nhánh cần xem", TestSupport.TakeMessages());
            tm.Close();

            string tenMay = New("Máy CN ");
            new Classes.clsDM_NhomTaiSan().ThemMoiHoacCapNhatNhomMayCN(0, tenMay, 1, "Chiếc");
            int may = Exec("pr_DanhSachNhomMayCN").Rows.Cast<DataRow>().Where(r => r["TenNhomMay"].ToString() == tenMay)
                .Select(r => Convert.ToInt32(r["ID_NhomMay"])).First();
            new Classes.clsDM_NhomTaiSan().DM_LoaiMayCN_CapNhat(may, s.Nhom);
            var tb = Open(new frmBC_ThietBi());
            var fgtb = F<ucFlexGrid>(tb, "fgTBCN");
            int r = Row(fgtb, "ID_LoaiMay", may.ToString());
            Assert.Equal(new[] { 3, 0, 3 }, new[] { "_HienCo", "_ThucDung", "_ChenhLech" }.Select(c => fgtb.GetIntValue(r, b + c)));
            Pick(fgtb, r, b + "_HienCo");
            Call(tb, "fgTBCN_DoubleClick");
            var ds = Last<frmBC_SuDungTBCN_DanhSachTB>();
            Assert.Equal(3, Count(F<ucFlexGrid>(ds, "fg")));
            ds.Close();
            s.Card(b, b);
            F<C1.Win.C1Input.C1DateEdit>(tb, "dtpDenNgay").Value = DateTime.Today.AddDays(20);
            Assert.Equal(4, fgtb.GetIntValue(Row(fgtb, "ID_LoaiMay", may.ToString()), b + "_HienCo"));
            tb.Close();
        }

        [Fact]
        public void DisposalProposalsOfARoundPerBranchArePrinted()
        {
            Start();
            var s = new Seed();
            string a = Branch();
            int c1 = s.Card(a, a), c2 = s.Card(a, a), c3 = s.Card(a, a);
            var lan = new clsTL_LanThanhLy { sLanThanhLy = New("Lần "), daNgayBatDauDeNghi = DateTime.Today, daNgayKetThucDeNghi = DateTime.Today.AddDays(30) };
            lan.Insert();
            int dn = Id(new clsTL_BienBanTiepNhan().ThemMoi(lan.iID.Value, a, "Admin", 1, DateTime.Now));
            new clsTL_TaiSanDeNghi().ThemMoi(c1, 1, true, dn);
            new clsTL_TaiSanDeNghi().ThemMoi(c2, 1, true, dn);
            new clsTL_TaiSanDeNghi().ThemMoi(c3, 2, true, dn);

            var f = Open(new frmBaoCao_DeNghiThanhLy());
            TestSupport.TakeMessages();
            Call(f, "btnTaiDuLieu_Click");
            Assert.Contains("Hãy chọn lần đề nghị thanh lý", TestSupport.TakeMessages());
            F<ucSearchLookupEdit>(f, "cbbLan").EditValue = lan.iID.Value;
            F<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = s.Loai;
            Call(f, "btnTaiDuLieu_Click");
            var fg = F<ucFlexGrid>(f, "fg");
            Assert.Equal(new[] { 2, 1, 0, 3 }, new[] { "SL_ThanhLy", "SL_GiuLai", "SL_DieuChuyen", "Tong" }.Select(c => N(fg, "MaChiNhanh", a, c)));

            var rpt = new SyneRel.Classes.BaoCao.rptBienBan_ThanhLy(a, 1, lan.iID.Value, s.Loai);
            rpt.Run(true);
            Assert.True(rpt.Document.Pages.Count > 0);
            Assert.Equal(2, ((DataTable)rpt.DataSource).Rows.Count);
            fg.Row = Row(fg, "MaChiNhanh", a);
            Call(f, "btnIn_Click");
            var preview = Last<HeThong.Forms.TienIch.PreviewForm>();
            preview.Close();
            f.Close();
        }

        [Fact]
        public void PositionsReportCountsPlacedCardsAndListsTheOthers()
        {
            Start();
            var s = new Seed();
            string a = Branch();
            int c1 = s.Card(a, a);
            s.Card(a, a); s.Card(a, a);
            int viTri = Id(new clsViTri().ViTri_ThemMoi(a, New("Chuyền "), 0, "", 1));
            new clsViTri_TaiSan { iID_TaiSan = c1, iID_ViTri = viTri, daThoiGianCapNhat = DateTime.Now, sNhanVienCapNhat = "Admin" }.Insert();
            var f = Open(new frmBaoCaoViTri());
            F<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = s.Loai;
            var fg = F<ucFlexGrid>(f, "fg");
            Assert.Equal(new[] { 3, 1, 2 }, new[] { "SL_TaiSan", "SL_DaQuet", "SL_ChuaQuet" }.Select(c => N(fg, "MaChiNhanh", a, c)));
            fg.Row = Row(fg, "MaChiNhanh", a);
            Call(f, "fg_DoubleClick");
            Assert.Equal(2, Count(F<ucFlexGrid>(f, "fgChiTiet")));
            fg.Row = -1;
            TestSupport.TakeMessages();
            Call(f, "fg_DoubleClick");
            Assert.Contains("Hãy chọn chi nhánh cần xem", TestSupport.TakeMessages());
            f.Close();
        }

        [Fact]
        public void AssetCardListOffersForEditingOnlyWhatItSaves()
        {
            Start();
            var s = new Seed();
            string a = Branch();
            int id = s.Card(a, a);
            var f = Open(new SyneRel.QuanLyKho.DanhSachTaiSan.DSTheTaiSan.frmDanhSachTheTaiSan_new());
            F<ucSearchLookupEdit>(f, "cbbLoaiTS").EditValue = s.Loai;
            F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = a;
            var fg = F<ucFlexGrid>(f, "fg");
            int r = Row(fg, "ID_TaiSan", id.ToString());
            Assert.False(fg.StartEditing(r, fg.Cols["SoKhung"].Index));
            string soMay = New("SM");
            Assert.True(fg.StartEditing(r, fg.Cols["SoMay"].Index));
            fg.Editor.Text = soMay;
            fg.FinishEditing();
            Call(f, "btnLuu_Click");
            Assert.Equal(soMay, fg.GetDataDisplay(Row(fg, "ID_TaiSan", id.ToString()), "SoMay"));
            f.Close();
        }

        [Fact]
        public void TransferFollowUpShowsLoansReceivedAndCardsStillHeld()
        {
            Start();
            var s = new Seed();
            string a = Branch(), b = Branch();
            int c1 = s.Card(a, b), c2 = s.Card(a, a);
            int px = s.Issue(a, 36, b, 0, c1, c2);
            var f = Open(new SyneRel.BaoCao.ThietBi.BC_TheoDoiDieuChuyen.frmTheoDoiDieuChuyen());
            TestSupport.TakeMessages();
            Call(f, "btnTaiDuLieu_Click");
            Assert.Contains("Hãy chọn chi nhánh", TestSupport.TakeMessages());
            F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = b;
            Call(f, "btnTaiDuLieu_Click");
            var fg = F<ucFlexGrid>(f, "fgNoiBo");
            Assert.Equal(new[] { 2, 1 }, new[] { "SoLuong", "SoLuongDangMuon" }.Select(c => N(fg, "ID_PhieuXuat", px.ToString(), c)));
            fg.Row = Row(fg, "ID_PhieuXuat", px.ToString());
            Call(f, "fgNoiBo_Click");
            Assert.Equal(2, Count(F<ucFlexGrid>(f, "fgNoiBoCT")));
            f.Close();
        }
    }
}
