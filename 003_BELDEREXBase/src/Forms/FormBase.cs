/*
 * Gives forms shared helpers that act on the input controls and buttons found in their control
 * tree. Controls are picked by exact runtime type and cached in two dictionaries keyed by Name on
 * first use. Locking, clearing, loading values from a C1FlexGrid Row or a DataRow, and copying
 * values back into a data object all loop over the data-control cache and branch on each control's
 * type. Most of these take an optional field group, compared with each control's FieldGroup, and
 * an array of controls to skip, matched by reference. The LockControls, UnLockControls and
 * ValidateRequiredData overloads build a fresh list from a root control or an array instead of
 * using the cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using C1.Win.C1FlexGrid;

namespace BELDEREX.Base.Forms
{
    public partial class FormBase : Form
    {
        /// <summary>
        /// Cache of data-entry controls keyed by Name. It is null until DataControls is first read,
        /// then BuildDataControlList fills it. Nothing here resets it, so controls added to the
        /// form after that first read are never seen by LockView, ClearView or the binding methods.
        /// </summary>
        private Dictionary<string, Control> _datacontrols;
        /// <summary>
        /// Cache of button controls keyed by Name. It is filled on the first read of ButtonControls
        /// and is read only by LockButtons. Like the data cache it is built once and never
        /// refreshed.
        /// </summary>
        private Dictionary<string, Control> _buttoncontrols;

        /// <summary>
        /// Runs only the designer setup. Both control caches are built later, on first use, so
        /// controls a derived form adds in its own constructor are still found by the first helper
        /// call.
        /// </summary>
        public FormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compares the exact runtime type, not inheritance, against sixteen types. A class derived
        /// from one of these, for example a subclass of TextBox, returns false and is then searched
        /// as a container instead of being listed.
        /// </summary>
        private static bool IsDataControl(Control ctrl)
        {
            if (ctrl.GetType() == typeof(Controls.ucCheckBox)
                || ctrl.GetType() == typeof(Controls.ucRadioButton)
                || ctrl.GetType() == typeof(Controls.ucComboBox)
                || ctrl.GetType() == typeof(C1.Win.C1List.C1Combo)
                || ctrl.GetType() == typeof(Controls.ucCheckedComboBox)
                || ctrl.GetType() == typeof(Controls.ucDateEdit)
                || ctrl.GetType() == typeof(C1.Win.C1Input.C1DateEdit)
                || ctrl.GetType() == typeof(Controls.ucFlexGrid)
                || ctrl.GetType() == typeof(Controls.ucNumericEdit)
                || ctrl.GetType() == typeof(C1.Win.C1Input.C1NumericEdit)
                || ctrl.GetType() == typeof(Controls.ucSearchLookupEdit)
                || ctrl.GetType() == typeof(DevExpress.XtraEditors.SearchLookUpEdit)
                || ctrl.GetType() == typeof(Controls.ucGridLookUpEdit)
                || ctrl.GetType() == typeof(Controls.ucTextBox)
                || ctrl.GetType() == typeof(Controls.ucMemoEdit)
                || ctrl.GetType() == typeof(TextBox)
                )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Uses the same exact-type test for the three button kinds. Any other class derived from
        /// Button is not counted and is searched for child buttons instead.
        /// </summary>
        private static bool IsButtonControl(Control ctrl)
        {
            if (ctrl.GetType() == typeof(Controls.ucButton)
                || ctrl.GetType() == typeof(Controls.ucButtonDropDown)
                || ctrl.GetType() == typeof(Button)
                )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds the cache on the first read by walking the whole tree from the form itself. Later
        /// reads return the same dictionary without walking again.
        /// </summary>
        private Dictionary<string, Control> DataControls
        {
            get
            {
                if (_datacontrols == null)
                    BuildDataControlList(this);
                return _datacontrols;
            }
        }

        /// <summary>
        /// Builds the button cache on the first read by walking the tree from the form. Later reads
        /// reuse it unchanged.
        /// </summary>
        private Dictionary<string, Control> ButtonControls
        {
            get
            {
                if (_buttoncontrols == null)
                    BuildButtonControlList(this);
                return _buttoncontrols;
            }
        }

        /// <summary>
        /// Walks the tree depth-first. A matching control is stored and its own children are not
        /// visited, so a data control nested inside another data control is never listed. Because
        /// the indexer is used, a later control with the same Name overwrites an earlier one, and
        /// all unnamed controls share the key "".
        /// </summary>
        private void BuildDataControlList(Control ctrl)
        {
            // Only the first call of the walk creates the dictionary. The recursive calls then add
            // to that same instance.
            if (_datacontrols == null)
                _datacontrols = new Dictionary<string, Control>();
            if (IsDataControl(ctrl))
            {
                _datacontrols[ctrl.Name] = ctrl;
            }
            else
            {
                foreach (Control child in ctrl.Controls)
                {
                    BuildDataControlList(child);
                }
            }
        }

        /// <summary>
        /// Does the same walk for buttons: it stops descending at a button, and a duplicate Name
        /// overwrites the earlier entry rather than throwing.
        /// </summary>
        private void BuildButtonControlList(Control ctrl)
        {
            if (_buttoncontrols == null)
                _buttoncontrols = new Dictionary<string, Control>();
            if (IsButtonControl(ctrl))
                _buttoncontrols[ctrl.Name] = ctrl;
            else
            {
                foreach (Control child in ctrl.Controls)
                {
                    BuildButtonControlList(child);
                }
            }
        }

        /// <summary>
        /// Locks every cached data control with no exclusions. UnLockView reverses it.
        /// </summary>
        public void LockView()
        {
            LockView(null);
        }
        public void UnLockView()
        {
            UnLockView(null);
        }
        /// <summary>
        /// Locks every cached data control except those in the array. Pass null to skip none.
        /// </summary>
        public void LockView(Control[] Exception_ctrlList)
        {
            LockView(Exception_ctrlList, true);
        }
        public void UnLockView(Control[] Exception_ctrlList)
        {
            LockView(Exception_ctrlList, false);
        }
        /// <summary>
        /// Shared body for LockView and UnLockView. Lock true makes each control read-only, or
        /// disabled for check boxes and radio buttons; false reverses that. C1Combo, C1DateEdit,
        /// C1NumericEdit and SearchLookUpEdit are in the cache but have no branch here, so they
        /// keep their state. The private LockControls overload does cover them.
        /// </summary>
        private void LockView(Control[] Exception_ctrlList, bool Lock)
        {
            // Exclusion set keyed by Name. Add throws ArgumentException if two excluded controls
            // share a Name, and a null element throws NullReferenceException. Matching below is by
            // reference, not by name.
            System.Collections.Generic.Dictionary<string, object> lstEx_ctrl = new Dictionary<string, object>();
            if (Exception_ctrlList != null)
            {
                for (int i = 0; i < Exception_ctrlList.Length; i++)
                {
                    lstEx_ctrl.Add(Exception_ctrlList[i].Name, Exception_ctrlList[i]);
                }
            }
            
            foreach (object ctrl in DataControls.Values)
            {
                // ContainsValue compares references with a linear scan for every control, so a
                // different control with the same Name as an excluded one is still processed.
                if (lstEx_ctrl.ContainsValue(ctrl))
                {
                    continue;
                }

                // The grid is locked through AllowEditing and check and radio controls through
                // Enabled, which greys them. Every other type uses ReadOnly or
                // Properties.ReadOnly, so its text can still be selected.
                if (ctrl.GetType() == typeof(Controls.ucFlexGrid))
                {
                    ((Controls.ucFlexGrid)ctrl).AllowEditing = !Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucComboBox))
                {
                    ((Controls.ucComboBox)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckedComboBox))
                {
                    ((Controls.ucCheckedComboBox)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucDateEdit))
                {
                    ((Controls.ucDateEdit)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucNumericEdit))
                {
                    ((Controls.ucNumericEdit)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckBox))
                {
                    ((Controls.ucCheckBox)ctrl).Enabled = !Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucRadioButton))
                {
                    ((Controls.ucRadioButton)ctrl).Enabled = !Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucSearchLookupEdit))
                {
                    ((Controls.ucSearchLookupEdit)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucGridLookUpEdit))
                {
                    ((Controls.ucGridLookUpEdit)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucTextBox))
                {
                    ((Controls.ucTextBox)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucMemoEdit))
                {
                    ((Controls.ucMemoEdit)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctrl).ReadOnly = Lock;
                }
            }
        }

        /// <summary>
        /// Applies the lock rule to every cached button with no exclusions.
        /// </summary>
        public void LockButtons()
        {
            LockButtons(null);
        }
        /// <summary>
        /// Applies the lock rule to every cached button except those listed. Pass null to skip
        /// none.
        /// </summary>
        public void LockButtons(Control[] Exception_ctrlList)
        {
            LockButtons(Exception_ctrlList, true);
        }
        public void UnLockButtons()
        {
            UnLockButtons(null);
        }
        public void UnLockButtons(Control[] Exception_ctrlList)
        {
            LockButtons(Exception_ctrlList, false);
        }
        /// <summary>
        /// Changes only Visible, never Enabled, driven by the button's Tag string. Tag "1" means
        /// the button is hidden on lock and shown on unlock. Any other non-empty Tag, such as "0"
        /// or "save", means the button is shown on lock and hidden on unlock. A null or empty Tag
        /// leaves the button untouched.
        /// </summary>
        private void LockButtons(Control[] Exception_ctrlList, bool Lock)
        {
            // Exclusions follow the same rules as in LockView: duplicate names throw, and matching
            // is by reference.
            System.Collections.Generic.Dictionary<string, object> lstEx_ctrl = new Dictionary<string, object>();
            if (Exception_ctrlList != null)
            {
                for (int i = 0; i < Exception_ctrlList.Length; i++)
                {
                    lstEx_ctrl.Add(Exception_ctrlList[i].Name, Exception_ctrlList[i]);
                }
            }

            foreach (object ctrl in ButtonControls.Values)
            {
                if (lstEx_ctrl.ContainsValue(ctrl))
                {
                    continue;
                }

                // The three branches are identical and differ only in the cast. A new button type
                // needs both a branch here and an entry in IsButtonControl.
                if (ctrl.GetType() == typeof(Controls.ucButton))
                {
                    Controls.ucButton ctrlBtn = (Controls.ucButton)ctrl;
                    // Tag is compared by its ToString, so an int 1 and the string "1" behave the
                    // same. A Tag of "1 " with a trailing space counts as "other".
                    if (ctrlBtn.Tag != null && ctrlBtn.Tag.ToString() != "")
                    {
                        if (ctrlBtn.Tag.ToString() == "1")
                        {
                            ctrlBtn.Visible = !Lock;
                        }
                        else
                            ctrlBtn.Visible = Lock;
                    }
                }
                else if (ctrl.GetType() == typeof(Button))
                {
                    // The plain WinForms Button follows the same Tag rule.
                    Button ctrlBtn = (Button)ctrl;
                    if (ctrlBtn.Tag != null && ctrlBtn.Tag.ToString() != "")
                    {
                        if (ctrlBtn.Tag.ToString() == "1")
                        {
                            ctrlBtn.Visible = !Lock;
                        }
                        else
                            ctrlBtn.Visible = Lock;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucButtonDropDown))
                {
                    // The drop-down button follows the same Tag rule.
                    Controls.ucButtonDropDown ctrlBtn = (Controls.ucButtonDropDown)ctrl;
                    if (ctrlBtn.Tag != null && ctrlBtn.Tag.ToString() != "")
                    {
                        if (ctrlBtn.Tag.ToString() == "1")
                        {
                            ctrlBtn.Visible = !Lock;
                        }
                        else
                            ctrlBtn.Visible = Lock;
                    }
                }
            }
        }

        /// <summary>
        /// Clears every cached data control, whatever its group, with no exclusions.
        /// </summary>
        public void ClearView()
        {
            ClearView("", null);
        }
        public void ClearView(string fieldGroup)
        {
            ClearView(fieldGroup, null);
        }
        public void ClearView(Control[] Exception_ctrlList)
        {
            ClearView("", Exception_ctrlList);
        }
        /// <summary>
        /// Empties cached data controls. An empty fieldGroup means all groups; otherwise only
        /// controls whose FieldGroup equals it exactly, with case respected, are cleared.
        /// ucFlexGrid, ucRadioButton and TextBox have no group check, so they are cleared whatever
        /// group is passed. The C1 editors and SearchLookUpEdit have no branch and keep their
        /// values.
        /// </summary>
        public void ClearView(string fieldGroup, Control[] Exception_ctrlList)
        {
            // The exclusion set throws on duplicate names or null elements, as in LockView.
            System.Collections.Generic.Dictionary<string, object> lstEx_ctrl = new Dictionary<string, object>();
            if (Exception_ctrlList != null)
            {
                for (int i = 0; i < Exception_ctrlList.Length; i++)
                {
                    lstEx_ctrl.Add(Exception_ctrlList[i].Name, Exception_ctrlList[i]);
                }
            }
            
            foreach (object ctrl in DataControls.Values)
            {
                if (lstEx_ctrl.ContainsValue(ctrl))
                {
                    continue;
                }

                // The grid's rows are removed even when a fieldGroup is given, because this branch
                // has no group test.
                if (ctrl.GetType() == typeof(Controls.ucFlexGrid))
                {
                    ((Controls.ucFlexGrid)ctrl).ClearRows();
                }
                else if (ctrl.GetType() == typeof(Controls.ucComboBox))
                {
                    // Cast once to read FieldGroup. A mismatch moves straight to the next control.
                    Controls.ucComboBox ctrlComboBox = (Controls.ucComboBox)ctrl;
                    if (fieldGroup != "" && ctrlComboBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucComboBox)ctrl).SelectedIndex=-1;
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckedComboBox))
                {
                    // Clearing sets EditValue to null, which leaves no item checked.
                    Controls.ucCheckedComboBox ctrlComboBox = (Controls.ucCheckedComboBox)ctrl;
                    if (fieldGroup != "" && ctrlComboBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucCheckedComboBox)ctrl).EditValue = null;
                }
                else if (ctrl.GetType() == typeof(Controls.ucDateEdit))
                {
                    // Marks the date as database-null instead of setting some default date.
                    Controls.ucDateEdit ctrlDateEdit = (Controls.ucDateEdit)ctrl;
                    if (fieldGroup != "" && ctrlDateEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucDateEdit)ctrl).ValueIsDbNull=true;
                }
                else if (ctrl.GetType() == typeof(Controls.ucNumericEdit))
                {
                    // Same database-null state for numbers, so an empty field is not read back as
                    // 0.
                    Controls.ucNumericEdit ctrlNumberEdit = (Controls.ucNumericEdit)ctrl;
                    if (fieldGroup != "" && ctrlNumberEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucNumericEdit)ctrl).ValueIsDbNull=true;
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckBox))
                {
                    // Clearing unchecks the box, so it later reads back as false, not as empty.
                    Controls.ucCheckBox ctrlCheckBox = (Controls.ucCheckBox)ctrl;
                    if (fieldGroup != "" && ctrlCheckBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ctrlCheckBox.Checked = false;
                }
                else if (ctrl.GetType() == typeof(Controls.ucRadioButton))
                {
                    ((Controls.ucRadioButton)ctrl).Checked = false;
                }
                else if (ctrl.GetType() == typeof(Controls.ucSearchLookupEdit))
                {
                    // The lookup is cleared to null EditValue, which is the same state
                    // BindDataRowToControl leaves for a null grid cell.
                    Controls.ucSearchLookupEdit ctrlSearchLookupEdit = (Controls.ucSearchLookupEdit)ctrl;
                    if (fieldGroup != "" && ctrlSearchLookupEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucSearchLookupEdit)ctrl).EditValue = null;
                }
                else if (ctrl.GetType() == typeof(Controls.ucGridLookUpEdit))
                {
                    // The grid lookup is cleared the same way as the search lookup.
                    Controls.ucGridLookUpEdit ctrlGridLookUpEdit = (Controls.ucGridLookUpEdit)ctrl;
                    if (fieldGroup != "" && ctrlGridLookUpEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucGridLookUpEdit)ctrl).EditValue = null;
                }
                else if (ctrl.GetType() == typeof(Controls.ucTextBox))
                {
                    // Text becomes empty. GetControlValue then reads "" and ValidateRequiredData
                    // treats it as missing.
                    Controls.ucTextBox ctrlTextBox = (Controls.ucTextBox)ctrl;
                    if (fieldGroup != "" && ctrlTextBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucTextBox)ctrl).Text = "";
                }
                else if (ctrl.GetType() == typeof(Controls.ucMemoEdit))
                {
                    // The memo is cleared like the text box.
                    Controls.ucMemoEdit ctrlMemoEdit = (Controls.ucMemoEdit)ctrl;
                    if (fieldGroup != "" && ctrlMemoEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    ((Controls.ucMemoEdit)ctrl).Text = "";
                }
                else if (ctrl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctrl).Text = "";
                }
            }
        }

        /// <summary>
        /// Maps an exact control type to the name of the property that holds its value, for
        /// GetControlValue to read by reflection. For example, ucDateEdit and C1NumericEdit map to
        /// "Value", ucCheckBox to "Checked" and ucCheckedComboBox to "EditValue". ucFlexGrid and
        /// any unlisted type get "".
        /// </summary>
        private static string GetControlDataPropertyName(Control ctrl)
        {
            string dataFieldPropName = "";
            if (ctrl.GetType() == typeof(Controls.ucComboBox)
                || ctrl.GetType() == typeof(C1.Win.C1List.C1Combo))
                dataFieldPropName = "SelectedValue";
            else if (ctrl.GetType() == typeof(Controls.ucDateEdit)
                || ctrl.GetType() == typeof(Controls.ucNumericEdit)
                || ctrl.GetType() == typeof(C1.Win.C1Input.C1DateEdit)
                || ctrl.GetType() == typeof(C1.Win.C1Input.C1NumericEdit))
                dataFieldPropName = "Value";
            else if (ctrl.GetType() == typeof(TextBox)
                || ctrl.GetType() == typeof(Controls.ucTextBox)
                || ctrl.GetType() == typeof(Controls.ucMemoEdit))
                dataFieldPropName = "Text";
            else if (ctrl.GetType() == typeof(Controls.ucCheckBox)
                || ctrl.GetType() == typeof(Controls.ucRadioButton))
                dataFieldPropName = "Checked";
            else if (ctrl.GetType() == typeof(Controls.ucSearchLookupEdit)
                || ctrl.GetType() == typeof(DevExpress.XtraEditors.SearchLookUpEdit)
                || ctrl.GetType() == typeof(Controls.ucGridLookUpEdit)
                || ctrl.GetType() == typeof(Controls.ucCheckedComboBox)
                )
                dataFieldPropName = "EditValue";
            // "" signals that the type has no readable value property.
            return dataFieldPropName;
        }

        /// <summary>
        /// Reads the mapped property by reflection. It returns null when the mapping is "" or the
        /// type has no public property of that name. The cast to Control throws
        /// InvalidCastException if anything else is passed.
        /// </summary>
        private object GetControlValue(object ctrl)
        {
            object val = null;
            string dataFieldPropName = GetControlDataPropertyName((Control)ctrl);
            if (dataFieldPropName != "")
            {
                PropertyInfo propertyInfo = ctrl.GetType().GetProperty(dataFieldPropName);
                if (propertyInfo != null)
                    val = propertyInfo.GetValue(ctrl, null);
            }
            return val;
        }

        /// <summary>
        /// Loads values from a C1FlexGrid row into every data control, whatever its group, with no
        /// exclusions.
        /// </summary>
        public void BindDataRowToControl(Row fgRow)
        {
            BindDataRowToControl(fgRow, "", null);
        }
        /// <summary>
        /// Loads from the grid row into one field group only.
        /// </summary>
        public void BindDataRowToControl(Row fgRow, string fieldGroup)
        {
            BindDataRowToControl(fgRow, fieldGroup, null)
               ;
        }
        /// <summary>
        /// Loads from the grid row into all groups, skipping the listed controls.
        /// </summary>
        public void BindDataRowToControl(Row fgRow, Control[] Exception_ctrlList)
        {
            BindDataRowToControl(fgRow, "", Exception_ctrlList);
        }
        /// <summary>
        /// Copies cells from a C1FlexGrid Row into controls whose FieldName names a column of that
        /// row's grid. A control is skipped when it is excluded, its FieldName is empty, its
        /// FieldGroup differs from a non-empty fieldGroup, or the column is missing; in each case
        /// it keeps its current value. ucFlexGrid, ucRadioButton, TextBox and the C1 and plain
        /// DevExpress types are never filled.
        /// </summary>
        public void BindDataRowToControl(Row fgRow, string fieldGroup, Control[] Exception_ctrlList)
        {
            // Exclusions throw on duplicate names or null elements, as in LockView.
            System.Collections.Generic.Dictionary<string, object> lstEx_ctrl = new Dictionary<string, object>();
            if (Exception_ctrlList != null)
            {
                for (int i = 0; i < Exception_ctrlList.Length; i++)
                {
                    lstEx_ctrl.Add(Exception_ctrlList[i].Name, Exception_ctrlList[i]);
                }
            }
            
            foreach (object ctrl in DataControls.Values)
            {
                if (lstEx_ctrl.ContainsValue(ctrl))
                {
                    continue;
                }

                if (ctrl.GetType() == typeof(Controls.ucComboBox))
                {
                    Controls.ucComboBox ctrlComboBox = (Controls.ucComboBox)ctrl;
                    // An empty FieldName marks a control that is not bound to any column.
                    if (ctrlComboBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlComboBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    // Looks the column up by name in the row's grid. If it is missing, the control
                    // is left as it was, not cleared.
                    if (fgRow.Grid.Cols.Contains(ctrlComboBox.FieldName))
                    {
                        // Tag is 0 while the value is written and 1 afterwards, so every bound
                        // control ends with Tag 1. If the write throws, Tag stays 0.
                        ctrlComboBox.Tag = 0;
                        // "" + cell turns null into "" and anything else into its string, so a
                        // cell holding 5 reaches SetValue as "5".
                        ctrlComboBox.SetValue("" + fgRow[ctrlComboBox.FieldName]);
                        ctrlComboBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucDateEdit))
                {
                    Controls.ucDateEdit ctrlDateEdit = (Controls.ucDateEdit)ctrl;
                    if (ctrlDateEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlDateEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlDateEdit.FieldName))
                    {
                        ctrlDateEdit.Tag = 0;
                        // An empty or null cell sets the database-null state. Otherwise the cell's
                        // string goes through DateTime.Parse with the current culture. Unparsable
                        // text throws FormatException, which ends the whole loop and leaves the
                        // later controls unbound.
                        if ("" + fgRow[ctrlDateEdit.FieldName] == "")
                            ctrlDateEdit.ValueIsDbNull = true;
                        else
                            ctrlDateEdit.Value = DateTime.Parse(fgRow[ctrlDateEdit.FieldName].ToString());
                        ctrlDateEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucNumericEdit))
                {
                    Controls.ucNumericEdit ctrlNumberEdit = (Controls.ucNumericEdit)ctrl;
                    if (ctrlNumberEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlNumberEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlNumberEdit.FieldName))
                    {
                        ctrlNumberEdit.Tag = 0;
                        // A non-empty cell's object is assigned to Value as it is, with no
                        // conversion here.
                        if ("" + fgRow[ctrlNumberEdit.FieldName] == "")
                            ctrlNumberEdit.ValueIsDbNull = true;
                        else
                            ctrlNumberEdit.Value = fgRow[ctrlNumberEdit.FieldName];
                        ctrlNumberEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckBox))
                {
                    Controls.ucCheckBox ctrlCheckBox = (Controls.ucCheckBox)ctrl;
                    if (ctrlCheckBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlCheckBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlCheckBox.FieldName))
                    {
                        ctrlCheckBox.Tag = 0;
                        // The box is checked only for "true" in any case or exactly "1". For
                        // example "True", "TRUE" and "1" check it, while "0", "yes", "" and null
                        // uncheck it.
                        if (("" + fgRow[ctrlCheckBox.FieldName]).ToLower() == "true" || ("" + fgRow[ctrlCheckBox.FieldName]) == "1")
                            ctrlCheckBox.Checked = true;
                        else
                            ctrlCheckBox.Checked = false;
                        ctrlCheckBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucSearchLookupEdit))
                {
                    Controls.ucSearchLookupEdit ctrlSearchLookupEdit = (Controls.ucSearchLookupEdit)ctrl;
                    if (ctrlSearchLookupEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlSearchLookupEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlSearchLookupEdit.FieldName))
                    {
                        ctrlSearchLookupEdit.Tag = 0;
                        // The raw cell object is assigned, so a null cell leaves the lookup with a
                        // null EditValue.
                        ctrlSearchLookupEdit.EditValue = fgRow[ctrlSearchLookupEdit.FieldName];
                        ctrlSearchLookupEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucGridLookUpEdit))
                {
                    Controls.ucGridLookUpEdit ctrlGridLookUpEdit = (Controls.ucGridLookUpEdit)ctrl;
                    if (ctrlGridLookUpEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlGridLookUpEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlGridLookUpEdit.FieldName))
                    {
                        ctrlGridLookUpEdit.Tag = 0;
                        // The grid lookup also receives the raw cell object, with no string
                        // conversion.
                        ctrlGridLookUpEdit.EditValue = fgRow[ctrlGridLookUpEdit.FieldName];
                        ctrlGridLookUpEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckedComboBox))
                {
                    Controls.ucCheckedComboBox ctrlComboBox = (Controls.ucCheckedComboBox)ctrl;
                    if (ctrlComboBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlComboBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlComboBox.FieldName))
                    {
                        ctrlComboBox.Tag = 0;
                        // The checked combo gets the raw cell value. How a combined value is split
                        // into items is left to the control.
                        ctrlComboBox.EditValue = fgRow[ctrlComboBox.FieldName];
                        ctrlComboBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucTextBox))
                {
                    Controls.ucTextBox ctrlTextBox = (Controls.ucTextBox)ctrl;
                    if (ctrlTextBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlTextBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlTextBox.FieldName))
                    {
                        ctrlTextBox.Tag = 0;
                        // "" + cell turns a null cell into empty text.
                        ctrlTextBox.Text = "" + fgRow[ctrlTextBox.FieldName];
                        ctrlTextBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucMemoEdit))
                {
                    Controls.ucMemoEdit ctrlMemoEdit = (Controls.ucMemoEdit)ctrl;
                    if (ctrlMemoEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlMemoEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (fgRow.Grid.Cols.Contains(ctrlMemoEdit.FieldName))
                    {
                        ctrlMemoEdit.Tag = 0;
                        // The memo receives the cell text the same way as the text box.
                        ctrlMemoEdit.Text = "" + fgRow[ctrlMemoEdit.FieldName];
                        ctrlMemoEdit.Tag = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Loads values from a DataRow into every data control, with no group filter and no
        /// exclusions.
        /// </summary>
        public void BindDataRowToControl(DataRow dr)
        {
            BindDataRowToControl(dr, "", null);
        }
        /// <summary>
        /// Loads from the DataRow into one field group only.
        /// </summary>
        public void BindDataRowToControl(DataRow dr, string fieldGroup)
        {
            BindDataRowToControl(dr, fieldGroup, null);
        }
        /// <summary>
        /// Loads from the DataRow into all groups, skipping the listed controls.
        /// </summary>
        public void BindDataRowToControl(DataRow dr, Control[] Exception_ctrlList)
        {
            BindDataRowToControl(dr, "", Exception_ctrlList);
        }
        /// <summary>
        /// Follows the same rules as the grid-row overload, but checks columns in dr.Table.Columns
        /// and reads values through dr[name]. A DBNull field turns into "" through ToString, so the
        /// empty-value tests below also catch database nulls.
        /// </summary>
        public void BindDataRowToControl(DataRow dr, string fieldGroup, Control[] Exception_ctrlList)
        {
            // Exclusions follow the same rules as in the other overloads.
            System.Collections.Generic.Dictionary<string, object> lstEx_ctrl = new Dictionary<string, object>();
            if (Exception_ctrlList != null)
            {
                for (int i = 0; i < Exception_ctrlList.Length; i++)
                {
                    lstEx_ctrl.Add(Exception_ctrlList[i].Name, Exception_ctrlList[i]);
                }
            }

            foreach (object ctrl in DataControls.Values)
            {
                if (lstEx_ctrl.ContainsValue(ctrl))
                {
                    continue;
                }

                if (ctrl.GetType() == typeof(Controls.ucComboBox))
                {
                    Controls.ucComboBox ctrlComboBox = (Controls.ucComboBox)ctrl;
                    if (ctrlComboBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlComboBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    // A column missing from the row's table leaves the control unchanged.
                    if (dr.Table.Columns.Contains(ctrlComboBox.FieldName))
                    {
                        ctrlComboBox.Tag = 0;
                        // DBNull.ToString() is "", so a null field reaches SetValue as empty text.
                        ctrlComboBox.SetValue(dr[ctrlComboBox.FieldName].ToString());
                        ctrlComboBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucDateEdit))
                {
                    Controls.ucDateEdit ctrlDateEdit = (Controls.ucDateEdit)ctrl;
                    if (ctrlDateEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlDateEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlDateEdit.FieldName))
                    {
                        ctrlDateEdit.Tag = 0;
                        // A DBNull or empty field sets the database-null state. A DateTime column
                        // is turned into a string and parsed back under the current culture. Text
                        // that does not parse throws FormatException and stops the loop.
                        if (dr[ctrlDateEdit.FieldName].ToString() == "")
                            ctrlDateEdit.ValueIsDbNull = true;
                        else
                            ctrlDateEdit.Value = DateTime.Parse(dr[ctrlDateEdit.FieldName].ToString());
                        ctrlDateEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucNumericEdit))
                {
                    Controls.ucNumericEdit ctrlNumberEdit = (Controls.ucNumericEdit)ctrl;
                    if (ctrlNumberEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlNumberEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlNumberEdit.FieldName))
                    {
                        ctrlNumberEdit.Tag = 0;
                        // DBNull has already gone to the database-null branch, so only a real
                        // value is assigned to Value here.
                        if (dr[ctrlNumberEdit.FieldName].ToString() == "")
                            ctrlNumberEdit.ValueIsDbNull = true;
                        else
                            ctrlNumberEdit.Value = dr[ctrlNumberEdit.FieldName];
                        ctrlNumberEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckBox))
                {
                    Controls.ucCheckBox ctrlCheckBox = (Controls.ucCheckBox)ctrl;
                    if (ctrlCheckBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlCheckBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlCheckBox.FieldName))
                    {
                        ctrlCheckBox.Tag = 0;
                        // Uses the same check rule as the grid-row version: "true" in any case or
                        // "1" checks the box, and DBNull, which reads as "", unchecks it.
                        if ((dr[ctrlCheckBox.FieldName].ToString().ToLower() ?? "") == "true" || dr[ctrlCheckBox.FieldName].ToString() == "1")
                            ctrlCheckBox.Checked = true;
                        else
                            ctrlCheckBox.Checked = false;
                        ctrlCheckBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucSearchLookupEdit))
                {
                    Controls.ucSearchLookupEdit ctrlSearchLookupEdit = (Controls.ucSearchLookupEdit)ctrl;
                    if (ctrlSearchLookupEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlSearchLookupEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlSearchLookupEdit.FieldName))
                    {
                        ctrlSearchLookupEdit.Tag = 0;
                        // No empty test is made here, so a DBNull field is assigned as
                        // DBNull.Value, not null, unlike the grid-row overload.
                        ctrlSearchLookupEdit.EditValue = dr[ctrlSearchLookupEdit.FieldName];
                        ctrlSearchLookupEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucGridLookUpEdit))
                {
                    Controls.ucGridLookUpEdit ctrlGridLookUpEdit = (Controls.ucGridLookUpEdit)ctrl;
                    if (ctrlGridLookUpEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlGridLookUpEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlGridLookUpEdit.FieldName))
                    {
                        ctrlGridLookUpEdit.Tag = 0;
                        // The grid lookup receives the raw field, which can also be DBNull.Value.
                        ctrlGridLookUpEdit.EditValue = dr[ctrlGridLookUpEdit.FieldName];
                        ctrlGridLookUpEdit.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckedComboBox))
                {
                    Controls.ucCheckedComboBox ctrlComboBox = (Controls.ucCheckedComboBox)ctrl;
                    if (ctrlComboBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlComboBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlComboBox.FieldName))
                    {
                        ctrlComboBox.Tag = 0;
                        // The checked combo receives the raw field, which can be DBNull.Value.
                        ctrlComboBox.EditValue = dr[ctrlComboBox.FieldName];
                        ctrlComboBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucTextBox))
                {
                    Controls.ucTextBox ctrlTextBox = (Controls.ucTextBox)ctrl;
                    if (ctrlTextBox.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlTextBox.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlTextBox.FieldName))
                    {
                        ctrlTextBox.Tag = 0;
                        // DBNull becomes empty text through ToString.
                        ctrlTextBox.Text = dr[ctrlTextBox.FieldName].ToString();
                        ctrlTextBox.Tag = 1;
                    }
                }
                else if (ctrl.GetType() == typeof(Controls.ucMemoEdit))
                {
                    Controls.ucMemoEdit ctrlMemoEdit = (Controls.ucMemoEdit)ctrl;
                    if (ctrlMemoEdit.FieldName == "")
                    {
                        continue;
                    }
                    if (fieldGroup != "" && ctrlMemoEdit.FieldGroup != fieldGroup)
                    {
                        continue;
                    }
                    if (dr.Table.Columns.Contains(ctrlMemoEdit.FieldName))
                    {
                        ctrlMemoEdit.Tag = 0;
                        // The memo receives the field text the same way as the text box.
                        ctrlMemoEdit.Text = dr[ctrlMemoEdit.FieldName].ToString();
                        ctrlMemoEdit.Tag = 1;
                    }
                }
            }
        }
        /// <summary>
        /// Callback type taking a single changed flag. It is declared as a nested type of FormBase.
        /// </summary>
        public delegate void DataChanged(bool changed);

        /// <summary>
        /// Copies every matching control into obj, for all groups, with no excluded properties.
        /// </summary>
        public void BindControlsToObject(FENRIDOR.clsDBInteractionBase obj)
        {
            BindControlsToObject("", obj, new List<string>());
        }
        /// <summary>
        /// Copies into obj for all groups, skipping the given properties.
        /// </summary>
        public void BindControlsToObject(FENRIDOR.clsDBInteractionBase obj, List<string> exceptProps)
        {
            BindControlsToObject("", obj, exceptProps);
        }
        /// <summary>
        /// Reverse of the binding methods. For each public property of obj it strips a type prefix
        /// with Get_clsPropertyName, skips excluded names, then scans every cached data control.
        /// Each control whose FieldName matches the property without regard to case has its value
        /// written through Utils.BaseMethods.BindObject_SetValue. Properties with no matching
        /// control are not written. The work grows as properties times controls.
        /// </summary>
        public void BindControlsToObject(string fieldGroup, FENRIDOR.clsDBInteractionBase obj, List<string> exceptProps)
        {
            // GetProperties() returns public instance and static properties, including inherited
            // ones, so base-class properties can be matched too.
            PropertyInfo[] propertyInfo = obj.GetType().GetProperties();
            for (int i = 0; i < propertyInfo.Length; i++)
            {
                string prName = propertyInfo[i].Name;
                // exceptProps is checked against the stripped name with its original case. For
                // example, property "sName" is skipped for "Name" but not for "sName" or "name".
                string ctrlName = Get_clsPropertyName(prName);
                if (exceptProps.Contains(ctrlName))
                {
                    continue;
                }
                // Lowercased only after the exclusion check, so the FieldName match below ignores
                // case while the exclusion match does not.
                ctrlName = ctrlName.ToLower();

                // If two controls share a FieldName, each writes in turn and the last one visited
                // wins. No exclusion array applies here. ucCheckedComboBox, ucRadioButton,
                // ucFlexGrid, TextBox and the C1 and plain DevExpress types are never read.
                foreach (object ctrl in DataControls.Values)
                {
                    if (ctrl.GetType() == typeof(Controls.ucComboBox))
                    {
                        Controls.ucComboBox ctrlComboBox = (Controls.ucComboBox)ctrl;
                        if (ctrlComboBox.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlComboBox.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlComboBox.FieldName.ToLower())
                        {
                            // The combo's value comes from its GetValue method, not from
                            // SelectedValue.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlComboBox.GetValue());
                        }
                    }
                    else if (ctrl.GetType() == typeof(Controls.ucDateEdit))
                    {
                        Controls.ucDateEdit ctrlDateEdit = (Controls.ucDateEdit)ctrl;
                        if (ctrlDateEdit.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlDateEdit.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlDateEdit.FieldName.ToLower())
                        {
                            // Passes Value as the control reports it. How a database-null date is
                            // turned into the property type is left to BindObject_SetValue.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlDateEdit.Value);
                        }
                    }
                    else if (ctrl.GetType() == typeof(Controls.ucNumericEdit))
                    {
                        Controls.ucNumericEdit ctrlNumberEdit = (Controls.ucNumericEdit)ctrl;
                        if (ctrlNumberEdit.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlNumberEdit.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlNumberEdit.FieldName.ToLower())
                        {
                            // The numeric value is handed over as read, with the same conversion
                            // left to BindObject_SetValue.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlNumberEdit.Value);
                        }
                    }
                    else if (ctrl.GetType() == typeof(Controls.ucCheckBox))
                    {
                        Controls.ucCheckBox ctrlCheckBox = (Controls.ucCheckBox)ctrl;
                        if (ctrlCheckBox.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlCheckBox.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlCheckBox.FieldName.ToLower())
                        {
                            // Passes a bool, so an unchecked box writes false, never null.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlCheckBox.Checked);
                        }
                    }
                    else if (ctrl.GetType() == typeof(Controls.ucSearchLookupEdit))
                    {
                        Controls.ucSearchLookupEdit ctrlSearchLookupEdit = (Controls.ucSearchLookupEdit)ctrl;
                        if (ctrlSearchLookupEdit.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlSearchLookupEdit.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlSearchLookupEdit.FieldName.ToLower())
                        {
                            // Passes EditValue as an object, which can be null after ClearView.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlSearchLookupEdit.EditValue);
                        }
                    }
                    else if (ctrl.GetType() == typeof(Controls.ucGridLookUpEdit))
                    {
                        Controls.ucGridLookUpEdit ctrlGridLookUpEdit = (Controls.ucGridLookUpEdit)ctrl;
                        if (ctrlGridLookUpEdit.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlGridLookUpEdit.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlGridLookUpEdit.FieldName.ToLower())
                        {
                            // The grid lookup also passes its EditValue object unchanged.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlGridLookUpEdit.EditValue);
                        }
                    }
                    else if (ctrl.GetType() == typeof(Controls.ucTextBox))
                    {
                        Controls.ucTextBox ctrlTextBox = (Controls.ucTextBox)ctrl;
                        if (ctrlTextBox.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlTextBox.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlTextBox.FieldName.ToLower())
                        {
                            // Text is passed as a string even for numeric properties, leaving any
                            // conversion to BindObject_SetValue.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlTextBox.Text);
                        }
                    }
                    else if (ctrl.GetType() == typeof(Controls.ucMemoEdit))
                    {
                        Controls.ucMemoEdit ctrlMemoEdit = (Controls.ucMemoEdit)ctrl;
                        if (ctrlMemoEdit.FieldName == "")
                        {
                            continue;
                        }
                        if (fieldGroup != "" && ctrlMemoEdit.FieldGroup != fieldGroup)
                        {
                            continue;
                        }
                        if (ctrlName == ctrlMemoEdit.FieldName.ToLower())
                        {
                            // The memo passes its Text the same way as the text box.
                            Utils.BaseMethods.BindObject_SetValue(obj, propertyInfo[i], ctrlMemoEdit.Text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one lowercase type prefix from a property name. The two-letter prefixes by, si,
        /// dc and da are tried first, and only if none matches is a single i, f, b or s removed.
        /// The match is case-sensitive. For example, "dcPrice" gives "Price", "siQty" gives "Qty"
        /// rather than "iQty", "sName" gives "Name" and "Name" stays as it is. Lowercase names are
        /// also cut: "date" gives "te", "status" gives "tatus", and "s" gives "".
        /// </summary>
        private static string Get_clsPropertyName(string name)
        {
            string item = name;
            string[] arr1 = { "i", "f", "b", "s" };
            string[] arr2 = { "by", "si", "dc", "da" };
            // Set once a two-letter prefix is removed, so at most one prefix is ever taken off.
            bool blnrun = false;
            // Names shorter than two characters skip the two-letter test, which keeps Substring in
            // range.
            if (name.Length >= 2)
            {
                string chk2 = name.Substring(0, 2);
                if (arr2.Contains(chk2))
                {
                    item = name.Substring(2, name.Length - 2);
                    blnrun = true;
                }
            }

            if (!blnrun)
            {
                if (name.Length >= 1)
                {
                    string chk1 = name.Substring(0, 1);
                    if (arr1.Contains(chk1))
                    {
                        item = name.Substring(1, name.Length - 1);
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// An uncached form of the walk into a dictionary the caller supplies. It also stops
        /// descending at a data control. It uses Add, so two data controls with the same Name throw
        /// ArgumentException, unlike the cached walk, which overwrites.
        /// </summary>
        private void BuildDataControlList_Temp(Dictionary<string, Control> listControls, Control ctrl)
        {
            if (IsDataControl(ctrl))
            {
                listControls.Add(ctrl.Name, ctrl);
            }
            else
            {
                foreach (Control child in ctrl.Controls)
                {
                    BuildDataControlList_Temp(listControls, child);
                }
            }
        }

        /// <summary>
        /// Locks the data controls under ctrRoot with no exclusions.
        /// </summary>
        public void LockControls(Control ctrRoot)
        {
            LockControls(ctrRoot, null);
        }
        /// <summary>
        /// Builds a fresh list on each call, so it works on controls added after the cache was
        /// built and on containers that belong to other forms.
        /// </summary>
        public void LockControls(Control ctrRoot, Control[] Exception_ctrlList)
        {
            Dictionary<string, Control> list = new Dictionary<string, Control>();
            BuildDataControlList_Temp(list, ctrRoot);
            LockControls(list, Exception_ctrlList, true);
        }
        /// <summary>
        /// Locks exactly the given controls with no exclusions.
        /// </summary>
        public void LockControls(Control[] listControls)
        {
            LockControls(listControls, null);
        }
        /// <summary>
        /// Array entries are keyed by Name, so duplicate names throw ArgumentException and a null
        /// entry throws NullReferenceException. The controls are not filtered by IsDataControl; a
        /// type with no branch below is left unchanged.
        /// </summary>
        public void LockControls(Control[] listControls, Control[] Exception_ctrlList)
        {
            Dictionary<string, Control> list = new Dictionary<string, Control>();
            foreach (Control control in listControls)
            {
                list.Add(control.Name, control);
            }            
            LockControls(list, Exception_ctrlList, true);
        }

        /// <summary>
        /// Unlocks the data controls under ctrRoot with no exclusions.
        /// </summary>
        public void UnLockControls(Control ctrRoot)
        {
            UnLockControls(ctrRoot, null);
        }
        /// <summary>
        /// Builds a fresh list from the root and unlocks it, using the same walk as LockControls.
        /// </summary>
        public void UnLockControls(Control ctrRoot, Control[] Exception_ctrlList)
        {
            Dictionary<string, Control> list = new Dictionary<string, Control>();
            BuildDataControlList_Temp(list, ctrRoot);
            LockControls(list, Exception_ctrlList, false);
        }
        public void UnLockControls(Control[] listControls)
        {
            UnLockControls(listControls, null);
        }
        /// <summary>
        /// The array is keyed by Name, so the same duplicate and null rules apply as in
        /// LockControls.
        /// </summary>
        public void UnLockControls(Control[] listControls, Control[] Exception_ctrlList)
        {
            Dictionary<string, Control> list = new Dictionary<string, Control>();
            foreach (Control control in listControls)
            {
                list.Add(control.Name, control);
            }            
            LockControls(list, Exception_ctrlList, false);
        }


        /// <summary>
        /// Shared body for LockControls and UnLockControls. Unlike LockView, it has a branch for
        /// all sixteen types IsDataControl accepts, including the C1 editors and the plain
        /// SearchLookUpEdit. Lock true makes controls read-only, or disabled for check and radio
        /// controls.
        /// </summary>
        private void LockControls(Dictionary<string, Control> listControls, Control[] Exception_ctrlList, bool Lock)
        {
            // Exclusions follow the same rules as in LockView.
            System.Collections.Generic.Dictionary<string, object> lstEx_ctrl = new Dictionary<string, object>();
            if (Exception_ctrlList != null)
            {
                for (int i = 0; i < Exception_ctrlList.Length; i++)
                {
                    lstEx_ctrl.Add(Exception_ctrlList[i].Name, Exception_ctrlList[i]);
                }
            }
            
            // Iterates the list passed in, not the form cache.
            foreach (object ctrl in listControls.Values)
            {
                if (lstEx_ctrl.ContainsValue(ctrl))
                {
                    continue;
                }

                if (ctrl.GetType() == typeof(Controls.ucFlexGrid))
                {
                    ((Controls.ucFlexGrid)ctrl).AllowEditing = !Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucComboBox))
                {
                    ((Controls.ucComboBox)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(C1.Win.C1List.C1Combo))
                {
                    ((C1.Win.C1List.C1Combo)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckedComboBox))
                {
                    ((Controls.ucCheckedComboBox)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucDateEdit))
                {
                    ((Controls.ucDateEdit)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(C1.Win.C1Input.C1DateEdit))
                {
                    ((C1.Win.C1Input.C1DateEdit)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucNumericEdit))
                {
                    ((Controls.ucNumericEdit)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(C1.Win.C1Input.C1NumericEdit))
                {
                    ((C1.Win.C1Input.C1NumericEdit)ctrl).ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucCheckBox))
                {
                    ((Controls.ucCheckBox)ctrl).Enabled = !Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucRadioButton))
                {
                    ((Controls.ucRadioButton)ctrl).Enabled = !Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucSearchLookupEdit))
                {
                    ((Controls.ucSearchLookupEdit)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SearchLookUpEdit))
                {
                    ((DevExpress.XtraEditors.SearchLookUpEdit)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucGridLookUpEdit))
                {
                    ((Controls.ucGridLookUpEdit)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucTextBox))
                {
                    ((Controls.ucTextBox)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(Controls.ucMemoEdit))
                {
                    ((Controls.ucMemoEdit)ctrl).Properties.ReadOnly = Lock;
                }
                else if (ctrl.GetType() == typeof(TextBox))
                {
                    ((TextBox)ctrl).ReadOnly = Lock;
                }
            }
        }

        /// <summary>
        /// Checks exactly the given controls in array order, as the dictionary was filled.
        /// Duplicate names throw ArgumentException before any check runs. Any control type can be
        /// passed, but types without a mapped property always fail.
        /// </summary>
        public bool ValidateRequiredData(Control[] ctrls)
        {
            Dictionary<string, Control> list = new Dictionary<string, Control>();            
            foreach (Control control in ctrls)
            {
                list.Add(control.Name, control);
            }
            return ValidateRequiredData(list);
        }

        /// <summary>
        /// Checks only the data controls found under ctrRoot, using the uncached walk.
        /// </summary>
        public bool ValidateRequiredData(Control ctrRoot)
        {
            Dictionary<string, Control> list = new Dictionary<string, Control>();
            BuildDataControlList_Temp(list, ctrRoot);
            return ValidateRequiredData(list);
        }

        /// <summary>
        /// Returns false at the first control whose value reads as null or as an empty string,
        /// after showing a warning and moving focus to that control. It returns true when all have
        /// a value, or when the list is empty. A ucFlexGrid has no mapped property, reads as null
        /// and always fails. An unchecked ucCheckBox reads "False" and passes.
        /// </summary>
        private bool ValidateRequiredData(Dictionary<string, Control> ctrls)
        {
            foreach (Control ctrl in ctrls.Values)
            {
                if (ctrl == null)
                {
                    continue;
                }
                // Uses the type-to-property map, so the value read for each control matches what
                // the binding methods use.
                object obj = GetControlValue(ctrl);
                // "" + obj turns null into "" and anything else into its string. For example 0
                // becomes "0" and passes, a single space passes, and an empty Text fails.
                if ("" + obj == "")
                {
                    // Only one warning is shown however many fields are empty, because the method
                    // returns at the first one.
                    Utils.BaseMessages.ShowWarningMessage("Bạn chưa nhập đủ thông tin!");
                    // Moves focus to the first empty control so the user lands on it.
                    ctrl.Focus();
                    return false;
                }
            }
            return true;
        }
    }
}
