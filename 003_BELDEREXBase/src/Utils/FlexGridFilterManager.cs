/*
 * Keeps a ucFlexGrid in step with a set of registered filter controls. When a control changes, its
 * handler first rebuilds the pick lists of the other controls from the stored DataTable. That
 * table is narrowed by a DataView row filter built from the current choice of every other control.
 * FilterGrid then hides grid rows that fail those choices, recomputes group node visibility,
 * renumbers STT and refreshes the summary row. While a control's list is rebuilt, its Tag holds
 * "0" so its own handler ignores the change. SetDataSource must run before any handler or
 * Load_AllCombo, because the list builders read the table without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Data;
using System.Data.OleDb;
using BELDEREX.Base.Forms;
using BELDEREX.Base.Controls;

namespace BELDEREX.Base.Utils
{
    /// <summary>
    /// Only controls whose runtime type is exactly one of the listed types take part. Every
    /// dispatch in this class uses GetType() == typeof(...), so a subclass of a supported control
    /// is stored but is never wired, loaded, cleared or filtered on.
    /// </summary>
    public class FlexGridFilterManager
    {
        /// <summary>
        /// Registered filter controls, in registration order. Each list rebuild, condition build
        /// and grid pass walks this list. Adding the same control twice keeps two entries and
        /// subscribes its handler twice, so each of its changes is handled twice.
        /// </summary>
        private List<object> m_lstFilters = new List<object>();
        /// <summary>
        /// Optional row test that runs at the start of every FilterGrid. A row for which it returns
        /// true is hidden, and when the grid has an isHidden column that cell is set to false. Rows
        /// already flagged isHidden are never passed to it.
        /// </summary>
        public Predicate<Row> isHideRow;
        /// <summary>
        /// FilterGrid raises this after rows are hidden and STT is renumbered, but before merged
        /// ranges are reset and the summary row is recalculated. It passes null as the event args.
        /// </summary>
        public event EventHandler AfterFilterGrid;
        
        private string m_strSort = "";

        public string Sort
        {
            get { return m_strSort; }
            set { m_strSort = value; }
        }

        bool m_blHasGroup = false;
        string m_strGroupName = "";
        /// <summary>
        /// The unfiltered source table. Pick lists are built from it, and UpdateDataSourecRow
        /// writes edits back into it. The field holds the caller's reference, so ClearDataSource
        /// empties the caller's own table.
        /// </summary>
        DataTable m_dtDataSource_Origin = null;

        /// <summary>
        /// The managed grid. Both constructors also store this manager in the grid's
        /// m_FlexGridFilterManager field, so the grid can reach it.
        /// </summary>
        private ucFlexGrid m_grd;
        /// <summary>
        /// Display text of the first entry that Load_cmbLoc adds to C1-style combos. The condition
        /// builders treat a combo whose Text equals it as unrestricted. Lookup edits instead rely
        /// on the empty value of their own first row.
        /// </summary>
        string sComboAll = "Tất cả";

        /// <summary>
        /// With this overload, grouping stays off, so FilterGrid skips the pass that recomputes
        /// group node visibility.
        /// </summary>
        public FlexGridFilterManager(ucFlexGrid grdControl)
        {
            m_grd = grdControl;
            grdControl.m_FlexGridFilterManager = this;
        }
        /// <summary>
        /// hasGroup turns on the pass at the end of FilterGrid that shows a group node only while
        /// some visible data row lies below it at that level.
        /// </summary>
        public FlexGridFilterManager(ucFlexGrid grdControl, bool hasGroup, string groupColumn)
        {
            m_grd = grdControl;
            m_blHasGroup = hasGroup;
            m_strGroupName = groupColumn;
            grdControl.m_FlexGridFilterManager = this;
        }
        /// <summary>
        /// Stores the reference without copying it. Call this before any registered control can
        /// raise a change, and before Load_AllCombo or FilterGrid through a handler.
        /// </summary>
        public void SetDataSource(System.Data.DataTable dataSource)
        {
            m_dtDataSource_Origin = dataSource;
        }
        /// <summary>
        /// Removes every row from the stored table and empties each registered control's list or
        /// text. C1 combos and lookup edits hold Tag 0 during the reset so their change handlers
        /// return at once, then get Tag 1. The stored table keeps its columns, so a later reload
        /// still passes the column checks in the list builders.
        /// </summary>
        public void ClearDataSource()
        {
            if(m_dtDataSource_Origin!=null)
                m_dtDataSource_Origin.Clear();
            // Entries of any unlisted type are left untouched here.
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    // ucComboBox is cleared without a Tag guard around the call, unlike the other
                    // list controls below.
                    cmb.ClearCombo();
                }
                else if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    cmb.Tag = 0;
                    cmb.ClearItems();
                    cmb.Tag = 1;
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cboSearchEdit = (BELDEREX.Base.Controls.ucSearchLookupEdit)c;
                    cboSearchEdit.Tag = 0;
                    cboSearchEdit.Properties.DataSource = null;
                    cboSearchEdit.EditValue = null;
                    cboSearchEdit.Tag = 1;
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cboGridEdit = (BELDEREX.Base.Controls.ucGridLookUpEdit)c;
                    cboGridEdit.Tag = 0;
                    cboGridEdit.Properties.DataSource = null;
                    cboGridEdit.EditValue = null;
                    cboGridEdit.Tag = 1;
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cmb = (BELDEREX.Base.Controls.ucCheckedComboBox)c;
                    cmb.Tag = 0;
                    cmb.Properties.DataSource = null;
                    cmb.EditValue = null;
                    cmb.Tag = 1;
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
                {
                    BELDEREX.Base.Controls.ucTextBox txt = (BELDEREX.Base.Controls.ucTextBox)c;
                    // Clearing the text raises the text filter's change handler when the text was
                    // not already empty. That handler reloads every list and refilters against the
                    // now empty table, so C1-style combos end with only the all-entry.
                    txt.Text = "";
                }
                else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    txt.Text = "";
                }
            }
        }
        /// <summary>
        /// Copies a grid row's values back into the stored table rows whose ID column matches the
        /// row's ID, then reloads every pick list so it reflects the edit. Nothing happens, not
        /// even the reload, when the grid lacks the ID column, the ID text is empty, or the table
        /// lacks that column.
        /// </summary>
        public void UpdateDataSourecRow(string ID_ColumnName, Row fgRow)
        {
            string sID = "";
            // The ID is read as text via string.Concat, so a null cell becomes "" and stops the
            // update.
            if (m_grd.Cols.Contains(ID_ColumnName))
                sID = string.Concat(fgRow[ID_ColumnName]);
            if (sID != "" && m_dtDataSource_Origin.Columns.Contains(ID_ColumnName))
            {
                // The ID is compared as a quoted literal with single quotes doubled, so ab'c
                // becomes ID = 'ab''c'. Every matching row is updated, so duplicate IDs all
                // receive the same values.
                foreach (DataRow row in m_dtDataSource_Origin.Select(ID_ColumnName + " = '" + sID.Replace("'", "''") + "'"))
                {
                    foreach (Column col in m_grd.Cols)
                    {
                        // Only columns present in both the grid and the table are written; extra
                        // grid columns are ignored.
                        if (m_dtDataSource_Origin.Columns.Contains(col.Name))
                        {
                            // A cell whose text is empty is stored as DBNull, so typed columns
                            // such as numbers or dates are not given an empty string. Any other
                            // value is stored as the grid holds it.
                            if (string.Concat(fgRow[col.Index]) == "")
                                row[col.Name] = DBNull.Value;
                            else
                                row[col.Name] = fgRow[col.Name];
                        }
                    }
                }
                // The reload runs only after all matching rows are written, so every list sees the
                // finished edit.
                Load_AllCombo();
            }
        }
        /// <summary>
        /// Registers a control and subscribes the handler that fits its exact type. A control of
        /// any other type is still stored, but it gets no handler and every later loop skips it.
        /// </summary>
        public void AddFilterControl(object oFilter)
        {
            m_lstFilters.Add(oFilter);
            if (oFilter.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
            {
                BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)(oFilter);
                // RowChange fires on selection changes. combo_RowChange ignores it while Tag is
                // "0", which covers the clear-and-refill inside Load_cmbLoc.
                cmb.RowChange += new EventHandler(combo_RowChange);
            }
            else if (oFilter.GetType() == typeof(C1.Win.C1List.C1Combo))
            {
                C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)(oFilter);
                cmb.RowChange+=new EventHandler(combo_RowChange);
            }
            else if (oFilter.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
            {
                BELDEREX.Base.Controls.ucTextBox textEdit = (BELDEREX.Base.Controls.ucTextBox)(oFilter);
                // Buffered firing with a 500 ms delay raises EditValueChanged once typing pauses.
                // This way the full reload and filter pass does not run on each keystroke.
                textEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                textEdit.Properties.EditValueChangedDelay = 500;
                textEdit.EditValueChanged += new EventHandler(c_EditValueChanged);
            }
            else if (oFilter.GetType() == typeof(System.Windows.Forms.TextBox))
            {
                System.Windows.Forms.TextBox textEdit = (System.Windows.Forms.TextBox)(oFilter);
                // A plain TextBox has no such delay, so the full reload and filter pass runs on
                // every TextChanged.
                textEdit.TextChanged += new EventHandler(c_EditValueChanged);
            }
            else if (oFilter.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
            {
                BELDEREX.Base.Controls.ucSearchLookupEdit cboSearchEdit = (BELDEREX.Base.Controls.ucSearchLookupEdit)(oFilter);
                // Search lookup edits react to EditValueChanged, which their list builder also
                // raises when it restores the saved value; the Tag guard in the handler absorbs
                // that call.
                cboSearchEdit.EditValueChanged+=new EventHandler(SearchLookup_ValueChanged);
            }
            else if (oFilter.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
            {
                BELDEREX.Base.Controls.ucGridLookUpEdit cboGridEdit = (BELDEREX.Base.Controls.ucGridLookUpEdit)(oFilter);
                cboGridEdit.EditValueChanged += new EventHandler(GridLookup_ValueChanged);
            }
            else if (oFilter.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
            {
                BELDEREX.Base.Controls.ucCheckedComboBox cmb = (BELDEREX.Base.Controls.ucCheckedComboBox)(oFilter);
                // Checked combos also react to EditValueChanged, which Load_CheckedComboBoxLoc
                // raises itself through EditValue or CheckAll while Tag is 0.
                cmb.EditValueChanged += new EventHandler(CheckedComboBox_ValueChanged);
            }
        }
        #region Control Event
        /// <summary>
        /// Tag "0" means this manager is rebuilding the control's list, so the change came from
        /// code and is ignored. Otherwise the lists of all other controls are rebuilt and the grid
        /// is filtered. The changed control keeps its own list and selection.
        /// </summary>
        void SearchLookup_ValueChanged(object sender, EventArgs e)
        {
            BELDEREX.Base.Controls.ucSearchLookupEdit cbo = (BELDEREX.Base.Controls.ucSearchLookupEdit)sender;
            // Tag must be non-null here. It is 1 once any list build has run for this control, and
            // both "0" and 0 give "0" from ToString.
            if (cbo.Tag.ToString() == "0") return;
            Load_AllCombo(cbo.Name);
            FilterGrid();
        }
        /// <summary>
        /// Grid lookup edits follow the same rule as search lookups: ignore changes while Tag is
        /// "0", otherwise reload the other lists and filter.
        /// </summary>
        void GridLookup_ValueChanged(object sender, EventArgs e)
        {
            BELDEREX.Base.Controls.ucGridLookUpEdit cbo = (BELDEREX.Base.Controls.ucGridLookUpEdit)sender;
            if (cbo.Tag.ToString() == "0") return;
            Load_AllCombo(cbo.Name);
            FilterGrid();
        }
         
        /// <summary>
        /// Text filters have no Tag guard, because their Tag holds the column names they search.
        /// Every text change therefore reloads all lists, including every combo, before filtering.
        /// </summary>
        void c_EditValueChanged(object sender, EventArgs e)
        {
            Load_AllCombo();
            FilterGrid();
        }
        /// <summary>
        /// Handles both combo kinds. A sender of any other type does nothing.
        /// </summary>
        void combo_RowChange(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
            {
                BELDEREX.Base.Controls.ucComboBox cbo = (BELDEREX.Base.Controls.ucComboBox)sender;
                if (cbo.Tag.ToString() == "0") return;
                Load_AllCombo(cbo.Name);
                FilterGrid();
            }
            else if (sender.GetType() == typeof(C1.Win.C1List.C1Combo))
            {
                C1.Win.C1List.C1Combo cbo = (C1.Win.C1List.C1Combo)sender;
                if (cbo.Tag.ToString() == "0") return;
                Load_AllCombo(cbo.Name);
                FilterGrid();
            }
        }
        /// <summary>
        /// Checked combos follow the same Tag guard. The other lists are rebuilt under the new
        /// checked set before the grid is filtered.
        /// </summary>
        void CheckedComboBox_ValueChanged(object sender, EventArgs e)
        {
            BELDEREX.Base.Controls.ucCheckedComboBox cbo = (BELDEREX.Base.Controls.ucCheckedComboBox)sender;
            if (cbo.Tag.ToString() == "0") return;
            Load_AllCombo(cbo.Name);
            FilterGrid();
        }
        #endregion
        /// <summary>
        /// Public full reload of every registered list, with no control excluded. Text filters are
        /// skipped because they have no list. C1 combos get a string Tag "0"/"1" here and an int
        /// 0/1 inside Load_cmbLoc. Handlers compare Tag.ToString() with "0", so both forms act
        /// alike.
        /// </summary>
        public void Load_AllCombo()
        {
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    cmb.Tag = "0";
                    Load_cmbLoc(cmb, cmb.ValueMember, cmb.DisplayMember);
                    cmb.Tag = "1";
                }
                else if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    cmb.Tag = "0";
                    Load_cmbLoc(cmb, cmb.ValueMember, cmb.DisplayMember);
                    cmb.Tag = "1";
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cmb = (BELDEREX.Base.Controls.ucSearchLookupEdit)c;
                    // ucSearchLookupEdit and ucGridLookUpEdit go to separate overloads of
                    // Load_SearhLookUpLoc, chosen by the static type of cmb.
                    Load_SearhLookUpLoc(cmb, cmb.Properties.ValueMember, cmb.Properties.DisplayMember);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cmb = (BELDEREX.Base.Controls.ucGridLookUpEdit)c;
                    Load_SearhLookUpLoc(cmb, cmb.Properties.ValueMember, cmb.Properties.DisplayMember);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cmb = (BELDEREX.Base.Controls.ucCheckedComboBox)c;
                    Load_CheckedComboBoxLoc(cmb, cmb.Properties.ValueMember, cmb.Properties.DisplayMember);
                }
            }
        }
        /// <summary>
        /// The same reload as the public overload, but it skips the control whose Name equals
        /// exceptCombo_Name, so the control just changed keeps its list. Matching is by Name, so
        /// every registered control sharing that Name is skipped. Tag guarding is left to the list
        /// builders.
        /// </summary>
        void Load_AllCombo(string exceptCombo_Name)
        {
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    if (exceptCombo_Name != cmb.Name)
                        Load_cmbLoc(cmb, cmb.ValueMember, cmb.DisplayMember);
                }
                else if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    if (exceptCombo_Name != cmb.Name)
                        Load_cmbLoc(cmb, cmb.ValueMember, cmb.DisplayMember);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cmb = (BELDEREX.Base.Controls.ucSearchLookupEdit)c;
                    if (exceptCombo_Name != cmb.Name)
                        Load_SearhLookUpLoc(cmb, cmb.Properties.ValueMember, cmb.Properties.DisplayMember);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cmb = (BELDEREX.Base.Controls.ucGridLookUpEdit)c;
                    if (exceptCombo_Name != cmb.Name)
                        Load_SearhLookUpLoc(cmb, cmb.Properties.ValueMember, cmb.Properties.DisplayMember);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cmb = (BELDEREX.Base.Controls.ucCheckedComboBox)c;
                    if (exceptCombo_Name != cmb.Name)
                        Load_CheckedComboBoxLoc(cmb, cmb.Properties.ValueMember, cmb.Properties.DisplayMember);
                }
            }
        }
        #region Load_cmbLoc
        /// <summary>
        /// Rebuilds a C1 combo's items as value|text pairs, but only when the stored table has both
        /// the value column CotMa and the display column CotTen. It keeps rows with non-empty
        /// display text that also pass every other filter, sorts them by display text and makes
        /// them distinct. For example, rows (1,North),(1,North),(2,South) with no other filter give
        /// All|Tất cả, 1|North, 2|South.
        /// </summary>
        private void Load_cmbLoc(C1.Win.C1List.C1Combo cmb, string CotMa, string CotTen)
        {
            if (m_dtDataSource_Origin.Columns.Contains(CotMa) && m_dtDataSource_Origin.Columns.Contains(CotTen))
            {
                // Saved before ClearItems, which drops the current selection.
                string sValue = cmb.SelectedValue == null ? "" : cmb.SelectedValue.ToString();
                // Guard so that combo_RowChange ignores the RowChange raised by clearing and
                // reselecting.
                cmb.Tag = 0;
                // AddItem strings are split at '|' into the value and display columns, so an item
                // reads value|text.
                cmb.AddItemSeparator = '|';
                cmb.ClearItems();

                string S;
                // The condition starts with a non-empty display column, so each " And ..." clause
                // from TaoDieuKienLoc can be appended. For example: Region <> '' And Area =
                // 'East'.
                S = CotTen + " <> ''";
                S += TaoDieuKienLoc(cmb);
                cmb.AddItem(string.Format("{0}|{1}", "All", sComboAll));

                // The view reads the stored table in place. Sorting then ToTable keeps the sorted
                // order in the distinct copy.
                DataView dv = new DataView(m_dtDataSource_Origin);
                dv.RowFilter = S;
                dv.Sort = CotTen + " ASC";
                DataTable dt = new DataTable();
                // When the value and display columns are the same, the distinct copy holds one
                // column, and both row[CotMa] and row[CotTen] read that same cell.
                if (CotMa == CotTen)
                    dt = dv.ToTable(true, new string[] { CotMa });
                else
                    dt = dv.ToTable(true, new string[] { CotMa, CotTen });
                foreach (DataRow row in dt.Rows)
                {                    
                    cmb.AddItem(string.Format("{0}|{1}", row[CotMa], row[CotTen]));
                }
                cmb.ColumnWidth = 0;
                // A result of -1 means the saved value is no longer listed, for example after
                // another filter removed it. Selection then falls back to index 0, the all-entry,
                // which FilterGrid and TaoDieuKienLoc treat as no restriction.
                int nIndex = cmb.FindStringExact(sValue, 0, 0);
                cmb.SelectedIndex = nIndex == -1 ? 0 : nIndex;
                cmb.Tag = 1;
            }
        }
        /// <summary>
        /// Same steps as the C1Combo overload. Its condition comes from the ucComboBox overload of
        /// TaoDieuKienLoc, which leaves out only ucComboBox entries with this Name.
        /// </summary>
        private void Load_cmbLoc(BELDEREX.Base.Controls.ucComboBox cmb, string CotMa, string CotTen)
        {
            if (m_dtDataSource_Origin.Columns.Contains(CotMa) && m_dtDataSource_Origin.Columns.Contains(CotTen))
            {
                string sValue = cmb.SelectedValue == null ? "" : cmb.SelectedValue.ToString();
                cmb.Tag = 0;
                cmb.AddItemSeparator = '|';
                cmb.ClearItems();

                string S;
                S = CotTen + " <> ''";
                S += TaoDieuKienLoc(cmb);
                cmb.AddItem(string.Format("{0}|{1}", "All", sComboAll));

                DataView dv = new DataView(m_dtDataSource_Origin);
                dv.RowFilter = S;
                dv.Sort = CotTen + " ASC";
                DataTable dt = new DataTable();
                if (CotMa == CotTen)
                    dt = dv.ToTable(true, new string[] { CotMa });
                else
                    dt = dv.ToTable(true, new string[] { CotMa, CotTen });
                foreach (DataRow row in dt.Rows)
                {
                    cmb.AddItem(string.Format("{0}|{1}", row[CotMa], row[CotTen]));
                }
                cmb.ColumnWidth = 0;
                int nIndex = cmb.FindStringExact(sValue, 0, 0);
                cmb.SelectedIndex = nIndex == -1 ? 0 : nIndex;
                cmb.Tag = 1;
            }
        }
        /// <summary>
        /// Rebuilds a search lookup edit's data source as a new table of string columns: value,
        /// display, and any other popup column that also exists in the stored table. The first row
        /// is the all-entry, with display " Tất cả" and an empty value. Choosing it makes EditValue
        /// empty, which FilterGrid and TaoDieuKienLoc treat as no restriction. The distinct
        /// filtered rows follow, sorted by display text.
        /// </summary>
        private void Load_SearhLookUpLoc(BELDEREX.Base.Controls.ucSearchLookupEdit cmb, string CotMa, string CotTen)
        {
            if (!m_dtDataSource_Origin.Columns.Contains(CotMa) || !m_dtDataSource_Origin.Columns.Contains(CotTen))
                return;
            // The current value is kept as text and written back at the end, after DataSource is
            // replaced.
            string sValue = cmb.EditValue == null ? "" : cmb.EditValue.ToString();
            cmb.Tag = 0;
            string S = CotTen + " <> ''";
            S += TaoDieuKienLoc(cmb);
            DataView dv = new DataView(m_dtDataSource_Origin);
            dv.RowFilter = S;
            dv.Sort = CotTen + " ASC";
            DataTable dtCombo = new DataTable();
            dtCombo.Columns.Add(CotMa, typeof(string));
            dtCombo.Columns.Add(CotTen, typeof(string));
            DataRow newRow = dtCombo.NewRow();
            newRow[CotTen] = " Tất cả";
            newRow[CotMa] = "";
            List<string> lstColumn = new List<string>();
            lstColumn.Add(CotMa);
            lstColumn.Add(CotTen);
            // Extra popup columns are copied so that those columns find data. A column is skipped
            // when it is the value or display column, has no FieldName, or is missing from the
            // stored table, because the distinct copy below reads each listed name from that
            // table.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in cmb.Properties.View.Columns)
            {
                if (c.FieldName == CotMa || c.FieldName == CotTen)
                    continue;
                if (c.FieldName == "")
                    continue;
                if (!m_dtDataSource_Origin.Columns.Contains(c.FieldName))
                    continue;
                dtCombo.Columns.Add(c.FieldName, typeof(string));
                // The all-entry row gets "" in each extra column, matching its empty value.
                newRow[c.FieldName] = "";
                lstColumn.Add(c.FieldName);
            }
            dtCombo.Rows.Add(newRow);
            // Distinctness covers all listed columns. Two rows with the same value but different
            // extra-column text therefore both appear.
            foreach (DataRow row in dv.ToTable(true, lstColumn.ToArray()).Rows)
            {
                DataRow newRow2 = dtCombo.NewRow();
                foreach (string s in lstColumn)
                {
                    // Cells are copied one by one into the string-typed columns, so every value in
                    // the list is text.
                    newRow2[s] = row[s];
                }
                dtCombo.Rows.Add(newRow2);
            }
            cmb.Properties.DataSource = dtCombo;
            cmb.Properties.ValueMember = CotMa;
            cmb.Properties.DisplayMember = CotTen;
            // Restored while Tag is still 0, so the EditValueChanged this raises is ignored by the
            // handler.
            cmb.EditValue = sValue;
            cmb.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            cmb.Tag = 1;
        }
        /// <summary>
        /// Same steps as the search lookup overload, for a grid lookup edit. Its condition comes
        /// from the ucGridLookUpEdit overload of TaoDieuKienLoc.
        /// </summary>
        private void Load_SearhLookUpLoc(BELDEREX.Base.Controls.ucGridLookUpEdit cmb, string CotMa, string CotTen)
        {
            if (!m_dtDataSource_Origin.Columns.Contains(CotMa) || !m_dtDataSource_Origin.Columns.Contains(CotTen))
                return;
            string sValue = cmb.EditValue == null ? "" : cmb.EditValue.ToString();
            cmb.Tag = 0;
            string S = CotTen + " <> ''";
            S += TaoDieuKienLoc(cmb);
            DataView dv = new DataView(m_dtDataSource_Origin);
            dv.RowFilter = S;
            dv.Sort = CotTen + " ASC";
            DataTable dtCombo = new DataTable();
            dtCombo.Columns.Add(CotMa, typeof(string));
            dtCombo.Columns.Add(CotTen, typeof(string));
            DataRow newRow = dtCombo.NewRow();
            newRow[CotTen] = " Tất cả";
            newRow[CotMa] = "";
            List<string> lstColumn = new List<string>();
            lstColumn.Add(CotMa);
            lstColumn.Add(CotTen);
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in cmb.Properties.View.Columns)
            {
                if (c.FieldName == CotMa || c.FieldName == CotTen)
                    continue;
                if (c.FieldName == "")
                    continue;
                if (!m_dtDataSource_Origin.Columns.Contains(c.FieldName))
                    continue;
                dtCombo.Columns.Add(c.FieldName, typeof(string));
                newRow[c.FieldName] = "";
                lstColumn.Add(c.FieldName);
            }
            dtCombo.Rows.Add(newRow);
            foreach (DataRow row in dv.ToTable(true, lstColumn.ToArray()).Rows)
            {
                DataRow newRow2 = dtCombo.NewRow();
                foreach (string s in lstColumn)
                {
                    newRow2[s] = row[s];
                }
                dtCombo.Rows.Add(newRow2);
            }
            cmb.Properties.DataSource = dtCombo;
            cmb.Properties.ValueMember = CotMa;
            cmb.Properties.DisplayMember = CotTen;
            cmb.EditValue = sValue;
            cmb.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            cmb.Tag = 1;
        }
        /// <summary>
        /// Rebuilds a checked combo's data source from distinct value/display pairs under the other
        /// filters' conditions, sorted by display text, with no all-entry row. The previous checked
        /// value is restored unless it was empty or the Text read "All"; in that case every item is
        /// checked.
        /// </summary>
        private void Load_CheckedComboBoxLoc(BELDEREX.Base.Controls.ucCheckedComboBox cmb, string CotMa, string CotTen)
        {
            if (!m_dtDataSource_Origin.Columns.Contains(CotMa) || !m_dtDataSource_Origin.Columns.Contains(CotTen))
                return;
            string sValue = cmb.EditValue == null ? "" : cmb.EditValue.ToString();
            // Text is read before DataSource changes, because the restore decision below depends
            // on the old display.
            string sText = cmb.Text;
            cmb.Tag = 0;
            string S = CotTen + " <> ''";
            S += TaoDieuKienLoc(cmb);
            DataView dv = new DataView(m_dtDataSource_Origin);
            dv.RowFilter = S;
            dv.Sort = CotTen + " ASC";
            DataTable dt = new DataTable();
            if (CotMa == CotTen)
                dt = dv.ToTable(true, new string[] { CotMa });
            else
                dt = dv.ToTable(true, new string[] { CotMa, CotTen });
            cmb.Properties.DataSource = dt;
            cmb.Properties.ValueMember = CotMa;
            cmb.Properties.DisplayMember = CotTen;
            // An empty previous value or the "All" text leads to CheckAll, so a fresh or
            // unrestricted checked combo starts with everything checked.
            if (sValue != "" && sText != "All")
                cmb.EditValue = sValue;
            else
                cmb.CheckAll();
            cmb.Tag = 1;
        }
        #endregion
        #region TaoDieuKienLoc
        /// <summary>
        /// Doubles single quotes for a quoted literal in a DataView filter; null becomes empty.
        /// Example: ab'c becomes ab''c.
        /// </summary>
        private static string EscapeValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Escapes a keyword for use inside LIKE '%...%'. Each of *, %, [ and ] is wrapped in
        /// brackets so it matches literally, and single quotes are doubled. Example: 50%'s becomes
        /// 50[%]''s.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value ?? "")
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Builds the " And ..." clauses for the filter that loads one C1 combo's list. It uses
        /// every registered control's current choice except C1 combos with the same Name as
        /// exceptCombo. It returns "" when nothing is chosen. Example: a ucComboBox with
        /// DisplayMember Region showing North, plus a lookup with ValueMember AreaID set to 7, give
        /// " And Region = 'North' And AreaID = '7'".
        /// </summary>
        private string TaoDieuKienLoc(C1.Win.C1List.C1Combo exceptCombo)
        {
            string sDieuKienLoc = "";
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    // The nested if makes the same-named combo add nothing, so its own choice does
                    // not shrink its own list.
                    if (exceptCombo.Name != cmb.Name)
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                      sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
                {
                    BELDEREX.Base.Controls.ucTextBox txt = (BELDEREX.Base.Controls.ucTextBox)c;
                    // Blank or whitespace-only text adds no clause.
                    if (txt.Text.Trim() == "")
                        continue;
                    // Keywords are the comma-separated parts of the trimmed text. Fields are the
                    // comma-separated names in the Tag text, or the control's Name when Tag is
                    // empty. Each non-empty keyword and field pair appends " OR field like
                    // '%keyword%'" to "1 = 1". Example: Tag "Name,Code" with text "ab" gives " And
                    // (1 = 1 OR Name like '%ab%' OR Code like '%ab%') ".
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien +=  string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc +=  string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cboSearchEdit = (BELDEREX.Base.Controls.ucSearchLookupEdit)(c);
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != sComboAll)
                    {
                        // Lookup edits count unless their EditValue is null or empty or their Text
                        // equals the all-entry text. They match their ValueMember column against
                        // EditValue as a quoted literal.
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboSearchEdit.Properties.ValueMember, EscapeValue(cboSearchEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cboGridEdit = (BELDEREX.Base.Controls.ucGridLookUpEdit)(c);
                    if (cboGridEdit.EditValue != null && cboGridEdit.EditValue.ToString() != "" && cboGridEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboGridEdit.Properties.ValueMember, EscapeValue(cboGridEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cboSearchEdit = (BELDEREX.Base.Controls.ucCheckedComboBox)(c);
                    // Checked combos count unless their Text is "All". Their EditValue text is
                    // placed inside IN (...) as it stands, so it has to read as a list of filter
                    // literals such as 'A', 'B'.
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != "All")
                    {
                        sDieuKienLoc += string.Format(" And {0} IN ({1})", cboSearchEdit.Properties.ValueMember, cboSearchEdit.EditValue.ToString());
                    }
                }
            }
            return sDieuKienLoc;
        }
        /// <summary>
        /// ucComboBox variant of the condition builder: it gives the same clauses, but leaves out
        /// ucComboBox entries whose Name equals exceptCombo's.
        /// </summary>
        private string TaoDieuKienLoc(BELDEREX.Base.Controls.ucComboBox exceptCombo)
        {
            string sDieuKienLoc = "";
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    // Only ucComboBox entries are tested against the excluded Name in this
                    // overload. C1 combos always contribute their choice.
                    if (exceptCombo.Name != cmb.Name)
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
                {
                    BELDEREX.Base.Controls.ucTextBox txt = (BELDEREX.Base.Controls.ucTextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cboSearchEdit = (BELDEREX.Base.Controls.ucSearchLookupEdit)(c);
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboSearchEdit.Properties.ValueMember, EscapeValue(cboSearchEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cboGridEdit = (BELDEREX.Base.Controls.ucGridLookUpEdit)(c);
                    if (cboGridEdit.EditValue != null && cboGridEdit.EditValue.ToString() != "" && cboGridEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboGridEdit.Properties.ValueMember, EscapeValue(cboGridEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cboSearchEdit = (BELDEREX.Base.Controls.ucCheckedComboBox)(c);
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != "All")
                    {
                        sDieuKienLoc += string.Format(" And {0} IN ({1})", cboSearchEdit.Properties.ValueMember, cboSearchEdit.EditValue.ToString());
                    }
                }
            }
            return sDieuKienLoc;
        }
        /// <summary>
        /// Search lookup variant: it gives the same clauses, but leaves out the search lookup whose
        /// Name equals the one whose list is being loaded.
        /// </summary>
        private string TaoDieuKienLoc(BELDEREX.Base.Controls.ucSearchLookupEdit excepSearchLookupEdit)
        {
            string sDieuKienLoc = "";
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
                {
                    BELDEREX.Base.Controls.ucTextBox txt = (BELDEREX.Base.Controls.ucTextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                            
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cboSearchEdit = (BELDEREX.Base.Controls.ucSearchLookupEdit)(c);
                    // The loaded search lookup's own EditValue is left out, so its list still
                    // offers every value allowed by the other filters.
                    if (excepSearchLookupEdit.Name != cboSearchEdit.Name)
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboSearchEdit.Properties.ValueMember, EscapeValue(cboSearchEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cboGridEdit = (BELDEREX.Base.Controls.ucGridLookUpEdit)(c);
                    if (cboGridEdit.EditValue != null && cboGridEdit.EditValue.ToString() != "" && cboGridEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboGridEdit.Properties.ValueMember, EscapeValue(cboGridEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cboSearchEdit = (BELDEREX.Base.Controls.ucCheckedComboBox)(c);
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != "All")
                    {
                        sDieuKienLoc += string.Format(" And {0} IN ({1})", cboSearchEdit.Properties.ValueMember, cboSearchEdit.EditValue.ToString());
                    }
                }
            }
            return sDieuKienLoc;
        }
        /// <summary>
        /// Grid lookup variant: it gives the same clauses, but leaves out the grid lookup whose
        /// Name equals the one being loaded.
        /// </summary>
        private string TaoDieuKienLoc(BELDEREX.Base.Controls.ucGridLookUpEdit excepGridLookupEdit)
        {
            string sDieuKienLoc = "";
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
                {
                    BELDEREX.Base.Controls.ucTextBox txt = (BELDEREX.Base.Controls.ucTextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cboSearchEdit = (BELDEREX.Base.Controls.ucSearchLookupEdit)(c);
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboSearchEdit.Properties.ValueMember, EscapeValue(cboSearchEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cboGridEdit = (BELDEREX.Base.Controls.ucGridLookUpEdit)(c);
                    // The loaded grid lookup's own value is left out of its list condition.
                    if (excepGridLookupEdit.Name != cboGridEdit.Name)
                    if (cboGridEdit.EditValue != null && cboGridEdit.EditValue.ToString() != "" && cboGridEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboGridEdit.Properties.ValueMember, EscapeValue(cboGridEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cboSearchEdit = (BELDEREX.Base.Controls.ucCheckedComboBox)(c);
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != "All")
                    {
                        sDieuKienLoc += string.Format(" And {0} IN ({1})", cboSearchEdit.Properties.ValueMember, cboSearchEdit.EditValue.ToString());
                    }
                }
            }
            return sDieuKienLoc;
        }
        /// <summary>
        /// Checked combo variant: it gives the same clauses, but leaves out the checked combo whose
        /// Name equals the one being loaded. Its own IN clause therefore does not shrink its own
        /// list.
        /// </summary>
        private string TaoDieuKienLoc(BELDEREX.Base.Controls.ucCheckedComboBox excepCheckedComboBox)
        {
            string sDieuKienLoc = "";
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    if (cmb.SelectedValue != null && cmb.SelectedValue.ToString() != "" && cmb.SelectedValue.ToString() != "All" && cmb.Text != sComboAll)
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cmb.DisplayMember, EscapeValue(cmb.SelectedText));
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
                {
                    BELDEREX.Base.Controls.ucTextBox txt = (BELDEREX.Base.Controls.ucTextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    if (txt.Text.Trim() == "")
                        continue;
                    string[] arrKeywords = txt.Text.Trim().Split(',');
                    string sDieuKien = "1 = 1";
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    string[] arrFields = sCols.Split(',');
                    foreach (string sKeyword in arrKeywords)
                    {
                        if (sKeyword == "")
                            continue;
                        foreach (string sField in arrFields)
                        {
                            if (sField == "")
                                continue;
                            sDieuKien += string.Format(" OR {0} like '%{1}%'", sField.Trim(), EscapeLikeValue(sKeyword.Trim()));
                        }
                    }
                    sDieuKienLoc += string.Format(" And ({0}) ", sDieuKien);
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cboSearchEdit = (BELDEREX.Base.Controls.ucSearchLookupEdit)(c);
                    if (excepCheckedComboBox.Name != cboSearchEdit.Name)
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboSearchEdit.Properties.ValueMember, EscapeValue(cboSearchEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cboGridEdit = (BELDEREX.Base.Controls.ucGridLookUpEdit)(c);
                    if (cboGridEdit.EditValue != null && cboGridEdit.EditValue.ToString() != "" && cboGridEdit.Text != sComboAll)
                    {
                        sDieuKienLoc += string.Format(" And {0} = '{1}'", cboGridEdit.Properties.ValueMember, EscapeValue(cboGridEdit.EditValue.ToString()));
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cboSearchEdit = (BELDEREX.Base.Controls.ucCheckedComboBox)(c);
                    if (excepCheckedComboBox.Name != cboSearchEdit.Name)
                    if (cboSearchEdit.EditValue != null && cboSearchEdit.EditValue.ToString() != "" && cboSearchEdit.Text != "All")
                    {
                        sDieuKienLoc += string.Format(" And {0} IN ({1})", cboSearchEdit.Properties.ValueMember, cboSearchEdit.EditValue.ToString());
                    }
                }
            }
            return sDieuKienLoc;
        }
        #endregion
        #region Filter Grid
        /// <summary>
        /// Recomputes row visibility in one BeginUpdate/EndUpdate block. It resets rows, applies
        /// the grid's own filters, then lets each registered control hide rows that fail its
        /// choice. After that come the group pass, STT numbering, the AfterFilterGrid event and the
        /// summary refresh. Unlike the list builders it reads grid cells, not the stored table, so
        /// grid columns must carry the ValueMember or field names.
        /// </summary>
        public void FilterGrid()
        {
            // A grid column named isHidden marks rows that this pass must leave alone. Such rows
            // are not reset, not hidden and not tested below.
            bool isHidden = m_grd.Cols.Contains("isHidden");
            int iHidden = isHidden ? m_grd.Cols["isHidden"].Index : -1 ;
            m_grd.BeginUpdate();
            // The reset starts at Rows.Fixed, the first data row. Every row is made visible unless
            // isHideRow rejects it, so hiding from the previous pass is undone before the filters
            // are applied again.
            for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++) 
            {
                Row row = m_grd.Rows[r];
                if (isHidden && m_grd.GetBoolValue(r, iHidden))
                    continue;
                if (isHideRow != null && isHideRow(row))
                {
                    row.Visible = false;
                    if (isHidden)
                        row[iHidden] = false;
                    continue;
                }
                row.Visible = true;
            }
            ucFlexGrid grdControl = m_grd;
            object tag = grdControl.Tag;
            // The grid Tag holds "loc" only while ApplyFilters runs, then gets its old value back.
            grdControl.Tag = "loc";
            m_grd.ApplyFilters();
            grdControl.Tag = tag;
            // The summary row, if any, is left out of all control filters so it stays visible. The
            // test rSummary > 0 means a summary at index 0 is not left out.
            int rSummary = -1;
            if (m_grd.SummaryRow != null)
                rSummary = grdControl.SummaryRow.Index;
            // Each control looks only at rows that are still visible, so the controls combine as
            // AND: a row stays only if it passes all of them.
            foreach (object c in m_lstFilters)
            {
                if (c.GetType() == typeof(BELDEREX.Base.Controls.ucComboBox))
                {
                    BELDEREX.Base.Controls.ucComboBox cmb = (BELDEREX.Base.Controls.ucComboBox)c;
                    // Index 0 is the all-entry added by Load_cmbLoc, so only a real choice
                    // filters.
                    if (cmb.SelectedIndex > 0)
                    {
                        for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++)
                        {
                            if (rSummary > 0 && r == rSummary)
                                continue;
                            if (!m_grd.Rows[r].Visible)
                                continue;
                            if (isHidden && m_grd.GetBoolValue(r, iHidden))
                                continue;
                            // Group node rows are never compared. For data rows, the cell in the
                            // grid column named after the combo's ValueMember is compared as text.
                            // With 2 selected, rows showing 1 or an empty cell are hidden.
                            if (m_grd.Rows[r].IsNode==false)
                                if (string.Concat(m_grd[r, cmb.ValueMember]) != cmb.SelectedValue.ToString())
                                    m_grd.Rows[r].Visible = false;
                        }
                    }
                }
                else if (c.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    C1.Win.C1List.C1Combo cmb = (C1.Win.C1List.C1Combo)c;
                    // C1 combos use the same rule: index 0 means no restriction, otherwise data
                    // rows whose ValueMember cell text differs from SelectedValue are hidden.
                    if (cmb.SelectedIndex > 0)
                    {
                        for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++)
                        {
                            if (rSummary > 0 && r == rSummary)
                                continue;
                            if (!m_grd.Rows[r].Visible)
                                continue;
                            if (isHidden && m_grd.GetBoolValue(r, iHidden))
                                continue;
                            if (m_grd.Rows[r].IsNode == false)
                                if (string.Concat(m_grd[r, cmb.ValueMember]) != cmb.SelectedValue.ToString())
                                    m_grd.Rows[r].Visible = false;
                        }
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucSearchLookupEdit))
                {
                    BELDEREX.Base.Controls.ucSearchLookupEdit cmb = (BELDEREX.Base.Controls.ucSearchLookupEdit)c;
                    // An empty EditValue, as set by the all-entry row, means no filter.
                    if (string.Concat(cmb.EditValue) != "")
                    {
                        for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++)
                        {
                            if (rSummary > 0 && r == rSummary)
                                continue;
                            if (!m_grd.Rows[r].Visible)
                                continue;
                            if (isHidden && m_grd.GetBoolValue(r, iHidden))
                                continue;
                            // The cell text in the grid column named after ValueMember must equal
                            // EditValue text exactly, case included.
                            if (m_grd.Rows[r].IsNode == false)
                                if (string.Concat(m_grd[r, cmb.Properties.ValueMember]) != cmb.EditValue.ToString())
                                    m_grd.Rows[r].Visible = false;
                        }
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucGridLookUpEdit))
                {
                    BELDEREX.Base.Controls.ucGridLookUpEdit cmb = (BELDEREX.Base.Controls.ucGridLookUpEdit)c;
                    // Grid lookups use the same rule as search lookups: an empty value means no
                    // filter, otherwise data rows whose ValueMember cell text differs are hidden.
                    if (string.Concat(cmb.EditValue) != "")
                    {
                        for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++)
                        {
                            if (rSummary > 0 && r == rSummary)
                                continue;
                            if (!m_grd.Rows[r].Visible)
                                continue;
                            if (isHidden && m_grd.GetBoolValue(r, iHidden))
                                continue;
                            if (m_grd.Rows[r].IsNode == false)
                                if (string.Concat(m_grd[r, cmb.Properties.ValueMember]) != cmb.EditValue.ToString())
                                    m_grd.Rows[r].Visible = false;
                        }
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucCheckedComboBox))
                {
                    BELDEREX.Base.Controls.ucCheckedComboBox cmb = (BELDEREX.Base.Controls.ucCheckedComboBox)c;
                    // A checked combo filters only when it has a value and its Text is not "All".
                    // The all-checked state set by CheckAll is meant to leave rows alone.
                    if (string.Concat(cmb.EditValue) != "" && cmb.Text!="All")
                    {
                        for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++)
                        {
                            if (rSummary > 0 && r == rSummary)
                                continue;
                            if (!m_grd.Rows[r].Visible)
                                continue;
                            if (isHidden && m_grd.GetBoolValue(r, iHidden))
                                continue;
                            // The cell value must equal one of the comma-separated entries of the
                            // checked list's EditValue text to keep the row visible.
                            if (m_grd.Rows[r].IsNode == false)
                                if (!cmb.EditValue.ToString().Split(',').Select(s => s.Trim(' ', '\'')).Contains(string.Concat(m_grd[r, cmb.Properties.ValueMember])))
                                    m_grd.Rows[r].Visible = false;
                        }
                    }
                }
                else if (c.GetType() == typeof(BELDEREX.Base.Controls.ucTextBox))
                {
                    BELDEREX.Base.Controls.ucTextBox txt = (BELDEREX.Base.Controls.ucTextBox)(c);
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    // Here keywords come from the untrimmed text and are trimmed only when
                    // compared. A match is a case-insensitive substring of the cell's display
                    // text. A row stays if any keyword is found in any listed field that exists in
                    // the grid. Example: text "ab, CD" with fields Name,Code keeps a row whose
                    // Code shows "xcdx".
                    if (txt.Text != "")
                    {
                        string[] arrKeywords = txt.Text.Split(',');
                        string[] arrFields = sCols.Split(',');
                        for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++)
                        {
                            if (rSummary > 0 && r == rSummary)
                                continue;
                            if (!m_grd.Rows[r].Visible)
                                continue;
                            if (isHidden && m_grd.GetBoolValue(r, iHidden))
                                continue;
                            bool blFound = false;
                            foreach (string sKeyword in arrKeywords)
                            {
                                if (sKeyword == "")
                                    continue;
                                foreach (string sField in arrFields)
                                {
                                    if (sField == "")
                                        continue;
                                    // Field names that are not grid columns are ignored, so a Tag
                                    // listing extra names still works.
                                    if (m_grd.Rows[r].IsNode == false && m_grd.Cols.Contains(sField.Trim()))
                                        if (m_grd.GetDataDisplay(r, sField.Trim()).ToLower().Contains(sKeyword.ToLower().Trim()))
                                        {
                                            blFound = true;
                                            // break leaves only the field loop. The keyword loop
                                            // keeps running, but blFound stays true.
                                            break;
                                        }
                                }
                            }
                            if (!blFound)
                                m_grd.Rows[r].Visible = false;
                        }
                    }
                }
                else if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)(c);
                    string sCols = string.Concat(txt.Tag);
                    if (sCols == "")
                        sCols = txt.Name;
                    // Empty text means this text filter hides nothing. Text made only of spaces
                    // still runs, with keywords that trim to "".
                    if (txt.Text != "")
                    {
                        string[] arrKeywords = txt.Text.Split(',');
                        string[] arrFields = sCols.Split(',');
                        for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++)
                        {
                            if (rSummary > 0 && r == rSummary)
                                continue;
                            if (!m_grd.Rows[r].Visible)
                                continue;
                            if (isHidden && m_grd.GetBoolValue(r, iHidden))
                                continue;
                            bool blFound = false;
                            foreach (string sKeyword in arrKeywords)
                            {
                                if (sKeyword == "")
                                    continue;
                                foreach (string sField in arrFields)
                                {
                                    if (sField == "")
                                        continue;
                                    if (m_grd.Rows[r].IsNode == false && m_grd.Cols.Contains(sField.Trim()))
                                        if (m_grd.GetDataDisplay(r, sField.Trim()).ToLower().Contains(sKeyword.ToLower().Trim()))
                                        {
                                            blFound = true;
                                            break;
                                        }
                                }
                            }
                            if (!blFound)
                                m_grd.Rows[r].Visible = false;
                        }
                    }
                }
            }
            // Group pass: after data rows are filtered, each group node is shown only when a
            // visible data row sits below it before the next node of the same level.
            if (m_blHasGroup)
            {
                int iMaxLevel = 0;
                // Finds the deepest node level by scanning all rows.
                for (int r = m_grd.Rows.Count - 1; r >= m_grd.Rows.Fixed; r--)
                {
                    Row row = m_grd.Rows[r];
                    if (row.IsNode)
                    {
                        if (iMaxLevel < row.Node.Level)
                            iMaxLevel = row.Node.Level;
                    }
                }
                // Levels run from the deepest up to 1, so level 0 nodes are not changed here. Each
                // level walks the rows bottom-up, so a node's data rows, which lie below it, are
                // seen before the node.
                for (int l = iMaxLevel; l >= 1; l--)
                {
                    bool visible = false;
                    // Example at one level, bottom-up: hidden D3 is skipped; node N2 gets visible
                    // = false; visible D2 sets the flag; hidden D1 is skipped; node N1 becomes
                    // visible and clears the flag.
                    for (int r = m_grd.Rows.Count - 1; r >= m_grd.Rows.Fixed; r--)
                    {
                        Row row = m_grd.Rows[r];

                        // Hidden rows are skipped and do not set the flag. Only the visible rows
                        // take part in the node decision below.
                        if (!row.Visible)
                            continue;
                        // Deeper nodes are skipped at this level. Shallower nodes fall through
                        // both tests below and leave the flag unchanged.
                        if (row.IsNode && row.Node.Level > l)
                            continue;
                        // A non-node row sets the flag that the next node at this level up the
                        // grid uses for its visibility.
                        if (!row.IsNode)
                        {
                            visible = true;
                            continue;
                        }
                        if (l == row.Node.Level)
                        {
                            row.Visible = visible;
                            visible = false;
                        }
                    }
                }
            }
            // Drawing resumes before numbering, the event and the summary refresh, which all read
            // the final visibility.
            m_grd.EndUpdate();
            STT();
            if(AfterFilterGrid!=null)
                AfterFilterGrid(this, null);
            // Merged ranges and the summary row are refreshed after AfterFilterGrid handlers have
            // run.
            m_grd.ResetMergedRange();
            m_grd.Calculate_SummaryRow();
            // If the cursor row ended up hidden, setting Row to -1 takes the cursor off that
            // invisible row.
            if (grdControl.Row >= grdControl.Rows.Fixed)
            {
                if (!grdControl.Rows[grdControl.Row].Visible)
                    grdControl.Row = -1;
            }
        }

        /// <summary>
        /// Đánh số STT
        /// </summary>
        private void STT()
        {
            // Numbers visible data rows from 1, restarting after each group node row. Hidden rows
            // keep whatever STT they had. Example: N, D, hidden D, D, N, D gives 1, unchanged, 2,
            // then 1 after the second node. Grids without an STT column are left alone.
            if (!m_grd.Cols.Contains("STT"))
                return;
            int j = 1;
            for (int r = m_grd.Rows.Fixed; r < m_grd.Rows.Count; r++) 
            {
                if (m_grd.Rows[r].IsNode)
                    j = 1;
                else if (m_grd.Rows[r].Visible)
                {
                    m_grd[r, "STT"] = j;
                    j += 1;
                }
            }
        }
        #endregion
    }
}
