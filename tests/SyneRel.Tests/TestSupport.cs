// Shared support for the tests: points the program's connection strings at the SQL Server stand-in named in
// 002_SyneRel/App.config, logs in the setup account through frmLogin3, answers modal message boxes
// (TestSupport.Answer) and collects their texts and those of Alert notices (TestSupport.Messages).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using GlobalModuls;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SyneRel.Tests
{
    public static class TestSupport
    {
        public const string AdminUser = "Admin", AdminPassword = "admin";
        /// <summary>Texts of the message boxes and Alert notices shown since the last Watch().</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Reply to Yes/No (and OK/Cancel) questions; boxes with only OK get OK.</summary>
        public static DialogResult Answer = DialogResult.Yes;
        [ThreadStatic] private static Timer watcher;

        /// <summary>Every module connection string of Global set to the one in App.config.</summary>
        public static void UseDatabase()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(TestSupport).Assembly.Location));
            while (!File.Exists(Path.Combine(dir.FullName, "002_SyneRel", "App.config"))) dir = dir.Parent;
            var doc = new XmlDocument();
            doc.Load(Path.Combine(dir.FullName, "002_SyneRel", "App.config"));
            string cs = doc.SelectSingleNode("//connectionStrings/add[@name='FENRIDOR']/@connectionString").Value;
            foreach (FieldInfo f in typeof(Global).GetFields())
                if (f.Name.StartsWith("glbConnectToDatabase_")) f.SetValue(null, cs);
        }

        /// <summary>Logs in the setup account through the login screen, as Program.Main does; clears Messages.</summary>
        public static void Login()
        {
            UseDatabase();
            Watch();
            using (var f = new DangNhap.frmLogin3())
            {
                f.Show();
                f.txtTenDangNhap.Text = AdminUser;
                f.txtMatKhau.Text = AdminPassword;
                f.btnDangNhap.PerformClick();
                if (f.DialogResult != DialogResult.OK) throw new InvalidOperationException("Login failed: " + string.Join(" | ", Messages));
            }
        }

        /// <summary>Clears Messages and answers the message boxes shown on the calling thread from now on.</summary>
        public static void Watch()
        {
            Application.DoEvents();
            Collect();
            Messages.Clear();
            Answer = DialogResult.Yes;
            if (watcher != null) return;
            watcher = new Timer { Interval = 50 };
            watcher.Tick += (s, e) => Collect();
            watcher.Start();
        }

        /// <summary>Lets pending window messages run, then returns (and clears) the texts collected.</summary>
        public static List<string> TakeMessages()
        {
            Application.DoEvents();
            Collect();
            var list = Messages.ToList();
            Messages.Clear();
            return list;
        }

        private static void Collect()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    if (f.DialogResult != DialogResult.None) continue;
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    var buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    f.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK
                        : buttons == MessageBoxButtons.OKCancel ? (Answer == DialogResult.Yes || Answer == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel)
                        : Answer;
                }
                else if (f is DevExpress.XtraBars.Alerter.AlertFormCore a && !a.IsDisposed && a.Visible)
                {
                    Messages.Add(a.Info.Text);
                    a.Close();
                }
            }
        }
    }
}
