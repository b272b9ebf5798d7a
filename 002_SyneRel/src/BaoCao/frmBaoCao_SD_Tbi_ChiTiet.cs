using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao
{
    /// <summary>
    /// Equipment of one asset group at one branch: on hand, and in use (placed on a position). Opened from frmBaoCao_SD_Tbi
    /// on a "Hiện có" or "Đang sử dụng" column.
    /// </summary>
    public partial class frmBaoCao_SD_Tbi_ChiTiet : Form
    {
        public int idNhomTS;
        public string machinhanh;
        public DateTime tungay, denngay;

        public frmBaoCao_SD_Tbi_ChiTiet()
        {
            InitializeComponent();
        }

        private void frmBaoCao_SD_Tbi_ChiTiet_Load(object sender, EventArgs e)
        {
            DataTable cn = new clsHeThong_Append().Select_WMaChiNhanh(machinhanh);
            Text = "Sử dụng thiết bị " + (cn.Rows.Count > 0 ? cn.Rows[0]["TenChiNhanh"] : machinhanh)
                + string.Format(" ({0:dd/MM/yyyy} - {1:dd/MM/yyyy})", tungay, denngay);
            clsBaoCaoThietBi bc = new clsBaoCaoThietBi();
            fgHienCo.SetDataSource(bc.BaoCaoSuDung_TaiSabHienCo(idNhomTS, machinhanh), true);
            fgDangSD.SetDataSource(bc.BaoCaoSuDung_TaiSanDangSD(idNhomTS, machinhanh), true);
        }
    }
}
