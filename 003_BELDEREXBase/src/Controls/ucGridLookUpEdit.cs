using System.ComponentModel;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// Grid look-up editor with the FieldName and FieldGroup of its data column.
    /// </summary>
    public class ucGridLookUpEdit : DevExpress.XtraEditors.GridLookUpEdit
    {
        [Description("Tên cột gán giá trị"), Category("Data")]
        public string FieldName { get; set; } = "";

        [Description("Nhóm của cột gán giá trị (tự định nghĩa)"), Category("Data")]
        public string FieldGroup { get; set; } = "";
    }
}
