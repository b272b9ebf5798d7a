using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// A standard-sized button: 100×25 with Tahoma 8.25 regular. UseFont is set so this font
    /// applies instead of the appearance default, keeping buttons uniform across forms.
    /// </summary>
    public class ucButton : DevExpress.XtraEditors.SimpleButton
    {
        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucButton()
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
            // ucButton
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Size = new System.Drawing.Size(100, 25);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
