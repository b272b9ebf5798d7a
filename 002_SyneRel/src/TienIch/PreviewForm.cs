using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;

namespace SyneRel.TienIch
{
    /// <summary>The program's report preview: the one of HeThong (pages, print, export to PDF) under the name the screens use.</summary>
    public class PreviewForm : HeThong.Forms.TienIch.PreviewForm
    {
        public PreviewForm(Document document, Form caller) : base(document, caller) { }
    }
}
