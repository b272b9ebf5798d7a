using System;
using System.Windows.Forms;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// Equipment in use at one branch per asset group, with the same columns as frmBaoCao_DanhSach_TB_SuDung.
    /// </summary>
    public partial class frmBaoCao_DanhSach_TB_SuDung_ChiTiet : Form
    {
        public string maChiNhanh;

        public frmBaoCao_DanhSach_TB_SuDung_ChiTiet()
        {
            InitializeComponent();
        }

        private void frmBaoCao_DanhSach_TB_SuDung_ChiTiet_Load(object sender, EventArgs e)
        {
            fg.SetDataSource(new clsBaoCaoThietBi().spBaoCao_SoLuongThietBiTheoNhom(maChiNhanh, 0), true);
            fg.AddSummaryRowAuto();
        }
    }
}
