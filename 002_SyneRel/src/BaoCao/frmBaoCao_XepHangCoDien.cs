using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao
{
    /// <summary>
    /// "Xếp hạng cơ điện chi nhánh": per branch, its M&amp;E staff, the equipment it holds, how much of it is broken or poor,
    /// and the rank that follows (fewest broken first, then most equipment per staff member).
    /// </summary>
    public partial class frmBaoCao_XepHangCoDien : Form
    {
        public frmBaoCao_XepHangCoDien()
        {
            InitializeComponent();
        }

        private void frmBaoCao_XepHangCoDien_Load(object sender, EventArgs e)
        {
            DataTable cn = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            DataRow r = cn.NewRow();
            r[0] = "";
            r[1] = "Tất cả";
            cn.Rows.InsertAt(r, 0);
            cbbChiNhanh.Properties.DataSource = cn;
            cbbChiNhanh.EditValue = "";
            DateTime ngay = Global.NgayLV().Date;
            dtpTuNgay.Value = new DateTime(ngay.Year, ngay.Month, 1);
            dtpDenNgay.Value = ngay;
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (dtpTuNgay.Value.Date > dtpDenNgay.Value.Date)
            {
                MessageBox.Show("Từ ngày phải nhỏ hơn hoặc bằng đến ngày");
                return;
            }
            fg.SetDataSource(new clsBaoCaoThietBi().XepHangCoDien(Convert.ToString(cbbChiNhanh.EditValue), dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
        }
    }
}
