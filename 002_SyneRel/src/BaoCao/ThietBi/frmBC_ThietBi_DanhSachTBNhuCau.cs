using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// The item codes (mã hàng) behind one "Nhu cầu PACN" cell of frmBC_ThietBi: the rows of dt of one branch ("0" = all) and
    /// machine type.
    /// </summary>
    public partial class frmBC_ThietBi_DanhSachTBNhuCau : Form
    {
        private readonly DataTable dt;

        public frmBC_ThietBi_DanhSachTBNhuCau(DataTable dt, string maChiNhanh, string idLoaiMay)
        {
            InitializeComponent();
            this.dt = dt.Clone();
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => (maChiNhanh == "0" || r["MaChiNhanh"].ToString() == maChiNhanh)
                && r["ID_LoaiMay"].ToString() == idLoaiMay))
                this.dt.ImportRow(r);
        }

        private void frmBC_ThietBi_DanhSachTBNhuCau_Load(object sender, System.EventArgs e)
        {
            fg.SetDataSource(dt, true);
            fg.AddSummaryRowAuto();
        }
    }
}
