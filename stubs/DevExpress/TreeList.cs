// Stand-in for DevExpress WinForms XtraTreeList, written from the program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public int Width { get; set; } = 100;
        public bool Visible { get { return visible; } set { visible = value; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; } }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumnCollection(TreeList owner) { TreeList = owner; }
        public TreeList TreeList { get; }
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    // A node over one DataSource row.
    public class TreeListNode : TreeNode
    {
        internal TreeListNode(DataRow row) { Row = row; }
        internal DataRow Row { get; }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }
        public object GetValue(object column)
        {
            string f = column is TreeListColumn c ? c.FieldName : column as string;
            if (f != null) return Row.Table.Columns.Contains(f) ? Row[f] : null;
            return column is int i ? Row[i] : null;
        }
        public object this[object column] { get { return GetValue(column); } }
    }
}

namespace DevExpress.XtraTreeList
{
    public class BeforeCollapseEventArgs : EventArgs
    {
        public BeforeCollapseEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public bool CanCollapse { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public class TreeListOptionsView { public bool AutoWidth { get; set; } = true; }

    // Builds its nodes from a DataTable: KeyFieldName is a row's id, ParentFieldName its parent's id.
    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        string keyField = "", parentField = "";
        public TreeList() { Columns = new TreeListColumnCollection(this); HideSelection = false; }
        public TreeListColumnCollection Columns { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public object DataSource { get { return dataSource; } set { dataSource = value; Build(); } }
        public string KeyFieldName { get { return keyField; } set { keyField = value ?? ""; Build(); } }
        public string ParentFieldName { get { return parentField; } set { parentField = value ?? ""; Build(); } }
        public TreeListNode FocusedNode { get { return SelectedNode as TreeListNode; } set { SelectedNode = value; } }

        DataTable Table { get { return dataSource as DataTable ?? (dataSource as DataView)?.Table; } }

        IEnumerable<TreeListNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeListNode n in nodes) { yield return n; foreach (var c in All(n.Nodes)) yield return c; }
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return All(Nodes).FirstOrDefault(n => n.Row.Table.Columns.Contains(fieldName) && Convert.ToString(n.Row[fieldName]) == Convert.ToString(value));
        }
        public TreeListNode FindNodeByKeyID(object keyID) { return FindNodeByFieldValue(keyField, keyID); }

        void Build()
        {
            BeginUpdate();
            Nodes.Clear();
            DataTable t = Table;
            if (t != null)
            {
                var shown = Columns.Where(c => c.Visible && t.Columns.Contains(c.FieldName)).OrderBy(c => c.VisibleIndex).ToList();
                var byKey = new Dictionary<string, TreeListNode>();
                var nodes = new List<TreeListNode>();
                foreach (DataRow r in t.Rows)
                {
                    if (r.RowState == DataRowState.Deleted) continue;
                    var n = new TreeListNode(r);
                    n.Text = shown.Count > 0 ? string.Join("  ", shown.Select(c => Convert.ToString(r[c.FieldName])))
                        : t.Columns.Contains(keyField) ? Convert.ToString(r[keyField]) : Convert.ToString(r[0]);
                    nodes.Add(n);
                    if (t.Columns.Contains(keyField)) byKey[Convert.ToString(r[keyField])] = n;
                }
                bool hasParent = t.Columns.Contains(parentField);
                foreach (var n in nodes)
                {
                    TreeListNode p = null;
                    if (hasParent && !(n.Row[parentField] is DBNull)) byKey.TryGetValue(Convert.ToString(n.Row[parentField]), out p);
                    (p == null || p == n ? Nodes : p.Nodes).Add(n);
                }
            }
            EndUpdate();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
