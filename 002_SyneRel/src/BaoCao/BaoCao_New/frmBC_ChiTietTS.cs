using System;
using System.Windows.Forms;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.BaoCao_New
{
    /// <summary>
    /// Asset cards a branch holds from one outside unit (of one asset type): loai 1 borrowed, 2 rented.
    /// Opened from frmBC_ThueMuon_New by double-clicking a unit.
    /// </summary>
    public partial class frmBC_ChiTietTS : Form
    {
        private readonly string maCN;
        private readonly int idLoaiTS, idDonViNgoai, loai;

        public frmBC_ChiTietTS(string maCN, int idLoaiTS, int idDonViNgoai, int loai)
        {
            InitializeComponent();
            this.maCN = maCN;
            this.idLoaiTS = idLoaiTS;
            this.idDonViNgoai = idDonViNgoai;
            this.loai = loai;
            Text = loai == 1 ? "Thiết bị mượn đơn vị ngoài" : "Thiết bị thuê đơn vị ngoài";
        }

        private void frmBC_ChiTietTS_Load(object sender, EventArgs e)
        {
            clsBaoCao_New bc = new clsBaoCao_New();
            fg.SetDataSource(loai == 1 ? bc.BCThueMuon_Muon_TheoDonViNgoai_ChiTiet(maCN, idLoaiTS, idDonViNgoai)
                : bc.BCThueMuon_Thue_TheoDonViNgoai_ChiTiet(maCN, idLoaiTS, idDonViNgoai), true);
        }
    }
}
