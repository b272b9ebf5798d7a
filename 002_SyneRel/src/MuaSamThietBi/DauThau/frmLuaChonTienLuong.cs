using System;
using System.Drawing;
using System.Windows.Forms;
using BELDEREX.Base.Controls;

namespace SyneRel.MuaSamThietBi.DauThau
{
    /// <summary>"Lựa chọn tiên lượng": the asset kinds of the package's asset type with the quantity to tender;
    /// a quantity of 0 takes the kind out of the package.</summary>
    public partial class frmLuaChonTienLuong : Form
    {
        public int idGoiThau = 0;

        public frmLuaChonTienLuong()
        {
            InitializeComponent();
        }

        private void frmLuaChonTienLuong_Load(object sender, EventArgs e)
        {
            fg.SetDataSource(new clsDT_GoiThau_Append().TienLuongTheoNhom(idGoiThau, 0), true);
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            fg.FinishEditing();
            int so = 0;
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                double sl = Convert.ToDouble(fg.GetData(r, "SoLuong") ?? 0);
                if (sl < 0)
                {
                    MessageBox.Show("Số lượng của " + fg.GetDataDisplay(r, "TenTaiSan") + " không được âm", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (sl > 0) so++;
            }
            if (so == 0)
            {
                MessageBox.Show("Hãy nhập số lượng cho tài sản cần đấu thầu", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int r = fg.Rows.Fixed; r < fg.Rows.Count; r++)
            {
                clsDT_TienLuong tl = new clsDT_TienLuong();
                object id = fg.GetData(r, "idTienLuong");
                double sl = Convert.ToDouble(fg.GetData(r, "SoLuong") ?? 0);
                if (id != null) tl.lID = Convert.ToInt64(id);
                if (id != null && sl == 0) { tl.Delete(); continue; }
                if (sl == 0) continue;
                tl.iIdGoiThau = idGoiThau;
                tl.iIdChungLoaiTaiSan = fg.GetIntValue(r, "idChungLoaiTaiSan");
                tl.fSoLuong = sl;
                tl.sGhiChu = fg.GetDataDisplay(r, "GhiChu");
                if (id != null) tl.Update(); else tl.Insert();
            }
            new Alert().ShowSuccess("Lưu tiên lượng thành công");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
