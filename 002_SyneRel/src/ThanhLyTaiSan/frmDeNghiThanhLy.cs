using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.QuanLyKho.ThanhLyTaiSan;

namespace SyneRel.ThanhLyTaiSan
{
    /// <summary>
    /// "Đề nghị thanh lý": a branch's disposal proposals of one round (lần đề nghị) with the assets marked in
    /// each. A new proposal opens frmDeNghiThanhLy_ThemTaiSan, an open one frmDeNghiThanhLy_CapNhat; a
    /// closed proposal (iddmTrangThai 1) feeds the disposal submission.
    /// </summary>
    public partial class frmDeNghiThanhLy : Form
    {
        public frmDeNghiThanhLy()
        {
            InitializeComponent();
        }

        private void frmDeNghiThanhLy_Load(object sender, EventArgs e)
        {
            Load_cbbLan();
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().ChiNhanhDuocPhanQuyen(Global.glbUName);
        }

        private void Load_cbbLan()
        {
            DataTable dt = new clsTL_LanThanhLy().SelectAll();
            cbbLan.Properties.DataSource = dt;
            if (dt.Rows.Count > 0) cbbLan.EditValue = dt.Rows[dt.Rows.Count - 1]["ID"];
        }

        private void Load_fg()
        {
            if (cbbChiNhanh.EditValue == null || cbbLan.EditValue == null) return;
            fg.SetDataSource(new clsTL_BienBanTiepNhan().DanhSachDeNghiThanhLy(cbbChiNhanh.EditValue.ToString(), Convert.ToInt32(cbbLan.EditValue)), true);
            Functions.Fg_ClearAll(fgChiTiet);
        }

        private void cbb_EditValueChanged(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void fg_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed) return;
            fgChiTiet.SetDataSource(new clsTL_BienBanTiepNhan().DeNghiThanhLy_ChiTiet(fg.GetIntValue(fg.Row, "ID"), 0), true);
        }

        private void btnThemLan_Click(object sender, EventArgs e)
        {
            clsTL_LanThanhLy objLan = new clsTL_LanThanhLy();
            objLan.sLanThanhLy = "Lần " + (new clsTL_LanThanhLy().SelectAll().Rows.Count + 1) + "/" + Global.NgayLV().Year;
            objLan.daNgayBatDauDeNghi = Global.NgayLV();
            objLan.daNgayKetThucDeNghi = Global.NgayLV().AddMonths(1);
            objLan.Insert();
            Load_cbbLan();
        }

        private void btnThemMoi_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbChiNhanh.Text == "" || cbbLan.EditValue == null)
            {
                MessageBox.Show("Hãy chọn chi nhánh và lần đề nghị", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string maChiNhanh = cbbChiNhanh.EditValue.ToString();
            DataTable dt = new clsTL_BienBanTiepNhan().ThemMoi(Convert.ToInt32(cbbLan.EditValue), maChiNhanh, Global.glbUName, 0, DateTime.Now);
            frmDeNghiThanhLy_ThemTaiSan frm = new frmDeNghiThanhLy_ThemTaiSan();
            frm.machinhanh = maChiNhanh;
            frm.id = Convert.ToInt32(dt.Rows[0][0]);
            frm.ShowDialog();
            Load_fg();
        }

        private void btnCapNhat_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn đề nghị muốn cập nhật");
                return;
            }
            if (fg.GetIntValue(fg.Row, "iddmTrangThai") == 1)
            {
                MessageBox.Show("Đề nghị đã chốt, không thể cập nhật");
                return;
            }
            frmDeNghiThanhLy_CapNhat frm = new frmDeNghiThanhLy_CapNhat();
            frm.idDeNghi = fg.GetIntValue(fg.Row, "ID");
            frm.ShowDialog();
            Load_fg();
        }

        private void btnChot_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn đề nghị muốn chốt");
                return;
            }
            new clsTL_BienBanTiepNhan().CapNhatTrangThai_DeNghi(fg.GetIntValue(fg.Row, "ID"), 1);
            new Alert().ShowSuccess("Đã chốt đề nghị thanh lý");
            Load_fg();
        }
    }
}
