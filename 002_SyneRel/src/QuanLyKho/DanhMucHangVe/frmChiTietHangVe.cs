using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;

namespace SyneRel.QuanLyKho.DanhMucHangVe
{
    /// <summary>
    /// "Cập nhật list hàng về": the list m_idList with its lines against the ordered quantities; the header
    /// and every line are saved, and a selected line can be removed.
    /// </summary>
    public partial class frmChiTietHangVe : Form
    {
        public int m_idList;
        private string sMaChiNhanh;
        private int iID_DonDatHang;

        public frmChiTietHangVe()
        {
            InitializeComponent();
        }

        private void frmChiTietHangVe_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsListNhap().Select_WID_ListNhap(m_idList);
            if (dt.Rows.Count > 0)
            {
                txtSoList.Text = dt.Rows[0]["So_ListNhap"].ToString();
                txtNoiDung.Text = dt.Rows[0]["NoiDung"].ToString();
                if (dt.Rows[0]["NgayNhap"] != DBNull.Value) dtpNgayNhap.Value = (DateTime)dt.Rows[0]["NgayNhap"];
                sMaChiNhanh = dt.Rows[0]["MaChiNhanh"].ToString();
                iID_DonDatHang = dt.Rows[0]["ID_DonDatHang"] != DBNull.Value ? (int)dt.Rows[0]["ID_DonDatHang"] : 0;
            }
            Load_fg();
        }

        private void Load_fg()
        {
            fg.SetDataSource(new clsListNhap().Select_WSL_DonDatHang(m_idList), true);
        }

        private void btnXoaDong_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn dòng muốn xoá");
                return;
            }
            new clsListNhap().ListNhap_ChiTiet_Delete(fg.GetIntValue(fg.Row, "ID"));
            Load_fg();
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (txtSoList.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Số list", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSoList.Focus();
                return;
            }
            clsListNhap objList = new clsListNhap();
            objList.ListNhap_Update(m_idList, txtSoList.Text.Trim(), sMaChiNhanh, dtpNgayNhap.Value, txtNoiDung.Text, Global.glbUName, DateTime.Now, iID_DonDatHang);
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                DateTime ngayGiao = fg.GetData(r, "NgayGiaoHang") is DateTime ? (DateTime)fg.GetData(r, "NgayGiaoHang") : dtpNgayNhap.Value;
                objList.ListNhap_ChiTiet_Update(fg.GetIntValue(r, "ID"), m_idList, fg.GetIntValue(r, "ID_ChungLoaiTS"), sMaChiNhanh, fg.GetIntValue(r, "SoLuong"), Convert.ToString(fg.GetData(r, "GhiChu")), fg.GetIntValue(r, "ID_NhaCC"), ngayGiao);
            }
            new Alert().ShowSuccess("Cập nhật thành công");
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
