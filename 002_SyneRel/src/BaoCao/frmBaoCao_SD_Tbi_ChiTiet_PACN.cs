using System;
using System.Windows.Forms;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao
{
    /// <summary>
    /// Item codes behind the plan demand (PACN) for one asset group at one branch in a period. Opened from
    /// frmBaoCao_SD_Tbi on a demand or difference column.
    /// </summary>
    public partial class frmBaoCao_SD_Tbi_ChiTiet_PACN : Form
    {
        public int idNhomTS;
        public string machinhanh;
        public DateTime tuNgay, denNgay;

        public frmBaoCao_SD_Tbi_ChiTiet_PACN()
        {
            InitializeComponent();
        }

        private void frmBaoCao_SD_Tbi_ChiTiet_PACN_Load(object sender, EventArgs e)
        {
            Text = string.Format("Nhu cầu PACN ({0:dd/MM/yyyy} - {1:dd/MM/yyyy})", tuNgay, denNgay);
            fg.SetDataSource(new clsBaoCaoThietBi().BaoCaoSuDung_NhuCauPACN(machinhanh, tuNgay, denNgay, idNhomTS), true);
        }
    }
}
