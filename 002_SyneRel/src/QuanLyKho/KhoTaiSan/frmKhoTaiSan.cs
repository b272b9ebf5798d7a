using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using SyneRel.QuanLyKho.DanhSachTaiSan;

namespace SyneRel.QuanLyKho.KhoTaiSan
{
    /// <summary>
    /// "Thông tin kho": what a warehouse holds, per asset kind (stock quantity and cards there), and the cards of the
    /// selected kind; a double-click on a card shows its details.
    /// </summary>
    public partial class frmKhoTaiSan : Form
    {
        private bool dangTai;

        public frmKhoTaiSan()
        {
            InitializeComponent();
        }

        private void frmKhoTaiSan_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow dr = dt.NewRow();
            dr["ID_LoaiTaiSan"] = 0;
            dr["TenLoai"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbbLoaiTS.Properties.DataSource = dt;
            cbbLoaiTS.EditValue = 0;
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
        }

        private void cbbChiNhanh_EditValueChanged(object sender, EventArgs e)
        {
            cbbKho.Properties.DataSource = new clsDM_KhoTaiSan().DanhSachKhoTaiSan(Convert.ToString(cbbChiNhanh.EditValue));
            cbbKho.EditValue = null;
            Load_fg();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            Load_fg();
        }

        private void Load_fg()
        {
            int idKho = Convert.ToInt32(cbbKho.EditValue);
            DataTable dt = idKho > 0 ? new clsKho_TaiSan().DanhSach(idKho, Convert.ToInt32(cbbLoaiTS.EditValue), 0) : new DataTable();
            dangTai = true;
            fg.SetDataSource(dt, true);
            dangTai = false;
            fg.AddSummaryRowAuto();
            Load_fgThe();
        }

        private void Load_fgThe()
        {
            int idChungLoai = fg.Row >= fg.Rows.Fixed && !fg.Rows[fg.Row].IsNode ? fg.GetIntValue(fg.Row, "ID_ChungLoaiTS") : -1;
            fgThe.SetDataSource(new clsKho_TaiSan().TheTaiSanTrongKho(Convert.ToInt32(cbbKho.EditValue), idChungLoai), true);
        }

        private void fg_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (!dangTai && e.NewRange.r1 != e.OldRange.r1) Load_fgThe();
        }

        private void fgThe_DoubleClick(object sender, EventArgs e)
        {
            if (fgThe.Row < fgThe.Rows.Fixed) return;
            frmSoMayTrongKho_ChiTietChungLoai frm = new frmSoMayTrongKho_ChiTietChungLoai();
            frm.idtaisan = fgThe.GetIntValue(fgThe.Row, "ID_TaiSan");
            frm.ShowDialog();
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
