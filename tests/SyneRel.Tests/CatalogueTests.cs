// The catalogue screens, driven as a user would: Cập nhật, type in the grid, Lưu lại, Xóa.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using SyneRel.Classes;
using SyneRel.DanhMuc;
using SyneRel.DanhSachTaiSan;
using Xunit;

namespace SyneRel.Tests
{
    public class CatalogueTests
    {
        public CatalogueTests() { TestSupport.Login(); }

        /// <summary>The messages shown since the last call, joined.</summary>
        static string Msg() { return string.Join(" | ", TestSupport.TakeMessages()); }

        static string Id() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        static T Open<T>() where T : Form, new()
        {
            T f = new T();
            f.Show();
            TestSupport.TakeMessages();
            return f;
        }

        static ucFlexGrid Grid(Form f, string name = "fg") { return (ucFlexGrid)f.Controls.Find(name, true)[0]; }

        static void Click(Form f, string button)
        {
            ((Button)f.Controls.Find(button, true)[0]).PerformClick();
            Application.DoEvents();
        }

        static int Row(ucFlexGrid g, string col, string text)
        {
            for (int i = g.Rows.Fixed; i < g.Rows.Count; i++) if (g.GetDataDisplay(i, col) == text) return i;
            return -1;
        }

        /// <summary>Types value into a cell through the grid's editor (a key of a mapped column is picked from its list).</summary>
        static void Type(ucFlexGrid g, int row, string col, object value)
        {
            if (value is bool b) { g[row, col] = b; g[row, "IsEdit"] = true; return; }
            Assert.True(g.StartEditing(row, g.Cols[col].Index));
            if (g.Editor is ComboBox cb)
                cb.SelectedItem = cb.Items.Cast<object>().First(x => Convert.ToString(x.GetType().GetField("Key").GetValue(x)) == Convert.ToString(value));
            else g.Editor.Text = Convert.ToString(value);
            g.FinishEditing();
        }

        static void Save(Form f, ucFlexGrid g, params object[] colValues)
        {
            Click(f, "btnCapNhat");
            int r = g.Rows.Count - 1;
            for (int i = 0; i < colValues.Length; i += 2) Type(g, r, (string)colValues[i], colValues[i + 1]);
            Click(f, "btnLuu");
        }

        static void Delete(Form f, ucFlexGrid g, string col, string text)
        {
            g.Row = Row(g, col, text);
            Click(f, "btnXoa");
            Assert.Equal(-1, Row(g, col, text));
        }

        /// <summary>Adds two items, renames the first, checks what the database now lists, then deletes both.</summary>
        static void Catalogue<T>(string nameCol, Func<string, object[]> item, Func<DataTable> stored, Action<T> setup = null) where T : Form, new()
        {
            using (T f = Open<T>())
            {
                setup?.Invoke(f);
                ucFlexGrid g = Grid(f);
                string a = "A" + Id(), b = "B" + Id();
                Save(f, g, item(a));
                Save(f, g, item(b));
                Click(f, "btnCapNhat");
                Type(g, Row(g, nameCol, a), nameCol, a + "X");
                Click(f, "btnLuu");
                Assert.Contains("Đã lưu thay đổi thành công.", TestSupport.TakeMessages());
                var names = stored().Rows.Cast<DataRow>().Select(r => Convert.ToString(r[nameCol])).ToList();
                Assert.Contains(a + "X", names);
                Assert.Contains(b, names);
                Assert.DoesNotContain(a, names);
                Delete(f, g, nameCol, a + "X");
                Delete(f, g, nameCol, b);
            }
        }

        static T Find<T>(Form f, string name) { return (T)(object)f.Controls.Find(name, true)[0]; }

        /// <summary>A list of an internal data class of the program (clsNhomMayCN, clsDM_DongHang).</summary>
        static DataTable List(string type, string method)
        {
            Type t = typeof(frmDM_NhomMayCN).Assembly.GetType(type);
            return (DataTable)t.GetMethod(method).Invoke(Activator.CreateInstance(t), null);
        }

        /// <summary>A two-letter code no branch has yet (other tests add branches too).</summary>
        static string Code()
        {
            var used = new FENRIDOR.clsDM_CHINHANH().SelectAll().Rows.Cast<DataRow>().Select(r => Convert.ToString(r["sMaChiNhanh"])).ToList();
            string code;
            do
            {
                byte[] b = Guid.NewGuid().ToByteArray();
                code = "" + (char)('A' + b[0] % 26) + (char)('A' + b[1] % 26);
            } while (used.Contains(code));
            return code;
        }

        [Fact] public void Branches() { Catalogue<frmDM_ChiNhanh>("sTenChiNhanh", n => new object[] { "sMaChiNhanh", Code(), "sTenChiNhanh", n, "sDiaChi", "HN" }, () => new FENRIDOR.clsDM_CHINHANH().SelectAll()); }
        [Fact] public void Departments() { Catalogue<frmDM_BoPhancs>("TenBoPhan", n => new object[] { "MaBoPhan", n.Substring(1, 6), "TenBoPhan", n }, () => new clsDM_BoPhan_Append().DanhSachBoPhan_TheoChiNhanh("01")); }
        [Fact] public void Warehouses() { Catalogue<frmDanhMucKhoTaiSan>("TenKho", n => new object[] { "TenKho", n }, () => new clsDM_KhoTaiSan().DanhSachKhoTaiSan("01")); }
        [Fact] public void AssetTypes() { Catalogue<frmDM_LoaiTaiSan>("TenLoai", n => new object[] { "TenLoai", n }, () => new clsDM_LoaiTaiSan().SelectAll()); }
        [Fact] public void MachineGroups() { Catalogue<frmDM_NhomMayCN>("TenNhomMay", n => new object[] { "STT", 1, "TenNhomMay", n, "DVT", "Cái" }, () => List("SyneRel.Classes.CanDoi.clsNhomMayCN", "DanhSachNhomMayCN")); }
        [Fact] public void JobTitles() { Catalogue<frmDM_ChucVu>("TenChucVu", n => new object[] { "MaChucVu", Code(), "TenChucVu", n }, () => new clsDM_ChucVu_Append().DanhSach()); }
        [Fact] public void Suppliers() { Catalogue<frmNhaCungCap>("TenDayDu", n => new object[] { "MaSo", n, "TenDayDu", n, "MaSoThue", "0101" }, () => new clsDM_NhaCungCap().DanhSach()); }
        [Fact] public void Makers() { Catalogue<frmHangSanXuat>("TenHangSX", n => new object[] { "TenHangSX", n, "XuatXu", "Nhật" }, () => new clsDM_HangSanXuat().DanhSach()); }
        [Fact] public void ProductLineStructure() { Catalogue<frmDM_CoCauDongHang>("Ten_DongHang", n => new object[] { "Ten_DongHang", n }, () => new clsDM_CoCauDongHang().SelectAll()); }
        [Fact] public void OutsideUnits() { Catalogue<frmDM_DonViNgoai>("Ten_DonViNgoai", n => new object[] { "Ten_DonViNgoai", n, "DiaChi", "HCM" }, () => new clsDM_DonViNgoai().SelectAll()); }
        [Fact] public void RepairContents() { Catalogue<frmDM_NoiDungSuaChua>("TenCongViec", n => new object[] { "ThuTuHienThi", 1, "TenCongViec", n }, () => new clsSC_DanhMucNoiDung_Append().GetAll(true)); }
        [Fact] public void MaintenanceStaff() { Catalogue<DanhMuc.NhanSuCoDien.frmNhanSu_CoDien_Main>("HoTen", n => new object[] { "MaNS", n, "HoTen", n, "SDT", "09" }, () => new clsDM_NhanSuCoDien().DanhSachCoDien_TheoChiNhanh("01", "Admin")); }

        [Fact]
        public void AssetGroups()
        {
            int loai = Convert.ToInt32(new clsDM_LoaiTaiSan().DanhSach().Rows[0]["ID_LoaiTaiSan"]);
            Catalogue<frmDM_NhomTaiSan>("TenNhomTS", n => new object[] { "TenNhomTS", n, "ID_LoaiTaiSan", loai, "CongSuat", "1.5" }, () => new clsDM_NhomTaiSan().LoadDS());
        }

        [Fact]
        public void ProductLines()
        {
            var cc = new clsDM_CoCauDongHang { sTen_DongHang = "CC" + Id(), bIsSuDung = true };
            cc.Insert();
            Catalogue<frmDM_DongHang>("Ten_DongHang", n => new object[] { "Ten_DongHang", n, "PhanLoai", cc.iID.Value }, () => List("SyneRel.Classes.DanhMuc.clsDM_DongHang", "DongHang_DanhSach"));
            cc.Delete();
        }

        [Fact]
        public void GeneralCatalogue()
        {
            string ma = "Test_" + Id();
            new clsDanhMucChung().DanhMucChung_Insert(0, ma, "Đầu tiên", "", "", 1, "", "");
            Catalogue<frmDanhMucChung>("TenDanhMuc", n => new object[] { "TenDanhMuc", n, "ThuTuHienThi", 2 }, () => new clsDanhMucChung().DanhSachTheoNhom(ma),
                f => Find<ucSearchLookupEdit>(f, "cbbMaDanhMuc").EditValue = ma);
        }

        [Fact]
        public void AssetKinds()
        {
            int loai = Convert.ToInt32(new clsDM_LoaiTaiSan().DanhSach().Rows[0]["ID_LoaiTaiSan"]);
            int nhom = Convert.ToInt32(new clsDM_NhomTaiSan().ThemMoi("N" + Id(), loai, "Cái", true, 0, 0, false).Rows[0][0]);
            Catalogue<frmDM_ChungLoaiTaiSan>("TenTaiSan", n => new object[] { "KyHieu", n, "TenTaiSan", n, "ID_NhomTaiSan", nhom, "NamSanXuat", 2020 },
                () => new clsDM_ChungLoaiTS().DanhSachTheoNhom(loai, nhom));
            new clsDM_NhomTaiSan().Xoa(nhom);
        }

        [Fact]
        public void Accounts()
        {
            string bp = new clsDM_BoPhan_Append().DanhSachBoPhan_TheoChiNhanh("01").Rows[0]["MaBoPhan"].ToString();
            Catalogue<DanhMuc.TaiKhoan.frmTaiKhoan_Main>("TenDayDu", n => new object[] { "TenDangNhap", n.ToLower(), "MatKhau", "mk" + n, "TenDayDu", n, "MaBoPhan", bp },
                () => new clsTaiKhoan().DanhSach("01", ""));
        }

        [Fact]
        public void MachineGroupsOfAssetGroups()
        {
            int loai = Convert.ToInt32(new clsDM_LoaiTaiSan().DanhSach().Rows[0]["ID_LoaiTaiSan"]);
            var nts = new clsDM_NhomTaiSan();
            string[] ten = { "N" + Id(), "N" + Id() };
            nts.ThemMoiHoacCapNhatNhomMayCN(0, "M" + ten[0], 1, "Cái");
            int may = List("SyneRel.Classes.CanDoi.clsNhomMayCN", "DanhSachNhomMayCN").Rows.Cast<DataRow>().Where(r => (string)r["TenNhomMay"] == "M" + ten[0]).Select(r => (int)r["ID_NhomMay"]).First();
            foreach (string t in ten) nts.ThemMoi(t, loai, "Cái", true, 0, 0, false);
            using (var f = Open<frmDongBoNhomMay_CN>())
            {
                ucFlexGrid g = Grid(f);
                Click(f, "btnCapNhat");
                foreach (string t in ten) Type(g, Row(g, "TenNhomTS", t), "ID_LoaiMayCN", may);
                Click(f, "btnLuu");
            }
            var rows = nts.DM_LoaiMayCN_DongBo().Rows.Cast<DataRow>().Where(r => ten.Contains((string)r["TenNhomTS"])).ToList();
            Assert.Equal(2, rows.Count(r => (int)r["ID_LoaiMayCN"] == may));
            foreach (DataRow r in rows) nts.Xoa((int)r["ID_NhomTaiSan"]);
            nts.NhomMayCN_Xoa(may);
        }

        static int NewAsset(string soMay)
        {
            return Convert.ToInt32(new clsTaiSan().TaiSan_Insert(0, 0, "", soMay, 2020, 0, 0, "", 0, 0, 0, 0, "01", "01", "Admin", DateTime.Now, true, 2020).Rows[0][0]);
        }

        [Fact]
        public void AssignKindToAssets()
        {
            int loai = Convert.ToInt32(new clsDM_LoaiTaiSan().DanhSach().Rows[0]["ID_LoaiTaiSan"]);
            int nhom = Convert.ToInt32(new clsDM_NhomTaiSan().ThemMoi("N" + Id(), loai, "Cái", true, 0, 0, false).Rows[0][0]);
            string kind = "K" + Id(), s1 = "S" + Id(), s2 = "S" + Id();
            int cl = Convert.ToInt32(new clsDM_ChungLoaiTS().ThemMoi(nhom, 0, kind, kind, "Cái", "", "", "Admin", DateTime.Now, true, true, 2020).Rows[0][0]);
            int[] ts = { NewAsset(s1), NewAsset(s2) };
            using (var f = Open<frmThemTSVaoCLTS>())
            {
                ucFlexGrid g = Grid(f);
                g[Row(g, "SoMay", s1), "Chon"] = g[Row(g, "SoMay", s2), "Chon"] = true;
                Click(f, "btnGan");
                Assert.Equal("Mời chọn chủng loại tài sản cần gán!", Msg());
                Find<ucSearchLookupEdit>(f, "cbbLoaiTaiSan").EditValue = loai;
                Find<ucSearchLookupEdit>(f, "cbbNhomTaiSan").EditValue = nhom;
                Find<ucSearchLookupEdit>(f, "cbbChungLoai").EditValue = cl;
                Click(f, "btnGan");
                Assert.Equal(-1, Row(g, "SoMay", s1));
                Assert.Equal(-1, Row(g, "SoMay", s2));
            }
            foreach (int id in ts) Assert.Equal(kind, new clsTaiSan().GettAll(id).Rows[0]["TenTaiSan"]);
        }

        static int NewPosition(string name)
        {
            new clsViTri().ViTri_ThemMoi("01", name, 0, "", 1);
            return new clsViTri().DanhSachViTri_TheoChinhanh("01").Rows.Cast<DataRow>().Where(r => (string)r["TenViTri"] == name).Select(r => (int)r["ID"]).Single();
        }

        [Fact]
        public void AssetPositions()
        {
            string vt = "VT" + Id(), s1 = "S" + Id(), s2 = "S" + Id();
            int idVT = NewPosition(vt);
            int[] ts = { NewAsset(s1), NewAsset(s2) };
            using (var f = Open<frmViTriTaiSan>())
            {
                ucFlexGrid gVT = Grid(f, "fgViTri"), gTS = Grid(f, "fgTaiSan"), g = Grid(f);
                gVT.Row = Row(gVT, "TenViTri", vt);
                Click(f, "btnDuaVao");
                Assert.Equal("Mời chọn tài sản cần đưa vào vị trí!", Msg());
                gTS[Row(gTS, "SoMay", s1), "Chon"] = gTS[Row(gTS, "SoMay", s2), "Chon"] = true;
                Click(f, "btnDuaVao");
                Assert.Equal("2", gVT.GetDataDisplay(Row(gVT, "TenViTri", vt), "SoLuong"));
                Assert.Equal(vt, gTS.GetDataDisplay(Row(gTS, "SoMay", s1), "TenViTri"));
                g.Row = Row(g, "SoMay", s1);
                Click(f, "btnBo");
                Assert.Equal(-1, Row(g, "SoMay", s1));
                Assert.NotEqual(-1, Row(g, "SoMay", s2));
            }
            Assert.Equal(ts[1], (int)new clsTaiSan().TaiSanViTri(idVT).Rows.Cast<DataRow>().Single()["ID_TaiSan"]);
            new clsViTri_TaiSan { iID_TaiSan = ts[1], iID_ViTri = idVT }.Delete();
            new clsViTri().ViTri_Xoa(idVT);
        }

        [Fact]
        public void RepairPositionsForStaff()
        {
            string vt = "VT" + Id(), id = Id(), n1 = "NSA" + id, n2 = "NSB" + id;
            int idVT = NewPosition(vt);
            int[] ns = new[] { n1, n2 }.Select(n => Convert.ToInt32(new clsDM_NhanSuCoDien().DM_NhanSuCoDien_Insert(n, n, "01", "", true).Rows[0][0])).ToArray();
            using (var f = Open<frmGiaoViTriSuaChua>())
            {
                ucFlexGrid gVT = Grid(f, "fgViTri"), g = Grid(f);
                gVT.Row = Row(gVT, "TenViTri", vt);
                Click(f, "btnCapNhat");
                Type(g, Row(g, "MaNS", n1), "Chon", true);
                Type(g, Row(g, "MaNS", n1), "isNhomTruong", true);
                Type(g, Row(g, "MaNS", n2), "Chon", true);
                Click(f, "btnLuu");
                Assert.Equal(n1 + " (NT), " + n2, gVT.GetDataDisplay(Row(gVT, "TenViTri", vt), "NhanSu"));
                Click(f, "btnCapNhat");
                Type(g, Row(g, "MaNS", n2), "Chon", false);
                Click(f, "btnLuu");
                Assert.Equal(n1 + " (NT)", gVT.GetDataDisplay(Row(gVT, "TenViTri", vt), "NhanSu"));
            }
            foreach (int n in ns) new clsDM_NhanSuCoDien().DM_NhanSuCoDien_Delete(n);
            new clsViTri().ViTri_Xoa(idVT);
        }

        [Fact]
        public void EmptyCodeAndDuplicateCodeAreRefused()
        {
            using (var f = Open<frmDM_ChucVu>())
            {
                ucFlexGrid g = Grid(f);
                string ten = "CV" + Id(), ma = Code();
                Save(f, g, "TenChucVu", ten);
                Assert.Equal("Mời nhập \"Mã chức vụ\" trước khi lưu!", Msg());
                Click(f, "btnHuy");
                Save(f, g, "MaChucVu", ma, "TenChucVu", ten);
                TestSupport.TakeMessages();
                Save(f, g, "MaChucVu", ma.ToLower(), "TenChucVu", ten + "2");
                Assert.Equal("Mã chức vụ \"" + ma.ToLower() + "\" đã có, mời nhập mã khác!", Msg());
                Click(f, "btnHuy");
                Assert.Equal(-1, Row(g, "TenChucVu", ten + "2"));
                Delete(f, g, "TenChucVu", ten);
            }
        }

        [Fact]
        public void DeleteWithoutSelectionIsRefused()
        {
            using (var f = Open<frmHangSanXuat>())
            {
                Grid(f).Row = Grid(f).Rows.Count - 1;
                Click(f, "btnXoa");
                Assert.Equal("Mời chọn dòng cần xóa!", Msg());
            }
        }

        [Fact]
        public void NewAccountNeedsPassword()
        {
            string bp = new clsDM_BoPhan_Append().DanhSachBoPhan_TheoChiNhanh("01").Rows[0]["MaBoPhan"].ToString(), ten = "u" + Id();
            using (var f = Open<DanhMuc.TaiKhoan.frmTaiKhoan_Main>())
            {
                Save(f, Grid(f), "TenDangNhap", ten, "TenDayDu", ten, "MaBoPhan", bp);
                Assert.Equal("Mời nhập mật khẩu cho tài khoản mới \"" + ten + "\"!", Msg());
            }
            Assert.DoesNotContain(ten, new clsTaiKhoan().DanhSach("01", "").Rows.Cast<DataRow>().Select(r => (string)r["TenDangNhap"]));
        }
    }
}
