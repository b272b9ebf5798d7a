using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// A drop-down button with the same 100×25 size as ucButton. No font is set here, so it keeps
    /// the DevExpress appearance default.
    /// </summary>
    public class ucButtonDropDown : DevExpress.XtraEditors.DropDownButton
    {
        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucButtonDropDown()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucButtonDropDown
            // 
            this.Size = new System.Drawing.Size(100, 25);
            this.ResumeLayout(false);

        }

        #endregion


        #endregion
    }
}
