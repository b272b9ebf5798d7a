using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// Equipment one branch rents and borrows from outside units. Opened from frmBaoCao_ThueMuonThietBi.
    /// </summary>
    public partial class frmBaoCao_ThueMuonTheoChiNhanh : Form
    {
        public string maChiNhanh;

        public frmBaoCao_ThueMuonTheoChiNhanh()
        {
            InitializeComponent();
        }

        private void frmBaoCao_ThueMuonTheoChiNhanh_Load(object sender, EventArgs e)
        {
            DataTable cn = new clsHeThong_Append().Select_WMaChiNhanh(maChiNhanh);
            if (cn.Rows.Count > 0) Text = "Thiết bị thuê / mượn: " + cn.Rows[0]["TenChiNhanh"];
            clsBaoCaoThietBi bc = new clsBaoCaoThietBi();
            fgThue.SetDataSource(bc.BaoCao_ThueThietBi_ChiNhanh(maChiNhanh), true);
            fgMuon.SetDataSource(bc.BaoCao_MuonThietBi_ChiNhanh(maChiNhanh), true);
        }
    }
}
