using System;
using System.Windows.Forms;

namespace SyneRel.DonHang.HanMuc
{
    public partial class frmTyGiaDoLa : Form
    {
        public decimal tyGia;
        public frmTyGiaDoLa()
        {
            InitializeComponent();
        }
        private void btnApDung_Click(object sender, EventArgs e)
        {
            // Parsed with the current culture; empty or non-numeric text throws FormatException,
            // so the dialog stays open. The caller reads the rate back from tyGia.
            tyGia = Convert.ToDecimal(txtTyGia.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
