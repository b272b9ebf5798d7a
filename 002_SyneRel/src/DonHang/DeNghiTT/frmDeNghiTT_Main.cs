using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.DeNghiTT
{
    /// <summary>
    /// "Đề nghị thanh toán": payment requests for goods received from a supplier (one line per warehouse receipt),
    /// by branch, supplier and date; add, delete, submit for approval and print (rptPhuTung_DeNghiThanhToan).
    /// </summary>
    public partial class frmDeNghiTT_Main : Form
    {
        public frmDeNghiTT_Main()
        {
            InitializeComponent();
        }

        private void frmDeNghiTT_Main_Load(object sender, EventArgs e)
        {
            dtpTuNgay.Value = new DateTime(Global.NgayLV().Year, Global.NgayLV().Month, 1);
            dtpDenNgay.Value = dtpTuNgay.Value.AddMonths(1).AddDays(-1);
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
            DataTable ncc = new clsDM_NhaCungCap().DanhSach();
            DataRow dr = ncc.NewRow();
            dr["ID_NhaCC"] = 0;
            dr["TenDayDu"] = "Tất cả";
            ncc.Rows.InsertAt(dr, 0);
            cbbNCC.Properties.DataSource = ncc;
            cbbNCC.EditValue = 0;
            LoadDanhSach();
        }

        private void LoadDanhSach()
        {
            if (cbbNCC.EditValue == null || cbbChiNhanh.EditValue == null) return;
            fgDeNghi.SetDataSource(new clsDNTT_DeNghiThanhToan().DanhSachDeNghi(cbbChiNhanh.EditValue.ToString(), Global.glbUName,
                Convert.ToInt32(cbbNCC.EditValue), dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
            fgChiTiet.ClearRows();
            LoadPheDuyet();
        }

        private void Loc_Changed(object sender, EventArgs e)
        {
            LoadDanhSach();
        }

        private bool ChuaChon()
        {
            return fgDeNghi.Row < fgDeNghi.Rows.Fixed || fgDeNghi.Rows[fgDeNghi.Row].IsNode || fgDeNghi.GetIntValue(fgDeNghi.Row, "ID") == 0;
        }

        private void fgDeNghi_Click(object sender, EventArgs e)
        {
            if (ChuaChon()) return;
            fgChiTiet.SetDataSource(new clsDNTT_DeNghiThanhToan().ChiTietDeNghi(fgDeNghi.GetIntValue(fgDeNghi.Row, "ID")), true);
            LoadPheDuyet();
        }

        private void LoadPheDuyet()
        {
            ucPheDuyet1.tenBangThongTin = ChuaChon() ? "" : "DeNghiThanhToan";
            ucPheDuyet1.idThongTin = ChuaChon() ? "" : fgDeNghi.GetIntValue(fgDeNghi.Row, "ID").ToString();
            ucPheDuyet1.maChiNhanh = ChuaChon() ? "" : fgDeNghi.GetDataDisplay(fgDeNghi.Row, "MaChiNhanh_DN");
            ucPheDuyet1.LoadView();
        }

        // Statuses of a payment request (danhmucchung TrangThai_DNTT): 401 new, 402 submitted, 403-405 approved to step
        // 1-3, 406 fully approved. Each approval event writes the status and reloads the list, as the sibling screens do.
        private void CapNhatTrangThai(int idTrangThai)
        {
            if (ChuaChon()) return;
            new clsDNTT_DeNghiThanhToan().CapNhatTrangThai(fgDeNghi.GetIntValue(fgDeNghi.Row, "ID"), idTrangThai);
            LoadDanhSach();
        }

        private void ucPheDuyet1_PheDuyet_TheoBuoc_Click(object sender, EventArgs e)
        {
            // Submitted (0 steps) or approved / cancelled down to the steps still recorded.
            CapNhatTrangThai(402 + Math.Min(ucPheDuyet1.thuTuDaDuyet, 3));
        }

        private void ucPheDuyet1_PheDuyet_KhongDuyet_Click(object sender, EventArgs e)
        {
            CapNhatTrangThai(401);
        }

        private void ucPheDuyet1_PheDuyet_DuyetXong_Click(object sender, EventArgs e)
        {
            CapNhatTrangThai(406);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            frmDeNghiTT_Them frm = new frmDeNghiTT_Them();
            frm.sMaChiNhanh = Convert.ToString(cbbChiNhanh.EditValue);
            frm.idNCC = Convert.ToInt32(cbbNCC.EditValue ?? 0);
            if (frm.ShowDialog() == DialogResult.OK) LoadDanhSach();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (ChuaChon())
            {
                MessageBox.Show("Hãy chọn đề nghị thanh toán cần xóa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ucPheDuyet1.thuTuDaDuyet > 0)
            {
                MessageBox.Show("Đề nghị đã được duyệt, không xóa được", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            new clsDNTT_DeNghiThanhToan().Update_TonTai(fgDeNghi.GetIntValue(fgDeNghi.Row, "ID"), false);
            LoadDanhSach();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            if (ChuaChon())
            {
                MessageBox.Show("Hãy chọn đề nghị thanh toán cần in", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            rptPhuTung_DeNghiThanhToan rpt = new rptPhuTung_DeNghiThanhToan(fgDeNghi.GetIntValue(fgDeNghi.Row, "ID"));
            SyneRel.TienIch.PreviewForm fr = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
            rpt.Run(true);
            fr.Show();
        }
    }
}
