using System;
using System.Windows.Forms;

namespace SyneRel.DonHang.HanMuc
{
    public partial class frmTyGiaDoLa : Form
    {
        public frmTyGiaDoLa()
        {
            InitializeComponent();
        }
        private void btnApDung_Click(object sender, EventArgs e)
        {
            frmHanMucChiPhiPhuTung f = new frmHanMucChiPhiPhuTung();
            // Parsed with the current culture; empty or non-numeric text throws FormatException,
            // so the dialog stays open.
            f.tygiadola = Convert.ToDecimal(txtTyGia.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
