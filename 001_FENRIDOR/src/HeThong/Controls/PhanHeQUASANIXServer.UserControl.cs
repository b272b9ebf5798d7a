/*
 * Combines a DevExpress popup editor with a TreeList so that a value can be picked from a
 * hierarchy bound to a DataTable. Double-click or Enter in the tree stores the focused node's ID
 * text in _SelectedValue and the node in lastNode, then closes the popup; closing raises
 * QueryResultValue, which fills the editor text and raises ValueChanged. Setting SelectedValue
 * from code looks the key up in the DataTable instead. Each time the tree becomes visible it
 * refocuses the stored selection and expands only that node's ancestors. Callers set DataSource,
 * KeyFieldName and ParentFieldName through the TreeList property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace HeThong.Controls
{
    /// <summary>
    /// Combo box that shows its items in an XtraTreeList
    /// </summary>
    public class ucTreeListComboBox : UserControl
    {
        #region Declare variables

        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private TreeList treeList1;
        /// <summary>
        /// Hidden key column; the chosen ID is read from colID.FieldName while lookups filter on
        /// the tree's KeyFieldName, so both must name the same column for a stored value to be
        /// found again.
        /// </summary>
        public DevExpress.XtraTreeList.Columns.TreeListColumn colID;
        /// <summary>
        /// Supplies every displayed text: the editor text, SelectedText and the ancestor chains all
        /// read this Name field.
        /// </summary>
        public DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private ucPanel ucPanel1;
        private ucPanel ucPanel2;
        private ucButton ucButton1;
        private ucButton ucButton2;
        private TreeListColumnCollection treeListColumnCollection1;
        private EventHandler _EventHandler_ValueChanged;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the ID as a string rather than the object passed in; it is parsed with int.Parse
        /// whenever the tree is shown, so keys must be integer text.
        /// </summary>
        private object _SelectedValue = null;
        private bool displayFullText = false;
        /// <summary>
        /// Node chosen last; it becomes the focus target when the tree reopens with no stored
        /// value.
        /// </summary>
        private TreeListNode lastNode = null;


        #endregion

        #region Constructor

        public ucTreeListComboBox()
        {
            InitializeComponent();

            // To use code created TreeList controls
            treeListColumnCollection1 = new TreeListColumnCollection(this.treeList1);
            // The panel holding the tree and the two buttons is moved out of this control into the
            // popup container at run time and docked to fill it, so it appears only inside the
            // dropdown.
            this.popupContainerControl1.Controls.Add(this.ucPanel1);
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.ucPanel1.Dock = DockStyle.Fill;
            // AVOID error ...BindingContext of the source list has not been set...
            treeList1.BindingContext = new BindingContext();
        }
        #endregion

        #region Protected, Private methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires every event handler used below; colID is added without being made visible, so only
        /// the Name column shows while the ID still travels with each node.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTreeListComboBox));
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ucPanel1 = new HeThong.Controls.ucPanel();
            this.ucPanel2 = new HeThong.Controls.ucPanel();
            this.ucButton2 = new HeThong.Controls.ucButton();
            this.ucButton1 = new HeThong.Controls.ucButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPanel1)).BeginInit();
            this.ucPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucPanel2)).BeginInit();
            this.ucPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // popupContainerEdit1
            // 
            this.popupContainerEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.popupContainerEdit1.Location = new System.Drawing.Point(0, 0);
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit1.Size = new System.Drawing.Size(593, 20);
            this.popupContainerEdit1.TabIndex = 4;
            this.popupContainerEdit1.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(popupContainerEdit1_QueryResultValue);
            this.popupContainerEdit1.QueryPopUp += new System.ComponentModel.CancelEventHandler(popupContainerEdit1_QueryPopUp);
            this.popupContainerEdit1.KeyUp += new System.Windows.Forms.KeyEventHandler(popupContainerEdit1_KeyUp);
            this.popupContainerEdit1.Enter += new EventHandler(popupContainerEdit1_Enter);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new System.Drawing.Point(8, 40);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(368, 299);
            this.popupContainerControl1.TabIndex = 3;
            // 
            // treeList1
            // 
            this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.treeList1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.treeList1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeList1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.treeList1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.treeList1.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.treeList1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeList1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeList1.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colID,
            this.colName});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(2, 2);
            this.treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList1.LookAndFeel.UseWindowsXPTheme = true;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsView.AutoWidth = false;
            this.treeList1.Size = new System.Drawing.Size(340, 296);
            this.treeList1.TabIndex = 5;
            this.treeList1.VisibleChanged += new EventHandler(treeList1_VisibleChanged);
            this.treeList1.KeyUp += new KeyEventHandler(treeList1_KeyUp);
            this.treeList1.DoubleClick += new EventHandler(treeList1_DoubleClick);
            // 
            // colID
            // 
            this.colID.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.colID.AppearanceCell.Options.UseFont = true;
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Width = 50;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 300;
            // 
            // ucPanel1
            // 
            this.ucPanel1.Controls.Add(this.treeList1);
            this.ucPanel1.Controls.Add(this.ucPanel2);
            this.ucPanel1.Location = new System.Drawing.Point(209, 40);
            this.ucPanel1.Name = "ucPanel1";
            this.ucPanel1.Size = new System.Drawing.Size(372, 300);
            this.ucPanel1.TabIndex = 0;
            // 
            // ucPanel2
            // 
            this.ucPanel2.Controls.Add(this.ucButton2);
            this.ucPanel2.Controls.Add(this.ucButton1);
            this.ucPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucPanel2.Location = new System.Drawing.Point(342, 2);
            this.ucPanel2.Name = "ucPanel2";
            this.ucPanel2.Size = new System.Drawing.Size(28, 296);
            this.ucPanel2.TabIndex = 5;
            // 
            // ucButton2
            // 
            this.ucButton2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ucButton2.Appearance.Options.UseFont = true;
            this.ucButton2.Image = ((System.Drawing.Image)(resources.GetObject("ucButton2.Image")));
            this.ucButton2.Location = new System.Drawing.Point(2, 36);
            this.ucButton2.Name = "ucButton2";
            this.ucButton2.Size = new System.Drawing.Size(24, 25);
            this.ucButton2.TabIndex = 1;
            this.ucButton2.ToolTip = "Thu nho cay";
            this.ucButton2.Click += new EventHandler(ucButton2_Click);
            // 
            // ucButton1
            // 
            this.ucButton1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ucButton1.Appearance.Options.UseFont = true;
            this.ucButton1.Image = ((System.Drawing.Image)(resources.GetObject("ucButton1.Image")));
            this.ucButton1.Location = new System.Drawing.Point(2, 5);
            this.ucButton1.Name = "ucButton1";
            this.ucButton1.Size = new System.Drawing.Size(24, 24);
            this.ucButton1.TabIndex = 0;
            this.ucButton1.ToolTip = "Mo rong cay";
            this.ucButton1.Click += new EventHandler(ucButton1_Click);
            // 
            // ucTreeListComboBox
            // 
            this.Controls.Add(this.ucPanel1);
            this.Controls.Add(this.popupContainerEdit1);
            this.Controls.Add(this.popupContainerControl1);
            this.Name = "ucTreeListComboBox";
            this.Size = new System.Drawing.Size(593, 365);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucPanel1)).EndInit();
            this.ucPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucPanel2)).EndInit();
            this.ucPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Public events, properties

        /// <summary>
        /// Raised from QueryResultValue with the editor as sender and from the SelectedValue setter
        /// with the string "SelectedValue" as sender and null args, so handlers cannot rely on
        /// either argument.
        /// </summary>
        public event EventHandler ValueChanged
        {
            add { this._EventHandler_ValueChanged += value; }
            remove { this._EventHandler_ValueChanged -= value; }
        }

        /// <summary>
        /// When true, shown texts are the node's name followed by each ancestor's name joined by ",
        /// ", e.g. "Leaf, Parent, Root"; when false only the node's own name is shown.
        /// </summary>
        public bool DisplayFullText
        {
            get { return displayFullText; }
            set { displayFullText = value; }
        }

        /// <summary>
        /// Exposes the inner tree so callers can bind DataSource and set KeyFieldName and
        /// ParentFieldName.
        /// </summary>
        public TreeList TreeList
        {
            get { return this.treeList1; }
        }

        #endregion

        #region Protected, Private methods

        private void popupContainerEdit1_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            // With no focused node the result value is left unchanged and ValueChanged is not
            // raised.
            if (this.treeList1.FocusedNode != null)
            {
                popupContainerEdit1.Text = treeList1.FocusedNode.GetValue(colName).ToString();
                // e.Value becomes the editor's edit value, carrying the full ancestor chain when
                // DisplayFullText is true.
                e.Value = GetParentValueByNameColumn();
                
                if (_EventHandler_ValueChanged != null)
                {
                    _EventHandler_ValueChanged(sender, (EventArgs)e);
                }
            }
        }

        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            if (treeList1.FocusedNode != null)
            {
                // Stores the ID as text and remembers the node; closing the popup afterwards
                // raises QueryResultValue, which updates the text.
                _SelectedValue = treeList1.FocusedNode[colID.FieldName].ToString();
                lastNode = treeList1.FocusedNode;
            }
            HideDropdown();
        }

        public object SelectedValue
        {
            get { return (_SelectedValue != null ? _SelectedValue : null); }
            set
            {
                if (value == null)
                {
                    _SelectedValue = null;
                    popupContainerEdit1.Text = string.Empty;
                }
                else
                {
                    // With no DataSource or no matching row, the previous selection and text stay
                    // as they were, yet ValueChanged still fires below.
                    if (treeList1.DataSource != null)
                    {
                        System.Data.DataTable _dt = (DataTable)treeList1.DataSource;
                        // Builds the DataTable.Select filter by concatenation, e.g. key field ID
                        // and value 5 give "ID = 5"; the value is not quoted, so it has to be a
                        // numeric literal, and the cast above requires the DataSource to be a
                        // DataTable.
                        DataRow[] _RowSelected = _dt.Select(treeList1.KeyFieldName + " = " + value.ToString());
                        if (_RowSelected.Length > 0)
                        {
                            DataRow _Row = (DataRow)_RowSelected.GetValue(0);
                            _SelectedValue = _Row[colID.FieldName].ToString();
                            if (displayFullText)
                            {
                                // The full text is built from DataTable rows rather than tree
                                // nodes, so it does not depend on the tree having been shown.
                                popupContainerEdit1.Text = GetParentValue(_dt, colID.FieldName, colName.FieldName, treeList1.ParentFieldName, _SelectedValue);
                            }
                            else
                            {
                                popupContainerEdit1.Text = _Row[colName.FieldName].ToString();
                            }
                        }
                    }
                }

                if (_EventHandler_ValueChanged != null)
                {
                    _EventHandler_ValueChanged("SelectedValue", null);
                }
            }
        }

        /// <summary>
        /// Builds the text of a row followed by the texts of all its parent rows
        /// </summary>
        private string GetParentValue(System.Data.DataTable tbl, string IDColumn,
                                        string valueColumn, string ParentColumn, object va)
        {
            string _strPnode = string.Empty;
            object _currentValue = null;
            // Filter has the form "ID=va" with no quotes; only the first matching row is used.
            DataRow[] _RowSelected = tbl.Select(string.Format("{0}={1}", IDColumn, va));
            if (_RowSelected.Length > 0)
            {
                // Without the parent column the result stays empty, even when the row itself
                // exists.
                if (tbl.Columns.Contains(ParentColumn))
                {
                    DataRow _Row = (DataRow)_RowSelected.GetValue(0);
                    _currentValue = _Row[ParentColumn];
                    _strPnode = _Row[valueColumn].ToString();
                    // Walks upwards until the parent value is DBNull or points to a row that is
                    // not there; e.g. row 7 "C" with parent 3 "B", whose parent 1 "A" has DBNull,
                    // yields "C, B, A".
                    while (_currentValue != null && _currentValue != System.DBNull.Value)
                    {
                        _RowSelected = tbl.Select(string.Format("{0}={1}", IDColumn, _currentValue));
                        if (_RowSelected.Length > 0)
                        {
                            _strPnode = _strPnode + ", " + _RowSelected[0][valueColumn].ToString();
                            _currentValue = _RowSelected[0][ParentColumn];
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            return _strPnode;
        }

        /// <summary>
        /// Returns only the row's own Name even when DisplayFullText is set; the empty string when
        /// there is no source, no value, no key field, no such key column or no matching row.
        /// </summary>
        public string SelectedText
        {
            get
            {
                if (treeList1.DataSource != null
                    && this.SelectedValue != null
                    && treeList1.KeyFieldName != string.Empty
                    && ((System.Data.DataTable)treeList1.DataSource).Columns.Contains(treeList1.KeyFieldName))
                {
                    System.Data.DataTable _dt = (DataTable)treeList1.DataSource;
                    DataRow[] _RowSelected = _dt.Select(treeList1.KeyFieldName + " = " + this.SelectedValue.ToString());
                    if (_RowSelected.Length > 0)
                    {
                        DataRow _Row = (DataRow)_RowSelected.GetValue(0);
                        return _Row[colName.FieldName].ToString();
                    }
                }
                return string.Empty;
            }
        }

        private void treeList1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the tree acts like a double-click: store the ID and node, then close the
            // popup.
            if (e.KeyCode == Keys.Return)
            {
                if (treeList1.FocusedNode != null)
                {
                    _SelectedValue = treeList1.FocusedNode[colID.FieldName].ToString();
                    lastNode = treeList1.FocusedNode;
                }
                HideDropdown();
            }
        }

        private void HideDropdown()
        {
            // OwnerEdit is null until the container is attached to an editor; closing the popup
            // through it leads to QueryResultValue.
            if (popupContainerControl1.OwnerEdit != null)
            {
                ((DevExpress.XtraEditors.PopupBaseEdit)popupContainerControl1.OwnerEdit).ClosePopup();
            }
        }

        private void ShowDropdown()
        {
            if (popupContainerControl1.OwnerEdit != null)
            {
                ((DevExpress.XtraEditors.PopupBaseEdit)popupContainerControl1.OwnerEdit).ShowPopup();
            }
        }

        private void popupContainerEdit1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the editor toggles the dropdown open or closed.
            if (e.KeyCode == Keys.Return)
            {
                if (popupContainerControl1.OwnerEdit != null)
                {
                    if (((DevExpress.XtraEditors.PopupBaseEdit)popupContainerControl1.OwnerEdit).IsPopupOpen)
                    {
                        HideDropdown();
                    }
                    else
                    {
                        ShowDropdown();
                    }
                }
            }
        }

        private void popupContainerEdit1_QueryPopUp(object sender, CancelEventArgs e)
        {
            try
            {
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private void treeList1_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs whenever the popup shows or hides the tree; only the showing case does
                // work.
                if (treeList1.Visible)
                {
                    // Order: expand all, locate the stored ID, collapse all, expand only the
                    // ancestors of that node, then focus it again, so the tree opens showing just
                    // the path to the selection.
                    treeList1.ExpandAll();
                    if (_SelectedValue != null)
                    {
                        // int.Parse throws FormatException when the stored ID is not integer text;
                        // the catch below rethrows it unchanged.
                        lastNode = treeList1.FindNodeByKeyID(int.Parse(this._SelectedValue.ToString()));
                    }
                    treeList1.FocusedNode = lastNode;
                    treeList1.CollapseAll();

                    TreeListNode node = lastNode;
                    while (node != null && node.ParentNode != null)
                    {
                        node.ParentNode.Expanded = true;
                        node = node.ParentNode;
                    }
                    if (_SelectedValue != null)
                    {
                        // Lookup and focus are repeated after collapsing and re-expanding, so the
                        // selected node ends focused with its branch open.
                        lastNode = treeList1.FindNodeByKeyID(int.Parse(this._SelectedValue.ToString()));
                    }
                    treeList1.FocusedNode = lastNode;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get from "Name" column values of all parent of current node in tree list
        /// </summary>
        /// <returns></returns>
        private string GetParentValueByNameColumn()
        {
            // Only the QueryResultValue handler calls this, after checking FocusedNode, so the
            // else branch never sees null. With DisplayFullText, e.g. focused "C" under "B" under
            // "A": the loop builds ", B, A", expanding each ancestor on the way, then "C" is
            // prefixed to give "C, B, A".
            string vResult = string.Empty;
            if (displayFullText)
            {
                TreeListNode node = treeList1.FocusedNode;
                while (node != null && node.ParentNode != null)
                {
                    node.ParentNode.Expanded = true;
                    node = node.ParentNode;
                    if (displayFullText)
                        vResult = vResult + ", " + node.GetValue(colName).ToString();
                }
                if (treeList1.FocusedNode != null)
                    vResult = treeList1.FocusedNode[colName.FieldName].ToString() + vResult;
            }
            else
            {
                vResult = treeList1.FocusedNode.GetValue(colName).ToString();
            }
            return vResult;
        }

        private void treeList1_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {

        }

        private void popupContainerEdit1_Enter(object sender, EventArgs e)
        {
            try
            {
                // Focuses the node whose Name equals the current editor text, so the tree starts
                // at the displayed item.
                if (treeList1.Visible)
                {
                    treeList1.ExpandAll();
                    TreeListNode node = treeList1.FindNodeByFieldValue(colName.FieldName, popupContainerEdit1.Text);
                    treeList1.FocusedNode = node;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Expands every node, then refocuses the node whose Name equals the editor text.
        /// </summary>
        private void ucButton1_Click(object sender, EventArgs e)
        {
            this.treeList1.ExpandAll();
            TreeListNode node = treeList1.FindNodeByFieldValue(colName.FieldName, popupContainerEdit1.Text);
            treeList1.FocusedNode = node;
        }

        private void ucButton2_Click(object sender, EventArgs e)
        {
            this.treeList1.CollapseAll();
        }
        #endregion
    }
}
