using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;

namespace SyneRel.DonHang.LapDonDatHang
{
    /// <summary>"Sửa đơn hàng": name, date and supplier of an order, and the quantity, price and note of its lines
    /// (ticked lines are removed).</summary>
    public partial class frmLapDonDatHang_Sua : Form
    {
        public int iDonHang = 0;

        public frmLapDonDatHang_Sua()
        {
            InitializeComponent();
        }

        private void frmLapDonDatHang_Sua_Load(object sender, EventArgs e)
        {
            cbbNCC.Properties.DataSource = new clsDM_NhaCungCap().DanhSach();
            clsDonDatHang dh = new clsDonDatHang();
            DataTable dt = dh.DonDatHang_SelectOne(iDonHang);
            if (dt.Rows.Count == 0) return;
            Text = "Sửa đơn hàng " + dt.Rows[0]["So_DonDatHang"];
            txtTenDonHang.Text = dt.Rows[0]["TenDonHang"].ToString();
            if (dt.Rows[0]["NgayDatHang"] != DBNull.Value) dtpNgayDatHang.Value = (DateTime)dt.Rows[0]["NgayDatHang"];
            cbbNCC.EditValue = dt.Rows[0]["ID_NhaCC"];
            DataTable ct = dh.DonDatHang_ChiTiet(iDonHang);
            ct.Columns.Add("Xoa", typeof(bool));
            fg.SetDataSource(ct, true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            string thieu = txtTenDonHang.Text.Trim() == "" ? "Tên đơn hàng" : cbbNCC.EditValue == null || cbbNCC.Text == "" ? "Nhà cung cấp" : "";
            if (thieu != "")
            {
                MessageBox.Show("Thiếu thông tin: " + thieu, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
                if (!fg.GetBoolValue(r, "Xoa") && Convert.ToDouble(fg.GetData(r, "SoLuong") ?? 0) <= 0)
                {
                    MessageBox.Show("Số lượng của " + fg.GetDataDisplay(r, "TenTaiSan") + " phải lớn hơn 0", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            clsDonDatHang dh = new clsDonDatHang();
            dh.DonDatHang_Update(iDonHang, txtTenDonHang.Text.Trim(), dtpNgayDatHang.Value.Date, Convert.ToInt32(cbbNCC.EditValue), Global.glbUName, DateTime.Now);
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                long id = Convert.ToInt64(fg.GetData(r, "ID"));
                if (fg.GetBoolValue(r, "Xoa")) dh.DonDatHang_ChiTiet_Delete(id);
                else dh.DonDatHang_ChiTiet_Update(id, Convert.ToDouble(fg.GetData(r, "SoLuong")), Convert.ToDouble(fg.GetData(r, "DonGia") ?? 0),
                    fg.GetDataDisplay(r, "GhiChu"));
            }
            new Alert().ShowSuccess("Cập nhật đơn hàng thành công");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
