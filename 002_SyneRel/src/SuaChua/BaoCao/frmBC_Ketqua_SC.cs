using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using SyneRel.Classes.BaoCao;
using SyneRel.Classes.SuaChua;

namespace SyneRel.SuaChua.BaoCao
{
    /// <summary>
    /// "Báo cáo kết quả sửa chữa": repairs of a branch in a period per machine kind (clsBaoCaoSuaChua); Xem chi tiết (or a
    /// double click) opens the requests of the chosen kind (frmSC_BaoCao_ChiTietMay). Beside it the results of this year per
    /// branch and the spare parts used per month (clsSC_BaoCaoKQ).
    /// </summary>
    public class frmBC_Ketqua_SC : frmSuaChua_Base
    {
        private ucFlexGrid fgChiNhanh, fgThang;

        public frmBC_Ketqua_SC()
        {
            Text = "Báo cáo kết quả sửa chữa";
            LuonSua();
            ThemLocChiNhanhPQ(true);
            ThemLocThoiGian();
            fgThang = ThemLuoiPhu("fgThang", DockStyle.Right, 260);
            ThemCot(fgThang, "Thang", "Tháng", 50, typeof(int));
            ThemCot(fgThang, "SoLuong", "SL phụ tùng", 80, typeof(double));
            ThemCot(fgThang, "ChiPhi", "Chi phí (VNĐ)", 100, typeof(double)).Format = "N0";
            fgChiNhanh = ThemLuoiPhu("fgChiNhanh", DockStyle.Bottom, 200);
            ThemCot(fgChiNhanh, "TenChiNhanh", "Chi nhánh", 160);
            ThemCot(fgChiNhanh, "SL_YeuCau", "Yêu cầu trong năm", 90, typeof(int));
            ThemCot(fgChiNhanh, "SL_DaSua", "Đã sửa", 70, typeof(int));
            ThemCot(fgChiNhanh, "SL_ConLai", "Còn lại", 70, typeof(int));
            ThemCot(fgChiNhanh, "TyLeSuaChua", "Tỷ lệ (%)", 70, typeof(double)).Format = "N2";
            ThemCot(fgChiNhanh, "SL_PhuTung", "SL phụ tùng", 80, typeof(double));
            ThemCot(fgChiNhanh, "CP_PhuTung", "Chi phí phụ tùng", 110, typeof(double)).Format = "N0";
            ThemCot("ID_ChungLoaiTS", "", 0, typeof(int), false).Visible = false;
            ThemCot("TenTaiSan", "Chủng loại", 180, null, false);
            ThemCot("KyHieu", "Ký hiệu", 80, null, false);
            ThemCot("SL_QuanLy", "Quản lý", 60, typeof(int), false);
            ThemCot("SL_CanSC", "Cần sửa", 60, typeof(int), false);
            ThemCot("SL_DaSua", "Đã sửa", 60, typeof(int), false);
            ThemCot("SL_ConLai", "Chưa sửa", 60, typeof(int), false);
            ThemCot("SL_PT_ThayThe", "SL phụ tùng", 75, typeof(double), false);
            ThemCot("SL_CP_PhuTung", "Chi phí phụ tùng", 100, typeof(double), false).Format = "N0";
            ThemNut("btnXemChiTiet", "Xem &chi tiết", btnXemChiTiet_Click);
            fg.DoubleClick += btnXemChiTiet_Click;
        }

        protected override DataTable LayDanhSach()
        {
            clsSC_BaoCaoKQ kq = new clsSC_BaoCaoKQ();
            fgChiNhanh.SetDataSource(kq.SuaChua_BaoCaoKQ_Chung());
            DataTable thang = kq.SuaChua_BaoCaoKQ_SLPT_CN(MaChiNhanh);
            thang.Columns.Add("ChiPhi", typeof(double));
            DataTable cp = kq.SuaChua_BaoCaoKQ_CPPT_CN(MaChiNhanh);
            for (int i = 0; i < thang.Rows.Count && i < cp.Rows.Count; i++) thang.Rows[i]["ChiPhi"] = cp.Rows[i]["ChiPhi"];
            fgThang.SetDataSource(thang);
            return new clsBaoCaoSuaChua().BaoCaoThucHienSuaChua_TheoChungLoai(MaChiNhanh, TuNgay, DenNgay);
        }

        private void btnXemChiTiet_Click(object sender, EventArgs e)
        {
            if (ChuaChon(fg, "Hãy chọn chủng loại cần xem chi tiết!")) return;
            frmSC_BaoCao_ChiTietMay frm = new frmSC_BaoCao_ChiTietMay();
            frm.Machinhanh = MaChiNhanh;
            frm.idChungLoaiTS = fg.GetIntValue(fg.Row, "ID_ChungLoaiTS");
            frm.tuNgay = TuNgay;
            frm.denNgay = DenNgay;
            frm.ShowDialog();
        }
    }
}
