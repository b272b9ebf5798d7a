using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;

namespace SyneRel.QuanLyKho.KiemKe
{
    /// <summary>
    /// "Thêm biên bản kiểm kê": a stock-count record (status 68, đang lập) for a warehouse of the branch
    /// sMaChiNhanh and one asset type. frmCapNhat_BienBanKiemKe reuses it on an existing record.
    /// </summary>
    public partial class frmThemMoi_BienBanKiemKe : Form
    {
        public string sMaChiNhanh;
        public int idKho;
        protected int iIDKiemKe;

        public frmThemMoi_BienBanKiemKe()
        {
            InitializeComponent();
        }

        private void frmThemMoi_BienBanKiemKe_Load(object sender, EventArgs e)
        {
            cbbKho.Properties.DataSource = new clsDM_KhoTaiSan().pr_DM_KhoTaiSan_ChiNhanh(sMaChiNhanh);
            cbbLoaiTaiSan.Properties.DataSource = new clsDM_LoaiTaiSan().SelectAll();
            dtpBatDau.Value = dtpKetThuc.Value = Global.NgayLV();
            if (idKho > 0) cbbKho.EditValue = idKho;
            if (iIDKiemKe <= 0) return;
            clsKho_KiemKe objKK = new clsKho_KiemKe();
            objKK.iID = iIDKiemKe;
            objKK.SelectOne();
            cbbKho.EditValue = objKK.iID_Kho.IsNull ? (object)null : objKK.iID_Kho.Value;
            cbbLoaiTaiSan.EditValue = objKK.iIdLoaiTS.IsNull ? (object)null : objKK.iIdLoaiTS.Value;
            txtSoBienBan.Text = objKK.sSoBienBan.IsNull ? "" : objKK.sSoBienBan.Value;
            txtTenBienBan.Text = objKK.sTenBienBan.IsNull ? "" : objKK.sTenBienBan.Value;
            txtNoiDung.Text = objKK.sNoiDung.IsNull ? "" : objKK.sNoiDung.Value;
            dtpBatDau.Value = objKK.daThoiGianBatDau.Value;
            if (!objKK.daThoiGianKetThuc.IsNull) dtpKetThuc.Value = objKK.daThoiGianKetThuc.Value;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (cbbKho.EditValue == null || Convert.ToInt32(cbbKho.EditValue) <= 0)
            {
                MessageBox.Show("Thiếu thông tin: Kho", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cbbLoaiTaiSan.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Loại tài sản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSoBienBan.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Số biên bản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSoBienBan.Focus();
                return;
            }
            clsKho_KiemKe objKK = new clsKho_KiemKe();
            if (iIDKiemKe > 0)
            {
                objKK.iID = iIDKiemKe;
                objKK.SelectOne();
            }
            else
            {
                objKK.sNguoiTao = Global.glbUName;
                objKK.daNgayTao = DateTime.Now;
                objKK.iIddmTrangThai = 68;
                objKK.bTonTai = true;
            }
            objKK.iID_Kho = Convert.ToInt32(cbbKho.EditValue);
            objKK.iIdLoaiTS = Convert.ToInt32(cbbLoaiTaiSan.EditValue);
            objKK.sSoBienBan = txtSoBienBan.Text.Trim();
            objKK.sTenBienBan = txtTenBienBan.Text;
            objKK.sNoiDung = txtNoiDung.Text;
            objKK.daThoiGianBatDau = dtpBatDau.Value.Date;
            objKK.daThoiGianKetThuc = dtpKetThuc.Value.Date;
            if (iIDKiemKe > 0) objKK.Update(); else objKK.Insert();
            new Alert().ShowSuccess("Lưu biên bản kiểm kê thành công");
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
