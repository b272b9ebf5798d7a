using System.ComponentModel;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// Text editor that carries the name and group of the data column it fills (see FormBase).
    /// </summary>
    public class ucTextBox : DevExpress.XtraEditors.TextEdit
    {
        [Description("Tên cột gán giá trị"), Category("Data")]
        public string FieldName { get; set; } = "";

        [Description("Nhóm của cột gán giá trị (tự định nghĩa)"), Category("Data")]
        public string FieldGroup { get; set; } = "";
    }
}
