using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyneRel.Classes;
using GlobalModuls;

namespace SyneRel.QuanLyKho.QR
{
    /// <summary>
    /// "QR CODE": the asset cards of a branch; the ticked cards are printed as QR labels, six to a page
    /// (rptQRcode_TheTaiSan_Cu), and marked as printed.
    /// </summary>
    public partial class frmTaiSanInQRCode : Form
    {
        public frmTaiSanInQRCode()
        {
            InitializeComponent();
        }

        private void frmTaiSanInQRCode_Load(object sender, EventArgs e)
        {
            DataTable dt = new clsDM_LoaiTaiSan().DanhSach();
            DataRow dr = dt.NewRow();
            dr["ID_LoaiTaiSan"] = 0;
            dr["TenLoai"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbbLoaiTS.Properties.DataSource = dt;
            cbbLoaiTS.EditValue = 0;
            cbbChiNhanh.SetDanhSachChiNhanhDuocPhanQuyen();
        }

        private void btnTaiDuLieu_Click(object sender, EventArgs e)
        {
            if (cbbChiNhanh.EditValue == null || cbbLoaiTS.EditValue == null) return;
            fg.SetDataSource(new clsTaiSan().TaiSanInQRCode_v2(Convert.ToInt32(cbbLoaiTS.EditValue), Convert.ToString(cbbChiNhanh.EditValue), 0,
                Global.glbUName, 0), true);
        }

        private void fg_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = fg.Cols[e.Col].Name != "Chon";
        }

        private void btnChonTatCa_Click(object sender, EventArgs e)
        {
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++) fg[i, "Chon"] = true;
        }

        private void btnInQR_Click(object sender, EventArgs e)
        {
            List<ThongTinTaiSan> lst = new List<ThongTinTaiSan>();
            List<int> lstId = new List<int>();
            for (int i = fg.Rows.Fixed; i < fg.Rows.Count; i++)
            {
                if (!fg.GetBoolValue(i, "Chon")) continue;
                ThongTinTaiSan item = new ThongTinTaiSan();
                item.TenTS = fg.GetDataDisplay(i, "TenTaiSan");
                item.HangSX = fg.GetDataDisplay(i, "TenHangSX");
                item.Nam = fg.GetDataDisplay(i, "NamSanXuat");
                item.SoMay = fg.GetDataDisplay(i, "SoMay");
                item.tenchinhanh = fg.GetDataDisplay(i, "TenChiNhanh");
                item.SoThe = fg.GetDataDisplay(i, "SoThe_TaiSan");
                lst.Add(item);
                lstId.Add(fg.GetIntValue(i, "ID_TaiSan"));
            }
            if (lst.Count == 0)
            {
                MessageBox.Show("Hãy chọn tài sản muốn in QR code", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The label report prints six cards; each batch of six is run on its own and its pages are gathered.
            rptQRcode_TheTaiSan_Cu rptIn = new rptQRcode_TheTaiSan_Cu();
            for (int k = 0; k < lst.Count; k += 6)
            {
                rptQRcode_TheTaiSan_Cu rpt = new rptQRcode_TheTaiSan_Cu();
                rpt.listTaiSan = lst.Skip(k).Take(6).ToList();
                rpt.TenChiNhanh = cbbChiNhanh.Text;
                rpt.Run();
                rptIn.Document.Pages.AddRange(rpt.Document.Pages);
            }
            clsTaiSan ts = new clsTaiSan();
            foreach (int id in lstId) ts.UpdateInQRCode(id);
            new TienIch.PreviewForm(rptIn.Document, this).Show();
            btnTaiDuLieu_Click(sender, e);
        }
    }
}
