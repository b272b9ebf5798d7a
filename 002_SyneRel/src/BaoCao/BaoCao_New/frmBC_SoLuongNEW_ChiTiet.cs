using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes;
using SyneRel.Classes.BaoCao;

namespace SyneRel.BaoCao.BaoCao_New
{
    /// <summary>
    /// Own assets of a branch (of one asset type) lent to outside units: the units with their counts, and the asset cards
    /// lent to the unit clicked. Opened from frmBC_SoLuong_New on the "Cho mượn đơn vị ngoài" column.
    /// </summary>
    public partial class frmBC_SoLuongNEW_ChiTiet : Form
    {
        public string MaChiNhanh;
        public int idLoaiTaiSan;

        public frmBC_SoLuongNEW_ChiTiet()
        {
            InitializeComponent();
        }

        private void frmBC_SoLuongNEW_ChiTiet_Load(object sender, EventArgs e)
        {
            DataTable cn = new clsHeThong_Append().Select_WMaChiNhanh(MaChiNhanh);
            if (cn.Rows.Count > 0) Text = "Cho đơn vị ngoài mượn - " + cn.Rows[0]["TenChiNhanh"];
            fg.SetDataSource(new clsBaoCao_New().BCSoLuong_ChoDonViNgoaiMuon(MaChiNhanh, idLoaiTaiSan), true);
            fg.AddSummaryRowAuto();
        }

        private void fg_Click(object sender, EventArgs e)
        {
            if (fg.Row < fg.Rows.Fixed || fg.Rows[fg.Row].IsNode) return;
            fgChiTiet.SetDataSource(new clsBaoCao_New().BCSoLuong_ChoDonViNgoaiMuon_ChiTiet(MaChiNhanh, idLoaiTaiSan,
                fg.GetIntValue(fg.Row, "ID_DonViNgoai_TT")), true);
        }
    }
}
