using System.Windows.Forms;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// Plain GroupBox of the BELDEREX control set; FormBase recognises it by its exact type.
    /// </summary>
    public class ucGroupBox : GroupBox
    {
    }
}
