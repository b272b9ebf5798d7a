// Stand-in for DevExpress WinForms XtraEditors popup editors (lookups, combo, popup container, checked combo), written from the program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A TextEdit with a drop button that shows a popup control under the editor.
    public class PopupBaseEdit : TextEdit
    {
        readonly Button dropButton;
        ToolStripDropDown popup;
        Control content;
        internal bool accepted;

        public PopupBaseEdit()
        {
            dropButton = new Button { FlatStyle = FlatStyle.Flat, BackColor = SystemColors.Control, TabStop = false, Cursor = Cursors.Default };
            dropButton.FlatAppearance.BorderColor = SystemColors.ControlDark;
            dropButton.Paint += (s, e) =>
            {
                int x = dropButton.Width / 2, y = dropButton.Height / 2 - 1;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 1), new Point(x + 4, y - 1), new Point(x, y + 3) });
            };
            dropButton.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
            Controls.Add(dropButton);
            PlaceButton();
        }

        void PlaceButton() { dropButton.Bounds = new Rectangle(ClientSize.Width - 18, 0, 18, ClientSize.Height); dropButton.BringToFront(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceButton(); }

        public bool IsPopupOpen { get { return popup != null && popup.Visible; } }
        public event CancelEventHandler QueryPopUp;

        public void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Enabled) return;
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            if (e.Cancel) return;
            Control c = GetPopupContent();
            if (c == null) return;
            if (popup == null || content != c)
            {
                popup?.Dispose();
                content = c;
                popup = new DropDown { Padding = Padding.Empty };
                popup.Items.Add(new ToolStripControlHost(c) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
                popup.Closed += (s, a) => OnPopupClosed(accepted || a.CloseReason != ToolStripDropDownCloseReason.Keyboard);
            }
            PreparePopup(c);
            c.Visible = true;
            popup.Items[0].Size = c.Size;
            c.Location = Point.Empty;   // the host re-places its control only when its own bounds change
            accepted = false;
            popup.Show(this, new Point(0, Height));
            FocusPopup(c);
        }

        public void ClosePopup()
        {
            if (!IsPopupOpen) return;
            accepted = true;
            popup.Close();
            Focus();
        }

        // Mono hands the keyboard back from a drop-down only when a click elsewhere dismisses it, not on Close():
        // an item click lets it go, so closing does the same.
        sealed class DropDown : ToolStripDropDown
        {
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e) { OnItemClicked(new ToolStripItemClickedEventArgs(null)); base.OnClosed(e); }
        }

        internal virtual Control GetPopupContent() { return null; }
        internal virtual void FocusPopup(Control c) { c.Focus(); }
        internal virtual void PreparePopup(Control c) { }
        internal virtual void OnPopupClosed(bool accept) { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null)
            {
                if (content != null && !(content is PopupContainerControl)) content.Dispose();
                else popup.Items.Clear();
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    // Shows Properties.PopupControl; on closing, QueryResultValue gives the new EditValue.
    public class PopupContainerEdit : PopupBaseEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        public event QueryResultValueEventHandler QueryResultValue;
        internal override Control GetPopupContent() { return Properties.PopupControl; }
        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.PopupControl != null) Properties.PopupControl.OwnerEdit = this;
        }
        internal override void OnPopupClosed(bool accept)
        {
            if (!accept) return;
            var e = new QueryResultValueEventArgs { Value = EditValue };
            QueryResultValue?.Invoke(this, e);
            EditValue = e.Value;
        }
    }

    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }
        public PopupBaseEdit OwnerEdit { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Drops down Properties.Items; the chosen item is the EditValue.
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public object SelectedItem { get { return EditValue; } set { EditValue = value; } }
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        internal override Control GetPopupContent()
        {
            if (list == null)
            {
                list = new ListBox { BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false };
                list.Click += (s, e) => Pick();
                list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
            }
            return list;
        }
        internal override void PreparePopup(Control c)
        {
            list.Items.Clear();
            list.Items.AddRange(Properties.Items.ToArray());
            list.SelectedIndex = SelectedIndex;
            list.Size = new Size(Width, Math.Min(Math.Max(Properties.Items.Count, 1), 12) * list.ItemHeight + 4);
        }
        void Pick()
        {
            if (list.SelectedIndex >= 0) EditValue = list.SelectedItem;
            ClosePopup();
        }
    }

    // Lookup over Properties.DataSource: the popup grid shows Properties.View's columns; a picked row gives
    // EditValue = row[ValueMember] and the editor shows row[DisplayMember].
    public class GridLookUpEditBase : PopupBaseEdit
    {
        Panel panel;
        TextBox search;
        DataGridView grid;

        public GridLookUpEditBase() { ReadOnly = true; BackColor = SystemColors.Window; }
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
        internal virtual bool Searchable { get { return false; } }

        public object GetSelectedDataRow() { return Properties.FindRow(EditValue); }

        internal override string GetDisplayText(object v)
        {
            object row = Properties.FindRow(v);
            if (row != null) return Convert.ToString(RepositoryItemLookUpEditBase.Field(row, Properties.DisplayMember));
            return v == null || v is DBNull ? Properties.NullText : "";
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly = true;
            BackColor = Properties.ReadOnly ? SystemColors.Control : SystemColors.Window;
            ShowText(GetDisplayText(EditValue));
        }

        internal override void OnTyped()
        {
            object row = Properties.Rows().FirstOrDefault(r => Convert.ToString(RepositoryItemLookUpEditBase.Field(r, Properties.DisplayMember)) == Text);
            if (row != null) SetValue(RepositoryItemLookUpEditBase.Field(row, Properties.ValueMember), false);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                ShowPopup();
                if (Searchable && IsPopupOpen) { search.Text = e.KeyChar.ToString(); search.SelectionStart = 1; }
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        internal override Control GetPopupContent()
        {
            if (panel != null) return panel;
            panel = new Panel { BorderStyle = BorderStyle.FixedSingle, BindingContext = new BindingContext() };
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) Pick(grid.Rows[e.RowIndex].DataBoundItem); };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && grid.CurrentRow != null) { e.Handled = true; Pick(grid.CurrentRow.DataBoundItem); } };
            panel.Controls.Add(grid);
            if (Searchable)
            {
                search = new TextBox { Dock = DockStyle.Top };
                search.TextChanged += (s, e) => Filter();
                search.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Down) grid.Focus();
                    if (e.KeyCode == Keys.Enter && grid.Rows.Count > 0) Pick(grid.Rows[grid.CurrentRow?.Index ?? 0].DataBoundItem);
                };
                panel.Controls.Add(search);
            }
            return panel;
        }

        // The find box takes the typing as soon as the popup opens.
        internal override void FocusPopup(Control c) { if (search != null) search.Focus(); else grid.Focus(); }

        internal override void PreparePopup(Control c)
        {
            object ds = Properties.DataSource;
            if (ds is DataTable t) ds = new DataView(t);
            else if (ds is DataView v) ds = new DataView(v.Table, v.RowFilter, v.Sort, v.RowStateFilter);
            Properties.View.Bind(grid, ds);
            // The columns the view sets share the popup's width; without them each data column is as wide as its text
            // (measured once the grid has its window).
            grid.AutoSizeColumnsMode = grid.AutoGenerateColumns ? DataGridViewAutoSizeColumnsMode.None : DataGridViewAutoSizeColumnsMode.Fill;
            if (grid.AutoGenerateColumns && grid.Handle != IntPtr.Zero) grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            if (search != null) search.Text = "";
            int w = Math.Max(Width, Math.Max(Properties.PopupFormWidth, grid.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).Sum(x => x.Width) + 20));
            w = Math.Min(w, Screen.FromControl(this).WorkingArea.Width);
            int rows = Math.Min(Math.Max(grid.Rows.Count, 3), 12);
            panel.Size = new Size(w, rows * grid.RowTemplate.Height + grid.ColumnHeadersHeight + 4 + (search?.Height ?? 0));
            grid.ClearSelection();
            foreach (DataGridViewRow r in grid.Rows)
                if (RepositoryItemLookUpEditBase.Same(RepositoryItemLookUpEditBase.Field(r.DataBoundItem, Properties.ValueMember), EditValue))
                { r.Selected = true; grid.CurrentCell = r.Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible); break; }
            if (search != null) search.Focus();
        }

        void Filter()
        {
            var dv = grid.DataSource as DataView;
            if (dv == null) return;
            string text = search.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            var cols = grid.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible && dv.Table.Columns.Contains(x.DataPropertyName));
            dv.RowFilter = text == "" ? "" : string.Join(" OR ", cols.Select(x => "Convert([" + x.DataPropertyName + "], 'System.String') LIKE '%" + text + "%'"));
        }

        void Pick(object row)
        {
            if (row == null) return;
            SetValue(RepositoryItemLookUpEditBase.Field(row, Properties.ValueMember), true);
            ClosePopup();
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase { }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        internal override bool Searchable { get { return true; } }
    }

    // Drops down check boxes over Properties.DataSource; EditValue is the checked values joined by ", ".
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        CheckedListBox list;
        List<object> rows = new List<object>();

        public CheckedComboBoxEdit() { ReadOnly = true; BackColor = SystemColors.Window; }
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        string Sep { get { return Properties.SeparatorChar + " "; } }
        List<string> Values(object v)
        {
            return v == null || v is DBNull ? new List<string>() : v.ToString().Split(Properties.SeparatorChar).Select(x => x.Trim()).Where(x => x != "").ToList();
        }
        string Value(object row) { return Convert.ToString(RepositoryItemLookUpEditBase.Field(row, Properties.ValueMember)); }

        internal override string GetDisplayText(object v)
        {
            var set = Values(v);
            var shown = Properties.Rows().Where(r => set.Contains(Value(r))).Select(r => Convert.ToString(RepositoryItemLookUpEditBase.Field(r, Properties.DisplayMember)));
            return set.Count == 0 ? Properties.NullText : string.Join(Sep, shown);
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly = true;
            BackColor = Properties.ReadOnly ? SystemColors.Control : SystemColors.Window;
            ShowText(GetDisplayText(EditValue));
        }

        internal override void OnTyped() { }

        public void CheckAll() { EditValue = string.Join(Sep, Properties.Rows().Select(Value)); }

        public void RefreshEditValue()
        {
            var set = Values(EditValue);
            EditValue = string.Join(Sep, Properties.Rows().Select(Value).Where(set.Contains));
        }

        internal override Control GetPopupContent()
        {
            if (list == null)
            {
                list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
                list.ItemCheck += (s, e) => BeginInvoke(new Action(() =>
                    EditValue = string.Join(Sep, list.CheckedIndices.Cast<int>().OrderBy(i => i).Select(i => Value(rows[i])))));
            }
            return list;
        }

        internal override void PreparePopup(Control c)
        {
            rows = Properties.Rows().ToList();
            var set = Values(EditValue);
            list.Items.Clear();
            foreach (object r in rows)
                list.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.Field(r, Properties.DisplayMember)), set.Contains(Value(r)));
            list.Size = new Size(Width, Math.Min(Math.Max(rows.Count, 1), Properties.DropDownRows) * list.ItemHeight + 6);
        }
    }
}
