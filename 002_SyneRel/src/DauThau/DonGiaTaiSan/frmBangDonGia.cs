using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DauThau.DonGiaTaiSan
{
    /// <summary>
    /// "Đơn giá áp dụng": the unit price applied to each asset kind in a year (frmToTrinh's "Cập nhật đơn giá" prices
    /// proposals from it). Prices come from fully approved tenders or are entered here.
    /// </summary>
    public partial class frmBangDonGia : Form
    {
        public frmBangDonGia()
        {
            InitializeComponent();
        }

        private void frmBangDonGia_Load(object sender, EventArgs e)
        {
            numNam.Value = Global.NgayLV().Year;
            cbbNCC.Properties.DataSource = new clsDM_NhaCungCap().DanhSach();
            cbbLoaiDonGia.Properties.DataSource = new clsDT_HoSoDuThau().Select_LoaiDonGia();
            cbbLoaiTaiSan.Properties.DataSource = new clsDM_LoaiTaiSan().DanhSach();
        }

        private void LoadDonGia(object sender, EventArgs e)
        {
            int idLoai = Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0);
            if (sender == cbbLoaiTaiSan)
                cbbChungLoai.Properties.DataSource = idLoai > 0 ? new clsDM_ChungLoaiTS().DanhSachTheoNhom(idLoai, 0) : null;
            fg.SetDataSource(new clsDT_ChaoGia().DonGia((int)numNam.Value, idLoai), true);
        }

        private void fg_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed) return;
            cbbChungLoai.EditValue = fg.GetIntValue(fg.Row, "idChungLoai");
            numDonGia.Value = Convert.ToDecimal(fg.GetData(fg.Row, "DonGia") ?? 0);
            cbbNCC.EditValue = fg.GetData(fg.Row, "idNhaCungCap");
            cbbLoaiDonGia.EditValue = fg.GetData(fg.Row, "idLoaiDonGia");
            txtGhiChu.Text = fg.GetDataDisplay(fg.Row, "GhiChu");
        }

        private void Luu(int id)
        {
            if (cbbChungLoai.EditValue == null || cbbChungLoai.Text == "")
            {
                MessageBox.Show("Hãy chọn loại tài sản và tài sản cần đặt đơn giá", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (numDonGia.Value <= 0)
            {
                MessageBox.Show("Đơn giá phải lớn hơn 0", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsKHDT_DonGiaNhomTaiSan dg = new clsKHDT_DonGiaNhomTaiSan();
            dg.iID = id;
            dg.iIdLanDonGia = 0;
            dg.iNam = (int)numNam.Value;
            dg.iIdNhomTaiSan = Convert.ToInt32(((DataRowView)cbbChungLoai.GetSelectedDataRow())["ID_NhomTaiSan"]);
            dg.iIdChungLoai = Convert.ToInt32(cbbChungLoai.EditValue);
            dg.fDonGia = (double)numDonGia.Value;
            dg.iIdLoaiDonGia = Convert.ToInt32(cbbLoaiDonGia.EditValue ?? 1);
            dg.iIdNhaCungCap = Convert.ToInt32(cbbNCC.EditValue ?? 0);
            dg.sGhiChu = txtGhiChu.Text;
            if (id > 0) dg.Update(); else dg.Insert();
            new Alert().ShowSuccess("Lưu đơn giá thành công");
            LoadDonGia(fg, EventArgs.Empty);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            Luu(0);
        }

        private void btnSua_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn đơn giá cần sửa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Luu(fg.GetIntValue(fg.Row, "ID"));
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed)
            {
                MessageBox.Show("Hãy chọn đơn giá cần xóa", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Bạn có chắc chắn muốn xoá?", "Cảnh báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            new clsKHDT_DonGiaNhomTaiSan { iID = fg.GetIntValue(fg.Row, "ID") }.Delete();
            LoadDonGia(fg, EventArgs.Empty);
        }
    }
}
