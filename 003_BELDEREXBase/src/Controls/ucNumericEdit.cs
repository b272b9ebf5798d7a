using System.ComponentModel;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// Number editor with the FieldName and FieldGroup of its data column.
    /// </summary>
    public class ucNumericEdit : C1.Win.C1Input.C1NumericEdit
    {
        [Description("Tên cột gán giá trị"), Category("Data")]
        public string FieldName { get; set; } = "";

        [Description("Nhóm của cột gán giá trị (tự định nghĩa)"), Category("Data")]
        public string FieldGroup { get; set; } = "";
    }
}
