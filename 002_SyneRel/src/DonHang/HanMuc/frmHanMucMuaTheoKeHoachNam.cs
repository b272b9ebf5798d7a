using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.HanMuc
{
    /// <summary>
    /// "Hạn mức mua theo kế hoạch năm": for a year and branch, the quantity of each equipment group the plan allows,
    /// what buy proposals of the year already ask for, and what is left; the limits are edited in the grid.
    /// </summary>
    public partial class frmHanMucMuaTheoKeHoachNam : Form
    {
        public frmHanMucMuaTheoKeHoachNam()
        {
            InitializeComponent();
        }

        private void frmHanMucMuaTheoKeHoachNam_Load(object sender, EventArgs e)
        {
            numNam.Value = Global.NgayLV().Year;
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().GetDanhSach_ChiNhanh();
        }

        private void LoadHanMuc(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "") return;
            fg.SetDataSource(new clsHanMucChiPhiTheoKeHoach().DanhSach((int)numNam.Value, cbbChiNhanh.EditValue.ToString()), true);
            fgChiTiet.ClearRows();
        }

        private void fg_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed || cbbChiNhanh.EditValue == null) return;
            fgChiTiet.SetDataSource(new clsHanMucChiPhiTheoKeHoach().LuaChonThietBiTheoKHDT((int)numNam.Value, cbbChiNhanh.EditValue.ToString(), 0,
                fg.GetIntValue(fg.Row, "ID_NhomTaiSan")), true);
        }

        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            fg[e.Row, "SoLuongConLai"] = fg.GetIntValue(e.Row, "SoLuongHanMuc") - Convert.ToDouble(fg.GetData(e.Row, "SoLuongDaMua") ?? 0);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "")
            {
                MessageBox.Show("Thiếu thông tin: Chi nhánh", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
                if (fg.GetIntValue(r, "SoLuongHanMuc") < 0)
                {
                    MessageBox.Show("Hạn mức của nhóm " + fg.GetDataDisplay(r, "TenNhomTS") + " không được âm", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            int nam = (int)numNam.Value;
            clsHanMucDauTuThietBi hm = new clsHanMucDauTuThietBi();
            DataTable dt = hm.DanhSachTheoNam(nam);
            int idDinhMuc;
            if (dt.Rows.Count > 0) idDinhMuc = Convert.ToInt32(dt.Rows[0]["ID"]);
            else
            {
                hm.iIdLanCanDoi = 0;
                hm.daNgayTongHop = new DateTime(nam, 1, 1);
                hm.sNguoiTongHop = Global.glbUName;
                hm.iIdTrangThai = 0;
                hm.Insert();
                idDinhMuc = hm.iID.Value;
            }
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
                hm.UpdateSoLuong(cbbChiNhanh.EditValue.ToString(), idDinhMuc, fg.GetIntValue(r, "ID_NhomTaiSan"), fg.GetIntValue(r, "SoLuongHanMuc"));
            new Alert().ShowSuccess("Lưu hạn mức thành công");
            LoadHanMuc(sender, e);
        }
    }
}
