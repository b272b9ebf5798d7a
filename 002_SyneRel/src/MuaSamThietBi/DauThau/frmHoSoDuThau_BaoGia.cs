using System;
using System.Windows.Forms;

namespace SyneRel.MuaSamThietBi.DauThau
{
    /// <summary>"Báo giá": the prices one bid quotes for the lines of its package's quantity list; clearing a price
    /// removes that quote.</summary>
    public partial class frmHoSoDuThau_BaoGia : Form
    {
        public int idGoiThau = 0;
        public int iDHoSo = 0;
        public string TenNCC = "";

        public frmHoSoDuThau_BaoGia()
        {
            InitializeComponent();
        }

        private void frmHoSoDuThau_BaoGia_Load(object sender, EventArgs e)
        {
            Text = "Báo giá - " + TenNCC;
            fg.SetDataSource(new clsDT_HoSoDuThau().DT_BaoGia(iDHoSo), true);
            fg.Cols["ID_DMLoaiDonGia"].DataMap = ToMap(new clsDT_HoSoDuThau().Select_LoaiDonGia());
        }

        private static System.Collections.Specialized.ListDictionary ToMap(System.Data.DataTable dt)
        {
            System.Collections.Specialized.ListDictionary map = new System.Collections.Specialized.ListDictionary();
            foreach (System.Data.DataRow r in dt.Rows) map.Add(Convert.ToInt16(r["ID_DMLoaiDonGia"]), r["TenLoaiDonGia"].ToString());
            return map;
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
                if (Convert.ToDouble(fg.GetData(r, "DonGia") ?? 0) < 0)
                {
                    MessageBox.Show("Đơn giá của " + fg.GetDataDisplay(r, "TenTaiSan") + " không được âm", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                clsDT_ChaoGia cg = new clsDT_ChaoGia();
                object id = fg.GetData(r, "ID");
                double dg = Convert.ToDouble(fg.GetData(r, "DonGia") ?? 0);
                if (id != null) cg.lID = Convert.ToInt64(id);
                if (dg == 0) { if (id != null) cg.Delete(); continue; }
                cg.iIdHoSo = iDHoSo;
                cg.lIdTienLuong = Convert.ToInt64(fg.GetData(r, "idTienLuong"));
                cg.fDonGia = dg;
                cg.siID_DMLoaiDonGia = Convert.ToInt16(fg.GetData(r, "ID_DMLoaiDonGia") ?? 1);
                cg.sThongTin = fg.GetDataDisplay(r, "ThongTin");
                cg.sGhiChu = fg.GetDataDisplay(r, "GhiChu");
                cg.bIsChon = false;
                if (id != null) cg.Update(); else cg.Insert();
            }
            new Alert().ShowSuccess("Lưu báo giá thành công");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
