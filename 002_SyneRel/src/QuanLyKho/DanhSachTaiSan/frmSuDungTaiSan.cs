using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.DanhSachTaiSan
{
    /// <summary>
    /// "Sử dụng tài sản": the assets a branch manages, by using branch; the year of use and the state are edited in the
    /// grid and saved at once.
    /// </summary>
    public partial class frmSuDungTaiSan : Form
    {
        public frmSuDungTaiSan()
        {
            InitializeComponent();
        }

        private void frmSuDungTaiSan_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow dr = dt.NewRow();
            dr["ID_LoaiTaiSan"] = 0;
            dr["TenLoai"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbbLoaiTS.Properties.DataSource = dt;
            cbbLoaiTS.EditValue = 0;
            DataTable dtSD = new clsDM_ChiNhanh_Append().DanhSach();
            dr = dtSD.NewRow();
            dr["MaChiNhanh"] = "";
            dr["TenChiNhanh"] = "Tất cả";
            dtSD.Rows.InsertAt(dr, 0);
            cbbChiNhanhSD.Properties.DataSource = dtSD;
            cbbChiNhanhSD.EditValue = "";
            fg.LoadDataMap("iddmTrangThai", new clsDanhMucChung().DanhSachTheoNhom("TrangThai_TaiSan"), "ID", "TenDanhMuc", false);
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbLoaiTS.EditValue == null || cbbChiNhanhSD.EditValue == null) return;
            fg.SetDataSource(new clsTaiSan().DanhSachTaiSan_TheoChiNhanh_v2(Convert.ToInt32(cbbLoaiTS.EditValue), 0,
                Convert.ToString(cbbChiNhanh.EditValue), Convert.ToString(cbbChiNhanhSD.EditValue), 0), true);
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            string col = fg.Cols[e.Col].Name;
            e.Cancel = col != "NamSuDung" && col != "iddmTrangThai";
        }

        private void fg_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            clsTaiSan ts = new clsTaiSan();
            int idTaiSan = fg.GetIntValue(e.Row, "ID_TaiSan");
            if (fg.Cols[e.Col].Name == "NamSuDung")
            {
                int nam = fg.GetIntValue(e.Row, "NamSuDung");
                if (nam < 1900 || nam > DateTime.Now.Year)
                {
                    MessageBox.Show("Năm sử dụng không hợp lệ", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ts.UpdateNamSD(nam, idTaiSan);
            }
            else
            {
                ts.Update_TrangThai(fg.GetIntValue(e.Row, "iddmTrangThai"), idTaiSan);
            }
            new Alert().ShowSuccess("Lưu thành công!!!");
        }
    }
}
