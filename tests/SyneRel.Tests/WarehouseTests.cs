// Warehouse issues/stock: receipts with asset cards and the printed slip, issues that take cards out
// of the warehouse, the capacity summary with one machine's details, and the asset-card QR labels; each through its
// own screen as frmMain opens it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using SyneRel.Classes;
using Xunit;

namespace SyneRel.Tests
{
    public class WarehouseTests
    {
        static string New(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        static T F<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        static void Call(object o, string handler, object arg = null) =>
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new[] { o, arg ?? EventArgs.Empty });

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

        static DataDynamics.ActiveReports.Document.Document Preview(Action print)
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
            return doc;
        }

        static int Dark(DataDynamics.ActiveReports.Document.Document doc)
        {
            int dark = 0;
            using (Bitmap page = doc.Pages[0].ToBitmap(40))
                for (int x = 0; x < page.Width; x++)
                    for (int y = 0; y < page.Height; y++)
                        if (page.GetPixel(x, y).GetBrightness() < 0.3) dark++;
            return dark;
        }

        /// <summary>A new asset type, group, kind (name returned) and warehouse of branch 01.</summary>
        static string Catalogue(out int idLoai, out int idKho)
        {
            string s = New("");
            new clsDB_Helper().ExcuteStoreNonQuery("pr_DM_LoaiTaiSan_ThemSua", new List<SqlParameter> {
                new SqlParameter("@ID_LoaiTaiSan", 0), new SqlParameter("@TenLoai", "Loại " + s), new SqlParameter("@TonTai", true) });
            idLoai = new clsDM_LoaiTaiSan().DanhSach().Select("TenLoai = 'Loại " + s + "'").Select(r => Convert.ToInt32(r["ID_LoaiTaiSan"])).First();
            int idNhom = Convert.ToInt32(new clsDM_NhomTaiSan().ThemMoi("Nhóm " + s, idLoai, "Cái", true, 0, 0m, false).Rows[0][0]);
            new clsDM_ChungLoaiTS().ThemMoi(idNhom, 0, "KH-" + s, "Máy " + s, "Cái", "", "", "Admin", DateTime.Now, true, true, 0);
            new clsDM_KhoTaiSan().ThemSua(0, "Kho " + s, "01", true);
            idKho = new clsDM_KhoTaiSan().DanhSachKhoTaiSan("01").Select("TenKho = 'Kho " + s + "'").Select(r => Convert.ToInt32(r["ID_DMKhoTS"])).First();
            return "Máy " + s;
        }

        /// <summary>Opens the receipt screen of type 40, records a receipt of two machines of a new kind and makes their cards.</summary>
        static NhapKho Receipt()
        {
            var n = new NhapKho();
            n.TenMay = Catalogue(out n.idLoai, out n.idKho);
            n.frm = new QuanLyKho.NhapKho.frmNhapKhoMain { idLoaiPhieuNhap = 40 };
            n.frm.Show();
            F<ucSearchLookupEdit>(n.frm, "cbbChiNhanh").EditValue = "01";
            F<ucSearchLookupEdit>(n.frm, "cbbKho").EditValue = n.idKho;
            F<ucSearchLookupEdit>(n.frm, "cbbLoaiTS").EditValue = n.idLoai;
            F<ucTextBox>(n.frm, "txtNoiDung").Text = "Nhập máy mới";
            Call(n.frm, "btnThemPhieu_Click");
            var cbbChungLoai = F<ucSearchLookupEdit>(n.frm, "cbbChungLoai");
            cbbChungLoai.EditValue = ((DataTable)cbbChungLoai.Properties.DataSource).Select("TenTaiSan = '" + n.TenMay + "'")[0]["ID_ChungLoaiTS"];
            F<NumericUpDown>(n.frm, "numSoLuong").Value = 2;
            Call(n.frm, "btnThemCT_Click");
            n.fgCT = F<ucFlexGrid>(n.frm, "fgCT");
            n.fgCT.Row = Row(n.fgCT, "TenTaiSan", n.TenMay);
            n.SoMay = new[] { New("SM-"), New("SM-") };
            When(f => f is QuanLyKho.NhapKho.frmDanhSachTheTaiSan_NhapKho, ds =>
            {
                When(f => f is QuanLyKho.NhapKho.frmThemTheTaiSan, f =>
                {
                    foreach (string soMay in n.SoMay)
                    {
                        F<ucTextBox>(f, "txtSoMay").Text = soMay;
                        F<ucTextBox>(f, "txtCongSuat").Text = "3";
                        F<ucTextBox>(f, "txtKhoiLuong").Text = "50";
                        Call(f, "btnLuu_Click");
                    }
                    f.Close();
                });
                Call(ds, "btnThemTheMoi_Click");
                n.Cards = F<ucFlexGrid>(ds, "fg").Rows.Count - 1;
                ds.Close();
            });
            Call(n.frm, "btnTheTaiSan_Click");
            return n;
        }

        class NhapKho
        {
            public QuanLyKho.NhapKho.frmNhapKhoMain frm;
            public ucFlexGrid fgCT;
            public string TenMay;
            public string[] SoMay;
            public int idLoai, idKho, Cards;
        }

        [Fact]
        public void ReceiptMakesAssetCardsAndPrintsTheSlip_EmptyContentIsRefused()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            Assert.Equal(2, n.Cards);
            Assert.Equal("2", n.fgCT.GetDataDisplay(n.fgCT.Row, "SoThe"));
            DataTable stock = new clsKho_TaiSan().DanhSach(n.idKho, 0, 0);
            Assert.Equal(2, Convert.ToInt32(stock.Rows[0]["SoThe"]));

            DataDynamics.ActiveReports.Document.Document doc = Preview(() => Call(n.frm, "btnXemIn_Click"));
            Assert.True(doc.Pages.Count > 0 && Dark(doc) > 200, "receipt slip not drawn");

            TestSupport.TakeMessages();
            Call(n.frm, "btnThemPhieu_Click");
            Assert.Contains("Thiếu thông tin: Nội dung", TestSupport.TakeMessages());
            n.frm.Close();
        }

        [Fact]
        public void ThemTheTaiSan_RefusesADuplicateMachineNumber()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            Call(n.frm, "btnThemCT_Click");
            n.fgCT.Row = n.fgCT.Rows.Count - 1;
            var msgs = new List<string>();
            When(f => f is QuanLyKho.NhapKho.frmDanhSachTheTaiSan_NhapKho, ds =>
            {
                When(f => f is QuanLyKho.NhapKho.frmThemTheTaiSan, f =>
                {
                    F<ucTextBox>(f, "txtSoMay").Text = n.SoMay[0];
                    F<ucTextBox>(f, "txtCongSuat").Text = "3";
                    F<ucTextBox>(f, "txtKhoiLuong").Text = "50";
                    TestSupport.TakeMessages();
                    Call(f, "btnLuu_Click");
                    msgs.AddRange(TestSupport.TakeMessages());
                    f.Close();
                });
                Call(ds, "btnThemTheMoi_Click");
                ds.Close();
            });
            Call(n.frm, "btnTheTaiSan_Click");
            Assert.Contains("Đã có tài sản!!!", msgs);
            n.frm.Close();
        }

        [Fact]
        public void ThemTheTaiSan_EmptyPowerAndWeightAreSavedAsZero()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            Call(n.frm, "btnThemCT_Click");
            n.fgCT.Row = n.fgCT.Rows.Count - 1;
            int line = n.fgCT.GetIntValue(n.fgCT.Row, "ID");
            string soMay = New("SM-");
            using (var f = new QuanLyKho.NhapKho.frmThemTheTaiSan { idchungloai = n.fgCT.GetIntValue(n.fgCT.Row, "ID_ChungLoaiTS"), idkho = n.idKho,
                idphieunhap_chitiet = line, idLoaiPhieuNhapKho = 40, SL_ThietBi = 2 })
            {
                f.Show();
                F<ucTextBox>(f, "txtSoMay").Text = soMay;
                F<ucTextBox>(f, "txtCongSuat").Text = F<ucTextBox>(f, "txtKhoiLuong").Text = "";
                Call(f, "btnLuu_Click");
            }
            DataRow card = new clsKho_PhieuNhap_TaiSan().DanhSachTheTaiSan(line).Rows.Cast<DataRow>().Single();
            Assert.Equal(soMay, card["SoMay"]);
            Assert.Equal(0m, Convert.ToDecimal(card["CongSuat"]));
            n.frm.Close();
        }

        [Fact]
        public void Issue_TakesTickedCardsOutOfTheWarehouse_NoMoreThanTheLineQuantity()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            n.frm.Close();
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain { idLoaiPhieuXuat = 36 };
            frm.Show();
            F<ucSearchLookupEdit>(frm, "cbbChiNhanh").EditValue = "01";
            F<ucSearchLookupEdit>(frm, "cbbKho").EditValue = n.idKho;
            F<ucSearchLookupEdit>(frm, "cbbLoaiTS").EditValue = n.idLoai;
            F<ucTextBox>(frm, "txtLyDo").Text = "Cho mượn nội bộ";
            Call(frm, "btnThemPhieu_Click");
            var cbbChungLoai = F<ucSearchLookupEdit>(frm, "cbbChungLoai");
            cbbChungLoai.EditValue = ((DataTable)cbbChungLoai.Properties.DataSource).Select("TenTaiSan = '" + n.TenMay + "'")[0]["ID_ChungLoaiTS"];
            F<NumericUpDown>(frm, "numSoLuong").Value = 1;
            Call(frm, "btnThemCT_Click");
            var fgThe = F<ucFlexGrid>(frm, "fgThe");
            Assert.Equal(2, fgThe.Rows.Count - 1);
            foreach (int r in new[] { 1, 2 })
            {
                fgThe[r, "Chon"] = true;
                Call(frm, "fgThe_AfterEdit", new C1.Win.C1FlexGrid.RowColEventArgs(r, fgThe.Cols["Chon"].Index));
            }
            Assert.Contains("Đã đủ số lượng thẻ tài sản của dòng này", TestSupport.TakeMessages());
            Assert.Equal(1, Enumerable.Range(1, fgThe.Rows.Count - 1).Count(r => fgThe.GetBoolValue(r, "Chon")));
            DataTable stock = new clsKho_TaiSan().DanhSach(n.idKho, 0, 0);
            Assert.Equal(1, Convert.ToInt32(stock.Rows[0]["SoThe"]));
            Assert.Equal(1, Convert.ToDouble(stock.Rows[0]["SoLuong"]));
            frm.Close();
        }

        /// <summary>An internal-loan issue (36) from the receipt's warehouse to branch cn of its cards, lines and ticks as a user makes it.</summary>
        static QuanLyKho.XuatKho.frmXuatKhoMain Loan(NhapKho n, string cn, int soThe)
        {
            var frm = new QuanLyKho.XuatKho.frmXuatKhoMain { idLoaiPhieuXuat = 36 };
            frm.Show();
            F<ucSearchLookupEdit>(frm, "cbbChiNhanh").EditValue = "01";
            F<ucSearchLookupEdit>(frm, "cbbKho").EditValue = n.idKho;
            F<ucSearchLookupEdit>(frm, "cbbLoaiTS").EditValue = n.idLoai;
            F<ucSearchLookupEdit>(frm, "cbbChiNhanhNhan").EditValue = cn;
            F<ucTextBox>(frm, "txtLyDo").Text = "Cho mượn nội bộ";
            Call(frm, "btnThemPhieu_Click");
            var cbbChungLoai = F<ucSearchLookupEdit>(frm, "cbbChungLoai");
            cbbChungLoai.EditValue = ((DataTable)cbbChungLoai.Properties.DataSource).Select("TenTaiSan = '" + n.TenMay + "'")[0]["ID_ChungLoaiTS"];
            F<NumericUpDown>(frm, "numSoLuong").Value = soThe;
            Call(frm, "btnThemCT_Click");
            var fgThe = F<ucFlexGrid>(frm, "fgThe");
            for (int i = 0; i < soThe; i++)
            {
                int r = fgThe.Rows.Count - 1;
                fgThe[r, "Chon"] = true;
                Call(frm, "fgThe_AfterEdit", new C1.Win.C1FlexGrid.RowColEventArgs(r, fgThe.Cols["Chon"].Index));
            }
            return frm;
        }

        [Fact]
        public void LoanIssue_SubmittedAndApproved_CardsAreLentToTheBranchAndItGetsTheReceipt()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            n.frm.Close();
            var all = new FENRIDOR.clsDM_CHINHANH().SelectAll().Rows.Cast<DataRow>().Select(r => (string)r["sMaChiNhanh"]).ToList();
            string cn;
            do cn = New("").Substring(0, 2).ToUpper(); while (all.Contains(cn));
            new FENRIDOR.clsDM_CHINHANH { sMaChiNhanh = cn, sTenChiNhanh = "CN " + cn, bLoaiChiNhanh = false, bChiNhanh_PhuTro = false,
                bChiNhanh_Ngoai = false, bTinhTrangSuDung = true, bTinhTrangTonTai = true }.Insert();
            new clsDM_KhoTaiSan().ThemSua(0, "Kho " + cn, cn, true);
            var tl = new clsPD_ThietLap();
            if (tl.DanhSach("PhieuXuat", "", 0, 0, 0, 0).Rows.Count == 0)
                tl.PD_QuyenDuyet_Insert(Convert.ToInt32(tl.PD_ThietLap_Insert("PhieuXuat", "", 0, 0, 0, 1, "Thủ kho", 0).Rows[0][0]), TestSupport.AdminUser);

            var frm = Loan(n, cn, 2);
            var uc = F<PheDuyet.ucPheDuyet>(frm, "ucPheDuyet1");
            ((Button)uc.Controls.Find("btnTrinhDuyet", true)[0]).PerformClick();
            foreach (Button buoc in uc.Controls.Find("flpMain", true)[0].Controls.OfType<Button>().Where(b => b.Name.StartsWith("btnBuoc")).ToList())
            {
                When(f => f is PheDuyet.frmThongTinPheDuyet, f => ((Button)f.Controls.Find("btnPheDuyet", true)[0]).PerformClick());
                ((Button)uc.Controls.Find(buoc.Name, true)[0]).PerformClick();
            }
            var fg = F<ucFlexGrid>(frm, "fg");
            Assert.Equal(58, fg.GetIntValue(fg.Row, "iddmTrangThai"));
            frm.Close();

            var bc = new BaoCao.BaoCao_New.frmBC_LuanChuyen_New();
            bc.Show();
            Application.DoEvents();
            var cho = F<ucFlexGrid>(bc, "fg_ChoMuon");
            Assert.Equal(2, cho.GetIntValue(Row(cho, "MaChiNhanh", "01"), cn));
            bc.Close();
            var tang = new BaoCao.ThietBi.frmBCKetQua_DieuChuyen_CDKHTang { tungay = DateTime.Today, denngay = DateTime.Today, machinhanh = cn };
            tang.Show();
            var nhan = F<ucFlexGrid>(tang, "fg");
            int r = Row(nhan, "LoaiPhieu", "Nhập mượn nội bộ");
            Assert.Equal("Công ty|2", nhan.GetDataDisplay(r, "TenChiNhanhGui") + "|" + nhan.GetDataDisplay(r, "SoLuong"));
            tang.Close();
        }

        [Fact]
        public void Receipt_WhoseCardsWereIssued_IsNotDeleted()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            Loan(n, "01", 1).Close();
            TestSupport.TakeMessages();
            Call(n.frm, "btnXoaPhieu_Click");
            Assert.Contains(TestSupport.TakeMessages(), m => m.Contains("đã được xuất kho hoặc gán vị trí"));
            var fg = F<ucFlexGrid>(n.frm, "fg");
            Assert.Equal(2, Convert.ToInt32(new clsKho_PhieuNhap().Select_WID_PhieuNhap(fg.GetIntValue(fg.Row, "ID_PhieuNhap")).Rows[0]["SoThe"]));
            n.frm.Close();
        }

        [Fact]
        public void CapacitySummaryOpensOneMachinesDetails()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            n.frm.Close();
            var frm = new QuanLyKho.DanhSachTaiSan.frmTongHopCongSuatMay();
            frm.Show();
            F<ucSearchLookupEdit>(frm, "cbbLoaiTS").EditValue = n.idLoai;
            var fg = F<ucFlexGrid>(frm, "fg");
            fg.Row = Row(fg, "MaChiNhanh", "01");
            Assert.Equal("6", fg.GetDataDisplay(fg.Row, "TongCongSuat").Split('.', ',')[0]);
            var fgCT = F<ucFlexGrid>(frm, "fgCT");
            fgCT.Row = Row(fgCT, "SoMay", n.SoMay[1]);
            string shown = null;
            When(f => f is QuanLyKho.DanhSachTaiSan.frmSoMayTrongKho_ChiTietChungLoai, f => { shown = F<Control>(f, "lblSoMay").Text + "|" + F<Control>(f, "lblChungLoai").Text; f.Close(); });
            Call(frm, "fgCT_DoubleClick");
            Assert.Equal(n.SoMay[1] + "|" + n.TenMay, shown);
            frm.Close();
        }

        [Fact]
        public void TickedCardsArePrintedAsQrLabels_NoneTickedIsRefused()
        {
            TestSupport.Login();
            NhapKho n = Receipt();
            n.frm.Close();
            var frm = new QuanLyKho.QR.frmTaiSanInQRCode();
            frm.Show();
            F<ucSearchLookupEdit>(frm, "cbbChiNhanh").EditValue = "01";
            F<ucSearchLookupEdit>(frm, "cbbLoaiTS").EditValue = n.idLoai;
            var fg = F<ucFlexGrid>(frm, "fg");
            TestSupport.TakeMessages();
            Call(frm, "btnInQR_Click");
            Assert.Contains("Hãy chọn tài sản muốn in QR code", TestSupport.TakeMessages());
            foreach (string soMay in n.SoMay) fg[Row(fg, "SoMay", soMay), "Chon"] = true;
            DataDynamics.ActiveReports.Document.Document doc = Preview(() => Call(frm, "btnInQR_Click"));
            Assert.Single(doc.Pages);
            Assert.True(Dark(doc) > 500, "no QR code drawn");
            Assert.True(fg.GetBoolValue(Row(fg, "SoMay", n.SoMay[0]), "isInQRCode"));
            frm.Close();
        }
    }
}
