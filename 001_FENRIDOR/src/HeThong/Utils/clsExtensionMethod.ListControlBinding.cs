using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace HeThong.Utils
{
    public static partial class clsExtensionMethod
    {
        /// <summary>
        /// Shows each property of obj in the controls named exactly like it; a Sql null clears them.
        /// </summary>
        public static void BindObjectToListControl(List<Control> controls, FENRIDOR.clsDBInteractionBase obj)
        {
            foreach (var prop in obj.GetType().GetProperties())
            {
                foreach (Control c in GetControlFromList(controls, prop.Name))
                {
                    object v = prop.GetValue(obj, null);
                    if (v is INullable)
                        v = ((INullable)v).IsNull ? null : v.GetType().GetProperty("Value").GetValue(v, null);
                    if (c is C1.Win.C1List.C1Combo)
                        ((C1.Win.C1List.C1Combo)c).SelectedValue = v;
                    else if (c is C1.Win.C1Input.C1DateEdit)
                        ((C1.Win.C1Input.C1DateEdit)c).Value = v ?? DBNull.Value;
                    else if (c is C1.Win.C1Input.C1NumericEdit)
                        ((C1.Win.C1Input.C1NumericEdit)c).Value = v ?? DBNull.Value;
                    else
                        c.Text = v == null ? string.Empty : v.ToString();
                }
            }
        }

        /// <summary>
        /// Reads the controls named like the properties of obj into them. Returns "" on success, or a
        /// message naming the first property whose value does not fit.
        /// </summary>
        public static string BindListControlsToObject(List<Control> controls, FENRIDOR.clsDBInteractionBase obj)
        {
            foreach (var prop in obj.GetType().GetProperties())
            {
                if (!prop.CanWrite) continue;
                foreach (Control c in GetControlFromList(controls, prop.Name))
                {
                    object v;
                    if (c is C1.Win.C1List.C1Combo) v = ((C1.Win.C1List.C1Combo)c).SelectedValue;
                    else if (c is C1.Win.C1Input.C1DateEdit) v = ((C1.Win.C1Input.C1DateEdit)c).Value;
                    else if (c is C1.Win.C1Input.C1NumericEdit) v = ((C1.Win.C1Input.C1NumericEdit)c).Value;
                    else v = c.Text;
                    try
                    {
                        BELDEREX.Base.Utils.BaseMethods.BindObject_SetValue(obj, prop, v);
                    }
                    catch (Exception ex)
                    {
                        return string.Format("Giá trị của {0} không hợp lệ: {1}", prop.Name, ex.Message);
                    }
                }
            }
            return string.Empty;
        }
    }
}
