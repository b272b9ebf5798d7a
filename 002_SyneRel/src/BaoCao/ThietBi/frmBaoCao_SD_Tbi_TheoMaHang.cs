using System;
using System.Data;
using System.Windows.Forms;
using GlobalModuls;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// Equipment demand per item code ("mã hàng") of a branch and asset group in a period, against the equipment placed at
    /// the code's position.
    /// Opened from frmBaoCao_SD_Tbi ("Xem theo mã hàng").
    /// </summary>
    public partial class frmBaoCao_SD_Tbi_TheoMaHang : Form
    {
        public frmBaoCao_SD_Tbi_TheoMaHang()
        {
            InitializeComponent();
        }

        private void frmBaoCao_SD_Tbi_TheoMaHang_Load(object sender, EventArgs e)
        {
            DataTable cn = new clsHeThong_Append().GetDanhSach_ChiNhanh();
            DataRow r = cn.NewRow();
            r[0] = "";
            r[1] = "Tất cả";
            cn.Rows.InsertAt(r, 0);
            cbbChiNhanh.Properties.DataSource = cn;
            cbbChiNhanh.EditValue = "";
            DataTable nhom = new clsDM_NhomTaiSan().LoadDS();
            r = nhom.NewRow();
            r["ID_NhomTaiSan"] = 0;
            r["TenNhomTS"] = "Tất cả";
            nhom.Rows.InsertAt(r, 0);
            cbbNhomTS.Properties.DataSource = nhom;
            cbbNhomTS.EditValue = 0;
            dtpTuNgay.Value = Global.NgayLV().Date;
            dtpDenNgay.Value = dtpTuNgay.Value.AddDays(15);
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            fg.SetDataSource(new clsBaoCaoThietBi().XemTheoMaHang(Convert.ToString(cbbChiNhanh.EditValue), Convert.ToInt32(cbbNhomTS.EditValue ?? 0),
                dtpTuNgay.Value.Date, dtpDenNgay.Value.Date), true);
            fg.AddSummaryRowAuto();
        }
    }
}
