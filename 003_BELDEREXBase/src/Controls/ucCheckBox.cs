/*
 * A standard CheckBox with two designer-editable strings, FieldName and FieldGroup, listed under
 * the Data category. The control only stores these strings and leaves their use to callers.
 */
using System;
using C1.Win.C1Input;
using System.ComponentModel;
using System.Windows.Forms;
namespace BELDEREX.Base.Controls
{
    public class ucCheckBox : CheckBox
    {
        /// <summary>
        /// Created in InitializeComponent and disposed with the control, but only when disposing is
        /// true.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Both strings start empty rather than null, so readers get an empty string until a value
        /// is set.
        /// </summary>
        private String m_FieldName = "";
        private String m_FieldGroup = "";
        public ucCheckBox()
        {
            InitializeComponent();
        }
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
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Lay ra di co gia tri cua field nguon
        /// </summary>
        [DescriptionAttribute("Tên cột gán giá trị"), CategoryAttribute("Data")]
        public string FieldName
        {
            get { return m_FieldName; }
            set { m_FieldName = value; }
        }
        /// <summary>
        /// Lay ra nhom cua field nguon
        /// </summary>
        [DescriptionAttribute("Nhóm của cột gán giá trị (tự định nghĩa)"), CategoryAttribute("Data")]
        public string FieldGroup
        {
            get { return m_FieldGroup; }
            set { m_FieldGroup = value; }
        }
    }

}
