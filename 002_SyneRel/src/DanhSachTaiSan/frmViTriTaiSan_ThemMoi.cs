using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.DanhSachTaiSan
{
    /// <summary>
    /// Thêm vị trí cho chi nhánh machinhanh; với idvitri khác 0 (frmViTriTaiSan_CapNhat) thì sửa vị trí đó.
    /// </summary>
    public partial class frmViTriTaiSan_ThemMoi : HeThong.FormBaseQUASANIX
    {
        public string machinhanh = "";
        public int idvitri = 0;
        private int iddmNhomViTri = 0;

        public frmViTriTaiSan_ThemMoi()
        {
            InitializeComponent();
        }

        private void frmViTriTaiSan_ThemMoi_Load(object sender, EventArgs e)
        {
            DataRow row = null;
            if (idvitri != 0)
            {
                DataTable dt = new clsViTri().ViTri_SelectOne(idvitri);
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];
                    machinhanh = row["MaChiNhanh"].ToString();
                }
            }
            cbbBoPhan.DisplayMember = "TenBoPhan";
            cbbBoPhan.ValueMember = "MaBoPhan";
            cbbBoPhan.DataSource = new clsDM_BoPhan_Append().DanhSachBoPhan_TheoChiNhanh(machinhanh);
            cbbBoPhan.SelectedIndex = -1;
            if (row != null)
            {
                txtTenViTri.Text = row["TenViTri"].ToString();
                cbbBoPhan.SelectedValue = row["MaBoPhan"].ToString();
                iddmNhomViTri = row["iddmNhomViTri"] == DBNull.Value ? 0 : Convert.ToInt32(row["iddmNhomViTri"]);
                chkSuDung.Checked = Convert.ToInt32(row["idTrangThai"]) == 1;
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(machinhanh))
            {
                MessageBox.Show("Mời chọn chi nhánh trước khi thêm vị trí");
                return;
            }
            if (txtTenViTri.Text.Trim() == "")
            {
                MessageBox.Show("Mời nhập tên vị trí");
                txtTenViTri.Focus();
                return;
            }
            string maBoPhan = Convert.ToString(cbbBoPhan.SelectedValue);
            int idTrangThai = chkSuDung.Checked ? 1 : 0;
            clsViTri obj = new clsViTri();
            if (idvitri == 0)
            {
                obj.ViTri_ThemMoi(machinhanh, txtTenViTri.Text.Trim(), iddmNhomViTri, maBoPhan, idTrangThai);
                new Alert().ShowSuccess("Đã thêm mới thành công");
            }
            else
            {
                obj.ViTri_CapNhat(idvitri, machinhanh, txtTenViTri.Text.Trim(), iddmNhomViTri, maBoPhan, idTrangThai);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Sửa vị trí idvitri.
    /// </summary>
    public class frmViTriTaiSan_CapNhat : frmViTriTaiSan_ThemMoi
    {
        public frmViTriTaiSan_CapNhat()
        {
            this.Text = "Cập nhật vị trí";
        }
    }
}
