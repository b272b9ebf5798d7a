using System;
using System.Data;
using GlobalModuls;

namespace SyneRel.SuaChua.YeuCau
{
    /// <summary>
    /// "Tiếp nhận yêu cầu": repair requests of a branch in a period (clsSC_YeuCau). A new row takes the machine, its
    /// position (the machine's own when left empty), who asks, when, and the fault; the repairer of the position is
    /// given on saving. A request not yet repaired can be changed, one not started deleted.
    /// </summary>
    public class frmSC_TiepNhanYeuCau : frmSuaChua_Base
    {
        public frmSC_TiepNhanYeuCau()
        {
            Text = "Tiếp nhận yêu cầu sửa chữa";
            ThemLocChiNhanhPQ(false);
            ThemLocThoiGian();
            cbbChiNhanh.EditValueChanged += (s, e) => { NapDanhMuc(); LoadDanhSach(); };
            ThemCot("ID", "Số YC", 55, typeof(long), false);
            ThemCot("ID_TaiSan", "Thiết bị", 220);
            ThemCot("ID_ViTri", "Vị trí", 140);
            ThemCot("NhanVienYeuCau", "Người yêu cầu", 120);
            ThemCot("ThoiGianYeuCau", "Thời gian yêu cầu", 115, typeof(DateTime)).Format = "dd/MM/yyyy HH:mm";
            ThemCot("MoTaLoi", "Mô tả lỗi", 260);
            ThemCot("TenNhanVienSua", "Nhân viên sửa", 130, null, false);
            ThemCot("TenTrangThai", "Trạng thái", 100, null, false);
            sCotTen = "MoTaLoi";
            CotBatBuoc = new[] { "ID_TaiSan", "MoTaLoi" };
            CotChiDongMoi = new[] { "ID_TaiSan" };
            NapDanhMuc();
        }

        /// <summary>Machines ("số thẻ - tên") and positions of the branch for the look-up columns.</summary>
        private void NapDanhMuc()
        {
            Classes.clsTaiSan ts = new Classes.clsTaiSan();
            DataTable may = ts.TaiSanChiNhanh(MaChiNhanh);
            may.Columns.Add("Ten", typeof(string), "IsNull(SoThe_TaiSan, '') + ' - ' + IsNull(TenTaiSan, '')");
            fg.LoadDataMap("ID_TaiSan", may, "ID_TaiSan", "Ten", true);
            fg.LoadDataMap("ID_ViTri", ts.ViTriTaiSan_byChiNhanh(MaChiNhanh), "ID_ViTri", "TenViTri", true);
        }

        protected override DataTable LayDanhSach()
        {
            return new clsSC_YeuCau().DanhSachYeuCau_PhanQuyen_MaNS(MaChiNhanh, 0, Global.glbUName, TuNgay, DenNgay);
        }

        protected override void MacDinh(int row)
        {
            fg[row, "NhanVienYeuCau"] = Global.glbUName;
            fg[row, "ThoiGianYeuCau"] = Global.NgayLV();
        }

        protected override void LuuDong(int row)
        {
            clsSC_YeuCau yc = new clsSC_YeuCau();
            DateTime tg = fg[row, "ThoiGianYeuCau"] is DateTime d ? d : Global.NgayLV();
            if (DongMoi(row))
                yc.SC_YeuCau_Insert(MaChiNhanh, fg.GetIntValue(row, "ID_ViTri"), Chuoi(row, "NhanVienYeuCau"), tg, Chuoi(row, "MoTaLoi"),
                    fg.GetIntValue(row, "ID_TaiSan"), "", 1);
            else
                yc.SC_YeuCau_Update(long.Parse(Chuoi(row, "ID")), MaChiNhanh, fg.GetIntValue(row, "ID_ViTri"), Chuoi(row, "NhanVienYeuCau"), tg,
                    Chuoi(row, "MoTaLoi"));
        }

        protected override void XoaDong(int row) { new clsSC_YeuCau().Xoa(long.Parse(Chuoi(row, "ID"))); }
    }
}
