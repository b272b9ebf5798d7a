/*
 * Form whose constructor only builds the designer-defined layout.
 */
using System.Windows.Forms;

namespace SyneRel.TroGiup.HuongDan_SuDung
{
    public partial class frmSua_HuongDan : Form
    {
        public frmSua_HuongDan()
        {
            InitializeComponent();
        }
    }
}
