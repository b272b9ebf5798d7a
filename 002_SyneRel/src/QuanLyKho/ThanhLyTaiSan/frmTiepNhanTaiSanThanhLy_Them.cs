using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;

namespace SyneRel.QuanLyKho.ThanhLyTaiSan
{
    /// <summary>
    /// "Thêm biên bản tiếp nhận tài sản thanh lý": the assets of a branch proposed for disposal and not yet
    /// received; the ticked ones make up a new receipt record (status 237, đang lập) received by the user.
    /// frmTiepNhanTaiSanThanhLy_Sua reuses it on an existing record, whose lines come ticked.
    /// </summary>
    public partial class frmTiepNhanTaiSanThanhLy_Them : Form
    {
        protected int idBienBan;

        public frmTiepNhanTaiSanThanhLy_Them()
        {
            InitializeComponent();
        }

        private void frmTiepNhanTaiSanThanhLy_Them_Load(object sender, EventArgs e)
        {
            dtpThoiGian.Value = Global.NgayLV();
            cbbChiNhanh.Properties.DataSource = new SyneRel.Classes.clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
            if (idBienBan <= 0) return;
            clsTL_BienBanTiepNhan objBB = new clsTL_BienBanTiepNhan();
            objBB.iID = idBienBan;
            DataTable dt = objBB.SelectOne();
            if (dt.Rows.Count == 0) return;
            txtTenBienBan.Text = dt.Rows[0]["TenBienBan"].ToString();
            txtNguoiBanGiao.Text = dt.Rows[0]["NguoiBanGiao"].ToString();
            txtGhiChu.Text = dt.Rows[0]["GhiChu"].ToString();
            dtpThoiGian.Value = (DateTime)dt.Rows[0]["ThoiGianTiepNhan"];
            cbbChiNhanh.EditValue = dt.Rows[0]["MaChiNhanh"].ToString();
            cbbChiNhanh.Properties.ReadOnly = true;
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null) return;
            clsTL_BienBanTiepNhan objBB = new clsTL_BienBanTiepNhan();
            DataTable dt = objBB.DanhSachTaiSanCanTiepNhan(cbbChiNhanh.EditValue.ToString());
            if (idBienBan > 0)
            {
                DataTable dtDaCo = objBB.TiepNhanMayThanhLy_ChiTiet(idBienBan);
                dtDaCo.Merge(dt);
                dt = dtDaCo;
            }
            fg.SetDataSource(dt, true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "")
            {
                MessageBox.Show("Thiếu thông tin: Chi nhánh", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtTenBienBan.Text.Trim() == "")
            {
                MessageBox.Show("Thiếu thông tin: Tên biên bản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTenBienBan.Focus();
                return;
            }
            int soChon = 0;
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++) if (fg.GetBoolValue(r, "Chon")) soChon++;
            if (soChon == 0)
            {
                MessageBox.Show("Hãy chọn tài sản tiếp nhận", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsTL_BienBanTiepNhan objBB = new clsTL_BienBanTiepNhan();
            if (idBienBan > 0)
            {
                objBB.iID = idBienBan;
                objBB.SelectOne();
            }
            else
            {
                objBB.sNguoiTiepNhan = Global.glbUName;
                objBB.bIsXacNhan = false;
                objBB.iTrangThai = 237;
            }
            objBB.sMaChiNhanh = cbbChiNhanh.EditValue.ToString();
            objBB.sTenBienBan = txtTenBienBan.Text.Trim();
            objBB.daThoiGianTiepNhan = dtpThoiGian.Value;
            objBB.sNguoiBanGiao = txtNguoiBanGiao.Text;
            objBB.sGhiChu = txtGhiChu.Text;
            if (idBienBan > 0) objBB.Update(); else objBB.Insert();
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                clsTL_BienBanTiepNhanCT objCT = new clsTL_BienBanTiepNhanCT();
                objCT.iID = fg.GetIntValue(r, "ID");
                if (fg.GetBoolValue(r, "Chon") && objCT.iID == 0)
                {
                    objCT.iIdBienBan = objBB.iID;
                    objCT.iIdTaiSan = fg.GetIntValue(r, "ID_TaiSan");
                    objCT.sGhiChu = Convert.ToString(fg.GetData(r, "GhiChu"));
                    objCT.Insert();
                }
                else if (!fg.GetBoolValue(r, "Chon") && objCT.iID > 0)
                    objCT.Delete();
            }
            new Alert().ShowSuccess("Lưu biên bản tiếp nhận thành công");
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
