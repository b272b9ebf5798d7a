// Stand-in for DevExpress WinForms XtraBars AlertControl, written from the program's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormControlBoxPosition { Top, Right }

    public class AlertInfo
    {
        public AlertInfo(string caption, string text, Image image, object tag) { Caption = caption; Text = text; Image = image; Tag = tag; }
        public string Caption { get; }
        public string Text { get; }
        public Image Image { get; }
        public object Tag { get; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertFormCore form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; }
        public AlertFormCore AlertForm { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertFormCore form) { AlertForm = form; }
        public AlertFormCore AlertForm { get; }
    }
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    // The small message window: image, bold caption and text; a click on the text raises AlertClick.
    public class AlertFormCore : Form
    {
        internal AlertFormCore(AlertControl owner, AlertInfo info)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromArgb(250, 250, 240);
            Size = new Size(320, 100);
            Info = info;
            var close = new Label { Text = "✕", AutoSize = true, Location = new Point(300, 4), Cursor = Cursors.Hand };
            close.Click += (s, e) => Shut();
            var pic = new PictureBox { Image = info.Image, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(8, 10, 40, 40) };
            var cap = new Label { Text = info.Caption, Font = new Font(Font, FontStyle.Bold), Bounds = new Rectangle(56, 8, 240, 18), AutoEllipsis = true };
            var text = new Label { Text = info.Text, Bounds = new Rectangle(56, 28, 256, 64), Cursor = Cursors.Hand };
            text.Click += (s, e) => owner.OnAlertClick(this);
            Controls.AddRange(new Control[] { close, pic, cap, text });
            if (owner.ControlBoxPosition == AlertFormControlBoxPosition.Top) close.Location = new Point(300, 2);
            if (owner.AutoHeight) Height = Math.Max(70, 34 + TextRenderer.MeasureText(info.Text, Font, new Size(256, 0), TextFormatFlags.WordBreak).Height);
            if (owner.AutoFormDelay > 0)
            {
                var t = new Timer { Interval = owner.AutoFormDelay };
                t.Tick += (s, e) => { t.Dispose(); Shut(); };
                t.Start();
            }
        }
        public AlertInfo Info { get; }
        // Mono ignores Close on a modeless window while a dialog is open.
        void Shut() { Close(); if (!IsDisposed) Dispose(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public AlertFormControlBoxPosition ControlBoxPosition { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowPinButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public event AlertClickEventHandler AlertClick;
        public event AlertFormEventHandler BeforeFormShow;

        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag)
        {
            var form = new AlertFormCore(this, new AlertInfo(caption, text, image, tag));
            Rectangle area = Screen.FromControl((Control)owner ?? form).WorkingArea;
            form.Location = new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            form.Show();
        }

        internal void OnAlertClick(AlertFormCore form) { AlertClick?.Invoke(this, new AlertClickEventArgs(form.Info, form)); }
    }
}
