using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// "Báo cáo đề nghị thanh lý": for a proposal round and asset type, the assets each branch proposed to dispose of, keep or
    /// transfer; prints rptBienBan_ThanhLy of the kind chosen for the selected branch (no branch row selected: the whole company).
    /// </summary>
    public partial class frmBaoCao_DeNghiThanhLy : Form
    {
        public frmBaoCao_DeNghiThanhLy()
        {
            InitializeComponent();
        }

        private void frmBaoCao_DeNghiThanhLy_Load(object sender, EventArgs e)
        {
            cbbLan.Properties.DataSource = new clsTL_LanThanhLy().SelectAll();
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow r = dt.NewRow();
            r[0] = 0;
            r[1] = "Tất cả";
            dt.Rows.InsertAt(r, 0);
            cbbLoaiTaiSan.Properties.DataSource = dt;
            cbbLoaiTaiSan.EditValue = 0;
            DataTable loai = new DataTable();
            loai.Columns.Add("ID", typeof(int));
            loai.Columns.Add("Ten", typeof(string));
            loai.Rows.Add(1, "Đề nghị thanh lý");
            loai.Rows.Add(2, "Đề nghị giữ lại");
            loai.Rows.Add(3, "Đề nghị điều chuyển");
            cbbLoaiDeNghi.Properties.DataSource = loai;
            cbbLoaiDeNghi.EditValue = 1;
        }

        private bool KiemTra()
        {
            if (cbbLan.EditValue == null || cbbLan.EditValue == DBNull.Value)
            {
                MessageBox.Show("Hãy chọn lần đề nghị thanh lý");
                return false;
            }
            return true;
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (!KiemTra()) return;
            fg.SetDataSource(new clsBaoCaoThietBi().BC_SoLuongTaiSan_DNTL_v4(Convert.ToInt32(cbbLan.EditValue), Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0)), true);
            fg.AddSummaryRowAuto();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            if (!KiemTra()) return;
            string ma = fg.Row < fg.Rows.Fixed || fg.Rows[fg.Row].IsNode ? "" : fg.GetDataDisplay(fg.Row, "MaChiNhanh");
            rptBienBan_ThanhLy rpt = new rptBienBan_ThanhLy(ma, Convert.ToInt32(cbbLoaiDeNghi.EditValue ?? 1), Convert.ToInt32(cbbLan.EditValue),
                Convert.ToInt32(cbbLoaiTaiSan.EditValue ?? 0));
            SyneRel.TienIch.PreviewForm preView = new SyneRel.TienIch.PreviewForm(rpt.Document, this);
            rpt.Run(true);
            preView.Show();
        }
    }
}
