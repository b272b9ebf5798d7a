using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SyneRel.DanhMuc
{
    /// <summary>
    /// Chọn người dùng để gán chức năng iIDChucNang; tên đăng nhập của người được tích trả về trong lstND khi bấm Đồng ý.
    /// </summary>
    public partial class frmDanhMucChucNang_ThemNguoiDung : Form
    {
        public string tenChucNang = "";
        public int iIDChucNang = 0;
        public List<frmDanhMucChucNang.tempUser> lstND = new List<frmDanhMucChucNang.tempUser>();

        public frmDanhMucChucNang_ThemNguoiDung()
        {
            InitializeComponent();
        }

        private void frmDanhMucChucNang_ThemNguoiDung_Load(object sender, EventArgs e)
        {
            lblChucNang.Text = "Chức năng: " + tenChucNang;
            LoadFg();
        }

        private void LoadFg()
        {
            DataTable dt = new clsPQ_PhanQuyen().TimKiemNhanVien("", "", "", "", txtTimKiem.Text.Trim(), iIDChucNang);
            fg.SetDataSource(dt, true);
        }

        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            LoadFg();
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            lstND.Clear();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (fg.GetBoolValue(i, "Chon"))
                    lstND.Add(new frmDanhMucChucNang.tempUser() { temp_maNhanVien = fg.GetDataDisplay(i, "TenDangNhap") });
            }
            if (lstND.Count == 0)
            {
                MessageBox.Show("Hãy chọn người dùng cần thêm!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
