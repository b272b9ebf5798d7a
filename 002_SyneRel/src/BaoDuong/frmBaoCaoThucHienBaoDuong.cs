using System;
using System.Data;
using GlobalModuls;
using SyneRel.SuaChua;

namespace SyneRel.BaoDuong
{
    /// <summary>
    /// "Báo cáo thực hiện bảo dưỡng": records of the maintenance a branch carries out in a period (clsBD_BaoCaoThucHienBaoDuong);
    /// each lists the planned machines of the branch in its period and prints as rptBaoDuong_ThucHien.
    /// </summary>
    public class frmBaoCaoThucHienBaoDuong : frmSuaChua_Base
    {
        public frmBaoCaoThucHienBaoDuong()
        {
            Text = "Báo cáo thực hiện bảo dưỡng";
            bThemDong = false;
            ThemLocChiNhanhPQ(true);
            ThemLocThoiGian();
            ThemCot("ID", "Số phiếu", 60, typeof(int), false);
            ThemCot("TenChiNhanh", "Chi nhánh", 150, null, false);
            ThemCot("TuNgay", "Ngày bắt đầu", 90, typeof(DateTime), false).Format = "dd/MM/yyyy";
            ThemCot("DenNgay", "Ngày dự kiến xong", 90, typeof(DateTime), false).Format = "dd/MM/yyyy";
            ThemCot("SoLuong", "Số thiết bị", 70, typeof(int), false);
            ThemCot("SoLuongHoanThanh", "Đã bảo dưỡng", 80, typeof(int), false);
            ThemCot("NhanVienTao", "Người lập", 100, null, false);
            ThemCot("ThoiGianTao", "Thời gian lập", 110, typeof(DateTime), false).Format = "dd/MM/yyyy HH:mm";
            sCotTen = "ID";
            ThemNut("btnThem", "&Thêm mới", btnThem_Click);
            ThemNut("btnXemIn", "&Xem/In", btnXemIn_Click);
            Load += (s, e) => btnCapNhat.Visible = false;
        }

        protected override DataTable LayDanhSach()
        {
            return new clsBD_BaoCaoThucHienBaoDuong().DanhSach(TuNgay, DenNgay, MaChiNhanh, Global.glbUName);
        }

        protected override void XoaDong(int row)
        {
            clsBD_BaoCaoThucHienBaoDuong bc = new clsBD_BaoCaoThucHienBaoDuong();
            bc.iID = fg.GetIntValue(row, "ID");
            bc.Delete();
        }

        /// <summary>A record for the chosen branch over the chosen period.</summary>
        private void btnThem_Click(object sender, EventArgs e)
        {
            if (MaChiNhanh == "")
            {
                CanhBao("Hãy chọn chi nhánh thực hiện bảo dưỡng!");
                return;
            }
            clsBD_BaoCaoThucHienBaoDuong bc = new clsBD_BaoCaoThucHienBaoDuong();
            bc.sNhanVienTao = Global.glbUName;
            bc.daThoiGianTao = Global.NgayLV();
            bc.sMaChiNhanh = MaChiNhanh;
            bc.daTuNgay = TuNgay;
            bc.daDenNgay = DenNgay;
            try
            {
                bc.Insert();
            }
            catch (Exception ex)
            {
                BELDEREX.Base.Utils.BaseMessages.ShowErrorMessage(ThongBaoLoi(ex));
                return;
            }
            LoadDanhSach();
            new Alert().ShowSuccess("Đã lập phiếu thực hiện bảo dưỡng số " + bc.iID);
        }

        private void btnXemIn_Click(object sender, EventArgs e)
        {
            if (ChuaChon(fg, "Hãy chọn phiếu cần in!")) return;
            XemIn(new rptBaoDuong_ThucHien(fg.GetIntValue(fg.Row, "ID")));
        }
    }
}
