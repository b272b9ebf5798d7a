// Maintenance and repair screens, driven as a user would from frmMain's entries.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using SyneRel.BaoDuong;
using SyneRel.BaoDuong.KeHoach;
using SyneRel.BaoDuong.ThoiGianDinhMuc;
using SyneRel.Classes;
using SyneRel.SuaChua.BaoCao;
using SyneRel.SuaChua.CapPhuTung;
using SyneRel.SuaChua.YeuCau;
using Xunit;

namespace SyneRel.Tests
{
    public class MaintenanceTests
    {
        public MaintenanceTests() { TestSupport.Login(); }

        static string Id() { return Guid.NewGuid().ToString("N").Substring(0, 8); }
        static string Msg() { return string.Join(" | ", TestSupport.TakeMessages()); }
        static T C<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }
        static ucFlexGrid G(Form f, string name = "fg") { return C<ucFlexGrid>(f, name); }
        static void Click(Form f, string button) { C<Button>(f, button).PerformClick(); Application.DoEvents(); }
        static T Open<T>() where T : Form, new() { T f = new T(); f.Show(); Application.DoEvents(); TestSupport.TakeMessages(); return f; }

        static int Row(ucFlexGrid g, string col, string text)
        {
            for (int i = g.Rows.Fixed; i < g.Rows.Count; i++) if (!g.Rows[i].IsNode && g.GetDataDisplay(i, col) == text) return i;
            return -1;
        }

        static int Count(ucFlexGrid g, string col, string text) { return Enumerable.Range(0, g.Rows.Count).Count(i => i >= g.Rows.Fixed && g.GetDataDisplay(i, col) == text); }

        /// <summary>Sets a cell as the grid's editor would (the frame marks the row edited).</summary>
        static void Set(ucFlexGrid g, int row, string col, object value)
        {
            g[row, col] = value;
            if (g.Cols.Contains("IsEdit")) g[row, "IsEdit"] = true;
        }

        /// <summary>Runs act on the next visible form that matches (a dialog a handler opens modally).</summary>
        static void When(Func<Form, bool> match, Action<Form> act)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if (f == null) return;
                t.Stop(); t.Dispose(); act(f);
            };
            t.Start();
        }

        /// <summary>The document a print button shows in the preview window, and how much of its first page is inked.</summary>
        static int Printed(Action print, out DataDynamics.ActiveReports.Document.Document doc)
        {
            DataDynamics.ActiveReports.Document.Document d = null;
            When(f => f is HeThong.Forms.TienIch.PreviewForm, f =>
            {
                d = (DataDynamics.ActiveReports.Document.Document)typeof(HeThong.Forms.TienIch.PreviewForm)
                    .GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(x => x.FieldType == typeof(DataDynamics.ActiveReports.Document.Document)).GetValue(f);
                f.Close();
            });
            print();
            for (int i = 0; i < 100 && d == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            doc = d;
            int dark = 0;
            using (Bitmap page = d.Pages[0].ToBitmap(40))
                for (int x = 0; x < page.Width; x++) for (int y = 0; y < page.Height; y++) if (page.GetPixel(x, y).GetBrightness() < 0.3) dark++;
            return dark;
        }

        /// <summary>A machine group of type 3 (or spare parts, 5) with one kind; returns the kind, group id in idNhom.</summary>
        static int Kind(string name, int loai, out int idNhom)
        {
            idNhom = Convert.ToInt32(new clsDM_NhomTaiSan().ThemMoi("Nhóm " + name, loai, "Cái", true, 0, 0m, false).Rows[0][0]);
            return Convert.ToInt32(new clsDM_ChungLoaiTS().ThemMoi(idNhom, 0, "KH-" + name, name, "Cái", "", "", "Admin", DateTime.Now, true, true, 0).Rows[0][0]);
        }

        /// <summary>Machine cards in use at branch 01, registered a year ago.</summary>
        static int[] Cards(int idKind, int n)
        {
            clsTaiSan ts = new clsTaiSan();
            int kho = Convert.ToInt32(new clsDM_KhoTaiSan().DanhSachKhoTaiSan("01").Rows.Cast<DataRow>().Select(r => r["ID_DMKhoTS"]).DefaultIfEmpty(0).First());
            return Enumerable.Range(1, n).Select(i =>
            {
                int id = Convert.ToInt32(ts.TaiSan_Insert(kho, idKind, "", "SM" + i + Id(), 2020, 0m, 0m, "", 0, 113, 116, 0, "01", "01", "Admin",
                    DateTime.Today.AddYears(-1), true, 2020).Rows[0][0]);
                ts.UpdateSoTheTaiSan(id);
                return id;
            }).ToArray();
        }


        [Fact]
        public void MaintenanceNormPlanResultsHistoryAndPrints()
        {
            string s = "Máy BD " + Id();
            int idKind = Kind(s, 3, out int idNhom);
            int[] cards = Cards(idKind, 2);

            using (var f = Open<frmThoiGianBaoDuongDinhMuc>())
            {
                ucFlexGrid g = G(f);
                int r = Row(g, "TenNhomTS", "Nhóm " + s);
                Click(f, "btnCapNhat");
                Set(g, r, "ThoiGian_Thang", 6);
                Set(g, r, "NoiDung_BaoDuong", "Vệ sinh, thay dầu");
                Click(f, "btnLuu");
                Assert.Contains("thành công", Msg());
                DataRow dm = new clsBD_ThoiGianDinhMuc().pr_BaoDuong_ThoiGianDinhMuc(3).Select("ID_NhomTaiSan = " + idNhom)[0];
                Assert.Equal(6, Convert.ToInt32(dm["ThoiGian_Thang"]));
            }

            using (var f = Open<frmKeHoachBaoDuong>())
            {
                ucFlexGrid g = G(f);
                C<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
                Click(f, "btnLoadDL");
                Assert.Equal(2, Count(g, "TenTaiSan", s));
                Assert.Equal(DateTime.Today.AddYears(-1).AddMonths(6).ToString("dd/MM/yyyy"), g.GetDataDisplay(Row(g, "TenTaiSan", s), "ThoiGianBaoDuongTiepTheo"));
                Assert.True(Printed(() => Click(f, "btnXemIn"), out _) > 0);
                for (int i = g.Rows.Fixed; i < g.Rows.Count; i++) g[i, "Chon"] = g.GetDataDisplay(i, "TenTaiSan") == s;
                Click(f, "btnLapKeHoach");
                Assert.Contains("cho 2 thiết bị", Msg());
                Assert.Equal(-1, Row(g, "TenTaiSan", s));
            }

            DateTime bd = DateTime.Today.AddHours(8), dau = new DateTime(bd.Year, bd.Month, 1);
            using (var f = Open<frmKeHoachThucHienBaoDuong>())
            {
                ucFlexGrid kh = G(f, "fgKeHoach"), g = G(f);
                C<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
                Click(f, "btnLoadDL");
                kh.Row = Enumerable.Range(kh.Rows.Fixed, kh.Rows.Count - kh.Rows.Fixed).OrderByDescending(i => kh.GetIntValue(i, "ID")).First();
                Application.DoEvents();
                Assert.Equal(2, g.Rows.Count - g.Rows.Fixed);
                Click(f, "btnCapNhat");
                for (int i = g.Rows.Fixed; i < g.Rows.Count; i++)
                {
                    Set(g, i, "ThoiGianBatDau", bd);
                    Set(g, i, "ThoiGianHoanThanh", bd.AddHours(2));
                    Set(g, i, "KetQuaThucHien", "Vệ sinh máy, thay dầu");
                    Set(g, i, "NhanVienThucHien", "Thợ A");
                    Set(g, i, "DanhGia", "1");
                }
                Click(f, "btnLuu");
                Assert.Contains("thành công", Msg());
                Assert.Equal("Hoàn thành", kh.GetDataDisplay(kh.Row, "TrangThai"));
                Assert.True(Printed(() => Click(f, "btnXemIn"), out var doc) > 0);
                Click(f, "btnCapNhat");
                Set(g, g.Rows.Fixed, "ThoiGianHoanThanh", bd.AddHours(3));
                Click(f, "btnLuu");
                Assert.Contains("thành công", Msg());
            }
            DataTable th = new clsBD_BaoCaoThucHienBaoDuong().TongHopKetQua_BD("01", dau, dau.AddMonths(1).AddDays(-1));
            Assert.Equal(2, th.Select("TenTaiSan = '" + s + "' AND VeSinhMay = 'x' AND ThayDauMay = 'x' AND Dat = 'x'").Length);

            using (var f = new frmLichSu_BD { idLoaiTS = 3 })
            {
                f.Show();
                Assert.Equal(2, Count(G(f), "TenTaiSan", s));
            }

            using (var f = Open<frmBaoCaoThucHienBaoDuong>())
            {
                ucFlexGrid g = G(f);
                C<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
                Click(f, "btnThem");
                Assert.Contains("Đã lập phiếu", Msg());
                g.Row = Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).OrderByDescending(i => g.GetIntValue(i, "ID")).First();
                int id = g.GetIntValue(g.Row, "ID");
                Assert.Equal(2, new clsBD_BaoCaoThucHienBaoDuong().ChiTiet(id).Select("TenTaiSan = '" + s + "'").Length);
                Assert.True(Printed(() => Click(f, "btnXemIn"), out _) > 0);
                var rpt = new rptBaoDuong_ThucHien(id);
                rpt.Run();
                Assert.Equal(2, ((DataTable)rpt.DataSource).DefaultView.Cast<DataRowView>().Count(v => (string)v["TenTaiSan"] == s));
            }

            using (var f = Open<frmBaoCaoThongKeThietBiBaoDuong>())
            {
                ucFlexGrid g = G(f);
                g.Row = Row(g, "TenChiNhanh", "Công ty");
                Assert.True(g.GetIntValue(g.Row, "SL_DaBaoDuong") >= 2);
                Click(f, "btnXemChiTiet");
                Assert.Equal(2, Count(G(f, "fgChiTiet"), "TenTaiSan", s));
            }
        }

        [Fact]
        public void PrintsAnExecutionRecordOfAPeriodWithoutMachines()
        {
            using (var f = Open<frmBaoCaoThucHienBaoDuong>())
            {
                ucFlexGrid g = G(f);
                C<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
                C<DateTimePicker>(f, "dtpTuNgay").Value = new DateTime(2001, 1, 1);
                C<DateTimePicker>(f, "dtpDenNgay").Value = new DateTime(2001, 1, 31);
                Click(f, "btnThem");
                Assert.Contains("Đã lập phiếu", Msg());
                g.Row = Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).OrderByDescending(i => g.GetIntValue(i, "ID")).First();
                Assert.True(Printed(() => Click(f, "btnXemIn"), out _) > 0);
            }
        }

        [Fact]
        public void RefusesANormWithoutInterval_AndAPlanWithoutMachines()
        {
            string s = "Máy BD " + Id();
            Kind(s, 3, out _);
            using (var f = Open<frmThoiGianBaoDuongDinhMuc>())
            {
                Click(f, "btnCapNhat");
                Set(G(f), Row(G(f), "TenNhomTS", "Nhóm " + s), "NoiDung_BaoDuong", "Không có chu kỳ");
                Click(f, "btnLuu");
                Assert.Contains("Mời nhập thời gian bảo dưỡng định mức", Msg());
            }
            using (var f = Open<frmKeHoachBaoDuong>())
            {
                Click(f, "btnLapKeHoach");
                Assert.Contains("Hãy chọn thiết bị cần lập kế hoạch bảo dưỡng!", Msg());
            }
        }

        /// <summary>Two requests received at branch 01 (the first on a position with its repairer), the first repaired with a
        /// content and two spare parts; returns the machine kind name.</summary>
        static string Repairs(out string tho, out int idPhuTung)
        {
            string s = "Máy SC " + Id();
            int[] cards = Cards(Kind(s, 3, out _), 2);
            idPhuTung = Kind("PT " + s, 5, out _);
            string mans = "N" + Id();
            tho = "Thợ " + mans;
            new clsDM_NhanSuCoDien().DM_NhanSuCoDien_Insert(mans, tho, "01", "", true);
            int idViTri = Convert.ToInt32(new clsViTri().ViTri_ThemMoi("01", "Tổ " + s, 0, "", 1).Rows[0][0]);
            new clsViTri_TaiSan { iID_TaiSan = cards[0], iID_ViTri = idViTri, daThoiGianCapNhat = DateTime.Now, sNhanVienCapNhat = "Admin" }.Insert();
            new clsViTri_NhanSuSuaChua().NhanSuSuaChua_Insert(idViTri, mans, true);
            long idND = Convert.ToInt64(new clsSC_DanhMucNoiDung_Append().SC_DanhMucNoiDung_Insert("Thay vòng bi " + s, "", true, 1).Rows[0][0]);

            using (var f = Open<frmSC_TiepNhanYeuCau>())
            {
                ucFlexGrid g = G(f);
                Click(f, "btnCapNhat");
                int r = g.Rows.Count - 1;
                Set(g, r, "ID_TaiSan", cards[1].ToString());
                Click(f, "btnLuu");
                Assert.Contains("Mời nhập \"Mô tả lỗi\" trước khi lưu!", Msg());
                Set(g, r, "MoTaLoi", "Kêu to");
                g.Rows.Insert(g.Rows.Count);
                Set(g, g.Rows.Count - 1, "ID_TaiSan", cards[0].ToString());
                Set(g, g.Rows.Count - 1, "MoTaLoi", "Đứt chỉ");
                Set(g, g.Rows.Count - 1, "NhanVienYeuCau", "Tổ trưởng");
                Set(g, g.Rows.Count - 1, "ThoiGianYeuCau", DateTime.Now);
                Click(f, "btnLuu");
                Assert.Contains("thành công", Msg());
                Assert.Equal(tho, g.GetDataDisplay(Row(g, "MoTaLoi", "Đứt chỉ"), "TenNhanVienSua"));
                Assert.Equal("Chờ sửa chữa", g.GetDataDisplay(Row(g, "MoTaLoi", "Kêu to"), "TenTrangThai"));
            }

            using (var f = Open<frmSC_ThucHienSuaChua>())
            {
                ucFlexGrid g = G(f);
                g.Row = Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).First(i => g.GetDataDisplay(i, "MoTaLoi") == "Đứt chỉ" && g.GetDataDisplay(i, "TenTrangThai") == "Chờ sửa chữa"
                    && g.GetDataDisplay(i, "TenTaiSan") == s);
                Application.DoEvents();
                long id = (long)g.GetDecimalValue(g.Row, "ID");
                Click(f, "btnThemND");
                Assert.Contains("Hãy chọn nội dung sửa chữa!", Msg());
                C<ucSearchLookupEdit>(f, "cbbNoiDung").EditValue = idND;
                Click(f, "btnThemND");
                C<ucSearchLookupEdit>(f, "cbbPhuTung").EditValue = idPhuTung;
                C<NumericUpDown>(f, "nudSoLuong").Value = 2;
                Click(f, "btnCapPT");
                Assert.Equal(1, G(f, "fgNoiDung").Rows.Count - 1);
                Assert.Equal(2.0, Convert.ToDouble(G(f, "fgPhuTung")[1, "SoLuong"]));
                int r = Row(g, "ID", id.ToString());
                Assert.Equal("Đang sửa chữa", g.GetDataDisplay(r, "TenTrangThai"));
                Click(f, "btnCapNhat");
                Set(g, r, "TH_NhanVien", mans);
                Set(g, r, "TH_ThoiGianBatDau", DateTime.Today.AddHours(9));
                Set(g, r, "TH_ThoiGianHoanThanh", DateTime.Today.AddHours(10).AddMinutes(30));
                Click(f, "btnLuu");
                Assert.Contains("thành công", Msg());
                Assert.Equal("Đã sửa chữa", g.GetDataDisplay(Row(g, "ID", id.ToString()), "TenTrangThai"));
            }
            return s;
        }

        [Fact]
        public void RepairExecutionReport()
        {
            string s = Repairs(out string tho, out _);
            using (var f = Open<frmSC_BaoCao>())
            {
                C<ucSearchLookupEdit>(f, "cbbChiNhanh").EditValue = "01";
                ucFlexGrid vt = G(f, "fg_ViTri"), cl = G(f, "fg_thuchien"), pt = G(f, "fg_PT_ThayThe"), ns = G(f, "fg_NhanSu");
                int r = Row(vt, "TenViTri", "Tổ " + s);
                Assert.Equal(tho, vt.GetDataDisplay(r, "NhanVienPhuTrach"));
                Assert.Equal(90, vt.GetIntValue(r, "SoPhut_DaSua"));
                r = Row(cl, "TenTaiSan", s);
                Assert.Equal(new[] { 2, 2, 1, 1 }, new[] { "SL_QuanLy", "SL_CanSC", "SL_DaSua", "SL_ConLai" }.Select(c => cl.GetIntValue(r, c)));
                Assert.Equal("100.00", cl.GetDataDisplay(r, "TyLeSuaChua"));
                Assert.Equal(2.0, Convert.ToDouble(pt[Row(pt, "TenTaiSan", "PT " + s), "SoLuong"]));
                r = Row(ns, "HoTen", tho);
                Assert.Equal(1, ns.GetIntValue(r, "SL_SuaChua"));
                Assert.Equal(90.0, Convert.ToDouble(ns[r, "SoPhut_TB"]));
            }
        }

        [Fact]
        public void RepairDetailPerMachine_FromRepairResults()
        {
            string s = Repairs(out _, out _);
            using (var f = Open<frmBC_Ketqua_SC>())
            {
                ucFlexGrid g = G(f);
                g.Row = -1;
                Click(f, "btnXemChiTiet");
                Assert.Contains("Hãy chọn chủng loại cần xem chi tiết!", Msg());
                Assert.True(G(f, "fgChiNhanh").GetIntValue(Row(G(f, "fgChiNhanh"), "TenChiNhanh", "Công ty"), "SL_DaSua") >= 1);
                g.Row = Row(g, "TenTaiSan", s);
                int rows = 0; string cho = null;
                When(x => x is frmSC_BaoCao_ChiTietMay, x =>
                {
                    ucFlexGrid d = G(x);
                    rows = Count(d, "TenTaiSan", s);
                    cho = d.GetDataDisplay(Row(d, "MoTaLoi", "Kêu to"), "TH_ThoiGianBatDau");
                    x.Close();
                });
                Click(f, "btnXemChiTiet");
                Assert.Equal(2, rows);
                Assert.Equal("", cho);
            }
        }

        [Fact]
        public void ClosingAndSupplementaryClosingOfSpareParts()
        {
            string s = "PT CS " + Id();
            int idPT = Kind(s, 5, out _);
            new clsDM_KhoTaiSan().ThemSua(0, "Kho " + s, "01", true);
            int kho = new clsDM_KhoTaiSan().DanhSachKhoTaiSan("01").Select("TenKho = 'Kho " + s + "'").Select(r => Convert.ToInt32(r["ID_DMKhoTS"])).First();
            clsKho_PhieuNhap pn = new clsKho_PhieuNhap();
            int idPN = Convert.ToInt32(pn.PhieuNhap_Insert(kho, "", "Nhập phụ tùng", DateTime.Today, 0, 0, 5, 324, 54, true, "", "Admin", DateTime.Now).Rows[0][0]);
            pn.PhieuNhap_ChiTiet_Insert(idPN, idPT, 10, "", 0);
            Func<double> ton = () => Convert.ToDouble(new clsKho_TaiSan().DanhSach(kho, 5, 0).Select("ID_ChungLoaiTS = " + idPT)[0]["SoLuong"]);
            DateTime ngay = new DateTime(2001, 1, 1).AddDays(new Random().Next(3000));
            int idMay = Cards(Kind("Máy " + s, 3, out _), 1)[0];
            long yc = Convert.ToInt64(new clsSC_YeuCau().SC_YeuCau_Insert("01", 0, "Admin", ngay, "Hỏng", idMay, "", 1).Rows[0][0]);
            new clsSC_CapPhuTung().SC_CapPhuTung_Insert(yc, idPT, "", 2, ngay);

            using (var f = Open<frmSC_CapPhuTung>())
            {
                ucFlexGrid g = G(f);
                C<DateTimePicker>(f, "dtpTuNgay").Value = ngay;
                C<DateTimePicker>(f, "dtpDenNgay").Value = ngay;
                Action them = () =>
                {
                    Click(f, "btnCapNhat");
                    int r = g.Rows.Count - 1;
                    Set(g, r, "NgayCapPhat", ngay);
                    Set(g, r, "ID_ChungLoaiTS", idPT.ToString());
                    Set(g, r, "SoLuong", 3.0);
                    Click(f, "btnLuu");
                };
                them();
                Assert.Contains("thành công", Msg());
                Assert.Equal(1, Count(G(f, "fgSuaChua"), "TenTaiSan", s));
                Click(f, "btnChotSo");
                Assert.Contains("Đã tạo phiếu xuất sử dụng PX", Msg());
                Assert.True(g.GetBoolValue(Row(g, "ID_ChungLoaiTS", s + " - KH-" + s), "IsChotSo"));
                Click(f, "btnChotSo");
                Assert.Contains("Kỳ này đã chốt sổ, mời dùng Chốt sổ bổ sung!", Msg());

                them();
                int capPhat = -1, phuTung = -1;
                When(x => x is frmCapPhuTung_ChotSoBoSung, x =>
                {
                    capPhat = G(x, "fgCapPhat").Rows.Count - 1;
                    phuTung = G(x, "fg_PhuTung").Rows.Count - 1;
                    Click(x, "btnTaoPhieuXuat");
                    x.Close();
                });
                Click(f, "btnChotSoBoSung");
                Assert.Equal(1, capPhat);
                Assert.Equal(0, phuTung);
                Assert.Contains("Tạo phiếu xuất sử dụng thành công", Msg());
                DataTable ds = new clsSC_CapPhatNhanh().DanhSachCapPhat("01", ngay, ngay, 5, 0);
                Assert.Equal(2, ds.Rows.Count);
                Assert.Equal(2, ds.Rows.Cast<DataRow>().Where(x => (bool)x["IsChotSo"]).Select(x => x["SoPhieuXuat"]).Distinct().Count());
                Assert.Equal(2.0, ton());
            }
        }
    }
}
