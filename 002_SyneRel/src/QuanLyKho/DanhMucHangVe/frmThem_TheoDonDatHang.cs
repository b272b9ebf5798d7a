using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;

namespace SyneRel.QuanLyKho.DanhMucHangVe
{
    /// <summary>
    /// "Thêm list hàng về theo đơn đặt hàng": the lines of an order that still needs a list, for one branch;
    /// saving creates the list (status 99, đang lập) with every line whose arriving quantity is above 0.
    /// </summary>
    public partial class frmThem_TheoDonDatHang : Form
    {
        public string sMaChiNhanh;

        public frmThem_TheoDonDatHang()
        {
            InitializeComponent();
        }

        private void frmThem_TheoDonDatHang_Load(object sender, EventArgs e)
        {
            dtpNgayNhap.Value = Global.NgayLV();
            cbbChiNhanh.Properties.DataSource = new SyneRel.Classes.clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
            cbbDonHang.Properties.DataSource = new clsDonDatHang().DonDatHang_CanTaoListNhap();
            if (!string.IsNullOrEmpty(sMaChiNhanh)) cbbChiNhanh.EditValue = sMaChiNhanh;
        }

        private void cbb_EditValueChanged(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbDonHang.EditValue == null) return;
            fg.SetDataSource(new clsListNhap().GetListNhap_WID_DonDatHang(Convert.ToInt32(cbbDonHang.EditValue), cbbChiNhanh.EditValue.ToString()), true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "")
            {
                MessageBox.Show("Thiếu thông tin: Chi nhánh", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (cbbDonHang.EditValue == null)
            {
                MessageBox.Show("Thiếu thông tin: Đơn đặt hàng", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSoList.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Số list", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSoList.Focus();
                return;
            }
            clsListNhap objList = new clsListNhap();
            string maChiNhanh = cbbChiNhanh.EditValue.ToString();
            DataTable dt = objList.ListNhap_Insert(txtSoList.Text.Trim(), maChiNhanh, dtpNgayNhap.Value, txtNoiDung.Text, Global.glbUName, DateTime.Now, 99, true, Convert.ToInt32(cbbDonHang.EditValue));
            int idList = Convert.ToInt32(dt.Rows[0][0]);
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
                if (fg.GetIntValue(r, "SoLuong") > 0)
                    objList.ListNhap_ChiTiet_Insert(idList, fg.GetIntValue(r, "ID_ChungLoaiTS"), maChiNhanh, fg.GetIntValue(r, "SoLuong"), Convert.ToString(fg.GetData(r, "GhiChu")), fg.GetIntValue(r, "ID_NhaCC"), dtpNgayNhap.Value);
            new Alert().ShowSuccess("Đã thêm list hàng về");
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
