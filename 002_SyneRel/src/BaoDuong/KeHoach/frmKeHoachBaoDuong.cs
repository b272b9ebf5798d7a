using System;
using System.Collections.Generic;
using System.Data;
using BELDEREX.Base.Utils;
using GlobalModuls;
using SyneRel.SuaChua;

namespace SyneRel.BaoDuong.KeHoach
{
    /// <summary>
    /// "Lịch bảo dưỡng theo chu kỳ": the machines whose next maintenance by the norm of their group falls by Đến ngày
    /// (clsBD_KeHoach.BaoDuong_KeHoach_v3). Ticked machines go into a plan of their branch for the period (Lập kế hoạch);
    /// the list prints as rptBaoDuong_ThietBiDenHan; Lịch sử BD shows the finished maintenance of the asset type (frmLichSu_BD).
    /// </summary>
    public class frmKeHoachBaoDuong : frmSuaChua_Base
    {
        private DataTable dtDenHan;

        public frmKeHoachBaoDuong()
        {
            Text = "Lịch bảo dưỡng theo chu kỳ";
            LuonSua();
            ThemLocChiNhanhPQ(true);
            ThemLocLoaiTS(3);
            ThemLocThoiGian();
            ThemCot("Chon", "Chọn", 45, typeof(bool));
            foreach (string c in new[] { "ID_TaiSan", "MaChiNhanh", "NgayDenHan" }) ThemCot(c, c, 0, null, false).Visible = false;
            ThemCot("TenChiNhanh", "Chi nhánh", 110, null, false);
            ThemCot("SoThe_TaiSan", "Số thẻ", 90, null, false);
            ThemCot("TenTaiSan", "Tên thiết bị", 180, null, false);
            ThemCot("KyHieu", "Ký hiệu", 80, null, false);
            ThemCot("SoMay", "Số máy", 80, null, false);
            ThemCot("TenNhomTS", "Nhóm tài sản", 120, null, false);
            ThemCot("DinhMuc", "Chu kỳ", 80, null, false);
            ThemCot("ThoiGianBaoDuongCuoi", "Bảo dưỡng gần nhất", 90, null, false);
            ThemCot("ThoiGianBaoDuongTiepTheo", "Hạn bảo dưỡng", 90, null, false);
            ThemCot("SoNgayDenHanBD", "Số ngày đến hạn", 70, typeof(int), false);
            ThemNut("btnLapKeHoach", "&Lập kế hoạch", btnLapKeHoach_Click);
            ThemNut("btnLichSu", "Lịch &sử BD", btnLichSu_Click);
            ThemNut("btnXemIn", "&Xem/In", btnXemIn_Click);
        }

        protected override DataTable LayDanhSach()
        {
            dtDenHan = new Classes.clsBD_KeHoach().BaoDuong_KeHoach_v3(IdLoaiTS, MaChiNhanh, TuNgay, DenNgay, Global.glbUName);
            return dtDenHan;
        }

        private void btnLapKeHoach_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            List<int> rows = new List<int>();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++) if (fg.GetBoolValue(i, "Chon")) rows.Add(i);
            if (rows.Count == 0)
            {
                CanhBao("Hãy chọn thiết bị cần lập kế hoạch bảo dưỡng!");
                return;
            }
            clsBD_LichBaoDuong cls = new clsBD_LichBaoDuong();
            Dictionary<string, int> keHoach = new Dictionary<string, int>();
            try
            {
                foreach (int i in rows)
                {
                    string cn = Chuoi(i, "MaChiNhanh");
                    if (!keHoach.ContainsKey(cn))
                        keHoach[cn] = Convert.ToInt32(cls.BD_LichBaoDuong_Insert(cn, Global.glbUName, Global.NgayLV(), 1, TuNgay, DenNgay).Rows[0][0]);
                    DateTime han = Convert.ToDateTime(fg[i, "NgayDenHan"]).Date;
                    cls.BD_LichBaoDuong_ChiTiet_Insert(keHoach[cn], fg.GetIntValue(i, "ID_TaiSan"), han < TuNgay ? TuNgay : han);
                }
            }
            catch (Exception ex)
            {
                BaseMessages.ShowErrorMessage(ThongBaoLoi(ex));
                return;
            }
            LoadDanhSach();
            new Alert().ShowSuccess("Đã lập " + keHoach.Count + " kế hoạch bảo dưỡng cho " + rows.Count + " thiết bị.");
        }

        private void btnLichSu_Click(object sender, EventArgs e)
        {
            frmLichSu_BD frm = new frmLichSu_BD();
            frm.idLoaiTS = IdLoaiTS;
            frm.ShowDialog();
        }

        private void btnXemIn_Click(object sender, EventArgs e)
        {
            if (dtDenHan == null || dtDenHan.Rows.Count == 0)
            {
                CanhBao("Không có thiết bị đến hạn bảo dưỡng để in!");
                return;
            }
            XemIn(new rptBaoDuong_ThietBiDenHan(dtDenHan, MaChiNhanh, TuNgay, DenNgay));
        }
    }
}
