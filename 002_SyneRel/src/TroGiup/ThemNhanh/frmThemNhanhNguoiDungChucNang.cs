using System;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.TroGiup.ThemNhanh
{
    /// <summary>
    /// Thêm nhanh: gán một chức năng cho mọi nhân viên thuộc một chức vụ.
    /// </summary>
    public partial class frmThemNhanhNguoiDungChucNang : Form
    {
        public frmThemNhanhNguoiDungChucNang()
        {
            InitializeComponent();
        }

        private void frmThemNhanhNguoiDungChucNang_Load(object sender, EventArgs e)
        {
            cbbChucNang.DisplayMember = "TenChucNang";
            cbbChucNang.ValueMember = "ID";
            cbbChucNang.DataSource = new clsPQ_ChucNang().GetAll();
            cbbChucNang.SelectedIndex = -1;
            cbbChucVu.DisplayMember = "TenChucVu";
            cbbChucVu.ValueMember = "MaChucVu";
            cbbChucVu.DataSource = new clsDM_ChucVu_Append().DanhSach();
            cbbChucVu.SelectedIndex = -1;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (cbbChucNang.SelectedValue == null || cbbChucVu.SelectedValue == null)
            {
                MessageBox.Show("Mời chọn chức năng và chức vụ", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            new clsHeThong_Append().ThemNhanVienChoChucNang(Convert.ToInt32(cbbChucNang.SelectedValue), cbbChucVu.SelectedValue.ToString());
            new Alert().ShowSuccess("Đã lưu thay đổi thành công.");
        }
    }
}
