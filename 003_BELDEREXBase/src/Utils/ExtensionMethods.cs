using System;
using System.Globalization;
using System.Text;

namespace BELDEREX.Base.Utils
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Drops Vietnamese diacritics: "Nguyễn Văn Đức" gives "Nguyen Van Duc".
        /// </summary>
        public static string RemoveVietnameseSign(this string s)
        {
            if (string.IsNullOrEmpty(s)) return s;
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }

        /// <summary>
        /// The value as int; null, DBNull and values that do not convert give 0.
        /// </summary>
        public static int ConvertToInt(this object o)
        {
            try { return o == null || o is DBNull ? 0 : Convert.ToInt32(o); }
            catch (FormatException) { return 0; }
            catch (InvalidCastException) { return 0; }
            catch (OverflowException) { return 0; }
        }
    }
}
