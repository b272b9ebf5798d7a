// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): enums, event args, styles, rows, columns and
// ranges, written from the program's calls. The control itself is in FlexGrid.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Flat, Light3D, XpThemes }
}

namespace C1.Win.C1FlexGrid.Classic
{
    public enum FlexStandInMarker { None }
}

namespace C1.Win.C1FlexGrid
{
    public enum AggregateEnum { None, Clear, Sum, Percent, Count, Average, Max, Min }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    /// <summary>
    /// How a column filters; also the grid's on/off switch (true = Default, false = None). A struct rather than an
    /// enum so that, inside grid subclasses, "AllowFiltering.ByValue" names this type while "AllowFiltering = true"
    /// sets the grid property.
    /// </summary>
    public struct AllowFiltering : IEquatable<AllowFiltering>
    {
        readonly int _v;
        AllowFiltering(int v) { _v = v; }
        public static readonly AllowFiltering Default = new AllowFiltering(0), ByValue = new AllowFiltering(1), ByCondition = new AllowFiltering(2), None = new AllowFiltering(3);
        public static implicit operator AllowFiltering(bool on) => on ? Default : None;
        public static implicit operator bool(AllowFiltering a) => a._v != 3;
        public static bool operator ==(AllowFiltering a, AllowFiltering b) => a._v == b._v;
        public static bool operator !=(AllowFiltering a, AllowFiltering b) => a._v != b._v;
        public bool Equals(AllowFiltering o) => o._v == _v;
        public override bool Equals(object o) => o is AllowFiltering a && a._v == _v;
        public override int GetHashCode() => _v;
        public override string ToString() => new[] { "Default", "ByValue", "ByCondition", "None" }[_v];
        internal static AllowFiltering Parse(string s) => s == "ByValue" ? ByValue : s == "ByCondition" ? ByCondition : s == "None" ? None : Default;
    }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly, Spill, Nodes, Custom }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn, Default }
    public enum CellStyleEnum { Normal, Alternate, Fixed, Highlight, Focus, Editor, Frozen, EmptyArea, GrandTotal, Subtotal0, Subtotal1, Subtotal2, Subtotal3, Subtotal4, Subtotal5 }
    public enum ConditionOperator { None, Equals, NotEquals, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo, BeginsWith, EndsWith, Contains, DoesNotContain }
    [Flags] public enum DrawCellFlags { Background = 1, Border = 2, Content = 4, All = 7 }
    public enum DrawModeEnum { Normal, OwnerDraw }
    [Flags] public enum FileFlags { None = 0, IncludeFixedCells = 1, ExcludeEmptyRows = 2, SaveMergedRanges = 4, AsDisplayed = 8, VisibleOnly = 16 }
    public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset, Highlight }
    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut, Ripple }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox, MultiRange }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    [Flags] public enum TreeStyleFlags { None = 0, Lines = 1, Symbols = 2, ButtonBar = 4, Leaf = 8, Simple = 3, Complete = 7, SimpleLeaf = 11, CompleteLeaf = 15 }
    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, TopLeft, ColumnResize, OutlineTree, FilterIcon, Checkbox }

    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void SubtotalEventHandler(object sender, SubtotalEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
        public bool Cancel { get; set; }
    }
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }
    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }
    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, bool descending) { Col = col; Descending = descending; }
        public int Col { get; }
        public bool Descending { get; }
        public bool Cancel { get; set; }
    }
    public class SubtotalEventArgs : EventArgs
    {
        public SubtotalEventArgs(int newRowIndex, int level) { NewRowIndex = newRowIndex; Level = level; }
        public int NewRowIndex { get; }
        public int Level { get; }
    }
    public class OwnerDrawCellEventArgs : EventArgs
    {
        readonly C1FlexGrid _grid;
        internal OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics g, int row, int col, CellStyle style, Rectangle bounds, string text)
        { _grid = grid; Graphics = g; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; }
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public CellStyle Style { get; set; }
        public Rectangle Bounds { get; }
        public string Text { get; set; }
        public bool Handled { get; set; }
        internal bool Drawn;
        public void DrawCell(DrawCellFlags flags) { _grid.PaintCell(Graphics, Row, Col, Bounds, Style, Text, flags); Drawn = true; Handled = true; }
        public void DrawCell() { DrawCell(DrawCellFlags.All); }
    }

    /// <summary>A named set of display settings; unset values fall through to the styles below it.</summary>
    public class CellStyle
    {
        internal Color? _back, _fore; internal Font _font; internal TextAlignEnum? _align; internal IDictionary _map;
        internal Type _type; internal string _format; internal bool? _wrap;
        internal CellStyle(string name) { Name = name; }
        public string Name { get; internal set; }
        public Color BackColor { get => _back ?? SystemColors.Window; set => _back = value; }
        public Color ForeColor { get => _fore ?? SystemColors.WindowText; set => _fore = value; }
        public Font Font { get => _font; set => _font = value; }
        public TextAlignEnum TextAlign { get => _align ?? TextAlignEnum.GeneralCenter; set => _align = value; }
        public IDictionary DataMap { get => _map; set => _map = value; }
        public Type DataType { get => _type; set => _type = value; }
        public string Format { get => _format ?? ""; set => _format = value; }
        public bool WordWrap { get => _wrap ?? false; set => _wrap = value; }
        /// <summary>Copies every setting that <paramref name="s"/> defines onto this style.</summary>
        public void MergeWith(CellStyle s)
        {
            if (s == null) return;
            if (s._back.HasValue) _back = s._back; if (s._fore.HasValue) _fore = s._fore; if (s._font != null) _font = s._font;
            if (s._align.HasValue) _align = s._align; if (s._map != null) _map = s._map; if (s._type != null) _type = s._type;
            if (s._format != null) _format = s._format; if (s._wrap.HasValue) _wrap = s._wrap;
        }
        public void Clear() { _back = _fore = null; _font = null; _align = null; _map = null; _type = null; _format = null; _wrap = null; }
        internal void Parse(string def)
        {
            foreach (var part in def.Split(';'))
            {
                int i = part.IndexOf(':'); if (i < 0) continue;
                string k = part.Substring(0, i).Trim(), v = part.Substring(i + 1).Trim();
                try
                {
                    switch (k)
                    {
                        case "BackColor": _back = ParseColor(v); break;
                        case "ForeColor": _fore = ParseColor(v); break;
                        case "TextAlign": _align = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), v); break;
                        case "Format": _format = v; break;
                        case "WordWrap": _wrap = bool.Parse(v); break;
                        case "DataType": _type = Type.GetType(v); break;
                        case "Font": _font = (Font)new FontConverter().ConvertFromInvariantString(v); break;
                    }
                }
                catch (Exception) { }
            }
        }
        static Color ParseColor(string v)
        {
            var p = v.Split(',');
            return p.Length >= 3 ? Color.FromArgb(p.Length == 4 ? int.Parse(p[0]) : 255, int.Parse(p[p.Length - 3]), int.Parse(p[p.Length - 2]), int.Parse(p[p.Length - 1])) : Color.FromName(v);
        }
    }

    public class CellStyleCollection : IEnumerable<CellStyle>
    {
        readonly C1FlexGrid _grid;
        readonly List<CellStyle> _list = new List<CellStyle>();
        int _anon;
        internal CellStyleCollection(C1FlexGrid grid)
        {
            _grid = grid;
            foreach (string n in Enum.GetNames(typeof(CellStyleEnum))) _list.Add(new CellStyle(n));
            Fixed.BackColor = SystemColors.Control; Fixed.ForeColor = SystemColors.ControlText; Fixed.WordWrap = true;
            Frozen.BackColor = Color.FromArgb(0xF0, 0xF4, 0xFA);
            Highlight.BackColor = SystemColors.Highlight; Highlight.ForeColor = SystemColors.HighlightText;
            GrandTotal.BackColor = Color.Black; GrandTotal.ForeColor = Color.White;
            Color[] sub = { Color.FromArgb(0x4F, 0x81, 0xBD), Color.FromArgb(0xB8, 0xCC, 0xE4), Color.FromArgb(0xDC, 0xE6, 0xF1), Color.FromArgb(0xEE, 0xF3, 0xF8), Color.FromArgb(0xF5, 0xF8, 0xFB), Color.White };
            for (int i = 0; i < 6; i++) { var s = this[CellStyleEnum.Subtotal0 + i]; s.BackColor = sub[i]; s.ForeColor = i == 0 ? Color.White : Color.Black; }
        }
        public CellStyle this[string name] { get { foreach (var s in _list) if (s.Name == name) return s; return null; } }
        public CellStyle this[CellStyleEnum e] => _list[(int)e];
        public CellStyle Normal => this[CellStyleEnum.Normal];
        public CellStyle Alternate => this[CellStyleEnum.Alternate];
        public CellStyle Fixed => this[CellStyleEnum.Fixed];
        public CellStyle Highlight => this[CellStyleEnum.Highlight];
        public CellStyle Focus => this[CellStyleEnum.Focus];
        public CellStyle Frozen => this[CellStyleEnum.Frozen];
        public CellStyle GrandTotal => this[CellStyleEnum.GrandTotal];
        public int Count => _list.Count;
        public bool Contains(string name) => this[name] != null;
        /// <summary>Returns the named style, creating it when missing; an empty name always gives a new style.</summary>
        public CellStyle Add(string name)
        {
            if (!string.IsNullOrEmpty(name) && this[name] != null) return this[name];
            var s = new CellStyle(string.IsNullOrEmpty(name) ? "Style" + (++_anon) : name);
            _list.Add(s);
            return s;
        }
        public CellStyle Add(string name, CellStyle basedOn) { var s = Add(name); s.MergeWith(basedOn); return s; }
        public void Remove(string name) { var s = this[name]; if (s != null && _list.IndexOf(s) > (int)CellStyleEnum.Subtotal5) _list.Remove(s); }
        internal void Parse(string info)
        {
            if (string.IsNullOrEmpty(info)) return;
            foreach (var item in info.Split('\t'))
            {
                int b = item.IndexOf('{'); if (b <= 0) continue;
                Add(item.Substring(0, b).Trim()).Parse(item.Substring(b + 1).TrimEnd('}'));
            }
            _grid.Invalidate();
        }
        public IEnumerator<CellStyle> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }

    /// <summary>Common part of rows and columns.</summary>
    public abstract class RowCol
    {
        internal C1FlexGrid _grid; internal int _index = -1; internal int _size = -1; internal CellStyle _style;
        bool _visible = true, _edit = true;
        public C1FlexGrid Grid => _grid;
        public int Index => _index;
        public bool Visible { get => _visible; set { _visible = value; _grid?.OnLayoutChanged(); } }
        public bool AllowEditing { get => _edit; set => _edit = value; }
        public bool AllowMerging { get; set; }
        public bool AllowResizing { get; set; } = true;
        public object UserData { get; set; }
        public CellStyle Style { get => _style; set { _style = value; _grid?.Invalidate(); } }
        public CellStyle StyleNew => _style ?? (_style = _grid.Styles.Add(""));
        public Type DataType { get => _style?._type; set => StyleNew.DataType = value; }
        public string Format { get => _style?.Format ?? ""; set => StyleNew.Format = value; }
        public IDictionary DataMap { get => _style?.DataMap; set => StyleNew.DataMap = value; }
        public TextAlignEnum TextAlign { get => _style?.TextAlign ?? TextAlignEnum.GeneralCenter; set => StyleNew.TextAlign = value; }
        public bool Selected { get => _grid.IsSelected(this); set => _grid.SetSelected(this, value); }
    }

    public class Row : RowCol
    {
        internal Dictionary<Column, object> _data = new Dictionary<Column, object>();
        internal Dictionary<Column, CellStyle> _cellStyles;
        internal Node _node; internal bool _selected, _filtered, _treeHidden;
        internal System.Data.DataRow _dataRow;
        public int Height { get => _size < 0 ? (_grid?.Rows.DefaultSize ?? 20) : _size; set { _size = value; _grid?.OnLayoutChanged(); } }
        public int HeightDisplay => Visible && IsVisible ? Height : 0;
        public bool IsNode { get => _node != null; set { if (value != IsNode) { _node = value ? new Node(this, 0) : null; _grid?.OnTreeChanged(); } } }
        public Node Node => _node;
        /// <summary>False when the row or a collapsed outline node above it hides it.</summary>
        public bool IsVisible { get { _grid?.UpdateTree(); return Visible && !_treeHidden; } }
        public object DataSource => _dataRow;
        public object this[int col] { get => _grid.GetData(_index, col); set => _grid.SetData(_index, col, value); }
        public object this[string colName] { get => _grid.GetData(_index, colName); set => _grid.SetData(_index, colName, value); }
        public void Clear() { _data.Clear(); _grid?.Invalidate(); }
    }

    public class Column : RowCol
    {
        string _caption, _name; internal string _combo;
        public string Name { get => _name ?? ""; set => _name = value; }
        public string Caption { get => _caption ?? ""; set { _caption = value; _grid?.Invalidate(); } }
        public int Width { get => _size < 0 ? (_grid?.Cols.DefaultSize ?? 100) : _size; set { _size = value; _grid?.OnLayoutChanged(); } }
        public int WidthDisplay => Visible ? Width : 0;
        public string ComboList { get => _combo ?? ""; set => _combo = value; }
        public string EditMask { get; set; }
        public TextAlignEnum TextAlignFixed { get; set; } = TextAlignEnum.CenterCenter;
        public bool AllowSorting { get; set; } = true;
        public AllowFiltering AllowFiltering { get; set; }
        public IC1ColumnFilter Filter { get; set; }
        public bool IsCollapsed => false;
        public override string ToString() => _name ?? Caption;
    }

    /// <summary>Base of the row and column collections: the Fixed, Frozen and DefaultSize settings and the item list.</summary>
    public abstract class RowColCollection<T> : IEnumerable<T> where T : RowCol, new()
    {
        internal readonly C1FlexGrid _grid;
        internal readonly List<T> _list = new List<T>();
        int _fixed, _frozen, _default;
        internal RowColCollection(C1FlexGrid grid, int fixedCount, int defaultSize) { _grid = grid; _fixed = fixedCount; _default = defaultSize; }
        public T this[int index] => _list[index];
        public int Count
        {
            get => _list.Count;
            set
            {
                if (value < 0) value = 0;
                if (value < _list.Count) { for (int i = value; i < _list.Count; i++) Detach(_list[i]); _list.RemoveRange(value, _list.Count - value); }
                while (_list.Count < value) _list.Add(Make());
                Changed();
            }
        }
        public int Fixed { get => _fixed; set { _fixed = value; if (_list.Count < value) Count = value; Changed(); } }
        public int Frozen { get => _frozen; set { _frozen = value; Changed(); } }
        public int DefaultSize { get => _default; set { _default = value; _grid.OnLayoutChanged(); } }
        public int MinSize { get; set; }
        public int MaxSize { get; set; }
        internal T Make() { var x = new T(); x._grid = _grid; return x; }
        public T Add() { var x = Make(); _list.Add(x); Changed(); return x; }
        public T Insert(int index) { var x = Make(); _list.Insert(index, x); Changed(index); return x; }
        public void Remove(int index) { Detach(_list[index]); _list.RemoveAt(index); Changed(index); }
        public void RemoveRange(int index, int count) { for (int i = 0; i < count; i++) Detach(_list[index + i]); _list.RemoveRange(index, count); Changed(index); }
        static void Detach(T x) { x._grid = null; x._index = -1; }
        public void Move(int from, int to) { var x = _list[from]; _list.RemoveAt(from); _list.Insert(to, x); Changed(); }
        public int IndexOf(T item) => _list.IndexOf(item);
        internal void Changed(int from = 0) { for (int i = from; i < _list.Count; i++) _list[i]._index = i; _grid.OnStructureChanged(); }
        public IEnumerator<T> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }

    public class RowCollection : RowColCollection<Row>
    {
        internal RowCollection(C1FlexGrid g) : base(g, 1, 20) { }
        public Node InsertNode(int index, int level) { var r = Insert(index); r._node = new Node(r, level); _grid.OnTreeChanged(); return r._node; }
        public Node AddNode(int level) => InsertNode(Count, level);
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGrid g) : base(g, 1, 100) { }
        public Column this[string name] { get { int i = IndexOf(name); return i < 0 ? null : _list[i]; } }
        public int IndexOf(string name) { if (string.IsNullOrEmpty(name)) return -1; for (int i = 0; i < _list.Count; i++) if (_list[i].Name == name) return i; for (int i = 0; i < _list.Count; i++) if (string.Equals(_list[i].Name, name, StringComparison.OrdinalIgnoreCase)) return i; return -1; }
        public bool Contains(string name) => IndexOf(name) >= 0;
    }

    /// <summary>Outline information of a node (group header) row.</summary>
    public class Node
    {
        readonly Row _row; int _level; bool _collapsed;
        internal bool _subtotal;
        internal Node(Row row, int level) { _row = row; _level = level; }
        public Row Row => _row;
        public int Level { get => _level; set { _level = value; _row.Grid?.OnTreeChanged(); } }
        public bool Collapsed { get => _collapsed; set { if (_collapsed == value) return; _collapsed = value; _row.Grid?.OnTreeChanged(); } }
        public bool Expanded { get => !_collapsed; set => Collapsed = !value; }
        public object Data { get => _row.Grid?.GetData(_row.Index, _row.Grid.Tree.Column); set => _row.Grid?.SetData(_row.Index, _row.Grid.Tree.Column, value); }
    }

    /// <summary>Outline tree settings: which column shows the tree and how.</summary>
    public class GridTree
    {
        readonly C1FlexGrid _grid; int _col = -1;
        internal GridTree(C1FlexGrid g) { _grid = g; }
        public int Column { get => _col; set { _col = value; _grid.Invalidate(); } }
        public TreeStyleFlags Style { get; set; } = TreeStyleFlags.Complete;
        public int Indent { get; set; } = 16;
        public Color LineColor { get; set; } = Color.DarkGray;
        /// <summary>Expands the nodes up to <paramref name="level"/> and collapses the deeper ones.</summary>
        public void Show(int level)
        {
            foreach (var r in _grid.Rows) if (r._node != null) r._node.Collapsed = r._node.Level > level;
        }
    }

    /// <summary>A block of cells from (r1, c1) to (r2, c2).</summary>
    public struct CellRange
    {
        internal C1FlexGrid _grid;
        public int r1, c1, r2, c2;
        internal CellRange(C1FlexGrid g, int row1, int col1, int row2, int col2) { _grid = g; r1 = row1; c1 = col1; r2 = row2; c2 = col2; }
        public int TopRow => Math.Min(r1, r2);
        public int BottomRow => Math.Max(r1, r2);
        public int LeftCol => Math.Min(c1, c2);
        public int RightCol => Math.Max(c1, c2);
        public bool IsValid => _grid != null && r1 >= 0 && c1 >= 0 && r1 < _grid.Rows.Count && c1 < _grid.Cols.Count;
        public bool IsSingleCell => r1 == r2 && c1 == c2;
        public bool Contains(int row, int col) => row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
        public object Data
        {
            get => _grid.GetData(r1, c1);
            set { for (int r = TopRow; r <= Math.Min(BottomRow, _grid.Rows.Count - 1); r++) for (int c = LeftCol; c <= Math.Min(RightCol, _grid.Cols.Count - 1); c++) _grid.SetData(r, c, value); }
        }
        public string DataDisplay => _grid.GetDataDisplay(r1, c1);
        public CellStyle Style
        {
            get => _grid.GetCellStyle(r1, c1);
            set { for (int r = TopRow; r <= Math.Min(BottomRow, _grid.Rows.Count - 1); r++) for (int c = LeftCol; c <= Math.Min(RightCol, _grid.Cols.Count - 1); c++) _grid.SetCellStyle(r, c, value); }
        }
        public void Normalize() { int a = TopRow, b = BottomRow, c = LeftCol, d = RightCol; r1 = a; r2 = b; c1 = c; c2 = d; }
    }

    public class CellRangeCollection : IEnumerable<CellRange>
    {
        readonly C1FlexGrid _grid; readonly List<CellRange> _list = new List<CellRange>();
        internal CellRangeCollection(C1FlexGrid g) { _grid = g; }
        public int Count => _list.Count;
        public CellRange this[int i] => _list[i];
        public int Add(CellRange r) { r.Normalize(); _list.Add(r); _grid.Invalidate(); return _list.Count - 1; }
        public int Add(int r1, int c1, int r2, int c2) => Add(_grid.GetCellRange(r1, c1, r2, c2));
        public void Clear() { _list.Clear(); _grid.Invalidate(); }
        public void RemoveAt(int i) { _list.RemoveAt(i); _grid.Invalidate(); }
        internal int Find(int row, int col) { for (int i = 0; i < _list.Count; i++) if (_list[i].Contains(row, col)) return i; return -1; }
        public IEnumerator<CellRange> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }

    public class HitTestInfo
    {
        internal HitTestInfo(int row, int col, HitTestTypeEnum type, Point p) { Row = row; Column = col; Type = type; Point = p; }
        public int Row { get; }
        public int Column { get; }
        public int Col => Column;
        public HitTestTypeEnum Type { get; }
        public Point Point { get; }
    }

    // Column filters: a condition filter (one or two conditions) and a value filter (the values shown).
    public interface IC1ColumnFilter
    {
        bool IsActive { get; }
        void Reset();
        bool Apply(object value);
    }
    public class FilterCondition
    {
        public ConditionOperator Operator { get; set; }
        public object Parameter { get; set; }
        public bool IsActive => Operator != ConditionOperator.None && Parameter != null && Parameter.ToString() != "";
        public void Clear() { Operator = ConditionOperator.None; Parameter = null; }
        public bool Apply(object value)
        {
            if (!IsActive) return true;
            string v = Convert.ToString(value) ?? "", p = Parameter.ToString();
            int cmp;
            try { cmp = value is IComparable ic && !(value is string) ? ic.CompareTo(Convert.ChangeType(Parameter, value.GetType())) : string.Compare(v, p, StringComparison.CurrentCultureIgnoreCase); }
            catch (Exception) { cmp = string.Compare(v, p, StringComparison.CurrentCultureIgnoreCase); }
            switch (Operator)
            {
                case ConditionOperator.Equals: return cmp == 0;
                case ConditionOperator.NotEquals: return cmp != 0;
                case ConditionOperator.GreaterThan: return cmp > 0;
                case ConditionOperator.GreaterThanOrEqualTo: return cmp >= 0;
                case ConditionOperator.LessThan: return cmp < 0;
                case ConditionOperator.LessThanOrEqualTo: return cmp <= 0;
                case ConditionOperator.BeginsWith: return v.StartsWith(p, StringComparison.CurrentCultureIgnoreCase);
                case ConditionOperator.EndsWith: return v.EndsWith(p, StringComparison.CurrentCultureIgnoreCase);
                case ConditionOperator.Contains: return v.IndexOf(p, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case ConditionOperator.DoesNotContain: return v.IndexOf(p, StringComparison.CurrentCultureIgnoreCase) < 0;
            }
            return true;
        }
    }
    public class ConditionFilter : IC1ColumnFilter
    {
        public FilterCondition Condition1 { get; } = new FilterCondition();
        public FilterCondition Condition2 { get; } = new FilterCondition();
        public bool AndConditions { get; set; } = true;
        public bool IsActive => Condition1.IsActive || Condition2.IsActive;
        public void Reset() { Condition1.Parameter = null; Condition2.Parameter = null; }
        public bool Apply(object value)
        {
            if (!Condition2.IsActive) return Condition1.Apply(value);
            if (!Condition1.IsActive) return Condition2.Apply(value);
            return AndConditions ? Condition1.Apply(value) && Condition2.Apply(value) : Condition1.Apply(value) || Condition2.Apply(value);
        }
    }
    public class ValueFilter : IC1ColumnFilter
    {
        public object[] ShowValues { get; set; }
        public bool IsActive => ShowValues != null;
        public void Reset() { ShowValues = null; }
        public bool Apply(object value) => ShowValues == null || Array.IndexOf(ShowValues, Convert.ToString(value) ?? "") >= 0;
    }
    public class ColumnFilter : IC1ColumnFilter
    {
        public ConditionFilter ConditionFilter { get; } = new ConditionFilter();
        public ValueFilter ValueFilter { get; } = new ValueFilter();
        public bool IsActive => ConditionFilter.IsActive || ValueFilter.IsActive;
        public void Reset() { ConditionFilter.Reset(); ValueFilter.Reset(); }
        public bool Apply(object value) => ConditionFilter.Apply(value) && ValueFilter.Apply(value);
    }

    /// <summary>Cell painting hooks. The grid draws cells itself; a renderer may take over single cells.</summary>
    public class C1FlexGridRenderer
    {
        public enum CellType { Normal, Fixed, TopLeft, ColumnHeader, RowHeader, Frozen, Highlight, Cursor }
        public virtual void OnDrawCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e, CellType cellType) { e.DrawCell(DrawCellFlags.All); }
    }
    public class GridRendererOffice2007 : C1FlexGridRenderer
    {
        public GridRendererOffice2007() { }
        public GridRendererOffice2007(Color[] palette) { Palette = palette; }
        public Color[] Palette { get; }
    }
}
