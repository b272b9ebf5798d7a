// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid.C1FlexGrid), written from the program's calls:
// editing, subtotals and the outline, sorting, filtering, sizing, data binding, clipboard, ColumnInfo,
// and the Excel (ClosedXML) and XML files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ClosedXML.Excel;

namespace C1.Win.C1FlexGrid
{
    [Flags] public enum SortFlags { None = 0, Ascending = 1, Descending = 2 }

    public partial class C1FlexGrid
    {
        #region Editing
        Control _editor; bool _editing; int _er = -1, _ec = -1;
        class MapItem { public object Key, Text; public override string ToString() => Convert.ToString(Text); }

        bool CanEdit(int r, int c) => AllowEditing && r >= Rows.Fixed && c >= Cols.Fixed && r < Rows.Count && c < Cols.Count && Rows[r].AllowEditing && Cols[c].AllowEditing && Cols[c].Visible;
        internal bool IsCheckCell(int r, int c) => r >= Rows.Fixed && c >= Cols.Fixed && r < Rows.Count && c < Cols.Count && Rows[r]._node == null && CellDataMap(r, c) == null && (CellDataType(r, c) == typeof(bool) || GetData(r, c) is bool);

        public bool StartEditing() => StartEditing(_row, _col);
        /// <summary>Raises BeforeEdit and, unless cancelled, opens the editor over the cell and raises StartEdit.</summary>
        public bool StartEditing(int row, int col)
        {
            if (_editing && !FinishEditing(false)) return false;
            if (!CanEdit(row, col)) return false;
            var e = new RowColEventArgs(row, col); OnBeforeEdit(e);
            if (e.Cancel) return false;
            _editing = true; _er = row; _ec = col;
            if (!IsCheckCell(row, col))
            {
                _editor = CreateEditor(row, col);
                ShowCell(row, col);
                var rc = Rectangle.Intersect(GetCellRect(row, col), View);
                _editor.Bounds = rc;
                Controls.Add(_editor); _editor.BringToFront();
                if (Visible && IsHandleCreated) _editor.Focus();
            }
            OnStartEdit(new RowColEventArgs(row, col));
            return true;
        }

        Control CreateEditor(int r, int c)
        {
            object v = GetData(r, c); var map = CellDataMap(r, c); string list = Cols[c].ComboList;
            Control ed;
            if (map != null)
            {
                var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                foreach (DictionaryEntry de in map) { cb.Items.Add(new MapItem { Key = de.Key, Text = de.Value }); if (Convert.ToString(de.Key) == Convert.ToString(v)) cb.SelectedIndex = cb.Items.Count - 1; }
                ed = cb;
            }
            else if (list != "" && list != "...")
            {
                bool free = list.StartsWith("|");
                var cb = new ComboBox { DropDownStyle = free ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
                cb.Items.AddRange(list.TrimStart('|').Split('|'));
                if (free) cb.Text = Convert.ToString(v); else cb.SelectedItem = Convert.ToString(v);
                ed = cb;
            }
            else if (CellDataType(r, c) == typeof(DateTime))
            {
                var dp = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = Cols[c].Format != "" ? Cols[c].Format : "dd/MM/yyyy" };
                if (v is DateTime d) dp.Value = d;
                ed = dp;
            }
            else ed = new TextBox { Text = Convert.ToString(v, CultureInfo.CurrentCulture), Multiline = false };
            if (ed is ComboBox lc && lc.DropDownStyle == ComboBoxStyle.DropDownList)
                lc.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar)) { SeekItem(lc, e.KeyChar); e.Handled = true; } };
            ed.Font = GetCellStyleDisplay(r, c).Font ?? Font;
            ed.Leave += (s, e) => { if (_editing && _editor == s && !FinishEditing(false)) FinishEditing(true); };
            return ed;
        }

        string _seek = ""; DateTime _seekAt;
        /// <summary>A drop-down list picks the first item starting with the keys typed in quick succession.</summary>
        void SeekItem(ComboBox cb, char ch)
        {
            _seek = (DateTime.Now - _seekAt).TotalMilliseconds < 1000 ? _seek + ch : ch.ToString(); _seekAt = DateTime.Now;
            for (int i = 0; i < cb.Items.Count; i++)
                if (cb.GetItemText(cb.Items[i]).StartsWith(_seek, StringComparison.CurrentCultureIgnoreCase)) { cb.SelectedIndex = i; return; }
        }

        object EditorValue()
        {
            switch (_editor)
            {
                case ComboBox cb when cb.SelectedItem is MapItem mi: return mi.Key;
                case ComboBox cb: return cb.Text;
                case DateTimePicker dp: return dp.Value;
                default: return _editor?.Text;
            }
        }

        public void FinishEditing() => FinishEditing(false);
        /// <summary>Closes the editor. Unless cancelled, raises ValidateEdit, stores the value and raises AfterEdit.</summary>
        public bool FinishEditing(bool cancel)
        {
            if (!_editing) return true;
            if (cancel || _editor == null) { CloseEditor(); return true; }
            if (!TryConvert(EditorValue(), CellDataType(_er, _ec), out object v)) return false;
            var ve = new ValidateEditEventArgs(_er, _ec); OnValidateEdit(ve);
            if (ve.Cancel) return false;
            int r = _er, c = _ec;
            CloseEditor();
            SetData(r, c, v);
            OnAfterEdit(new RowColEventArgs(r, c));
            return true;
        }
        void CloseEditor()
        {
            var ed = _editor; _editor = null; _editing = false;
            if (ed != null) { bool f = ed.ContainsFocus; Controls.Remove(ed); ed.Dispose(); if (f) Focus(); }
            Invalidate();
        }
        void ToggleCheck(int r, int c)
        {
            if (!CanEdit(r, c)) return;
            var e = new RowColEventArgs(r, c); OnBeforeEdit(e); if (e.Cancel) return;
            var ve = new ValidateEditEventArgs(r, c); OnValidateEdit(ve); if (ve.Cancel) return;
            SetData(r, c, !(GetData(r, c) is bool b && b));
            OnAfterEdit(new RowColEventArgs(r, c));
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (_editing && _editor != null)
            {
                bool combo = _editor is ComboBox cb && cb.DroppedDown;
                switch (keyData)
                {
                    case Keys.Escape: if (!combo) { FinishEditing(true); return true; } break;
                    case Keys.Enter: if (FinishEditing(false)) { Focus(); DoKeyAction(KeyActionEnter); } return true;
                    case Keys.Tab: case Keys.Shift | Keys.Tab: if (FinishEditing(false)) { Focus(); DoKeyAction(KeyActionEnum.MoveAcross, keyData != Keys.Tab); } return true;
                    case Keys.Up: case Keys.Down: if (_editor is TextBox && FinishEditing(false)) { Focus(); Select(NextRow(_row, keyData == Keys.Up ? -1 : 1), _col); return true; } break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Subtotals and outline
        readonly List<object[]> _subCalls = new List<object[]>();

        public void Subtotal(AggregateEnum aggregate) => Subtotal(aggregate, 0, -1, -1, -1, null);
        public void Subtotal(AggregateEnum aggregate, int level, int groupOn, int totalOn, string caption) => Subtotal(aggregate, level, groupOn, groupOn, totalOn, caption);
        /// <summary>
        /// Inserts (or reuses) a node row above each run of data rows with equal values in columns groupFrom..groupTo
        /// (all rows when groupFrom is -1) and writes the aggregate of column totalOn into it. Clear removes the subtotal rows.
        /// </summary>
        public void Subtotal(AggregateEnum aggregate, int level, int groupFrom, int groupTo, int totalOn, string caption)
        {
            if (aggregate == AggregateEnum.Clear)
            {
                _subCalls.Clear();
                for (int i = Rows.Count - 1; i >= Rows.Fixed; i--) if (Rows[i]._node != null && Rows[i]._node._subtotal) { Rows[i]._grid = null; Rows[i]._index = -1; Rows._list.RemoveAt(i); }
                Rows.Changed();
                return;
            }
            if (aggregate == AggregateEnum.None) return;
            _subCalls.Add(new object[] { aggregate, level, groupFrom, groupTo, totalOn, caption });
            BeginUpdate();
            try
            {
                int capCol = Tree.Column >= Cols.Fixed && Tree.Column < Cols.Count ? Tree.Column : groupFrom >= 0 ? groupFrom : FirstVisibleCol();
                int i = Rows.Fixed;
                while (i < Rows.Count)
                {
                    if (Rows[i]._node != null) { i++; continue; }
                    int start = i, end = i; string key = GroupKey(i, groupFrom, groupTo);
                    for (int k = i + 1; k < Rows.Count; k++)
                    {
                        var n = Rows[k]._node;
                        if (n != null) { if (n.Level <= level || !n._subtotal) break; continue; }
                        if (GroupKey(k, groupFrom, groupTo) != key) break;
                        end = k;
                    }
                    int p = start - 1;
                    while (p >= Rows.Fixed && Rows[p]._node != null && Rows[p]._node._subtotal && Rows[p]._node.Level > level) p--;
                    Row node; bool added = false;
                    if (p >= Rows.Fixed && Rows[p]._node != null && Rows[p]._node._subtotal && Rows[p]._node.Level == level) node = Rows[p];
                    else { Rows.InsertNode(p + 1, level)._subtotal = true; node = Rows[p + 1]; start++; end++; added = true; }
                    if (totalOn >= 0 && totalOn < Cols.Count) SetData(node.Index, totalOn, Aggregate(aggregate, start, end, totalOn));
                    if (caption != null && capCol >= 0 && capCol != totalOn)
                    {
                        string text;
                        try { text = string.Format(caption, groupFrom >= 0 ? GetDataDisplay(start, groupFrom) : ""); } catch (FormatException) { text = caption; }
                        SetData(node.Index, capCol, text, false);
                    }
                    if (added) OnAfterSubtotal(new SubtotalEventArgs(node.Index, level));
                    i = end + 1;
                }
            }
            finally { EndUpdate(); }
        }
        string GroupKey(int r, int c1, int c2)
        {
            if (c1 < 0) return "";
            var sb = new StringBuilder();
            for (int c = c1; c <= Math.Max(c1, c2); c++) sb.Append(GetDataDisplay(r, c)).Append('\u0001');
            return sb.ToString();
        }
        object Aggregate(AggregateEnum a, int r1, int r2, int col)
        {
            var vals = new List<decimal>(); int count = 0;
            for (int r = r1; r <= r2; r++)
            {
                if (Rows[r]._node != null) continue;
                object v = GetData(r, col);
                if (v == null || v is string s && s == "") continue;
                count++;
                try { vals.Add(Convert.ToDecimal(v, CultureInfo.CurrentCulture)); } catch (Exception) { }
            }
            switch (a)
            {
                case AggregateEnum.Count: return count;
                case AggregateEnum.Average: return vals.Count == 0 ? 0m : vals.Average();
                case AggregateEnum.Max: return vals.Count == 0 ? (object)null : vals.Max();
                case AggregateEnum.Min: return vals.Count == 0 ? (object)null : vals.Min();
                default: return vals.Sum();
            }
        }
        /// <summary>Recomputes the subtotals made since the last Subtotal(Clear).</summary>
        public void RefreshTotals()
        {
            var calls = _subCalls.ToList(); _subCalls.Clear();
            foreach (var c in calls) Subtotal((AggregateEnum)c[0], (int)c[1], (int)c[2], (int)c[3], (int)c[4], (string)c[5]);
        }
        #endregion

        #region Sorting and filtering
        int _sortCol = -1; bool _sortDesc;

        public void Sort(SortFlags order, int col) => Sort(col, (order & SortFlags.Descending) != 0);
        /// <summary>Sorts the data rows on one column; rows between outline nodes are sorted within their group.</summary>
        void Sort(int col, bool desc)
        {
            var e = new SortColEventArgs(col, desc); BeforeSort?.Invoke(this, e);
            if (e.Cancel) return;
            FinishEditing();
            var cur = _row >= 0 && _row < Rows.Count ? Rows[_row] : null;
            int start = NFR;
            for (int i = start; i <= Rows.Count; i++)
            {
                if (i < Rows.Count && Rows[i]._node == null) continue;
                if (i - start > 1)
                {
                    var part = Rows._list.GetRange(start, i - start);
                    var sorted = part.Select((r, k) => new { r, k }).OrderBy(x => x.r, Comparer<Row>.Create((a, b) => CompareCells(a, b, col) * (desc ? -1 : 1))).ThenBy(x => x.k).Select(x => x.r).ToList();
                    for (int k = 0; k < sorted.Count; k++) Rows._list[start + k] = sorted[k];
                }
                start = i + 1;
            }
            _sortCol = col; _sortDesc = desc;
            Rows.Changed();
            if (cur != null && cur._grid == this) { _row = _rowSel = cur.Index; }
            OnAfterSort(e);
        }
        int CompareCells(Row a, Row b, int col)
        {
            object x = GetData(a.Index, col), y = GetData(b.Index, col);
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            if (CellDataMap(a.Index, col) == null && x.GetType() == y.GetType() && x is IComparable cx) return cx.CompareTo(y);
            return string.Compare(GetDataDisplay(a.Index, col), GetDataDisplay(b.Index, col), StringComparison.CurrentCulture);
        }

        bool FilterAllowed(int c) => AllowFiltering && Cols[c].AllowFiltering != global::C1.Win.C1FlexGrid.AllowFiltering.None;

        /// <summary>Hides the data rows that fail a column filter and shows again rows an earlier filter hid; raises AfterFilter.</summary>
        public void ApplyFilters()
        {
            var active = Cols.Where(c => c.Filter != null && c.Filter.IsActive && c.Index >= Cols.Fixed).ToList();
            BeginUpdate();
            for (int r = NFR; r < Rows.Count; r++)
            {
                var row = Rows[r];
                if (row._node != null) continue;
                bool pass = active.All(c => Matches(c.Filter, r, c.Index));
                if (!pass) { if (row.Visible) { row.Visible = false; row._filtered = true; } }
                else if (row._filtered) { row.Visible = true; row._filtered = false; }
            }
            EndUpdate();
            OnAfterFilter(EventArgs.Empty);
        }
        bool Matches(IC1ColumnFilter f, int r, int c)
        {
            string disp = GetDataDisplay(r, c);
            object raw = CellDataMap(r, c) != null ? disp : GetData(r, c);
            if (f is ColumnFilter cf) return cf.ConditionFilter.Apply(raw) && cf.ValueFilter.Apply(disp);
            return f is ValueFilter ? f.Apply(disp) : f.Apply(raw);
        }
        public void ClearFilter() { foreach (var c in Cols) c.Filter?.Reset(); ApplyFilters(); }

        ToolStripDropDown _filterDrop;
        protected override void Dispose(bool disposing) { if (disposing) { _filterDrop?.Dispose(); _filterDrop = null; } base.Dispose(disposing); }

        /// <summary>Drop-down under a column header: a text condition and, unless the column filters by condition only, a list of values.</summary>
        void ShowFilterEditor(int col)
        {
            var column = Cols[col];
            var cond = column.Filter as ConditionFilter ?? (column.Filter as ColumnFilter)?.ConditionFilter;
            bool byValue = !(column.Filter is ConditionFilter) && column.AllowFiltering != global::C1.Win.C1FlexGrid.AllowFiltering.ByCondition;
            var panel = new Panel { Size = new Size(220, byValue ? 260 : 60) };
            var txt = new TextBox { Dock = DockStyle.Top, Text = Convert.ToString(cond?.Condition1.Parameter) };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, Visible = byValue };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = "OK", Width = 60 }; var clear = new Button { Text = "Bỏ lọc", Width = 70 };
            bar.Controls.Add(ok); bar.Controls.Add(clear);
            panel.Controls.Add(list); panel.Controls.Add(txt); panel.Controls.Add(bar);
            if (byValue)
            {
                var shown = (column.Filter as ColumnFilter)?.ValueFilter.ShowValues ?? (column.Filter as ValueFilter)?.ShowValues;
                var vals = new SortedSet<string>(StringComparer.CurrentCulture);
                for (int r = NFR; r < Rows.Count && vals.Count < 1000; r++) if (Rows[r]._node == null) vals.Add(GetDataDisplay(r, col));
                foreach (var v in vals) list.Items.Add(v, shown == null || Array.IndexOf(shown, v) >= 0);
            }
            _filterDrop?.Dispose();
            var dd = _filterDrop = new ToolStripDropDown { Padding = Padding.Empty };
            dd.Items.Add(new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = panel.Size });
            ok.Click += (s, e) =>
            {
                var f = column.Filter as ColumnFilter;
                var cf = column.Filter as ConditionFilter ?? f?.ConditionFilter;
                if (cf == null) { f = new ColumnFilter(); cf = f.ConditionFilter; column.Filter = f; }
                if (cf.Condition1.Operator == ConditionOperator.None) cf.Condition1.Operator = ConditionOperator.Contains;
                cf.Condition1.Parameter = txt.Text.Trim() == "" ? null : txt.Text.Trim();
                if (f != null) f.ValueFilter.ShowValues = !byValue || list.CheckedItems.Count == list.Items.Count ? null : list.CheckedItems.Cast<object>().ToArray();
                dd.Close(); ApplyFilters();
            };
            clear.Click += (s, e) => { column.Filter?.Reset(); dd.Close(); ApplyFilters(); };
            var rc = GetCellRect(Rows.Fixed - 1, col);
            dd.Show(this, new Point(Math.Max(0, rc.Right - panel.Width), rc.Bottom));
            txt.Focus();
        }
        #endregion

        #region Sizing, finding, rows
        bool Wraps(int r, int c) => GetCellStyle(r, c)?._wrap ?? Rows[r]._style?._wrap ?? (r < Rows.Fixed ? null : Cols[c]._style?._wrap) ?? (r < Rows.Fixed || c < Cols.Fixed ? Styles.Fixed : Styles.Normal).WordWrap;
        public void AutoSizeRow(int row) { using (var g = CreateGraphics()) SizeRow(g, row); OnLayoutChanged(); }
        public void AutoSizeRows() { using (var g = CreateGraphics()) for (int r = 0; r < Rows.Count; r++) SizeRow(g, r); OnLayoutChanged(); }
        void SizeRow(Graphics g, int r)
        {
            if (!Rows[r].Visible) return;
            int h = Font.Height + 4;
            for (int c = 0; c < Cols.Count; c++)
            {
                if (!Cols[c].Visible) continue;
                string t = IsCheckCell(r, c) ? "" : GetDataDisplay(r, c);
                if (t == "" || !Wraps(r, c) && t.IndexOf('\n') < 0) continue;
                var f = GetCellStyle(r, c)?.Font ?? Font;
                h = Math.Max(h, TextRenderer.MeasureText(g, t, f, new Size(Math.Max(1, Cols[c].Width - 5), int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix).Height + 4);
            }
            if (Rows.MaxSize > 0) h = Math.Min(h, Rows.MaxSize);
            Rows[r]._size = Math.Max(h, Rows.MinSize);
        }
        public void AutoSizeCol(int col)
        {
            int w = 20;
            using (var g = CreateGraphics()) for (int r = 0; r < Rows.Count; r++) if (Rows[r].Visible) w = Math.Max(w, TextRenderer.MeasureText(g, GetDataDisplay(r, col), Font).Width + 8);
            Cols[col].Width = w;
        }
        public void AutoSizeCols() { for (int c = 0; c < Cols.Count; c++) if (Cols[c].Visible) AutoSizeCol(c); }

        /// <summary>Index of the first row from rowStart whose cell in col matches the text, or -1.</summary>
        public int FindRow(string text, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            var cmp = caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            int n = Rows.Count - Rows.Fixed;
            for (int k = 0; k < n; k++)
            {
                int r = rowStart + k;
                if (r >= Rows.Count) { if (!wrap) break; r = Rows.Fixed + (r - Rows.Count); if (r >= rowStart) break; }
                if (r < Rows.Fixed) continue;
                foreach (var s in new[] { Convert.ToString(GetData(r, col), CultureInfo.CurrentCulture), GetDataDisplay(r, col) })
                    if (fullMatch ? string.Equals(s, text, cmp) : s.StartsWith(text ?? "", cmp)) return r;
            }
            return -1;
        }
        public int FindRow(object value, int rowStart, int col, bool wrap) => FindRow(Convert.ToString(value, CultureInfo.CurrentCulture), rowStart, col, true, true, wrap);
        public void RemoveItem(int row) => Rows.Remove(row);
        public void RemoveItem() => Rows.Remove(Rows.Count - 1);
        public Row AddItem(string item)
        {
            var r = Rows.Add(); var parts = item.Split('\t');
            for (int c = 0; c < parts.Length && c < Cols.Count; c++) SetData(r.Index, c, parts[c]);
            return r;
        }
        public void Clear() { Rows.Count = Rows.Fixed; MergedRanges.Clear(); }
        #endregion

        #region Data binding
        object _ds;
        public string DataMember { get; set; }
        /// <summary>DataTable, DataView or DataSet: columns take the table's names, captions and types; edits are written back to the rows.</summary>
        public object DataSource
        {
            get => _ds;
            set
            {
                _ds = value;
                var dv = value as DataView ?? (value as DataTable)?.DefaultView ?? (value is DataSet ds && ds.Tables.Count > 0 ? (string.IsNullOrEmpty(DataMember) ? ds.Tables[0] : ds.Tables[DataMember]).DefaultView : null);
                BeginUpdate();
                Rows.Count = Rows.Fixed;
                if (dv != null)
                {
                    Cols.Count = Cols.Fixed + dv.Table.Columns.Count;
                    for (int i = 0; i < dv.Table.Columns.Count; i++)
                    {
                        var dc = dv.Table.Columns[i]; var col = Cols[Cols.Fixed + i];
                        col.Name = dc.ColumnName; col.Caption = dc.Caption; col.DataType = dc.DataType;
                    }
                    Rows.Count = Rows.Fixed + dv.Count;
                    for (int i = 0; i < dv.Count; i++)
                    {
                        var row = Rows[Rows.Fixed + i]; row._dataRow = dv[i].Row;
                        for (int k = 0; k < dv.Table.Columns.Count; k++) { var v = dv[i].Row[k]; if (v != DBNull.Value) row._data[Cols[Cols.Fixed + k]] = v; }
                    }
                }
                _row = _rowSel = Rows.Count > Rows.Fixed ? Rows.Fixed : -1;
                _col = _colSel = _row < 0 ? -1 : FirstVisibleCol();
                EndUpdate();
            }
        }
        #endregion

        #region Clipboard
        void CopySelection()
        {
            var s = Selection; if (s.r1 < 0) return;
            var sb = new StringBuilder();
            for (int r = s.r1; r <= s.r2; r++)
            {
                if (!Rows[r].IsVisible) continue;
                sb.Append(string.Join("\t", Enumerable.Range(s.c1, s.c2 - s.c1 + 1).Where(c => Cols[c].Visible).Select(c => GetDataDisplay(r, c)))).Append("\r\n");
            }
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }
        void PasteSelection()
        {
            if (_row < Rows.Fixed || !Clipboard.ContainsText()) return;
            var lines = Clipboard.GetText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
            int r = _row;
            foreach (var line in lines)
            {
                while (r < Rows.Count && !Rows[r].IsVisible) r++;
                if (r >= Rows.Count) break;
                int c = Math.Max(_col, Cols.Fixed);
                foreach (var cell in line.Split('\t'))
                {
                    while (c < Cols.Count && !Cols[c].Visible) c++;
                    if (c >= Cols.Count) break;
                    if (CanEdit(r, c)) SetData(r, c, cell);
                    c++;
                }
                r++;
            }
        }
        void ClearSelection()
        {
            var s = Selection; if (s.r1 < 0) return;
            for (int r = s.r1; r <= s.r2; r++) for (int c = s.c1; c <= s.c2; c++) if (CanEdit(r, c)) SetData(r, c, null);
        }
        #endregion

        #region ColumnInfo, Excel and XML files
        void ParseColumnInfo(string info)
        {
            if (string.IsNullOrEmpty(info)) return;
            int k = info.IndexOf("Columns:", StringComparison.Ordinal);
            var head = (k < 0 ? info : info.Substring(0, k)).Split(',');
            if (int.TryParse(head[0], out int n)) Cols.Count = n;
            if (head.Length > 1 && int.TryParse(head[1], out int f)) Cols.Fixed = f;
            if (head.Length > 5 && int.TryParse(head[5], out int dw)) Cols.DefaultSize = dw;
            if (k < 0) return;
            foreach (var item in info.Substring(k + 8).Split('\t'))
            {
                int b = item.IndexOf('{');
                if (b <= 0 || !int.TryParse(item.Substring(0, b), out int ci) || ci >= Cols.Count) continue;
                var col = Cols[ci];
                foreach (var kv in SplitProps(item.Substring(b + 1).TrimEnd('}')))
                {
                    string v = kv.Value;
                    switch (kv.Key)
                    {
                        case "Name": col.Name = v; break;
                        case "Caption": col.Caption = v; break;
                        case "Visible": col.Visible = v != "False"; break;
                        case "Width": col.Width = int.Parse(v); break;
                        case "AllowEditing": col.AllowEditing = v != "False"; break;
                        case "AllowSorting": col.AllowSorting = v != "False"; break;
                        case "AllowMerging": col.AllowMerging = v == "True"; break;
                        case "DataType": col.DataType = Type.GetType(v); break;
                        case "Format": col.Format = v; break;
                        case "ComboList": col.ComboList = v; break;
                        case "EditMask": col.EditMask = v; break;
                        case "TextAlign": col.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), v); break;
                        case "TextAlignFixed": col.TextAlignFixed = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), v); break;
                        case "AllowFiltering": col.AllowFiltering = global::C1.Win.C1FlexGrid.AllowFiltering.Parse(v); break;
                        case "Style": col.StyleNew.Parse(v); break;
                    }
                }
            }
        }
        static IEnumerable<KeyValuePair<string, string>> SplitProps(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                int colon = s.IndexOf(':', i); if (colon < 0) yield break;
                string key = s.Substring(i, colon - i).Trim(); var sb = new StringBuilder(); int j = colon + 1;
                if (j < s.Length && s[j] == '"') { for (j++; j < s.Length && s[j] != '"'; j++) { if (s[j] == '\\' && j + 1 < s.Length) j++; sb.Append(s[j]); } j = s.IndexOf(';', j); }
                else { int e = s.IndexOf(';', j); sb.Append(e < 0 ? s.Substring(j) : s.Substring(j, e - j)); j = e; }
                yield return new KeyValuePair<string, string>(key, sb.ToString());
                if (j < 0) yield break;
                i = j + 1;
            }
        }

        public void SaveExcel(string fileName) => SaveExcel(fileName, "Sheet1", FileFlags.IncludeFixedCells);
        public void SaveExcel(string fileName, FileFlags flags) => SaveExcel(fileName, "Sheet1", flags);
        /// <summary>Writes the grid to an Office Open XML workbook (whatever the file extension) through ClosedXML.</summary>
        public void SaveExcel(string fileName, string sheetName, FileFlags flags)
        {
            bool fixedToo = (flags & FileFlags.IncludeFixedCells) != 0, visibleOnly = (flags & FileFlags.VisibleOnly) != 0;
            var rows = Enumerable.Range(fixedToo ? 0 : Rows.Fixed, Math.Max(0, Rows.Count - (fixedToo ? 0 : Rows.Fixed))).Where(r => !visibleOnly || Rows[r].IsVisible).ToList();
            var cols = Enumerable.Range(fixedToo ? 0 : Cols.Fixed, Math.Max(0, Cols.Count - (fixedToo ? 0 : Cols.Fixed))).Where(c => !visibleOnly || Cols[c].Visible).ToList();
            using (var wb = new XLWorkbook())
            {
                string name = new string((string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName).Where(ch => "[]*?/\\:".IndexOf(ch) < 0).Take(31).ToArray());
                var ws = wb.Worksheets.Add(name == "" ? "Sheet1" : name);
                for (int i = 0; i < rows.Count; i++)
                    for (int j = 0; j < cols.Count; j++)
                    {
                        int r = rows[i], c = cols[j]; var cell = ws.Cell(i + 1, j + 1);
                        object v = GetData(r, c);
                        if (v == null) { }
                        else if (r < Rows.Fixed || CellDataMap(r, c) != null || (flags & FileFlags.AsDisplayed) != 0 || v is string) cell.Value = GetDataDisplay(r, c);
                        else if (v is DateTime d) cell.Value = d;
                        else if (v is bool b) cell.Value = b;
                        else if (v is IConvertible && !(v is char) && double.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out double num))
                        { cell.Value = num; string fmt = Cols[c].Format; if (fmt != "") cell.Style.NumberFormat.Format = fmt.StartsWith("N") && fmt.Length <= 2 ? "#,##0" + (fmt.Length == 2 && fmt[1] != '0' ? "." + new string('0', fmt[1] - '0') : "") : fmt; }
                        else cell.Value = GetDataDisplay(r, c);
                        if (r < Rows.Fixed || Rows[r].IsNode) cell.Style.Font.Bold = true;
                        if (r < Rows.Fixed) cell.Style.Fill.BackgroundColor = XLColor.LightGray;
                    }
                for (int j = 0; j < cols.Count; j++) ws.Column(j + 1).Width = Math.Max(2, Cols[cols[j]].Width / 7.0);
                if ((flags & FileFlags.SaveMergedRanges) != 0)
                {
                    var seen = new HashSet<string>();
                    foreach (var r in rows) foreach (var c in cols)
                        {
                            var m = GetMergedRange(r, c);
                            if (m.IsSingleCell || !seen.Add(m.r1 + "," + m.c1 + "," + m.r2 + "," + m.c2)) continue;
                            int a = rows.IndexOf(m.r1), b = cols.IndexOf(m.c1), a2 = rows.IndexOf(m.r2), b2 = cols.IndexOf(m.c2);
                            if (a >= 0 && b >= 0 && a2 >= 0 && b2 >= 0) ws.Range(a + 1, b + 1, a2 + 1, b2 + 1).Merge();
                        }
                }
                using (var ms = new MemoryStream()) { wb.SaveAs(ms); File.WriteAllBytes(fileName, ms.ToArray()); }
            }
        }

        public void WriteXml(string fileName) { using (var s = File.Create(fileName)) WriteXml(s); }
        /// <summary>Saves the columns (name, caption, visibility, width, type, format) and the cell values.</summary>
        public void WriteXml(Stream stream)
        {
            var root = new XElement("C1FlexGrid", new XAttribute("Rows", Rows.Count), new XAttribute("RowsFixed", Rows.Fixed), new XAttribute("ColsFixed", Cols.Fixed));
            foreach (var c in Cols)
                root.Add(new XElement("Column", new XAttribute("Name", c.Name), new XAttribute("Caption", c.Caption), new XAttribute("Visible", c.Visible),
                    new XAttribute("Width", c.Width), new XAttribute("DataType", c.DataType?.FullName ?? ""), new XAttribute("Format", c.Format)));
            for (int r = Rows.Fixed; r < Rows.Count; r++)
            {
                var re = new XElement("Row", new XAttribute("Index", r));
                if (Rows[r]._node != null) re.Add(new XAttribute("Level", Rows[r]._node.Level));
                foreach (var kv in Rows[r]._data)
                    re.Add(new XElement("Cell", new XAttribute("Col", kv.Key.Index), new XAttribute("Type", kv.Value.GetType().FullName), Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
                root.Add(re);
            }
            new XDocument(root).Save(stream);
        }
        public void ReadXml(string fileName) { using (var s = File.OpenRead(fileName)) ReadXml(s); }
        public void ReadXml(Stream stream)
        {
            var root = XDocument.Load(stream).Root;
            BeginUpdate();
            var colEls = root.Elements("Column").ToList();
            Rows.Count = 0; Cols.Count = colEls.Count;
            Cols.Fixed = (int)root.Attribute("ColsFixed"); Rows.Fixed = (int)root.Attribute("RowsFixed"); Rows.Count = (int)root.Attribute("Rows");
            for (int i = 0; i < colEls.Count; i++)
            {
                var e = colEls[i]; var c = Cols[i];
                c.Name = (string)e.Attribute("Name") == "" ? null : (string)e.Attribute("Name"); c.Caption = (string)e.Attribute("Caption");
                c.Visible = (bool)e.Attribute("Visible"); c.Width = (int)e.Attribute("Width");
                if ((string)e.Attribute("DataType") != "") c.DataType = Type.GetType((string)e.Attribute("DataType"));
                if ((string)e.Attribute("Format") != "") c.Format = (string)e.Attribute("Format");
            }
            foreach (var re in root.Elements("Row"))
            {
                int r = (int)re.Attribute("Index");
                if (re.Attribute("Level") != null) Rows[r]._node = new Node(Rows[r], (int)re.Attribute("Level"));
                foreach (var ce in re.Elements("Cell"))
                {
                    var t = Type.GetType((string)ce.Attribute("Type")) ?? typeof(string);
                    Rows[r]._data[Cols[(int)ce.Attribute("Col")]] = Convert.ChangeType(ce.Value, t, CultureInfo.InvariantCulture);
                }
            }
            EndUpdate();
        }
        #endregion
    }
}
