/*
 * Converts between CLR primitives and their System.Data.SqlTypes counterparts for
 * TypeConverter-based code. ConvertFrom wraps short, int, string, byte, decimal, DateTime and bool
 * in the matching Sql struct, and ConvertTo unwraps those same seven back. GetNetTypeFromSqlType
 * returns the CLR type for a Sql type. null and DBNull map to null in both directions, and every
 * other value is passed to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Data.SqlTypes;
namespace HeThong.Utils
{
    public class SqlDBTypeConverter : TypeConverter
    {
        public SqlDBTypeConverter()
            : base()
        {

        }

        /// <summary>
        /// Each is test matches only that exact boxed type, so a boxed int 5 becomes SqlInt32 5,
        /// not SqlInt16. A long, double or float falls through to the base converter, which throws
        /// NotSupportedException.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
                return null;
            if (value is Int16)
                return new SqlInt16((Int16)value);
            if (value is int)
                return new SqlInt32((int)value);
            if (value is string)
                return new SqlString(value.ToString());
            if (value is Byte)
                return new SqlByte((Byte)value);
            if (value is Decimal)
                return new SqlDecimal((Decimal)value);
            if (value is DateTime)
                return new SqlDateTime((DateTime)value);
            if (value is Boolean)
                return new SqlBoolean((Boolean)value);
            if (value is DBNull)
                return null;

            return base.ConvertFrom(context, culture, value);
        }

        /// <summary>
        /// Unwraps Sql values to .NET values. destinationType is ignored for the handled types. A
        /// Sql null such as SqlInt32.Null throws SqlNullValueException on .Value.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {

            if (value == null)
                return null;
            if (value is SqlInt16)
                return ((SqlInt16)value).Value;
            if (value is SqlByte)
                return ((SqlByte)value).Value;
            if (value is SqlInt32)
                return ((SqlInt32)value).Value;
            if (value is SqlString)
                return ((SqlString)value).Value;
            if (value is SqlDecimal)
                return ((SqlDecimal)value).Value;
            if (value is SqlDateTime)
                return ((SqlDateTime)value).Value;
            if (value is SqlBoolean)
                return ((SqlBoolean)value).Value;
            if (value is DBNull)
                return null;
            return base.ConvertTo(context, culture, value, destinationType);

        }

        /// <summary>
        /// Matches on the simple type name only, so any type named SqlInt32 maps to int. Unlisted
        /// types such as SqlInt64 return null, and a null sqlType throws when Name is read.
        /// </summary>
        public Type GetNetTypeFromSqlType(Type sqlType)
        {

            if (sqlType.Name == "SqlInt32")
                return typeof(int);

            if (sqlType.Name == "SqlByte")
                return typeof(byte);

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
