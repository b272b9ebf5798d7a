using System.Drawing;
using System.Windows.Forms;

namespace SyneRel.Component
{
    /// <summary>One headline tile of the overview: a caption and a large number.</summary>
    public partial class ucSoLuong : UserControl
    {
        public ucSoLuong()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }
}
