// Stand-in for ComponentOne C1List (C1.Win.C1List.C1Combo), written from the program's calls: a ComboBox whose items
// are rows of columns, filled by AddItem("a|b") (AddItem mode) or from a DataTable (DataSource), with value and display
// columns picked by ValueMember/DisplayMember ("Column N" or a column name).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    public enum ComboStyleEnum { DropdownCombo, SimpleCombo, DropdownList }
    public enum DataModeEnum { Normal, AddItem, Storage }
    public enum MatchColEnum { CurrentMousePos, DisplayMember, Text, AllCols }

    public class C1DataColumn
    {
        readonly C1Combo _combo; readonly int _index;
        internal C1DataColumn(C1Combo combo, int index, string name) { _combo = combo; _index = index; DataField = Caption = name; }
        public string DataField { get; set; }
        public string Caption { get; set; }
        /// <summary>Text of this column in the given row; "" when the row does not exist.</summary>
        public string CellText(int row) => _combo.CellText(row, _index);
        public object CellValue(int row) => CellText(row);
    }

    public class C1DataColumnCollection
    {
        internal readonly List<C1DataColumn> _list = new List<C1DataColumn>();
        public int Count => _list.Count;
        public C1DataColumn this[int i] => _list[i];
        public C1DataColumn this[string name] => _list.Find(c => c.DataField == name) ?? _list.Find(c => c.Caption == name);
        public int IndexOf(string name) { var c = this[name]; return c == null ? -1 : _list.IndexOf(c); }
    }

    public class C1Combo : ComboBox, System.ComponentModel.ISupportInitialize
    {
        internal class Item
        {
            public readonly string[] Cells; readonly C1Combo _c;
            public Item(C1Combo c, string[] cells) { _c = c; Cells = cells; }
            public override string ToString() => _c.CellOf(this, _c.DisplayIndex);
        }
        string _display = "", _value = ""; ComboStyleEnum _style = ComboStyleEnum.DropdownCombo; bool _ro; object _ds;

        public C1Combo() { DropDownStyle = ComboBoxStyle.DropDown; }

        public C1DataColumnCollection Columns { get; } = new C1DataColumnCollection();
        public char AddItemSeparator { get; set; } = ';';
        public bool AutoCompletion { get; set; }
        public string Caption { get; set; } = "";
        public int CaptionHeight { get; set; }
        public bool CaptionVisible { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public bool ColumnHeaders { get; set; }
        public int ColumnWidth { get; set; }
        public int ContentHeight { get; set; }
        public DataModeEnum DataMode { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public int DefColWidth { get; set; }
        public Color EditorBackColor { get => BackColor; set => BackColor = value; }
        public Font EditorFont { get => Font; set => Font = value; }
        public Color EditorForeColor { get => ForeColor; set => ForeColor = value; }
        public int EditorHeight { get; set; }
        public bool ExtendRightColumn { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        public MatchColEnum MatchCol { get; set; }
        public long MatchEntryTimeout { get; set; }
        public Cursor MouseCursor { get => Cursor; set => Cursor = value; }
        public string PropBag { get; set; }
        public Color RowSubDividerColor { get; set; }
        public ComboStyleEnum ComboStyle { get => _style; set { _style = value; DropDownStyle = value == ComboStyleEnum.DropdownList ? ComboBoxStyle.DropDownList : value == ComboStyleEnum.SimpleCombo ? ComboBoxStyle.Simple : ComboBoxStyle.DropDown; } }
        public bool ReadOnly { get => _ro; set { _ro = value; TabStop = !value; } }
        public int ListCount => Items.Count;

        /// <summary>Raised when the selected row changes.</summary>
        public event EventHandler RowChange;

        public new string DisplayMember { get => _display; set { _display = value ?? ""; RefreshItems(); } }
        public new string ValueMember { get => _value; set => _value = value ?? ""; }
        internal int DisplayIndex => MemberIndex(_display, Columns.Count > 1 ? 1 : 0);
        int ValueIndex => MemberIndex(_value, 0);
        int MemberIndex(string member, int fallback)
        {
            int i = Columns.IndexOf(member);
            if (i >= 0) return i;
            if (member.StartsWith("Column ") && int.TryParse(member.Substring(7), out i) && i < Math.Max(Columns.Count, 1)) return i;
            return fallback;
        }
        internal string CellOf(Item it, int col) => col >= 0 && col < it.Cells.Length ? it.Cells[col] : "";
        internal string CellText(int row, int col) => row >= 0 && row < Items.Count ? CellOf((Item)Items[row], col) : "";
        void EnsureColumns(int n) { while (Columns.Count < n) Columns._list.Add(new C1DataColumn(this, Columns.Count, "Column " + Columns.Count)); }

        /// <summary>Adds a row; its cells are separated by AddItemSeparator.</summary>
        public void AddItem(string item)
        {
            var cells = (item ?? "").Split(AddItemSeparator);
            EnsureColumns(cells.Length);
            Items.Add(new Item(this, cells));
        }
        public void ClearItems() { Items.Clear(); Text = ""; }
        public void CloseCombo() { DroppedDown = false; }
        public void OpenCombo() { DroppedDown = true; }

        /// <summary>Rows of a DataTable or DataView; the columns take the table's column names.</summary>
        public new object DataSource
        {
            get => _ds;
            set
            {
                _ds = value;
                var dv = value as DataView ?? (value as DataTable)?.DefaultView;
                BeginUpdate(); Items.Clear(); Columns._list.Clear();
                if (dv != null)
                {
                    foreach (DataColumn dc in dv.Table.Columns) Columns._list.Add(new C1DataColumn(this, Columns.Count, dc.ColumnName));
                    foreach (DataRowView r in dv) { var cells = new string[dv.Table.Columns.Count]; for (int i = 0; i < cells.Length; i++) cells[i] = Convert.ToString(r[i]); Items.Add(new Item(this, cells)); }
                }
                EndUpdate();
                SelectedIndex = Items.Count > 0 ? 0 : -1;
            }
        }

        /// <summary>Index of the first row from start whose cell in column col equals text (case-insensitive), or -1.</summary>
        public int FindStringExact(string text, int start, int col)
        {
            for (int i = Math.Max(0, start); i < Items.Count; i++) if (string.Equals(CellText(i, col), text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }
        public new int FindStringExact(string text) => FindStringExact(text, 0, DisplayIndex);

        /// <summary>Value-column text of the selected row (null when none); setting selects the row holding that value.</summary>
        public new object SelectedValue
        {
            get => SelectedIndex < 0 ? null : CellText(SelectedIndex, ValueIndex);
            set => SelectedIndex = value == null ? -1 : FindStringExact(Convert.ToString(value), 0, ValueIndex);
        }
        /// <summary>Display-column text of the selected row.</summary>
        public new string SelectedText { get => SelectedIndex < 0 ? "" : CellText(SelectedIndex, DisplayIndex); set => SelectedIndex = FindStringExact(value, 0, DisplayIndex); }

        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RowChange?.Invoke(this, e); }
        protected override void OnDropDown(EventArgs e) { if (_ro) BeginInvoke((Action)(() => DroppedDown = false)); base.OnDropDown(e); }
        protected override void OnKeyDown(KeyEventArgs e) { if (_ro) e.Handled = true; else base.OnKeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_ro) { e.Handled = true; return; }
            if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar); else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            base.OnKeyPress(e);
        }
        protected override void OnMouseWheel(MouseEventArgs e) { if (!_ro) base.OnMouseWheel(e); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
