/*
 * Two thin subclasses of DevExpress controls that the tree-list combo box builds on: a button
 * preset to a 9-point Microsoft Sans Serif font at 87×25, and a panel that only sets its name.
 * Each follows the designer pattern, calling InitializeComponent from the constructor and
 * disposing its components container before the base control.
 */
using System.Windows.Forms;

namespace HeThong.Controls
{
    public class ucButton : DevExpress.XtraEditors.SimpleButton
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public ucButton()
        {
            InitializeComponent();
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
        /// Runs inside the constructor, so a Font or Size that a parent's designer code sets later
        /// replaces these defaults.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucButton
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Appearance.Options.UseFont = true;
            this.Size = new System.Drawing.Size(87, 25);
            this.ResumeLayout(false);
        }

        #endregion
    }

    public class ucPanel : DevExpress.XtraEditors.PanelControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public ucPanel()
        {
            InitializeComponent();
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucPanel
            // 
            this.Name = "ucPanel";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
