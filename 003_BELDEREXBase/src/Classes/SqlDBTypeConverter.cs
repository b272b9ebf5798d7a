/*
 * Converts between plain .NET values and their System.Data.SqlTypes wrappers in both directions,
 * and maps a Sql type back to its plain .NET type. ConvertFrom wraps a value and ConvertTo unwraps
 * one. Both return null for null and DBNull, and pass anything they do not handle to the base
 * TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Globalization;
using System.Windows.Forms;

namespace BELDEREX.Base.Classes
{
    public class SqlDBTypeConverter : TypeConverter
    {
        /// <summary>
        /// Tests the runtime type in order and wraps the value in the matching Sql struct, so an
        /// int 5 becomes a SqlInt32 holding 5. Long, double and any other unlisted type go to the
        /// base converter.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
                return null;
            else if (value is byte)
                return new SqlByte((byte)value);
            else if (value is Int16)
                return new SqlInt16((Int16)value);
            else if (value is Int32)
                return new SqlInt32((Int32)value);
            else if (value is string)
                return new SqlString((string)value.ToString());
            else if (value is decimal)
                return new SqlDecimal((decimal)value);
            else if (value is DateTime)
                return new SqlDateTime((DateTime)value);
            else if (value is Boolean)
                return new SqlBoolean((Boolean)value);
            else if (value is DBNull)
                return null;
            else
                return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Reads Value from the matching Sql struct and returns the plain value. destinationType is
        /// used only in the base fallback, so a SqlInt32 holding 7 comes back as int 7 whatever
        /// type is asked for.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
            {
                return null;
            }
            else if (value is SqlInt16)
            {
                return ((SqlInt16)value).Value;
            }
            else if (value is SqlByte)
            {
                return ((SqlByte)value).Value;
            }
            else if (value is SqlInt32)
            {
                return ((SqlInt32)value).Value;
            }
            else if (value is SqlString)
            {
                
                    return ((SqlString)value).Value;
                
            }
            else if (value is SqlDecimal)
            {
                return ((SqlDecimal)value).Value;
            }
            else if (value is SqlDateTime)
            {
                return ((SqlDateTime)value).Value;
            }
            else if (value is SqlBoolean)
            {
                return ((SqlBoolean)value).Value;
            }
            else if (value is DBNull)
            {
                return null;
            }
            else
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
        public Type GetNetTypeFromSqlType(Type sqlType)
        {
            // Compares only the type's Name, not its namespace. Any type outside these six,
            // SqlByte included, yields null.
            if (sqlType.Name == "SqlInt32")
                return typeof(int);
            if (sqlType.Name == "SqlInt16")
                return typeof(short);
            if (sqlType.Name == "SqlString")
                return typeof(string);
            if (sqlType.Name == "SqlDecimal")
                return typeof(decimal);
            if (sqlType.Name == "SqlDateTime")
                return typeof(DateTime);
            if (sqlType.Name == "SqlBoolean")
                return typeof(bool);
            return null;
        }
    }
}
