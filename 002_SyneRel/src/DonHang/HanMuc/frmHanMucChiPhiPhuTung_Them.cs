using System;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.HanMuc
{
    /// <summary>"Thêm hạn mức": a branch's spare-part cost limit of one month, sales x rate (%) / 100 as in
    /// frmHanMucChiPhiPhuTung_CapNhat; a branch has one limit per month.</summary>
    public partial class frmHanMucChiPhiPhuTung_Them : Form
    {
        public frmHanMucChiPhiPhuTung_Them()
        {
            InitializeComponent();
        }

        private void frmHanMucChiPhiPhuTung_Them_Load(object sender, EventArgs e)
        {
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            spnThang.Value = Global.NgayLV().Month;
            spnNam.Value = Global.NgayLV().Year;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "")
            {
                MessageBox.Show("Thiếu thông tin: Mã chi nhánh", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsPT_HanMucChiPhi hm = new clsPT_HanMucChiPhi();
            if (hm.HanMucChiPhi_ChiNhanh((int)spnNam.Value, (int)spnThang.Value, cbbChiNhanh.EditValue.ToString()).Rows.Count > 0)
            {
                MessageBox.Show("Chi nhánh đã có hạn mức tháng " + spnThang.Value + " năm " + spnNam.Value, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            hm.sMaChiNhanh = cbbChiNhanh.EditValue.ToString();
            hm.iThang = (int)spnThang.Value;
            hm.iNam = (int)spnNam.Value;
            hm.fDoanhSo = (double)spnDoanhSo.Value;
            hm.fTyLe = (double)spnTyLe.Value;
            hm.fHanMucChiPhi = hm.fDoanhSo * hm.fTyLe / 100;
            hm.Insert();
            new Alert().ShowSuccess("Thêm hạn mức thành công");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
