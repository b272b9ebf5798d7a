using System;
using System.Data;
using System.Windows.Forms;
using BELDEREX.Base.Controls;
using BELDEREX.Base.Utils;
using GlobalModuls;

namespace SyneRel.SuaChua.CapPhuTung
{
    /// <summary>
    /// "Cấp phụ tùng sửa chữa": quick issues of spare parts to the positions of a branch (clsSC_CapPhatNhanh) above, the
    /// parts given to repairs (clsSC_CapPhuTung.ThongKePhuTung) below. Chốt sổ takes the parts of the period not closed yet
    /// out of the branch's warehouse on a use-issue voucher; Chốt sổ bổ sung (frmCapPhuTung_ChotSoBoSung) takes those
    /// entered after that.
    /// </summary>
    public class frmSC_CapPhuTung : frmSuaChua_Base
    {
        private ucFlexGrid fgSuaChua;

        public frmSC_CapPhuTung()
        {
            Text = "Cấp phụ tùng sửa chữa";
            ThemLocChiNhanhPQ(false);
            ThemLocLoaiTS(5, new clsSC_YeuCau().PhuTung_VatTuKhac());
            ThemLocThoiGian();
            cbbChiNhanh.EditValueChanged += (s, e) => { NapDanhMuc(); LoadDanhSach(); };
            cbbLoaiTS.EditValueChanged += (s, e) => { NapDanhMuc(); LoadDanhSach(); };
            fgSuaChua = ThemLuoiPhu("fgSuaChua", DockStyle.Bottom, 220);
            ThemCot(fgSuaChua, "NgayCap", "Ngày cấp", 80, typeof(DateTime)).Format = "dd/MM/yyyy";
            ThemCot(fgSuaChua, "TenViTri", "Vị trí", 120);
            ThemCot(fgSuaChua, "SoThe_TaiSan", "Số thẻ máy", 85);
            ThemCot(fgSuaChua, "TenMay", "Máy sửa", 140);
            ThemCot(fgSuaChua, "TenTaiSan", "Phụ tùng", 160);
            ThemCot(fgSuaChua, "DonViTinh", "ĐVT", 45);
            ThemCot(fgSuaChua, "SoLuong", "Số lượng", 65, typeof(double));
            ThemCot(fgSuaChua, "ThanhTien", "Thành tiền", 90, typeof(double)).Format = "N0";
            ThemCot(fgSuaChua, "IsChotSo", "Chốt sổ", 50, typeof(bool));
            ThemCot(fgSuaChua, "SoPhieuXuat", "Phiếu xuất", 100);
            ThemCot("ID", "", 0, typeof(int), false).Visible = false;
            ThemCot("NgayCapPhat", "Ngày cấp", 85, typeof(DateTime)).Format = "dd/MM/yyyy";
            ThemCot("ID_ChungLoaiTS", "Phụ tùng", 220);
            ThemCot("SoLuong", "Số lượng", 70, typeof(double));
            ThemCot("IDViTri", "Vị trí", 140);
            ThemCot("GhiChu", "Ghi chú", 160);
            ThemCot("NguoiTao", "Người cấp", 90, null, false);
            ThemCot("IsChotSo", "Chốt sổ", 50, typeof(bool), false);
            ThemCot("SoPhieuXuat", "Phiếu xuất", 100, null, false);
            sCotTen = "ID_ChungLoaiTS";
            CotBatBuoc = new[] { "NgayCapPhat", "ID_ChungLoaiTS", "SoLuong" };
            CotChiDongMoi = new[] { "NgayCapPhat", "ID_ChungLoaiTS", "SoLuong", "IDViTri", "GhiChu" };
            ThemNut("btnChotSo", "Chốt &sổ", btnChotSo_Click);
            ThemNut("btnChotSoBoSung", "Chốt sổ &bổ sung", btnChotSoBoSung_Click);
            NapDanhMuc();
        }

        private void NapDanhMuc()
        {
            fg.LoadDataMap("ID_ChungLoaiTS", new clsSC_YeuCau().DanhSachPhuTung(MaChiNhanh, IdLoaiTS), "ID_ChungLoaiTS", "TenPhuTung", true);
            fg.LoadDataMap("IDViTri", new Classes.clsTaiSan().ViTriTaiSan_byChiNhanh(MaChiNhanh), "ID_ViTri", "TenViTri", true);
        }

        protected override DataTable LayDanhSach()
        {
            fgSuaChua.SetDataSource(new clsSC_CapPhuTung().ThongKePhuTung(MaChiNhanh, TuNgay, DenNgay, Global.glbUName, IdLoaiTS, 0));
            return new clsSC_CapPhatNhanh().DanhSachCapPhat(MaChiNhanh, TuNgay, DenNgay, IdLoaiTS, 0);
        }

        protected override void MacDinh(int row) { fg[row, "NgayCapPhat"] = Global.NgayLV().Date; }

        protected override void LuuDong(int row)
        {
            if (!DongMoi(row)) return;
            clsSC_CapPhatNhanh cp = new clsSC_CapPhatNhanh();
            cp.sMaChiNhanh = MaChiNhanh;
            cp.daNgayCapPhat = Convert.ToDateTime(fg[row, "NgayCapPhat"]);
            cp.sGhiChu = Chuoi(row, "GhiChu");
            cp.fSoLuong = Convert.ToDouble(fg[row, "SoLuong"]);
            cp.iID_ChungLoaiTS = fg.GetIntValue(row, "ID_ChungLoaiTS");
            cp.iIdViTri = fg.GetIntValue(row, "IDViTri");
            cp.sNguoiTao = Global.glbUName;
            cp.daNgayTao = Global.NgayLV();
            cp.bIsChotSo = false;
            cp.iID_PhieuXuat = 0;
            cp.Insert();
        }

        protected override void XoaDong(int row)
        {
            clsSC_CapPhatNhanh cp = new clsSC_CapPhatNhanh();
            cp.iID = fg.GetIntValue(row, "ID");
            cp.Delete();
        }

        private void btnChotSo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Chốt sổ phụ tùng từ " + TuNgay.ToString("dd/MM/yyyy") + " đến " + DenNgay.ToString("dd/MM/yyyy") + "?", "Xác nhận",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DataTable px;
            try
            {
                px = new clsSC_CapPhatNhanh().PhieuXuatSuDung_TuDong(MaChiNhanh, Global.glbUName, TuNgay, DenNgay, IdLoaiTS);
            }
            catch (Exception ex)
            {
                BaseMessages.ShowErrorMessage(ThongBaoLoi(ex));
                return;
            }
            LoadDanhSach();
            new Alert().ShowSuccess("Đã tạo phiếu xuất sử dụng " + px.Rows[0]["SoPhieuXuat"]);
        }

        private void btnChotSoBoSung_Click(object sender, EventArgs e)
        {
            frmCapPhuTung_ChotSoBoSung frm = new frmCapPhuTung_ChotSoBoSung();
            frm.tungay = TuNgay;
            frm.denngay = DenNgay;
            frm.machinhanh = MaChiNhanh;
            frm.idLoaiTS = IdLoaiTS;
            frm.ShowDialog();
            LoadDanhSach();
        }
    }
}
