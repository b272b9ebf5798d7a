using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// Tab host of the main window: every form opened through OpenForm lives in its own closable
    /// tab page. Closing the page closes the form, and closing the form removes the page.
    /// </summary>
    public class ucTabFormsControl : XtraTabControl
    {
        public ucTabFormsControl()
        {
            this.CloseButtonClick += (s, e) =>
            {
                XtraTabPage page = ((ClosePageButtonEventArgs)e).Page;
                Form form = page == null ? null : page.Tag as Form;
                if (form != null) form.Close();
                else if (page != null) TabPages.Remove(page);
            };
        }

        /// <summary>
        /// Shows form in a new tab page titled caption. If a form of the same type is already open
        /// under the same caption, that page is selected instead and form is disposed.
        /// </summary>
        public void OpenForm(Form form, string caption)
        {
            // Hidden until the first form opens; in front, a docked host fills only the room the bars leave.
            this.Visible = true;
            this.BringToFront();
            foreach (TabPage tab in this.TabPages)
            {
                Form open = tab.Tag as Form;
                if (open != null && open.GetType() == form.GetType() && tab.Text == caption)
                {
                    this.SelectedTab = tab;
                    if (open != form) form.Dispose();
                    return;
                }
            }
            XtraTabPage page = new XtraTabPage();
            page.Text = caption;
            page.Tag = form;
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            page.Controls.Add(form);
            form.FormClosed += (s, e) => { this.TabPages.Remove(page); page.Dispose(); };
            this.TabPages.Add(page);
            this.SelectedTabPage = page;
            form.Show();
        }
    }
}
