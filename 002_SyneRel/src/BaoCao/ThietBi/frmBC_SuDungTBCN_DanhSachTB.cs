using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyneRel.BaoCao.ThietBi
{
    /// <summary>
    /// The equipment list behind one cell of frmBC_ThietBi: the rows of dt of one branch ("0" = all) and machine type.
    /// bHienPhongBan / hienViTri show the department and position columns (in-use lists).
    /// </summary>
    public partial class frmBC_SuDungTBCN_DanhSachTB : Form
    {
        public bool bHienPhongBan, hienViTri;
        private readonly DataTable dt;

        public frmBC_SuDungTBCN_DanhSachTB(DataTable dt, string maChiNhanh, string idLoaiMay)
        {
            InitializeComponent();
            this.dt = dt.Clone();
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => (maChiNhanh == "0" || r["MaChiNhanh"].ToString() == maChiNhanh)
                && r["ID_LoaiMay"].ToString() == idLoaiMay))
                this.dt.ImportRow(r);
        }

        private void frmBC_SuDungTBCN_DanhSachTB_Load(object sender, System.EventArgs e)
        {
            fg.Cols["TenPhongBan"].Visible = bHienPhongBan;
            fg.Cols["TenViTri"].Visible = hienViTri;
            fg.SetDataSource(dt, true);
            Text = "Danh sách thiết bị (" + dt.Rows.Count + ")";
        }
    }
}
