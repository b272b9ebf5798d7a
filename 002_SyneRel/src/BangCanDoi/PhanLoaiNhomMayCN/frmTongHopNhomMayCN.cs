using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.PhanLoaiNhomMayCN
{
    /// <summary>
    /// "Phân loại máy công nghệ": the machine groups with the number of machines a managing branch has in each, the
    /// branch's machines (by default those without a group) to put into the selected group, and the machines of that
    /// group. A machine without a group of its own belongs to the group of its asset group (frmDongBoNhomMay_CN).
    /// </summary>
    public partial class frmTongHopNhomMayCN : Form
    {
        public frmTongHopNhomMayCN()
        {
            InitializeComponent();
        }

        private void frmTongHopNhomMayCN_Load(object sender, EventArgs e)
        {
            cbbChiNhanh.Properties.DataSource = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            cbbChiNhanh.EditValue = Global.glbMaChiNhanh;
            cbbLoaiTS.Properties.DataSource = new clsDM_LoaiTaiSan().DanhSach();
            LoadDuLieu();
        }

        private void cbbLoaiTS_EditValueChanged(object sender, EventArgs e)
        {
            cbbNhomTS.EditValue = null;
            cbbNhomTS.Properties.DataSource = new clsDM_NhomTaiSan().DanhSachTheoLoai(Id(cbbLoaiTS.EditValue));
        }

        private static int Id(object v) { return v == null || v == DBNull.Value || v.ToString() == "" ? 0 : Convert.ToInt32(v); }

        private string MaCN { get { return Convert.ToString(cbbChiNhanh.EditValue); } }

        private void LoadDuLieu()
        {
            int row = fgNhomMay.Row;
            clsNhomMayCN db = new clsNhomMayCN();
            fgNhomMay.SetDataSource(db.SoLuongMayCN(MaCN), true);
            if (row >= fgNhomMay.Rows.Fixed && row < fgNhomMay.Rows.Count) fgNhomMay.Row = row;
            fgTaiSan.SetDataSource(db.SelectAll_TaiSan_MayCN(MaCN, Id(cbbLoaiTS.EditValue), Id(cbbNhomTS.EditValue), chkDaPhanLoai.Checked), true);
            LoadChiTiet();
        }

        private int IdNhomMay { get { return fgNhomMay.Row >= fgNhomMay.Rows.Fixed ? fgNhomMay.GetIntValue(fgNhomMay.Row, "ID_NhomMay") : 0; } }

        private void LoadChiTiet()
        {
            if (IdNhomMay == 0) fgChiTiet.Rows.Count = fgChiTiet.Rows.Fixed;
            else fgChiTiet.SetDataSource(new clsNhomMayCN().TongHopNhomMayCN_TheoCN(IdNhomMay, MaCN), true);
        }

        private void btnGan_Click(object sender, EventArgs e)
        {
            if (IdNhomMay == 0)
            {
                MessageBox.Show("Chưa chọn nhóm máy!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int n = 0;
            for (int i = fgTaiSan.Rows.Fixed; i < fgTaiSan.Rows.Count; i++)
                if (fgTaiSan.GetBoolValue(i, "Chon"))
                {
                    new clsNhomMayCN().Update_NhomMayCN_For_TaiSan(fgTaiSan.GetIntValue(i, "ID_TaiSan"), IdNhomMay);
                    n++;
                }
            if (n == 0)
            {
                MessageBox.Show("Chưa chọn máy cần gán!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new Alert().ShowSuccess("Đã gán " + n + " máy vào nhóm " + fgNhomMay.GetDataDisplay(fgNhomMay.Row, "TenNhomMay"));
            LoadDuLieu();
        }

        private void btnBo_Click(object sender, EventArgs e)
        {
            int n = 0;
            for (int i = fgChiTiet.Rows.Fixed; i < fgChiTiet.Rows.Count; i++)
                if (fgChiTiet.GetBoolValue(i, "Chon"))
                {
                    new clsNhomMayCN().Update_NhomMayCN_NULL(fgChiTiet.GetIntValue(i, "ID_TaiSan"));
                    n++;
                }
            if (n == 0)
            {
                MessageBox.Show("Chưa chọn máy cần bỏ khỏi nhóm!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new Alert().ShowSuccess("Đã bỏ " + n + " máy khỏi nhóm");
            LoadDuLieu();
        }
    }
}
