using System;
using System.Globalization;

namespace Liabrary
{
    /// <summary>
    /// Conversions the forms apply to cell values, DataRow items and text boxes. Empty values
    /// (null, DBNull, "") give 0, "" or a date before 1911 instead of an exception.
    /// </summary>
    public static class Extension
    {
        // Dates travel as dd/MM/yyyy text (masked boxes, Tostring), ISO text or dd/MM/yy (SQL convert style 3).
        static readonly string[] DateFormats = { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy",
                                                 "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "dd/MM/yy" };

        public static double ToDouble(this object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is string)
            {
                double d;
                return double.TryParse((string)value, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public static int ToInt32(this object value)
        {
            return Convert.ToInt32(value.ToDouble());
        }

        public static int ToInt(this object value)
        {
            return value.ToInt32();
        }

        public static string Tostring(this object value)
        {
            if (value == null) return "";
            if (value is DateTime) return ((DateTime)value).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            return value.ToString();
        }

        /// <summary>A value that is no date gives DateTime.MinValue (year 1).</summary>
        public static DateTime ToDateTime(this object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            DateTime.TryParseExact(value.Tostring().Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            return d;
        }

        public static string Left(this string value, int length)
        {
            return value.Length <= length ? value : value.Substring(0, length);
        }

        public static string Right(this string value, int length)
        {
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>The text between the first <paramref name="start"/> and the next <paramref name="end"/>, or "".</summary>
        public static string Between(this string value, string start, string end)
        {
            int from = value.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = value.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : value.Substring(from, to - from);
        }

        public static T To<T>(this object value)
        {
            return (T)value;
        }

        public static string v2c(this string value, string type)
        {
            return BaseClass.v2c(value, type);
        }
    }
}
