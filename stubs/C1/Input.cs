// Stand-in for ComponentOne C1Input (C1.Win.C1Input: C1DateEdit, C1NumericEdit, C1TextBox), written from the
// program's calls, on the WinForms DateTimePicker, NumericUpDown and TextBox.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum FormatTypeEnum { DefaultFormat, ShortDate, LongDate, CustomFormat }
    public enum VerticalAlignEnum { Top, Middle, Center = Middle, Bottom }
    [Flags] public enum DropDownControlButtonFlags { None = 0, DropDown = 1, UpDown = 2, Modal = 4 }

    /// <summary>Calendar settings of the drop-down.</summary>
    public class DateEditCalendar
    {
        public Color BackColor { get; set; } = SystemColors.Window;
        public int DayNameLength { get; set; } = 2;
    }

    /// <summary>Date editor that can hold "no value" (ValueIsDbNull): it then shows blank text.</summary>
    public class C1DateEdit : DateTimePicker, System.ComponentModel.ISupportInitialize
    {
        bool _null, _ro; DateTimePickerFormat _format; string _custom;
        public C1DateEdit() { _format = base.Format; _custom = base.CustomFormat; }
        public BorderStyle BorderStyle { get; set; } = BorderStyle.Fixed3D;
        public DateEditCalendar Calendar { get; } = new DateEditCalendar();
        public bool EmptyAsNull { get; set; }
        FormatTypeEnum _ft;
        /// <summary>CustomFormat shows the date in CustomFormat's pattern, as the editor's text.</summary>
        public FormatTypeEnum FormatType { get => _ft; set { _ft = value; if (value == FormatTypeEnum.CustomFormat) Format = DateTimePickerFormat.Custom; } }
        public HorizontalAlignment TextAlign { get; set; }
        public VerticalAlignEnum VerticalAlign { get; set; }
        public DropDownControlButtonFlags VisibleButtons { get; set; } = DropDownControlButtonFlags.DropDown;
        public bool ReadOnly { get => _ro; set { _ro = value; TabStop = !value; } }
        public new DateTimePickerFormat Format { get => _format; set { _format = value; if (!_null) base.Format = value; } }
        public new string CustomFormat { get => _custom; set { _custom = value; if (!_null) base.CustomFormat = value; } }
        public bool ValueIsDbNull
        {
            get => _null;
            set
            {
                if (_null == value) return;
                _null = value;
                if (value) { base.Format = DateTimePickerFormat.Custom; base.CustomFormat = " "; }
                else { base.Format = _format; base.CustomFormat = _custom; }
            }
        }
        public override string Text { get => _null ? "" : base.Text; set { if (string.IsNullOrEmpty(value) && EmptyAsNull) ValueIsDbNull = true; else base.Text = value; } }
        /// <summary>The date, or DBNull when ValueIsDbNull; null and DBNull clear it.</summary>
        public new object Value
        {
            get => _null ? (object)DBNull.Value : base.Value;
            set { if (value == null || value == DBNull.Value) ValueIsDbNull = true; else { ValueIsDbNull = false; base.Value = Convert.ToDateTime(value); } }
        }
        protected override void OnValueChanged(EventArgs e) { ValueIsDbNull = false; base.OnValueChanged(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (!_ro) base.OnMouseDown(e); }
        protected override void OnKeyDown(KeyEventArgs e) { if (_ro) e.Handled = true; else base.OnKeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { if (_ro) e.Handled = true; else base.OnKeyPress(e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Number editor whose Value is an object that may be DBNull (ValueIsDbNull).</summary>
    public class C1NumericEdit : NumericUpDown
    {
        bool _null;
        public C1NumericEdit() { Minimum = decimal.MinValue; Maximum = decimal.MaxValue; }
        public bool ValueIsDbNull { get => _null; set { _null = value; if (value) base.Text = ""; else UpdateEditText(); } }
        public new object Value
        {
            get => _null ? (object)DBNull.Value : base.Value;
            set
            {
                if (value == null || value == DBNull.Value || value is string s && s.Trim() == "") { ValueIsDbNull = true; return; }
                _null = false; base.Value = Convert.ToDecimal(value); UpdateEditText();
            }
        }
        protected override void OnValueChanged(EventArgs e) { _null = false; base.OnValueChanged(e); }
        protected override void UpdateEditText() { if (_null) base.Text = ""; else base.UpdateEditText(); }
    }

    public class C1TextBox : TextBox { }
}
