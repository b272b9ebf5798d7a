using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyneRel.Classes;

namespace SyneRel.Component
{
    /// <summary>
    /// One branch tile of ucDashboard1: the branch caption and its machine counts (pr_TongQuanMMTB rows NoiDung, SoLuong)
    /// for the chosen asset kind, type and group. An empty sMaChiNhanh counts the whole company.
    /// </summary>
    public class ucDashboardItem1 : UserControl
    {
        public int idChungLoai, idLoaiTS, idNhomTS;
        public string sMaChiNhanh = "";
        public Label lblChiNhanh = new Label { Dock = DockStyle.Top, Height = 24, BackColor = Color.SteelBlue, ForeColor = Color.White,
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
        private readonly Label lblSoLieu = new Label { Dock = DockStyle.Fill, BackColor = Color.Transparent, Padding = new Padding(6, 4, 6, 4) };

        public ucDashboardItem1()
        {
            Size = new Size(280, 120);
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = Color.White;
            Controls.Add(lblSoLieu);
            Controls.Add(lblChiNhanh);
        }

        public void LoadData()
        {
            DataTable dt = new clsTongQuan_Append().TongQuanMMTB(idChungLoai, sMaChiNhanh, idLoaiTS, idNhomTS);
            string s = "";
            foreach (DataRow r in dt.Rows)
                s += r["NoiDung"] + ": " + string.Format("{0:#,0}", r["SoLuong"]) + "\n";
            lblSoLieu.Text = s;
        }
    }
}
