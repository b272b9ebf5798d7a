// Stand-in for DataDynamics ActiveReports (ActiveReport, sections, fields, page settings) and DDCssLib,
// written from the program's calls. Run() raises ReportStart and DataInitialize, binds the DataSource rows
// (DataTable/DataView, through its DefaultView) to the detail section, raises each section's Format and
// BeforePrint, grows text boxes to their text, breaks pages by PageSettings and fills Document.Pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using DataDynamics.ActiveReports.Document;

namespace DDCssLib
{
    public class StyleSheetRule
    {
        public string Style, Name, BaseName;
        public StyleSheetRule(string style, string name) : this(style, name, null) { }
        public StyleSheetRule(string style, string name, string baseName) { Style = style; Name = name; BaseName = baseName; }
    }
    public class StyleSheet : List<StyleSheetRule> { }
}

namespace DataDynamics.ActiveReports
{
    public enum NewPage { None, Before, After, BeforeAfter }

    public class ControlCollection : List<ARControl> { }

    public abstract class Section
    {
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public NewPage NewPage { get; set; }
        public bool KeepTogether { get; set; }
        public ControlCollection Controls { get; } = new ControlCollection();
        public event EventHandler Format;
        public event EventHandler BeforePrint;
        internal void OnFormat() { Format?.Invoke(this, EventArgs.Empty); }
        internal void OnBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
    }
    public class Detail : Section { public float ColumnSpacing { get; set; } }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class GroupHeader : Section { }
    public class GroupFooter : Section { }
    public class SectionCollection : List<Section> { }

    public class Field
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
    public class FieldCollection : List<Field>
    {
        /// <summary>The field of that name, or null.</summary>
        public Field this[string name] { get { return this.FirstOrDefault(f => f.Name == name); } }
        public void Add(string name) { if (!string.IsNullOrEmpty(name) && this[name] == null) Add(new Field { Name = name }); }
    }

    public class Margins
    {
        public float Left { get; set; } = 1f;
        public float Right { get; set; } = 1f;
        public float Top { get; set; } = 1f;
        public float Bottom { get; set; } = 1f;
    }

    public class PageSettings
    {
        PaperKind kind = PaperKind.Custom;
        public Margins Margins { get; } = new Margins();
        public PageOrientation Orientation { get; set; }
        public float PaperWidth { get; set; } = 8.5f;
        public float PaperHeight { get; set; } = 11f;
        public PaperKind PaperKind
        {
            get { return kind; }
            set
            {
                kind = value;
                if (value == PaperKind.A4) { PaperWidth = 8.27f; PaperHeight = 11.69f; }
                else if (value == PaperKind.Letter) { PaperWidth = 8.5f; PaperHeight = 11f; }
            }
        }
    }

    public class ActiveReport : Component, ISupportInitialize
    {
        public SectionCollection Sections { get; } = new SectionCollection();
        public FieldCollection Fields { get; } = new FieldCollection();
        public object DataSource { get; set; }
        public PageSettings PageSettings { get; } = new PageSettings();
        public float PrintWidth { get; set; }
        public DDCssLib.StyleSheet StyleSheet { get; } = new DDCssLib.StyleSheet();
        public global::DataDynamics.ActiveReports.Document.Document Document { get; } = new global::DataDynamics.ActiveReports.Document.Document();
        public event EventHandler ReportStart;
        public event EventHandler DataInitialize;
        public void BeginInit() { }
        public void EndInit() { }

        public void Run() { Run(false); }

        public void Run(bool syncDocument)
        {
            Document.Pages.Clear();
            ReportStart?.Invoke(this, EventArgs.Empty);
            DataInitialize?.Invoke(this, EventArgs.Empty);
            new Engine(this).Go();
        }

        /// <summary>Lays the sections out on pages: report header and page header on page one, then group header,
        /// one detail per row, group footer and report footer; page header/footer on every page.</summary>
        sealed class Engine
        {
            readonly ActiveReport r;
            readonly Dictionary<TextBox, decimal> sums = new Dictionary<TextBox, decimal>();
            DataRow row; Page page; float y, top, limit, pw, ph; bool breakPending;
            public Engine(ActiveReport report) { r = report; }
            T Get<T>() where T : Section { return r.Sections.OfType<T>().FirstOrDefault(); }

            public void Go()
            {
                var ps = r.PageSettings;
                bool land = ps.Orientation == PageOrientation.Landscape;
                pw = land ? ps.PaperHeight : ps.PaperWidth; ph = land ? ps.PaperWidth : ps.PaperHeight;
                foreach (var tb in r.Sections.SelectMany(s => s.Controls).OfType<TextBox>())
                    if (tb.SummaryType != SummaryType.None && !string.IsNullOrEmpty(tb.DataField)) sums[tb] = 0m;
                var rows = Rows(r.DataSource);
                row = rows != null ? rows.FirstOrDefault() : null;
                StartPage(true);
                Print(Get<GroupHeader>());
                if (rows == null) Print(Get<Detail>());
                else foreach (var dr in rows)
                    {
                        row = dr;
                        foreach (var tb in sums.Keys.ToList()) sums[tb] += Number(Value(tb.DataField));
                        Print(Get<Detail>());
                    }
                Print(Get<GroupFooter>());
                Print(Get<ReportFooter>());
                EndPage();
            }

            static List<DataRow> Rows(object source)
            {
                var view = source is DataView ? (DataView)source : source is DataTable ? ((DataTable)source).DefaultView
                    : source is DataSet && ((DataSet)source).Tables.Count > 0 ? ((DataSet)source).Tables[0].DefaultView : null;
                return view == null ? null : view.Cast<DataRowView>().Select(v => v.Row).ToList();
            }

            object Value(string field)
            {
                return row != null && field != null && row.Table.Columns.Contains(field) ? row[field] : null;
            }

            static decimal Number(object v)
            {
                decimal d;
                return v != null && !(v is DBNull) && decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture),
                    NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0m;
            }

            void Bind(Section s)
            {
                foreach (var f in r.Fields) f.Value = Value(f.Name);
                foreach (var c in s.Controls)
                {
                    if (string.IsNullOrEmpty(c.DataField)) continue;
                    var tb = c as TextBox; decimal sum;
                    if (tb != null && sums.TryGetValue(tb, out sum)) c.Bind(sum);
                    else if (row != null && row.Table.Columns.Contains(c.DataField)) c.Bind(row[c.DataField]);
                }
            }

            void StartPage(bool first)
            {
                EndPage();
                var ps = r.PageSettings;
                page = new Page(pw, ph); r.Document.Pages.Add(page);
                top = y = ps.Margins.Top;
                var pf = Get<PageFooter>();
                limit = ph - ps.Margins.Bottom - (pf != null && pf.Visible ? pf.Height : 0);
                if (first) Print(Get<ReportHeader>(), true);
                Print(Get<PageHeader>(), true);
                top = y;
            }

            void EndPage()
            {
                if (page == null) return;
                var pf = Get<PageFooter>();
                y = ph - r.PageSettings.Margins.Bottom - (pf != null ? pf.Height : 0);
                Print(pf, true);
                page = null;
            }

            void Print(Section s, bool fixedPlace = false)
            {
                if (s == null) return;
                Bind(s);
                s.OnFormat();
                if (!s.Visible) return;
                var heights = s.Controls.Select(c => c.Height).ToList(); float sh = s.Height;
                foreach (var c in s.Controls) if (c.Visible) c.Height = Math.Max(c.Height, c.NeededHeight());
                s.Height = Math.Max(s.Height, Bottom(s));
                s.OnBeforePrint();
                float h = Math.Max(s.Height, Bottom(s));
                if (!fixedPlace)
                {
                    if (breakPending || (s.NewPage == NewPage.Before || s.NewPage == NewPage.BeforeAfter) && y > top
                        || y + h > limit && y > top) StartPage(false);
                    breakPending = s.NewPage == NewPage.After || s.NewPage == NewPage.BeforeAfter;
                }
                foreach (var c in s.Controls) if (c.Visible) c.Render(page, r.PageSettings.Margins.Left + c.Left, y + c.Top);
                y += h;
                for (int i = 0; i < heights.Count; i++) s.Controls[i].Height = heights[i];
                s.Height = sh;
            }

            static float Bottom(Section s)
            {
                return s.Controls.Where(c => c.Visible).Select(c => c.Top + c.Height).DefaultIfEmpty(0f).Max();
            }
        }
    }
}
