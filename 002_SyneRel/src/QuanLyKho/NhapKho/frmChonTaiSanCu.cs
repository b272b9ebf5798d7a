using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.QuanLyKho.NhapKho
{
    /// <summary>
    /// "Chọn thẻ tài sản cũ": links existing asset cards of the line's kind, held in other warehouses, to a
    /// receipt line, up to the line's quantity.
    /// </summary>
    public partial class frmChonTaiSanCu : Form
    {
        public int idLoaiNhapKho;
        public int idPhieuNhap_chitiet;
        public int idkho;
        public int SLthietbi;
        public int iDchungloai;

        public frmChonTaiSanCu()
        {
            InitializeComponent();
        }

        private void frmChonTaiSanCu_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsKho_PhieuXuat_TaiSan().TheTaiSan_CoTheXuat_v2(iDchungloai, 0, 0);
            DataView dv = new DataView(dt, "ID_Kho_QuanLy IS NULL OR ID_Kho_QuanLy <> " + idkho, "", DataViewRowState.CurrentRows);
            fg.SetDataSource(dv.ToTable(), true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            int daCo = new clsKho_PhieuNhap_TaiSan().DanhSachTheTaiSan(idPhieuNhap_chitiet).Rows.Count;
            int soChon = 0;
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
                if (fg.GetBoolValue(i, "Chon")) soChon++;
            if (soChon == 0)
            {
                MessageBox.Show("Hãy chọn thẻ tài sản", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (daCo + soChon > SLthietbi)
            {
                MessageBox.Show("Số thẻ vượt quá số lượng nhập (" + SLthietbi + ")", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsKho_PhieuNhap pn = new clsKho_PhieuNhap();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
                if (fg.GetBoolValue(i, "Chon")) pn.ThemMoiChiTiet2(idPhieuNhap_chitiet, fg.GetIntValue(i, "ID_TaiSan"), "");
            new Alert().ShowSuccess("Lưu thành công!!!");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuy_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = fg.Cols[e.Col].Name != "Chon";
        }
    }
}
