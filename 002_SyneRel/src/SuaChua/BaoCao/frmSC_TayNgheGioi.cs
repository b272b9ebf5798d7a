using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.SuaChua.BaoCao
{
    /// <summary>
    /// "Xếp hạng tay nghề sửa chữa": for the machine group chosen on the left, the repairers ranked by the repairs they
    /// finished and their average time (clsSC_YeuCau.XepHangTayNgheGioi), and below, their work per machine kind (BaoCaoTayNghe).
    /// </summary>
    public class frmSC_TayNgheGioi : frmSuaChua_Base
    {
        private ucFlexGrid fgNhom, fgChiTiet;
        private bool dangNap;

        public frmSC_TayNgheGioi()
        {
            Text = "Xếp hạng tay nghề sửa chữa";
            LuonSua();
            fgNhom = ThemLuoiPhu("fgNhom", DockStyle.Left, 260);
            ThemCot(fgNhom, "ID_NhomTaiSan", "", 0).Visible = false;
            ThemCot(fgNhom, "TenNhomTS", "Nhóm máy", 160);
            ThemCot(fgNhom, "SL_SuaChua", "Số lần sửa", 70, typeof(int));
            fgNhom.AfterRowColChange += (s, e) => { if (!dangNap && e.OldRange.r1 != e.NewRange.r1) LoadDanhSach(); };
            fgChiTiet = ThemLuoiPhu("fgChiTiet", DockStyle.Bottom, 200);
            ThemCot(fgChiTiet, "MaNS", "Mã NS", 70);
            ThemCot(fgChiTiet, "HoTen", "Họ tên", 150);
            ThemCot(fgChiTiet, "TenTaiSan", "Chủng loại", 170);
            ThemCot(fgChiTiet, "KyHieu", "Ký hiệu", 80);
            ThemCot(fgChiTiet, "SL_SuaChua", "Số lần sửa", 70, typeof(int));
            ThemCot(fgChiTiet, "SoPhut_TB", "Phút trung bình", 90, typeof(double)).Format = "N2";
            ThemCot(fgChiTiet, "SoPhut_Min", "Nhanh nhất", 70, typeof(int));
            ThemCot(fgChiTiet, "SoPhut_Max", "Lâu nhất", 70, typeof(int));
            ThemCot("XepHang", "Hạng", 50, typeof(int), false);
            ThemCot("MaNS", "Mã NS", 80, null, false);
            ThemCot("HoTen", "Họ tên", 170, null, false);
            ThemCot("TenChiNhanh", "Chi nhánh", 140, null, false);
            ThemCot("SL_SuaChua", "Số lần sửa", 80, typeof(int), false);
            ThemCot("SoPhut_TB", "Phút trung bình", 100, typeof(double), false).Format = "N2";
        }

        private int IdNhom { get { return fgNhom.Row >= fgNhom.Rows.Fixed ? fgNhom.GetIntValue(fgNhom.Row, "ID_NhomTaiSan") : 0; } }

        /// <summary>Groups with finished repairs (kept on the same group when reloaded), then the ranking of the chosen one.</summary>
        protected override DataTable LayDanhSach()
        {
            clsSC_YeuCau yc = new clsSC_YeuCau();
            int id = IdNhom;
            dangNap = true;
            fgNhom.SetDataSource(yc.HoiThiTayNghe());
            int r = fgNhom.FindRow(id.ToString(), fgNhom.Rows.Fixed, fgNhom.Cols["ID_NhomTaiSan"].Index, false);
            fgNhom.Row = r >= 0 ? r : (fgNhom.Rows.Count > fgNhom.Rows.Fixed ? fgNhom.Rows.Fixed : -1);
            dangNap = false;
            if (IdNhom == 0) { fgChiTiet.Rows.Count = fgChiTiet.Rows.Fixed; return null; }
            fgChiTiet.SetDataSource(yc.BaoCaoTayNghe(IdNhom));
            return yc.XepHangTayNgheGioi(IdNhom);
        }
    }
}
