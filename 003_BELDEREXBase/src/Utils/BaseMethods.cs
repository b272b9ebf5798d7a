using System;
using System.Data.SqlTypes;
using System.Reflection;

namespace BELDEREX.Base.Utils
{
    /// <summary>
    /// Copies control and grid values into the SqlTypes properties of data classes.
    /// </summary>
    public static class BaseMethods
    {
        /// <summary>
        /// Sets prop on obj from a plain value. Null, DBNull and "" give the property type's Null
        /// (for example SqlInt32.Null); other values are converted to the wrapped type first.
        /// </summary>
        public static void BindObject_SetValue(FENRIDOR.clsDBInteractionBase obj, PropertyInfo prop, object value)
        {
            prop.SetValue(obj, ToType(prop.PropertyType, value), null);
        }

        /// <summary>
        /// Fills every property of obj whose name is a column of the grid row.
        /// </summary>
        public static void BindDataRowToObject(C1.Win.C1FlexGrid.Row row, FENRIDOR.clsDBInteractionBase obj)
        {
            foreach (PropertyInfo prop in obj.GetType().GetProperties())
            {
                if (prop.CanWrite && row.Grid.Cols.Contains(prop.Name))
                    BindObject_SetValue(obj, prop, row[prop.Name]);
            }
        }

        private static object ToType(Type t, object value)
        {
            if (value != null && t.IsInstanceOfType(value)) return value;
            bool isSql = typeof(INullable).IsAssignableFrom(t);
            Type inner = isSql ? t.GetProperty("Value").PropertyType : (Nullable.GetUnderlyingType(t) ?? t);
            if (value == null || value is DBNull || (value is string && (string)value == "" && inner != typeof(string)))
                return isSql ? t.GetField("Null").GetValue(null) : (t.IsValueType && inner == t ? Activator.CreateInstance(t) : null);
            if (value is INullable) value = ((INullable)value).IsNull ? null : value.GetType().GetProperty("Value").GetValue(value, null);
            object v = value == null ? null : inner == typeof(Guid) ? new Guid(value.ToString()) : Convert.ChangeType(value, inner);
            if (v == null) return ToType(t, null);
            return isSql ? Activator.CreateInstance(t, v) : v;
        }
    }
}
