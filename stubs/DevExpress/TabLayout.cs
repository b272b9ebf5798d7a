// Stand-in for DevExpress WinForms XtraTab and XtraLayout, written from the program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
    }

    // Tab pages with an optional close glyph on each header; a click on it raises CloseButtonClick
    // (without a handler the page is removed).
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        ClosePageButtonShowMode closeMode;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event EventHandler CloseButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get { return closeMode; }
            set
            {
                closeMode = value;
                bool glyph = value != ClosePageButtonShowMode.Default;
                DrawMode = glyph ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
                Padding = glyph ? new Point(14, 3) : new Point(6, 3);
            }
        }

        Rectangle CloseRect(int i)
        {
            Rectangle r = GetTabRect(i);
            return new Rectangle(r.Right - 15, r.Top + (r.Height - 9) / 2, 9, 9);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            TabPage page = TabPages[e.Index];
            Rectangle r = e.Bounds;
            bool sel = e.Index == SelectedIndex;
            using (var f = new Font(Font, sel ? FontStyle.Bold : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, page.Text, f, new Rectangle(r.X + 4, r.Y, r.Width - 20, r.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (closeMode == ClosePageButtonShowMode.InActiveTabPageHeader && !sel) return;
            Rectangle c = CloseRect(e.Index);
            using (var pen = new Pen(Color.DimGray, 1.6f))
            {
                e.Graphics.DrawLine(pen, c.Left, c.Top, c.Right, c.Bottom);
                e.Graphics.DrawLine(pen, c.Right, c.Top, c.Left, c.Bottom);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (closeMode != ClosePageButtonShowMode.Default && e.Button == MouseButtons.Left)
                for (int i = 0; i < TabCount; i++)
                {
                    Rectangle c = CloseRect(i);
                    c.Inflate(3, 3);
                    if (!c.Contains(e.Location) || (closeMode == ClosePageButtonShowMode.InActiveTabPageHeader && i != SelectedIndex)) continue;
                    var page = TabPages[i] as XtraTabPage;
                    if (CloseButtonClick != null) CloseButtonClick(this, new ClosePageButtonEventArgs(page));
                    else TabPages.Remove(TabPages[i]);
                    return;
                }
            base.OnMouseDown(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; } = new Size(50, 13);
    }

    public class LayoutItemCollection : List<BaseLayoutItem> { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
    }

    // Places each item's control and caption at the item's Location and Size.
    public class LayoutControl : Panel, ISupportInitialize
    {
        readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        LayoutControlGroup root;
        public LayoutControlGroup Root { get { return root; } set { root = value; PerformLayout(); } }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null) return;
            Arrange(root, Point.Empty);
            // Automatic tab order, DevExpress's default: across, then down, whatever TabIndex the controls were given.
            int i = 0;
            foreach (Control c in Controls.Cast<Control>().OrderBy(c => c.Top).ThenBy(c => c.Left).ToList()) c.TabIndex = i++;
        }

        void Arrange(LayoutControlGroup g, Point at)
        {
            int pad = g.GroupBordersVisible ? 6 : g.EnableIndentsWithoutBorders == DefaultBoolean.True ? 2 : 0;
            if (g.GroupBordersVisible && g.TextVisible) at.Y += 16;
            foreach (BaseLayoutItem it in g.Items)
            {
                var p = new Point(at.X + it.Location.X + pad, at.Y + it.Location.Y + pad);
                if (it is LayoutControlGroup sub) { Arrange(sub, p); continue; }
                var item = it as LayoutControlItem;
                if (item?.Control == null) continue;
                int tw = item.TextVisible && item.Text != "" ? item.TextSize.Width + 5 : 0;
                if (tw > 0)
                {
                    if (!captions.TryGetValue(item, out Label l))
                    {
                        captions[item] = l = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                        Controls.Add(l);
                    }
                    l.Text = item.Text;
                    l.Bounds = new Rectangle(p.X + 2, p.Y + 2, tw - 2, item.Size.Height - 4);
                }
                item.Control.Bounds = new Rectangle(p.X + 2 + tw, p.Y + 2, Math.Max(item.Size.Width - tw - 4, 10), Math.Max(item.Size.Height - 4, 10));
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { PerformLayout(); }
    }
}
