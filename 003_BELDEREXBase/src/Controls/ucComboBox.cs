using System.ComponentModel;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// C1 list combo with the FieldName and FieldGroup of its data column. Its value is the code in
    /// the first column of the selected row, as Global.GetCode and Global.SetCmb read it.
    /// </summary>
    public class ucComboBox : C1.Win.C1List.C1Combo
    {
        [Description("Tên cột gán giá trị"), Category("Data")]
        public string FieldName { get; set; } = "";

        [Description("Nhóm của cột gán giá trị (tự định nghĩa)"), Category("Data")]
        public string FieldGroup { get; set; } = "";

        /// <summary>Selects the row whose first column equals value; no such row clears the selection.</summary>
        public void SetValue(object value)
        {
            this.SelectedIndex = this.FindStringExact(value == null ? "" : value.ToString(), 0, 0);
        }

        /// <summary>The first-column code of the selected row, or null when none is selected.</summary>
        public string GetValue()
        {
            return this.SelectedIndex < 0 ? null : this.Columns[0].CellText(this.SelectedIndex);
        }

        /// <summary>Removes all items; Tag is 0 meanwhile so RowChange handlers ignore the change.</summary>
        public void ClearCombo()
        {
            object tag = this.Tag;
            this.Tag = 0;
            this.ClearItems();
            this.SelectedIndex = -1;
            this.Tag = tag;
        }
    }
}
