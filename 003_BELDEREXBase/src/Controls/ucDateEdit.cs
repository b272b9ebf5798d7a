/*
 * A C1DateEdit with a preset look: a fixed 150 by 20 single-border box, vertically centred content
 * and one-letter day names in its calendar. It also carries the same FieldName and FieldGroup
 * strings as the checkbox control.
 */
using System;
using C1.Win.C1Input;
using System.ComponentModel;
namespace BELDEREX.Base.Controls
{
    public class ucDateEdit : C1DateEdit
    {
        /// <summary>
        /// Never assigned in this class, so Dispose skips it unless something else sets it.
        /// </summary>
        private IContainer components = null;
        private String m_FieldName = "";
        private String m_FieldGroup = "";
        public ucDateEdit()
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // ucDateEdit
            //
            this.AutoSize = false;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.Calendar.DayNameLength = 1;
            this.Size = new System.Drawing.Size(150, 20);
            this.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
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
