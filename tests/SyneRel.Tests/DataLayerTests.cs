// The data classes through the SQL Server stand-in (stubs/SqlServer/start.sh): a FENRIDOR class (branches) and a
// SyneRel class (warehouses) save a row in a clsConnectionProviderSYSDB transaction that is committed, and one in
// a transaction that is rolled back, then read them back on their own connections; a login account is deleted by its name.
using System;
using FENRIDOR;
using Xunit;

namespace SyneRel.Tests
{
    public class DataLayerTests
    {
        static DataLayerTests() { TestSupport.UseDatabase(); }

        static void InTransaction(bool commit, Action<clsConnectionProvider> save)
        {
            var cp = new clsConnectionProviderSYSDB();
            cp.OpenConnection();
            cp.BeginTransaction("LUU");
            save(cp);
            if (commit) cp.CommitTransaction(); else cp.RollbackTransaction("LUU");
            cp.CloseConnection(false);
            cp.Dispose();
        }

        static clsDM_CHINHANH Branch(string code) => new clsDM_CHINHANH
        {
            sMaChiNhanh = code, sTenChiNhanh = "Chi nhánh " + code, bLoaiChiNhanh = false, bChiNhanh_PhuTro = false,
            bChiNhanh_Ngoai = false, bTinhTrangSuDung = true, bTinhTrangTonTai = true, iSTT = 1
        };

        [Fact]
        public void BranchIsKeptOnCommitAndDroppedOnRollback()
        {
            Branch("T1").Delete();
            Branch("T2").Delete();
            InTransaction(true, cp => { var b = Branch("T1"); b.cpMainConnectionProvider = cp; b.Insert(); });
            InTransaction(false, cp => { var b = Branch("T2"); b.cpMainConnectionProvider = cp; b.Insert(); });

            var read = new clsDM_CHINHANH { sMaChiNhanh = "T1" };
            Assert.Single(read.SelectOne().Rows);
            Assert.Equal("Chi nhánh T1", read.sTenChiNhanh.Value);
            Assert.True(read.bTinhTrangSuDung.Value);
            Assert.Empty(new clsDM_CHINHANH { sMaChiNhanh = "T2" }.SelectOne().Rows);
        }

        [Fact]
        public void WarehouseIsKeptOnCommitAndDroppedOnRollback()
        {
            var kept = new clsDM_KhoTaiSan { sTenKho = "Kho máy may", sMaChiNhanh = "T1", bTonTai = true };
            var dropped = new clsDM_KhoTaiSan { sTenKho = "Kho tạm", sMaChiNhanh = "T1", bTonTai = true };
            InTransaction(true, cp => { kept.cpMainConnectionProvider = cp; kept.Insert(); });
            InTransaction(false, cp => { dropped.cpMainConnectionProvider = cp; dropped.Insert(); });

            var read = new clsDM_KhoTaiSan { iID_DMKhoTS = kept.iID_DMKhoTS };
            Assert.Single(read.SelectOne().Rows);
            Assert.Equal("Kho máy may", read.sTenKho.Value);
            Assert.Empty(new clsDM_KhoTaiSan { iID_DMKhoTS = dropped.iID_DMKhoTS }.SelectOne().Rows);
        }

        [Fact]
        public void LoginAccountIsDeletedByItsName()
        {
            string ten = "xoa" + DateTime.Now.Ticks % 100000000;
            var tk = new clsTAIKHOANDANGNHAP
            {
                sTenDangNhap = ten, sMatKhau = "x", sTenDayDu = "Tài khoản xoá", sMaBoPhan = "0101",
                daNgayTaoAccount = DateTime.Now, bTinhTrangTonTai = true, byLoai = 0, daNgaysinh = new DateTime(1990, 1, 1), byGioiTinh = 0
            };
            tk.Insert();
            tk.Delete();
            Assert.Empty(new clsTAIKHOANDANGNHAP { sTenDangNhap = ten }.SelectOne().Rows);
        }
    }
}
