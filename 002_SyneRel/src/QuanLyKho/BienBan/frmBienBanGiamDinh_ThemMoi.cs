using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;

namespace SyneRel.QuanLyKho.BienBan
{
    /// <summary>
    /// "Thêm biên bản giám định": an inspection record (status 102, đang lập) for the incoming-goods list
    /// idListnhap, one line per list line with its quantity and condition. With no list given the user picks
    /// one. Closes with OK once saved. frmChiTietBBGiamDinh reuses it to edit an existing record.
    /// </summary>
    public partial class frmBienBanGiamDinh_ThemMoi : Form
    {
        public string sMaChiNhanh;
        public int idListnhap;
        protected int idGiamDinh;

        public frmBienBanGiamDinh_ThemMoi()
        {
            InitializeComponent();
        }

        private void frmBienBanGiamDinh_ThemMoi_Load(object sender, EventArgs e)
        {
            Classes.clsBienBan_GiamDinh objBB = new Classes.clsBienBan_GiamDinh();
            fg.LoadDataMap("ID_TinhTrang", objBB.DM_TinhTrangTaiSan_Select(), "ID", "TenTinhTrang", false);
            if (idGiamDinh > 0)
            {
                DataTable dt = objBB.BienBan_GiamDinh_SelectOne(idGiamDinh);
                if (dt.Rows.Count == 0) return;
                idListnhap = Convert.ToInt32(dt.Rows[0]["ID_ListNhap"]);
                sMaChiNhanh = dt.Rows[0]["MaChiNhanh"].ToString();
                txtSoBienBan.Text = dt.Rows[0]["SoBienBan"].ToString();
                txtTieuDe.Text = dt.Rows[0]["TieuDe"].ToString();
                txtGhiChu.Text = dt.Rows[0]["GhiChu"].ToString();
                txtSoBienBan.ReadOnly = true;
                fg.SetDataSource(objBB.ChiTietBienBanGiamDinh(idGiamDinh), true);
            }
            clsListNhap objList = new clsListNhap();
            cbbListNhap.Properties.DataSource = idListnhap > 0 ? objList.Select_WID_ListNhap(idListnhap) : objList.ListNhapTheoChiNhanh(sMaChiNhanh ?? "");
            cbbListNhap.Properties.ReadOnly = idListnhap > 0;
            if (idListnhap > 0) cbbListNhap.EditValue = idListnhap;
        }

        private void cbbListNhap_EditValueChanged(object sender, EventArgs e)
        {
            if (idGiamDinh > 0 || cbbListNhap.EditValue == null) return;
            idListnhap = Convert.ToInt32(cbbListNhap.EditValue);
            DataRowView row = cbbListNhap.GetSelectedDataRow() as DataRowView;
            if (row != null)
            {
                sMaChiNhanh = row["MaChiNhanh"].ToString();
                if (txtTieuDe.Text == "") txtTieuDe.Text = "Biên bản giám định " + row["So_ListNhap"];
            }
            fg.SetDataSource(new Classes.clsBienBan_GiamDinh().ChiTiet(idListnhap), true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            if (idListnhap <= 0)
            {
                MessageBox.Show("Hãy chọn list hàng về cần giám định", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtSoBienBan.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Số biên bản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSoBienBan.Focus();
                return;
            }
            Classes.clsBienBan_GiamDinh objBB = new Classes.clsBienBan_GiamDinh();
            int idBienBan = idGiamDinh;
            if (idGiamDinh > 0)
                objBB.BienBan_GiamDinh_Update(idGiamDinh, txtTieuDe.Text, txtGhiChu.Text, DateTime.Now, Global.glbUName, DateTime.Now);
            else
                idBienBan = Convert.ToInt32(objBB.BienBan_GiamDinh_Insert(txtSoBienBan.Text.Trim(), txtTieuDe.Text, txtGhiChu.Text, Global.glbUName, DateTime.Now, 102, true, sMaChiNhanh, idListnhap).Rows[0][0]);
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                if (idGiamDinh > 0)
                    objBB.BienBan_GiamDinh_CT_Update(fg.GetIntValue(r, "ID"), idBienBan, fg.GetIntValue(r, "ID_ChungLoaiTS"), fg.GetIntValue(r, "ID_TinhTrang"), Convert.ToString(fg.GetData(r, "GhiChu_fg")), fg.GetIntValue(r, "SoLuong"));
                else
                    objBB.BienBan_GiamDinh_CT_Insert(idBienBan, fg.GetIntValue(r, "ID_ChungLoaiTS"), fg.GetIntValue(r, "ID_TinhTrang"), Convert.ToString(fg.GetData(r, "GhiChu_fg")), fg.GetIntValue(r, "SoLuong"));
            }
            new Alert().ShowSuccess("Lưu biên bản giám định thành công");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
