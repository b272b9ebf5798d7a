// Balancing equipment demand against stock - item codes and the machines they need, machine groups of machines,
// the demand table with its rent/buy/borrow orders and their execution plan, balancing runs with transfers between
// branches; each through its own screen as frmMain opens it (modal dialogs driven when they show).
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using FENRIDOR;
using GlobalModuls;
using SyneRel.BangCanDoi.CanDoi;
using SyneRel.BangCanDoi.KeHoachCanDoi;
using SyneRel.BangCanDoi.MaHang;
using SyneRel.BangCanDoi.PhanLoaiNhomMayCN;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;
using Xunit;

namespace SyneRel.Tests
{
    public class BalanceTests
    {
        public BalanceTests()
        {
            var vi = new System.Globalization.CultureInfo("vi-VN", false)
            { NumberFormat = { NumberDecimalSeparator = ".", NumberGroupSeparator = ",", CurrencyDecimalSeparator = ".", CurrencyGroupSeparator = "," } };
            Application.CurrentCulture = vi;
            System.Threading.Thread.CurrentThread.CurrentCulture = vi;
            TestSupport.Login();
        }

        static string New(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        static T F<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        static void Call(object o, string method)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(o, m.GetParameters().Length == 0 ? null : new object[] { o, EventArgs.Empty });
            Application.DoEvents();
        }

        static string Msg() => string.Join(" | ", TestSupport.TakeMessages());

        /// <summary>Runs act on the next visible form of type T (a dialog a handler opens modally).</summary>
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

        static int Row(ucFlexGrid g, string col, string value)
        {
            for (int i = g.Rows.Fixed; i < g.Rows.Count; i++) if (!g.Rows[i].IsNode && g.GetDataDisplay(i, col) == value) return i;
            return -1;
        }

        static void Type(ucFlexGrid g, int row, string col, object value)
        {
            Assert.True(g.StartEditing(row, g.Cols[col].Index));
            if (g.Editor is ComboBox cb)
                cb.SelectedItem = cb.Items.Cast<object>().First(x => Convert.ToString(x.GetType().GetField("Key").GetValue(x)) == Convert.ToString(value));
            else g.Editor.Text = Convert.ToString(value);
            g.FinishEditing();
        }

        /// <summary>A method of the program's internal class clsNhomMayCN.</summary>
        static DataTable Nmc(string method, params object[] args)
        {
            Type t = typeof(frmLenh).Assembly.GetType("SyneRel.Classes.CanDoi.clsNhomMayCN");
            return (DataTable)t.GetMethod(method).Invoke(Activator.CreateInstance(t), args);
        }

        static string Branch()
        {
            var existing = new clsDM_CHINHANH().SelectAll().Rows.Cast<DataRow>().Select(r => r["sMaChiNhanh"].ToString()).ToList();
            var rnd = new Random();
            string code;
            do code = "" + (char)('A' + rnd.Next(26)) + (char)('A' + rnd.Next(26)); while (existing.Contains(code));
            new clsDM_CHINHANH { sMaChiNhanh = code, sTenChiNhanh = "CN " + code, bLoaiChiNhanh = false, bChiNhanh_PhuTro = false,
                bChiNhanh_Ngoai = false, bTinhTrangSuDung = true, bTinhTrangTonTai = true }.Insert();
            return code;
        }

        static int Position(string cn, string name)
        {
            new clsViTri().ViTri_ThemMoi(cn, name, 0, "", 1);
            return new clsViTri().DanhSachViTri_TheoChinhanh(cn).Rows.Cast<DataRow>().Where(r => (string)r["TenViTri"] == name).Select(r => (int)r["ID"]).Single();
        }

        /// <summary>A machine kind (asset type 3, "Máy móc thiết bị") in a new asset group.</summary>
        static int Kind(string name)
        {
            int nhom = Convert.ToInt32(new clsDM_NhomTaiSan().ThemMoi("Nhóm " + name, 3, "Cái", true, 0, 0m, false).Rows[0][0]);
            return Convert.ToInt32(new clsDM_ChungLoaiTS().ThemMoi(nhom, 0, name, name, "Cái", "", "", "Admin", DateTime.Now, true, true, 2020).Rows[0][0]);
        }

        static int Group(string name)
        {
            new clsDM_NhomTaiSan().ThemMoiHoacCapNhatNhomMayCN(0, name, 1, "Cái");
            return Nmc("DanhSachNhomMayCN").Rows.Cast<DataRow>().Where(r => (string)r["TenNhomMay"] == name).Select(r => Convert.ToInt32(r["ID_NhomMay"])).First();
        }

        /// <summary>An asset card of a kind held by a branch, placed at a position (0: none).</summary>
        static int Asset(int kind, string cn, int viTri)
        {
            int id = Convert.ToInt32(new clsTaiSan().TaiSan_Insert(0, kind, "", New("SM"), 2020, 0, 0, "", 0, 0, 0, 0, cn, cn, "Admin", DateTime.Now, true, 2020).Rows[0][0]);
            if (viTri > 0) new clsViTri_TaiSan { iID_TaiSan = id, iID_ViTri = viTri, daThoiGianCapNhat = DateTime.Now, sNhanVienCapNhat = "Admin" }.Insert();
            return id;
        }

        static int Code(string cn, int viTri, DateTime vao, DateTime ra) => Convert.ToInt32(new clsMaHang().CanDoi_MaHang_Them(cn, viTri, 0, New("MH"), vao, ra, 1, 0,
            true, "Admin", DateTime.Now).Rows[0][0]);

        [Fact]
        public void BalanceRunShowsShortfallAndPlansTransferFromSurplus()
        {
            string a = Branch(), b = Branch(), s = New("");
            int kind = Kind("Máy " + s), vA = Position(a, "VT A" + s), vB = Position(b, "VT B" + s);
            Asset(kind, a, vA);
            for (int i = 0; i < 4; i++) Asset(kind, b, vB);
            int nam = DateTime.Now.Year + 3, thang = new Random().Next(1, 13);
            int mh = Code(a, vA, new DateTime(nam, thang, 3), new DateTime(nam, thang, 20));
            new clsMaHang().CanDoi_MaHang_NhomTS_Insert(mh, 0, kind, 3, "");
            using (var f = new frmCanDoi_Main())
            {
                f.Show();
                F<ComboBox>(f, "cbbNam").Text = nam.ToString();
                F<ComboBox>(f, "cbbThang").Text = thang.ToString();
                When<frmCanDoi_Them>(d =>
                {
                    F<ComboBox>(d, "cbbNam").Text = nam.ToString();
                    F<ComboBox>(d, "cbbThang").Text = thang.ToString();
                    ((Button)d.Controls.Find("btnLuu", true)[0]).PerformClick();
                    Assert.Equal("Chưa chọn chi nhánh cân đối!", Msg());
                    ucFlexGrid cn = F<ucFlexGrid>(d, "fg");
                    cn[Row(cn, "MaChiNhanh", a), "Chon"] = cn[Row(cn, "MaChiNhanh", b), "Chon"] = true;
                    ((Button)d.Controls.Find("btnLuu", true)[0]).PerformClick();
                });
                Call(f, "simpleButton1_Click");
                ucFlexGrid fg = F<ucFlexGrid>(f, "fg"), ct = F<ucFlexGrid>(f, "fg_ChiTiet"), dc = F<ucFlexGrid>(f, "fg_TH_DieuChuyen");
                Assert.Equal("2", fg.GetDataDisplay(Row(fg, "MaChiNhanh", a), "SL_CanBoSung"));
                fg.Row = Row(fg, "MaChiNhanh", a);
                Call(f, "fg_Click");
                int r = Row(ct, "ID_ChungLoaiTS", kind.ToString());
                Assert.Equal(new[] { "3", "1", "2" }, new[] { "SL_CanSuDung", "SL_HienCo", "SL_CanBoSung" }.Select(c => ct.GetDataDisplay(r, c)));

                ct.Row = r;
                When<frmDieuChuyen>(d =>
                {
                    ucFlexGrid thua = F<ucFlexGrid>(d, "fgThua");
                    int rb = Row(thua, "MaChiNhanh", b);
                    Assert.Equal("4", thua.GetDataDisplay(rb, "SL_Thua"));
                    thua[rb, "SL_DieuChuyen"] = 3;
                    ((Button)d.Controls.Find("btnLuu", true)[0]).PerformClick();
                    Assert.Contains("vượt quá số lượng còn thiếu (2)", Msg());
                    thua[rb, "SL_DieuChuyen"] = 2;
                    ((Button)d.Controls.Find("btnLuu", true)[0]).PerformClick();
                });
                Call(f, "initFrmDieuChuyen");
                r = Row(ct, "ID_ChungLoaiTS", kind.ToString());
                Assert.Equal("2", ct.GetDataDisplay(r, "SL_DieuChuyen"));
                Assert.Equal("", ct.GetDataDisplay(r, "SL_ConThieu"));
                int rd = Row(dc, "ChiNhanh_Xuat", "CN " + b);
                Assert.Equal(new[] { "CN " + a, "VT A" + s, "VT B" + s, "2" }, new[] { "ChiNhanh_Nhan", "TenViTri_Nhan", "TenViTri_Xuat", "SL_SD" }.Select(c => dc.GetDataDisplay(rd, c)));

                Asset(kind, a, vA);
                TestSupport.Answer = DialogResult.Yes;
                Call(f, "btnDongBo_Click");
                Assert.Equal("1", fg.GetDataDisplay(Row(fg, "MaChiNhanh", a), "SL_CanBoSung"));
                Assert.Contains("Cập nhật thành công!!", Msg());
                When<frmCanDoi_CapNhat>(d =>
                {
                    F<DateTimePicker>(d, "dtpTuNgay").Value = new DateTime(nam, thang, 21);
                    F<DateTimePicker>(d, "dtpDenNgay").Value = new DateTime(nam, thang, 20);
                    ((Button)d.Controls.Find("btnLuu", true)[0]).PerformClick();
                    Assert.Equal("Từ ngày phải trước đến ngày!", Msg());
                    F<DateTimePicker>(d, "dtpDenNgay").Value = new DateTime(nam, thang, 28);
                    ((Button)d.Controls.Find("btnLuu", true)[0]).PerformClick();
                });
                Call(f, "btnSua_Click");
                Call(f, "btnTaiDuLieu_Click");
                Assert.Equal("0", fg.GetDataDisplay(Row(fg, "MaChiNhanh", a), "SL_CanSuDung"));
                Call(f, "btnXoa_Click");
                Assert.Equal(-1, Row(fg, "MaChiNhanh", a));
                Assert.Contains("Xóa thành công!!", Msg());
            }
        }

        [Fact]
        public void DemandTableColoursShortageAndAnOrderCoversIt()
        {
            string a = Branch(), s = New("");
            int g = Group("Nhóm " + s), vA = Position(a, "VT " + s);
            Nmc("Update_NhomMayCN_For_TaiSan", Asset(Kind("Máy " + s), a, vA), g);
            DateTime thang = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1), d = thang.AddDays(1);
            int mh = Code(a, vA, d, d.AddDays(5));
            new clsMaHang().MaHang_NhomMayCN_Insert(mh, g, 2, "");
            using (var f = new frmCanDoiNhuCau())
            {
                f.Show();
                Assert.False(f.IsDisposed, "frmCanDoiNhuCau did not load");
                F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = a;
                ucFlexGrid fg = F<ucFlexGrid>(f, "fgNhomMay"), du = F<ucFlexGrid>(f, "fgDuTru");
                int r = Row(fg, "TenNhomMay", "Nhóm " + s), c = fg.Cols["Ngay_" + d.Date].Index;
                Assert.Equal("2", fg.GetDataDisplay(r, c));
                Assert.Equal(Color.Red, fg.GetCellStyle(r, c).BackColor);

                f.GetType().GetField("_IDNhomMayCN", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, g);
                When<frmLenh>(l =>
                {
                    F<ucSearchLookupEdit>(l, "cbbNhomMay").EditValue = null;
                    ((Button)l.Controls.Find("btnLuu", true)[0]).PerformClick();
                    Assert.Equal("Chưa chọn nhóm máy!", Msg());
                    F<ucSearchLookupEdit>(l, "cbbNhomMay").EditValue = g;
                    F<ucSearchLookupEdit>(l, "cbbLoaiPhieu").EditValue = 1;
                    F<ucSearchLookupEdit>(l, "cbbCN_ThucHien").EditValue = a;
                    F<DateTimePicker>(l, "dtpTuNgay").Value = d;
                    F<DateTimePicker>(l, "dtpDenNgay").Value = d.AddDays(5);
                    ((Button)l.Controls.Find("btnLuu", true)[0]).PerformClick();
                });
                Call(f, "btnLenh_Click");
                int rl = Row(du, "TenNhomMay", "Nhóm " + s);
                Assert.Equal(new[] { "CN " + a, "Thuê", "1" }, new[] { "TenCN_ThucHien", "TenPhieu", "SoLuong" }.Select(x => du.GetDataDisplay(rl, x)));
                Assert.Equal(Color.LimeGreen, fg.GetCellStyle(r, c).BackColor);
                Assert.Contains("Thêm lệnh thành công!", Msg());
            }
        }

        [Fact]
        public void ItemCodesAreDeclaredWithTheMachinesTheyNeed()
        {
            string a = Branch(), s = New("");
            int g = Group("Nhóm " + s), kind = Kind("Máy " + s), vA = Position(a, "VT " + s);
            using (var f = new frmMaHang_Main())
            {
                f.Show();
                ucFlexGrid fg = F<ucFlexGrid>(f, "fg"), nm = F<ucFlexGrid>(f, "fgNhomMay"), ts = F<ucFlexGrid>(f, "fgNhomTS");
                for (int i = 1; i <= 2; i++)
                {
                    Call(f, "btnThem_Click");
                    F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = a;
                    F<ucSearchLookupEdit>(f, "cbbViTri").EditValue = vA;
                    Call(f, "btnLuu_Click");
                    Assert.Equal("Chưa nhập tên mã hàng!", Msg());
                    F<TextBox>(f, "txtTenMaHang").Text = "MH" + i + s;
                    nm.Rows.Add();
                    Type(nm, nm.Rows.Count - 1, "ID_NhomMay", g);
                    Type(nm, nm.Rows.Count - 1, "SoLuong", i);
                    ts.Rows.Add();
                    Type(ts, ts.Rows.Count - 1, "ID_ChungLoaiTS", kind);
                    Type(ts, ts.Rows.Count - 1, "SoLuong", i + 2);
                    Call(f, "btnLuu_Click");
                    Assert.Equal("Lưu mã hàng thành công!", Msg());
                }
                F<ucSearchLookupEdit>(f, "cbbLocCN").EditValue = a;
                F<TextBox>(f, "txtLocMaHang").Text = s;
                Call(f, "LoadDanhSach");
                Assert.Equal(2, fg.Rows.Count - fg.Rows.Fixed);
                fg.Row = Row(fg, "TenMaHang", "MH2" + s);
                Call(f, "fg_Click");
                Assert.Equal(new[] { "Nhóm " + s, "2" }, new[] { "ID_NhomMay", "SoLuong" }.Select(c => nm.GetDataDisplay(nm.Rows.Fixed, c)));
                Assert.Equal(new[] { "Máy " + s, "4" }, new[] { "ID_ChungLoaiTS", "SoLuong" }.Select(c => ts.GetDataDisplay(ts.Rows.Fixed, c)));
                Assert.Equal("VT " + s, fg.GetDataDisplay(fg.Row, "TenViTri"));
            }
        }

        [Fact]
        public void MachinesAreClassifiedIntoMachineGroups()
        {
            string a = Branch(), s = New("");
            int g = Group("Nhóm " + s), kind = Kind("Máy " + s);
            int[] ts = { Asset(kind, a, 0), Asset(kind, a, 0) };
            using (var f = new frmTongHopNhomMayCN())
            {
                f.Show();
                F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = a;
                Call(f, "LoadDuLieu");
                ucFlexGrid nm = F<ucFlexGrid>(f, "fgNhomMay"), may = F<ucFlexGrid>(f, "fgTaiSan"), ct = F<ucFlexGrid>(f, "fgChiTiet");
                nm.Row = Row(nm, "TenNhomMay", "Nhóm " + s);
                Call(f, "btnGan_Click");
                Assert.Equal("Chưa chọn máy cần gán!", Msg());
                foreach (int id in ts) may[Row(may, "ID_TaiSan", id.ToString()), "Chon"] = true;
                Call(f, "btnGan_Click");
                Assert.Equal("2", nm.GetDataDisplay(Row(nm, "TenNhomMay", "Nhóm " + s), "SoLuong"));
                Assert.Equal(2, ct.Rows.Count - ct.Rows.Fixed);
                ct[Row(ct, "ID_TaiSan", ts[0].ToString()), "Chon"] = true;
                Call(f, "btnBo_Click");
                Assert.Equal("1", nm.GetDataDisplay(Row(nm, "TenNhomMay", "Nhóm " + s), "SoLuong"));
                Assert.Equal(ts[1].ToString(), ct.GetDataDisplay(ct.Rows.Fixed, "ID_TaiSan"));
                Assert.Contains("Đã bỏ 1 máy khỏi nhóm", Msg());
            }
        }

        [Fact]
        public void ExecutionStateOfOrdersIsSaved()
        {
            string a = Branch(), b = Branch(), s = New("");
            int g = Group("Nhóm " + s);
            DateTime d = Global.NgayLV().Date;
            foreach (string cn in new[] { "", b })
                Nmc("CanDoi_ThemLenh", a, g, 2.0, cn, 0, d, d.AddDays(3), 0, "Admin", DateTime.Now, 2);
            using (var f = new frmKeHoachThucHien())
            {
                f.Show();
                F<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = a;
                Call(f, "btnTaiDuLieu_Click");
                ucFlexGrid fg = F<ucFlexGrid>(f, "fg");
                Assert.Equal(2, fg.Rows.Count - fg.Rows.Fixed);
                Call(f, "btnLuu_Click");
                Assert.Equal("Không có trạng thái nào được thay đổi!", Msg());
                for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++) Type(fg, i, "ID_TrangThaiTH", 3);
                Call(f, "btnLuu_Click");
                Assert.All(Enumerable.Range(fg.Rows.Fixed, 2), i => Assert.Equal("Đã hoàn thành", fg.GetDataDisplay(i, "ID_TrangThaiTH")));
                Assert.Contains("Lưu trạng thái thực hiện thành công!", Msg());
            }
            Assert.All(Nmc("DSKeHoachThucHienCanDoi", a, d, d).Rows.Cast<DataRow>(), r => Assert.Equal(3, Convert.ToInt32(r["ID_TrangThaiTH"])));
        }
    }
}
