using System;
using System.Data;
using System.Windows.Forms;
using SyneRel.Classes.CanDoi;

namespace SyneRel.BangCanDoi.CanDoi
{
    /// <summary>
    /// "Điều chuyển bổ sung": covers the shortfall of one asset kind of a branch in a balancing run (detail idBCD_CT,
    /// receiving position idVT_Nhan) with machines from positions of the run's other branches that hold more than
    /// they need. The quantities typed per position are planned as transfers; their total may not exceed what is
    /// still missing, nor any position's surplus.
    /// </summary>
    public partial class frmDieuChuyen : Form
    {
        public int idChungLoaiTS { get; set; }
        public int idBCD_CT { get; set; }
        public int idVT_Nhan { get; set; }
        public int SL_CanBoSung { get; set; }
        public int nam { get; set; }
        public int thang { get; set; }
        public int lan { get; set; }
        public string maChiNhanh_Nhan { get; set; }
        private int daDieuChuyen;

        public frmDieuChuyen()
        {
            InitializeComponent();
        }

        private void frmDieuChuyen_Load(object sender, EventArgs e)
        {
            clsCanDoi db = new clsCanDoi();
            fgThua.SetDataSource(db.BangCanDoi_DanhSachCN_Thua(idChungLoaiTS, idBCD_CT), true);
            DataTable dt = db.pr_BangCanDoi_DieuChuyen_DanhSach2(nam, thang, lan, maChiNhanh_Nhan, idBCD_CT, idChungLoaiTS);
            fgDaDC.SetDataSource(dt, true);
            daDieuChuyen = 0;
            foreach (DataRow r in dt.Rows) daDieuChuyen += Convert.ToInt32(r["SoLuong"]);
            lblThongTin.Text = "Cần bổ sung: " + SL_CanBoSung + "    Đã điều chuyển: " + daDieuChuyen + "    Còn thiếu: " + (SL_CanBoSung - daDieuChuyen);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            int tong = 0;
            for (int i = fgThua.Rows.Fixed; i < fgThua.Rows.Count; i++)
            {
                int sl = fgThua.GetIntValue(i, "SL_DieuChuyen");
                if (sl < 0 || sl > fgThua.GetIntValue(i, "SL_Thua"))
                {
                    MessageBox.Show("Số lượng điều chuyển từ " + fgThua.GetDataDisplay(i, "TenViTri") + " vượt quá số lượng thừa!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                tong += sl;
            }
            if (tong == 0)
            {
                MessageBox.Show("Chưa nhập số lượng điều chuyển!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tong > SL_CanBoSung - daDieuChuyen)
            {
                MessageBox.Show("Số lượng điều chuyển vượt quá số lượng còn thiếu (" + (SL_CanBoSung - daDieuChuyen) + ")!", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsCanDoi db = new clsCanDoi();
            for (int i = fgThua.Rows.Fixed; i < fgThua.Rows.Count; i++)
            {
                int sl = fgThua.GetIntValue(i, "SL_DieuChuyen");
                if (sl > 0)
                    db.BangCanDoi_DieuChuyen_Insert(idBCD_CT, idChungLoaiTS, sl, maChiNhanh_Nhan, fgThua.GetDataDisplay(i, "MaChiNhanh"), fgThua.GetIntValue(i, "ID_ViTri"), idVT_Nhan);
            }
            new Alert().ShowSuccess("Thêm điều chuyển thành công!");
            DialogResult = DialogResult.OK;
        }
    }
}
