// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid.C1FlexGrid), written from the program's calls:
// a self-painted grid with fixed/frozen rows and columns, scroll bars, selection, an editor overlay and events.
// Subtotals, sorting, filtering, sizing and file output are in FlexGrid.Ops.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util.BaseControls;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGridBase : Control { }

    public partial class C1FlexGrid : C1FlexGridBase, ISupportInitialize
    {
        readonly VScrollBar _vbar = new VScrollBar();
        readonly HScrollBar _hbar = new HScrollBar();
        int _row = -1, _col = -1, _rowSel = -1, _colSel = -1, _updating, _sx, _sy;
        int[] _rowY = new int[0], _colX = new int[0];
        int _fixedH, _fixedW, _totalH, _totalW;
        bool _layoutDirty = true, _treeDirty = true;
        BorderStyleEnum _border = BorderStyleEnum.FixedSingle;

        public C1FlexGrid()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Styles = new CellStyleCollection(this);
            Rows = new RowCollection(this); Cols = new ColumnCollection(this);
            Tree = new GridTree(this); MergedRanges = new CellRangeCollection(this);
            Rows.Count = 50; Cols.Count = 10;
            _vbar.Visible = _hbar.Visible = false;
            _vbar.Scroll += (s, e) => { _sy = e.NewValue; Invalidate(); };
            _hbar.Scroll += (s, e) => { _sx = e.NewValue; Invalidate(); };
            Controls.Add(_vbar); Controls.Add(_hbar);
            BackColor = SystemColors.AppWorkspace;
        }

        #region Properties
        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public GridTree Tree { get; }
        public CellRangeCollection MergedRanges { get; }
        public bool AllowEditing { get; set; } = true;
        public AllowFiltering AllowFiltering { get; set; } = AllowFiltering.None;
        public AllowMergingEnum AllowMerging { get; set; }
        public AllowMergingEnum AllowMergingFixed { get; set; } = AllowMergingEnum.Free;
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.SingleColumn;
        public AllowDraggingEnum AllowDragging { get; set; } = AllowDraggingEnum.Columns;
        public bool AllowResizing { get; set; } = true;
        public bool AutoClipboard { get; set; }
        public bool AutoResize { get; set; }
        public BorderStyleEnum BorderStyle { get => _border; set { _border = value; Invalidate(); } }
        public bool ExtendLastCol { get; set; }
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.Light;
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public KeyActionEnum KeyActionTab { get; set; } = KeyActionEnum.None;
        public SelectionModeEnum SelectionMode { get; set; }
        public bool ShowCellLabels { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public C1FlexGridRenderer Renderer { get; set; }
        public bool Redraw { get => _updating == 0; set { if (!value) _updating = Math.Max(_updating, 1); else if (_updating > 0) { _updating = 1; EndUpdate(); } } }
        public int MouseRow { get; private set; } = -1;
        public int MouseCol { get; private set; } = -1;
        public Control Editor => _editor;
        /// <summary>Column layout string "count,fixed,...,defaultWidth,Columns:i{Name:"x";Caption:"y";...}\t...".</summary>
        public string ColumnInfo { get => null; set => ParseColumnInfo(value); }
        public string StyleInfo { get => null; set => Styles.Parse(value); }
        #endregion

        #region Events
        public event RowColEventHandler BeforeEdit, StartEdit, AfterEdit, CellChanged, BeforeCollapse, AfterCollapse;
        public event ValidateEditEventHandler ValidateEdit;
        public event RangeEventHandler BeforeRowColChange, AfterRowColChange, BeforeSelChange, AfterSelChange;
        public event SortColEventHandler BeforeSort, AfterSort;
        public event EventHandler AfterFilter;
        public event SubtotalEventHandler AfterSubtotal;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        protected virtual void OnBeforeEdit(RowColEventArgs e) => BeforeEdit?.Invoke(this, e);
        protected virtual void OnStartEdit(RowColEventArgs e) => StartEdit?.Invoke(this, e);
        protected virtual void OnValidateEdit(ValidateEditEventArgs e) => ValidateEdit?.Invoke(this, e);
        protected virtual void OnAfterEdit(RowColEventArgs e) => AfterEdit?.Invoke(this, e);
        protected virtual void OnAfterFilter(EventArgs e) => AfterFilter?.Invoke(this, e);
        protected virtual void OnAfterSubtotal(SubtotalEventArgs e) => AfterSubtotal?.Invoke(this, e);
        protected virtual void OnAfterSort(SortColEventArgs e) => AfterSort?.Invoke(this, e);
        #endregion

        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void BeginUpdate() { _updating++; }
        public void EndUpdate() { if (_updating > 0) _updating--; if (_updating == 0) { _layoutDirty = true; Invalidate(); } }

        internal void OnLayoutChanged() { _layoutDirty = true; _treeDirty = true; if (_updating == 0) Invalidate(); }
        internal void OnTreeChanged() { _treeDirty = true; OnLayoutChanged(); }
        internal void OnStructureChanged()
        {
            if (_row >= Rows.Count || _col >= Cols.Count) { _row = Math.Min(_row, Rows.Count - 1); _col = Math.Min(_col, Cols.Count - 1); _rowSel = _row; _colSel = _col; if (_row < Rows.Fixed) _row = _rowSel = -1; }
            OnTreeChanged();
        }

        /// <summary>Marks rows hidden by a collapsed outline node above them.</summary>
        internal void UpdateTree()
        {
            if (!_treeDirty) return;
            _treeDirty = false;
            var stack = new List<Node>(); var hidden = new List<bool>();
            foreach (var r in Rows)
            {
                if (r._node != null)
                {
                    while (stack.Count > 0 && stack[stack.Count - 1].Level >= r._node.Level) { stack.RemoveAt(stack.Count - 1); hidden.RemoveAt(hidden.Count - 1); }
                    bool h = hidden.Count > 0 && hidden[hidden.Count - 1];
                    r._treeHidden = h;
                    stack.Add(r._node); hidden.Add(h || r._node.Collapsed);
                }
                else r._treeHidden = hidden.Count > 0 && hidden[hidden.Count - 1];
            }
        }

        #region Data
        public object this[int row, int col] { get => GetData(row, col); set => SetData(row, col, value); }
        public object this[int row, string colName] { get => GetData(row, colName); set => SetData(row, colName, value); }

        int ColIndex(string name) { int c = Cols.IndexOf(name); if (c < 0) throw new ArgumentException("Column not found: " + name); return c; }
        bool IsCaptionRow(int row) => row == 0 && Rows.Fixed > 0;

        public object GetData(int row, int col)
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Cols.Count) throw new ArgumentOutOfRangeException(row < 0 || row >= Rows.Count ? "row" : "col");
            if (IsCaptionRow(row)) return Cols[col].Caption;
            return Rows[row]._data.TryGetValue(Cols[col], out var v) ? v : null;
        }
        public object GetData(int row, string colName) => GetData(row, ColIndex(colName));
        public bool SetData(int row, string colName, object value) => SetData(row, ColIndex(colName), value);
        public bool SetData(int row, int col, object value) => SetData(row, col, value, true);
        public bool SetData(int row, int col, object value, bool coerce)
        {
            if (row < 0 || row >= Rows.Count || col < 0 || col >= Cols.Count) throw new ArgumentOutOfRangeException(row < 0 || row >= Rows.Count ? "row" : "col");
            var column = Cols[col]; var r = Rows[row];
            if (IsCaptionRow(row)) { column.Caption = Convert.ToString(value); return true; }
            bool ok = true;
            if (coerce && row >= Rows.Fixed) ok = TryConvert(value, CellDataType(row, col), out value);
            if (value == null) r._data.Remove(column); else r._data[column] = value;
            if (r._dataRow != null && column.Name != "" && r._dataRow.Table.Columns.Contains(column.Name))
            {
                var dc = r._dataRow.Table.Columns[column.Name];
                object dv = value ?? DBNull.Value;
                if (value != null && !dc.DataType.IsInstanceOfType(value) && !TryConvert(value, dc.DataType, out dv)) dv = DBNull.Value;
                if (!dc.ReadOnly && !Equals(r._dataRow[dc], dv)) r._dataRow[dc] = dv ?? DBNull.Value;
            }
            CellChanged?.Invoke(this, new RowColEventArgs(row, col));
            if (_updating == 0) Invalidate();
            return ok;
        }

        internal Type CellDataType(int row, int col) => (row >= 0 && row < Rows.Count ? GetCellStyle(row, col)?._type : null) ?? Cols[col].DataType;

        internal static bool TryConvert(object v, Type t, out object result)
        {
            result = v;
            if (v == null || v == DBNull.Value) { result = null; return true; }
            if (t == null || t == typeof(object) || t.IsInstanceOfType(v)) return true;
            t = Nullable.GetUnderlyingType(t) ?? t;
            string s = v as string;
            if (s != null && s.Trim() == "" && t != typeof(string)) { result = null; return true; }
            try
            {
                if (t == typeof(string)) result = Convert.ToString(v, CultureInfo.CurrentCulture);
                else if (t == typeof(bool) && s != null) result = s.Trim() == "1" || (s.Trim() != "0" && bool.Parse(s.Trim()));
                else if (s != null && (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte)))
                    result = Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), t);
                else result = Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { result = v; return false; }
        }

        IDictionary CellDataMap(int row, int col) => row < Rows.Fixed ? null : (GetCellStyle(row, col)?.DataMap ?? Rows[row]._style?.DataMap ?? Cols[col].DataMap);

        public string GetDataDisplay(int row, string colName) => GetDataDisplay(row, ColIndex(colName));
        public string GetDataDisplay(int row, int col)
        {
            object v = GetData(row, col);
            if (v == null) return "";
            var map = CellDataMap(row, col);
            if (map != null)
            {
                if (map.Contains(v)) return Convert.ToString(map[v]);
                string k = Convert.ToString(v);
                foreach (DictionaryEntry de in map) if (Convert.ToString(de.Key) == k) return Convert.ToString(de.Value);
            }
            string fmt = row < Rows.Fixed ? "" : (GetCellStyle(row, col)?._format ?? Rows[row]._style?._format ?? Cols[col].Format);
            if (!string.IsNullOrEmpty(fmt) && v is IFormattable f) return f.ToString(fmt, CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public CellRange GetCellRange(int row, int col) => new CellRange(this, row, col, row, col);
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) => new CellRange(this, r1, c1, r2, c2);

        public CellStyle GetCellStyle(int row, int col)
        {
            var r = Rows[row]; CellStyle s = null;
            if (r._cellStyles != null) r._cellStyles.TryGetValue(Cols[col], out s);
            return s;
        }
        public void SetCellStyle(int row, int col, string styleName) => SetCellStyle(row, col, Styles[styleName]);
        public void SetCellStyle(int row, int col, CellStyle style)
        {
            var r = Rows[row];
            if (style == null) r._cellStyles?.Remove(Cols[col]);
            else (r._cellStyles ?? (r._cellStyles = new Dictionary<Column, CellStyle>()))[Cols[col]] = style;
            if (_updating == 0) Invalidate();
        }
        /// <summary>The style the cell is drawn with: base, frozen, outline level, column, row and cell styles merged in that order.</summary>
        public CellStyle GetCellStyleDisplay(int row, int col)
        {
            var s = new CellStyle("");
            bool isFixed = row < Rows.Fixed || col < Cols.Fixed;
            s.MergeWith(Styles.Normal); s.Font = s.Font ?? Font;
            if (isFixed) s.MergeWith(Styles.Fixed);
            else
            {
                if (col < Cols.Fixed + Cols.Frozen || row < Rows.Fixed + Rows.Frozen) s.MergeWith(Styles.Frozen);
                var n = Rows[row]._node;
                if (n != null && n._subtotal) s.MergeWith(n.Level < 0 ? Styles.GrandTotal : Styles[CellStyleEnum.Subtotal0 + Math.Min(n.Level, 5)]);
                s.MergeWith(Cols[col]._style);
            }
            if (row >= Rows.Fixed || col >= Cols.Fixed) { s.MergeWith(Rows[row]._style); s.MergeWith(GetCellStyle(row, col)); }
            return s;
        }
        #endregion

        #region Selection
        public int Row { get => _row; set => Select(value, value < 0 ? _col : (_col < Cols.Fixed ? FirstVisibleCol() : _col)); }
        public int Col { get => _col; set => Select(_row, value); }
        public int RowSel { get => _rowSel; set => SetSel(_row, _col, value, _colSel); }
        public int ColSel { get => _colSel; set => SetSel(_row, _col, _rowSel, value); }
        int FirstVisibleCol() { for (int c = Cols.Fixed; c < Cols.Count; c++) if (Cols[c].Visible) return c; return Cols.Count > Cols.Fixed ? Cols.Fixed : -1; }

        bool RowMode => SelectionMode == SelectionModeEnum.Row || SelectionMode == SelectionModeEnum.RowRange || SelectionMode == SelectionModeEnum.ListBox;
        public CellRange Selection
        {
            get
            {
                if (_row < 0) return new CellRange(this, -1, -1, -1, -1);
                if (SelectionMode == SelectionModeEnum.Cell) return GetCellRange(_row, _col);
                var r = new CellRange(this, _row, _col, _rowSel < 0 ? _row : _rowSel, _colSel < 0 ? _col : _colSel);
                if (RowMode) { r.c1 = Cols.Fixed; r.c2 = Cols.Count - 1; }
                if (SelectionMode == SelectionModeEnum.Row) r.r2 = r.r1;
                r.Normalize();
                return r;
            }
        }
        public void Select(int row, int col) => SetSel(row, col, row, col);
        public void Select(int r1, int c1, int r2, int c2) => SetSel(r1, c1, r2, c2);
        public void Select(CellRange rg) => SetSel(rg.r1, rg.c1, rg.r2, rg.c2);

        void SetSel(int row, int col, int rowSel, int colSel)
        {
            if (row >= Rows.Count) row = Rows.Count - 1;
            if (col >= Cols.Count) col = Cols.Count - 1;
            if (row < 0) { col = _col; rowSel = colSel = -1; row = -1; }
            if (row == _row && col == _col && rowSel == _rowSel && colSel == _colSel) return;
            bool cursorMoved = row != _row || col != _col;
            CellRange oldSel = Selection, oldCur = GetCellRange(_row, _col), newCur = GetCellRange(row, col);
            if (cursorMoved)
            {
                var be = new RangeEventArgs(oldCur, newCur); BeforeRowColChange?.Invoke(this, be); if (be.Cancel) return;
                if (_editing && !FinishEditing(false)) return;
            }
            _row = row; _col = col; _rowSel = rowSel; _colSel = colSel;
            if (cursorMoved && SelectionMode == SelectionModeEnum.ListBox && (ModifierKeys & (Keys.Control | Keys.Shift)) == 0)
                foreach (var r in Rows) r._selected = r.Index == row;
            if (cursorMoved) AfterRowColChange?.Invoke(this, new RangeEventArgs(oldCur, newCur));
            var newSel = Selection;
            if (oldSel.r1 != newSel.r1 || oldSel.r2 != newSel.r2 || oldSel.c1 != newSel.c1 || oldSel.c2 != newSel.c2)
                AfterSelChange?.Invoke(this, new RangeEventArgs(oldSel, newSel));
            if (cursorMoved && _row >= 0) ShowCell(_row, Math.Max(_col, 0));
            if (_updating == 0) Invalidate();
        }

        internal bool IsSelected(RowCol rc)
        {
            if (rc is Row r)
            {
                if (SelectionMode == SelectionModeEnum.ListBox) return r._selected;
                var s = Selection; return _row >= 0 && r.Index >= s.TopRow && r.Index <= s.BottomRow;
            }
            var sel = Selection; return _row >= 0 && rc.Index >= sel.LeftCol && rc.Index <= sel.RightCol;
        }
        internal void SetSelected(RowCol rc, bool value)
        {
            if (rc is Row r && SelectionMode == SelectionModeEnum.ListBox) { r._selected = value; Invalidate(); }
            else if (value) { if (rc is Row rr) Select(rr.Index, Math.Max(_col, Cols.Fixed)); else Select(Math.Max(_row, Rows.Fixed), rc.Index); }
        }
        bool CellHighlighted(int r, int c)
        {
            if (r < Rows.Fixed || c < Cols.Fixed || _row < 0) return false;
            if (SelectionMode == SelectionModeEnum.ListBox) return Rows[r]._selected;
            if (!RowMode && r == _row && c == _col) return false;
            return Selection.Contains(r, c);
        }
        #endregion

        #region Layout and scrolling
        Rectangle View => new Rectangle(0, 0, ClientSize.Width - (_vbar.Visible ? _vbar.Width : 0), ClientSize.Height - (_hbar.Visible ? _hbar.Height : 0));
        int NFR => Math.Min(Rows.Fixed + Rows.Frozen, Rows.Count);
        int NFC => Math.Min(Cols.Fixed + Cols.Frozen, Cols.Count);

        void UpdateLayout()
        {
            if (!_layoutDirty) return;
            _layoutDirty = false;
            UpdateTree();
            _rowY = new int[Rows.Count + 1]; _colX = new int[Cols.Count + 1];
            for (int i = 0; i < Rows.Count; i++) { var r = Rows[i]; _rowY[i + 1] = _rowY[i] + (r.Visible && !r._treeHidden ? r.Height : 0); }
            for (int i = 0; i < Cols.Count; i++) _colX[i + 1] = _colX[i] + Cols[i].WidthDisplay;
            _fixedH = _rowY[NFR]; _fixedW = _colX[NFC]; _totalH = _rowY[Rows.Count]; _totalW = _colX[Cols.Count];
            int w = ClientSize.Width, h = ClientSize.Height;
            bool v = false, hz = false;
            for (int k = 0; k < 2; k++) { v = _totalH > h - (hz ? _hbar.Height : 0); hz = _totalW > w - (v ? _vbar.Width : 0); }
            _vbar.Visible = v; _hbar.Visible = hz;
            var view = View;
            _vbar.SetBounds(w - _vbar.Width, 0, _vbar.Width, view.Height);
            _hbar.SetBounds(0, h - _hbar.Height, view.Width, _hbar.Height);
            SetBar(_vbar, _totalH - _fixedH, Math.Max(1, view.Height - _fixedH), ref _sy);
            SetBar(_hbar, _totalW - _fixedW, Math.Max(1, view.Width - _fixedW), ref _sx);
        }
        static void SetBar(ScrollBar b, int content, int page, ref int pos)
        {
            int max = Math.Max(0, content - page);
            pos = Math.Max(0, Math.Min(pos, max));
            b.Minimum = 0; b.Maximum = Math.Max(0, content - 1); b.LargeChange = page; b.SmallChange = 20;
            if (b.Visible) b.Value = Math.Min(pos, Math.Max(0, b.Maximum)); else pos = 0;
        }
        protected override void OnResize(EventArgs e) { _layoutDirty = true; base.OnResize(e); }

        int RowTop(int r) => _rowY[r] - (r >= NFR ? _sy : 0);
        int ColLeft(int c) => _colX[c] - (c >= NFC ? _sx : 0);
        Rectangle CellRect(int r1, int c1, int r2, int c2)
        {
            UpdateLayout();
            int x = ColLeft(c1), y = RowTop(r1);
            return new Rectangle(x, y, ColLeft(c2) + (_colX[c2 + 1] - _colX[c2]) - x, RowTop(r2) + (_rowY[r2 + 1] - _rowY[r2]) - y);
        }
        public Rectangle GetCellRect(int row, int col) => CellRect(row, col, row, col);

        /// <summary>Scrolls so that the cell is in view.</summary>
        public void ShowCell(int row, int col)
        {
            UpdateLayout();
            var view = View;
            if (row >= NFR && row < Rows.Count)
            {
                if (_rowY[row] - _sy < _fixedH) _sy = _rowY[row] - _fixedH;
                else if (_rowY[row + 1] - _sy > view.Height) _sy = _rowY[row + 1] - view.Height;
            }
            if (col >= NFC && col < Cols.Count)
            {
                if (_colX[col] - _sx < _fixedW) _sx = _colX[col] - _fixedW;
                else if (_colX[col + 1] - _sx > view.Width) _sx = Math.Min(_colX[col] - _fixedW, _colX[col + 1] - view.Width);
            }
            _layoutDirty = true;
        }
        public int TopRow { get { UpdateLayout(); for (int r = NFR; r < Rows.Count; r++) if (_rowY[r + 1] - _sy > _fixedH) return r; return -1; } }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            _sy -= Math.Sign(e.Delta) * 3 * Rows.DefaultSize; _layoutDirty = true; Invalidate();
        }

        public HitTestInfo HitTest() { var p = PointToClient(MousePosition); return HitTest(p.X, p.Y); }
        public HitTestInfo HitTest(Point p) => HitTest(p.X, p.Y);
        public HitTestInfo HitTest(int x, int y)
        {
            UpdateLayout();
            int row = -1, col = -1;
            var view = View;
            if (view.Contains(x, y))
            {
                for (int r = 0; r < Rows.Count; r++) { int t = RowTop(r), h = _rowY[r + 1] - _rowY[r]; if (h > 0 && y >= t && y < t + h && (r < NFR || y >= _fixedH)) { row = r; break; } }
                for (int c = 0; c < Cols.Count; c++) { int l = ColLeft(c), w = _colX[c + 1] - _colX[c]; if (w > 0 && x >= l && x < l + w && (c < NFC || x >= _fixedW)) { col = c; break; } }
            }
            var type = HitTestTypeEnum.None;
            if (row >= 0 && col >= 0)
            {
                var rc = GetCellRect(row, col);
                if (row < Rows.Fixed && AllowResizing && Cols[col].AllowResizing && x >= rc.Right - 4) type = HitTestTypeEnum.ColumnResize;
                else if (row == Rows.Fixed - 1 && col >= Cols.Fixed && FilterAllowed(col) && x >= rc.Right - 16) type = HitTestTypeEnum.FilterIcon;
                else if (row < Rows.Fixed) type = col < Cols.Fixed ? HitTestTypeEnum.TopLeft : HitTestTypeEnum.ColumnHeader;
                else if (col < Cols.Fixed) type = HitTestTypeEnum.RowHeader;
                else if (col == Tree.Column && Rows[row].IsNode && x < rc.Left + TreeIndent(row)) type = HitTestTypeEnum.OutlineTree;
                else if (IsCheckCell(row, col)) type = HitTestTypeEnum.Checkbox;
                else type = HitTestTypeEnum.Cell;
            }
            else if (row >= 0 && col < 0 && x < _totalW + 4 && row < Rows.Fixed && Cols.Count > 0 && x >= CellRect(row, Cols.Count - 1, row, Cols.Count - 1).Right - 4) { col = Cols.Count - 1; type = HitTestTypeEnum.ColumnResize; }
            return new HitTestInfo(row, col, type, new Point(x, y));
        }
        #endregion

        #region Painting
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_updating > 0) return;
            UpdateLayout();
            var g = e.Graphics; var view = View;
            g.Clear(BackColor);
            int nfr = NFR, nfc = NFC;
            PaintRegion(g, nfr, Rows.Count, nfc, Cols.Count, Rectangle.FromLTRB(_fixedW, _fixedH, view.Right, view.Bottom));
            PaintRegion(g, nfr, Rows.Count, 0, nfc, Rectangle.FromLTRB(0, _fixedH, Math.Min(_fixedW, view.Right), view.Bottom));
            PaintRegion(g, 0, nfr, nfc, Cols.Count, Rectangle.FromLTRB(_fixedW, 0, view.Right, Math.Min(_fixedH, view.Bottom)));
            PaintRegion(g, 0, nfr, 0, nfc, Rectangle.FromLTRB(0, 0, Math.Min(_fixedW, view.Right), Math.Min(_fixedH, view.Bottom)));
            g.ResetClip();
            if (_row >= Rows.Fixed && _col >= Cols.Fixed && _row < Rows.Count && _col < Cols.Count && FocusRect != FocusRectEnum.None && FocusRect != FocusRectEnum.Highlight && Focused)
            {
                var rc = GetCellRect(_row, _col); rc.Width--; rc.Height--;
                using (var pen = new Pen(Color.Black, FocusRect == FocusRectEnum.Heavy ? 2 : 1)) { if (FocusRect == FocusRectEnum.Light) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot; g.DrawRectangle(pen, rc); }
            }
            if (_border != BorderStyleEnum.None) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        void PaintRegion(Graphics g, int r0, int r1, int c0, int c1, Rectangle clip)
        {
            if (clip.Width <= 0 || clip.Height <= 0) return;
            g.SetClip(clip);
            var done = new HashSet<long>();
            for (int r = r0; r < r1; r++)
            {
                int top = RowTop(r), h = _rowY[r + 1] - _rowY[r];
                if (h == 0 || top + h <= clip.Top) continue;
                if (top >= clip.Bottom) break;
                for (int c = c0; c < c1; c++)
                {
                    int left = ColLeft(c), w = _colX[c + 1] - _colX[c];
                    if (w == 0 || left + w <= clip.Left) continue;
                    if (left >= clip.Right) break;
                    var mr = GetMergedRange(r, c);
                    if (mr.IsSingleCell) mr = SpillRange(g, r, c, c1);
                    if (!done.Add(((long)mr.r1 << 32) | (uint)mr.c1)) continue;
                    for (int k = mr.c1 + 1; k <= mr.c2; k++) done.Add(((long)r << 32) | (uint)k);
                    var rc = CellRect(mr.r1, mr.c1, mr.r2, mr.c2);
                    if (ExtendLastCol && mr.c2 == Cols.Count - 1) rc.Width = Math.Max(rc.Width, clip.Right - rc.Left);
                    DrawCellFull(g, mr.r1, mr.c1, rc);
                }
            }
        }

        /// <summary>Cells merged with (row, col): custom ranges, or equal neighbours in rows/columns that allow merging.</summary>
        public CellRange GetMergedRange(int row, int col)
        {
            var rg = GetCellRange(row, col);
            bool isFixed = row < Rows.Fixed || col < Cols.Fixed;
            var mode = isFixed && AllowMergingFixed == AllowMergingEnum.Custom ? AllowMergingEnum.Custom : AllowMerging;
            if (mode == AllowMergingEnum.Custom) { int i = MergedRanges.Find(row, col); return i >= 0 ? MergedRanges[i] : rg; }
            bool free = mode == AllowMergingEnum.Free || mode == AllowMergingEnum.RestrictRows || mode == AllowMergingEnum.RestrictCols || mode == AllowMergingEnum.RestrictAll;
            if (!(free || (isFixed && mode != AllowMergingEnum.None))) return rg;
            string t = GetDataDisplay(row, col);
            if (t == "") return rg;
            bool fixedRow = row < Rows.Fixed;
            if (Rows[row].AllowMerging)
            {
                while (rg.c1 - 1 >= (fixedRow ? 0 : Cols.Fixed) && (!Cols[rg.c1 - 1].Visible || GetDataDisplay(row, rg.c1 - 1) == t)) rg.c1--;
                while (rg.c2 + 1 < Cols.Count && (!Cols[rg.c2 + 1].Visible || GetDataDisplay(row, rg.c2 + 1) == t)) rg.c2++;
                while (!Cols[rg.c1].Visible && rg.c1 < col) rg.c1++;
                while (!Cols[rg.c2].Visible && rg.c2 > col) rg.c2--;
                if (rg.c1 != rg.c2) return rg;
            }
            if (Cols[col].AllowMerging)
            {
                int lo = fixedRow ? 0 : Rows.Fixed, hi = fixedRow ? Rows.Fixed : Rows.Count;
                while (rg.r1 - 1 >= lo && GetDataDisplay(rg.r1 - 1, col) == t) rg.r1--;
                while (rg.r2 + 1 < hi && GetDataDisplay(rg.r2 + 1, col) == t) rg.r2++;
            }
            return rg;
        }

        CellRange SpillRange(Graphics g, int row, int col, int lastCol)
        {
            var rg = GetCellRange(row, col);
            bool spill = row >= Rows.Fixed && col >= Cols.Fixed && (AllowMerging == AllowMergingEnum.Spill || (AllowMerging == AllowMergingEnum.Nodes && Rows[row].IsNode));
            if (!spill) return rg;
            string t = GetDataDisplay(row, col);
            if (t == "" || col + 1 >= lastCol || GetData(row, col + 1) != null && Cols[col + 1].Visible) return rg;
            int need = TextRenderer.MeasureText(g, t, Font).Width + 4 + (col == Tree.Column ? TreeIndent(row) : 0), w = Cols[col].WidthDisplay;
            while (w < need && rg.c2 + 1 < lastCol && (GetData(row, rg.c2 + 1) == null || !Cols[rg.c2 + 1].Visible)) { rg.c2++; w += Cols[rg.c2].WidthDisplay; }
            return rg;
        }

        void DrawCellFull(Graphics g, int r, int c, Rectangle rc)
        {
            var st = GetCellStyleDisplay(r, c);
            if (CellHighlighted(r, c)) { st.BackColor = Styles.Highlight.BackColor; st.ForeColor = Styles.Highlight.ForeColor; }
            string text = IsCheckCell(r, c) ? null : GetDataDisplay(r, c);
            if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
            {
                var e = new OwnerDrawCellEventArgs(this, g, r, c, st, rc, text);
                OwnerDrawCell(this, e);
                if (e.Handled) return;
                st = e.Style; text = e.Text;
            }
            if (Renderer != null)
            {
                var e = new OwnerDrawCellEventArgs(this, g, r, c, st, rc, text);
                Renderer.OnDrawCell(this, e, r < Rows.Fixed && c < Cols.Fixed ? C1FlexGridRenderer.CellType.TopLeft : r < Rows.Fixed ? C1FlexGridRenderer.CellType.ColumnHeader : C1FlexGridRenderer.CellType.Normal);
                if (e.Handled) return;
            }
            PaintCell(g, r, c, rc, st, text, DrawCellFlags.All);
        }

        internal void PaintCell(Graphics g, int r, int c, Rectangle rc, CellStyle st, string text, DrawCellFlags flags)
        {
            bool isFixed = r < Rows.Fixed || c < Cols.Fixed;
            if ((flags & DrawCellFlags.Background) != 0) using (var b = new SolidBrush(st.BackColor)) g.FillRectangle(b, rc);
            if ((flags & DrawCellFlags.Border) != 0)
                using (var p = new Pen(isFixed ? SystemColors.ControlDark : Color.FromArgb(0xD0, 0xD7, 0xE5)))
                { g.DrawLine(p, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1); g.DrawLine(p, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1); }
            if ((flags & DrawCellFlags.Content) == 0) return;
            var inner = Rectangle.FromLTRB(rc.Left + 2, rc.Top + 1, rc.Right - 3, rc.Bottom - 2);
            if (c == Tree.Column && r >= Rows.Fixed) { int ind = TreeIndent(r); DrawTreeGlyph(g, r, new Rectangle(rc.Left + ind - Tree.Indent, rc.Top, Tree.Indent, rc.Height)); inner.X += ind; inner.Width -= ind; }
            if (text == null && IsCheckCell(r, c))
            {
                object v = GetData(r, c); var s = ButtonState.Flat | (v is bool b && b ? ButtonState.Checked : ButtonState.Normal);
                ControlPaint.DrawCheckBox(g, new Rectangle(rc.Left + (rc.Width - 13) / 2, rc.Top + (rc.Height - 13) / 2, 13, 13), s);
                return;
            }
            if (r == Rows.Fixed - 1 && c >= Cols.Fixed && FilterAllowed(c))
            {
                bool on = Cols[c].Filter != null && Cols[c].Filter.IsActive;
                var fr = new Rectangle(rc.Right - 14, rc.Top + (rc.Height - 8) / 2, 9, 8);
                g.FillPolygon(on ? Brushes.RoyalBlue : Brushes.Gray, new[] { new Point(fr.Left, fr.Top), new Point(fr.Right, fr.Top), new Point(fr.Left + 4, fr.Bottom) });
                inner.Width -= 14;
            }
            if (r == Rows.Fixed - 1 && c == _sortCol)
            {
                int x = inner.Right - 8, y = rc.Top + rc.Height / 2;
                g.FillPolygon(Brushes.DimGray, _sortDesc ? new[] { new Point(x, y - 2), new Point(x + 7, y - 2), new Point(x + 3, y + 2) } : new[] { new Point(x, y + 2), new Point(x + 7, y + 2), new Point(x + 3, y - 2) });
                inner.Width -= 9;
            }
            if (string.IsNullOrEmpty(text)) return;
            var align = st.TextAlign;
            if (isFixed && c < Cols.Count && r < Rows.Fixed && st._align == null) align = Cols[c].TextAlignFixed;
            if (align >= TextAlignEnum.GeneralTop)
            {
                object v = GetData(r, c);
                bool num = !isFixed && (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte);
                align = (TextAlignEnum)((num ? 6 : 0) + (int)align - 9);
            }
            var tf = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            int h = (int)align / 3, v2 = (int)align % 3;
            tf |= h == 1 ? TextFormatFlags.HorizontalCenter : h == 2 ? TextFormatFlags.Right : TextFormatFlags.Left;
            tf |= v2 == 0 ? TextFormatFlags.Top : v2 == 1 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom;
            if (st.WordWrap || text.IndexOf('\n') >= 0) tf |= TextFormatFlags.WordBreak; else tf |= TextFormatFlags.SingleLine;
            TextRenderer.DrawText(g, text, st.Font ?? Font, inner, st.ForeColor, tf);
        }

        internal int TreeIndent(int row)
        {
            if (Tree.Column < 0) return 0;
            int level = 0;
            if (Rows[row]._node != null) level = Rows[row]._node.Level;
            else for (int r = row - 1; r >= Rows.Fixed; r--) if (Rows[r]._node != null) { level = Rows[r]._node.Level + 1; break; }
            return (Math.Max(level, 0) + 1) * Tree.Indent;
        }
        void DrawTreeGlyph(Graphics g, int row, Rectangle rc)
        {
            var n = Rows[row]._node;
            if (n == null || (Tree.Style & TreeStyleFlags.Symbols) == 0) return;
            var b = new Rectangle(rc.Left + (rc.Width - 9) / 2, rc.Top + (rc.Height - 9) / 2, 8, 8);
            g.FillRectangle(Brushes.White, b); g.DrawRectangle(Pens.Gray, b);
            g.DrawLine(Pens.Black, b.Left + 2, b.Top + 4, b.Right - 2, b.Top + 4);
            if (n.Collapsed) g.DrawLine(Pens.Black, b.Left + 4, b.Top + 2, b.Left + 4, b.Bottom - 2);
        }
        #endregion

        #region Mouse and keyboard
        int _resizeCol = -1, _resizeX; bool _dragSel;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus && !Focused && !(_editor != null && _editor.ContainsFocus)) Focus();
            var ht = HitTest(e.X, e.Y);
            MouseRow = ht.Row; MouseCol = ht.Column;
            if (_editing && !FinishEditing(false)) return;
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || ht.Row < 0 || ht.Column < 0) return;
            switch (ht.Type)
            {
                case HitTestTypeEnum.ColumnResize: _resizeCol = ht.Column; _resizeX = e.X - Cols[ht.Column].Width; return;
                case HitTestTypeEnum.FilterIcon: ShowFilterEditor(ht.Column); return;
                case HitTestTypeEnum.OutlineTree: { var ce = new RowColEventArgs(ht.Row, ht.Column); BeforeCollapse?.Invoke(this, ce); if (!ce.Cancel) { Rows[ht.Row].Node.Collapsed = !Rows[ht.Row].Node.Collapsed; AfterCollapse?.Invoke(this, ce); } return; }
                case HitTestTypeEnum.ColumnHeader:
                    if (AllowSorting != AllowSortingEnum.None && Cols[ht.Column].AllowSorting && ht.Row == Rows.Fixed - 1) Sort(ht.Column, ht.Column == _sortCol && !_sortDesc);
                    return;
                case HitTestTypeEnum.TopLeft: case HitTestTypeEnum.RowHeader: return;
            }
            if (SelectionMode == SelectionModeEnum.ListBox && (ModifierKeys & Keys.Control) != 0) { Rows[ht.Row]._selected = !Rows[ht.Row]._selected; SetSel(ht.Row, ht.Column, ht.Row, ht.Column); Invalidate(); return; }
            if (SelectionMode == SelectionModeEnum.ListBox && (ModifierKeys & Keys.Shift) != 0 && _row >= 0) { for (int r = Math.Min(_row, ht.Row); r <= Math.Max(_row, ht.Row); r++) Rows[r]._selected = true; Invalidate(); return; }
            if ((ModifierKeys & Keys.Shift) != 0 && _row >= 0) SetSel(_row, _col, ht.Row, ht.Column);
            else SetSel(ht.Row, ht.Column, ht.Row, ht.Column);
            _dragSel = true;
            if (ht.Type == HitTestTypeEnum.Checkbox && ht.Row == _row) ToggleCheck(ht.Row, ht.Column);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var ht = HitTest(e.X, e.Y);
            MouseRow = ht.Row; MouseCol = ht.Column;
            if (_resizeCol >= 0) { Cols[_resizeCol].Width = Math.Max(4, e.X - _resizeX); return; }
            Cursor = ht.Type == HitTestTypeEnum.ColumnResize ? Cursors.VSplit : Cursors.Default;
            if (_dragSel && e.Button == MouseButtons.Left && ht.Row >= Rows.Fixed && ht.Column >= Cols.Fixed && SelectionMode != SelectionModeEnum.Row && SelectionMode != SelectionModeEnum.Cell && SelectionMode != SelectionModeEnum.ListBox)
                SetSel(_row, _col, ht.Row, ht.Column);
        }
        protected override void OnMouseUp(MouseEventArgs e) { _resizeCol = -1; _dragSel = false; base.OnMouseUp(e); }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (MouseRow >= Rows.Fixed && MouseRow == _row && _col >= Cols.Fixed && !IsCheckCell(_row, _col)) StartEditing(_row, _col);
        }

        // Typed characters start editing; they are not mnemonics of the buttons around the grid.
        protected override bool IsInputChar(char charCode) => !char.IsControl(charCode) || base.IsInputChar(charCode);
        protected override bool IsInputKey(Keys k)
        {
            switch (k & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End: case Keys.Enter: return true;
                case Keys.Tab: return KeyActionTab != KeyActionEnum.None;
            }
            return base.IsInputKey(k);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Rows.Count <= Rows.Fixed) return;
            int r = Math.Max(_row, Rows.Fixed), c = Math.Max(_col, Cols.Fixed);
            int page = Math.Max(1, (View.Height - _fixedH) / Math.Max(1, Rows.DefaultSize));
            switch (e.KeyCode)
            {
                case Keys.Up: Move(e.Shift, NextRow(r, -1), c); break;
                case Keys.Down: Move(e.Shift, NextRow(r, 1), c); break;
                case Keys.Left: Move(e.Shift, r, NextCol(c, -1)); break;
                case Keys.Right: Move(e.Shift, r, NextCol(c, 1)); break;
                case Keys.PageUp: { int t = r; for (int i = 0; i < page; i++) t = NextRow(t, -1); Move(e.Shift, t, c); break; }
                case Keys.PageDown: { int t = r; for (int i = 0; i < page; i++) t = NextRow(t, 1); Move(e.Shift, t, c); break; }
                case Keys.Home: Move(e.Shift, e.Control ? NextRow(Rows.Fixed - 1, 1) : r, e.Control ? c : NextCol(Cols.Fixed - 1, 1)); break;
                case Keys.End: Move(e.Shift, e.Control ? NextRow(Rows.Count, -1) : r, e.Control ? c : NextCol(Cols.Count, -1)); break;
                case Keys.Enter: DoKeyAction(KeyActionEnter); break;
                case Keys.Tab: DoKeyAction(KeyActionTab, e.Shift); break;
                case Keys.F2: StartEditing(r, c); break;
                case Keys.Space: if (IsCheckCell(r, c)) ToggleCheck(r, c); break;
                case Keys.C: if (e.Control && AutoClipboard) CopySelection(); break;
                case Keys.V: if (e.Control && AutoClipboard && AllowEditing) PasteSelection(); break;
                case Keys.Delete: if (AutoClipboard && AllowEditing) ClearSelection(); break;
                default: return;
            }
            e.Handled = true;
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || e.KeyChar == ' ' && IsCheckCell(_row, _col)) return;
            // Keys typed before the window system has moved the focus to a new editor still belong to it.
            if (_editing && _editor is TextBox open) { open.SelectedText = e.KeyChar.ToString(); e.Handled = true; return; }
            if (_editing && _editor is ComboBox oc && oc.DropDownStyle == ComboBoxStyle.DropDownList) { SeekItem(oc, e.KeyChar); e.Handled = true; return; }
            if (_row >= Rows.Fixed && _col >= Cols.Fixed && StartEditing(_row, _col))
            {
                if (_editor is TextBox tb) { tb.Text = e.KeyChar.ToString(); tb.SelectionStart = 1; }
                else if (_editor is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDown) { cb.Text = e.KeyChar.ToString(); cb.SelectionStart = 1; }
                else if (_editor is ComboBox lc) SeekItem(lc, e.KeyChar);
                e.Handled = true;
            }
        }
        void Move(bool extend, int r, int c) { if (extend && SelectionMode != SelectionModeEnum.Row && SelectionMode != SelectionModeEnum.Cell) SetSel(_row, _col, r, c); else Select(r, c); }
        int NextRow(int r, int d) { for (int i = r + d; i >= Rows.Fixed && i < Rows.Count; i += d) if (Rows[i].IsVisible) return i; return Math.Max(_row, Rows.Fixed); }
        int NextCol(int c, int d) { for (int i = c + d; i >= Cols.Fixed && i < Cols.Count; i += d) if (Cols[i].Visible) return i; return Math.Max(_col, Cols.Fixed); }
        void DoKeyAction(KeyActionEnum a, bool back = false)
        {
            int r = Math.Max(_row, Rows.Fixed), c = Math.Max(_col, Cols.Fixed);
            if (a == KeyActionEnum.MoveDown) Select(NextRow(r, 1), c);
            else if (a != KeyActionEnum.None)
            {
                int nc = NextCol(c, back ? -1 : 1);
                if (nc == c) { int nr = NextRow(r, back ? -1 : 1); if (nr != r) Select(nr, NextCol(back ? Cols.Count : Cols.Fixed - 1, back ? -1 : 1)); }
                else Select(r, nc);
            }
        }
        #endregion
    }
}
