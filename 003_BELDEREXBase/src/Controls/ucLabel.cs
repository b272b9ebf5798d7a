using System.ComponentModel;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// Label with the FieldName and FieldGroup of the data column it shows.
    /// </summary>
    public class ucLabel : DevExpress.XtraEditors.LabelControl
    {
        [Description("Tên cột gán giá trị"), Category("Data")]
        public string FieldName { get; set; } = "";

        [Description("Nhóm của cột gán giá trị (tự định nghĩa)"), Category("Data")]
        public string FieldGroup { get; set; } = "";
    }
}
