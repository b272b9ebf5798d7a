using System.Drawing;
using System.Windows.Forms;
using GlobalModuls;

namespace SyneRel.TroGiup.BoHuongDan
{
    /// <summary>
    /// "Hướng dẫn sử dụng phần mềm": the guide of this program ("ThietBi") read-only, as frmBHD_TrangChinh shows it,
    /// with a button that opens the guide editor frmSua_HuongDan.
    /// </summary>
    public class frmHuongDan_SuDung : HeThong.Forms.frmBHD_TrangChinh
    {
        public frmHuongDan_SuDung()
            : base(Global.glbConnectToDatabase_QUASANIX_QLTS, Global.glbConnectToDatabase_FENRIDOR, "ThietBi", Global.glbUName, false)
        {
            Text = "Hướng dẫn sử dụng phần mềm";
            Button btnSua = new Button { Name = "btnSua", Text = "Sửa hướng dẫn", Location = new Point(0, 3), Size = new Size(120, 26), UseVisualStyleBackColor = true };
            btnSua.Click += (s, e) => new HuongDan_SuDung.frmSua_HuongDan().ShowDialog();
            pnlQuyTrinh.Controls.Add(btnSua);
        }
    }
}
