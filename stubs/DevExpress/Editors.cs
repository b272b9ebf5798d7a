// Stand-in for DevExpress WinForms XtraEditors (editors, repository items, buttons, panels), written from the program's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close, Delete, OK, DropDown }
    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    // Editor captions; a subclass answers its own. Without one the id's name is the caption.
    public class Localizer
    {
        public virtual string GetLocalizedString(StringId id) { return id.ToString(); }
    }

    public enum StringId
    {
        FilterClauseAnyOf, FilterClauseBeginsWith, FilterClauseBetween, FilterClauseContains, FilterClauseDoesNotContain,
        FilterClauseDoesNotEqual, FilterClauseEndsWith, FilterClauseEquals, FilterClauseGreater, FilterClauseGreaterOrEqual,
        FilterClauseIsNotNull, FilterClauseIsNull, FilterClauseLess, FilterClauseLessOrEqual, FilterClauseLike, FilterClauseNoneOf,
        FilterClauseNotBetween, FilterClauseNotLike, FilterCriteriaToStringBinaryOperatorEqual, FilterCriteriaToStringBinaryOperatorGreater,
        FilterCriteriaToStringBinaryOperatorGreaterOrEqual, FilterCriteriaToStringBinaryOperatorLess, FilterCriteriaToStringBinaryOperatorLessOrEqual,
        FilterCriteriaToStringBinaryOperatorLike, FilterCriteriaToStringBinaryOperatorNotEqual, FilterCriteriaToStringFunctionIsNull,
        FilterCriteriaToStringGroupOperatorAnd, FilterCriteriaToStringGroupOperatorOr, FilterCriteriaToStringIsNotNull, FilterCriteriaToStringNotLike,
        FilterEmptyEnter, FilterGroupAnd, FilterGroupNotAnd, FilterGroupNotOr, FilterGroupOr, FilterMenuClearAll, FilterMenuConditionAdd,
        FilterMenuGroupAdd, FilterToolTipKeysAdd, FilterToolTipKeysRemove, FilterToolTipNodeAction, FilterToolTipNodeAdd, FilterToolTipNodeRemove,
        NavigatorAppendButtonHint, NavigatorCancelEditButtonHint, NavigatorEditButtonHint, NavigatorEndEditButtonHint, NavigatorFirstButtonHint,
        NavigatorLastButtonHint, NavigatorNextButtonHint, NavigatorNextPageButtonHint, NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint,
        NavigatorRemoveButtonHint, PictureEditMenuCopy, PictureEditMenuCut, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuPaste,
        PictureEditMenuSave, TabHeaderButtonClose, TabHeaderButtonNext, TabHeaderButtonPrev, TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete,
        TextEditMenuPaste, TextEditMenuSelectAll, TextEditMenuUndo, XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText,
        XtraMessageBoxIgnoreButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText, XtraMessageBoxYesButtonText
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // An editor's settings; the owning editor re-applies them when they change.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        internal Action OnChanged;
        public RepositoryItem() { Appearance.Changed += (s, e) => Changed(); }
        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { Changed(); }
        internal void Changed() { OnChanged?.Invoke(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        string nullText = "";
        public string NullText { get { return nullText; } set { nullText = value ?? ""; Changed(); } }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }
    public class RepositoryItemSpinEdit : RepositoryItemTextEdit { }
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }
    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit VistaTimeProperties { get; } = new RepositoryItemTextEdit();
    }
    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public List<object> Items { get; } = new List<object>();
    }
    public class RepositoryItemPopupContainerEdit : RepositoryItemTextEdit
    {
        PopupContainerControl popup;
        public PopupContainerControl PopupControl { get { return popup; } set { popup = value; Changed(); } }
    }

    // Rows bound by a lookup: DataSource rows, ValueMember for the value, DisplayMember for the text.
    public class RepositoryItemLookUpEditBase : RepositoryItemTextEdit
    {
        object ds; string display = "", value = "";
        public object DataSource { get { return ds; } set { ds = value; Changed(); } }
        public string DisplayMember { get { return display; } set { display = value ?? ""; Changed(); } }
        public string ValueMember { get { return value; } set { this.value = value ?? ""; Changed(); } }
        public BestFitMode BestFitMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int PopupFormWidth { get; set; }
        internal IEnumerable<object> Rows()
        {
            var list = ListBindingHelper.GetList(ds) as System.Collections.IList;
            if (list != null) foreach (object r in list) yield return r;
        }
        internal static object Field(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(name, true);
            return p == null ? null : p.GetValue(row);
        }
        internal static bool Same(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return (a == null || a is DBNull) && (b == null || b is DBNull);
            return Equals(a, b) || a.ToString() == b.ToString();
        }
        internal object FindRow(object v)
        {
            foreach (object r in Rows()) if (Same(Field(r, ValueMember), v)) return r;
            return null;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        XtraGrid.Views.Grid.GridView view;
        public XtraGrid.Views.Grid.GridView View { get { return view ?? (view = new XtraGrid.Views.Grid.GridView()); } set { view = value; } }
    }
    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        public char SeparatorChar { get; set; } = ',';
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter }

    // A one-line editor: EditValue is the value, Text shows it; typing sets EditValue.
    public class TextEdit : TextBox, ISupportInitialize
    {
        object editValue;
        bool showing;
        Timer buffer;
        readonly RepositoryItemTextEdit props;

        public TextEdit()
        {
            props = CreateProperties();
            props.OnChanged = ApplyProperties;
        }
        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get { return props; } }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set { SetValue(value, true); }
        }

        internal void SetValue(object v, bool show)
        {
            bool changed = !Equals(editValue, v);
            editValue = v;
            if (show) ShowText(GetDisplayText(v));
            if (changed) RaiseChanged();
        }

        internal virtual string GetDisplayText(object v)
        {
            if (v == null || v is DBNull) return "";
            var m = props.Mask;
            if (m.MaskType == MaskType.Numeric && m.EditMask != "" && v is IFormattable f)
                return f.ToString(m.EditMask, CultureInfo.CurrentCulture);
            return props.DisplayFormat.Format(v);
        }

        internal void ShowText(string s)
        {
            showing = true;
            try { base.Text = s; } finally { showing = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!showing && props != null) OnTyped();
            base.OnTextChanged(e);
        }

        internal virtual void OnTyped()
        {
            object v = Text;
            if (props.Mask.MaskType == MaskType.Numeric)
                v = decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? (object)d : null;
            SetValue(v, false);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (props.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '-' && !CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Contains(e.KeyChar.ToString()))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (props.Mask.MaskType == MaskType.Numeric) ShowText(GetDisplayText(editValue));
            base.OnLeave(e);
        }

        internal void RaiseChanged()
        {
            if (props.EditValueChangedFiringMode == EditValueChangedFiringMode.Buffered && props.EditValueChangedDelay > 0)
            {
                if (buffer == null)
                {
                    buffer = new Timer();
                    buffer.Tick += (s, e) => { buffer.Stop(); EditValueChanged?.Invoke(this, EventArgs.Empty); };
                }
                buffer.Stop();
                buffer.Interval = props.EditValueChangedDelay;
                buffer.Start();
            }
            else EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void ApplyProperties()
        {
            ReadOnly = props.ReadOnly;
            props.Appearance.ApplyTo(this);
            if (props.Appearance.Options.UseTextOptions || props.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = props.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                    : props.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) buffer?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class SpinEdit : NumericUpDown, ISupportInitialize
    {
        public SpinEdit()
        {
            Maximum = decimal.MaxValue; Minimum = decimal.MinValue;
            Properties.OnChanged = () => { ReadOnly = Properties.ReadOnly; UpdateEditText(); };
        }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value); }
        }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        // Mono's spin box takes typed text only on Enter; take it when the focus leaves, as on Windows.
        protected override void OnLeave(EventArgs e) { ValidateEditText(); base.OnLeave(e); }
        protected override void UpdateEditText()
        {
            var f = Properties == null ? null : Focused ? Properties.EditFormat : Properties.DisplayFormat;
            if (f == null || f.FormatString == "") { base.UpdateEditText(); return; }
            Text = f.FormatString.Contains("{") ? string.Format(f.FormatString, Value) : Value.ToString(f.FormatString);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { UpdateEditText(); }
    }

    // Date editor: EditValue is a DateTime or null (shown blank until focused, when today's date parts take typing).
    // A digit typed into an empty editor, or its calendar dropped, gives it a value even when the date stays today's.
    // Mono's picker selects no part when focused and takes only digits, ending a part's edit only when it is full:
    // focused, or clicked on no part, the first part takes typing; a typed separator (a literal of the format) ends the part and goes to the next.
    public class DateEdit : DateTimePicker, ISupportInitialize
    {
        static readonly MethodInfo endEdit = typeof(DateTimePicker).GetMethod("EndDateEdit", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo selectedPart = typeof(DateTimePicker).GetMethod("GetSelectedPartIndex", BindingFlags.NonPublic | BindingFlags.Instance);
        bool isNull = true, setting = true;
        public DateEdit()
        {
            Properties.OnChanged = ApplyFormat;
            Value = DateTime.Today;
            isNull = true; setting = false;
            ApplyFormat();
            DropDown += (s, e) => Take();
        }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return isNull ? null : (object)Value; }
            set
            {
                object old = EditValue;
                setting = true;
                try
                {
                    if (value == null || value is DBNull || (value is string s && s.Trim() == "")) { isNull = true; Value = DateTime.Today; }
                    else { isNull = false; Value = Convert.ToDateTime(value); }
                }
                finally { setting = false; }
                ApplyFormat();
                if (!Equals(old, EditValue)) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (setting) return;
            isNull = false;
            ApplyFormat();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        void Take() { if (isNull) { OnValueChanged(EventArgs.Empty); Invalidate(); } }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsDigit(e.KeyChar)) Take();
            else if (!char.IsLetter(e.KeyChar) && CustomFormat.IndexOf(e.KeyChar) >= 0) { endEdit?.Invoke(this, new object[] { true }); OnKeyDown(new KeyEventArgs(Keys.Right)); }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); ApplyFormat(); SelectFirstPart(); Refresh(); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); SelectFirstPart(); }
        void SelectFirstPart()
        {
            if (selectedPart != null && (int)selectedPart.Invoke(this, null) < 0) OnKeyDown(new KeyEventArgs(Keys.Right));
        }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); ApplyFormat(); Refresh(); }
        void ApplyFormat()
        {
            Format = DateTimePickerFormat.Custom;
            if (isNull && !Focused) { CustomFormat = " "; return; }
            var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            string m = Properties.Mask.EditMask;
            CustomFormat = m == "g" ? dtf.ShortDatePattern + " " + dtf.ShortTimePattern : m == "G" ? dtf.ShortDatePattern + " " + dtf.LongTimePattern
                : m == "" || m == "d" ? dtf.ShortDatePattern : m;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyFormat(); }
    }

    public class MarqueeProgressBarControl : ProgressBar, ISupportInitialize
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; MarqueeAnimationSpeed = 50; }
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public object EditValue { get { return Text; } set { Text = value?.ToString(); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SimpleButton : Button
    {
        ImageLocation imageLocation;
        string toolTip = "";
        ToolTip tip;
        public SimpleButton()
        {
            ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : value == ImageLocation.MiddleRight ? TextImageRelation.TextBeforeImage
                    : value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; (tip ?? (tip = new ToolTip())).SetToolTip(this, toolTip); }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) tip?.Dispose();
            base.Dispose(disposing);
        }
    }

    // A button with a menu arrow: a click on the arrow shows DropDownControl (a ContextMenuStrip) when one is set.
    public class DropDownButton : SimpleButton
    {
        public ContextMenuStrip DropDownControl { get; set; }
        protected override void OnClick(EventArgs e)
        {
            if (DropDownControl != null && PointToClient(Cursor.Position).X > Width - 18) DropDownControl.Show(this, 0, Height);
            else base.OnClick(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - 12, y = Height / 2 - 1;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 3, y), new Point(x + 4, y), new Point(x, y + 4) });
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContent(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get { return border; }
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    // Horizontal = panels side by side; SplitterPosition is kept and applied once the size allows it.
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        bool horizontal = true;
        int position = -1;
        // Designer code fills the panels before the container gets its size: their layout waits until EndInit, where
        // the controls are added again so that anchors count from the panel's designed size, not the default one.
        public SplitContainerControl() { Orientation = Orientation.Vertical; }
        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }
        public int SplitterPosition
        {
            get { return position < 0 ? SplitterDistance : position; }
            set { position = value; ApplyPosition(); }
        }
        void ApplyPosition()
        {
            int room = horizontal ? Width : Height;
            if (position >= 0 && position < room - SplitterWidth)
                try { SplitterDistance = position; } catch (ArgumentException) { }
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        void ISupportInitialize.BeginInit() { Panel1.SuspendLayout(); Panel2.SuspendLayout(); }
        void ISupportInitialize.EndInit()
        {
            ApplyPosition();
            foreach (SplitterPanel p in new[] { Panel1, Panel2 })
            {
                Control[] controls = new Control[p.Controls.Count];
                p.Controls.CopyTo(controls, 0);
                p.Controls.Clear();
                p.Controls.AddRange(controls);
                p.ResumeLayout();
            }
        }
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
