using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.BaoCao.ThietBi.BC_LuanChuyen_v2;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// "Báo cáo luân chuyển thiết bị": per branch, the equipment it lent (to branches / outside units) and took in (borrowed
    /// from branches or outside units, rented) in a period. Double-click a count for frmBCLuanChuyen_Xuat or _Nhap; "Đối
    /// chiếu" shows what went between the selected branch and another one (frmBaoCao_DanhSachThietBiLuanChuyen).
    /// </summary>
    public partial class frmBaoCao_LuanChuyenThietBi : Form
    {
        public frmBaoCao_LuanChuyenThietBi()
        {
            InitializeComponent();
        }

        private void frmBaoCao_LuanChuyenThietBi_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow r = dt.NewRow();
            r[0] = 0;
            r[1] = "Tất cả";
            dt.Rows.InsertAt(r, 0);
            cbbLoaiTaiSan.Properties.DataSource = dt;
            cbbLoaiTaiSan.EditValue = 0;
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            DateTime ngay = Global.NgayLV().Date;
            dtpTuNgay.Value = new DateTime(ngay.Year, 1, 1);
            dtpDenNgay.Value = ngay;
        }

        private void cbbLoaiTaiSan_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_NhomTaiSan().DanhSachTheoLoai(LoaiTS);
            DataRow r = dt.NewRow();
            r["ID_NhomTaiSan"] = 0;
            r["TenNhomTS"] = "Tất cả";
            dt.Rows.InsertAt(r, 0);
            cbbNhomTS.Properties.DataSource = dt;
            cbbNhomTS.EditValue = 0;
        }

        private int LoaiTS => Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0);
        private int NhomTS => Convert.ToInt32(cbbNhomTS.EditValue ?? 0);

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            clsBaoCaoThietBi bc = new clsBaoCaoThietBi();
            fgXuat.SetDataSource(bc.BaoCao_LuanChuyenThietBi_Xuatv4(LoaiTS, NhomTS, dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
            fgXuat.AddSummaryRowAuto();
            fgNhap.SetDataSource(bc.BaoCao_LuanChuyenThietBi_Nhapv4(LoaiTS, NhomTS, dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
            fgNhap.AddSummaryRowAuto();
        }

        private void fg_DoubleClick(object sender, EventArgs e)
        {
            var fg = (BELDEREX.Base.Controls.ucFlexGrid)sender;
            if (fg.Row < fg.Rows.Fixed || fg.Rows[fg.Row].IsNode || fg.Col < 0 || fg.Cols[fg.Col].DataType != typeof(int)) return;
            string ma = fg.GetDataDisplay(fg.Row, "MaChiNhanh"), loai = fg.Cols[fg.Col].Name;
            if (fg == fgXuat)
                new frmBCLuanChuyen_Xuat { machinhanh = ma, PhanLoai = loai, idLoaiTS = LoaiTS, idNhomTS = NhomTS, TuNgay = dtpTuNgay.Value.Date, DenNgay = dtpDenNgay.Value.Date }.Show();
            else
                new frmBCLuanChuyen_Nhap { machinhanh = ma, PhanLoai = loai, idLoaiTS = LoaiTS, idNhomTS = NhomTS, TuNgay = dtpTuNgay.Value.Date, DenNgay = dtpDenNgay.Value.Date }.Show();
        }

        private void btnDoiChieu_Click(object sender, EventArgs e)
        {
            if (fgXuat.Row < fgXuat.Rows.Fixed || fgXuat.Rows[fgXuat.Row].IsNode || cbbChiNhanh.EditValue == null)
            {
                MessageBox.Show("Hãy chọn chi nhánh và chi nhánh đối chiếu");
                return;
            }
            new frmBaoCao_DanhSachThietBiLuanChuyen { maChiNhanhXem = fgXuat.GetDataDisplay(fgXuat.Row, "MaChiNhanh"),
                maChiNhanhDieuChuyen = cbbChiNhanh.EditValue.ToString() }.Show();
        }
    }
}
