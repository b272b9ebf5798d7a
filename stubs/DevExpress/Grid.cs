// Stand-in for DevExpress WinForms XtraGrid (GridControl, GridView, GridColumn), written from the program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 100;
        public bool Visible { get { return visible; } set { visible = value; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; } }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    // Columns and focused-row access shared by the grid views.
    public class ColumnView : Component, ISupportInitialize
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public string Name { get; set; }
        public GridControl GridControl { get; internal set; }
        public void BeginInit() { }
        public void EndInit() { }

        // Shows ds in g through the visible columns (all fields when none is visible).
        internal void Bind(DataGridView g, object ds)
        {
            var cols = Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
            g.DataSource = null;
            g.Columns.Clear();
            g.AutoGenerateColumns = cols.Count == 0;
            foreach (GridColumn c in cols)
                g.Columns.Add(new DataGridViewTextBoxColumn { Name = c.FieldName, DataPropertyName = c.FieldName, HeaderText = c.Caption == "" ? c.FieldName : c.Caption, Width = c.Width });
            g.DataSource = ds;
        }

        DataGridView Grid { get { return GridControl; } }
        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count; } }
        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell == null ? -1 : Grid.CurrentCell.RowIndex; }
            set
            {
                if (Grid == null || value < 0 || value >= Grid.Rows.Count) return;
                var cell = Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible);
                if (cell != null) Grid.CurrentCell = cell;
            }
        }
        public object GetRow(int rowHandle) { return Grid == null || rowHandle < 0 || rowHandle >= Grid.Rows.Count ? null : Grid.Rows[rowHandle].DataBoundItem; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row; }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            var p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column.FieldName); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(int rowHandle, GridColumn column, MouseButtons button, int clicks) { RowHandle = rowHandle; Column = column; Button = button; Clicks = clicks; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public MouseButtons Button { get; }
        public int Clicks { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; public bool ColumnAutoWidth { get; set; } = true; }

    public class GridView : Views.Base.ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public event RowCellClickEventHandler RowCellClick;
        internal void OnRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraGrid
{
    // Shows DataSource through MainView's columns.
    public class GridControl : DataGridView
    {
        GridView view;
        bool binding;
        public GridControl()
        {
            MainView = new GridView();
            AllowUserToAddRows = false;
            BackgroundColor = System.Drawing.SystemColors.Window;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }
        public GridView MainView
        {
            get { return view; }
            set { view = value; if (value != null) value.GridControl = this; }
        }
        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (!binding && view != null && view.Columns.Any(c => c.Visible))
            {
                binding = true;
                try { view.Bind(this, DataSource); } finally { binding = false; }
            }
            base.OnDataSourceChanged(e);
        }
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && view != null)
                view.OnRowCellClick(new RowCellClickEventArgs(e.RowIndex, view.Columns[Columns[e.ColumnIndex].DataPropertyName], e.Button, e.Clicks));
        }
    }
}
