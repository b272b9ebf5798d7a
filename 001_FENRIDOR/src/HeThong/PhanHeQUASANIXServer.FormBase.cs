/*
 * Base form built on BELDEREX.Base.Forms.FormBase, adding an empty virtual RefreshForm hook and
 * helpers that turn loosely typed values into numeric and SQL types. Each value helper maps null
 * or whitespace-only text to zero or SQL Null, and otherwise parses with the current thread's
 * culture, so the same text can parse differently under different cultures.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace HeThong
{
    public class FormBaseQUASANIX : BELDEREX.Base.Forms.FormBase
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public FormBaseQUASANIX()
        {
            InitializeComponent();
        }

        #endregion

        #region Public, Protected methods

        /// <summary>
        /// Does nothing here; derived forms override it.
        /// </summary>
        public virtual void RefreshForm()
        {
        }

        protected byte GetByte(object value)
        {
            // byte.Parse uses integer style: "300" throws OverflowException and "1.5" throws
            // FormatException rather than rounding.
            return ((value == null) || (value.ToString().Trim() == string.Empty)) ? (byte)0 : byte.Parse(value.ToString(), Thread.CurrentThread.CurrentCulture.NumberFormat);
        }

        protected Int16 GetShort(object value)
        {
            return ((value == null) || (value.ToString().Trim() == string.Empty)) ? (short)0 : short.Parse(value.ToString(), Thread.CurrentThread.CurrentCulture.NumberFormat);
        }

        protected int GetInt(object value)
        {
            return ((value == null) || (value.ToString().Trim() == string.Empty)) ? 0 : int.Parse(value.ToString(), Thread.CurrentThread.CurrentCulture.NumberFormat);
        }

        protected decimal GetDecimal(object value)
        {
            // decimal.Parse accepts the culture's group and decimal separators, e.g. "1,234.5"
            // gives 1234.5 under an en-US culture.
            return ((value == null) || (value.ToString().Trim() == string.Empty)) ? 0 : decimal.Parse(value.ToString(), Thread.CurrentThread.CurrentCulture.NumberFormat);
        }

        protected System.Data.SqlTypes.SqlDecimal GetSqlDecimal(object value)
        {
            // The parsed decimal converts implicitly to SqlDecimal; blank input yields
            // SqlDecimal.Null instead of zero.
            return ((value == null) || (value.ToString().Trim() == string.Empty)) ? System.Data.SqlTypes.SqlDecimal.Null : decimal.Parse(value.ToString(), Thread.CurrentThread.CurrentCulture.NumberFormat);
        }

        protected System.Data.SqlTypes.SqlDateTime GetSqlDateTime(string s)
        {
            // Unlike the object helpers, a null string throws NullReferenceException at Trim, and
            // dates before 1753 fail when converted to SqlDateTime.
            return s.Trim() == string.Empty ? System.Data.SqlTypes.SqlDateTime.Null : DateTime.Parse(s, Thread.CurrentThread.CurrentCulture.DateTimeFormat);
        }

        #endregion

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

        #region InitializeComponent
        /// <summary>
        /// Creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form Base QUASANIX";
        }
        #endregion
    }
}
