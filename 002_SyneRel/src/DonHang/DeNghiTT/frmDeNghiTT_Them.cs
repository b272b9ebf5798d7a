using System;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.DeNghiTT
{
    /// <summary>"Thêm đề nghị thanh toán": the supplier's receipts into a branch still to be paid; the ticked ones with
    /// the amount of this request make up a new payment request.</summary>
    public partial class frmDeNghiTT_Them : Form
    {
        public string sMaChiNhanh = "";
        public int idNCC = 0;

        public frmDeNghiTT_Them()
        {
            InitializeComponent();
        }

        private void frmDeNghiTT_Them_Load(object sender, EventArgs e)
        {
            dtpNgayCanThanhToan.Value = Global.NgayLV();
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
            cbbNCC.Properties.DataSource = new clsDM_NhaCungCap().DanhSach();
            cbbChiNhanh.EditValue = sMaChiNhanh;
            cbbNCC.EditValue = idNCC;
        }

        private void LoadPhieuNhap(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbNCC.EditValue == null) return;
            fg.SetDataSource(new clsDNTT_DeNghiThanhToan().DanhSachDNTT_TheoNCC(cbbChiNhanh.EditValue.ToString(), Convert.ToInt32(cbbNCC.EditValue)), true);
        }

        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            double can = Convert.ToDouble(fg.GetData(e.Row, "GT_CanThanhToan") ?? 0), truoc = Convert.ToDouble(fg.GetData(e.Row, "GT_LuyKeKyTruoc") ?? 0);
            fg[e.Row, "GT_ConLai"] = can - truoc - Convert.ToDouble(fg.GetData(e.Row, "GT_KyNay") ?? 0);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            string thieu = cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "" ? "Chi nhánh" : cbbNCC.EditValue == null || cbbNCC.Text == "" ? "Nhà cung cấp" : "";
            if (thieu != "")
            {
                MessageBox.Show("Thiếu thông tin: " + thieu, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int soChon = 0;
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                if (!fg.GetBoolValue(r, "Chon")) continue;
                fg_AfterEdit(fg, new C1.Win.C1FlexGrid.RowColEventArgs(r, fg.Cols["GT_KyNay"].Index));
                if (Convert.ToDouble(fg.GetData(r, "GT_KyNay") ?? 0) <= 0 || Convert.ToDouble(fg.GetData(r, "GT_ConLai")) < 0)
                {
                    MessageBox.Show("Giá trị thanh toán kỳ này của phiếu " + fg.GetDataDisplay(r, "SoPhieu") + " phải lớn hơn 0 và không vượt giá trị còn phải trả",
                        "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                soChon++;
            }
            if (soChon == 0)
            {
                MessageBox.Show("Hãy chọn phiếu nhập cần thanh toán", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsDNTT_DeNghiThanhToan dn = new clsDNTT_DeNghiThanhToan();
            dn.sMaChiNhanh = cbbChiNhanh.EditValue.ToString();
            dn.sSoDeNghi = "";
            dn.iIdNhaCungCap = Convert.ToInt32(cbbNCC.EditValue);
            dn.daNgayCanThanhToan = dtpNgayCanThanhToan.Value.Date;
            dn.sGhiChu = txtGhiChu.Text;
            dn.sNhanVienLap = Global.glbUName;
            dn.daThoiGianLap = DateTime.Now;
            dn.iIddmTrangThai = 401;
            dn.bTonTai = true;
            dn.Insert();
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                if (!fg.GetBoolValue(r, "Chon")) continue;
                clsDNTT_DeNghiThanhToanCT ct = new clsDNTT_DeNghiThanhToanCT();
                ct.iIdDeNghi = dn.iID;
                ct.iIdPhieuNhap = fg.GetIntValue(r, "ID_PhieuNhap");
                ct.fGT_CanThanhToan = Convert.ToDouble(fg.GetData(r, "GT_CanThanhToan"));
                ct.fGT_LuyKeKyTruoc = Convert.ToDouble(fg.GetData(r, "GT_LuyKeKyTruoc"));
                ct.fGT_KyNay = Convert.ToDouble(fg.GetData(r, "GT_KyNay"));
                ct.fGT_ConLai = Convert.ToDouble(fg.GetData(r, "GT_ConLai"));
                ct.Insert();
            }
            new Alert().ShowSuccess("Lưu đề nghị thanh toán thành công");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
